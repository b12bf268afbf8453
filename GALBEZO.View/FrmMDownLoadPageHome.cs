/*
 * Fills two read-only grids on a home page: "我的关注" (dgvInfoOne) and "热门推荐" (dgvInfoTwo). The form
 * is reached through GetForm, which keeps one live instance and recreates it after disposal. Data
 * loads through the static ChangeInfo delegate, either from the Load event on first display or
 * from GetForm when the form already exists. Each grid is filled by a background task that fetches
 * a DataTable and then marshals onto the UI thread to bind it, add image columns, hide data
 * columns and set icons. One set of cell handlers serves both grids: it swaps the download icon on
 * hover and starts a download or a detail dialog on click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using GALBEZO.Communication;
using GALBEZO.Tool;

namespace GALBEZO.View
{
    public partial class FrmMDownLoadPageHome : GALBEZO.Beautify.FastBufferForm
    {
        public FrmMDownLoadPageHome()
        {
            InitializeComponent();
            // Binds the static delegate to this instance, so each new instance redirects every
            // later info() call to itself.
            info = new ChangeInfo(LoadInfo);
        }

        /// <summary>
        /// Static and shared by all instances; it is null until the first constructor runs, so
        /// info() must not be called before an instance exists.
        /// </summary>
        private static ChangeInfo info = null;

        #region 初始化
        private delegate void ChangeInfo();

        /// <summary>
        /// 临时变量
        /// </summary>
        private static FrmMDownLoadPageHome form = null;

        /// <summary>
        /// 返回本类的唯一实例
        /// </summary>
        /// <returns>本类的唯一实例</returns>
        public static FrmMDownLoadPageHome GetForm()
        {
            // The second check replaces an instance that was closed and disposed, so callers never
            // get a dead form back.
            if (form == null)
                form = new FrmMDownLoadPageHome();
            if (form.IsDisposed)
            {
                form = new FrmMDownLoadPageHome();
            }
            // Created is true only once the handle exists. For a fresh form, the Load event does
            // the first load instead, so data is never fetched twice on first display.
            if (form.Created)
            {
                info();
            }
            return form;
        }
        #endregion

        #region 加载主页信息

        private void LoadInfo()
        {
            // The two loads run as independent tasks, so either grid may finish first.
            LoadMOne();
            LoadMTwo();
        }

        /// <summary>
        /// 热门推荐
        /// </summary>
        private void LoadMTwo()
        {
            // A new Task is used and started explicitly. The fetch runs off the UI thread, and
            // only the binding is marshalled back through Invoke.
            Task lv = new Task(() =>
            {
                Dictionary<string, string> dicsR = new Dictionary<string, string>();
                DataTable dtSource = new DataTable();
                // The locally created dictionary and table are replaced by the out arguments. The
                // dictionary result is not used afterwards.
                DownloadMiddleList.GetListHomeNew(out dicsR, out dtSource);
                // Any exception from Invoke or from the binding code is swallowed, leaving the
                // grid as it was.
                try
                {
                    Invoke(new EventHandler((a, b) =>
                    {
                        // Columns are cleared too because DataGridViewColStateTwo adds three image
                        // columns on every load; without this they would pile up on each refresh.
                        if (dgvInfoTwo.Rows.Count > 0)
                            dgvInfoTwo.Rows.Clear();
                        if (dgvInfoTwo.Columns.Count > 0)
                            dgvInfoTwo.Columns.Clear();
                        dgvInfoTwo.DataSource = dtSource;
                        DataGridViewColStateTwo();
                    }));
                }
                catch (Exception) { }
            });
            lv.Start();
        }

        /// <summary>
        /// 我的关注
        /// </summary>
        private void LoadMOne()
        {
            Task lo = new Task(() =>
            {
                Dictionary<string, string> dicsL = new Dictionary<string, string>();
                DataTable dtSource = new DataTable();
                // Same flow as LoadMTwo, but using the hot-list query and the first grid.
                DownloadMiddleList.GetListHomeHot(out dicsL, out dtSource);
                try
                {
                    Invoke(new EventHandler((a, b) =>
                    {
                        if (dgvInfoOne.Rows.Count > 0)
                            dgvInfoOne.Rows.Clear();
                        if (dgvInfoOne.Columns.Count > 0)
                            dgvInfoOne.Columns.Clear();
                        dgvInfoOne.DataSource = dtSource;
                        DataGridViewColStateOne();
                    }));
                }
                catch (Exception) { }
            });
            lo.Start();
        }

        /// <summary>
        /// 更多推荐
        /// </summary>
        private void LoadHotRecommendMore() 
        {
            FrmMDownLoadPageAll form = FrmMDownLoadPageAll.GetForm();
            // TopLevel must be false before Parent is set, because WinForms refuses to add a
            // top-level form as a child control.
            form.TopLevel = false;
            // The list form is placed in this form's own container, docked over it and brought to
            // the front, rather than opened as a separate window.
            form.Parent = Parent;
            form.Dock = DockStyle.Fill;
            form.Show();
            form.BringToFront();
        }

        /// <summary>
        /// 显示datagridview
        /// </summary>
        private void DataGridViewColStateTwo()
        {
            DataGridViewImageColumn img = new DataGridViewImageColumn();
            img.Name = "图片";
            img.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            img.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            img.ImageLayout = DataGridViewImageCellLayout.Normal;
            // Inserted at index 0 so the file icon sits left of the bound columns; "消费" and "下载"
            // are appended after them.
            dgvInfoTwo.Columns.Insert(0, img);

            img = new DataGridViewImageColumn();
            img.Name = "消费";
            img.Width = 60;
            img.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            img.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoTwo.Columns.Add(img);

            img = new DataGridViewImageColumn();
            img.Name = "下载";
            img.Width = 25;
            // Images[0] is the normal download icon; the hover handlers switch it to Images[1] and
            // back.
            img.Image = DownLoadPageProcess.downImg.Images[0];
            img.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            img.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoTwo.Columns.Add(img);

            // The bound table must contain 标题, 编号, 信息, 类型, 格式 and 内容. A missing one makes the
            // indexer return null and throws here, which the surrounding catch then swallows.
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
        /// 显示datagridview
        /// </summary>
        private void DataGridViewColStateOne()
        {
            // Mirrors DataGridViewColStateTwo for dgvInfoOne; the two must stay in step with the
            // shared cell handlers, which look columns up by name.
            DataGridViewImageColumn img = new DataGridViewImageColumn();
            img.Name = "图片";
            img.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            img.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            img.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoOne.Columns.Insert(0, img);

            img = new DataGridViewImageColumn();
            img.Name = "消费";
            img.Width = 60;
            img.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            img.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoOne.Columns.Add(img);

            img = new DataGridViewImageColumn();
            img.Name = "下载";
            img.Width = 25;
            img.Image = DownLoadPageProcess.downImg.Images[0];
            img.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            img.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfoOne.Columns.Add(img);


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
        /// 绑定文件图标
        /// </summary>
        private void Change(Beautify.RichDataGridView dgvInfo)
        {
            // The file icon is chosen per row from the 格式 value and written into the 图片 cell. The
            // fee icons are then set once for the whole grid.
            foreach (DataGridViewRow item in dgvInfo.Rows)
            {
                DownLoadPageProcess.ChangeFileIcon(item, "格式", "图片");
            }

            DownLoadPageProcess.ChangeFeeIcon(dgvInfo, Font, ConstantData.SchoolType.Middle);
        }
        #endregion

        #region Datagridview事件
        private void dgvInfo_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Shared by both grids, so the grid is taken from sender. Header cells raise RowIndex
            // -1 and are skipped.
            Beautify.RichDataGridView dgvInfo = (Beautify.RichDataGridView)sender;
            if (e.RowIndex < 0)
                return;

            if (dgvInfo.Columns[e.ColumnIndex].Name == "下载")
            {
                dgvInfo.Rows[e.RowIndex].Cells["下载"].Value = DownLoadPageProcess.downImg.Images[1];
                // The cursor belongs to the form, not the grid, so CellMouseLeave must reset it.
                this.Cursor = Cursors.Hand;
            }
            if (dgvInfo.Columns[e.ColumnIndex].Name == "标题")
            {
                this.Cursor = Cursors.Hand;
            }
        }

        private void dgvInfo_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            Beautify.RichDataGridView dgvInfo = (Beautify.RichDataGridView)sender;
            if (e.RowIndex < 0)
                return;
            if (dgvInfo.Columns[e.ColumnIndex].Name == "下载")
            {
                dgvInfo.Rows[e.RowIndex].Cells["下载"].Value = DownLoadPageProcess.downImg.Images[0];
                this.Cursor = Cursors.Default;
            }
            if (dgvInfo.Columns[e.ColumnIndex].Name == "标题")
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Beautify.RichDataGridView dgvInfo = (Beautify.RichDataGridView)sender;
            if (e.RowIndex < 0)
                return;
            // Both indices are checked because clicks on headers report -1 and would fail the
            // column lookup.
            if (e.ColumnIndex < 0)
                return;

            if (dgvInfo.Columns[e.ColumnIndex].Name == "下载")
            {
                DownLoadPageProcess.DownLoad(this, ConstantData.SchoolType.Middle, e, dgvInfo);
            }

            if (dgvInfo.Columns[e.ColumnIndex].Name == "标题")
            {

                // A title click opens the detail dialog, and the download starts only if the
                // dialog returns OK. A click on 下载 downloads directly.
                if (DownLoadPageProcess.ShowDetail(this, e, ConstantData.SchoolType.Middle, dgvInfo) == DialogResult.OK)
                {
                    DownLoadPageProcess.DownLoad(this, ConstantData.SchoolType.Middle, e, dgvInfo);
                }

            }
        }
        #endregion

        private void labMoreTwo_Click(object sender, EventArgs e)
        {
            LoadHotRecommendMore();
        }

        private void FrmDownLoadPageHome_Load(object sender, EventArgs e)
        {
            // First-display path for loading; later refreshes come from GetForm while the form is
            // Created.
            info();
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The "更多" link under the 热门推荐 header swaps in the full list view.
            LoadHotRecommendMore();
        }



    }
}
