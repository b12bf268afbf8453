/*
 * Collects the descriptive details for one resource file and queues it as an upload task. Choosing
 * a subject starts a cascade: the grade list may be swapped, then the textbook tree, chapters,
 * nodes and knowledge points are rebuilt. Subjects listed in FrmLogin.info["SubjectForUpload"]
 * take the Mdm and class BLLs and tag tree nodes with TextVersion objects. All other subjects take
 * MCLBLL and MXKBLL and tag nodes with DataRows. Picking a file fills the title and can start a
 * background task, watched by a timer, that matches the title to selections and reads a summary.
 * Add and Upload validate the controls, map them into a Pal_MEditorListUpload, insert it and
 * notify FrmEditorMResouceAttribute.
 */
using GALBEZO.BLL;
using GALBEZO.BLL.Middle;
using GALBEZO.BLL.Mdm;
using GALBEZO.Msg;
using GALBEZO.Tool;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq;
using GALBEZO.Beautify;
using System.Collections.Concurrent;

namespace GALBEZO.View
{
    public partial class FrmEditorMiddle : FastBufferForm
    {
        /// <summary>
        /// Static, so it is shared by every instance of this form. It holds the channel ID last
        /// chosen in comMSubject, which lets the subject handler reload the grade list only when
        /// the choice crosses between online-course and ordinary subjects. It starts null, and
        /// IsOnlineCourse(null) is false, so the first ordinary subject keeps the grade list from
        /// GetGrade.
        /// </summary>
        private static string lastChannelID;
        /// <summary>
        /// Area picker hosted in comMArea's drop-down. Its Area pair (Item1 name, Item2 id), City
        /// list and ExamArea feed the keywords, the school picker and the upload record. Its Year
        /// and IsHigh are pushed from the year and grade handlers.
        /// </summary>
        public AreaControl area = new AreaControl();
        /// <summary>
        /// Static entry point that lets other forms load a grid row into this form. InitMiddle
        /// points it at the newest instance's ModifyTask, so creating a second instance redirects
        /// it away from the first.
        /// </summary>
        public static Action<DataGridViewRow> Modify;
        /// <summary>
        /// Starts true so the first ordinary subject reloads the type list. LoadInfo clears it
        /// after that reload, so later ordinary subjects keep the type selection. Choosing the "组合"
        /// subject sets it again, so leaving that subject restores the full type list.
        /// </summary>
        private bool isRefreshSoftType = true;
        public FrmEditorMiddle()
        {
            // Must run before InitMiddle, which reads and binds the controls created here.
            InitializeComponent();
            // Runs the data loading and default setup once the controls exist.
            InitMiddle();

        }
       

        /// <summary>
        /// 初始化相关值
        /// </summary>
        private void InitMiddle()
        {
            // Places the area control inside comMArea's drop-down instead of a plain item list.
            comMArea.SetDropDownControl(this.area, 200);
            // Province changes re-evaluate whether the new-exam option applies.
            this.area.AreaValueChange += Area_AreaValueChange;
            // Attaches the drag handlers of the content box, which the designer does not wire.
            RegisterEvent();
            // Subjects load first because the grade, class and point loaders all read
            // comMSubject's selection. Setting the year selects the current year, which fires
            // comMYear_SelectedIndexChanged and so LoadNewExam during construction.
            GetChannel();
            GetYear();
            GetGrade();
            // GetSoftType also loads sub-types through GetSoftCate, which needs comMClassOne
            // already bound.
            GetSoftType();
            CheckSign();
            // Sign and third-party controls stay hidden unless the login settings switch them on.
            CheckTP();
            // Publishes this instance's ModifyTask through the static delegate.
            Modify = new Action<DataGridViewRow>(ModifyTask);
            // The provider-school half of the split container stays hidden until cbSupply is
            // checked.
            splitContainer1.Panel2Collapsed = true;
            // The uploader defaults to the logged-in user. CheckInfo later verifies any edited
            // name against the remote API.
            txtUser.Text = FrmLogin.username;
            // Index 0 is the first designer item: "无" for the service and "[标注]" for the title
            // prefix.
            comService.SelectedIndex = 0;
            comMTitleClass.SelectedIndex = 0;
            // Set here and again in GetMdmBookVersion. GetChapter and GetNode set the same flag
            // false on their own boxes.
            comMClassGrade.CheckVersion = true;
        }

        /// <summary>
        /// Only province-level changes run the new-exam check. City or other level changes leave
        /// cbNewExam as it is.
        /// </summary>
        private void Area_AreaValueChange(object sender, AreaEventArgs e)
        {
            // LoadNewExam compares the province against FrmLogin.info["newexam"].
            if (e.Type == AreaChangeType.Province)
            {
                LoadNewExam();
            }
        }
        /// <summary>
        /// 注册事件
        /// </summary>
        private void RegisterEvent()
        {
            // A file dropped on the content box is forwarded to the form's drop handling, so it
            // loads the file instead of inserting its text.
            rtbMContent.DragDrop += new DragEventHandler(RtbMContent_DragDrop);
            rtbMContent.DragEnter += new DragEventHandler(RtbMContent_DragEnter);
        }
        private void CheckSign()
        {

            // cbSign is shown only when FrmLogin.middle exists and IsSign is true. A null object
            // or a null or false flag hides it, and AddToDataGrid then records IsSign as 0.
            if (FrmLogin.middle != null && FrmLogin.middle.IsSign != null && FrmLogin.middle.IsSign.HasValue && FrmLogin.middle.IsSign.HasValue && FrmLogin.middle.IsSign.HasValue && FrmLogin.middle.IsSign.Value == true)
            {
                cbSign.Visible = true;
            }
            else
            {
                cbSign.Visible = false;
            }
        }

        /// <summary>
        /// The third-party check box and its cash, rate and years fields are shown only when
        /// FrmLogin.middle.IsTP is true. Otherwise they keep the hidden state set in the designer,
        /// and AddToDataGrid writes zeros for all third-party fields.
        /// </summary>
        private void CheckTP()
        {
            if (FrmLogin.middle != null && FrmLogin.middle.IsTP != null && FrmLogin.middle.IsTP.HasValue)
            {
                if (FrmLogin.middle.IsTP != null && FrmLogin.middle.IsTP.HasValue && FrmLogin.middle.IsTP.Value == true)
                {
                    cbTP.Visible = true;
                    this.labTPName.Visible = true;
                    this.txtRealMoney.Visible = true;
                    this.txtRealMoneyRate.Visible = true;
                    this.txtTPYear.Visible = true;
                    this.labTPPercent.Visible = true;
                    this.labTPMoney.Visible = true;
                    this.labTPRate.Visible = true;
                    this.labTPYear.Visible = true;


                }
                else
                {

                }
            }
        }

        /// <summary>
        /// 获取学科信息
        /// </summary>
        private void GetChannel()
        {
            // Loads the subject list for comMSubject.
            MCLBLL bll = new MCLBLL();
            DataTable dt = bll.GetChannel();
            // With no rows the combo stays unbound, and comMSubject_SelectedIndexChanged then does
            // nothing because DataSource is null.
            if (dt == null || dt.Rows.Count == 0) return;
            // The placeholder row "请选择" with ID "0" is inserted at index 0. It becomes the default
            // selection, and the validation methods test for that text.
            DataRow row = dt.NewRow();
            row["ChannelName"] = "请选择";
            row["ChannelID"] = "0";
            dt.Rows.InsertAt(row, 0);
            // The display and value members are set before DataSource, so the binding uses them
            // from the start.
            comMSubject.DisplayMember = "ChannelName";
            comMSubject.ValueMember = "ChannelID";
            comMSubject.DataSource = dt;

        }
        /// <summary>
        /// 获取年份
        /// </summary>
        private void GetYear()
        {
            // The reference time is the server time in FrmLogin.info when present, otherwise the
            // local clock. A server value that DateTime.Parse cannot read throws out of the
            // constructor.
            DateTime currTime;
            if (FrmLogin.info.Keys.Contains("servertime"))
            {
                string time = FrmLogin.info["servertime"];
                currTime = DateTime.Parse(time);
            }
            else
            {
                currTime = DateTime.Now;
            }
            // For a reference year Y the items run from Y+1 down to Y-2, four entries in all,
            // newest first.
            int startYear = currTime.AddYears(-2).Year;
            int currYear = currTime.Year;
            for (int i = currYear + 1; i >= startYear; i--)
            {
                comMYear.Items.Add(i);
            }
            // Selecting the current year fires the year handler, which passes the year to the area
            // control and re-evaluates the new-exam option.
            comMYear.SelectedItem = currYear;
        }
        /// <summary>
        /// 获取年级信息
        /// </summary>
        private void GetGrade()
        {
            // Grade list for ordinary subjects. Its DepartMentID column is read later by GetPoint,
            // GetClassGrade and GetCourseID.
            MCLDBLL bll = new MCLDBLL();
            DataTable dt = bll.GetGrade();
            // An empty result leaves the previously bound grade list in place.
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow row = dt.NewRow();
            row["GradeName"] = "请选择";
            row["GradeID"] = "0";
            dt.Rows.InsertAt(row, 0);
            comMGrade.DisplayMember = "GradeName";
            comMGrade.ValueMember = "GradeID";
            comMGrade.DataSource = dt;
        }


        private void GetMdmGrade()
        {
            // Grade list for online-course subjects. GetStage maps its IDs into stages.
            GALBEZO.BLL.Mdm.GradeBLL gradeBLL = new GradeBLL();

            // Passes a condition fragment that keeps grades with id 6 or more, which are the IDs
            // GetStage maps to a non-zero stage.
            DataTable dt = gradeBLL.GetGrade(" and id>=6");
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow row = dt.NewRow();
            row["GradeName"] = "请选择";
            row["GradeID"] = "0";
            dt.Rows.InsertAt(row, 0);
            // Here DataSource is set before the display and value members, the reverse of
            // GetGrade.
            comMGrade.DataSource = dt;
            comMGrade.DisplayMember = "GradeName";
            comMGrade.ValueMember = "GradeID";
        }
        /// <summary>
        /// 获取资源类型
        /// </summary>
        private void GetSoftType()
        {
            // Loads the resource-type list. When comMClassOne.Tag is "试题试卷" only that type is
            // loaded, otherwise all types are loaded.
            MCLDBLL bll = new MCLDBLL();
            DataTable dt = null;
            if (comMClassOne.Tag != null && comMClassOne.Tag.ToString().Equals("试题试卷"))
            {
                dt = bll.GetSoftTypeByName("试题试卷");
            }
            else
            {
                dt = bll.GetSoftType();
            }
            // With no rows the previous type list stays bound, but the sub-type list is still
            // reloaded below.
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow row = dt.NewRow();
                row["SoftType"] = "请选择";
                row["SoftTypeID"] = "0";
                dt.Rows.InsertAt(row, 0);
                comMClassOne.DisplayMember = "SoftType";
                comMClassOne.ValueMember = "SoftTypeID";
                comMClassOne.DataSource = dt;
            }


