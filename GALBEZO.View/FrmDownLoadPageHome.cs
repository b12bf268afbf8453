/*
 * Shows two lists of downloadable items for one school stage: dgvInfoOne is filled from
 * GetListHomeHot and dgvInfoTwo from GetListHomeNew, using either the middle-school or the
 * primary-school list source. GetForm keeps one shared instance, stores the requested stage in
 * ctValue and triggers LoadInfo through the static info delegate. LoadInfo fetches both tables on
 * a background thread and passes each table to its grid's UI thread with BeginInvoke. After
 * binding, a DataGridViewColState method adds image columns and hides data columns, then Change
 * fills in the file and fee icons. Mouse handlers swap the download icon and the cursor, and
 * clicks on the 下载 or 标题 cells go to DownLoadPageProcess with ctValue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GALBEZO.Tool;

namespace GALBEZO.View
{
    public partial class FrmDownLoadPageHome : Form
    {
        public FrmDownLoadPageHome()
        {
            InitializeComponent();
            // info is static but is reassigned in every constructor, so it always points at
            // LoadInfo of the most recently built instance, which is the one GetForm has just
            // stored in form.
            info = new ChangeInfo(LoadInfo);
        }
        /// <summary>
        /// 委托：加载界面
        /// </summary>
        private delegate void ChangeInfo(Tool.ConstantData.SchoolType type);
        /// <summary>
        /// 学段
        /// </summary>
        private static Tool.ConstantData.SchoolType ctValue;
        /// <summary>
        /// 窗体的加载
        /// </summary>
        private static ChangeInfo info;
        /// <summary>
        /// 窗体
        /// </summary>
        private static FrmDownLoadPageHome form;

        /// <summary>
        ///   加载窗体
        /// </summary>
        public static FrmDownLoadPageHome GetForm(Tool.ConstantData.SchoolType type)
        {
            // The stage is stored before loading so that later clicks on an already shown instance
            // use the stage from the latest GetForm call.
            ctValue = type;
            // The first call finds no instance; a closed, disposed instance cannot be shown again,
            // so it is replaced by a new one.
            if (form == null)
            {
                form = new FrmDownLoadPageHome();
            }
            if (form.IsDisposed)
            {
                form = new FrmDownLoadPageHome();
            }
            // Runs on every call, so both grids are reloaded even when the existing instance is
            // reused.
            info.Invoke(type);
            return form;
        }

        /// <summary>
        /// 加载界面
        /// </summary>
        private void LoadInfo(Tool.ConstantData.SchoolType type)
        {
            // The fetches run off the UI thread so the window stays responsive. Both loads run one
            // after the other on this single thread, and any unrecognised stage falls back to the
            // middle-school lists.
            System.Threading.Thread thr = new System.Threading.Thread(
                new System.Threading.ThreadStart
                (
                    () =>
                    {
                        switch (type)
                        {
                            case Tool.ConstantData.SchoolType.Middle:
                                {
                                    LoadMOne();//热门推荐
                                    LoadMTwo();//最新更新
                                    break;
                                }
                            case Tool.ConstantData.SchoolType.Primary:
                                {
                                    LoadPOne();//热门推荐
                                    LoadPTwo();//最新更新
                                    break;
                                }
                            default:
                                {
                                    LoadMOne();//热门推荐
                                    LoadMTwo();//最新更新
                                    break;
                                }
                        }
                    }
                )
            );
            // A background thread does not keep the process alive if the application closes while
            // a fetch is still running.
            thr.IsBackground = true;
            thr.Start();
        }
        /// <summary>
        /// 加载初中下载最新更新
        /// </summary>
        private void LoadMTwo()
        {
            List<string> emp = new List<string>();
            DataTable dt = new DataTable();
            // The request runs on the worker thread; only dt is used afterwards.
            Communication.DownloadMiddleList.GetListHomeNew
                (
                out emp,
                out dt
                );
            try
            {
                // BeginInvoke queues the binding onto the thread that owns the grid and throws if
                // the grid has no window handle yet. The catch only covers that queuing step, so
                // the grid is then left unchanged. Errors inside the lambda happen later, on the
                // UI thread.
                dgvInfoTwo.BeginInvoke(new EventHandler((object e, EventArgs s) =>
                {
                    // Clears the previous binding's columns, including the added 图片, 消费 and 下载
                    // columns, so that a reload does not add them a second time.
                    if (dgvInfoTwo.Columns.Count > 0)
                    {
                        dgvInfoTwo.Columns.Clear();
                    }
                    // Binding generates one column per DataTable column. The table must contain
                    // 标题, 编号, 信息, 类型, 格式 and 内容, because DataGridViewColStateTwo looks these up by
                    // name.
                    dgvInfoTwo.DataSource = dt;
                    DataGridViewColStateTwo();
                }));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 加载我的下载热门推荐
        /// </summary>
        private void LoadMOne()
        {
            List<string> listColumns = new List<string>();
            DataTable myDt = new DataTable();
            Communication.DownloadMiddleList.GetListHomeHot
                (
                out listColumns,
                out myDt
                );
            try
            {
                // Same pattern as LoadMTwo, but the result goes to the upper grid and is finished
                // by DataGridViewColStateOne.
                dgvInfoOne.BeginInvoke(new EventHandler((object e, EventArgs s) =>
                {
                    if (dgvInfoOne.Columns.Count > 0)
                    {
                        dgvInfoOne.Columns.Clear();
                    }
                    dgvInfoOne.DataSource = myDt;
                    DataGridViewColStateOne();
                }));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 加载小学下载最新更新
        /// </summary>
        private void LoadPTwo()
        {
            List<string> emp = new List<string>();
            DataTable dt = new DataTable();
            Communication.DownloadPrimaryList.GetListHomeNew
                (
                out emp,
                out dt
                );
            try
            {
                // Same binding steps as LoadMTwo; only the data source differs
                // (DownloadPrimaryList).
                dgvInfoTwo.BeginInvoke(new EventHandler((object e, EventArgs s) =>
                {
                    if (dgvInfoTwo.Columns.Count > 0)
                    {
                        dgvInfoTwo.Columns.Clear();
                    }
                    dgvInfoTwo.DataSource = dt;
                    DataGridViewColStateTwo();
                }));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 加载小学下载热门推荐
        /// </summary>
        private void LoadPOne()
        {
            List<string> listColumns = new List<string>();
            DataTable myDt = new DataTable();
            Communication.DownloadPrimaryList.GetListHomeHot
                (
                out listColumns,
                out myDt
                );
            try
            {
                // Same binding steps as LoadMOne, using the primary-school hot list.
                dgvInfoOne.BeginInvoke(new EventHandler((object e, EventArgs s) =>
                {
                    if (dgvInfoOne.Columns.Count > 0)
                    {
                        dgvInfoOne.Columns.Clear();
                    }
                    dgvInfoOne.DataSource = myDt;
                    DataGridViewColStateOne();
                }));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 热门推荐 - 更多
        /// </summary>
        private void LoadHotRecommendMore()
        {
            // TopLevel must be false before a form can be placed inside another control. The list
            // form then fills this page's parent and is brought in front of this page.
            FrmDownLoadPageAll frm = FrmDownLoadPageAll.GetForm();
            frm.TopLevel = false;
            frm.Parent = this.Parent;
            frm.Dock = DockStyle.Fill;
            frm.Show();
            frm.BringToFront();
        }

        /// <summary>
        /// 显示列值 热门推荐
        /// </summary>
        private void DataGridViewColStateTwo()
        {
            //绑定datagridview图片类
            DataGridViewImageColumn imgCol = new DataGridViewImageColumn();
            // Inserted at index 0 so that the file-type icon sits left of the title. The column
            // sizes itself to its images.
            imgCol.Name = "图片";
            imgCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            imgCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            imgCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoTwo.Columns.Insert(0, imgCol);

            //绑定datagridview图片类 消费
            imgCol = new DataGridViewImageColumn();
            // Appended after the bound columns. Change fills its cells through ChangeFeeIcon.
            imgCol.Name = "消费";
            imgCol.Width = 50;
            imgCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            imgCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoTwo.Columns.Add(imgCol);

            //绑定datagridview图片类
            imgCol = new DataGridViewImageColumn();
            imgCol.Name = "下载";
            imgCol.Width = 25;
            // Image 0 of downImg is the normal download icon. dgvInfo_CellMouseEnter switches a
            // cell to image 1, and dgvInfo_CellMouseLeave switches it back.
            imgCol.Image = DownLoadPageProcess.downImg.Images[0];
            imgCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            imgCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoTwo.Columns.Add(imgCol);

            // The title column takes up all remaining width.
            dgvInfoTwo.Columns["标题"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvInfoTwo.Columns["标题"].SortMode = DataGridViewColumnSortMode.NotSortable;

            // Hidden columns keep their values in each row; Change, for example, reads 格式 to
            // choose the icon.
            dgvInfoTwo.Columns["编号"].Visible = false;
            dgvInfoTwo.Columns["信息"].Visible = false;
            dgvInfoTwo.Columns["类型"].Visible = false;
            dgvInfoTwo.Columns["格式"].Visible = false;

            dgvInfoTwo.Columns["内容"].Visible = false;
            // Must run after the image columns exist, because it writes into 图片 and 消费.
            Change(dgvInfoTwo);
        }
        /// <summary>
        /// 显示列值 我的关注
        /// </summary>
        private void DataGridViewColStateOne()
        {
            //绑定datagridview图片类
            DataGridViewImageColumn imgCol = new DataGridViewImageColumn();
            // Mirrors DataGridViewColStateTwo step for step, applied to dgvInfoOne.
            imgCol.Name = "图片";
            imgCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            imgCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            imgCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoOne.Columns.Insert(0, imgCol);

            //绑定datagridview图片类 消费
            imgCol = new DataGridViewImageColumn();
            imgCol.Name = "消费";
            imgCol.Width = 50;
            imgCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            imgCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoOne.Columns.Add(imgCol);

            //绑定datagridview图片类
            imgCol = new DataGridViewImageColumn();
            imgCol.Name = "下载";
            imgCol.Width = 25;
            imgCol.Image = DownLoadPageProcess.downImg.Images[0];
            imgCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            imgCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoOne.Columns.Add(imgCol);

            dgvInfoOne.Columns["标题"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvInfoOne.Columns["标题"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dgvInfoOne.Columns["编号"].Visible = false;
            dgvInfoOne.Columns["信息"].Visible = false;
            dgvInfoOne.Columns["类型"].Visible = false;
            dgvInfoOne.Columns["格式"].Visible = false;

            dgvInfoOne.Columns["内容"].Visible = false;
            Change(dgvInfoOne);
        }
        /// <summary>
        /// 更改文件与消费图标
        /// </summary>
        /// <param name="dgvInfo"></param>
        private void Change(GALBEZO.Beautify.RichDataGridView dgvInfo)
        {
            // For each row, ChangeFileIcon is given the source column 格式 and the target column 图片.
            foreach (DataGridViewRow row in dgvInfo.Rows)
            {
                DownLoadPageProcess.ChangeFileIcon(row, "格式", "图片");
            }
            // Fee icons are set once for the whole grid, drawn with the form's font.
            DownLoadPageProcess.ChangeFeeIcon(dgvInfo, this.Font);
        }
        /// <summary>
        /// 列值的鼠标事件
        /// </summary>
        private void dgvInfo_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            GALBEZO.Beautify.RichDataGridView dgvInfo = (GALBEZO.Beautify.RichDataGridView)sender;
            // Header cells report RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                if (dgvInfo.Columns[e.ColumnIndex].Name == "下载")
                {
                    // Only the hovered row's download cell gets the highlighted image. The cursor
                    // is set on the form, not on the grid.
                    dgvInfo.Rows[e.RowIndex].Cells["下载"].Value = DownLoadPageProcess.downImg.Images[1];
                    this.Cursor = Cursors.Hand;
                }
                if (dgvInfo.Columns[e.ColumnIndex].Name == "标题")
                {
                    this.Cursor = Cursors.Hand;
                }
            }
        }
        /// <summary>
        /// 列值的鼠标事件
        /// </summary>
        private void dgvInfo_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            GALBEZO.Beautify.RichDataGridView dgvInfo = (GALBEZO.Beautify.RichDataGridView)sender;
            if (e.RowIndex >= 0)
            {
                if (dgvInfo.Columns[e.ColumnIndex].Name == "下载")
                {
                    // Restores the normal download icon and the default cursor, undoing
                    // dgvInfo_CellMouseEnter.
                    dgvInfo.Rows[e.RowIndex].Cells["下载"].Value = DownLoadPageProcess.downImg.Images[0];
                    this.Cursor = Cursors.Default;
                }
                if (dgvInfo.Columns[e.ColumnIndex].Name == "标题")
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        ///  列值的点击事件
        /// </summary>
        private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            GALBEZO.Beautify.RichDataGridView dgvInfo = (GALBEZO.Beautify.RichDataGridView)sender;
            // Both indexes are checked because header cells report -1.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (dgvInfo.Columns[e.ColumnIndex].Name == "下载")
                {
                    // The download uses ctValue, the stage from the most recent GetForm call.
                    DownLoadPageProcess.DownLoad(this, ctValue, e, dgvInfo);
                }
                if (dgvInfo.Columns[e.ColumnIndex].Name == "标题")
                {
                    // A title click opens the detail view; only an OK result goes on to the same
                    // download as the 下载 cell.
                    if (DownLoadPageProcess.ShowDetail(this, e, ctValue, dgvInfo) == DialogResult.OK)
                    {
                        DownLoadPageProcess.DownLoad(this, ctValue, e, dgvInfo);
                    }
                }
            }

        }

        /// <summary>
        /// 热门推荐 - 更多
        /// </summary>
        private void labMoreTwo_Click(object sender, EventArgs e)
        {
            LoadHotRecommendMore();
        }

        /// <summary>
        /// 重绘界面
        /// </summary>
        private void FrmDownLoadPageHome_Load(object sender, EventArgs e)
        {
            // Grids that were already bound get their icons applied again when the form loads. A
            // grid with no columns has not been bound yet and is skipped.
            if (dgvInfoOne.Columns.Count > 0)
            {
                Change(dgvInfoOne);
            }
            if (dgvInfoTwo.Columns.Count > 0)
            {
                Change(dgvInfoTwo);
            }
        }
    }
}
