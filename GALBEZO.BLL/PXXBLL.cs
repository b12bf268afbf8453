/*
 * Reads material versions through PXXDAL, either all versions for a channel or a set chosen by id.
 * The id-list overload joins its items, reparses them with ToIdList and builds an IN fragment.
 * Both return the first table, or null when the DataSet has no tables.
 */
using System.Collections.Generic;
using System.Linq;
using GALBEZO.Model;
using GALBEZO.DAL;
using System.Data;
using System.Globalization;

namespace GALBEZO.BLL
{
    public class PXXBLL
    {
        PXXDAL xx = new PXXDAL();

        /// <summary>
        /// 规范化以逗号分隔的编号列表
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        private static string ToIdList(string ids)
        {
            // Any empty or non-numeric part throws here, before the DAL is called.
            string[] parts = ids.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = long.Parse(parts[i], NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            return string.Join(",", parts);
        }


        /// <summary>
        /// 获取对应栏目的素材版本
        /// </summary>
        /// <returns></returns>
        public DataTable GetVersion(string channelID)
        {
            // channelID goes to the DAL unchanged; no numeric check happens here.
            DataSet ds = xx.GetVersion(channelID);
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
        /// 根据versionID获取素材版本
        /// </summary>
        /// <param name="versionID"></param>
        /// <returns></returns>
        public DataTable GetVersion<T>(List<T> versionID)
        {
            // This fragment has no where keyword, unlike the other list filters in this layer: {2,
            // 8} gives " SoftVersionID in (2,8)". An empty list throws FormatException in
            // ToIdList.
            DataSet ds = xx.GetVersionByID(" SoftVersionID in (" + ToIdList(string.Join<T>(",", versionID)) + ")");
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
