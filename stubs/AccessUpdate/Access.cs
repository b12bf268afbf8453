// Stand-in for the outside updater libraries AccessUpdate and AccessUpdate_XX, which provide
// eNet.Access (the middle-school catalogue database) and eNet.Access_XX (the primary-school one).
// Only the members the program calls: Path and Get(). The files are Access.mdb and Access_XX.mdb
// in Path; a server builds them from stubs/Server/Data/catalogue.sql.
using System.IO;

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
    }
}
