/*
 * Reads catalogue lookup data from the main Access database: grades, software types, language
 * categories and versions. Lookups by type name or type ID pass their values as OleDb parameters
 * through SafeGetDataSet. The grade filter, the integer category lookup and the unfiltered lists
 * are written into the SQL text and run through GetDataSet on the same dbu field.
 */
using System.Data;
using GALBEZO.Tool;
using eNet;
using GALBEZO.Model;
using System.Collections.Generic;
using System.Data.OleDb;

namespace GALBEZO.DAL
{
    /// <summary>
    /// MCLDDAL
    /// </summary>
    public class MCLDDAL
    {
        /// <summary>
        /// 获取年级信息
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <returns>DataSet</returns>
        public DataSet GetGrade(params string[] where)
        {
            string sql = "select * from ClD_Grade order by GradeID desc";

            // Only where[0] is used, placed after the WHERE keyword, so it must be a complete
            // condition such as "GradeID > 3"; any further elements are ignored. With no
            // arguments, every grade is returned, highest GradeID first.
            if (where.Length != 0)
            {
                sql = "select * from ClD_Grade where  " + where[0] + " order by GradeID desc";
            }
            return dbu.GetDataSet(sql);
        }
        /// <summary>
        /// 获取软件类别信息
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetSoftType()
        {
            string sql = "SELECT ClD_SoftType.SoftTypeID, ClD_SoftType.SoftType\r\n"
                       + "FROM ClD_SoftType  order by ClD_SoftType.OrderBy";

            return dbu.GetDataSet(sql);
        }
        /// <summary>
        /// 根据类别名称获取类别ID
        /// </summary>
        /// <param name="name">软件类别名称</param>
        /// <returns>类别ID</returns>
        public DataSet GetSoftType(string name)
        {
            string sql = "SELECT ClD_SoftType.SoftTypeID, ClD_SoftType.SoftType\r\n"
                       + "FROM ClD_SoftType Where  ClD_SoftType.SoftType=@SoftType  order by ClD_SoftType.OrderBy";

            List<OleDbParameter> list = new List<OleDbParameter>();
            list.Add(new OleDbParameter("@SoftType", name ?? string.Empty));

            return dbu.SafeGetDataSet(sql, list);
        }

        /// <summary>
        /// 获取语种信息
        /// </summary>
        /// <param name="softTypeID">类别ID</param>
        /// <param name="isClient">是否排除ID为119的语种</param>
        /// <returns>DataSet</returns>
        public DataSet GetSoftCate(string softTypeID, bool isClient)
        {
            string sql = "SELECT ClD_SoftCate.SoftLanguageID, ClD_SoftCate.SoftTypeID, ClD_SoftCate.SoftLanguage\r\n"
                       + "FROM ClD_SoftCate where ClD_SoftCate.SoftTypeID=@SoftTypeID";

            // The exclusion is appended after the SoftTypeID condition, so it narrows the
            // parameterised filter rather than replacing it.
            if (isClient)
            {
                sql += " and ClD_SoftCate.SoftLanguageID <> 119 ";
            }

            List<OleDbParameter> list = new List<OleDbParameter>();
            list.Add(new OleDbParameter("@SoftTypeID", softTypeID ?? string.Empty));

            return dbu.SafeGetDataSet(sql, list);
        }

        /// <summary>
        /// 根据分类ID获取分类
        /// </summary>
        /// <param name="softCateID">分类ID</param>
        /// <returns>DataSet</returns>
        public DataSet GetSoftCate(int softCateID)
        {
            string sql = "SELECT ClD_SoftCate.SoftLanguageID, ClD_SoftCate.SoftTypeID, ClD_SoftCate.SoftLanguage\r\n"
                       + "FROM ClD_SoftCate where ClD_SoftCate.SoftLanguageID={0}";

            // softCateID is an int, so formatting it into the text can only produce a number; for
            // example, 12 gives "...SoftLanguageID=12".
            return dbu.GetDataSet(string.Format(sql, softCateID));
        }
        /// <summary>
        /// 获取版本信息
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetVersion()
        {
            string sql = "SELECT VersionID,VersionName\r\n"
                       + "FROM ClD_Version ";

            return dbu.GetDataSet(sql);
        }

        /// <summary>
        /// Built for each instance from ConstantData.MAINCONNECTIONSTRING and eNet.Access.Get(),
        /// the same way as in MAreaDAL.
        /// </summary>
        private IDBUtil dbu = new AccessDBUtil(
            new AccessConnection(string.Format(ConstantData.MAINCONNECTIONSTRING, eNet.Access.Get())));
    }
}
