/*
 * Manages a user's upload tasks in two tabs. Unfinished tasks sit in dgvUnfinishedContent, bound
 * to contentUnfinished, and finished tasks are shown ten per page in dgvFinishedContent with
 * pageBar. Other forms push new rows through the static delegates updateContent and uploadContent,
 * which each instance joins in its constructor and leaves when disposed. An upload runs
 * CreateTask, then FileSendMSocket.StartSend on a Task, which reports through ProgressUpdate from
 * a worker thread; grid edits are marshalled with Invoke. On "上传完毕" the row leaves the unfinished
 * grid and the finished page is reloaded or flagged. Every action finds its grid row by scanning
 * for a matching "id" cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Threading.Tasks;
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
    /// Hosts FrmSupportMiddle in the upper split panel and the task tabs in the lower one; tab
    /// index 0 is tabFinished and index 1 is tabUnfinished, because the designer adds them in that
    /// order.
    /// </summary>
    public class FrmSupportMResouceAttribute : FastBufferForm
    {
        //委托类，当添加资源信息后更新界面
        public delegate void UpdateRtbContent();
        /// <summary>
        /// Static, so one delegate is shared by every open instance and invoking it runs AddInfo on
        /// each of them; it is null while no instance is subscribed, so invoking it directly then
        /// throws a NullReferenceException.
        /// </summary>
        public static UpdateRtbContent updateContent;

        //委托类，当添加资源信息后上传资源
        public delegate void UpdateRtbAndUploadContent(string softName);
        /// <summary>
        /// Same sharing as updateContent; the string argument is matched against the Name column to
        /// choose which newly added rows start uploading at once.
        /// </summary>
        public static UpdateRtbAndUploadContent uploadContent;

        private System.Windows.Forms.GroupBox gbxTask;
        private GALBEZO.Beautify.LightButton btnDeleteSeleted;
        private GALBEZO.Beautify.LightButton btnModifySelected;
        private GALBEZO.Beautify.LightButton btnPauseUpload;
        private GALBEZO.Beautify.LightButton btnUploadAll;
        private System.Windows.Forms.TabControl tabCInformation;
        private System.Windows.Forms.TabPage tabFinished;
        private GALBEZO.Beautify.RichDataGridView dgvFinishedContent;
        private System.Windows.Forms.TabPage tabUnfinished;
        private GALBEZO.Beautify.RichDataGridView dgvUnfinishedContent;
        private GALBEZO.Beautify.SplitContainerFull splitContainer1;
        private GALBEZO.Beautify.PageBar pageBar;

        /// <summary>
        /// True means the finished page may be stale and must be reloaded the next time the
        /// finished tab is shown; ShowAllTask and UploadInfoChange read and clear it.
        /// </summary>
        bool isRefresh = false;
        /// <summary>
        /// One-based page number of the finished list, static and so shared by all instances; the
        /// paging buttons change it before calling LoadFinished.
        /// </summary>
        private static int currNum = 1;
        /// <summary>
        /// Last page number computed by LoadFinished, never below 1; btnEnd and btnJump use it as
        /// the upper bound.
        /// </summary>
        private static int endNum = 1;

        object obj = new object();

        //存储上传资源内容信息
        DataTable contentUnfinished = new DataTable();
        /// <summary>
        /// Holds only the current page of finished tasks; replaced on every LoadFinished.
        /// </summary>
        DataTable contentFinished = new DataTable();

        private System.ComponentModel.IContainer components = null;

        public FrmSupportMResouceAttribute()
        {
            // Selecting index 1 shows the unfinished tab at start, which is also the tab AddInfo
            // and AddAndUploadInfo switch to.
            InitializeComponent();
            tabCInformation.SelectedIndex = 1;
            // Subscribing per instance lets every open form receive the shared notifications.
            updateContent += new UpdateRtbContent(AddInfo);
            uploadContent += new UpdateRtbAndUploadContent(AddAndUploadInfo);
            // The handlers are removed again when this instance is disposed.
            this.Disposed += (a, b) =>
            {
                // Removing a new delegate works because delegates compare equal when target and
                // method match, so exactly this instance's handler leaves the shared list.
                updateContent -= new UpdateRtbContent(AddInfo);
                uploadContent -= new UpdateRtbAndUploadContent(AddAndUploadInfo);
            };
            // Wires the page bar buttons and embeds the middle form once; both happen before the
            // Load event binds any data.
            LoadMiddle();
            // Marks the finished page as stale so the first switch to the finished tab loads it;
            // LoadData does not load it.
            this.isRefresh = true;
        }

        /// <summary>
        /// Fetches all unfinished tasks of the logged-in user and merges them with
        /// UnfinishedAddRow, which skips IDs already present, so repeated calls add only new tasks
        /// and do not reset progress shown for existing rows.
        /// </summary>
        public void AddInfo()
        {
            tabCInformation.SelectedIndex = 1;
            Pal_MSupportListUploadBLL pmsluBLL = new Pal_MSupportListUploadBLL();
            DataTable dt = pmsluBLL.GetUploadList(false, FrmLogin.username);
            if (dt.Rows.Count > 0) this.UnfinishedAddRow(dt);
        }

        /// <summary>
        /// 根据当前页，控制分页控件按钮的可用性
        /// </summary>
        private void PagingButtonControl()
        {
            // Starts with all four buttons enabled and disables per end: btnStart and btnForward
            // (previous page) at page 1, btnEnd and btnBackward (next page) at the last page.
            // Example: currNum 1 and endNum 1 disable all four; currNum 3 and endNum 5 leave all
            // enabled.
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
        /// Merges new unfinished rows like AddInfo, then starts an upload for each row whose Name
        /// equals softName. If several rows share that name, each gets its own task. CreateTask
        /// reads the state from the grid row, so the merge has to come first for new rows to be
        /// found.
        /// </summary>
        private void AddAndUploadInfo(string softName)
        {
            tabCInformation.SelectedIndex = 1;
            Pal_MSupportListUploadBLL pmsluBLL = new Pal_MSupportListUploadBLL();
            DataTable dt = pmsluBLL.GetUploadList(false, FrmLogin.username);
            if (dt.Rows.Count > 0)
            {
                this.UnfinishedAddRow(dt);

                //根据文件名查找对应行，并获取其id
                foreach (DataRow dtRow in dt.Rows)
                {
                    if (dtRow["Name"].ToString().Equals(softName))
                    {
                        string id = dtRow["ID"].ToString();
                        Task<string> task = this.CreateTask(id);
                        // CreateTask returns null when the row is not in a startable state or
                        // already has a socket, so no task is started then.
                        if (task != null) { task.Start(); }
                    }
                }
            }
        }

        /// <summary>
        /// 如果要加载不同的实体界面时替换以下方法
        /// </summary>
        private void LoadMiddle()
        {
            // LoadMiddle runs once from the constructor, so each paging handler is attached
            // exactly once.
            pageBar.btnBackward.Click += new EventHandler(btnBackward_Click);
            pageBar.btnEnd.Click += new EventHandler(btnEnd_Click);
            pageBar.btnForward.Click += new EventHandler(btnForward_Click);
            pageBar.btnStart.Click += new EventHandler(btnStart_Click);
            pageBar.btnJump.Click += new EventHandler(btnJump_Click);

            FrmSupportMiddle supportMiddle = new FrmSupportMiddle();
            // A Form must have TopLevel set to false before it can be placed inside another
            // control's Controls collection; otherwise WinForms throws.
            supportMiddle.TopLevel = false;
            supportMiddle.Parent = splitContainer1.Panel1;
            supportMiddle.Dock = DockStyle.Fill;
            splitContainer1.Panel1.Controls.Add(supportMiddle);
            supportMiddle.Show();
        }

        /// <summary>
        /// 当上传任务状态值发生变化时更新该任务的界面
        /// </summary>
        /// <param name="value">进度值，-1表示不更新进度</param>
        /// <param name="id">任务id</param>
        /// <param name="state">要显示的状态</param>
        private void ProgressUpdate(int value, string id, string state)
        {
            // Called from upload tasks on worker threads as well as from the UI thread. A value of
            // -1 keeps the current progress and changes only the state text.
            try
            {
                // The finished state is written to the store with progress 100 and the row is
                // removed first; the Invoke below then finds no row for this id and changes
                // nothing.
                if (state == "上传完毕")
                {
                    UploadInfoChange(id, state, 100);
                }

                // Invoke runs the delegate on the grid's UI thread and waits for it to finish, so
                // the row lookup and cell writes never run on the worker thread.
                dgvUnfinishedContent.Invoke(new EventHandler(delegate
                {
                    DataGridViewRow row = this.GetDataGridViewRow(id);

                    if (row != null)
                        if (row.Cells["id"].Value.ToString().Equals(id))
                        {
                            if (value != -1)
                            {
                                // The progress column is bound to ProgressValue, so this write
                                // also updates the underlying DataTable row.
                                row.Cells["Progress"].Value = value;
                            }
                            row.Cells["state"].Value = state;
                        }
                }));
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Always writes ID, progress and state to the store through UpdateUploadList. Only the
        /// "上传完毕" state also changes the UI: the row is removed from the unfinished grid and the
        /// finished list is refreshed. For any other state the grid is left as it is.
        /// </summary>
        private void UploadInfoChange(string id, string state, int value)
        {
            try
            {
                Pal_MSupportListUpload pmsl = new Pal_MSupportListUpload();
                pmsl.ID = id.ToInt();
                pmsl.ProgressValue = value;
                pmsl.State = state;
                Pal_MSupportListUploadBLL pmslu = new Pal_MSupportListUploadBLL();
                pmslu.UpdateUploadList(pmsl);

                // The database update above happens even when no grid row matches; the lookup only
                // gates the UI step.
                DataGridViewRow row = this.GetDataGridViewRow(id);

                if (row != null)
                {
                    if (state == "上传完毕")
                    {
                        dgvUnfinishedContent.Invoke(new EventHandler(delegate
                        {
                            // The row is fetched again on the UI thread, since the grid can change
                            // between the first lookup and this delegate running.
                            row = this.GetDataGridViewRow(id);
                            dgvUnfinishedContent.Rows.Remove(row);
                        }));

                        dgvFinishedContent.Invoke(new EventHandler(delegate
                            {
                                // If the finished tab is visible, the current page reloads now;
                                // otherwise isRefresh defers the reload until ShowAllTask runs on
                                // the next tab switch.
                                if (tabCInformation.SelectedIndex == 0)
                                {
                                    this.LoadFinished();
                                    this.isRefresh = false;
                                }
                                else
                                {
                                    this.isRefresh = true;
                                }
                            }));

                        this.Invoke(new EventHandler(delegate
                        {
                            try
                            {
                                // Removing a bound grid row marks its DataRow as Deleted;
                                // AcceptChanges drops such rows so later loops over
                                // contentUnfinished.Rows do not read values from deleted rows.
                                contentUnfinished.AcceptChanges();
                            }
                            catch (Exception e)
                            {
                            }
                        }));
                    }
                }
            }
            catch (Exception e)
            {
                // Failures here are only written to the console, so callers cannot tell whether
                // the store update succeeded.
                Console.WriteLine(e.Message.ToString() + " Method UploadInfoChange()");
            }
        }

        /// <summary>
        /// 根据id获取已添加到gridview中的行
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private DataGridViewRow GetDataGridViewRow(string id)
        {
            // Linear scan of the unfinished grid that returns the first row whose "id" cell text
            // equals id using ordinal comparison. The column lookup by name is case-insensitive,
            // so it matches the bound "ID" column. It returns null when nothing matches or when
            // reading a cell throws, such as on a null cell value.
            try
            {
                foreach (DataGridViewRow dgvRow in dgvUnfinishedContent.Rows)
                { //遍历Grid中的每一行
                    if (dgvRow.Cells["id"].Value.ToString().Equals(id)) //在指定的列中查找含有SearchText值的列
                    {
                        return dgvRow;
                    }
                }
            }
            catch (Exception e)
            {
            }

            return null;
        }

        /// <summary>
        /// 加载未完成任务
        /// </summary>
        private void LoadUnfinished()
        {
            // Replaces the table object itself, so the grid must be rebound next; rows merged
            // later go into this new table.
            Pal_MSupportListUploadBLL pmsluBLL = new Pal_MSupportListUploadBLL();
            contentUnfinished = pmsluBLL.GetUploadList(false, FrmLogin.username);
            UnfinishedBindDataGridView();
        }

        /// <summary>
        /// 加载已完成任务
        /// </summary>
        private void LoadFinished()
        {
            Pal_MSupportListUploadBLL pmsluBLL = new Pal_MSupportListUploadBLL();
            // Requests the finished tasks of the current page with a fixed page size of 10.
            PageResult pageResult = pmsluBLL.GetUploadListByPage(true, FrmLogin.username, currNum, 10);
            // Example: RowCount 23 and PageSize 10 give 2.3, rounded up to 3 pages; RowCount 0
            // gives 0, which the next line raises to 1.
            endNum = (int)Math.Ceiling(pageResult.RowCount / (double)(pageResult.PageSize));
            endNum = endNum == 0 ? 1 : endNum;
            pageBar.labCountItem.Text = endNum.ToString();
            // The text box shows the page index returned by the BLL rather than currNum itself.
            pageBar.txtCurrNum.Text = pageResult.PageIndex.ToString();
            // Must run after endNum is updated, since it compares currNum against the new last
            // page.
            this.PagingButtonControl();

            contentFinished = pageResult.PageData;

            FinishedBindDataGridView();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            // Only the unfinished list loads here; the finished list waits for the first visit to
            // its tab through isRefresh.
            LoadUnfinished();
            dgvUnfinishedContent.Refresh();
            dgvFinishedContent.Refresh();
        }

        /// <summary>
        /// 绑定已上传任务的DataGridView数据列表
        /// </summary>
        private void FinishedBindDataGridView()
        {
            // Clearing DataSource and columns first removes the inserted checkbox column from the
            // last bind, so a rebind never adds a second "operation" column.
            dgvFinishedContent.DataSource = null;
            dgvFinishedContent.Columns.Clear();
            dgvFinishedContent.DataSource = this.contentFinished;

            // This grid's checkbox uses 1 and 0 as true and false values, while the unfinished
            // grid uses true and false.
            DataGridViewCheckBoxColumn dgc = new DataGridViewCheckBoxColumn();
            DataGridViewCheckBoxHeaderCell hch = new DataGridViewCheckBoxHeaderCell();
            hch.OnCheckBoxClicked += new CheckBoxClickedHandler(Finished_OnCheckBoxClicked);
            dgc.Width = 37;
            dgc.HeaderCell = hch;
            // The select-all handler and the ReadOnly loop below find this column by the name
            // "operation".
            dgc.Name = "operation"; //This is very important.  
            dgc.HeaderText = "";
            dgc.TrueValue = 1;
            dgc.FalseValue = 0;
            dgc.Frozen = true;
            dgvFinishedContent.Columns.Insert(0, dgc);

            foreach (DataGridViewColumn column in dgvFinishedContent.Columns)
            {
                // Programmatic sort mode stops header clicks from sorting, and every column except
                // the checkbox is made read-only.
                column.SortMode = DataGridViewColumnSortMode.Programmatic;
                if (column.Name == "operation") { }
                else
                    column.ReadOnly = true;
            }

            // Column lookups by name return null for a missing column, so PageData must contain
            // every column named in SetFinishedDataGridView, or that method throws.
            this.SetFinishedDataGridView();
        }

        //发布表格
        private void SetFinishedDataGridView()
        {
            //设置frid控件默认列
            dgvFinishedContent.Columns["ID"].Visible = false;
            // The ID columns are hidden rather than removed, so rows still carry them when they
            // are passed on for editing or deletion.
            dgvFinishedContent.Columns["ProgressValue"].Visible = false;

            dgvFinishedContent.Columns["State"].HeaderText = "状态";
            // DisplayIndex 2 shows the state right after the checkbox column without changing the
            // column's index in the collection.
            dgvFinishedContent.Columns["State"].DisplayIndex = 2;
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
            dgvFinishedContent.Columns["IsSelfCommand"].HeaderText = "平台自制";
            dgvFinishedContent.Columns["IsSelfCommand"].Width = 120;
            dgvFinishedContent.Columns["IsSchool"].HeaderText = "网校通";
            dgvFinishedContent.Columns["IsSupply"].HeaderText = "特供";
            dgvFinishedContent.Columns["IsAnalyze"].HeaderText = "解析";
            dgvFinishedContent.Columns["IsAnswer"].HeaderText = "答案";
            dgvFinishedContent.Columns["SoftFormat"].HeaderText = "试卷格式";
            dgvFinishedContent.Columns["Point"].HeaderText = "点数";
            dgvFinishedContent.Columns["UploadUser"].HeaderText = "上传者";
            // The hidden ...ID columns keep the key values next to the display text for each
            // classification.
            dgvFinishedContent.Columns["ChannelType"].Visible = false;
            dgvFinishedContent.Columns["VersionID"].Visible = false;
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
            dgvFinishedContent.Columns["SoftFormatID"].Visible = false;
        }

        /// <summary>
        /// 绑定未上传任务的DataGridView数据列表
        /// </summary>
        private void UnfinishedBindDataGridView()
        {
            // Same reset as the finished grid, so repeated loads never duplicate the checkbox or
            // progress columns.
            dgvUnfinishedContent.DataSource = null;
            dgvUnfinishedContent.Columns.Clear();
            dgvUnfinishedContent.DataSource = this.contentUnfinished;

            DataGridViewCheckBoxColumn dgc = new DataGridViewCheckBoxColumn();
            DataGridViewCheckBoxHeaderCell hch = new DataGridViewCheckBoxHeaderCell();
            hch.OnCheckBoxClicked += new CheckBoxClickedHandler(Unfinished_OnCheckBoxClicked);
            dgc.Width = 40;
            dgc.HeaderCell = hch;
            dgc.Name = "operation"; //This is very important.  
            dgc.HeaderText = "";
            // Boolean true and false values, as also written by Unfinished_OnCheckBoxClicked.
            dgc.TrueValue = true;
            dgc.FalseValue = false;
            dgc.Frozen = true;
            dgvUnfinishedContent.Columns.Insert(0, dgc);

            // The progress bar column is bound through DataPropertyName to ProgressValue, so it
            // shows and stores the same value as the hidden raw column.
            DataGridViewProgressBarColumn imgColumn = new DataGridViewProgressBarColumn();
            imgColumn.HeaderText = "进度";
            imgColumn.Name = "progress"; //This is very important.
            imgColumn.DataPropertyName = "ProgressValue";
            imgColumn.Width = 180;
            // Inserted at index 1, right after the checkbox column inserted at index 0.
            dgvUnfinishedContent.Columns.Insert(1, imgColumn);

            foreach (DataGridViewColumn column in dgvUnfinishedContent.Columns)
            { //禁止对gridview的列进行排序
                column.SortMode = DataGridViewColumnSortMode.Programmatic;
                // Only the checkbox and progress columns stay writable; every other column becomes
                // read-only.
                if (column.Name == "operation" || column.Name == "progress") { }
                else
                    column.ReadOnly = true;
            }

            // Requires the bound table to contain FileIcon and every other column named in
            // SetUnfinishedDataGridViewInfo.
            this.SetUnfinishedDataGridViewInfo();
        }

        /// <summary>
        /// datagridview添加行
        /// </summary>
        /// <param name="dt"></param>
        private void UnfinishedAddRow(DataTable dt)
        {
            // For each incoming row, isExist stays true only when no existing row has the same
            // trimmed ID, and only then is the row copied. Example: existing IDs 5 and 6 and
            // incoming 5, 6, 7 insert only 7. Inserting at index 0 puts new rows on top, so
            // incoming 7 then 8 leave 8 above 7.
            foreach (DataRow dtRow in dt.Rows)
            {
                bool isExist = true;
                try
                {
                    // A failure on one incoming row is caught inside the loop, so the remaining
                    // rows are still processed.
                    foreach (DataRow content in contentUnfinished.Rows)
                    {
                        if (dtRow["ID"].ToString().Trim().Equals(content["ID"].ToString().Trim()))
                        {
                            isExist = false;
                            break;
                        }
                    }

                    if (isExist)
                    {
                        DataRow dr = contentUnfinished.NewRow();
                        //datagridview添加新行
                        for (int j = 0; j < dtRow.ItemArray.Length; j++)
                        {
                            dr[j] = dtRow.ItemArray[j];
                        }

                        contentUnfinished.Rows.InsertAt(dr, 0);
                    }
                }
                catch (Exception e)
                {

                }
            }

            dgvUnfinishedContent.Refresh();
        }

        //发布表格
        private void SetUnfinishedDataGridViewInfo()
        {
            // Rows grow in height to fit their cells, except the headers, which leaves room for
            // the file icon column.
            dgvUnfinishedContent.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            dgvUnfinishedContent.Columns["FileIcon"].HeaderText = "";
            dgvUnfinishedContent.Columns["FileIcon"].Width = 60;
            dgvUnfinishedContent.Columns["State"].HeaderText = "状态";
            // Sets the display order to checkbox, then icon, then state; the progress column moves
            // along to keep the remaining order.
            dgvUnfinishedContent.Columns["FileIcon"].DisplayIndex = 1;
            dgvUnfinishedContent.Columns["State"].DisplayIndex = 2;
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
            dgvUnfinishedContent.Columns["IsSelfCommand"].HeaderText = "平台自制";
            dgvUnfinishedContent.Columns["IsSelfCommand"].Width = 120;
            dgvUnfinishedContent.Columns["IsSchool"].HeaderText = "网校通";
            dgvUnfinishedContent.Columns["IsSupply"].HeaderText = "特供";
            dgvUnfinishedContent.Columns["IsAnalyze"].HeaderText = "解析";
            dgvUnfinishedContent.Columns["IsAnswer"].HeaderText = "答案";
            dgvUnfinishedContent.Columns["SoftFormat"].HeaderText = "试卷格式";
            dgvUnfinishedContent.Columns["Point"].HeaderText = "点数";
            dgvUnfinishedContent.Columns["UploadUser"].HeaderText = "上传者";

            // Raw ProgressValue is hidden because the progress bar column already shows the same
            // value.
            dgvUnfinishedContent.Columns["ID"].Visible = false;
            dgvUnfinishedContent.Columns["ProgressValue"].Visible = false;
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
            dgvUnfinishedContent.Columns["SoftFormatID"].Visible = false;
        }

        private void DeleteInfo()
        {
            // Index 1 is the unfinished tab; any other index deletes from the finished tab.
            int selectedIndex = tabCInformation.SelectedIndex;

            if (selectedIndex == 1)
                this.DeleteUnfinished();
            else
                this.DeleteFinished();
        }

        /// <summary>
        /// 删除未终止的任务
        /// </summary>
        private void DeleteUnfinished()
        {
            // Collects the ids of all checked rows; one confirmation covers the whole set, and an
            // empty set only shows a notice.
            HashSet<string> hashSet = AdditionalControl.GetAllCheckedID(this.dgvUnfinishedContent);
            if (hashSet.Count > 0)
            {
                if (MessageBox.Show("确定要删除选中的任务吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                {
                    foreach (string id in hashSet)
                    {
                        this.DeleteUnfinishedRow(id);
                    }
                }
            }
            else
            {
                MessageBox.Show("您没有选中任何需要删除的任务！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 根据Id删除对应的行
        /// </summary>
        /// <param name="id"></param>
        private void DeleteUnfinishedRow(string id)
        {
            // Ids without a grid row are ignored. A running task ("正在上传") or a queued one, whose
            // state CreateTask writes as "已列队 n", is paused first; then the record is deleted from
            // the store and the row from the grid and table.
            DataGridViewRow row = this.GetDataGridViewRow(id);
            if (row != null)
            {
                if (row.Cells["state"].Value.ToString().Equals("正在上传") || row.Cells["state"].Value.ToString().Contains("已列队"))
                {
                    PauseUpload(id);
                }
                Pal_MSupportListUploadBLL pmsluBLL = new Pal_MSupportListUploadBLL();
                Pal_MSupportListUpload model = new Pal_MSupportListUpload();
                model.ID = id.ToInt();
                pmsluBLL.DeleteUploadList(model);
                dgvUnfinishedContent.Rows.Remove(row);
                // Removes the Deleted DataRow from contentUnfinished for the same reason as in
                // UploadInfoChange.
                contentUnfinished.AcceptChanges();
            }
        }

        /// <summary>
        /// Builds a new context menu each time one is requested. "开始" and "暂停" are shown disabled,
        /// so delete is the only active entry.
        /// </summary>
        private void DeleteUnfinishedRowOne(DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            DataGridViewRow row = dgvUnfinishedContent.Rows[e.RowIndex];
            // Only the id is kept for the click handler; the row is looked up again when the menu
            // is clicked, since the grid may have changed since.
            string id = row.Cells["id"].Value.ToString();

            ContextMenuStrip cms = new ContextMenuStrip();
            ToolStripMenuItem tsmi = new ToolStripMenuItem("开始");
            tsmi.Enabled = false;
            cms.Items.Add(tsmi);
            tsmi = new ToolStripMenuItem("暂停");
            tsmi.Enabled = false;
            cms.Items.Add(tsmi);
            tsmi = new ToolStripMenuItem("删除");
            tsmi.Click += new EventHandler
                (
                    delegate
                    {
                        row = this.GetDataGridViewRow(id);
                        if (row != null)
                            if (MessageBox.Show("确定要删除任务" + row.Cells["Name"].Value.ToString() + "吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                            {
                                row = this.GetDataGridViewRow(id);
                                this.DeleteUnfinishedRow(id);
                            }
                    }
                );
            cms.Items.Add(tsmi);

            // Set on both the row and the event args so that this menu is the one shown for the
            // clicked cell.
            row.ContextMenuStrip = cms;
            e.ContextMenuStrip = cms;
        }

        /// <summary>
        /// 删除已经终止的任务
        /// </summary>
        private void DeleteFinished()
        {
            // Deletes each checked record from the store one by one and then reloads the page that
            // currNum points to, which also recomputes endNum.
            List<DataGridViewRow> list = AdditionalControl.GetAllChecked(this.dgvFinishedContent);
            if (list.Count > 0)
            {
                if (MessageBox.Show("确定要删除选中的任务吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                {
                    foreach (var row in list)
                    {
                        string id = row.Cells["id"].Value.ToString();
                        Pal_MSupportListUploadBLL pmsluBLL = new Pal_MSupportListUploadBLL();
                        Pal_MSupportListUpload model = new Pal_MSupportListUpload();
                        model.ID = id.ToInt();
                        pmsluBLL.DeleteUploadList(model);
                    }

                    this.LoadFinished();
                }
            }
            else
            {
                MessageBox.Show("您没有选中任何需要删除的任务！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 获取指定行
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private DataRow GetUnfinishedRow(string id)
        {
            // Returns the first table row whose "id" value equals id, or null; a row whose value
            // cannot be read is skipped.
            DataRow dr = null;
            foreach (var row in contentUnfinished.Rows)
            {
                try
                {
                    if (id.Equals(((DataRow)row)["id"].ToString()))
                    {
                        dr = (DataRow)row;
                        break;
                    }
                }
                catch (Exception e)
                {

                }
            }

            return dr;
        }

        /// <summary>
        /// 开始上传所有选中的任务
        /// </summary>
        private void StartUploadCheckedAll()
        {
            // Each eligible checked task gets its own task, started at once, so all of them upload
            // at the same time.
            HashSet<string> hashSet = AdditionalControl.GetAllCheckedID(this.dgvUnfinishedContent);
            foreach (var id in hashSet)
            {
                Task<string> task = this.CreateTask(id);
                if (task != null)
                {
                    task.Start();
                }
            }
        }

        /// <summary>
        /// 排队上传所有选中的任务
        /// </summary>
        private void StartUploadCheckedRank()
        {
            // Tasks are created but not started and handed to a QueueTask with their ids in the
            // same order; the QueueTask is added to the static QueueTask.task list before it
            // starts.
            Queue<Task<string>> qt = new Queue<Task<string>>();
            HashSet<string> hashSet = AdditionalControl.GetAllCheckedID(this.dgvUnfinishedContent);
            List<string> queueList = new List<string>();
            if (hashSet.Count > 0)
            {
                try
                {
                    foreach (var id in hashSet)
                    {
                        Task<string> task = this.CreateTask(id);
                        if (task != null)
                        {
                            qt.Enqueue(task);
                            queueList.Add(id);
                        }
                    }

                    // Nothing is registered when no checked row was eligible.
                    if (qt.Count > 0)
                    {
                        QueueTask queueTask = new QueueTask(queueList, qt);
                        QueueTask.task.Add(queueTask);
                        queueTask.Start();
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// 开始上传指定行的任务
        /// </summary>
        /// <param name="id"></param>
        private void StartUploadCheckedOne(string id)
        {
            // The task is started at once, outside any QueueTask.
            Task task = this.CreateTask(id);
            if (task != null)
            {
                task.Start();
            }
        }

        /// <summary>
        /// 建立上传任务
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private Task<string> CreateTask(string id)
        {
            // Returns null when the row is missing, when its trimmed state is neither "等待上传" nor
            // "已暂停", when a SocketClientUpload already exists for this id, or on any exception.
            // Otherwise it returns a task that has not been started, which the caller must Start
            // or hand to a QueueTask.
            Task<string> task = null;
            DataGridViewRow row = this.GetDataGridViewRow(id);

            //以上传标准为id，行状态等待上传时可传输
            if (row != null)
                if (row.Cells["state"].Value.ToString().Trim().Equals("等待上传") || row.Cells["state"].Value.ToString().Trim().Equals("已暂停"))
                {
                    try
                    {
                        SocketClientUpload socketClient = SocketClientUpload.GetClientSocketInfoByID(id);
                        if (socketClient != null) return task;

                        // The upload fields are read from the grid row now, on the calling thread,
                        // before the task runs.
                        Dictionary<string, string> infos = this.CreateUploadInfos(row);

                        FileSendMSocket send = new FileSendMSocket();
                        Action<int, string, string> update = new Action<int, string, string>(ProgressUpdate);
                        // The queue label uses the number of registered queues plus one, read
                        // before any new QueueTask is added. Example: with no queues registered,
                        // every task in one batch shows "已列队 1".
                        ProgressUpdate(-1, id, "已列队 " + (QueueTask.task.Count + 1));
                        // The send runs only when the task starts, and reports progress back
                        // through ProgressUpdate; "0x008" is passed unchanged.
                        task = new Task<string>(() => send.StartSend(infos, update, "0x008"));
                    }
                    catch (Exception ex)
                    {

                    }
                }

            return task;
        }

        /// <summary>
        /// 获取上传信息
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private Dictionary<string, string> CreateUploadInfos(DataGridViewRow row)
        {
            // Puts the login fields first, then one entry per non-null cell keyed by column name,
            // including hidden columns, the checkbox and the progress bar. Dictionary.Add throws
            // on a duplicate key, so a column named like a login key makes CreateTask return null.
            Dictionary<string, string> infos = new Dictionary<string, string>();
            infos.Add("username", FrmLogin.username);

            infos.Add("userid", FrmLogin.info["userid"].ToString());
            infos.Add("enetapi", FrmLogin.info["enetapi"].ToString());
            infos.Add("signature", FrmLogin.info["signature"].ToString());
            infos.Add("checkrepeat", FrmLogin.info["checkrepeat"].ToString());

            foreach (DataGridViewCell column in row.Cells)
            {
                if (column.Value != null)
                    infos.Add(column.OwningColumn.Name, column.Value.ToString());
            }

            return infos;
        }

        /// <summary>
        /// Takes one of two paths. If the id belongs to a QueueTask, a running queue is paused as a
        /// whole and every id in it is marked "已暂停" in the store and the grid. Otherwise only an
        /// existing socket outside the SEND_FILEINFO status is disposed, and its state is written
        /// to the store with the current progress.
        /// </summary>
        private void PauseUpload(string id)
        {
            QueueTask queueTask = QueueTask.CheckQueue(id);
            if (queueTask == null)
            {
                SocketClientUpload socketClient = SocketClientUpload.GetClientSocketInfoByID(id);
                if (socketClient != null)
                {
                    // In the SEND_FILEINFO status nothing is paused and no state changes.
                    if (socketClient.CTaskStatus != Communication.TaskStatus.SEND_FILEINFO)
                    {
                        DataGridViewRow row = this.GetDataGridViewRow(id);
                        try
                        {
                            // Rows already finished or already being paused are left alone.
                            if (!row.Cells["state"].Value.ToString().Equals("上传完毕")
                                && !row.Cells["state"].Value.ToString().Equals("正在暂停"))
                            {
                                try
                                {

                                    socketClient.Dispose();
                                    // The pause keeps the progress shown in the grid, so the
                                    // stored progress matches it.
                                    UploadInfoChange(id, "已暂停", row.Cells["Progress"].Value.ToString().ToInt());
                                }
                                catch (Exception ex)
                                {
                                    ErrorLog.WriteError(ex);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorLog.WriteError(ex);
                        }
                    }
                }
            }
            else
            {
                if (queueTask.Run)
                {
                    queueTask.Pause();
                    // Both calls are needed: UploadInfoChange only writes the store for this
                    // state, and ProgressUpdate changes the grid's state cell.
                    foreach (string queueId in queueTask.Queue)
                    {
                        DataGridViewRow row = this.GetDataGridViewRow(queueId);
                        if (row != null)
                        {
                            UploadInfoChange(queueId, "已暂停", row.Cells["Progress"].Value.ToString().ToInt());
                            ProgressUpdate(-1, queueId, "已暂停");
                        }
                    }
                }
            }
        }

        private void PauseUploadChecked()
        {
            // Checked ids whose grid row can no longer be found are skipped.
            HashSet<string> hashSet = AdditionalControl.GetAllCheckedID(this.dgvUnfinishedContent);
            foreach (var id in hashSet)
            {
                DataGridViewRow row = GetDataGridViewRow(id);
                if (row != null)
                    this.PauseUpload(id);
            }
        }

        /// <summary>
        /// 暂停指定行的任务
        /// </summary>
        /// <param name="id"></param>
        private void PauseUploadCheckedOne(string id)
        {
            this.PauseUpload(id);
        }

        /// <summary>
        /// 根据选项卡显示操作按钮或页面
        /// </summary>
        private void ShowAllTask()
        {
            // Upload and pause act only on unfinished tasks, so they are disabled on the finished
            // tab; their Enabled state also gates double-click uploads.
            int selectedIndex = tabCInformation.SelectedIndex;

            if (selectedIndex == 0)
            {
                btnUploadAll.Enabled = false;
                btnPauseUpload.Enabled = false;
                // The finished page reloads only when flagged stale, and the flag is cleared
                // afterwards.
                if (this.isRefresh)
                {
                    this.LoadFinished();
                    this.isRefresh = false;
                }
            }
            else
            {
                btnUploadAll.Enabled = true;
                btnPauseUpload.Enabled = true;
            }
        }

        /// <summary>
        /// 编辑资源
        /// </summary>
        private void ModifyInfo()
        {
            // Index 1 edits an unfinished task, index 0 a finished one.
            int selectIndex = tabCInformation.SelectedIndex;
            if (selectIndex == 1)
            {
                this.ModifyUnfinished();
            }
            else if (selectIndex == 0)
            {
                this.ModifyFinished();
            }
        }

        /// <summary>
        /// 编辑未上传任务资源
        /// </summary>
        private void ModifyUnfinished()
        {
            // At most one checked row is allowed; with none, the loop does nothing and no message
            // is shown.
            List<DataGridViewRow> list = AdditionalControl.GetAllChecked(dgvUnfinishedContent);
            if (list.Count <= 1)
            {
                foreach (DataGridViewRow dgvRow in list)
                {
                    // Only tasks that are not uploading or queued can be edited; the row is passed
                    // to the static FrmSupportMiddle.Modify delegate.
                    if (dgvRow.Cells["state"].Value.ToString().Equals("等待上传") || dgvRow.Cells["state"].Value.ToString().Equals("已暂停"))
                    {
                        FrmSupportMiddle.Modify.Invoke(dgvRow);
                    }
                    else
                    {
                        MessageBox.Show("只有状态为等待上传的任务，才可以进行编辑！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            else
            {
                MessageBox.Show("您只能选择一个任务进行编辑！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 编辑已上传任务资源
        /// </summary>
        private void ModifyFinished()
        {
            // Finished tasks are passed on without a state check.
            List<DataGridViewRow> list = AdditionalControl.GetAllChecked(dgvFinishedContent);
            if (list.Count <= 1)
            {
                foreach (DataGridViewRow dgvRow in list)
                {
                    FrmSupportMiddle.Modify.Invoke(dgvRow);
                }
            }
            else
            {
                MessageBox.Show("您只能选择一个任务进行编辑！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Jumps to page 1 and reloads; LoadFinished then updates the buttons and the text box.
            currNum = 1;
            LoadFinished();
        }

        private void btnForward_Click(object sender, EventArgs e)
        {
            // Goes to the previous page. There is no lower bound check here, because
            // PagingButtonControl disables this button on page 1.
            --currNum;
            this.LoadFinished();
        }

        private void btnBackward_Click(object sender, EventArgs e)
        {
            // Goes to the next page; this button is disabled on the last page.
            ++currNum;
            LoadFinished();
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            // Goes to the last page computed by the most recent LoadFinished.
            currNum = endNum;
            LoadFinished();
        }

        private void btnJump_Click(object sender, EventArgs e)
        {
            // Text that is not a number leaves num at 1. Otherwise the value is clamped to the
            // range 1 to endNum: with endNum 3, "7" gives 3 and "0" gives 1.
            int num = 1;
            try
            {
                num = Convert.ToInt32(pageBar.txtCurrNum.Text);
            }
            catch (Exception ex)
            {
            }
            if (num < 1)
                num = 1;
            else if (num > endNum)
                num = endNum;

            currNum = num;
            LoadFinished();
        }

        /// <summary>
        /// Grids are bound only when the form loads, not in the constructor.
        /// </summary>
        private void FrmSupportMResouceAttribute_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnDeleteSeleted_Click(object sender, EventArgs e)
        {
            this.DeleteInfo();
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
            this.ShowAllTask();
        }

        private void dgvUnfinishedContent_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reacts to a left double-click on a data row outside the checkbox column. A waiting
            // or paused task starts; any other state is paused.
            if (e.RowIndex >= 0
                && e.ColumnIndex > 0
                && e.Button == MouseButtons.Left)
            {
                DataGridViewRow row = dgvUnfinishedContent.Rows[e.RowIndex];
                string id = row.Cells["id"].Value.ToString();

                // btnUploadAll is disabled only while the finished tab is selected, so this check
                // keeps double-clicks from acting then.
                if (this.btnUploadAll.Enabled)
                {
                    if (row.Cells["state"].Value.ToString() == "等待上传"
                        || row.Cells["state"].Value.ToString().Equals("已暂停"))
                        this.StartUploadCheckedOne(id);
                    else
                        this.PauseUploadCheckedOne(id);
                }
            }
        }

        private void dgvUnfinishedContent_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // A negative RowIndex is the header row, which gets no menu.
            if (e.RowIndex >= 0)
                this.DeleteUnfinishedRowOne(e);
        }

        private void btnModifySelected_Click(object sender, EventArgs e)
        {
            this.ModifyInfo();
        }

        /// <summary>
        /// 公共用户的全选栏的相关操作,未上传的checkbox全选
        /// </summary>
        /// <param name="state"></param>
        private void Unfinished_OnCheckBoxClicked(bool state)
        {
            // Clearing the current cell ends any checkbox edit in progress, so the edited cell
            // cannot keep its old value over the one written below.
            this.dgvUnfinishedContent.CurrentCell = null;

            foreach (DataGridViewRow row in this.dgvUnfinishedContent.Rows)
            {
                // Every row, including rows scrolled out of view, gets the header checkbox's
                // state.
                row.Cells["operation"].Value = state;
            }
        }

        /// <summary>
        /// 公共用户的全选栏的相关操作,已上传的checkbox全选
        /// </summary>
        /// <param name="state"></param>
        private void Finished_OnCheckBoxClicked(bool state)
        {
            // Same select-all behaviour for the finished grid; the state is written as is, even
            // though this column's true and false values are 1 and 0.
            this.dgvFinishedContent.CurrentCell = null;

            foreach (DataGridViewRow row in this.dgvFinishedContent.Rows)
            {
                row.Cells["operation"].Value = state;
            }
        }

        /// <summary>
        /// Disposes designer components; the shared delegates are left by the Disposed handler
        /// added in the constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls, including the embedded FrmSupportMiddle.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSupportMResouceAttribute));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbxTask = new System.Windows.Forms.GroupBox();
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
            this.gbxTask.Controls.Add(this.btnDeleteSeleted);
            this.gbxTask.Controls.Add(this.btnModifySelected);
            this.gbxTask.Controls.Add(this.btnPauseUpload);
            this.gbxTask.Controls.Add(this.btnUploadAll);
            this.gbxTask.Controls.Add(this.tabCInformation);
            this.gbxTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxTask.Location = new System.Drawing.Point(0, 0);
            this.gbxTask.Name = "gbxTask";
            this.gbxTask.Size = new System.Drawing.Size(637, 208);
            this.gbxTask.TabIndex = 9;
            this.gbxTask.TabStop = false;
            this.gbxTask.Text = "任务管理";
            // 
            // btnDeleteSeleted
            // 
            this.btnDeleteSeleted.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteSeleted.Depth = 0;
            this.btnDeleteSeleted.DownImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteSeleted.DownImage")));
            this.btnDeleteSeleted.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnDeleteSeleted.Image = null;
            this.btnDeleteSeleted.IsShowBorder = false;
            this.btnDeleteSeleted.Location = new System.Drawing.Point(285, 16);
            this.btnDeleteSeleted.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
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
            this.btnModifySelected.Location = new System.Drawing.Point(208, 16);
            this.btnModifySelected.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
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
            this.btnPauseUpload.Location = new System.Drawing.Point(131, 16);
            this.btnPauseUpload.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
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
            this.btnUploadAll.Location = new System.Drawing.Point(54, 16);
            this.btnUploadAll.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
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
            this.tabCInformation.Multiline = true;
            this.tabCInformation.Name = "tabCInformation";
            this.tabCInformation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabCInformation.RightToLeftLayout = true;
            this.tabCInformation.SelectedIndex = 0;
            this.tabCInformation.Size = new System.Drawing.Size(631, 188);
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
            this.tabFinished.Size = new System.Drawing.Size(623, 155);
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
            this.dgvFinishedContent.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.dgvFinishedContent.Name = "dgvFinishedContent";
            this.dgvFinishedContent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvFinishedContent.RowHeadersWidth = 20;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.dgvFinishedContent.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFinishedContent.RowTemplate.Height = 23;
            this.dgvFinishedContent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFinishedContent.Size = new System.Drawing.Size(617, 129);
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
            this.pageBar.Size = new System.Drawing.Size(617, 20);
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
            this.dgvUnfinishedContent.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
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
            this.splitContainer1.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbxTask);
            this.splitContainer1.Size = new System.Drawing.Size(637, 585);
            this.splitContainer1.SplitterDistance = 373;
            this.splitContainer1.TabIndex = 10;
            // 
            // FrmSupportMResouceAttribute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(637, 585);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSupportMResouceAttribute";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmSupportMResouceAttribute_Load);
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
        #endregion
    }
}
