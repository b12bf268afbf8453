/*
 * Shows paged search results in a grid, with a result count and a paging bar. GetForm stores the
 * search filters in static fields, reuses one shared form or replaces it, resets to page 1 and
 * starts LoadInfo through a static delegate. LoadInfo fetches one page on a background thread and
 * tags each run with a sequence number so that stale results are dropped. It then sends the
 * results to the UI thread to fill the count label, bind the grid, style its columns and set which
 * paging buttons are enabled. The paging buttons and the jump box change the static page number
 * and reload. Clicking a row opens a detail dialog, which can lead to a download.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using GALBEZO.Tool;
using GALBEZO.Communication;
using GALBEZO.Beautify;

namespace GALBEZO.View
{
    /// <summary>
    /// Page state and filters are static, so all instances share them and the shared instance in
    /// form is the one that is reused.
    /// </summary>
    public class FrmMSearch : FastBufferForm
    {
        /// <summary>
        /// Rebound on every load, and its extra columns are rebuilt after each bind.
        /// </summary>
        private RichDataGridView dgvInfo;
        private PageBar pageBar;
        private FastPanel fastPanel1;
        private FastLabel fastLabel1;
        /// <summary>
        /// Written from the worker thread through Invoke, never directly.
        /// </summary>
        private FastLabel labInfoNumber;
        private PictureBox pictureBox1;
        private IContainer components = null;

        /// <summary>
        /// Set to null only at start. GetForm replaces it once it is disposed.
        /// </summary>
        private static FrmMSearch form = null;
        /// <summary>
        /// The 1-based page that is requested next. The buttons may push it out of range, and
        /// LoadInfo clamps it before fetching.
        /// </summary>
        private static int currNum = 1;
        /// <summary>
        /// The last page number from the most recent completed load. After any load finishes it is
        /// at least 1.
        /// </summary>
        private static int endNum = 1;
        /// <summary>
        /// A counter that goes up with each LoadInfo call. A load whose captured value no longer
        /// matches has been superseded.
        /// </summary>
        private static int loadSeq = 0;

        /// <summary>
        /// These filters are read by GetListInfo at fetch time, so a GetForm call made during a
        /// load can affect a fetch that has not started yet.
        /// </summary>
        private static int channelValue = 0;
        private static int versionValue = 0;
        private static int typeValue = 0;
        private static int cateValue = 0;
        private static int consumeValue = 0;
        private static string keywordValue = "";

        private delegate void ChangeInfo();
        /// <summary>
        /// Bound in each constructor, so GetForm reaches the newest instance's LoadInfo without a
        /// reference to it.
        /// </summary>
        private static ChangeInfo info = null;

        public FrmMSearch()
        {
            // Must run before the subscriptions below, because pageBar is created in
            // InitializeComponent.
            InitializeComponent();

            //资源列表加载
            info = new ChangeInfo(LoadInfo);
            //--分页事件
            pageBar.btnBackward.Click += new EventHandler(btnBackward_Click);
            // The button names do not match their direction: Backward moves to the next page and
            // Forward moves to the previous one.
            pageBar.btnEnd.Click += new EventHandler(btnEnd_Click);
            pageBar.btnForward.Click += new EventHandler(btnForward_Click);
            pageBar.btnStart.Click += new EventHandler(btnStart_Click);
            pageBar.btnJump.Click += new EventHandler(btnJump_Click);
        }

        /// <summary>
        /// The search values are static and shared by every instance. Each call stores them, reuses
        /// the form unless it was disposed, and restarts at page 1 with a new load.
        /// </summary>
        public static FrmMSearch GetForm(int channelID, int versionID, int typeID, int cateID, int consume,string keyword)
        {
            //搜索参数
            consumeValue = consume;//消费类型
            versionValue = versionID;//版本
            channelValue = channelID;//通道类型
            typeValue = typeID;//类型
            cateValue = cateID;//学科
            keywordValue = keyword;//关键字

            // A null form and a disposed form both lead to a new instance, which also rebinds
            // info.
            if (form == null)
            {
                form = new FrmMSearch();
            }
            if (form.IsDisposed)
            {
                form = new FrmMSearch();
            }
            // The reset comes before info(), so a new search never starts on a page that was left
            // from an earlier search.
            currNum = 1;
            // The delegate is bound in the constructor, so it always targets the most recently
            // created form.
            info();//加载初始化信息
            return form;
        }

        /// <summary>
        /// 加载资源列表
        /// </summary>
        private void LoadInfo()
        {
            // The increment is atomic, so loads started together each get a distinct seq.
            int seq = Interlocked.Increment(ref loadSeq);
            Thread thread = new Thread(() =>
            {
                // These clamps run on the worker thread against endNum from the previous load.
                // Out-of-range button or jump values are corrected here, before the fetch.
                if (currNum < 1) currNum = 1;
                // For example, Backward on the last page of five sets currNum to 6, and this line
                // brings it back to 5 before the fetch.
                if (currNum > endNum) currNum = endNum;
                //列表
                DataTable dt = new DataTable();
                int rowCount = 0, pageCount = 0;
                // Blocks this worker until the search returns. The UI thread stays responsive.
                GetListInfo(out dt, out rowCount, out pageCount);
                // A newer load has been started, so this result is no longer needed.
                if (seq != Thread.VolatileRead(ref loadSeq)) return;

                //资源数量
                try
                {
                    // Invoke blocks until the label is set, so the count appears before endNum
                    // changes. Any failure here shows zero and resets to one page.
                    labInfoNumber.Invoke((MethodInvoker)delegate()
                    {
                        // For example, 37 results show as 37份.
                        labInfoNumber.Text = rowCount + "份";
                    });
                    // An empty result still counts as one page, so the clamp above never pushes
                    // currNum below 1. For example, pageCount 0 gives endNum 1.
                    endNum = pageCount == 0 ? 1 : pageCount;
                }
                catch (Exception)
                {
                    // The UI update is tried again with zero. If that also fails, the exception is
                    // swallowed.
                    try
                    {
                        labInfoNumber.Invoke((MethodInvoker)delegate()
                        {
                            labInfoNumber.Text = "0 份";
                        });
                    }
                    catch (Exception) { }
                    // A failed update leaves only one page, so the next clamp keeps currNum at 1.
                    endNum = 1;
                }

                //给控件赋值
                try
                {
                    // The call queues the delegate without waiting. Exceptions, for example after
                    // the form is disposed, are swallowed.
                    dgvInfo.BeginInvoke((EventHandler)(delegate
                    {
                        // Checked again on the UI thread, because a newer load may have started
                        // after the delegate was queued.
                        if (seq != loadSeq) return;
                        // Columns are cleared before rebinding because DataGridViewColState adds
                        // the image and button columns on every load. Without the clear they would
                        // pile up.
                        if (dgvInfo.Columns.Count > 0) dgvInfo.Columns.Clear();
                        // Binding creates the data columns from dt's schema. That is why the image
                        // and button columns are added afterwards.
                        dgvInfo.DataSource = dt;
                        // Styling indexes the softname, softid and filetype columns, so it runs
                        // only when rows came back.
                        if (dt.Rows.Count > 0)
                        {
                            // Adds the icon and operation columns, then hides and resizes the data
                            // columns.
                            DataGridViewColState();
                        }
                    }));
                }
                catch (Exception) { }
                try
                {
                    // Queued after the grid update on the same UI thread, so it runs after the
                    // grid is bound.
                    this.BeginInvoke((EventHandler)(delegate
                    {
                        // This reads endNum and currNum when the delegate runs on the UI thread,
                        // not when it was queued.
                        pageBar.labCountItem.Text = endNum.ToString();
                        // Shows the clamped page, which corrects any out-of-range value typed into
                        // the jump box.
                        pageBar.txtCurrNum.Text = currNum.ToString();
                    }));
                }
                catch (Exception) { }
                try
                {
                    // Runs last, so the button states use the same currNum and endNum that were
                    // just displayed.
                    pageBar.BeginInvoke((EventHandler)(delegate
                    {
                        //翻页控件设置
                        PagingButtonControl();
                    }));
                }
                catch (Exception) { }
            });
            // As a background thread, the load does not keep the process alive on exit.
            thread.IsBackground = true;
            // Each click starts a new thread. Older threads still finish their fetch but skip
            // every UI update once superseded.
            thread.Start();
        }

        /// <summary>
        /// 获取列表数据集合
        /// </summary>
        private static void GetListInfo(out DataTable dt, out int rowCount, out int pageCount)
        {
            // Login details come from FrmLogin.info under the keys enetapi, userid and signature.
            // The current page and every static filter are passed along with them.
            dt = DownloadMiddleList.GetSearch(FrmLogin.info["enetapi"], currNum, channelValue, versionValue, typeValue, cateValue, keywordValue, consumeValue, FrmLogin.info["userid"], FrmLogin.info["signature"], out rowCount, out pageCount);
        }      

        /// <summary>
        /// 翻页控件设置
        /// </summary>
        private void PagingButtonControl()
        {
            // Forward steps back a page and Backward steps ahead, so Start and Forward are
            // disabled on the first page, and End and Backward on the last. With a single page,
            // all four are disabled.
            pageBar.btnStart.Enabled = true; pageBar.btnForward.Enabled = true; pageBar.btnEnd.Enabled = true; pageBar.btnBackward.Enabled = true;
            // Both checks can apply. With endNum 1 and currNum 1, all four buttons end up
            // disabled.
            if (currNum == 1)
            {
                pageBar.btnStart.Enabled = false; pageBar.btnForward.Enabled = false;
            }
            if (currNum == endNum)
            {
                pageBar.btnEnd.Enabled = false; pageBar.btnBackward.Enabled = false;
            }
        }

        /// <summary>
        /// 列表内容选择
        /// </summary>
        private void DataGridViewColState()
        {
            //文件格式图片图表--new
            DataGridViewImageColumn testCol = new DataGridViewImageColumn();
            // Change and ChangeFileIcon find this column by its name.
            testCol.Name = "图片";
            testCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            testCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells; testCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            // The image column goes first and is named 图片, which ChangeFileIcon uses as the icon
            // target.
            dgvInfo.Columns.Insert(0, testCol);

            // The operation column is appended after all bound columns, so it appears at the far
            // right.
            DataGridViewButtonColumn oBtn = new DataGridViewButtonColumn();
            oBtn.HeaderText = "operation"; oBtn.Name = "operation"; oBtn.DefaultCellStyle.BackColor = Color.FromArgb(55, 208, 138); oBtn.DefaultCellStyle.ForeColor = Color.White; oBtn.InheritedStyle.SelectionBackColor = Color.FromArgb(232, 232, 232);
            oBtn.InheritedStyle.SelectionForeColor = Color.Black; oBtn.FlatStyle = FlatStyle.Flat; oBtn.Width = 40;
            dgvInfo.Columns.Add(oBtn);

            // AllowUserToAddRows is false, so no placeholder new row is visited here.
            foreach (DataGridViewRow row in dgvInfo.Rows)
            {
                // The cast holds because the operation column was just added as a button column.
                DataGridViewButtonCell btnCell = (DataGridViewButtonCell)(row.Cells["operation"]);
                // Every row gets the same caption. The click handler does not check which column
                // was clicked.
                btnCell.Value = "查看";
                btnCell.Style.BackColor = Color.FromArgb(55, 208, 138);
            }
            //标题调节长度
            dgvInfo.Columns["softname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;//标题调节长度
            // The title column fills the leftover width and cannot be sorted.
            dgvInfo.Columns["softname"].SortMode = DataGridViewColumnSortMode.NotSortable;
            //隐藏真实资源类型
            dgvInfo.Columns["softid"].Visible = false;
            // Hidden columns keep their values: dgvInfo_CellClick reads softid, and ChangeFileIcon
            // reads filetype.
            dgvInfo.Columns["filetype"].Visible = false;
            // The icons are set only after the image column exists.
            Change();
        }

        /// <summary>
        /// 更改属性项
        /// </summary>
        private void Change()
        {
            ChangeFileIcon();
        }

        /// <summary>
        /// 文件类型Icon设置
        /// </summary>
        private void ChangeFileIcon()
        {
            // With no rows, for example before the first load completes, the loop does nothing.
            foreach (DataGridViewRow row in dgvInfo.Rows)
            {
                // Each row is passed with the name of its type column and the name of its icon
                // column.
                DownLoadPageProcess.ChangeFileIcon(row, "filetype", "图片");
            }
        }

        private void btnStart_Click(object sender,EventArgs e)
        {
            // Jumps to page 1 and reloads with the current filters.
            currNum = 1;
            LoadInfo();
        }

        private void btnForward_Click(object sender, EventArgs e)
        {
            // There is no bound check here; LoadInfo clamps the page.
            currNum--;
            LoadInfo();
        }

        private void btnBackward_Click(object sender, EventArgs e)
        {
            // Not checked against endNum. The clamp in LoadInfo handles overflow.
            currNum++;
            LoadInfo();
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            // Uses endNum from the last load. If a newer search changes the page count, the clamp
            // corrects it.
            currNum = endNum;
            LoadInfo();
        }

        private void btnJump_Click(object sender, EventArgs e)
        {
            // The default of 1 is what invalid text falls back to.
            int num = 1;
            try
            {
                // Text that does not parse leaves num at 1. The result is then limited to
                // 1..endNum, so 9 with endNum 5 becomes 5.
                num = Convert.ToInt32(pageBar.txtCurrNum.Text);
            }
            catch (Exception) { }
            // For example, -3 becomes 1.
            if (num < 1) num = 1;
            else if (num > endNum) num = endNum;
            // Already in range, so the clamp in LoadInfo leaves it unchanged.
            currNum = num;
            LoadInfo();
        }

        private void FrmPageAll_Load(object sender, EventArgs e)
        {
            // Runs when the form is first shown. If the grid has no rows yet, nothing changes.
            Change();
        }

        //移入事件---动态图片变化
        private void dgvInfo_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header row. Only data cells switch images and the cursor.
            if (e.RowIndex >= 0)
            {
                // The image at index 1 is shown while hovering and the one at index 0 is restored
                // on leave.
                if (this.dgvInfo.Columns[e.ColumnIndex].Name == "下载")
                {
                    // Matches the column by name. Columns with other names leave the cell value
                    // unchanged.
                    this.dgvInfo.Rows[e.RowIndex].Cells["下载"].Value = DownLoadPageProcess.downImg.Images[1];
                    this.Cursor = Cursors.Hand;
                }
                if (this.dgvInfo.Columns[e.ColumnIndex].Name == "softname")//鼠标放入对标题上，那么会设置成手
                {
                    this.Cursor = Cursors.Hand;
                }
            }
        }
        //移出事件
        private void dgvInfo_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (this.dgvInfo.Columns[e.ColumnIndex].Name == "下载")
                {
                    this.dgvInfo.Rows[e.RowIndex].Cells["下载"].Value = DownLoadPageProcess.downImg.Images[0];
                    this.Cursor = Cursors.Default;
                }
                if (this.dgvInfo.Columns[e.ColumnIndex].Name == "softname")
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }
        #region 显示资源详情页面
        //显示随堂资源预下载信息--单击事件
        private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row and is ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Download starts only if the detail dialog returns OK. The id comes from the
                // hidden softid column.
                if (DownLoadPageProcess.ShowSearchDetail(this, e, ConstantData.SchoolType.Middle, dgvInfo) == System.Windows.Forms.DialogResult.OK)//添加点击查看操作事件
                {
                    // Read from the clicked row's hidden softid column. The Value is assumed not
                    // to be null.
                    string id = dgvInfo.Rows[e.RowIndex].Cells["softid"].Value.ToString();
                    // The clicked cell's event args are passed on with the id.
                    DownLoadPageProcess.SearchDownLoad(this, ConstantData.SchoolType.Middle, e, id);//下载
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Frees the designer container only when disposing explicitly. After this, GetForm
            // sees IsDisposed and builds a new form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the count panel is docked at the top, the paging bar at the bottom,
        /// and the read-only grid with full-row selection fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.dgvInfo = new RichDataGridView();
            this.pageBar = new PageBar();
            this.fastPanel1 = new FastPanel();
            this.fastLabel1 = new FastLabel();
            this.labInfoNumber = new FastLabel();
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)(this.dgvInfo)).BeginInit();
            this.fastPanel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvInfo
            // 
            this.dgvInfo.AllowUserToAddRows = false;
            this.dgvInfo.AllowUserToDeleteRows = false;
            this.dgvInfo.AllowUserToResizeColumns = false;
            this.dgvInfo.AllowUserToResizeRows = false;
            this.dgvInfo.BackgroundColor = Color.White;
            this.dgvInfo.BorderStyle = BorderStyle.None;
            this.dgvInfo.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfo.ColumnHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("微软雅黑", 8.8F);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(222, 0, 0, 0);
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(255, 255, 225);
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvInfo.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInfo.Depth = 0;
            this.dgvInfo.Dock = DockStyle.Fill;
            this.dgvInfo.Font = new Font("微软雅黑", 8.8F);
            this.dgvInfo.Location = new Point(0, 27);
            this.dgvInfo.MouseState = MouseStateBase.HOVER;
            this.dgvInfo.MultiSelect = false;
            this.dgvInfo.Name = "dgvInfo";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 8.8F);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInfo.RowHeadersVisible = false;
            this.dgvInfo.RowHeadersWidth = 20;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(51, 153, 255);
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            this.dgvInfo.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInfo.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvInfo.RowTemplate.Height = 25;
            this.dgvInfo.RowTemplate.ReadOnly = true;
            this.dgvInfo.ScrollBars = ScrollBars.Vertical;
            this.dgvInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfo.Size = new Size(416, 395);
            this.dgvInfo.TabIndex = 1;
            this.dgvInfo.CellClick += new DataGridViewCellEventHandler(this.dgvInfo_CellClick);
            this.dgvInfo.CellMouseEnter += new DataGridViewCellEventHandler(this.dgvInfo_CellMouseEnter);
            this.dgvInfo.CellMouseLeave += new DataGridViewCellEventHandler(this.dgvInfo_CellMouseLeave);
            // 
            // pageBar
            // 
            this.pageBar.BackColor = Color.Transparent;
            this.pageBar.ControlDock = DockStyle.Left;
            this.pageBar.Dock = DockStyle.Bottom;
            this.pageBar.Location = new Point(0, 422);
            this.pageBar.Name = "pageBar";
            this.pageBar.Size = new Size(416, 25);
            this.pageBar.TabIndex = 3;
            // 
            // fastPanel1
            // 
            this.fastPanel1.BackColor = Color.White;
            this.fastPanel1.Controls.Add(this.fastLabel1);
            this.fastPanel1.Controls.Add(this.labInfoNumber);
            this.fastPanel1.Controls.Add(this.pictureBox1);
            this.fastPanel1.Dock = DockStyle.Top;
            this.fastPanel1.Location = new Point(0, 0);
            this.fastPanel1.Name = "fastPanel1";
            this.fastPanel1.Size = new Size(416, 27);
            this.fastPanel1.TabIndex = 10;
            this.fastPanel1.Text = "fastPanel1";
            // 
            // fastLabel1
            // 
            this.fastLabel1.AutoSize = true;
            this.fastLabel1.BackColor = Color.White;
            this.fastLabel1.Depth = 0;
            this.fastLabel1.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            this.fastLabel1.Location = new Point(34, 4);
            this.fastLabel1.MouseState = MouseStateBase.HOVER;
            this.fastLabel1.Name = "fastLabel1";
            this.fastLabel1.Size = new Size(56, 17);
            this.fastLabel1.TabIndex = 8;
            this.fastLabel1.Text = "资源数量";
            // 
            // labInfoNumber
            // 
            this.labInfoNumber.AutoSize = true;
            this.labInfoNumber.BackColor = Color.White;
            this.labInfoNumber.Depth = 0;
            this.labInfoNumber.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            this.labInfoNumber.ForeColor = SystemColors.Highlight;
            this.labInfoNumber.Location = new Point(96, 4);
            this.labInfoNumber.MouseState = MouseStateBase.HOVER;
            this.labInfoNumber.Name = "labInfoNumber";
            this.labInfoNumber.Size = new Size(27, 17);
            this.labInfoNumber.TabIndex = 8;
            this.labInfoNumber.Text = "0份";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.folder;
            this.pictureBox1.Location = new Point(4, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(28, 28);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // FrmMSearch
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = AutoValidate.Disable;
            this.BackColor = SystemColors.ButtonHighlight;
            this.ClientSize = new Size(416, 447);
            this.Controls.Add(this.dgvInfo);
            this.Controls.Add(this.pageBar);
            this.Controls.Add(this.fastPanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmMSearch";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FrmPageHome";
            this.Load += new EventHandler(this.FrmPageAll_Load);
            ((ISupportInitialize)(this.dgvInfo)).EndInit();
            this.fastPanel1.ResumeLayout(false);
            this.fastPanel1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
