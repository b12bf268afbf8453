/*
 * Reads chapters and knowledge nodes through PXKDAL, either by channel-level keys handed straight
 * to the DAL or by lists of ids turned into an IN filter here. The list overloads send their ids
 * through ToIdList, so a non-numeric value or an empty list throws FormatException before any
 * query. Every method returns the first table of the result, or null when there is none.
 */
using System.Collections.Generic;
using System.Linq;
using GALBEZO.Model;
using GALBEZO.DAL;
using System.Data;
using System.Globalization;


namespace GALBEZO.BLL
{
    public class PXKBLL
    {

        PXKDAL xk = new PXKDAL();

        /// <summary>
        /// 规范化以逗号分隔的编号列表
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        private static string ToIdList(string ids)
        {
            // Empty parts from a leading, trailing or doubled comma fail long.Parse, so the joined
            // list must contain only integers.
            string[] parts = ids.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = long.Parse(parts[i], NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            return string.Join(",", parts);
        }

        /// <summary>
        /// 获取章
        /// </summary>
        /// <param name="channelID"></param>
        /// <returns></returns>
        public DataTable GetChapter(string channelID, string softVersionID, string gradeID)
        {
            // channelID, softVersionID and gradeID go to the DAL unparsed. This overload builds no
            // SQL text, unlike MXKBLL.GetChapter, which writes its ids into a where clause.
            DataSet ds = xk.GetChapter(channelID, softVersionID, gradeID);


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
            // For a List<long> {10, 11} the filter is "where ChapterID in (10,11)"; items are
            // converted with ToString before being reparsed.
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
        /// 获取某个栏目下某个章的所有知识点
        /// </summary>
        /// <returns></returns>
        public DataTable GetNode(string channelID, string chapterID)
        {
            // Both ids go to PXKDAL as given, with no ToIdList step.
            DataSet ds = xk.GetNode(channelID, chapterID);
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
            // Same as the chapter overload but on NodeID: {21, 22} gives " where NodeID in
            // (21,22)".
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
