/*
 * Returns Catalog rows ordered by ordinal, filtered by a raw SQL fragment the caller supplies.
 */
using System.Data;
using System.Data.OleDb;
using GALBEZO.Tool;

namespace GALBEZO.DAL.Mdm
{
    public class CatalogDAL
    {

        IDBUtil dbu = new AccessDBUtil(new AccessConnection(string.Format(ConstantData.MAINCONNECTIONSTRING, eNet.Access.Get())));

        /// <summary>
        /// 获取章节信息
        /// </summary>
        /// <param name="whereStr"></param>
        /// <returns></returns>
        public DataSet GetCatalog(string whereStr)
        {
            // The fragment lands after where 1=1 and before order by, so it must start with and
            // (or be empty for all rows) and cannot carry its own ordering.
            string strSql = string.Format(@"SELECT id , name,parentId,textbookId,depth,ordinal  FROM [Catalog] where 1=1 {0}  order by ordinal", whereStr);

            return dbu.GetDataSet(strSql);
        }
    }
}