            // Sub-types always follow the type list so the two stay consistent.
            GetSoftCate();
        }
        /// <summary>
        /// 获取资源格式
        /// </summary>
        private void GetSoftCate()
        {
            // Loads the sub-types of the selected type. comMClassOne must be bound, because its
            // SelectedItem is cast to DataRowView.
            MCLDBLL bll = new MCLDBLL();
            DataTable dt = bll.GetSoftCate(((DataRowView)comMClassOne.SelectedItem)["SoftTypeID"].ToString(), false);
            // A null table leaves comMClassTwo unchanged.
            if (dt == null) return;
            if (dt.Rows.Count > 0)
            {
                DataRow row = dt.NewRow();
                row["SoftLanguage"] = "请选择";
                row["SoftLanguageID"] = "0";
                dt.Rows.InsertAt(row, 0);
                comMClassTwo.DisplayMember = "SoftLanguage";
                comMClassTwo.ValueMember = "SoftLanguageID";
                comMClassTwo.DataSource = dt;
                // comMClassTwo is shown only when sub-types exist. CheckInfo, GetKeyword and
                // AddToDataGrid skip a hidden sub-type box.
                comMClassTwo.Visible = true;
            }
            else
            {
                comMClassTwo.DataSource = null;
                comMClassTwo.Visible = false;
            }

        }
        /// <summary>
        /// 获取章对应知识点
        /// </summary>
        private void GetPoint()
        {
          

            // Knowledge-point tree for ordinary subjects. The old node, items and tree are cleared
            // first, so an early return below leaves an empty tree.
            comMPoint.CurrNode = null;
            comMPoint.Items.Clear();
            comMPoint.SetClickClose(true);
            comMPoint.TreeView.CollapseButton(true);
            RichTreeView t = comMPoint.TreeView;
            t.Nodes.Clear();


            // Both the grade and the subject need a selection, since their values form the query.
            if (comMGrade.Items.Count != 0 && comMSubject.Items.Count != 0 && comMGrade.SelectedItem != null && comMSubject.SelectedItem != null)
            {
                MCLBLL bll = new MCLBLL();
                string ChannelID = comMSubject.SelectedValue.ToString();
                // The grade row's DepartMentID column comes from the GetGrade table. LoadInfo
                // calls this method only for ordinary subjects.
                string DepartMentID = ((DataRowView)comMGrade.SelectedItem)["DepartMentID"].ToString();
                if (string.IsNullOrEmpty(ChannelID) || string.IsNullOrEmpty(DepartMentID)) return;
                DataTable dt = bll.GetPoint(ChannelID, DepartMentID);

                if (dt == null || dt.Rows.Count == 0) return;
                // Top-level rows are those with Depth 0, sorted by OrderID.
                var linq1 = dt.AsEnumerable().Where(allClass => allClass.Field<int>("Depth").Equals(0)).OrderBy(allClass => allClass.Field<int>("OrderID"));
                try
                {
                    // CopyToDataTable throws on an empty sequence. The catch below swallows that,
                    // and the placeholder item is still added afterwards.
                    DataTable dtt = linq1.CopyToDataTable<DataRow>();
                    if (dtt == null || dtt.Rows.Count == 0) return;
                    // The tree gets a leading "请选择" node, then one root built from the first
                    // top-level row. Later top-level rows are not added as roots.
                    TreeNode no = new TreeNode();
                    no.Text = "请选择";
                    t.Nodes.Add(no);

                    TreeNode no1 = new TreeNode();
                    no1.Text = dtt.Rows[0]["SpecialName"].ToString();
                    no1.Tag = dtt.Rows[0];

                    // Child rows are selected with a filter such as "ParentID=12", sorted by the
                    // orderid column.
                    DataRow[] rows = dt.Select("ParentID=" + dtt.Rows[0]["SpecialID"].ToString(), "orderid");

                    if (rows.Length != 0)
                    {
                        // Once the root has children, the box is switched out of its
                        // close-on-click setting before the subtree is built.
                        this.comMPoint.SetClickClose(false);
                        this.CreateTree(no1, rows, dt, "SpecialName", "SpecialID", "ParentID", "OrderID");
                    }

                    t.Nodes.Add(no1);
                }
                catch (Exception ex)
                {

                }

                // The combo holds just this one text item. The real choice is the tree node in
                // CurrNode, which AddToDataGrid reads.
                comMPoint.Items.Add("请选择");
                comMPoint.SelectedIndex = 0;
                t.ExpandAll();
                comMPoint.Enabled = true;
                if (t.Nodes.Count > 0)
                {
                    t.Nodes[0].EnsureVisible();
                }
            }
        }

        /// <summary>
        /// 获取章对应知识点
        /// </summary>
        private void GetMdmPoint()
        {
         

            // Knowledge-point tree for online-course subjects, keyed by the course ID from
            // GetCourseID.
            comMPoint.CurrNode = null;
            KnowledgePointBLL bll = new KnowledgePointBLL();
            RichTreeView t = comMPoint.TreeView;
            comMPoint.Items.Clear();
            t.Nodes.Clear();
            comMPoint.SetClickClose(true);
            comMPoint.TreeView.CollapseButton(true);
            if (comMGrade.Items.Count != 0 && comMSubject.Items.Count != 0 && comMGrade.SelectedItem != null && comMSubject.SelectedItem != null)
            {
                
                int ChannelID =Convert.ToInt32(GetCourseID());
                // A course ID of 0 means no course-channel row was found, so the tree stays empty.
                if (ChannelID == 0) return;
                DataTable dt = bll.GetKnowledgePoint(ChannelID, 0,0);

                if (dt == null || dt.Rows.Count == 0) return;
              

                // Roots here are rows with depth 1, sorted by ordinal, and every such row becomes
                // a root. GetPoint instead uses Depth 0 and keeps only the first row.
                var linq1 = dt.AsEnumerable().Where(allClass => allClass.Field<int>("depth").Equals(1)).OrderBy(allClass => allClass.Field<int>("ordinal"));
                try
                {
                    DataTable dtt = linq1.CopyToDataTable<DataRow>();
                    if (dtt == null || dtt.Rows.Count == 0) return;
                    TreeNode no = new TreeNode();
                    no.Text = "请选择";
                    t.Nodes.Add(no);
                    foreach (DataRow item in dtt.Rows)
                    {
                        TreeNode no1 = new TreeNode();
                        no1.Text = item["name"].ToString();
                        // The tag is the raw DataRow. AddToDataGrid reads its name and id columns
                        // for the online branch.
                        no1.Tag = item as object;
                        // Children are selected with a filter such as "parentId=12", sorted by
                        // ordinal. CreateTree then recurses below them.
                        DataRow[] rows = dt.Select("parentId=" + item["id"].ToString(), "ordinal");

                        if (rows.Length != 0)
                        {
                            this.comMPoint.SetClickClose(false);
                            this.CreateTree(no1, rows, dt, "name", "id", "parentId", "ordinal");
                        }

                        t.Nodes.Add(no1);
                    }
                }
                catch (Exception ex)
                {

                } 
               

                // As in GetPoint, the combo shows only the placeholder and the selection lives in
                // the tree.
                comMPoint.Items.Add("请选择");
                comMPoint.Enabled = true;
                comMPoint.SelectedIndex = 0;
                t.ExpandAll();
                comMPoint.Enabled = true;
                if (t.Nodes.Count > 0)
                {
                    t.Nodes[0].EnsureVisible();
                }
            }

        }
        /// <summary>
        /// 加载章节资源类型
        /// </summary>
        private void GetClassGrade()
        {
            // Textbook tree for ordinary subjects. Node tags are DataRows carrying ClassID,
            // ClassName, Version and VersionID, which GetChapter, GetNode and AddToDataGrid cast
            // back.
            comMClassGrade.Items.Clear();
            comMClassGrade.SetClickClose(true);
            comMClassGrade.TreeView.CollapseButton(true);
            comMClassGrade.SetClickClose(true);
            // Resetting CurrNode means the GetChapter call at the end clears the chapter list
            // until the user picks a class node.
            comMClassGrade.CurrNode = null;
            RichTreeView t = comMClassGrade.TreeView;
            t.Nodes.Clear();
            if (comMGrade.Items.Count > 0 && comMSubject.Items.Count > 0 && comMGrade.SelectedItem != null && comMSubject.SelectedItem != null)
            {
                MCLBLL bll = new MCLBLL();
                DataRowView drowView = (DataRowView)comMGrade.SelectedItem;
                string ChannelID = comMSubject.SelectedValue.ToString();
                // DepartMentID and GradeID come from the GetGrade row. A missing value returns
                // before any query.
                string DepartMentID = drowView?["DepartMentID"]?.ToString();
                string GradeID = drowView?["GradeID"]?.ToString();
                if (string.IsNullOrEmpty(ChannelID) || string.IsNullOrEmpty(DepartMentID) || string.IsNullOrEmpty(GradeID)) return;
                DataTable dt = bll.GetClass(ChannelID, DepartMentID, GradeID, true);

                if (dt != null)
                {
                    // With more than one row, every Depth 0 row becomes a root with its
                    // descendants. With exactly one row, that row becomes a single node regardless
                    // of depth. With none, the tree stays empty.
                    if (dt.Rows.Count > 1)
                    {
                        var linq1 = dt.AsEnumerable().Where(allClass => allClass.Field<int>("Depth").Equals(0)).OrderBy(allClass => allClass.Field<int>("OrderID"));
                        DataTable dtt = linq1.CopyToDataTable<DataRow>();


                        foreach (DataRow item in dtt.Rows)
                        {
                            TreeNode no1 = new TreeNode();
                            no1.Text = item["ClassName"].ToString();
                            no1.Tag = item;
                            DataRow[] rows = dt.Select("ParentID=" + item["ClassID"].ToString(), "OrderID");

                            if (rows.Length != 0)
                            {
                                this.comMClassGrade.SetClickClose(false);
                                this.CreateTree(no1, rows, dt, "ClassName", "ClassID", "ParentID", "OrderID");
                            }

                            t.Nodes.Add(no1);
                        }
                       
                    }
                    else
                    {
                        if (dt.Rows.Count == 1)
                        {
                            TreeNode no3 = new TreeNode();
                            no3.Text = dt.Rows[0]["ClassName"].ToString();
                            no3.Tag = dt.Rows[0];

                            t.Nodes.Add(no3);
                        }

                    }
                    // The tree is collapsed, and then only the first root is expanded below.
                    t.CollapseAll();
                    comMClassGrade.Items.Add("请选择");
                    comMClassGrade.SelectedIndex = 0;
                    comMClassGrade.Enabled = true;
                    if (t.Nodes.Count > 0)
                    {
                        t.Nodes[0].Expand(); // 将根节点展开，类似于树中的树根名称前的 ’+’
                    }
                }

            }
            // Always runs, even after the early return above is skipped, so chapters and nodes are
            // reset whenever the class tree is rebuilt.
            GetChapter();
        }
        /// <summary>
        /// 加载章节资源类型
        /// </summary>
        private void GetMdmBookVersion()
        {
           
            // Textbook tree for online-course subjects. Tags are TextVersion objects, never
            // DataRows.
            comMClassGrade.CurrNode = null;
            comMClassGrade.CheckVersion = true;
            comMClassGrade.Items.Clear();
            comMClassGrade.SetClickClose(true);
            comMClassGrade.TreeView.CollapseButton(true);
            RichTreeView t = comMClassGrade.TreeView;
            t.Nodes.Clear();
            // Without both selections the tree stays empty, but GetMdmChapter still runs at the
            // end.
            if (comMGrade.Items.Count > 0 && comMSubject.Items.Count > 0 && comMGrade.SelectedItem != null && comMSubject.SelectedItem != null)
            {
                TextBookVersionBLL bookversionBLL = new TextBookVersionBLL();
                TextBookBLL textbookBLL = new TextBookBLL();
                DataRowView drowView = (DataRowView)comMGrade.SelectedItem;


                // The query is keyed by the grade's value and the course ID from GetCourseID. An
                // empty result returns at once, skipping the second class source and the chapter
                // reset.
                DataTable dt = bookversionBLL.GetBookVersion(AdditionalMethod.ToInt(this.comMGrade.SelectedValue.ToString()), Convert.ToInt32(GetCourseID()));
                if (dt == null || dt.Rows.Count == 0) return;
                if (dt.Rows.Count > 0)
                {

                    // Each version becomes a node with IsVersion true, and its books become
                    // children with IsVersion false. A version with no books gets no node.
                    foreach (DataRow item in dt.Rows)
                    {
                        // Books are fetched by grade and version id, with 0 for the middle
                        // argument.
                        DataTable dtt = textbookBLL.GetTextBook(AdditionalMethod.ToInt(this.comMGrade.SelectedValue.ToString()), 0, Convert.ToInt32(item["id"].ToString()));
                        if (dtt.Rows.Count > 0)
                        {


                            TreeNode no1 = new TreeNode();
                            no1.Text = item["name"].ToString();
                            Model.Miviren.TextVersion tt = new Model.Miviren.TextVersion();
                            tt.id = item["id"].ToString();
                            tt.name = item["name"].ToString();
                            tt.IsMivirenVersion = false;
                            tt.IsVersion = true;
                            no1.Tag = tt;

                            this.comMClassGrade.SetClickClose(false);
                            foreach (DataRow items in dtt.Rows)
                            {
                                TreeNode no11 = new TreeNode();
                                no11.Text = items["volume"].ToString();
                                 // Reassigning tt does not touch the version node, because no1.Tag
                                 // already holds the earlier object.
                                 tt = new Model.Miviren.TextVersion();
                                tt.id = items["id"].ToString();
                                tt.name = items["volume"].ToString();
                                tt.IsMivirenVersion = false;
                                tt.IsVersion = false;

                                no11.Tag = tt;
                                no1.Nodes.Add(no11);
                            }
                            // The version node is added only after all its books are attached.
                            t.Nodes.Add(no1);

                        }
                    }
                }

                //添加中小学
                if (this.IsOnlineCourse(this.comMSubject.SelectedValue.ToString()))
                {
                    MIVEVOClassBLL mivevoClassBLL = new MIVEVOClassBLL();
                    GALBEZO.BLL.Mdm.CourseChannelBLL courseChannelBLL = new CourseChannelBLL();
                    // Without a course-channel row for the channel and stage (stage 0 before a grade
                    // is chosen) no class nodes are added.
                    var ss = courseChannelBLL.GetCourseChannelStage(" and channelId=" + this.comMSubject.SelectedValue.ToString() + " and  stageId=" + GetStage());

                    // The class table is fetched only when a course-channel row exists, using its
                    // subjectId with the current stage.
                    DataTable mivevoClassDt = ss.Rows.Count > 0 ? mivevoClassBLL.GetMIVEVOClass(GetStage(), ss.Rows[0]["subjectId"].ToString()) : null;
                    if (mivevoClassDt != null && mivevoClassDt.Rows.Count > 0)
                        if (mivevoClassDt.Rows.Count > 1)
                        {
                            // In this table roots are rows with ParentID 0, sorted by OrderID,
                            // unlike the Depth-based roots elsewhere.
                            var linq1 = mivevoClassDt.AsEnumerable().Where(allClass => allClass.Field<int>("ParentID").Equals(0)).OrderBy(allClass => allClass.Field<int>("OrderID"));
                            if (linq1 != null && linq1.Count() > 0)
                            {
                                DataTable dtt = linq1.CopyToDataTable<DataRow>();

                                //添加中小学课本
                                foreach (DataRow item in dtt.Rows)
                                {
                                    TreeNode no1 = new TreeNode();
                                    no1.Text = item["ClassName"].ToString();
                                    Model.Miviren.TextVersion tt = new Model.Miviren.TextVersion();
                                    tt.id = item["ClassID"].ToString();
                                    tt.name = item["ClassName"].ToString();
                                    tt.IsMivirenVersion = true;
                                    no1.Tag = tt;
                                    DataRow[] rows = mivevoClassDt.Select("ParentID=" + item["ClassID"].ToString(), "OrderID");

                                    if (rows.Length != 0)
                                    {
                                      
                                        // IsFromMiviren is true, so every descendant is also
                                        // tagged with a TextVersion whose IsMivirenVersion is set.
                                        this.CreateTree(no1, rows, mivevoClassDt, "ClassName", "ClassID", "ParentID", "OrderID", true);
                                    }
                                    t.Nodes.Add(no1);
                                }
                            }
                           
                        }
                        else
                        {
                            // A single-row class table becomes one node. Its id and name are read
                            // from columns 0 and 1 by position.
                            TreeNode no3 = new TreeNode();
                            no3.Text = mivevoClassDt.Rows[0]["ClassName"].ToString();
                            Model.Miviren.TextVersion tt = new Model.Miviren.TextVersion();
                            tt.id = mivevoClassDt.Rows[0][0].ToString();
                            tt.name = mivevoClassDt.Rows[0][1].ToString();
                            tt.IsMivirenVersion = true;
                            no3.Tag = tt;
                            t.Nodes.Add(no3);
                        }
                }
              

                // All roots are collapsed, then the first root is expanded below.
                t.CollapseAll();
                comMClassGrade.Items.Add("请选择");
                comMClassGrade.SelectedIndex = 0;
                comMClassGrade.Enabled = true;
                if (t.Nodes.Count > 0)
                {
                    t.Nodes[0].Expand(); // 将根节点展开，类似于树中的树根名称前的 ’+’
                }

            }

            //加载课本目录
            GetMdmChapter();
        }

