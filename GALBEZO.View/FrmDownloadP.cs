/*
 * Shows the primary-school software download window: a tree on the left and, on the right, a panel
 * that embeds the page form matching the clicked node. On load the home page is shown and the
 * tree's root level is filled with a home node plus one node per channel row. Deeper levels are
 * built on click, versions under a channel and grades under a version, each node keeping its
 * source DataRow in Tag. Each click embeds the home, channel or all-versions page (filtered by
 * channel, version and grade) into panPPage. The chapter and node builders read the three
 * DataTable fields.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GALBEZO.BLL;
using GALBEZO.Beautify;
using System.Drawing.Drawing2D;

namespace GALBEZO.View {
    /// <summary>
    /// 小学软件下载窗口
    /// </summary>
    public partial class FrmDownloadP : FastBufferForm {
        /// <summary>
        /// 构造
        /// </summary>
        public FrmDownloadP() {
            InitializeComponent();
        }
        #region 变量
        /// <summary>
        /// 资料
        /// </summary>
        private DataTable pdetail = null;
        /// <summary>
        /// 章
        /// </summary>
        private DataTable pchapterAll = null;
        /// <summary>
        /// 所有
        /// </summary>
        private DataTable pnodeAll = null;
        #endregion 变量
        /// <summary>
        /// 绑定树
        /// </summary>
        private void LoadTreeView() {
            PCLBLL pcBLL = new PCLBLL();
            PClDBLL pcb = new PClDBLL();
            DataTable dataTable = pcBLL.GetChannel();
            // The home node gets a null Tag, while every channel node gets its DataRow, so the
            // click handler can read ChannelID from it.
            TreeNode item = new TreeNode();
            item.Text = "首页";
            item.Tag = null;
            // The nodes are added through BeginInvoke, so they appear only after the queued call
            // runs on the tree's UI thread. The home node is added even when no channel rows come
            // back.
            tvPSoftInfo.BeginInvoke(new Action(()=> {
                tvPSoftInfo.Nodes.Add(item);
                if (dataTable == null || dataTable.Rows.Count == 0) {
                    return;
                }
                foreach (DataRow dataRow in dataTable.Rows) {
                    item = new TreeNode();
                    item.Text = dataRow["ChannelName"].ToString();
                    item.Tag = dataRow;
                    tvPSoftInfo.Nodes.Add(item);
                }
            }));
        }
        /// <summary>
        /// 绑定频道软件
        /// </summary>
        /// <param name="node">树节点</param>
        private void LoadPChannelSoftInfo(TreeNode node) {
            // Only channel nodes reach here, because the click handler sends root index 0, the
            // home node with a null Tag, to the home page instead.
            DataRow pchanelInfo = (DataRow)node.Tag;
            string channelId = pchanelInfo["ChannelID"].ToString();
            FrmPDownLoadingPageChannel form = FrmPDownLoadingPageChannel.GetForm(channelId);
            // TopLevel must be cleared before Parent is set, since WinForms rejects a top-level
            // form as a child control. BringToFront raises this page above any page already in the
            // panel.
            form.TopLevel = false;
            form.Parent = this.panPPage;
            form.Dock = DockStyle.Fill;
            form.Show();
            form.BringToFront();
        }
        /// <summary>
        /// 绑定所有版本软件
        /// </summary>
        private void LoadPAllSoftInfo(TreeNode node) {
            DataRow psoftVersion = (DataRow)node.Tag;
            string channelID = "0";
            string softVersionID = "0";
            string gradeId = "0";
            // The ids are read by walking up the tree. A version node (level 1) takes the channel
            // from its parent and the version from itself. A grade node (level 2) takes the
            // channel from its grandparent, the version from its parent and the grade from itself.
            // Any id not reached stays "0", so a level 1 click passes gradeId "0".
            switch (node.Level) {
                case 1:
                    channelID = ((DataRow)node.Parent.Tag)["ChannelID"].ToString();
                    softVersionID = psoftVersion["SoftVersionID"].ToString();
                    break;
                case 2:
                    channelID = ((DataRow)node.Parent.Parent.Tag)["ChannelID"].ToString();
                    softVersionID = ((DataRow)node.Parent.Tag)["SoftVersionID"].ToString();
                    gradeId = psoftVersion["GradeID"].ToString();
                    break;
                default:
                    break;
            }
            FrmPDownLoadPageAll form = FrmPDownLoadPageAll.GetForm(channelID, gradeId, softVersionID);
            form.TopLevel = false;
            form.Parent = this.panPPage;
            form.Dock = DockStyle.Fill;
            form.Show();
            form.BringToFront();
        }
        /// <summary>
        /// 绑定主界面
        /// </summary>
        private void LoadPMainInfo() {
            FrmPDownLoadPageHome form = FrmPDownLoadPageHome.GetForm();
            form.TopLevel = false;
            form.Dock = DockStyle.Fill;
            form.Parent = this.panPPage;
            form.Show();
            form.BringToFront();
        }
        /// <summary>
        /// 生成版本
        /// </summary>
        private void PCreateVersion(TreeNode item, string channelID) {
            // Adds one child per version row, with the row as Tag. When no rows come back the node
            // stays empty, so the next click queries again.
            PXXBLL pxxBLL = new PXXBLL();
            DataTable versions = pxxBLL.GetVersion(channelID);
            if (versions == null || versions.Rows.Count == 0) {
                return;
            }
            foreach (DataRow version in versions.Rows) {
                TreeNode newItem = new TreeNode();
                newItem.Text = version["SoftVersionName"].ToString();
                newItem.Tag = version;
                item.Nodes.Add(newItem);
            }
        }
        /// <summary>
        /// 绑定章
        /// </summary>
        /// <param name="node">节点</param>
        /// <param name="classID">教材</param>
        private void LoadPChapter(TreeNode node, int classID) {
            int[] childArray = null;
            try {
                if (pdetail.Rows.Count == 0) {
                    return;
                }
                // Collects the distinct non-zero ChapterIDs from detail rows whose SoftVersionID
                // equals classID. For example, ChapterIDs 3, 3, 5 and 0 give {3, 5}.
                var childIDs = (from info in pdetail.AsEnumerable()
                                where (info.Field<int>("ChapterID") != 0) && (info.Field<int>("SoftVersionID") == classID)
                                select info.Field<int>("ChapterID"));
                childArray = childIDs.Distinct().ToArray();
            } catch (Exception) {
            }
            // Any exception while querying leaves childArray null, and then nothing is added.
            if (childArray == null) {
                return;
            }

            foreach (int id in childArray) {
                // Each id is looked up in the chapter table and only the first match is used; ids
                // with no chapter row are skipped. Tag holds the id as a string, and Name marks
                // the node kind.
                DataRow[] childArr = pchapterAll.Select(string.Format(" ChapterID={0} ", id.ToString()));
                if (childArr.Length != 0) {
                    TreeNode childNode = new TreeNode();
                    childNode.Text = childArr[0]["ChapterName"].ToString();
                    childNode.Tag = childArr[0]["ChapterID"].ToString();
                    childNode.Name = "Chapter";
                    // The chapter node is filled with its own child nodes before it is attached to
                    // the parent.
                    LoadPNode(childNode, int.Parse(childArr[0]["ChapterID"].ToString()));
                    node.Nodes.Add(childNode);
                }
            }
        }
        /// <summary>
        /// 绑定节点
        /// </summary>
        /// <param name="node">结点</param>
        /// <param name="chapterID">章</param>
        private void LoadPNode(TreeNode node, int chapterID) {
            int[] childArray = null;
            try {
                // Uses the same pattern one level down: the distinct non-zero NodeIDs in this
                // chapter, resolved against the node table. These leaf nodes get no children.
                var childIDs = (from info in pdetail.AsEnumerable()
                                where (info.Field<int>("NodeID") != 0) && (info.Field<int>("ChapterID") == chapterID)
                                select info.Field<int>("NodeID"));
                childArray = childIDs.Distinct().ToArray();
            } catch (Exception) {
            }
            if (childArray == null) {
                return;
            }

            foreach (int id in childArray) {
                DataRow[] childArr = pnodeAll.Select(string.Format(" NodeID={0} ", id.ToString()));
                if (childArr.Length != 0) {
                    TreeNode childNode = new TreeNode();
                    childNode.Text = childArr[0]["NodeName"].ToString();
                    childNode.Tag = childArr[0]["NodeID"].ToString();
                    childNode.Name = "Node";
                    node.Nodes.Add(childNode);
                }
            }
        }
        /// <summary>
        /// 绑定年级
        /// </summary>
        /// <param name="node">软件版本</param>
        /// <param name="softVersionID">软件版本ID</param>
        /// <param name="channelID">频道ID</param>
        private void PLoadGrade(TreeNode node, string softVersionID, string channelID) {
            PCLBLL pclBLL = new PCLBLL();
            // Each grade row becomes a child whose Tag is that row, and LoadPAllSoftInfo later
            // reads GradeID from it.
            DataTable gradeInfos = pclBLL.GetGradeDownload(softVersionID, channelID);
            if (gradeInfos.Rows.Count > 0) {
                foreach (DataRow gradeInfo in gradeInfos.Rows) {
                    TreeNode newNode = new TreeNode();
                    newNode.Text = gradeInfo["GradeName"].ToString();
                    newNode.Tag = gradeInfo;
                    node.Nodes.Add(newNode);
                }
            }
        }
        /// <summary>
        /// 单击事件
        /// </summary>
        private void tvPSoftInfo_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e) {
            TreeNode node = e.Node;
            if (node != null) {
                #region 二级、三级
                // A version node loads its grades only while it has no children, so repeated
                // clicks do not add duplicates. Its Tag row must carry both SoftVersionID and
                // ChannelID.
                if (node.Level >= 1) {
                    if (node.Level == 1) {
                        if (node.Nodes.Count == 0) {
                            PLoadGrade(node, ((DataRow)node.Tag)["SoftVersionID"].ToString(), ((DataRow)node.Tag)["ChannelID"].ToString());
                        }
                    }
                    LoadPAllSoftInfo(node);
                    return;
                }
                #endregion 二级、三级
                else {
                    #region 一级
                    // Index 0 is the home node added first in LoadTreeView. The other root nodes
                    // are channels, whose versions are created on the first click before the
                    // channel page is shown.
                    if (node.Index == 0) {
                        LoadPMainInfo();
                    } else {
                        if (node.Nodes.Count == 0) {
                            PCreateVersion(node, ((DataRow)node.Tag)["ChannelID"].ToString());
                        }
                        LoadPChannelSoftInfo(node);
                    }
                    #endregion 一级
                }
            }
        }
        /// <summary>
        /// 加载事件
        /// </summary>
        private void FrmDownloadP_Load(object sender, EventArgs e) {
            // The home page is embedded first so the panel is not empty while the tree nodes are
            // still queued.
            LoadPMainInfo();
            LoadTreeView();
        }
    }
}
