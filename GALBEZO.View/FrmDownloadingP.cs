/*
 * Shows a two-pane page with a tree on the left and a hosted child form on the right. When the
 * form loads, the list page is docked into panPPage and three root nodes are added. The third root
 * is then filled with a channel → version → chapter → node hierarchy, built from the rows that
 * PALPBLL.GetFinishListDown returns for FrmLogin.username and from four lookup tables fetched for
 * the IDs in those rows. Clicking a node swaps the matching page into the panel. Outside code can
 * reach back in through the static refreshTV delegate, which rebuilds that branch, and through
 * DownLoadProcess.rp, which the click handler sets so the current detail page can be reloaded.
 */
using GALBEZO.BLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using GALBEZO.Model;
using System.Threading;
using System.Threading.Tasks;
using GALBEZO.Beautify;
using GALBEZO.Tool;

namespace GALBEZO.View
{
    public partial class FrmDownloadingP : FastBufferForm
    {
        #region 全局变量
        /// <summary>
        /// Business objects created once for each form instance; LoadPSubNode uses PALPBLL for the
        /// row list, PCLBLL for channels and PXKBLL for chapters and nodes.
        /// </summary>
        private Pal_PListDownBLL PALPBLL = new Pal_PListDownBLL();
        private MCLBLL MCLBLL = new MCLBLL();
        private MXKBLL MXKBLL = new MXKBLL();
        private PCLBLL PCLBLL = new PCLBLL();
        private PXKBLL PXKBLL = new PXKBLL();
        //下载列表备份
        DataTable pdetail { get; set; }
        //下载列表中的所有专辑
        DataTable pchannelAll { get; set; }
        //下载列表中的版本
        DataTable pversionAll { get; set; }
        //下载列表中的章
        DataTable pchapterAll { get; set; }
        //下载列表中的节
        DataTable pnodeAll { get; set; }
        /// <summary>
        /// Static, so it points at RefreshTVInfo of whichever instance was constructed last;
        /// calling it before that instance has loaded finds no third root and does nothing.
        /// </summary>
        public static RefreshTreeView refreshTV;
        #endregion

        public FrmDownloadingP()
        {
            InitializeComponent();
            refreshTV = RefreshTVInfo;
        }

        #region 初始化

        /// <summary>
        /// 页面初始化
        /// </summary>
        private void Init()
        {
            // The list page is shown first, before the tree is built and its data queries run.
            LoadPage();
            LoadPTreeView();
        }

        /// <summary>
        /// Roots are tagged 0, 1 and 2 in the order they are added; RefreshTVInfo reaches the third
        /// root as Nodes[2], and the click handler tells roots apart by Text, so the texts and the
        /// order must stay in step.
        /// </summary>
        private void LoadPTreeView()
        {
            //资源下载
            TreeNode node = new TreeNode();
            node.Text = "正在下载";
            node.Tag = 0;
            this.tvPSoftInfo.Nodes.Add(node);
            node = new TreeNode();
            node.Text = "我的收藏";
            node.Tag = 1;
            this.tvPSoftInfo.Nodes.Add(node);
            node = new TreeNode();
            node.Text = "本地资源";
            node.Tag = 2;
            this.tvPSoftInfo.Nodes.Add(node);
            // node now refers to the third root, the only one that gets children.
            LoadPSubNode(node);
        }

        /// <summary>
        /// 资源下载部分子节点的加载
        /// </summary>
        /// <param name="node"></param>
        private void LoadPSubNode(TreeNode node)
        {
            // If the list is null or empty, no children are added and the four lookup tables keep
            // whatever they held before.
            pdetail = PALPBLL.GetFinishListDown(FrmLogin.username);//登陆才能使用
            if (pdetail != null && pdetail.Rows.Count > 0)
            {
                try
                {
                    // Each of the four blocks takes the distinct IDs of one column and fetches the
                    // matching rows; each block has its own try, so when one fails, its table
                    // keeps its earlier value (null at first) while the others still load.
                    var t1 = from info in pdetail.AsEnumerable()
                             select info.Field<int>("ChannelID");
                    var t2 = t1.Distinct().ToList();
                    // The IDs go in as one comma-separated string, e.g. distinct channels [3, 7]
                    // become "3,7".
                    pchannelAll = PCLBLL.GetChannel(string.Join(",", t2));
                }
                catch (Exception)
                {
                }
                try
                {
                    // Version IDs are passed as strings; the list is already distinct, so the
                    // HashSet only converts them, e.g. [12, 15] becomes ["12", "15"].
                    PXXBLL PXXBLL = new PXXBLL();
                    var t1 = from info in pdetail.AsEnumerable()
                             select info.Field<int>("SoftVersionID");
                    var t2 = t1.Distinct().ToList();
                    HashSet<string> hash = new HashSet<string>();
                    foreach (int item in t2)
                    {
                        hash.Add(item.ToString());
                    }
                    pversionAll = PXXBLL.GetVersion<string>(hash.ToList());
                }
                catch (Exception)
                {
                }
                try
                {
                    var t21 = from info in pdetail.AsEnumerable()
                              select info.Field<int>("ChapterID");
                    var t22 = t21.Distinct().ToList();
                    // Chapter and node IDs are passed as int lists, unlike the two lookups above.
                    pchapterAll = PXKBLL.GetChapter<int>(t22);
                }
                catch (Exception)
                {

                }
                try
                {
                    var t31 = from info in pdetail.AsEnumerable()
                              select info.Field<int>("NodeID");
                    var t32 = t31.Distinct().ToList();
                    pnodeAll = PXKBLL.GetNode<int>(t32);
                }
                catch (Exception)
                {

                }
                // Only channels are read from pchannelAll here; each lower level filters pdetail
                // again for its own parent ID.
                LoadPChannel(node);
            }
        }

