/*
 * Manages one user's upload tasks. The top half of the window hosts three embedded entry forms as
 * pages. The bottom half holds a task-list grid and a paged grid of completed tasks, both bound to
 * DataTables loaded through Pal_ListUploadBLL. The upload buttons turn checked task-list rows into
 * Task<string> objects through CreateTask; these are either started at once or handed to a
 * QueueTask. Upload code reports back through ProgressUpdate, which moves to the UI thread, sets
 * the progress and state cells, and on "上传完毕" removes the row and reloads the finished grid or
 * marks it for reloading. Static delegates let other code reach AddInfo and AddAndUploadInfo on
 * every live instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using GALBEZO.BLL;
using GALBEZO.Model;
using System.Drawing;
using GALBEZO.Beautify;
using System.Threading.Tasks;
using GALBEZO.Communication;
using GALBEZO.Tool;
using GALBEZO.Msg;
using GALBEZO.View.Properties;

namespace GALBEZO.View
{
    public partial class FrmResouceAttribute : FastBufferForm
    {
        // 只初始化一次
        object obj = new object();
        // 檫除、拖动界面是否需要刷新
        bool isRefresh = false;
        // 加载完毕
        public bool loadFinished = false;
        // 初始化分页
        PageBar bar = new PageBar();
        /// <summary>
        /// Static, so every instance of this form shares one current page number for the finished
        /// grid; the paging handlers keep it between 1 and endNum.
        /// </summary>
        static int currNum = 1;
        /// <summary>
        /// Page count of the finished list as computed by the last LoadFinished call, never below
        /// 1; also static and shared by all instances.
        /// </summary>
        static int endNum = 1;
        // 初始化表格
        RichDataGridView dgvFinishedContent = new RichDataGridView();
        /// <summary>
        /// Task-list grid for unfinished uploads. Its rows are found by their "id" cell, and it
        /// doubles as the lock object that guards row lookup and removal across threads.
        /// </summary>
        RichDataGridView dgvUnfinishedContent = new RichDataGridView();

        // 存储DataGridView数据
        DataTable contentUnfinished = new DataTable();
        /// <summary>
        /// Holds the current page of completed tasks. It is replaced on every LoadFinished call,
        /// not merged.
        /// </summary>
        DataTable contentFinished = new DataTable();
        public FrmResouceAttribute()
        {
            // The designer controls must exist before InitTab, because InitTab wraps the
            // pageUnFinished and pageFinished buttons in pages of tabCInformation.
            InitializeComponent();
            InitTab();

            // Both delegates are static, so each constructed instance adds its own handler, and
            // one call through the delegate reaches every instance not yet disposed.
            FrmResouceAttribute.updateContent += new UpdateRtbContent(AddInfo);
            // Registration happens in the constructor, so the handlers are live before Load runs;
            // a call arriving that early finds an empty task list and only merges rows into it.
            FrmResouceAttribute.uploadContent += new UpdateRtbAndUploadContent(AddAndUploadInfo);
            this.Disposed += (a, b) =>
            {
                // A new delegate over the same method and target compares equal to the one added
                // earlier, so this removes this instance's handler and leaves the other instances'
                // handlers in place.
                FrmResouceAttribute.updateContent -= new UpdateRtbContent(AddInfo);
                FrmResouceAttribute.uploadContent -= new UpdateRtbAndUploadContent(AddAndUploadInfo);
            };
        }

        /// <summary>
        /// Runs once from the Load handler and builds the three entry pages in the order middle,
        /// primary, collect, so pageControl1 index 0 is the middle-school form and index 1 the
        /// primary form, as ModifyUnfinished relies on.
        /// </summary>
        private void Init()
        {
            // btnMiddle中学，btnPrimary小学,btnCollect征集
            // 添加页标签
            Page tab_middle = new Page(this.btnMiddle);
            FrmMiddle frmMiddle = new FrmMiddle();
            // A Form can only be parented inside another control once TopLevel is false; setting
            // Parent first would throw.
            frmMiddle.TopLevel = false;
            frmMiddle.Parent = tab_middle;
            frmMiddle.Dock = DockStyle.Fill;
            frmMiddle.Show();

            Page tab_primary = new Page(this.btnPrimary);
            FrmPrimary frmPrimary = new FrmPrimary();
            frmPrimary.TopLevel = false;
            frmPrimary.Parent = tab_primary;
            frmPrimary.Dock = DockStyle.Fill;
            frmPrimary.Show();

            Page tab_collect = new Page(this.btnCollect);
            FrmCollect frmCollect = new FrmCollect();
            frmCollect.TopLevel = false;
            frmCollect.Parent = tab_collect;
            frmCollect.Dock = DockStyle.Fill;
            frmCollect.Show();

            // The AddPage order fixes each page's index, so reordering these lines changes which
            // form the SelectedIndex values in the Modify methods open.
            this.pageControl1.AddPage(tab_middle);
            this.pageControl1.AddPage(tab_primary);
            this.pageControl1.AddPage(tab_collect);

            // 教育类型页加载完毕
            isRefresh = true;
        }

        /// <summary>
        /// 控制按钮的启辑状态
        /// </summary>
        private void PagingButtonControl()
        {
            // Every button is enabled first and then disabled by position, so one call fully
            // resets the bar. With currNum 2 of endNum 3, all four stay enabled; with 1 of 1, all
            // four end up disabled.
            bar.btnStart.Enabled = true;
            bar.btnForward.Enabled = true;
            bar.btnEnd.Enabled = true;
            bar.btnBackward.Enabled = true;

            // btnStart and btnForward lead toward page 1 (btnForward_Click decrements currNum), so
            // they are switched off on the first page.
            if (currNum == 1)
            {
                bar.btnStart.Enabled = false;
                bar.btnForward.Enabled = false;
            }

            // btnEnd and btnBackward lead toward the last page (btnBackward_Click increments
            // currNum), so they are switched off there. Together with the block above, this keeps
            // the button clicks from moving currNum out of range.
            if (currNum == endNum)
            {
                bar.btnEnd.Enabled = false;
                bar.btnBackward.Enabled = false;
            }
        }

        /// <summary>
        /// Fixes the tab order of tabCInformation: the task list is added first (index 0) and the
        /// finished list second (index 1). DeleteInfo, ModifyInfo, ShowAllTask and UploadInfoChange
        /// all branch on these two indexes.
        /// </summary>
        private void InitTab()
        {
            Page pageUnfinished = new Page(this.pageUnFinished);
            pageUnfinished.Controls.Add(dgvUnfinishedContent);
            this.tabCInformation.AddPage(pageUnfinished);

            dgvFinishedContent.ColumnHeadersHeight = 26;
            dgvFinishedContent.AllowUserToAddRows = false;
            dgvFinishedContent.AllowUserToDeleteRows = false;
            dgvFinishedContent.Dock = DockStyle.Fill;

            // The finished grid gets cell click and mouse handlers only; they drive the "refresh"
            // image column added in FinishedBindDataGridView.
            dgvFinishedContent.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 单元事件
            dgvFinishedContent.CellClick += new DataGridViewCellEventHandler(dgvFinishedContent_CellClick);
            dgvFinishedContent.CellMouseDown += new DataGridViewCellMouseEventHandler(dgvFinishedContent_CellMouseDown);
            dgvFinishedContent.CellMouseEnter += new DataGridViewCellEventHandler(dgvFinishedContent_CellMouseEnter);
            dgvFinishedContent.CellMouseLeave += new DataGridViewCellEventHandler(dgvFinishedContent_CellMouseLeave);
            dgvFinishedContent.CellMouseUp += new DataGridViewCellMouseEventHandler(dgvFinishedContent_CellMouseUp);

            Page pageFinished = new Page(this.pageFinished);
            pageFinished.Controls.Add(dgvFinishedContent);
            this.tabCInformation.AddPage(pageFinished);

            // The unfinished grid is set up after its page was already added. This order is
            // harmless, since these properties do not depend on the parent.
            dgvUnfinishedContent.ColumnHeadersHeight = 26;
            dgvUnfinishedContent.AllowUserToAddRows = false;
            dgvUnfinishedContent.AllowUserToDeleteRows = false;
            dgvUnfinishedContent.Dock = DockStyle.Fill;

            // 右键选项
            dgvUnfinishedContent.CellContextMenuStripNeeded += new DataGridViewCellContextMenuStripNeededEventHandler(dgvUnfinishedContent_CellContextMenuStripNeeded);
            dgvUnfinishedContent.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dgvUnfinishedContent_CellMouseDoubleClick);

            // This template height is in force only until the grid is bound, because
            // SetUnfinishedDataGridViewInfo later switches the grid to automatic row sizing.
            dgvUnfinishedContent.RowTemplate.Height = 23;

            dgvUnfinishedContent.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // 添加PageBar
            bar.Dock = DockStyle.Bottom;
            bar.ControlDock = DockStyle.Right;
            // The pager sits only on the finished page; the task list is never paged.
            pageFinished.Controls.Add(bar);

            bar.btnBackward.Click += new EventHandler(btnBackward_Click);
            bar.btnEnd.Click += new EventHandler(btnEnd_Click);
            bar.btnForward.Click += new EventHandler(btnForward_Click);
            bar.btnStart.Click += new EventHandler(btnStart_Click);
            bar.btnJump.Click += new EventHandler(btnJump_Click);
        }

        /// <summary>
        /// 检测目前状态
        /// </summary>
        public void AddInfo()
        {
            // 跳转到任务清单
            tabCInformation.SelectedIndex = 0;

            // The false flag is the same one LoadUnfinished uses, so this fetches the user's whole
            // unfinished list. UnfinishedAddRow then merges only rows whose ID is not already
            // shown, so rows already in the grid keep their progress and state.
            Pal_ListUploadBLL uploadBLL = new Pal_ListUploadBLL();
            DataTable se = uploadBLL.GetUploadList(false, FrmLogin.username);
            if (se.Rows.Count > 0)
            {
                UnfinishedAddRow(se);
            }

        }

        /// <summary>
        /// 解析上传"上传并列队"后紧接着添加并且上传软件信息
        /// </summary>
        private void AddAndUploadInfo(string softName)
        {
            // 跳转到任务清单
            tabCInformation.SelectedIndex = 0;

            // Same merge as AddInfo, followed by starting an upload for every merged-in row whose
            // Name equals softName.
            Pal_ListUploadBLL uploadBLL = new Pal_ListUploadBLL();
            DataTable se = uploadBLL.GetUploadList(false, FrmLogin.username);
            if (se.Rows.Count > 0)
            {
                UnfinishedAddRow(se);

                // 逐个匹配
                try
                {
                    foreach (DataRow row in se.Rows)
                    {
                        // The match is on the exact title, so two waiting rows with the same Name
                        // both get a task. CreateTask returns null for rows that are not waiting
                        // or paused, or that already have a socket client, so those are skipped.
                        if (row["Name"].ToString().Equals(softName))
                        {
                            string id = row["ID"].ToString();
                            Task<string> task = CreateTask(id);
                            if (task != null)
                            {
                                task.Start();
                            }

                        }
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// 对当前状态进行赋值
        /// </summary>
        /// <param name="value">进度值</param>
        /// <param name="state">状态</param>
        private void ProgressUpdate(int value, string id, string state)
        {
            // Called on the UI thread (for example from CreateTask with -1) and also from upload
            // tasks through the Action passed to them, which can be worker threads. So every grid
            // access below goes through Invoke.
            try
            {
                // A finished upload is routed to UploadInfoChange, which removes the row instead
                // of updating it.
                if (state == "上传完毕")
                {
                    UploadInfoChange(id, state, value);
                }
                else
                {
                    // Invoke needs the grid's window handle; before the grid is created, this
                    // update is dropped without being queued.
                    if (dgvUnfinishedContent.Created)
                    {
                        dgvUnfinishedContent.Invoke(new EventHandler(delegate
                        {
                            // The row is looked up inside the Invoke callback, on the UI thread,
                            // so it reflects the grid at that moment even if rows were removed
                            // since the call was made.
                            DataGridViewRow row = GetDataGridViewRow(id);
                            if (row != null)
                                if (row.Cells["id"].Value.ToString().Equals(id))
                                {
                                    // -1 means leave the progress as it is. CreateTask passes -1
                                    // together with "已列队 N", so queuing changes only the state
                                    // text.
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
                ErrorLog.WriteError(ex, "Method:ProgressUpdate");
            }
        }

        /// <summary>
        /// 检测完毕
        /// </summary>
        private void UploadInfoChange(string id, string state, int value)
        {
            try
            {
                // This first lookup only checks that the task is still listed; the row is fetched
                // again inside the Invoke below, because deletions on the UI thread may happen in
                // between.
                DataGridViewRow row = GetDataGridViewRow(id);
                if (row != null)
                {
                    if (state == "上传完毕")
                    {
                        // The third ancestor of this form is cast to Form and its Name chooses
                        // which counter is raised by one; any other name raises none. A hierarchy
                        // with fewer than three ancestors throws, and the catch below logs it to
                        // the console.
                        var nLevel = (Form)this.Parent.Parent.Parent;
                        switch (nLevel.Name)
                        {
                            case "FrmResource":
                                FrmResource.addnumber("uploading", 1);
                                break;
                            case "FrmEditorMain":
                                FrmEditorMain.addnumber("userUpload", 1);
                                break;
                        }

                        // Removal runs on the UI thread under the same lock that
                        // GetDataGridViewRow takes, so a lookup cannot walk the rows while one is
                        // being removed.
                        dgvUnfinishedContent.Invoke(new EventHandler(delegate
                        {
                            // 重新获取行
                            row = GetDataGridViewRow(id);
                            // 同步任务清单
                            lock (dgvUnfinishedContent)
                            {
                                if (row != null)
                                {
                                    dgvUnfinishedContent.Rows.Remove(row);
                                }

                                // Removing a grid row bound to a DataTable marks the matching
                                // DataRow deleted; AcceptChanges drops it from contentUnfinished,
                                // so UnfinishedAddRow's duplicate check will not meet it again.
                                contentUnfinished.AcceptChanges();
                            }

                        }));

                        //判断当前上下文，若当前为“任务管理&已完成任务”，则进行刷新，否则为需要刷新状态
                        dgvFinishedContent.Invoke(new EventHandler(delegate
                        {
                            // The finished list is reloaded at once only when the user is viewing
                            // it (tab index 1). Otherwise isRefresh is set so that ShowAllTask
                            // reloads it on the next visit.
                            if (tabCInformation.SelectedIndex == 1)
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
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString() + " Method UploadInfoChange()");
            }
        }

        /// <summary>
        /// Linear search of the task-list grid by the text of its "id" cell; it returns the first
        /// match or null. Any exception, such as a row with a null id cell, also yields null.
        /// </summary>
        private DataGridViewRow GetDataGridViewRow(string id)
        {
            try
            {
                lock (dgvUnfinishedContent)
                {
                    foreach (DataGridViewRow row in dgvUnfinishedContent.Rows)
                    {
                        if (row.Cells["id"].Value.ToString().Equals(id))
                        {
                            return row;
                        }
                    }
                }

            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// 加载未完成任务
        /// </summary>
        private void LoadUnfinished()
        {
            Pal_ListUploadBLL uploadBLL = new Pal_ListUploadBLL();
            // The whole table is replaced and rebound rather than merged, so progress values not
            // saved by the data layer are lost on reload.
            this.contentUnfinished = uploadBLL.GetUploadList(false, FrmLogin.username);

            UnfinishedBindDataGridView();
        }

        /// <summary>
        /// 加载已完成任务
        /// </summary>
        private void LoadFinished()
        {
            Pal_ListUploadBLL uploadBLL = new Pal_ListUploadBLL();
            // Asks for page currNum with 10 rows per page. The returned RowCount and PageSize give
            // the page count: 23 rows at 10 per page give ceil(2.3) = 3.
            PageResult pageResult = uploadBLL.GetUploadListByPage(true, FrmLogin.username, currNum, 10);

            endNum = (int)Math.Ceiling((double)pageResult.RowCount / (double)pageResult.PageSize);
            // With no finished rows, the ceiling is 0; forcing 1 keeps the pager at "page 1 of 1"
            // so the boundary checks in PagingButtonControl and btnJump_Click still work.
            endNum = endNum == 0 ? 1 : endNum;

            bar.labCountItem.Text = endNum.ToString();
            // The page field shows the index returned by the data layer, not currNum itself.
            bar.txtCurrNum.Text = pageResult.PageIndex.ToString();

            PagingButtonControl();

            // The page table is stored before binding because FinishedBindDataGridView binds
            // whatever contentFinished holds.
            this.contentFinished = pageResult.PageData;
            FinishedBindDataGridView();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void LoadData()
        {
            LoadUnfinished();
            // Only the task list is loaded here; the finished list waits for the first visit to
            // its tab, which ShowAllTask handles because Init leaves isRefresh true.
            dgvUnfinishedContent.Refresh();
        }

        private void FinishedBindDataGridView()
        {
            // Unbinding and clearing columns first stops the previous bind's generated columns and
            // the four inserted ones from piling up on every reload.
            dgvFinishedContent.DataSource = null;
            dgvFinishedContent.Columns.Clear();
            // The row height is set before the DataSource so the rows created by binding use it.
            dgvFinishedContent.RowTemplate.Height = 30;

            dgvFinishedContent.DataSource = contentFinished;
            #region 全选
            DataGridViewCheckBoxColumn operation = new DataGridViewCheckBoxColumn();
            DataGridViewCheckBoxHeaderCell checkBoxHeaderCell = new DataGridViewCheckBoxHeaderCell();
            checkBoxHeaderCell.OnCheckBoxClicked += new CheckBoxClickedHandler(Finished_OnCheckBoxClicked);
            operation.Width = 37;
            operation.HeaderCell = checkBoxHeaderCell;
            operation.Name = "operation";
            operation.HeaderText = "";
            // Finished check boxes store 1 and 0, while the task list uses true and false; the
            // header handlers below write a bool into both.
            operation.TrueValue = 1;
            operation.FalseValue = 0;
            operation.Frozen = true;
            // 添加CheckBox全选事件
            dgvFinishedContent.Columns.Insert(0, operation);
            #endregion

            // Unbound image column whose cells act as a per-row button. The mouse handlers swap
            // its image, and dgvFinishedContent_CellClick fetches the review status when it is
            // clicked.
            DataGridViewImageColumn refush = new DataGridViewImageColumn();

            refush.Width = 21;
            refush.Name = "refresh";
            refush.HeaderText = "";
            refush.CellTemplate.ToolTipText = "刷新审核状态";
            refush.Image = Resources.re_normal;
            refush.DefaultCellStyle.SelectionBackColor = Color.DodgerBlue;
            dgvFinishedContent.Columns.Insert(1, refush);

            // The "description" and "admin" columns are unbound and stay empty until a refresh
            // click fills them from the review status.
            DataGridViewTextBoxColumn description = new DataGridViewTextBoxColumn();
            description.Width = 100;
            description.Name = "description";
            description.HeaderText = "原因";
            dgvFinishedContent.Columns.Insert(2, description);

            DataGridViewTextBoxColumn admin = new DataGridViewTextBoxColumn();
            admin.Width = 100;
            admin.Name = "admin";
            admin.HeaderText = "审核人";
            dgvFinishedContent.Columns.Insert(3, admin);
            dgvFinishedContent.ShowCellToolTips = true;
            foreach (DataGridViewColumn column in dgvFinishedContent.Columns)
            {
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Programmatic sort mode keeps a header click from reordering rows. That matters
                // here because the header of the check box column is used for select-all.
                column.SortMode = DataGridViewColumnSortMode.Programmatic;

                // Only the check box column stays editable, so users can tick rows but not change
                // task data.
                if (column.Name == "operation")
                {

                }
                else
                    column.ReadOnly = true;
            }

            SetFinishedDataGridView();
        }

        private void SetFinishedDataGridView()
        {
            // Every name indexed here must be a column of the table from GetUploadListByPage; a
            // missing name returns null and throws on the property access.
            dgvFinishedContent.Columns["ID"].Visible = false;
            dgvFinishedContent.Columns["ProgressValue"].Visible = false;

            dgvFinishedContent.Columns["State"].HeaderText = "状态";
            // Puts the State column right after the check box and refresh columns.
            dgvFinishedContent.Columns["State"].DisplayIndex = 2;

            dgvFinishedContent.Columns["EduType"].HeaderText = "教育类型";
            dgvFinishedContent.Columns["SoftID"].HeaderText = "资源编号";
            dgvFinishedContent.Columns["Name"].HeaderText = "标题";
            dgvFinishedContent.Columns["Channel"].HeaderText = "学科";
            dgvFinishedContent.Columns["Type"].HeaderText = "类型";
            dgvFinishedContent.Columns["Cate"].HeaderText = "子类型";
            dgvFinishedContent.Columns["Year"].HeaderText = "年份";
            dgvFinishedContent.Columns["Area"].HeaderText = "地区";
            dgvFinishedContent.Columns["Version"].HeaderText = "版本";
            dgvFinishedContent.Columns["Chapter"].HeaderText = "章";
            dgvFinishedContent.Columns["Node"].HeaderText = "节";
            dgvFinishedContent.Columns["Special"].HeaderText = "知识点";
            dgvFinishedContent.Columns["SchoolName"].HeaderText = "学校";
            dgvFinishedContent.Columns["Prefixion"].HeaderText = "标注";
            dgvFinishedContent.Columns["Grade"].HeaderText = "年级";
            dgvFinishedContent.Columns["Info"].HeaderText = "简介";
            dgvFinishedContent.Columns["User"].HeaderText = "用户";
            dgvFinishedContent.Columns["Path"].HeaderText = "附件";
            dgvFinishedContent.Columns["Class"].HeaderText = "教材";
            dgvFinishedContent.Columns["Keys"].HeaderText = "关键字";
            dgvFinishedContent.Columns["IsAnswer"].HeaderText = "答案";
            dgvFinishedContent.Columns["IsAnalyze"].HeaderText = "解析";
            dgvFinishedContent.Columns["IsAnonymous"].HeaderText = "匿名";
            dgvFinishedContent.Columns["IsNewExam"].HeaderText = "新高考";
            dgvFinishedContent.Columns["SoftFormat"].HeaderText = "文档格式";

            // These ID columns hold keys that are not meant for display. They stay in the grid
            // because the Modify methods and CreateUploadInfos read cell values from the row.
            dgvFinishedContent.Columns["ExamAreaID"].Visible = false;
            dgvFinishedContent.Columns["AreaIDs"].Visible = false;
            dgvFinishedContent.Columns["SoftFormatID"].Visible = false;
            dgvFinishedContent.Columns["VersionID"].Visible = false;
            dgvFinishedContent.Columns["ChannelType"].Visible = false;
            dgvFinishedContent.Columns["TypeID"].Visible = false;
            dgvFinishedContent.Columns["GradeID"].Visible = false;
            dgvFinishedContent.Columns["SpecialID"].Visible = false;
            dgvFinishedContent.Columns["ClassID"].Visible = false;
            dgvFinishedContent.Columns["CateID"].Visible = false;
            dgvFinishedContent.Columns["SchoolID"].Visible = false;
            dgvFinishedContent.Columns["ChannelID"].Visible = false;
            dgvFinishedContent.Columns["NodeID"].Visible = false;
            dgvFinishedContent.Columns["AreaID"].Visible = false;
            dgvFinishedContent.Columns["ChapterID"].Visible = false;

            dgvFinishedContent.Columns["MdmGradeID"].Visible = false;
            dgvFinishedContent.Columns["MdmSubjectID"].Visible = false;
            dgvFinishedContent.Columns["MdmStageID"].Visible = false;
            dgvFinishedContent.Columns["MdmTextVersionID"].Visible = false;
            dgvFinishedContent.Columns["MdmCatalogID"].Visible = false;
            dgvFinishedContent.Columns["MdmAreaID"].Visible = false;
            dgvFinishedContent.Columns["MdmSchoolID"].Visible = false;
            dgvFinishedContent.Columns["MdmKnowledgePointID"].Visible = false;
            dgvFinishedContent.Columns["MdmCourseID"].Visible = false;
            dgvFinishedContent.Columns["MivevoClassID"].Visible = false;

        }

        private void UnfinishedBindDataGridView()
        {
            // Same rebind sequence as the finished grid: unbind and clear, then bind
            // contentUnfinished and insert the check box and progress columns in front.
            dgvUnfinishedContent.DataSource = null;
            dgvUnfinishedContent.Columns.Clear();

            dgvUnfinishedContent.DataSource = contentUnfinished;
            #region 全选
            DataGridViewCheckBoxColumn operation = new DataGridViewCheckBoxColumn();
            DataGridViewCheckBoxHeaderCell checkBoxHeaderCell = new DataGridViewCheckBoxHeaderCell();
            checkBoxHeaderCell.OnCheckBoxClicked += new CheckBoxClickedHandler(Unfinished_OnCheckBoxClicked);
            operation.Width = 40;
            operation.HeaderCell = checkBoxHeaderCell;
            operation.Name = "operation";
            operation.HeaderText = "";
            // Task-list check boxes hold real bools, matching what Unfinished_OnCheckBoxClicked
            // writes.
            operation.TrueValue = true;
            operation.FalseValue = false;
            operation.Frozen = true;
            // 添加CheckBox全选事件
            dgvUnfinishedContent.Columns.Insert(0, operation);
            #endregion

            DataGridViewProgressBarColumn progress = new DataGridViewProgressBarColumn();
            progress.HeaderText = "进度";
            progress.Name = "progress";
            // The progress bar column is bound to ProgressValue, so it shows the stored value
            // after each load, while ProgressUpdate writes live values into it between loads.
            progress.DataPropertyName = "ProgressValue";
            progress.Width = 180;
            dgvUnfinishedContent.Columns.Insert(1, progress);

            foreach (DataGridViewColumn column in dgvUnfinishedContent.Columns)
            {
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.SortMode = DataGridViewColumnSortMode.Programmatic;

                // The check box and progress columns are the only ones left writable, because the
                // check box is ticked by the user and progress is set from code.
                if (column.Name == "operation" || column.Name == "progress")
                {

                }
                else
                    column.ReadOnly = true;
            }

            SetUnfinishedDataGridViewInfo();
        }


        /// <summary>
        /// Merges rows into the bound table by ID, comparing trimmed text; for example, ID " 12"
        /// counts as a duplicate of "12". Rows are copied by column position, so dt must have the
        /// same column order as contentUnfinished.
        /// </summary>
        private void UnfinishedAddRow(DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                // 是否重复
                bool sign = true;
                try
                {
                    foreach (DataRow r in contentUnfinished.Rows)
                    {
                        if (row["ID"].ToString().Trim().Equals(r["ID"].ToString().Trim()))
                        {
                            sign = false;
                            break;
                        }
                    }

                    if (sign)
                    {
                        DataRow newRow = this.contentUnfinished.NewRow();
                        for (int i = 0; i < row.ItemArray.Length; i++)
                        {
                            newRow[i] = row.ItemArray[i];
                        }
                        // Adding to the bound DataTable makes the new row appear in the grid
                        // without rebinding.
                        contentUnfinished.Rows.Add(newRow);
                    }
                }
                catch (Exception) { }
            }

            this.dgvUnfinishedContent.Refresh();
        }

        /// <summary>
        /// 设置表格参数
        /// </summary>
        private void SetUnfinishedDataGridViewInfo()
        {
            // Rows size to their content from here on, which overrides the template height set in
            // InitTab.
            dgvUnfinishedContent.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;

            dgvUnfinishedContent.Columns["ID"].Visible = false;
            dgvUnfinishedContent.Columns["ProgressValue"].Visible = false;

            dgvUnfinishedContent.Columns["FileIcon"].HeaderText = "";
            dgvUnfinishedContent.Columns["FileIcon"].Width = 60;
            dgvUnfinishedContent.Columns["State"].HeaderText = "状态";
            // FileIcon is moved right after the check box and State after it; the progress column
            // follows them.
            dgvUnfinishedContent.Columns["FileIcon"].DisplayIndex = 1;
            dgvUnfinishedContent.Columns["State"].DisplayIndex = 2;

            dgvUnfinishedContent.Columns["EduType"].HeaderText = "教育类型";
            dgvUnfinishedContent.Columns["Channel"].HeaderText = "学科";
            dgvUnfinishedContent.Columns["Type"].HeaderText = "类型";
            dgvUnfinishedContent.Columns["Cate"].HeaderText = "子类型";
            dgvUnfinishedContent.Columns["Year"].HeaderText = "年份";
            dgvUnfinishedContent.Columns["Area"].HeaderText = "地区";
            dgvUnfinishedContent.Columns["Version"].HeaderText = "版本";
            dgvUnfinishedContent.Columns["Chapter"].HeaderText = "章";
            dgvUnfinishedContent.Columns["Node"].HeaderText = "节";
            dgvUnfinishedContent.Columns["SchoolName"].HeaderText = "学校";
            dgvUnfinishedContent.Columns["Special"].HeaderText = "知识点";
            dgvUnfinishedContent.Columns["Prefixion"].HeaderText = "标注";
            dgvUnfinishedContent.Columns["Grade"].HeaderText = "年级";
            dgvUnfinishedContent.Columns["Name"].HeaderText = "标题";
            dgvUnfinishedContent.Columns["Info"].HeaderText = "简介";
            dgvUnfinishedContent.Columns["User"].HeaderText = "用户";
            dgvUnfinishedContent.Columns["Path"].HeaderText = "附件";
            dgvUnfinishedContent.Columns["Class"].HeaderText = "教材";
            dgvUnfinishedContent.Columns["Keys"].HeaderText = "关键字";
            dgvUnfinishedContent.Columns["IsAnswer"].HeaderText = "答案";
            dgvUnfinishedContent.Columns["IsAnalyze"].HeaderText = "解析";
            dgvUnfinishedContent.Columns["IsAnonymous"].HeaderText = "匿名";
            dgvUnfinishedContent.Columns["IsNewExam"].HeaderText = "新高考";
            dgvUnfinishedContent.Columns["SoftFormat"].HeaderText = "文档格式";

            // 数据主键
            dgvUnfinishedContent.Columns["ExamAreaID"].Visible = false;
            dgvUnfinishedContent.Columns["AreaIDs"].Visible = false;
            dgvUnfinishedContent.Columns["SoftFormatID"].Visible = false;
            dgvUnfinishedContent.Columns["ChannelType"].Visible = false;
            dgvUnfinishedContent.Columns["VersionID"].Visible = false;
            dgvUnfinishedContent.Columns["TypeID"].Visible = false;
            dgvUnfinishedContent.Columns["GradeID"].Visible = false;
            dgvUnfinishedContent.Columns["SpecialID"].Visible = false;
            dgvUnfinishedContent.Columns["ClassID"].Visible = false;
            dgvUnfinishedContent.Columns["CateID"].Visible = false;
            dgvUnfinishedContent.Columns["SchoolID"].Visible = false;
            dgvUnfinishedContent.Columns["ChannelID"].Visible = false;
            dgvUnfinishedContent.Columns["NodeID"].Visible = false;
            dgvUnfinishedContent.Columns["AreaID"].Visible = false;
            dgvUnfinishedContent.Columns["ChapterID"].Visible = false;

            dgvUnfinishedContent.Columns["MdmGradeID"].Visible = false;
            dgvUnfinishedContent.Columns["MdmSubjectID"].Visible = false;
            dgvUnfinishedContent.Columns["MdmStageID"].Visible = false;
            dgvUnfinishedContent.Columns["MdmTextVersionID"].Visible = false;
            dgvUnfinishedContent.Columns["MdmTextBookID"].Visible = false;
            dgvUnfinishedContent.Columns["MdmCatalogID"].Visible = false;
            dgvUnfinishedContent.Columns["MdmAreaID"].Visible = false;
            dgvUnfinishedContent.Columns["MdmSchoolID"].Visible = false;
            dgvUnfinishedContent.Columns["MdmKnowledgePointID"].Visible = false;
            dgvUnfinishedContent.Columns["MdmCourseID"].Visible = false;
            dgvUnfinishedContent.Columns["MivevoClassID"].Visible = false;
        }

        /// <summary>
        /// 删除信息
        /// </summary>
        private void DeleteInfo()
        {
            // Index 0 is the task list and any other index is treated as the finished list.
            int index = tabCInformation.SelectedIndex;

            if (index == 0)
                this.DeleteUnfinished();
            else
                this.DeleteFinished();
        }

        /// <summary>
        /// 删除未完成的任务中的行
        /// </summary>
        private void DeleteUnfinished()
        {
            // The checked IDs come as a set, so each task is deleted once even if it is listed
            // twice.
            HashSet<string> ids = AdditionalControl.GetAllCheckedID(dgvUnfinishedContent);
            // 判断是否存在需要删除的行
            if (ids.Count > 0)
            {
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
        /// Deletion order: stop an active or queued upload first, then delete the stored record by
        /// its integer ID, then remove the grid row and accept the change so the DataTable drops it
        /// as well.
        /// </summary>
        private void DeleteUnfinishedRow(string id)
        {
            // 获取当前选中的id
            DataGridViewRow row = GetDataGridViewRow(id);
            if (row != null)
            {
                // 作相关撤除操作
                // 考虑是否在上传,且关闭socket连接
                if (row.Cells["state"].Value.ToString().Equals("正在上传") || row.Cells["state"].Value.ToString().Contains("已列队"))
                {
                    PauseUpload(id);
                }

                Pal_ListUploadBLL uploadBLL = new Pal_ListUploadBLL();
                Pal_ListUpload model = new Pal_ListUpload();
                model.ID = AdditionalMethod.ToInt(id);
                uploadBLL.DeleteUploadList(model);
                // 从表格中移出
                dgvUnfinishedContent.Rows.Remove(row);
                contentUnfinished.AcceptChanges();
            }
        }

        /// <summary>
        /// 删除清单（ContextMenuStripNeeded方法调用）
        /// </summary>
        private void DeleteUnfinishedRowOne(DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // The id is read now, but the menu may be clicked much later, so the click handler
            // looks the row up again by id.
            DataGridViewRow row = dgvUnfinishedContent.Rows[e.RowIndex];
            string id = row.Cells["id"].Value.ToString();
            ContextMenuStrip cms = new ContextMenuStrip();
            ToolStripMenuItem item = new ToolStripMenuItem("开始");
            // Only "删除" is wired to a handler; "开始" and "暂停" are shown disabled.
            item.Enabled = false;
            cms.Items.Add(item);
            item = new ToolStripMenuItem("暂停");
            item.Enabled = false;
            cms.Items.Add(item);
            item = new ToolStripMenuItem("删除");
            item.Click += new EventHandler(delegate
            {
                // 重新获取行
                row = GetDataGridViewRow(id);
                if (row != null)
                    if (MessageBox.Show("确定要删除任务" + row.Cells["Name"].Value.ToString() + "吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        // 重新获取行
                        row = GetDataGridViewRow(id);
                        // DeleteUnfinishedRow does its own lookup, so a row deleted between the
                        // confirmation and this call is simply skipped.
                        DeleteUnfinishedRow(id);
                    }
            });
            cms.Items.Add(item);
            row.ContextMenuStrip = cms;
            e.ContextMenuStrip = cms;// 右键菜单
        }

        /// <summary>
        /// Unlike the task list, the finished list works on checked grid rows. After deleting, it
        /// reloads the current page from the data layer instead of removing rows locally.
        /// </summary>
        private void DeleteFinished()
        {
            List<DataGridViewRow> ids = AdditionalControl.GetAllChecked(dgvFinishedContent);
            // 判断是否存在需要删除的行
            if (ids.Count > 0)
            {
                if (MessageBox.Show("确定要删除选中的任务吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    foreach (DataGridViewRow row in ids)
                    {
                        if (row.Cells["ID"] != null)
                        {
                            string id = row.Cells["ID"].Value.ToString();
                            // 从表格中移出
                            Pal_ListUploadBLL uploadBLL = new Pal_ListUploadBLL();
                            Pal_ListUpload model = new Pal_ListUpload();
                            model.ID = AdditionalMethod.ToInt(id);
                            uploadBLL.DeleteUploadList(model);
                        }
                        else
                        {
                            // A row without an ID cell ends the loop; rows already deleted stay
                            // deleted, and the page is still reloaded.
                            break;
                        }
                    }
                    // After deleting the last rows of the last page, currNum can point past the
                    // new page count until it is reset; LoadFinished still recomputes endNum.
                    LoadFinished();
                }
            }
            else
            {
                MessageBox.Show("您没有选中任何需要删除的任务！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 获取指定id对应的行
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private DataRow GetUnfinishedRow(string id)
        {
            // Returns the first DataRow whose "id" text equals id, or null. A null id throws
            // inside the try for every row, so it also yields null.
            DataRow rows = null;
            foreach (DataRow row in contentUnfinished.Rows)
            {
                try
                {
                    if (id.Equals(row["id"].ToString()))
                    {
                        rows = row;
                        break;
                    }
                }
                catch (Exception) { }
            }

            return rows;
        }

        /// <summary>
        /// 获取指定id对应的行
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private DataRow GetFinishedRow(string id)
        {
            DataRow rows = null;
            foreach (DataRow row in contentFinished.Rows)
            {
                try
                {
                    if (id.Equals(row["id"].ToString()))
                    {
                        rows = row;
                        break;
                    }
                }
                catch (Exception) { }
            }
            return rows;
        }

        /// <summary>
        /// 当前任务提交全部上传，无序列队
        /// </summary>
        private void StartUploadCheckedAll()
        {
            // Each checked task is started on its own at once, with no ordering between them; IDs
            // for which CreateTask returns null are skipped.
            HashSet<string> list = AdditionalControl.GetAllCheckedID(dgvUnfinishedContent);
            foreach (string id in list)
            {
                Task<string> task = CreateTask(id);
                if (task != null)
                {
                    task.Start();
                }
            }
        }

        /// <summary>
        /// 创建任务,同时上传，有序列队
        /// </summary>
        private void StartUploadCheckedRank()
        {
            // 存储任务
            Queue<Task<string>> tasks = new Queue<Task<string>>();
            // 任务栏选中id
            HashSet<string> list = AdditionalControl.GetAllCheckedID(dgvUnfinishedContent);
            // ids is built in step with tasks, so the queue gets matching lists; it is filled only
            // for IDs that produced a task.
            List<string> ids = new List<string>();
            if (list.Count > 0)
            {
                foreach (string id in list)
                {
                    Task<string> task = CreateTask(id);
                    if (task != null)
                    {
                        tasks.Enqueue(task); ids.Add(id);
                    }
                }
                if (tasks.Count > 0)
                {
                    // The QueueTask is added to the static QueueTask.task list before it starts.
                    // That list's Count is also what CreateTask shows in "已列队 N", and PauseUpload
                    // looks queues up through QueueTask.CheckQueue.
                    QueueTask queueTask = new QueueTask(ids, tasks);
                    QueueTask.task.Add(queueTask);
                    queueTask.Start();
                }
            }
        }

        /// <summary>
        /// 方法重载于（DataGridView_Cell_Double_Click方法使用）
        /// </summary>
        private void StartUploadCheckedOne(string id)
        {
            // Same start path as StartUploadCheckedAll, used for one row on a double click.
            Task task = CreateTask(id);
            if (task != null)
            {
                task.Start();
            }
        }

        /// <summary>
        /// 依次创建并启动任务
        /// </summary>
        /// <param name="id">任务id</param>
        /// <returns>返回未被开始的任务</returns>
        private Task<string> CreateTask(string id)
        {
            // The task is returned unstarted; callers either Start it or hand it to a QueueTask.
            // Null means no upload was created: the row is missing, its state is not "等待上传" or
            // "已暂停", a socket client already exists for the id, or the upload info could not be
            // built.
            Task<string> task = null;
            DataGridViewRow row = GetDataGridViewRow(id);
            if (row != null)
                if (row.Cells["state"].Value.ToString().Equals("等待上传")||row.Cells["state"].Value.ToString().Equals("已暂停"))
                {
                    // An existing client socket for this id means the upload is already running,
                    // so no second task is made.
                    SocketClientUpload clientSocket = SocketClientUpload.GetClientSocketInfoByID(id);
                    if (clientSocket != null)
                    {
                        return task;
                    }

                    Dictionary<string, string> infos = this.CreateUploadInfos(row);
                    if (infos != null)
                    {
                        Action<int, string, string> update = new Action<int, string, string>(ProgressUpdate);
                        // The queue number is the registered queue count plus one. In
                        // StartUploadCheckedRank the new QueueTask is added only after all tasks
                        // are created, so with no queues running every row in the batch shows "已列队
                        // 1".
                        ProgressUpdate(-1, id, "已列队 " + (QueueTask.task.Count + 1));
                        task = new Task<string>(
                            delegate
                            {
                                // 进度通知 （value(当前进度值)，id， state（当前连接状态））
                                // 任务状态更新 已完成(1 going)，等待(2 waiting)，执行中(3 running)，已暂停(4 pause)
                                if(infos["ChannelType"].ToString().Equals("1"))
                                {
                                    SocketUploadServer server = new SocketUploadServer(infos, update,SocketOperation.SchUpload);
                                    //判断操作结果是否成功，成功后返回packet编号
                                    return server.Start() + "";
                                }else
                                {
                                    FileSendMSocket fileSendMSocket = new FileSendMSocket();
                                    return fileSendMSocket.StartSend(infos, update, "0x002");
                                }
                            }
                            );
                    }
                }

            return task;
        }

        /// <summary>
        /// 从表格中获取信息
        /// </summary>
        /// <param name="row">表格行</param>
        /// <returns></returns>
        private Dictionary<string, string> CreateUploadInfos(DataGridViewRow row)
        {
            // 如果此信息对象为null，则进行创建并设置默认值
            try
            {
                // The login values come first; every grid cell with a non-null value is then added
                // under its column's Name, which is how "ChannelType" and "ID" reach the upload
                // code.
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                dictionary.Add("username", FrmLogin.username);
                dictionary.Add("userid", FrmLogin.info["userid"].ToString());
                dictionary.Add("enetapi", FrmLogin.info["enetapi"].ToString());
                dictionary.Add("signature", FrmLogin.info["signature"].ToString());
                dictionary.Add("checkrepeat", FrmLogin.info["checkrepeat"].ToString());

                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Value != null)
                        dictionary.Add(cell.OwningColumn.Name, cell.Value.ToString());
                }

                return dictionary;
            }
            catch (Exception) { }

            return null;
        }

        /// <summary>
        /// 暂停当前上传(队列中可以暂停，否则只进行状态转换，上传管理服务维护正在运行的上传)
        /// </summary>
        private void PauseUpload(string id)
        {
            //队列中是否存在
            QueueTask queuetask = QueueTask.CheckQueue(id);
            // Two paths: a task that belongs to a queue pauses the whole queue, while a standalone
            // upload is stopped by disposing its socket client.
            if (queuetask == null)
            {
                SocketClientUpload socketupload = SocketClientUpload.GetClientSocketInfoByID(id);
                if (socketupload != null)
                {
                    // A client that is still waiting is left alone.
                    if (socketupload.CTaskStatus != GALBEZO.Communication.TaskStatus.Wait)
                    {
                        DataGridViewRow row = GetDataGridViewRow(id);
                        try
                        {
                            if (row != null)
                            {
                                string state = "";
                                int Progress = 0;
                                try
                                {
                                    state = row.Cells["state"].Value.ToString();
                                    Progress = AdditionalMethod.ToInt(row.Cells["Progress"].Value.ToString());
                                }
                                catch (Exception) { }

                                // The socket is disposed and the row marked paused only if the
                                // state is not "最后验证", "上传完毕" or "正在暂停" and progress is under 70.
                                // For example, 45 while "正在上传" pauses, but 80 leaves the upload
                                // running and the row unchanged.
                                if (!state.Equals("最后验证") && !state.Equals("上传完毕") && !state.Equals("正在暂停") && Progress < 70)
                                {
                                    socketupload.Dispose();
                                    ProgressUpdate(Progress, id, "已暂停");
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                }
            }
            else
            {
                //仅暂停了线程，并未Socket连接服务
                if (queuetask.Run)
                {
                    // Pausing a queue marks every id in that queue as "已暂停" while keeping its
                    // current progress, not only the id that was asked for.
                    queuetask.Pause();
                    foreach (string key in queuetask.Queue)
                    {
                        DataGridViewRow queueitem = GetDataGridViewRow(key);
                        if (queueitem != null)
                        {
                            ProgressUpdate(AdditionalMethod.ToInt(queueitem.Cells["Progress"].Value.ToString()), key, "已暂停");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 暂停上传(批量)
        /// </summary>
        private void PauseUploadChecked()
        {
            // Each checked id is paused on its own, so if several ids share a queue, that queue
            // may be paused more than once.
            HashSet<string> list = AdditionalControl.GetAllCheckedID(dgvUnfinishedContent);
            foreach (string id in list)
            {
                DataGridViewRow row = GetDataGridViewRow(id);
                if (row != null)
                    PauseUpload(id);
            }
        }

        /// <summary>
        /// 暂停上传(一个)（DataGridView_Cell_Double_Click方法使用）
        /// </summary>
        private void PauseUploadCheckedOne(string id)
        {
            PauseUpload(id);
        }

        /// <summary>
        /// 显示全部任务
        /// </summary>
        private void ShowAllTask()
        {
            // The finished list (index 1) cannot be uploaded or paused, so those buttons are
            // turned off there. The list is reloaded only when isRefresh says it changed since the
            // last load.
            if (tabCInformation.SelectedIndex == 1)
            {
                if (this.isRefresh)
                {
                    this.LoadFinished();
                    isRefresh = false;
                }
                this.btnUploadAll.Enabled = false;
                this.btnPauseUpload.Enabled = false;
                this.btnUploadRank.Enabled = false;
            }
            else
            {
                // Back on the task list, the three buttons are turned on again.
                // dgvUnfinishedContent_CellMouseDoubleClick uses btnUploadAll.Enabled to tell
                // which tab is active.
                this.btnUploadRank.Enabled = true;
                this.btnUploadAll.Enabled = true;
                this.btnPauseUpload.Enabled = true;
            }
        }

        private void ModifyInfo()
        {
            int index = tabCInformation.SelectedIndex;
            if (index == 0)
            {
                this.ModifyUnfinished();
            }
            else if (index == 1)
            {
                this.ModifyFinished();
            }
        }
        /// <summary>
        /// 编辑选定
        /// </summary>
        private void ModifyUnfinished()
        {
            List<DataGridViewRow> checkedRows = AdditionalControl.GetAllChecked(dgvUnfinishedContent);

            // Zero checked rows also passes this check and does nothing; two or more get the
            // warning.
            if (checkedRows.Count <= 1)
            {
                foreach (DataGridViewRow row in checkedRows)
                {
                    if (row.Cells["state"].Value.ToString().Equals("等待上传")||row.Cells["state"].Value.ToString().Equals("已暂停"))
                    {
                        // Type 1 opens the primary form and shows page 1, and type 2 opens the
                        // middle form and shows page 0, matching the page order built in Init.
                        // Other values do nothing.
                        switch (Convert.ToInt32(row.Cells["ChannelType"].Value))
                        {
                            case 1://小学
                                FrmPrimary.Modify(row);
                                pageControl1.SelectedIndex = 1;
                                break;
                            case 2://中学
                                FrmMiddle.Modify(row);
                                pageControl1.SelectedIndex = 0;
                                break;
                        }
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
        /// Same dispatch as ModifyUnfinished, but without the state check, since finished tasks
        /// have no waiting state.
        /// </summary>
        private void ModifyFinished()
        {
            List<DataGridViewRow> checkedRows = AdditionalControl.GetAllChecked(dgvFinishedContent);

            if (checkedRows.Count <= 1)
            {
                foreach (DataGridViewRow row in checkedRows)
                {
                    switch (Convert.ToInt32(row.Cells["ChannelType"].Value))
                    {
                        case 1://小学
                            FrmPrimary.Modify(row);
                            pageControl1.SelectedIndex = 1;
                            break;
                        case 2://中学
                            FrmMiddle.Modify(row);
                            pageControl1.SelectedIndex = 0;
                            break;
                    }
                }
            }
            else
            {
                MessageBox.Show("您只能选择一个任务进行编辑！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void FrmResouceAttribute_Load(object sender, EventArgs e)
        {
            // Init must run before LoadData so the entry pages exist; loadFinished is raised last
            // so other code can tell that both steps completed.
            Init();
            LoadData();
            loadFinished = true;
        }

        private void btnDeleteSeleted_Click(object sender, EventArgs e)
        {
            DeleteInfo();
        }

        private void btnUploadAll_Click(object sender, EventArgs e)
        {
            StartUploadCheckedAll();
        }

        private void btnUploadRank_Click(object sender, EventArgs e)
        {
            StartUploadCheckedRank();
        }

        private void btnPauseUpload_Click(object sender, EventArgs e)
        {
            PauseUploadChecked();
        }

        private void dgvUnfinishedContent_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header rows and the check box column (index 0) are ignored, so ticking a box never
            // starts or pauses an upload.
            if (e.RowIndex >= 0)
                if (e.ColumnIndex > 0)
                    if (e.Button == MouseButtons.Left)
                    {
                        DataGridViewRow row = dgvUnfinishedContent.Rows[e.RowIndex];
                        string id = row.Cells["id"].Value.ToString();

                        if (btnUploadAll.Enabled)
                        {
                            // A double click toggles the upload: a waiting or paused row starts,
                            // and any other state is passed to PauseUpload.
                            if (row.Cells["state"].Value.ToString() == "等待上传"||row.Cells["state"].Value.ToString().Equals("已暂停"))
                                StartUploadCheckedOne(id);
                            else
                                PauseUploadCheckedOne(id);
                        }
                    }
        }

        private void dgvUnfinishedContent_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex >= 0)
                DeleteUnfinishedRowOne(e);
        }

        private void btnModifySelected_Click(object sender, EventArgs e)
        {
            ModifyInfo();
        }

        /// <summary>
        /// 全选checkbox
        /// </summary>
        private void Unfinished_OnCheckBoxClicked(bool state)
        {
            // Clearing the current cell ends any edit in progress, so the cell being edited also
            // takes the new value instead of keeping its old one.
            dgvUnfinishedContent.CurrentCell = null;
            foreach (DataGridViewRow row in dgvUnfinishedContent.Rows)
            {
                row.Cells["operation"].Value = state;
            }
        }
        private void Finished_OnCheckBoxClicked(bool state)
        {
            dgvFinishedContent.CurrentCell = null;
            foreach (DataGridViewRow row in dgvFinishedContent.Rows)
            {
                row.Cells["operation"].Value = state;
            }
        }
        /// <summary>
        /// 控制单击事件（刷新状态）
        /// </summary>
        private void dgvFinishedContent_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                try
                {
                    if (dgvFinishedContent.Columns[e.ColumnIndex].Name == "refresh")
                    {
                        DataGridViewRow row = dgvFinishedContent.Rows[e.RowIndex];
                        // Only rows whose EduType is "中学" are looked up; other rows ignore the
                        // click.
                        if (row.Cells["EduType"].Value.Equals("中学"))//只能刷新中学
                        {
                            SoftInfo soft = new SoftInfo();
                            FileSoftApprovalInfo finfo = soft.GetSoftStatus(row.Cells["SoftID"].Value.ToString());
                            if (finfo != null)
                            {
                                DataGridViewCell cell = row.Cells["state"];
                                // The status object supplies its own colour components, so the
                                // state text takes the colour chosen by the lookup; the reviewer's
                                // id is kept in the admin cell's Tag.
                                cell.Style.ForeColor = Color.FromArgb(finfo.Red, finfo.Green, finfo.Blue);
                                cell.Value = finfo.Status;

                                cell = row.Cells["description"];
                                cell.Value = finfo.Description;

                                cell = row.Cells["admin"];
                                cell.Value = finfo.UserName;
                                cell.Tag = finfo.UserID;
                            }
                        }
                    }
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// 鼠标进入刷新按钮的时候改变图片风格
        /// </summary>
        private void dgvFinishedContent_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (dgvFinishedContent.Columns[e.ColumnIndex].Name == "refresh")
                {
                    // The refresh image follows the mouse: re_enter on hover, re_down on press,
                    // back to re_enter on release and re_normal on leave.
                    dgvFinishedContent.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.re_enter;
                }
            }
        }

        /// <summary>
        /// 鼠标离开刷新按钮的时候改变图片风格
        /// </summary>
        private void dgvFinishedContent_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (dgvFinishedContent.Columns[e.ColumnIndex].Name == "refresh")
                {
                    dgvFinishedContent.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.re_normal;
                }
            }
        }

        /// <summary>
        /// 鼠标按下刷新按钮的时候改变图片风格
        /// </summary>
        private void dgvFinishedContent_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (dgvFinishedContent.Columns[e.ColumnIndex].Name == "refresh")
                {
                    dgvFinishedContent.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.re_down;
                }
            }
        }

        /// <summary>
        /// 鼠标松开刷新按钮的时候改变图片风格
        /// </summary>
        private void dgvFinishedContent_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (dgvFinishedContent.Columns[e.ColumnIndex].Name == "refresh")
                {
                    dgvFinishedContent.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.re_enter;
                }
            }
        }
        /// <summary>
        /// Switching tabs reruns ShowAllTask, which sets the button states and may reload the
        /// finished list.
        /// </summary>
        private void tabCInformation_PageSelectIndexChange(object sender, PageSelectIndexChangeArgs e)
        {
            this.ShowAllTask();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            currNum = 1;
            this.LoadFinished();
        }

        private void btnForward_Click(object sender, EventArgs e)
        {
            // btnForward goes to the previous page. PagingButtonControl disables it on page 1, so
            // currNum does not drop below 1 this way.
            currNum -= 1;
            this.LoadFinished();
        }

        private void btnBackward_Click(object sender, EventArgs e)
        {
            // btnBackward goes to the next page and is disabled on the last one.
            currNum += 1;
            this.LoadFinished();
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            currNum = endNum;
            this.LoadFinished();
        }

        private void btnJump_Click(object sender, EventArgs e)
        {
            int num = 1;
            try
            {
                // Text that does not parse leaves num at 1. For example, "abc" jumps to page 1,
                // "0" is raised to 1, and "7" with endNum 3 is capped at 3.
                num = Convert.ToInt32(bar.txtCurrNum.Text);
            }
            catch (Exception) { }

            if (num < 1)
            {
                num = 1;
            }
            else if (num > endNum)
            {
                num = endNum;
            }

            currNum = num;
            this.LoadFinished();
        }
    }
}
