/*
 * Reads and writes the Pal_ListUpload table in the user database, scoping every query to one user
 * name passed as an OleDb parameter. A bool state splits the rows into those whose state is '上传完毕'
 * (upload finished) and all others. The list, paged list and count methods apply the same split,
 * so counts and pages agree. Insert, delete and update pass the model object to a ModelOperation
 * built on this class's helper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using GALBEZO.Model;
using GALBEZO.Tool;

namespace GALBEZO.DAL
{
   public class Pal_ListUploadDAL
   {
       /// <summary>
       /// Unlike the Mdm classes, this helper opens the user connection string rather than the
       /// formatted main one.
       /// </summary>
       IDBUtil dbu = new AccessDBUtil(new AccessConnection(ConstantData.USER_CONNECTIONSTRING));

       /// <summary>
       /// 通过对已上传文件的类型区分获取待上传数据
       /// </summary>
       /// <param name="state">上传文件类型</param>
       /// <returns></returns>
       public DataSet GetUploadList(bool state,string username)
       {
           string strSql;
           // The two branches select different columns: finished rows include SoftID, while
           // pending rows include FileIcon instead.
           if (state)
           {
               // iif turns ChannelType 1 into '小学' (primary) and anything else into '中学'
               // (secondary). Each Is flag equal to 1 becomes '是' (yes) and any other value '否'
               // (no). Newest IDs come first.
               strSql = @"SELECT  ID,SoftID,State,Name,ChannelType,
iif(Pal_ListUpload.ChannelType=1,'小学','中学') as EduType,
Channel,Class,Grade,Year,Area,Type,Cate,Chapter,Node,Special,Version,SoftFormat,
Prefixion,Info,Keys,Path,User,ProgressValue,VersionID,TypeID,GradeID,ExamAreaID,AreaIDs,
SpecialID,ClassID,CateID,SchoolName,SchoolID,ChannelID,NodeID,AreaID,
ChapterID,SoftFormatID,MdmGradeID,MdmSubjectID,MdmStageID,MdmTextVersionID,
MdmTextBookID,MdmCatalogID,MdmAreaID,MdmSchoolID,MdmKnowledgePointID,MdmCourseID,
MivevoClassID,
iif(Pal_ListUpload.IsNewExam=1,'是','否') as IsNewExam,
iif(Pal_ListUpload.IsAnalyze=1,'是','否') as IsAnalyze,
iif(Pal_ListUpload.IsAnswer=1,'是','否') as IsAnswer,
iif(Pal_ListUpload.IsAnonymous=1,'是','否') as IsAnonymous
FROM Pal_ListUpload Where [state] = '上传完毕' and User=@User order by ID desc";
           }
           else
           {
               strSql = @"SELECT  iif(Pal_ListUpload.ChannelType=1,'小学','中学') as EduType,ID,FileIcon,State,Name,
ChannelType,Channel,Class,Grade,Year,Area,Type,Cate,Chapter,Node,Special,Version,
Prefixion,Info,Keys,Path,User,ProgressValue,SoftFormat,VersionID,TypeID,GradeID,ExamAreaID,AreaIDs,
SpecialID,ClassID,CateID,SchoolName,SchoolID,ChannelID,NodeID,AreaID,
ChapterID,SoftFormatID,MdmGradeID,MdmSubjectID,MdmStageID,MdmTextVersionID,
MdmTextBookID,MdmCatalogID,MdmAreaID,MdmSchoolID,MdmKnowledgePointID,MdmCourseID,
MivevoClassID,
iif(Pal_ListUpload.IsNewExam=1,'是','否') as IsNewExam,
iif(Pal_ListUpload.IsAnalyze=1,'是','否') as IsAnalyze,
iif(Pal_ListUpload.IsAnswer=1,'是','否') as IsAnswer,
iif(Pal_ListUpload.IsAnonymous=1,'是','否') as IsAnonymous
FROM Pal_ListUpload Where [state] <> '上传完毕'and User=@User  order by ID desc";
           }
           List<OleDbParameter> para = new List<OleDbParameter>();
           // A null user name is sent as an empty string so the parameter has a value.
           para.Add(new OleDbParameter("@User", username ?? ""));
           return dbu.SafeGetDataSet<OleDbParameter>(strSql, para);
       }

       /// <summary>
       /// 分页数据获取 ID<=(SELECT MIN(id) FROM (SELECT TOP 页大小*(页数-1)* ID FROM 表 ORDER BY ID DESC) AS T)函数
       /// </summary>
       /// <param name="state">上传类型</param>
       /// <param name="pageIndex">页数</param>
       /// <param name="pageSize">页大小</param>
       /// <returns></returns>
       public DataSet GetUploadList(bool state,string username, int pageIndex, int pageSize)
       {
           string strSql;
           if (state)
           {
               // The inner query takes the first pageSize*(pageIndex-1)+1 IDs, newest first, and
               // their minimum is the first ID of the requested page; the outer TOP pageSize then
               // reads down from it. With pageIndex 3 and pageSize 10, the inner TOP is 21, its
               // minimum is the 21st-newest ID, and rows 21 to 30 come back. pageIndex 1 gives TOP
               // 1, the newest ID. The state and user filters repeat inside and outside so the
               // anchor ID and the page come from the same rows.
               strSql = string.Format(
                       @"SELECT top {0} ID,SoftID,State,Name,ChannelType,
iif(Pal_ListUpload.ChannelType=1,'小学','中学') as EduType,
Channel,Class,Grade,Year,Area,Type,Cate,Chapter,Node,Special,Version,SoftFormat,
Prefixion,Info,Keys,Path,User,ProgressValue,VersionID,TypeID,GradeID,ExamAreaID,AreaIDs,
SpecialID,ClassID,CateID,SchoolName,SchoolID,ChannelID,NodeID,AreaID,ChapterID,SoftFormatID,
MdmGradeID,MdmSubjectID,MdmStageID,MdmTextVersionID,MdmTextBookID,MdmCatalogID,MdmAreaID,MdmSchoolID,MdmKnowledgePointID,MdmCourseID,MivevoClassID,
iif(Pal_ListUpload.IsNewExam=1,'是','否') as IsNewExam,
iif(Pal_ListUpload.IsAnalyze=1,'是','否') as IsAnalyze,
iif(Pal_ListUpload.IsAnswer=1,'是','否') as IsAnswer,
iif(Pal_ListUpload.IsAnonymous=1,'是','否') as IsAnonymous
FROM Pal_ListUpload Where (ID<=(SELECT MIN(id) FROM (SELECT TOP {1} ID
FROM Pal_ListUpload Where [state] = '上传完毕' and User=@User ORDER BY ID DESC) AS T)) and [state] = '上传完毕' and User=@User order by ID desc", pageSize, pageSize * (pageIndex - 1) + 1);
           }
           else
           {
               // Same paging as the finished branch, but over rows whose state is anything other
               // than '上传完毕'.
               strSql = string.Format(
                       @"SELECT top {0}  iif(Pal_ListUpload.ChannelType=1,'小学','中学') as EduType,ID,FileIcon,State,Name,
ChannelType,Channel,Class,Grade,Year,Area,Type,Cate,Chapter,Node,Special,Version,
Prefixion,Info,Keys,Path,User,ProgressValue,SoftFormat,VersionID,TypeID,GradeID,ExamAreaID,AreaIDs,
SpecialID,ClassID,CateID,SchoolName,SchoolID,ChannelID,NodeID,AreaID,ChapterID,SoftFormatID,
MdmGradeID,MdmSubjectID,MdmStageID,MdmTextVersionID,MdmTextBookID,MdmCatalogID,
MdmAreaID,MdmSchoolID,MdmKnowledgePointID,MdmCourseID,MivevoClassID,
iif(Pal_ListUpload.IsNewExam=1,'是','否') as IsNewExam,
iif(Pal_ListUpload.IsAnalyze=1,'是','否') as IsAnalyze,
iif(Pal_ListUpload.IsAnswer=1,'是','否') as IsAnswer,
iif(Pal_ListUpload.IsAnonymous=1,'是','否') as IsAnonymous
FROM Pal_ListUpload Where (ID<=(SELECT MIN(id) FROM (SELECT TOP {1} ID
FROM Pal_ListUpload Where [state] <> '上传完毕'and User=@User ORDER BY ID DESC) AS T)) and [state] <> '上传完毕'and User=@User order by ID desc", pageSize, pageSize * (pageIndex - 1) + 1);
           }
           List<OleDbParameter> para = new List<OleDbParameter>();
           para.Add(new OleDbParameter("@User", username ?? ""));
           return dbu.SafeGetDataSet<OleDbParameter>(strSql, para);
       }


       /// <summary>
       /// 通过待上传的文件名获取相应的数据
       /// </summary>
       /// <param name="fileName">上传文件名</param>
       /// <returns></returns>
       public DataSet GetUploadListByFileName(string fileName,string username)
       {
           // Path and user must both match, and the full row comes back.
           string strSql = "SELECT  *\r\n"
                        + "FROM Pal_ListUpload Where Path=@Path and User=@User"; 
           List<OleDbParameter> para = new List<OleDbParameter>();
           // OleDb binds parameters by position, so @Path must be added before @User to match
           // their order in the SQL.
           OleDbParameter ps = new OleDbParameter("@Path", fileName);
           para.Add(ps);
           ps = new OleDbParameter("@User", username);
           para.Add(ps);

           return dbu.SafeGetDataSet<OleDbParameter>(strSql, para);
       }


       public int GetUoloadListCount(bool state,string username)
       {
           string strSql ;
           if (state)
           {
               strSql = "SELECT  Count(*)\r\n"
                            + "FROM Pal_ListUpload Where [state] = '上传完毕' and User=@User";
           }
           else
           {
               strSql = "SELECT  Count(*)\r\n"
                           + "FROM Pal_ListUpload Where [state] <> '上传完毕'and User=@User";
           }
           List<OleDbParameter> para = new List<OleDbParameter>();
           para.Add(new OleDbParameter("@User", username ?? ""));
           // Count(*) yields one row with one cell; the table and row checks leave the count at 0
           // if nothing comes back.
           DataSet ds = dbu.SafeGetDataSet<OleDbParameter>(strSql, para);
           int count = 0;
           if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
           {
               // The count cell is converted through its string form with the ToInt extension.
               count = ds.Tables[0].Rows[0][0].ToString().ToInt();
           }

           return count;
       }

       /// <summary>
       /// 添加上传信息
       /// </summary>
       /// <param name="palList">上传信息</param>
       /// <returns></returns>
       public bool InsertUploadList(Pal_ListUpload palList)
       {
           // Each write builds a ModelOperation on this class's helper, so it acts on the user
           // database.
           ModelOperation mo = new ModelOperation(dbu);
           return mo.Insert(palList);
       }

       /// <summary>
       /// 删除上传信息
       /// </summary>
       /// <param name="palList">上传信息</param>
       /// <returns></returns>
       public bool DeleteUploadList(Pal_ListUpload palList)
       {
           ModelOperation mo = new ModelOperation(dbu);
           return mo.Delete(palList);
       }

       /// <summary>
       /// 更新上传信息
       /// </summary>
       /// <param name="palList">上传信息</param>
       /// <returns></returns>
       public bool UpdateUploadList(Pal_ListUpload palList)
       {
           ModelOperation mo = new ModelOperation(dbu);
           
           return mo.Update(palList);
       }

   }
}
