/*
 * Passes the grade, course and version ids straight to the data layer and unwraps the returned
 * DataSet, giving back its first table, or null when the set holds no tables.
 */
using System.Data;

namespace GALBEZO.BLL.Mdm
{
    /// <summary>
    /// TextBook（课本）业务逻辑
    /// </summary>
    public class TextBookBLL
    {
        private readonly GALBEZO.DAL.Mdm.TextBookDAL dal = new GALBEZO.DAL.Mdm.TextBookDAL();

        /// <summary>
        /// 某年级、课程、版本的课本；0 表示不限，无表时返回 null
        /// </summary>
        public DataTable GetTextBook(int gradeId, int courseId, int versionId)
        {
            DataSet ds = dal.GetTextBook(gradeId, courseId, versionId);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }
    }
}
