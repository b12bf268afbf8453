/*
 * Wraps the MCLDAL queries for channels, classes and head teachers. Where a DAL call takes filter
 * text, this class builds it, and it returns the first result table or null when there is none.
 * IDs placed into filter text pass through SafeIds first, so only digits, commas and minus signs
 * reach the query. Arguments given to DAL methods with separate parameters are passed on
 * unfiltered.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GALBEZO.DAL;

namespace GALBEZO.BLL
{
    public class MCLBLL
    {
        private MCLDAL dal = new MCLDAL();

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
            // Characters are dropped, not replaced, so "1, 2;3" becomes "1,23". Null or empty
            // input comes back unchanged.
            return new string(ids.Where(ch => (ch >= '0' && ch <= '9') || ch == ',' || ch == '-').ToArray());
        }

        public DataTable GetChannel()
        {
            // The empty fragment adds no condition. The overload below appends an "and ChannelID
            // in" clause to the same DAL call.
            var ds = dal.GetChannel("");
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }
        /// <summary>
        /// 按频道ID获得数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DataTable GetChannel(string id)
        {
            // The id list goes into the IN list unquoted, so "5,8" gives " and ChannelID in (5,8)
            // ".
            DataSet ds = dal.GetChannel(" and ChannelID in ("+SafeIds(id)+") ");
            if (ds.Tables.Count>0)
            {
                return ds.Tables[0];
            }
            return null;
        }
        /// <summary>
        /// 得到班
        /// </summary>
        /// <param name="channelID"></param>
        /// <param name="departmentID"></param>
        /// <param name="gradeID"></param>
        /// <returns></returns>
        public DataTable GetClass(string channelID, string departmentID,string gradeID,bool isDisable = true)
        {
            // isDisable defaults to true and goes to the DAL unchanged, together with the three
            // IDs, which are not filtered here.
            DataSet ds = dal.GetClass(channelID, departmentID, gradeID, isDisable);
            if (ds.Tables.Count>0)
            {
                return ds.Tables[0];
            }
            return null;
        }

        /// <summary>
        /// 按频道ID得到班级数据
        /// </summary>
        /// <param name="channelID">频道ID</param>
        /// <returns>DATATABLE</returns>
        public DataTable GetClass(string channelID)
        {
            // This overload hands the DAL a complete where clause instead of an "and" fragment.
            // "4" gives "where Cl_Class.ChannelID=4".
            DataSet ds = dal.GetClass(string.Format("where Cl_Class.ChannelID={0}", SafeIds(channelID)));
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }


        /// <summary>
        /// 根据班级泛型得到对应的数据
        /// </summary>
        /// <param name="classID"></param>
        /// <returns></returns>
        public DataTable GetClass<T>(List<T> classID)
        {
            // string.Join<T> uses each item's ToString, so a List<int> {3, 7} gives "where
            // Cl_Class.ClassID in (3,7)". An empty list leaves the parentheses empty, and a null
            // list makes string.Join throw ArgumentNullException.
            DataSet ds = dal.GetClass(string.Format("where Cl_Class.ClassID in ({0})", SafeIds(string.Join<T>(",", classID))));
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }

        /// <summary>
        /// 得到班主任
        /// </summary>
        /// <param name="channelID"></param>
        /// <param name="departmentID"></param>
        /// <returns></returns>
        public DataTable GetPoint(string channelID, string departmentID)
        {
            // Both IDs go to the DAL as given; unlike the where-clause overloads, no SafeIds step
            // is applied.
            var ds = dal.GetPoint(channelID, departmentID);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }
    }
}
