/*
 * Reads all columns of the software types, ordered by OrderBy, and of the language categories of
 * one type. The data comes from the database whose connection string is formatted with
 * eNet.Access_XX.Get(). The type ID is passed as an OleDb parameter, and a null ID is sent as an
 * empty string.
 */
using System.Collections.Generic;
using GALBEZO.Tool;
using System.Data;
using System.Data.OleDb;
using GALBEZO.Model;

namespace GALBEZO.DAL
{
    /// <summary>
    /// PCLDDAL
    /// </summary>
    public class PCLDDAL
    {
        /// <summary>
        /// 获取软件类别信息
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetSoftType()
        {
            string sql = "SELECT *\r\n"
                       + "FROM ClD_SoftType order by OrderBy";
          return dbu.GetDataSet(sql);
        }

        /// <summary>
        /// 获取语种信息
        /// </summary>
        /// <param name="softTypeID">类别ID</param>
        /// <returns>DataSet</returns>
        public DataSet GetSoftCate(string softTypeID)
        {
            string sql = "SELECT *\r\n"
                       + "FROM ClD_SoftCate where ClD_SoftCate.SoftTypeID=@SoftTypeID";

            List<OleDbParameter> list = new List<OleDbParameter>();
            list.Add(new OleDbParameter("@SoftTypeID", softTypeID ?? string.Empty));

            return dbu.SafeGetDataSet(sql, list);
        }

        private IDBUtil dbu = new AccessDBUtil(new AccessConnection(string.Format(ConstantData.MAINCONNECTIONSTRING, eNet.Access_XX.Get())));
    }
}
