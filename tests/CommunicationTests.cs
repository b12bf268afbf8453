/*
 * Signs in through UserOperation.Login against the server that the static constructor starts once
 * on three ports from Ports.Free. Each sign-in writes a temporary config that names SocketHost and
 * SocketPort2, then creates an AppDomain that reads it. The user and password go in through
 * SetData, and LoginInDomain runs there through DoCallBack. Login's return value, message and key
 * dictionary come back as one object array, which the tests check by position.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using GALBEZO.Communication;
using GALBEZO.Tool;
using Xunit;

namespace GALBEZO.Tests
{
    /// <summary>
    /// Sign-in through UserOperation.Login against the stand-in server (stubs/Server), started here
    /// on free ports. The client reads the socket port from its config, so each sign-in runs in an
    /// application domain whose config names that port.
    /// </summary>
    public class CommunicationTests
    {
        /// <summary>
        /// Static field initializers run before the static constructor's body, so the ports are set
        /// before the server is started with them.
        /// </summary>
        private static readonly int HttpPort = Ports.Free(), SocketPort = Ports.Free(), UpdatePort = Ports.Free();

        static CommunicationTests()
        {
            StandIn.Program.Start(HttpPort, SocketPort, "1.0.0", UpdatePort);
        }

        [Fact]
        public void SignInReturnsTheUsersKeys()
        {
            object[] result = Login("teacher", "teacher123");
            Dictionary<string, string> info = (Dictionary<string, string>)result[2];
            Assert.True((bool)result[0]);
            Assert.Equal("登录成功", result[1]);
            Assert.Equal("10001", info["userid"]);
            Assert.Equal("http://127.0.0.1:" + HttpPort + "/", info["enetapi"]);
            Assert.False(string.IsNullOrEmpty(info["signature"]));
            Assert.Contains("%3d{1}", info["mdownload"]);
        }

        [Fact]
        public void WrongPasswordIsRefusedWithTheServersMessage()
        {
            object[] result = Login("editor", "wrong");
            Assert.False((bool)result[0]);
            Assert.Equal("密码错误，请重新输入", result[1]);
        }

        /// <summary>
        /// The port reaches the client only through this config file, which is why each call builds
        /// its own domain.
        /// </summary>
        private static object[] Login(string user, string password)
        {
            string config = Path.GetTempFileName();
            File.WriteAllText(config, "<configuration><appSettings><add key=\"SocketHost\" value=\"127.0.0.1\" />"
                + "<add key=\"SocketPort2\" value=\"" + SocketPort + "\" /></appSettings></configuration>");
            AppDomain domain = AppDomain.CreateDomain("login", null,
                new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            domain.SetData("args", new[] { user, password });
            // Only data set with SetData crosses between the domains, so the result comes back as
            // a serializable object array.
            domain.DoCallBack(LoginInDomain);
            return (object[])domain.GetData("result");
        }

        private static void LoginInDomain()
        {
            string[] args = (string[])AppDomain.CurrentDomain.GetData("args");
            // Login is given the hash from Security.StringToMD5Hash in lower case, not the
            // password itself.
            bool ok = UserOperation.Login(args[0], Security.StringToMD5Hash(args[1]).ToLower(), out string message, out Dictionary<string, string> info);
            AppDomain.CurrentDomain.SetData("result", new object[] { ok, message, info });
        }
    }
}
