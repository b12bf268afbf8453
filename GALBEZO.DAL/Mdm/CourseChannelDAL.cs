/*
 * Returns Course_ChannelStage mapping rows, filtered by a raw SQL fragment from the caller.
 */
using System.Data;
using System.Data.OleDb;
using GALBEZO.Tool;

namespace GALBEZO.DAL.Mdm
{
    public class CourseChannelDAL
    {
        IDBUtil dbu = new AccessDBUtil(new AccessConnection(string.Format(ConstantData.MAINCONNECTIONSTRING, eNet.Access.Get())));


        /// <summary>
        /// 获取主库中课程和渠道、年级、学科的对应关系 年级，课程表数据
        /// </summary>
        /// <param name="whereStr"></param>
        /// <returns></returns>
        public DataSet GetCourseChannelStage(string whereStr)
        {
            // Nothing follows the fragment, so it must begin with and (empty returns every row)
            // and may add its own order by.
            string strSql = @"SELECT courseId,channelId,stageId,subjectId FROM Course_ChannelStage where 1=1 " + whereStr;
            
            return dbu.GetDataSet(strSql);
        }
    }
}
