/*
 * Ensures the Access file named by a connection string exists before use: CheckAccess extracts the
 * Data Source, stops when it is empty or the file exists, then creates the folder and lets
 * CopyDataBase supply a copy from the program folder or an empty file.
 */
using System;
using System.IO;

namespace GALBEZO.Tool
{
    /// <summary>
    /// 本地 Access 库文件的检查：库文件不在时放一份（程序目录下的同名库，否则空库），
    /// 表由数据层在第一次出错时按模型补建（ValidateFull）。
    /// </summary>
    public static class CheckDB
    {
        /// <summary>
        /// 确认连接串（或直接给出的文件路径）所指的库文件存在，不在就建目录并放一份。
        /// Data Source 为空（资源库还没下载）时什么也不做。
        /// </summary>
        public static void CheckAccess(string connectionString)
        {
            string dataSource = GetDataSource(connectionString);
            if (string.IsNullOrEmpty(dataSource) || File.Exists(LocalPath(dataSource)))
                return;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(LocalPath(dataSource)));
                CopyDataBase(dataSource);
            }
            catch (Exception ex)
            {
                // Failures, such as an unwritable folder, are only written to the console and not
                // rethrown.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// 用程序目录下的同名库覆盖该库文件；没有同名库而文件又不在时建一个空库文件。
        /// </summary>
        public static void CopyDataBase(string dataSource)
        {
            string target = LocalPath(dataSource);
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(target));
            // The full-path comparison stops a file from being copied onto itself when the
            // database already lives in the program folder.
            if (File.Exists(source) && !Path.GetFullPath(source).Equals(Path.GetFullPath(target)))
                File.Copy(source, target, true);
            else if (!File.Exists(target))
                File.Create(target).Close();
        }

        /// <summary>
        /// 连接串里 Data Source 的值；不是连接串时（没有 '='）就是路径本身。
        /// </summary>
        private static string GetDataSource(string connectionString)
        {
            // Example: "Provider=...;Data Source=C:\a\User.mdb" yields "C:\a\User.mdb"; the key
            // match ignores case and surrounding spaces.
            if (string.IsNullOrEmpty(connectionString) || connectionString.IndexOf('=') < 0)
                return connectionString;
            foreach (string part in connectionString.Split(';'))
            {
                int i = part.IndexOf('=');
                if (i > 0 && part.Substring(0, i).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    return part.Substring(i + 1).Trim();
            }
            // No Data Source key gives an empty string, which CheckAccess treats as nothing to
            // check.
            return string.Empty;
        }

        /// <summary>
        /// 反斜杠路径在非 Windows 系统上换成本机的分隔符。
        /// </summary>
        private static string LocalPath(string path)
        {
            // On Windows the path is unchanged; elsewhere "a\b\User.mdb" becomes "a/b/User.mdb".
            return Path.DirectorySeparatorChar == '\\' ? path : path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
