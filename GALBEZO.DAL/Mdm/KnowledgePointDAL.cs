/*
 * Returns KnowledgePoint rows filtered by course, depth and parent, each filter written into the
 * SQL only when its argument is positive.
 */
using System.Data;
using System.Data.OleDb;
using GALBEZO.Tool;

namespace GALBEZO.DAL.Mdm
{
    public class KnowledgePointDAL
    {
        IDBUtil dbu = new AccessDBUtil(new AccessConnection(string.Format(ConstantData.MAINCONNECTIONSTRING, eNet.Access.Get())));

        /// <summary>
        /// 获取考察点
        /// </summary>
        /// <param name="courseId">课程ID</param>
        /// <param name="depth">层级</param>
        /// <param name="parentId">父级ID</param>
        /// <returns></returns>
        public DataSet GetKnowledgePoint(int courseId, int depth, int parentId)
        {
            string whereStr="";
            // For GetKnowledgePoint(5, 2, 0) the clause becomes ' and courseId=5 and depth=2';
            // passing zero for all three returns the whole table.
            if (courseId > 0)
            {
                whereStr = whereStr + " and courseId=" + courseId;
            }

            if (depth > 0)
            {
                whereStr = whereStr + " and depth=" + depth;
            }
            if (parentId > 0)
            {
                whereStr = whereStr + " and parentId=" + parentId;
            }

            // Ordering by parentId then ordinal keeps siblings together in their display order.
            string strSql = @"SELECT id,name,depth,parentId,ordinal FROM KnowledgePoint where 1=1 " + whereStr + " order by parentId,ordinal";
            
            return dbu.GetDataSet(strSql);
        }
    }
}
