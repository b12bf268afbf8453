using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GALBEZO.Beautify;
using GALBEZO.BLL;
using GALBEZO.Communication;
using GALBEZO.StandIn;
using GALBEZO.Tool;
using GALBEZO.View;
using Xunit;

namespace GALBEZO.Tests
{
    /// <summary>
    /// Browsing, searching, the detail window and the download, through the calls the list pages,
    /// FrmMSearch, FrmDownLoadPageSoftDetail and DownLoadPageProcess make, against the stand-in
    /// started here (the hosts written in the code are reached through it as the proxy).
    /// </summary>
    public class BrowseTests : IDisposable
    {
        internal static readonly int HttpPort = Ports.Free(), SocketPort = Ports.Free();
        private static readonly User Teacher = Store.FindUser("teacher");

        static BrowseTests()
        {
            WcfHost.Port = Ports.Free();
            StandIn.Program.Start(HttpPort, SocketPort, "1.0.0", Ports.Free());
            // The first web request of the process takes Mono longer than the lists' 5 s timeout.
            IWebProxy own = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", HttpPort);
            new WebClient().DownloadString("http://portal.example/1.htm");
            WebRequest.DefaultWebProxy = own;
        }

        private readonly IWebProxy proxy = WebRequest.DefaultWebProxy;

        /// <summary>The hosts written in the code are reached through the stand-in for this class's tests only.</summary>
        public BrowseTests()
        {
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", HttpPort);
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = proxy;
        }

        [Fact]
        public void MiddleClassListPageByGrade()
        {
            // As FrmMDownLoadPageAll.GetForm(classID, gradeID): class 101 (with its sub-classes), 初一.
            Dictionary<string, string> detail;
            DataTable dt;
            DownloadMiddleList.GetList(1, "101", "7", out detail, out dt);
            Assert.Equal(new[] { "1", "30", dt.Rows.Count.ToString() }, new[] { detail["c"], detail["p"], detail["a"] });
            Assert.All(dt.Rows.Cast<DataRow>(), r => Assert.Equal(7, Store.Find((string)r["编号"]).Grade));
            Assert.Equal(new object[] { "1013", Store.Find("1013").Title, "f", "素材", "zip" }, dt.Select("编号 = '1013'").Single().ItemArray.Take(5));
        }

        [Fact]
        public void SearchPagesAndFiltersByCategoryAndFee()
        {
            int rows, pages;
            DataTable page3 = DownloadMiddleList.GetSearch("http://127.0.0.1:" + HttpPort + "/", 3, 0, 0, 0, 0, "份", 0, Teacher.ID.ToString(), Teacher.Signature, out rows, out pages);
            Assert.Equal(72, rows);
            Assert.Equal(3, pages);
            Assert.Equal(12, page3.Rows.Count);
            // 数学, 课件, 同步课件: one of the two 数学 课件.
            DataTable cate = DownloadMiddleList.GetSearch("http://127.0.0.1:" + HttpPort + "/", 1, 2, 0, 3, 11, "数学", 0, Teacher.ID.ToString(), Teacher.Signature, out rows, out pages);
            Assert.Equal("1015", cate.Rows.Cast<DataRow>().Single()["softid"]);
            // 数学 for points: three.
            DataTable paid = DownloadMiddleList.GetSearch("http://127.0.0.1:" + HttpPort + "/", 1, 2, 0, 0, 0, "", 2, Teacher.ID.ToString(), Teacher.Signature, out rows, out pages);
            Assert.Equal(new[] { "1016", "1020", "1024" }, paid.Rows.Cast<DataRow>().Select(r => (string)r["softid"]).OrderBy(id => id));
        }

        [Fact]
        public void PrimaryListByVersionAndGrade()
        {
            // As FrmPDownLoadPageAll.GetForm(channelID, gradeID, versionID): 数学, 人教版, 二年级.
            Dictionary<string, string> detail;
            DataTable dt;
            DownloadPrimaryList.GetList(1, "2", "1", "2", out detail, out dt);
            Assert.Equal(dt.Rows.Count.ToString(), detail["a"]);
            Assert.All(dt.Rows.Cast<DataRow>(), r => Assert.Equal(new[] { 2, 1, 2 }, new[] { Store.Find((string)r["编号"]).Channel, Store.Find((string)r["编号"]).Version, Store.Find((string)r["编号"]).Grade }));
            Assert.Equal("二年级数学课件（人教版）", dt.Select("编号 = '5008'").Single()["标题"]);
        }

