/*
 * Handles a user's download tasks through Pal_MListDownDAL: existence checks, active and finished
 * lists, paged finished lists filtered by channel, class, chapter or node, and insert, update and
 * delete. The non-paged queries bind the user name as an OleDbParameter. The paged ones write it
 * into the filter text after SqlEscape doubles its quotes. Ids written into filters always pass
 * through ToIdList. The finished queries filter on State 2, and GetListDown reads states 0 and 1.
 */
using System;
using System.Collections.Generic;
using GALBEZO.Model;
using GALBEZO.DAL;
using System.Data;
using System.Data.OleDb;
using System.Globalization;

namespace GALBEZO.BLL
{
    public class Pal_MListDownBLL
    {
        /// <summary>
        /// One DAL instance per BLL object, shared by every method here.
        /// </summary>
        Pal_MListDownDAL dal = new Pal_MListDownDAL();

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlEscape(string value)
        {
            // Doubling each single quote keeps text such as it's inside its quoted SQL literal as
            // 'it''s'. null stays null, and concatenation then writes it as an empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 规范化以逗号分隔的编号列表
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        private static string ToIdList(string ids)
        {
            string[] parts = ids.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                // Parsing and re-printing leaves only digits and an optional minus sign in each
                // part: " 12, 013" becomes "12,13". An empty, non-numeric or out-of-range part
                // throws before the filter is built.
                parts[i] = long.Parse(parts[i], NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            return string.Join(",", parts);
        }

        /// <summary>
        /// 检查数据库中指定产品已完成的下载任务
        /// </summary>
        /// <param name="softID">SoftID in(id1,id2,id2)</param>
        /// <returns></returns>
        public DataTable CheckDownload(string userName, string softID)
        {
            List<OleDbParameter> oleList = new List<OleDbParameter>();
            oleList.Add(new OleDbParameter("@User", userName));
            // softID may list several ids, such as "5,8" giving [SoftID] in (5,8), and is written
            // into the text. Only the user name is bound as a parameter.
            DataSet ds = dal.CheckDownload(" where [User]=@User and [SoftID] in (" + ToIdList(softID) + ") and [State]=2", oleList);
            if (ds.Tables.Count > 0)
            {
                // An empty result returns null just like a missing table, so callers get null, not
                // an empty table, when nothing has finished.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// 检查某个产品是否已经下载完成(User)
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool CheckIsFinished(string id, string userName)
        {
            // OleDbParameter values bind in the order they are added, so @User must stay before
            // @SoftID to match their order in the filter.
            List<OleDbParameter> oleList = new List<OleDbParameter>();
            oleList.Add(new OleDbParameter("@User", userName));
            oleList.Add(new OleDbParameter("@SoftID", id));
            // Returns true when at least one row for this user and product has State 2; several
            // matching rows give the same answer.
            DataSet ds = dal.GetListDownload("where [User]=@User and [SoftID]=@SoftID and [State]=2", oleList);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取某个产品的下载记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DataTable CheckIsDownload(string id, string userName)
        {
            List<OleDbParameter> oleList = new List<OleDbParameter>();
            oleList.Add(new OleDbParameter("@User", userName));
            oleList.Add(new OleDbParameter("@SoftID", id));
            // There is no state condition here, so rows in every state come back, and an empty
            // table is returned as is rather than as null.
            DataSet ds = dal.GetListDownload(" where [User]=@User and [SoftID]=@SoftID", oleList);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }

        /// <summary>
        /// 获取下载列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetListDown(string userName)
        {
            List<OleDbParameter> oleList = new List<OleDbParameter>();
            oleList.Add(new OleDbParameter("@User", userName));
            // States 0 and 1 are listed here, while the finished-list methods read State 2.
            DataSet ds = dal.GetListDownload("where [User] = @User and state in (0,1)", oleList);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }

        /// <summary>
        /// 获取完成下载列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetFinishListDown(string userName)
        {
            // The user name is bound as @User rather than written into the text, unlike the paged
            // overload that follows.
            string whereStr = "where [User] = @User and [state]=2";
            List<OleDbParameter> oleList = new List<OleDbParameter>();
            oleList.Add(new OleDbParameter("@User", userName));

            DataSet ds = dal.GetListDownload(whereStr, oleList);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }

            return null;
        }

        /// <summary>
        /// 获取完成下载列表(Paging)
        /// </summary>
        /// <returns></returns>
        public PageResult GetFinishListDown(string userName, int pageIndex, int pageSize)
        {
            PageResult info = new PageResult();
            // Here the user name is written into the filter text with its quotes doubled by
            // SqlEscape, and the same string feeds both the count query and the page query.
            string whereStr = "where [User] = '" + SqlEscape(userName) + "' and [state]=2";

            // The total is read before the page and is the value PageCount is computed from.
            int count = this.dal.GetListDownloadCount(whereStr);
            DataSet ds = dal.GetListDownload(whereStr, pageIndex, pageSize);
            if (ds.Tables.Count > 0)
            {
                info.PageData = ds.Tables[0];
                info.RowCount = count;
            }
            else
            {
                info.PageData = null;
                info.RowCount = 0;
            }
            info.PageIndex = pageIndex;
            info.PageSize = pageSize;
            // Floating-point ceiling: a count of 45 at pageSize 20 is 2.25, giving 3 pages; a
            // count of 0 gives 0.
            info.PageCount = (int)Math.Ceiling(count * 1.0 / pageSize);
            return info;
        }

        /// <summary>
        /// 更新下载任务状态
        /// </summary>
        /// <param name="softID"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public bool UpdateListDownState(string softID, int state)
        {
            // Only SoftID and State are set on the model; int.Parse throws FormatException on a
            // non-numeric softID before the update.
            Pal_MListDown listdown = new Pal_MListDown();
            listdown.SoftID = int.Parse(softID);
            listdown.State = state;

            return dal.UpdateListDown(listdown);
        }



        /// <summary>
        /// 插入下载任务
        /// </summary>
        /// <param name="listdown"></param>
        /// <returns></returns>
        public bool InsertListDown(Pal_MListDown listdown)
        {
            return dal.InsertListDown(listdown);
        }

        /// <summary>
        /// 获取指定频道下完成下载信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public PageResult WithChannel(string id, string userName, int pageIndex, int pageSize)
        {
            PageResult info = new PageResult();
            // ChannelID is compared with '=', so id must be one number: "7" makes the filter start
            // "where ChannelID=7 and [state] = 2".
            string whereStr = string.Format("where ChannelID={0} and [state] = 2 and [User] = '{1}'", ToIdList(id), SqlEscape(userName));

            int count = dal.GetListDownloadCount(whereStr);
            DataSet ds = dal.GetListDownload(whereStr, pageIndex, pageSize);
            if (ds.Tables.Count > 0)
            {
                info.PageData = ds.Tables[0];
                // As in the user overload, RowCount holds the full count that PageCount is taken
                // from.
                info.RowCount = count;
            }
            else
            {
                info.PageData = null;
                info.RowCount = 0;
            }
            info.PageIndex = pageIndex;
            info.PageSize = pageSize;
            info.PageCount = (int)Math.Ceiling(count * 1.0 / pageSize);

            return info;
        }

        /// <summary>
        /// 获取指定类型下完成下载信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public PageResult WithClass(string id, string userName, int pageIndex, int pageSize)
        {
            PageResult info = new PageResult();
            // ClassID uses IN, so id may list several classes: "3,4" gives "where ClassID
            // in(3,4)", followed by the state and escaped user conditions.
            string whereStr = string.Format("where ClassID in({0}) and [state]=2 and [User] = '" + SqlEscape(userName) + "' ", ToIdList(id));

            int count = dal.GetListDownloadCount(whereStr);
            DataSet ds = dal.GetListDownload(whereStr, pageIndex, pageSize);
            if (ds.Tables.Count > 0)
            {
                info.PageData = ds.Tables[0];
                info.RowCount = count;
            }
            else
            {
                info.PageData = null;
                info.RowCount = 0;
            }
            info.PageIndex = pageIndex;
            info.PageSize = pageSize;
            info.PageCount = (int)Math.Ceiling(count * 1.0 / pageSize);

            return info;
        }

        /// <summary>
        /// 获取指定章节下完成下载信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public PageResult WithChapter(string id, string userName, int pageIndex, int pageSize)
        {
            PageResult info = new PageResult();
            // ChapterID is compared with '=', so id must be a single number; "15" gives "where
            // ChapterID=15" plus the state and user conditions.
            string whereStr = "where ChapterID=" + ToIdList(id) + " and [state]=2 and [User] = '" + SqlEscape(userName) + "'";

            int count = dal.GetListDownloadCount(whereStr);
            DataSet ds = dal.GetListDownload(whereStr, pageIndex, pageSize);
            if (ds.Tables.Count > 0)
            {
                info.PageData = ds.Tables[0];
                info.RowCount = count;
            }
            else
            {
                info.PageData = null;
                info.RowCount = 0;
            }
            info.PageIndex = pageIndex;
            info.PageSize = pageSize;
            info.PageCount = (int)Math.Ceiling(count * 1.0 / pageSize);
            return info;
        }

        /// <summary>
        /// 获取指定知识点下完成下载信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public PageResult WithNode(string id, string userName, int pageIndex, int pageSize)
        {
            PageResult info = new PageResult();
            // Same shape as WithChapter but on NodeID; the count, page and PageCount steps match
            // the other paged methods.
            string whereStr = "where NodeID=" + ToIdList(id) + " and [state]=2 and [User]= '" + SqlEscape(userName) + "'";

            int count = dal.GetListDownloadCount(whereStr);
            DataSet ds = dal.GetListDownload(whereStr, pageIndex, pageSize);
            if (ds.Tables.Count > 0)
            {
                info.PageData = ds.Tables[0];
                info.RowCount = count;
            }
            else
            {
                info.PageData = null;
                info.RowCount = 0;
            }
            info.PageIndex = pageIndex;
            info.PageSize = pageSize;
            info.PageCount = (int)Math.Ceiling(count * 1.0 / pageSize);

            return info;
        }


        /// <summary>
        ///  删除下载
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteInfo(string id)
        {
            Pal_MListDown info = new Pal_MListDown();
            // Only SoftID is set, so the DAL receives a model whose other fields keep their
            // defaults; a non-numeric id throws FormatException here.
            info.SoftID = int.Parse(id);

            return this.dal.DeleteListDown(info);
        }

    }
}
