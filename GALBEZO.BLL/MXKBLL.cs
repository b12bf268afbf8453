/*
 * Turns channel, class, chapter and node ids into SQL filter text and asks MXKDAL for matching
 * chapter or node rows. Every id passes through ToIdList first, which parses each comma-separated
 * part as a long and writes it back in invariant form, so a bad id throws before any query runs.
 * Each lookup returns the first table of the DataSet, or null when the DataSet has no tables.
 */
using System.Collections.Generic;
using System.Linq;
using GALBEZO.Model;
using GALBEZO.DAL;
using System.Data;
using System.Globalization;

namespace GALBEZO.BLL
{
    public class MXKBLL
    {
        /// <summary>
        /// Each MXKBLL instance creates its own MXKDAL, and every method here goes through it.
        /// </summary>
        MXKDAL xk = new MXKDAL();

        /// <summary>
        /// 规范化以逗号分隔的编号列表
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        private static string ToIdList(string ids)
        {
            // Split keeps empty parts, so an empty string or a trailing comma leaves an empty
            // entry that long.Parse rejects with FormatException; a null ids fails at the Split
            // call.
            string[] parts = ids.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                // NumberStyles.Integer allows surrounding spaces and a leading sign, and
                // re-printing drops them along with leading zeros: " 007,-3" becomes "7,-3". A
                // value outside the long range throws OverflowException.
                parts[i] = long.Parse(parts[i], NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            return string.Join(",", parts);
        }

        /// <summary>
        /// 获取章
        /// </summary>
        /// <param name="channelID"></param>
        /// <returns></returns>
        public DataTable GetChapter(string channelID, string classID)
        {
            // Both ids follow '=', so each must be a single number: inputs "5" and " 12" give
            // "where ChannelID=5 and ClassID=12".
            DataSet ds = xk.GetChapter(string.Format("where ChannelID={0} and ClassID={1}", ToIdList(channelID), ToIdList(classID)));


            // A DataSet with no tables yields null rather than an empty DataTable, so callers must
            // check for null.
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
        /// 根据章编号获取章
        /// </summary>
        /// <returns></returns>
        public DataTable GetChapter<T>(List<T> chapterID)
        {
            // string.Join writes each item with ToString and ToIdList then reparses the whole
            // string, so items must format as plain integers; an empty list joins to "" and throws
            // FormatException.
            DataSet ds = xk.GetChapter(string.Format("where ChapterID in ({0})", ToIdList(string.Join<T>(",", chapterID))));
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
        /// 获取某个类别下某个章的所有知识点
        /// </summary>
        /// <returns></returns>
        public DataTable GetNode(string channelID, string classID, string chapterID)
        {
            DataSet ds = xk.GetNode(string.Format("where ChannelID={0} and ClassID={1} and ChapterID={2}", ToIdList(channelID), ToIdList(classID), ToIdList(chapterID)));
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
        /// 根据知识点编号获取知识点
        /// </summary>
        /// <returns></returns>
        public DataTable GetNode<T>(List<T> nodeID)
        {
            // Node counterpart of the chapter-list overload: a List<int> {21, 22} gives " where
            // NodeID in (21,22)".
            DataSet ds = xk.GetNode(string.Format(" where NodeID in ({0})", ToIdList(string.Join<T>(",", nodeID))));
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
