/*
 * Manages a user's replace upload list through Pal_MReplaceDAL, offering listing, a lookup by file
 * name, insert, update and delete. IsExit returns the id and state of an existing entry for a file
 * as strings, preferring one that is not finished. Unlike the other upload-list classes, it has no
 * paging and no delete-all.
 */
using System;
using GALBEZO.Model;
using System.Data;
using GALBEZO.DAL;

namespace GALBEZO.BLL
{
    public class Pal_MReplaceBLL
    {
        /// <summary>
        /// Each Pal_MReplaceBLL creates its own DAL instance, and all its methods use it.
        /// </summary>
        private Pal_MReplaceDAL pal = new Pal_MReplaceDAL();

        public DataTable GetUploadList(bool state, string username)
        {
            // The flag and user name go to the DAL unchanged; a set without tables gives null.
            DataSet ds = pal.GetUploadList(state, username);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }

        /// <summary>
        /// 返回判断
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool IsExit(string fileName, string username, out string id, out string state)
        {
            // Both out values start empty, as C# requires on every path, and stay empty when
            // nothing matches.
            id = "";
            state = "";
            DataSet ds = pal.GetUploadListByFileName(fileName, username);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The first row not in the finished state wins. If every row is finished, the
                // first row is returned, so any match gives true.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if (!row["state"].ToString().Equals("上传完毕"))
                    {
                        id = row["id"].ToString();
                        state = row["state"].ToString();
                        return true;
                    }
                }
                id = ds.Tables[0].Rows[0]["id"].ToString();
                state = ds.Tables[0].Rows[0]["state"].ToString();
                return true;
            }
            return false;
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool InsertUploadList(Pal_MReplace palList)
        {
            return pal.InsertUploadList(palList);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool DeleteUploadList(Pal_MReplace palList)
        {
            return pal.DeleteUploadList(palList);
        }

        public bool DeleteUploadList(string id)
        {
            var upload = new Pal_MReplace();
            // int.Parse throws for null or non-numeric text. Only ID is filled in, and the other
            // fields keep their defaults.
            upload.ID = int.Parse(id);
            return pal.DeleteUploadList(upload);
        }

        /// <summary>
        /// 更新指定ID的状态
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool UpdateUploadList(Pal_MReplace palList)
        {
            // The whole entity goes to the DAL, which decides which fields it writes.
            return pal.UpdateUploadList(palList);
        }
    }
}
