/*
 * Shows the signed-in user's collected resources in a paged grid, where each row has a button that
 * either downloads the resource or opens a copy already downloaded. GetForm keeps one instance
 * alive and reloads it when reused. LoadFirst and the pager buttons call GetCollectInfo, which
 * fetches one page on a worker thread and marshals the result back to rebind the grid;
 * SetDataGridView then adds the button column and marks the rows that CheckDownload reports. The
 * static currNum and endNum carry the pager position between fetches, and the pager handlers read
 * them to choose the next page. The delete button switches the grid into a check-box mode, and its
 * second click removes the checked resources from the collection and reloads page 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GALBEZO.BLL;
using GALBEZO.Beautify;
using GALBEZO.Communication;
using GALBEZO.Model;
using GALBEZO.Msg;
using GALBEZO.Tool;
namespace GALBEZO.View
{
    /// <summary>
    /// FrmDownloadingMCollectPage 的摘要说明
    /// </summary>
    public class FrmDownloadingMCollectPage : FastBufferForm
    {
         #region 窗体单例

                /// <summary>
                /// Single shared instance handed out by GetForm; it is rebuilt whenever it is null
                /// or has been disposed.
                /// </summary>
                private static FrmDownloadingMCollectPage form = null;

                /// <summary>
                /// These are static, so the level and page position outlive a disposed form and are
                /// shared with its replacement.
                /// </summary>
                private static int level = 1;

                /// <summary>
                /// Page number returned by the last fetch (result.PageIndex), or 1 after an empty
                /// or failed fetch; the previous and next handlers step from it.
                /// </summary>
                private static int currNum = 1;

                /// <summary>
                /// Last page number, never below 1, used as the upper limit by the next, last and
                /// jump handlers.
                /// </summary>
                private static int endNum = 1;

                public FrmDownloadingMCollectPage()
                {
                    InitializeComponent();

                    // Init has to run after InitializeComponent, because it attaches handlers to
                    // pageBar buttons that InitializeComponent creates.
                    Init();
                }

                /// <summary>
                /// 获得当前窗体的实例 
                /// </summary>
                /// <param name="levelInfo">年级信息</param>
                /// <returns></returns>
                public static FrmDownloadingMCollectPage GetForm(int levelInfo)
                {
                    if (form == null)
                    {
                        form = new FrmDownloadingMCollectPage();
                        return form;
                    }

                    if (form.IsDisposed)
                    {
                        form = new FrmDownloadingMCollectPage();
                        return form;
                    }
                    else
                    {
                        // A newly created form loads itself through its Load event, so LoadFirst
                        // is only called here when an existing form is reused; switching level
                        // first clears the old rows.
                        if (levelInfo != level)
                        {
                            // The grid is unbound before Rows.Clear, since a DataGridView does not
                            // allow rows to be removed directly while it is bound to a data
                            // source.
                            form.dgvInfo.DataSource = null;
                            form.dgvInfo.Rows.Clear();

                            level = levelInfo;
                        }

                        form.LoadFirst();

                        return form;
                    }

                }

                #endregion

        /// <summary>
        /// Its columns are regenerated from the bound UserCollect list on every fetch, then
        /// adjusted by SetDataGridView and, in edit mode, by btnDelete_Click.
        /// </summary>
        private RichDataGridView dgvInfo;
        private FastPanel fastPanel1;
        private FastLabel fastLabel1;
        private FastLabel labInfoNumber;
        private PictureBox pictureBox1;
        /// <summary>
        /// Supplies the first, previous, next, last and jump buttons, the page-count label and the
        /// current-page text box that the paging code uses.
        /// </summary>
        private PageBar pageBar;

        private ImageButton btnDelete;
        private ImageButton btnRefresh;
        private ToolTip toolTip1;
        /// <summary>
        /// Container that owns toolTip1, so Dispose releases the tooltip with it.
        /// </summary>
        private IContainer components = null;

        #region 控件初始化
        /// <summary>
        /// 初始化该页面中的各个控件相应的事件
        /// </summary>
        public void Init()
        {
            //为分页按钮添加鼠标点击事件
            this.pageBar.btnBackward.Click += new System.EventHandler(this.btnBackward_Click);
            // btnBackward moves to the next page and btnForward to the previous one, as the
            // handlers' own comments show; the constructor calls Init once, so each handler is
            // attached once per instance.
            this.pageBar.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            this.pageBar.btnForward.Click += new System.EventHandler(this.btnForward_Click);
            this.pageBar.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            this.pageBar.btnJump.Click += new System.EventHandler(this.btnJump_Click);
        }

        #endregion

        #region 页面加载和数据获取


        /// <summary>
        /// Called from the Load event, from GetForm on reuse, from the refresh button and after a
        /// delete, so each of these returns to page 1.
        /// </summary>
        public void LoadFirst()
        {
            // Resets the pager before fetching the first page; the fetch overwrites both values
            // from the result.
            currNum = 1;
            endNum = 1;
            GetCollectInfo(1);
        }

        /// <summary>
        /// 设置DataGridView
        /// </summary>
        /// <param name="info"></param>
        public void SetDataGridView(List<UserCollect> info)
        {

            // These lookups need the columns generated from UserCollect's properties, so this must
            // run after DataSource is set; because GetCollectInfo clears the columns first, the
            // operation column is added once per fetch.
            dgvInfo.Columns["SoftID"].Visible = false;
            dgvInfo.Columns["Level"].Visible = false;
            dgvInfo.Columns["UserID"].Visible = false;
            dgvInfo.Columns["CollectTime"].Width = 130;
            dgvInfo.Columns["SoftName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            DataGridViewButtonColumn btnCol = new DataGridViewButtonColumn();

            btnCol.HeaderText = "operation";
            btnCol.Name = "operation";
            btnCol.Text = "下载";
            btnCol.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            btnCol.FlatStyle = FlatStyle.Flat;
            btnCol.Width = 40;
            dgvInfo.Columns.Add(btnCol);

            Pal_MListDownBLL bll = new Pal_MListDownBLL();
            // The soft IDs are joined with commas, so IDs 12 and 40 are sent to CheckDownload as
            // "12,40".
            List<string> ids = new List<string>();

            foreach (var item in info)
            {
                ids.Add(item.SoftID.ToString());
            }
            // On an empty page the query is skipped, leaving the new button column with no rows to
            // fill.
            if (!(ids.Count > 0)) return;

            // Rows found in this table are treated as already downloaded; their FileAddress is
            // kept in the cell Tag for the "打开" case.
            DataTable dt = bll.CheckDownload(FrmLogin.info["username"], string.Join(",", ids));

            // Each grid row is matched against the returned table by comparing softID with the
            // row's SoftID as strings, and the first match wins.
            foreach (DataGridViewRow row in this.dgvInfo.Rows)
            {
                DataGridViewButtonCell cell = (DataGridViewButtonCell)row.Cells["operation"];

                // With no table every row offers "下载".
                if (dt != null)
                {
                    bool isDown = false;
                    foreach (DataRow item in dt.Rows)
                    {
                        if (item["softID"].ToString().Equals(row.Cells["SoftID"].Value.ToString()))
                        {
                            isDown = true;
                            cell.Tag = item["FileAddress"].ToString();

                            break;
                        }
                    }
                    if (isDown)
                    {
                        cell.Value = "打开";

                        // Green marks a row that can be opened and blue one that still has to be
                        // downloaded; the click handler chooses its action from the cell text, not
                        // from the colour.
                        cell.Style.BackColor = Color.FromArgb(55, 208, 138);
                    }
                    else
                    {
                        cell.Value = "下载";

                        cell.Style.BackColor = Color.FromArgb(53, 123, 194);
                    }
                }
                else
                {
                    cell.Value = "下载";

                    cell.Style.BackColor = Color.FromArgb(53, 123, 194);
                }

                cell.InheritedStyle.SelectionBackColor = Color.FromArgb(232, 232, 232);
                cell.InheritedStyle.SelectionForeColor = Color.Black;

            }
        }

        /// <summary>
        /// 获取收藏列表
        /// </summary>
        public void GetCollectInfo(int index)
        {
            // The fetch runs on a worker thread, so every control update below is marshalled
            // through Invoke; currNum and endNum are written from this thread.
            Thread thread = new Thread(new ThreadStart(() =>
            {
                try
                {
                    // The API address, user id and signature are read from FrmLogin.info again on
                    // every fetch.
                    UserSoftRecord user = new UserSoftRecord(FrmLogin.info["enetapi"]);

                    // index is the requested page; the PageIndex that comes back, not index,
                    // becomes currNum.
                    PageResult<UserCollect> result = user.GetCollect(index, 1, FrmLogin.info["userid"], FrmLogin.info["signature"]);
                    if (result != null)
                    {
                        this.dgvInfo.Invoke(new Action(() =>
                        {
                            // Unbinding and clearing the columns drops the operation column and
                            // any delete column from the previous page before the new list is
                            // bound.
                            this.dgvInfo.DataSource = null;
                            this.dgvInfo.Columns.Clear();

                            this.dgvInfo.DataSource = result.PageData;
                            SetDataGridView(result.PageData);//加载数据
                        }));

                        // Invoke waits for the UI thread, so the grid is already rebound by the
                        // time the pager state is updated here.
                        currNum = result.PageIndex;
                        // An empty list still counts as one page.
                        endNum = Math.Max(result.PageCount, 1);

                        this.pageBar.Invoke(new Action(() =>
                        {
                            this.pageBar.labCountItem.Text = Math.Max(result.PageCount, 1).ToString();
                            this.pageBar.txtCurrNum.Text = result.PageIndex.ToString();
                        }));

                        this.labInfoNumber.Invoke(new Action(() =>
                        {
                            // For example, a RowCount of 23 shows as "23份", and a PageCount of 0
                            // shows as page count 1.
                            this.labInfoNumber.Text = result.RowCount.ToString() + "份";
                        }));
                    }
                    else
                    {

                        // A null result is treated like an empty collection: the pager shows 1 of
                        // 1 and the count shows 0, while the grid keeps its previous rows.
                        this.pageBar.Invoke(new Action(() =>
                        {
                            this.pageBar.labCountItem.Text = "1";
                            this.pageBar.txtCurrNum.Text = "1";
                        }));

                        currNum = 1;
                        endNum = 1;

                        this.labInfoNumber.Invoke(new Action(() =>
                        {
                            this.labInfoNumber.Text = "0份";
                        }));

                    }

                    // Runs after currNum and endNum are updated, so the button states match the
                    // page that was just shown.
                    PagingButtonControl();
                }
                catch (Exception)
                {
                    // Reached when the fetch or any UI update fails; the pager is reset, but the
                    // grid keeps whatever it last showed.
                    try
                    {
                        this.pageBar.Invoke(new Action(() =>
                        {
                            this.pageBar.labCountItem.Text = "1";
                            this.pageBar.txtCurrNum.Text = "1";
                        }));

                        currNum = 1;
                        endNum = 1;

                        this.labInfoNumber.Invoke(new Action(() =>
                        {
                            this.labInfoNumber.Text = "0份";
                        }));

                        PagingButtonControl();
                    }
                    catch (ObjectDisposedException)
                    {
                        // The form is already closed; there is nothing left to update.
                    }
                    catch (InvalidOperationException)
                    {
                        // The form's handle is gone; there is nothing left to update.
                    }
                }
            }));

            // Each call starts its own thread and returns at once; the new page appears only when
            // the Invoke calls run on the UI thread.
            thread.Start();
        }

        #endregion

        #region 页面事件

        /// <summary>
        /// currNum is not set here; the fetch sets it from the returned PageIndex.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            //首页
            GetCollectInfo(1);
        }

        /// <summary>
        /// Example: currNum 3 gives 2, and currNum 1 stays 1.
        /// </summary>
        private void btnForward_Click(object sender, EventArgs e)
        {
            //上一页
            currNum = currNum - 1 <= 1 ? 1 : currNum - 1;

            GetCollectInfo(currNum);
        }

        /// <summary>
        /// Example with endNum 4: currNum 2 gives 3, and currNum 4 stays 4.
        /// </summary>
        private void btnBackward_Click(object sender, EventArgs e)
        {
            //下一页
            currNum = currNum + 1 >= endNum ? endNum : currNum + 1;

            GetCollectInfo(currNum);
        }


        private void btnEnd_Click(object sender, EventArgs e)
        {
            //末页
            GetCollectInfo(endNum);
        }

        /// <summary>
        /// 分页按钮的样式
        /// </summary>
        private void PagingButtonControl()
        {
            // Invoke lets this be called from the fetch thread; all four buttons are enabled first
            // so that the disabled state of an earlier page does not carry over.
            this.pageBar.Invoke(new Action(() =>
            {
                //控制按钮的样式
                this.pageBar.btnStart.Enabled = true;
                this.pageBar.btnForward.Enabled = true;
                this.pageBar.btnEnd.Enabled = true;
                this.pageBar.btnBackward.Enabled = true;

                // With a single page currNum equals endNum equals 1, so all four buttons end up
                // disabled.
                if (currNum == 1)
                {
                    this.pageBar.btnStart.Enabled = false;
                    this.pageBar.btnForward.Enabled = false;
                }
                if (currNum == endNum)
                {
                    this.pageBar.btnEnd.Enabled = false;
                    this.pageBar.btnBackward.Enabled = false;
                }
            }));



        }


        /// <summary>
        /// 工具按钮中，跳转到指定的页面
        /// </summary>
        private void btnJump_Click(object sender, EventArgs e)
        {
            // Text that is not a number falls back to page 1; other values are clamped to
            // 1..endNum, so "9" with endNum 4 loads page 4.
            int curIndex = 1;
            try
            {
                // Convert.ToInt32 throws FormatException or OverflowException on bad text, and the
                // empty catch keeps curIndex at 1.
                curIndex = Convert.ToInt32(this.pageBar.txtCurrNum.Text);
            }
            catch (Exception)
            { }

            if (curIndex < 1) curIndex = 1;
            else if (curIndex > endNum) curIndex = endNum;

            currNum = curIndex;

            GetCollectInfo(currNum);
        }


        #endregion

        #region 下载列表点击事件

        /// <summary>
        /// 单元格点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Filled by ShowSearchDetail and passed on to SearchDownLoad.
            string title = "";
            //检测点击的不是列头
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                // The delete column exists only while edit mode is on.
                if (this.dgvInfo.Columns[e.ColumnIndex].Name.Equals("delete"))
                {
                    if (this.dgvInfo.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.Equals(true))
                    {
                        // Rows are read-only through RowTemplate.ReadOnly, so the check box is
                        // toggled here in code rather than by the grid.
                        this.dgvInfo.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
                    }
                    else
                    {
                        this.dgvInfo.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
                    }
                }

                if (this.dgvInfo.Columns[e.ColumnIndex].HeaderText == "SoftName")
                    if (DownLoadPageProcess.ShowSearchDetail(this, e, ConstantData.SchoolType.Middle, dgvInfo,out title)
                        == DialogResult.OK)
                    {
                        DownLoadPageProcess.SearchDownLoad(this, ConstantData.SchoolType.Middle, e,
                            dgvInfo.Rows[e.RowIndex].Cells["SoftName"].Value.ToString(), title,
                            dgvInfo.Rows[e.RowIndex].Cells["SoftID"].Value.ToString());
                    }
                if (this.dgvInfo.Columns[e.ColumnIndex].Name == "operation")
                {
                    DataGridViewCell cell = this.dgvInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // A button cell that has no value ignores the click.
                    if (cell.Value != null)
                        switch (cell.Value.ToString())
                        {
                            case "下载":
                                // Unlike the SoftName path, this passes only the soft ID, without
                                // a name or title.
                                DownLoadPageProcess.SearchDownLoad(this, ConstantData.SchoolType.Middle, e,
                            dgvInfo.Rows[e.RowIndex].Cells["softID"].Value.ToString());
                                break;
                            case "打开":

                                try
                                {
                                    // Opens the file address stored in the Tag through the shell;
                                    // any error is shown to the user instead of being thrown.
                                    OpenOperation.Start(cell.Tag.ToString());
                                }
                                catch (Exception ex)
                                {
                                    ShowInfo.ShowError(ex.Message);
                                }
                                break;
                        }
                }
            }
        }


        /// <summary>
        /// Fires when the form is first shown, which is how a form built by GetForm gets its first
        /// page.
        /// </summary>
        private void FrmDownloadingMCollectPage_Load(object sender, EventArgs e)
        {
            LoadFirst();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            //刷新
            LoadFirst();
        }

        /// <summary>
        /// Works as a two-step toggle detected by the type of column 0: the first click inserts the
        /// "delete" check column (edit mode), the second collects the checked rows, asks for
        /// confirmation, removes them and drops the column again.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The text reads "删除" while edit mode is on and goes back to "编辑" after the delete
            // branch runs.
            this.btnDelete.Text = "删除";

            // The Count check avoids indexing an empty column list when no page has been bound
            // yet.
            if (this.dgvInfo.Columns.Count > 0 && this.dgvInfo.Columns[0].GetType() == typeof(DataGridViewCheckBoxColumn))
            {
                List<DataGridViewRow> ls = new List<DataGridViewRow>();

                foreach (DataGridViewRow row in dgvInfo.Rows)
                {
                    // FormattedValue is compared with true because a box that was never clicked
                    // holds no value, and it formats as false.
                    if(row.Cells["delete"].FormattedValue.Equals(true))
                    {
                        ls.Add(row);
                    }
                }

                DeleteFile(ls);
                // This runs before the reload started in DeleteFile can touch the grid, because
                // that reload's Invoke waits until this handler returns to the message loop.
                dgvInfo.Columns.Remove("delete");

                btnDelete.Text = "编辑";
            }
            else
            {
                DataGridViewCheckBoxColumn checkCol = new DataGridViewCheckBoxColumn();

                checkCol.Name = "delete";
                checkCol.TrueValue = true;
                checkCol.FalseValue = false;
                checkCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                checkCol.Width = 20;
                // Inserted at index 0 so that the next click recognises edit mode from the type of
                // column 0; the column lasts only until a fetch clears all columns.
                this.dgvInfo.Columns.Insert(0, checkCol);
            }
        }


        // 取消选中资源的收藏
        private void DeleteFile(List<DataGridViewRow> rows)
        {
            // An empty selection returns without asking the user.
            if (rows.Count == 0) return;

            // With three rows checked the prompt reads "确认要将这3份资源取消收藏吗？"; any answer other than
            // Yes leaves everything unchanged.
            if(ShowInfo.ShowMessage("确认要将这"+rows.Count+"份资源取消收藏吗？","确认", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)==DialogResult.Yes)
            {
                try
                {
                    List<string> ids = new List<string>();


                    foreach (var row in rows)
                    {
                        ids.Add(row.Cells["SoftID"].Value.ToString());
                    }

                    if (ids.Count > 0)
                    {
                        // DeleteCollect runs on the UI thread, unlike the paged fetch.
                        UserSoftRecord user = new UserSoftRecord(FrmLogin.info["enetapi"]);
                        //取消收藏
                        user.DeleteCollect(ids, 1, FrmLogin.info["userid"], FrmLogin.info["signature"]);

                        // Reloads from page 1 even if the deleted rows were on a later page.
                        LoadFirst();
                    }
                }
                catch (Exception ex)
                {
                    // A failed delete is shown as a message and the grid is not reloaded.
                    ShowInfo.ShowError(ex.Message.ToString());
                }


            }
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            // components holds toolTip1, so it is disposed before the base form releases its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the grid so it fills the space between the top bar (icon, title, item count,
        /// refresh and edit buttons) and the pageBar docked at the bottom; rows are read-only,
        /// headers are hidden, and only vertical scrolling is allowed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvInfo = new GALBEZO.Beautify.RichDataGridView();
            this.fastPanel1 = new GALBEZO.Beautify.FastPanel();
            this.btnRefresh = new GALBEZO.Beautify.ImageButton();
            this.btnDelete = new GALBEZO.Beautify.ImageButton();
            this.fastLabel1 = new GALBEZO.Beautify.FastLabel();
            this.labInfoNumber = new GALBEZO.Beautify.FastLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pageBar = new GALBEZO.Beautify.PageBar();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).BeginInit();
            this.fastPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvInfo
            // 
            this.dgvInfo.AllowUserToAddRows = false;
            this.dgvInfo.AllowUserToDeleteRows = false;
            this.dgvInfo.AllowUserToResizeColumns = false;
            this.dgvInfo.AllowUserToResizeRows = false;
            this.dgvInfo.BackgroundColor = System.Drawing.Color.White;
            this.dgvInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInfo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfo.ColumnHeadersVisible = false;
            this.dgvInfo.Depth = 0;
            this.dgvInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfo.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.dgvInfo.Location = new System.Drawing.Point(0, 27);
            this.dgvInfo.MouseState = GALBEZO.Beautify.MouseStateBase.None;
            this.dgvInfo.MultiSelect = false;
            this.dgvInfo.Name = "dgvInfo";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInfo.RowHeadersVisible = false;
            this.dgvInfo.RowHeadersWidth = 20;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dgvInfo.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInfo.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvInfo.RowTemplate.Height = 25;
            this.dgvInfo.RowTemplate.ReadOnly = true;
            this.dgvInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfo.Size = new System.Drawing.Size(395, 373);
            this.dgvInfo.TabIndex = 9;
            this.dgvInfo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellClick);
            // 
            // fastPanel1
            // 
            this.fastPanel1.BackColor = System.Drawing.Color.White;
            this.fastPanel1.Controls.Add(this.btnRefresh);
            this.fastPanel1.Controls.Add(this.btnDelete);
            this.fastPanel1.Controls.Add(this.fastLabel1);
            this.fastPanel1.Controls.Add(this.labInfoNumber);
            this.fastPanel1.Controls.Add(this.pictureBox1);
            this.fastPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fastPanel1.Location = new System.Drawing.Point(0, 0);
            this.fastPanel1.Name = "fastPanel1";
            this.fastPanel1.Size = new System.Drawing.Size(395, 27);
            this.fastPanel1.TabIndex = 10;
            this.fastPanel1.Text = "fastPanel1";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Angle = new int[2];
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.BackgroundImage = global::GALBEZO.View.Properties.Resources.re_normal;
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRefresh.BtnClick = global::GALBEZO.View.Properties.Resources.re_down;
            this.btnRefresh.BtnEnter = global::GALBEZO.View.Properties.Resources.re_enter;
            this.btnRefresh.BtnNormal = global::GALBEZO.View.Properties.Resources.re_normal;
            this.btnRefresh.CostomAngle = new float[4];
            this.btnRefresh.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.btnRefresh.IsAngle = false;
            this.btnRefresh.IsCustom = false;
            this.btnRefresh.IsEllipse = false;
            this.btnRefresh.Location = new System.Drawing.Point(135, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(20, 20);
            this.btnRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnRefresh.TabIndex = 10;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Text = "刷新";
            this.toolTip1.SetToolTip(this.btnRefresh, "刷新列收藏表");
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Angle = new int[2];
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = global::GALBEZO.View.Properties.Resources.cDeleteNormal;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDelete.BtnClick = global::GALBEZO.View.Properties.Resources.cDeleteClick;
            this.btnDelete.BtnEnter = global::GALBEZO.View.Properties.Resources.cDeleteEnter;
            this.btnDelete.BtnNormal = global::GALBEZO.View.Properties.Resources.cDeleteNormal;
            this.btnDelete.CostomAngle = new float[4];
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.btnDelete.IsAngle = false;
            this.btnDelete.IsCustom = false;
            this.btnDelete.IsEllipse = false;
            this.btnDelete.Location = new System.Drawing.Point(361, 1);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(25, 25);
            this.btnDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnDelete.TabIndex = 10;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "编辑";
            this.toolTip1.SetToolTip(this.btnDelete, "取消收藏");
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // fastLabel1
            // 
            this.fastLabel1.AutoSize = true;
            this.fastLabel1.BackColor = System.Drawing.Color.White;
            this.fastLabel1.Depth = 0;
            this.fastLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.fastLabel1.Location = new System.Drawing.Point(34, 4);
            this.fastLabel1.MouseState = GALBEZO.Beautify.MouseStateBase.None;
            this.fastLabel1.Name = "fastLabel1";
            this.fastLabel1.Size = new System.Drawing.Size(56, 17);
            this.fastLabel1.TabIndex = 8;
            this.fastLabel1.Text = "我的收藏";
            // 
            // labInfoNumber
            // 
            this.labInfoNumber.AutoSize = true;
            this.labInfoNumber.BackColor = System.Drawing.Color.White;
            this.labInfoNumber.Depth = 0;
            this.labInfoNumber.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.labInfoNumber.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labInfoNumber.Location = new System.Drawing.Point(96, 4);
            this.labInfoNumber.MouseState = GALBEZO.Beautify.MouseStateBase.None;
            this.labInfoNumber.Name = "labInfoNumber";
            this.labInfoNumber.Size = new System.Drawing.Size(27, 17);
            this.labInfoNumber.TabIndex = 8;
            this.labInfoNumber.Text = "0份";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GALBEZO.View.Properties.Resources.folder;
            this.pictureBox1.Location = new System.Drawing.Point(4, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // pageBar
            // 
            this.pageBar.BackColor = System.Drawing.Color.Transparent;
            this.pageBar.ControlDock = System.Windows.Forms.DockStyle.Left;
            this.pageBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageBar.Location = new System.Drawing.Point(0, 400);
            this.pageBar.Name = "pageBar";
            this.pageBar.Size = new System.Drawing.Size(395, 25);
            this.pageBar.TabIndex = 11;
            // 
            // FrmDownloadingMCollectPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 425);
            this.Controls.Add(this.dgvInfo);
            this.Controls.Add(this.fastPanel1);
            this.Controls.Add(this.pageBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDownloadingMCollectPage";
            this.Text = "FrmDownloadingMCollectPage";
            this.Load += new System.EventHandler(this.FrmDownloadingMCollectPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).EndInit();
            this.fastPanel1.ResumeLayout(false);
            this.fastPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
