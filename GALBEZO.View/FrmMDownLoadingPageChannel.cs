/*
 * Shows three lists for one channel in a single reused form: those fetched by GetListChannelNew,
 * GetListChannelHot and GetListChannelRecommend. GetForm stores the channel id, replaces a missing
 * or disposed form and then starts a reload. The reload fetches the three lists in turn on a
 * background thread and hands each binding to the UI thread, where a version check drops results
 * from a load that a newer one has replaced. After binding, each grid gets extra image columns,
 * hidden data columns and icons. Clicks on title or download cells lead to a detail dialog or a
 * download, and each "更多" link opens a full list page in the same container.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using GALBEZO.Beautify;
using GALBEZO.Communication;
using GALBEZO.Tool;

namespace GALBEZO.View {
    public partial class FrmMDownLoadingPageChannel : FastBufferForm
    {

        //构造方法
        public FrmMDownLoadingPageChannel()
        {
            InitializeComponent();
            // The static info delegate is rebound to each new instance, so when GetForm has just
            // built a form, its info.Invoke reloads that form.
            info = new ChangeInfo(LoadInfo);
        }



        //获取窗体属性
        private static FrmMDownLoadingPageChannel form = null;
        private delegate void ChangeInfo();
        private static ChangeInfo info = null;
        /// <summary>
        /// Shared by every load and by the link handlers. Each fetch reads it when it runs, so a
        /// later GetForm call for another channel changes what a running load fetches next; the
        /// version check then discards that load's results.
        /// </summary>
        private static string channelID;
        /// <summary>
        /// Incremented once per LoadInfo call, and only the load whose number still equals it may
        /// write to the grids. Example: two quick GetForm calls start loads 1 and 2; when load 1's
        /// callbacks run, 1 != 2, so they return and only load 2's data is shown.
        /// </summary>
        private static int loadVersion;
        /// <summary>
        /// Thread-static, so each worker thread keeps its own load number and concurrent workers
        /// cannot overwrite each other's value.
        /// </summary>
        [ThreadStatic]
        private static int loadToken;
        /// <summary>
        /// The channel is stored before the reload below, so that reload fetches for it. This
        /// method does not show the form.
        /// </summary>
        public static FrmMDownLoadingPageChannel GetForm(string channelValue)
        {
            channelID = channelValue;
            if (form == null)
            {
                form = new FrmMDownLoadingPageChannel();
            }
            if (form.IsDisposed)
                form = new FrmMDownLoadingPageChannel();
            info.Invoke();
            return form;
        }


        private void LoadInfo()
        {
            // Interlocked gives each load a distinct number even when GetForm is called from
            // several threads.
            int version = Interlocked.Increment(ref loadVersion);
            // The three lists are fetched one after another on this single thread, so grid one can
            // be filled before the other lists arrive.
            Thread thread = new Thread(delegate()
            {
                loadToken = version;
                LoadMOne();
                LoadMTwo();
                LoadMThree();
            });
            // A background thread does not keep the process alive if the application exits during
            // a fetch.
            thread.IsBackground = true;
            thread.Start();
        }

        private void LoadMThree()
        {
            Dictionary<string, string> info;
            DataTable dt = new DataTable();
            // Read on the worker thread, where loadToken holds this load's number; the delegate
            // captures this copy because the UI thread's own loadToken would differ.
            int token = loadToken;
            DownloadMiddleList.GetListChannelRecommend(channelID, out info, out dt);

            try
            {
                // BeginInvoke queues the binding on the grid's UI thread and returns at once. If
                // it throws, for example when the grid's handle has not been created yet, the
                // catch below drops this list without notice.
                dgvInfoThree.BeginInvoke(new EventHandler(delegate
                {
                    // Results of a superseded load are dropped here, since the newer load has
                    // already incremented loadVersion.
                    if (token != loadVersion)
                        return;
                    // Clearing first removes the image columns added by the previous load;
                    // otherwise they would remain and DataGridViewColStateThree would add them a
                    // second time.
                    if (dgvInfoThree.Columns.Count > 0)
                        dgvInfoThree.Columns.Clear();
                    dgvInfoThree.DataSource = dt;
                    DataGridViewColStateThree();
                }));
            }
            catch (Exception ex)
            {

            }
        }

        //M2,MainTwo
        private void LoadMTwo()
        {
            Dictionary<string, string> info;
            DataTable dt = new DataTable();
            int token = loadToken;
            // Same flow as LoadMThree, but for the GetListChannelHot list and dgvInfoTwo.
            DownloadMiddleList.GetListChannelHot(channelID, out info, out dt);

            try
            {
                dgvInfoTwo.BeginInvoke(new EventHandler(delegate
                {
                    if (token != loadVersion)
                        return;
                    if (dgvInfoTwo.Columns.Count > 0)
                        dgvInfoTwo.Columns.Clear();
                    dgvInfoTwo.DataSource = dt;
                    DataGridViewColStateTwo();
                }));
            }
            catch (Exception ex)
            {

            }
        }

        //M1，MainOne
        private void LoadMOne()
        {
            Dictionary<string, string> info;
            DataTable dt = new DataTable();
            int token = loadToken;
            // Same flow as LoadMThree, but for the GetListChannelNew list and dgvInfoOne.
            DownloadMiddleList.GetListChannelNew(channelID, out info, out dt);

            try
            {
                dgvInfoOne.BeginInvoke(new EventHandler(delegate
                {
                    if (token != loadVersion)
                        return;
                    if (dgvInfoOne.Columns.Count > 0)
                        dgvInfoOne.Columns.Clear();
                    dgvInfoOne.DataSource = dt;
                    DataGridViewColStateOne();
                }));
            }
            catch (Exception ex)
            {

            }
        }



        //格式化datagridview
        private void DataGridViewColStateThree()
        {
            DataGridViewImageColumn col = new DataGridViewImageColumn();
            col.Name = "图片";
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            col.ImageLayout = DataGridViewImageCellLayout.Normal;
            // 图片 is inserted before the bound columns, while 消费 and 下载 are appended after them.
            this.dgvInfoThree.Columns.Insert(0, col);

            col = new DataGridViewImageColumn();
            col.Name = "消费";
            col.Width = 60;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.dgvInfoThree.Columns.Add(col);

            col = new DataGridViewImageColumn();
            col.Name = "下载";
            col.Width = 25;
            // Every 下载 cell starts with image 0 of downImg; the mouse handlers swap it for image 1
            // while the cell is hovered.
            col.Image = DownLoadPageProcess.downImg.Images[0];
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            col.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.dgvInfoThree.Columns.Add(col);

            // This must follow binding: the bound table has to supply the columns 标题, 编号, 信息, 类型,
            // 格式 and 内容, because the name indexer returns null for a missing column and the
            // property access would then throw.
            this.dgvInfoThree.Columns["标题"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvInfoThree.Columns["标题"].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvInfoThree.Columns["编号"].Visible = false;
            this.dgvInfoThree.Columns["信息"].Visible = false;
            this.dgvInfoThree.Columns["类型"].Visible = false;
            this.dgvInfoThree.Columns["格式"].Visible = false;
            this.dgvInfoThree.Columns["内容"].Visible = false;
            // Change uses the 格式 and 图片 column names, so it has to run after the columns are set
            // up.
            Change(dgvInfoThree);
        }

        //格式化datagridview
        private void DataGridViewColStateTwo()
        {
            // Same layout as DataGridViewColStateThree, applied to dgvInfoTwo. The three layouts
            // are identical, so a change to one belongs in all three.
            DataGridViewImageColumn col = new DataGridViewImageColumn();
            col.Name = "图片";
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            col.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.dgvInfoTwo.Columns.Insert(0, col);

            col = new DataGridViewImageColumn();
            col.Name = "消费";
            col.Width = 60;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.dgvInfoTwo.Columns.Add(col);

            col = new DataGridViewImageColumn();
            col.Name = "下载";
            col.Width = 25;
            col.Image = DownLoadPageProcess.downImg.Images[0];
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            col.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.dgvInfoTwo.Columns.Add(col);

            this.dgvInfoTwo.Columns["标题"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvInfoTwo.Columns["标题"].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvInfoTwo.Columns["编号"].Visible = false;
            this.dgvInfoTwo.Columns["信息"].Visible = false;
            this.dgvInfoTwo.Columns["类型"].Visible = false;
            this.dgvInfoTwo.Columns["格式"].Visible = false;
            this.dgvInfoTwo.Columns["内容"].Visible = false;
            Change(dgvInfoTwo);
        }

        //格式化datagridview
        private void DataGridViewColStateOne()
        {
            // Same layout again, applied to dgvInfoOne.
            DataGridViewImageColumn col = new DataGridViewImageColumn();
            col.Name = "图片";
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            col.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.dgvInfoOne.Columns.Insert(0, col);

            col = new DataGridViewImageColumn();
            col.Name = "消费";
            col.Width = 60;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.dgvInfoOne.Columns.Add(col);

            col = new DataGridViewImageColumn();
            col.Name = "下载";
            col.Width = 25;
            col.Image = DownLoadPageProcess.downImg.Images[0];
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            col.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.dgvInfoOne.Columns.Add(col);

            this.dgvInfoOne.Columns["标题"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvInfoOne.Columns["标题"].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvInfoOne.Columns["编号"].Visible = false;
            this.dgvInfoOne.Columns["信息"].Visible = false;
            this.dgvInfoOne.Columns["类型"].Visible = false;
            this.dgvInfoOne.Columns["格式"].Visible = false;
            this.dgvInfoOne.Columns["内容"].Visible = false;
            Change(dgvInfoOne);
        }



        //格式化Datagridview显示
        private void Change(RichDataGridView dgvInfo)
        {
            // Each row is passed along with the 格式 and 图片 column names; for a grid with no rows
            // this loop does nothing.
            foreach (DataGridViewRow row in dgvInfo.Rows)
            {
                DownLoadPageProcess.ChangeFileIcon(row, "格式", "图片");
            }
            // Fee icons are handled for the whole grid at once, using the form's font and the
            // Middle school type used throughout this form.
            DownLoadPageProcess.ChangeFeeIcon(dgvInfo, this.Font, ConstantData.SchoolType.Middle);
        }


        //DataGridView鼠标单击事件
        private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // All three grids share this handler, so the grid is taken from sender. Negative
            // indices mean a header cell, and those clicks are ignored.
            RichDataGridView dgvInfo = (RichDataGridView)sender;
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            // A click on 下载 downloads at once. A click on 标题 first shows the detail dialog and
            // downloads only when it returns OK. A column has one name, so at most one branch
            // runs.
            if (dgvInfo.Columns[e.ColumnIndex].Name == "下载") //下载列
            {
                //下载
                DownLoadPageProcess.DownLoad(this, ConstantData.SchoolType.Middle, e, dgvInfo);
            }
            if (dgvInfo.Columns[e.ColumnIndex].Name == "标题")
            {
                if (DownLoadPageProcess.ShowDetail(this, e, ConstantData.SchoolType.Middle, dgvInfo) == DialogResult.OK)
                {
                    //下载
                    DownLoadPageProcess.DownLoad(this, ConstantData.SchoolType.Middle, e, dgvInfo);
                }
            }
        }
        private void dgvInfo_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            RichDataGridView dgvInfo = (RichDataGridView)sender;
            if (e.RowIndex < 0)
                return;
            if (dgvInfo.Columns[e.ColumnIndex].Name == "下载")
            {
                // Shows image 1 in the hovered row's download cell, which CellMouseLeave sets back
                // to image 0. The cursor is set on the whole form, not only on the grid.
                dgvInfo.Rows[e.RowIndex].Cells["下载"].Value = (Image)DownLoadPageProcess.downImg.Images[1];
                this.Cursor = Cursors.Hand;
            }
            if (dgvInfo.Columns[e.ColumnIndex].Name == "标题")
            {
                this.Cursor = Cursors.Hand;
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each link opens the full list behind its grid, all for the current channelID:
            // linkLabel1 uses New for grid one, linkLabel2 Hot, and linkLabel3 Recommend.
            FrmMDownLoadPageAll frm = FrmMDownLoadPageAll.GetForm(channelID, FrmMDownLoadPageAll.ChannelTypeInfo.New);
            // TopLevel has to be false before Parent is set, because a top-level form cannot be
            // added as a child control.
            frm.TopLevel = false;
            // The list page joins this page's container, docks to fill it and is brought to the
            // front, so it covers this page.
            frm.Parent = this.Parent;
            frm.Dock = DockStyle.Fill;
            frm.Show();
            frm.BringToFront();
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmMDownLoadPageAll frm = FrmMDownLoadPageAll.GetForm(channelID, FrmMDownLoadPageAll.ChannelTypeInfo.Hot);
            frm.TopLevel = false;
            frm.Parent = this.Parent;
            frm.Dock = DockStyle.Fill;
            frm.Show();
            frm.BringToFront();
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmMDownLoadPageAll frm = FrmMDownLoadPageAll.GetForm(channelID, FrmMDownLoadPageAll.ChannelTypeInfo.Recommend);
            frm.TopLevel = false;
            frm.Parent = this.Parent;
            frm.Dock = DockStyle.Fill;
            frm.Show();
            frm.BringToFront();
        }

        private void FrmMDownLoadingPageChannel_Load(object sender, EventArgs e)
        {
            // Reapplies the icon formatting when the form loads. Grids not yet bound have no rows,
            // so Change's row loop skips them.
            Change(dgvInfoOne);
            Change(dgvInfoTwo);
            Change(dgvInfoThree);
        }

        private void dgvInfo_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            RichDataGridView dgvInfo = (RichDataGridView)sender;
            if (e.RowIndex < 0)
                return;
            if (dgvInfo.Columns[e.ColumnIndex].Name == "下载")
            {
                // Restores the image and cursor that CellMouseEnter changed for the 下载 column.
                dgvInfo.Rows[e.RowIndex].Cells["下载"].Value = (Image)DownLoadPageProcess.downImg.Images[0];
                this.Cursor = Cursors.Default;
            }
            if (dgvInfo.Columns[e.ColumnIndex].Name == "标题")
            {
                // Only the cursor needs restoring for 标题, since CellMouseEnter changes nothing
                // else there.
                this.Cursor = Cursors.Default;
            }
        }

    }
}
