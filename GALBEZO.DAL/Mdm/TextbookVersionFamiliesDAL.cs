/*
 * Returns every TextbookVersionFamilies row ordered by ordinal.
 */
using System.Data;
using System.Data.OleDb;
using GALBEZO.Tool;

namespace GALBEZO.DAL.Mdm
{
    public class TextbookVersionFamiliesDAL
    {
        IDBUtil dbu = new AccessDBUtil(new AccessConnection(string.Format(ConstantData.MAINCONNECTIONSTRING, eNet.Access.Get())));

        /// <summary>
        /// 获取版本目录
        /// </summary>
        /// <returns></returns>
        public DataSet GetVersionFamiliy()
        {
            string strSql = @"SELECT id,name,gradeDivision,press,ordinal FROM TextbookVersionFamilies order by ordinal ";

            return dbu.GetDataSet(strSql);
        }
    }
}
