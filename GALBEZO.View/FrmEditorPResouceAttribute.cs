/*
 * Manages a form that lists upload tasks in two grids, unfinished and paged finished ones, and
 * starts, pauses, queues, edits and deletes them, with an embedded FrmEditorPrimary editor in the
 * top panel. Rows come from Pal_PEditorListUploadBLL into the contentUnfinished and
 * contentFinished tables, which are bound to dgvUnfinishedContent and dgvFinishedContent. Uploads
 * run as Task objects around SocketUploadServer, whose progress callback is ProgressUpdate. That
 * callback marshals state changes onto the grid thread and, on completion, moves the task from the
 * unfinished grid to the finished list. Other code reaches an open instance through the static
 * delegates updateContent and uploadContent, which each instance joins in its constructor and
 * leaves when disposed. The finished page number is static, so it is shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using GALBEZO.BLL;
using GALBEZO.Beautify;
using GALBEZO.Communication;
using GALBEZO.Msg;
using GALBEZO.Tool;
using GALBEZO.Model;

namespace GALBEZO.View
{
    public partial class FrmEditorPResouceAttribute : FastBufferForm
    {

        /// <summary>
        /// Signature for the static updateContent hook, which reloads the unfinished list into
        /// every subscribed instance.
        /// </summary>
        public delegate void UpdateRtbContent();

        //业务方法

        public static UpdateRtbContent updateContent;


        /// <summary>
        /// Signature for the static uploadContent hook; the argument is matched against each row's
        /// Name column to pick which rows to start uploading.
        /// </summary>
        public delegate void UpdateRtbAndUploadContent(string softName);

        //业务方法

        public static UpdateRtbAndUploadContent uploadContent;
        /// <summary>
        /// True when the finished tab must reload before it is next shown; ShowAllTask clears it
        /// after loading, UploadInfoChange sets it when a task finishes while that tab is hidden.
        /// </summary>
        private bool isRefresh = false;

        /// <summary>
        /// Current page of the finished list, starting at 1; static, so a new instance opens on the
        /// page the last one used. endNum is the last page number and is never below 1 after
        /// LoadFinished.
        /// </summary>
        static int currNum = 1;
        static int endNum = 1;
        object obj = new Object();

        /// <summary>
        /// Bound to dgvUnfinishedContent and also used as the lock object when rows are merged into
        /// or removed from it.
        /// </summary>
        DataTable contentUnfinished = new DataTable();

        /// <summary>
        /// Holds only the current page of finished tasks, replaced on every LoadFinished.
        /// </summary>
        DataTable contentFinished = new DataTable();

        /// <summary>
        /// Subscribing to the static hooks and embedding the editor happen here, while the grids
        /// are filled later by the Load event through LoadData.
        /// </summary>
        public FrmEditorPResouceAttribute()
        {
            InitializeComponent();
            // Index 1 is the unfinished tab, because tabFinished was added to the TabControl
            // first.
            tabCInformation.SelectedIndex = 1;
            updateContent += AddInfo;

          
            uploadContent += AddAndUploadInfo;
            // The handlers are removed again when this instance is disposed.
            this.Disposed += (a, b) =>
            {
                updateContent -= AddInfo;
                uploadContent -= AddAndUploadInfo;
            };

            // Embeds the editor and wires the paging buttons; runs once per instance, so the Click
            // handlers are attached only once.
            LoadPrimary();
            // Makes the first switch to the finished tab load its page.
            isRefresh = true;
        }

        /// <summary>
        /// Same merge as AddInfo, then starts an immediate upload for each unfinished row whose
        /// Name equals softName; if several rows share that name, each one that CreateTask accepts
        /// is started.
        /// </summary>
        void AddAndUploadInfo(string softName)
        {
            tabCInformation.SelectedIndex = 1;

            Pal_PEditorListUploadBLL pal = new Pal_PEditorListUploadBLL();
            DataTable dt = pal.GetUploadList(false, FrmLogin.username);

            if (dt.Rows.Count > 0)
            {
                UnfinishedAddRow(dt);

                // Iterates the freshly fetched table, not the grid, but CreateTask looks the id up
                // in the grid, which UnfinishedAddRow has just updated.
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["Name"].ToString().Equals(softName))
                    {
                        string id = dr["ID"].ToString();

                        // Null when the row is not waiting or paused, already has a socket client,
                        // or building the task failed, in which case nothing starts.
                        var task = CreateTask(id, true);

                        if (task != null)
                        {
                            task.Start();
                        }
                    }
                }
            }

        }

        //分页按钮样式控制
        void PagingButtonControl()
        {
            // Enables all four buttons first and then disables by position, so a one-page list
            // (currNum == endNum == 1) ends with all four disabled.
            this.pageBar.btnStart.Enabled = true;
            this.pageBar.btnForward.Enabled = true;
            this.pageBar.btnEnd.Enabled = true;
            this.pageBar.btnBackward.Enabled = true;

            // On the first page the start and previous-page buttons are off; btnForward is the one
            // that decrements currNum.
            if (currNum == 1)
            {
                this.pageBar.btnStart.Enabled = false;
                this.pageBar.btnForward.Enabled = false;
            }
            // On the last page the end and next-page buttons are off; btnBackward is the one that
            // increments currNum.
            if (currNum == endNum)
            {
                this.pageBar.btnEnd.Enabled = false;
                this.pageBar.btnBackward.Enabled = false;
            }
        }

        /// <summary>
        /// Switches to the unfinished tab and merges in any task rows from the database that the
        /// grid does not yet have, leaving existing rows and their progress untouched.
        /// </summary>
        public void AddInfo()
        {
            tabCInformation.SelectedIndex = 1;

            Pal_PEditorListUploadBLL pal = new Pal_PEditorListUploadBLL();
            DataTable dt = pal.GetUploadList(false, FrmLogin.username);

            // An empty result changes nothing.
            if (dt.Rows.Count > 0)
            {
                UnfinishedAddRow(dt);


            }

        }
        /// <summary>
        /// 加载窗体
        /// </summary>
        void LoadPrimary()
        {
            // These handlers drive LoadFinished with a new currNum; see PagingButtonControl for
            // which are enabled.
            pageBar.btnBackward.Click += btnBackward_Click;
            pageBar.btnEnd.Click += btnEnd_Click;
            pageBar.btnForward.Click += btnForward_Click;
            pageBar.btnStart.Click += btnStart_Click;
            pageBar.btnJump.Click += btnJump_Click;

            // The editor is hosted as a child control rather than a separate window, which
            // requires TopLevel to be false before it is parented.
            FrmEditorPrimary primary = new FrmEditorPrimary();
            primary.TopLevel = false;
            primary.Parent = splitContainer1.Panel1;
            primary.Dock = DockStyle.Fill;
            splitContainer1.Panel1.Controls.Add(primary);
            primary.Show();
        }
        /// <summary>
        /// 上传进度更新
        /// </summary>
        /// <param name="value">进度值</param>
        /// <param name="id">任务编码</param>
        /// <param name="state">任务状态信息</param>
        void ProgressUpdate(int value, string id, string state)
        {
            try
            {
                // Completion takes a separate path that removes the row instead of updating its
                // cells.
                if (state == "上传完毕")
                {
                    //调用数据库更新操作
                    UploadInfoChange(id, state, 100);
                }
                else
                {


                    // Callbacks come from upload tasks off the UI thread, so the cell update is
                    // marshalled; when already on the UI thread, as from CreateTask and
                    // PauseUpload, Invoke runs the delegate directly.
                    dgvUnfinishedContent.Invoke(new EventHandler((a, b) =>

                                                                         {
                                                                             DataGridViewRow row = GetDataGridViewRow(id);

                                                                             if (row != null)
                                                                                 if (row.Cells["id"].Value.ToString().Equals(id))
                                                                                 {
                                                                                     // -1 means "leave the progress bar as it is", used
                                                                                     // when only the state text changes, such as the
                                                                                     // queued label.
                                                                                     if (value != -1)
                                                                                     {

                                                                                         row.Cells["Progress"].Value = value;

                                                                                     }

                                                                                     row.Cells["state"].Value = state;
                                                                                 }
                                                                         })
                        );





                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteError(ex, "Method:ProgressUpdate");
            }
        }

        /// <summary>
        /// Handles only the completed state: removes the row from the unfinished grid and either
        /// reloads the finished page or flags it for reload. The value argument is not read.
        /// </summary>
        private void UploadInfoChange(string id, string state, int value)
        {
            try
            {
                // First lookup only decides whether there is anything to do; it may run off the UI
                // thread.
                DataGridViewRow row = GetDataGridViewRow(id);

                if (row != null)
                {

                    if (state == "上传完毕")
                    {
                        dgvUnfinishedContent.Invoke(new EventHandler((a, b) =>
                        {
                            // Looked up again on the UI thread because the row may have been
                            // removed between the first lookup and this delegate running.
                            row = GetDataGridViewRow(id);

                            // Shares the lock with UnfinishedAddRow so a merge cannot run while a
                            // row is being removed from the bound table.
                            lock (contentUnfinished)
                            {
                                if (row != null)
                                {

                                    dgvUnfinishedContent.Rows.Remove(row);

                                }

                                // Removing the bound grid row marks the DataRow deleted;
                                // AcceptChanges commits that so the row leaves contentUnfinished
                                // and is not matched again by the duplicate check.
                                contentUnfinished.AcceptChanges();

                                dgvUnfinishedContent.Refresh();
                            }
                        }));

                        dgvFinishedContent.Invoke(new EventHandler((a, b) =>
                                                                           {
                                                                               // Reloads immediately only when the finished tab is
                                                                               // visible; otherwise isRefresh defers the reload
                                                                               // until ShowAllTask runs on the next tab switch.
                                                                               if (tabCInformation.SelectedIndex == 0)
                                                                               {

                                                                                   LoadFinished();

                                                                                   isRefresh = false;
                                                                               }
                                                                               else
                                                                                   isRefresh = true;
                                                                           }
                                  )
                            );

                    }




                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message.ToString() + " Method UploadInfoChange()");
            }
        }

        /// <summary>
        /// 根据id找到相应行
        /// </summary>
        /// <param name="id">编码</param>
        /// <returns></returns>
        DataGridViewRow GetDataGridViewRow(string id)
        {
            // Linear scan returning the first grid row whose id cell text equals id. Column lookup
            // by name is case-insensitive in DataGridView, so "id" finds the ID column.
            try
            {
                lock (dgvUnfinishedContent)
                {
                    foreach (DataGridViewRow row in dgvUnfinishedContent.Rows)
                    {

                        // A row whose id cell is null throws here; the catch then ends the whole
                        // scan and the method returns null even if a later row would match.
                        if (row.Cells["id"].Value.ToString().Equals(id))
                        {
                            return row;

                        }

                    }
                }
            }
            catch (Exception ex)
            {

            }

            // Null means no matching row, or the scan failed.
            return null;
        }

        /// <summary>
        /// 加载 未完成任务
        /// </summary>
        private void LoadUnfinished()
        {
            // Replaces the whole table, discarding rows added by UnfinishedAddRow and any progress
            // shown in the grid, then rebinds.
            Pal_PEditorListUploadBLL pal = new Pal_PEditorListUploadBLL();

            contentUnfinished = pal.GetUploadList(false, FrmLogin.username);

            UnfinishedBindDataGridView();
        }

        /// <summary>
        /// 加载 已完成任务
        /// </summary>
        private void LoadFinished()
        {
            // Fetches page currNum of finished tasks, 10 rows per page, and updates the page bar
            // before binding.
            Pal_PEditorListUploadBLL pal = new Pal_PEditorListUploadBLL();

            PageResult pager = pal.GetUploadListByPage(true, FrmLogin.username, currNum, 10);



            // Example: 23 rows at 10 per page gives 2.3, rounded up to 3 pages; 0 rows gives 0,
            // raised to 1 on the next line so the page bar never shows zero pages.
            endNum = (int)Math.Ceiling((double)pager.RowCount / pager.PageSize);
            endNum = endNum == 0 ? 1 : endNum;

            // labCountItem shows the page count; txtCurrNum shows the page index returned by the
            // query, which btnJump_Click later reads back.
            this.pageBar.labCountItem.Text = endNum.ToString();
            this.pageBar.txtCurrNum.Text = pager.PageIndex.ToString();

            PagingButtonControl();

            contentFinished = pager.PageData;
            FinishedBindDataGridView();
        }

        /// <summary>
        /// 加载已完成和未完成的任务到datagridview
        /// </summary>
        void LoadData()
        {
            LoadUnfinished();

            dgvUnfinishedContent.Refresh();

            dgvFinishedContent.Refresh();
        }

        /// <summary>
        /// 已完成绑定最新的数据
        /// </summary>
        void FinishedBindDataGridView()
        {
            // Clearing the source and the columns first stops columns generated for the old table,
            // and the checkbox column from the previous bind, from piling up.
            dgvFinishedContent.DataSource = null;
            dgvFinishedContent.Columns.Clear();

            // Binding generates one column per DataTable column; the setup below depends on the
            // column names the BLL returns.
            dgvFinishedContent.DataSource = contentFinished;

            // The header cell raises OnCheckBoxClicked, which ticks or clears every row through
            // Finished_OnCheckBoxClicked.
            DataGridViewCheckBoxColumn cbxcheck = new DataGridViewCheckBoxColumn();
            DataGridViewCheckBoxHeaderCell checkHead = new DataGridViewCheckBoxHeaderCell();
            checkHead.OnCheckBoxClicked += Finished_OnCheckBoxClicked;

            cbxcheck.Width = 37;
            cbxcheck.HeaderCell = checkHead;
            cbxcheck.Name = "operation";
            cbxcheck.HeaderText = "";
            // Finished rows use 1 and 0 as checked values, while the unfinished grid uses true and
            // false.
            cbxcheck.TrueValue = 1;
            cbxcheck.FalseValue = 0;
            cbxcheck.Frozen = true;
            dgvFinishedContent.Columns.Insert(0, cbxcheck);

            foreach (DataGridViewColumn dgvc in dgvFinishedContent.Columns)
            {
                // Programmatic sort mode means clicking a header does not reorder rows, so page
                // order stays as the query returned it.
                dgvc.SortMode = DataGridViewColumnSortMode.Programmatic;

                if (dgvc.Name == "operation")
                {


                }
                else
                    dgvc.ReadOnly = true;
            }

            SetFinishedDataGridView();
        }



        /// <summary>
        /// 设置已完成列表显示信息
        /// </summary>
        void SetFinishedDataGridView()
        {

            // Every column named in this method must exist in the bound table, otherwise the
            // indexer returns null and the assignment throws.
            dgvFinishedContent.Columns["ID"].Visible = false;
            dgvFinishedContent.Columns["ProgressValue"].Visible = false;


            dgvFinishedContent.Columns["State"].HeaderText = "状态";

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


            dgvFinishedContent.Columns["IsSchool"].HeaderText = "网校通";


            dgvFinishedContent.Columns["IsSupply"].HeaderText = "特供";


            dgvFinishedContent.Columns["IsBoutique"].HeaderText = "精品";


            dgvFinishedContent.Columns["Point"].HeaderText = "点数";


            dgvFinishedContent.Columns["Money"].HeaderText = "储值";


            dgvFinishedContent.Columns["UploadUser"].HeaderText = "上传者";


            dgvFinishedContent.Columns["CensorUser"].HeaderText = "审核人";


            dgvFinishedContent.Columns["PToM"].HeaderText = "小升初";


            dgvFinishedContent.Columns["Images"].HeaderText = "缩略图";

            dgvFinishedContent.Columns["IsTP"].HeaderText = "第三方";

            dgvFinishedContent.Columns["SoftCash"].HeaderText = "现金";

            dgvFinishedContent.Columns["DeductYears"].HeaderText = "提成年限";

            dgvFinishedContent.Columns["BackCashRate"].HeaderText = "回扣率";

            dgvFinishedContent.Columns["SoftID"].HeaderText = "资料编号";
            //资料编号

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

            dgvFinishedContent.Columns["UploadFile"].Visible = false;

        }

        /// <summary>
        /// 未完成绑定最新的数据
        /// </summary>
        void UnfinishedBindDataGridView()
        {
            // Same rebuild as FinishedBindDataGridView, plus a progress bar column bound to
            // ProgressValue.
            dgvUnfinishedContent.DataSource = null;
            dgvUnfinishedContent.Columns.Clear();

            dgvUnfinishedContent.DataSource = contentUnfinished;

            DataGridViewCheckBoxColumn cbxcheck = new DataGridViewCheckBoxColumn();

            DataGridViewCheckBoxHeaderCell checkHead = new DataGridViewCheckBoxHeaderCell();
            checkHead.OnCheckBoxClicked += Unfinished_OnCheckBoxClicked;
            cbxcheck.Width = 40;
            cbxcheck.HeaderCell = checkHead;
            cbxcheck.Name = "operation";
            cbxcheck.HeaderText = "";
            // Checked values here are booleans, unlike the 1/0 pair in the finished grid.
            cbxcheck.TrueValue = true;
            cbxcheck.FalseValue = false;
            cbxcheck.Frozen = true;
            dgvUnfinishedContent.Columns.Insert(0, cbxcheck);

            // Named "progress"; ProgressUpdate and PauseUpload reach it as "Progress" because
            // column names are matched case-insensitively. It reads ProgressValue through
            // DataPropertyName, and the raw ProgressValue column is hidden later.
            DataGridViewProgressBarColumn dpc = new DataGridViewProgressBarColumn();
            dpc.HeaderText = "进度";
            dpc.Name = "progress";
            dpc.DataPropertyName = "ProgressValue";
            dpc.Width = 180;
            dgvUnfinishedContent.Columns.Insert(1, dpc);

            foreach (DataGridViewColumn dgvc in dgvUnfinishedContent.Columns)
            {
                dgvc.SortMode = DataGridViewColumnSortMode.Programmatic;
                
                // Only the checkbox and progress columns stay editable; every bound column is
                // read-only.
                if (dgvc.Name == "operation" || dgvc.Name == "progress")
                {


                }
                else
                    dgvc.ReadOnly = true;

            }

            SetUnfinishedDataGridViewInfo();


        }
        /// <summary>
        /// Merges rows from dt into contentUnfinished by id, skipping ids already present and
        /// inserting new ones at the top. Values are copied by position, so dt must have the same
        /// column order as contentUnfinished, as it does when both come from GetUploadList(false,
        /// ...).
        /// </summary>
        void UnfinishedAddRow(DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                bool add = true;
                lock (contentUnfinished)
                {
                    try
                    {

                        foreach (DataRow r in contentUnfinished.Rows)
                        {
                            // Ids are compared as trimmed strings, so " 12" and "12" count as the
                            // same task.
                            if (row["id"].ToString().Trim().Equals(r["id"].ToString().Trim()))
                            {

                                add = false;
                                break;
                            }

                        }

                        if (add)
                        {
                            // A fresh row of contentUnfinished is needed because a DataRow cannot
                            // belong to two tables.
                            DataRow r = contentUnfinished.NewRow();

                            for (int i = 0; i < row.ItemArray.Length; i++)
                            {
                                r[i] = row.ItemArray[i];

                            }

                            // Position 0 puts newly added tasks at the top of the grid, newest
                            // first.
                            contentUnfinished.Rows.InsertAt(r, 0);
                        }


                    }
                    catch (Exception e) { }
                }
            }

            // Runs once after all rows are merged; an exception on one row is swallowed and only
            // skips that row.
            dgvUnfinishedContent.Refresh();
        }


        /// <summary>
        /// 设置未完成列表显示信息
        /// </summary>
        void SetUnfinishedDataGridViewInfo()
        {
            // Rows grow to fit their tallest cell, such as the file icon.
            dgvUnfinishedContent.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;

            dgvUnfinishedContent.Columns["FileIcon"].HeaderText = "";

            dgvUnfinishedContent.Columns["FileIcon"].Width = 60;

            dgvUnfinishedContent.Columns["State"].HeaderText = "状态";

            // Display order is fixed here: the icon and state columns are shown right after the
            // checkbox.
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


            dgvUnfinishedContent.Columns["IsSchool"].HeaderText = "网校通";


            dgvUnfinishedContent.Columns["IsSupply"].HeaderText = "特供";


            dgvUnfinishedContent.Columns["IsBoutique"].HeaderText = "精品";


            dgvUnfinishedContent.Columns["Point"].HeaderText = "点数";


            dgvUnfinishedContent.Columns["Money"].HeaderText = "储值";


            dgvUnfinishedContent.Columns["UploadUser"].HeaderText = "上传者";


            dgvUnfinishedContent.Columns["CensorUser"].HeaderText = "审核人";


            dgvUnfinishedContent.Columns["PToM"].HeaderText = "小升初";


            dgvUnfinishedContent.Columns["Images"].HeaderText = "缩略图";

            dgvUnfinishedContent.Columns["IsTP"].HeaderText = "第三方";

            dgvUnfinishedContent.Columns["SoftCash"].HeaderText = "现金";

            dgvUnfinishedContent.Columns["DeductYears"].HeaderText = "提成年限";

            dgvUnfinishedContent.Columns["BackCashRate"].HeaderText = "回扣率";

            // The raw ProgressValue column is hidden because the progress bar column already shows
            // it.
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


            dgvUnfinishedContent.Columns["UploadFile"].Visible = false;
            dgvUnfinishedContent.Columns["ChapterID"].Visible = false;
        }

        /// <summary>
        /// 删除选中列
        /// </summary>
        void DeleteInfo()
        {
            // Index 1 is the unfinished tab; any other index deletes from the finished page.
            int select = tabCInformation.SelectedIndex;

            if (select == 1)
                DeleteUnfinished();
            else
                DeleteFinished();
        }

        void DeleteUnfinished()
        {
            // GetAllCheckedID returns a set, so each checked id is deleted once even if it appears
            // in several rows.
            HashSet<string> ids = AdditionalControl.GetAllCheckedID(dgvUnfinishedContent);

            if (ids.Count > 0)
            {
                if (MessageBox.Show("确定要删除选中的任务吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                {
                    foreach (string id in ids)
                    {
                        DeleteUnfinishedRow(id);
                    }
                }

            }
            else
            {
                MessageBox.Show("您没有选中任何需要删除的任务！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        /// <summary>
        /// 删除未上传完成的行
        /// </summary>
        /// <param name="id"></param>
        void DeleteUnfinishedRow(string id)
        {
            DataGridViewRow row = GetDataGridViewRow(id);

            if (row != null)
            {
                // Uploading or queued tasks are paused before deletion; "已列队" is matched with
                // Contains because CreateTask appends the queue position to it.
                if (row.Cells["state"].Value.ToString().Equals("正在上传") || row.Cells["state"].Value.ToString().Contains("已列队"))
                {
                    //通知服务器停止 监测

                    PauseUpload(id);


                }

                try
                {
                    string file = row.Cells["UploadFile"].Value.ToString();

                    // Only files whose path contains PRIMARY_UPLOAD_PATH are deleted from disk;
                    // any other attached file is left alone, and file errors do not stop the
                    // database delete.
                    if (file.Contains(GALBEZO.Tool.ConstantData.PRIMARY_UPLOAD_PATH) && File.Exists(file))
                    {

                        File.Delete(row.Cells["UploadFile"].Value.ToString());
                    }
                }
                catch (Exception ex)
                {

                }

                Pal_PEditorListUploadBLL pal = new Pal_PEditorListUploadBLL();

                GALBEZO.Model.Pal_PEditorListUpload pel = new GALBEZO.Model.Pal_PEditorListUpload();


                // AdditionalMethod.ToInt converts the id text into the model's integer ID.
                pel.ID = AdditionalMethod.ToInt(id);

                pal.DeleteUploadList(pel);

                // Grid and table are updated after the database delete, same pattern as
                // UploadInfoChange.
                dgvUnfinishedContent.Rows.Remove(row);

                contentUnfinished.AcceptChanges();

                return;
            }
            else
            {
                // Reached when no grid row has this id.
                MessageBox.Show("删除失败请稍后再试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        /// <summary>
        /// 右键选中行删除
        /// </summary>
        /// <param name="e"></param>
        void DeleteUnfinishedRowOne(DataGridViewCellContextMenuStripNeededEventArgs e)
        {

            // A new menu is built each time the menu is requested for a row; start and pause are
            // shown disabled, only delete acts.
            DataGridViewRow row = dgvUnfinishedContent.Rows[e.RowIndex];

            string id = row.Cells["id"].Value.ToString();

            //新建一个右键菜单对象

            ContextMenuStrip cms = new ContextMenuStrip();

            ToolStripMenuItem tsm = new ToolStripMenuItem("开始");

            tsm.Enabled = false;

            cms.Items.Add(tsm);

            tsm = new ToolStripMenuItem("暂停");

            tsm.Enabled = false;

            cms.Items.Add(tsm);

            tsm = new ToolStripMenuItem("删除");

            // The click may come long after the menu was built, so the row is looked up again by
            // id; if it has gone, nothing happens.
            tsm.Click += (a, b) =>
                               {

                                   row = GetDataGridViewRow(id);
                                   if (row != null)
                                       if (MessageBox.Show("确定要删除任务" + row.Cells["Name"].Value.ToString() + "吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                                       {
                                           row = GetDataGridViewRow(id);
                                           DeleteUnfinishedRow(id);

                                       }

                               };

            cms.Items.Add(tsm);


            // Assigning both the row's menu and the event's menu makes the grid show this menu for
            // the clicked cell.
            row.ContextMenuStrip = cms;

            e.ContextMenuStrip = cms;
        }

        /// <summary>
        /// 删除已完成任务
        /// </summary>
        void DeleteFinished()
        {
            // Deletes checked rows of the current page from the database and disk, then reloads
            // the page once at the end.
            List<DataGridViewRow> checkeds = AdditionalControl.GetAllChecked(dgvFinishedContent);

            if (checkeds.Count > 0)
            {
                if (MessageBox.Show("确定要删除选中的任务吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                {

                    foreach (DataGridViewRow row in checkeds)
                    {
                        string id = row.Cells["id"].Value.ToString();


                        Pal_PEditorListUploadBLL pal = new Pal_PEditorListUploadBLL();

                        GALBEZO.Model.Pal_PEditorListUpload pel = new GALBEZO.Model.Pal_PEditorListUpload();


                        pel.ID = AdditionalMethod.ToInt(id);

                        // The database record is removed before the file; a file error is
                        // swallowed and does not undo the record deletion.
                        pal.DeleteUploadList(pel);

                        try
                        {
                            string file = row.Cells["UploadFile"].Value.ToString();

                            if (file.Contains(GALBEZO.Tool.ConstantData.PRIMARY_UPLOAD_PATH) && File.Exists(file))
                            {

                                File.Delete(row.Cells["UploadFile"].Value.ToString());
                            }
                        }
                        catch (Exception ex)
                        {

                        }



                    }

                    // Reloads the same currNum so the page refills from the remaining rows.
                    LoadFinished();
                }

            }
            else
            {
                MessageBox.Show("您没有选中任何需要删除的任务！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }


        }



        /// <summary>
        /// 根据编码查找
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        DataRow GetFinishedRow(string id)
        {
            // Returns the first contentFinished row whose id text equals id, or null; a row that
            // throws during comparison is skipped.
            DataRow row = null;
            foreach (DataRow r in contentFinished.Rows)
            {
                try
                {
                    if (id.Equals(r["id"].ToString()))
                    {
                        row = r;
                        break;
                    }

                }
                catch (Exception ex)
                {

                }

            }

            return row;
        }

        /// <summary>
        /// 根据编码查找
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        DataRow GetUnfinishedRow(string id)
        {
            // Same lookup as GetFinishedRow but over contentUnfinished.
            DataRow row = null;
            foreach (DataRow r in contentUnfinished.Rows)
            {
                try
                {
                    if (id.Equals(r["id"].ToString()))
                    {
                        row = r;
                        break;
                    }

                }
                catch (Exception ex)
                {

                }

            }

            return row;
        }

        /// <summary>
        /// 全部任务上传
        /// </summary>
        void StartUploadCheckedAll()
        {
            // Starts every checked task at once, each as an independent Task.
            HashSet<string> sids = AdditionalControl.GetAllCheckedID(dgvUnfinishedContent);

            foreach (string id in sids)
            {
                // Rows that are not waiting or paused, or already have a socket client, return
                // null and are skipped.
                var task = CreateTask(id, true);

                if (task != null)
                {
                    task.Start();
                }
            }




        }



        /// <summary>
        /// 获取选中行依次上传
        /// </summary>
        void StartUploadCheckedRank()
        {
            // Collects unstarted tasks and their ids in matching order and hands both to a
            // QueueTask, which is also registered in the static QueueTask.task list so PauseUpload
            // can find it by id.
            Queue<Task<string>> q = new Queue<Task<string>>();

            HashSet<string> ids = AdditionalControl.GetAllCheckedID(dgvUnfinishedContent);

            List<string> cacheIDS = new List<string>();

            try
            {

                if (ids.Count > 0)
                {


                    foreach (string id in ids)
                    {
                        // The task is created but not started; QueueTask.Start decides when each
                        // runs.
                        var task = CreateTask(id, false);

                        if (task != null)
                        {
                            q.Enqueue(task);
                            cacheIDS.Add(id);
                        }
                    }

                    // No QueueTask is created when none of the checked rows qualified.
                    if (q.Count > 0)
                    {
                        QueueTask qt = new QueueTask(cacheIDS, q);
                        QueueTask.task.Add(qt);
                        qt.Start();
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// 上传选中行
        /// </summary>
        void StartUploadCheckedOne(string id)
        {
            var task = CreateTask(id, true);

            if (task != null)
            {
                task.Start();
            }
        }

        /// <summary>
        /// Builds, but does not start, an upload Task for the row with this id, or returns null.
        /// Only rows in the waiting or paused state qualify, and an id that already has a
        /// SocketClientUpload is refused so the same task is not uploaded twice. The isSame
        /// argument is not read.
        /// </summary>
        Task<string> CreateTask( string id,bool isSame)
        {
            Task<string> task = null;

            DataGridViewRow row = GetDataGridViewRow(id);

            if (row != null)
                if (row.Cells["state"].Value.ToString().Equals("等待上传") || row.Cells["state"].Value.ToString().Equals("已暂停"))
                {

                    try
                    {
                        //通信类
                        SocketClientUpload client = SocketClientUpload.GetClientSocketInfoByID(id);
                       
                        if (client != null)
                        {
                            return null;
                        }

                        // Upload data is taken from the row now, on the calling thread, so later
                        // edits to the row do not reach this upload.
                        Dictionary<string, string> infos = CreateUploadInfos(row);

                        // Progress callback handed to the upload; see ProgressUpdate for how it
                        // reaches the grid.
                        Action<int, string, string> value = new Action<int, string, string>(ProgressUpdate);

                        // Marks the row as queued with the next queue number; example: with 2
                        // QueueTask entries registered the state becomes "已列队 3". -1 keeps the
                        // progress bar unchanged.
                        ProgressUpdate(
                               -1, id,
                               "已列队 " + (QueueTask.task.Count + 1));

                        // The body runs on a worker thread once the Task is started, either
                        // directly or by a QueueTask.
                        task = new Task<string>(() =>
                        {
                            SocketUploadServer sus = new SocketUploadServer(infos, value, SocketOperation.EditorUpload);

                            // The result is the string form of sus.Start(), or null if that
                            // returns null.
                            return sus.Start()?.ToString();
                        });

                    }
                    catch (Exception ex)
                    {
                        // Any failure while preparing is shown to the user and the method returns
                        // null.
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }

            return task;
        }


        /// <summary>
        /// 构建上传文件传递需要的信息
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        Dictionary<string, string> CreateUploadInfos(DataGridViewRow row)
        {
            // Keys are column names; the two user entries come first, so a grid column named
            // "username" or "userid" would make Add throw, which CreateTask catches and reports.
            Dictionary<string, string> infos = new Dictionary<string, string>();

            infos.Add("username", FrmLogin.username);

            infos.Add("userid", FrmLogin.info["userid"].ToString());

            // Every cell is included, hidden columns and the checkbox and progress columns too,
            // but cells whose Value is null are left out.
            foreach (DataGridViewCell dgvc in row.Cells)
            {
                if (dgvc.Value != null)
                    infos.Add(dgvc.OwningColumn.Name, dgvc.Value.ToString());
            }

            return infos;
        }




        /// <summary>
        /// 暂停上传
        /// </summary>
        /// <param name="id"></param>
        void PauseUpload(string id)
        {
            // A task that belongs to a queue is paused with its whole queue; otherwise its own
            // socket connection is closed.
            QueueTask q = QueueTask.CheckQueue(id);
            if (q == null)
            {
                //通信类
                SocketClientUpload client = SocketClientUpload.GetClientSocketInfoByID(id);

                if (client != null)
                {

                    // If no client exists yet, or its status is 失败, nothing is changed.
                    if (client.CTaskStatus == GALBEZO.Communication.TaskStatus.失败)
                        return;

                    DataGridViewRow row = GetDataGridViewRow(id);

                    try
                    {
                        // A missing row throws here and is logged by the outer catch; completed or
                        // already pausing tasks are left as they are.
                        if (!row.Cells["state"].Value.ToString().Equals("上传完毕") && !row.Cells["state"].Value.ToString().Equals("正在暂停"))
                        {
                            try
                            {
                                //断开连接
                                client.Dispose();

                                // Pausing keeps the current progress value and only changes the
                                // state text.
                                ProgressUpdate(
                                    AdditionalMethod.ToInt(row.Cells["Progress"].Value.ToString()), id,
                                    "已暂停");
                            }
                            catch (Exception ex)
                            {
                                // A failure while disconnecting is logged and the state is not
                                // changed.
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
            else
            {
                // Only a running queue is paused, and then every id in it is marked paused, not
                // just the one requested.
                if (q.Run)
                {
                    q.Pause();

                    // Ids whose rows are no longer in the grid are skipped.
                    foreach (string queueID in q.Queue)
                    {
                        DataGridViewRow row = GetDataGridViewRow(queueID);

                        if (row != null)
                        {
                            ProgressUpdate(
                                AdditionalMethod.ToInt(row.Cells["Progress"].Value.ToString()), queueID,
                                "已暂停");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 暂停选中的任务
        /// </summary>
        void PauseUploadChecked()
        {
            //对选中的任务进行均暂停
            HashSet<string> ids = AdditionalControl.GetAllCheckedID(dgvUnfinishedContent);

            // Ids without a grid row are skipped; see PauseUpload for what happens to queued ones.
            foreach (string id in ids)
            {
                DataGridViewRow row = GetDataGridViewRow(id);
                if (row != null)
                    PauseUpload(id);
            }

        }
        /// <summary>
        ///右键暂停
        /// </summary>
        void PauseUploadCheckedOne(string id)
        {
            PauseUpload(id);
        }

        /// <summary>
        /// 显示所有任务
        /// </summary>
        void ShowAllTask()
        {
            // Runs on every tab switch: the finished tab reloads only when flagged and disables
            // the upload and pause buttons, the unfinished tab enables them.
            if (tabCInformation.SelectedIndex == 0)
            {
                // Clearing the flag avoids reloading the page each time the user returns to the
                // tab.
                if (isRefresh)
                {
                    LoadFinished();
                    isRefresh = false;
                }
                // The double-click handler checks btnUploadAll.Enabled, so this also turns off
                // double-click start and pause.
                btnUploadAll.Enabled = false;
                btnPauseUpload.Enabled = false;
                btnUploadRank.Enabled = false;

            }
            else
            {
                btnUploadRank.Enabled = true;
                btnUploadAll.Enabled = true;
                btnPauseUpload.Enabled = true;


            }
        }


        /// <summary>
        /// 编辑
        /// </summary>
        void ModifyInfo()
        {
            // Only indexes 1 and 0 exist, so exactly one of the two edit paths runs.
            int select = tabCInformation.SelectedIndex;

            if (select == 1)
            {
                ModifyUnfinished();
            }
            else if (select == 0)
                ModifyFinished();
        }

        void ModifyUnfinished()
        {
            // Passes at most one checked row to the embedded editor.
            List<DataGridViewRow> rows = AdditionalControl.GetAllChecked(dgvUnfinishedContent);

            // With no row checked the loop does nothing and no message is shown.
            if (rows.Count <= 1)
            {
                foreach (DataGridViewRow row in rows)
                {

                    // Only waiting or paused tasks can be edited, so a task being uploaded or
                    // queued is not changed.
                    if (row.Cells["state"].Value.ToString().Equals("等待上传")||row.Cells["state"].Value.ToString().Equals("已暂停"))
                    {
                        FrmEditorPrimary.Modify(row);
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


        void ModifyFinished()
        {
            // Finished tasks have no state check; any single checked row opens in the editor.
            List<DataGridViewRow> rows = AdditionalControl.GetAllChecked(dgvFinishedContent);

            if (rows.Count <= 1)
            {
                foreach (DataGridViewRow row in rows)
                {
                    //类目编辑窗体传参
                    FrmEditorPrimary.Modify(row);
                }
            }
            else
            {
                MessageBox.Show("您只能选择一个任务进行编辑！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Each paging handler sets currNum and reloads; PagingButtonControl keeps the buttons that
        /// would leave the range 1..endNum disabled.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            currNum = 1;
            LoadFinished();
        }

        /// <summary>
        /// btnForward goes to the previous page.
        /// </summary>
        private void btnForward_Click(object sender, EventArgs e)
        {
            currNum--;
            LoadFinished();
        }

        /// <summary>
        /// btnBackward goes to the next page.
        /// </summary>
        private void btnBackward_Click(object sender, EventArgs e)
        {
            currNum++;
            LoadFinished();
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            currNum = endNum;
            LoadFinished();
        }

        private void btnJump_Click(object sender, EventArgs e)
        {
            //分页操作
            int jump = 1;

            // Non-numeric input leaves jump at 1.
            try
            {
                jump = Convert.ToInt32(this.pageBar.txtCurrNum.Text);
            }
            catch (Exception ex)
            {

            }

            // Clamps to 1..endNum; example: "7" with endNum 3 goes to page 3, "0" goes to page 1.
            if (jump < 1)
                jump = 1;
            else if (jump > endNum)
                jump = endNum;

            currNum = jump;

            LoadFinished();


        }
        /// <summary>
        /// Fills the unfinished grid once the form loads; the finished page waits until its tab is
        /// selected.
        /// </summary>
        private void FrmEditorPResouceAttribute_Load(object sender, EventArgs e)
        {
            LoadData();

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



        private void dgvUnfinishedContent_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row index -1 is the header row and is ignored.
            if (e.RowIndex >= 0)
            {
                // Column 0 is the checkbox column, so double-clicking it only toggles the box and
                // does not start or pause.
                if (e.ColumnIndex > 0)
                {


                    if (e.Button == MouseButtons.Left)
                    {


                        DataGridViewRow row = dgvUnfinishedContent.Rows[e.RowIndex];

                        string id = row.Cells["id"].Value.ToString();

                        // The buttons are enabled only while the unfinished tab is selected, which
                        // gates this action to that tab.
                        if (btnUploadAll.Enabled)
                        {
                            // Double-click toggles: a waiting or paused task starts alone, any
                            // other state is passed to the pause path.
                            if (row.Cells["state"].Value.ToString() == "等待上传" || row.Cells["state"].Value.ToString().Equals("已暂停"))
                                StartUploadCheckedOne(id);
                            else
                                PauseUploadCheckedOne(id);
                        }
                    }
                }
            }
        }



        private void dgvUnfinishedContent_CellContextMenuStripNeeded(object sender,
            DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // The menu is built only for data rows, not for headers.
            if (e.RowIndex >= 0)
                DeleteUnfinishedRowOne(e);
        }

        /// <summary>
        /// Keeps the buttons and the finished page in step with the selected tab.
        /// </summary>
        private void tcInformation_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowAllTask();
        }

        private void btnPauseUpload_Click(object sender, EventArgs e)
        {
            PauseUploadChecked();
        }





        /// <summary>
        /// 编辑任务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModifySelected_Click(object sender, EventArgs e)
        {
            ModifyInfo();
        }



        /// <summary>
        /// Sets the checkbox of every row in the unfinished grid to the header box state.
        /// </summary>
        void Unfinished_OnCheckBoxClicked(bool state)
        {
            // Clearing the current cell ends any cell edit, so the cell being edited also shows
            // the new value.
            dgvUnfinishedContent.CurrentCell = null;
            foreach (DataGridViewRow row in dgvUnfinishedContent.Rows)
            {
                row.Cells["operation"].Value = state;
            }
        }

        /// <summary>
        /// Same as Unfinished_OnCheckBoxClicked, for the rows of the current finished page.
        /// </summary>
        void Finished_OnCheckBoxClicked(bool state)
        {
            dgvFinishedContent.CurrentCell = null;
            foreach (DataGridViewRow row in dgvFinishedContent.Rows)
            {
                row.Cells["operation"].Value = state;
            }
        }


    }


}
