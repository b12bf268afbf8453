/*
 * Reads Course rows in one of two ways: by optional stage-code and subject filters written into
 * inline SQL, or by a single id sent as an OleDb parameter.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using GALBEZO.Tool;

namespace GALBEZO.DAL.Mdm
{
   public class CourseDAL
    {
       IDBUtil dbu = new AccessDBUtil(new AccessConnection(string.Format(ConstantData.MAINCONNECTIONSTRING, eNet.Access.Get())));

       /// <summary>
       /// 获取课程表数据
       /// </summary>
       /// <param name="stageID"></param>
       /// <param name="subjectID"></param>
       /// <returns></returns>
       public DataSet GetCourse(int stageID, int subjectID)
       {
           string strSql = @"SELECT id,name,stage,subjectId FROM Course where 1=1";


           // Zero or negative arguments skip their filter. GetCourse(3, 0) appends only the stage
           // clause, matching courses whose stage equals the id of the Stage row with code 3.
           if (stageID > 0)
           {
               // CStr turns both sides into text before they are compared.
               strSql = strSql + @" and CStr(stage) = (select CStr(id) from stage where code="+stageID+")";
           }
           if (subjectID > 0)
           {
               strSql = strSql + @" and subjectId=" + subjectID;
           }
           
           return dbu.GetDataSet(strSql);
       }

       /// <summary>
       /// 获取课程表数据
       /// </summary>
       /// <param name="id"></param>
       /// <returns></returns>
       public DataSet GetCourse(int id)
       {
           string strSql = @"SELECT id,name,stage,subjectId FROM Course where id=@id";
           List<OleDbParameter> list = new List<OleDbParameter>();
           list.Add(new OleDbParameter("@id", id));

           return dbu.SafeGetDataSet(strSql, list);

       }

    }
}
