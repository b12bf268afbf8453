/*
 * Builds filter fragments for textbook catalog queries and runs them through
 * CatalogDAL.GetCatalog, returning the first result table or null. The textbook id is normalized
 * by ToIdList before it is written into the fragment, so a non-numeric id throws before the query
 * runs.
 */
using System.Data;
using System.Globalization;
using GALBEZO.Model;

namespace GALBEZO.BLL.Mdm
{
    /// <summary>
    /// Catalog业务逻辑
    /// </summary>
    public class CatalogBLL
    {
        private readonly GALBEZO.DAL.Mdm.CatalogDAL dal = new GALBEZO.DAL.Mdm.CatalogDAL();

        /// <summary>
        /// 规范化以逗号分隔的编号列表
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        private static string ToIdList(string ids)
        {
            // Same normalization as the other ToIdList copies: each comma part is parsed as a long
            // and re-printed, and an empty, non-numeric or out-of-range part throws.
            string[] parts = ids.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = long.Parse(parts[i], NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            return string.Join(",", parts);
        }

        /// <summary>
        /// 获取某教材下顶级章节
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DataTable GetTopCatalog(string id)
        {

            // Top-level entries are those with parentId 0; for id "42" the fragment is " and
            // textbookId=42 and parentId=0", opening with " and " rather than a where keyword.
            string whereStr = string.Format(" and textbookId={0} and parentId=0", ToIdList(id));

            DataSet ds = dal.GetCatalog(whereStr);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }


        /// <summary>
        /// 获取某教材下下级章节
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DataTable GetSubCatalog(string id)
        {

            // Selects every entry deeper than depth 1 for the textbook in one query, not only the
            // children of one parent; for id "42" the fragment is " and textbookId=42 and
            // depth>1".
            string whereStr = string.Format(" and textbookId={0} and depth>1", ToIdList(id));

            DataSet ds = dal.GetCatalog(whereStr);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }



    }
}
