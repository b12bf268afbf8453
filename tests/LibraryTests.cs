using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GALBEZO.Beautify;
using GALBEZO.BLL;
using GALBEZO.Communication;
using GALBEZO.Model;
using GALBEZO.Tool;
using GALBEZO.View;
using Xunit;

namespace GALBEZO.Tests
{
    /// <summary>
    /// The 已下载资源 jobs as their pages call them: the local library (本地资源) through
    /// Pal_MListDownBLL and Pal_PListDownBLL, bookmarks (我的收藏) and the download history (下载记录)
    /// through UserSoftRecord against the stand-in server, and the check a resumed download makes.
    /// </summary>
    public class LibraryTests
    {
        private static readonly int HttpPort = Ports.Free();
        /// <summary>
        /// Has a trailing slash, the same form BrowseTests.SignIn stores under "enetapi".
        /// </summary>
        private static readonly string Api = "http://127.0.0.1:" + HttpPort + "/";

        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own user; the exact
        /// counts and empty pages below rely on no other records existing under that name.
        /// </summary>
        private readonly string user = "library" + Guid.NewGuid().ToString("N").Substring(0, 8);

        static LibraryTests()
        {
            // The socket port and the last port are taken fresh but not used again by this class.
            StandIn.Program.Start(HttpPort, Ports.Free(), "1.0.0", Ports.Free());
        }

        [Fact]
        public void LocalLibraryPagesAChannelsFinishedFilesAndDeletingRemovesTheRecord()
        {
            var bll = new Pal_MListDownBLL();
            // Twenty finished records (State 2) in channel 7, class 202, written to both tables so
            // the middle and primary counts can be compared.
            for (int i = 0; i < 20; i++)
            {
                bll.InsertListDown(new Pal_MListDown { SoftID = 7100 + i, SoftName = "课件" + i, User = user, State = 2, ChannelID = 7, ClassID = 202 });
                new Pal_PListDownBLL().InsertListDown(new Pal_PListDown { SoftID = 7100 + i, SoftName = "课件" + i, User = user, State = 2, ChannelID = 7 });
            }
            // An unfinished record and one in another channel, which the channel count of 20 must
            // leave out.
            bll.InsertListDown(new Pal_MListDown { SoftID = 7200, SoftName = "未完成", User = user, State = 1, ChannelID = 7 });
            bll.InsertListDown(new Pal_MListDown { SoftID = 7201, SoftName = "别的学科", User = user, State = 2, ChannelID = 5 });

            // FrmDownloadingMCompleteInfoPage lists 18 a page.
            PageResult page = bll.WithChannel("7", user, 2, 18);
            // 20 rows at 18 a page gives 2 pages.
            Assert.Equal(2, page.PageCount);
            // The page's 份 count is the channel's total, as on the primary page.
            Assert.Equal(new[] { 20, 20 }, new[] { page.RowCount, new Pal_PListDownBLL().WithChannel("7", user, 2, 18).RowCount });
            // The second page holds the last two rows of the listing order, which runs from 课件19
            // down to 课件0.
            Assert.Equal(new[] { "课件1", "课件0" }, page.PageData.Rows.Cast<System.Data.DataRow>().Select(r => r["SoftName"]));
            // WithClass takes a comma-separated list of class IDs; 202 matches all 20 records, so
            // it also reports 2 pages.
            Assert.Equal(2, bll.WithClass("202,203", user, 1, 18).PageCount);

            // Deleting by SoftID leaves 19 rows, so page 2 holds 1; with the record gone,
            // CheckIsFinished reports false.
            Assert.True(bll.DeleteInfo("7100"));
            Assert.Equal(1, bll.WithChannel("7", user, 2, 18).PageData.Rows.Count);
            Assert.False(bll.CheckIsFinished("7100", user));
        }

        [Fact]
        public void PrimaryLocalLibraryTurnsPagesWithItsPageBar()
        {
            // These records carry no channel, so only the All condition lists them.
            for (int i = 0; i < 20; i++)
                new Pal_PListDownBLL().InsertListDown(new Pal_PListDown { SoftID = 8100 + i, SoftName = "小学课件" + i, User = user, State = 2 });
            FrmLogin.username = user;
            using (FrmDownloadingPCompleteInfoPage page = FrmDownloadingPCompleteInfoPage.GetForm(DownloadCondition.All, ""))
            {
                PageBar bar = BrowseTests.Field<PageBar>(page, "pageBar");
                // From page 1, one press of btnBackward reaches the last page, which the bar shows
                // as 2/2.
                bar.btnBackward.PerformClick();
                Assert.Equal("2/2", bar.txtCurrNum.Text + "/" + bar.labCountItem.Text);
                bar.btnStart.PerformClick();
                Assert.Equal("1", bar.txtCurrNum.Text);
            }
        }