        /// <summary>
        /// 初始化默认显示页面
        /// </summary>
        private void LoadPage()
        {
            LoadDownLoadingListPage();
        }

        #endregion

        #region 界面

        /// <summary>
        /// 刷新本地资源中的内容
        /// </summary>
        private void RefreshTVInfo()
        {
            // The task only lets the caller return at once: its body Invokes straight back onto
            // the tree's thread, so the clear, the data queries and the rebuild all run on the UI
            // thread. If Nodes[2] does not exist yet, the outer catch leaves task null and nothing
            // runs.
            Task task = null;
            try
            {
                TreeNode node = this.tvPSoftInfo.Nodes[2];
                task = new Task(() =>
                {
                    try
                    {
                        this.tvPSoftInfo.Invoke(new Action(() =>
                        {
                            // Clearing first keeps the rebuild from adding a second copy of every
                            // child.
                            node.Nodes.Clear();
                            LoadPSubNode(node);
                            this.tvPSoftInfo.SelectedNode = node;
                        }));
                    }
                    catch (Exception)
                    {
                    }
                });
            }
            catch (Exception)
            {
            }
            if (task != null)
            {
                task.Start();
            }
        }

        /// <summary>
        /// 加载下载管理部分的专辑
        /// </summary>
        /// <param name="node"></param>
        private void LoadPChannel(TreeNode node)
        {
            // One child per pchannelAll row; Tag holds ChannelID as a string, and the Name
            // "Channel" is what LoadPDownloadingCompleteInfoPage switches on. The version subtree
            // is filled before the node is attached.
            if (pchannelAll == null) return;
            for (int i = 0; i < pchannelAll.Rows.Count; i++)
            {
                TreeNode nodeSub = new TreeNode();
                nodeSub.Text = pchannelAll.Rows[i]["ChannelName"].ToString();
                nodeSub.Tag = pchannelAll.Rows[i]["ChannelID"].ToString();
                nodeSub.Name = "Channel";
                LoadPVersion(nodeSub, int.Parse(pchannelAll.Rows[i]["ChannelID"].ToString()));
                node.Nodes.Add(nodeSub);
            }
        }

        /// <summary>
        /// 加载下载管理部分的版本
        /// </summary>
        /// <param name="node"></param>
        /// <param name="channelID"></param>
        private void LoadPVersion(TreeNode node, int channelID)
        {
            List<int> versionID = null;
            try
            {
                // Distinct non-zero versions of this channel, e.g. rows (channel 5, version 12),
                // (5, 12), (5, 0), (6, 15) give [12] for channel 5.
                var t1 = from info in pdetail.AsEnumerable()
                         where (info.Field<int>("ChannelID") == channelID && info.Field<int>("SoftVersionID") != 0)
                         select info.Field<int>("SoftVersionID");
                versionID = t1.Distinct().ToList();
            }
            catch (Exception)
            {
            }
            DataRow[] da = null;
            try
            {
                // If pversionAll or versionID is null, the query throws, the catch leaves da null
                // and the channel gets no versions.
                var t2 = from info in pversionAll.AsEnumerable()
                         where (versionID.Contains(info.Field<int>("SoftVersionID")))
                         select info;
                da = t2.ToArray();
            }
            catch (Exception)
            {

            }
            if (da != null)
            {
                // The IDs of da are collected and pversionAll is queried again for them, which
                // yields the same rows as da.
                HashSet<int> versionIDAll = new HashSet<int>();
                foreach (DataRow item in da)
                {
                    versionIDAll.Add(int.Parse(item["SoftVersionID"].ToString()));
                }
                var t3 = from info in pversionAll.AsEnumerable()
                         where (versionIDAll.ToList().Contains(info.Field<int>("SoftVersionID")))
                         select info;
                DataTable versionInfo = new DataTable();
                try
                {
                    // CopyToDataTable throws on an empty sequence; the catch leaves the empty
                    // table made above, so the Count check skips the loop.
                    versionInfo = t3.CopyToDataTable();
                }
                catch (Exception)
                {
                }
                if (versionInfo.Rows.Count > 0)
                {
                    for (int j = 0; j < versionInfo.Rows.Count; j++)
                    {
                        TreeNode nodeTrundle = new TreeNode();
                        nodeTrundle.Text = versionInfo.Rows[j]["SoftVersionName"].ToString();
                        nodeTrundle.Tag = versionInfo.Rows[j]["SoftVersionID"].ToString();
                        nodeTrundle.Name = "Version";
                        // Chapters are filtered by version and channel together, so one version
                        // shared by two channels lists only that channel's chapters under each.
                        LoadPChapter(nodeTrundle, int.Parse(versionInfo.Rows[j]["SoftVersionID"].ToString()), channelID);
                        node.Nodes.Add(nodeTrundle);
                    }
                }

            }
        }

