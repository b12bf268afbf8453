// Stand-in for the outside updater libraries AccessUpdate and AccessUpdate_XX, which provide
// eNet.Access (the middle-school catalogue database) and eNet.Access_XX (the primary-school one).
// Only the members the program calls: Path, Get() and Load(host, port). The files are Access.mdb and
// Access_XX.mdb in Path; Load fetches them from the update server (the stand-in server's
// CatalogueServer): request "<file name>\n", answer the Int64 length (-1: no such file), then the bytes.
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace eNet
{
    /// <summary>
    /// The local middle-school catalogue database.
    /// </summary>
    public static class Access
    {
        /// <summary>
        /// The folder that holds the database file (with its closing separator).
        /// </summary>
        public static string Path { get; set; }

        /// <summary>
        /// The full path of the database file, or an empty string while it is not there.
        /// </summary>
        public static string Get()
        {
            return Catalogue.Find(Path, "Access.mdb");
        }

        /// <summary>
        /// Fetches the database from the update server at host:port into Path.
        /// </summary>
        public static void Load(string host, int port)
        {
            Catalogue.Load(host, port, Path, "Access.mdb");
        }
    }

    /// <summary>
    /// The local primary-school catalogue database.
    /// </summary>
    public static class Access_XX
    {
        /// <summary>
        /// The folder that holds the database file (with its closing separator).
        /// </summary>
        public static string Path { get; set; }

        /// <summary>
        /// The full path of the database file, or an empty string while it is not there.
        /// </summary>
        public static string Get()
        {
            return Catalogue.Find(Path, "Access_XX.mdb");
        }

        /// <summary>
        /// Fetches the database from the update server at host:port into Path.
        /// </summary>
        public static void Load(string host, int port)
        {
            Catalogue.Load(host, port, Path, "Access_XX.mdb");
        }
    }

    internal static class Catalogue
    {
        /// <summary>
        /// folder + fileName when that file exists (a backslash path is looked up with the local
        /// separator), else an empty string.
        /// </summary>
        internal static string Find(string folder, string fileName)
        {
            if (string.IsNullOrEmpty(folder))
                return string.Empty;
            string path = folder + fileName;
            return File.Exists(Local(path)) ? path : string.Empty;
        }

        /// <summary>
        /// Asks the update server for fileName and writes what it sends to folder + fileName; the
        /// old file stays until the new one is complete.
        /// </summary>
        internal static void Load(string host, int port, string folder, string fileName)
        {
            string local = Local(folder + fileName);
            using (TcpClient client = new TcpClient(host, port))
            using (NetworkStream stream = client.GetStream())
            {
                byte[] request = Encoding.UTF8.GetBytes(fileName + "\n");
                stream.Write(request, 0, request.Length);
                BinaryReader reader = new BinaryReader(stream);
                long length = reader.ReadInt64();
                if (length < 0)
                    throw new IOException("更新服务器没有数据库 " + fileName);
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(local));
                string part = local + ".part";
                using (FileStream file = File.Create(part))
                {
                    byte[] buffer = new byte[65536];
                    for (long left = length; left > 0;)
                    {
                        int read = stream.Read(buffer, 0, (int)System.Math.Min(buffer.Length, left));
                        if (read <= 0)
                            throw new IOException("数据库 " + fileName + " 下载中断");
                        file.Write(buffer, 0, read);
                        left -= read;
                    }
                }
                File.Delete(local);
                File.Move(part, local);
            }
        }

        /// <summary>
        /// A backslash path with the local separator.
        /// </summary>
        private static string Local(string path)
        {
            return System.IO.Path.DirectorySeparatorChar == '\\' ? path : path.Replace('\\', System.IO.Path.DirectorySeparatorChar);
        }
    }
}
