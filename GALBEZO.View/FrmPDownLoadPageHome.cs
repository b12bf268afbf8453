/*
 * Shows a home page with two read-only grids: the top one is filled from
 * DownloadPrimaryList.GetListHomeHot and the bottom one from GetListHomeNew. Each list is fetched
 * on a background task, then bound and reshaped on the UI thread through Invoke. One shared
 * instance is kept in a static field and handed out by GetForm. The static info delegate runs
 * LoadInfo, both on Load and on each later GetForm call once the form exists. Both grids share the
 * same hover and click handlers, which swap the download image and start a download or a detail
 * dialog through DownLoadPageProcess.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using GALBEZO.Beautify;
using GALBEZO.Communication;
using GALBEZO.Tool;

namespace GALBEZO.View
{
    public partial class FrmPDownLoadPageHome : FastBufferForm
    {
        private delegate void ChangeInfo();
        /// <summary>
        /// Reassigned in every constructor, so it always points at LoadInfo of the most recently
        /// built instance; GetForm always constructs before calling it, so it is never null there.
        /// </summary>
        static ChangeInfo info = null;

        static FrmPDownLoadPageHome form = null;
        public FrmPDownLoadPageHome()
        {
            InitializeComponent();
            info = new ChangeInfo(LoadInfo);
        }
        /// <summary>
        /// A new instance is built when none exists or the cached one was disposed. Created is only
        /// true after the handle exists, so a fresh form is filled by its Load event instead, and
        /// an existing one is refilled here on every call.
        /// </summary>
        public static FrmPDownLoadPageHome GetForm()
        {
            if (form == null)
            {
                form = new FrmPDownLoadPageHome();
            }
            if (form.IsDisposed)
            {
                form = new FrmPDownLoadPageHome();
            }
            if (form.Created)
            {
                info();
            }
            return form;
        }
        /// <summary>
        /// The two loads run as independent tasks, so either grid may finish first.
        /// </summary>
        private void LoadInfo()
        {
            //加载热门
            LoadPOne();
            //加载最新
            LoadPTwo();
        }
        /// <summary>
        /// 加载最新推荐
        /// </summary>
        private void LoadPTwo()
        {
            // The fetch runs on a thread-pool thread so the UI stays responsive; the out arguments
            // replace the initial dictionary and table.
            Task task = new Task(() =>
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                DataTable dt = new DataTable();
                
                DownloadPrimaryList.GetListHomeNew(out dic, out dt);
                // Invoke passes exceptions from the delegate back to this thread, and an Invoke on
                // a destroyed handle throws too; the empty catch drops both and leaves the grid as
                // it was. A failure inside GetListHomeNew is outside this try.
                try
                {
                    Invoke(new EventHandler(delegate
                    {
                        
                        if (dgvInfoTwo.Rows.Count > 0)
                        {
                            dgvInfoTwo.Rows.Clear();
                        }
                        // Clearing removes the image columns added by an earlier load; without it
                        // a reload would insert a second 图片, 消费 and 下载 column.
                        if (dgvInfoTwo.Columns.Count > 0)
                        {
                            dgvInfoTwo.Columns.Clear();
                        }
                        // Binding generates one column per DataTable column, so the table must
                        // contain 标题, 编号, 信息, 类型, 格式 and 内容 for DataGridViewColStateTwo to find
                        // them.
                        dgvInfoTwo.DataSource = dt;
                        DataGridViewColStateTwo();
                    }));
                }
                catch (Exception)
                {

                }
            });
            task.Start();
        }
        /// <summary>
        /// 加载热点推荐
        /// </summary>
        private void LoadPOne()
        {
            // Same flow as LoadPTwo, but it fills the top grid from the hot list.
            Task task = new Task(() =>
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                DataTable dt = new DataTable();
                DownloadPrimaryList.GetListHomeHot(out dic, out dt);
                try
                {
                    Invoke(new EventHandler(delegate
                    {
                        
                        if (dgvInfoOne.Rows.Count > 0)
                        {
                            dgvInfoOne.Rows.Clear();
                        }
                        if (dgvInfoOne.Columns.Count > 0)
                        {
                            dgvInfoOne.Columns.Clear();
                        }
                        dgvInfoOne.DataSource = dt;
                        DataGridViewColStateOne();
                    }));
                }
                catch (Exception)
                {

                }
            });
            task.Start();
        }
        /// <summary>
        /// 打开更多推荐页面
        /// </summary>
        private void LoadHotRecommendMore()
        {
            // Embeds the list page as a child of this page's parent. TopLevel must be false before
            // Parent is set, because a top-level form cannot be given a parent. BringToFront then
            // places it over this page.
            FrmPDownLoadPageAll form = FrmPDownLoadPageAll.GetForm();
            form.TopLevel = false;
            form.Parent = this.Parent;
            form.Dock = DockStyle.Fill;
            form.Show();
            form.BringToFront();
        }
        /// <summary>
        /// 设置表格列状态
        /// </summary>
        private void DataGridViewColStateTwo()
        {
            //表格插入图片列
            DataGridViewImageColumn imageCol = new DataGridViewImageColumn();
            // Inserted at index 0 so the file icon sits left of all bound columns; AllCells sizes
            // it to the icon.
            imageCol.Name = "图片";
            imageCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            imageCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            imageCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoTwo.Columns.Insert(0, imageCol);
            //表格插入消费列
            imageCol = new DataGridViewImageColumn();
            imageCol.Name = "消费";
            // Added after the bound columns, so the grid ends with 消费 (60 px) and then 下载 (25 px).
            imageCol.Width = 60;
            imageCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            imageCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoTwo.Columns.Add(imageCol);
            //表格插入下载列
            imageCol = new DataGridViewImageColumn();
            imageCol.Name = "下载";
            imageCol.Width = 25;
            // Images[0] is the resting download image; the hover handlers swap in Images[1] and
            // back.
            imageCol.Image = DownLoadPageProcess.downImg.Images[0];
            imageCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            imageCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoTwo.Columns.Add(imageCol);
            //设置表格标题列填充剩余，并且不可排序
            dgvInfoTwo.Columns["标题"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvInfoTwo.Columns["标题"].SortMode = DataGridViewColumnSortMode.NotSortable;
            //不显示编号、信息、类型、格式、内容列
            dgvInfoTwo.Columns["编号"].Visible = false;
            dgvInfoTwo.Columns["信息"].Visible = false;
            dgvInfoTwo.Columns["类型"].Visible = false;
            dgvInfoTwo.Columns["格式"].Visible = false;
            dgvInfoTwo.Columns["内容"].Visible = false;
            //修改文件图标，金币图片
            Change(dgvInfoTwo);
        }
        /// <summary>
        /// Same setup as DataGridViewColStateTwo except that the fee column is aligned MiddleLeft.
        /// </summary>
        private void DataGridViewColStateOne()
        {
            //表格插入图片列
            DataGridViewImageColumn imageCol = new DataGridViewImageColumn();
            imageCol.Name = "图片";
            imageCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            imageCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            imageCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoOne.Columns.Insert(0, imageCol);
            //表格插入消费列
            imageCol = new DataGridViewImageColumn();
            imageCol.Name = "消费";
            imageCol.Width = 60;
            imageCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            imageCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoOne.Columns.Add(imageCol);
            //表格插入下载列
            imageCol = new DataGridViewImageColumn();
            imageCol.Name = "下载";
            imageCol.Width = 25;
            imageCol.Image = DownLoadPageProcess.downImg.Images[0];
            imageCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            imageCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoOne.Columns.Add(imageCol);
            //设置表格标题列填充剩余，并且不可排序
            dgvInfoOne.Columns["标题"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvInfoOne.Columns["标题"].SortMode = DataGridViewColumnSortMode.NotSortable;
            //不显示编号、信息、类型、格式、内容列
            dgvInfoOne.Columns["编号"].Visible = false;
            dgvInfoOne.Columns["信息"].Visible = false;
            dgvInfoOne.Columns["类型"].Visible = false;
            dgvInfoOne.Columns["格式"].Visible = false;
            dgvInfoOne.Columns["内容"].Visible = false;
            //修改文件图标，金币图片
            Change(dgvInfoOne);
        }
        /// <summary>
        /// Must run after the 图片 and 消费 columns exist. Each row's icon is chosen from its 格式 value,
        /// then the fee images are drawn for the whole grid using this form's font.
        /// </summary>
        private void Change(RichDataGridView dgvInfo)
        {
            foreach (DataGridViewRow row in dgvInfo.Rows)
            {
                //按格式设置文件图标
                DownLoadPageProcess.ChangeFileIcon(row, "格式", "图片");
            }
            DownLoadPageProcess.ChangeFeeIcon(dgvInfo, this.Font, ConstantData.SchoolType.Primary);
        }

        #region 本页的DataGridView控件的相关事件
        /// <summary>
        /// 设置鼠标悬停在列上样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvInfo_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Both grids share this handler, so the grid is taken from sender.
            RichDataGridView dgvInfo = (RichDataGridView)sender;
            // A row index of -1 means the header row, which is ignored.
            if (e.RowIndex >= 0)
            {
                //列为下载
                if (dgvInfo.Columns[e.ColumnIndex].Name == "下载")
                {
                    //更换下载图片
                    dgvInfo.Rows[e.RowIndex].Cells["下载"].Value = DownLoadPageProcess.downImg.Images[1];
                    // The cursor is set on the form, so it changes over either grid.
                    this.Cursor = Cursors.Hand;
                }
                //标题列则更换鼠标
                if (dgvInfo.Columns[e.ColumnIndex].Name == "标题")
                {
                    this.Cursor = Cursors.Hand;
                }
            }
        }
        /// <summary>
        /// 设置鼠标离开行时样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvInfo_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Undoes exactly what dgvInfo_CellMouseEnter set for the same column names.
            RichDataGridView dgvInfo = (RichDataGridView)sender;
            if (e.RowIndex >= 0)
            {
                //列为下载
                if (dgvInfo.Columns[e.ColumnIndex].Name == "下载")
                {
                    //更换下载图片
                    dgvInfo.Rows[e.RowIndex].Cells["下载"].Value = DownLoadPageProcess.downImg.Images[0];
                    this.Cursor = Cursors.Default;
                }
                //标题列则恢复鼠标
                if (dgvInfo.Columns[e.ColumnIndex].Name == "标题")
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// 下载资源或查看详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            RichDataGridView dgvInfo = (RichDataGridView)sender;
            // Header row and header column cells report -1 and are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                //点击列为下载
                if (dgvInfo.Columns[e.ColumnIndex].Name == "下载")
                {
                    //调用下载函数
                    DownLoadPageProcess.DownLoad(this, ConstantData.SchoolType.Primary, e, dgvInfo);
                }
                //点击列为标题栏文字则具体
                if (dgvInfo.Columns[e.ColumnIndex].Name == "标题")
                {
                    //选择并且加入下载
                    if (DownLoadPageProcess.ShowDetail(this, e, ConstantData.SchoolType.Primary, dgvInfo) == DialogResult.OK)
                    {
                        DownLoadPageProcess.DownLoad(this, ConstantData.SchoolType.Primary, e, dgvInfo);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// The 更多 link swaps this page for the full list page.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LoadHotRecommendMore();
        }
        /// <summary>
        /// Load fires once per instance, so this is the first fill; later fills come from GetForm.
        /// </summary>
        private void FrmDownLoadPageHome_Load(object sender, EventArgs e)
        {
            info();
        }
    }
}
