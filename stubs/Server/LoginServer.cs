// Stand-in for the remote resource service: the login socket (channel 2). It reads the client's
// four frames (request key, "0x001", user name, password MD5) with the project's own SocketData
// and answers with two secret frames in UTF-16: the status and the "key;value(@@$@@$@@)..." list.
// A connection whose second frame is an upload's send code goes to MiddleUploadServer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using GALBEZO.Tool;

namespace GALBEZO.StandIn
{
    public class LoginServer
    {
        private readonly TcpListener listener;
        private readonly int httpPort;
        private readonly string version;
        private readonly int updatePort;

        public LoginServer(int port, int httpPort, string version, int updatePort)
        {
            this.updatePort = updatePort;
            listener = new TcpListener(IPAddress.Loopback, port);
            this.httpPort = httpPort;
            this.version = version;
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    Socket client = listener.AcceptSocket();
                    ThreadPool.QueueUserWorkItem(_ => Answer(client));
                }
            }) { IsBackground = true }.Start();
        }

        private void Answer(Socket client)
        {
            using (client)
            {
                string[] frames = new string[4];
                for (int i = 0; i < 4; i++)
                {
                    byte[] data = SocketData.ReceiveData(client);
                    if (data == null)
                        return;
                    frames[i] = Encoding.UTF8.GetString(data);
                    if (i == 1 && MiddleUploadServer.Codes.Contains(frames[1]))
                    {
                        MiddleUploadServer.Receive(client, frames[1]);
                        return;
                    }
                }
                User user = WcfHost.FindUser(frames[2]);
                bool ok = frames[1] == "0x001" && user != null
                    && Security.StringToMD5Hash(user.Password).ToLower() == frames[3].ToLower();
                Dictionary<string, string> info = ok ? Info(user) : new Dictionary<string, string>
                {
                    { "message", frames[1] != "0x001" ? "未知的请求" : user == null ? "用户名不存在" : "密码错误，请重新输入" }
                };
                List<string> entries = new List<string>();
                foreach (KeyValuePair<string, string> kv in info)
                    entries.Add(kv.Key + ";" + kv.Value);
                SocketData.SendDataWithSecret(client, Encoding.Unicode.GetBytes(ok ? "0x00000101" : "0x00000102"));
                SocketData.SendDataWithSecret(client, Encoding.Unicode.GetBytes(string.Join("(@@$@@$@@)", entries)));
                Console.WriteLine("login {0}: {1}", frames[2], ok ? "ok" : info["message"]);
                client.Shutdown(SocketShutdown.Both);
            }
        }

        /// <summary>The keys the client reads after a sign-in; every address points at this stand-in.</summary>
        private Dictionary<string, string> Info(User user)
        {
            string http = "http://127.0.0.1:" + httpPort + "/";
            return new Dictionary<string, string>
            {
                { "message", "登录成功" },
                { "enetapi", http },
                { "userid", user.ID.ToString() },
                { "username", user.DisplayName },
                { "signature", user.Signature },
                { "version", version },
                { "url", http + "update/" },
                { "sn", user.Sn },
                { "checkrepeat", "true" },
                { "mdownload", http + "Download/M?softid%3d{0}&key%3d{1}&id%3d{2}" },
                { "pdownload", http + "Download/P?softid%3d{0}" },
                { "newexam", "1,2:2014&3:2017" },
                { "SubjectForUpload", "2" },
                { "servertime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") },
                { "userpoint", (100 - user.Downloads.Sum(d => d.Point)).ToString() },
                { "useradvpoint", "20" },
                { "userrmb", "0" },
                { "prule", http + "rule/primary.htm" },
                { "mrule", http + "rule/middle.htm" },
                { "UpdateAccess", "127.0.0.1" },
                { "UpdateAccessPort", updatePort.ToString() },
                { "UpdateAccessPrimary", "127.0.0.1" },
                { "UpdateAccessPortPrimary", updatePort.ToString() },
            };
        }
    }
}
