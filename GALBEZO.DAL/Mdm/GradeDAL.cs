/*
 * Returns Grade rows with id and name aliased as GradeID and GradeName, ordered by ordinal and
 * filtered by a caller-supplied SQL fragment.
 */
using System.Data;
using System.Data.OleDb;
using GALBEZO.Tool;

namespace GALBEZO.DAL.Mdm
{
    public class GradeDAL
    {
        IDBUtil dbu = new AccessDBUtil(new AccessConnection(string.Format(ConstantData.MAINCONNECTIONSTRING,eNet.Access.Get())));

        /// <summary>
        /// 获取年级数据表
        /// </summary>
        /// <returns></returns>
        public DataSet GetGrade(string whereStr)
        {
            // The fragment must begin with and or be empty, and it sits before the order by.
            string strSql = @"SELECT id as GradeID,name as GradeName,ordinal FROM Grade where 1=1 "+whereStr+" order by ordinal ";
            
            return dbu.GetDataSet(strSql);
        }
    }
}
