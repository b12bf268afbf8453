/*
 * Manages a user's support package upload list through Pal_MSupportListUploadDAL. It offers plain
 * and paged listing, a lookup by file name, insert, update and delete. The paged call reads one
 * page and a separate total, and combines them in a PageResult. IsExit prefers an unfinished entry
 * for the file and returns its id and state as strings.
 */
using System;
using System.Data;
using GALBEZO.DAL;
using GALBEZO.Model;
using GALBEZO.Tool;

namespace GALBEZO.BLL
{
    public class Pal_MSupportListUploadBLL
    {
        private Pal_MSupportListUploadDAL pal = new Pal_MSupportListUploadDAL();
        /// <summary>
        /// 查询辅导包上传单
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
        /// 分页获得辅导包上传单
        /// </summary>
        /// <param name="state"></param>
        /// <param name="username"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public PageResult GetUploadListByPage(bool state, string username, int pageIndex, int pageSize)
        {
            PageResult page = new PageResult();
            // The page rows come from this call. The total used for PageCount comes from
            // GetUoloadListCount below, a separate query.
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
            // Pages are rounded up with integer arithmetic: 30 rows at 10 per page gives (30 + 9)
            // / 10 = 3, and 31 rows give 4. A pageSize of 0 or a missing table gives 0.
            page.PageCount = ds.Tables.Count > 0 && pageSize > 0 ? (page.RowCount + pageSize - 1) / pageSize : 0;
            return page;
        }

        //================================辅导包上传单 ===================================//
        /// <summary>
        /// 返回判断
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool IsExit(string fileName, string username, out string id, out string state)
        {
            id = "";
            state = "";
            // Both out values start empty, as C# requires; they stay empty when the query returns
            // nothing.
            DataSet ds = pal.GetUploadListByFileName(fileName, username);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // A row not in the finished state is taken first. If all rows are finished, the
                // first row is used, so any match gives true.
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
        public bool InsertUploadList(Pal_MSupportListUpload palList)
        {
            return pal.InsertUploadList(palList);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool DeleteUploadList(Pal_MSupportListUpload palList)
        {
            return pal.DeleteUploadList(palList);
        }

        public bool DeleteUploadList(string id)
        {
            var upload = new Pal_MSupportListUpload();
            // int.Parse throws on null or non-numeric text. Only ID is set on the entity handed to
            // the DAL.
            upload.ID = int.Parse(id);
            return pal.DeleteUploadList(upload);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool UpdateUploadList(Pal_MSupportListUpload palList)
        {
            return pal.UpdateUploadList(palList);
        }
    }
}
