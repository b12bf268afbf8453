/*
 * Manages a user's upload task list on top of Pal_ListUploadDAL: listing by state, paged listing,
 * lookup by file name, and insert, delete and update of tasks. The paged method combines one DAL
 * page query with a separate count query to fill a PageResult. The write methods return the DAL's
 * bool unchanged.
 */
using System;
using GALBEZO.Model;
using GALBEZO.DAL;
using System.Data;

namespace GALBEZO.BLL
{
    public class Pal_ListUploadBLL
    {
        Pal_ListUploadDAL pal = new Pal_ListUploadDAL();


        /// <summary>
        /// 获取上传或完成上传列表
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public DataTable GetUploadList(bool state, string username)
        {
            DataSet ds = pal.GetUploadList(state, username);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }


        /// <summary>
        /// 获取上传或完成上传列表(Paging)
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public PageResult GetUploadListByPage(bool state, string username, int pageIndex, int pageSize)
        {
            PageResult info = new PageResult();
            // The page rows come from this call and the total from GetUoloadListCount below; both
            // use the same state and username.
            DataSet ds = pal.GetUploadList(state, username, pageIndex, pageSize);
            if (ds.Tables.Count > 0)
            {
                info.PageData = ds.Tables[0];
                // PageCount is derived from the total row count below.
            }
            else
            {
                info.PageData = null;
                info.PageCount = 0;
            }
            info.PageIndex = pageIndex;
            info.PageSize = pageSize;
            info.RowCount = pal.GetUoloadListCount(state, username);
            // Ceiling division in integers: 45 rows at pageSize 20 give (45 + 19) / 20 = 3 pages.
            // A pageSize of 0 or a missing table gives 0, which also keeps the division from
            // running on zero.
            info.PageCount = ds.Tables.Count > 0 && pageSize > 0 ? (info.RowCount + pageSize - 1) / pageSize : 0;
            return info;
        }


        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool IsExit(string fileName, string username, out string id, out string state)
        {
            // Both out values start empty, so they are defined when the method returns false.
            id = "";
            state = "";
            DataSet ds = pal.GetUploadListByFileName(fileName, username);
            // Any matching row makes the method return true; the loop only decides which row
            // supplies id and state.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The first row whose state is not exactly "上传完毕" wins, compared with ordinal
                    // Equals. A database null becomes "" through ToString and is picked. With rows
                    // [上传完毕, uploading], the second row is returned.
                    if (!dr["state"].ToString().Equals("上传完毕"))
                    {
                        id = dr["id"].ToString();
                        state = dr["state"].ToString();
                        return true;
                    }
                }
                // When every row carries "上传完毕", the first row is reported instead.
                id = ds.Tables[0].Rows[0]["id"].ToString();
                state = ds.Tables[0].Rows[0]["state"].ToString();
                return true;
            }
            return false;
        }

        /// <summary>
        /// 插入上传任务
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool InsertUploadList(Pal_ListUpload palList)
        {
            return pal.InsertUploadList(palList);
        }

        /// <summary>
        /// 删除上传任务
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool DeleteUploadList(Pal_ListUpload palList)
        {
            return pal.DeleteUploadList(palList);
        }

        /// <summary>
        /// 删除上传任务
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteUploadList(string id)
        {
            // Only ID is set on the new model; int.Parse throws FormatException for a non-numeric
            // id before any delete is attempted.
            Pal_ListUpload palList = new Pal_ListUpload();
            palList.ID = int.Parse(id);
            return pal.DeleteUploadList(palList);
        }


        /// <summary>
        /// 更新上传任务(具体对某条任务修改状态)
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool UpdateUploadList(Pal_ListUpload palList)
        {
            return pal.UpdateUploadList(palList);
        }

    }
}