        [Fact]
        public void ListAfterAnEmptyListStartsAtPageOne()
        {
            // 数学 → 旧版教材 has no resources, 人教版 three; the primary 数学 北师大版 四年级 none, 人教版 二年级 one.
            Assert.Equal(new[] { "1/1", "1/1" }, PageBars(new FrmMDownLoadPageAll(), () => FrmMDownLoadPageAll.GetForm("303", "0"), () => FrmMDownLoadPageAll.GetForm("101", "0")));
            Assert.Equal(new[] { "1/1", "1/1" }, PageBars(new FrmPDownLoadPageAll(), () => FrmPDownLoadPageAll.GetForm("2", "4", "2"), () => FrmPDownLoadPageAll.GetForm("2", "2", "1")));
        }

        [Fact]
        public void DetailShowsTheResourceAndBookmarksIt()
        {
            SignIn();
            using (FrmDownLoadPageSoftDetail detail = new FrmDownLoadPageSoftDetail("1004", "p5", "txt", ConstantData.SchoolType.Middle))
            {
                Assert.Equal(Store.Find("1004").Title, Field<Control>(detail, "labName").Text);
                Assert.Equal(Store.Find("1004").Intro, Field<Control>(detail, "txtContent").Text);
                MethodInfo collect = typeof(FrmDownLoadPageSoftDetail).GetMethod("btnCollect_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                collect.Invoke(detail, new object[] { null, EventArgs.Empty });
                Assert.Contains(Teacher.Collects, c => c.SoftID == 1004 && c.Level == 1);
                collect.Invoke(detail, new object[] { null, EventArgs.Empty });
                Assert.DoesNotContain(Teacher.Collects, c => c.SoftID == 1004);
            }
        }

        /// <summary>
        /// The list parsing: the first four children of the root are the counts by name, every later
        /// child a row filled by position, and an item of more than six children ends the rows. The
        /// middle detail keeps a repeated name under its index; the primary detail stops at it.
        /// </summary>
        [Fact]
        public void ListAndDetailXmlParsingRules()
        {
            Dictionary<string, string> detail;
            DataTable dt;
            DownloadMiddleList.GetSoft("<?xml version=\"1.0\"?><list><c>1</c><p>30</p><a>3</a><n>1</n>"
                + "<item><x>7</x><y>A</y><z>f</z><t>课件</t><e>ppt</e><o>-</o></item>"
                + "<item><x>8</x><y>B</y><z>p5</z><t>教案</t><e>doc</e><o>-</o><extra>!</extra></item>"
                + "<item><x>9</x><y>C</y></item></list>", out detail, out dt);
            Assert.Equal(new[] { "c", "p", "a", "n" }, detail.Keys);
            Assert.Equal(new object[] { "7", "A", "f", "课件", "ppt", "-" }, dt.Rows.Cast<DataRow>().Single().ItemArray);

            DownloadMiddleList.GetSoft("<?xml version=\"1.0\"?><soft><t>T</t><c>C</c><t>U</t><n>a.doc</n></soft>", out detail);
            Assert.Equal("U", detail["2t"]);
            Assert.Equal("a.doc", detail["n"]);
            DownloadPrimaryList.GetSoft("<?xml version=\"1.0\"?><soft><t>T</t><c>C</c><t>U</t><n>a.doc</n></soft>", out detail);
            Assert.Equal(new[] { "t", "c" }, detail.Keys);
        }

        [Fact]
        public void MiddleDownloadFinishesIntoTheLibrary()
        {
            AppDomain domain;
            DownloadClient client = Client(out domain);
            try
            {
                Resource r = Store.Find("1008");
                string[] result = client.DownLoad(HttpPort, r.ID.ToString(), r.Title, r.Ext);
                Assert.Equal(File.ReadAllBytes(r.File), File.ReadAllBytes(result[0]));
                Assert.Equal("True", result[1]);
                Assert.Equal((100 - Teacher.Downloads.Sum(d => d.Point)).ToString(), result[2]);
                Assert.NotEqual("100", result[2]);
                // 本地资源 lists it under its chapter and node, which the record names.
                var library = new Pal_MListDownBLL();
                foreach (Model.PageResult page in new[] { library.WithChapter(r.Chapter.ToString(), Teacher.DisplayName, 1, 18), library.WithNode(r.Node.ToString(), Teacher.DisplayName, 1, 18) })
                    Assert.Contains(r.ID, page.PageData.Rows.Cast<DataRow>().Select(row => row.Field<int>("SoftID")));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        // A link of the lesson-preparation page that names packages, "(id|id)", is not opened:
        // each package is downloaded through DownLoadProcess instead, each on its own task.
        [Fact]
        public void LessonPreparationLinkDownloadsEachPackageItNames()
        {
            AppDomain domain;
            DownloadClient client = Client(out domain);
            try
            {
                Assert.Equal(new[] { "True", "True", "True" }, client.FollowLessonLink(HttpPort, "http://bk.example/package/(1011|1013).html", new[] { "1011", "1013" }));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>A client in a domain whose config names the stand-in's services.</summary>
        internal static DownloadClient Client(out AppDomain domain)
        {
            string config = Path.GetTempFileName();
            string endpoints = "";
            foreach (string[] e in new[] { new[] { "MiddleService/Soft", "MiddleService.ISoft" }, new[] { "MiddleService/User", "MiddleService.IUser" }, new[] { "PrimaryService/PrimarySoft", "PrimaryService.IPrimarySoft" }, new[] { "PrimaryService/PUserOperation", "PrimaryService.IPUserOperation" } })
                endpoints += "<endpoint address=\"http://127.0.0.1:" + WcfHost.Port + "/" + e[0] + "\" binding=\"basicHttpBinding\" contract=\"" + e[1] + "\" />";
            File.WriteAllText(config, "<configuration><appSettings><add key=\"SocketHost\" value=\"127.0.0.1\" /><add key=\"SocketPort2\" value=\"" + SocketPort + "\" /></appSettings><system.serviceModel><client>" + endpoints + "</client></system.serviceModel></configuration>");
            domain = AppDomain.CreateDomain("download", null,
                new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            return (DownloadClient)domain.CreateInstanceAndUnwrap(typeof(DownloadClient).Assembly.FullName, typeof(DownloadClient).FullName);
        }

        /// <summary>The login keys FrmLogin keeps after the teacher signs in, as the stand-in hands them out.</summary>
        private static void SignIn()
        {
            FrmLogin.info = new Dictionary<string, string>
            {
                { "enetapi", "http://127.0.0.1:" + HttpPort + "/" }, { "userid", Teacher.ID.ToString() }, { "signature", Teacher.Signature },
            };
        }

        /// <summary>The page bar after each load of a list page, made the form's shared page with its window in place.</summary>
        private static string[] PageBars(Form page, params Action[] loads)
        {
            using (page)
            {
                page.GetType().GetField("form", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, page);
                IntPtr handle = page.Handle;
                PageBar bar = Field<PageBar>(page, "pageBar1");
                return loads.Select(load =>
                {
                    bar.labCountItem.Text = "";
                    load();
                    DownloadClient.Wait(page, () => bar.labCountItem.Text != "");
                    return bar.txtCurrNum.Text + "/" + bar.labCountItem.Text;
                }).ToArray();
            }
        }

        internal static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }
    }

    /// <summary>
    /// The client side of the download test, in a domain whose config names the stand-in's
    /// services: the teacher signs in, then DownLoadProcess downloads as DownLoadPageProcess.DownLoad
    /// calls it from a list's download icon. Message boxes are closed as they open.
    /// </summary>
    public class DownloadClient : MarshalByRefObject
    {
        /// <summary>The local file, whether the task is recorded as finished, and the refreshed balance.</summary>
        public string[] DownLoad(int httpPort, string softID, string title, string ext)
        {
            SignIn(httpPort);
            string file = ConstantData.FILENAME_DOWNLOAD + title + "." + ext;
            if (File.Exists(file))
                File.Delete(file);

            ManualResetEvent finished = new ManualResetEvent(false), refreshed = new ManualResetEvent(false);
            string balance = null;
            FrmResource.addnumber = (name, n) => { };
            FrmDownLoading.refreshTV = st => finished.Set();
            FrmResource.changeUserInfo = (point, adv, money) => { balance = point; refreshed.Set(); };
            Form form = new Form();
            IntPtr handle = form.Handle;
            new DownLoadProcess().DownLoad(form, ConstantData.SchoolType.Middle, title, ext, softID);
            Wait(form, () => finished.WaitOne(0) && refreshed.WaitOne(0));
            return new[] { file.Replace('\\', '/'), new Pal_MListDownBLL().CheckIsFinished(softID, FrmLogin.username).ToString(), balance };
        }

        /// <summary>Whether FrmBKCentre kept the browser from opening the link, and for each package whether its download is recorded as finished.</summary>
        public string[] FollowLessonLink(int httpPort, string url, string[] softIDs)
        {
            SignIn(httpPort);
            int finished = 0;
            FrmResource.addnumber = (name, n) => { };
            FrmResource.changeUserInfo = (point, adv, money) => { };
            FrmDownLoading.refreshTV = st => Interlocked.Increment(ref finished);
            using (FrmBKCentre centre = new FrmBKCentre())
            {
                IntPtr handle = centre.Handle;
                WebBrowserNavigatingEventArgs e = new WebBrowserNavigatingEventArgs(new Uri(url), "");
                typeof(FrmBKCentre).GetMethod("webBKCentre_Navigating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(centre, new object[] { null, e });
                Wait(centre, () => finished == softIDs.Length);
                return new[] { e.Cancel.ToString() }.Concat(softIDs.Select(id => new Pal_MListDownBLL().CheckIsFinished(id, FrmLogin.username).ToString())).ToArray();
            }
        }

        /// <summary>The local file that 下载 on the teacher's bookmark of a primary resource stored.</summary>
        public string DownLoadPrimaryBookmark(int httpPort, string softID)
        {
            SignIn(httpPort);
            // FrmLogin keeps the primary portal's serial that the primary service hands it.
            FrmLogin.info["xxsn"] = new View.PrimaryService.PUserOperationClient().UpdateSN(int.Parse(FrmLogin.info["userid"]), "teacher", Security.StringToMD5Hash("teacher123"), FrmLogin.info["sn"], "YOUR_UPDATE_SN_KEY");
            new UserSoftRecord(FrmLogin.info["enetapi"]).AddCollect(softID, 2, "小学收藏", FrmLogin.info["userid"], FrmLogin.info["signature"]);
            ManualResetEvent finished = new ManualResetEvent(false);
            FrmResource.addnumber = (name, n) => { };
            FrmResource.changeUserInfo = (point, adv, money) => { };
            FrmDownLoading.refreshTV = st => finished.Set();
            using (FrmDownloadingPCollectPage page = FrmDownloadingPCollectPage.GetForm(2))
            {
                page.Show();
                DataGridView grid = BrowseTests.Field<DataGridView>(page, "dgvInfo");
                Wait(page, () => grid.Columns.Contains("operation"));
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["SoftID"].Value.ToString() == softID);
                // Clicked from the message loop, so Wait closes any box it opens.
                page.BeginInvoke(new Action(() => typeof(FrmDownloadingPCollectPage).GetMethod("dgvInfo_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns["operation"].Index, row.Index) })));
                Wait(page, () => finished.WaitOne(0));
            }
            return new Pal_PListDownBLL().CheckDownload(FrmLogin.username, softID).Rows[0]["FileAddress"].ToString().Replace('\\', '/');
        }

        private static void SignIn(int httpPort)
        {
            DomainConfig.KeepThroughFirstHttpUtilityUse();
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", httpPort);
            string message;
            Dictionary<string, string> info;
            // Xunit's assertions do not cross the domain boundary; the server's message does.
            if (!UserOperation.Login("teacher", Security.StringToMD5Hash("teacher123").ToLower(), out message, out info))
                throw new InvalidOperationException(message);
            FrmLogin.info = info;
            FrmLogin.username = info["username"];
            FrmLogin.password = "teacher123";
            // FrmLogin then asks MiddleService for the user's rights. Mono fills its WCF
            // configuration cache with the first client, and not safely from two threads at once.
            new View.MiddleService.UserClient().Close();
            // A return visit: the portal session comes from the jump page's GET (a first visit posts
            // its form to the HTTPS relay on port 443).
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "eNet", "Resource");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "cokcfg.ini"), "[Config]\r\nXKUT1=" + info["userid"] + "\r\n");
        }

        /// <summary>Runs the message loop until done holds or a minute passes, closing every other form as it opens.</summary>
        internal static void Wait(Form owner, Func<bool> done)
        {
            System.Windows.Forms.Timer close = new System.Windows.Forms.Timer { Interval = 300 };
            close.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != owner).ToArray()) f.Close(); };
            close.Start();
            DateTime limit = DateTime.Now.AddSeconds(60);
            while (!done() && DateTime.Now < limit)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            close.Dispose();
        }
    }
}
