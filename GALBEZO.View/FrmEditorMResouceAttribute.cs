/*
 * Manages the logged-in user's upload tasks on two tabs: unfinished tasks (tab index 1) with a
 * checkbox and progress bar column, and finished tasks (tab index 0) shown ten per page under a
 * page bar. Records come from Pal_MEditorListUploadBLL as DataTables bound to the two grids.
 * CreateTask builds unstarted Tasks that run FileSendMSocket.StartSend; they are either started at
 * once or handed to a QueueTask. ProgressUpdate moves reports onto the grid with Invoke, and a
 * completed upload removes its row and reloads the finished page now or on the next tab switch.
 * The static delegates and page counters are shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using GALBEZO.Tool;
using GALBEZO.Communication;

namespace GALBEZO.View
{
    /// <summary>
    /// The top split panel hosts an embedded FrmEditorMiddle. The bottom panel holds the task group
    /// box with the tab control and the action buttons.
    /// </summary>
    public class FrmEditorMResouceAttribute : Beautify.FastBufferForm
    {
        /// <summary>
        /// Static, so every live instance adds its AddInfo to the same invocation list. Raising it
        /// merges newly stored unfinished records into every open form, and each instance removes
        /// its own handler in Dispose.
        /// </summary>
        public static UpdateRtbContent updateContent;
        /// <summary>
        /// Static like updateContent; raising it with a task name merges new records into each open
        /// form and starts uploading the records whose Name matches.
        /// </summary>
        public static UpdateRtbAndUploadContent uploadContent;
        #region 变量
        /// <summary>
        /// 是否刷新上传完成列表数据
        /// </summary>
        bool isRefresh = false;

        /// <summary>
        /// 上传时使用防重复锁
        /// </summary>
        object obj = new object();

        /// <summary>
        /// Current page of the finished list, starting at 1. Being static, it is shared by all
        /// instances and keeps its value after a form closes; the paging handlers change it and
        /// LoadFinished reads it.
        /// </summary>
        private static int currNum = 1;

        /// <summary>
        /// Last page number, computed by LoadFinished and never below 1. PagingButtonControl and
        /// btnJump_Click use it as the upper bound for currNum.
        /// </summary>
        private static int endNum = 1;
        #endregion

        /// <summary>
        /// 任务上传记录
        /// </summary>
        DataTable contentUnfinished = new DataTable();

        /// <summary>
        /// 任务完成数据
        /// </summary>
        DataTable contentFinished = new DataTable();

        #region 初始化
        /// <summary>
        /// Builds the controls, shows the unfinished tab, subscribes to the static delegates, wires
        /// the page bar and embeds the editor. Data is loaded later by the Load event, not here.
        /// </summary>
        public FrmEditorMResouceAttribute()
        {
            //加载控件
            InitializeComponent();
            // Index 1 is tabUnfinished, the second page added in InitializeComponent.
            // SelectedIndexChanged is already wired at this point, so this assignment runs
            // ShowAllTask, which enables the upload and pause buttons.
            this.tabCInformation.SelectedIndex = 1;
            // Subscribed here and removed in Dispose. Without the removal, the static field would
            // keep a closed form reachable and would go on calling into it.
            updateContent += new UpdateRtbContent(AddInfo);
            uploadContent += new UpdateRtbAndUploadContent(AddAndUploadInfo);
            this.LoadMiddle();
            // Set last so that the first switch to the finished tab loads it through ShowAllTask;
            // form load itself fills only the unfinished grid.
            isRefresh = true;
        }

        /// <summary>
        /// 添加内容
        /// </summary>
        public void AddInfo()
        {
            // Brings the unfinished tab to the front so the merged rows are visible.
            tabCInformation.SelectedIndex = 1;
            BLL.Pal_MEditorListUploadBLL pal_meupload = new BLL.Pal_MEditorListUploadBLL();
            // false selects unfinished records for the current user, the same query LoadUnfinished
            // uses. The whole list is fetched, and UnfinishedAddRow keeps only rows whose ID is
            // not yet in contentUnfinished.
            System.Data.DataTable rows = pal_meupload.GetUploadList(false, FrmLogin.username);
            if (rows.Rows.Count > 0)
                this.UnfinishedAddRow(rows);
        }

        /// <summary>
        /// 分页按钮控制
        /// </summary>
        void PagingButtonControl()
        {
            // All four buttons are enabled first, then the ends are switched off. With a single
            // page (currNum == endNum == 1) both conditions hold and all four stay disabled.
            // btnForward goes to the previous page and btnBackward to the next, as the click
            // handlers show.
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

        public delegate void UpdateRtbContent();

        /// <summary>
        /// Handlers receive the task name that AddAndUploadInfo compares with each row's Name
        /// column.
        /// </summary>
        public delegate void UpdateRtbAndUploadContent(string softName);

        /// <summary>
        /// 添加并上传
        /// </summary>
        /// <param name="softName"></param>
        private void AddAndUploadInfo(string softName)
        {
            tabCInformation.SelectedIndex = 1;
            BLL.Pal_MEditorListUploadBLL pal_meupload = new BLL.Pal_MEditorListUploadBLL();
            // The list is fetched again and merged exactly as in AddInfo; only afterwards are
            // matching rows started, so the started task always has a grid row to report into.
            System.Data.DataTable rows = pal_meupload.GetUploadList(false, FrmLogin.username);
            if (rows.Rows.Count > 0)
            {
                this.UnfinishedAddRow(rows);
                // Each row whose Name equals softName exactly (an ordinal, case-sensitive match)
                // gets its own upload, so two records with the same name would both start.
                // CreateTask returns null for a record that is neither waiting nor paused, or that
                // is already uploading, and such rows are skipped.
                foreach (DataRow row in rows.Rows)
                {
                    if (row["Name"].ToString().Equals(softName))
                    {
                        string id = row["id"].ToString();
                        System.Threading.Tasks.Task<string> task = CreateTask(id);
                        if (task != null)
                        {
                            // Started immediately, so this upload runs alongside any others rather
                            // than waiting in a QueueTask.
                            task.Start();
                        }
                    }
                }
            }
        }
        #endregion

        #region 界面加载方法
        /// <summary>
        /// 加载中间界面
        /// </summary>
        void LoadMiddle()
        {
            //绑定按钮点击
            this.pageBar.btnBackward.Click += new EventHandler(btnBackward_Click);
            // The page bar's buttons are wired here rather than in InitializeComponent. Each
            // handler sets currNum and calls LoadFinished.
            this.pageBar.btnEnd.Click += new EventHandler(btnEnd_Click);
            this.pageBar.btnForward.Click += new EventHandler(btnForward_Click);
            this.pageBar.btnStart.Click += new EventHandler(btnStart_Click);
            this.pageBar.btnJump.Click += new EventHandler(btnJump_Click);

            // A Form can only be added to another control's Controls collection once TopLevel is
            // false; adding a top-level form throws. Docking to Fill makes the editor take the
            // whole upper panel.
            FrmEditorMiddle editorMiddle = new FrmEditorMiddle();
            editorMiddle.TopLevel = false;
            editorMiddle.Parent = this.splitContainer1.Panel1;
            editorMiddle.Dock = DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(editorMiddle);
            editorMiddle.Show();
        }
        #endregion

        #region 任务管理命令
        /// <summary>
        /// 上传进度条
        /// </summary>
        /// <param name="value"></param>
        private void ProgressUpdate(int value, string id, string state)
        {
            // Callback given to StartSend for each upload: value is the percentage, id the task
            // ID, and state the label to show. '上传完毕' (upload complete) goes to UploadInfoChange;
            // any other state updates the row in place. Any exception is logged rather than passed
            // back into the upload.
            try
            {
                // A completion report removes the row from the unfinished list rather than filling
                // its bar.
                if (state == "上传完毕")
                {
                    UploadInfoChange(id, state, 100);
                }
                else
                {
                    // Created is false before the grid's handle exists. Invoke cannot run without
                    // a handle, so in that case the report is dropped.
                    if (dgvUnfinishedContent.Created)
                    {
                        // Invoke runs the update on the UI thread and blocks the reporting thread
                        // until it finishes. StartSend runs on the task's thread, so the grid
                        // cannot be touched from there directly.
                        dgvUnfinishedContent.Invoke(new EventHandler((a, b) =>
                        {
                            // The row is looked up inside the callback because it may have been
                            // removed between the report and its handling on the UI thread.
                            DataGridViewRow row = this.GetDataGridViewRow(id.ToString());
                            if (row != null && row.Cells["id"].Value.ToString().Equals(id))
                            {
                                // -1 means change the state only. CreateTask passes it to write
                                // the queued label without moving the progress bar.
                                if (value != -1)
                                {
                                    row.Cells["Progress"].Value = value;
                                }
                                row.Cells["state"].Value = state;
                            }
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                Msg.ErrorLog.WriteError(ex, "Method:ProgressUpdate");
            }
        }

        /// <summary>
        /// Handles a finished upload: removes the task's row from the unfinished grid and its
        /// table, then reloads the finished page or marks it for reloading. All UI work is
        /// marshalled with Invoke, and exceptions are logged.
        /// </summary>
        private void UploadInfoChange(string id, string state, int value)
        {
            try
            {
                // This first lookup only checks that the task is still listed. Inside the callback
                // the row is fetched again, because another report or a delete may have removed it
                // by then.
                DataGridViewRow row = GetDataGridViewRow(id.ToString());
                if (row != null)
                {
                    if (state == "上传完毕")
                    {
                        if (dgvUnfinishedContent.Created)
                        {
                            dgvUnfinishedContent.Invoke(new EventHandler((a, b) =>
                            {
                                row = GetDataGridViewRow(id.ToString());
                                lock (this.dgvUnfinishedContent)
                                {
                                    if (row != null)
                                    {
                                        // Removing a bound grid row marks the underlying DataRow
                                        // deleted. AcceptChanges then drops it from
                                        // contentUnfinished, so later scans of that table do not
                                        // reach a deleted row, which would throw on access.
                                        dgvUnfinishedContent.Rows.Remove(row);
                                    }
                                    contentUnfinished.AcceptChanges();
                                }
                            }));
                        }
                        if (dgvFinishedContent.Created)
                        {
                            dgvFinishedContent.Invoke(new EventHandler((a, b) =>
                            {
                                // Tab 0 is the finished list. If it is showing, the current page
                                // is reloaded now; otherwise isRefresh stays set so ShowAllTask
                                // reloads the page when the user switches to it.
                                if (tabCInformation.SelectedIndex == 0)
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
            }
            catch (Exception ex)
            {
                Msg.ErrorLog.WriteError(ex, " Method UploadInfoChange()");
            }
        }

        /// <summary>
        /// Linear search of the unfinished grid by the hidden ID cell, compared as text, so the
        /// value 12 matches "12" but not " 12". Returns the first match, or null if nothing matches
        /// or reading a cell throws (for example on a null Value); the exception is logged.
        /// </summary>
        private DataGridViewRow GetDataGridViewRow(string id)
        {
            try
            {
                // Uses the same lock object as the row removal in UploadInfoChange, so a scan and
                // that removal do not interleave when both take it. Monitor locks are re-entrant
                // on one thread.
                lock (this.dgvUnfinishedContent)
                {
                    foreach (DataGridViewRow row in dgvUnfinishedContent.Rows)
                    {
                        if (row.Cells["ID"].Value.ToString().Equals(id))
                        {
                            return row;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Msg.ErrorLog.WriteError(ex);
            }
            return null;
        }

        /// <summary>
        /// 从数据库中加载未完成任务
        /// </summary>
        void LoadUnfinished()
        {
            // Replaces contentUnfinished with a fresh table instead of merging, then rebinds.
            // Rebinding rebuilds every column, so ticks in the unbound checkbox column are lost.
            BLL.Pal_MEditorListUploadBLL pal_meupload = new BLL.Pal_MEditorListUploadBLL();
            contentUnfinished = pal_meupload.GetUploadList(false, FrmLogin.username);
            UnfinishedBindDataGridView();
        }

        /// <summary>
        /// 从数据库中加载已完成任务
        /// </summary>
        void LoadFinished()
        {
            BLL.Pal_MEditorListUploadBLL pal_meupload = new BLL.Pal_MEditorListUploadBLL();
            // true selects completed records; the data layer returns page currNum of 10 rows
            // together with the total row count and page size.
            Model.PageResult result = pal_meupload.GetUploadListByPage(true, FrmLogin.username, currNum, 10);
            // The double casts avoid integer division. With RowCount 23 and PageSize 10 the result
            // is ceil(2.3) = 3 pages; 20 rows give 2; 0 rows give 0, which the next line raises to
            // 1 so the page bar never shows zero pages.
            endNum = (int)Math.Ceiling((double)result.RowCount / (double)result.PageSize);
            endNum = endNum == 0 ? 1 : endNum;
            pageBar.labCountItem.Text = endNum.ToString();
            // The text box shows the page index returned by the data layer, not currNum itself.
            pageBar.txtCurrNum.Text = result.PageIndex.ToString();
            PagingButtonControl();
            contentFinished = result.PageData;
            FinishedBindDataGridView();
        }

        /// <summary>
        /// Runs on form load and fills only the unfinished list. The finished list waits until
        /// ShowAllTask or a completed upload asks for it.
        /// </summary>
        void LoadData()
        {
            LoadUnfinished();
            dgvUnfinishedContent.Refresh();
            dgvFinishedContent.Refresh();
        }


        /// <summary>
        /// 绑定已完成任务列表
        /// </summary>
        void FinishedBindDataGridView()
        {
            // Unbinding and clearing first removes the checkbox column added by a previous bind.
            // Otherwise a second operation column would be inserted next to the regenerated data
            // columns.
            this.dgvFinishedContent.DataSource = null;
            this.dgvFinishedContent.Columns.Clear();
            this.dgvFinishedContent.DataSource = contentFinished;
            DataGridViewCheckBoxColumn checkBoxColumn = new DataGridViewCheckBoxColumn();
            // A custom header checkbox; clicking it calls Finished_OnCheckBoxClicked to tick or
            // untick every row on the current page.
            GALBEZO.Beautify.DataGridViewCheckBoxHeaderCell ch = new Beautify.DataGridViewCheckBoxHeaderCell();
            ch.OnCheckBoxClicked += new Beautify.CheckBoxClickedHandler(this.Finished_OnCheckBoxClicked);
            checkBoxColumn.Width = 37;
            checkBoxColumn.HeaderCell = ch;
            checkBoxColumn.Name = "operation";
            checkBoxColumn.HeaderText = "";
            // Ticks are stored as 1 and 0 in this grid, whereas the unfinished grid uses true and
            // false.
            checkBoxColumn.TrueValue = 1;
            checkBoxColumn.FalseValue = 0;
            // Frozen keeps the checkbox at the left edge while the many data columns scroll
            // sideways.
            checkBoxColumn.Frozen = true;
            this.dgvFinishedContent.Columns.Insert(0, checkBoxColumn);
            foreach (DataGridViewColumn col in this.dgvFinishedContent.Columns)
            {
                // Programmatic sort mode means header clicks no longer sort the grid
                // automatically. Only the checkbox stays editable; every data column becomes
                // read-only.
                col.SortMode = DataGridViewColumnSortMode.Programmatic;
                if (col.Name == "operation")
                { }
                else
                    col.ReadOnly = true;
            }
            // Must run after binding, since it looks up the generated columns by name.
            SetFinishedDataGridView();
        }
        /// <summary>
        /// 设置已完成任务列表的列标题
        /// </summary>
        void SetFinishedDataGridView()
        {
            // Each name here must be a column of the finished page table. The column collection
            // returns null for an unknown name, so a missing column throws NullReferenceException
            // and the remaining setup is skipped.
            this.dgvFinishedContent.Columns["ID"].Visible = false;
            this.dgvFinishedContent.Columns["ProgressValue"].Visible = false;
            this.dgvFinishedContent.Columns["State"].HeaderText = "状态";

            this.dgvFinishedContent.Columns["SoftID"].HeaderText = "资料编号";
            // Places State third from the left, right after the frozen checkbox, whatever its
            // position in the table.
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
            this.dgvFinishedContent.Columns["SchoolName"].HeaderText = "学校";
            this.dgvFinishedContent.Columns["Prefixion"].HeaderText = "标注";
            this.dgvFinishedContent.Columns["Grade"].HeaderText = "年级";
            this.dgvFinishedContent.Columns["Info"].HeaderText = "简介";
            this.dgvFinishedContent.Columns["User"].HeaderText = "用户";
            this.dgvFinishedContent.Columns["Path"].HeaderText = "附件";
            this.dgvFinishedContent.Columns["Class"].HeaderText = "教材";
            this.dgvFinishedContent.Columns["Keys"].HeaderText = "关键字";
            this.dgvFinishedContent.Columns["MoneyRate"].HeaderText = "储值回扣率";
            this.dgvFinishedContent.Columns["MoneyRate"].Width = 120;
            this.dgvFinishedContent.Columns["PointRate"].HeaderText = "点数回扣率";
            this.dgvFinishedContent.Columns["PointRate"].Width = 120;
            this.dgvFinishedContent.Columns["IsSelfCommand"].HeaderText = "示例网自制";
            this.dgvFinishedContent.Columns["IsDownload"].HeaderText = "允许下载";
            this.dgvFinishedContent.Columns["IsSelfCommand"].Width = 120;
            this.dgvFinishedContent.Columns["IsSchool"].HeaderText = "网校通";
            this.dgvFinishedContent.Columns["IsSupply"].HeaderText = "特供";
            this.dgvFinishedContent.Columns["IsAnalyze"].HeaderText = "解析";
            this.dgvFinishedContent.Columns["IsBoutique"].HeaderText = "精品";
            this.dgvFinishedContent.Columns["IsOptimization"].HeaderText = "优选";
            this.dgvFinishedContent.Columns["IsAnswer"].HeaderText = "答案";
            this.dgvFinishedContent.Columns["IsNewExam"].HeaderText = "新高考";
            this.dgvFinishedContent.Columns["IsTP"].HeaderText = "第三方";
            this.dgvFinishedContent.Columns["SoftCash"].HeaderText = "现金";
            this.dgvFinishedContent.Columns["SoftCash"].Width = 120;
            this.dgvFinishedContent.Columns["SoftCashRate"].HeaderText = "现金回扣率";
            this.dgvFinishedContent.Columns["SoftCashRate"].Width = 120;
            this.dgvFinishedContent.Columns["SoftFormat"].HeaderText = "试卷格式";
            this.dgvFinishedContent.Columns["Point"].HeaderText = "点数";
            this.dgvFinishedContent.Columns["Money"].HeaderText = "储值";
            this.dgvFinishedContent.Columns["ServiceSource"].HeaderText = "服务";
            this.dgvFinishedContent.Columns["UploadUser"].HeaderText = "上传者";
            this.dgvFinishedContent.Columns["Censor"].HeaderText = "审核人";
            this.dgvFinishedContent.Columns["IsAnonymous"].HeaderText = "匿名";
            this.dgvFinishedContent.Columns["DeductYears"].HeaderText = "提成年限";
            this.dgvFinishedContent.Columns["ProvideSchool"].HeaderText = "提供校";
            //隐藏以ID结尾的属性
            this.dgvFinishedContent.Columns["ExamAreaID"].Visible = false;
            // These ID and lookup columns stay in the bound table and in each row's cells, which
            // FrmEditorMiddle.Modify receives as a whole, but they are not shown.
            this.dgvFinishedContent.Columns["AreaIDs"].Visible = false;
            this.dgvFinishedContent.Columns["ServiceSourceID"].Visible = false;
            this.dgvFinishedContent.Columns["ChannelType"].Visible = false;
            this.dgvFinishedContent.Columns["VersionID"].Visible = false;
            this.dgvFinishedContent.Columns["TypeID"].Visible = false;
            this.dgvFinishedContent.Columns["GradeID"].Visible = false;
            this.dgvFinishedContent.Columns["SpecialID"].Visible = false;
            this.dgvFinishedContent.Columns["ClassID"].Visible = false;
            this.dgvFinishedContent.Columns["CateID"].Visible = false;
            this.dgvFinishedContent.Columns["SchoolID"].Visible = false;
            this.dgvFinishedContent.Columns["ProvideSchoolID"].Visible = false;
            this.dgvFinishedContent.Columns["ChannelID"].Visible = false;
            this.dgvFinishedContent.Columns["NodeID"].Visible = false;
            this.dgvFinishedContent.Columns["AreaID"].Visible = false;
            this.dgvFinishedContent.Columns["ChapterID"].Visible = false;
            this.dgvFinishedContent.Columns["SoftFormatID"].Visible = false;
            this.dgvFinishedContent.Columns["MdmGradeID"].Visible = false;
            this.dgvFinishedContent.Columns["MdmSubjectID"].Visible = false;
            this.dgvFinishedContent.Columns["MdmStageID"].Visible = false;
            this.dgvFinishedContent.Columns["MdmTextVersionID"].Visible = false;
            this.dgvFinishedContent.Columns["MdmCatalogID"].Visible = false;
            this.dgvFinishedContent.Columns["MdmAreaID"].Visible = false;
            this.dgvFinishedContent.Columns["MdmSchoolID"].Visible = false;
            this.dgvFinishedContent.Columns["MdmKnowledgePointID"].Visible = false;
            this.dgvFinishedContent.Columns["MdmCourseID"].Visible = false;
            this.dgvFinishedContent.Columns["MivevoClassID"].Visible = false;
            this.dgvFinishedContent.Columns["MdmTextBookID"].Visible = false;
        }

        /// <summary>
        /// 绑定未完成任务列表
        /// </summary>
        void UnfinishedBindDataGridView()
        {
            // Unbind and clear first, for the same reason as in FinishedBindDataGridView: the
            // checkbox and progress columns would otherwise be added a second time.
            this.dgvUnfinishedContent.DataSource = null;
            this.dgvUnfinishedContent.Columns.Clear();
            this.dgvUnfinishedContent.DataSource = contentUnfinished;
            //添加全选按钮
            DataGridViewCheckBoxColumn checkBoxColumn = new DataGridViewCheckBoxColumn();
            GALBEZO.Beautify.DataGridViewCheckBoxHeaderCell ch = new Beautify.DataGridViewCheckBoxHeaderCell();
            // Header checkbox that ticks or unticks every unfinished row through
            // Unfinished_OnCheckBoxClicked.
            ch.OnCheckBoxClicked += new Beautify.CheckBoxClickedHandler(this.Unfinished_OnCheckBoxClicked);
            checkBoxColumn.Width = 40;
            checkBoxColumn.HeaderCell = ch;
            checkBoxColumn.Name = "operation";
            checkBoxColumn.HeaderText = "";
            // true and false here, unlike the finished grid's 1 and 0.
            checkBoxColumn.TrueValue = true;
            checkBoxColumn.FalseValue = false;
            checkBoxColumn.Frozen = true;
            this.dgvUnfinishedContent.Columns.Insert(0, checkBoxColumn);
            //添加进度条
            GALBEZO.Beautify.DataGridViewProgressBarColumn proccessBarColumn = new Beautify.DataGridViewProgressBarColumn();
            // The bar is bound to ProgressValue, so each row starts at its stored progress;
            // ProgressUpdate then sets the cell value directly while an upload runs.
            proccessBarColumn.HeaderText = "进度";
            proccessBarColumn.Name = "progress";
            proccessBarColumn.DataPropertyName = "ProgressValue";
            proccessBarColumn.Width = 180;
            // Inserted after the checkbox; SetUnfinishedDataGridViewInfo then sets FileIcon's
            // display index to 1 and State's to 2.
            this.dgvUnfinishedContent.Columns.Insert(1, proccessBarColumn);

            foreach (DataGridViewColumn col in this.dgvUnfinishedContent.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.Programmatic;
                // The checkbox and the progress bar are left writable, because the bar's value is
                // changed in code while an upload runs.
                if (col.Name == "operation" || col.Name == "progress")
                { }
                else
                    col.ReadOnly = true;
            }
            // Must follow binding, since the setup below finds columns by name and throws if any
            // is missing.
            SetUnfinishedDataGridViewInfo();
        }
        /// <summary>
        /// 添加任务
        /// </summary>
        /// <param name="dt"></param>
        void UnfinishedAddRow(DataTable dt)
        {
            // Each incoming row is compared with contentUnfinished by trimmed ID text, so " 7" and
            // "7" count as the same task; a match skips the row. The work grows with incoming rows
            // × existing rows.
            foreach (DataRow row in dt.Rows)
            {
                bool add = true;
                try
                {
                    foreach (DataRow rowUnfinished in contentUnfinished.Rows)
                    {
                        if (row["ID"].ToString().Trim().Equals(rowUnfinished["ID"].ToString().Trim()))
                        {
                            add = false;
                            break;
                        }
                    }
                    if (add)
                    {
                        DataRow insertRow = this.contentUnfinished.NewRow();
                        // Values are copied by position, so dt must have the same columns in the
                        // same order as contentUnfinished. Both come from GetUploadList(false,
                        // ...), which keeps them aligned.
                        for (int i = 0; i < row.ItemArray.Length; i++)
                        {
                            insertRow[i] = row.ItemArray[i];
                        }
                        // Index 0 puts the new task first in the table.
                        this.contentUnfinished.Rows.InsertAt(insertRow, 0);
                    }
                }
                catch (Exception ex)
                {
                    // A failure on one row is shown to the user and logged, and the loop continues
                    // with the next row.
                    Msg.ShowInfo.ShowError(ex.Message);
                    Msg.ErrorLog.WriteError(ex);
                }
            }
            // Repaints the grid so the inserted rows appear at once.
            dgvUnfinishedContent.Refresh();
        }

        /// <summary>
        /// 设置未完成任务列表序列
        /// </summary>
        void SetUnfinishedDataGridViewInfo()
        {
            // Row height follows cell content, so the file icon and wrapped text fit.
            this.dgvUnfinishedContent.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgvUnfinishedContent.Columns["FileIcon"].HeaderText = "";
            this.dgvUnfinishedContent.Columns["FileIcon"].Width = 60;

            this.dgvUnfinishedContent.Columns["State"].HeaderText = "状态";
            // The checkbox stays at display index 0; the icon and the state follow it.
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
            this.dgvUnfinishedContent.Columns["SchoolName"].HeaderText = "学校";
            this.dgvUnfinishedContent.Columns["Special"].HeaderText = "知识点";
            this.dgvUnfinishedContent.Columns["Prefixion"].HeaderText = "标注";
            this.dgvUnfinishedContent.Columns["Grade"].HeaderText = "年级";
            this.dgvUnfinishedContent.Columns["Name"].HeaderText = "标题";
            this.dgvUnfinishedContent.Columns["Info"].HeaderText = "简介";
            this.dgvUnfinishedContent.Columns["User"].HeaderText = "用户";
            this.dgvUnfinishedContent.Columns["Path"].HeaderText = "附件";
            this.dgvUnfinishedContent.Columns["Class"].HeaderText = "教材";
            this.dgvUnfinishedContent.Columns["Keys"].HeaderText = "关键字";
            this.dgvUnfinishedContent.Columns["Censor"].HeaderText = "审核人";
            this.dgvUnfinishedContent.Columns["MoneyRate"].HeaderText = "储值回扣率";
            this.dgvUnfinishedContent.Columns["MoneyRate"].Width = 120;
            this.dgvUnfinishedContent.Columns["PointRate"].HeaderText = "点数回扣率";
            this.dgvUnfinishedContent.Columns["PointRate"].Width = 120;
            this.dgvUnfinishedContent.Columns["IsSelfCommand"].HeaderText = "示例网自制";
            this.dgvUnfinishedContent.Columns["IsSelfCommand"].Width = 120;
            this.dgvUnfinishedContent.Columns["IsDownload"].HeaderText = "允许下载";
            this.dgvUnfinishedContent.Columns["IsSchool"].HeaderText = "网校通";
            this.dgvUnfinishedContent.Columns["IsSupply"].HeaderText = "特供";
            this.dgvUnfinishedContent.Columns["IsAnalyze"].HeaderText = "解析";
            this.dgvUnfinishedContent.Columns["IsAnswer"].HeaderText = "答案";
            this.dgvUnfinishedContent.Columns["SoftFormat"].HeaderText = "试卷格式";
            this.dgvUnfinishedContent.Columns["IsBoutique"].HeaderText = "精品";
            this.dgvUnfinishedContent.Columns["IsOptimization"].HeaderText = "优选";
            this.dgvUnfinishedContent.Columns["IsTP"].HeaderText = "第三方";
            this.dgvUnfinishedContent.Columns["IsNewExam"].HeaderText = "新高考";
            this.dgvUnfinishedContent.Columns["SoftCash"].HeaderText = "现金";
            this.dgvUnfinishedContent.Columns["SoftCash"].Width = 120;
            this.dgvUnfinishedContent.Columns["SoftCashRate"].HeaderText = "现金回扣率";
            this.dgvUnfinishedContent.Columns["SoftCashRate"].Width = 120;
            this.dgvUnfinishedContent.Columns["Point"].HeaderText = "点数";
            this.dgvUnfinishedContent.Columns["Money"].HeaderText = "储值";
            this.dgvUnfinishedContent.Columns["ServiceSource"].HeaderText = "服务";
            this.dgvUnfinishedContent.Columns["UploadUser"].HeaderText = "上传者";
            this.dgvUnfinishedContent.Columns["IsAnonymous"].HeaderText = "匿名";
            this.dgvUnfinishedContent.Columns["DeductYears"].HeaderText = "提成年限";
            this.dgvUnfinishedContent.Columns["ProvideSchool"].HeaderText = "提供校";
            this.dgvUnfinishedContent.Columns["ExamAreaID"].Visible = false;
            this.dgvUnfinishedContent.Columns["AreaIDs"].Visible = false;
            // ID is hidden but still read by GetDataGridViewRow, the context menu and the
            // double-click handler.
            this.dgvUnfinishedContent.Columns["ID"].Visible = false;
            this.dgvUnfinishedContent.Columns["ServiceSourceID"].Visible = false;
            // The raw value is hidden because the progress bar column already shows it.
            this.dgvUnfinishedContent.Columns["ProgressValue"].Visible = false;
            this.dgvUnfinishedContent.Columns["ChannelType"].Visible = false;
            this.dgvUnfinishedContent.Columns["VersionID"].Visible = false;
            this.dgvUnfinishedContent.Columns["TypeID"].Visible = false;
            this.dgvUnfinishedContent.Columns["GradeID"].Visible = false;
            this.dgvUnfinishedContent.Columns["SpecialID"].Visible = false;
            this.dgvUnfinishedContent.Columns["ClassID"].Visible = false;
            this.dgvUnfinishedContent.Columns["CateID"].Visible = false;
            this.dgvUnfinishedContent.Columns["SchoolID"].Visible = false;
            this.dgvUnfinishedContent.Columns["ProvideSchoolID"].Visible = false;
            this.dgvUnfinishedContent.Columns["ChannelID"].Visible = false;
            this.dgvUnfinishedContent.Columns["NodeID"].Visible = false;
            this.dgvUnfinishedContent.Columns["AreaID"].Visible = false;
            this.dgvUnfinishedContent.Columns["ChapterID"].Visible = false;
            this.dgvUnfinishedContent.Columns["SoftFormatID"].Visible = false;
            this.dgvUnfinishedContent.Columns["IsSign"].Visible = false;
            this.dgvUnfinishedContent.Columns["MdmGradeID"].Visible = false;
            this.dgvUnfinishedContent.Columns["MdmSubjectID"].Visible = false;
            this.dgvUnfinishedContent.Columns["MdmStageID"].Visible = false;
            this.dgvUnfinishedContent.Columns["MdmTextVersionID"].Visible = false;
            this.dgvUnfinishedContent.Columns["MdmCatalogID"].Visible = false;
            this.dgvUnfinishedContent.Columns["MdmAreaID"].Visible = false;
            this.dgvUnfinishedContent.Columns["MdmSchoolID"].Visible = false;
            this.dgvUnfinishedContent.Columns["MdmKnowledgePointID"].Visible = false;
            this.dgvUnfinishedContent.Columns["MdmCourseID"].Visible = false;
            this.dgvUnfinishedContent.Columns["MivevoClassID"].Visible = false;
            this.dgvUnfinishedContent.Columns["MdmTextBookID"].Visible = false;
        }

        #endregion

        #region 按钮操作
        /// <summary>
        /// 任务删除
        /// </summary>
        void DeleteInfo()
        {
            // Tab 1 is the unfinished list; any other index, 0 included, deletes from the finished
            // list.
            int tcIndex = this.tabCInformation.SelectedIndex;
            if (tcIndex == 1)
                DeleteUnfinished();
            else
                DeleteFinished();

        }
        /// <summary>
        /// 未完成任务删除
        /// </summary>
        void DeleteUnfinished()
        {
            // A set holds each ID once, so a task is deleted at most once per click.
            HashSet<string> ids = AdditionalControl.GetAllCheckedID(dgvUnfinishedContent);

            if (ids.Count > 0)
            {
                // One confirmation covers all checked tasks; each is then deleted in turn.
                if (MessageBox.Show("确定要删除选中的任务吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    foreach (string id in ids)
                    {
                        this.DeleteUnfinishedRow(id);
                    }
                }
            }
            else
            {
                MessageBox.Show("您没有选中任何需要删除的任务！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        /// <summary>
        /// 删除数据行
        /// </summary>
        void DeleteUnfinishedRow(string id)
        {
            // Deletes one unfinished task: pauses it if needed, deletes the record, then removes
            // the row from the grid and from contentUnfinished. An ID with no grid row does
            // nothing.
            DataGridViewRow row;
            row = this.GetDataGridViewRow(id);
            if (row != null)
            {
                // A task that is uploading, or waiting in a queue ('已列队' followed by its position,
                // hence Contains), is paused before its record is deleted.
                if (row.Cells["state"].Value.ToString().Equals("正在上传") || row.Cells["state"].Value.ToString().Contains("已列队"))
                {
                    this.PauseUpload(id);
                }
                BLL.Pal_MEditorListUploadBLL pal_meupload = new BLL.Pal_MEditorListUploadBLL();
                Model.Pal_MEditorListUpload upload = new Model.Pal_MEditorListUpload();
                upload.ID = AdditionalMethod.ToInt(id);
                pal_meupload.DeleteUploadList(upload);
                this.dgvUnfinishedContent.Rows.Remove(row);
                // Commits the row deletion, as in UploadInfoChange, so later scans of the table do
                // not reach a deleted row.
                contentUnfinished.AcceptChanges();
            }
        }
        /// <summary>
        /// 右键删除数据行
        /// </summary>
        /// <param name="e"></param>
        void DeleteUnfinishedRowOne(DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Builds a new menu each time the grid asks for one on a data cell. Start and Pause
            // are shown disabled; only Delete acts.
            DataGridViewRow row = dgvUnfinishedContent.Rows[e.RowIndex];
            string id = row.Cells["id"].Value.ToString();
            ContextMenuStrip str = new ContextMenuStrip();
            ToolStripMenuItem tsm = new ToolStripMenuItem("开始");
            tsm.Enabled = false;
            str.Items.Add(tsm);
            tsm = new ToolStripMenuItem("暂停");
            tsm.Enabled = false;
            str.Items.Add(tsm);
            tsm = new ToolStripMenuItem("删除");
            tsm.Click += new EventHandler((a, b) =>
            {
                // The row is looked up again by ID when Delete is clicked, because the row
                // captured when the menu opened may have been removed since, for example by a
                // completed upload. If it is gone, the click does nothing.
                row = GetDataGridViewRow(id.ToString());
                if (row != null)
                    if (MessageBox.Show("确定要删除任务" + row.Cells["Name"].Value.ToString() + "吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        row = GetDataGridViewRow(id.ToString());
                        this.DeleteUnfinishedRow(id);
                    }
            });
            str.Items.Add(tsm);
            // Set on both the row and the event args so the grid shows this menu for the clicked
            // cell.
            row.ContextMenuStrip = str;
            e.ContextMenuStrip = str;
        }
        /// <summary>
        /// 完成任务删除
        /// </summary>
        void DeleteFinished()
        {
            // Each checked record is deleted in the data layer one at a time, and the current page
            // is reloaded once at the end.
            List<DataGridViewRow> rows = AdditionalControl.GetAllChecked(dgvFinishedContent);
            if (rows.Count > 0)
            {
                if (MessageBox.Show("确定要删除选中的任务吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    foreach (DataGridViewRow row in rows)
                    {
                        string id = row.Cells["id"].Value.ToString();
                        BLL.Pal_MEditorListUploadBLL pal_meupload = new BLL.Pal_MEditorListUploadBLL();
                        Model.Pal_MEditorListUpload upload = new Model.Pal_MEditorListUpload();
                        upload.ID = AdditionalMethod.ToInt(id);
                        pal_meupload.DeleteUploadList(upload);
                    }
                    LoadFinished();
                }
            }
            else
            {
                MessageBox.Show("您没有选中任何需要删除的任务！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        /// <summary>
        /// 完成任务删除
        /// </summary>
        void DeleteFinishedAll()
        {
            // After one confirmation, DeleteAllUploadList is called with no arguments and the
            // finished page is reloaded.
            if (MessageBox.Show("确定要删除全部已完成的任务吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                BLL.Pal_MEditorListUploadBLL pal_meupload = new BLL.Pal_MEditorListUploadBLL();
                pal_meupload.DeleteAllUploadList();
                LoadFinished();
            }
        }
        /// <summary>
        /// 根据ID查找任务内部序列
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        DataRow GetUnfinishedRow(string id)
        {
            // Scans contentUnfinished for the row whose id text equals id and returns null if
            // there is none. An exception reading a row, such as a deleted row not yet accepted,
            // is ignored and the scan goes on.
            DataRow rrow = null;


            foreach (DataRow row in this.contentUnfinished.Rows)
            {
                try
                {
                    if (id.Equals(row["id"].ToString()))
                    {
                        rrow = row;
                        break;
                    }
                }
                catch (Exception)
                {

                }
            }
            return rrow;
        }

        /// <summary>
        /// 多任务并行上传
        /// </summary>
        void StartUploadCheckedAll()
        {
            // Each task starts at once, so all checked tasks upload at the same time. With nothing
            // checked, nothing happens and no message is shown.
            HashSet<string> ids = AdditionalControl.GetAllCheckedID(dgvUnfinishedContent);
            if (ids.Count > 0)
            {
                foreach (string id in ids)
                {
                    System.Threading.Tasks.Task<string> task = CreateTask(id);
                    if (task != null)
                    {
                        task.Start();
                    }
                }
            }
        }
        /// <summary>
        /// 多任务排队上传
        /// </summary>
        void StartUploadCheckedRank()
        {
            // Tasks are built unstarted and handed to one QueueTask, which runs them in turn
            // instead of all at once.
            Queue<System.Threading.Tasks.Task<string>> taskQueue = new Queue<System.Threading.Tasks.Task<string>>();
            HashSet<string> ids = AdditionalControl.GetAllCheckedID(dgvUnfinishedContent);
            List<string> taskIDList = new List<string>();
            if (ids.Count > 0)
            {
                try
                {
                    foreach (string id in ids)
                    {
                        // Null results (not waiting or paused, or already uploading) are left out
                        // of both lists. This keeps the IDs and the tasks paired by position.
                        System.Threading.Tasks.Task<string> task = CreateTask(id);
                        if (task != null)
                        {
                            taskQueue.Enqueue(task);
                            taskIDList.Add(id);
                        }
                    }
                    if (taskQueue.Count > 0)
                    {
                        // The queue is registered in the static QueueTask.task list before it
                        // starts. PauseUpload finds it there through QueueTask.CheckQueue, and
                        // CreateTask uses the list's count for the queued label.
                        QueueTask queueTask = new QueueTask(taskIDList, taskQueue);
                        QueueTask.task.Add(queueTask);
                        queueTask.Start();
                    }
                }
                catch (Exception ex)
                {
                    // An exception from CreateTask is shown as a tooltip on the queue button, and
                    // a failure to show that tooltip is ignored.
                    try
                    {
                        Msg.ShowToolTip.ShowError(ex.Message, btnUploadRank);
                    }
                    catch (Exception)
                    { }
                }
            }
            else
            {
                Msg.ShowInfo.ShowError("没有找到选中的资料！");
            }
        }

        /// <summary>
        /// Starts one task by itself, outside any queue; used by the double-click handler.
        /// </summary>
        void StartUploadCheckedOne(string id)
        {
            System.Threading.Tasks.Task<string> task = CreateTask(id);
            if (task != null)
            {
                task.Start();
            }
        }

        /// <summary>
        /// 创建任务并返回任务ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        System.Threading.Tasks.Task<string> CreateTask(string id)
        {
            // Returns an unstarted Task<string>, or null when the record is missing, when its
            // trimmed state is neither '等待上传' (waiting) nor '已暂停' (paused), or when a socket
            // client already exists for this ID. The caller must Start the task or hand it to a
            // QueueTask.
            System.Threading.Tasks.Task<string> task = null;
            BLL.Pal_MEditorListUploadBLL pal_meupload = new BLL.Pal_MEditorListUploadBLL();
            Model.Pal_MEditorListUpload row = pal_meupload.GetUploadInfoByID(id);
            if (row != null)
            {
                if (row.State.ToString().Trim().Equals("等待上传") || row.State.ToString().Trim().Equals("已暂停"))
                {
                    try
                    {
                        // A registered socket client means this ID is uploading now, so no second
                        // task is created.
                        SocketClientUpload socketclient = SocketClientUpload.GetClientSocketInfoByID(id);
                        if (socketclient != null)//任务目前正在上传
                            return null;
                        Dictionary<string, string> infos = CreateUploadInfos(row);

                        // The callback handed to StartSend; StartSend runs on the task's thread,
                        // so ProgressUpdate's grid work goes through Invoke.
                        Action<int, string, string> setProgress = ProgressUpdate;
                        // The label shows one more than the number of registered queues: with 2
                        // queues registered, the row reads '已列队 3'. The value -1 leaves the
                        // progress bar as it is.
                        ProgressUpdate(-1, id, "已列队 " + (QueueTask.task.Count + 1));
                        Msg.ErrorLog.WriteDailyLog("ID:" + id + " Task Number " + (QueueTask.task.Count + 1), "CreateTask" + DateTime.Now.ToString("yyyy-MM-dd"));
                        // infos and the callback are captured before the task exists, so the
                        // record's values are fixed when the task is created; a later edit to the
                        // record does not reach this task.
                        task = new System.Threading.Tasks.Task<string>
                                        (() =>
                                        {
                                            FileSendMSocket sm = new FileSendMSocket();
                                            return sm.StartSend(infos, setProgress, "0x003");
                                        });
                    }
                    catch (Exception ex)
                    {
                        // Errors are passed up to the caller; StartUploadCheckedRank catches them
                        // and shows a tooltip.
                        throw ex;
                    }
                }
            }
            else
            {
                // A missing record shows an information message and returns null.
                Msg.ShowInfo.ShowInformation("该任务不存在或已完成。");
            }
            return task;
        }

        /// <summary>
        /// 创建需要插入到数据库中的字段
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        Dictionary<string, string> CreateUploadInfos(Model.Pal_MEditorListUpload row)
        {
            // Starts from the model's fields as string pairs and adds the login name plus four
            // entries from FrmLogin.info. Dictionary.Add throws ArgumentException if ToDictionary
            // already produced one of these keys.
            Dictionary<string, string> infos = AdditionalMethod.ToDictionary<Model.Pal_MEditorListUpload>(row);
            infos.Add("username", FrmLogin.username);
            infos.Add("userid", FrmLogin.info["userid"].ToString());
            infos.Add("enetapi", FrmLogin.info["enetapi"].ToString());
            infos.Add("signature", FrmLogin.info["signature"].ToString());
            infos.Add("checkrepeat", FrmLogin.info["checkrepeat"].ToString());
            return infos;
        }

        /// <summary>
        /// 暂停上传单项
        /// </summary>
        /// <param name="id"></param>
        void PauseUpload(string id)
        {
            // A task inside a QueueTask is paused together with its whole queue. A task started on
            // its own is paused by disposing its socket client.
            QueueTask queueTask = QueueTask.CheckQueue(id);
            //如果不在任务队列中，执行自己直接上传任务
            if (queueTask == null)
            {
                SocketClientUpload socketclient = SocketClientUpload.GetClientSocketInfoByID(id);
                if (socketclient != null)
                {
                    // A client whose status is End has nothing left to pause.
                    if (socketclient.CTaskStatus == TaskStatus.End)
                        return;

                    DataGridViewRow row = this.GetDataGridViewRow(id);
                    try
                    {
                        // Rows already complete or already pausing are left alone. Otherwise the
                        // client is disposed and the row shows '已暂停' with its progress kept. An
                        // exception here, such as a missing row, is logged under "Pause".
                        if (!row.Cells["state"].Value.ToString().Equals("上传完毕") && !row.Cells["state"].Value.ToString().Equals("正在暂停"))
                        {
                            //暂停
                            socketclient.Dispose();
                            ProgressUpdate(AdditionalMethod.ToInt(row.Cells["Progress"].Value.ToString()), id, "已暂停");
                        }
                    }
                    catch (Exception ex)
                    {
                        Msg.ErrorLog.WriteError(ex, "Pause");
                    }
                }
            }
            else
            {
                // Pausing one queued task pauses the whole queue, so every ID in it is marked
                // paused, not just this one. A queue that is not running is left unchanged.
                if (queueTask.Run)
                {
                    queueTask.Pause();
                    foreach (string ID in queueTask.Queue)
                    {
                        DataGridViewRow row = this.GetDataGridViewRow(ID);
                        if (row != null)
                        {
                            ProgressUpdate(AdditionalMethod.ToInt(row.Cells["Progress"].Value.ToString()), ID, "已暂停");
                        }
                    }
                }
            }

        }
        /// <summary>
        /// 暂停上传多项
        /// </summary>
        void PauseUploadChecked()
        {
            // IDs without a row in the unfinished grid are skipped.
            HashSet<string> ids = AdditionalControl.GetAllCheckedID(dgvUnfinishedContent);
            foreach (string id in ids)
            {
                DataGridViewRow row = this.GetDataGridViewRow(id);
                if (row != null)
                    this.PauseUpload(id);
            }
        }

        /// <summary>
        /// 暂停上传
        /// </summary>
        /// <param name="id"></param>
        void PauseUploadCheckedOne(string id)
        {
            this.PauseUpload(id);
        }
        /// <summary>
        /// 显示任务
        /// </summary>
        void ShowAllTask()
        {
            // Upload and pause act only on the unfinished list, so they are disabled on tab 0. The
            // double-click handler also checks btnUploadAll.Enabled to tell which tab is active.
            if (this.tabCInformation.SelectedIndex == 0)
            {
                this.btnUploadAll.Enabled = false;
                this.btnPauseUpload.Enabled = false;
                this.btnUploadRank.Enabled = false;
                //上传完成通知刷新
                if (isRefresh)
                {
                    // isRefresh is set by the constructor, and by UploadInfoChange when an upload
                    // finishes while another tab is showing. It is cleared once the page has
                    // reloaded.
                    this.LoadFinished();
                    isRefresh = false;
                }
            }
            else
            {
                this.btnUploadRank.Enabled = true;
                this.btnUploadAll.Enabled = true;
                this.btnPauseUpload.Enabled = true;
            }
        }
        /// <summary>
        /// 修改内容
        /// </summary>
        void ModifyInfo()
        {
            // Tab 1 edits an unfinished task and tab 0 a finished one.
            int tcIndex = this.tabCInformation.SelectedIndex;
            if (tcIndex == 1)
            {
                this.ModifyUnfinished();
            }
            else if (tcIndex == 0)
            {
                this.ModifyFinished();
            }
        }
        /// <summary>
        /// 修改未完成任务内容
        /// </summary>
        void ModifyUnfinished()
        {
            // Zero or one checked row is accepted; with zero, the loop does nothing and no message
            // appears. More than one shows a warning.
            List<DataGridViewRow> rows = AdditionalControl.GetAllChecked(dgvUnfinishedContent);
            if (rows.Count <= 1)
            {
                foreach (DataGridViewRow row in rows)
                {
                    // Only waiting or paused tasks can be edited. The grid row itself, hidden ID
                    // columns included, is passed to FrmEditorMiddle.Modify.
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
        /// 修改已完成任务内容
        /// </summary>
        void ModifyFinished()
        {
            // Finished tasks are edited without any state check.
            List<DataGridViewRow> rows = AdditionalControl.GetAllChecked(dgvFinishedContent);
            if (rows.Count <= 1)
            {
                foreach (DataGridViewRow row in rows)
                {
                    FrmEditorMiddle.Modify(row);
                }
            }
            else
            {
                MessageBox.Show("您只能选择一个任务进行编辑！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion


        #region 事件
        /// <summary>
        /// 分页首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Jumps to page 1 and reloads, which also updates the page bar buttons.
            currNum = 1;
            LoadFinished();
        }
        /// <summary>
        /// 分页上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnForward_Click(object sender, EventArgs e)
        {
            // No lower bound check here: PagingButtonControl disables this button on page 1, which
            // keeps currNum at 1 or above.
            currNum--;
            LoadFinished();
        }
        /// <summary>
        /// 分页下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBackward_Click(object sender, EventArgs e)
        {
            // No upper bound check here: PagingButtonControl disables this button on the last
            // page.
            currNum++;
            LoadFinished();
        }
        /// <summary>
        /// 分页尾页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            // endNum comes from the last LoadFinished call.
            currNum = endNum;

            LoadFinished();
        }
        /// <summary>
        /// 分页跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnJump_Click(object sender, EventArgs e)
        {
            // Text that does not parse as an integer leaves page at 1.
            int page = 1;
            try
            {
                page = Convert.ToInt32(pageBar.txtCurrNum.Text);
            }
            catch (Exception)
            { }
            // Clamps to 1..endNum: with endNum 3, typing 9 loads page 3, and typing 0 or -5 loads
            // page 1.
            if (page < 1) page = 1; else if (page > endNum) page = endNum;
            currNum = page;
            LoadFinished();
        }

        /// <summary>
        /// 窗体加载时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmEditorMResouceAttribute_Load(object sender, EventArgs e)
        {
            // Fills and repaints the unfinished grid when the form first loads.
            this.LoadData();
        }
        /// <summary>
        /// 删除按钮被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteSeleted_Click(object sender, EventArgs e)
        {
            this.DeleteInfo();
        }
        /// <summary>
        /// 上传所有按钮被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUploadAll_Click(object sender, EventArgs e)
        {
            this.StartUploadCheckedAll();
        }
        /// <summary>
        /// 排队上传按钮被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUploadRank_Click(object sender, EventArgs e)
        {
            this.StartUploadCheckedRank();
        }
        /// <summary>
        /// 暂停上传按钮被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPauseUpload_Click(object sender, EventArgs e)
        {
            this.PauseUploadChecked();
        }
        /// <summary>
        /// 页面切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tcInformation_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowAllTask();
        }
        /// <summary>
        /// 单个双击上传
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvUnfinishedContent_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 is the header row; ColumnIndex 0 is the checkbox column and -1 the row
            // header. Double-clicks there neither start nor pause an upload.
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex <= 0)
                return;
            if (e.Button == MouseButtons.Left)
            {
                DataGridViewRow row = dgvUnfinishedContent.Rows[e.RowIndex];
                string id = row.Cells["id"].Value.ToString();
                // btnUploadAll is enabled only while the unfinished tab is active (see
                // ShowAllTask). A waiting or paused task starts uploading; any other state, queued
                // or uploading included, is passed to PauseUpload.
                if (this.btnUploadAll.Enabled)
                {
                    if (row.Cells["state"].Value.ToString() == "等待上传" || row.Cells["state"].Value.ToString().Equals("已暂停"))
                        this.StartUploadCheckedOne(id);
                    else
                        this.PauseUploadCheckedOne(id);
                }
            }
        }

        /// <summary>
        /// Supplies the per-row menu for data cells; header cells get none.
        /// </summary>
        private void dgvUnfinishedContent_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            DeleteUnfinishedRowOne(e);
        }
        /// <summary>
        /// 所有删除按钮被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            this.DeleteFinishedAll();
        }
        /// <summary>
        /// 编辑按钮被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModifySelected_Click(object sender, EventArgs e)
        {
            this.ModifyInfo();
        }
        /// <summary>
        /// 未完成任务列表 - 全选
        /// </summary>
        /// <param name="state"></param>
        private void Unfinished_OnCheckBoxClicked(bool state)
        {
            // Clearing CurrentCell ends any cell edit in progress, so a checkbox that was being
            // edited takes the new value instead of keeping its edited one.
            this.dgvUnfinishedContent.CurrentCell = null;
            foreach (DataGridViewRow row in dgvUnfinishedContent.Rows)
            {
                row.Cells["operation"].Value = state;
            }
        }
        /// <summary>
        /// 已完成任务列表 - 全选
        /// </summary>
        /// <param name="state"></param>
        private void Finished_OnCheckBoxClicked(bool state)
        {
            // Same as the unfinished handler, applied to the rows of the current finished page.
            this.dgvFinishedContent.CurrentCell = null;
            foreach (DataGridViewRow row in dgvFinishedContent.Rows)
            {
                row.Cells["operation"].Value = state;
            }
        }
        #endregion

        #region 设计器
        /// <summary>
        /// Designer component container; disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Besides disposing components, removes this form's handlers from the static delegates. A
        /// new delegate with the same target and method equals the one added in the constructor, so
        /// -= removes that entry.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // Only on an explicit Dispose; without this, raising the static delegates after
                // close would still call into this disposed form.
                updateContent -= new UpdateRtbContent(AddInfo);
                uploadContent -= new UpdateRtbAndUploadContent(AddAndUploadInfo);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditorMResouceAttribute));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbxTask = new System.Windows.Forms.GroupBox();
            this.btnDeleteAll = new GALBEZO.Beautify.LightButton();
            this.btnUploadRank = new GALBEZO.Beautify.LightButton();
            this.btnDeleteSeleted = new GALBEZO.Beautify.LightButton();
            this.btnModifySelected = new GALBEZO.Beautify.LightButton();
            this.btnPauseUpload = new GALBEZO.Beautify.LightButton();
            this.btnUploadAll = new GALBEZO.Beautify.LightButton();
            this.tabCInformation = new System.Windows.Forms.TabControl();
            this.tabFinished = new System.Windows.Forms.TabPage();
            this.dgvFinishedContent = new GALBEZO.Beautify.RichDataGridView();
            this.pageBar = new GALBEZO.Beautify.PageBar();
            this.tabUnfinished = new System.Windows.Forms.TabPage();
            this.dgvUnfinishedContent = new GALBEZO.Beautify.RichDataGridView();
            this.splitContainer1 = new GALBEZO.Beautify.SplitContainerFull();
            this.gbxTask.SuspendLayout();
            this.tabCInformation.SuspendLayout();
            this.tabFinished.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinishedContent)).BeginInit();
            this.tabUnfinished.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnfinishedContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxTask
            // 
            this.gbxTask.Controls.Add(this.btnDeleteAll);
            this.gbxTask.Controls.Add(this.btnUploadRank);
            this.gbxTask.Controls.Add(this.btnDeleteSeleted);
            this.gbxTask.Controls.Add(this.btnModifySelected);
            this.gbxTask.Controls.Add(this.btnPauseUpload);
            this.gbxTask.Controls.Add(this.btnUploadAll);
            this.gbxTask.Controls.Add(this.tabCInformation);
            this.gbxTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxTask.Location = new System.Drawing.Point(0, 0);
            this.gbxTask.Name = "gbxTask";
            this.gbxTask.Size = new System.Drawing.Size(691, 208);
            this.gbxTask.TabIndex = 9;
            this.gbxTask.TabStop = false;
            this.gbxTask.Text = "任务管理";
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteAll.Depth = 0;
            this.btnDeleteAll.DownImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteAll.DownImage")));
            this.btnDeleteAll.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnDeleteAll.Image = null;
            this.btnDeleteAll.IsShowBorder = false;
            this.btnDeleteAll.Location = new System.Drawing.Point(397, 16);
            this.btnDeleteAll.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.btnDeleteAll.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteAll.MoveImage")));
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteAll.NormalImage")));
            this.btnDeleteAll.Size = new System.Drawing.Size(109, 28);
            this.btnDeleteAll.TabIndex = 10;
            this.btnDeleteAll.Text = "删除所有已完成";
            this.btnDeleteAll.UseVisualStyleBackColor = true;
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // btnUploadRank
            // 
            this.btnUploadRank.BackColor = System.Drawing.Color.Transparent;
            this.btnUploadRank.Depth = 0;
            this.btnUploadRank.DownImage = ((System.Drawing.Image)(resources.GetObject("btnUploadRank.DownImage")));
            this.btnUploadRank.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnUploadRank.Image = null;
            this.btnUploadRank.IsShowBorder = false;
            this.btnUploadRank.Location = new System.Drawing.Point(22, 16);
            this.btnUploadRank.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.btnUploadRank.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnUploadRank.MoveImage")));
            this.btnUploadRank.Name = "btnUploadRank";
            this.btnUploadRank.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnUploadRank.NormalImage")));
            this.btnUploadRank.Size = new System.Drawing.Size(75, 28);
            this.btnUploadRank.TabIndex = 9;
            this.btnUploadRank.Text = "列队上传";
            this.btnUploadRank.UseVisualStyleBackColor = true;
            this.btnUploadRank.Click += new System.EventHandler(this.btnUploadRank_Click);
            // 
            // btnDeleteSeleted
            // 
            this.btnDeleteSeleted.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteSeleted.Depth = 0;
            this.btnDeleteSeleted.DownImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteSeleted.DownImage")));
            this.btnDeleteSeleted.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnDeleteSeleted.Image = null;
            this.btnDeleteSeleted.IsShowBorder = false;
            this.btnDeleteSeleted.Location = new System.Drawing.Point(322, 16);
            this.btnDeleteSeleted.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.btnDeleteSeleted.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteSeleted.MoveImage")));
            this.btnDeleteSeleted.Name = "btnDeleteSeleted";
            this.btnDeleteSeleted.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteSeleted.NormalImage")));
            this.btnDeleteSeleted.Size = new System.Drawing.Size(75, 28);
            this.btnDeleteSeleted.TabIndex = 3;
            this.btnDeleteSeleted.Text = "删除选定";
            this.btnDeleteSeleted.UseVisualStyleBackColor = true;
            this.btnDeleteSeleted.Click += new System.EventHandler(this.btnDeleteSeleted_Click);
            // 
            // btnModifySelected
            // 
            this.btnModifySelected.BackColor = System.Drawing.Color.Transparent;
            this.btnModifySelected.Depth = 0;
            this.btnModifySelected.DownImage = ((System.Drawing.Image)(resources.GetObject("btnModifySelected.DownImage")));
            this.btnModifySelected.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnModifySelected.Image = null;
            this.btnModifySelected.IsShowBorder = false;
            this.btnModifySelected.Location = new System.Drawing.Point(247, 16);
            this.btnModifySelected.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.btnModifySelected.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnModifySelected.MoveImage")));
            this.btnModifySelected.Name = "btnModifySelected";
            this.btnModifySelected.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnModifySelected.NormalImage")));
            this.btnModifySelected.Size = new System.Drawing.Size(75, 28);
            this.btnModifySelected.TabIndex = 3;
            this.btnModifySelected.Text = "编辑选定";
            this.btnModifySelected.UseVisualStyleBackColor = true;
            this.btnModifySelected.Click += new System.EventHandler(this.btnModifySelected_Click);
            // 
            // btnPauseUpload
            // 
            this.btnPauseUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnPauseUpload.Depth = 0;
            this.btnPauseUpload.DownImage = ((System.Drawing.Image)(resources.GetObject("btnPauseUpload.DownImage")));
            this.btnPauseUpload.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnPauseUpload.Image = null;
            this.btnPauseUpload.IsShowBorder = false;
            this.btnPauseUpload.Location = new System.Drawing.Point(172, 16);
            this.btnPauseUpload.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.btnPauseUpload.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnPauseUpload.MoveImage")));
            this.btnPauseUpload.Name = "btnPauseUpload";
            this.btnPauseUpload.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnPauseUpload.NormalImage")));
            this.btnPauseUpload.Size = new System.Drawing.Size(75, 28);
            this.btnPauseUpload.TabIndex = 3;
            this.btnPauseUpload.Text = "暂停上传";
            this.btnPauseUpload.UseVisualStyleBackColor = true;
            this.btnPauseUpload.Click += new System.EventHandler(this.btnPauseUpload_Click);
            // 
            // btnUploadAll
            // 
            this.btnUploadAll.BackColor = System.Drawing.Color.Transparent;
            this.btnUploadAll.Depth = 0;
            this.btnUploadAll.DownImage = ((System.Drawing.Image)(resources.GetObject("btnUploadAll.DownImage")));
            this.btnUploadAll.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnUploadAll.Image = null;
            this.btnUploadAll.IsShowBorder = false;
            this.btnUploadAll.Location = new System.Drawing.Point(97, 16);
            this.btnUploadAll.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.btnUploadAll.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnUploadAll.MoveImage")));
            this.btnUploadAll.Name = "btnUploadAll";
            this.btnUploadAll.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnUploadAll.NormalImage")));
            this.btnUploadAll.Size = new System.Drawing.Size(75, 28);
            this.btnUploadAll.TabIndex = 3;
            this.btnUploadAll.Text = "同时上传";
            this.btnUploadAll.UseVisualStyleBackColor = true;
            this.btnUploadAll.Click += new System.EventHandler(this.btnUploadAll_Click);
            // 
            // tabCInformation
            // 
            this.tabCInformation.Controls.Add(this.tabFinished);
            this.tabCInformation.Controls.Add(this.tabUnfinished);
            this.tabCInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCInformation.ItemSize = new System.Drawing.Size(79, 25);
            this.tabCInformation.Location = new System.Drawing.Point(3, 17);
            this.tabCInformation.Name = "tabCInformation";
            this.tabCInformation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabCInformation.RightToLeftLayout = true;
            this.tabCInformation.SelectedIndex = 0;
            this.tabCInformation.Size = new System.Drawing.Size(685, 188);
            this.tabCInformation.TabIndex = 8;
            this.tabCInformation.SelectedIndexChanged += new System.EventHandler(this.tcInformation_SelectedIndexChanged);
            // 
            // tabFinished
            // 
            this.tabFinished.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabFinished.Controls.Add(this.dgvFinishedContent);
            this.tabFinished.Controls.Add(this.pageBar);
            this.tabFinished.Location = new System.Drawing.Point(4, 29);
            this.tabFinished.Name = "tabFinished";
            this.tabFinished.Padding = new System.Windows.Forms.Padding(3);
            this.tabFinished.Size = new System.Drawing.Size(677, 155);
            this.tabFinished.TabIndex = 1;
            this.tabFinished.Text = "已完成任务";
            // 
            // dgvFinishedContent
            // 
            this.dgvFinishedContent.AllowUserToAddRows = false;
            this.dgvFinishedContent.AllowUserToDeleteRows = false;
            this.dgvFinishedContent.BackgroundColor = System.Drawing.Color.White;
            this.dgvFinishedContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvFinishedContent.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvFinishedContent.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.OldLace;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(19, 0, 0, 0);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.OldLace;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFinishedContent.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFinishedContent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFinishedContent.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFinishedContent.Depth = 0;
            this.dgvFinishedContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFinishedContent.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.dgvFinishedContent.Location = new System.Drawing.Point(3, 3);
            this.dgvFinishedContent.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.dgvFinishedContent.Name = "dgvFinishedContent";
            this.dgvFinishedContent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvFinishedContent.RowHeadersWidth = 20;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.dgvFinishedContent.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFinishedContent.RowTemplate.Height = 23;
            this.dgvFinishedContent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFinishedContent.Size = new System.Drawing.Size(671, 129);
            this.dgvFinishedContent.TabIndex = 7;
            // 
            // pageBar
            // 
            this.pageBar.BackColor = System.Drawing.Color.Transparent;
            this.pageBar.ControlDock = System.Windows.Forms.DockStyle.Right;
            this.pageBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageBar.Location = new System.Drawing.Point(3, 132);
            this.pageBar.Name = "pageBar";
            this.pageBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pageBar.Size = new System.Drawing.Size(671, 20);
            this.pageBar.TabIndex = 8;
            // 
            // tabUnfinished
            // 
            this.tabUnfinished.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabUnfinished.Controls.Add(this.dgvUnfinishedContent);
            this.tabUnfinished.Location = new System.Drawing.Point(4, 29);
            this.tabUnfinished.Name = "tabUnfinished";
            this.tabUnfinished.Padding = new System.Windows.Forms.Padding(3);
            this.tabUnfinished.Size = new System.Drawing.Size(623, 155);
            this.tabUnfinished.TabIndex = 0;
            this.tabUnfinished.Text = "未完成任务";
            // 
            // dgvUnfinishedContent
            // 
            this.dgvUnfinishedContent.AllowUserToAddRows = false;
            this.dgvUnfinishedContent.AllowUserToDeleteRows = false;
            this.dgvUnfinishedContent.BackgroundColor = System.Drawing.Color.White;
            this.dgvUnfinishedContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUnfinishedContent.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvUnfinishedContent.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.OldLace;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(19, 0, 0, 0);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.OldLace;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUnfinishedContent.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvUnfinishedContent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUnfinishedContent.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvUnfinishedContent.Depth = 0;
            this.dgvUnfinishedContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUnfinishedContent.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.dgvUnfinishedContent.Location = new System.Drawing.Point(3, 3);
            this.dgvUnfinishedContent.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.dgvUnfinishedContent.Name = "dgvUnfinishedContent";
            this.dgvUnfinishedContent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvUnfinishedContent.RowHeadersWidth = 20;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            this.dgvUnfinishedContent.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvUnfinishedContent.RowTemplate.Height = 23;
            this.dgvUnfinishedContent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUnfinishedContent.Size = new System.Drawing.Size(617, 149);
            this.dgvUnfinishedContent.TabIndex = 8;
            this.dgvUnfinishedContent.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.dgvUnfinishedContent_CellContextMenuStripNeeded);
            this.dgvUnfinishedContent.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvUnfinishedContent_CellMouseDoubleClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Depth = 0;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbxTask);
            this.splitContainer1.Size = new System.Drawing.Size(691, 585);
            this.splitContainer1.SplitterDistance = 373;
            this.splitContainer1.TabIndex = 10;
            // 
            // FrmEditorMResouceAttribute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(691, 585);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmEditorMResouceAttribute";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmEditorMResouceAttribute_Load);
            this.gbxTask.ResumeLayout(false);
            this.tabCInformation.ResumeLayout(false);
            this.tabFinished.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinishedContent)).EndInit();
            this.tabUnfinished.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnfinishedContent)).EndInit();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbxTask;
        private Beautify.LightButton btnDeleteSeleted;
        private Beautify.LightButton btnModifySelected;
        private Beautify.LightButton btnPauseUpload;
        private Beautify.LightButton btnUploadAll;
        /// <summary>
        /// Index 0 is tabFinished and index 1 tabUnfinished, from the order in which
        /// InitializeComponent adds them; several methods branch on these numbers.
        /// </summary>
        private System.Windows.Forms.TabControl tabCInformation;
        private System.Windows.Forms.TabPage tabFinished;
        private GALBEZO.Beautify.RichDataGridView dgvFinishedContent;
        private System.Windows.Forms.TabPage tabUnfinished;
        /// <summary>
        /// Bound to contentUnfinished; it is also the lock object used when scanning it or removing
        /// its rows.
        /// </summary>
        private Beautify.RichDataGridView dgvUnfinishedContent;
        private Beautify.SplitContainerFull splitContainer1;
        private Beautify.LightButton btnUploadRank;
        /// <summary>
        /// Shows page navigation for the finished grid; LoadFinished writes its page count and
        /// current page, and PagingButtonControl enables its buttons.
        /// </summary>
        private Beautify.PageBar pageBar;
        private Beautify.LightButton btnDeleteAll;

        #endregion

        #endregion
    }
}
