/*
 * Shows three lists for one channel (newest, popular and recommended), each in a grid under a
 * toolbar with a 更多 link, and lets the user open an item's details or download it. GetForm keeps
 * one shared instance, stores the channel and school type in static fields, and starts a reload
 * through the static info delegate. The reload runs on a background thread that picks the
 * middle-school or primary-school fetchers. Each fetched table is passed back to the UI thread
 * with BeginInvoke, where the grid is rebound and its extra image columns are added. The mouse and
 * click handlers depend on the column names set up there, and the 更多 links open the full list for
 * the same channel and school type inside this form's parent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using GALBEZO.Beautify;
using GALBEZO.Communication;
using GALBEZO.Tool;
using GALBEZO.Model;

namespace GALBEZO.View
{
    /// <summary>
    /// 渠道页面
    /// </summary>
    public partial class FrmDownLoadingPageChannel : Form
    {
        /// <summary>
        /// 渠道编号
        /// </summary>
        private static string channelID;
        /// <summary>
        /// 学段类型
        /// </summary>
        private static ConstantData.SchoolType ctValue;
        /// <summary>
        /// 更新信息
        /// </summary>
        private static ChangeInfo info;

        /// <summary>
        /// The single shared instance that GetForm returns. GetForm replaces it when it is null or
        /// has been disposed.
        /// </summary>
        private static FrmDownLoadingPageChannel form;

        /// <summary>
        /// 获得窗体
        /// </summary>
        /// <param name="channelValue">渠道编号</param>
        /// <param name="ct">学段类型</param>
        public static FrmDownLoadingPageChannel GetForm(string channelValue, ConstantData.SchoolType ct)
        {
            // The channel and school type are stored before any reload starts, because the worker
            // thread and the UI callbacks read these static fields rather than parameters.
            channelID = channelValue;

            ctValue = ct;
            if (form == null)
            {
                form = new FrmDownLoadingPageChannel();
            }

            // A disposed form cannot be shown again, so a new one is built in that case too. The
            // constructor then rebinds info to the new instance.
            if (form.IsDisposed)
            {
                form = new FrmDownLoadingPageChannel();
            }

            // Runs LoadInfo on the most recently constructed instance, so all three grids reload
            // on every GetForm call, even when the existing form is reused.
            info();

            return form;
        }

        public FrmDownLoadingPageChannel()
        {
            InitializeComponent();

            // info is static, so each new instance points it at its own LoadInfo. GetForm relies
            // on this to reload the form it returns.
            info = new ChangeInfo(LoadInfo);
        }

        /// <summary>
        /// 加载信息
        /// </summary>
        private void LoadInfo()
        {
            // One worker fetches the newest, popular and recommended lists in that order, off the
            // UI thread. channelID and ctValue are read when the thread runs, not when it is
            // created, and a list whose channel or school type has changed since is dropped.
            Thread thread = new Thread(() =>
            {
                // Any value other than Middle, Primary included, takes the primary-school path.
                if (ctValue == ConstantData.SchoolType.Middle)
                {
                    LoadMOne();
                    LoadMTwo();
                    LoadMThree();
                }
                else
                {
                    LoadPOne();
                    LoadPTwo();
                    LoadPThree();
                }
            });
            // As a background thread, it does not keep the process alive if the application exits
            // while a fetch is still running.
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 加载中学
        /// </summary>
        private void LoadMThree()
        {
            List<string> txt = new List<string>();
            DataTable dt = new DataTable();
            // The channel is copied before the fetch so the UI callback can compare it with
            // whatever channelID holds by the time the result arrives.
            string id = channelID;
            DownloadMiddleList.GetListChannelRecommend(id, out txt, out dt);

            // BeginInvoke queues the rebinding on the grid's UI thread without blocking the
            // worker. Existing columns are cleared first so the image columns from the previous
            // load do not remain beside the new ones. Then the table is bound and the columns are
            // rebuilt.
            dgvInfoThree.BeginInvoke(new EventHandler(delegate { if (id != channelID || ctValue != ConstantData.SchoolType.Middle) return; if (dgvInfoThree.Columns.Count > 0) { dgvInfoThree.Columns.Clear(); } dgvInfoThree.DataSource = dt; DataGridViewColStateThree(); }));
        }
        /// <summary>
        /// 加载中学
        /// </summary>
        private void LoadMTwo()
        {
            List<string> txt = new List<string>();
            DataTable dt = new DataTable();

            string id = channelID;
            DownloadMiddleList.GetListChannelHot(id, out txt, out dt);

            dgvInfoTwo.BeginInvoke(new EventHandler(delegate { if (id != channelID || ctValue != ConstantData.SchoolType.Middle) return; if (dgvInfoTwo.Columns.Count > 0) { dgvInfoTwo.Columns.Clear(); } dgvInfoTwo.DataSource = dt; DataGridViewColStateTwo(); }));
        }
        /// <summary>
        /// 加载中学
        /// </summary>
        private void LoadMOne()
        {
            List<string> txt = new List<string>();
            DataTable dt = new DataTable();

            string id = channelID;
            DownloadMiddleList.GetListChannelNew(id, out txt, out dt);

            dgvInfoOne.BeginInvoke(new EventHandler(delegate { if (id != channelID || ctValue != ConstantData.SchoolType.Middle) return; if (dgvInfoOne.Columns.Count > 0) { dgvInfoOne.Columns.Clear(); } dgvInfoOne.DataSource = dt; DataGridViewColStateOne(); }));
        }
        /// <summary>
        /// 加载小学
        /// </summary>
        private void LoadPThree()
        {
            List<string> txt = new List<string>();
            DataTable dt = new DataTable();
            string id = channelID;
            DownloadPrimaryList.GetListChannelRecommend(id, ref txt, ref dt);

            // This check requires Primary, so a table fetched before the user switched to middle
            // school is discarded rather than shown.
            dgvInfoThree.BeginInvoke(new EventHandler(delegate { if (id != channelID || ctValue != ConstantData.SchoolType.Primary) return; if (dgvInfoThree.Columns.Count > 0) { dgvInfoThree.Columns.Clear(); } dgvInfoThree.DataSource = dt; DataGridViewColStateThree(); }));
        }
        /// <summary>
        /// 加载小学
        /// </summary>
        private void LoadPTwo()
        {
            List<string> txt = new List<string>();
            DataTable dt = new DataTable();

            string id = channelID;
            DownloadPrimaryList.GetListChannelHot(id, ref txt, ref dt);

            dgvInfoTwo.BeginInvoke(new EventHandler(delegate { if (id != channelID || ctValue != ConstantData.SchoolType.Primary) return; if (dgvInfoTwo.Columns.Count > 0) { dgvInfoTwo.Columns.Clear(); } dgvInfoTwo.DataSource = dt; DataGridViewColStateTwo(); }));
        }
        /// <summary>
        /// 加载小学
        /// </summary>
        private void LoadPOne()
        {
            List<string> txt = new List<string>();
            DataTable dt = new DataTable();

            string id = channelID;
            // Unlike the middle-school calls, the primary-school fetchers take both results by
            // ref, so the list and table created above are passed in.
            DownloadPrimaryList.GetListChannelNew(id, ref txt, ref dt);

            dgvInfoOne.BeginInvoke(new EventHandler(delegate { if (id != channelID || ctValue != ConstantData.SchoolType.Primary) return; if (dgvInfoOne.Columns.Count > 0) { dgvInfoOne.Columns.Clear(); } dgvInfoOne.DataSource = dt; DataGridViewColStateOne(); }));
        }
        /// <summary>
        /// 列状态
        /// </summary>
        private void DataGridViewColStateThree()
        {
            // Runs on the UI thread after the table is bound, because it looks up the bound
            // columns by name. The picture column goes first, at index 0, and sizes itself to its
            // content.
            DataGridViewImageColumn c = new DataGridViewImageColumn();
            c.Name = "图片";
            c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            c.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            c.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoThree.Columns.Insert(0, c);

            c = new DataGridViewImageColumn();
            c.Name = "消费";
            c.Width = 50;
            c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            c.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoThree.Columns.Add(c);

            c = new DataGridViewImageColumn();
            c.Name = "下载";
            c.Width = 25;
            // Every cell of the download column starts with the first downImg image. The mouse
            // handlers swap in the second image while the pointer is over a cell.
            c.Image = DownLoadPageProcess.downImg.Images[0];
            c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            c.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoThree.Columns.Add(c);

            // 标题 takes whatever width the 50 and 25 pixel columns and the picture column leave.
            // These lines assume the fetched table has columns named 标题, 编号, 信息, 类型, 格式 and 内容.
            dgvInfoThree.Columns["标题"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvInfoThree.Columns["标题"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvInfoThree.Columns["编号"].Visible = false;
            dgvInfoThree.Columns["信息"].Visible = false;
            dgvInfoThree.Columns["类型"].Visible = false;
            dgvInfoThree.Columns["格式"].Visible = false;
            dgvInfoThree.Columns["内容"].Visible = false;

            // Called last so that the 图片 and 消费 columns already exist when icons are applied.
            Change(dgvInfoThree);
        }
        /// <summary>
        /// 列状态
        /// </summary>
        private void DataGridViewColStateTwo()
        {
            // Same layout as DataGridViewColStateThree, applied to the popular grid.
            DataGridViewImageColumn c = new DataGridViewImageColumn();
            c.Name = "图片";
            c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            c.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            c.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoTwo.Columns.Insert(0, c);

            c = new DataGridViewImageColumn();
            c.Name = "消费";
            c.Width = 50;
            c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            c.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoTwo.Columns.Add(c);

            c = new DataGridViewImageColumn();
            c.Name = "下载";
            c.Width = 25;
            c.Image = DownLoadPageProcess.downImg.Images[0];
            c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            c.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoTwo.Columns.Add(c);

            dgvInfoTwo.Columns["标题"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvInfoTwo.Columns["标题"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvInfoTwo.Columns["编号"].Visible = false;
            dgvInfoTwo.Columns["信息"].Visible = false;
            dgvInfoTwo.Columns["类型"].Visible = false;
            dgvInfoTwo.Columns["格式"].Visible = false;
            dgvInfoTwo.Columns["内容"].Visible = false;

            Change(dgvInfoTwo);
        }
        /// <summary>
        /// 列状态
        /// </summary>
        private void DataGridViewColStateOne()
        {
            // Same layout again, applied to the newest grid.
            DataGridViewImageColumn c = new DataGridViewImageColumn();
            c.Name = "图片";
            c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            c.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            c.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoOne.Columns.Insert(0, c);

            c = new DataGridViewImageColumn();
            c.Name = "消费";
            c.Width = 50;
            c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            c.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoOne.Columns.Add(c);

            c = new DataGridViewImageColumn();
            c.Name = "下载";
            c.Width = 25;
            c.Image = DownLoadPageProcess.downImg.Images[0];
            c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            c.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoOne.Columns.Add(c);

            dgvInfoOne.Columns["标题"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvInfoOne.Columns["标题"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvInfoOne.Columns["编号"].Visible = false;
            dgvInfoOne.Columns["信息"].Visible = false;
            dgvInfoOne.Columns["类型"].Visible = false;
            dgvInfoOne.Columns["格式"].Visible = false;
            dgvInfoOne.Columns["内容"].Visible = false;

            Change(dgvInfoOne);
        }

        private void Change(RichDataGridView dgvInfo)
        {
            // Each row's file icon is set from the 格式 and 图片 columns by name. An empty table skips
            // the loop, and the fee icons are still applied to the whole grid.
            foreach (DataGridViewRow dr in dgvInfo.Rows)
            {
                DownLoadPageProcess.ChangeFileIcon(dr, "格式", "图片");
            }
            //加载消费图片
            DownLoadPageProcess.ChangeFeeIcon(dgvInfo, this.Font);
        }

        /// <summary>
        /// 鼠标进入单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvInfo_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // One handler serves all three grids, so the grid is taken from sender.
            RichDataGridView dgv = (RichDataGridView)sender;
            //当鼠标进入的单元格不是标题行
            if (e.RowIndex >= 0)
            {
                //故当进入下载列时
                if (dgv.Columns[e.ColumnIndex].Name == "下载")
                {
                    // Shows the second downImg image while the pointer is over the download cell.
                    // CellMouseLeave puts the first one back.
                    dgv.Rows[e.RowIndex].Cells["下载"].Value = DownLoadPageProcess.downImg.Images[1];
                    //设置鼠标的形状为“手形”
                    this.Cursor = Cursors.Hand;
                }

                // The cursor belongs to the form, not the grid, so it stays a hand across the
                // whole form until the leave handler resets it.
                if (dgv.Columns[e.ColumnIndex].Name == "标题")
                {
                    //设置鼠标的形状为“手形”
                    this.Cursor = Cursors.Hand;
                }
            }
        }

        /// <summary>
        /// 鼠标离开单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvInfo_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            RichDataGridView dgv = (RichDataGridView)sender;
            if (e.RowIndex >= 0)
            {
                if (dgv.Columns[e.ColumnIndex].Name == "下载")
                {
                    // Restores the default image that the column-state methods gave the download
                    // column.
                    dgv.Rows[e.RowIndex].Cells["下载"].Value = DownLoadPageProcess.downImg.Images[0];
                    this.Cursor = Cursors.Default;
                }

                if (dgv.Columns[e.ColumnIndex].Name == "标题")
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }
        //点击下载列时开始下载
        private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            RichDataGridView dgv = (RichDataGridView)sender;
            // Row index -1 is the header row and column index -1 the row header, so both are
            // excluded before a column name is read.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (dgv.Columns[e.ColumnIndex].Name == "下载")
                {
                    // Uses the static school type, so a download follows the school type of the
                    // latest GetForm call.
                    DownLoadPageProcess.DownLoad(this, ctValue, e, dgv);
                }

                // Because && short-circuits, ShowDetail is called only for the title column. The
                // item is downloaded only when the detail dialog returns OK.
                if (dgv.Columns[e.ColumnIndex].Name == "标题" && DownLoadPageProcess.ShowDetail(this, e, ctValue, dgv) == DialogResult.OK)
                {
                    DownLoadPageProcess.DownLoad(this, ctValue, e, dgv);
                }
            }
        }

        private void labMoreOne_Click(object sender, EventArgs e)
        {
            // Gets the full-list form for the current channel and school type, with the New list
            // type.
            FrmDownLoadPageAll frm = FrmDownLoadPageAll.GetForm(channelID, ctValue, FrmDownLoadPageAll.ChannelTypeInfo.New);
            // TopLevel has to be false before Parent is set, because WinForms rejects a top-level
            // form as a child control. The list then fills the same parent as this form and is
            // brought in front of it.
            frm.TopLevel = false;
            frm.Parent = this.Parent;
            frm.Dock = DockStyle.Fill;
            frm.Show();
            frm.BringToFront();
        }

        private void labMoreTwo_Click(object sender, EventArgs e)
        {
            // Same embedding as labMoreOne_Click, with the Hot list type.
            FrmDownLoadPageAll frm = FrmDownLoadPageAll.GetForm(channelID, ctValue, FrmDownLoadPageAll.ChannelTypeInfo.Hot);
            frm.TopLevel = false;
            frm.Parent = this.Parent;
            frm.Dock = DockStyle.Fill;
            frm.Show();
            frm.BringToFront();
        }

        private void labMoreThree_Click(object sender, EventArgs e)
        {
            // Same embedding again, with the Recommend list type.
            FrmDownLoadPageAll frm = FrmDownLoadPageAll.GetForm(channelID, ctValue, FrmDownLoadPageAll.ChannelTypeInfo.Recommend);
            frm.TopLevel = false;
            frm.Parent = this.Parent;
            frm.Dock = DockStyle.Fill;
            frm.Show();
            frm.BringToFront();
        }

        /// <summary>
        /// Parameterless void delegate type used for the static info field.
        /// </summary>
        private delegate void ChangeInfo();
    }
}
