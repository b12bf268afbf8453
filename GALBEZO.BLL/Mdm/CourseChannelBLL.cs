/*
 * Hands a caller-built filter to CourseChannelDAL.GetCourseChannelStage and returns the first
 * table, or null when the DataSet has none.
 */
using System.Data;

namespace GALBEZO.BLL.Mdm
{
    /// <summary>
    /// CourseChannel业务逻辑
    /// </summary>
    public class CourseChannelBLL
    {
        private readonly GALBEZO.DAL.Mdm.CourseChannelDAL dal = new GALBEZO.DAL.Mdm.CourseChannelDAL();

        /// <summary>
        /// 获取频道的对应的学段学科
        /// </summary>
        /// <param name="whereStr"></param>
        /// <returns></returns>
        public DataTable GetCourseChannelStage(string whereStr)
        {
            // whereStr is passed on exactly as given; no id normalization is applied in this
            // layer.
            DataSet ds = dal.GetCourseChannelStage(whereStr);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }

    }
}
