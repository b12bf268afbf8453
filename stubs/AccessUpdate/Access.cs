// Stand-in for the outside updater libraries AccessUpdate and AccessUpdate_XX, which provide
// eNet.Access (the middle-school catalogue database) and eNet.Access_XX (the primary-school one).
// Only the members the program calls: Path, Get() and Load(server, port), which fetches the file
// from the update server. The files are Access.mdb and Access_XX.mdb in Path; a server builds them
// from stubs/Server/Data/catalogue.sql.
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
        /// Fetches the database file from the update server at server:port into Path.
        /// </summary>
        public static void Load(string server, int port)
        {
            Catalogue.Load(server, port, Path, "Access.mdb");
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
        /// Fetches the database file from the update server at server:port into Path.
        /// </summary>
        public static void Load(string server, int port)
        {
            Catalogue.Load(server, port, Path, "Access_XX.mdb");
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
            string local = System.IO.Path.DirectorySeparatorChar == '\\' ? path : path.Replace('\\', System.IO.Path.DirectorySeparatorChar);
            return File.Exists(local) ? path : string.Empty;
        }

        /// <summary>
        /// Asks the update server for fileName (one line) and stores the bytes it sends until it
        /// closes the connection as folder + fileName; a failed transfer leaves the old file.
        /// </summary>
        internal static void Load(string server, int port, string folder, string fileName)
        {
            string local = (folder + fileName).Replace('\\', System.IO.Path.DirectorySeparatorChar);
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(local));
            string part = local + ".part";
            using (TcpClient client = new TcpClient(server, port))
            using (NetworkStream stream = client.GetStream())
            {
                byte[] request = Encoding.UTF8.GetBytes(fileName + "\n");
                stream.Write(request, 0, request.Length);
                using (FileStream file = File.Create(part))
                    stream.CopyTo(file);
            }
            if (new FileInfo(part).Length == 0)
                throw new IOException("数据库更新失败：服务器未返回 " + fileName);
            if (File.Exists(local))
                File.Delete(local);
            File.Move(part, local);
        }
    }
}
