/*
 * Collects one file as an exam-paper record for a collection task. The user picks or drops a file,
 * and the form fills in the path and title. When filling is on, a background task matches subject,
 * province and year from the title and reads an intro from the file, while a wait panel and a
 * one-second UI timer watch it. Choosing a collection task stores a Tuple of the task and school
 * name in txtTask.Tag, which drives the textbook tree, the knowledge-point tree and the supplier
 * list. Subject, textbook and chapter choices cascade into the chapter and node lists. Add and
 * Upload both validate, build a Pal_MEditorCollectListUpload from every control, insert it and
 * then notify FrmEditorCResourceAttribute.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GALBEZO.Beautify;
using GALBEZO.BLL;
using GALBEZO.Model;
using GALBEZO.Msg;
using GALBEZO.Tool;
using GALBEZO.View.MiddleService;

namespace GALBEZO.View
{
    public partial class FrmEditorCollect : Form
    {
        public FrmEditorCollect()
        {
            // InitializeComponent has to run first, because Init binds data to the controls it
            // creates and subscribes to their events.
            InitializeComponent();
            // Init reads the static FrmLogin.middle, FrmLogin.info and FrmLogin.username, so login
            // must have filled them before this form is built.
            Init();
        }
        /// <summary>
        /// 系统加载初始化
        /// </summary>
        private void Init()
        {
            // The rich text box docks over the whole panel, so it gets its own drag handlers; they
            // forward to the form's handlers.
            this.RegisterEvent();
            this.CheckSign();
            this.GetChannel();
            // GetYear runs before GetProvince, so the first LoadNewExam call that selecting a year
            // triggers sees an empty province text.
            this.GetYear();
            this.GetProvince();
            // This is subscribed only after the lists are bound. From here on, every title change,
            // including the one GetFile makes, can rewrite the intro.
            this.comMTitle.TextChanged += ComMTitle_TextChange;
            txtUser.Text = FrmLogin.username;
            // Only the textbook picker gets CheckVersion; the knowledge-point picker keeps the
            // designer's false.
            comMClassGrade.CheckVersion = true;
        }
        /// <summary>
        /// 事件绑定
        /// </summary>
        private void RegisterEvent()
        {
            this.rtbMContent.DragDrop += RtbMContent_DragDrop;
            this.rtbMContent.DragEnter += RtbMContent_DragEnter;
        }
        /// <summary>
        /// 标题修改时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComMTitle_TextChange(object sender, EventArgs e)
        {
            // txtMAdditional.Tag is the bool GetContent sets: false means the intro was generated
            // from the title, and true means it came from the file. Only a generated intro is
            // rebuilt, so a real one survives title edits. Before any file is read, Tag is null
            // and nothing happens.
            if (txtMAdditional.TextLength > 1 && txtMAdditional.Tag!=null)
                if (!(bool)txtMAdditional.Tag)
                {
                    // This template matches the fallback in GetContent; keep the two texts in
                    // step.
                    rtbMContent.Text = string.Format("{0}\n试题完整、扫描清晰、排版工整、希望对各位老师同学有所帮助!!!”", comMTitle.Text);
                }
        }
        /// <summary>
        /// 检查是否显示资源标记
        /// </summary>
        private void CheckSign()
        {
            // IsSign is a nullable bool, and only an explicit true shows the box; null and false
            // hide it. AddToDataGrid sends IsSign = 1 only while the box is visible and checked.
            if (FrmLogin.middle.IsSign != null)
                if (FrmLogin.middle.IsSign == true)
                    cbSign.Visible = true;
                else
                    cbSign.Visible = false;
            else
                cbSign.Visible = false;
        }
        /// <summary>
        /// 学段
        /// </summary>
        private void GetChannel()
        {
            // The subject list comes from MCLBLL.GetChannel. On a null or empty table the method
            // returns before binding, and the combo stays empty.
            MCLBLL mclBll = new MCLBLL();
            DataTable dt = mclBll.GetChannel();
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow dr = dt.NewRow();
            dr["ChannelName"] = "请选择";
            dr["ChannelID"] = "0";
            // The placeholder row "请选择" with id 0 is inserted before binding, so it is row 0 and
            // shows first. The validators test the displayed text against this string.
            dt.Rows.InsertAt(dr, 0);
            comMSubject.DisplayMember = "ChannelName";
            comMSubject.ValueMember = "ChannelID";
            comMSubject.DataSource = dt;
        }
        /// <summary>
        /// 年份
        /// </summary>
        private void GetYear()
        {
            // Server time is preferred when the login info carries it, so the year range follows
            // the server rather than the local clock.
            DateTime dt;
            if (FrmLogin.info.Keys.Contains("servertime"))
            {
                string serTime = FrmLogin.info["servertime"];
                // DateTime.Parse throws FormatException on text it cannot read, and nothing here
                // catches it, so the exception leaves Init.
                dt = DateTime.Parse(serTime);
            }
            else
                dt = DateTime.Now;
            int minYear = dt.AddYears(-2).Year;
            int maxYear = dt.Year;
            // The list runs newest first. With current year Y, the items are Y+1, Y, Y-1 and Y-2
            // at indexes 0 to 3.
            for (int i = maxYear + 1; i >= minYear; i--)
            {
                comMYear.Items.Add(i);
            }
            // Items hold boxed ints, and selection matches by value equality, so this selects Y at
            // index 1. The selection fires comMYear_SelectedIndexChanged and with it LoadNewExam.
            comMYear.SelectedItem = maxYear;
        }
        /// <summary>
        /// 省份
        /// </summary>
        private void GetProvince()
        {
            // Unlike the other lists, the row put on top here is a real value ("全国", id 1). It is
            // selected by default and no validator rejects it.
            MAreaBLL mproBll = new MAreaBLL();
            DataTable dt = mproBll.GetProvince();
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow dr = dt.NewRow();
            dr["ProvinceName"] = "全国";
            dr["ProvinceID"] = "1";
            dt.Rows.InsertAt(dr, 0);
            comMProvince.DisplayMember = "ProvinceName";
            comMProvince.ValueMember = "ProvinceID";
            // Binding selects row 0 and fires comMProvince_SelectedIndexChanged, which runs
            // LoadNewExam.
            comMProvince.DataSource = dt;
        }
        /// <summary>
        /// 获取知识点
        /// </summary>
        /// <param name="departMentID">学部</param>
        private void GetPoint(int departMentID)
        {
            // The old selection, tree and items are cleared before querying, so an empty or failed
            // query leaves an empty picker rather than stale nodes.
            comMPoint.CurrNode = null;
            MCLBLL bllMcl = new MCLBLL();
            var tree = comMPoint.TreeView;
            this.comMPoint.Items.Clear();
            tree.Nodes.Clear();
            // The subject combo must already be bound; SelectedValue.ToString() throws on null.
            DataTable dt = bllMcl.GetPoint(comMSubject.SelectedValue.ToString(), departMentID.ToString());
            if (dt == null || dt.Rows.Count == 0) return;
            // Only the first Depth-0 row by OrderID becomes the root; further top-level rows are
            // not added. GetClassGrade differs here and adds every Depth-0 row.
            var fa = dt.AsEnumerable().Where(allClass => allClass.Field<int>("Depth") == 0).OrderBy(allClass => allClass.Field<int>("OrderID"));
            try
            {
                // CopyToDataTable throws InvalidOperationException when no row has Depth 0. The
                // empty catch then leaves the tree empty, and the placeholder below is still
                // added.
                DataTable dataTable = fa.CopyToDataTable();
                TreeNode node = new TreeNode();
                node.Text = dataTable.Rows[0]["SpecialName"].ToString();
                node.Tag = dataTable.Rows[0];
                // The sort names "orderid" in lower case; DataTable resolves column names without
                // regard to case when the match is unique.
                DataRow[] ches = dt.Select("ParentID=" + dataTable.Rows[0]["SpecialID"].ToString(), "orderid");
                if (ches.Length != 0)
                {
                    //递归 开始
                    this.CreateTree(node, ches, dt, "SpecialName", "SpecialID", "ParentID", "OrderID");
                    //递归 结束
                }
                tree.Nodes.Add(node);
            }
            catch (Exception)
            {
            }
            // The combo list itself holds only the placeholder; the real choice is the tree node
            // exposed as CurrNode.
            comMPoint.Items.Add("请选择");
            this.comMPoint.SelectedIndex = 0;
            tree.ExpandAll();
        }
        /// <summary>
        ///  递归产生节点
        /// </summary>
        /// <param name="node1"></param>
        /// <param name="rows"></param>
        /// <param name="dt"></param>
        /// <param name="name"></param>
        /// <param name="id"></param>
        /// <param name="nextId"></param>
        /// <param name="orderId"></param>
        private void CreateTree(TreeNode node1, DataRow[] rows, DataTable dt, string name, string id, string nextId, string orderId)
        {
            // Builds the tree depth-first. Each row becomes a node whose Tag is its DataRow, and
            // its children are the rows whose parent column equals its id. The column names are
            // parameters, so the same code serves knowledge points (SpecialName/SpecialID) and
            // textbooks (ClassName/ClassID).
            foreach (DataRow row in rows)
            {
                TreeNode node = new TreeNode();
                node.Text = row[name].ToString();
                node.Tag = row;
                // For a row with id 5, the filter is "ParentID=5" sorted by OrderID. Recursion
                // ends only at rows that have no children, so the parent links must form a tree.
                DataRow[] rowsch = dt.Select(nextId + "=" + row[id].ToString(), orderId);
                if (rowsch.Length != 0)
                {
                    this.CreateTree(node, rowsch, dt, name, id, nextId, orderId); //递归调用
                }
                // A child is attached only after its own subtree is complete, and siblings keep
                // the order Select returned.
                node1.Nodes.Add(node);
            }
        }
        /// <summary>
        /// 获取教材
        /// </summary>
        /// <param name="gradeID">年级ID</param>
        /// <param name="departMentID">学部ID</param>
        private void GetClassGrade(int gradeID, int departMentID)
        {
            // The textbook picker is cleared the same way as the point picker. The query also
            // takes the task's grade id.
            this.comMClassGrade.CurrNode = null;
            MCLBLL bllMcl = new MCLBLL();
            var tree = comMClassGrade.TreeView;
            tree.Nodes.Clear();
            this.comMClassGrade.Items.Clear();
            DataTable allClass = bllMcl.GetClass(comMSubject.SelectedValue.ToString(), departMentID.ToString(), gradeID.ToString(), true);
            if (allClass == null || allClass.Rows.Count == 0) return;
            // With two or more rows, every Depth-0 row becomes a root ordered by OrderID. With
            // exactly one row, that row becomes the single node whatever its Depth.
            if (allClass.Rows.Count > 1)
            {
                var fa = allClass.AsEnumerable().Where(dr => dr.Field<int>("Depth") == 0).OrderBy(dr => dr.Field<int>("OrderID"));
                // This sits outside any try block, so with no Depth-0 rows the
                // InvalidOperationException reaches the caller.
                DataTable dataTable = fa.CopyToDataTable();
                foreach (DataRow dr in dataTable.Rows)
                {
                    TreeNode node = new TreeNode();
                    node.Text = dr["ClassName"].ToString();
                    node.Tag = dr;
                    DataRow[] ches = allClass.Select("ParentID=" + dr["ClassID"].ToString(), "OrderID");
                    if (ches.Length != 0)
                    {
                        //递归 开始
                        this.CreateTree(node, ches, allClass, "ClassName", "ClassID", "ParentID", "OrderID");
                        //递归 结束
                    }
                    tree.Nodes.Add(node);
                }
            }
            else
            {
                TreeNode node = new TreeNode();
                node.Text = allClass.Rows[0]["ClassName"].ToString();
                node.Tag = allClass.Rows[0];
                tree.Nodes.Add(node);
            }
            tree.ExpandAll();
            // The placeholder is selected last. That fires comMClassGrade_SelectedIndexChanged,
            // which clears the chapter list and loads nothing, because the text is "请选择".
            this.comMClassGrade.Items.Add("请选择");
            this.comMClassGrade.SelectedIndex = 0;
        }
        /// <summary>
        /// 章级别
        /// </summary>
        private void GetChapter()
        {
            MXKBLL xkBll = new MXKBLL();
            // Chapters depend on the chosen textbook node. Its DataRow Tag supplies ClassID, so
            // without a node nothing is loaded.
            if (comMClassGrade.CurrNode != null)
            {
                DataTable allChapt = xkBll.GetChapter(comMSubject.SelectedValue.ToString(), ((DataRow)comMClassGrade.CurrNode.Tag)["ClassID"].ToString());
                if (allChapt == null || allChapt.Rows.Count == 0) return;
                DataRow dr = allChapt.NewRow();
                dr["ChapterName"] = "请选择";
                dr["ChapterID"] = "0";
                // The "请选择"/0 row is put on top; binding then fires
                // comMChapter_SelectedIndexChanged.
                allChapt.Rows.InsertAt(dr, 0);
                this.comMChapter.DisplayMember = "ChapterName";
                this.comMChapter.ValueMember = "ChapterID";
                this.comMChapter.DataSource = allChapt;
            }
        }
        /// <summary>
        /// 节级别
        /// </summary>
        private void GetNode()
        {
            MXKBLL xkBll = new MXKBLL();
            // This needs a textbook CurrNode and a chapter SelectedValue. The chapter handler
            // calls it only after checking that a real chapter is shown.
            DataTable dt = xkBll.GetNode(comMSubject.SelectedValue.ToString(), ((DataRow)comMClassGrade.CurrNode.Tag)["ClassID"].ToString(), comMChapter.SelectedValue.ToString());
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow dr = dt.NewRow();
            dr["NodeName"] = "请选择";
            dr["NodeID"] = "0";
            dt.Rows.InsertAt(dr, 0);
            this.comMNode.DisplayMember = "NodeName";
            this.comMNode.ValueMember = "NodeID";
            this.comMNode.DataSource = dt;
        }
        #region 按钮
        /// <summary>
        /// 浏览文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMBrowse_Click(object sender, EventArgs e)
        {
            string fileName = "";
            // The filter alternates a description and a pattern list separated by '|'. OpenFile
            // returns true and the path when the user accepts. txtMAdditional_DoubleClick uses the
            // same text, so keep both in step.
            if (FileProcess.OpenFile(
                "\r\n所有支持格式(*.jpg,*.gif,*.bmp,*.png,*.swf,*.rm,*.mp3,*.wav,*.mid,*.mpg,*.mp4,*.mpge,*.wmv,*.asf,*.wma,*.rmvb,*.avi,*.flv,*.rar,*.zip,*.doc,*.xls,*.chm,*.ppt,*.dps,*.wps,*.pdf,*.docx,*.pptx,*.xlsx,*.txt)|(;*.jpg;*.gif;*.bmp;*.png;*.swf;*.rm;*.mp3;*.wav;*.mid;*.mpg;*.wmv;*.mp4;*.mpge;*.asf;*.wma;*.rmvb;*.avi;*.flv;*.rar;*.zip;*.doc;*.xls;*.chm;*.ppt;*.dps;*.wps;*.pdf;*.docx;*.pptx;*.xlsx;*.txt;)|" +
                "\r\n图像文件(*.jpg,*.gif,*.bmp,*.png)|(;*.jpg;*.gif;*.bmp;*.png;)|" +
                "\r\n媒体文件(*.swf,*.rm,*.mp3,*.wav,*.mid,*.mpg,*.mp4,*.mpge,*.asf,*.wma,*.rmvb,*.wmv,*.avi,*.flv)|(;*.swf;*.rm;*.mp3;*.wav;*.mid;*.mpg;*.mp4;*.mpge;*.asf;*.wma;*.rmvb;*.wmv;*.avi;*.flv;)|" +
                "\r\n压缩文件(*.rar,*.zip)|(;*.rar;*.zip;)|" +
                "\r\n文档类型(*.doc,*.xls,*.chm,*.ppt,*.dps,*.wps,*.pdf,*.docx,*.pptx,*.xlsx,*.txt)|(;*.doc;*.xls;*.chm;*.ppt;*.dps;*.wps;*.pdf;*.docx;*.pptx;*.xlsx;*.txt;)", out fileName))
            {
                GetFile(fileName);
            }
        }
        /// <summary>
        /// 获取文件
        /// </summary>
        /// <param name="fileName"></param>
        private void GetFile(string fileName)
        {
            try
            {
                // FileInfo throws on an empty or malformed path. Such a path leaves every field
                // untouched, because the empty catch absorbs the exception.
                FileInfo fi = new FileInfo(fileName);
                txtMAdditional.Text = fileName;
                // Setting the title fires ComMTitle_TextChange while Tag still holds the previous
                // file's flag. A generated intro is therefore rebuilt from the new name before
                // reading begins.
                comMTitle.Text = Path.GetFileNameWithoutExtension(fileName);
                // With filling off, only the path and title change; there is no attribute matching
                // and no intro reading.
                if (!cbFill.Checked) return;
                if (fileName.Length > 0)
                {
                    Label lab;
                    int waitTime = 0;
                    // Both buttons stay disabled until GetContent finishes or the user gives up at
                    // the timeout prompt. This keeps a half-loaded form from being added.
                    btnMAdd.Enabled = false;
                    btnUpload.Enabled = false;
                    // WaitPictureBox returns a waiting panel over the intro box, and its status
                    // label comes back through lab.
                    Panel box = ContentProcess.WaitPictureBox(out lab, rtbMContent);
                    Timer timer = new Timer();
                    // The worker thread calls action, so the label update is marshalled with
                    // Invoke, which blocks the worker until the UI thread has run it.
                    Action<string> action = (value) =>
                    {
                        Invoke(new Action(() =>
                        {
                            lab.Text = value;
                        }));
                    };
                    // The task is created unstarted, so AddTimer can capture it before th.Start
                    // runs it.
                    Task th = new Task(() =>
                    {
                        action("匹配信息");
                        if (cbAttr.Checked)
                        {
                            // MatchTitle reads and sets combo boxes, so it runs on the UI thread.
                            // Its own action calls then hit Invoke on the owning thread, which
                            // runs them directly.
                            Invoke(new Action(() =>
                            {
                                MatchTitle(comMTitle.Text, action);
                            }));
                        }
                        action("获取简介");
                        // The file is read on the worker thread; only the result is pushed back
                        // through Invoke inside GetContent.
                        GetContent(timer, fileName, action, box);
                        GC.Collect();
                    });
                    waitTime = AddTimer(timer, waitTime, box, th);
                    th.Start();
                }
            }
            catch (Exception)
            {
            }
        }

        private int AddTimer(Timer timer, int waitTime, Panel box, Task th)
        {
            // A Forms Timer ticks on the UI thread, so the handler can touch controls and show a
            // dialog directly.
            timer.Interval = 1000;
            timer.Enabled = true;
            timer.Tick += (a, b) =>
            {
                // The counter is the captured waitTime parameter and counts ticks of about one
                // second each.
                waitTime++;
                // Once the task has completed, the next tick disposes the timer, which stops
                // further ticks.
                if (th.IsCompleted) timer.Dispose();
                // After 15 ticks, roughly 15 seconds, the timer is disabled so no ticks pile up
                // while the modal prompt is open. Yes resets the count to 0 and starts another
                // 15-second wait.
                if (waitTime == 15)
                {
                    timer.Enabled = false;
                    if (MessageBox.Show("等待时间过长!是否继续等待？\n 1.请检查文档是否已经打开，如打开请关闭再导入。\n 2.电脑配置原因，请耐心等待", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        waitTime = 0;
                        timer.Enabled = true;
                    }
                    else
                    {
                        try
                        {
                            btnUpload.Enabled = true;
                            btnMAdd.Enabled = true;
                            // Disposing the panel makes GetContent's callback return early on
                            // IsDisposed, so a late result is discarded.
                            box.Dispose();
                            timer.Dispose();
                        }
                        catch (Exception)
                        { }
                        try
                        {
                            // Task.Dispose throws InvalidOperationException on a task that has not
                            // completed. The catch absorbs it, and the worker keeps running.
                            th.Dispose();
                        }
                        catch (Exception)
                        { }
                    }
                }
            };
            return waitTime;
        }
        /// <summary>
        /// 获取简介
        /// </summary>
        /// <param name="timer"></param>
        /// <param name="fileName"></param>
        /// <param name="action"></param>
        /// <param name="box"></param>
        private void GetContent(Timer timer, string fileName, Action<string> action, Panel box)
        {
            //文件读取后得到的简介
            string content = "";
            string title = "";
            // Returns the intro and puts any title found in the file into title. The
            // cbReadContentNonOle flag is passed straight through to FileProcess.
            content = FileProcess.GetContent(fileName, action, out title, cbReadContentNonOle.Checked);
            try
            {
                action("获取完毕");
                Invoke(new Action(() =>
                {
                    // The panel is already disposed when the user chose No at the timeout prompt;
                    // the late result is then dropped.
                    if (box.IsDisposed) return;
                    box.Dispose();
                    // A non-empty extracted title is appended to the current title, not put in its
                    // place, and this fires ComMTitle_TextChange.
                    if (title != "")

                        comMTitle.Text += title;
                    // Null text, or 10 or fewer characters after trimming, counts as no intro. For
                    // example, "  abc  " trims to 3 characters and is replaced by the title
                    // template with Tag false. An intro of 11 or more characters is kept, with Tag
                    // true.
                    if (content == null || content.Trim().Length <= 10)
                    {
                        content = string.Format("{0}\n试题完整、扫描清晰、排版工整、希望对各位老师同学有所帮助!!!”", comMTitle.Text);
                        txtMAdditional.Tag = false;
                    }
                    else
                    {
                        txtMAdditional.Tag = true;
                    }
                    rtbMContent.Text = content;
                    btnMAdd.Enabled = true;
                    btnUpload.Enabled = true;
                }));
                // The timer is disposed on both the normal and the exception path, so the tick
                // handler stops once the read has ended.
                timer.Dispose();
            }
            catch (Exception ex)
            {
                timer.Dispose();
            }
        }
        /// <summary>
        /// 按标题匹配
        /// </summary>
        /// <param name="title"></param>
        private void MatchTitle(string title, Action<string> action)
        {
            action("获取学科");
            // The first subject, in list order, whose name occurs in the title wins. Selecting it
            // fires comMSubject_SelectedIndexChanged and with it LoadInfo.
            foreach (DataRowView item in comMSubject.Items)
            {
                if (title.Contains(item["ChannelName"].ToString()))
                {
                    comMSubject.SelectedItem = item;
                    break;
                }
            }
            action("获取省份");
            // Provinces are scanned from last to first, so "全国" at index 0 is tested last. A title
            // naming both a province and "全国" selects the province.
            for (int i = comMProvince.Items.Count - 1; i >= 0; i--)
            {
                DataRowView item = (DataRowView)comMProvince.Items[i];
                if (title.Contains(item["ProvinceName"].ToString()))
                {
                    comMProvince.SelectedItem = item;
                    break;
                }
            }
            action("获取年份");
            // There is no break, so the last match assigned has the lowest index, which is the
            // newest year. In the list Y+1, Y, Y-1, Y-2, a title holding both Y-1 and Y ends on
            // index 1, that is Y.
            for (int i = comMYear.Items.Count - 1; i >= 0; i--)
            {
                if (title.Contains(comMYear.Items[i].ToString()))
                {
                    comMYear.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// 双击附件文本框打开浏览文档窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMAdditional_DoubleClick(object sender, EventArgs e)
        {
            string fileName = "";
            // This is the same flow as btnMBrowse_Click.
            if (FileProcess.OpenFile("\r\n所有支持格式(*.jpg,*.gif,*.bmp,*.png,*.swf,*.rm,*.mp3,*.wav,*.mid,*.mpg,*.mp4,*.mpge,*.wmv,*.asf,*.wma,*.rmvb,*.avi,*.flv,*.rar,*.zip,*.doc,*.xls,*.chm,*.ppt,*.dps,*.wps,*.pdf,*.docx,*.pptx,*.xlsx,*.txt)|(;*.jpg;*.gif;*.bmp;*.png;*.swf;*.rm;*.mp3;*.wav;*.mid;*.mpg;*.wmv;*.mp4;*.mpge;*.asf;*.wma;*.rmvb;*.avi;*.flv;*.rar;*.zip;*.doc;*.xls;*.chm;*.ppt;*.dps;*.wps;*.pdf;*.docx;*.pptx;*.xlsx;*.txt;)|\r\n图像文件(*.jpg,*.gif,*.bmp,*.png)|(;*.jpg;*.gif;*.bmp;*.png;)|\r\n媒体文件(*.swf,*.rm,*.mp3,*.wav,*.mid,*.mpg,*.mp4,*.mpge,*.asf,*.wma,*.rmvb,*.wmv,*.avi,*.flv)|(;*.swf;*.rm;*.mp3;*.wav;*.mid;*.mpg;*.mp4;*.mpge;*.asf;*.wma;*.rmvb;*.wmv;*.avi;*.flv;)|\r\n压缩文件(*.rar,*.zip)|(;*.rar;*.zip;)|\r\n文档类型(*.doc,*.xls,*.chm,*.ppt,*.dps,*.wps,*.pdf,*.docx,*.pptx,*.xlsx,*.txt)|(;*.doc;*.xls;*.chm;*.ppt;*.dps;*.wps;*.pdf;*.docx;*.pptx;*.xlsx;*.txt;)", out fileName))
            {
                GetFile(fileName);
            }
        }

        //查重
        private void btnCheckResource_Click(object sender, EventArgs e)
        {
            // Duplicate checking needs only the subject, the file and the title length, which is
            // lighter than the full CheckInfo.
            if (this.CheckInfoForRepetition())
                this.CheckResource();
        }
        #endregion
        /// <summary>
        /// 检查信息是否完整
        /// </summary>
        /// <returns></returns>
        private bool CheckInfoForRepetition()
        {
            // Checks run in order; the first failure shows a tooltip on the offending control and
            // returns false.
            if (comMSubject.Text.Equals("请选择"))
            {
                this.ShowToolTip("错误", "请选择[学科]!", comMSubject);
                return false;
            }
            else if (txtMAdditional.TextLength <= 1)
            {
                this.ShowToolTip("错误", "请选择要上传的资源!", txtMAdditional);
                return false;
            }
            else if (comMTitle.Text.Length < 10 || comMTitle.Text.Length > 150)
            {
                this.ShowToolTip("错误", "标题过于简单，标题必须在" + 10 + "至" + 150 + "个字符之间!", comMTitle);
                return false;
            }

            return true;
        }
        /// <summary>
        /// 检查重复资源
        /// </summary>
        private void CheckResource()
        {
            bool showUi = false;
            int chanelID = AdditionalMethod.ToInt(comMSubject.SelectedValue.ToString());
            int areaID = 0;
            // The area id is always 0 here, whatever province is selected. The constructor reports
            // through showUi whether there is anything to show, and the dialog opens only then.
            FrmCheckRepetition frm = new FrmCheckRepetition(chanelID, areaID, comMTitle.Text, this.rtbMContent.Text, out showUi);
            if (showUi)
            {
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// 加入数据库
        /// </summary>
        /// <returns></returns>
        private bool AddToDataGrid()
        {
            // Add and Upload share this method. Any exception is written to the console and turned
            // into a tooltip on btnMAdd with false, so neither caller notifies.
            try
            {
                if (!CheckInfo())
                {
                    return false;
                }
                Pal_MEditorCollectListUploadBLL plalBll = new Pal_MEditorCollectListUploadBLL();
                string path;
                string state;
                // IsExit looks up the same path for the current user. An entry not yet in state
                // "上传完毕" blocks the add, and a finished one asks for confirmation first.
                if (plalBll.IsExit(txtMAdditional.Text, FrmLogin.username, out path, out state))
                {
                    if (!state.Equals("上传完毕"))
                    {
                        this.ShowToolTip("错误", "该文件已存在未完成任务栏中！", txtMAdditional);
                        return false;
                    }
                    if (ShowInfo.ShowMessage("该资源已上传是否再次上传？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return false;
                    }
                }
                // CheckInfo has already rejected the "请选择" textbook text; this guards a chosen
                // node that carries no DataRow.
                if (comMClassGrade.CurrNode.Tag == null)
                {
                    this.ShowToolTip("错误", "请重新选择教材！", comMClassGrade);
                    return false;
                }
                List<string> keys = new List<string>();
                Pal_MEditorCollectListUpload temp = new Pal_MEditorCollectListUpload();
                temp.FileIcon = GetInformation.GetImage(txtMAdditional.Text);
                temp.Area = comMProvince.Text;
                temp.Channel = comMSubject.Text;
                // Chapter and node are optional fields, filled only when a real entry is shown.
                if (comMChapter.Text != "请选择" && comMChapter.Text.Length > 0)
                {
                    temp.Chapter = comMChapter.Text;
                    temp.ChapterID = AdditionalMethod.ToInt(comMChapter.SelectedValue.ToString());
                }
                temp.Path = txtMAdditional.Text;
                temp.Info = rtbMContent.Text;
                temp.Name = comMTitle.Text;
                if (comMNode.Text.Length > 0 && comMNode.Text != "请选择")
                {
                    temp.Node = comMNode.Text;
                    temp.NodeID = AdditionalMethod.ToInt(comMNode.SelectedValue.ToString());
                }
                // New records enter the list waiting, with a fixed resource type and type id 1.
                temp.State = "等待上传";
                temp.Year = comMYear.Text;
                temp.Type = "试题试卷";
                temp.TypeID = 1;
                temp.User = FrmLogin.username;
                if (comMPoint.CurrNode != null)
                {
                    temp.Special = ((DataRow)comMPoint.CurrNode.Tag)["SpecialName"].ToString();
                    temp.SpecialID = AdditionalMethod.ToInt(((DataRow)comMPoint.CurrNode.Tag)["SpecialID"].ToString());
                }
                temp.Class = ((DataRow)comMClassGrade.CurrNode.Tag)["ClassName"].ToString();
                temp.ClassID = AdditionalMethod.ToInt(((DataRow)comMClassGrade.CurrNode.Tag)["ClassID"].ToString());
                temp.Version = ((DataRow)comMClassGrade.CurrNode.Tag)["Version"].ToString();
                temp.VersionID = AdditionalMethod.ToInt(((DataRow)comMClassGrade.CurrNode.Tag)["VersionID"].ToString());
                temp.ChannelID = AdditionalMethod.ToInt(comMSubject.SelectedValue.ToString());
                temp.AreaID = AdditionalMethod.ToInt(comMProvince.SelectedValue.ToString());
                temp.ChannelType = 2;

                //读取征集任务
                var task = (Tuple<E_ViewBookTask,string>)txtTask.Tag;
                E_ViewBookTask collect = task.Item1;
                string school=task.Item2;

                MCLDBLL bllD = new MCLDBLL();
                // An empty result from GetSoftCate throws on Rows[0] and ends in the catch, so the
                // add fails with the generic tooltip.
                temp.Cate = bllD.GetSoftCate(collect.SoftLanguageID).Rows[0]["SoftLanguage"].ToString();
                temp.CateID = collect.SoftLanguageID;
                temp.GradeID = collect.GradeID;
                temp.SchoolID = collect.SchoolID;
                temp.SchoolName = school;
                DataTable dt = bllD.GetGrade(new string[] { " GradeID=" + collect.GradeID });
                // The grade name is null when the lookup finds nothing. string.Join writes null as
                // empty, so the keys then hold an empty slot such as "math,,2024".
                string grade = dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["GradeName"].ToString() : null;
                GetKeyword(temp.Cate,school,grade,out keys);
                temp.Keys = string.Join(",", keys);
                // CheckInfo only checks that the supplier list has items; the selected row
                // supplies ContactID and ContactName.
                DataRowView user = (DataRowView)comSupplier.SelectedItem;
                temp.SupplyUserID = AdditionalMethod.ToInt(user.Row["ContactID"].ToString());
                temp.SupplyUser =user.Row["ContactName"].ToString();
                temp.TaskName = txtTask.Text;
                temp.TaskID = collect.TaskID;

                if (this.cbHideNameUpload.Checked)
                {
                    temp.IsAnonymous = 1;
                }
                else
                {
                    temp.IsAnonymous = 0;
                }
                // These flags are set only when their box is visible and checked; otherwise they
                // keep the model's default.
                if (cbAnalyze.Visible)
                {
                    if (cbAnalyze.Checked)
                        temp.IsAnalyze = 1;
                }
                if (cbAnswer.Visible)
                {
                    if (cbAnswer.Checked)
                        temp.IsAnswer = 1;
                }
                if (cbDoc.Visible)
                {
                    // The format id is 2 for the document version, 1 for the image version and 0
                    // when neither is checked. The label falls back to the image text whenever the
                    // document box is unchecked.
                    temp.SoftFormatID = this.cbDoc.Checked ? 2 : this.cbImg.Checked ? 1 : 0;
                    temp.SoftFormat = this.cbDoc.Checked ? cbDoc.Text : cbImg.Text;
                }
                else
                {
                    temp.SoftFormatID = 0;
                    temp.SoftFormat = "无";
                }
                // The sign flag is 1 only when the box is both visible (see CheckSign) and
                // checked.
                if (cbSign.Visible)
                {
                    if (cbSign.Checked)
                    {
                        temp.IsSign = 1;
                    }
                    else
                    {
                        temp.IsSign = 0;
                    }
                }
                else
                {
                    temp.IsSign = 0;
                }
                if (cbNewExam.Checked)
                {
                    temp.IsNewExam = 1;
                }
                temp.UploadUser = txtUser.Text;
                plalBll.InsertUploadList(temp);
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                this.ShowToolTip("错误", "添加错误！", btnMAdd);
                return false;
            }
        }
        /// <summary>
        /// 标签关键字
        /// </summary>
        /// <param name="cate">栏目</param>
        /// <param name="school">学校</param>
        /// <param name="grade">年级</param>
        /// <param name="keys">关键字</param>
        private void GetKeyword(string cate,string school,string grade,out List<string> keys)
        {
            // keys is always created first, so the caller's Join works even when a check below
            // fails and the list stays empty.
            keys=new List<string>();
            if (comMSubject.Text.Equals("请选择"))
            {
                this.ShowToolTip("错误", "请选择[学科]!", comMSubject);
            }
            else if (comMClassGrade.Text.Equals("请选择"))
            {
                this.ShowToolTip("错误", "请选择[教材]!", comMClassGrade);
            }
            else
            {
                // Key order: subject, textbook text, knowledge-point text, school, fixed type,
                // category, province, grade, year, then chapter and node when they are real
                // choices.
                keys.Add(comMSubject.Text);
                if (comMClassGrade.CurrNode != null)
                    keys.Add(AdditionalControl.GetAllText(comMClassGrade.CurrNode, ","));
                if (comMPoint.CurrNode != null)
                    keys.Add(AdditionalControl.GetAllText(comMPoint.CurrNode, ","));
                keys.Add(school);
                keys.Add("试题试卷");
                keys.Add(cate);
                keys.Add(comMProvince.Text);
                keys.Add(grade);
                keys.Add(comMYear.Text);
                if (comMChapter.Items.Count > 0 && comMChapter.Text != "请选择")
                {
                    keys.Add(comMChapter.Text);
                }
                if (comMNode.Items.Count > 0 && comMNode.Text != "请选择")
                {
                    keys.Add(comMNode.Text);
                }
            }
        }
        /// <summary>
        /// 检查信息是否完整
        /// </summary>
        /// <returns></returns>
        private bool CheckInfo()
        {
            // Checks run in order and stop at the first failure. The intro must be 50 to 800
            // characters; the title must be 10 to 150.
            if (txtMAdditional.TextLength <= 1)
            {
                this.ShowToolTip("错误", "请选择要上传的资源!", txtMAdditional);
                return false;
            }
            else if (txtTask.TextLength <= 0)
            {
                // A missing task anchors its tooltip on the supplier combo, not on txtTask.
                this.ShowToolTip("错误", "请选择[征集任务]!", comSupplier);
                return false;
            }
            else if (comSupplier.Items.Count <= 0)
            {
                this.ShowToolTip("错误", "请选择[提供人]!", comSupplier);
                return false;
            }
            else if (comMSubject.Text.Equals("请选择"))
            {
                this.ShowToolTip("错误", "请选择[学科]!", comMSubject);
                return false;
            }
            else if (comMClassGrade.Text.Equals("请选择"))
            {
                this.ShowToolTip("错误", "请选择[教材]!", comMClassGrade);
                return false;
            }
            else if (comMTitle.Text.Length < 10 || comMTitle.Text.Length > 150)
            {
                this.ShowToolTip("错误", "标题过于简单，标题必须在" + 10 + "至" + 150 + "个字符之间!", comMTitle);
                return false;
            }
            else if (rtbMContent.Text.Length < 50 || rtbMContent.Text.Length > 800)
            {
                this.ShowToolTip("错误", "简介必须在" + 50 + "至" + 800 + "个字符之间!", rtbMContent);
                return false;
            }
            else if (comMChapter.Text.Equals("请选择"))
            {
                this.ShowToolTip("错误", "请选择[章]!", comMChapter);
                return false;
            }
            else if (comMNode.Text.Equals("请选择"))
            {
                this.ShowToolTip("错误", "请选择[节]!", comMNode);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 加载所有
        /// </summary>
        private void LoadInfo()
        {
            // Nothing happens until a task is chosen. The task's grade row supplies the department
            // id for both trees.
            if (txtTask.Tag != null)
            {
                var task = (Tuple<E_ViewBookTask, string>)txtTask.Tag;
                E_ViewBookTask collect = task.Item1;
                
                MCLDBLL bllD = new MCLDBLL();
                DataTable dt = bllD.GetGrade(new string[] { " GradeID=" + collect.GradeID });
                if (dt.Rows.Count > 0)
                {
                    // Both trees rebuild from the currently selected subject. That is why LoadInfo
                    // runs after a task choice and again after each subject change.
                    this.GetClassGrade(collect.GradeID, AdditionalMethod.ToInt(dt.Rows[0]["DepartMentID"].ToString()));
                    this.GetPoint(AdditionalMethod.ToInt(dt.Rows[0]["DepartMentID"].ToString()));
                }
            }
            
        }
        /// <summary>
        /// 显示错误
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="text">提示详情</param>
        /// <param name="col">目标</param>
        private void ShowToolTip(string title, string text, Control col)
        {
            GALBEZO.Msg.ShowToolTip.Show(title, text, col);
        }
        /// <summary>
        /// 获取征集任务
        /// </summary>
        private void GetSchoolTask()
        {
            // The selector is opened with argument 1. On OK, its task name goes into the text and
            // the task with its school name into Tag; Tag is null when the dialog returns no task.
            FrmTPTaskSelect frmSTaskSel = new FrmTPTaskSelect(1);
            if (frmSTaskSel.ShowDialog() == DialogResult.OK)
            {
                txtTask.Text = frmSTaskSel.taskName;
                txtTask.Tag = frmSTaskSel.task == null ? null : new Tuple<E_ViewBookTask, string>(frmSTaskSel.task,frmSTaskSel.schoolName);
                this.LoadInfo();
            }
            // The supplier list is refreshed even on Cancel, from whatever Tag holds.
            this.GetSupplyUser();
        }
        /// <summary>
        /// 获取新高考资源支持地区
        /// </summary>
        private void LoadNewExam()
        {
            // The box is unchecked first and enabled only when a rule matches.
            this.cbNewExam.Checked = false;
            string area = comMProvince.Text.Trim();
            string year = comMYear.Text.Trim();
            int intYear = 0;
            // A year that does not parse becomes 0.
            int.TryParse(year, out intYear);
            // info["newexam"] holds entries separated by '&', each "area,area:year". For example
            // "A,B:Y" enables the box for province B when the selected year is Y or later. The
            // indexer throws KeyNotFoundException when the key is absent, and nothing catches it.
            string[] sArray = FrmLogin.info["newexam"].Split('&');
            bool right = false;
            if (sArray.Length != 0)
            {
                foreach (string item in sArray)
                {
                    try
                    {
                        // An entry without ':' throws IndexOutOfRangeException on str[1]; the
                        // catch skips that entry.
                        string[] str = item.Split(':');
                        string[] strArea = str[0].Split(',');
                        string strAreaYear = str[1];
                        int intAreaYear = 0;
                        int.TryParse(strAreaYear, out intAreaYear);
                        if (intYear >= intAreaYear)
                        {
                            foreach (string a in strArea)
                            {
                                if (area.Equals(a.Trim()))
                                {
                                    right = true;
                                    break;
                                }
                            }
                            if (right) break;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            cbNewExam.Enabled = right;
        }
        /// <summary>
        /// 获取提供人
        /// </summary>
        private void GetSupplyUser()
        {
            // Clearing first means that with no task the list stays empty, and CheckInfo then
            // rejects the add.
            this.comSupplier.DataSource = null;
            this.comSupplier.Items.Clear();
            if (txtTask.Tag != null)
            {
                DataTable userData = new DataTable();
                userData.Columns.Add("ContactName");
                userData.Columns.Add("ContactID");
                try
                {
                    string userId = FrmLogin.info["userid"];
                    string userName = FrmLogin.username;
                    var task = (Tuple<E_ViewBookTask, string>)txtTask.Tag;
                    E_ViewBookTask collect = task.Item1;
                    SchoolClient sc = new SchoolClient();
                    // The request joins the user id, the user name, the task's school id and a
                    // fixed string, then passes the result through Security.GetEncValue.
                    string uri = String.Join(",", userId, userName, collect.SchoolID.ToString(), "YOUR_SECRET_KEY");
                    E_ViewContacts[] uds = sc.GetSchoolConstactList(Security.GetEncValue(uri));
                    if (uds != null)
                    {
                        foreach (E_ViewContacts ud in uds)
                        {
                            DataRow dr = userData.NewRow();
                            dr[0] = ud.ContactName;
                            dr[1] = ud.ContactID;
                            userData.Rows.Add(dr);
                        }
                    }
                    sc.Close();
                }
                catch (Exception ex)
                {
                    // On failure, the table bound below holds only the rows added before the
                    // exception, possibly none, and sc.Close is skipped.
                    MessageBox.Show(ex.Message);
                }
                this.comSupplier.DataSource = userData;
                comSupplier.DisplayMember = "ContactName";
                comSupplier.ValueMember = "ContactID";
            }
        }

        private void FrmEditorCollect_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Only the first dropped path is tested. Data that is not a file drop yields null,
                // and the cast chain throws, which the catch turns into DragDropEffects.None.
                if (FileProcess.CheckFormat(((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString()))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            catch (Exception ex)
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void RtbMContent_DragEnter(object sender, DragEventArgs e)
        {
            // The intro box reuses the form's check, so drops on it follow the same format rule.
            this.FrmEditorCollect_DragEnter(rtbMContent, e);
        }

        private void FrmEditorCollect_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first path of a multi-file drop is loaded.
            string path = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
            this.GetFile(path);
        }

        private void RtbMContent_DragDrop(object sender, DragEventArgs e)
        {
            DragEventArgs f;
            // The effect set on the new args is not read by the form handler, which loads the path
            // from the data alone.
            if (FileProcess.CheckFormat(((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString()))
            {
                f=new DragEventArgs(e.Data, e.KeyState, e.X, e.Y, e.AllowedEffect, DragDropEffects.All);
            }
            else
            {
                f = new DragEventArgs(e.Data, e.KeyState, e.X, e.Y, e.AllowedEffect, DragDropEffects.None);
            }

            this.FrmEditorCollect_DragDrop(rtbMContent, f);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clearing does not touch txtMAdditional.Tag, so a generated-intro flag stays in force
            // for later title edits.
            rtbMContent.Text = "";
        }

        private void txtTask_Click(object sender, EventArgs e)
        {
            // The task text box works as a button and opens the task selector.
            this.GetSchoolTask();
        }

        private void btnMAdd_Click(object sender, EventArgs e)
        {
            // Add only notifies the attribute view to refresh its content.
            if(this.AddToDataGrid())
                FrmEditorCResourceAttribute.updateContent();
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Upload passes the current title to FrmEditorCResourceAttribute.uploadContent after
            // the record is inserted.
            if(this.AddToDataGrid())
                FrmEditorCResourceAttribute.uploadContent(comMTitle.Text);
        }

        private void comMSubject_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard skips the events fired before binding. A real change passes the combo to
            // RemoveFirstItem with the placeholder text, then reloads both trees for the chosen
            // task.
            if (comMSubject.DataSource!=null)
            {
                AdditionalControl.RemoveFirstItem(comMSubject, "ChannelName", "请选择");
                this.LoadInfo();
            }
            
        }

        private void comMClassGrade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chapter list is reset on every textbook change, so a stale chapter cannot
            // outlive its textbook.
            this.comMChapter.DataSource = null;
            this.comMChapter.Items.Clear();
            if (comMClassGrade.TreeView.Nodes.Count > 0 && comMClassGrade.Text != "请选择" && comMClassGrade.SelectedIndex > -1)
            {
                GetChapter();
                
            }
        }

        private void comMChapter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each chapter change resets the node list, and nodes load only for a real chapter.
            AdditionalControl.RemoveFirstItem(comMChapter, "ChapterName", "请选择");
            this.comMNode.DataSource = null;
            this.comMNode.Items.Clear();
            if (comMChapter.Items.Count > 0 && comMChapter.Text != "请选择" && comMChapter.SelectedIndex > -1)
            {
                GetNode();
            }
        }

        private void comMProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The new-exam rule depends on both province and year, so either change re-evaluates
            // it.
            this.LoadNewExam();
        }

        private void comMYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadNewExam();
        }
    }
}
