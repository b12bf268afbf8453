/*
 * Builds SQL condition fragments from numeric ids and hands them to the data layer, then unwraps
 * each returned DataSet through First, which gives its first table or null when no table came
 * back.
 */
using System.Data;

namespace GALBEZO.BLL.Mdm
{
    /// <summary>
    /// TextBookVersion（课本版本）业务逻辑；DAL 收的是 " and …" 条件片段
    /// </summary>
    public class TextBookVersionBLL
    {
        private readonly GALBEZO.DAL.Mdm.TextBookVersionDAL dal = new GALBEZO.DAL.Mdm.TextBookVersionDAL();

        /// <summary>
        /// 某课程的版本（courseId 为 0 时不限）；调用方再按年级取各版本的课本
        /// </summary>
        public DataTable GetBookVersion(int gradeId, int courseId)
        {
            return GetBookVersion(gradeId, courseId, false);
        }

        /// <summary>
        /// 同上；inUse 为 true 时只取在用的版本
        /// </summary>
        public DataTable GetBookVersion(int gradeId, int courseId, bool inUse)
        {
            // Each filter is its own fragment starting with " and", so fragments join in any
            // order; courseId 3 with inUse true yields " and a.courseId=3 and a.inUse<>0".
            string where = courseId > 0 ? " and a.courseId=" + courseId : "";
            if (inUse)
            {
                where += " and a.inUse<>0";
            }
            return First(dal.GetBookVersion(where));
        }

        /// <summary>
        /// 某课本所属的版本（列 id、name）
        /// </summary>
        public DataTable GetBookVersionByBookId(int bookId)
        {
            return First(dal.GetBookVersionByBookId(" and b.id=" + bookId));
        }

        private static DataTable First(DataSet ds)
        {
            return ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }
    }
}
