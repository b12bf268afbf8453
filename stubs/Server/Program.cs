// Stand-in for the remote resource service of the GALBEZO client, which cannot be had here: the
// login and middle-school upload socket, the primary-school upload socket and the HTTP service
// (resource lists, details, preview, search, bookmarks, download history, schools, the duplicate
// check, review status, session jump pages and file downloads). It listens on
// 127.0.0.1 only and answers from its own small data (Store.cs). The client reaches it through
// http_proxy=http://127.0.0.1:<http port> and the SocketHost/SocketPort1/SocketPort2 settings.
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace GALBEZO.StandIn
{
    public static class Program
    {
        /// <summary>
        /// Arguments: [--http PORT] [--socket PORT] [--primary PORT] [--version TEXT] [--update PORT]
        /// [--wcf PORT] [--https PORT]; defaults 8730, 8733, 8734, the version of GALBEZO.View/verinfo.dll,
        /// 7777, and 8731 for the WCF services. --https starts the HTTPS form relay of the middle-school
        /// session jump (the client posts to port 443) with the certificate of Data/relay-127.0.0.1.pfx.
        /// </summary>
        public static void Main(string[] args)
        {
            int http = 8730, socket = 8733, primary = 8734, update = 7777, https = 0;
            string version = "1.0.0";
            WcfHost.Port = 8731;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--http") http = int.Parse(args[i + 1]);
                else if (args[i] == "--socket") socket = int.Parse(args[i + 1]);
                else if (args[i] == "--primary") primary = int.Parse(args[i + 1]);
                else if (args[i] == "--version") version = args[i + 1];
                else if (args[i] == "--update") update = int.Parse(args[i + 1]);
                else if (args[i] == "--wcf") WcfHost.Port = int.Parse(args[i + 1]);
                else if (args[i] == "--https") https = int.Parse(args[i + 1]);
            }
            Start(http, socket, version, update, primary);
            if (https > 0)
                new HttpServer(https, new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "relay-127.0.0.1.pfx"), "")).Start();
            Console.WriteLine("stand-in server: http 127.0.0.1:{0}, login and middle-school upload socket 127.0.0.1:{1}, primary-school upload socket 127.0.0.1:{2}, database update 127.0.0.1:{3}", http, socket, primary, update);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Starts every piece of the stand-in; the primary-school upload socket only with a port.
        /// The WCF services start here too, from their own file.
        /// </summary>
        public static void Start(int http, int socket, string version, int update, int primary = 0)
        {
            // Every connection, and each WCF listener, holds a pool thread while it waits; the pool
            // grows at once to this many rather than a thread at a time.
            ThreadPool.GetMinThreads(out int workers, out int io);
            ThreadPool.SetMinThreads(Math.Max(workers, 64), Math.Max(io, 64));
            new HttpServer(http).Start();
            new LoginServer(socket, http, version, update).Start();
            new CatalogueServer(update).Start();
            if (primary > 0)
                new PrimaryUploadServer(primary).Start();
            if (WcfHost.Port > 0) WcfHost.Start(WcfHost.Port);
        }
    }
}
