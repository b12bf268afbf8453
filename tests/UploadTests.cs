using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using GALBEZO.BLL;
using GALBEZO.Communication;
using GALBEZO.Model;
using GALBEZO.StandIn;
using GALBEZO.Tool;
using Xunit;

// The upload tests and the data-layer tests share the user database under the test home folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GALBEZO.Tests
{
    /// <summary>
    /// The upload jobs as the upload forms run them, against the stand-in server started here: the
    /// task is queued in the job's list through its BLL, its infos are built as the form builds
    /// them, and FileSendMSocket or SocketUploadServer sends it. The client reads the socket ports
    /// from its appSettings, so the client side runs in an application domain of its own.
    /// </summary>
    public class UploadTests
    {
        private static readonly int HttpPort = Ports.Free(), MiddlePort = Ports.Free(), PrimaryPort = Ports.Free();
        private static readonly AppDomain Domain = StartClientDomain();

        [Fact]
        public void MiddleUploadEndsUploadedAndTheResourceIsFoundBySearch()
        {
            UploadClient teacher = Client("teacher", "teacher123");
            string title = Title(), file = NewFile(300000);
            string[] result = teacher.Upload("0x002", file, title);
            Assert.Equal("上传完毕", result[0]);
            Assert.Equal(result[1], teacher.Search(title));
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Store.Find(result[1]).File));
        }

        [Fact]
        public void PrimaryUploadEndsUploadedAndEndsItsConnection()
        {
            string title = Title();
            string[] result = Client("teacher", "teacher123").Upload("SchUpload", NewFile(300000), title);
            Assert.Equal("上传完毕", result[0]);
            Assert.Equal(title, Store.Find(result[1]).Title);
            Assert.Null(result[3]);
        }

        [Fact]
        public void FileTheServerHoldsIsRefusedBeforeSending()
        {
            int count = Store.Resources.Count;
            string copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");
            File.Copy(Store.Find("1001").File, copy);
            string[] result = Client("teacher", "teacher123").Upload("0x002", copy, Title());
            Assert.Equal("已暂停", result[0]);
            Assert.Null(result[1]);
            Assert.Equal(count, Store.Resources.Count);
            // The refused upload lets go of its connection, so it can be started again.
            Assert.Null(result[3]);

        }

        [Fact]
        public void ReviewStatusOfAnUploadIsPendingAtEveryRefresh()
        {
            UploadClient teacher = Client("teacher", "teacher123");
            string[] result = teacher.Upload("0x002", NewFile(1000), Title());
            Assert.Equal("已通过", teacher.Status("1001"));
            // Each press of ⟳ asks the server again.
            for (int i = 0; i < 3; i++)
                Assert.Equal("待审核", teacher.Status(result[1]));
        }

        [Theory]
        [InlineData("0x002")]
        [InlineData("SchUpload")]
        public void PausedUploadResumesFromTheBytesTheServerHolds(string job)
        {
            UploadClient teacher = Client("teacher", "teacher123");
            string title = Title(), file = NewFile(5 * 204800 + 777);
            Assert.Equal("已暂停", teacher.Upload(job, file, title, pause: true)[0]);
            string[] result = teacher.Upload(job, file, title);
            Assert.Equal("上传完毕", result[0]);
            Assert.True(int.Parse(result[2]) > 0, "resumed at " + result[2] + "%");
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Store.Find(result[1]).File));
        }

        [Fact]
        public void FileOfWholePacketsIsCountedWithoutARemainder()
        {
            string[] result = Client("teacher", "teacher123").Upload("SchUpload", NewFile(2 * 204800), Title());
            Assert.Equal("上传完毕", result[0]);
            Assert.Equal(2 * 204800, new FileInfo(Store.Find(result[1]).File).Length);
        }

        [Theory]
        [InlineData("0x003")]
        [InlineData("EditorUpload")]
        [InlineData("0x009")]
        public void EditorUploadEndsUploaded(string job)
        {
            string title = Title();
            string[] result = Client("editor", "editor123").Upload(job, NewFile(1000), title);
            Assert.Equal("上传完毕", result[0]);
            Assert.Single(Store.Resources, r => r.Title == title);
        }

        [Fact]
        public void SupportUploadReachesTheServer()
        {
            string title = Title();
            Assert.Equal("上传完毕", Client("support", "support123").Upload("0x008", NewFile(1000), title)[0]);
            Assert.Single(Store.Resources, r => r.Title == title);
        }

        [Theory]
        [InlineData("0x004")]
        [InlineData("SchReplace")]
        public void ReplacementChangesTheResourcesFileTitleAndIntro(string job)
        {
            string id = Client("teacher", "teacher123").Upload("0x002", NewFile(1000), Title())[1];
            string title = Title(), file = NewFile(2000);
            Assert.Equal("上传完毕", Client("editor", "editor123").Upload(job, file, title, id)[0]);
            Resource r = Store.Find(id);
            Assert.Equal(new[] { title, title + "简介" }, new[] { r.Title, r.Intro });
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(r.File));
        }

        private static UploadClient Client(string user, string password)
        {
            UploadClient client = (UploadClient)Domain.CreateInstanceAndUnwrap(typeof(UploadClient).Assembly.FullName, typeof(UploadClient).FullName);
            client.SignIn(user, password, HttpPort, MiddlePort, PrimaryPort);
            return client;
        }

        private static AppDomain StartClientDomain()
        {
            GALBEZO.StandIn.Program.Start(HttpPort, MiddlePort, "1.0.0", Ports.Free(), PrimaryPort);
            return AppDomain.CreateDomain("upload", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
        }

        private static string Title()
        {
            return "上传测试" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static string NewFile(int size)
        {
            byte[] data = new byte[size];
            new Random().NextBytes(data);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".doc");
            File.WriteAllBytes(path, data);
            return path;
        }
    }

    /// <summary>
    /// The client side of the upload tests: a signed-in user (the login keys that FrmLogin keeps)
    /// with a local user name of its own. Message boxes are closed as they open.
    /// </summary>
    public class UploadClient : MarshalByRefObject
    {
        private Dictionary<string, string> info;
        private readonly string user = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);

        private static Thread closer;

        public void SignIn(string name, string password, int httpPort, int middlePort, int primaryPort)
        {
            // Started here, in the client's domain: Mono runs a static constructor of this type in
            // the test's domain too, whose windows the other tests need.
            if (closer == null)
            {
                closer = new Thread(() =>
                {
                    while (true)
                    {
                        Thread.Sleep(200);
                        try
                        {
                            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                                form.BeginInvoke(new Action(form.Close));
                        }
                        catch (Exception) { }
                    }
                }) { IsBackground = true };
                closer.Start();
            }
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", httpPort);
            // Under Mono, a second domain's appSettings give way to System.Web's once HttpUtility is
            // first used (RecordLog uses it); the settings are written into that collection.
            HttpUtility.UrlEncode("上传");
            NameValueCollection settings = ConfigurationManager.AppSettings;
            settings["SocketHost"] = "127.0.0.1";
            settings["SocketPort1"] = primaryPort.ToString();
            settings["SocketPort2"] = middlePort.ToString();
            if (!UserOperation.Login(name, Security.StringToMD5Hash(password).ToLower(), out string message, out info))
                throw new InvalidOperationException(message);
        }

        /// <summary>
        /// Queues the file in the job's upload list, builds the task's infos as its form does (the
        /// login keys, then the task's columns; the editor's middle form takes the model's
        /// properties) and runs the task, paused after its first packet if asked. Returns the last
        /// state reported, the SoftID of the finished task ("" where its list keeps none, null when
        /// it did not finish), the progress the sending began at, and the task's ID while a connection
        /// is still registered under it (the forms start no task for such an ID).
        /// </summary>
        public string[] Upload(string job, string path, string title, string softID = null, bool pause = false)
        {
            object bll = job == "0x003" ? new Pal_MEditorListUploadBLL() : job == "EditorUpload" ? new Pal_PEditorListUploadBLL()
                : job == "0x004" || job == "SchReplace" ? new Pal_MReplaceBLL() : job == "0x008" ? new Pal_MSupportListUploadBLL()
                : job == "0x009" ? new Pal_MEditorCollectListUploadBLL() : (object)new Pal_ListUploadBLL();
            object task = Activator.CreateInstance(Type.GetType("GALBEZO.Model." + bll.GetType().Name.Replace("BLL", "") + ", GALBEZO.Model"));
            Formatting.ExchangeValueObject(task, new
            {
                Name = title, Title = title, Info = title + "简介", Path = path, State = "等待上传", User = user, UploadUser = user, SoftID = softID,
                ChannelType = job.StartsWith("0x") ? 2 : 1, ChannelID = 2, ClassID = 102, GradeID = 7, TypeID = 1, VersionID = 1, TaskID = 1,
            });
            Call(bll, "InsertUploadList", task);
            object[] exit = { path, user, null, null };
            Call(bll, "IsExit", exit);
            string id = (string)exit[2];
            Dictionary<string, string> infos = job == "0x003" ? AdditionalMethod.ToDictionary((Pal_MEditorListUpload)Call(bll, "GetUploadInfoByID", id)) : new Dictionary<string, string>();
            foreach (string key in new[] { "userid", "enetapi", "signature", "checkrepeat" })
                infos.Add(key, info[key]);
            infos.Add("username", user);
            if (job != "0x003")
                foreach (DataRow row in ((DataTable)Call(bll, "GetUploadList", false, user)).Select("ID = " + id))
                    foreach (DataColumn column in row.Table.Columns)
                        infos.Add(column.ColumnName, row[column].ToString());
            string last = null, start = null;
            Action<int, string, string> progress = (value, taskID, text) =>
            {
                // A finished task leaves the task list, as in the forms.
                last = last == "上传完毕" ? last : text;
                if (text == "正在上传" && start == null)
                    start = value.ToString();
                else if (text == "正在上传" && pause && value > 0)
                    SocketClientUpload.GetClientSocketInfoByID(taskID)?.Dispose();
            };
            try
            {
                if (job.StartsWith("0x"))
                    new FileSendMSocket().StartSend(infos, progress, job);
                else
                    new SocketUploadServer(infos, progress, (SocketOperation)Enum.Parse(typeof(SocketOperation), job)).Start();
            }
            catch (Exception) when (pause)
            {
                // The pause disposed the upload's socket and file under the running task, as a
                // pause from the task list may.
            }
            DataRow done = ((DataTable)Call(bll, "GetUploadList", true, user)).Select("ID = " + id).FirstOrDefault();
            return new[] { last, done == null ? null : done.Table.Columns.Contains("SoftID") ? done["SoftID"].ToString() : "", start,
                SocketClientUpload.GetClientSocketInfoByID(id)?.TaskID };
        }

        /// <summary>A method of the job's BLL (the upload lists' BLLs have the same methods).</summary>
        private static object Call(object bll, string method, params object[] args)
        {
            return bll.GetType().GetMethods().First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(bll, args);
        }

        /// <summary>The first resource the search finds for the keyword.</summary>
        public string Search(string keyword)
        {
            DataTable found = DownloadMiddleList.GetSearch(info["enetapi"], keyword, info["userid"], info["signature"]);
            return found.Rows.Count == 0 ? null : found.Rows[0]["softid"].ToString();
        }

        /// <summary>The review status the finished-task list's refresh shows.</summary>
        public string Status(string softID)
        {
            return new SoftInfo().GetSoftStatus(softID)?.Status;
        }
    }
}
