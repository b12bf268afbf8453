/*
 * Returns subjects ordered by ordinal: either all of them, or only those linked to a given stage
 * code through the Course table.
 */
using System.Data;
using System.Data.OleDb;
using GALBEZO.Tool;

namespace GALBEZO.DAL.Mdm
{
    public class SubjectDAL
    {

        IDBUtil dbu = new AccessDBUtil(new AccessConnection(string.Format(ConstantData.MAINCONNECTIONSTRING, eNet.Access.Get())));


        /// <summary>
        /// 以课程为出发点，有试题的才显示
        /// </summary>
        /// <param name="stageCode"></param>
        /// <returns></returns>
        public DataSet GetSubject(int stageCode)
        {
            // A subject qualifies when at least one Course row's stage, compared as text through
            // CStr, equals the id of a Stage row whose code is stageCode. The where on Stage.code
            // drops left-join rows that found no stage.
            string strSql = string.Format(@"Select Subject.id,Subject.name from Subject where id in (Select subjectId from course left join Stage on CStr(Course.stage) = CStr(Stage.id) where Stage.code={0}) order by Subject.ordinal",stageCode);
            return dbu.GetDataSet(strSql);
        }

        /// <summary>
        /// 获取学科数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetSubject()
        {
            string strSql = @"SELECT id,name FROM subject order by ordinal";

            return dbu.GetDataSet(strSql);
        }
    }
}
