/*
 * Returns MIVEVOClass rows ordered by OrderID, filtered by a caller-supplied SQL fragment.
 */
using System.Data;
using System.Data.OleDb;
using GALBEZO.Tool;

namespace GALBEZO.DAL.Middle
{
    public class MIVEVOClassDAL
    {
         IDBUtil dbu = new AccessDBUtil(new AccessConnection(string.Format(ConstantData.MAINCONNECTIONSTRING, eNet.Access.Get())));

        /// <summary>
        /// 获取学科
        /// </summary>
        /// <returns></returns>
        public DataSet GetMIVEVOClass(string whereStr)
        {
            // The fragment follows where 1=1, so it must begin with and or be empty, and it comes
            // before the order by.
            string strSql = @"SELECT ClassID,ClassName,ParentID,StageID,SubjectID,OrderID FROM MIVEVOClass where 1=1 " + whereStr + " order by OrderID ";
            
            return dbu.GetDataSet(strSql);
        }
    }
}
