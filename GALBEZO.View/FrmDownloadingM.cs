/*
 * Builds a download-manager window with a left tree of four fixed root entries and a right panel
 * that hosts one embedded page form, chosen by the clicked node. Under the local-resources root it
 * builds a nested tree from the user's finished downloads. LoadMSubNode first fills the shared
 * DataTable fields with the download rows and the channel, class, chapter and node lookups.
 * LoadMChannel, LoadMClass, CreateMClassTree, LoadMChapter and LoadMNode then descend one level at
 * a time, each filtering the download rows by its parent's ID, so the fields must be loaded before
 * any builder runs. Clicking a local-resource node opens its page and also stores a callback in
 * DownLoadProcess.rm that reopens that page, switching to the UI thread when needed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GALBEZO.BLL;
using GALBEZO.Communication;
using GALBEZO.Tool;


namespace GALBEZO.View
{
    public partial class FrmDownloadingM : GALBEZO.Beautify.FastBufferForm
    {
        Pal_MListDownBLL PALMBLL = new Pal_MListDownBLL();

        MCLBLL MCLBLL = new MCLBLL();
        MXKBLL MXKBLL = new MXKBLL();

        /// <summary>
        /// LoadMSubNode fills these tables: mdetail holds the finished-download rows of the
        /// logged-in user, and the other four hold lookup rows for the IDs found there. The tree
        /// builders only read them.
        /// </summary>
        DataTable mdetail = null;
        DataTable mchannelAll = null;    
        DataTable classAll = null;      
        DataTable mchapterAll = null;  
        DataTable mnodeAll = null;   

        public delegate void RefreshTreeView();
        /// <summary>
        /// Static, so other code can ask for a tree rebuild without holding this form; each
        /// constructor call repoints it at the newest instance's RefreshTVInfo.
        /// </summary>
        public static RefreshTreeView refreshTV = null;

        public FrmDownloadingM()
        {
            InitializeComponent();

            refreshTV = new RefreshTreeView(RefreshTVInfo); //初始化用于刷新左树的委托
        }

        /// <summary>
        /// The downloading-list page is embedded first, then the tree is built, which also runs the
        /// finished-download queries.
        /// </summary>
        private void Init()
        {
            LoadPage();
            LoadMTreeView();
        }

        /// <summary>
        /// The Tags are 0, 1, 3, 2 and do not follow the node order. The click handler dispatches
        /// by Text, and RefreshTVInfo finds local resources by index 3, so adding or reordering
        /// roots must keep both in step.
        /// </summary>
        private void LoadMTreeView()
        {
            TreeNode node = new TreeNode();
            node.Text = "正在下载";
            node.Tag = 0;
            this.tvMSoftInfo.Nodes.Add(node);

            node = new TreeNode();
            node.Text = "下载记录";
            node.Tag = 1;
            this.tvMSoftInfo.Nodes.Add(node);

            node = new TreeNode();
            node.Text = "我的收藏";
            node.Tag = 3;
            this.tvMSoftInfo.Nodes.Add(node);

            node = new TreeNode();
            node.Text = "本地资源";
            node.Tag = 2;
            this.tvMSoftInfo.Nodes.Add(node);

            // Only the local-resources root gets children; the other three roots stay empty and
            // act as page switches.
            LoadMSubNode(node); //默认加载本地资源数据
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="node">要添加的节点</param>
        private void LoadMSubNode(TreeNode node)
        {
            // On a null or empty result nothing below runs, so the local-resources node gets no
            // children.
            mdetail = PALMBLL.GetFinishListDown(FrmLogin.username);

            if (mdetail != null && mdetail.Rows.Count > 0)
            {
                //获取学科
                mchannelAll = null;
                // Each lookup has its own try block, so if one fails, for example on a missing
                // column, only that table gets no new data and the rest still load.
                try
                {
                    EnumerableRowCollection<int> temp_channelIDs = from info in mdetail.AsEnumerable()
                                                                   select info.Field<int>("ChannelID");

                    List<int> mchannelIDs = temp_channelIDs.Distinct().ToList();
                    // GetChannel takes the IDs as one comma-separated string, while the class,
                    // chapter and node lookups take lists.
                    mchannelAll= MCLBLL.GetChannel(String.Join(",", temp_channelIDs));
                }
                catch (Exception) {  }

                //获取班级
                try
                {
                    EnumerableRowCollection<int> temp_classIDs = from info in mdetail.AsEnumerable()
                                                                 select info.Field<int>("ClassID");

                    List<int> classIDs = temp_classIDs.Distinct().ToList();

                    if (classIDs.Count > 0)
                    {
                        DataTable reTable = MCLBLL.GetClass(classIDs);

                        // The class lookup runs in two passes. The first fetches the downloaded
                        // classes, then every ID in their ParentPath plus their own ID is
                        // gathered. For example, class 12 with ParentPath "1,4" adds 1, 4 and 12.
                        // The second pass then fetches all of them, so classAll holds every
                        // ancestor needed to build from the roots. The HashSet drops ancestors
                        // shared by several classes.
                        HashSet<string> hsClassIDs = new HashSet<string>();
                        foreach (DataRow row in reTable.Rows)
                        {
                            foreach (string idstr in row["ParentPath"].ToString().Split(','))
                            {
                                hsClassIDs.Add(idstr);
                            }

                            hsClassIDs.Add(row["ClassID"].ToString());
                        }

                        classAll = MCLBLL.GetClass(hsClassIDs.ToList());

                    }
                }
                catch (Exception) {}  

                //获取章节
                try
                {
                    EnumerableRowCollection<int> temp_chapterIDs =  from info in mdetail.AsEnumerable()
                                                                   select info.Field<int>("ChapterID");

                    List<int> chapterIDs = temp_chapterIDs.Distinct().ToList();
                    if (chapterIDs.Count > 0)
                    {
                        mchapterAll = MXKBLL.GetChapter(chapterIDs);
                    }
                }
                catch (Exception) { }

                //获取知识点
                try
                {
                    EnumerableRowCollection<int> temp_nodeIDs = from info in mdetail.AsEnumerable()
                                                                select info.Field<int>("NodeID");

                    List<int> nodeIDs = temp_nodeIDs.Distinct().ToList();
                    if (nodeIDs.Count > 0)
                    {
                        mnodeAll = MXKBLL.GetNode(nodeIDs);
                    }
                }
                catch (Exception) { }

                // Channels are the top level of the nested tree, so with no channel rows nothing
                // is added, even if the other lookups succeeded.
                if (mchannelAll != null)
                {
                    LoadMChannel(node);
                }
            }
        }

        /// <summary>
        /// 加载下载列表界面
        /// </summary>
        private void LoadPage()
        {
            LoadDownLoadingListPage();
        }

        /// <summary>
        /// 刷新左树
        /// </summary>
        private void RefreshTVInfo()
        {
            // Rebuilds the local-resources subtree. The task only invokes back onto the tree's UI
            // thread, so the caller returns at once, while the queries and node changes still run
            // on the UI thread. Any exception, including Invoke failing once the tree's handle is
            // gone, is swallowed.
            Task tast = null;
            try
            {
                // Index 3 is the fourth root added by LoadMTreeView, the local-resources entry.
                TreeNode node = tvMSoftInfo.Nodes[3];

                tast = new Task(() =>
                {
                    try
                    {
                        this.tvMSoftInfo.Invoke(new Action(() =>
                        {
                            node.Nodes.Clear();
                            LoadMSubNode(node);

                            // Setting SelectedNode in code does not raise NodeMouseClick, so this
                            // highlights the entry without changing the right-hand page.
                            this.tvMSoftInfo.SelectedNode = node;
                        }));
                    }
                    catch (Exception) { }
                });
            }
            catch (Exception) { }


            if (tast != null)
            {
                tast.Start();
            }
        }

        /// <summary>
        /// 加载学科
        /// </summary>
        /// <param name="node">要添加的节点</param>
        private void LoadMChannel(TreeNode node)
        {
            // Each channel node carries its ID in Tag and "Channel" in Name, which
            // LoadMDownloadingCompleteInfoPage reads to pick its filter. Its class children are
            // built before it is attached.
            foreach (DataRow row in mchannelAll.Rows)
            {
                TreeNode tempNode = new TreeNode();

                tempNode.Text = row["ChannelName"].ToString();
                tempNode.Tag = row["ChannelID"].ToString();
                tempNode.Name = "Channel";

                //加载当前学科的班级
                LoadMClass(tempNode, int.Parse(row["ChannelID"].ToString()));
                node.Nodes.Add(tempNode);
            }
        }

        /// <summary>
        /// 加载班级
        /// </summary>
        /// <param name="node">要添加的节点</param>
        /// <param name="channelID">所属学科</param>
        private void LoadMClass(TreeNode node, int channelID)
        {
            //1.获取已下载中的 当前选择的学科 全部班级
            List<int> classID = null;

            try
            {
                // Download rows with ClassID 0 are not tied to a class and are left out. If none
                // remain, classID stays null, the step-2 query throws and the exception is caught,
                // and the channel gets no class children.
                EnumerableRowCollection<int> temp_classIDs = from info in mdetail.AsEnumerable()
                                                             where info.Field<int>("ChannelID") == channelID && info.Field<int>("ClassID") != 0
                                                             select info.Field<int>("ClassID");

                if (temp_classIDs.Count() > 0)
                {
                    classID = temp_classIDs.Distinct().ToList();
                }
            }
            catch (Exception) { }


            //2.获取 当前选择的学科 全部班级 相关数据（获取父路径上的节点数据）
            DataRow[] classIDArray = null;
            try
            {
                EnumerableRowCollection<DataRow> temp_classID = from info in classAll.AsEnumerable()
                                                                where classID.Contains(info.Field<int>("ClassID"))
                                                                select info;
                // The query is deferred, so Count() runs it inside this try block, where a null
                // classID is caught.
                if (temp_classID.Count() > 0)
                {
                    classIDArray = temp_classID.ToArray();
                }


            }
            catch (Exception) { }

            if (classIDArray != null)
            {
                // This is the same ancestor expansion as in LoadMSubNode, but limited to this
                // channel's classes. Only the branches that lead to its downloaded classes get
                // roots here.
                HashSet<int> hsIDs = new HashSet<int>();

                foreach (DataRow row in classIDArray)
                {
                    foreach (string idstr in row["ParentPath"].ToString().Split(','))
                    {
                        hsIDs.Add(int.Parse(idstr));
                    }

                    hsIDs.Add(int.Parse(row["ClassID"].ToString()));
                }

                EnumerableRowCollection<DataRow> temp_class = from info in classAll.AsEnumerable()
                                                              where hsIDs.ToList().Contains(info.Field<int>("ClassID"))
                                                              select info;
                DataTable dt = new DataTable();
                try
                {
                    // CopyToDataTable throws on an empty sequence. The exception is caught, dt
                    // stays the empty table, and the Rows.Count check skips building.
                    dt = temp_class.CopyToDataTable();
                }
                catch (Exception) { }

                if (dt.Rows.Count > 0)
                {
                    //3.加载班级树
                    DataRow[] rows = dt.Select(" Depth=0 ");
                    foreach (DataRow row in rows)
                    {
                        TreeNode tempNode = new TreeNode();

                        tempNode.Text = row["ClassName"].ToString();
                        tempNode.Tag = row["arrChildID"].ToString();
                        tempNode.Name = "Class";

                        CreateMClassTree(tempNode, row["ClassID"].ToString());
                        node.Nodes.Add(tempNode);
                    }


                }
            }
        }

        /// <summary>
        /// 加载班级树
        /// </summary>
        /// <param name="node">要添加的节点</param>
        /// <param name="classID">班级ID</param>
        private void CreateMClassTree(TreeNode node, string classID)
        {
            // Builds depth-first by ParentID. A class with no child rows counts as a leaf and gets
            // chapter nodes. For example, root 1 leads to child 4, which leads to leaf 12, and the
            // chapters of class 12 are attached under 12. The ID is placed straight into the
            // DataTable filter expression.
            DataRow[] rows = classAll.Select(" ParentID=" + classID + " ");
            foreach (DataRow row in rows)
            {
                TreeNode tempNode = new TreeNode();

                tempNode.Text = row["ClassName"].ToString();
                tempNode.Tag = row["arrChildID"].ToString();
                tempNode.Name = "Class";

                CreateMClassTree(tempNode, row["ClassID"].ToString());
                node.Nodes.Add(tempNode);
            }

            if (rows.Length == 0)
            {
                LoadMChapter(node, int.Parse(classID));
            }
        }

        /// <summary>
        /// 加载章节
        /// </summary>
        /// <param name="node">要添加的节点</param>
        /// <param name="classID">班级ID</param>
        private void LoadMChapter(TreeNode node, int classID)
        {
            EnumerableRowCollection<int> chapterID = null;
            try
            {
                // Picks the distinct nonzero chapter IDs of downloads in this leaf class. The
                // query is deferred and is first run by Count() below.
                chapterID = from info in mdetail.AsEnumerable()
                            where info.Field<int>("ChapterID") != 0 && info.Field<int>("ClassID") == classID
                            select info.Field<int>("ChapterID");
            }
            catch (Exception) { }

            if (chapterID!=null && chapterID.Count() > 0)
            {
                int[] chapterIDArray = chapterID.Distinct().ToArray();
                // If the chapter lookup never loaded, the class is left without chapter nodes.
                if (mchapterAll == null) return;
                foreach (int id in chapterIDArray)
                {
                    DataRow[] rows = mchapterAll.Select(string.Format(" ChapterID={0} ", id.ToString()));

                    // IDs missing from mchapterAll are skipped. When there are several matches,
                    // the first row gives the name and ID.
                    if (rows.Length > 0)
                    {
                        TreeNode tempNode = new TreeNode();

                        tempNode.Text = rows[0]["ChapterName"].ToString();
                        tempNode.Tag = rows[0]["ChapterID"].ToString();
                        tempNode.Name = "Chapter";

                        LoadMNode(tempNode, int.Parse(rows[0]["ChapterID"].ToString()));
                        node.Nodes.Add(tempNode);
                    }
                }
            }


        }

        /// <summary>
        /// 加载知识点
        /// </summary>
        /// <param name="node">要添加的节点</param>
        /// <param name="chapterID">章节ID</param>
        private void LoadMNode(TreeNode node, int chapterID)
        {
            // Same pattern one level down: distinct nonzero node IDs of downloads in this chapter,
            // each looked up in mnodeAll. The nodes added here are leaves named "Node".
            EnumerableRowCollection<int> nodeID = from info in mdetail.AsEnumerable()
                                                  where info.Field<int>("NodeID") != 0 && info.Field<int>("ChapterID") == chapterID
                                                  select info.Field<int>("NodeID");
            int[] nodeIDArray = nodeID.Distinct().ToArray();

            if (mnodeAll == null) return;
            foreach (int id in nodeIDArray)
            {
                DataRow[] rows = mnodeAll.Select(string.Format(" NodeID={0} ", id.ToString()));
                if (rows.Length > 0)
                {
                    TreeNode tempNode = new TreeNode();

                    tempNode.Text = rows[0]["NodeName"].ToString();
                    tempNode.Tag = rows[0]["NodeID"].ToString();
                    tempNode.Name = "Node";

                    node.Nodes.Add(tempNode);
                }
            }
        }





        /// <summary>
        /// 加载正在下载列表页面
        /// </summary>
        private void LoadDownLoadingListPage()
        {
            // GetForm supplies the page instance. TopLevel must be false before Parent is set,
            // because Windows Forms refuses to add a top-level form as a child control.
            FrmDownLoadingMListPage form = FrmDownLoadingMListPage.GetForm();
            form.TopLevel = false;
            form.Parent = panMPage;
            form.Dock = DockStyle.Fill;

            form.Show();
            // Pages shown earlier stay in panMPage. BringToFront puts this one on top, and the
            // other page loaders follow the same pattern.
            form.BringToFront();
        }

        /// <summary>
        /// 加载资源收藏页面
        /// </summary>
        private void LoadCollectInfoPage()
        {
            FrmDownloadingMCollectPage form = FrmDownloadingMCollectPage.GetForm(1);
            form.TopLevel = false;
            form.Parent = panMPage;
            form.Dock = DockStyle.Fill;

            form.Show();
            form.BringToFront();

        }

        /// <summary>
        /// 加载资源下载详细信息页面
        /// </summary>
        private void LoadDownloadInfoPage()
        {
            FrmUserDownloadMInfo form = FrmUserDownloadMInfo.GetForm();

            form.TopLevel = false;
            form.Parent = panMPage;
            form.Dock = DockStyle.Fill;

            form.Show();
            form.BringToFront();
        }

        /// <summary>
        /// 加载资源下载完成页面
        /// </summary>
        /// <param name="node">树形菜单节点</param>
        private void LoadMDownloadingCompleteInfoPage(TreeNode node)
        {
            // The filter comes from the Name set by the tree builders. The local-resources root
            // has no Name, so it stays All and passes its Tag, 2, as id. A chapter node passes
            // Chapter with its chapter ID, and a class node passes Class with its arrChildID text.
            DownloadCondition mdlcondition = DownloadCondition.All;
            string id = node.Tag.ToString();

            switch (node.Name)
            {
                case "Channel":
                    mdlcondition = DownloadCondition.Channel;
                    break;
                case "Class":
                    mdlcondition = DownloadCondition.Class;
                    break;
                case "Chapter":
                    mdlcondition = DownloadCondition.Chapter;
                    break;
                case "Node":
                    mdlcondition = DownloadCondition.Node;
                    break;
            }

            FrmDownloadingMCompleteInfoPage form = FrmDownloadingMCompleteInfoPage.GetForm(mdlcondition, id);
            form.TopLevel = false;
            form.Parent = panMPage;
            form.Dock = DockStyle.Fill;

            form.Show();
            form.BringToFront();
        }

        /// <summary>
        /// Runs one search per selected file, using the file name without folder and extension. For
        /// example, C:\a\lesson.v2.mp4 becomes lesson.v2 after cutting at the last backslash and
        /// the last dot.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = true;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string[] fileNames = ofd.FileNames;

                if (fileNames.Length > 0)
                {
                    foreach (string name in fileNames)
                    {
                        string tempName = name.Substring((name.LastIndexOf('\\') > -1) ? (name.LastIndexOf('\\') + 1) : 0);
                        string keyWord = tempName.Substring(0, (tempName.LastIndexOf('.') > -1) ? tempName.LastIndexOf('.') : tempName.Length);

                        // The search uses the API address, user ID and signature kept in
                        // FrmLogin.info, and only the first result row is used.
                        DataTable dt = DownloadMiddleList.GetSearch(FrmLogin.info["enetapi"], keyWord, FrmLogin.info["userid"], FrmLogin.info["signature"]);

                        if (dt.Rows.Count > 0)
                        {
                            string softID = dt.Rows[0]["softid"].ToString();

                            Console.WriteLine(softID);
                        }

                    }
                }
                else
                {
                    GALBEZO.Msg.ShowInfo.ShowError("未发现需要导入的文件！");
                }

            }
        }






        private void tvMSoftInfo_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode node = e.Node;

            if (node != null)
            {
                // Root nodes are matched by caption, so these strings must match the Text set in
                // LoadMTreeView.
                if (node.Level == 0)
                {
                    if (node.Text.Equals("正在下载"))
                    {
                        LoadDownLoadingListPage();                    
                    }
                    else if (node.Text.Equals("下载记录"))
                    {
                        LoadDownloadInfoPage();
                    }
                    else if (node.Text.Equals("我的收藏"))
                    {
                        LoadCollectInfoPage();
                    }
                    else if (node.Text.Equals("本地资源"))
                    {
                        // rm is replaced on every click, so it always reopens the most recently
                        // clicked local-resource page. The thread-name test decides whether the
                        // controls can be touched directly, otherwise the call goes through
                        // Invoke, and only while the form is created.
                        DownLoadProcess.rm = new Action(() =>
                        {
                            if (Thread.CurrentThread.Name!= null && Thread.CurrentThread.Name.Equals(ConstantData.MAIN_THREAD_NAME))
                            {
                                LoadMDownloadingCompleteInfoPage(node);
                            }
                            else
                            {
                                if (this.Created)
                                {
                                    this.Invoke(new EventHandler((a, b) =>
                                    {
                                        LoadMDownloadingCompleteInfoPage(node);
                                    }));
                                }
                            }
                        });
                        LoadMDownloadingCompleteInfoPage(node);
                    }
                }
                else if (node.Level >= 1)
                {
                    DownLoadProcess.rm = new Action(() =>
                    {
                        if (Thread.CurrentThread.Name != null && Thread.CurrentThread.Name.Equals(ConstantData.MAIN_THREAD_NAME))
                        {
                            LoadMDownloadingCompleteInfoPage(node);
                        }
                        else
                        {
                            if (this.Created)
                            {
                                this.Invoke(new EventHandler((a, b) =>
                                {
                                    LoadMDownloadingCompleteInfoPage(node);
                                }));
                            }
                        }
                    });
                    LoadMDownloadingCompleteInfoPage(node);
                }
            }
        }

        private void FrmDownloadingM_Load(object sender, EventArgs e)
        {
            // Init runs on Load rather than in the constructor, so the page and tree are built
            // once the form is loading.
            Init();
        }
    }
}
