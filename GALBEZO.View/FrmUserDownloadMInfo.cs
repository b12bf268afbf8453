/*
 * Shows one user's download records for a chosen month, a page at a time, with a button on each
 * row to download or open the file. The constructor fills the month list and attaches the pager
 * handlers. Load, the 查询 button and every pager button then call GetDownloadInfo, which fetches a
 * PageResult on a worker thread and pushes all grid, pager and label changes back through Invoke.
 * SetDataGridView runs inside that Invoke: it hides internal columns and adds the button column,
 * whose caption ("下载" or "打开") comes from one batch CheckDownload call. dgvInfo_CellClick then
 * acts on that caption. The paging position lives in the static currNum and endNum, which
 * PagingButtonControl reads to turn the pager buttons on or off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using GALBEZO.Tool;
using GALBEZO.BLL;
using GALBEZO.Msg;
using System.Diagnostics;
using GALBEZO.Model;
using GALBEZO.Communication;
namespace GALBEZO.View
{
    /// <summary>
    /// The designer section at the end creates every control. The constructor then adds the month
    /// items and the pager handlers that the designer does not set up.
    /// </summary>
    public class FrmUserDownloadMInfo : Beautify.FastBufferForm
    {
        /// <summary>
        /// Single shared instance. A disposed form cannot be shown again, so GetForm builds a new
        /// one once the old one is closed.
        /// </summary>
        private static FrmUserDownloadMInfo form = null;
        /// <summary>
        /// Rebound to page.PageData on every successful fetch, and its column set is rebuilt each
        /// time. Any column looked up by name must therefore exist on the current UserDownloadInfo
        /// binding.
        /// </summary>
        private Beautify.RichDataGridView dgvInfo;
        private Beautify.FastPanel fastPanel1;
        private Beautify.FastLabel fastLabel1;
        private Beautify.FastLabel labInfoNumber;
        private PictureBox pictureBox1;
        private Beautify.EffectButton btnSearch;
        /// <summary>
        /// Holds "yyyy-MM" strings. GetDownloadInfo reads its Text on every call, so the month
        /// shown at that moment decides what is fetched, even on a pager click.
        /// </summary>
        private Beautify.ComboBoxLight comTime;
        private ToolTip toolTip1;
        private PictureBox pictureBox2;
        /// <summary>
        /// Its child controls are used directly: btnStart, btnForward, btnBackward, btnEnd,
        /// btnJump, txtCurrNum and labCountItem. txtCurrNum both shows the current page and takes
        /// the page number typed in for a jump.
        /// </summary>
        private Beautify.PageBar pageBar;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// These are static, so every instance shares them. Load and the query button reset both to
        /// 1 before fetching.
        /// </summary>
        private static int currNum = 1;//当前页数
        /// <summary>
        /// The last page number of the current month, set to at least 1 after any fetch. The
        /// next-page, last-page and jump handlers all clamp to it.
        /// </summary>
        private static int endNum = 1;//末页数

        public FrmUserDownloadMInfo()
        {
            // InitializeComponent must come first, because CreateTime adds items to comTime and
            // handlers to pageBar, and both controls are created there.
            InitializeComponent();
            CreateTime();        
        }
        /// <summary>
        /// 获取窗体指针
        /// </summary>
        /// <returns></returns>
        public static FrmUserDownloadMInfo GetForm()
        {
            // Returns the cached form unless none exists yet or the old one has been disposed. In
            // either of those cases a new form is built, so its constructor and CreateTime run
            // again.
            if (form == null)
            {
                form = new FrmUserDownloadMInfo();
                return form;
            }
            else if (form.IsDisposed)
            {
                form = new FrmUserDownloadMInfo();
                return form;
            }
            else
            {
                return form;
            }
        }
        /// <summary>
        /// 生成年月
        /// </summary>
        public void CreateTime()
        {
            // AddYears keeps the month, so y is always 0 and x is 2. The first loop never runs,
            // and the nested loop adds 24 months, newest first: the current month down to the
            // month 23 months earlier.
            DateTime nowTime = System.DateTime.Now.AddYears(-2);
            DateTime photoDt = System.DateTime.Now;
            int x = photoDt.Year - nowTime.Year;
            int y = photoDt.Month - nowTime.Month;
            for (int i = 1; i <= y; i++)
            {
                comTime.Items.Add(photoDt.ToString("yyyy-MM"));
                photoDt = photoDt.AddMonths(-1);
            }
            for (int j = 1; j <= x; j++)
            {
                for (int i = 1; i <= 12; i++)
                {
                    comTime.Items.Add(photoDt.ToString("yyyy-MM"));
                    photoDt = photoDt.AddMonths(-1);
                }
            }
            // Pager handlers are attached here, not in the designer. The constructor calls this
            // once per instance, so each click fires only one handler.
            comTime.SelectedIndex = 0;//默认选中第一项
            pageBar.btnBackward.Click += new System.EventHandler(this.btnBackward_Click);
            pageBar.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            pageBar.btnForward.Click += new System.EventHandler(this.btnForward_Click);
            pageBar.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            pageBar.btnJump.Click += new EventHandler(this.btnJump_Click);

        }
        /// <summary>
        /// 给datagridview添加按钮
        /// </summary>
        /// <param name="info"></param>
        public void SetDataGridView(List<UserDownloadInfo> info)
        {

            // The bound records must expose every one of these property names; the column indexer
            // throws for a name that is missing.
            dgvInfo.Columns["Point"].Visible = false;
            dgvInfo.Columns["AdvPoint"].Visible = false;
            dgvInfo.Columns["Money"].Visible = false;
            dgvInfo.Columns["ID"].Visible = false;
            dgvInfo.Columns["SoftID"].Visible = false;
            dgvInfo.Columns["UserName"].Visible = false;
            dgvInfo.Columns["UserID"].Visible = false;
            // Title takes whatever width is left after Time's 125 pixels and the 40-pixel button
            // column added below.
            dgvInfo.Columns["Time"].Width = 125;
            dgvInfo.Columns["Title"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // UseColumnTextForButtonValue stays at its default of false. Each button therefore
            // shows the per-row Value set further down, and that Value is also what
            // dgvInfo_CellClick switches on.
            DataGridViewButtonColumn col3 = new DataGridViewButtonColumn();
            col3.HeaderText = "operation";
            col3.Name = "operation";
            col3.Text = "下载";
            col3.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            col3.FlatStyle = FlatStyle.Flat;
            col3.Width = 40;
            dgvInfo.Columns.Add(col3);

            // One CheckDownload call covers the whole page, with the SoftIDs joined by commas.
            Pal_MListDownBLL dlBll = new Pal_MListDownBLL();
            // The SoftIDs come from info, while the loop below walks the grid rows. Both describe
            // the same page, because GetDownloadInfo binds the grid to this same list just before
            // the call.
            List<string> infos = new List<string>();
            foreach (UserDownloadInfo model in info)
            {
                infos.Add(model.SoftID);
            }
            // An empty page skips the check, so the grid shows no buttons at all.
            if (infos.Count > 0)
            {
                // For SoftIDs a, b and c the second argument is "a,b,c". The loop below reads
                // softID and FileAddress from each row of the returned table.
                DataTable table = dlBll.CheckDownload(FrmLogin.info["username"], string.Join(",", infos));

                // Each grid row is matched by the value in its own SoftID cell, not by its
                // position, so the order of the rows in the table does not matter.
                foreach (DataGridViewRow row in dgvInfo.Rows)
                {
                    DataGridViewButtonCell btn = (DataGridViewButtonCell)row.Cells["operation"];
                    // If the check returns no table, every row falls back to "下载".
                    if (table != null)
                    {
                        bool IsDownLoad = false;
                        foreach (DataRow dataRow in table.Rows)
                        {
                            // Matched by string on softID. The first hit stores FileAddress in the
                            // button's Tag, which the "打开" branch of dgvInfo_CellClick passes to
                            // Process.Start.
                            if (dataRow["softID"].ToString().Equals(row.Cells["SoftID"].Value.ToString()))
                            {
                                IsDownLoad = true;
                                btn.Tag = dataRow["FileAddress"].ToString();
                                break;
                            }
                        }
                        if (IsDownLoad)
                        {
                            // The button texts "下载" and "打开" are also the switch cases in
                            // dgvInfo_CellClick; changing one here means changing it there.
                            btn.Value = "打开";
                            btn.Style.BackColor = System.Drawing.Color.FromArgb(55, 208, 138);
                        }
                        else
                        {
                            btn.Value = "下载";
                            btn.Style.BackColor = System.Drawing.Color.FromArgb(53, 123, 194);

                        }
                    }
                    else
                    {
                        btn.Value = "下载";
                        btn.Style.BackColor = System.Drawing.Color.FromArgb(53, 123, 194);

                    }
                    btn.InheritedStyle.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
                    btn.InheritedStyle.SelectionForeColor = System.Drawing.Color.Black;
                }
            }
        }

        /// <summary>
        /// 显示选项卡文件夹信息
        /// </summary>
        /// <param name="index"></param>
        public void GetDownloadInfo(int index)
        {
            // Read on the UI thread before the worker starts. A "yyyy-MM" item loses its dash and
            // becomes the number yyyyMM.
            int time = AdditionalMethod.ToInt(comTime.Text.ToString().Replace("-", ""));
            // Each call starts its own thread. If several fetches are running at once, their
            // results are applied in the order they finish.
            Thread thr = new Thread(new ThreadStart(() =>
            {
                try
                {
                    // The service address, user id and signature all come from FrmLogin.info. The
                    // month is passed as the yyyyMM number, together with the 1-based page index.
                    UserSoftRecord userSoft = new UserSoftRecord(FrmLogin.info["enetapi"]);
                    PageResult<UserDownloadInfo> page = userSoft.GetRecordByYearMonth(time, index, FrmLogin.info["userid"], FrmLogin.info["signature"]);
                    if (page != null)
                    {
                        // The worker thread must not touch controls directly, so every control
                        // change goes through Invoke.
                        dgvInfo.Invoke(new Action(() =>
                        {
                            // Unbinding and clearing drops the "operation" column added by the
                            // previous SetDataGridView. Each page then shows the bound columns
                            // plus exactly one button column.
                            dgvInfo.DataSource = null;
                            dgvInfo.Columns.Clear();
                            dgvInfo.DataSource = page.PageData;
                            SetDataGridView(page.PageData);
                        }));
                        // Takes the page number reported by the server rather than the requested
                        // index, so the pager follows what the server actually returned.
                        currNum = page.PageIndex;
                        // An empty month still counts as one page.
                        endNum = Math.Max(page.PageCount, 1);
                        pageBar.Invoke(new Action(() =>
                        {
                            pageBar.labCountItem.Text = Math.Max(page.PageCount, 1).ToString();
                            pageBar.txtCurrNum.Text = page.PageIndex.ToString();
                        }));
                        labInfoNumber.Invoke(new Action(() =>
                        {
                            // Shows page.RowCount followed by 份, the same suffix the null and
                            // error paths use with 0.
                            labInfoNumber.Text = page.RowCount.ToString()+"份";
                        }));
                    }
                    else
                    {
                        // A null page leaves the grid showing the previous fetch's rows. Only the
                        // pager text, the paging state and the count label are reset to one empty
                        // page.
                        pageBar.Invoke(new Action(() =>
                        {
                            pageBar.labCountItem.Text = "1";
                            pageBar.txtCurrNum.Text = "1";
                        }));
                        currNum = 1;
                        endNum = 1;
                        labInfoNumber.Invoke(new Action(() =>
                        {
                            labInfoNumber.Text = "0份";
                        }));
                    }
                    // Called from the worker thread, which is why PagingButtonControl wraps its
                    // own body in Invoke.
                    PagingButtonControl();
                }
                catch (Exception)
                {
                    // Any failure while fetching or building the grid ends up here, because Invoke
                    // rethrows exceptions raised inside its delegate. The pager is reset to one
                    // page, and the grid keeps what it showed before. If the form closed while the
                    // fetch was running, the Invoke calls here throw ObjectDisposedException or
                    // InvalidOperationException. These are swallowed so the worker thread ends
                    // quietly.
                    try
                    {
                        pageBar.Invoke(new Action(() =>
                        {
                            pageBar.labCountItem.Text = "1";
                            pageBar.txtCurrNum.Text = "1";
                        }));
                        currNum = 1;
                        endNum = 1;
                        labInfoNumber.Invoke(new Action(() =>
                        {
                            labInfoNumber.Text = "0份";
                        }));
                        PagingButtonControl();
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
                
            }));
            thr.Start();
        }
        /// <summary>
        /// 首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // currNum is not set here. The fetch sets it from the page the server returns.
            GetDownloadInfo(1);
        }
        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnForward_Click(object sender, EventArgs e)
        {
            // Despite its name, btnForward is the "previous page" button. It never goes below 1.
            currNum = (currNum - 1 <= 1 ? 1 : currNum - 1);
            // For example, currNum 3 fetches page 2, and currNum 2 or 1 both fetch page 1.
            GetDownloadInfo(currNum);
        }
        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBackward_Click(object sender, EventArgs e)
        {
            // btnBackward moves to the next page and never goes past endNum.
            currNum = (currNum + 1 >= endNum ? endNum : currNum + 1);
            // For example, currNum 3 with endNum 5 fetches page 4. Once the fetch returns, currNum
            // is overwritten with the server's page index.
            GetDownloadInfo(currNum);
        }
        /// <summary>
        /// 末页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            // endNum comes from the last successful fetch, so this asks for the last page known at
            // that time, not a freshly counted one.
            GetDownloadInfo(endNum);
        }
        /// <summary>
        /// 分页按钮控制
        /// </summary>
        private void PagingButtonControl()
        {
            // With a single page, currNum == endNum == 1, so all four pager buttons end up
            // disabled.
            pageBar.Invoke(new Action(() =>
            {
                // All four buttons are first enabled, then some are disabled based on position. At
                // page 1 of 5 only first and previous go off; at 5 of 5 only next and last go off;
                // in between all stay on. btnJump is never changed here.
                pageBar.btnStart.Enabled = true;
                pageBar.btnForward.Enabled = true;
                pageBar.btnEnd.Enabled = true;
                pageBar.btnBackward.Enabled = true;
                if (currNum == 1)
                {
                    pageBar.btnStart.Enabled = false;
                    pageBar.btnForward.Enabled = false;
                }
                if (currNum == endNum)
                {
                    pageBar.btnEnd.Enabled = false;
                    pageBar.btnBackward.Enabled = false;
                }
            }));
        }
        /// <summary>
        /// 跳转到指定页码的试卷
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnJump_Click(object sender, EventArgs e)
        {
            // Non-numeric input leaves iNum at 1. Anything else is clamped to [1, endNum], so 0
            // becomes 1 and 99 of 5 becomes 5.
            int iNum = 1;
            try
            {
                iNum = Convert.ToInt32(pageBar.txtCurrNum.Text);
            }
            catch (Exception)
            {
            }
            if (iNum < 1)
                iNum = 1;
            else if (iNum > endNum)
                iNum = endNum;
            // The clamped value becomes currNum before the fetch. Once the fetch returns,
            // txtCurrNum is rewritten with the page index reported by the server.
            currNum = iNum;
            GetDownloadInfo(currNum);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lightButton1_Click(object sender, EventArgs e)
        {
            // A new month has its own paging, so the query always starts at page 1.
            currNum = 1;
            endNum = 1;
            // The pager buttons also read comTime's current text. If a new month is picked without
            // pressing 查询, paging fetches that new month at the old page number.
            GetDownloadInfo(1);
        }
        /// <summary>
        /// Datagridview选项卡列单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Filled through ShowSearchDetail's out parameter, and used only on the Title path.
            string SaveAddress = "";
            // Index -1 means the header row or the row-header column; those clicks are ignored.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (dgvInfo.Columns[e.ColumnIndex].HeaderText == "Title")
                {
                    // The detail dialog runs first. The download starts only if the dialog returns
                    // OK, and it is passed the row's title, the chosen save path and the softID.
                    if (DownLoadPageProcess.ShowSearchDetail(this, e,ConstantData.SchoolType.Middle, dgvInfo, out SaveAddress) == DialogResult.OK)
                        DownLoadPageProcess.SearchDownLoad(this, ConstantData.SchoolType.Middle, e, dgvInfo.Rows[e.RowIndex].Cells["title"].Value.ToString(), SaveAddress, dgvInfo.Rows[e.RowIndex].Cells["softID"].Value.ToString());
                }
                if (dgvInfo.Columns[e.ColumnIndex].Name == "operation")
                {
                    var curCell=dgvInfo.Rows[e.RowIndex].Cells[e.ColumnIndex]; 
                    // Value is null only for a button that was never given a caption. A click on
                    // such a button does nothing.
                    if (curCell.Value != null)
                    {
                        // The button's current text decides the action: "下载" fetches the resource,
                        // "打开" opens the stored local path.
                        switch (curCell.Value.ToString())
                        {
                            case "下载":
                                // Unlike the Title path, this call gets only the softID, with no
                                // title and no save address.
                                DownLoadPageProcess.SearchDownLoad(this, ConstantData.SchoolType.Middle, e, dgvInfo.Rows[e.RowIndex].Cells["softID"].Value.ToString());
                                break;
                            case "打开":
                                try
                                {
                                    // Opens the path with its associated program. A missing file
                                    // or an empty Tag surfaces as an error message rather than an
                                    // exception.
                                    OpenOperation.Start(curCell.Tag.ToString());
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
        }
        /// <summary>
        /// Hovering over pictureBox2 shows the same tip as clicking it; leaving it hides the tip.
        /// </summary>
        private void fastLabel2_MouseEnter(object sender, EventArgs e)
        {
            // Uses the same settings and text as pictureBox2_Click. A change to the tip's title or
            // message has to be made in both places.
            toolTip1.ToolTipTitle = "温馨提示";
            //这将允许ToolTip在未激活时出现
            toolTip1.ShowAlways = true;
            //这将启用ToolTip淡入和淡出的特性
            toolTip1.UseFading = false;
            //这将启用ToolTip出现和消失的动画
            toolTip1.UseAnimation = false;
            //这是ToolTip在显示之前变得的时间量。 
            toolTip1.ReshowDelay = 0;
            //这是ToolTip在变成可用之前所鼠标悬停不动的评估时间量
            toolTip1.InitialDelay = 0;
            //这个属性表示是否使用自定义的图标
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            toolTip1.Show("已下载的收费资料可在当月免费重复下载!", pictureBox2);
        }

        private void fastLabel2_MouseLeave(object sender, EventArgs e)
        {
            // Hides the tip shown for pictureBox2, which is the window that both Show calls use.
            toolTip1.Hide(pictureBox2);
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            toolTip1.ToolTipTitle = "温馨提示";
            //这将允许ToolTip在未激活时出现
            toolTip1.ShowAlways = true;
            //这将启用ToolTip淡入和淡出的特性
            toolTip1.UseFading = false;
            //这将启用ToolTip出现和消失的动画
            toolTip1.UseAnimation = false;
            //这是ToolTip在显示之前变得的时间量。 
            toolTip1.ReshowDelay = 0;
            //这是ToolTip在变成可用之前所鼠标悬停不动的评估时间量
            toolTip1.InitialDelay = 0;
            //这个属性表示是否使用自定义的图标
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            toolTip1.Show("已下载的收费资料可在当月免费重复下载!", pictureBox2);
        }
        #region 界面控件
        /// <summary>
        /// This resets the static paging state that an earlier instance may have left behind, then
        /// loads page 1 of the default month.
        /// </summary>
        private void FrmUserDownloadInfo_Load(object sender, EventArgs e)
        {
            currNum = 1;
            endNum = 1;
            // Load runs when the form is first shown. Seeing a fresh list again after closing
            // needs a new instance from GetForm.
            GetDownloadInfo(1);
        }
        #endregion

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns toolTip1, because the designer created the tooltip with this
            // container. Disposing the container therefore releases the tooltip as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUserDownloadMInfo));
            this.dgvInfo = new GALBEZO.Beautify.RichDataGridView();
            this.fastPanel1 = new GALBEZO.Beautify.FastPanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.comTime = new GALBEZO.Beautify.ComboBoxLight();
            this.btnSearch = new GALBEZO.Beautify.EffectButton();
            this.fastLabel1 = new GALBEZO.Beautify.FastLabel();
            this.labInfoNumber = new GALBEZO.Beautify.FastLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pageBar = new GALBEZO.Beautify.PageBar();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).BeginInit();
            this.fastPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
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
            this.dgvInfo.Location = new System.Drawing.Point(0, 28);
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
            this.dgvInfo.Size = new System.Drawing.Size(406, 399);
            this.dgvInfo.TabIndex = 4;
            this.dgvInfo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellClick);
            // 
            // fastPanel1
            // 
            this.fastPanel1.BackColor = System.Drawing.Color.White;
            this.fastPanel1.Controls.Add(this.pictureBox2);
            this.fastPanel1.Controls.Add(this.comTime);
            this.fastPanel1.Controls.Add(this.btnSearch);
            this.fastPanel1.Controls.Add(this.fastLabel1);
            this.fastPanel1.Controls.Add(this.labInfoNumber);
            this.fastPanel1.Controls.Add(this.pictureBox1);
            this.fastPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fastPanel1.Location = new System.Drawing.Point(0, 0);
            this.fastPanel1.Name = "fastPanel1";
            this.fastPanel1.Size = new System.Drawing.Size(406, 28);
            this.fastPanel1.TabIndex = 7;
            this.fastPanel1.Text = "fastPanel1";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(194, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(25, 25);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 12;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseEnter += new System.EventHandler(this.fastLabel2_MouseEnter);
            this.pictureBox2.MouseLeave += new System.EventHandler(this.fastLabel2_MouseLeave);
            // 
            // comTime
            // 
            this.comTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comTime.Depth = 0;
            this.comTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comTime.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comTime.FormattingEnabled = true;
            this.comTime.Location = new System.Drawing.Point(221, 1);
            this.comTime.MouseState = GALBEZO.Beautify.MouseStateBase.None;
            this.comTime.Name = "comTime";
            this.comTime.Size = new System.Drawing.Size(121, 25);
            this.comTime.TabIndex = 11;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(154)))), ((int)(((byte)(227)))));
            this.btnSearch.BtnClick = null;
            this.btnSearch.BtnEnter = null;
            this.btnSearch.BtnNormal = null;
            this.btnSearch.ColClick = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(176)))), ((int)(((byte)(241)))));
            this.btnSearch.ColEnter = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(198)))), ((int)(((byte)(239)))));
            this.btnSearch.ColNormal = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(154)))), ((int)(((byte)(227)))));
            this.btnSearch.Depth = 0;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.btnSearch.FontClick = System.Drawing.Color.White;
            this.btnSearch.FontNormal = System.Drawing.Color.White;
            this.btnSearch.Image = null;
            this.btnSearch.IsSelected = false;
            this.btnSearch.IsShowNumber = false;
            this.btnSearch.IsShowText = true;
            this.btnSearch.Location = new System.Drawing.Point(345, 2);
            this.btnSearch.MouseState = GALBEZO.Beautify.MouseStateBase.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(57, 23);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.lightButton1_Click);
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
            this.fastLabel1.Text = "下载记录";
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
            this.pageBar.Location = new System.Drawing.Point(0, 427);
            this.pageBar.Name = "pageBar";
            this.pageBar.Size = new System.Drawing.Size(406, 25);
            this.pageBar.TabIndex = 8;
            // 
            // FrmUserDownloadMInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 452);
            this.Controls.Add(this.dgvInfo);
            this.Controls.Add(this.pageBar);
            this.Controls.Add(this.fastPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmUserDownloadMInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = " ";
            this.Load += new System.EventHandler(this.FrmUserDownloadInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).EndInit();
            this.fastPanel1.ResumeLayout(false);
            this.fastPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
