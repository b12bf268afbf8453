/*
 * Reads, counts and changes download records in the Pal_MListDown table of the user database. The
 * read and count methods take a caller-built where fragment that is pasted into the SQL, so the
 * fragment carries its own WHERE keyword. Two overloads also take OleDb parameters for
 * placeholders inside that fragment. Every list query derives a format column from the end of
 * FileAddress, newest ID first. Updates, inserts and deletes go through a new ModelOperation on
 * the shared dbu field.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using GALBEZO.Tool;
using GALBEZO.Model;

namespace GALBEZO.DAL
{
    /// <summary>
    /// Pal_MListDown的数据访问类
    /// </summary>
    public class Pal_MListDownDAL
    {
        private IDBUtil dbu = new AccessDBUtil(new AccessConnection(ConstantData.USER_CONNECTIONSTRING));
                /// <summary>
                /// 获取下载资源
                /// </summary>
                /// <param name="where">条件字符串</param>
                /// <returns>DataSet</returns>
                public DataSet GetListDownload(string where)
                {
                    // Right(FileAddress,4) yields the last four characters as format. For example,
                    // "a.pdf" gives ".pdf", while a four-letter extension such as "b.docx" gives
                    // "docx", without its dot.
                    string sql = "SELECT [ID],[InfoGuid],[SoftID],[CollectID],[ChannelID],[ClassID],"
                           + "[NodeID],[ChapterID],[WholeID],[SpecialID],[FeatureID],[DepartmentID],"
                           + "[GradeID],[SoftName],[Prefixion],[FileAddress],[State],[FileName],(Right("
                           + "FileAddress,4)) as format "
                           + "FROM Pal_MListDown " + where + " order by [ID] desc ";
        
                    return dbu.GetDataSet(sql);
                }
        
                /// <summary>
                /// 分页获取下载资源
                /// </summary>
                /// <param name="where">条件字符串</param>
                /// <param name="pageIndex">当前页数</param>
                /// <param name="pageSize">每页个数</param>
                /// <returns>DataSet</returns>
                public DataSet GetListDownload(string where, int pageIndex, int pageSize)
                {
                    // where appears twice, in the outer query and in the inner paging query, and
                    // is followed by "and", so here it must be a non-empty WHERE clause. Paging
                    // works as in the upload list: pageSize 10 and pageIndex 2 give an inner TOP
                    // 11, whose lowest ID starts the page, and the outer TOP 10 returns rows 11 to
                    // 20 by descending ID.
                    string sql = "SELECT TOP {0} [ID],[InfoGuid],[SoftID],[CollectID],[ChannelID],[ClassID],"
                           + "[NodeID],[ChapterID],[WholeID],[SpecialID],[FeatureID],[DepartmentID],"
                           + "[GradeID],[SoftName],[Prefixion],[FileAddress],[State],[FileName],(Right("
                           + "FileAddress,4)) as format "
                           + "FROM Pal_MListDown {1} and ((ID<=(SELECT MIN(id) FROM (SELECT TOP {2} ID\r\n"
                           + "FROM Pal_MListDown {1} ORDER BY ID DESC) AS T))) order by [ID] desc ";
        
                    return dbu.GetDataSet(string.Format(sql, pageSize, where, (pageSize * (pageIndex - 1)) + 1));
                }
        
                /// <summary>
                /// 带条件的筛选下载资源
                /// </summary>
                /// <param name="where">条件字符串</param>
                /// <param name="list">参数表List<OleDbParameter></OleDbParameter></param>
                /// <returns>DataSet</returns>
                public DataSet GetListDownload(string where, List<OleDbParameter> list)
                {
                    // Placeholders in where are bound from list by position, so list must follow
                    // their order in the fragment.
                    string sql = "SELECT [ID],[InfoGuid],[SoftID],[CollectID],[ChannelID],[ClassID],"
                           + "[NodeID],[ChapterID],[WholeID],[SpecialID],[FeatureID],[DepartmentID],"
                           + "[GradeID],[SoftName],[Prefixion],[FileAddress],[State],[FileName],(Right("
                           + "FileAddress,4)) as format "
                           + "FROM Pal_MListDown " + where + " order by [ID] desc ";
        
                    return dbu.SafeGetDataSet(sql, list);
                }
        
                /// <summary>
                /// 检查下载源
                /// </summary>
                /// <param name="list">参数表List<OleDbParameter></OleDbParameter></param>
                /// <returns>DataSet</returns>
                public DataSet CheckDownload(string where, List<OleDbParameter> list)
                {
                    // Returns only the ID, name and file columns plus format. where and list
                    // follow the same rules as in the parameterised GetListDownload.
                    string sql = "SELECT [ID],[SoftID],[SoftName],[FileAddress],[FileName],(Right(FileAddress,4)) as format FROM Pal_MListDown " + where + " order by [ID] desc ";
        
                    return dbu.SafeGetDataSet(sql, list);
                }
        
                /// <summary>
                /// 带条件的获取个数
                /// </summary>
                /// <param name="where">条件字符串</param>
                /// <returns>个数</returns>
                public int GetListDownloadCount(string where)
                {
                    string sql = "SELECT Count(*) FROM Pal_MListDown " + where;
        
                    DataSet ds = dbu.GetDataSet(sql);
        
                    int count = 0;
                    // A missing or empty result gives 0, and a found count is converted through
                    // its string form.
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        count = AdditionalMethod.ToInt(ds.Tables[0].Rows[0][0].ToString());
                    }
        
                    return count;
                }

        /// <summary>
        /// 更新下载记录
        /// </summary>
        /// <param name="listdown">Pal_MListDown对象</param>
        /// <returns>是否更新成功</returns>
        public bool UpdateListDown(Pal_MListDown listdown)
        {
            // Each change method builds a new ModelOperation on this class's dbu and returns its
            // bool result unchanged.
            ModelOperation mo = new ModelOperation(dbu);
            return mo.Update(listdown);
        }

        /// <summary>
        /// 插入下载记录
        /// </summary>
        /// <param name="listdown">Pal_MListDown对象</param>
        /// <returns>是否插入成功</returns>
        public bool InsertListDown(Pal_MListDown listdown)
        {
            ModelOperation mo = new ModelOperation(dbu);
            return mo.Insert(listdown);
        }

        /// <summary>
        /// 根据信息ID，删除数据
        /// </summary>
        /// <param name="listdown">Pal_MListDown对象</param>
        /// <returns>是否删除成功</returns>
        public bool DeleteListDown(Pal_MListDown listdown)
        {
            ModelOperation mo = new ModelOperation(dbu);
            return mo.Delete(listdown);
        }
    }
}
