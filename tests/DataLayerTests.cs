/*
 * Runs the BLL classes against Access databases under the test home folder. Initializing Resource
 * calls BuildDatabases before any test uses a BLL. BuildDatabases refuses a home folder without
 * the runsettings name, builds the catalogue databases when Access.mdb is missing, and points
 * eNet.Access and eNet.Access_XX at that folder. Each test gets its own user name, so counts
 * ignore rows left in the shared user database by other tests or runs.
 */
using System;
using System.Data;
using System.IO;
using GALBEZO.BLL;
using GALBEZO.Model;
using Xunit;

namespace GALBEZO.Tests
{
    /// <summary>
    /// The data jobs through the BLL: the user database is created by the program on first use,
    /// the catalogue databases are built from stubs/Server/Data/catalogue.sql, all under the test
    /// home folder that tests/test.runsettings sets.
    /// </summary>
    public class DataLayerTests
    {
        /// <summary>
        /// The value is only read here; the initializer exists so BuildDatabases runs once per
        /// process before the tests.
        /// </summary>
        private static readonly string Resource = BuildDatabases();

        /// <summary>
        /// xUnit builds a new instance for each test, so every test writes under its own
        /// eight-character user suffix.
        /// </summary>
        private readonly string user = "teacher" + Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public void UploadTaskIsInsertedListedUpdatedAndDeleted()
        {
            var bll = new Pal_MEditorListUploadBLL();
            Assert.True(bll.InsertUploadList(new Pal_MEditorListUpload { Name = "有理数 课件", Path = @"D:\课件\有理数.ppt", State = "等待上传", User = user, IsSchool = 1, Point = 2.5m, MdmTextBookID = 1 }));
            // IsExit looks the task up by path and user and returns its ID as a string, for the
            // later calls.
            Assert.True(bll.IsExit(@"D:\课件\有理数.ppt", user, out string id, out string state));
            Assert.Equal("等待上传", state);
            // The false list holds the user's unfinished tasks, and a stored IsSchool of 1 reads
            // as 是 there.
            Assert.Equal("是", bll.GetUploadList(false, user).Rows[0]["IsSchool"]);
            Assert.Equal(1, bll.GetUploadInfoByID(id).MdmTextBookID);

            // The finishing update sets only these fields; the others keep their stored values.
            Assert.True(bll.UpdateUploadList(new Pal_MEditorListUpload { ID = int.Parse(id), ProgressValue = 100, SoftID = "880012", State = "上传完毕" }));
            // Once the state is 上传完毕, the row appears in the true list instead.
            DataRow done = bll.GetUploadList(true, user).Rows[0];
            Assert.Equal("880012", done["SoftID"].ToString());
            Assert.Equal(2.5m, Convert.ToDecimal(done["Point"]));

            Assert.True(bll.DeleteUploadList(id));
            Assert.Equal(0, bll.GetUploadList(true, user).Rows.Count);
        }

        [Fact]
        public void DownloadRecordIsCheckedAndItsStateChanged()
        {
            var bll = new Pal_MListDownBLL();
            // State 1 is the unfinished state: CheckIsFinished stays false until the state is set
            // to 2.
            Assert.True(bll.InsertListDown(new Pal_MListDown { SoftID = 5301, SoftName = "有理数 单元测试", FileAddress = "http://127.0.0.1/soft/5301.docx", User = user, State = 1, ChannelID = 2 }));
            Assert.False(bll.CheckIsFinished("5301", user));

            // The update is keyed by SoftID alone, with no user.
            Assert.True(bll.UpdateListDownState("5301", 2));
            Assert.True(bll.CheckIsFinished("5301", user));
            // The format column reads docx, matching the extension of FileAddress.
            Assert.Equal("docx", bll.CheckDownload(user, "5301").Rows[0]["format"]);
            Assert.Equal(2, bll.CheckIsDownload("5301", user).Rows[0].Field<int>("ChannelID"));
        }

        [Fact]
        public void ReplacementTaskWithoutChannelTypeGetsTheDeclaredDefault()
        {
            var bll = new Pal_MReplaceBLL();
            Assert.True(bll.InsertUploadList(new Pal_MReplace { Title = "有理数 课件", Path = @"D:\课件\新版.ppt", State = "等待上传", User = user }));
            Assert.Equal(2, Convert.ToInt32(bll.GetUploadList(false, user).Rows[0]["ChannelType"]));
        }

        [Fact]
        public void SchoolSearchMatchesPartOfTheName()
        {
            // The only arguments checked here are the name fragment and the single match, SchoolID
            // 1001, from the catalogue data.
            DataTable schools = new MAreaBLL().LikeGetSchool("实验", 1, 0, "1");
            Assert.Equal(1001, ((DataRow)Assert.Single(schools.Rows)).Field<int>("SchoolID"));
        }

        [Fact]
        public void GradeListOfTheGeneralVersionHoldsEveryGrade()
        {
            Assert.Equal(6, new PCLBLL().GetGrade("0", "2").Rows.Count);
            Assert.Equal(3, new PCLBLL().GetGradeDownload("2", "2").Rows.Count);
        }

        [Fact]
        public void PagedListCountsOnlyTheUsersRowsInThatState()
        {
            var bll = new Pal_MEditorListUploadBLL();
            // Ten rows go in, five finished and five waiting; only the five finished ones count
            // toward RowCount.
            for (int i = 1; i <= 5; i++)
            {
                bll.InsertUploadList(new Pal_MEditorListUpload { Name = "第" + i + "课", State = "上传完毕", User = user });
                bll.InsertUploadList(new Pal_MEditorListUpload { Name = "待传" + i, State = "等待上传", User = user });
            }
            // The finished rows come newest first (第5课, 第4课 | 第3课, 第2课 | 第1课), so this page of two
            // holds 第3课 and 第2课.
            PageResult page = bll.GetUploadListByPage(true, user, 2, 2);
            Assert.Equal(5, page.RowCount);
            Assert.Equal(new[] { "第3课", "第2课" }, new[] { page.PageData.Rows[0]["Name"], page.PageData.Rows[1]["Name"] });
        }

        /// <summary>
        /// Builds the two catalogue databases in &lt;Documents&gt;\eNet\Resource, as the stand-in's
        /// database-update service does. The user database there is shared with the other tests.
        /// </summary>
        internal static string BuildDatabases()
        {
            string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // The name check means the databases are never created under a home folder that
            // runsettings did not set.
            if (!home.Contains("galbezo-tests"))
                throw new InvalidOperationException("Run the tests with tests/test.runsettings, which sets the home folder.");
            string eNetFolder = Path.Combine(home, "eNet");
            string resource = Path.Combine(eNetFolder, "Resource");
            Directory.CreateDirectory(resource);
            // Only Access.mdb's presence is checked; when it exists, both catalogues are taken as
            // already built.
            if (!File.Exists(Path.Combine(resource, "Access.mdb")))
                StandIn.CatalogueServer.Build(resource);
            // Both paths end with a separator, because the DAL joins file names onto them.
            eNet.Access.Path = eNet.Access_XX.Path = home + @"\eNet\Resource\";
            return resource;
        }
    }
}
