/*
 * Fetches exam areas for a year and stage through ExamAreaDAL and returns the first table, or null
 * if there is none.
 */
using System.Data;

namespace GALBEZO.BLL.Mdm
{
    /// <summary>
    /// ExamArea业务逻辑
    /// </summary>
    public class ExamAreaBLL
    {
        private readonly GALBEZO.DAL.Mdm.ExamAreaDAL dal = new GALBEZO.DAL.Mdm.ExamAreaDAL();

        /// <summary>
        /// 获取考试地区
        /// </summary>
        /// <param name="year"></param>
        /// <param name="stageId"></param>
        /// <returns></returns>
        public DataTable GetExamArea(string year, int stageId)
        {
            // year stays a string and is handed to the DAL without parsing.
            DataSet ds = dal.GetExamArea(year, stageId);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;

        }
    }
}
