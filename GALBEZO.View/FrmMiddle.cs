/*
 * Collects the attributes of one file to upload and saves them as a pending upload record. The
 * choices cascade: a subject change reloads the grades and then LoadInfo; a grade change runs
 * LoadInfo, which fills the textbook and knowledge-point trees; a textbook node fills the
 * chapters, and a chapter fills the sections. Each step branches on IsOnlineCourse. Subjects
 * listed in FrmLogin.info["SubjectForUpload"] use the Mdm and Miviren BLLs and tag textbook nodes
 * with TextVersion; the others use the MCL and MXK BLLs and tag nodes with DataRow. AddToDataGrid
 * casts those tags the same way, so both paths must stay in step. Picking or dropping a file
 * starts a task that matches the title and extracts a summary, watched by a one-second timer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GALBEZO.Beautify;
using GALBEZO.BLL;
using GALBEZO.BLL.Middle;
using GALBEZO.BLL.Mdm;
using GALBEZO.Msg;
using GALBEZO.Tool;


namespace GALBEZO.View
{
    public partial class FrmMiddle : FastBufferForm
    {
        /// <summary>
        /// Static, so it is shared by every instance. comMSubject_SelectedIndexChanged sets it to
        /// the selected ChannelID string on each subject change; it is not read in this file.
        /// </summary>
        public static string lastChannelID;

        /// <summary>
        /// 控制中间框的地区框控件
        /// </summary>
        public AreaControl area = new AreaControl();
        /// <summary>
        /// Declared public here rather than in the designer part. InitializeComponent still creates
        /// and configures it, and it holds the knowledge-point tree.
        /// </summary>
        public ComboBoxTreeView comMPoint;
        /// <summary>
        /// Static delegate. InitMiddle points it at ModifyTask, so it stays null until a FrmMiddle
        /// has loaded, and the most recently loaded form is the one that receives rows passed in
        /// from elsewhere.
        /// </summary>
        public static Action<DataGridViewRow> Modify = null;
        /// <summary>
        /// 是否刷新软件类型框；一级栏目改变时使用
        /// </summary>
        private bool isRefreshSoftType = true;
        /// <summary>
        /// 初始化中间框
        /// </summary>
        public FrmMiddle()
        {
            // Only builds the controls; all data loading waits for the Load event, which runs
            // InitMiddle and then RegisterEvent.
            InitializeComponent();
        }

        /// <summary>
        /// Runs once from FrmMiddle_Load. It hangs the area control under comMArea and listens for
        /// its province changes, which drive LoadNewExam. It publishes ModifyTask through the
        /// static Modify delegate, selects the first title prefix, and then binds subjects, years,
        /// grades and soft types in that order.
        /// </summary>
        private void InitMiddle()
        {
            comMArea.SetDropDownControl(area, 200);
            area.AreaValueChange += Area_AreaValueChange;
            Modify = new Action<DataGridViewRow>(ModifyTask);
            comMTitleClass.SelectedIndex = 0;
            // Binding the subject list can raise comMSubject_SelectedIndexChanged. GetGrade and
            // GetSoftType still run below so both lists are filled even if that handler left them
            // untouched.
            GetChannel();

            GetYear();
            GetGrade();
            GetSoftType();
        }

        /// <summary>
        /// 事件注册
        /// </summary>
        private void RegisterEvent()
        {
            // Wired in code instead of the designer. Files dropped on the summary box (AllowDrop
            // is set in the designer) go through the same format check and GetFile path as files
            // dropped on the form.
            rtbMContent.DragDrop += RtbMContent_DragDrop;
            rtbMContent.DragEnter += RtbMContent_DragEnter;
        }

        /// <summary>
        /// 获取当前品牌所有学科
        /// </summary>
        private void GetChannel()
        {
            // If the service returns null or no rows, it returns before binding and the subject
            // box stays empty. Otherwise it inserts a placeholder row "请选择" with ChannelID "0" at
            // index 0, so the list starts on the placeholder; LoadInfo and AddToDataGrid compare
            // the text against "请选择" to detect that nothing is chosen.
            MCLBLL mclBll = new MCLBLL();
            DataTable dt = mclBll.GetChannel();
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow row = dt.NewRow();
            row["ChannelName"] = "请选择";
            row["ChannelID"] = "0";
            dt.Rows.InsertAt(row, 0);
            comMSubject.DisplayMember = "ChannelName";
            comMSubject.ValueMember = "ChannelID";
            comMSubject.DataSource = dt;
        }

        /// <summary>
        /// 获取年份
        /// </summary>
        private void GetYear()
        {
            // Uses the server time from the login info when the "servertime" key exists, otherwise
            // the local clock. DateTime.Parse throws on text it cannot read.
            DateTime time;
            //如果获取的用户信息里存在 time
            if (FrmLogin.info.Keys.Contains("servertime"))
            {
                string timeStr = FrmLogin.info["servertime"];
                time = DateTime.Parse(timeStr);
            }
            else
            {
                time = DateTime.Now;
            }
            // For a current year Y the loop adds Y+1, Y, Y-1, Y-2, newest first: four items, with
            // Y then selected.
            int startYear = time.AddYears(-2).Year;
            int endYear = time.Year;
            for (int i = endYear + 1; i >= startYear; i--)
            {
                comMYear.Items.Add(i);
            }
            // Selecting an item raises comMYear_SelectedIndexChanged, which passes the year to the
            // area control and reruns LoadNewExam.
            comMYear.SelectedItem = endYear;
        }

        /// <summary>
        /// Unchecks the new-exam box and then decides whether it may be enabled.
        /// FrmLogin.info["newexam"] holds entries separated by '&amp;', each of the form
        /// "areaIds:year" with comma-separated ids. The box is enabled when some entry lists the
        /// selected province id (Area.Item1, trimmed) and the selected year is at or after that
        /// entry's year. Example: "310000,220000:2021&amp;110000:2024" with area 220000 and year
        /// 2022 gives 2022 &gt;= 2021 and a match, so the box is enabled.
        /// </summary>
        private void LoadNewExam() {
            cbNewExam.Checked = false;
            string areaId = area.Area.Item1.Trim();
            String yearStr = comMYear.Text.Trim() ;
            int year =0;
            // Year text that cannot be parsed, such as an empty combo, leaves year at 0, so only
            // entries whose year is 0 or unparsable can match.
            Int32.TryParse(yearStr, out year);
            //获得资源上传的地区年份
            string[] arr = FrmLogin.info["newexam"].Split('&');
            bool resultB = false;
            if (arr.Length != 0) {
                 foreach(string areaYear in arr )
                    {
                    try
                    {
                        // An entry without ':' throws IndexOutOfRangeException on arrstr[1]. The
                        // empty catch skips that entry and goes on with the next.
                        string[] arrstr = areaYear.Split(':');
                        string[] areas = arrstr[0].Split(',');
                        string  yearConfig = arrstr[1];
                        int configYear = 0;
                        // A config year that fails to parse stays 0, so that entry applies to
                        // every year.
                        Int32.TryParse(yearConfig, out configYear);
                        if (year >= configYear)
                        {
                            foreach (string s in areas)
                            {
                                if (areaId.Equals(s.Trim()))
                                {
                                    resultB = true;
                                    break;
                                }
                            }
                            if (resultB == true)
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
            // AddToDataGrid sets IsNewExam only when this box is enabled and checked, so a
            // disabled box never marks the record.
            cbNewExam.Enabled = resultB;
        }
        
        /// <summary>
        /// 获得年级
        /// </summary>
        private void GetGrade()
        {
            // Grades for the older subjects. The same placeholder pattern is used with GradeID
            // "0". The rows must carry a DepartMentID column, because GetPoint, GetClassGrade and
            // GetCourseId read it from the selected grade row.
            MCLDBLL dbll = new MCLDBLL();
            DataTable dt = dbll.GetGrade();
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow dr = dt.NewRow();
            dr["GradeName"] = "请选择";
            dr["GradeID"] = "0";
            dt.Rows.InsertAt(dr, 0);
            comMGrade.DisplayMember = "GradeName";
            comMGrade.ValueMember = "GradeID";
            comMGrade.DataSource = dt;
        }

        /// <summary>
        ///  获得年级 新品牌
        /// </summary>
        private void GetMdmGrade()
        {
            // Grades for the subjects in the SubjectForUpload list, using the filter string " and
            // id>=6". Unlike GetGrade it assigns DataSource before DisplayMember and ValueMember.
            // The GradeID values feed GetStage, which maps them to stage numbers.
            GradeBLL gradeBll = new GradeBLL();
            DataTable dt = gradeBll.GetGrade(" and id>=6");
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow dr = dt.NewRow();
            dr["GradeName"] = "请选择";
            dr["GradeID"] = "0";
            dt.Rows.InsertAt(dr, 0);
            comMGrade.DataSource = dt;
            comMGrade.DisplayMember = "GradeName";
            comMGrade.ValueMember = "GradeID";
        }

        /// <summary>
        /// 获得软件类型
        /// </summary>
        private void GetSoftType()
        {
            // comMClassOne.Tag acts as a filter. When it holds "试题试卷", only that soft type is
            // loaded; otherwise every type is loaded. LoadInfo and
            // comMClassGrade_SelectedValueChanged set the Tag for the subject "组合" before they
            // call this.
            MCLDBLL dbll = new MCLDBLL();
            DataTable dt = null;
            if (comMClassOne.Tag != null && comMClassOne.Tag.ToString().Equals("试题试卷"))
            {
                dt = dbll.GetSoftTypeByName("试题试卷");
            }
            else
            {
                dt = dbll.GetSoftType();
            }
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow dr = dt.NewRow();
            dr["SoftType"] = "请选择";
            dr["SoftTypeID"] = "0";
            dt.Rows.InsertAt(dr, 0);
            comMClassOne.DisplayMember = "SoftType";
            comMClassOne.ValueMember = "SoftTypeID";
            // Rebinding replaces the current type selection with the placeholder row, so callers
            // reload only when the filter really changes or when the title matched no type.
            comMClassOne.DataSource = dt;
        }

        /// <summary>
        /// 获得软件子类型
        /// </summary>
        private void GetSoftCate()
        {
            // Reads SoftTypeID from the selected type row; with the placeholder selected this
            // queries id "0".
            MCLDBLL dbll = new MCLDBLL();
            DataTable dt = dbll.GetSoftCate(((DataRowView)comMClassOne.SelectedItem)["SoftTypeID"].ToString(), true);
            if (dt == null) return;
            // The subtype box is shown only when the type has subtypes. AddToDataGrid uses Visible
            // to decide whether a subtype is required and whether it goes into the keys.
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.NewRow();
                dr["SoftLanguage"] = "请选择";
                dr["SoftLanguageID"] = "0";
                dt.Rows.InsertAt(dr, 0);
                comMClassTwo.DisplayMember = "SoftLanguage";
                comMClassTwo.ValueMember = "SoftLanguageID";
                comMClassTwo.DataSource = dt;
                comMClassTwo.Visible = true;
            }
            else //没有子类型。
            {
                comMClassTwo.DataSource = null;
                comMClassTwo.Visible = false;
            }
        }

        /// <summary>
        /// 获得知识点
        /// </summary>
        private void GetPoint()
        {
            // Knowledge-point tree for the older subjects, built from the subject id and the
            // grade's DepartMentID. It clears the previous selection, items and nodes first, so a
            // failed load leaves an empty tree.
            comMPoint.CurrNode = null;
            MCLBLL lgldbll = new MCLBLL();
            TreeView tv = comMPoint.TreeView;
            comMPoint.Items.Clear();
            tv.Nodes.Clear();

            comMPoint.SetClickClose(true);
            comMPoint.TreeView.Button.Text = "全部收起";
            DataTable dtPoint = lgldbll.GetPoint(comMSubject.SelectedValue.ToString(), ((DataRowView)comMGrade.SelectedItem)["DepartMentID"].ToString());
            if (dtPoint == null || dtPoint.Rows.Count == 0) return;
            // The LINQ query is deferred; it runs at CopyToDataTable inside the try below.
            var vP = from allClass in dtPoint.AsEnumerable()
                     where allClass.Field<int>("Depth") == 0 //没有父层则是顶层
                     orderby allClass.Field<int>("OrderID")
                     select allClass;
            try
            {
                comMPoint.TreeView.CollapseButton(false);
                // CopyToDataTable throws InvalidOperationException when no row has Depth 0. The
                // empty catch swallows it, and the code after the try still adds "请选择" and enables
                // the box with only what was built.
                DataTable dt = vP.CopyToDataTable();
                if (dt == null || dt.Rows.Count == 0) return;
                TreeNode node = new TreeNode();
                node.Text = "请选择";
                tv.Nodes.Add(node);
                TreeNode node1 = new TreeNode();
                // Only the first depth-0 row by OrderID becomes a root, placed after the "请选择"
                // node, with its descendants added by CreateTree.
                node1.Text = dt.Rows[0]["SpecialName"].ToString();
                node1.Tag = dt.Rows[0];
                DataRow[] row = dtPoint.Select("ParentID=" + dt.Rows[0]["SpecialID"].ToString(), "orderid");
                if (row.Length != 0)
                {
                    // The collapse button is shown, and close-on-click switched off, only when
                    // that root has children.
                    comMPoint.TreeView.CollapseButton(true);
                    comMPoint.SetClickClose(false);
                    CreateTree(node1, row, dtPoint, "SpecialName", "SpecialID", "ParentID", "OrderID", false);
                }
                tv.Nodes.Add(node1);
            }
            catch (Exception ex) { }
            // The combo itself only ever holds the placeholder text. The real choice is made in
            // the drop-down tree and read back through CurrNode, whose Tag AddToDataGrid casts to
            // DataRow.
            comMPoint.Items.Add("请选择");
            comMPoint.Enabled = true;
            comMPoint.SelectedIndex=0;
            tv.ExpandAll();
            if (comMPoint.TreeView.Nodes.Count > 0)
                comMPoint.TreeView.Nodes[0].EnsureVisible();
            
        }

        /// <summary>
        /// 新品牌 获得知识点
        /// </summary>
        private void GetMdmPoint()
        {
            // Knowledge-point tree for the SubjectForUpload subjects, keyed by the course id from
            // GetCourseId. When no course is found the id "0" converts to 0 and the query still
            // runs.
            comMPoint.CurrNode = null;
            KnowledgePointBLL kbll = new KnowledgePointBLL();
            TreeView tv = comMPoint.TreeView;
            comMPoint.Items.Clear();
            tv.Nodes.Clear();

            comMPoint.TreeView.Button.Text = "全部收起";
            DataTable dtPoint = kbll.GetKnowledgePoint(Convert.ToInt32(GetCourseId()), 0, 0);
            if (dtPoint == null || dtPoint.Rows.Count == 0) return;
            // Here depth 1 marks the roots and columns are lower-case. Every root is added after
            // the "请选择" node, unlike GetPoint, which keeps only the first.
            var vP = from allClass in dtPoint.AsEnumerable()
                     where allClass.Field<int>("depth") == 1
                     orderby allClass.Field<int>("ordinal")
                     select allClass;
            try
            {
                // CopyToDataTable runs before CollapseButton and SetClickClose here, so an empty
                // root set skips those two calls as well as the tree build, and falls through to
                // the code after the catch.
                DataTable dt = vP.CopyToDataTable();
                comMPoint.TreeView.CollapseButton(false);
                comMPoint.SetClickClose(true);
                if (dt == null || dt.Rows.Count == 0) return;
                TreeNode node = new TreeNode();
                node.Text = "请选择";
                tv.Nodes.Add(node);
                foreach (DataRow dr in dt.Rows)
                {
                    TreeNode node1 = new TreeNode();
                    node1.Text = dr["name"].ToString();
                    node1.Tag = dr;
                    DataRow[] row = dtPoint.Select("parentId=" + dr["id"].ToString(), "ordinal");
                    if (row.Length != 0)
                    {
                        comMPoint.TreeView.CollapseButton(true);
                        comMPoint.SetClickClose(false);
                        CreateTree(node1, row, dtPoint, "name", "id", "parentId", "ordinal", false);
                    }
                    tv.Nodes.Add(node1);
                }
            }
            catch (Exception ex) { }
            comMPoint.Items.Add("请选择");
            comMPoint.Enabled = true;
            comMPoint.SelectedIndex = 0;
            tv.ExpandAll();
            if (comMPoint.TreeView.Nodes.Count > 0)
                comMPoint.TreeView.Nodes[0].EnsureVisible();
        }

        /// <summary>
        /// 生成树结构
        /// </summary>
        /// <param name="node1">父层</param>
        /// <param name="rows">子项列表</param>
        /// <param name="dt">内容表</param>
        /// <param name="name">名称</param>
        /// <param name="id">节点ID</param>
        /// <param name="nextId">下一层ID</param>
        /// <param name="orderId">排序</param>
        /// <param name="IsFromMiviren">是否来源于zxxk</param>
        private void CreateTree(TreeNode node1, DataRow[] rows, DataTable dt, string name, string id, string nextId, string orderId, bool IsFromMiviren = false)
        {
            // Turns each row into a node and looks up that row's children with DataTable.Select on
            // nextId = this row's id, sorted by orderId, recursing once per level.
            foreach (DataRow dr2 in rows)
            {
                TreeNode node2 = new TreeNode();
                node2.Text = dr2[name].ToString();
                // Only this level gets TextVersion tags when IsFromMiviren is set. The recursive
                // call passes false, so deeper nodes carry their DataRow.
                if(IsFromMiviren)
                {
                    var tvTag = new GALBEZO.Model.Miviren.TextVersion();
                    tvTag.id = dr2[id].ToString();
                    tvTag.name = dr2[name].ToString();
                    tvTag.IsMivirenVersion = true;
                    node2.Tag =tvTag;
                }
                else
                node2.Tag = dr2;
                // The filter is plain text, so ids must be numeric. Example: with nextId
                // "ParentID" and a row whose id is 12, the filter is "ParentID=12".
                DataRow[] row1 = dt.Select(nextId + "=" + dr2[id].ToString(), orderId);
                if (row1.Length != 0)
                {
                    CreateTree(node2, row1, dt, name, id, nextId, orderId,false);
                }
                node1.Nodes.Add(node2);
            }

        }

        /// <summary>
        /// 获得班级
        /// </summary>
        private void GetClassGrade()
        {
            // Textbook tree for the older subjects, loaded from subject, DepartMentID and GradeID.
            // The node tags are DataRows, which GetChapter and AddToDataGrid read for ClassID,
            // ClassName, Version and VersionID.
            comMClassGrade.CurrNode = null;
            comMClassGrade.CheckVersion = true;
            MCLBLL bll = new MCLBLL();
            TreeView tv = comMClassGrade.TreeView;
            tv.Nodes.Clear();
            comMClassGrade.Items.Clear();
            DataRowView _dr = (DataRowView)comMGrade.SelectedItem;
            comMClassGrade.TreeView.CollapseButton(true);
            comMClassGrade.TreeView.Button.Text = "全部收起";
            comMClassGrade.SetClickClose(true);
            comMClassGrade.CheckVersion = true;
            DataTable dtClass = bll.GetClass(comMSubject.SelectedValue.ToString(), _dr["DepartMentID"].ToString(), _dr["GradeID"].ToString(), false);
            // On no data it returns with the box still disabled by LoadInfo. AddToDataGrid
            // requires a textbook only while this box is enabled, so such subjects skip that
            // check.
            if (dtClass == null || dtClass.Rows.Count == 0) return;
            // With several rows, Depth-0 rows sorted by OrderID become roots with their subtrees.
            // With exactly one row, that row becomes the single node whatever its depth.
            if (dtClass.Rows.Count > 1)
            {
                var vP = from allClass in dtClass.AsEnumerable()
                         where allClass.Field<int>("Depth") == 0
                         orderby allClass.Field<int>("OrderID")
                         select allClass;

                DataTable dtClasses = vP.CopyToDataTable();
                foreach (DataRow dr in dtClasses.Rows)
                {
                    TreeNode node = new TreeNode();
                    node.Text = dr["ClassName"].ToString();
                    node.Tag = dr;
                    DataRow[] row = dtClass.Select("ParentID=" + dr["ClassID"].ToString(), "OrderID");
                    if (row.Length != 0)
                    {
                        comMClassGrade.SetClickClose(false);
                        CreateTree(node, row, dtClass, "ClassName", "ClassID", "ParentID", "OrderID");
                    }
                    tv.Nodes.Add(node);
                }
            }
            else
            {
                TreeNode node = new TreeNode();
                node.Text = dtClass.Rows[0]["ClassName"].ToString();
                node.Tag = dtClass.Rows[0];
                tv.Nodes.Add(node);
            }
            tv.ExpandAll();
            comMClassGrade.Items.Add("请选择");
            comMClassGrade.Enabled = true;
            comMClassGrade.SelectedIndex = 0;
            // The tree is fully expanded and scrolled to its first node; the combo holds only the
            // placeholder text.
            comMClassGrade.TreeView.Nodes[0].EnsureVisible();
            
        }

        /// <summary>
        /// 获得教材版本
        /// </summary>
        private void GetMdmBookVersion()
        {
            // Textbook tree for the SubjectForUpload subjects. Each textbook version that has at
            // least one textbook for the selected grade becomes a root tagged TextVersion with
            // IsVersion true, and its volumes become children with IsVersion false. Miviren
            // classes may be added after them with IsMivirenVersion true.
            comMClassGrade.CurrNode = null;
            comMClassGrade.CheckVersion = true;
            TextBookVersionBLL bll = new TextBookVersionBLL();
            TextBookBLL textbll = new TextBookBLL();
            comMClassGrade.TreeView.Button.Text = "全部收起";
            TreeView tv = comMClassGrade.TreeView;
            tv.Nodes.Clear();
            comMClassGrade.Items.Clear();
            comMClassGrade.SetClickClose(true);
            comMClassGrade.TreeView.CollapseButton(true);
            comMClassGrade.CheckVersion = true;
            DataRowView _dr = (DataRowView)comMGrade.SelectedItem;
            DataTable dtClass = bll.GetBookVersion(comMGrade.SelectedValue.ToString().ToInt(), Convert.ToInt32(GetCourseId()), true);
            if (dtClass == null || dtClass.Rows.Count == 0) return;
            if (dtClass.Rows.Count > 0)
            {
                foreach (DataRow dr in dtClass.Rows)
                {
                    // One textbook query per version row. Versions with no textbooks for this
                    // grade are left out of the tree entirely.
                    DataTable texts = textbll.GetTextBook(comMGrade.SelectedValue.ToString().ToInt(), 0, Convert.ToInt32(dr["id"].ToString()));
                    if (texts.Rows.Count > 0)
                    {
                        TreeNode node = new TreeNode();
                        node.Text = dr["name"].ToString();
                        var tvTag = new GALBEZO.Model.Miviren.TextVersion();
                        tvTag.id = dr["id"].ToString();
                        tvTag.name = dr["name"].ToString();
                        tvTag.IsMivirenVersion = false;
                        tvTag.IsVersion = true;
                        node.Tag = tvTag;
                        foreach (DataRow drs in texts.Rows)
                        {
                            TreeNode sub_node = new TreeNode();
                            sub_node.Text = drs["volume"].ToString();
                            var tvSubTag = new GALBEZO.Model.Miviren.TextVersion();
                            tvSubTag.id = drs["id"].ToString();
                            tvSubTag.name = drs["volume"].ToString();
                            tvSubTag.IsMivirenVersion = false;
                            tvSubTag.IsVersion = false;
                            sub_node.Tag = tvSubTag;
                            node.Nodes.Add(sub_node);
                        }
                        tv.Nodes.Add(node);
                    }
                }

                if (IsOnlineCourse(comMSubject.SelectedValue.ToString()))
                {
                    MIVEVOClassBLL mivevoBll = new MIVEVOClassBLL();
                    CourseChannelBLL mivevoCourseBLL = new CourseChannelBLL();
                    // Looks up the course-channel row for this channel id and the stage from
                    // GetStage to find the subjectId the class query needs. With no row the class
                    // table is null and that part is skipped.
                    DataTable dt= mivevoCourseBLL.GetCourseChannelStage(" and channelId=" + comMSubject.SelectedValue.ToString().ToInt() + " and  stageId=" + GetStage() + "");
                    // 获取对应学科的年级
                    DataTable mivevoDtClass = (dt != null && dt.Rows.Count > 0) ? mivevoBll.GetMIVEVOClass(GetStage(), dt.Rows[0]["subjectId"].ToString()) : null;
                    if (mivevoDtClass != null && mivevoDtClass.Rows.Count > 0)
                        if (mivevoDtClass.Rows.Count > 1)
                        {
                            // Rows with ParentID 0 are the roots. The Count() check just below
                            // keeps CopyToDataTable from throwing on an empty set.
                            var vP = from allClass in mivevoDtClass.AsEnumerable()
                                     where allClass.Field<int>("ParentID") == 0
                                     orderby allClass.Field<int>("OrderID")
                                     select allClass;
                            if (vP != null && vP.Count() > 0)
                            {
                                DataTable dtClasses = vP.CopyToDataTable();
                                foreach (DataRow dr in dtClasses.Rows)
                                {
                                    TreeNode node = new TreeNode();

                                    node.Text = dr["ClassName"].ToString();
                                    var tvTag = new GALBEZO.Model.Miviren.TextVersion();
                                    tvTag.id = dr["ClassID"].ToString();
                                    tvTag.name = dr["ClassName"].ToString();
                                    tvTag.IsMivirenVersion = true;
                                    node.Tag = tvTag;
                                    DataRow[] row = mivevoDtClass.Select("ParentID=" + dr["ClassID"].ToString(), "OrderID");
                                    if (row.Length != 0)
                                    {
                                        comMClassGrade.SetClickClose(false);
                                        // Passing true tags only the first child level with
                                        // TextVersion; deeper levels keep DataRow tags, as the
                                        // note in CreateTree says.
                                        CreateTree(node, row, mivevoDtClass, "ClassName", "ClassID", "ParentID", "OrderID", true);
                                    }
                                    tv.Nodes.Add(node);
                                }
                            }

                        }
                        else
                        {
                            TreeNode node = new TreeNode();
                            node.Text = mivevoDtClass.Rows[0]["ClassName"].ToString();
                            var tvTag = new GALBEZO.Model.Miviren.TextVersion();
                            // The single-row case reads id and name by column position 0 and 1
                            // instead of by name.
                            tvTag.id = mivevoDtClass.Rows[0][0].ToString();
                            tvTag.name = mivevoDtClass.Rows[0][1].ToString();
                            tvTag.IsMivirenVersion = true;
                            node.Tag = tvTag;
                            tv.Nodes.Add(node);
                        }
                }
                
            }
            // Collapsed rather than expanded, so only versions and class roots show at first.
            tv.CollapseAll();
            comMClassGrade.Items.Add("请选择");
            comMClassGrade.Enabled = true;
            comMClassGrade.SelectedIndex = 0;
            if (comMClassGrade.TreeView.Nodes.Count > 0)
            {
                comMClassGrade.TreeView.Nodes[0].EnsureVisible();
            }
        }

        /// <summary>
        /// 根据 学段、学科、年级 获取课程Id
        /// </summary>
        /// <returns></returns>
        private String GetCourseId() {
            // Builds a filter fragment and returns the first matching courseId, or "0" when
            // nothing matches. SubjectForUpload subjects filter by channel and stage; the others
            // filter by channel and the grade's DepartMentID. Example: grade id "10" gives stage 4
            // and " and channelId=N and  stageId=4".
            CourseChannelBLL courseChannelBLL = new CourseChannelBLL();
            String where = "";
            if (IsOnlineCourse(comMSubject.SelectedValue.ToString()))
            {
                where = where + " and channelId=" + comMSubject.SelectedValue.ToString().ToInt() + " and  stageId=" + GetStage() + "";
            }
            else
            {
                where = where + " and channelId=" + comMSubject.SelectedValue.ToString().ToInt() + " and departmentId=" + ((DataRowView)comMGrade.SelectedItem)["DepartMentID"].ToString().ToInt();
            }
            DataTable dt = courseChannelBLL.GetCourseChannelStage(where);

            
            if (dt != null && dt.Rows.Count > 0)
            {

                return dt.Rows[0]["courseId"].ToString();

            }
            return "0";
        }

        /// <summary>
        /// Maps a grade id to a stage number: "10" to "12" give 4, "6" to "9" give 3, and anything
        /// else, including the placeholder "0", gives 0.
        /// </summary>
        private int GetStage() {
            string gradeId = comMGrade.SelectedValue.ToString();
            switch (gradeId)
            {
                case "10":
                case "11":
                case "12":
                    return 4;//高中
                case "6":
                case "7":
                case "8":
                case "9":
                    return 3;//初中
                default:
                    return 0;//小学未开发
            }

        }

        /// <summary>
        /// 获取章节
        /// </summary>
        private void GetChapter()
        {
            // Flat chapter list for the selected textbook's ClassID. Nothing loads while no
            // textbook node is selected, which leaves the chapter box empty and disabled. The
            // DataRow tags carry ChapterID and ChapterName for GetNode and AddToDataGrid.
            MXKBLL mxkbll = new MXKBLL();
            TreeView tv = comMChapter.TreeView;
            tv.Nodes.Clear();
            comMChapter.Items.Clear();

            comMChapter.SetClickClose(true);
            if (comMClassGrade.CurrNode != null)
            {
                DataTable dtChapter = mxkbll.GetChapter(comMSubject.SelectedValue.ToString(), ((DataRow)comMClassGrade.CurrNode.Tag)["ClassID"].ToString());
                if (dtChapter == null || dtChapter.Rows.Count == 0) return;
                foreach (DataRow dr in dtChapter.Rows)
                {
                    TreeNode node = new TreeNode();
                    node.Text = dr["ChapterName"].ToString();
                    node.Tag = dr;
                    tv.Nodes.Add(node);
                }
                tv.ExpandAll();
                comMChapter.Items.Add("请选择");
                comMChapter.SelectedIndex = 0;
                comMChapter.Enabled = true;
            }
        }


        /// <summary>
        /// 获取章节
        /// </summary>
        private void GetMdmChapter()
        {
            // Chapters exist only under volume nodes (neither Miviren nor version). Picking a
            // version or Miviren class leaves the chapter box disabled, so AddToDataGrid does not
            // ask for a chapter.
            CatalogBLL cBll = new CatalogBLL();
            TreeView tv =comMChapter.TreeView;
            tv.Nodes.Clear();
            comMChapter.Items.Clear();
            comMChapter.SetClickClose(true);
            
                if (comMClassGrade.CurrNode != null)
                {
                    // This cast requires a TextVersion tag. Roots and first-level Miviren nodes
                    // carry one; deeper Miviren nodes carry DataRows.
                    GALBEZO.Model.Miviren.TextVersion tag = (GALBEZO.Model.Miviren.TextVersion)comMClassGrade.CurrNode.Tag;
                    if (!tag.IsMivirenVersion && !tag.IsVersion)
                    {
                        DataTable dtChapter = cBll.GetTopCatalog(tag.id);
                        if (dtChapter == null || dtChapter.Rows.Count == 0) return;

                        foreach (DataRow dr in dtChapter.Rows)
                        {
                            TreeNode node = new TreeNode();
                            node.Text = dr["name"].ToString();
                            node.Tag = dr;
                            tv.Nodes.Add(node);
                        }
                        tv.ExpandAll();
                        comMChapter.Items.Add("请选择");
                        comMChapter.SelectedIndex = 0;
                        comMChapter.Enabled = true;
                    }


                }
            
        }

        /// <summary>
        /// 获取节点
        /// </summary>
        private void GetNode()
        {
            // Called only from the chapter handler once a real chapter is chosen, and it reads
            // both the textbook and chapter tags as DataRows with ClassID and ChapterID.
            comMNode.SetClickClose(true);
            comMNode.TreeView.CollapseButton(false);
            comMNode.CurrNode = null;
            TreeView tv = comMNode.TreeView;
            tv.Nodes.Clear();
            comMNode.Items.Clear();
            MXKBLL mxkbll = new MXKBLL();
            DataTable dtNode = mxkbll.GetNode(comMSubject.SelectedValue.ToString(), ((DataRow)comMClassGrade.CurrNode.Tag)["ClassID"].ToString(), ((DataRow)comMChapter.CurrNode.Tag)["ChapterID"].ToString());
            if (dtNode == null || dtNode.Rows.Count == 0) return;
            foreach (DataRow dr in dtNode.Rows)
            {
                TreeNode node = new TreeNode();
                node.Text = dr["NodeName"].ToString();
                node.Tag = dr;
                tv.Nodes.Add(node);
            }
            tv.ExpandAll();
            comMNode.Items.Add("请选择");
            comMNode.SelectedIndex = 0;
            comMNode.Enabled = true;
            comMNode.SetClickClose(true);
        }

        /// <summary>
        /// 获取小节
        /// </summary>
        private void GetMdmNode()
        {
            // Section tree for the SubjectForUpload subjects. It loads every sub-catalog of the
            // selected volume (the TextVersion id), keeps the rows whose parentId equals the
            // chosen chapter's id, sorted by ordinal, and hangs each one's descendants under it.
            // Example: chapter id 40 makes the rows with parentId 40 the roots.
            GALBEZO.Beautify.RichTreeView tv = comMNode.TreeView;
            tv.Nodes.Clear();
            tv.CollapseButton(false);
            comMNode.Items.Clear();
            comMNode.SetClickClose(true);
            comMNode.CurrNode = null;
            CatalogBLL cBll = new CatalogBLL();
            if (comMChapter.CurrNode != null)
            {
                DataTable dtNode = cBll.GetSubCatalog(((GALBEZO.Model.Miviren.TextVersion)comMClassGrade.CurrNode.Tag).id);
                if (dtNode == null || dtNode.Rows.Count == 0) return;
                if (dtNode.Rows.Count > 0)
                {
                    var vP = from allClass in dtNode.AsEnumerable()
                             where allClass.Field<int>("parentId") == AdditionalMethod.ToInt(((DataRow)comMChapter.CurrNode.Tag)["id"].ToString())
                             orderby allClass.Field<int>("ordinal")
                             select allClass;
                    // Returning on an empty match keeps CopyToDataTable from throwing and leaves
                    // the section box disabled.
                    if (vP.Count() == 0) return;
                    DataTable dt = vP.CopyToDataTable();
                    if (dt == null & dt.Rows.Count == 0) return;

                    foreach (DataRow dr in dt.Rows)
                    {
                        TreeNode node = new TreeNode();
                        node.Text = dr["name"].ToString();
                        node.Tag = dr;
                        DataRow[] row = dtNode.Select("parentId=" + dr["id"].ToString(), "ordinal");
                        if (row.Length != 0)
                        {
                            CreateTree(node, row, dtNode, "name", "id", "parentId", "ordinal");
                        }
                        tv.Nodes.Add(node);
                    }
                }
                tv.ExpandAll();
                comMNode.Items.Add("请选择");
                comMNode.SelectedIndex = 0;
                comMNode.Enabled = true;
            }
        }

        /// <summary>
        /// 控制智能提示
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="text">内容</param>
        /// <param name="col">控件</param>
        private void ShowToolTip(string title, string text, Control col)
        {
            //使错误提示更加美观和统一
            GALBEZO.Msg.ShowToolTip.Show(title, text, col);
        }

        /// <summary>
        /// 获得文件
        /// </summary>
        /// <param name="fileName">文件所在路径</param>
        private void GetFile(string fileName)
        {
            // Accepts files up to 524288000 bytes (500 × 1024 × 1024, the 500 MB in the message).
            // It fills the path and a default title from the file name, then runs title matching
            // and summary extraction on a Task. Exceptions such as a missing file are swallowed,
            // leaving the form as it was.
            try
            {
                FileInfo fileinfo = new FileInfo(fileName);
                if (fileinfo.Length <= 524288000)
                {
                    txtMAdditional.Text = fileName;
                    btnMTitle.Text = Path.GetFileNameWithoutExtension(fileName);
                    if (fileName.Length > 0)
                    {
                        Label lab;
                        var box = ContentProcess.WaitPictureBox(out lab, rtbMContent);//增加等待标签
                        // Created on the UI thread, so its Tick events run there; AddTimer uses it
                        // to watch the task.
                        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                        //添加timer用于处理长时间无法验证的情况
                        Action<string> action = (value) =>
                        {
                            Invoke(new Action(() =>
                            {
                                lab.Text = value;
                            }));
                        };

                        // Both buttons stay off until GetContent finishes or the user gives up in
                        // AddTimer, so a half-filled form cannot be saved.
                        btnMAdd.Enabled = false;
                        btnUpload.Enabled = false;
                        var th = new Task(() =>
                        {
                            action("匹配信息");
                            // MatchTitle changes combo selections and fires their handlers, so it
                            // is marshalled to the UI thread. It gets the title as it stands then,
                            // which is the bare file name.
                            Invoke(new Action(() =>
                            {
                                MatchTitle(btnMTitle.Text, action);
                            }));

                            action("获取简介");
                            // Extraction runs on the worker thread; only its results are pushed
                            // back through Invoke.
                            GetContent(timer, fileName, box, action);
                            GC.Collect();
                        });
                        // The timer starts counting when AddTimer enables it, just before the task
                        // starts.
                        AddTimer(timer, box, th);
                        th.Start();
                    }
                   
                }
                else
                {
                    ShowToolTip("错误", "文件不能超过" + 500 + "MB！", txtMAdditional);
                }

            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// 解决超时导致的线程异常退出问题
        /// </summary>
        private void AddTimer(System.Windows.Forms.Timer timer, Panel box, Task th)
        {

            // Ticks once a second and disposes itself as soon as the task has completed. After 15
            // ticks (about 15 s) it pauses and asks the user. Yes resets the count for another 15
            // seconds. No re-enables the buttons, removes the wait panel and disposes the timer.
            int tick = 0;
            timer.Interval = 1000;
            timer.Enabled = true;
            timer.Tick += (a, b) =>
            {
                tick++;
                if (th.IsCompleted)
                    timer.Dispose();
                if (tick >= 15)
                {
                    timer.Enabled = false;
                    if (MessageBox.Show("等待时间过长!是否继续等待？\n 1.请检查文档是否已经打开，如打开请关闭再导入。\n 2.电脑配置原因，请耐心等待", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        tick = 0;
                        timer.Enabled = true;
                    }
                    else
                    {
                            try
                            {
                                btnUpload.Enabled = true;
                                btnMAdd.Enabled = true;
                                box.Dispose();
                                timer.Dispose();
                            }
                            catch (Exception e)
                            {
                            }
                            try
                            {
                                // Task.Dispose does not stop the work, and it throws
                                // InvalidOperationException while the task is still running. The
                                // catch absorbs that; a read that finishes later finds the wait
                                // panel gone and leaves the fields as they are.
                                th.Dispose();
                            }
                            catch (Exception e)
                            { }
                    }
                }
            };
        }

        /// <summary>
        /// 获得简介
        /// </summary>
        /// <param name="timer">超时计时器</param>
        /// <param name="fileName">文件所在路径</param>
        /// <param name="box">等待框</param>
        /// <param name="action">进度提示</param>
        private void GetContent(System.Windows.Forms.Timer timer, string fileName, Panel box, Action<string> action)
        {
            // Reads the summary and a title fragment from the file, using the "快速读取" box to choose
            // the reading mode. Any non-empty title fragment is appended to the current title.
            String content = "";
            String title = "";
            content = GALBEZO.Tool.FileProcess.GetContent(fileName,action,out title, cbReadContentNonOle.Checked);
            try
            {
            action("获取完毕");
            // Invoke throws if the form has gone away; the catch then only disposes the timer.
            Invoke(new Action(() =>
            {
                if (box.IsDisposed) return;
                box.Dispose();
                
                if (title != "")  btnMTitle.Text += title;
                btnMAdd.Enabled = true;
                btnUpload.Enabled = true;
                rtbMContent.Text = content;
            }));
            // The timer is disposed on both the normal and the exception branch, so a finished
            // task never reaches the prompt.
            timer.Dispose();
            }
            catch (Exception e)
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// 匹配标题
        /// </summary>
        /// <param name="title">标题</param>
        private void MatchTitle(String title, Action<string> action)
        {
            // Runs only while "获取属性" is checked, and fills the boxes by substring search in the
            // title, in the order subject, grade, area, type, subtype. Each selection fires its
            // handler at once; for example, a subject match reloads the grade list before the
            // grades are searched.
            if (cbAutoGet.Checked)
            {
                action("获取学科");
                #region 匹配ComboBox
                foreach (DataRowView item in comMSubject.Items)
                {
                    try
                    {
                        if (title.Contains(item["ChannelName"].ToString()))
                        {
                            comMSubject.SelectedItem = item;
                            break;
                        }
                    }
                    catch (Exception e)
                    {
                    }
                }
                // Titles naming any of these subjects switch to the last subject in the list,
                // overriding an earlier match.
                if (title.Contains("通用技术") || title.Contains("音乐") || title.Contains("体育") || title.Contains("美术") || title.Contains("班会") || title.Contains("历史与社会") || title.Contains("劳技"))
                {
                    comMSubject.SelectedIndex = comMSubject.Items.Count - 1; //切换至其他课程
                }
                #endregion

               action("获取年级");
                // Tries each grade name directly, then an alias: "初一", "初二", "初三" also match
                // "七年级", "八年级", "九年级". Example: a title containing "七年级" selects the "初一" row when
                // no grade name appears directly.
                foreach (DataRowView item in comMGrade.Items)
                {
                    String gradeName = item["GradeName"].ToString();
                    if (title.Contains(gradeName))
                    {
                        comMGrade.SelectedItem = item;
                        break;
                    }
                    #region 年级别名
                    switch (gradeName)
                    {
                        case "初一":
                            gradeName = "七年级";
                            break;
                        case "初二":
                            gradeName = "八年级";
                            break;
                        case "初三":
                            gradeName = "九年级";
                            break;
                        default:
                            gradeName = "";
                            break;
                    }
                    #endregion
                    if (gradeName != "")
                        if (title.Contains(gradeName))
                        {
                            comMGrade.SelectedItem = item;
                            break;
                        }
                }

                action("获取省份");
                 area.CheckTitle(title);

                action("获取类型");
                bool isget = false;
                // Each type name, with "/" removed, is split into its first two characters and the
                // rest. Example: "试题试卷" matches titles containing "试题" or "试卷". The first type to
                // match wins.
                for (int i = 0; i < comMClassOne.Items.Count; i++)
                {
                    DataRowView item = (DataRowView)comMClassOne.Items[i];
                    String subName = item["SoftType"].ToString().Replace("/", "");
                    String t1 = null;
                    if (subName.Length >= 2)
                    {
                        t1 = subName.Substring(0, 2);
                    }
                    else
                    {
                        t1 = subName;
                    }
                    if (title.Contains(t1))
                    {
                        isget = true;
                        comMClassOne.SelectedItem = item;
                        break;
                    }
                    String t2 = null;
                    if (subName.Length > 2)//如果子项名称不止2个字
                    {
                        t2 = subName.Substring(2);//获取从第2个字到结尾的内容
                    }
                    if (t2 != null && title.Contains(t2))
                    {
                        isget = true;
                        comMClassOne.SelectedItem = item;
                        break;
                    }
                }
                // With no type match, the type and subtype lists are reloaded, which resets both
                // to their placeholders.
                if (!isget)
                {
                    GetSoftType();
                    GetSoftCate();
                }

                action("获取子类型");
                bool isfind = false;
                // Checks Enabled rather than Visible. When the subtype box is unbound its Items
                // are empty and the loop does nothing.
                if (comMClassTwo.Enabled)
                {
                    for (int i = 0; i < comMClassTwo.Items.Count; i++)
                    {
                        DataRowView item = (DataRowView)comMClassTwo.Items[i];
                        String lName = item["SoftLanguage"].ToString();
                        if (title.Contains(lName))
                        {
                            isfind = true;
                            comMClassTwo.SelectedItem = item;
                            break;
                        }
                    }
                    if (!isfind)
                    {
                        GetSoftCate();
                    }
                }
            }
        }

        /// <summary>
        /// 修改任务
        /// </summary>
        /// <param name="row">被修改的行对象</param>
        private void ModifyTask(DataGridViewRow row)
        {
            // Fills the form from a task-list row. Setting Text on these drop-down lists selects
            // the matching item and fires its handler, so the order subject, grade, area, year,
            // type, subtype follows the cascade: each list is rebuilt before it is assigned. Empty
            // cells fall back to "请选择".
            comMSubject.Text = row.Cells["Channel"].Value.ToString().Length > 0 ? row.Cells["Channel"].Value.ToString() : "请选择";
            comMGrade.Text = row.Cells["Grade"].Value.ToString().Length > 0 ? row.Cells["Grade"].Value.ToString() : "请选择";
            area.CheckTitle(row.Cells["Area"].Value.ToString());
            comMYear.Text = row.Cells["Year"].Value.ToString().Length > 0 ? row.Cells["Year"].Value.ToString() : "请选择";
            comMClassOne.Text = row.Cells["Type"].Value.ToString().Length > 0 ? row.Cells["Type"].Value.ToString() : "请选择";
            comMClassTwo.Text = row.Cells["Cate"].Value.ToString().Length > 0 ? row.Cells["Cate"].Value.ToString() : "请选择";
            // cbDoc is visible only for the type "试题试卷", so answer, analysis and format are
            // restored only for that type.
            if (cbDoc.Visible)
            {
                if (row.Cells["IsAnswer"].Value.ToString().Equals("是"))
                {
                    cbAnswer.Checked = true;
                }
                if (row.Cells["IsAnalyze"].Value.ToString().Equals("是"))
                {
                    cbAnalyze.Checked = true;
                }
                // Format id 1 selects the image radio and 2 the document radio, matching what
                // AddToDataGrid writes; any other value leaves the radios as they are.
                switch (row.Cells["SoftFormatID"].Value.ToString().ToInt())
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
            // A positive SchoolID is kept in the Tag. AddToDataGrid uses the Tag to decide whether
            // to save a school id and add the school name to the keys.
            if (Convert.ToInt32(row.Cells["SchoolID"].Value) > 0)
                txtMSchool.Tag = Convert.ToInt32(row.Cells["SchoolID"].Value.ToString());
            else
                txtMSchool.Tag = null;
            if (row.Cells["Class"].Value.ToString().Length > 0)
            {
                // The tree boxes select by finding a node with the stored text; the text is also
                // added as an item so the combo can show it.
                comMClassGrade.CurrNode = AdditionalControl.CheckTree(comMClassGrade.TreeView, row.Cells["Class"].Value.ToString());
                comMClassGrade.Items.Add(row.Cells["Class"].Value.ToString());
                comMClassGrade.Text = row.Cells["Class"].Value.ToString();
                comMChapter.Text = row.Cells["Chapter"].Value.ToString().Length > 0 ? row.Cells["Chapter"].Value.ToString() : "请选择";
                if (row.Cells["Node"].Value.ToString().Length > 0)
                {
                    comMNode.CurrNode = AdditionalControl.CheckTree(comMNode.TreeView, row.Cells["Node"].Value.ToString());
                    comMNode.Items.Add(row.Cells["Node"].Value.ToString());
                    comMNode.Text = row.Cells["Node"].Value.ToString();
                }
            }
            if (row.Cells["Special"].Value.ToString().Length > 0)
            {
                comMPoint.CurrNode = AdditionalControl.CheckTree(comMPoint.TreeView, row.Cells["Special"].Value.ToString());
                comMPoint.Items.Add(row.Cells["Special"].Value.ToString());
                comMPoint.Text = row.Cells["Special"].Value.ToString();
            }
            txtMAdditional.Text = row.Cells["Path"].Value.ToString();
            comMTitleClass.Text = row.Cells["Prefixion"].Value.ToString();
            btnMTitle.Text = row.Cells["Name"].Value.ToString();
            rtbMContent.Text = row.Cells["Info"].Value.ToString();
        }

        /// <summary>
        /// 选择学校
        /// </summary>
        private void SelectSchool()
        {
            // Opens the school picker filtered by subject id, grade id and the area's second
            // value. Only OK stores the chosen name and id.
            FrmSelectSchool schoolForm = new FrmSelectSchool(1, comMSubject.SelectedValue.ToString(), comMGrade.SelectedValue.ToString(), area.Area.Item2.ToInt());
            if (schoolForm.ShowDialog() == DialogResult.OK)
            {
                txtMSchool.Text = schoolForm.School;
                txtMSchool.Tag = schoolForm.ID;
            }
        }

        /// <summary>
        /// 添加至数据显示框
        /// </summary>
        private bool AddToDataGrid()
        {
            #region 检查成功
            // Checks the fields in a fixed order and reports only the first failure, as a tooltip
            // on that control. The textbook and chapter are required only while their boxes are
            // enabled. The title must be 10 to 150 characters and the summary 50 to 800 (string
            // Length).
            if (string.IsNullOrEmpty(comMSubject.Text) || comMSubject.Text.Equals("请选择"))
            {
                ShowToolTip("错误", "请选择[学科]!", comMSubject);
                return false;
            }
            else if (string.IsNullOrEmpty(comMGrade.Text) || comMGrade.Text.Equals("请选择"))
            {
                ShowToolTip("错误", "请选择[年级]!", comMGrade);
                return false;
            }
            else if (string.IsNullOrEmpty(comMClassOne.Text) || comMClassOne.Text.Equals("请选择"))
            {
                ShowToolTip("错误", "请选择[类型]!", comMClassOne);
                return false;
            }
            else if (comMClassTwo.Visible == true && comMClassTwo.Text.Equals("请选择"))
            {
                ShowToolTip("错误", "请选择[子类型]!", comMClassTwo);
                return false;
            }
            #region 兼容旧品牌
            else if (comMClassGrade.Enabled && (string.IsNullOrEmpty(comMClassGrade.Text) || comMClassGrade.Text.Equals("请选择")))
            {
                ShowToolTip("错误", "请选择[教材]!", comMClassGrade);
                return false;
            }
            else if (comMChapter.Enabled && (string.IsNullOrEmpty(comMChapter.Text) || comMChapter.Text.Equals("请选择")))
            {
                ShowToolTip("错误", "请选择[章]!", comMChapter);
                return false;
            }
            #endregion

            else if (string.IsNullOrEmpty(txtMAdditional.Text) || txtMAdditional.Text.Equals("请浏览要上传得资源..."))
            {
                ShowToolTip("错误", "请选择要上传的资源!", txtMAdditional);
                return false;
            }
            else if (string.IsNullOrEmpty(btnMTitle.Text) || btnMTitle.Text.Length < 10 || btnMTitle.Text.Length > 150)
            {
                ShowToolTip("错误", "标题过于简单，标题必须在" + 10 + "至" + 150 + "个字符之间!", btnMTitle);
                return false;
            }
            else if (string.IsNullOrEmpty(rtbMContent.Text) || rtbMContent.Text.Length < 50 || rtbMContent.Text.Length > 800)
            {
                ShowToolTip("错误", "简介必须在" + 50 + "至" + 800 + "个字符之间!", rtbMContent);
                return false;
            }
            #endregion

            #region 重复性检查
            Pal_ListUploadBLL bll = new Pal_ListUploadBLL();
            string msg = "";
            string state = "";
            // Looks for the same path under the current user. A finished upload may be queued
            // again after confirmation; a task in any other state blocks the insert.
            if (bll.IsExit(txtMAdditional.Text, FrmLogin.username, out msg, out state))
            {
                if (state.Equals("上传完毕"))
                {
                    if (ShowInfo.ShowMessage("该资源已上传是否再次上传？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return false;
                    }
                }
                else
                {
                    ShowToolTip("错误", "该文件已存在未完成任务栏中！", txtMAdditional);
                    return false;
                }
            }
            #endregion

            List<string> key = new List<string>();
            GALBEZO.Model.Pal_ListUpload pal = new GALBEZO.Model.Pal_ListUpload();   // 只有一份的上传内容
            #region 添加处理  
            pal.SchoolName = txtMSchool.Text;
            pal.Grade = comMGrade.Text;
            pal.MdmAreaID = area.Area.Item2;
            string areaIDs = "";
            // Joins the city ids with commas and drops the trailing comma, e.g. cities 310000 and
            // 220000 give "310000,220000". With no city the area's own id is used.
            if (area.City.Count > 0)
            {
                foreach (Tuple<string, string> item in area.City)
                {
                    areaIDs += item.Item2 + ",";
                }
                areaIDs = areaIDs.Remove(areaIDs.Length - 1, 1);
            }
            else
            {
                areaIDs = area.Area.Item2.ToString();
            }
            pal.AreaIDs = areaIDs; //形如"310000,220000,...."
            // 0 when no exam area is set.
            pal.ExamAreaID = area.ExamArea != null ? AdditionalMethod.ToInt(area.ExamArea.Item2) : 0;
            if (!IsOnlineCourse(comMSubject.SelectedValue.ToString()))
            {
                // The older path reads textbook, chapter, section and knowledge point from DataRow
                // tags, so these casts depend on GetClassGrade, GetChapter, GetNode and GetPoint
                // having built the trees.
                pal.Version = ((DataRow)comMClassGrade.CurrNode.Tag)["Version"].ToString();
                pal.VersionID = ((DataRow)comMClassGrade.CurrNode.Tag)["VersionID"].ToString().ToInt();
                pal.Class = ((DataRow)comMClassGrade.CurrNode.Tag)["ClassName"].ToString();
                pal.ClassID = ((DataRow)comMClassGrade.CurrNode.Tag)["ClassID"].ToString().ToInt();

                #region 兼容旧品牌
                pal.GradeID = comMGrade.SelectedValue.ToString().ToInt();
                if (comMNode.Items.Count > 0 && comMNode.Text.Length > 0 && comMNode.Text != "请选择")
                {
                    pal.Node = ((DataRow)comMNode.CurrNode.Tag)["NodeName"].ToString();
                    pal.NodeID = ((DataRow)comMNode.CurrNode.Tag)["NodeID"].ToString().ToInt(); 
                }
                if (comMChapter.Text != "请选择" && comMChapter.Text.Length > 0)
                {
                    pal.Chapter = ((DataRow)comMChapter.CurrNode.Tag)["ChapterName"].ToString();
                    pal.ChapterID = ((DataRow)comMChapter.CurrNode.Tag)["ChapterID"].ToString().ToInt();
                }
                #endregion
                if (comMPoint.CurrNode != null && comMPoint.Text != "请选择")
                {
                    pal.Special = ((DataRow)comMPoint.CurrNode.Tag)["SpecialName"].ToString();
                    pal.SpecialID = ((DataRow)comMPoint.CurrNode.Tag)["SpecialID"].ToString().ToInt();
                }
                if (txtMSchool.Tag != null)
                {
                    pal.SchoolID = txtMSchool.Tag.ToString().ToInt();
                }
            }
            else
            {
                #region 新品牌
                CourseChannelBLL cBll = new CourseChannelBLL();
                // The SubjectForUpload path needs the course-channel row for channel and stage.
                // Without one it returns false without a tooltip and nothing is inserted.
                DataTable dt = cBll.GetCourseChannelStage(" and channelId=" + comMSubject.SelectedValue.ToString().ToInt() + " and  stageId=" + GetStage() + "");;
                if (dt.Rows.Count > 0)
                {
                    pal.MdmSubjectID = dt.Rows[0]["subjectId"].ToString().ToInt();
                    pal.MdmCourseID = GetCourseId().ToInt();
                }
                else {
                    return false;
                }
                pal.MdmGradeID = comMGrade.SelectedValue.ToString().ToInt();
                pal.MdmStageID = GetStage();

                // Three kinds of textbook node: a version node stores only the version; a volume
                // node stores the book, its first version, and the chapter or section; a Miviren
                // class stores MivevoClassID.
                GALBEZO.Model.Miviren.TextVersion classTag = (GALBEZO.Model.Miviren.TextVersion)comMClassGrade.CurrNode.Tag;
                if(!classTag.IsMivirenVersion)//自有版本
                {
                    if (classTag.IsVersion)  
                    {
                        pal.Version = classTag.name.ToString();
                        pal.MdmTextVersionID = AdditionalMethod.ToInt(classTag.id);
                    }
                    else
                    {
                        pal.MdmTextBookID = Convert.ToInt32(((GALBEZO.Model.Miviren.TextVersion)comMClassGrade.CurrNode.Tag).id); //教材
                        TextBookVersionBLL tBll = new TextBookVersionBLL();
                        DataTable vDt = tBll.GetBookVersionByBookId(pal.MdmTextBookID);
                        pal.Class = ((GALBEZO.Model.Miviren.TextVersion)comMClassGrade.CurrNode.Tag).name;
                        if (vDt.Rows.Count > 0)
                        {
                            pal.Version = vDt.Rows[0]["name"].ToString();
                            pal.MdmTextVersionID = AdditionalMethod.ToInt(vDt.Rows[0]["id"].ToString());
                        }
                        if (comMChapter.Text != "请选择" && comMChapter.Text.Length > 0)
                        {
                            pal.Chapter = ((DataRow)comMChapter.CurrNode.Tag)["name"].ToString();
                            pal.MdmCatalogID = AdditionalMethod.ToInt(((DataRow)comMChapter.CurrNode.Tag)["id"].ToString());
                        }
                        // A chosen section overwrites the chapter's catalog id and name, so the
                        // most specific catalog level is saved.
                        if (comMNode.Text != "请选择" && comMNode.Text.Length > 0)
                        {

                            pal.MdmCatalogID = AdditionalMethod.ToInt(((DataRow)comMNode.CurrNode.Tag)["id"].ToString());
                            pal.Chapter = ((DataRow)comMNode.CurrNode.Tag)["name"].ToString();
                        }
                    }
                }
                else
                {
                    pal.MivevoClassID= AdditionalMethod.ToInt(classTag.id);
                    pal.Class = classTag.name;
                }
                if (comMPoint.CurrNode != null && comMPoint.Text != "请选择")
                {
                    pal.Special = ((DataRow)comMPoint.CurrNode.Tag)["name"].ToString();
                    pal.MdmKnowledgePointID = AdditionalMethod.ToInt(((DataRow)comMPoint.CurrNode.Tag)["id"].ToString());
                }
                if (txtMSchool.Tag != null)
                {
                    pal.MdmSchoolID = txtMSchool.Tag.ToString().ToInt();
                }
                #endregion
            }
            // Comma-joined keys: type, subtype if shown, subject, the full textbook and
            // knowledge-point paths, the school if one was picked, province, grade, year, and the
            // chapter and section when the section box has items.
            key.Add(comMClassOne.Text);
            if (comMClassTwo.Visible == true) key.Add(comMClassTwo.Text);
            key.Add(comMSubject.Text);
            if (comMClassGrade.CurrNode != null) key.Add(AdditionalControl.GetAllText(comMClassGrade.CurrNode, ","));
            if (comMPoint.CurrNode != null) key.Add(AdditionalControl.GetAllText(comMPoint.CurrNode, ","));
            if (txtMSchool.Tag != null)
            {
                key.Add(txtMSchool.Text);
            }
            key.Add(area.Area.Item1);
            key.Add(comMGrade.Text);
            key.Add(comMYear.Text);
            if (comMNode.Items.Count > 0 && comMChapter.Text != "请选择")
            {
                key.Add(comMChapter.Text);
            }
            if (comMNode.Items.Count > 0 && comMNode.Text != "请选择")
            {
                key.Add(comMNode.Text);
            }
            pal.FileIcon = GALBEZO.Tool.GetInformation.GetImage(txtMAdditional.Text);
            pal.Area = area.Text;
            pal.Channel = comMSubject.Text;
            pal.Path = txtMAdditional.Text;
            pal.Info = rtbMContent.Text;
            pal.Name = btnMTitle.Text;
            pal.Keys = string.Join(",", key.ToArray());
            pal.State = "等待上传";
            pal.Year = comMYear.Text;
            pal.Type = comMClassOne.Text;
            pal.Prefixion = comMTitleClass.Text;
            pal.User = FrmLogin.username;
            pal.TypeID = comMClassOne.SelectedValue.ToString().ToInt();
            if (comMClassTwo.Visible == true && comMClassTwo.Text != "请选择")
            {
                pal.Cate = comMClassTwo.Text;
                pal.CateID = comMClassTwo.SelectedValue.ToString().ToInt();
            }
            pal.ChannelID = comMSubject.SelectedValue.ToString().ToInt();
            if (cbDoc.Visible)
            {
                // Document maps to 2, image to 1, neither to 0; the format text falls back to the
                // image label whenever the document radio is unchecked.
                pal.SoftFormatID = cbDoc.Checked ? 2 : cbImg.Checked ? 1 : 0;
                pal.SoftFormat = cbDoc.Checked ? cbDoc.Text : cbImg.Text;
            }
            else
            {
                pal.SoftFormatID = 0;
                pal.SoftFormat = "无";
            }
            if (cbAnalyze.Visible == true)
            {
                // Answer and analysis flags are only ever set to 1 here; unchecked boxes leave the
                // model value untouched.
                if (cbAnalyze.Checked) pal.IsAnalyze = 1;
            }
            if (cbAnswer.Visible == true)
            {
                if (cbAnswer.Checked) pal.IsAnswer = 1;
            }
            if (cbAnonymous.Checked)
            {
                pal.IsAnonymous = 1;
            }
            else
            {
                pal.IsAnonymous = 0;
            }
            if (cbNewExam.Enabled)
            {
                if (cbNewExam.Checked)
                    pal.IsNewExam = 1;
            }
            pal.ChannelType = 2;
            #endregion

            #region 将内容添加至数据库
            // Stored with state "等待上传"; btnMAdd_Click and btnUpload_Click act on it only after
            // this returns true.
            bll.InsertUploadList(pal);
            #endregion
            return true;
        }

        /// <summary>
        /// 加载信息 
        /// </summary>
        private void LoadInfo()
        {//切换学科时的流程：（调用了本函数） 1.班级、知识点、章节、节点不可用；2.清空章节、班级、节点、专业数据；3.本函数会根据学年学科刷新知识点和班级的下拉列表；切换时的流程把上面2步都改为来源于品牌相关
            // Disables and clears all four tree boxes first, so a subject or grade change never
            // leaves a stale chapter, section or point behind.
            comMChapter.Enabled = false;
            comMClassGrade.Enabled = false;
            comMNode.Enabled = false;
            comMPoint.Enabled = false;
            AdditionalControl.RemoveFirstItem(comMSubject, "ChannelName", "请选择");
            TreeView claTV = comMClassGrade.TreeView;
            claTV.Nodes.Clear();
            comMClassGrade.Items.Clear();

            TreeView nodeTV = comMNode.TreeView;
            nodeTV.Nodes.Clear();
            comMNode.Items.Clear();

            TreeView chaTV = comMChapter.TreeView;
            comMChapter.Items.Clear();
            chaTV.Nodes.Clear();

            TreeView pointTv = comMPoint.TreeView;
            comMPoint.Items.Clear();
            pointTv.Nodes.Clear();
            // Nothing is reloaded until both subject and grade are real choices; until then the
            // trees stay empty and disabled.
            if (comMSubject.Items.Count > 0 && comMGrade.Items.Count > 0 && comMSubject.Text != "请选择" && comMGrade.Text != "请选择")
            {
               
                if (IsOnlineCourse(comMSubject.SelectedValue.ToString()))
                {
                    GetMdmBookVersion();
                    GetMdmPoint();
                }
                else
                {
                    GetClassGrade();
                    GetPoint();
                }
               
                
                // For "组合" the type list is always reloaded and limited to "试题试卷", and the flag is
                // set so the next other subject reloads the full list. Other subjects reload the
                // types only while the flag is set and then clear it, so later grade changes keep
                // the chosen type.
                if (comMSubject.Text.Equals("组合"))
                {
                    isRefreshSoftType = true;
                    GetSoftType();
                    comMClassOne.Tag = "试题试卷";
                }
                else
                {
                    comMClassOne.Tag = null;
                    if (isRefreshSoftType)
                    {
                        GetSoftType();
                    }
                    isRefreshSoftType = false;
                }
            }
        }

        #region 控件交互事件

        #region Combobox选择事件
        /// <summary>
        /// 学科改变时触发
        /// </summary>
        private void comMSubject_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grade list comes from a different source for SubjectForUpload subjects, and
            // rebinding it may fire the grade handler before LoadInfo runs here.
            if (IsOnlineCourse(comMSubject.SelectedValue.ToString()))
            {
                GetMdmGrade();
            }
            else
            {
                GetGrade();
            }
            lastChannelID = comMSubject.SelectedValue.ToString();
            LoadInfo();
        }

        /// <summary>
        /// 年级改变时触发
        /// </summary>
        private void comMGrade_SelectedIndexChanged(object sender, EventArgs e)
        {
            AdditionalControl.RemoveFirstItem(comMGrade, "GradeName", "请选择");
            // The area control gets IsHigh from any grade name containing "高".
            if (comMGrade.Text.Contains("高"))
            {
                area.IsHigh = true;
            }
            else
            {
                area.IsHigh = false;
            }
            LoadInfo();
        }

      

        /// <summary>
        /// 类型改变时触发 【子类型设置】（子类型可能不存在）
        /// </summary>
        private void comMClassOne_SelectedIndexChanged(object sender, EventArgs e)
        {
            AdditionalControl.RemoveFirstItem(comMClassOne, "SoftType", "请选择");
            // Subtypes are reloaded only for a real type; the placeholder leaves the current
            // subtype list as it is.
            if (comMClassOne.Items.Count > 0 && comMClassOne.Text != "请选择") GetSoftCate();//更新子类型选项
            // Only "试题试卷" shows the format radios and the answer and analysis boxes; AddToDataGrid
            // and ModifyTask read them only while visible.
            if (comMClassOne.Text.Equals("试题试卷"))//更新是否含答案与解析选项，显示它们问题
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

        /// <summary>
        /// 章改变时触发 【节设置】（节可能不存在）
        /// </summary>
        private void ComMChapter_SelectedValueChanged(object sender, EventArgs e)
        {//切换学科时的流程：（ 继续执行前1步） 1. 节设为不可用；2.清空节数据；3.节会根据章数据进行刷新(从品牌获取数据写入节tv)【已修改为从树型框控件的节判断是否有值】；
            // The two paths name the chapter column differently, hence the different column names
            // given to RemoveFirstItem. Sections are cleared and reloaded only for a real chapter.
            comMNode.Enabled = false;
            if (IsOnlineCourse(comMSubject.SelectedValue.ToString()))
            {
                AdditionalControl.RemoveFirstItem(comMChapter, "name", "请选择");
            }
            else
            {
                AdditionalControl.RemoveFirstItem(comMChapter, "ChapterName", "请选择");
            }
            
            TreeView tv = comMNode.TreeView;
            tv.Nodes.Clear();
            comMNode.Items.Clear();
            if (comMChapter.TreeView.Nodes.Count > 0 && comMChapter.Text != "请选择" && comMChapter.SelectedIndex > -1)//电子资源需强制设置章节的
            {
                if (IsOnlineCourse(comMSubject.SelectedValue.ToString()))
                {
                    GetMdmNode();
                }
                else
                {
                    GetNode();//更新节配置
                }
                   
            }
        }

        /// <summary>
        /// 节改变时触发
        /// </summary>
        private void comMNode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 班级框改变时触发 【章设置】（章可能不可用）
        /// </summary>
        private void comMClassGrade_SelectedValueChanged(object sender, EventArgs e)
        {
            // Clears chapters and sections before reloading, so a textbook change never keeps the
            // old chapter.
            comMNode.Enabled = false;
            comMChapter.Enabled = false;
            comMNode.Enabled = false;

            comMChapter.DataSource = null; comMChapter.Items.Clear();
            TreeView tv = comMNode.TreeView;
            tv.Nodes.Clear();
            comMNode.Items.Clear();
            if (comMClassGrade.TreeView.Nodes.Count > 0 && comMClassGrade.Text != "请选择" && comMClassGrade.SelectedIndex > -1)
            {
                if (IsOnlineCourse(comMSubject.SelectedValue.ToString()))
                {
                    GetMdmChapter();
                }
                else
                {
                    // For "组合" on the older path, the textbook "其他组合" opens the full type list and
                    // any other textbook limits it to "试题试卷". The list is reloaded only when the
                    // Tag actually changes, which keeps the user's type. Tag.ToString() relies on
                    // LoadInfo having set a non-null Tag for "组合".
                    if (comMSubject.Text.Equals("组合"))
                    {
                        if (comMClassGrade.CurrNode.Text.Equals("其他组合"))
                        {
                            if (!comMClassOne.Tag.ToString().Equals(""))
                            {
                                comMClassOne.Tag = "";
                                GetSoftType();
                            }
                        }
                        else
                        {
                            if (!comMClassOne.Tag.ToString().Equals("试题试卷")) {
                                comMClassOne.Tag = "试题试卷";
                                GetSoftType();
                            }
                        }
                    }
                    else
                    {
                        comMClassOne.Tag = "";
                    }
                    GetChapter();//更新章配置
                }
            }
        }

        /// <summary>
        /// 物理改变子项时
        /// </summary>
        private void comMClassTwo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Subtype changes have no cascade; only the placeholder handling runs.
            AdditionalControl.RemoveFirstItem(comMClassTwo, "SoftLanguage", "请选择");
        }
        #endregion


        #region 按钮事件
        /// <summary>
        /// 选择学校按钮事件
        /// </summary>
        private void btnMSelect_Click(object sender, EventArgs e)
        {
            SelectSchool();
        }

        /// <summary>
        /// 双击文件时触发
        /// </summary>
        private void txtMAdditional_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            string fileName = "";
            // The filter string alternates description and pattern parts separated by '|'; it is
            // identical to the one in btnMBrowse_Click. Cancelling the dialog leaves the form
            // unchanged.
            if (GALBEZO.Tool.FileProcess.OpenFile("\r\n所有支持格式(*.jpg,*.gif,*.bmp,*.png,*.swf,*.rm,*.mp3,*.wav,*.mid,*.mpg,*.mp4,*.mpge,*.wmv,*.asf,*.wma,*.rmvb,*.avi,*.flv,*.rar,*.zip,*.doc,*.xls,*.chm,*.ppt,*.dps,*.wps,*.pdf,*.docx,*.pptx,*.xlsx,*.txt)|(;*.jpg;*.gif;*.bmp;*.png;*.swf;*.rm;*.mp3;*.wav;*.mid;*.mpg;*.wmv;*.mp4;*.mpge;*.asf;*.wma;*.rmvb;*.avi;*.flv;*.rar;*.zip;*.doc;*.xls;*.chm;*.ppt;*.dps;*.wps;*.pdf;*.docx;*.pptx;*.xlsx;*.txt;)|\r\n图像文件(*.jpg,*.gif,*.bmp,*.png)|(;*.jpg;*.gif;*.bmp;*.png;)|\r\n媒体文件(*.swf,*.rm,*.mp3,*.wav,*.mid,*.mpg,*.mp4,*.mpge,*.asf,*.wma,*.rmvb,*.wmv,*.avi,*.flv)|(;*.swf;*.rm;*.mp3;*.wav;*.mid;*.mpg;*.mp4;*.mpge;*.asf;*.wma;*.rmvb;*.wmv;*.avi;*.flv;)|\r\n压缩文件(*.rar,*.zip)|(;*.rar;*.zip;)|\r\n文档类型(*.doc,*.xls,*.chm,*.ppt,*.dps,*.wps,*.pdf,*.docx,*.pptx,*.xlsx,*.txt)|(;*.doc;*.xls;*.chm;*.ppt;*.dps;*.wps;*.pdf;*.docx;*.pptx;*.xlsx;*.txt;)", out fileName))
            {
                GetFile(fileName);
            }
        }

        /// <summary>
        /// 双击选择学校文本框
        /// </summary>
        private void txtMSchool_DoubleClick(object sender, EventArgs e)
        {
            SelectSchool();
        }

        /// <summary>
        /// 添加按钮事件
        /// </summary>
        private void btnMAdd_Click(object sender, EventArgs e)
        {
            // The task list is refreshed only when a record was really inserted.
            if (AddToDataGrid())
                FrmResouceAttribute.updateContent();//更新任务列表
        }

        /// <summary>
        /// 浏览按钮事件
        /// </summary>
        private void btnMBrowse_Click(object sender, EventArgs e)
        {
            string fileName = "";
            if (GALBEZO.Tool.FileProcess.OpenFile("\r\n所有支持格式(*.jpg,*.gif,*.bmp,*.png,*.swf,*.rm,*.mp3,*.wav,*.mid,*.mpg,*.mp4,*.mpge,*.wmv,*.asf,*.wma,*.rmvb,*.avi,*.flv,*.rar,*.zip,*.doc,*.xls,*.chm,*.ppt,*.dps,*.wps,*.pdf,*.docx,*.pptx,*.xlsx,*.txt)|(;*.jpg;*.gif;*.bmp;*.png;*.swf;*.rm;*.mp3;*.wav;*.mid;*.mpg;*.wmv;*.mp4;*.mpge;*.asf;*.wma;*.rmvb;*.avi;*.flv;*.rar;*.zip;*.doc;*.xls;*.chm;*.ppt;*.dps;*.wps;*.pdf;*.docx;*.pptx;*.xlsx;*.txt;)|\r\n图像文件(*.jpg,*.gif,*.bmp,*.png)|(;*.jpg;*.gif;*.bmp;*.png;)|\r\n媒体文件(*.swf,*.rm,*.mp3,*.wav,*.mid,*.mpg,*.mp4,*.mpge,*.asf,*.wma,*.rmvb,*.wmv,*.avi,*.flv)|(;*.swf;*.rm;*.mp3;*.wav;*.mid;*.mpg;*.mp4;*.mpge;*.asf;*.wma;*.rmvb;*.wmv;*.avi;*.flv;)|\r\n压缩文件(*.rar,*.zip)|(;*.rar;*.zip;)|\r\n文档类型(*.doc,*.xls,*.chm,*.ppt,*.dps,*.wps,*.pdf,*.docx,*.pptx,*.xlsx,*.txt)|(;*.doc;*.xls;*.chm;*.ppt;*.dps;*.wps;*.pdf;*.docx;*.pptx;*.xlsx;*.txt;)", out fileName))
            {
                GetFile(fileName);
            }
        }
        #endregion
        #region 拖拽事件
        private void FrmMiddle_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Only the first dropped path is checked. Data that is not a file list makes the
                // cast or GetValue throw, and the catch refuses the drop.
                if (GALBEZO.Tool.FileProcess.CheckFormat(((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString()))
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
            // The summary box uses the same acceptance rule as the form.
            FrmMiddle_DragEnter(rtbMContent, e);         
        }

        private void RtbMContent_DragDrop(object sender, DragEventArgs e)
        {
            DragEventArgs _e;
            // The rebuilt arguments carry All or None as the effect, but FrmMiddle_DragDrop does
            // not read the effect and handles every dropped path.
            if (GALBEZO.Tool.FileProcess.CheckFormat(((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString()))
            {
                _e = new DragEventArgs(e.Data, e.KeyState, e.X, e.Y, e.AllowedEffect, DragDropEffects.All);
            }
            else
            {
                _e = new DragEventArgs(e.Data, e.KeyState, e.X, e.Y, e.AllowedEffect, DragDropEffects.None);
            }
            FrmMiddle_DragDrop(rtbMContent, _e);
        }

        /// <summary>
        /// 拖拽执行
        /// </summary>
        private void FrmMiddle_DragDrop(object sender, DragEventArgs e)
        {
            // Each dropped file starts its own GetFile task; with several files, each later task
            // overwrites the path, title and summary set by an earlier one.
            foreach (Object o in (Array)e.Data.GetData(DataFormats.FileDrop))
            {//此处的o一般为 当前文件路径：示例："D:\\尊享版升级包制作问题.doc"
                string fileName = o.ToString();
                GetFile(fileName);
            }
        }
        #endregion
        /// <summary>
        /// 上传按钮事件
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Same insert as the add button; only on success is the entered title passed on for
            // immediate upload.
            if (AddToDataGrid())
                FrmResouceAttribute.uploadContent(btnMTitle.Text);//直接上传
        }

        /// <summary>
        /// 点击上传规则
        /// </summary>
        private void btnRule_Click(object sender, EventArgs e)
        {
            // Opens whatever target the login info holds under "mrule".
            OpenOperation.Start(FrmLogin.info["mrule"]);
        }

        /// <summary>
        /// InitMiddle binds the lists first; RegisterEvent then wires the summary box's drag
        /// events.
        /// </summary>
        private void FrmMiddle_Load(object sender, EventArgs e)
        {
            InitMiddle();
            RegisterEvent();
        }
        #endregion


        private void btnCheck_Click(object sender, EventArgs e)
        {
            
            // Same 10 to 150 character title rule as AddToDataGrid; an empty title has length 0
            // and is rejected too.
            if(btnMTitle.Text == null || btnMTitle.Text.Length < 10 || btnMTitle.Text.Length > 150)
            {
                ShowToolTip("错误", "标题过于简单，标题必须在" + 10 + "至" + 150 + "个字符之间!", btnMTitle);
                return;
            }
            FrmCheckRepetition frmCheck = new FrmCheckRepetition(btnMTitle.Text);
            frmCheck.ShowDialog();
        }

        private void cbReadContentNonOle_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void Area_AreaValueChange(object sender,AreaEventArgs e)
        {
            // Only province changes recompute the new-exam availability; other area changes are
            // ignored here.
            if (e.Type == AreaChangeType.Province)
            {
                LoadNewExam();
            }
        }

        private void comMYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The area control gets the year text before LoadNewExam rereads the year box.
            area.Year = comMYear.Text;
            LoadNewExam();
        }

        /// <summary>
        /// 新品牌方法，用于判断上传的课程channelId，是否为新版本学科列表中的学科
        /// </summary>
        /// <param name="channel"></param>
        /// <returns></returns>
        private bool IsOnlineCourse(String channel) {
            // The channel id must equal one comma-separated entry exactly, with no trimming.
            // Example: "3,5,8" with channel "5" returns true, while "3, 5" would not match "5".
            string[] subjectForUpload = FrmLogin.info["SubjectForUpload"]?.Split(new char[] { ',' });
           
            foreach (String c in subjectForUpload)
            {
                if (c.Equals(channel))
                {
                    return true;
                }
            }
            return false;
        }

        
    }
}
