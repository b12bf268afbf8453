/*
 * Returns TextBook rows ordered by ordinal, filtered by grade, course and version only where the
 * argument is positive.
 */
using System.Data;
using System.Data.OleDb;
using GALBEZO.Tool;

namespace GALBEZO.DAL.Mdm
{
    public class TextBookDAL
    {
        IDBUtil dbu = new AccessDBUtil(new AccessConnection(string.Format(ConstantData.MAINCONNECTIONSTRING, eNet.Access.Get())));

        /// <summary>
        /// 获取课本
        /// </summary>
        /// <param name="gradeId">年级ID</param>
        /// <param name="courseId">课程ID</param>
        /// <param name="versionId">版本ID</param>
        /// <returns></returns>
        public DataSet GetTextBook(int gradeId, int courseId, int versionId)
        {
            string whereStr="";

            if (gradeId > 0)
            {
                // A grade filter also keeps rows with gradeId 0, so those books come back for
                // every grade.
                whereStr += string.Format(" and (gradeId={0} or gradeId=0) ", gradeId);
                
            }
            if (courseId > 0)
            {
                whereStr = whereStr + " and courseId=" + courseId;
                
            }
            if (versionId > 0)
            {
                whereStr = whereStr + " and versionId =" + versionId;
                
            }

            // The order by is appended to the clause text, so it ends up after all filters.
            // GetTextBook(7, 0, 3) yields ' and (gradeId=7 or gradeId=0)  and versionId =3 order
            // by ordinal'.
            whereStr += " order by ordinal";

            string strSql = @"SELECT id ,name,courseId,gradeId,versionid,volume  FROM  TextBook where 1=1 " + whereStr ;


            return dbu.GetDataSet(strSql);
        }
    }
}
