/*
 * Keeps the logged-in user's upload tasks in two grids and drives their uploads, with a
 * FrmEditorCollect form embedded in the top panel. Unfinished tasks are bound to
 * contentUnfinished; finished tasks are loaded ten per page into contentFinished. Other code
 * reaches live instances through the static updateContent and uploadContent delegates, which merge
 * newly saved rows into the unfinished grid and may start an upload. CreateTask builds unstarted
 * Task<string> uploads, which are either started at once or handed to a QueueTask that runs them
 * in turn. Progress comes back through ProgressUpdate, and a finished upload leaves the unfinished
 * grid and refreshes the finished page now or on the next tab switch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq.Expressions;
using GALBEZO.BLL;
using GALBEZO.Model;
using GALBEZO.Tool;
using GALBEZO.Communication;
using GALBEZO.Beautify;
using GALBEZO.Msg;
using GALBEZO.View;



namespace GALBEZO.View
{
    public partial class FrmEditorCResourceAttribute : Form
    {
        /// <summary>
        /// Signatures of the two static notification delegates below; the second carries the Name
        /// of the entry whose upload should start.
        /// </summary>
        public delegate void UpdateRtbContent();
        public delegate void UpdateRtbAndUploadContent(string softName);
        /// <summary>
        /// Multicast entry points shared by all instances: each constructed form adds its own
        /// AddInfo and AddAndUploadInfo, so one invocation reaches every open form.
        /// </summary>
        public static UpdateRtbContent updateContent;
        public static UpdateRtbAndUploadContent uploadContent;
        /// <summary>
        /// True when the finished page may be stale and must be reloaded the next time tab 0 is
        /// shown. It is set at construction so the first visit loads the page, and again when an
        /// upload completes while the unfinished tab is showing.
        /// </summary>
        private bool isRefresh = false;
        private object obj = new object();
        /// <summary>
        /// Table bound to dgvUnfinishedContent. UnfinishedAddRow inserts into it directly, so the
        /// grid shows new rows through data binding without a rebind.
        /// </summary>
        DataTable contentUnfinished = new DataTable();
        DataTable contentFinished = new DataTable();
        /// <summary>
        /// 1-based current page and page count of the finished list. Being static, they are shared
        /// by every instance of this form and keep their values between instances.
        /// </summary>
        static int currNum = 1;
        static int endNum = 1;
        /// <summary>
        /// Builds the controls, subscribes this instance to the static delegates, embeds the
        /// collect form and marks the finished page as stale.
        /// </summary>
        public FrmEditorCResourceAttribute()
        {
            InitializeComponent();
            // Index 1 is the unfinished tab, because the designer adds the finished page first.
            tabCInformation.SelectedIndex = 1;
            updateContent += new UpdateRtbContent(AddInfo);
            uploadContent += new UpdateRtbAndUploadContent(AddAndUploadInfo);
            // The handlers are removed again when this instance is disposed.
            this.Disposed += (a, b) =>
            {
                // Delegate equality compares target and method, so a new delegate over this
                // instance's AddInfo removes exactly the handler added in the constructor.
                updateContent -= new UpdateRtbContent(AddInfo);
                uploadContent -= new UpdateRtbAndUploadContent(AddAndUploadInfo);
            };
            // Also attaches the pager handlers; the constructor runs this once per instance, so
            // each pager button gets one handler.
            LoadColloct();
            isRefresh = true;

        }

        /// <summary>
        /// Re-reads the user's unfinished entries (false selects unfinished; LoadFinished passes
        /// true) and merges them in. Rows already shown keep their grid state, because
        /// UnfinishedAddRow skips IDs it already has.
        /// </summary>
        public void AddInfo()
        {
            tabCInformation.SelectedIndex = 1;
            GALBEZO.BLL.Pal_MEditorCollectListUploadBLL eu = new Pal_MEditorCollectListUploadBLL();
            DataTable dt = eu.GetUploadList(false, FrmLogin.username);
            if (dt.Rows.Count > 0)
                UnfinishedAddRow(dt);
        }

        /// <summary>
        /// Enables all four pager buttons, then disables first/previous on page 1 and last/next on
        /// the last page. Example: endNum 1 and currNum 1 disable all four; endNum 3 and currNum 2
        /// leave all four enabled.
        /// </summary>
        private void PagingButtonControl()
        {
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
        }

        /// <summary>
        /// Same merge as AddInfo, then tries to start an upload for every row whose Name equals
        /// softName; if several rows share that name, each one is tried.
        /// </summary>
        private void AddAndUploadInfo(string softName)
        {
            tabCInformation.SelectedIndex = 1;
            GALBEZO.BLL.Pal_MEditorCollectListUploadBLL eu = new Pal_MEditorCollectListUploadBLL();
            DataTable dt = eu.GetUploadList(false, FrmLogin.username);
            if (dt.Rows.Count > 0)
            {
                // The merge must come first, because CreateTask looks the row up in the grid, not
                // in dt.
                UnfinishedAddRow(dt);
                foreach (DataRow row in dt.Rows)
                {
                    if (row["Name"].ToString().Equals(softName))
                    {
                        string id = row["id"].ToString();
                        // Returns null for rows that are not waiting or paused, or that already
                        // have a socket client, so an entry already uploading is not started
                        // twice.
                        Task<string> task = CreateTask(id);
                        if (task != null)
                        {
                            task.Start();
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Hooks the pager buttons to their handlers and hosts a FrmEditorCollect inside Panel1 of
        /// the split container.
        /// </summary>
        private void LoadColloct()
        {
            this.pageBar.btnBackward.Click += new EventHandler(btnBackward_Click);
            this.pageBar.btnEnd.Click += new EventHandler(btnEnd_Click);
            this.pageBar.btnForward.Click += new EventHandler(btnForward_Click);
            this.pageBar.btnStart.Click += new EventHandler(btnStart_Click);
            this.pageBar.btnJump.Click += new EventHandler(btnJump_Click);
            FrmEditorCollect frm = new FrmEditorCollect();
            // A form can only be placed inside another control once it is no longer top-level, so
            // this has to precede setting Parent.
            frm.TopLevel = false;                    
            frm.Parent = this.splitContainer1.Panel1;
            frm.Dock = DockStyle.Fill;
            splitContainer1.Panel1.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Progress callback passed to FileSendMSocket and also called directly by this class. A
        /// value of -1 means "leave the progress bar alone and only change the state text". The
        /// completed state is routed to UploadInfoChange, which removes the row instead of updating
        /// it.
        /// </summary>
        private void ProgressUpdate(int value ,string id,string state)
        {
           
            try
            {
                
                if (state=="上传完毕")
                {
                    UploadInfoChange(id,state,100);
                }
                else
                {
                    // The callback can arrive on the upload task's thread, so grid cells are only
                    // touched inside Invoke on the grid's UI thread.
                    this.dgvUnfinishedContent.Invoke(new EventHandler(delegate
                    {
                        
                        DataGridViewRow targetRow = this.GetDataGridViewRow(id);
                        // Lookup of cells by column name ignores case, so "id" and "Progress"
                        // reach the columns named "ID" and "progress".
                        if (targetRow != null)
                            if (targetRow.Cells["id"].Value.ToString().Equals(id))
                            {
                                if (value != -1)
                                {
                                    targetRow.Cells["Progress"].Value = value;
                                }
                                targetRow.Cells["state"].Value = state;
                            }
                       
                    }));
                }
            }
            catch (Exception ex)
            {
                // Any failure, including Invoke on a disposed grid, is logged and not rethrown to
                // the uploader.
                Msg.ErrorLog.WriteError(ex, "Method:ProgressUpdate");
            }
        }

        /// <summary>
        /// Only the completed state has an effect: the row is removed from the unfinished grid and
        /// the finished list is refreshed or flagged stale. For any other state the method returns
        /// without changing the grid.
        /// </summary>
        private void UploadInfoChange(string id,string state,int value)
        {

            try
            {

                DataGridViewRow targetRow = this.GetDataGridViewRow(id);
                if (targetRow != null)
                {

                    if (state=="上传完毕")
                    {
                        // The row is looked up again on the UI thread, because the grid may have
                        // changed between the outer lookup and the moment this delegate runs.
                        this.dgvUnfinishedContent.Invoke(new EventHandler(delegate
                        {
                            targetRow = GetDataGridViewRow(id);
                            // Same monitor as GetDataGridViewRow; monitors are re-entrant, so the
                            // nested lock taken by that lookup on this thread does not block.
                            lock (dgvUnfinishedContent)
                            {
                                if (targetRow != null)
                                {
                                    this.dgvUnfinishedContent.Rows.Remove(targetRow);

                                }
                                // Removing a bound grid row deletes its DataRow; committing the
                                // change drops it from the table, so later scans of
                                // contentUnfinished.Rows never reach a deleted row, whose fields
                                // cannot be read.
                                this.contentUnfinished.AcceptChanges();
                            }
                        }));
                        this.dgvFinishedContent.Invoke(new EventHandler(delegate
                        {
                            // The finished page is reloaded at once only when it is visible;
                            // otherwise isRefresh defers the reload to ShowAllTask.
                            if (this.tabCInformation.SelectedIndex == 0)
                            {
                                LoadFinished();
                                isRefresh = false;
                                
                            }
                            else
                            {
                                isRefresh = true;
                            }


                        }));

                    }

                }




            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message.ToString() + " Method UploadInfoChange()");
            }
        }

        /// <summary>
        /// Linear scan of the unfinished grid for the row whose ID cell text equals id. It returns
        /// null when there is no match or when reading a cell throws, for example on a null value;
        /// the exception is swallowed.
        /// </summary>
        private DataGridViewRow GetDataGridViewRow(string id)
        {
            try
            {
                lock (dgvUnfinishedContent)
                {
                    foreach (DataGridViewRow row in this.dgvUnfinishedContent.Rows)
                    {
                        if (row.Cells["ID"].Value.ToString().Equals(id))
                        {
                            return row;
                        }
                    }
                }
                
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Replaces contentUnfinished with a freshly loaded table and rebinds, which also rebuilds
        /// every column.
        /// </summary>
        private void LoadUnfinished()
        {
            GALBEZO.BLL.Pal_MEditorCollectListUploadBLL eu = new Pal_MEditorCollectListUploadBLL();
            contentUnfinished = eu.GetUploadList(false, FrmLogin.username);
            this.UnfinishedBindDataGridView();
        }

        /// <summary>
        /// Loads page currNum (10 rows per page) of the finished entries and updates the pager.
        /// Example: 23 rows give ceil(23 / 10) = 3 pages; 0 rows give 0, which is raised to 1 so
        /// the pager always shows at least one page.
        /// </summary>
        private void LoadFinished()
        {
            GALBEZO.BLL.Pal_MEditorCollectListUploadBLL eu = new Pal_MEditorCollectListUploadBLL();
            PageResult res = eu.GetUploadListByPage(true, FrmLogin.username,currNum,10);
            endNum = (int)Math.Ceiling((double)res.RowCount / res.PageSize);
            endNum = endNum == 0 ? 1 : endNum;
            pageBar.labCountItem.Text = endNum.ToString();
            // Shows the page index reported back by the BLL result rather than currNum itself.
            pageBar.txtCurrNum.Text = res.PageIndex.ToString();
            PagingButtonControl();
            contentFinished = res.PageData;
            this.FinishedBindDataGridView();
        }

        /// <summary>
        /// Only the unfinished list is loaded at startup; the finished page waits until its tab is
        /// shown, through isRefresh.
        /// </summary>
        private void LoadData()
        {
            LoadUnfinished();
            dgvUnfinishedContent.Refresh();
            dgvFinishedContent.Refresh();
        }

        /// <summary>
        /// 已完成
        /// </summary>
        private void FinishedBindDataGridView()
        {
            dgvFinishedContent.DataSource = null;
            this.dgvFinishedContent.Columns.Clear();
            dgvFinishedContent.DataSource = this.contentFinished;
            DataGridViewCheckBoxColumn checkBoxColumn = new DataGridViewCheckBoxColumn();
            DataGridViewCheckBoxHeaderCell head = new DataGridViewCheckBoxHeaderCell();
            // The header cell raises OnCheckBoxClicked, which Finished_OnCheckBoxClicked uses to
            // set every row's check box at once.
            head.OnCheckBoxClicked += new CheckBoxClickedHandler(Finished_OnCheckBoxClicked);
            checkBoxColumn.Width = 37;
            checkBoxColumn.HeaderCell = head;
            checkBoxColumn.Name = "operation";
            checkBoxColumn.HeaderText = "";
            checkBoxColumn.TrueValue = 1;
            checkBoxColumn.FalseValue = 0;
            // Frozen keeps the check box column in view while the wide grid scrolls sideways.
            checkBoxColumn.Frozen = true;
            this.dgvFinishedContent.Columns.Insert(0, checkBoxColumn);

            foreach (DataGridViewColumn col in this.dgvFinishedContent.Columns)
            {
                // Programmatic sort mode stops a header click from re-sorting the rows.
                col.SortMode = DataGridViewColumnSortMode.Programmatic;
                if (col.Name == "operation")
                    continue;
                col.ReadOnly = true;
            }
            SetFinishedDataGridView();
        }

        /// <summary>
        /// Relabels and hides columns by name. It relies on the page table containing every name
        /// listed: the column indexer returns null for a missing name, and the property set that
        /// follows then throws.
        /// </summary>
        private void SetFinishedDataGridView()
        {
            this.dgvFinishedContent.Columns["ID"].Visible = false;
            this.dgvFinishedContent.Columns["ProgressValue"].Visible = false;
            this.dgvFinishedContent.Columns["State"].HeaderText = "状态";
            this.dgvFinishedContent.Columns["State"].DisplayIndex = 2;
            this.dgvFinishedContent.Columns["Name"].HeaderText = "标题";
            this.dgvFinishedContent.Columns["Channel"].HeaderText = "学科";
            this.dgvFinishedContent.Columns["Type"].HeaderText = "类型";
            this.dgvFinishedContent.Columns["Cate"].HeaderText = "子类型";
            this.dgvFinishedContent.Columns["Year"].HeaderText = "年份";
            this.dgvFinishedContent.Columns["Area"].HeaderText = "地区";
            this.dgvFinishedContent.Columns["Version"].HeaderText = "版本";
            this.dgvFinishedContent.Columns["Chapter"].HeaderText = "章";
            this.dgvFinishedContent.Columns["Node"].HeaderText = "节";
            this.dgvFinishedContent.Columns["Special"].HeaderText = "知识点";
            this.dgvFinishedContent.Columns["Info"].HeaderText = "简介";
            this.dgvFinishedContent.Columns["User"].HeaderText = "用户";
            this.dgvFinishedContent.Columns["Path"].HeaderText = "附件";
            this.dgvFinishedContent.Columns["Class"].HeaderText = "教材";
            this.dgvFinishedContent.Columns["Keys"].HeaderText = "关键字";
            this.dgvFinishedContent.Columns["IsAnalyze"].HeaderText = "解析";
            this.dgvFinishedContent.Columns["IsAnswer"].HeaderText = "答案";
            this.dgvFinishedContent.Columns["SoftFormat"].HeaderText = "试卷格式";
            this.dgvFinishedContent.Columns["TaskName"].HeaderText = "任务";
            this.dgvFinishedContent.Columns["SupplyUser"].HeaderText = "提供人";
            this.dgvFinishedContent.Columns["IsAnonymous"].HeaderText = "匿名";
            this.dgvFinishedContent.Columns["SchoolName"].HeaderText = "学校名称";
            this.dgvFinishedContent.Columns["IsNewExam"].HeaderText = "新高考";
            this.dgvFinishedContent.Columns["UploadUser"].HeaderText = "上传人";

            this.dgvFinishedContent.Columns["TaskID"].Visible = false;
            this.dgvFinishedContent.Columns["SupplyUserID"].Visible = false;
            this.dgvFinishedContent.Columns["ChannelType"].Visible = false;
            this.dgvFinishedContent.Columns["VersionID"].Visible = false;
            this.dgvFinishedContent.Columns["TypeID"].Visible = false;
            this.dgvFinishedContent.Columns["GradeID"].Visible = false;
            this.dgvFinishedContent.Columns["SpecialID"].Visible = false;
            this.dgvFinishedContent.Columns["ClassID"].Visible = false;
            this.dgvFinishedContent.Columns["CateID"].Visible = false;
            this.dgvFinishedContent.Columns["SchoolID"].Visible = false;
            this.dgvFinishedContent.Columns["ChannelID"].Visible = false;
            this.dgvFinishedContent.Columns["NodeID"].Visible = false;
            this.dgvFinishedContent.Columns["AreaID"].Visible = false;
            this.dgvFinishedContent.Columns["ChapterID"].Visible = false;
            this.dgvFinishedContent.Columns["SoftFormatID"].Visible = false;


        }


        /// <summary>
        /// 未完成
        /// </summary>
        private void UnfinishedBindDataGridView()
        {
            dgvUnfinishedContent.DataSource = null;
            this.dgvUnfinishedContent.Columns.Clear();
            dgvUnfinishedContent.DataSource = this.contentUnfinished;
            DataGridViewCheckBoxColumn checkBoxColumn = new DataGridViewCheckBoxColumn();
            DataGridViewCheckBoxHeaderCell head = new DataGridViewCheckBoxHeaderCell();
            head.OnCheckBoxClicked += new CheckBoxClickedHandler(Unfinished_OnCheckBoxClicked);
            checkBoxColumn.Width = 40;
            checkBoxColumn.HeaderCell = head;
            checkBoxColumn.Name = "operation";
            checkBoxColumn.HeaderText = "";
            checkBoxColumn.TrueValue = true;
            checkBoxColumn.FalseValue = false;
            checkBoxColumn.Frozen = true;
            this.dgvUnfinishedContent.Columns.Insert(0, checkBoxColumn);

            DataGridViewProgressBarColumn column = new DataGridViewProgressBarColumn();
            column.HeaderText = "进度";
            column.Name = "progress";
            column.DataPropertyName = "ProgressValue";
            column.Width = 180;
            this.dgvUnfinishedContent.Columns.Insert(1, column);

            foreach (DataGridViewColumn col in this.dgvUnfinishedContent.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.Programmatic;
                // The check box and progress columns are left writable; every other column is
                // read-only.
                if (col.Name == "operation" || col.Name == "progress")
                    continue;
                col.ReadOnly = true;
            }
            SetUnfinishedDataGridViewInfo();
        }

        /// <summary>
        /// Merges rows from dt into contentUnfinished, skipping any whose trimmed ID is already
        /// present. New rows are inserted at position 0, so the newest entries appear at the top.
        /// </summary>
        private void UnfinishedAddRow(DataTable dt)
        {
            foreach (DataRow sourceRow in dt.Rows)
            {
                bool flag = true;
                try
                {
                    foreach (DataRow targetRow in contentUnfinished.Rows)
                    {
                        // Full scan of the current table for every incoming row; with n incoming
                        // and m existing rows this makes n × m comparisons.
                        if (sourceRow["ID"].ToString().Trim().Equals(targetRow["ID"].ToString().Trim()))
                        {
                            flag = false;
                            break;
                        }
                    }
                    if (flag)
                    {
                        DataRow newrow = contentUnfinished.NewRow();
                        // Copies fields by position, so dt must have the same column order as
                        // contentUnfinished; both come from GetUploadList.
                        for (int i = 0; i < sourceRow.ItemArray.Length; i++)
                        {
                            newrow[i] = sourceRow.ItemArray[i];
                        }
                        contentUnfinished.Rows.InsertAt(newrow, 0);
                    }
                }
                catch (Exception)
                {
                }
            }
            dgvUnfinishedContent.Refresh();
        }

        /// <summary>
        /// Sizes each row to its cells, moves the FileIcon and State columns to display positions 1
        /// and 2, and relabels or hides the bound columns by name, with the same reliance on the
        /// names being present as SetFinishedDataGridView.
        /// </summary>
        private void SetUnfinishedDataGridViewInfo()
        {
            dgvUnfinishedContent.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgvUnfinishedContent.Columns["FileIcon"].HeaderText = "";
            this.dgvUnfinishedContent.Columns["FileIcon"].Width = 60;
            this.dgvUnfinishedContent.Columns["State"].HeaderText = "状态";
            this.dgvUnfinishedContent.Columns["FileIcon"].DisplayIndex = 1;
            this.dgvUnfinishedContent.Columns["State"].DisplayIndex = 2;
            this.dgvUnfinishedContent.Columns["Channel"].HeaderText = "学科";
            this.dgvUnfinishedContent.Columns["Type"].HeaderText = "类型";
            this.dgvUnfinishedContent.Columns["Cate"].HeaderText = "子类型";
            this.dgvUnfinishedContent.Columns["Year"].HeaderText = "年份";
            this.dgvUnfinishedContent.Columns["Area"].HeaderText = "地区";
            this.dgvUnfinishedContent.Columns["Version"].HeaderText = "版本";
            this.dgvUnfinishedContent.Columns["Chapter"].HeaderText = "章";
            this.dgvUnfinishedContent.Columns["Node"].HeaderText = "节";
            this.dgvUnfinishedContent.Columns["Special"].HeaderText = "知识点";
            this.dgvUnfinishedContent.Columns["Name"].HeaderText = "标题";
            this.dgvUnfinishedContent.Columns["Info"].HeaderText = "简介";
            this.dgvUnfinishedContent.Columns["User"].HeaderText = "用户";
            this.dgvUnfinishedContent.Columns["Path"].HeaderText = "附件";
            this.dgvUnfinishedContent.Columns["Class"].HeaderText = "教材";
            this.dgvUnfinishedContent.Columns["Keys"].HeaderText = "关键字";
            this.dgvUnfinishedContent.Columns["IsAnalyze"].HeaderText = "解析";
            this.dgvUnfinishedContent.Columns["IsAnswer"].HeaderText = "答案";
            this.dgvUnfinishedContent.Columns["SoftFormat"].HeaderText = "试卷格式";
            this.dgvUnfinishedContent.Columns["TaskName"].HeaderText = "任务";
            this.dgvUnfinishedContent.Columns["SupplyUser"].HeaderText = "提供人";
            this.dgvUnfinishedContent.Columns["IsAnonymous"].HeaderText = "匿名";
            this.dgvUnfinishedContent.Columns["SchoolName"].HeaderText = "学校名称";
            this.dgvUnfinishedContent.Columns["IsNewExam"].HeaderText = "新高考";
            this.dgvUnfinishedContent.Columns["UploadUser"].HeaderText = "上传人";

            this.dgvUnfinishedContent.Columns["TaskID"].Visible = false;
            this.dgvUnfinishedContent.Columns["SupplyUserID"].Visible = false;
            this.dgvUnfinishedContent.Columns["ID"].Visible = false;
            this.dgvUnfinishedContent.Columns["ProgressValue"].Visible = false;
            this.dgvUnfinishedContent.Columns["ChannelType"].Visible = false;
            this.dgvUnfinishedContent.Columns["VersionID"].Visible = false;
            this.dgvUnfinishedContent.Columns["TypeID"].Visible = false;
            this.dgvUnfinishedContent.Columns["GradeID"].Visible = false;
            this.dgvUnfinishedContent.Columns["SpecialID"].Visible = false;
            this.dgvUnfinishedContent.Columns["ClassID"].Visible = false;
            this.dgvUnfinishedContent.Columns["CateID"].Visible = false;
            this.dgvUnfinishedContent.Columns["SchoolID"].Visible = false;
            this.dgvUnfinishedContent.Columns["ChannelID"].Visible = false;
            this.dgvUnfinishedContent.Columns["NodeID"].Visible = false;
            this.dgvUnfinishedContent.Columns["AreaID"].Visible = false;
            this.dgvUnfinishedContent.Columns["ChapterID"].Visible = false;
            this.dgvUnfinishedContent.Columns["SoftFormatID"].Visible = false;
            this.dgvUnfinishedContent.Columns["IsSign"].Visible = false;
        }

        /// <summary>
        /// Deletes from the unfinished list when tab 1 is shown; any other index deletes from the
        /// finished list.
        /// </summary>
        private void DeleteInfo()
        {
            int index = this.tabCInformation.SelectedIndex;
            if (index == 1)
                this.DeleteUnfinished();
            else
                this.DeleteFinished();
        }

        private void DeleteUnfinished()
        {
            // Checked IDs come back as a set, so each task is deleted once even if the ID repeats
            // in the grid.
            HashSet<string> arr = AdditionalControl.GetAllCheckedID(dgvUnfinishedContent);
            if(arr.Count>0)
            {
                if (MessageBox.Show("确定要删除选中的任务吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    foreach (string id in arr)
                    {
                        DeleteUnfinishedRow(id);
                    }
                }

            }
            else
            {
                MessageBox.Show("您没有选中任何需要删除的任务！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Stops an active or queued upload before its record and grid row are removed. The "已列队"
        /// check uses Contains because CreateTask appends the queue number to that text.
        /// </summary>
        private void DeleteUnfinishedRow(string id)
        {
            DataGridViewRow targetRow = GetDataGridViewRow(id);
            if (targetRow != null)
            {
                if ((targetRow.Cells["state"].Value.ToString().Equals("正在上传")) || (targetRow.Cells["state"].Value.ToString().Contains("已列队")))
                {
                    this.PauseUpload(id);
                }

                GALBEZO.BLL.Pal_MEditorCollectListUploadBLL e = new Pal_MEditorCollectListUploadBLL();
                GALBEZO.Model.Pal_MEditorCollectListUpload eupload = new Pal_MEditorCollectListUpload();
                eupload.ID = AdditionalMethod.ToInt(id);
                // Deletes the stored record by its integer ID, then removes the grid row and
                // commits the table change, as UploadInfoChange does.
                e.DeleteUploadList(eupload);
                this.dgvUnfinishedContent.Rows.Remove(targetRow);
                contentUnfinished.AcceptChanges();
            }
        }

        /// <summary>
        /// Builds a fresh context menu for the clicked row each time one is requested. Only the
        /// delete item is active; the start and pause items are shown disabled.
        /// </summary>
        private void DeleteUnfinishedRowOne(DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            DataGridViewRow row = this.dgvUnfinishedContent.Rows[e.RowIndex];
            // The ID is captured when the menu is built; the click handler finds the row again by
            // that ID, because the row may have been removed or rebound before the click.
            string id = row.Cells["id"].Value.ToString();
            ContextMenuStrip rowMenu = new ContextMenuStrip();
            ToolStripMenuItem item = new ToolStripMenuItem("开始");
            item.Enabled = false;
            rowMenu.Items.Add(item);
            item = new ToolStripMenuItem("暂停");
            item.Enabled = false;
            rowMenu.Items.Add(item);
            item = new ToolStripMenuItem("删除");
            item.Click += new EventHandler((sender,args)=>
            {
                DataGridViewRow targetRow = this.GetDataGridViewRow(id);
                if (targetRow != null)
                if (MessageBox.Show("确定要删除任务"+ targetRow.Cells["Name"].Value.ToString()+ "吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    targetRow = this.GetDataGridViewRow(id);
                    DeleteUnfinishedRow(id);
                }
            });
            rowMenu.Items.Add(item);
            row.ContextMenuStrip = rowMenu;
            e.ContextMenuStrip = rowMenu;
        }

        /// <summary>
        /// Deletes the stored record of each checked finished row, then reloads the current page so
        /// the grid reflects the deletions.
        /// </summary>
        private void DeleteFinished()
        {
            List<DataGridViewRow> arr = AdditionalControl.GetAllChecked(dgvFinishedContent);
            if (arr.Count > 0)
            {
                if (MessageBox.Show("确定要删除选中的任务吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    foreach (DataGridViewRow row in arr)
                    {
                        string id = row.Cells["id"].Value.ToString();
                        GALBEZO.BLL.Pal_MEditorCollectListUploadBLL e = new Pal_MEditorCollectListUploadBLL();
                        GALBEZO.Model.Pal_MEditorCollectListUpload eupload = new Pal_MEditorCollectListUpload();
                        eupload.ID = AdditionalMethod.ToInt(id);
                        e.DeleteUploadList(eupload);
                    }
                    this.LoadFinished();

                }

            }
            else
            {
                MessageBox.Show("您没有选中任何需要删除的任务！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// After confirmation, deletes through DeleteAllUploadList and reloads the current finished
        /// page.
        /// </summary>
        private void DeleteFinishedAll()
        {
            if (MessageBox.Show("确定要删除全部已完成的任务吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                GALBEZO.BLL.Pal_MEditorCollectListUploadBLL e = new Pal_MEditorCollectListUploadBLL();
                e.DeleteAllUploadList();
                this.LoadFinished();
            }
        }

        /// <summary>
        /// Looks an entry up in the data table instead of the grid. It returns null when no row
        /// matches; rows whose id cannot be read are skipped.
        /// </summary>
        private DataRow GetUnfinishedRow(string id)
        {
            DataRow targetRow = null;
            foreach (DataRow row in contentUnfinished.Rows)
            {
                try
                {
                    if (id.Equals(row["id"].ToString()))
                    {
                        targetRow = row;
                        break;
                    }
                }
                catch (Exception)
                {
                }
            }
            return targetRow;

        }

        /// <summary>
        /// Starts every eligible checked upload at once, so they run concurrently. Checked rows for
        /// which CreateTask returns null are skipped, and nothing happens when no row is checked.
        /// </summary>
        private void StartUploadCheckedAll()
        {
            HashSet<string> arr = AdditionalControl.GetAllCheckedID(dgvUnfinishedContent);
            if (arr.Count>0)
            {
                foreach(string id in arr)
                {
                    Task<string> task = this.CreateTask(id);
                    if (task != null)
                    {
                        task.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Builds unstarted tasks for the checked rows, in the order the set enumerates their IDs,
        /// and hands them to a QueueTask that runs them in turn. The QueueTask is registered in the
        /// static QueueTask.task list, where PauseUpload finds it through CheckQueue.
        /// </summary>
        private void StartUploadCheckedRank()
        {
            Queue<Task<string>> tasks = new Queue<Task<string>>();
            HashSet<string> arr = AdditionalControl.GetAllCheckedID(dgvUnfinishedContent);
            List<string> queue = new List<string>();
            if (arr.Count > 0)
            {
                try
                {
                    foreach (string id in arr)
                    {
                        Task<string> task = this.CreateTask(id);
                        if (task != null)
                        {
                            tasks.Enqueue(task);
                            // queue receives only IDs whose task was created, so queue and tasks
                            // stay aligned entry for entry.
                            queue.Add(id);
                        }
                    }
                    if (tasks.Count > 0)
                    {
                        QueueTask taskTemp = new QueueTask(queue, tasks);
                        QueueTask.task.Add(taskTemp);
                        taskTemp.Start();
                    }
                }
                catch (Exception ex)
                {
                    try
                    {
                        // Shows the error beside the queue button; a failure while showing the
                        // tooltip is swallowed.
                        ShowToolTip.ShowError(ex.Message,btnUploadRank); 
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else
            {
                ShowInfo.ShowError("没有找到选中的资料！");
            }
        }

        /// <summary>
        /// Starts one row's upload immediately if CreateTask allows it.
        /// </summary>
        private void StartUploadCheckedOne(string id)
        {
            Task task = this.CreateTask(id);
            if (task!= null)
            {
                task.Start();
            }
        }

        /// <summary>
        /// Returns an unstarted upload task for the row, or null when the row is missing, its
        /// trimmed state is neither "等待上传" nor "已暂停", a socket client already exists for the ID, or
        /// building the upload info throws.
        /// </summary>
        private Task<string> CreateTask(string id)
        {
            Task<string> task = null;
            DataGridViewRow row = this.GetDataGridViewRow(id);
            if (row != null)
            if (row.Cells["state"].Value.ToString().Trim().Equals("等待上传") || row.Cells["state"].Value.ToString().Trim().Equals("已暂停"))
            {
                try
                {
                    SocketClientUpload nowClient = SocketClientUpload.GetClientSocketInfoByID(id);
                    if (nowClient == null)
                    {
                               
                        // The upload fields are copied from the row now, so later edits to the row
                        // do not reach this task.
                        Dictionary<string, string> infos = this.CreateUploadInfos(row);
                        Action<int, string,string> ac = new Action<int, string,string>(this.ProgressUpdate);
                        // The row changes to the queued state, so a second CreateTask for it
                        // returns null until the state goes back to waiting or paused. N is
                        // QueueTask.task.Count + 1, read before a new batch is registered, so
                        // every row of one batch shows the same number: with 2 queues registered,
                        // each row of the next batch shows "已列队 3".
                        this.ProgressUpdate(-1, id, "已列队 " + (QueueTask.task.Count+1));
                        // The body runs only when the caller or a QueueTask starts the task; it
                        // then returns StartSend's result and reports progress through
                        // ProgressUpdate.
                        task = new Task<string>(() =>
                        {
                            FileSendMSocket sns = new FileSendMSocket();

                            return sns.StartSend(infos, ac, "0x009");
                        });                                                       

                        
                    }
                }
                catch (Exception)
                {
                }
            }
            return task;
        }

        /// <summary>
        /// Combines the login values from FrmLogin.info with one entry per non-null cell of the
        /// row, keyed by column name, so the check box and progress columns are included too.
        /// Dictionary.Add throws on a repeated key; in CreateTask that exception is caught and no
        /// task is created.
        /// </summary>
        private Dictionary<string, string> CreateUploadInfos(DataGridViewRow row)
        {
            Dictionary<string, string> infos = new Dictionary<string, string>();
            infos.Add("username", FrmLogin.username);
            infos.Add("userid", FrmLogin.info["userid"].ToString());
            infos.Add("enetapi", FrmLogin.info["enetapi"].ToString());
            infos.Add("signature", FrmLogin.info["signature"].ToString());
            infos.Add("checkrepeat", FrmLogin.info["checkrepeat"].ToString());
            foreach(DataGridViewCell cell in row.Cells)
            {
                if(cell.Value!=null)
                infos.Add(cell.OwningColumn.Name, cell.Value.ToString());
            }
            return infos;
        }

        /// <summary>
        /// Pauses one upload. When the ID belongs to a registered QueueTask that is running, the
        /// whole queue is paused and every row in it is marked paused, so pausing one row pauses
        /// its entire batch. Otherwise an existing socket client whose status is not Wait is
        /// disposed, unless the row is already complete or already pausing.
        /// </summary>
        private void PauseUpload(string id)
        {
            QueueTask nowTask = QueueTask.CheckQueue(id);
            if(nowTask==null)
            {
                SocketClientUpload nowClient = SocketClientUpload.GetClientSocketInfoByID(id);
                if (nowClient != null)
                { 
                    if (nowClient.CTaskStatus != GALBEZO.Communication.TaskStatus.Wait)
                    {
                        DataGridViewRow row = this.GetDataGridViewRow(id);
                        if (row != null)
                        {
                            try
                            {
                                if (!row.Cells["state"].Value.ToString().Equals("上传完毕") && !row.Cells["state"].Value.ToString().Equals("正在暂停"))
                                {

                                    nowClient.Dispose();
                                    UploadInfoChange(id, "已暂停", Tool.AdditionalMethod.ToInt(row.Cells["Progress"].Value.ToString()));
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }
            else
            {
                if(nowTask.Run)
                {
                    nowTask.Pause();
                    foreach (string idtemp in nowTask.Queue)
                    {
                        DataGridViewRow rowTemp = GetDataGridViewRow(idtemp);
                        if (rowTemp != null)
                        {
                            UploadInfoChange(idtemp, "已暂停", Tool.AdditionalMethod.ToInt(rowTemp.Cells["Progress"].Value.ToString()));
                            // UploadInfoChange acts only on the completed state, so this
                            // ProgressUpdate call is what puts "已暂停" into the row's state cell.
                            ProgressUpdate(-1, idtemp, "已暂停");
                        }
                    }
                   
                }

            }
        }

        /// <summary>
        /// Pauses each checked ID that still has a row in the unfinished grid.
        /// </summary>
        private void PauseUploadChecked()
        {
            HashSet<string> arr = AdditionalControl.GetAllCheckedID(dgvUnfinishedContent);
            foreach (string id in arr)
            {
                DataGridViewRow nowRow = this.GetDataGridViewRow(id);
                if (nowRow != null)
                    this.PauseUpload(id);
            }
        }

        private void PauseUploadCheckedOne(string id)
        {
                this.PauseUpload(id);
        }

        /// <summary>
        /// The upload, queue and pause buttons act on the unfinished grid, so they are disabled
        /// while the finished tab is shown. The delete and edit buttons stay enabled and choose
        /// their grid by tab. The finished page is reloaded only when isRefresh marks it stale.
        /// </summary>
        private void ShowAllTask()
        {
            if (tabCInformation.SelectedIndex == 0)
            {
                btnUploadAll.Enabled = false;
                btnPauseUpload.Enabled = false;
                btnUploadRank.Enabled = false;
                if (isRefresh)
                {
                    LoadFinished();
                    isRefresh = false;
                }
            }
            else
            {
                btnUploadRank.Enabled = true;
                btnUploadAll.Enabled = true;
                btnPauseUpload.Enabled = true;
            }
        }

        /// <summary>
        /// Routes editing to the grid on the current tab; an index other than 0 or 1 does nothing.
        /// </summary>
        private void ModifyInfo()
        {
            int index = this.tabCInformation.SelectedIndex;
            if (index == 1)
            {
                this.ModifyUnfinished();
            }
            else if (index == 0)
            {
                this.ModifyFinished();
            }
        }

        /// <summary>
        /// Allows zero or one checked row; with none nothing happens. The row opens in
        /// FrmEditorMiddle.Modify only when its state is waiting or paused.
        /// </summary>
        private void ModifyUnfinished()
        {
            List<DataGridViewRow> arr = AdditionalControl.GetAllChecked(dgvUnfinishedContent);
            if (arr.Count <= 1)
            {
                foreach (DataGridViewRow row in arr)
                {
                    if (row.Cells["state"].Value.ToString().Equals("等待上传") || row.Cells["state"].Value.ToString().Equals("已暂停"))
                    {
                        FrmEditorMiddle.Modify(row);
                    }
                    else
                    {
                        MessageBox.Show("只有状态为等待上传的任务，才可以进行编辑！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else
            {
                MessageBox.Show("您只能选择一个任务进行编辑！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Finished rows have no state check: a single checked row always opens in
        /// FrmEditorMiddle.Modify.
        /// </summary>
        private void ModifyFinished()
        {
            List<DataGridViewRow> arr = AdditionalControl.GetAllChecked(dgvFinishedContent);
            if (arr.Count <= 1)
            {
                foreach (DataGridViewRow row in arr)
                {
                    FrmEditorMiddle.Modify(row);
                }
            }
            else
            {
                MessageBox.Show("您只能选择一个任务进行编辑！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Jumps to page 1.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            currNum = 1;
            LoadFinished();
        }

        /// <summary>
        /// Moves one page back. The page-1 bound depends on PagingButtonControl disabling this
        /// button there.
        /// </summary>
        private void btnForward_Click(object sender, EventArgs e)
        {
            currNum--;
            LoadFinished();
        }

        /// <summary>
        /// Moves one page forward; on the last page PagingButtonControl disables this button.
        /// </summary>
        private void btnBackward_Click(object sender, EventArgs e)
        {
            currNum++;
            LoadFinished();
        }

        /// <summary>
        /// Jumps to the last page computed by the most recent LoadFinished.
        /// </summary>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            currNum = endNum;
            LoadFinished();
        }

        /// <summary>
        /// Parses the typed page and clamps it to 1 through endNum. Example: with endNum 3, "7"
        /// gives 3, "0" gives 1, and text that is not a number keeps the default 1.
        /// </summary>
        private void btnJump_Click(object sender, EventArgs e)
        {
            int num = 1;
            try
            {
                num = Convert.ToInt32(pageBar.txtCurrNum.Text);
            }
            catch (Exception)
            {

            }
            if (num < 1)
                num = 1;
            else if (num > endNum)
                num = endNum;
            currNum = num;
            LoadFinished();
        }

        private void FrmEditorCResouceAttribute_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnDeleteSeleted_Click(object sender, EventArgs e)
        {
            DeleteInfo();
        }

        private void btnUploadAll_Click(object sender, EventArgs e)
        {
            this.StartUploadCheckedAll();
        }

        private void btnUploadRank_Click(object sender, EventArgs e)
        {
            this.StartUploadCheckedRank();
        }

        private void btnPauseUpload_Click(object sender, EventArgs e)
        {
            this.PauseUploadChecked();
        }

        private void tcInformation_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowAllTask();
        }

        /// <summary>
        /// A left double-click on a data cell outside the check box column toggles that row:
        /// waiting or paused rows start uploading, any other state is paused. Header rows (index
        /// -1) and the check box column (index 0) are ignored.
        /// </summary>
        private void dgvUnfinishedContent_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex > 0)
            {
                if (e.Button == MouseButtons.Left)
                {
                    DataGridViewRow row = this.dgvUnfinishedContent.Rows[e.RowIndex];
                    string id = row.Cells["id"].Value.ToString();
                    // btnUploadAll is enabled only while the unfinished tab is shown (see
                    // ShowAllTask), so this acts only on that tab.
                    if (btnUploadAll.Enabled)
                    {
                        if (row.Cells["state"].Value.ToString() == "等待上传" ||
                            row.Cells["state"].Value.ToString().Equals("已暂停"))
                            this.StartUploadCheckedOne(id);
                        else
                            this.PauseUploadCheckedOne(id);
                    }
                }
            }
        }

        private void dgvUnfinishedContent_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Header rows get no menu; every data row gets a menu built by DeleteUnfinishedRowOne.
            if (e.RowIndex < 0)
                return;
            this.DeleteUnfinishedRowOne(e);
        }

        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            this.DeleteFinishedAll();
        }
 
        private void btnModifySelected_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clearing CurrentCell ends any cell edit first, so a check box being edited takes the new
        /// value instead of keeping its pending one. Every row is then set to the header's state.
        /// </summary>
        private void Unfinished_OnCheckBoxClicked(bool state)
        {
            dgvUnfinishedContent.CurrentCell = null;
            foreach (DataGridViewRow r in dgvUnfinishedContent.Rows)
            {
                r.Cells["operation"].Value = state;
            }
        }

        /// <summary>
        /// Same as the unfinished handler, applied to the finished grid.
        /// </summary>
        private void Finished_OnCheckBoxClicked(bool state)
        {
            dgvFinishedContent.CurrentCell = null;
            foreach (DataGridViewRow r in dgvFinishedContent.Rows)
            {
                r.Cells["operation"].Value = state;
            }
        }

        /// <summary>
        /// Wired to the tab control in the designer; it re-applies button states and reloads a
        /// stale finished page.
        /// </summary>
        private void tabCInformation_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowAllTask();
        }
    }
}
