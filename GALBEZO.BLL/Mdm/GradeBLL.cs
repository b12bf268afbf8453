/*
 * Returns grade rows from GradeDAL, either for a filter the caller supplies or for a filter chosen
 * from a numeric code. Both overloads take the first table of the result and return null when
 * there is none.
 */
using System.Data;

namespace GALBEZO.BLL.Mdm
{
    /// <summary>
    /// Grade业务逻辑
    /// </summary>
    public class GradeBLL
    {
        private readonly GALBEZO.DAL.Mdm.GradeDAL dal = new GALBEZO.DAL.Mdm.GradeDAL();

        /// <summary>
        /// 获取年级
        /// </summary>
        /// <param name="whereStr"></param>
        /// <returns></returns>
        public DataTable GetGrade(string whereStr)
        {
            DataSet ds = dal.GetGrade(whereStr);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }

        /// <summary>
        /// 根据学段编号获取年级
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public DataTable GetGrade(int code)
        {
            // Codes other than 2, 3 and 4 leave the filter empty, and the empty string is still
            // passed to the DAL.
            string whereStr = "";
            switch (code)
            {
                case 2:
                    whereStr = " and id<=6 ";
                    break;
                case 3:
                    // BETWEEN includes both ends, so code 3 selects ids 6 through 9; code 2
                    // selects ids up to 6, and code 4 selects ids above 9.
                    whereStr = " and id between 6 and 9 ";
                    break;
                case 4:
                    whereStr = " and id>9 ";
                    break;
            }

            DataSet ds = dal.GetGrade(whereStr);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }
    }
}
