using System;

namespace GALBEZO.Tool
{
    /// <summary>
    /// 常量：本地数据库的连接串、下载与上传目录、主线程名。
    /// 本地库都在 “我的文档\eNet\Resource” 下；路径照 Windows 的写法用反斜杠。
    /// </summary>
    public static class ConstantData
    {
        /// <summary>
        /// 我的文档\eNet\Resource（不带结尾的反斜杠）
        /// </summary>
        private static readonly string ResourceFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\eNet\Resource";

        /// <summary>
        /// 资源库（中学 eNet.Access、小学 eNet.Access_XX）的连接串格式，{0} 为库文件的完整路径
        /// </summary>
        public const string MAINCONNECTIONSTRING = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}";

        /// <summary>
        /// 用户库（上传、下载记录）的连接串；库与表由程序自己建
        /// </summary>
        public static readonly string USER_CONNECTIONSTRING = string.Format(MAINCONNECTIONSTRING, ResourceFolder + @"\User.mdb");

        /// <summary>
        /// 上一版客户端的用户库，迁移时只读
        /// </summary>
        public static readonly string USER_CONNECTIONSTRING_OLD = string.Format(MAINCONNECTIONSTRING, Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\eNet\User.mdb");

        /// <summary>
        /// 更早的客户端的 User.dat 的连接串格式，{0} 为文件路径
        /// </summary>
        public const string OLDUSER_CONNECTIONSTRING_OLD = MAINCONNECTIONSTRING;

        /// <summary>
        /// 插入一行并取回新行的ID：{0} 表名，{1} 列，{2} 参数
        /// </summary>
        public const string INSERT_ID = "Insert into {0} ({1}) Values({2})";

        /// <summary>
        /// 下载目录（以反斜杠结尾）
        /// </summary>
        public static readonly string FILENAME_DOWNLOAD = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\eNet\Download\";

        /// <summary>
        /// 小学编辑上传打包文件所在目录；此目录下的文件在上传任务删除时一并删除
        /// </summary>
        public static readonly string PRIMARY_UPLOAD_PATH = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\eNet\Upload\";

        /// <summary>
        /// 主线程（界面线程）的名字
        /// </summary>
        public const string MAIN_THREAD_NAME = "GALBEZO.Main";

        /// <summary>
        /// 学段；数值即服务端接口的 level（中学 1，小学 2）
        /// </summary>
        public enum SchoolType
        {
            /// <summary>
            /// 中学
            /// </summary>
            Middle = 1,
            /// <summary>
            /// 小学
            /// </summary>
            Primary = 2
        }
    }
}
