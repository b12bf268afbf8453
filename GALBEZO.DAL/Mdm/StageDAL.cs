/*
 * Returns Stage rows whose code lies between 2 and 4 inclusive, ordered by code, through a helper
 * on the main connection string.
 */
using System.Data;
using System.Data.OleDb;
using GALBEZO.Tool;

namespace GALBEZO.DAL.Mdm
{
    public class StageDAL
    {

        IDBUtil dbu = new AccessDBUtil(new AccessConnection(string.Format(ConstantData.MAINCONNECTIONSTRING, eNet.Access.Get())));

        /// <summary>
        /// 获取学段
        /// </summary>
        /// <returns></returns>
        public DataSet GetStage()
        {
            string strSql = @"SELECT id,name,code FROM stage where code between 2 and 4 order by code";

            return dbu.GetDataSet(strSql);
        }
    }
}
