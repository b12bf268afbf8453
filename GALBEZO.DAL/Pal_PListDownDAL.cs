/*
 * Reads and maintains the Pal_PListDown download list in the user database. The three list
 * overloads and the count take a caller-built where string that is pasted into the SQL, with
 * optional OleDb parameters for its placeholders. Writes pass a Pal_PListDown model to
 * ModelOperation. Every list is ordered by descending ID and adds a format column holding the last
 * four characters of FileAddress.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using GALBEZO.Tool;
using GALBEZO.Model;

namespace GALBEZO.DAL
{
    public class Pal_PListDownDAL
    {
        private IDBUtil dbu = new AccessDBUtil(new AccessConnection(ConstantData.USER_CONNECTIONSTRING));
        /// <summary>
        /// 获得下载列表
        /// </summary>
        /// <returns></returns>
        public DataSet GetListDownload(string where)
        {
            // where is placed between the table name and ORDER BY as given, so it must be empty or
            // a whole clause starting with WHERE. Right(FileAddress,4) gives "docx" for "x/a.docx"
            // and ".rar" for "x/a.rar".
            string sql = "SELECT [ID],[InfoGuid],[SoftVersionID],[SoftID],[CollectID],[ChannelID],[ClassID],[NodeID],[ChapterID],[WholeID],[SpecialID],[FeatureID],[DepartmentID],[GradeID],[SoftName],[Prefixion],[FileAddress],[State],[FileName],(Right(FileAddress,4)) as format FROM Pal_PListDown " + where + " order by [ID] desc ";
            return dbu.GetDataSet(sql);
        }

        /// <summary>
        /// 获得下载列表
        /// </summary>
        /// <returns></returns>
        public DataSet GetListDownload(string where, int pageIndex, int pageSize, List<OleDbParameter> list = null)
        {
            // where is followed directly by "and", so here it must be a non-empty WHERE clause.
            // For page 1 the inner TOP is 1, whose minimum is the highest matching ID.
            string sql = "SELECT Top {0} [ID],[InfoGuid],[SoftVersionID],[SoftID],[CollectID],[ChannelID],[ClassID],[NodeID],[ChapterID],[WholeID],[SpecialID],[FeatureID],[DepartmentID],[GradeID],[SoftName],[Prefixion],[FileAddress],[State],[FileName],(Right(FileAddress,4)) as format FROM Pal_PListDown {1} and ((ID<=(SELECT MIN(id) FROM (SELECT TOP {2} ID\r\nFROM Pal_PListDown {1} ORDER BY ID DESC) AS T))) order by [ID] desc ";
            // where stands twice in the query, so list holds the parameters of where twice, in order.
            sql = String.Format(sql, pageSize, where, pageSize * (pageIndex - 1) + 1);
            // Without a parameter list the SQL runs as plain text, so where must then hold no
            // placeholders.
            return list == null ? dbu.GetDataSet(sql) : dbu.SafeGetDataSet(sql, list);
        }
        /// <summary>
        /// 获得下载列表
        /// </summary>
        /// <returns></returns>
        public DataSet GetListDownload(string where,List<OleDbParameter> list)
        {
            string sql = "SELECT [ID],[InfoGuid],[SoftVersionID],[SoftID],[CollectID],[ChannelID],[ClassID],[NodeID],[ChapterID],[WholeID],[SpecialID],[FeatureID],[DepartmentID],[GradeID],[SoftName],[Prefixion],[FileAddress],[State],[FileName],(Right(FileAddress,4)) as format FROM Pal_PListDown " + where + " order by [ID] desc ";
            // Runs the same query as the one-argument overload, with list bound to the
            // placeholders in where by position.
            return dbu.SafeGetDataSet(sql, list);
        }
        /// <summary>
        /// 更新下载列表
        /// </summary>
        /// <param name="listdown"></param>
        /// <returns></returns>
        public bool UpdateListDown(Pal_PListDown listdown)
        {
            // Each write wraps the shared connection in a new ModelOperation and returns its
            // result unchanged.
            ModelOperation model = new ModelOperation(dbu);
            return model.Update(listdown);
        }
        /// <summary>
        /// 插入下载列表
        /// </summary>
        /// <param name="listdown"></param>
        /// <returns></returns>
        public bool InsertListDown(Pal_PListDown listdown)
        {
            ModelOperation model = new ModelOperation(dbu);
            return model.Insert(listdown);
        }
        /// <summary>
        /// 删除下载列表
        /// </summary>
        /// <param name="listdown"></param>
        /// <returns></returns>
        public bool DeleteListDown(Pal_PListDown listdown)
        {
            ModelOperation model = new ModelOperation(dbu);
            return model.Delete(listdown);
        }
         /// <summary>
        /// 返回查询条数
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public int GetListDownloadCount(string where, List<OleDbParameter> list = null)
        {
            // where may be empty to count all rows. With no list the text runs without parameters,
            // and the count stays 0 when no row comes back.
            string sql = "SELECT Count(*) FROM Pal_PListDown " + where;
            System.Data.DataSet ds = list == null ? dbu.GetDataSet(sql) : dbu.SafeGetDataSet(sql, list);
            int count = 0;
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                count = AdditionalMethod.ToInt(ds.Tables[0].Rows[0][0].ToString());
            }
            return count;
        }
    }
}
