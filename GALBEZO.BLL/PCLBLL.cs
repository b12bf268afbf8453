/*
 * Reads channels, material classes and per-channel grades through PCLDAL and returns the first
 * table of each DataSet, or null when the DataSet has no tables. Only the id-list lookups,
 * GetChannel by id and GetClass, build SQL text here, and both run their ids through ToIdList
 * first. The other methods hand their string arguments to the DAL unchanged. GetGrade and
 * GetGradeDownload share one DAL method and differ only in the flag they pass.
 */
using System.Collections.Generic;
using System.Linq;
using GALBEZO.Model;
using GALBEZO.DAL;
using System.Data;
using System.Globalization;

namespace GALBEZO.BLL
{
    public class PCLBLL
    {
        PCLDAL cl = new PCLDAL();

        /// <summary>
        /// 规范化以逗号分隔的编号列表
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        private static string ToIdList(string ids)
        {
            // Split(',') keeps empty parts, so "", "1," or "1,,2" each leave an empty entry that
            // long.Parse rejects with FormatException.
            string[] parts = ids.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                // Re-printing each parsed long removes spaces, a plus sign and leading zeros: "
                // 01,+2" becomes "1,2". A part beyond the long range throws OverflowException.
                parts[i] = long.Parse(parts[i], NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            return string.Join(",", parts);
        }

        /// <summary>
        /// 根据栏目编号获取素材类别信息
        /// </summary>
        /// <param name="channelID"></param>
        /// <returns></returns>
        public DataTable GetPoint(string channelID)
        {
            // channelID reaches PCLDAL as given, without ToIdList, so any parsing or checking of
            // it happens in the DAL.
            DataSet ds = cl.GetPoint(channelID);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取所有栏目信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetChannel()
        {
            DataSet ds = cl.GetChannel();
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取指定栏目信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetChannel(string id)
        {
            // id may hold several comma-separated ids: "3, 5" gives the fragment " and ChannelID
            // in (3,5) ". Unlike the parameterless overload, this one always sends a filter.
            DataSet ds = cl.GetChannel(" and ChannelID in (" + ToIdList(id) + ") ");
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 根据栏目编号获取素材类别信息
        /// </summary>
        /// <param name="channelID"></param>
        /// <returns></returns>
        public DataTable GetClassByClientID(string channelID)
        {
            // Same return handling as GetPoint; channelID is passed through unparsed, and the
            // method differs from GetClassByEditorID only in which DAL query it calls.
            DataSet ds = cl.GetClassByClientID(channelID);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据栏目编号获取素材类别信息
        /// </summary>
        /// <param name="channelID"></param>
        /// <returns></returns>
        public DataTable GetClassByEditorID(string channelID)
        {
            DataSet ds = cl.GetClassByEditorID(channelID);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据ClassID获取扩展基础分类信息
        /// </summary>
        /// <param name="classID"></param>
        /// <returns></returns>
        public DataTable GetClass<T>(List<T> classID)
        {
            // Each list item is turned into text with ToString, joined and then reparsed, so a
            // List<int> {4, 9} gives "where Cl_Class.ClassID in (4,9)". An empty list joins to ""
            // and throws FormatException before the query.
            DataSet ds = cl.GetClass(string.Format("where Cl_Class.ClassID in ({0})", ToIdList(string.Join<T>(",", classID))));
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取频道下年级信息(上下作业)
        /// </summary>
        /// <param name="softVersionId"></param>
        /// <param name="channelID"></param>
        /// <returns></returns>
        public DataTable GetGrade(string softVersionId, string channelID)
        {
            // Passes true as the third argument. GetGradeDownload makes the same call with false,
            // so any difference between the two lists comes from the DAL.
            DataSet ds = cl.GetGrade(softVersionId, channelID, true);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 获取频道下年级信息(下载)
        /// </summary>
        /// <param name="softVersionId"></param>
        /// <param name="channelID"></param>
        /// <returns></returns>
        public DataTable GetGradeDownload(string softVersionId, string channelID)
        {
            // Identical to GetGrade apart from the false flag.
            DataSet ds = cl.GetGrade(softVersionId, channelID, false);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }
        }
    }
}
