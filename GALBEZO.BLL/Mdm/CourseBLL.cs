/*
 * Looks up courses through CourseDAL, either by stage and subject or by course id, returning the
 * first table or null when no table comes back.
 */
using System.Data;

namespace GALBEZO.BLL.Mdm
{
    /// <summary>
    /// Course业务逻辑
    /// </summary>
    public class CourseBLL
    {
        private readonly GALBEZO.DAL.Mdm.CourseDAL dal = new GALBEZO.DAL.Mdm.CourseDAL();

        public DataTable GetCourse(int stageID, int subjectID)
        {
            DataSet ds = dal.GetCourse(stageID, subjectID);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }


        /// <summary>
        /// Overload by a single course id; the int goes straight to the DAL, so no parsing step is
        /// needed here.
        /// </summary>
        public DataTable GetCourse(int id)
        {
            DataSet ds = dal.GetCourse(id);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }



    }
}
