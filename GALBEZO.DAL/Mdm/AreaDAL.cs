/*
 * Reads the Area table through a database helper built on the main connection string. It can
 * return all areas, only province-level areas with renamed columns, or the children of one parent
 * area.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using GALBEZO.Tool;

namespace GALBEZO.DAL.Mdm
{
    public class AreaDAL
    {

        /// <summary>
        /// Each instance builds its own helper; the connection string is the main template filled
        /// with the value from eNet.Access.Get().
        /// </summary>
        IDBUtil dbu = new AccessDBUtil(new AccessConnection(string.Format(ConstantData.MAINCONNECTIONSTRING, eNet.Access.Get())));

        /// <summary>
        /// 获取地区数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetArea()
        {
            string strSql = @"SELECT id,[code],name,shortName,[level],parentId FROM Area order by id" ;

            return dbu.GetDataSet(strSql);
        }

        /// <summary>
        /// 获取区域中的所有省
        /// </summary>
        /// <returns></returns>
        public DataSet GetProvince()
        {
            string strSql = @"SELECT [code] as ProvinceID,shortName as ProvinceName  FROM Area where level='PROVINCE' order by id ";

            return dbu.GetDataSet(strSql);
        }

        public DataSet GetOtherArea(string parentId)
        {
            string strSql = @"SELECT code ,shortName as name  FROM Area where parentId=@parentId order by id ";
            List<OleDbParameter> para = new List<OleDbParameter>();
            // A null parentId is sent as an empty string, so it matches only rows whose parentId
            // is empty instead of leaving the parameter without a value.
            para.Add(new OleDbParameter("@parentId", parentId ?? ""));

            return dbu.SafeGetDataSet<OleDbParameter>(strSql, para);
        }
    }
}