        /// <summary>
        /// Recursively adds child rows whose parent column equals the current row's id, sorted by
        /// the order column. Data containing a parent cycle would recurse without end. With
        /// IsFromMiviren the tag is a TextVersion, otherwise the DataRow, which is what
        /// AddToDataGrid casts to.
        /// </summary>
        private void CreateTree(TreeNode node1, DataRow[] rows, DataTable dt, string name, string id, string nextId, string orderId, bool IsFromMiviren = false)
        {
            // Each row becomes a child of node1 in the order of the given array.
            foreach (DataRow row in rows)
            {
                TreeNode no1 = new TreeNode();
                no1.Text = row[name].ToString();
                if (IsFromMiviren)
                {
                    Model.Miviren.TextVersion tt = new Model.Miviren.TextVersion();
                    tt.id = row[id].ToString();
                    tt.name = row[name].ToString();
                    tt.IsMivirenVersion = true;
                    no1.Tag = tt;
                }
                else {
                    no1.Tag = row;
                }
              
                // For id column "id" and parent column "parentId", a row with id 40 selects
                // "parentId=40" sorted by the order column. Children with ordinals 2 and 1 are
                // therefore added as 1, then 2.
                DataRow[] _rows = dt.Select(nextId + "=" + row[id].ToString(), orderId);
                if (_rows.Length != 0)
                {
                    this.CreateTree(no1, _rows, dt, name, id, nextId, orderId, IsFromMiviren);
                }
                // The child is attached after its own subtree is complete.
                node1.Nodes.Add(no1);
            }
        }

