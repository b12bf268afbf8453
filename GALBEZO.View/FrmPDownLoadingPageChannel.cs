/*
 * Shows three lists for one channel in three grids: 更新 (newest), 热门 (popular) and 推荐
 * (recommended). The static GetForm keeps one shared page and the current channel ID, then starts
 * a background thread that fetches each list through DownloadPrimaryList and hands the table back
 * to the UI thread. Each load remembers the ID it started with and drops its result if the channel
 * changed meanwhile. After binding, a per-grid setup method adds image columns, hides helper
 * columns, and calls Change to fill icons through DownLoadPageProcess. Shared handlers swap hover
 * icons, start downloads or open details, and the 更多 links open FrmPDownLoadPageAll over this
 * page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using GALBEZO.Tool;
using GALBEZO.Communication;
using GALBEZO.Beautify;

namespace GALBEZO.View
{
    /// <summary>
    /// 频道下载
    /// </summary>
    public class FrmPDownLoadingPageChannel : FastBufferForm
    { 
        /// <summary>
        /// 频道编号
        /// </summary>
        static string channelID;

        /// <summary>
        /// A static hook so the static GetForm can start loading on the current instance.
        /// </summary>
        private delegate void ChangeInfo();
        /// <summary>
        /// Every constructor overwrites this hook, so it points at the newest instance's LoadInfo.
        /// GetForm constructs a page before calling it, so it is set by the time GetForm uses it.
        /// </summary>
        private static ChangeInfo info = null;

        /// <summary>
        /// The single cached page that GetForm hands out. It is replaced when it is null or has
        /// been disposed.
        /// </summary>
        private static FrmPDownLoadingPageChannel form = null;

        /// <summary>
        /// InitializeComponent below never assigns this, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 频道下载
        /// </summary>
        public FrmPDownLoadingPageChannel()
        {
            // This must run before LoadInfo can be triggered, because the loaders write into the
            // grids it creates.
            InitializeComponent();
            // The method group is converted to ChangeInfo and bound to this instance.
            info = LoadInfo ;
        } 

        /// <summary>
        /// Returns the one shared page, building a new one on first use or after the old one was
        /// disposed. Every call reloads all three lists, even when the same page is reused.
        /// </summary>
        public static FrmPDownLoadingPageChannel GetForm(string channelValue)
        {
            // This must be set before info() runs, because the loading thread reads the static
            // channelID as each list starts loading.
            channelID = channelValue;
            if (form == null)
            {
                form = new FrmPDownLoadingPageChannel();
            }
            // A disposed form cannot be shown again, so a fresh page replaces it. The null test
            // comes first, so IsDisposed is never read on a null reference.
            if (form.IsDisposed)
            {
                form = new FrmPDownLoadingPageChannel();
            }
            // The constructor points info at its own LoadInfo, so info always targets the instance
            // built most recently, which is the one returned here.
            info();
            // The page may still be empty here, because the lists fill in later from the
            // background thread.
            return form;
        }


        /// <summary>
        /// 加载信息
        /// </summary>
        private void LoadInfo()
        {

            // The three lists load one after another on one thread, so a slow newest-list request
            // delays the popular and recommended lists. Each grid is updated through its own
            // BeginInvoke, so results appear on the UI thread as each request finishes.
            Thread t = new Thread(() => 
            { 
                // This order decides which grid fills first: newest, then popular, then
                // recommended.
                LoadPOne();
                LoadPTwo();
                LoadPThree();
            });
            // As a background thread it does not keep the process alive if the app exits mid-load.
            t.IsBackground = true;
            // Start returns at once, so GetForm does not wait for any request.
            t.Start();
        }
       
        private void LoadPThree()
        {
            Dictionary<string, string> paragramOther = new Dictionary<string, string>();
            DataTable dtPOther = new DataTable();
            // The out arguments replace both locals, so the empty dictionary and table built above
            // are never used.
            string id = channelID;
            // This request runs on the background thread, so a slow reply blocks only the loading
            // thread, not the UI.
            DownloadPrimaryList.GetListChannelRecommend(id, out paragramOther,out dtPOther);
            // BeginInvoke queues the lambda on the thread that owns the grid. This method
            // continues without waiting for the grid update.
            dgvInfoThree.BeginInvoke(new EventHandler((a,b)=>
            {
                // This drops stale results. For example, if GetForm("A") is followed by
                // GetForm("B") before this runs, id is "A" and channelID is "B", so A's table is
                // thrown away and B's load fills the grid.
                if (id != channelID) return;
                // Clearing drops the image columns added on the previous load. Without it, a
                // reload would keep the old 图片, 消费 and 下载 columns next to the new ones.
                if (dgvInfoThree.Columns.Count > 0) dgvInfoThree.Columns.Clear();
                // Binding the table creates one column per DataTable column. The setup that
                // follows relies on those columns.
                dgvInfoThree.DataSource = dtPOther;
                // This must follow the binding above, or the name lookups in the setup method find
                // no columns.
                DataGridViewColStateThree();
            }));
        }

        private void LoadPTwo()
        {
            Dictionary<string, string> paragramOther = new Dictionary<string, string>();
            DataTable dtPOther = new DataTable();
            // The ID is captured once, so the guard below compares against the channel this
            // request was made for.
            string id = channelID;
            DownloadPrimaryList.GetListChannelHot(id, out paragramOther, out dtPOther);
            dgvInfoTwo.BeginInvoke(new EventHandler((a, b) =>
            {
                if (id != channelID) return;
                if (dgvInfoTwo.Columns.Count > 0) dgvInfoTwo.Columns.Clear();
                dgvInfoTwo.DataSource = dtPOther;
                DataGridViewColStateTwo();
            }));
        }

        private void LoadPOne()
        {
            Dictionary<string, string> paragramOther = new Dictionary<string, string>();
            DataTable dtPOther = new DataTable();
            // As with the other lists, channelID is read fresh here, so a change between lists
            // makes later lists load the new channel.
            string id = channelID;
            DownloadPrimaryList.GetListChannelNew(id, out paragramOther, out dtPOther);
            dgvInfoOne.BeginInvoke(new EventHandler((a, b) =>
            {
                if (id != channelID) return;
                if (dgvInfoOne.Columns.Count > 0) dgvInfoOne.Columns.Clear();
                dgvInfoOne.DataSource = dtPOther;
                DataGridViewColStateOne();
            }));
        }

        /// <summary>
        /// Adds the image columns around the bound data and hides the helper columns. It must run
        /// after DataSource is set, because it looks up bound columns by name.
        /// </summary>
        private void DataGridViewColStateThree()
        {
            #region
            // Inserted at index 0 so the file-type icon sits left of the title. Change and
            // DownLoadPageProcess fill it by the name 图片.
            DataGridViewImageColumn imgCol = new DataGridViewImageColumn();
            // Other code reaches this column by its name, not by its index.
            imgCol.Name = "图片";
            imgCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // AllCells widens the column to fit its largest icon.
            imgCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            imgCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            // Columns added later go after the bound columns, so only this one is placed before
            // them.
            this.dgvInfoThree.Columns.Insert(0, imgCol);

            imgCol = new DataGridViewImageColumn();
            imgCol.Name = "消费";
            // The fixed width of 60 leaves room for the fee icon that ChangeFeeIcon draws.
            imgCol.Width = 60;
            imgCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            imgCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            // Add places the fee column after every bound column, to the right of the title.
            this.dgvInfoThree.Columns.Add(imgCol);

            //下载列
            imgCol = new DataGridViewImageColumn();
            imgCol.Name = "下载";
            imgCol.Width = 25;
            // Images[0] is the normal download icon and Images[1] the hover icon, as swapped in
            // the mouse handlers.
            imgCol.Image = DownLoadPageProcess.downImg.Images[0];
            // TopRight pins the download icon to the cell's upper-right corner.
            imgCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            imgCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.dgvInfoThree.Columns.Add(imgCol);

            // 标题 and each column hidden below must come back in the table; a missing name makes
            // the indexer return null and this line throw.
            this.dgvInfoThree.Columns["标题"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvInfoThree.Columns["标题"].SortMode = DataGridViewColumnSortMode.NotSortable;

            // Hidden columns keep their cell values. Change can still read 格式, and the download
            // and detail helpers get the whole grid.
            this.dgvInfoThree.Columns["编号"].Visible = false;
            this.dgvInfoThree.Columns["信息"].Visible = false;
            this.dgvInfoThree.Columns["类型"].Visible = false;
            this.dgvInfoThree.Columns["格式"].Visible = false;
            this.dgvInfoThree.Columns["内容"].Visible = false;
            #endregion 

            // Runs last because it writes icons into 图片 and 消费, which exist only after the columns
            // above are added.
            Change(dgvInfoThree);
        }

        /// <summary>
        /// This is the same layout as DataGridViewColStateThree, applied to dgvInfoTwo. Make any
        /// column change in all three setup methods so the grids stay alike.
        /// </summary>
        private void DataGridViewColStateTwo()
        {
            DataGridViewImageColumn imgCol = new DataGridViewImageColumn();
            imgCol.Name = "图片";
            imgCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            imgCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            imgCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.dgvInfoTwo.Columns.Insert(0, imgCol);

            imgCol = new DataGridViewImageColumn();
            imgCol.Name = "消费";
            imgCol.Width = 60;
            imgCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            imgCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.dgvInfoTwo.Columns.Add(imgCol);

            //下载列
            imgCol = new DataGridViewImageColumn();
            imgCol.Name = "下载";
            imgCol.Width = 25;
            imgCol.Image = DownLoadPageProcess.downImg.Images[0];
            imgCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            imgCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.dgvInfoTwo.Columns.Add(imgCol);

            this.dgvInfoTwo.Columns["标题"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvInfoTwo.Columns["标题"].SortMode = DataGridViewColumnSortMode.NotSortable;

            this.dgvInfoTwo.Columns["编号"].Visible = false;
            this.dgvInfoTwo.Columns["信息"].Visible = false;
            this.dgvInfoTwo.Columns["类型"].Visible = false;
            this.dgvInfoTwo.Columns["格式"].Visible = false;
            this.dgvInfoTwo.Columns["内容"].Visible = false;

            Change(dgvInfoTwo);
        }

        /// <summary>
        /// This is the same layout again, for dgvInfoOne, the newest list.
        /// </summary>
        private void DataGridViewColStateOne()
        {
            DataGridViewImageColumn imgCol = new DataGridViewImageColumn();
            imgCol.Name = "图片";
            imgCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            imgCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            imgCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.dgvInfoOne.Columns.Insert(0, imgCol);

            imgCol = new DataGridViewImageColumn();
            imgCol.Name = "消费";
            imgCol.Width = 60;
            imgCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            imgCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.dgvInfoOne.Columns.Add(imgCol);

            //下载列
            imgCol = new DataGridViewImageColumn();
            imgCol.Name = "下载";
            imgCol.Width = 25;
            imgCol.Image = DownLoadPageProcess.downImg.Images[0];
            imgCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            imgCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.dgvInfoOne.Columns.Add(imgCol);

            this.dgvInfoOne.Columns["标题"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvInfoOne.Columns["标题"].SortMode = DataGridViewColumnSortMode.NotSortable;

            this.dgvInfoOne.Columns["编号"].Visible = false;
            this.dgvInfoOne.Columns["信息"].Visible = false;
            this.dgvInfoOne.Columns["类型"].Visible = false;
            this.dgvInfoOne.Columns["格式"].Visible = false;
            this.dgvInfoOne.Columns["内容"].Visible = false;

            Change(dgvInfoOne);
        }

        /// <summary>
        /// Sets each row's file icon from its 格式 value, then the fee icons for the whole grid.
        /// </summary>
        private void Change(RichDataGridView dgvInfo)
        {   
            // With AllowUserToAddRows off, the grid has no blank new-row placeholder, so every row
            // enumerated here holds bound data.
            foreach (DataGridViewRow dgvr in dgvInfo.Rows)
            {
                // 格式 is the source column read for each row, and 图片 is the image column that
                // receives the icon.
                DownLoadPageProcess.ChangeFileIcon(dgvr, "格式", "图片");
            }
            // The fee icons are set for the whole grid in one call, using this form's font and the
            // Primary school type.
            DownLoadPageProcess.ChangeFeeIcon(dgvInfo, this.Font, ConstantData.SchoolType.Primary);
        }

        #region 事件
         
        private void dgvInfo_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        { 
            // In InitializeComponent, the three grids are the only controls wired to these
            // handlers, so the cast always yields one of them.
            RichDataGridView dgvInfo = sender as RichDataGridView;
            // A row index of -1 is the header row, which has no 下载 cell to swap.
            if (e.RowIndex < 0) return;
            if (dgvInfo.Columns[e.ColumnIndex].Name == "下载")
            {
                // Setting the cell value overrides the column's default image for this cell only.
                dgvInfo.Rows[e.RowIndex].Cells["下载"].Value = DownLoadPageProcess.downImg.Images[1];
                // This sets the form's Cursor property, not the grid's.
                Cursor = Cursors.Hand;
            }
            if (dgvInfo.Columns[e.ColumnIndex].Name == "标题")
            {
                Cursor = Cursors.Hand;
            }
        }

        private void dgvInfo_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        { 
            RichDataGridView dgvInfo = sender as  RichDataGridView;
            if (e.RowIndex < 0) return;
            if (dgvInfo.Columns[e.ColumnIndex].Name == "下载")
            {
                // Putting back Images[0] means only the row under the pointer shows the hover
                // icon.
                dgvInfo.Rows[e.RowIndex].Cells["下载"].Value = DownLoadPageProcess.downImg.Images[0];
                Cursor = Cursors.Default;
            }

            if (dgvInfo.Columns[e.ColumnIndex].Name == "标题")
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// One handler serves all three grids; sender tells which grid was clicked.
        /// </summary>
        private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The same as-cast applies here; only the three grids raise this event.
            RichDataGridView dgvInfo = sender as RichDataGridView;
            // Header and row-header clicks give a negative index and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (dgvInfo.Columns[e.ColumnIndex].Name == "下载")
            {
                // The event args and the grid are passed so DownLoadPageProcess can find the
                // clicked row.
                DownLoadPageProcess.DownLoad(this,ConstantData.SchoolType.Primary,e,dgvInfo);
            }
           


            // A column has one name, so at most one of the two branches runs per click.
            if (dgvInfo.Columns[e.ColumnIndex].Name == "标题")
            {
                // A title click downloads only when the details dialog returns OK; a click on 下载
                // downloads straight away.
                if (DownLoadPageProcess.ShowDetail(this, e, ConstantData.SchoolType.Primary, dgvInfo) == DialogResult.OK)
                {
                    DownLoadPageProcess.DownLoad(this, ConstantData.SchoolType.Primary, e, dgvInfo);
                }
            }
             
        }

        /// <summary>
        /// Opens the full newest list inside the same host as this page.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The full list opens for the current static channelID, showing the newest type.
            FrmPDownLoadPageAll fdp = FrmPDownLoadPageAll.GetForm(channelID,
                FrmPDownLoadPageAll.ChannelTypeInfo.New );
            // TopLevel must be false before Parent is set, since Windows Forms will not place a
            // top-level form inside another control.
            fdp.TopLevel = false;
            // Sharing this page's parent lets the full list dock over the same area.
            fdp.Parent = this.Parent;
            fdp.Dock = DockStyle.Fill;
            fdp.Show();
            // Brings the full list in front of this page, which stays under it in the same parent.
            fdp.BringToFront();
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same as linkLabel1_LinkClicked, but opens the popular list.
            FrmPDownLoadPageAll fdp = FrmPDownLoadPageAll.GetForm(channelID,
                FrmPDownLoadPageAll.ChannelTypeInfo.Hot);
            fdp.TopLevel = false;
            fdp.Parent = this.Parent;
            fdp.Dock = DockStyle.Fill;
            fdp.Show();
            fdp.BringToFront();
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same again, for the recommended list.
            FrmPDownLoadPageAll fdp = FrmPDownLoadPageAll.GetForm(channelID,
                FrmPDownLoadPageAll.ChannelTypeInfo.Recommend);
            fdp.TopLevel = false;
            fdp.Parent = this.Parent;
            fdp.Dock = DockStyle.Fill;
            fdp.Show();
            fdp.BringToFront();
        }
         
        #endregion

        #region Windows 构件器生成的代码 顺序在前

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call also disposes child controls such as the grids.
            base.Dispose(disposing);
        }

         
        /// <summary>
        /// Builds the layout: a one-column table of three rows, each a panel with a 27-pixel header
        /// strip (label plus 更多 link) docked on top and a grid filling the rest. It wires the same
        /// three cell handlers to every grid.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panOne = new System.Windows.Forms.Panel();
            this.dgvInfoOne = new GALBEZO.Beautify.RichDataGridView();
            this.panTwo = new System.Windows.Forms.Panel();
            this.dgvInfoTwo = new GALBEZO.Beautify.RichDataGridView();
            this.panThree = new System.Windows.Forms.Panel();
            this.dgvInfoThree = new GALBEZO.Beautify.RichDataGridView();
            this.fastPanel1 = new GALBEZO.Beautify.FastPanel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.fastLabel1 = new GALBEZO.Beautify.FastLabel();
            this.fastPanel2 = new GALBEZO.Beautify.FastPanel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.fastLabel2 = new GALBEZO.Beautify.FastLabel();
            this.fastPanel3 = new GALBEZO.Beautify.FastPanel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.fastLabel3 = new GALBEZO.Beautify.FastLabel();
            this.tableLayoutPanel1.SuspendLayout();
            this.panOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoOne)).BeginInit();
            this.panTwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoTwo)).BeginInit();
            this.panThree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoThree)).BeginInit();
            this.fastPanel1.SuspendLayout();
            this.fastPanel2.SuspendLayout();
            this.fastPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panOne, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panTwo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panThree, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.54565F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(392, 471);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panOne
            // 
            this.panOne.Controls.Add(this.dgvInfoOne);
            this.panOne.Controls.Add(this.fastPanel1);
            this.panOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panOne.Location = new System.Drawing.Point(3, 3);
            this.panOne.Name = "panOne";
            this.panOne.Size = new System.Drawing.Size(386, 150);
            this.panOne.TabIndex = 0;
            // 
            // dgvInfoOne
            // 
            this.dgvInfoOne.AllowUserToAddRows = false;
            this.dgvInfoOne.AllowUserToDeleteRows = false;
            this.dgvInfoOne.AllowUserToResizeColumns = false;
            this.dgvInfoOne.AllowUserToResizeRows = false;
            this.dgvInfoOne.BackgroundColor = System.Drawing.Color.White;
            this.dgvInfoOne.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInfoOne.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvInfoOne.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfoOne.ColumnHeadersVisible = false;
            this.dgvInfoOne.Depth = 0;
            this.dgvInfoOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfoOne.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.dgvInfoOne.Location = new System.Drawing.Point(0, 27);
            this.dgvInfoOne.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.dgvInfoOne.MultiSelect = false;
            this.dgvInfoOne.Name = "dgvInfoOne";
            this.dgvInfoOne.RowHeadersVisible = false;
            this.dgvInfoOne.RowHeadersWidth = 20;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dgvInfoOne.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInfoOne.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvInfoOne.RowTemplate.Height = 25;
            this.dgvInfoOne.RowTemplate.ReadOnly = true;
            this.dgvInfoOne.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfoOne.Size = new System.Drawing.Size(386, 123);
            this.dgvInfoOne.TabIndex = 4;
            this.dgvInfoOne.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellClick);
            this.dgvInfoOne.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellMouseEnter);
            this.dgvInfoOne.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellMouseLeave);
            // 
            // panTwo
            // 
            this.panTwo.Controls.Add(this.dgvInfoTwo);
            this.panTwo.Controls.Add(this.fastPanel2);
            this.panTwo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTwo.Location = new System.Drawing.Point(3, 159);
            this.panTwo.Name = "panTwo";
            this.panTwo.Size = new System.Drawing.Size(386, 151);
            this.panTwo.TabIndex = 0;
            // 
            // dgvInfoTwo
            // 
            this.dgvInfoTwo.AllowUserToAddRows = false;
            this.dgvInfoTwo.AllowUserToDeleteRows = false;
            this.dgvInfoTwo.AllowUserToResizeColumns = false;
            this.dgvInfoTwo.AllowUserToResizeRows = false;
            this.dgvInfoTwo.BackgroundColor = System.Drawing.Color.White;
            this.dgvInfoTwo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInfoTwo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvInfoTwo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfoTwo.ColumnHeadersVisible = false;
            this.dgvInfoTwo.Depth = 0;
            this.dgvInfoTwo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfoTwo.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.dgvInfoTwo.Location = new System.Drawing.Point(0, 27);
            this.dgvInfoTwo.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.dgvInfoTwo.MultiSelect = false;
            this.dgvInfoTwo.Name = "dgvInfoTwo";
            this.dgvInfoTwo.RowHeadersVisible = false;
            this.dgvInfoTwo.RowHeadersWidth = 20;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dgvInfoTwo.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInfoTwo.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvInfoTwo.RowTemplate.Height = 25;
            this.dgvInfoTwo.RowTemplate.ReadOnly = true;
            this.dgvInfoTwo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfoTwo.Size = new System.Drawing.Size(386, 124);
            this.dgvInfoTwo.TabIndex = 4;
            this.dgvInfoTwo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellClick);
            this.dgvInfoTwo.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellMouseEnter);
            this.dgvInfoTwo.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellMouseLeave);
            // 
            // panThree
            // 
            this.panThree.Controls.Add(this.dgvInfoThree);
            this.panThree.Controls.Add(this.fastPanel3);
            this.panThree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panThree.Location = new System.Drawing.Point(3, 316);
            this.panThree.Name = "panThree";
            this.panThree.Size = new System.Drawing.Size(386, 152);
            this.panThree.TabIndex = 0;
            // 
            // dgvInfoThree
            // 
            this.dgvInfoThree.AllowUserToAddRows = false;
            this.dgvInfoThree.AllowUserToDeleteRows = false;
            this.dgvInfoThree.AllowUserToResizeColumns = false;
            this.dgvInfoThree.AllowUserToResizeRows = false;
            this.dgvInfoThree.BackgroundColor = System.Drawing.Color.White;
            this.dgvInfoThree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInfoThree.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvInfoThree.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfoThree.ColumnHeadersVisible = false;
            this.dgvInfoThree.Depth = 0;
            this.dgvInfoThree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfoThree.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.dgvInfoThree.Location = new System.Drawing.Point(0, 27);
            this.dgvInfoThree.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.dgvInfoThree.MultiSelect = false;
            this.dgvInfoThree.Name = "dgvInfoThree";
            this.dgvInfoThree.RowHeadersVisible = false;
            this.dgvInfoThree.RowHeadersWidth = 20;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.dgvInfoThree.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInfoThree.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvInfoThree.RowTemplate.Height = 25;
            this.dgvInfoThree.RowTemplate.ReadOnly = true;
            this.dgvInfoThree.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfoThree.Size = new System.Drawing.Size(386, 125);
            this.dgvInfoThree.TabIndex = 4;
            this.dgvInfoThree.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellClick);
            this.dgvInfoThree.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellMouseEnter);
            this.dgvInfoThree.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellMouseLeave);
            // 
            // fastPanel1
            // 
            this.fastPanel1.BackColor = System.Drawing.Color.White;
            this.fastPanel1.Controls.Add(this.linkLabel1);
            this.fastPanel1.Controls.Add(this.fastLabel1);
            this.fastPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fastPanel1.Location = new System.Drawing.Point(0, 0);
            this.fastPanel1.Name = "fastPanel1";
            this.fastPanel1.Size = new System.Drawing.Size(386, 27);
            this.fastPanel1.TabIndex = 11;
            this.fastPanel1.Text = "fastPanel1";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(58, 4);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(32, 17);
            this.linkLabel1.TabIndex = 9;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "更多";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // fastLabel1
            // 
            this.fastLabel1.AutoSize = true;
            this.fastLabel1.BackColor = System.Drawing.Color.White;
            this.fastLabel1.Depth = 0;
            this.fastLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.fastLabel1.Location = new System.Drawing.Point(26, 4);
            this.fastLabel1.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel1.Name = "fastLabel1";
            this.fastLabel1.Size = new System.Drawing.Size(32, 17);
            this.fastLabel1.TabIndex = 8;
            this.fastLabel1.Text = "更新";
            // 
            // fastPanel2
            // 
            this.fastPanel2.BackColor = System.Drawing.Color.White;
            this.fastPanel2.Controls.Add(this.linkLabel2);
            this.fastPanel2.Controls.Add(this.fastLabel2);
            this.fastPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.fastPanel2.Location = new System.Drawing.Point(0, 0);
            this.fastPanel2.Name = "fastPanel2";
            this.fastPanel2.Size = new System.Drawing.Size(386, 27);
            this.fastPanel2.TabIndex = 11;
            this.fastPanel2.Text = "fastPanel2";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(58, 4);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(32, 17);
            this.linkLabel2.TabIndex = 9;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "更多";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // fastLabel2
            // 
            this.fastLabel2.AutoSize = true;
            this.fastLabel2.BackColor = System.Drawing.Color.White;
            this.fastLabel2.Depth = 0;
            this.fastLabel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.fastLabel2.Location = new System.Drawing.Point(26, 4);
            this.fastLabel2.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel2.Name = "fastLabel2";
            this.fastLabel2.Size = new System.Drawing.Size(32, 17);
            this.fastLabel2.TabIndex = 8;
            this.fastLabel2.Text = "热门";
            // 
            // fastPanel3
            // 
            this.fastPanel3.BackColor = System.Drawing.Color.White;
            this.fastPanel3.Controls.Add(this.linkLabel3);
            this.fastPanel3.Controls.Add(this.fastLabel3);
            this.fastPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.fastPanel3.Location = new System.Drawing.Point(0, 0);
            this.fastPanel3.Name = "fastPanel3";
            this.fastPanel3.Size = new System.Drawing.Size(386, 27);
            this.fastPanel3.TabIndex = 11;
            this.fastPanel3.Text = "fastPanel3";
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(58, 4);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(32, 17);
            this.linkLabel3.TabIndex = 9;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "更多";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // fastLabel3
            // 
            this.fastLabel3.AutoSize = true;
            this.fastLabel3.BackColor = System.Drawing.Color.White;
            this.fastLabel3.Depth = 0;
            this.fastLabel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.fastLabel3.Location = new System.Drawing.Point(26, 4);
            this.fastLabel3.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel3.Name = "fastLabel3";
            this.fastLabel3.Size = new System.Drawing.Size(32, 17);
            this.fastLabel3.TabIndex = 8;
            this.fastLabel3.Text = "推荐";
            // 
            // FrmPDownLoadingPageChannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(392, 471);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmPDownLoadingPageChannel";
            this.Text = "FrmDownLoadingPageChannel";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panOne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoOne)).EndInit();
            this.panTwo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoTwo)).EndInit();
            this.panThree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoThree)).EndInit();
            this.fastPanel1.ResumeLayout(false);
            this.fastPanel1.PerformLayout();
            this.fastPanel2.ResumeLayout(false);
            this.fastPanel2.PerformLayout();
            this.fastPanel3.ResumeLayout(false);
            this.fastPanel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// These are assigned only in InitializeComponent. One, Two and Three follow the newest,
        /// popular and recommended order used by the loaders.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panOne;
        private Panel panTwo;
        private Panel panThree;
        private RichDataGridView dgvInfoOne;
        private RichDataGridView dgvInfoTwo;
        private RichDataGridView dgvInfoThree;
        private FastPanel fastPanel1;
        private LinkLabel linkLabel1;
        private FastLabel fastLabel1;
        private FastPanel fastPanel2;
        private LinkLabel linkLabel2;
        private FastLabel fastLabel2;
        private FastPanel fastPanel3;
        private LinkLabel linkLabel3;
        private FastLabel fastLabel3;
    }
}
