/*
 * Builds the secondary-school download view: a tree on the left holds a home node, channel nodes
 * from MCLBLL, class nodes under channels and grade nodes under classes, and the right panel shows
 * the page form picked from the tree or from a search. On load the form shows the home page, fills
 * the root nodes and binds the five search filters. Child nodes are created on the first click of
 * their parent, and the DataRow kept in each node's Tag feeds the IDs passed to the page forms.
 * Every page form comes from a static GetForm and is docked into panMPage by ShowPage.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GALBEZO.BLL;
using GALBEZO.Beautify;

namespace GALBEZO.View
{
    /// <summary>
    /// 中学软件下载窗口：左侧为学科、班级和年级目录，右侧显示首页、学科页、资料列表或搜索结果
    /// </summary>
    public partial class FrmDownloadM : FastBufferForm
    {
        /// <summary>
        /// 构造
        /// </summary>
        public FrmDownloadM()
        {
            InitializeComponent();
        }

        #region 目录树
        /// <summary>
        /// 绑定树
        /// </summary>
        private void LoadTreeView()
        {
            MCLBLL mclBLL = new MCLBLL();
            DataTable dataTable = mclBLL.GetChannel();
            // The home node is root index 0; the click handler tells it from the channel nodes by
            // that index, as in the primary tree.
            TreeNode item = new TreeNode();
            item.Text = "首页";
            item.Tag = null;
            tvMSoftInfo.Nodes.Add(item);
            // The home node is added before this check, so a null or empty channel table still
            // leaves the tree with a clickable home node.
            if (dataTable == null || dataTable.Rows.Count == 0)
            {
                return;
            }
            foreach (DataRow dataRow in dataTable.Rows)
            {
                item = new TreeNode();
                item.Text = dataRow["ChannelName"].ToString();
                // The whole row goes into the Tag so later clicks can read ChannelID from it.
                item.Tag = dataRow;
                tvMSoftInfo.Nodes.Add(item);
            }
        }

        /// <summary>
        /// 生成班级：学科下的顶层班级
        /// </summary>
        private void MCreateClass(TreeNode node, string channelID)
        {
            MCLBLL mclBLL = new MCLBLL();
            DataTable classes = mclBLL.GetClass(channelID);
            if (classes == null || classes.Rows.Count == 0)
            {
                return;
            }
            // Only rows with Depth 0 become nodes; for class rows with Depth 0, 1 and 0, two nodes
            // are added.
            foreach (DataRow row in classes.Select(" Depth=0 "))
            {
                TreeNode newNode = new TreeNode();
                newNode.Text = row["ClassName"].ToString();
                // A class row becomes a level-1 node; its ClassID and DepartmentID are read back
                // from the Tag.
                newNode.Tag = row;
                node.Nodes.Add(newNode);
            }
        }

        /// <summary>
        /// 生成年级：班级所属学部的年级，学部为0的班级列出全部年级
        /// </summary>
        private void MLoadGrade(TreeNode node, string departmentID)
        {
            MCLDBLL mcldBLL = new MCLDBLL();
            DataTable grades = mcldBLL.GetGrade();
            if (grades == null || grades.Rows.Count == 0)
            {
                return;
            }
            // A departmentID that is "0" or does not parse leaves department at 0, which lists
            // every grade; "3" keeps only the rows with DepartMentID 3.
            int department = 0;
            int.TryParse(departmentID, out department);
            DataRow[] rows = department == 0 ? grades.Select() : grades.Select(" DepartMentID=" + department + " ");
            foreach (DataRow row in rows)
            {
                TreeNode newNode = new TreeNode();
                newNode.Text = row["GradeName"].ToString();
                newNode.Tag = row;
                node.Nodes.Add(newNode);
            }
        }
        #endregion

        #region 页面
        /// <summary>
        /// 在右侧显示页面
        /// </summary>
        private void ShowPage(Form form)
        {
            // TopLevel must be false before Parent is set. Every page docks into the same panel,
            // so BringToFront puts the latest one over the others.
            form.TopLevel = false;
            form.Parent = this.panMPage;
            form.Dock = DockStyle.Fill;
            form.Show();
            form.BringToFront();
        }

        /// <summary>
        /// 绑定主界面
        /// </summary>
        private void LoadMMainInfo()
        {
            ShowPage(FrmMDownLoadPageHome.GetForm());
        }

        /// <summary>
        /// 绑定学科页面
        /// </summary>
        private void LoadMChannelSoftInfo(TreeNode node)
        {
            // The Tag here is the channel DataRow set in LoadTreeView; the home node has a null
            // Tag, so the click handler never sends it here.
            string channelID = ((DataRow)node.Tag)["ChannelID"].ToString();
            ShowPage(FrmMDownLoadingPageChannel.GetForm(channelID));
        }

        /// <summary>
        /// 绑定班级资料列表，年级节点按年级筛选
        /// </summary>
        private void LoadMAllSoftInfo(TreeNode node)
        {
            // Both IDs default to "0". A class node passes its own ClassID with grade "0"; a grade
            // node takes ClassID from its parent class and GradeID from its own row, so grade 5
            // under class 12 gives GetForm("12", "5"). Any other level keeps both at "0".
            string classID = "0";
            string gradeID = "0";
            switch (node.Level)
            {
                case 1:
                    classID = ((DataRow)node.Tag)["ClassID"].ToString();
                    break;
                case 2:
                    classID = ((DataRow)node.Parent.Tag)["ClassID"].ToString();
                    gradeID = ((DataRow)node.Tag)["GradeID"].ToString();
                    break;
            }
            ShowPage(FrmMDownLoadPageAll.GetForm(classID, gradeID));
        }
        #endregion

        #region 搜索条件
        /// <summary>
        /// 绑定搜索条件
        /// </summary>
        private void LoadSearchCondition()
        {
            MCLBLL mclBLL = new MCLBLL();
            MCLDBLL mcldBLL = new MCLDBLL();
            BindCondition(comChannel, mclBLL.GetChannel(), "ChannelName", "ChannelID", "全部学科");
            BindCondition(comVersion, mcldBLL.GetVersion(), "VersionName", "VersionID", "全部版本");
            BindCondition(comType, mcldBLL.GetSoftType(), "SoftType", "SoftTypeID", "全部类型");
            // The category list starts with only its "all" row; comType_SelectedIndexChanged
            // rebinds it from the chosen type.
            BindCondition(comCate, null, "SoftLanguage", "SoftLanguageID", "全部类别");
            // Consumption types follow the fee codes of the lists: free, points, advanced points
            // and stored value.
            DataTable consume = new DataTable();
            consume.Columns.Add("ConsumeName");
            consume.Columns.Add("ConsumeID", typeof(int));
            consume.Rows.Add("免费", 1);
            consume.Rows.Add("普通点", 2);
            consume.Rows.Add("高级点", 3);
            consume.Rows.Add("储值", 4);
            BindCondition(comConsume, consume, "ConsumeName", "ConsumeID", "全部消费");
        }

        /// <summary>
        /// 绑定一个条件列表，首项为ID 0的“全部”
        /// </summary>
        private void BindCondition(ComboBox box, DataTable dt, string display, string value, string all)
        {
            // A null table is replaced by an empty one with the two named columns, so the "all"
            // row still has columns to fill.
            if (dt == null)
            {
                dt = new DataTable();
                dt.Columns.Add(display);
                dt.Columns.Add(value);
            }
            // The "all" row is inserted at index 0 with value 0, so it is the first entry and maps
            // to ID 0 in SelectedID. The passed table itself gets this extra row.
            DataRow row = dt.NewRow();
            row[display] = all;
            row[value] = 0;
            dt.Rows.InsertAt(row, 0);
            box.DisplayMember = display;
            box.ValueMember = value;
            box.DataSource = dt;
        }

        /// <summary>
        /// 取得条件列表选中的ID
        /// </summary>
        private static int SelectedID(ComboBox box)
        {
            // The result is 0 when nothing is selected or the value is not an integer, the same ID
            // as the "all" row; selecting "普通点" yields 2.
            int id = 0;
            if (box.SelectedValue != null)
            {
                int.TryParse(box.SelectedValue.ToString(), out id);
            }
            return id;
        }

        private void comType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The categories belong to the chosen type, so they are reloaded with it; "全部类型"
            // leaves only "全部类别".
            int typeID = SelectedID(comType);
            MCLDBLL mcldBLL = new MCLDBLL();
            // Type 0 passes null, which BindCondition turns into a list holding only "全部类别".
            BindCondition(comCate, typeID == 0 ? null : mcldBLL.GetSoftCate(typeID.ToString(), true), "SoftLanguage", "SoftLanguageID", "全部类别");
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Each filter gives an ID where 0 stands for its "all" entry; the keyword is trimmed
            // and may be empty.
            FrmMSearch form = FrmMSearch.GetForm(SelectedID(comChannel), SelectedID(comVersion), SelectedID(comType), SelectedID(comCate), SelectedID(comConsume), txtKeyword.Text.Trim());
            ShowPage(form);
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the same search as the button, with the key event arguments passed on
                // as the EventArgs.
                btnSearch_Click(sender, e);
            }
        }
        #endregion

        /// <summary>
        /// 单击事件
        /// </summary>
        private void tvMSoftInfo_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode node = e.Node;
            if (node == null)
            {
                return;
            }
            // Nodes at level 1 (class) and level 2 (grade) open a resource list; among root nodes,
            // index 0 is home and every other root is a channel.
            if (node.Level >= 1)
            {
                // Grades load lazily under a class, once.
                if (node.Level == 1 && node.Nodes.Count == 0)
                {
                    // The check is on the child count, so a class whose department yields no grade
                    // rows queries again on every click.
                    MLoadGrade(node, ((DataRow)node.Tag)["DepartmentID"].ToString());
                }
                LoadMAllSoftInfo(node);
            }
            else if (node.Index == 0)
            {
                LoadMMainInfo();
            }
            else
            {
                // Classes are created under a channel on its first click; a channel with no
                // top-level classes is queried again on later clicks.
                if (node.Nodes.Count == 0)
                {
                    MCreateClass(node, ((DataRow)node.Tag)["ChannelID"].ToString());
                }
                LoadMChannelSoftInfo(node);
            }
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        private void FrmDownloadM_Load(object sender, EventArgs e)
        {
            // The home page is shown before the tree and the filters are filled, so the right
            // panel has content from the start.
            LoadMMainInfo();
            LoadTreeView();
            LoadSearchCondition();
        }
    }
}