        /// <summary>
        /// 加载章节
        /// </summary>
        private void GetChapter()
        {
            // Flat chapter list for ordinary subjects. The box starts disabled and is enabled only
            // when chapters load.
            comMChapter.CheckVersion = false;
            comMChapter.CurrNode = null;
            comMChapter.Enabled = false;
            comMChapter.Items.Clear();
            comMChapter.SetClickClose(true);
            MXKBLL bll = new MXKBLL();
            TreeView t = comMChapter.TreeView;
            t.Nodes.Clear();

            // Chapters need a chosen class node. Its tag must be a DataRow from GetClassGrade.
            if (comMClassGrade.CurrNode != null)
            {
                // The query is keyed by subject and the class node's ClassID.
                DataTable dt = bll.GetChapter(comMSubject.SelectedValue.ToString(), ((DataRow)comMClassGrade.CurrNode.Tag)["ClassID"].ToString());
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow drow in dt.Rows)
                    {
                        TreeNode no = new TreeNode();
                        no.Text = drow["ChapterName"].ToString();
                        no.Tag = drow;
                        t.Nodes.Add(no);
                    }
                    t.ExpandAll();
                    comMChapter.Items.Add("请选择");
                    comMChapter.SelectedIndex = 0;
                    comMChapter.Enabled = true;
                }
            }
            // Always called, so the node list is cleared whenever chapters reload.
            GetNode();
        }

        /// <summary>
        /// 加载章节
        /// </summary>
        private void GetMdmChapter()
        {
            // Chapter list for online-course subjects, disabled until rows load.
            comMChapter.CurrNode = null;
            comMChapter.Enabled =false;
            comMChapter.Items.Clear();
            comMChapter.CheckVersion = false;
            comMChapter.SetClickClose(true);
            TreeView t = comMChapter.TreeView;
            t.Nodes.Clear();
            CatalogBLL bll = new CatalogBLL();
            if (comMClassGrade.CurrNode != null)
            {
                // The class node's tag is cast to TextVersion. This holds only for trees built by
                // GetMdmBookVersion.
                Model.Miviren.TextVersion tv = (Model.Miviren.TextVersion)comMClassGrade.CurrNode.Tag;
                // Only book nodes, which are neither versions nor class nodes, have catalog
                // chapters. CheckInfo correspondingly requires a chapter only for book nodes.
                if (!tv.IsMivirenVersion && !tv.IsVersion)
                {
               
                    // Top-level catalog entries are fetched by the book's id. Each row becomes a
                    // flat node tagged with its DataRow.
                    DataTable dt  = bll.GetTopCatalog(tv.id);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        foreach (DataRow drow in dt.Rows)
                        {
                            TreeNode no = new TreeNode();
                            no.Text = drow["name"].ToString();
                            no.Tag = drow;
                            t.Nodes.Add(no);
                        }
                        t.ExpandAll();
                        comMChapter.Items.Add("请选择");
                        comMChapter.SelectedIndex = 0;
                        comMChapter.Enabled = true;
                    }
                }

            }
            // Always runs, so the node list is reset after each chapter reload.
            GetMdmNode();
        }
        /// <summary>
        /// 加载知识点
        /// </summary>
        private void GetNode()
        {
            // Flat node list for ordinary subjects, disabled until rows load.
            comMNode.CheckVersion = false;
            comMNode.Enabled = false;
            comMNode.CurrNode = null;
            comMNode.Items.Clear();
            comMNode.SetClickClose(true);
            TreeView t = comMNode.TreeView;
            t.Nodes.Clear();

            // A chapter node must be chosen. Without one the list stays empty and disabled.
            if (comMChapter.CurrNode == null || comMChapter.Items.Count == 0) return;
            MXKBLL bll = new MXKBLL();
            // The query is keyed by subject, the class node's ClassID and the chapter node's
            // ChapterID, all read from DataRow tags.
            DataTable dt = bll.GetNode(comMSubject.SelectedValue.ToString(), ((DataRow)comMClassGrade.CurrNode.Tag)["ClassID"].ToString(), ((DataRow)comMChapter.CurrNode.Tag)["ChapterID"].ToString());
            if (dt == null || dt.Rows.Count == 0) return;
            foreach (DataRow drow in dt.Rows)
            {
                TreeNode no = new TreeNode();
                no.Text = drow["NodeName"].ToString();
                no.Tag = drow;
                t.Nodes.Add(no);
            }
            t.ExpandAll();
            comMNode.Items.Add("请选择");
            comMNode.SelectedIndex = 0;
            comMNode.Enabled = true;


        }
        /// <summary>
        /// 加载知识点
        /// </summary>
        private void GetMdmNode()
        {
            // Node tree for online-course subjects, disabled until rows load.
            comMNode.CheckVersion = false;
            comMNode.Enabled = false;
            comMNode.CurrNode = null;
            comMNode.Items.Clear();
            comMNode.SetClickClose(true);
            TreeView t = comMNode.TreeView;
            t.Nodes.Clear();
            CatalogBLL bll = new CatalogBLL();
            // A chapter must be chosen. Without one the list stays empty and disabled.
            if (comMChapter.CurrNode == null || comMChapter.Items.Count == 0) return;
          
                
                // Loads every sub-catalog row of the selected book, not just the chapter's. The
                // rows are filtered to the chapter below.
                DataTable dt = bll.GetSubCatalog(((Model.Miviren.TextVersion)comMClassGrade.CurrNode.Tag).id);
                if (dt == null || dt.Rows.Count == 0) return;
            if (dt.Rows.Count > 0)
            {

                // Keeps rows whose parentId equals the selected chapter's id, sorted by ordinal.
                // For chapter id 40, rows with parentId 40 become roots, and their children are
                // built from the same table.
                var linq1 = dt.AsEnumerable().Where(allClass => (DataRow)comMChapter.CurrNode.Tag != null && allClass.Field<int>("parentId") == AdditionalMethod.ToInt(((DataRow)comMChapter.CurrNode.Tag)["id"].ToString())).OrderBy(allClass => allClass.Field<int>("ordinal"));
                // With no child rows the method returns before CopyToDataTable, leaving the box
                // disabled.
                if (linq1 != null && linq1.Count() == 0) return;
                DataTable dtt = linq1.CopyToDataTable<DataRow>();
                if (dtt == null && dtt.Rows.Count == 0) return;

                foreach (DataRow item in dtt.Rows)
                {
                    TreeNode no1 = new TreeNode();
                    no1.Text = item["name"].ToString();
                    no1.Tag = item;
                    DataRow[] rows = dt.Select("parentId=" + item["id"].ToString(), "ordinal");

                    if (rows.Length != 0)
                    {

                        // Subtrees keep DataRow tags because IsFromMiviren is left false.
                        this.CreateTree(no1, rows, dt, "name", "id", "parentId", "ordinal");
                    }

                    t.Nodes.Add(no1);
                }



            t.ExpandAll();
            comMNode.Items.Add("请选择");
            comMNode.SelectedIndex = 0;
            comMNode.Enabled = true;
            }

        }
        /// <summary>
        /// 显示气泡提示
        /// </summary>
        /// <param name="text">气泡的内容</param>
        /// <param name="col">控件</param>
        private void ShowToolTip(string title, string text, Control col)
        {
            // Thin wrapper so every validation message goes through Msg.ShowToolTip anchored to
            // the offending control.
            Msg.ShowToolTip.Show(title, text, col);
        }
        /// <summary>
        /// 获取文件
        /// </summary>
        /// <param name="fileName"></param>
        private void GetFile(string fileName)
        {
            // Entry point for every way of choosing a file: browse, double-click on the path box,
            // or drop. The catch suppresses any exception raised while the work is being set up.
            try
            {
                FileInfo file = new FileInfo(fileName);
                txtMAdditional.Text = fileName;
                // The title is reset to the file name without its extension, for example
                // "report.docx" gives "report". GetContent may later append a title read from the
                // file.
                comMTitle.Text = Path.GetFileNameWithoutExtension(fileName);
                txtMKeyword.Text = "";
                // With "获取简介" unchecked only the path and title change. No matching or reading
                // takes place.
                if (cbFill.Checked == false)
                {
                    return;
                }
                if (fileName.Length > 0)
                {
                    Label lab;
                    int waitTime = 0;
                    // Add and Upload stay disabled until GetContent finishes or the user stops
                    // waiting in AddTimer.
                    btnMAdd.Enabled = false;
                    btnUpload.Enabled = false;
                    // Puts a wait panel with a status label over the content box. The panel's
                    // disposal is the signal GetContent checks.
                    Panel box = ContentProcess.WaitPictureBox(out lab, rtbMContent);
                    Timer timer = new Timer();
                    // Progress callback for the worker thread. It marshals the label update to the
                    // UI thread with Invoke.
                    Action<string> action = new Action<string>((value) =>
                    {
                        this.Invoke(new Action(() =>
                        {
                            lab.Text = value;
                        }));
                    });
                    // Created with the constructor, so it does not run until Start below.
                    Task th = new Task(() =>
                    {
                        action("匹配信息");
                        if (cbAttr.Checked)
                        {
                            this.Invoke(new Action(() =>
                            {
                                // MatchTitle changes selections and fires cascading handlers, so
                                // it runs on the UI thread through Invoke. Its own progress calls
                                // then run inline there.
                                MatchTitle(comMTitle.Text, action);
                            }));
                        }
                        action("获取简介");
                        // Reads the file on the worker thread. The UI update happens inside
                        // GetContent.
                        GetContent(timer, fileName, action, box);
                        // Forces a collection after the file has been read.
                        GC.Collect();
                    });
                    // The watchdog timer is attached before the task starts, so the first tick
                    // cannot miss the task. The returned value is the initial count of 0.
                    waitTime = AddTimer(timer, waitTime, box, th);
                    th.Start();
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// A WinForms Timer ticks once a second on the UI thread. The counter lives in the lambda's
        /// closure, and the returned value is only the count at registration. After 15 ticks (about
        /// 15 seconds) the user is asked whether to keep waiting. Yes restarts the count. No
        /// restores the buttons and removes the wait panel. The reading task is not cancelled, but
        /// GetContent then finds the wait panel gone and leaves the fields as they are.
        /// </summary>
        private int AddTimer(Timer timer, int waitTime, Panel box, Task th)
        {
            timer.Interval = 1000;
            timer.Enabled = true;
            timer.Tick += (a, b) =>
            {
                waitTime++;
                // Once the task has finished, the next tick disposes the timer, which stops
                // further ticks.
                if (th.IsCompleted) timer.Dispose();
                // The count must hit exactly 15. A Yes answer resets it to 0, so the question
                // returns every 15 seconds.
                if (waitTime == 15)
                {
                    // The timer is paused while the modal question is open.
                    timer.Enabled = false;
                    if (MessageBox.Show("等待时间过长!是否继续等待？\n 1.请检查文档是否已经打开，如打开请关闭再导入。\n 2.电脑配置原因，请耐心等待", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                    {
                        waitTime = 0;
                        timer.Enabled = true;
                    }
                    else
                    {
                        // Giving up restores the buttons and disposes the wait panel. GetContent
                        // sees the disposed panel and skips its UI update.
                        try
                        {
                            btnUpload.Enabled = true;
                            btnMAdd.Enabled = true;
                            box.Dispose();
                            timer.Dispose();
                        }
                        catch (Exception ex)
                        {

                        }
                        try
                        {
                            // Task.Dispose throws for a task that has not finished, which this
                            // separate catch absorbs.
                            th.Dispose();
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                }
            };
            return waitTime;
        }

        /// <summary>
        /// Runs on the worker thread. FileProcess.GetContent returns the summary and, through
        /// title, text to append to the title. cbReadContentNonOle selects its fast read mode.
        /// </summary>
        private void GetContent(Timer timer, string fileName, Action<string> action, Panel box)
        {
            string content = "";
            string title = "";
            content = FileProcess.GetContent(fileName, action, out title, cbReadContentNonOle.Checked);

            try
            {

                // The final progress text is set before the panel is removed.
                action("获取完毕");
                this.Invoke(new Action(() =>
                {
                    // Returns when the user already gave up in AddTimer, so a late result does not
                    // overwrite the fields.
                    if (box.IsDisposed) return;
                    box.Dispose();
                    // A non-empty title read from the file is appended to the file-name title set
                    // in GetFile, not swapped in.
                    if (title != "") comMTitle.Text += title;
                    rtbMContent.Text = content;
                    btnMAdd.Enabled = true;
                    btnUpload.Enabled = true;
                }));
                // The timer is disposed whether or not the UI update succeeded.
                timer.Dispose();
            }
            catch (Exception ex)
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// Enables cbNewExam only when the chosen province and year match the
        /// FrmLogin.info["newexam"] setting. The box is always unchecked first.
        /// </summary>
        private void LoadNewExam()
        {
            cbNewExam.Checked = false;
            // Province name from the area picker. With no area chosen it is null, each comparison
            // below then throws into the per-entry catch, and the box ends up disabled.
            var province = area.Area?.Item1;
            var year = comMYear.Text.Trim();
            int t_year = 0;
            // An unreadable year leaves t_year at 0, which never reaches a positive start year.
            int.TryParse(year, out t_year);
            // The setting holds entries separated by '&'. Each entry is "P1,P2:Y", a comma list of
            // provinces with the first year that applies.
            var province_years = FrmLogin.info["newexam"].Split('&');
            bool isExit = false;
            if (province_years.Length > 0)
            {
                foreach (var province_year in province_years)
                {
                    try
                    {
                        var temp = province_year.Split(':');
                        var province_source = temp[0].Split(',');
                        var year_source = temp[1];
                        int t_year_source = 0;
                        int.TryParse(year_source, out t_year_source);
                        // Example: for entry "P1,P2:Y", province P2 with year Y or later enables
                        // the box, while year Y-1 does not.
                        if (t_year >= t_year_source)
                        {
                            foreach (var item in province_source)
                            {
                                // Exact match after trimming each listed province name.
                                if (province.Equals(item.Trim()))
                                {
                                    isExit = true;
                                    break;
                                }
                            }
                            // The first matching entry ends the search.
                            if (isExit)
                            {
                                break;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                    }
                }
            }
            cbNewExam.Enabled = isExit;
        }

        /// <summary>
        /// 根据名称自动匹配选项
        /// </summary>
        private void MatchTitle(string title, Action<string> action)
        {
            // Fills selections by checking whether the title contains each list item's display
            // text. Each assignment fires the same handlers a user's choice would, so later lists
            // see the reloaded data.
            try
            {
                //加载学科
                action("获取学科");
                // The first subject in list order whose name appears in the title wins.
                foreach (DataRowView item in comMSubject.Items)
                {
                    if (title.Contains(item["ChannelName"].ToString()))
                    {
                        comMSubject.SelectedItem = item;
                        break;
                    }
                }
                action("获取年级");

                //加载年级
                foreach (DataRowView item in comMGrade.Items)
                {
                    string gname = item["GradeName"].ToString();
                    if (title.Contains(gname))
                    {
                        comMGrade.SelectedItem = item;
                        break;
                    }
                    else
                    {
                        // Grade names "初一", "初二" and "初三" are also tried as "七年级", "八年级" and
                        // "九年级". Any other name gets no alternative.
                        switch (gname)
                        {
                            case "初一": gname = "七年级"; break;
                            case "初二": gname = "八年级"; break;
                            case "初三": gname = "九年级"; break;
                            default: gname = ""; break;
                        }

                        if (gname != "")
                            if (title.Contains(gname))
                            {
                                comMGrade.SelectedItem = item;
                                break;
                            }

                    }
                }
                action("获取省份");

                // The area control applies the title itself.
                area.CheckTitle(title);



                action("获取类型");
                //加载资源
                bool isNext = false;
                // Each type name is matched after removing "/", first by its first two characters,
                // then by the rest. For "试题试卷" a title containing either "试题" or "试卷" selects it.
                for (int i = 0; i < comMClassOne.Items.Count; i++)
                {
                    DataRowView row = (DataRowView)comMClassOne.Items[i];
                    string strName = row["SoftType"].ToString();
                    strName = strName.Replace("/", "");
                    string temp = null;
                    if (strName.Length >= 2)
                    {
                        temp = strName.Substring(0, 2);
                    }
                    else
                    {
                        temp = strName;
                    }
                    if (title.Contains(temp))
                    {

                        isNext = true;
                        comMClassOne.SelectedItem = row;
                        break;
                    }
                    string temp1 = null;
                    if (strName.Length > 2)
                    {
                        temp1 = strName.Substring(2);
                    }
                    if (temp1 != null && title.Contains(temp1))
                    {

                        isNext = true;
                        comMClassOne.SelectedItem = row;
                        break;
                    }

                }

                // With no type match, the type and sub-type lists are reloaded, which resets them
                // to their placeholders.
                if (!isNext)
                {
                    this.GetSoftType();
                    GetSoftCate();
                }



                // Sub-types are matched by their full name contained in the title. With no match
                // the sub-type list is reloaded.
                action("获取子类型");
                bool isNextOne = false;
                //加载资源格式
                if (comMClassTwo.Enabled)
                {
                    for (int i = 0; i < comMClassTwo.Items.Count; i++)
                    {
                        DataRowView row = (DataRowView)comMClassTwo.Items[i];
                        string strName = row["SoftLanguage"].ToString();
                        if (title.Contains(strName))
                        {
                            isNextOne = true;
                            comMClassTwo.SelectedItem = row;
                            break;
                        }
                    }
                    if (!isNextOne)
                    {
                        GetSoftCate();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown in the wait label instead of stopping the reading
                // task.
                ErrorLog.WriteContent(ex, "MatchTitle");
                action("匹配标题出现错误");
            }
        }

        /// <summary>
        /// Loads a grid row back into the form. Cell names match the fields written by
        /// AddToDataGrid, and empty cells map to "请选择". Setting Text on a drop-down list selects
        /// the item with that text, if any, and fires the same cascades as a user's choice. Subject
        /// and grade are therefore set before the lists that depend on them.
        /// </summary>
        private void ModifyTask(DataGridViewRow row)
        {
            comMSubject.Text = row.Cells["Channel"].Value.ToString().Length > 0 ? row.Cells["Channel"].Value.ToString() : "请选择";
            comMGrade.Text = row.Cells["Grade"].Value.ToString().Length > 0 ? row.Cells["Grade"].Value.ToString() : "请选择";
            area.CheckTitle(row.Cells["Area"].Value.ToString());
            comMYear.Text = row.Cells["Year"].Value.ToString().Length > 0 ? row.Cells["Year"].Value.ToString() : "请选择";
            comMClassOne.Text = row.Cells["Type"].Value.ToString().Length > 0 ? row.Cells["Type"].Value.ToString() : "请选择";
            comMClassTwo.Text = row.Cells["Cate"].Value.ToString().Length > 0 ? row.Cells["Cate"].Value.ToString() : "请选择";

            // The answer, analysis and format options are visible only for the "试题试卷" type, which
            // the type assignment above has already applied.
            if (cbDoc.Visible == true)
            {
                cbAnswer.Checked = row.Cells["IsAnswer"].Value.ToString().Equals("是") ? true : false;

                cbAnalyze.Checked = row.Cells["IsAnalyze"].Value.ToString().Equals("是") ? true : false;

                // Format ID 1 selects the image version and 2 the document version, matching the
                // IDs AddToDataGrid writes. Other values leave both radio buttons as they are.
                switch (AdditionalMethod.ToInt(row.Cells["SoftFormatID"].Value.ToString()))
                {
                    case 1:
                        cbImg.Checked = true;
                        break;
                    case 2:
                        cbDoc.Checked = true;
                        break;
                }
            }

            txtMSchool.Text = row.Cells["SchoolName"].Value.ToString().Length > 0 ? row.Cells["SchoolName"].Value.ToString() : "";
            // A school ID above 0 goes into Tag. The Tag, not the text, is what adds the school to
            // the keywords and the record.
            if (Convert.ToInt32(row.Cells["SchoolID"].Value) > 0)
                txtMSchool.Tag = Convert.ToInt32(row.Cells["SchoolID"].Value.ToString());
            else
                txtMSchool.Tag = null;


            if (row.Cells["Class"].Value.ToString().Length > 0)
            {
                // The class tree node is taken from AdditionalControl.CheckTree for the stored
                // text. The text is added as an item so that assigning Text can select it, since
                // the combo otherwise holds only the placeholder.
                comMClassGrade.CurrNode = AdditionalControl.CheckTree(comMClassGrade.TreeView, row.Cells["Class"].Value.ToString());
                comMClassGrade.Items.Add(row.Cells["Class"].Value.ToString());
                comMClassGrade.Text = row.Cells["Class"].Value.ToString();
                comMChapter.Text = row.Cells["Chapter"].Value.ToString().Length > 0 ? row.Cells["Chapter"].Value.ToString() : "请选择";
                comMNode.Text = row.Cells["Node"].Value.ToString().Length > 0 ? row.Cells["Node"].Value.ToString() : "请选择";
            }
            if (row.Cells["Special"].Value.ToString().Length > 0)
            {
                comMPoint.CurrNode = AdditionalControl.CheckTree(comMPoint.TreeView, row.Cells["Special"].Value.ToString());
                comMPoint.Items.Add(row.Cells["Special"].Value.ToString());
                comMPoint.Text = row.Cells["Special"].Value.ToString();
            }

            txtMAdditional.Text = row.Cells["Path"].Value.ToString();
            comMTitleClass.Text = row.Cells["Prefixion"].Value.ToString();
            comMTitle.Text = row.Cells["Name"].Value.ToString();
            rtbMContent.Text = row.Cells["Info"].Value.ToString();
            txtMKeyword.Text = row.Cells["Keys"].Value.ToString();
            // Any value other than "否", including an empty cell, counts as checked. Each
            // assignment fires the mutually exclusive handlers, so a later box can clear an
            // earlier one. A row with both IsSchool and IsOptimization set ends with only
            // cbOptimization checked.
            cbSchool.Checked = row.Cells["IsSchool"].Value.ToString() == "否" ? false : true;
            cbSupply.Checked = row.Cells["IsSupply"].Value.ToString() == "否" ? false : true;
            cbBoutique.Checked = row.Cells["IsBoutique"].Value.ToString() == "否" ? false : true;


            cbOptimization.Checked = row.Cells["IsOptimization"].Value.ToString() == "否" ? false : true;

            // By now the optimization handler has rebuilt the censor list. The loop does not
            // break, so the last item containing the stored name is selected.
            if (cbOptimization.Checked)
            {
                foreach (var item in comCensorUser.Items)
                {
                    if (item.ToString().Contains(row.Cells["Censor"].Value.ToString()))
                    {
                        comCensorUser.SelectedItem = item;
                    }
                }
            }
            cbMiviren.Checked = row.Cells["IsSelfCommand"].Value.ToString() == "否" ? false : true;
            txtUser.Text = row.Cells["UploadUser"].Value.ToString();
            // Points and money are set after the check boxes, so the resets CheckValue made in
            // those handlers do not overwrite the stored values.
            txtPoint.Text = row.Cells["Point"].Value.ToString();
            txtMoney.Text = row.Cells["Money"].Value.ToString();

        }

        private void SelectSchool()
        {
            // The school picker is filtered by subject, grade and the area id. A confirmed choice
            // stores the name in Text and the id in Tag.
            FrmSelectSchool frm = new FrmSelectSchool(1, comMSubject.SelectedValue.ToString(), comMGrade.SelectedValue.ToString(), AdditionalMethod.ToInt(area.Area.Item2));
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txtMSchool.Text = frm.School;
                txtMSchool.Tag = frm.ID;
            }
        }

        private void SelectSchoolForProvide()
        {
            // Same picker for the provider school. AddToDataGrid uses its result only while
            // cbSupply is checked.
            FrmSelectSchool frm = new FrmSelectSchool(1, comMSubject.SelectedValue.ToString(), comMGrade.SelectedValue.ToString(), AdditionalMethod.ToInt(area.Area.Item2));
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txtProvideSchool.Text = frm.School;
                txtProvideSchool.Tag = frm.ID;
            }
        }
        /// <summary>
        /// 添加至资源列表
        /// </summary>
        /// <returns></returns>
        private bool AddToDataGrid()
        {
            // Returns true only after the record has been inserted. Any exception becomes an error
            // tooltip on btnMAdd and a false result.
            try
            {
               
                // All field validation, including the remote author check, happens before any
                // database lookup.
                if (CheckInfo() == false)
                {
                    return false;
                }
                Pal_MEditorListUploadBLL bll = new Pal_MEditorListUploadBLL();
                string state = "";
                string msg = "";
                // A path already queued for this user is refused while its state message is
                // anything other than "上传完毕". A finished upload asks for confirmation before
                // queuing again.
                if (bll.IsExit(txtMAdditional.Text, FrmLogin.username, out state, out msg))
                {
                    if (!msg.Equals("上传完毕"))
                    {
                        ShowToolTip("错误", "该文件已存在未完成任务栏中！", txtMAdditional);
                        return false;
                    }
                    else
                    {
                        if (ShowInfo.ShowMessage("该资源已上传是否再次上传？", "提示", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                        {
                            return false;
                        }
                    }
                }

                if (comMClassGrade.CurrNode.Tag == null)
                {
                    ShowToolTip("错误", "请重新选择教材！", comMClassGrade);
                    return false;
                }

                List<string> keys = new List<string>();
                // Generated keywords are computed every time but used only when the keyword box
                // holds 4 characters or fewer.
                GetKeyword(out keys);
                Model.Pal_MEditorListUpload listUpload = new Model.Pal_MEditorListUpload();
                listUpload.Grade = comMGrade.Text;
                listUpload.SchoolName = txtMSchool.Text;
                listUpload.Area = area.Text;
                string areaIDs = "";
                // City IDs are joined with commas and the trailing comma removed, so cities 11 and
                // 12 give "11,12". With no city the province ID is used.
                if (area.City.Count > 0)
                {
                    foreach (var item in area.City)
                    {
                        areaIDs += item.Item2 + ",";
                    }

                    areaIDs = areaIDs.Remove(areaIDs.Length - 1, 1);
                }
                else
                {
                    areaIDs = area.Area.Item2;
                }
                listUpload.AreaIDs = areaIDs;
                // ExamAreaID is 0 when the area control has no exam area.
                listUpload.ExamAreaID = area.ExamArea != null ? AdditionalMethod.ToInt(area.ExamArea.Item2) : 0;
                // Ordinary subjects read DataRow tags. Online-course subjects read TextVersion
                // tags. This is the same split LoadInfo used to build the trees.
                if (!this.IsOnlineCourse(this.comMSubject.SelectedValue.ToString()))
                {
                    if (comMClassGrade.CurrNode != null && comMClassGrade.Text != "请选择")
                    {
                        listUpload.Version = ((DataRow)comMClassGrade.CurrNode.Tag)["Version"].ToString();
                        listUpload.VersionID = AdditionalMethod.ToInt(((DataRow)comMClassGrade.CurrNode.Tag)["VersionID"].ToString());
                        listUpload.Class = ((DataRow)comMClassGrade.CurrNode.Tag)["ClassName"].ToString();
                        listUpload.ClassID = AdditionalMethod.ToInt(((DataRow)comMClassGrade.CurrNode.Tag)["ClassID"].ToString());
                    }
                    listUpload.GradeID = AdditionalMethod.ToInt(comMGrade.SelectedValue.ToString());
                    // Node, chapter and knowledge point are recorded only when a real selection
                    // replaced the placeholder.
                    if (comMNode.Items.Count > 0 && comMNode.Text.Length > 0 && comMNode.Text != "请选择")
                    {
                        listUpload.Node = ((DataRow)comMNode.CurrNode.Tag)["NodeName"].ToString();
                        listUpload.NodeID = AdditionalMethod.ToInt(((DataRow)comMNode.CurrNode.Tag)["NodeID"].ToString());
                    }
                    if (comMChapter.Text != "请选择" && comMChapter.Text.Length > 0)
                    {
                        listUpload.Chapter = ((DataRow)comMChapter.CurrNode.Tag)["ChapterName"].ToString();
                        listUpload.ChapterID = AdditionalMethod.ToInt(((DataRow)comMChapter.CurrNode.Tag)["ChapterID"].ToString());
                    }
                    if (comMPoint.CurrNode != null && comMPoint.Text != "请选择")
                    {
                        listUpload.Special = ((DataRow)comMPoint.CurrNode.Tag)["SpecialName"].ToString();
                        listUpload.SpecialID = AdditionalMethod.ToInt(((DataRow)comMPoint.CurrNode.Tag)["SpecialID"].ToString());
                    }
                    if (txtMSchool.Tag != null)
                    {
                        listUpload.SchoolID = AdditionalMethod.ToInt(txtMSchool.Tag.ToString());
                    }
                }
                else
                {
                    CourseChannelBLL courseChannelBLL = new CourseChannelBLL();

                    // Online subjects need a course-channel row for the subject and stage. Without
                    // one the method returns false without any message.
                    var ss = courseChannelBLL.GetCourseChannelStage($@" and channelId={this.comMSubject.SelectedValue.ToString()} and  stageId={GetStage()}");
                    if (ss.Rows.Count > 0)
                    {
                        listUpload.MdmSubjectID = AdditionalMethod.ToInt(ss.Rows[0]["subjectId"].ToString());
                        listUpload.MdmCourseID = AdditionalMethod.ToInt(GetCourseID());
                    }
                    else { return false; }
                    listUpload.MdmGradeID = AdditionalMethod.ToInt(comMGrade.SelectedValue.ToString());
                    listUpload.MdmStageID = GetStage();//网校通新传课标
                                                       //判断是否来源中小学
                    Model.Miviren.TextVersion textVersion = (Model.Miviren.TextVersion)this.comMClassGrade.CurrNode.Tag;
                    // IsVersion marks a textbook version node. IsVersion false marks a book under
                    // a version. IsMivirenVersion marks a class node from the second class
                    // source. Only books carry a chapter and a node.
                    if (!textVersion.IsMivirenVersion)
                    {
                        // A version node records only the version. A book node records the book,
                        // looks up its version by book id, and takes chapter and node details.
                        if (textVersion.IsVersion)
                        {
                            listUpload.Version = textVersion.name.ToString();
                            listUpload.MdmTextVersionID = AdditionalMethod.ToInt(textVersion.id); }
                        else {
                            listUpload.MdmTextBookID = Convert.ToInt32(((Model.Miviren.TextVersion)comMClassGrade.CurrNode.Tag).id);

                            TextBookVersionBLL textBookVersionBLL = new TextBookVersionBLL();
                            var ttt = textBookVersionBLL.GetBookVersionByBookId(listUpload.MdmTextBookID.Value);
                            listUpload.Class = ((Model.Miviren.TextVersion)comMClassGrade.CurrNode.Tag).name;
                            if (ttt.Rows.Count > 0)
                            {
                                listUpload.Version = ttt.Rows[0]["name"].ToString();
                                listUpload.MdmTextVersionID = AdditionalMethod.ToInt(ttt.Rows[0]["id"].ToString());
                            }

                            // The chapter and the node both write Chapter and MdmCatalogID. The
                            // node is written second, so chapter 40 with node 41 stores 41 and the
                            // node's name.
                            if (comMChapter.Text != "请选择" && comMChapter.Text.Length > 0)
                            {
                                listUpload.Chapter = ((DataRow)comMChapter.CurrNode.Tag)["name"].ToString();
                                listUpload.MdmCatalogID = AdditionalMethod.ToInt(((DataRow)comMChapter.CurrNode.Tag)["id"].ToString());
                            }
                            if (comMNode.Items.Count > 0 && comMNode.Text != "请选择" && comMNode.Text.Length > 0)
                            {
                                listUpload.MdmCatalogID = AdditionalMethod.ToInt(((DataRow)comMNode.CurrNode.Tag)["id"].ToString());
                                listUpload.Chapter = ((DataRow)comMNode.CurrNode.Tag)["name"].ToString();
                            }
                        }
                    }
                    else {
                        // A class node from the second source records its class id and name only.
                        listUpload.MivevoClassID = AdditionalMethod.ToInt(textVersion.id);
                        listUpload.Class = textVersion.name;
                    }
                    if (comMPoint.CurrNode != null && comMPoint.Text != "请选择")
                    {
                        listUpload.Special = ((DataRow)comMPoint.CurrNode.Tag)["name"].ToString();
                        listUpload.MdmKnowledgePointID = AdditionalMethod.ToInt(((DataRow)comMPoint.CurrNode.Tag)["id"].ToString());
                    }
                    if (txtMSchool.Tag != null)
                    {
                        listUpload.MdmSchoolID = AdditionalMethod.ToInt(txtMSchool.Tag.ToString());
                    }
                }

                listUpload.FileIcon = GetInformation.GetImage(txtMAdditional.Text);
                listUpload.Channel = comMSubject.Text;
                listUpload.Path = txtMAdditional.Text;
                listUpload.Info = rtbMContent.Text;
                listUpload.Name = comMTitle.Text;

                // Keyword text longer than 4 characters is kept as typed. Anything shorter, for
                // example "ab,c", is replaced by the generated list joined with commas.
                if (txtMKeyword.Text.Length > 4)
                    listUpload.Keys = txtMKeyword.Text;
                else
                {
                    listUpload.Keys = string.Join(",", keys);
                }
                listUpload.State = "等待上传";
                listUpload.Year = comMYear.Text;
                listUpload.Type = comMClassOne.Text;
                listUpload.Prefixion = comMTitleClass.Text;

                // An empty uploader box falls back to the logged-in user. User always records the
                // logged-in account.
                listUpload.UploadUser = txtUser.Text.Length > 0 ? txtUser.Text : FrmLogin.username;
                listUpload.User = FrmLogin.username;
                listUpload.TypeID = AdditionalMethod.ToInt(comMClassOne.SelectedValue.ToString());
                // The sub-type is recorded only when its box is shown and a real sub-type is
                // chosen.
                if (comMClassTwo.Visible)
                {
                    if (comMClassTwo.Text != "请选择")
                    {
                        listUpload.Cate = comMClassTwo.Text;
                        listUpload.CateID = AdditionalMethod.ToInt(comMClassTwo.SelectedValue.ToString());
                    }

                }
                listUpload.ChannelID = AdditionalMethod.ToInt(comMSubject.SelectedValue.ToString());
                listUpload.ChannelType = 2;
                listUpload.ServiceSource = comService.Text;
                // The service ID is the item index: 0 for "无", then 1 and 2 for the two service
                // kinds.
                listUpload.ServiceSourceID = comService.SelectedIndex;
                // These flags are set only to 1. An unchecked box leaves the model's default.
                if (cbSchool.Checked) listUpload.IsSchool = 1;//是与否
                if (cbSupply.Checked) listUpload.IsSupply = 1;//是与否
                if (cbBoutique.Checked) listUpload.IsBoutique = 1;//是与否
                if (cbOptimization.Checked) listUpload.IsOptimization = 1;//是与否

                listUpload.Censor = comCensorUser.Text;//审核人



                // Answer and analysis flags count only while their boxes are visible, which is
                // only for the "试题试卷" type.
                if (cbAnalyze.Visible)
                {
                    if (cbAnalyze.Checked) listUpload.IsAnalyze = 1;//是与否
                }
                if (cbAnswer.Visible)
                {
                    if (cbAnswer.Checked) listUpload.IsAnswer = 1;//是与否
                }
                decimal result = 0;
                // Unparsable points or money leave the model's defaults. The same applies to the
                // two rate fields below.
                if (decimal.TryParse(txtPoint.Text, out result))
                {
                    listUpload.Point = result;
                }
                if (decimal.TryParse(txtMoney.Text, out result))
                {
                    listUpload.Money = result;
                }
                int resultInt = 0;
                if (int.TryParse(txtMoneyRate.Text, out resultInt))
                {
                    listUpload.MoneyRate = resultInt;
                }
                if (int.TryParse(txtPointRate.Text, out resultInt))
                {
                    listUpload.PointRate = resultInt;
                }
                if (cbMiviren.Visible)
                {
                    listUpload.IsSelfCommand = cbMiviren.Checked ? 1 : 0;
                }
                if (cbDoc.Visible)
                {
                    // Format ID 2 means the document version, 1 the image version and 0 neither.
                    // The format text falls back to the image label whenever the document button
                    // is unchecked.
                    listUpload.SoftFormatID = cbDoc.Checked ? 2 : (cbImg.Checked) ? 1 : 0;
                    listUpload.SoftFormat = cbDoc.Checked ? cbDoc.Text : cbImg.Text;
                   
                }
                else
                {
                    listUpload.SoftFormatID = 0;
                    listUpload.SoftFormat = "无";
                }

                if (cbSign.Visible)
                {
                    if (cbSign.Checked)
                    {
                        listUpload.IsSign = 1;
                    }
                    else
                    {
                        listUpload.IsSign = 0;
                    }
                }
                else
                {
                    listUpload.IsSign = 0;
                }

                if (cbTP.Visible)
                {
                    if (cbTP.Checked)
                    {
                        listUpload.IsTP = 1;
                        if (cbCanDownload.Visible)
                        {
                            // The download flag is inverted: a checked "允许下载" stores 0 and an
                            // unchecked one stores 1.
                            listUpload.IsDownload = cbCanDownload.Checked ? 0 : 1;
                        }
                    }
                    else
                    {
                        listUpload.IsTP = 0;
                    }
                    // Cash, cash rate and years are recorded whenever the third-party controls are
                    // visible, even when unchecked. In that case CheckValue has already reset them
                    // to 0.
                    decimal resultThird;
                    resultThird = 0;
                    if (decimal.TryParse(txtRealMoney.Text, out resultThird))
                    {
                        listUpload.SoftCash = resultThird;
                    }
                    int result_RIntTP = 0;
                    if (int.TryParse(txtRealMoneyRate.Text, out result_RIntTP))
                    {
                        listUpload.SoftCashRate = result_RIntTP;
                    }
                    if (int.TryParse(txtTPYear.Text, out result_RIntTP))
                    {
                        listUpload.DeductYears = result_RIntTP;
                    }
                }
                else
                {
                    listUpload.IsTP = 0;
                    listUpload.SoftCash = 0;
                    listUpload.SoftCashRate = 0;
                    listUpload.DeductYears = 0;
                }

                if (this.cbNewExam.Checked) listUpload.IsNewExam = 1;
                if (this.cbAnonymous.Checked) listUpload.IsAnonymous = 1;
                // The provider school is recorded only with cbSupply checked and a school picked
                // through the selector.
                if (this.cbSupply.Checked)
                {
                    if (this.txtProvideSchool.Tag != null)
                    {
                        listUpload.ProvideSchool = this.txtProvideSchool.Text;
                        listUpload.ProvideSchoolID = AdditionalMethod.ToInt(this.txtProvideSchool.Tag.ToString());
                    }
                }

             
                // Inserts the task. Callers then refresh or start the upload through
                // FrmEditorMResouceAttribute.
                bll.InsertUploadList(listUpload);
                return true;
            }
            catch (Exception x)
            {
                ShowToolTip("错误", "添加错误！" + x.Message, btnMAdd);
                return false;
            }
        }
        /// <summary>
        /// 检测信息是否符合
        /// </summary>
        /// <returns></returns>
        private bool CheckInfo()
        {
            // The checks run in a fixed order. The first failure shows a tooltip on its control
            // and returns false, so only one problem is reported at a time.
            if (comMSubject.Text.Equals("请选择"))
            {
                ShowToolTip("错误", "请选择[学科]!", comMSubject);
                return false;
            }
            else if (comMGrade.Text.Equals("请选择"))
            {
                ShowToolTip("错误", "请选择[年级]!", comMGrade);
                return false;
            }
            else if (comMClassOne.Text.Equals("请选择"))
            {
                ShowToolTip("错误", "请选择[类型]!", comMClassOne);
                return false;
            }
            // The sub-type is required only while its box is shown.
            if (comMClassTwo.Visible)
                if (comMClassTwo.Text.Equals("请选择"))
                {
                    ShowToolTip("错误", "请选择[子类型]!", comMClassTwo);
                    return false;
                }
            if (comMClassGrade.Text.Equals("请选择"))
            {
                ShowToolTip("错误", "请选择[教材]!", comMClassGrade);
                return false;
            }
            // A chapter is required only once the chapter list is loaded. For online subjects it
            // is required only on book nodes, because version and class nodes have no chapters.
            if (comMChapter.Items.Count > 0)
            {
                if (this.IsOnlineCourse(this.comMSubject.SelectedValue.ToString()))
                {
                    //中小学课程
                    if (!((Model.Miviren.TextVersion)comMClassGrade.CurrNode.Tag).IsVersion && !((Model.Miviren.TextVersion)comMClassGrade.CurrNode.Tag).IsMivirenVersion)
                    {
                        if (comMChapter.Text == null || comMChapter.Text.Equals("请选择"))
                        {
                            ShowToolTip("错误", "请选择[章]!", comMChapter);
                            return false;
                        }
                    }


                }
                else
                {
                    if (comMChapter.Text == null || comMChapter.Text.Equals("请选择"))
                    {
                        ShowToolTip("错误", "请选择[章]!", comMChapter);
                        return false;
                    }
                }

            }

            // A path of one character or less counts as empty. The title must be 10 to 150
            // characters and the summary 50 to 800, both limits inclusive.
            if (txtMAdditional.TextLength <= 1)
            {
                ShowToolTip("错误", "请选择要上传的资源!", txtMAdditional);
                return false;
            }
            else if (comMTitle.Text.Length < 10 || comMTitle.Text.Length > 150)
            {
                ShowToolTip("错误", "标题过于简单，标题必须在" + 10 + "至" + 150 + "个字符之间!", comMTitle);
                return false;
            }
            else if (rtbMContent.Text.Length < 50 || rtbMContent.Text.Length > 800)
            {
                ShowToolTip("错误", "简介必须在" + 50 + "至" + 800 + "个字符之间!", rtbMContent);
                return false;
            }
            else if (cbTP.Visible && cbTP.Checked)
            {
                // For a third-party resource, a parseable cash value must be above 0. Text that
                // does not parse passes this check.
                decimal result;
                result = 0;
                if (decimal.TryParse(txtRealMoney.Text, out result))
                {
                    if (result <= 0)
                    {
                        ShowToolTip("错误", "第三方资料，现金必须大于0!", txtRealMoney);
                        return false;
                    }
                }
            }

            // The author name is checked remotely with credentials from FrmLogin.info. It runs
            // last, so the network call happens only after all local checks pass.
            Communication.SoftInfo soft = new Communication.SoftInfo();
            if (!soft.UserIsExist(FrmLogin.info["enetapi"], txtUser.Text, FrmLogin.info["userid"], FrmLogin.info["signature"]))
            {
                ShowToolTip("错误", "请检查作者是否存在！!", txtUser);
                return false;
            }
           
           
            return true;
        }
        /// <summary>
        /// Lighter validation for the duplicate check: subject, file path and title length only.
        /// </summary>
        private bool CheckInfoForRepetition()
        {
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
        /// 获取关键字
        /// </summary>
        /// <returns></returns>
        private void GetKeyword(out List<string> keys)
        {
            // Fills keys only when subject, grade, type, sub-type and textbook are all chosen.
            // Otherwise it shows a tooltip and returns an empty list.
            keys = new List<string>();
            if (comMSubject.Text.Equals("请选择"))
            {

                ShowToolTip("错误", "请选择[学科]!", comMSubject);
            }
            else if (comMGrade.Text.Equals("请选择"))
            {

                ShowToolTip("错误", "请选择[年级]!", comMGrade);
            }
            else if (comMClassOne.Text.Equals("请选择"))
            {

                ShowToolTip("错误", "请选择[类型]!", comMClassOne);
            }
            else
            {
                if (comMClassTwo.Visible)
                    if (comMClassTwo.Text.Equals("请选择"))
                    {

                        ShowToolTip("错误", "请选择[子类型]!", comMClassTwo);
                        return;
                    }
                if (comMClassGrade.Text.Equals("请选择"))
                {

                    ShowToolTip("错误", "请选择[教材]!", comMClassGrade);
                }
                else
                {
                    // Order: type, sub-type, subject, the text AdditionalControl.GetAllText builds
                    // for the textbook and knowledge-point nodes, school, province, grade, year,
                    // chapter, node.
                    keys.Add(comMClassOne.Text);
                    if (comMClassTwo.Visible)
                        keys.Add(comMClassTwo.Text);
                    keys.Add(comMSubject.Text);
                    if (comMClassGrade.CurrNode != null)
                        keys.Add(AdditionalControl.GetAllText(comMClassGrade.CurrNode, ","));
                    if (comMPoint.CurrNode != null)
                        keys.Add(AdditionalControl.GetAllText(comMPoint.CurrNode, ","));
                    // The school joins the keywords only when it was picked through the selector,
                    // which sets Tag.
                    if (txtMSchool.Tag != null)
                    {
                        keys.Add(txtMSchool.Text);
                    }
                    keys.Add(area.Area.Item1);
                    keys.Add(comMGrade.Text);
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
        }

        /// <summary>
        /// Rebuilds the textbook and knowledge-point trees from the source that matches the
        /// subject, then decides whether the type list must be reloaded.
        /// </summary>
        private void LoadInfo()
        {
            if (this.IsOnlineCourse(this.comMSubject.SelectedValue.ToString()))
            {

                this.GetMdmBookVersion();
            }
            else
            {
                this.GetClassGrade();
            }
            if (this.IsOnlineCourse(this.comMSubject.SelectedValue.ToString()))
            {
                this.GetMdmPoint();
            }
            else {
                this.GetPoint();
            }

            // For "组合" the type list is reloaded and restricted to "试题试卷" through
            // comMClassOne.Tag.
            if (comMSubject.Text.Equals("组合"))
            {
                isRefreshSoftType = true;
                GetSoftType();
                comMClassOne.Tag = "试题试卷";
            }
            else
            {
                comMClassOne.Tag = null;
                // For other subjects the type list is reloaded only on the first call or right
                // after leaving "组合".
                if (isRefreshSoftType)
                {
                    GetSoftType();
                }
                isRefreshSoftType = false;
            }
        }

        /// <summary>
        /// 检查资源是否重复
        /// </summary>
        private void CheckResource()
        {
            // The dialog is built from the subject, title and summary with grade 0. It is shown
            // only when the constructor sets isClose.
            bool isClose = false;
            int subjectId = AdditionalMethod.ToInt(this.comMSubject.SelectedValue.ToString());

            int gradeId = 0;
            FrmCheckRepetition form = new FrmCheckRepetition(subjectId, gradeId, comMTitle.Text, rtbMContent.Text, out isClose);
            if (isClose)
            {
                form.ShowDialog();
            }

        }

        /// <summary>
        /// The download option is offered only for the "视频" type with third-party checked.
        /// </summary>
        private void ProcessVideoType()
        {
            if (comMClassOne.Text.Equals("视频") && this.cbTP.Checked)
            {
                this.cbCanDownload.Visible = true;
            }
            else
            {
                this.cbCanDownload.Visible = false;
            }

        }

        #region 事件


        /// <summary>
        /// Runs on every subject change once the list is bound. It removes the placeholder item,
        /// swaps the grade list when crossing between online and ordinary subjects, records the
        /// channel and reloads the dependent lists.
        /// </summary>
        private void comMSubject_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comMSubject.DataSource != null)
            {

                AdditionalControl.RemoveFirstItem(comMSubject, "ChannelName", "请选择");
                // Moving from an ordinary subject to an online one loads the Mdm grades. Moving
                // the other way restores the GetGrade list. Staying within one kind keeps the
                // current grades.
                if (this.IsOnlineCourse(this.comMSubject.SelectedValue.ToString()))
                {
                    if (!this.IsOnlineCourse(lastChannelID))
                    { 

                        this.GetMdmGrade();
                    }
                }
                else
                {
                    if (this.IsOnlineCourse(lastChannelID))
                    {

                        this.GetGrade();
                    }
                }
         
                // Recorded before LoadInfo, so the next change compares against this subject.
                lastChannelID = comMSubject.SelectedValue.ToString();
                this.LoadInfo();

            }
        }

        private void btnGetKeyword_Click(object sender, EventArgs e)
        {
            // Joins the generated keywords with commas. An incomplete selection produces an empty
            // box.
            List<string> keywords = new List<string>();
            GetKeyword(out keywords);
            txtMKeyword.Text = string.Join(",", keywords.ToArray());

            

        }

        private void comMGrade_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comMGrade.DataSource != null)
            {
                // A grade name containing "高" marks the area picker as senior level before the
                // trees reload.
                if (comMGrade.Text.Contains("高"))
                {
                    area.IsHigh = true;
                }
                else { area.IsHigh = false; }
                LoadInfo();
            }
        }

        private void comMClassOne_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Removes the placeholder, loads sub-types for a real type, and then sets which video
            // and test-paper options are visible.
            AdditionalControl.RemoveFirstItem(comMClassOne, "SoftType", "请选择");
            if (comMClassOne.Items.Count > 0 && comMClassOne.Text != "请选择") GetSoftCate();
            // The "视频" type shows cbMiviren and, with third-party checked, the download option.
            // Any other type hides both.
            if (comMClassOne.Text.Equals("视频"))
            {
                cbMiviren.Visible = true;
                ProcessVideoType();
            }
            else
            {
                cbMiviren.Visible = false;
                cbCanDownload.Visible = false;
            }
            // The "试题试卷" type shows the document and image buttons and the answer and analysis
            // boxes.
            if (comMClassOne.Text.Equals("试题试卷"))
            {
                cbDoc.Visible = true;
                cbImg.Visible = true;
                cbAnswer.Visible = true;
                cbAnalyze.Visible = true;
            }
            else
            {
                cbDoc.Visible = false;
                cbImg.Visible = false;
                cbAnswer.Visible = false;
                cbAnalyze.Visible = false;
            }
        }

        private void comMClassGrade_SelectedValueChanged(object sender, EventArgs e)
        {
            // Runs only for a real class node choice, not for the placeholder.
            if (comMClassGrade.TreeView.Nodes.Count > 0 && comMClassGrade.Text != "请选择" && comMClassGrade.SelectedIndex > -1)
            {
                if (comMSubject.Text.Equals("组合"))
                {
                    // Under "组合", the node "其他组合" lifts the type restriction and any other node
                    // restricts types to "试题试卷". Convert.ToString turns a null Tag into "", so the
                    // list reloads only when the restriction actually changes.
                    if (comMClassGrade.CurrNode.Text.Equals("其他组合"))
                    {
                        if (Convert.ToString(comMClassOne.Tag) != "")
                        {
                            comMClassOne.Tag = null;
                            GetSoftType();
                        }
                    }
                    else
                    {
                        if (Convert.ToString(comMClassOne.Tag) != "试题试卷")
                        {
                            comMClassOne.Tag = "试题试卷";
                            GetSoftType();
                        }
                    }
                }
                else
                {
                    comMClassOne.Tag = null;
                }
            }
             
            // Chapters reload after every class selection, from the source that matches the
            // subject.
            if (this.IsOnlineCourse(this.comMSubject.SelectedValue.ToString()))
            {
                this.GetMdmChapter();

            }
            else
            {
                this.GetChapter();
            }
        }

        private void comMClassTwo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Drops the sub-type placeholder once a real sub-type is chosen.
            AdditionalControl.RemoveFirstItem(comMClassTwo, "SoftLanguage", "请选择");
        }

        private void btnMSelect_Click(object sender, EventArgs e)
        {
            SelectSchool();
        }

        private void btnMProvideSelecte_Click(object sender, EventArgs e)
        {
            SelectSchoolForProvide();
        }

        private void txtMAdditional_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            string fileName = "";
            // Opens the same file filter as the browse button. GetFile runs only when a file was
            // chosen.
            if (FileProcess.OpenFile("\r\n所有支持格式(*.jpg,*.gif,*.bmp,*.png,*.swf,*.rm,*.mp3,*.wav,*.mid,*.mpg,*.mp4,*.mpge,*.wmv,*.asf,*.wma,*.rmvb,*.avi,*.flv,*.rar,*.zip,*.doc,*.xls,*.chm,*.ppt,*.dps,*.wps,*.pdf,*.docx,*.pptx,*.xlsx,*.txt)|(;*.jpg;*.gif;*.bmp;*.png;*.swf;*.rm;*.mp3;*.wav;*.mid;*.mpg;*.wmv;*.mp4;*.mpge;*.asf;*.wma;*.rmvb;*.avi;*.flv;*.rar;*.zip;*.doc;*.xls;*.chm;*.ppt;*.dps;*.wps;*.pdf;*.docx;*.pptx;*.xlsx;*.txt;)|\r\n图像文件(*.jpg,*.gif,*.bmp,*.png)|(;*.jpg;*.gif;*.bmp;*.png;)|\r\n媒体文件(*.swf,*.rm,*.mp3,*.wav,*.mid,*.mpg,*.mp4,*.mpge,*.asf,*.wma,*.rmvb,*.wmv,*.avi,*.flv)|(;*.swf;*.rm;*.mp3;*.wav;*.mid;*.mpg;*.mp4;*.mpge;*.asf;*.wma;*.rmvb;*.wmv;*.avi;*.flv;)|\r\n压缩文件(*.rar,*.zip)|(;*.rar;*.zip;)|\r\n文档类型(*.doc,*.xls,*.chm,*.ppt,*.dps,*.wps,*.pdf,*.docx,*.pptx,*.xlsx,*.txt)|(;*.doc;*.xls;*.chm;*.ppt;*.dps;*.wps;*.pdf;*.docx;*.pptx;*.xlsx;*.txt;)", out fileName))
            {
                GetFile(fileName);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {

            rtbMContent.Text = "";
        }

        private void txtMSchool_DoubleClick(object sender, EventArgs e)
        {

            SelectSchool();
        }


        private void btnMAdd_Click(object sender, EventArgs e)
        {
            // After a successful insert the task list in FrmEditorMResouceAttribute is refreshed.
            if (AddToDataGrid())
                FrmEditorMResouceAttribute.updateContent();
        }

        private void btnMBrowse_Click(object sender, EventArgs e)
        {
            string fileName = "";
            if (FileProcess.OpenFile("\r\n所有支持格式(*.jpg,*.gif,*.bmp,*.png,*.swf,*.rm,*.mp3,*.wav,*.mid,*.mpg,*.mp4,*.mpge,*.wmv,*.asf,*.wma,*.rmvb,*.avi,*.flv,*.rar,*.zip,*.doc,*.xls,*.chm,*.ppt,*.dps,*.wps,*.pdf,*.docx,*.pptx,*.xlsx,*.txt)|(;*.jpg;*.gif;*.bmp;*.png;*.swf;*.rm;*.mp3;*.wav;*.mid;*.mpg;*.wmv;*.mp4;*.mpge;*.asf;*.wma;*.rmvb;*.avi;*.flv;*.rar;*.zip;*.doc;*.xls;*.chm;*.ppt;*.dps;*.wps;*.pdf;*.docx;*.pptx;*.xlsx;*.txt;)|\r\n图像文件(*.jpg,*.gif,*.bmp,*.png)|(;*.jpg;*.gif;*.bmp;*.png;)|\r\n媒体文件(*.swf,*.rm,*.mp3,*.wav,*.mid,*.mpg,*.mp4,*.mpge,*.asf,*.wma,*.rmvb,*.wmv,*.avi,*.flv)|(;*.swf;*.rm;*.mp3;*.wav;*.mid;*.mpg;*.mp4;*.mpge;*.asf;*.wma;*.rmvb;*.wmv;*.avi;*.flv;)|\r\n压缩文件(*.rar,*.zip)|(;*.rar;*.zip;)|\r\n文档类型(*.doc,*.xls,*.chm,*.ppt,*.dps,*.wps,*.pdf,*.docx,*.pptx,*.xlsx,*.txt)|(;*.doc;*.xls;*.chm;*.ppt;*.dps;*.wps;*.pdf;*.docx;*.pptx;*.xlsx;*.txt;)", out fileName))
            {
                GetFile(fileName);
            }
        }
        /// <summary>
        /// Accepts a drag only when the first dropped path passes FileProcess.CheckFormat. Data
        /// that is not a file list fails the cast or lookup, and the catch refuses it.
        /// </summary>
        private void FrmMiddle_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                if (FileProcess.CheckFormat(((Array)(e.Data.GetData(DataFormats.FileDrop))).GetValue(0).ToString()))
                    e.Effect = DragDropEffects.Move;
                else
                    e.Effect = DragDropEffects.None;
            }
            catch (Exception)
            {
                e.Effect = DragDropEffects.None;
            }
           
        }

        private void RtbMContent_DragEnter(object sender, DragEventArgs e)
        {
            // The content box uses the same acceptance rule as the form.
            this.FrmMiddle_DragEnter(rtbMContent, e);
        }

        private void FrmMiddle_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped file is loaded. Windows Forms raises DragDrop only when
            // DragEnter allowed an effect.
            string fileName = ((Array)(e.Data.GetData(DataFormats.FileDrop))).GetValue(0).ToString();
            GetFile(fileName);
        }

        private void RtbMContent_DragDrop(object sender, DragEventArgs e)
        {
            DragEventArgs drag;
            if (FileProcess.CheckFormat(((Array)(e.Data.GetData(DataFormats.FileDrop))).GetValue(0).ToString()))
                drag = new DragEventArgs(e.Data, e.KeyState, e.X, e.Y, e.AllowedEffect, DragDropEffects.All);
            else
                drag = new DragEventArgs(e.Data, e.KeyState, e.X, e.Y, e.AllowedEffect, DragDropEffects.None);
            // Forwards the drop to the form's handler, which reads the first path from the same
            // data.
            this.FrmMiddle_DragDrop(rtbMContent, drag);
        }

        /// <summary>
        /// The five options cbSchool, cbSupply, cbBoutique, cbOptimization and cbTP exclude each
        /// other, except that cbSupply requires cbSchool. Each change fires the other boxes'
        /// handlers in turn, and every handler ends in CheckCensor.
        /// </summary>
        private void cbSupply_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSupply.Checked)
            {
                // Checking cbSchool runs its handler, which clears the other three boxes. cbSupply
                // itself stays checked.
                this.cbSchool.Checked = true;
                this.cbBoutique.Checked = false;
                this.cbOptimization.Checked = false;
                this.cbTP.Checked = false;
                // The provider-school half of the split container is shown only while cbSupply is
                // checked.
                splitContainer1.Panel2Collapsed = false;
            }
            else
            {
                splitContainer1.Panel2Collapsed = true;
            }
            CheckCensor();
        }

        private void cbBoutique_CheckedChanged(object sender, EventArgs e)
        {
            if (cbBoutique.Checked)
            {
                this.cbSchool.Checked = false;

                this.cbSupply.Checked = false;
                this.cbOptimization.Checked = false;
                this.cbTP.Checked = false;
            }
            CheckCensor();
        }

        /// <summary>
        /// cbNewExam's CheckedChanged is also wired here, so toggling it reruns this logic against
        /// cbSchool's current state.
        /// </summary>
        private void cbSchool_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbSchool.Checked)
            {
                // Unchecking cbSchool also clears cbSupply, which depends on it.
                this.cbSupply.Checked = false;
            }
            else
            {
                this.cbBoutique.Checked = false;
                this.cbOptimization.Checked = false;
                this.cbTP.Checked = false;
            }
            CheckCensor();
        }

        private void cbOptimization_CheckedChanged(object sender, EventArgs e)
        {
            if (cbOptimization.Checked)
            {
                this.cbSupply.Checked = false;
                this.cbSchool.Checked = false;
                this.cbBoutique.Checked = false;
                this.cbTP.Checked = false;
            }
            CheckCensor();
        }

        private void cbTP_CheckedChanged(object sender, EventArgs e)
        {
            if (cbTP.Checked)
            {
                this.cbSchool.Checked = false;
                this.cbSupply.Checked = false;
                this.cbOptimization.Checked = false;
                this.cbBoutique.Checked = false;
            }

            // Third-party changes can show or hide the video download option.
            ProcessVideoType();
            CheckCensor();

        }

        /// <summary>
        /// Sets the price fields for the current third-party state. It runs on every CheckCensor
        /// call, so changing any of the five boxes resets rates the user has edited.
        /// </summary>
        private void CheckValue()
        {
            if (cbTP.Checked)
            {

                // Third-party on: cash rate 70, years 5, points, money and their rates set to 0
                // and locked. Cash, cash rate and years become editable.
                this.txtRealMoneyRate.Text = "70";
                this.txtTPYear.Text = "5";

                this.txtPoint.Text = "0";
                this.txtPointRate.Text = "0";
                this.txtMoney.Text = "0";
                this.txtMoneyRate.Text = "0";

                this.txtRealMoney.Enabled = true;
                this.txtRealMoneyRate.Enabled = true;
                this.txtTPYear.Enabled = true;

                this.txtPoint.Enabled = false;
                this.txtPointRate.Enabled = false;
                this.txtMoney.Enabled = false;
                this.txtMoneyRate.Enabled = false;

            }
            else
            {

                this.txtPoint.Enabled = true;
                this.txtPointRate.Enabled = true;
                this.txtMoney.Enabled = true;
                this.txtMoneyRate.Enabled = true;


                // Third-party off: its fields reset to 0 and locked. Point rate 30 and money rate
                // 50 match the designer defaults.
                this.txtTPYear.Text = "0";
                this.txtRealMoney.Text = "0";
                this.txtRealMoneyRate.Text = "0";
                this.txtPointRate.Text = "30";
                this.txtRealMoney.Enabled = false;
                this.txtRealMoneyRate.Enabled = false;
                this.txtTPYear.Enabled = false;
                this.txtMoneyRate.Text = "50";
            }
        }

        /// <summary>
        /// Refreshes the prices, then rebuilds the reviewer list by priority: supply or school,
        /// then boutique, optimization, third-party, and otherwise a single default entry. The
        /// first entry is selected.
        /// </summary>
        private void CheckCensor() {
            CheckValue();
            this.comCensorUser.Items.Clear();
            if (cbSupply.Checked || this.cbSchool.Checked)
            {
                this.comCensorUser.Items.Add("网校通专供");
            }
            else if (cbBoutique.Checked)
            {
                this.comCensorUser.Items.Add("学科网原创组委会");
            }
            else if (this.cbOptimization.Checked)
            {
                this.comCensorUser.Items.Add("学科网优选整合团队");
                this.comCensorUser.Items.Add("学科网优选组委会");
            }
            else if (this.cbTP.Checked)
            {
                this.comCensorUser.Items.Add("第三方管理会");
                this.comCensorUser.Items.Add("第三方管理会01");
            }
            else
            {
                this.comCensorUser.Items.Add("garvelia");
            }
            this.comCensorUser.SelectedIndex = 0;
        
        }


        private void btnUpload_Click(object sender, EventArgs e)
        {

            // Queues the task, then asks FrmEditorMResouceAttribute to start uploading the task
            // with this title.
            if (AddToDataGrid())
                FrmEditorMResouceAttribute.uploadContent(comMTitle.Text);
        }



        private void btnCheckResource_Click(object sender, EventArgs e)
        {
            // Runs the lighter validation and then opens the duplicate check.
            if (this.CheckInfoForRepetition())
                this.CheckResource();
        }

        private void FrmEditorMiddle_Load(object sender, EventArgs e)
        {
            // Fills the reviewer list and the price defaults when the form loads, since no check
            // box has changed yet.
            this.CheckCensor();
        }

        private void comMProvince_SelectedIndexChanged(object sender, EventArgs e)
        {

            LoadNewExam();
        }

        private void comMYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The area picker receives the year before the new-exam check reads it.
            area.Year = comMYear.Text;
            LoadNewExam();
        }
        #endregion


        /// <summary>
        /// FrmLogin.info["SubjectForUpload"] is a comma list of channel IDs compared exactly. With
        /// "3,7", channel "7" matches and "71" does not.
        /// </summary>
        private bool IsOnlineCourse(string channel)
        {
            string[] codes = FrmLogin.info["SubjectForUpload"]?.Split(',');
            foreach (var item in codes)
            {
                if (item.Equals(channel))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the courseId of the first course-channel row, or "0" when there is none. Callers
        /// convert the result to an int.
        /// </summary>
        private string GetCourseID()
        {
           
            CourseChannelBLL courseChannelBLL = new CourseChannelBLL();
            
            var _id = "";
            // Online subjects are looked up by stage. Ordinary subjects are looked up by the
            // DepartMentID of the selected GetGrade row.
            if (IsOnlineCourse(this.comMSubject.SelectedValue.ToString()))
            {
                _id += " and channelId=" + this.comMSubject.SelectedValue.ToString()+ " and  stageId="+ GetStage();
            }
            else
            {
                _id += " and channelId=" + this.comMSubject.SelectedValue.ToString() + " and departmentId=" +((DataRowView)comMGrade.SelectedItem)["DepartMentID"].ToString();
            }
          
                var ss = courseChannelBLL.GetCourseChannelStage(_id);
            if (ss != null && ss.Rows.Count > 0)
                {
                    return ss.Rows[0]["courseId"].ToString();
                }

            return "0";
        }
        /// <summary>
        /// Maps the grade's value to a stage: 10 to 12 give 4, 6 to 9 give 3, anything else gives
        /// 0.
        /// </summary>
        private int GetStage()
        {
            switch (comMGrade.SelectedValue.ToString())
            {
          
                    case "10":
                    case "11":
                    case "12":
                        return 4;
                    case "6":
                    case "7":
                    case "8":
                    case "9":
                        return 3;
               
                default:
                    return 0;
            }
        }

        private void ComMChapter_SelectedValueChanged(object sender, EventArgs e)
        {
            // The node box stays disabled until the node loader finds rows for the new chapter.
            this.comMNode.Enabled = false;
            if (this.IsOnlineCourse(this.comMSubject.SelectedValue.ToString()))
            {
               
                // The placeholder row is removed using the chapter column name of the matching
                // source.
                AdditionalControl.RemoveFirstItem(comMChapter, "name", "请选择");
            }
            else
            {
               AdditionalControl.RemoveFirstItem(comMChapter, "ChapterName", "请选择");
            }
           
          
                
                // Nodes reload after every chapter change, from the source that matches the
                // subject.
                if (this.IsOnlineCourse(this.comMSubject.SelectedValue.ToString()))
                {
                    this.GetMdmNode();
                }
                else
                {
                    this.GetNode();
                }
        }

        private void txtProvideSchool_DoubleClick(object sender, EventArgs e)
        {
            SelectSchoolForProvide();
        }
    }
}
