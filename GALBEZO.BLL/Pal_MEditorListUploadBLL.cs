/*
 * Manages a user's upload list for resources stored elsewhere, through Pal_MEditorListUploadDAL.
 * It offers plain and paged listing, a lookup by file name, insert, update, and deletes by entity,
 * ID or all. IsExit prefers an unfinished entry for a file and returns its id and state as
 * strings. GetUploadInfoByID fetches one entry, but only with a fixed state value passed along.
 */
using System;
using GALBEZO.Model;
using System.Data;
using GALBEZO.DAL;
namespace GALBEZO.BLL
{
    public class Pal_MEditorListUploadBLL
    {
        private Pal_MEditorListUploadDAL pal = new Pal_MEditorListUploadDAL();
        /// <summary>
        /// 查询异地资源上传单
        /// </summary>
        /// <param name="username"></param>
        /// <returns></returns>
        public DataTable GetUploadList(bool state, string username)
        {
            // A set without tables gives null; a table with zero rows is returned as it is.
            DataSet ds = pal.GetUploadList(state, username);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }
        /// <summary>
        /// 分页获得异地资源上传单
        /// </summary>
        /// <param name="state"></param>
        /// <param name="username"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public PageResult GetUploadListByPage(bool state, string username, int pageIndex, int pageSize)
        {
            PageResult page = new PageResult();
            // The page is read first, and the total count comes from a second DAL call below.
            DataSet ds = pal.GetUploadList(state, username, pageIndex, pageSize);
            if (ds.Tables.Count > 0)
            {
                page.PageData = ds.Tables[0];
                // PageCount is derived from the total row count below.
            }
            else
            {
                page.PageData = null;
                page.PageCount = 0;
            }

            page.PageIndex = pageIndex;
            page.PageSize = pageSize;
            page.RowCount = pal.GetUoloadListCount(state, username);
            // The count is rounded up with integer arithmetic: 21 rows at 10 per page gives (21 +
            // 9) / 10 = 3. A zero pageSize or a missing table gives 0 instead of dividing.
            page.PageCount = ds.Tables.Count > 0 && pageSize > 0 ? (page.RowCount + pageSize - 1) / pageSize : 0;
            return page;
        }


        //================================异地资源上传单 ===================================//
        /// <summary>
        /// 异地资源上传单
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool IsExit(string fileName, string username, out string id, out string state)
        {
            // Both out values start empty, as C# requires, and stay empty when the file has no
            // entry.
            id = "";
            state = "";
            DataSet ds = pal.GetUploadListByFileName(fileName, username);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // An entry whose state is not the finished literal is preferred. If all entries
                // are finished, the first row is used, so any row makes the result true.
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
        /// 添加异地资源上传单
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool InsertUploadList(Pal_MEditorListUpload palList)
        {
            return pal.InsertUploadList(palList);
        }

        /// <summary>
        /// The entity is passed straight to the DAL, which decides which of its fields identify the
        /// row.
        /// </summary>
        public bool DeleteUploadList(Pal_MEditorListUpload palList)
        {
            return pal.DeleteUploadList(palList);
        }
        /// <summary>
        /// 删除所有 等待上传的数据
        /// </summary>
        /// <returns></returns>
        public bool DeleteAllUploadList()
        {
            // This call passes no filter from here; which rows it removes is decided in the DAL.
            return pal.DeleteUploadListAll();
        }

        /// <summary>
        /// 根据ID伐值
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteUploadList(string id)
        {
            var upload = new Pal_MEditorListUpload();
            // int.Parse throws on null or non-numeric text, and only ID is set on the entity sent
            // to the DAL.
            upload.ID = int.Parse(id);
            return pal.DeleteUploadList(upload);
        }

        /// <summary>
        /// 所示辅导包上传单
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool UpdateUploadList(Pal_MEditorListUpload palList)
        {
            return pal.UpdateUploadList(palList);
        }

        /// <summary>
        /// 按异地资源ID查询等待上传的异地资源
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Pal_MEditorListUpload GetUploadInfoByID(string id)
        {
            // The state literal is fixed here, so callers can't ask for an entry in another state
            // through this method. The id stays a string and is not parsed.
            return pal.GetUploadInfoByIDAndState(id,"等待上传");
        }
    }
}