        /// <summary>
        /// 加载下载管理部分的章
        /// </summary>
        /// <param name="node"></param>
        /// <param name="classID"></param>
        private void LoadPChapter(TreeNode node, int classID, int channelID)
        {
            Int32[] ids = null;
            try
            {
                // pdetail is only non-empty here when this method is reached from LoadPSubNode
                // through the levels above.
                if (pdetail.Rows.Count == 0) return;
                // Non-zero chapters for this version and channel, e.g. rows (5, 12, chapter 7),
                // (5, 12, 7), (5, 12, 0) give [7].
                var t2 = from info in pdetail.AsEnumerable()
                         where (info.Field<int>("ChapterID") != 0 && info.Field<int>("SoftVersionID") == classID && info.Field<int>("ChannelID") == channelID)
                         select info.Field<int>("ChapterID");
                ids = t2.ToArray().Distinct().ToArray();
            }
            catch (Exception)
            {

            }

            if (pchapterAll == null) return;
            foreach (int item in ids)
            {
                // A filter such as " ChapterID=7 "; only the first match supplies name and tag,
                // and IDs missing from pchapterAll are skipped.
                DataRow[] dr = pchapterAll.Select(string.Format(" ChapterID={0} ", item.ToString()));
                if (dr.Length != 0)
                {
                    TreeNode chapterNode = new TreeNode();
                    chapterNode.Text = dr[0]["ChapterName"].ToString();
                    chapterNode.Tag = dr[0]["ChapterID"].ToString();
                    chapterNode.Name = "Chapter";
                    LoadPNode(chapterNode, int.Parse(dr[0]["ChapterID"].ToString()));
                    node.Nodes.Add(chapterNode);
                }
            }
        }

        /// <summary>
        /// 加载下载管理部分的节
        /// </summary>
        /// <param name="node"></param>
        /// <param name="chapterID"></param>
        private void LoadPNode(TreeNode node, int chapterID)
        {
            Int32[] ids = null;
            try
            {
                // Sections are filtered by chapter alone, so the same chapter under two versions
                // gets the same section list.
                var t2 = from info in pdetail.AsEnumerable()
                         where (info.Field<int>("NodeID") != 0 && info.Field<int>("ChapterID") == chapterID)
                         select info.Field<int>("NodeID");
                ids = t2.ToArray().Distinct().ToArray();
            }
            catch (Exception)
            {

            }

            if (pnodeAll == null) return;
            foreach (int item in ids)
            {
                // Same lookup as for chapters, with the first matching row naming each leaf; IDs
                // missing from pnodeAll are skipped.
                DataRow[] dr = pnodeAll.Select(string.Format(" NodeID={0} ", item.ToString()));
                if (dr.Length != 0)
                {
                    TreeNode nodeMinim = new TreeNode();
                    nodeMinim.Text = dr[0]["NodeName"].ToString();
                    nodeMinim.Tag = dr[0]["NodeID"].ToString();
                    nodeMinim.Name = "Node";
                    // Leaves get no children; the Name "Node" selects DownloadCondition.Node when
                    // clicked.
                    node.Nodes.Add(nodeMinim);
                }
            }
        }

        /// <summary>
        /// 加载专辑信息
        /// </summary>
        private void LoadCollectInfoPage()
        {
            // TopLevel must be false before a form can be parented into panPPage; BringToFront
            // puts it above the other pages docked there.
            FrmDownloadingPCollectPage frmdownloadingPage = FrmDownloadingPCollectPage.GetForm(1);
            frmdownloadingPage.TopLevel = false; frmdownloadingPage.Parent = panPPage; frmdownloadingPage.Dock = DockStyle.Fill;
            frmdownloadingPage.Show();
            frmdownloadingPage.BringToFront();
        }

