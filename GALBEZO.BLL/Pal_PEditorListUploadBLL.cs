/*
 * Manages a user's school upload list through Pal_PEditorListUploadDAL. It offers plain and paged
 * listing, a lookup by file name, insert, update and delete. IsExit returns the id and state of an
 * existing entry for a file, preferring an unfinished one. The paged listing takes its rows and
 * its total from two separate DAL calls.
 */
using System;
using GALBEZO.DAL;
using GALBEZO.Model;
using GALBEZO.Tool;
using System.Data;
namespace GALBEZO.BLL
{
    public class Pal_PEditorListUploadBLL
    {
        private Pal_PEditorListUploadDAL pal = new Pal_PEditorListUploadDAL();
        //学校上传单
        /// <summary>
        /// 查询专辑上传单
        /// </summary>
        /// <param name="username"></param>
        /// <returns></returns>
        public DataTable GetUploadList(bool state, string username)
        {
            // The state flag and user name go to the DAL unchanged; a set without tables gives
            // null.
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
        public bool IsExit(string fileName,string username, out string id, out string state)
        {
            id = "";
            state = "";
            // Both out values were set empty first, as C# requires, and stay empty when this query
            // returns no rows.
            DataSet ds = pal.GetUploadListByFileName(fileName, username);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // An entry not in the finished state is preferred. If all are finished, the first
                // row is returned, so any match gives true.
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
        /// 添加老师专辑上传单
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool InsertUploadList(Pal_PEditorListUpload palList) 
        {
            return pal.InsertUploadList(palList);
        }

        /// <summary>
        /// 删除老师专辑上传
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool DeleteUploadList(Pal_PEditorListUpload palList)
        {
            return pal.DeleteUploadList(palList);
        }

        public bool DeleteUploadList(string id)
        {
            var upload = new Pal_PEditorListUpload();
            // int.Parse throws for null or non-numeric text, and only ID is filled in on the
            // entity.
            upload.ID = int.Parse(id);
            return pal.DeleteUploadList(upload);
        }
        /// <summary>
        /// 所示专辑上传单
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool UpdateUploadList(Pal_PEditorListUpload palList)
        {
            return pal.UpdateUploadList(palList);
        }

        /// <summary>
        /// 分页查询专辑上传单
        /// </summary>
        /// <param name="state"></param>
        /// <param name="username"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public PageResult GetUploadListByPage(bool state, string username, int pageIndex, int pageSize)
        {
            PageResult page = new PageResult();
            // This call reads only the requested page; the total for PageCount comes from the
            // count call below.
            DataSet ds = pal.GetUploadList(state, username,pageIndex,pageSize);
            if (ds.Tables.Count>0)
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
            // / 10 = 3. A zero pageSize or a missing table gives 0.
            page.PageCount = ds.Tables.Count > 0 && pageSize > 0 ? (page.RowCount + pageSize - 1) / pageSize : 0;
            return page;
        }
    }
}
