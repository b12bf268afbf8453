using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using GALBEZO.View;
using Xunit;

namespace GALBEZO.Tests
{
    /// <summary>
    /// Sign-in through the login window's own code (FrmLogin(user, password), as the command line
    /// starts it) against the stand-in server with its WCF services: the rights decide the route.
    /// Each sign-in runs in an application domain of its own, whose config names the stand-in's ports.
    /// </summary>
    public class SignInTests
    {
        private static readonly int HttpPort = Ports.Free(), SocketPort = Ports.Free(), WcfPort = Ports.Free();

        static SignInTests()
        {
            StandIn.WcfHost.Port = WcfPort;
            StandIn.Program.Start(HttpPort, SocketPort, "1.0.0", Ports.Free());
        }

        [Theory]
        [InlineData("teacher", "teacher123", Privilege.None, Privilege.None)]
        [InlineData("editor", "editor123", Privilege.MandP, Privilege.None)]
        [InlineData("support", "support123", Privilege.None, Privilege.Middle)]
        public void SignInDecidesTheUsersRights(string user, string password, Privilege editor, Privilege support)
        {
            object[] result = SignIn(user, password);
            Assert.Equal(DialogResult.OK, result[0]);
            Assert.Equal(editor, result[1]);
            Assert.Equal(support, result[2]);
        }

        [Fact]
        public void SecondPressSignsInAfterAnEmptyUserNameIsRefused()
        {
            Assert.Equal(DialogResult.OK, SignIn("teacher", "teacher123", typed: true)[0]);
        }

        private static object[] SignIn(string user, string password, bool typed = false)
        {
            int wcf = StandIn.WcfHost.Port;
            string endpoints = "";
            foreach (string[] e in new[] { new[] { "MiddleService/User", "MiddleService.IUser" }, new[] { "PrimaryService/PUserOperation", "PrimaryService.IPUserOperation" } })
                endpoints += "<endpoint address=\"http://127.0.0.1:" + wcf + "/" + e[0] + "\" binding=\"basicHttpBinding\" contract=\"" + e[1] + "\" />";
            string config = Path.GetTempFileName();
            File.WriteAllText(config, "<configuration><appSettings><add key=\"SocketHost\" value=\"127.0.0.1\" />"
                + "<add key=\"SocketPort2\" value=\"" + SocketPort + "\" /></appSettings>"
                + "<system.serviceModel><client>" + endpoints + "</client></system.serviceModel></configuration>");
            AppDomain domain = AppDomain.CreateDomain("signin", null,
                new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            domain.SetData("args", typed ? new[] { user, password, "typed" } : new[] { user, password });
            domain.DoCallBack(SignInInDomain);
            object[] result = (object[])domain.GetData("result");
            AppDomain.Unload(domain);
            return result;
        }

        private static void SignInInDomain()
        {
            string[] args = (string[])AppDomain.CurrentDomain.GetData("args");
            // The sign-in logs its operation on a task of its own, which must not take the endpoints away.
            DomainConfig.KeepThroughFirstHttpUtilityUse();
            FrmLogin login = args.Length > 2 ? new FrmLogin() : new FrmLogin(args[0], args[1]);
            if (args.Length > 2)
                login.Shown += (s, e) => TypeAndPress(login, args[0], args[1]);
            // As Program.Main: the window closes itself with OK once the rights are read. A sign-in
            // that never ends is cut off after three minutes (the first one in a process is slow under Mono).
            Timer limit = new Timer { Interval = 180000 };
            limit.Tick += (s, e) => login.Close();
            limit.Start();
            // The sign-in task sets DialogResult from its own thread, which Mono's modal loop can
            // miss; the window is then closed from its own thread with that result. A message box
            // (a refused sign-in) is closed as it opens.
            Timer wake = new Timer { Interval = 250 };
            wake.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != login).ToArray())
                    box.BeginInvoke(new Action(box.Close));
                if (login.DialogResult != DialogResult.None) login.Close();
            };
            wake.Start();
            DialogResult result = login.ShowDialog();
            wake.Dispose();
            limit.Dispose();
            AppDomain.CurrentDomain.SetData("result", new object[] { result, FrmLogin.editor, FrmLogin.support });
        }

        /// <summary>In the window: the password, 登 录 with the user name empty (refused), then the user name and 登 录 again.</summary>
        private static void TypeAndPress(FrmLogin login, string user, string password)
        {
            Func<string, Control> box = name => (Control)typeof(FrmLogin).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(login);
            MethodInfo press = typeof(FrmLogin).GetMethod("btnLogin_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            box("txtUsername").Text = "";
            box("txtPassword").Text = password;
            press.Invoke(login, new object[] { null, EventArgs.Empty });
            box("txtUsername").Text = user;
            press.Invoke(login, new object[] { null, EventArgs.Empty });
        }
    }
}
