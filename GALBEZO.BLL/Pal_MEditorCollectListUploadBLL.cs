/*
 * Manages a user's collect upload list through Pal_MEditorCollectListUploadDAL. It covers lookup
 * by file name, insert, update, delete by entity, ID or all, and plain or paged listing. IsExit
 * reports whether the user already has an entry for a file, prefers an unfinished one, and returns
 * its id and state as strings. Paging joins one page of rows from the DAL with a separate total
 * count to fill a PageResult.
 */
using System;
using GALBEZO.Model;
using System.Data;
using GALBEZO.DAL;
namespace GALBEZO.BLL
{
    public class Pal_MEditorCollectListUploadBLL
    {
        private Pal_MEditorCollectListUploadDAL pal = new Pal_MEditorCollectListUploadDAL();
        /// <summary>
        /// 返回判断
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool IsExit(string fileName,string username, out string id, out string state)
        {
            // C# requires out values to be set on every path, so both start empty; they stay empty
            // when nothing matches.
            id = "";
            state = "";
            DataSet ds = pal.GetUploadListByFileName(fileName, username);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The first row whose state text differs from the finished literal wins: rows
                // ordered A finished, B waiting give B. If every row is finished, the first row is
                // returned instead, so any match gives true.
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
        /// 添加老师指导上传单
        /// </summary>
        /// <param name="upload"></param>
        /// <returns></returns>
        public bool InsertUploadList(Pal_MEditorCollectListUpload upload) 
        {
            return pal.InsertUploadList(upload);
        }

        /// <summary>
        /// 删除老师专辑上传
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool DeleteUploadList(Pal_MEditorCollectListUpload palList)
        {
            return pal.DeleteUploadList(palList);
        }
        /// <summary>
        /// 删除所有 等待上传的数据
        /// </summary>
        /// <returns></returns>
        public bool DeleteAllUploadList()
        {
            // No user or ID is passed here; the whole selection is left to the one DAL call.
            return pal.DeleteUploadListAll();
        }

        /// <summary>
        /// 根据ID伐值
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteUploadList(string id)
        {
            var upload = new Pal_MEditorCollectListUpload();
            // int.Parse throws FormatException for text such as "abc" and ArgumentNullException
            // for null. Only ID is set, so the other fields of the entity keep their defaults.
            upload.ID = int.Parse(id);
            return pal.DeleteUploadList(upload);
        }
        /// <summary>
        /// 所示专辑上传单
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool UpdateUploadList(Pal_MEditorCollectListUpload palList)
        {
            return pal.UpdateUploadList(palList);
        }
        /// <summary>
        /// 查询专辑上传单
        /// </summary>
        /// <param name="username"></param>
        /// <returns></returns>
        public DataTable GetUploadList(bool state, string username)
        {
            // The state flag and user name go to the DAL unchanged; a set without tables gives
            // null.
            var ds = pal.GetUploadList(state, username);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }
        /// <summary>
        /// 分页显示
        /// </summary>
        /// <param name="state"></param>
        /// <param name="username"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public PageResult GetUploadListByPage(bool state, string username,int pageIndex,int pageSize)
        {
            PageResult page = new PageResult();
            // This is the first of two DAL calls: it reads the rows of one page, and the count
            // call below supplies the total.
            var ds = pal.GetUploadList(state, username, pageIndex, pageSize);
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
            // Pages are rounded up with integer arithmetic: 25 rows at 10 per page gives (25 + 9)
            // / 10 = 3. A pageSize of 0 or a result with no table gives 0, so no division happens.
            page.PageCount = ds.Tables.Count > 0 && pageSize > 0 ? (page.RowCount + pageSize - 1) / pageSize : 0;
            return page;
        }
    }
}