        [Fact]
        public void EmptyLocalLibraryCountsOnePageAndTurnsNone()
        {
            // The fresh user has no records, so both pages must show 1/1 with their forward
            // buttons disabled.
            FrmLogin.username = user;
            foreach (Form page in new Form[] { FrmDownloadingMCompleteInfoPage.GetForm(DownloadCondition.All, "2"), FrmDownloadingPCompleteInfoPage.GetForm(DownloadCondition.All, "2") })
                using (page)
                {
                    PageBar bar = BrowseTests.Field<PageBar>(page, "pageBar");
                    Assert.Equal("1/1", bar.txtCurrNum.Text + "/" + bar.labCountItem.Text);
                    Assert.False(bar.btnBackward.Enabled || bar.btnEnd.Enabled);
                }
        }

        [Fact]
        public void PrimaryVersionNodeListsItsOwnSubjectOnly()
        {
            DataLayerTests.BuildDatabases();
            FrmLogin.username = user;
            // 人教版 (1) serves 语文 (1) and 数学 (2).
            new Pal_PListDownBLL().InsertListDown(new Pal_PListDown { SoftID = 8301, SoftName = "识字", User = user, State = 2, ChannelID = 1, SoftVersionID = 1, ChapterID = 1 });
            // Same version as 8301 but subject 数学 and another chapter, so it must appear neither
            // under 语文 nor in its count.
            new Pal_PListDownBLL().InsertListDown(new Pal_PListDown { SoftID = 8302, SoftName = "位置", User = user, State = 2, ChannelID = 2, SoftVersionID = 1, ChapterID = 3 });
            using (FrmDownloadingP form = new FrmDownloadingP())
            {
                form.Show();
                TreeView tree = BrowseTests.Field<TreeView>(form, "tvPSoftInfo");
                // The first child of the 语文 node under the tree's third root is the 人教版 node; only
                // 8301's chapter may appear below it.
                TreeNode version = tree.Nodes[2].Nodes.Cast<TreeNode>().Single(n => n.Text == "语文").Nodes[0];
                Assert.Equal(new[] { "第一单元 识字" }, version.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Clicking the version node loads the shared complete-info page, which is read
                // back from the static field form.
                typeof(FrmDownloadingP).GetMethod("tvPSoftInfo_NodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { tree, new TreeNodeMouseClickEventArgs(version, MouseButtons.Left, 1, 0, 0) });
                Form page = (Form)typeof(FrmDownloadingPCompleteInfoPage).GetField("form", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                // "1份": 8302 is not counted under 语文.
                Assert.Equal("1份", BrowseTests.Field<Control>(page, "labInfoNumber").Text);
            }
        }

        [Fact]
        public void DeletingARunningPrimaryDownloadEndsItsPauseReportQuietly()
        {
            FrmLogin.username = user;
            // State 1 makes this an unfinished download, so the running-downloads page lists it.
            new Pal_PListDownBLL().InsertListDown(new Pal_PListDown { SoftID = 8500, SoftName = "大文件", User = user, State = 1 });
            using (FrmDownLoadingPListPage page = FrmDownLoadingPListPage.GetForm())
            {
                page.Show();
                // 删除 (DeleteTask) removes the row while the paused download's report is on its way.
                BrowseTests.Field<DataGridView>(page, "dgvInfo").CellValueChanged += (s, e) =>
                    typeof(FrmDownLoadingPListPage).GetMethod("DeleteRow", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { "8500" });
                Exception error = null;
                bool reported = false;
                // changInfo runs on a worker thread, the way a download reports. Any exception is
                // captured and the flag is set in every case, so Wait ends; Wait pumps messages,
                // so calls the thread marshals to the page can run.
                new Thread(() =>
                {
                    try { FrmDownLoadingPListPage.changInfo("8500", 1, 50, false, true); }
                    catch (Exception e) { error = e; }
                    reported = true;
                }).Start();
                DownloadClient.Wait(page, () => reported);
                Assert.Null(error);
            }
        }

        [Fact]
        public void PrimaryBookmarkPageFindsDownloadsInThePrimaryTable()
        {
            // CheckDownload takes a comma-separated ID list; 5016 has no record, so the single row
            // found is 5013's.
            new Pal_PListDownBLL().InsertListDown(new Pal_PListDown { SoftID = 5013, SoftName = "小学素材", FileAddress = "a.zip", User = user, State = 2 });
            Assert.Equal("a.zip", new Pal_PListDownBLL().CheckDownload(user, "5013,5016").Rows[0]["FileAddress"]);
            // The middle table has no row for 5013 and returns null rather than an empty table.
            Assert.Null(new Pal_MListDownBLL().CheckDownload(user, "5013"));
        }

        [Fact]
        public void ResumedDownloadKnowsARecordThatIsFinished()
        {
            FrmLogin.username = user;
            // GetTempFileName creates the file, so it exists; file + ".none" does not.
            string file = Path.GetTempFileName();
            var bll = new Pal_MListDownBLL();
            bll.InsertListDown(new Pal_MListDown { SoftID = 7300, SoftName = "已完成", User = user, State = 2 });
            bll.InsertListDown(new Pal_MListDown { SoftID = 7301, SoftName = "已暂停", User = user, State = 1 });
            bool isDownload = false, isExit = false, isFinish = false;
            // CheckInfo reports through three ref flags (known, file present, finished) and
            // returns the record's id.
            new MiddleDownLoadInfo().CheckInfo("7300", file, ref isDownload, ref isExit, ref isFinish, out string id);
            Assert.True(isDownload && isExit && isFinish);

            bool paused = false, pausedExit = false, pausedFinish = false;
            // A known record whose file is missing and whose state is 1 sets only the first flag.
            new MiddleDownLoadInfo().CheckInfo("7301", file + ".none", ref paused, ref pausedExit, ref pausedFinish, out id);
            Assert.True(paused);
            Assert.False(pausedExit || pausedFinish);
            // The resume marks the record of that resource, as DownLoadProcess does.
            new MiddleDownLoadInfo().UpdateState("7301");
            Assert.True(bll.CheckIsFinished("7301", user));
        }

        [Fact]
        public void LocalLibraryHandsAFinishedFileAndItsFolderToTheDesktop()
        {
            // A stand-in xdg-open, first on PATH, writes down what it is given.
            string bin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), user)).FullName, got = Path.Combine(bin, "got");
            // The script appends its first argument to got, one line per call, so the two launches
            // can be counted.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + got + "\n");
            File.WriteAllText(got, "");
            // Written files are not executable until chmod runs; WaitForExit makes sure the bit is
            // set before the page runs.
            System.Diagnostics.Process.Start("chmod", "+x " + bin + "/xdg-open").WaitForExit();
            // Prepended, so child processes started from this process find this xdg-open before
            // any other.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
            FrmLogin.username = user;
            new Pal_MListDownBLL().InsertListDown(new Pal_MListDown { SoftID = 7400, SoftName = "教案", FileAddress = ConstantData.FILENAME_DOWNLOAD + "教案.doc", User = user, State = 2, ChannelID = 8 });
            // An error box that tells of a failure is closed.
            var close = new System.Windows.Forms.Timer { Interval = 1000, Enabled = true };
            // Each second the form opened last is closed.
            close.Tick += (s, e) => Application.OpenForms.Cast<Form>().Last().Close();
            using (FrmDownloadingMCompleteInfoPage page = FrmDownloadingMCompleteInfoPage.GetForm(DownloadCondition.Channel, "8"))
            {
                Type type = page.GetType();
                BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                var grid = (DataGridView)type.GetField("dgvInfo", flags).GetValue(page);
                // A click on the operation cell of row 0 opens the file itself.
                type.GetMethod("dgvInfo_CellClick", flags).Invoke(page, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns["operation"].Index, 0) });
                ((ContextMenuStrip)type.GetField("contextOperation", flags).GetValue(page)).Tag = grid.Rows[0];
                type.GetMethod("toolOpenFileFolder_Click", flags).Invoke(page, new object[] { null, EventArgs.Empty });
            }
            close.Dispose();
            // xdg-open runs apart from the program.
            for (int i = 0; i < 100 && File.ReadAllLines(got).Length < 2; i++)
                Thread.Sleep(100);
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/eNet/Download";
            // Sorted so the order of the two launches does not matter; the folder sorts first
            // because it is a prefix of the file path.
            Assert.Equal(new[] { folder, folder + "/教案.doc" }, File.ReadAllLines(got).OrderBy(l => l));
        }

        [Fact]
        public void BookmarksArePagedAndDeleted()
        {
            // A user with no bookmarks, other than 10001, so the counts start at zero.
            StandIn.User editor = StandIn.Store.Users.First(u => u.ID != 10001 && u.Collects.Count == 0);
            var record = new UserSoftRecord(Api);
            List<string> ids = Enumerable.Range(1001, 20).Select(i => i.ToString()).ToList();
            foreach (string id in ids)
                Assert.True(record.AddCollect(id, 1, "收藏" + id, editor.ID.ToString(), editor.Signature));

            // 20 bookmarks at level 1: page 2 holds 2 of them, which gives 18 a page and 2 pages
            // in all.
            PageResult<UserCollect> second = record.GetCollect(2, 1, editor.ID.ToString(), editor.Signature);
            Assert.Equal(2, second.PageCount);
            Assert.Equal(2, second.PageData.Count);
            // Nothing was bookmarked at level 2.
            Assert.Empty(record.GetCollect(1, 2, editor.ID.ToString(), editor.Signature).PageData);

            // The whole list is deleted in one call; the first page is empty afterwards.
            Assert.True(record.DeleteCollect(ids, 1, editor.ID.ToString(), editor.Signature));
            Assert.Empty(record.GetCollect(1, 1, editor.ID.ToString(), editor.Signature).PageData);
        }

        [Fact]
        public void PrimaryBookmarkDownloadStoresTheFile()
        {
            AppDomain domain;
            DownloadClient client = BrowseTests.Client(out domain);
            try
            {
                StandIn.Resource r = StandIn.Store.Find("5015");
                Assert.Equal(File.ReadAllBytes(r.File), File.ReadAllBytes(client.DownLoadPrimaryBookmark(BrowseTests.HttpPort, "5015")));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void EmptyHistoryMonthCountsOnePageAndTurnsNone()
        {
            StandIn.User editor = StandIn.Store.FindUser("editor");
            // Only the three keys the history page reads are set: API address, user id and
            // signature.
            FrmLogin.info = new Dictionary<string, string> { { "enetapi", Api }, { "userid", editor.ID.ToString() }, { "signature", editor.Signature } };
            using (FrmUserDownloadMInfo page = FrmUserDownloadMInfo.GetForm())
            {
                // Reading Handle creates the window, so the page's controls can take invoked and
                // posted calls.
                IntPtr handle = page.Handle;
                // The oldest month on offer, when nobody downloaded.
                ComboBox month = BrowseTests.Field<ComboBox>(page, "comTime");
                month.SelectedIndex = month.Items.Count - 1;
                PageBar bar = BrowseTests.Field<PageBar>(page, "pageBar");
                // Enabled by hand, so the wait below ends only when the load disables it again.
                bar.btnStart.Enabled = true;
                typeof(FrmUserDownloadMInfo).GetMethod("lightButton1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { null, EventArgs.Empty });
                DownloadClient.Wait(page, () => !bar.btnStart.Enabled);
                Assert.Equal("1/1", bar.txtCurrNum.Text + "/" + bar.labCountItem.Text);
                Assert.False(bar.btnBackward.Enabled || bar.btnEnd.Enabled);
            }
        }

        [Fact]
        public void HistoryListsTheDownloadsOfTheChosenMonth()
        {
            StandIn.User support = StandIn.Store.Users.Last();
            DateTime lastMonth = DateTime.Now.AddMonths(-1);
            // The entry is added under a lock on the user object and dated one month back, so only
            // that month's query should return it.
            lock (support)
                support.Downloads.Add(new UserDownloadInfo { SoftID = "1001", Title = "上月", Time = lastMonth });
            var record = new UserSoftRecord(Api);
            // FrmUserDownloadMInfo turns the chosen "yyyy-MM" into yyyyMM.
            PageResult<UserDownloadInfo> page = record.GetRecordByYearMonth(int.Parse(lastMonth.ToString("yyyyMM")), 1, support.ID.ToString(), support.Signature);
            Assert.Equal("上月", Assert.Single(page.PageData).Title);
        }
    }
}
