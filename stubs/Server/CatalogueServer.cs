// Stand-in for the database-update service that eNet.Access / eNet.Access_XX load the two catalogue
// databases from. It builds Access.mdb (middle school) and Access_XX.mdb (primary school) from
// Data/catalogue.sql at start, and hands a file out to whoever asks for it by name:
// request "<file name>\n"; answer the Int64 length (-1 when there is no such file), then the bytes.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace GALBEZO.StandIn
{
    public class CatalogueServer
    {
        private readonly TcpListener listener;
        private readonly string folder;

        public CatalogueServer(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            folder = Path.Combine(Path.GetTempPath(), "galbezo-catalogue-" + port);
            Build(folder);
        }

        /// <summary>
        /// Runs each "-- database: FILE" section of catalogue.sql into a new FILE in folder.
        /// </summary>
        public static void Build(string folder)
        {
            Directory.CreateDirectory(folder);
            string sql = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.sql"));
            sql = Regex.Replace(sql, @"^--(?! database:).*$", "", RegexOptions.Multiline);
            string[] sections = Regex.Split(sql, @"^-- database: (\S+)\s*$", RegexOptions.Multiline);
            for (int i = 1; i < sections.Length; i += 2)
            {
                string file = Path.Combine(folder, sections[i]);
                File.Create(file).Close();
                using (OleDbConnection db = new OleDbConnection("Data Source=" + file))
                {
                    db.Open();
                    foreach (string statement in sections[i + 1].Split(';'))
                        if (statement.Trim().Length > 0)
                            new OleDbCommand(statement, db).ExecuteNonQuery();
                }
            }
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
            using (NetworkStream stream = new NetworkStream(client, true))
            {
                StringBuilder name = new StringBuilder();
                int b;
                while ((b = stream.ReadByte()) > 0 && b != '\n')
                    name.Append((char)b);
                string file = Path.Combine(folder, Path.GetFileName(name.ToString()));
                byte[] data = File.Exists(file) ? File.ReadAllBytes(file) : null;
                BinaryWriter writer = new BinaryWriter(stream);
                writer.Write(data == null ? -1L : data.LongLength);
                if (data != null)
                    writer.Write(data);
                writer.Flush();
                Console.WriteLine("database update {0}: {1}", name, data == null ? "no such file" : data.Length + " bytes");
            }
        }
    }
}
