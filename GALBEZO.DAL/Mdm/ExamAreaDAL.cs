/*
 * Returns every examarea column, optionally narrowed by year through an OleDb parameter and by
 * stage id written into the SQL.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using GALBEZO.Tool;

namespace GALBEZO.DAL.Mdm
{
    public class ExamAreaDAL
    {
        IDBUtil dbu = new AccessDBUtil(new AccessConnection(string.Format(ConstantData.MAINCONNECTIONSTRING, eNet.Access.Get())));


        /// <summary>
        /// 根据查询条件获取ExamArea的所有数据
        /// </summary>
        /// <param name="year">年份</param>
        /// <returns></returns>
        public DataSet GetExamArea(string year,int stageId)
        {
            string strSql = "select * from examarea where 1=1 ";
            List<OleDbParameter> para = new List<OleDbParameter>();
            
            // A null or empty year adds no clause and no parameter, so the helper may receive an
            // empty parameter list.
            if (!string.IsNullOrEmpty(year))
            {
                strSql = strSql + " and year=@year";
                para.Add(new OleDbParameter("@year", year));
            }
            // Only positive stage ids filter; zero returns all stages.
            if (stageId > 0)
            {
                strSql = strSql + " and stageId=" + stageId;
            }

            return dbu.SafeGetDataSet<OleDbParameter>(strSql, para);
        }
    }
}
