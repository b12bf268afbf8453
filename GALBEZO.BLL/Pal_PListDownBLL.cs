/*
 * Reads and updates a user's download records through Pal_PListDownDAL, mostly by building where
 * clauses for GetListDownload and GetListDownloadCount. Some methods bind the user and resource ID
 * as OleDb parameters. The others put values into the clause after SafeIds or SafeText has reduced
 * them. State 2 marks finished downloads in the methods that filter on it, and GetListDown reads
 * states 0 and 1. The paged methods run a count and a page query with the same clause and join the
 * results in a PageResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALBEZO.Tool;
using GALBEZO.Model;
using System.Data;
using System.Data.OleDb;
using GALBEZO.DAL;


namespace GALBEZO.BLL
{
    public class Pal_PListDownBLL
    {
        private Pal_PListDownDAL dal = new Pal_PListDownDAL();

        /// <summary>
        /// 只保留数字、逗号和负号
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        private static string SafeIds(string ids)
        {
            if (string.IsNullOrEmpty(ids))
            {
                return ids;
            }
            // Characters are dropped, not replaced, so "-4,x9" becomes "-4,9". Null or empty input
            // comes back unchanged.
            return new string(ids.Where(ch => (ch >= '0' && ch <= '9') || ch == ',' || ch == '-').ToArray());
        }

        /// <summary>
        /// 转义字符串中的单引号
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private static string SafeText(string text)
        {
            // Each single quote is doubled, so O'Neil becomes O''Neil inside the quoted SQL
            // literal. Null stays null, and concatenating it gives [User] = ''.
            return text == null ? null : text.Replace("'", "''");
        }

        /// <summary>
        /// 检查指定资源中已完成的下载任务（小学收藏页用）；没有时返回 null
        /// </summary>
        /// <param name="userName">用户</param>
        /// <param name="softID">以逗号分隔的资源ID</param>
        /// <returns></returns>
        public DataTable CheckDownload(string userName, string softID)
        {
            List<OleDbParameter> oleList = new List<OleDbParameter>();
            oleList.Add(new OleDbParameter("@User", userName));
            // Each comma-separated ID is parsed with long.Parse and printed back, so "07, 12"
            // becomes "7,12" and only integers reach the inline list. An empty piece or text such
            // as "a" throws FormatException, and a null softID throws NullReferenceException.
            string ids = string.Join(",", softID.Split(',').Select(x => long.Parse(x).ToString()));
            DataSet ds = dal.GetListDownload(" where [User]=@User and [SoftID] in (" + ids + ") and [State]=2", oleList);
            // Here an empty table also gives null, so a returned table always has at least one
            // row.
            return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? ds.Tables[0] : null;
        }

        /// <summary>
        /// 查询并返回paperId是否已经下载完成
        /// </summary>
        /// <param name="id"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public bool CheckIsFinishe(string id, string userName)
        {
            var param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("@User",userName));
            param.Add(new OleDbParameter("@SoftID",id));
            // Any row with state 2 for this user and resource means finished. A missing table and
            // zero rows both give false.
            DataSet ds = dal.GetListDownload("where [User]=@User and [SoftID]=@SoftID and [State]=2",param);
            if (ds.Tables.Count>0)
            {
                if (ds.Tables[0].Rows.Count>0)
                {
                    return true;
                }
                return false;
            }
            return false;
        }
        

        /// <summary>
        /// 查询并返回paperId是否已经开始下载或下载完成
        /// </summary>
        /// <param name="id"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public DataTable CheckIsDownload(string id, string userName)
        {
            var param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("@User", userName));
            param.Add(new OleDbParameter("@SoftID", id));
            // With no state condition, entries in every state match. The table is returned even
            // when empty, so callers must test Rows.Count.
            DataSet ds = dal.GetListDownload(" where [User]=@User and [SoftID]=@SoftID", param);
            if (ds.Tables.Count>0)
            {
                return ds.Tables[0];
            }
            return null;
        }

        /// <summary>
        /// 得到当用户的所有下载数据
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public DataTable GetListDown(string userName)
        {
            // Only states 0 and 1 are read; finished entries with state 2 come from
            // GetFinishListDown.
            DataSet ds = dal.GetListDownload("where [User] = '" + SafeText(userName) + "' and state in (0,1)");
            if (ds.Tables.Count>0)
            {
                return ds.Tables[0];
            }
            return null;
        }

        /// <summary>
        /// 得到已经下载完成的数据 
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public DataTable GetFinishListDown(string userName)
        {
            DataSet ds = dal.GetListDownload("where [User] = '" + SafeText(userName) + "' and [state]=2");
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }
        /// <summary>
        /// 分页得到已经下载完成的数据
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public PageResult GetFinishListDown(string userName, int pageIndex, int pageSize)
        {
            PageResult page = new PageResult();
            string where = "where [User] = '" + SafeText(userName) + "' and [state]=2";
            // The count uses the same clause and is taken before the page is read. PageCount comes
            // from it even when the page query returns no table.
            int count = dal.GetListDownloadCount(where);
            DataSet ds = dal.GetListDownload(where, pageIndex, pageSize);
            if (ds.Tables.Count > 0)
            {
                page.PageData = ds.Tables[0];
                // RowCount is the full total, as in the With* methods below.
                page.RowCount = count;
            }
            else
            {
                page.PageData = null;
                page.RowCount = 0;
            }
            page.PageIndex = pageIndex;
            page.PageSize = pageSize;
            // Math.Ceiling over doubles rounds up: 25 rows at 10 per page gives ceil(2.5) = 3, and
            // a count of 0 gives 0 pages.
            page.PageCount = (int)Math.Ceiling((double)count / (double)pageSize);
            return page ;
        }
       
        /// <summary>
        /// 更新下载所处状态  
        /// </summary>
        /// <param name="softID"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public bool UpdateListDownState(string softID, int state)
        {
            var paperlist = new Pal_PListDown();
            // Only SoftID and State are set, so the other fields of the entity keep their
            // defaults. int.Parse throws on non-numeric text.
            paperlist.SoftID = int.Parse(softID);
            paperlist.State =state;
            return dal.UpdateListDown(paperlist);
        }

        /// <summary>
        /// 插入下载数据
        /// </summary>
        /// <param name="listdown"></param>
        /// <returns></returns>
        public bool InsertListDown(Pal_PListDown listdown)
        {
            // The entity goes to the DAL unchanged; nothing is checked or filled in here.
            return dal.InsertListDown(listdown);
        }

        /// <summary>
        /// <para>按频道进行各自</para>
        /// 返回分页搜索
        /// </summary>
        /// <param name="id"></param>
        /// <param name="userName"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public PageResult WithChannel(string id,string userName, int pageIndex, int pageSize)
        {
            PageResult page = new PageResult();
            // The channel ID goes in unquoted after SafeIds, so "12" gives ChannelID=12. The user
            // name is quoted after SafeText.
            string sql = string.Format("where ChannelID={0} and [state] = 2 and [User] = '{1}'",SafeIds(id),SafeText(userName));
            int count = dal.GetListDownloadCount(sql);
            DataSet ds = dal.GetListDownload(sql,pageIndex,pageSize);
            if (ds.Tables.Count>0)
            {
                page.PageData = ds.Tables[0];
                // RowCount is the total of the channel, as is the count PageCount comes from.
                page.RowCount = count;
            }
            else 
            {
                page.PageData = null;
                page.RowCount = 0;
            }
            page.PageIndex = pageIndex;
            page.PageSize = pageSize;
            // PageCount uses the channel total, so 7 finished rows at 5 per page gives ceil(1.4) =
            // 2.
            page.PageCount = (int)Math.Ceiling((double)count / (double)pageSize);
            return page;
        }

        /// <summary>
        /// <para>按版本进行分组</para>
        /// 返回分页搜索
        /// </summary>
        /// <param name="id"></param>
        /// <param name="userName"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public PageResult WithVersion(string id, string channelID, string userName, int pageIndex, int pageSize)
        {
            PageResult page = new PageResult();
            // The user name is joined directly into the format string; a '{' or '}' in it makes
            // string.Format throw. One version serves several subjects, so the subject
            // (ChannelID) is a condition too.
            string sql = string.Format("where SoftVersionID in({0}) and ChannelID=@ChannelID and [state]=2 and [User] = '" + SafeText(userName) + "' ",SafeIds(id));
            // The count gets one @ChannelID value and the paged query two. OleDb binds parameters
            // by position, not by name, so each list must hold one value per marker in the SQL its
            // DAL method builds.
            int count = dal.GetListDownloadCount(sql, new List<OleDbParameter> { new OleDbParameter("@ChannelID", channelID) });
            DataSet ds = dal.GetListDownload(sql, pageIndex, pageSize, new List<OleDbParameter> { new OleDbParameter("@ChannelID", channelID), new OleDbParameter("@ChannelID", channelID) });
            if (ds.Tables.Count > 0)
            {
                page.PageData = ds.Tables[0];
                page.RowCount = count;
            }
            else
            {
                page.PageData = null;
                page.RowCount = 0;
            }
            page.PageIndex = pageIndex;
            page.PageSize = pageSize;
            page.PageCount = (int)Math.Ceiling((double)count / (double)pageSize);
            return page;
        }
        /// <summary>
        /// <para>按目录进行分组</para>
        /// </summary>
        /// <param name="id"></param>
        /// <param name="userName"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public PageResult WithChapter(string id, string userName, int pageIndex, int pageSize)
        {
            PageResult page = new PageResult();
            // The chapter ID goes in unquoted after SafeIds, so it must be a single number, such
            // as 8, for the condition ChapterID=8 to hold.
            string sql = "where ChapterID=" + SafeIds(id) + " and [state]=2 and [User] = '" + SafeText(userName) + "'";
            int count = dal.GetListDownloadCount(sql);
            DataSet ds = dal.GetListDownload(sql, pageIndex, pageSize);
            if (ds.Tables.Count > 0)
            {
                page.PageData = ds.Tables[0];
                page.RowCount = count;
            }
            else
            {
                page.PageData = null;
                page.RowCount = 0;
            }
            page.PageIndex = pageIndex;
            page.PageSize = pageSize;
            page.PageCount = (int)Math.Ceiling((double)count / (double)pageSize);
            return page;
        }
        /// <summary>
        /// <para>按知识点分组</para>
        /// </summary>
        /// <param name="id"></param>
        /// <param name="userName"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public PageResult WithNode(string id, string userName, int pageIndex, int pageSize)
        {
            PageResult page = new PageResult();
            // The clause has the same shape as WithChapter, with NodeID as the grouping column and
            // the same state and user conditions.
            string sql = "where NodeID=" + SafeIds(id) + " and [state]=2 and [User]= '" + SafeText(userName) + "'";
            int count = dal.GetListDownloadCount(sql);
            DataSet ds = dal.GetListDownload(sql, pageIndex, pageSize);
            if (ds.Tables.Count > 0)
            {
                page.PageData = ds.Tables[0];
                page.RowCount = count;
            }
            else
            {
                page.PageData = null;
                page.RowCount = 0;
            }
            page.PageIndex = pageIndex;
            page.PageSize = pageSize;
            // The count is rounded up with Math.Ceiling: 11 rows at 5 per page gives ceil(2.2) =
            // 3.
            page.PageCount = (int)Math.Ceiling((double)count / (double)pageSize);
            return page;
        }
        
        /// <summary>
        /// 删除下载记录(包括信息)
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteInfo(string id)
        {
            var paperlist = new Pal_PListDown();
            // The record is named by SoftID alone, parsed from the string, so int.Parse throws on
            // non-numeric text. No user is set on the entity sent to the DAL.
            paperlist.SoftID = int.Parse(id);
           return dal.DeleteListDown(paperlist);
        }
    }
}