        /// <summary>
        /// 显示下载列表主页面
        /// </summary>
        private void LoadDownLoadingListPage()
        {
            // Same hosting steps as the collection page, with a GetForm that takes no argument.
            FrmDownLoadingPListPage frmdownloadingPage = FrmDownLoadingPListPage.GetForm();
            frmdownloadingPage.TopLevel = false; frmdownloadingPage.Parent = panPPage; frmdownloadingPage.Dock = DockStyle.Fill;
            frmdownloadingPage.Show();
            frmdownloadingPage.BringToFront();
        }

        /// <summary>
        /// 加载下载管理详情页
        /// </summary>
        /// <param name="node"></param>
        private void LoadPDownloadingCompleteInfoPage(TreeNode node)
        {
            // The Name set by the tree builders picks the condition, and Tag carries the matching
            // ID as text. The third root has no Name, so it falls to All with Tag "2". channelID
            // stays null except for version nodes.
            DownloadCondition downloadingType;
            string downinfoType = node.Tag.ToString();
            string channelID = null;
            switch (node.Name)
            {
                case "Channel":
                    downloadingType = DownloadCondition.Channel;
                    break;
                case "Version":
                    downloadingType = DownloadCondition.Version;
                    // A version node lists the files of the subject above it only.
                    channelID = node.Parent.Tag.ToString();
                    break;
                case "Chapter":
                    downloadingType = DownloadCondition.Chapter;
                    break;
                case "Node":
                    downloadingType = DownloadCondition.Node;
                    break;
                default://添加全部和根节点
                    downloadingType = DownloadCondition.All;
                    break;
            }
            // The page is given the condition, the ID text and, for versions only, the channel ID.
            FrmDownloadingPCompleteInfoPage frmdownloadingPage = FrmDownloadingPCompleteInfoPage.GetForm(downloadingType, downinfoType, channelID);
            frmdownloadingPage.TopLevel = false; frmdownloadingPage.Parent = panPPage; frmdownloadingPage.Dock = DockStyle.Fill;
            frmdownloadingPage.Show();
            frmdownloadingPage.BringToFront();
        }

        #endregion

        #region 事件

        /// <summary>
        /// 直接点击TreeView节点的事件函数（改变TreeView节点颜色无法实现该事件）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvPSoftInfo_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Root nodes are matched by text; every deeper node opens the detail page. For the
            // third root and deeper nodes, DownLoadProcess.rp is first replaced with a closure
            // over the clicked node, so later calls reload that node's page. Clicks on the first
            // two roots leave rp pointing at the last detail node.
            TreeNode node = e.Node;
            if (node != null)
            {
                if (node.Level == 0)
                {
                    if (node.Text.Equals("正在下载"))
                    {
                        this.LoadDownLoadingListPage();
                    }
                    else if (node.Text.Equals("我的收藏"))
                    {
                        this.LoadCollectInfoPage();
                    }
                    else if (node.Text.Equals("本地资源"))
                    {
                        DownLoadProcess.rp = () =>
                        {
                            // A thread counts as the UI thread only if its Name equals
                            // ConstantData.MAIN_THREAD_NAME; an unnamed thread takes the Invoke
                            // path, which runs the page load on the form's thread either way.
                            if (Thread.CurrentThread.Name != null && Thread.CurrentThread.Name.Equals(ConstantData.MAIN_THREAD_NAME))
                            {
                                LoadPDownloadingCompleteInfoPage(node);
                            }
                            else
                            {
                                this.Invoke(new EventHandler((a, b) =>
                                {
                                    LoadPDownloadingCompleteInfoPage(node);
                                }));
                            }
                        };
                        // rp is only stored above; this call shows the page now.
                        LoadPDownloadingCompleteInfoPage(node);
                    }
                }
                else if (node.Level >= 1)
                {
                    // Same closure as for the third root, captured for the clicked node at any
                    // depth.
                    DownLoadProcess.rp = () =>
                    {
                        if (Thread.CurrentThread.Name != null && Thread.CurrentThread.Name.Equals(ConstantData.MAIN_THREAD_NAME))
                        {
                            LoadPDownloadingCompleteInfoPage(node);
                        }
                        else
                        {
                            this.Invoke(new EventHandler((a, b) =>
                            {
                                LoadPDownloadingCompleteInfoPage(node);
                            }));
                        }
                    };
                    //加载页面
                    LoadPDownloadingCompleteInfoPage(node);
                }
            }
        }

        #endregion

        private void FrmDownloadingP_Load(object sender, EventArgs e)
        {
            // Data loading and tree building wait until Load, so they run once the form's controls
            // exist.
            this.Init();
        }
    }
}
