/*
 * Runs the upload task manager: the upper tab control hosts the Middle and/or Primary editor forms
 * according to the privilege passed in, and the lower grids list the user's unfinished and
 * finished upload records from Pal_MReplaceBLL. Other code signals new records through the static
 * updateContent and uploadContent delegates, which merge them into the unfinished DataTable and
 * may start uploads at once. Uploads run as cold Task<string> objects built by CreateTask, either
 * started directly or handed to a QueueTask, and report back through ProgressUpdate. A finished
 * upload's row is removed from the unfinished grid, and the finished grid is reloaded either
 * immediately or lazily through isRefresh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GALBEZO.View
{
    public partial class FrmEditorResouceReplace : Beautify.FastBufferForm
    {
        private object obj = new object();
        /// <summary>
        /// True means the finished grid is stale and must be reloaded the next time its tab is
        /// shown; ShowAllTask consumes it. The constructor sets it so the finished list is first
        /// loaded lazily.
        /// </summary>
        private bool isRefresh = false;
        /// <summary>
        /// Data source of the unfinished grid, and also the lock object taken in UploadInfoChange.
        /// It is replaced wholesale by LoadUnfinished and appended to by UnfinishedAddRow.
        /// </summary>
        private DataTable contentUnfinished = new DataTable();
        /// <summary>
        /// Data source of the finished grid, replaced on each LoadFinished call.
        /// </summary>
        private DataTable contentFinished = new DataTable();

        /// <summary>
        /// Static, so every open instance that subscribed in its constructor reloads its unfinished
        /// list when this is invoked.
        /// </summary>
        public static UpdateRtbContent updateContent;
        /// <summary>
        /// Static counterpart that merges new records and then starts uploading those whose Title
        /// matches the given name, in every subscribed instance.
        /// </summary>
        public static UpdateRtbAndUploadContent uploadContent;


        /// <summary>
        /// 初始化界面
        /// </summary>
        /// <param name="edi"></param>
        public FrmEditorResouceReplace(Privilege edi)
        {
            InitializeComponent();
            // Index 1 is the unfinished tab (the finished page is added first). Changing it raises
            // SelectedIndexChanged, so ShowAllTask runs and enables the upload and pause buttons.
            this.tabCInformation.SelectedIndex = 1;
            FrmEditorResouceReplace.updateContent += new UpdateRtbContent(this.AddInfo);
            // Handlers are added to static delegates, so without the removal below a disposed form
            // would keep receiving calls.
            FrmEditorResouceReplace.uploadContent += new UpdateRtbAndUploadContent(this.AddAndUploadInfo);
            // The handlers are removed again when this instance is disposed.
            this.Disposed += (a, b) =>
            {
                // Removal works with a new delegate instance because delegate equality compares
                // target and method, not the object reference.
                FrmEditorResouceReplace.updateContent -= new UpdateRtbContent(this.AddInfo);
                FrmEditorResouceReplace.uploadContent -= new UpdateRtbAndUploadContent(this.AddAndUploadInfo);
            };
            // MandP adds both pages with Middle first, so page 0 of tabUpload is Middle; any other
            // value adds no editor page.
            switch (edi)
            {
                case Privilege.Middle:
                    this.InitMiddle();
                    break;
                case Privilege.Primary:
                    this.InitPrimary();
                    break;
                case Privilege.MandP:
                    this.InitMiddle();
                    this.InitPrimary();
                    break;
            }
            // Marks the finished list as not yet loaded, so the first switch to the finished tab
            // loads it.
            isRefresh = true;
        }

        /// <summary>
        /// Pulls the current unfinished list for the logged-in user and appends only rows whose id
        /// is not already present, keeping existing rows and their progress intact.
        /// </summary>
        public void AddInfo()
        {
            this.tabCInformation.SelectedIndex = 1;
            GALBEZO.BLL.Pal_MReplaceBLL bll = new GALBEZO.BLL.Pal_MReplaceBLL();
            System.Data.DataTable dt = bll.GetUploadList(false, FrmLogin.username);
            if (dt.Rows.Count > 0) this.UnfinishedAddRow(dt);
        }
        /// <summary>
        /// Same merge as AddInfo, then every returned row whose Title equals softName gets an
        /// upload task started. CreateTask returns null for rows that are not waiting or paused, or
        /// that already have a socket, so repeated signals do not start a second upload.
        /// </summary>
        private void AddAndUploadInfo(string softName)
        {
            this.tabCInformation.SelectedIndex = 1;
            GALBEZO.BLL.Pal_MReplaceBLL bll = new GALBEZO.BLL.Pal_MReplaceBLL();
            System.Data.DataTable dt = bll.GetUploadList(false, FrmLogin.username);
            if (dt.Rows.Count > 0)
            {
                // The merge must come first because CreateTask finds its row in the grid by id,
                // and new records only appear there after being added to the bound table.
                this.UnfinishedAddRow(dt);
                foreach (DataRow dr in dt.Rows)
                {
                    //如果命名相同，则开始上传
                    if (dr["Title"].ToString().Equals(softName))
                    {
                        string id = dr["ID"].ToString();
                        var t = this.CreateTask(id);
                        if (t != null)
                        {
                            t.Start();
                        }
                    }
                }
            }

        }

        /// <summary>
        /// 初始化FrmEditReplaceMiddle子界面
        /// </summary>
        private void InitMiddle()
        {
            // Embeds the editor as a non-top-level child form filling a new tab page; TopLevel
            // must be false before a form can be given a control parent.
            TabPage page = new TabPage("中学");
            page.Name = "tabPMiddle";
            this.tabUpload.Controls.Add(page);
            FrmEditorReplaceMiddle frmEdi = new FrmEditorReplaceMiddle();
            frmEdi.TopLevel = false;
            frmEdi.Parent = page;
            frmEdi.Dock = DockStyle.Fill;
            frmEdi.Show();
        }
        /// <summary>
        /// 初始化FrmEditReplacePrimary子界面
        /// </summary>
        private void InitPrimary()
        {
            // Same embedding as InitMiddle for the Primary editor, on its own page.
            TabPage page = new TabPage("小学");
            page.Name = "tabPPrimary";
            this.tabUpload.Controls.Add(page);
            FrmEditorReplacePrimary frmEdi = new FrmEditorReplacePrimary();
            frmEdi.TopLevel = false;
            frmEdi.Parent = page;
            frmEdi.Dock = DockStyle.Fill;
            frmEdi.Show();
        }

        /// <summary>
        /// 上传进度改变
        /// </summary>
        /// <param name="value">更新进度</param>
        /// <param name="id">资源ID</param>
        /// <param name="state">状态</param>
        private void ProgressUpdate(int value, string id, string state)
        {
            try
            {
                // A completed upload takes a separate path that moves the task out of the
                // unfinished grid instead of updating its cells.
                if (state == "上传完毕")
                {
                    this.UploadInfoChange(id, state, 100);
                }
                else
                {
                    // Grid cells are marshalled to the grid's UI thread with BeginInvoke. The row
                    // is looked up again inside the callback because it may have been removed or
                    // rebound since the call.
                    this.dgvUnfinishedContent.BeginInvoke(new EventHandler((a, b) =>
                    {
                        DataGridViewRow row = GetDataGridViewRow(id);
                        if (row != null)
                            if (row.Cells["id"].Value.ToString().Equals(id))
                            {
                                if (value != -1)
                                {
                                    row.Cells["Progress"].Value = value;
                                }
                                row.Cells["state"].Value = state;
                            }
                    }
                    ));
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so a failing update never propagates into
                // the uploading task.
                Msg.ErrorLog.WriteError(ex, "Method:ProgressUpdate");
            }
        }
        /// <summary>
        /// 上传完成后进行文件的转移和状态的更新
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="state">状态</param>
        /// <param name="value">进度值</param>
        private void UploadInfoChange(string id, string state, int value)
        {
            try
            {
                DataGridViewRow row = null;
                row = GetDataGridViewRow(id);
                if (row != null)
                {
                    //转移任务与刷新界面
                    this.dgvUnfinishedContent.BeginInvoke(new EventHandler((a, b) =>
                    {
                        //状态改变 转移任务信息
                        row = GetDataGridViewRow(id);
                        // Removing a bound grid row deletes its DataRow, and AcceptChanges then
                        // commits that deletion in contentUnfinished.
                        lock (contentUnfinished)
                        {
                            if (row != null)
                            {
                                this.dgvUnfinishedContent.Rows.Remove(row);
                            }
                            this.contentUnfinished.AcceptChanges();
                        }
                    }
                    ));
                    // The finished grid is reloaded now only if its tab (index 0) is showing;
                    // otherwise isRefresh defers the reload to ShowAllTask when the user switches
                    // tabs.
                    this.dgvFinishedContent.BeginInvoke(new EventHandler((a, b) =>
                    {
                        if (this.tabCInformation.SelectedIndex == 0)
                        {
                            LoadFinished();
                            isRefresh = false;
                        }
                        else
                        {
                            isRefresh = true;
                        }

                    }
                    ));
                }
            }
            catch (Exception er)
            {
                Console.WriteLine(er.Message.ToString() + " Method UploadInfoChange()");
            }

        }

        /// <summary>
        /// 得到一行的数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private DataGridViewRow GetDataGridViewRow(string id)
        {
            try
            {
                lock (this.dgvUnfinishedContent)
                {
                    foreach (DataGridViewRow row in this.dgvUnfinishedContent.Rows)
                    {
                        if (row.Cells["id"].Value.ToString().Equals(id))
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
        /// 加载数据到对应的界面
        /// </summary>
        private void LoadUnfinished()
        {
            //未完成
            GALBEZO.BLL.Pal_MReplaceBLL bll = new GALBEZO.BLL.Pal_MReplaceBLL();
            // Replaces the table rather than filling it, so the grid must be rebound, which
            // UnfinishedBindDataGridView does.
            contentUnfinished = bll.GetUploadList(false, FrmLogin.username);
            this.UnfinishedBindDataGridView();
        }
        private void LoadFinished()
        {
            //已完成
            GALBEZO.BLL.Pal_MReplaceBLL bll = new GALBEZO.BLL.Pal_MReplaceBLL();
            contentFinished = bll.GetUploadList(true, FrmLogin.username);
            this.FinishedBindDataGridView();
        }

        /// <summary>
        /// Only the unfinished list is loaded at form load; the finished list waits for isRefresh.
        /// </summary>
        private void LoadData()
        {
            LoadUnfinished();
            dgvUnfinishedContent.Refresh();
            dgvFinishedContent.Refresh();
        }
        #region DataGridView绑定数据和属性控制
        /// <summary>
        /// 为表格绑定数据
        /// </summary>
        private void FinishedBindDataGridView()
        {
            // Clearing the data source and all columns first keeps repeated rebinding from
            // stacking extra checkbox columns.
            this.dgvFinishedContent.DataSource = null;
            this.dgvFinishedContent.Columns.Clear();

            this.dgvFinishedContent.DataSource = contentFinished;
            // Checkbox selection column kept at position 0 and frozen. Its header cell raises
            // Finished_OnCheckBoxClicked to set every row at once, and this grid stores 1/0 where
            // the unfinished grid stores true/false.
            DataGridViewCheckBoxColumn chkCol = new DataGridViewCheckBoxColumn();
            Beautify.DataGridViewCheckBoxHeaderCell cbHeader = new Beautify.DataGridViewCheckBoxHeaderCell();
            cbHeader.OnCheckBoxClicked += new Beautify.CheckBoxClickedHandler(this.Finished_OnCheckBoxClicked);
            chkCol.Width = 37;
            chkCol.HeaderCell = cbHeader;
            chkCol.Name = "operation";
            chkCol.HeaderText = "";
            chkCol.TrueValue = 1;
            chkCol.FalseValue = 0;
            chkCol.Frozen = true;
            this.dgvFinishedContent.Columns.Insert(0, chkCol);

            foreach (DataGridViewColumn column in this.dgvFinishedContent.Columns)
            {
                // Programmatic sort mode means clicking a header does not re-sort the rows by
                // itself, and every bound column is made read-only so only the checkbox stays
                // editable.
                column.SortMode = DataGridViewColumnSortMode.Programmatic;
                if (column.Name == "operation")
                {
                }
                else
                    column.ReadOnly = true;
            }
            this.SetFinishedDataGridView();
        }

        /// <summary>
        /// Hides the internal columns and sets display headers. Each name must exist in the table
        /// from GetUploadList, since an unknown name makes the indexer return null and the
        /// assignment throws.
        /// </summary>
        private void SetFinishedDataGridView()
        {
            //DataGridView非标题部分表格进行设置
            this.dgvFinishedContent.Columns["ID"].Visible = false;
            this.dgvFinishedContent.Columns["ProgressValue"].Visible = false;
            this.dgvFinishedContent.Columns["ChannelType"].Visible = false;
            this.dgvFinishedContent.Columns["State"].HeaderText = "状态";
            this.dgvFinishedContent.Columns["EduType"].HeaderText = "教育类型";
            this.dgvFinishedContent.Columns["SoftID"].HeaderText = "资源编号";
            this.dgvFinishedContent.Columns["State"].DisplayIndex = 2;
            this.dgvFinishedContent.Columns["Title"].HeaderText = "标题";
            this.dgvFinishedContent.Columns["Info"].HeaderText = "简介";
            this.dgvFinishedContent.Columns["User"].HeaderText = "用户";
            this.dgvFinishedContent.Columns["Path"].HeaderText = "附件";
        }
        /// <summary>
        /// 为表格绑定数据
        /// </summary>
        private void UnfinishedBindDataGridView()
        {
            this.dgvUnfinishedContent.DataSource = null;
            this.dgvUnfinishedContent.Columns.Clear();

            // Bound columns come from the DataTable; the checkbox column at index 0 and the
            // progress bar at index 1 are then inserted in front of them.
            this.dgvUnfinishedContent.DataSource = contentUnfinished;
            DataGridViewCheckBoxColumn chkCol = new DataGridViewCheckBoxColumn();
            Beautify.DataGridViewCheckBoxHeaderCell cbHeader = new Beautify.DataGridViewCheckBoxHeaderCell();
            cbHeader.OnCheckBoxClicked += new Beautify.CheckBoxClickedHandler(this.Unfinished_OnCheckBoxClicked);
            chkCol.Width = 40;
            chkCol.HeaderCell = cbHeader;
            chkCol.Name = "operation";
            chkCol.HeaderText = "";
            chkCol.TrueValue = true;
            chkCol.FalseValue = false;
            chkCol.Frozen = true;
            this.dgvUnfinishedContent.Columns.Insert(0, chkCol);

            //进度条显示即ProgressUpdateColumn可用于显示上传进度
            Beautify.DataGridViewProgressBarColumn progress = new Beautify.DataGridViewProgressBarColumn();
            progress.HeaderText = "进度";
            progress.Name = "progress";
            progress.DataPropertyName = "ProgressValue";
            progress.Width = 180;
            this.dgvUnfinishedContent.Columns.Insert(1, progress);

            foreach (DataGridViewColumn column in this.dgvUnfinishedContent.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.Programmatic;
                // Only the checkbox and progress columns stay writable; ProgressUpdate writes
                // progress values into the grid.
                if (column.Name == "operation" || column.Name == "progress")
                {
                }
                else
                    column.ReadOnly = true;
            }
            this.SetUnfinishedDataGridViewInfo();
        }

        /// <summary>
        /// Merges dt into contentUnfinished by id, skipping ids already present, with a nested
        /// linear scan. Values are copied by column position, so dt must have the same column order
        /// as contentUnfinished. A row that throws is skipped silently.
        /// </summary>
        private void UnfinishedAddRow(DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                bool isAdd = true;
                try
                {
                    foreach (DataRow rrr in this.contentUnfinished.Rows)
                    {
                        if (dr["id"].ToString().Equals(rrr["id"].ToString()))
                        {
                            isAdd = false;
                            break;
                        }
                    }

                    if (isAdd)
                    {
                        DataRow dro = this.contentUnfinished.NewRow();
                        for (int i = 0; i < dr.ItemArray.Length; i++)
                        {
                            dro[i] = dr.ItemArray[i];
                        }
                        this.contentUnfinished.Rows.Add(dro);
                    }
                }
                catch (Exception)
                {
                }
            }
            this.dgvUnfinishedContent.Refresh();
        }

        /// <summary>
        /// Row heights follow cell content, for example the FileIcon image. FileIcon and State are
        /// moved to display positions 1 and 2, right after the frozen checkbox column.
        /// </summary>
        private void SetUnfinishedDataGridViewInfo()
        {
            //自动调整表格行高    
            this.dgvUnfinishedContent.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgvUnfinishedContent.Columns["FileIcon"].HeaderText = "";
            this.dgvUnfinishedContent.Columns["FileIcon"].Width = 60;

            this.dgvUnfinishedContent.Columns["State"].HeaderText = "状态";
            this.dgvUnfinishedContent.Columns["EduType"].HeaderText = "教育类型";
            this.dgvUnfinishedContent.Columns["FileIcon"].DisplayIndex = 1;
            this.dgvUnfinishedContent.Columns["State"].DisplayIndex = 2;

            this.dgvUnfinishedContent.Columns["SoftID"].HeaderText = "资源编号";
            this.dgvUnfinishedContent.Columns["Title"].HeaderText = "标题";
            this.dgvUnfinishedContent.Columns["Info"].HeaderText = "简介";
            this.dgvUnfinishedContent.Columns["User"].HeaderText = "用户";
            this.dgvUnfinishedContent.Columns["Path"].HeaderText = "附件";

            this.dgvUnfinishedContent.Columns["ChannelType"].Visible = false;
            this.dgvUnfinishedContent.Columns["ProgressValue"].Visible = false;
            this.dgvUnfinishedContent.Columns["ID"].Visible = false;
        }
        #endregion

        /// <summary>
        /// 删除一个或多个信息
        /// </summary>
        private void DeleteInfo()
        {
            // Any index other than 1 is treated as the finished tab.
            int index = tabCInformation.SelectedIndex;
            if (index == 1)
                DeleteUnfinished();
            else
                DeleteFinished();
        }
        /// <summary>
        /// 清除指定的一个或多个任务行
        /// </summary>
        private void DeleteUnfinished()
        {
            // Deletion needs explicit confirmation; an empty selection only shows a warning.
            HashSet<string> ids = AdditionalControl.GetAllCheckedID(this.dgvUnfinishedContent);
            if (ids.Count > 0)
            {
                if (MessageBox.Show("确定要删除选中的任务吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    foreach (string id in ids)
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
        /// 根据ID删除改变列的信息
        /// </summary>
        /// <param name="id">ID</param>
        private void DeleteUnfinishedRow(string id)
        {
            DataGridViewRow row = GetDataGridViewRow(id);
            if (row != null)
            {
                //删除的时候如果正在上传，需要关闭对应的socket进行关闭
                //两者满足任一条件即可，
                if (row.Cells["state"].Value.ToString().Equals("正在上传") || row.Cells["state"].Value.ToString().Contains("已列队"))
                {
                    this.PauseUpload(id);
                }

                //删除资源信息
                GALBEZO.BLL.Pal_MReplaceBLL pbll = new GALBEZO.BLL.Pal_MReplaceBLL();
                GALBEZO.Model.Pal_MReplace model = new GALBEZO.Model.Pal_MReplace();
                model.ID = GALBEZO.Tool.AdditionalMethod.ToInt(id);
                // The record is deleted through the BLL before the row leaves the grid;
                // AcceptChanges then drops the deleted DataRow from contentUnfinished.
                pbll.DeleteUploadList(model);
                this.dgvUnfinishedContent.Rows.Remove(row);
                this.contentUnfinished.AcceptChanges();
            }
        }
        /// <summary>
        /// 删除一行
        /// </summary>
        /// <param name="e"></param>
        private void DeleteUnfinishedRowOne(DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            DataGridViewRow row = this.dgvUnfinishedContent.Rows[e.RowIndex];
            string id = row.Cells["id"].Value.ToString();
            ContextMenuStrip menu = new ContextMenuStrip();
            ToolStripMenuItem i1 = new ToolStripMenuItem("开始");
            i1.Enabled = false;
            menu.Items.Add(i1);
            i1 = new ToolStripMenuItem("暂停");
            i1.Enabled = false;
            menu.Items.Add(i1);
            i1 = new ToolStripMenuItem("删除");
            // The row is looked up again by id when the item is clicked, since the grid may have
            // been rebound or the row removed after the menu was built.
            i1.Click += (a, b) =>
            {
                row = GetDataGridViewRow(id);
                if (row != null)
                    if (MessageBox.Show("确定要删除任务" + row.Cells["Name"].Value.ToString() + "吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        row = GetDataGridViewRow(id);
                        DeleteUnfinishedRow(id);
                    }
            };
            menu.Items.Add(i1);
            row.ContextMenuStrip = menu;
            e.ContextMenuStrip = menu;
        }
        /// <summary>
        /// 清除指定的一个或多个已完成的任务行
        /// </summary>
        private void DeleteFinished()
        {
            //正在上传，不允许删除标志
            bool result = true;
            List<DataGridViewRow> rows = AdditionalControl.GetAllChecked(this.dgvFinishedContent);
            if (rows.Count > 0) //如果存在选定项
            {
                //需要用户进行确认
                if (MessageBox.Show("确定要删除选中的任务吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    foreach (DataGridViewRow row in rows)
                    {
                        string id = row.Cells["id"].Value.ToString();
                        GALBEZO.BLL.Pal_MReplaceBLL p3bll = new GALBEZO.BLL.Pal_MReplaceBLL();
                        GALBEZO.Model.Pal_MReplace model = new GALBEZO.Model.Pal_MReplace();
                        model.ID = GALBEZO.Tool.AdditionalMethod.ToInt(id);
                        p3bll.DeleteUploadList(model);
                        //得到行的信息
                        DataRow dr = this.GetUnfinishedRow(id);
                        //如果正在上传就需要关闭socket，否则不需要，因为表格是根据当前正在上传的任务添加的
                        if (row.Cells["state"].Value.ToString().Equals("正在上传"))
                        {
                            this.PauseUpload(id);
                            result = false;
                        }
                    }
                    //如果都已经完成了
                    if (result)
                    {
                        // The finished grid is reloaded only when the unfinished tab is not the
                        // current one.
                        if (this.tabCInformation.SelectedIndex != 1)
                            LoadFinished();
                    }
                }
            }
            else
            {
                MessageBox.Show("您没有选中任何需要删除的任务！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        /// <summary>
        /// Linear search of contentUnfinished by id; returns null when nothing matches, and rows
        /// whose id read throws are skipped.
        /// </summary>
        private DataRow GetUnfinishedRow(string id)
        {
            DataRow dro = null;
            foreach (DataRow row in this.contentUnfinished.Rows)
            {
                try
                {
                    if (id.Equals(row["id"].ToString()))
                    {
                        dro = row;
                        break;
                    }
                }
                catch (Exception)
                {

                }
            }
            return dro;
        }


        /// <summary>
        /// 一次性上传所有选中任务
        /// </summary>
        private void StartUploadCheckedAll()
        {
            HashSet<string> checks = AdditionalControl.GetAllCheckedID(this.dgvUnfinishedContent);
            //开始上传
            foreach (string id in checks)
            {
                var task = CreateTask(id);
                if (task != null)
                {
                    task.Start();
                }
            }
        }
        /// <summary>
        /// Builds tasks for the checked ids but does not start them. They go into one QueueTask,
        /// which is registered in the shared QueueTask.task list and started. queueIds gets an id
        /// only when a task was created, so ids and tasks stay in the same order and count.
        /// </summary>
        private void StartUploadCheckedRank()
        {
            Queue<Task<string>> taskQueue = new Queue<Task<string>>();
            //选中的任务
            HashSet<string> checks = AdditionalControl.GetAllCheckedID(this.dgvUnfinishedContent);
            List<string> queueIds = new List<string>();
            if (checks.Count > 0)
            {
                //开始添加任务
                foreach (string id in checks)
                {
                    var task = CreateTask(id);
                    if (task != null)
                    {
                        taskQueue.Enqueue(task);
                        queueIds.Add(id);
                    }
                }
                //加入一个队列
                if (taskQueue.Count > 0)
                {
                    Communication.QueueTask queue = new Communication.QueueTask(queueIds, taskQueue);
                    GALBEZO.Communication.QueueTask.task.Add(queue);
                    queue.Start();
                }
            }
        }
        /// <summary>
        /// 上传指定的一个任务
        /// </summary>
        /// <param name="id">需要上传的任务的id</param>
        private void StartUploadCheckedOne(string id)
        {
            // A null task means the row is not waiting or paused, or a socket already exists for
            // it.
            var r = CreateTask(id);
            if (r != null)
            {
                r.Start();
            }
        }

        /// <summary>
        /// 根据情况创建Task
        /// </summary>
        /// <param name="id">任务ID</param>
        /// <returns></returns>
        private Task<string> CreateTask(string id)
        {
            Task<string> r = null;
            DataGridViewRow row = GetDataGridViewRow(id);
            if (row != null)
                if (row.Cells["state"].Value.ToString().Equals("等待上传") || row.Cells["state"].Value.ToString().Equals("已暂停"))
                {
                    //判断一下是不是重新开始上传，如果是重新开始就不用重新请求info信息；
                    Communication.SocketClientUpload socket = Communication.SocketClientUpload.GetClientSocketInfoByID(id);
                    if (socket != null)
                    {
                        return r;
                    }
                    //收集信息
                    Dictionary<string, string> infos = CreateUploadInfos(row);
                    var del = new Action<int, string, string>(ProgressUpdate);
                    // Marks the row queued with a number equal to the registered queue count plus
                    // one; for example, with two queues registered the state becomes "已列队 3". The
                    // update goes through BeginInvoke, so it appears after this method returns.
                    this.ProgressUpdate(-1, id, "已列队 " + (GALBEZO.Communication.QueueTask.task.Count + 1));
                    //创建线程
                    r = new Task<string>(() =>
                    {
                        // The ChannelType value chooses which uploader runs; a row whose
                        // ChannelType cell is null leaves the key out, and this lookup then throws
                        // inside the task.
                        if (infos["ChannelType"].ToString().Equals("1"))
                        {
                            //X86编辑器
                            Communication.SocketUploadServer socketServer = new Communication.SocketUploadServer(infos, del, GALBEZO.Tool.SocketOperation.SchReplace);
                            return socketServer.Start().ToString();
                        }
                        else
                        {
                            //X64编辑器
                            Communication.FileSendMSocket socketServer = new Communication.FileSendMSocket();
                            return socketServer.StartSend(infos, del, "0x004");
                        }
                    });
                }
            // Reached with null when any of the checks above failed.
            return r;
        }
        /// <summary>
        /// Collects the login values and then every non-null cell of the row keyed by column name,
        /// including the checkbox and progress columns. Dictionary.Add throws if a column name
        /// repeats a key already added.
        /// </summary>
        private Dictionary<string, string> CreateUploadInfos(DataGridViewRow row)
        {
            Dictionary<string, string> infos = new Dictionary<string, string>();
            infos.Add("username", FrmLogin.username);
            infos.Add("userid", FrmLogin.info["userid"].ToString());
            infos.Add("enetapi", FrmLogin.info["enetapi"].ToString());
            infos.Add("signature", FrmLogin.info["signature"].ToString());
            infos.Add("checkrepeat", FrmLogin.info["checkrepeat"].ToString());
            foreach (DataGridViewCell cell in row.Cells)
            {
                if (cell.Value != null)
                    infos.Add(cell.OwningColumn.Name, cell.Value.ToString());
            }
            return infos;
        }

        /// <summary>
        /// 暂停上传资源
        /// </summary>
        /// <param name="id">需要暂停的资源ID</param>
        private void PauseUpload(string id)
        {
            //快速发现队列中是否存在
            Communication.QueueTask queue = GALBEZO.Communication.QueueTask.CheckQueue(id);
            if (queue == null)
            {
                //没有在队列中，但可以存在处于进度中，或在队列中已经暂停
                Communication.SocketClientUpload socket = Communication.SocketClientUpload.GetClientSocketInfoByID(id);
                if (socket != null)
                {
                    // A socket still in Wait status is left alone. Rows already completed or
                    // already being paused are also skipped, and all others are disposed and
                    // marked "已暂停" with their current progress kept.
                    if (socket.CTaskStatus != Communication.TaskStatus.Wait)
                    {
                        DataGridViewRow row = GetDataGridViewRow(id);
                        try
                        {
                            //只有上传中的和等待上传的才会停止，允许等待上传的停止进入停止状态，不允许正在停止的进入和完成的进入
                            if (!row.Cells["state"].Value.ToString().Equals("上传完毕")
                                && !row.Cells["state"].Value.ToString().Equals("正在暂停"))
                            {
                                try
                                {
                                    socket.Dispose();
                                    this.ProgressUpdate(GALBEZO.Tool.AdditionalMethod.ToInt(row.Cells["Progress"].Value.ToString()), id, "已暂停");
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
            else
            {
                //如果有在队列中，必须要在执行行为中
                if (queue.Run)
                {
                    queue.Pause();
                    foreach (string idd in queue.Queue)
                    {
                        DataGridViewRow row = GetDataGridViewRow(idd);
                        if (row != null)
                        {
                            this.ProgressUpdate(GALBEZO.Tool.AdditionalMethod.ToInt(row.Cells["Progress"].Value.ToString()), idd, "已暂停");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 暂停上传选中的资源
        /// </summary>
        private void PauseUploadChecked()
        {
            // Pauses every checked row that still exists in the grid; PauseUpload decides per id
            // whether anything is actually running.
            HashSet<string> checks = AdditionalControl.GetAllCheckedID(this.dgvUnfinishedContent);
            foreach (string id in checks)
            {
                DataGridViewRow row = GetDataGridViewRow(id);
                if (row != null)
                    this.PauseUpload(id);
            }
        }
        /// <summary>
        /// 暂停上传指定的资源
        /// </summary>
        /// <param name="id"></param>
        private void PauseUploadCheckedOne(string id)
        {
            // Single-row pause used by the double-click toggle.
            this.PauseUpload(id);
        }

        /// <summary>
        /// 更新界面状态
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
                    this.LoadFinished();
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
        /// 修改信息
        /// </summary>
        private void ModifyInfo()
        {
            // Index 1 is the unfinished tab and index 0 the finished tab; no other index does
            // anything.
            int index = this.tabCInformation.SelectedIndex;
            if (index == 1)
            {
                //未完成
                this.ModifyUnfinished();
            }
            else if (index == 0)
            {
                //已完成
                this.ModifyFinished();
            }
        }
        /// <summary>
        /// 修改未完成一项
        /// </summary>
        private void ModifyUnfinished()
        {
            //获取选中的行
            List<DataGridViewRow> rows = AdditionalControl.GetAllChecked(this.dgvUnfinishedContent);
            // Zero or one checked row passes this check; with zero rows the loop does nothing and
            // no message is shown.
            if (rows.Count <= 1)
            {
                foreach (DataGridViewRow row in rows)
                {
                    //状态满足条件
                    if (row.Cells["state"].Value.ToString().Equals("等待上传"))
                    {
                        // The row is passed to the Middle editor's static Modify method, and the
                        // upper tab control then switches to page 0.
                        FrmEditorReplaceMiddle.Modify(row);
                        this.tabUpload.SelectedIndex = 0;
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
        /// 修改已完成一项
        /// </summary>
        private void ModifyFinished()
        {
            //获取选中的行
            List<DataGridViewRow> rows = AdditionalControl.GetAllChecked(this.dgvFinishedContent);
            // Unlike the unfinished case, finished rows are sent for editing without checking
            // their state.
            if (rows.Count <= 1)
            {
                foreach (DataGridViewRow row in rows)
                {
                    FrmEditorReplaceMiddle.Modify(row);
                    this.tabUpload.SelectedIndex = 0;
                }
            }
            else
            {
                MessageBox.Show("您只能选择一个任务进行编辑！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #region 事件处理
        private void FrmEditorResouceReplace_Load(object sender, EventArgs e)
        {
            // Load reads only the unfinished list; the finished grid is filled later when its tab
            // is first shown.
            LoadData();
        }

        private void btnDeleteSeleted_Click(object sender, EventArgs e)
        {
            //删除指定的任务
            this.DeleteInfo();
        }

        private void btnUploadAll_Click(object sender, EventArgs e)
        {
            //选中的所有任务进行上传
            this.StartUploadCheckedAll();
        }

        private void btnUploadRank_Click(object sender, EventArgs e)
        {
            this.StartUploadCheckedRank();
        }
        private void btnPauseUpload_Click(object sender, EventArgs e)
        {
            //选中的所有任务进行暂停
            this.PauseUploadChecked();
        }

        private void tcInformation_SelectedIndexChanged(object sender, EventArgs e)
        {
            //更新界面状态
            this.ShowAllTask();
        }
        /// <summary>
        /// 双击资源列表时进行上传控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvUnfinishedContent_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row -1 is the header and column 0 is the checkbox column, so double-clicks there are
            // ignored.
            if (e.RowIndex >= 0)
                if (e.ColumnIndex > 0)
                {
            if (e.Button == MouseButtons.Left)
            {
                DataGridViewRow dgRow = this.dgvUnfinishedContent.Rows[e.RowIndex];
                string id = dgRow.Cells["id"].Value.ToString();
                // btnUploadAll is enabled only while the unfinished tab is active. A waiting or
                // paused row starts uploading, and any other state is paused.
                if (btnUploadAll.Enabled)
                {
                    if (dgRow.Cells["state"].Value.ToString() == "等待上传" || dgRow.Cells["state"].Value.ToString().Equals("已暂停"))
                        this.StartUploadCheckedOne(id);
                    else
                        this.PauseUploadCheckedOne(id);
                }
            }
        }
        }

        private void dgvUnfinishedContent_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Header rows (index -1) get no menu.
            if (e.RowIndex >= 0)
                this.DeleteUnfinishedRowOne(e);
        }
        private void btnModifySelected_Click(object sender, EventArgs e)
        {
            //修改
            this.ModifyInfo();
        }

        #endregion
        #region 得到点击头处的选中记录
        /// <summary>
        /// 未完成部分选中发生改变
        /// </summary>
        /// <param name="state">选中状态</param>
        private void Unfinished_OnCheckBoxClicked(bool state)
        {
            // Clearing the current cell ends any in-progress cell edit before every row's checkbox
            // is set to the header's state.
            this.dgvUnfinishedContent.CurrentCell = null;
            foreach (DataGridViewRow dgRow in this.dgvUnfinishedContent.Rows)
            {
                dgRow.Cells["operation"].Value = state;
            }
        }
        /// <summary>
        /// 完成部分选中发生改变
        /// </summary>
        ///<param name="state">选中状态</param>
        private void Finished_OnCheckBoxClicked(bool state)
        {
            // Same select-all behaviour for the finished grid; the bool assigned here is stored in
            // a column whose TrueValue and FalseValue are 1 and 0.
            this.dgvFinishedContent.CurrentCell = null;
            foreach (DataGridViewRow dgRow in this.dgvFinishedContent.Rows)
            {
                dgRow.Cells["operation"].Value = state;
            }
        }
        #endregion

        /// <summary>
        /// Signature of the static updateContent hook, which carries no arguments.
        /// </summary>
        public delegate void UpdateRtbContent();
        /// <summary>
        /// Signature of the static uploadContent hook; softName is compared with each new record's
        /// Title to decide what to upload.
        /// </summary>
        public delegate void UpdateRtbAndUploadContent(string softName);
    }
}
