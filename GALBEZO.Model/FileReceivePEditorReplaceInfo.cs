/*
 * Carries the fields needed to replace an existing resource. CreateEditorReplaceSoftInfo builds it
 * from a string dictionary, reading all five keys with no fallback.
 */
using System.Collections.Generic;

namespace GALBEZO.Model
{
    public class FileReceivePEditorReplaceInfo
    {
        #region 变量
        private int _softID; //资源ID
        private string _title; //资源名称
        private string _info; //资源简介
        private string _user; //修改人姓名
        private string _md5; //软件MD5
        #endregion

        #region 属性
        /// <summary>
        /// 资源ID
        /// </summary>
        public int SoftID
        {
            get { return _softID; }
            set { _softID = value; }
        }
        /// <summary>
        /// 资源名称
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        /// <summary>
        /// 资源简介
        /// </summary>
        public string Info
        {
            get { return _info; }
            set { _info = value; }
        }
        /// <summary>
        /// 修改用户姓名
        /// </summary>
        public string User
        {
            get { return _user; }
            set { _user = value; }
        }
        /// <summary>
        /// 软件MD5
        /// </summary>
        public string MD5
        {
            get { return _md5; }
            set { _md5 = value; }
        }
        #endregion

        /// <summary>
        /// 创建替换软件的模型
        /// </summary>
        /// <param name="infos"></param>
        /// <returns></returns>
        public static FileReceivePEditorReplaceInfo CreateEditorReplaceSoftInfo(Dictionary<string, string> infos)
        {
            // Each key is read by indexer, so a missing Title, Info, User, SoftID or MD5 throws
            // KeyNotFoundException to the caller, as no catch is present. int.Parse gives 12 for
            // "12" and throws for "12a". ToString on a string returns that same string.
            return new FileReceivePEditorReplaceInfo()
            {
                Title = infos["Title"],
                Info = infos["Info"],
                User = infos["User"],
                SoftID = int.Parse(infos["SoftID"].ToString()),
                MD5 = infos["MD5"]
            };
        }
    }
}
