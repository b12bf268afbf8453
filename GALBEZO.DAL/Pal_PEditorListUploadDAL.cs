/*
 * Reads and writes the upload queue held in the Pal_PEditorListUpload table of the user database,
 * split per user and by whether State is exactly '上传完毕'. Every method shares the single dbu field,
 * which is created from ConstantData.USER_CONNECTIONSTRING when the object is made. Read methods
 * build their SQL here and bind the username, and for the file lookup the path, through
 * SafeGetDataSet. Writes hand the model object to a new ModelOperation over that same dbu.
 * GetUoloadListCount uses the same state and user test as the list queries, so its result counts
 * the rows those queries can return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using GALBEZO.Tool;
using GALBEZO.Model;
namespace GALBEZO.DAL
{
    /// <summary>
    /// Upload queue for this table. The finished list includes SoftID, and the unfinished list
    /// includes FileIcon instead.
    /// </summary>
    public class Pal_PEditorListUploadDAL
    {
        /// <summary>
        /// Every query and every ModelOperation below goes through this one instance, so all of
        /// them use the same connection string.
        /// </summary>
        private IDBUtil dbu = new AccessDBUtil(new AccessConnection(ConstantData.USER_CONNECTIONSTRING));
        /// <summary>
        /// Returns all of this user's rows on one side of the finished split, highest ID first. A
        /// row whose State is NULL fails both the = and the &lt;&gt; test, so it is listed in
        /// neither branch.
        /// </summary>
        public DataSet GetUploadList(bool state,string username)
        {
            string sql;
            if (state)
            {
                // Each iif maps 0 to '否' and any nonzero value to '是'.
                sql = "SELECT ID, State, SoftID, Name, Channel, Class, Grade, Year, Area, Type,\r\niif(IsSupply=0,'否','是') as IsSupply, \r\niif(PToM=0,'否','是') as PToM, \r\niif(IsBoutique=0,'否','是') as IsBoutique,\r\niif(IsTP=0,'否','是') as IsTP,\r\niif(IsAnonymous=0,'否','是') as IsAnonymous,\r\niif(IsSchool=0,'否','是') as IsSchool,\r\nMdmGradeID,TextbookID,CatalogID,MdmVersionID,MdmAreaID,PointID,CourseID,SubjectID,StageID,\r\nSoftCash,BackCashRate,DeductYears,Point, Money,MoneyRate,Cate, Chapter, Node, Special, Version, Prefixion, Info, Keys,Path,UploadUser,CensorUser,User, ProgressValue,Images,UploadFile,VersionID, TypeID, GradeID, SpecialID, ClassID, CateID, SchoolName, SchoolID, ChannelID, NodeID, AreaID, ChapterID, ChannelType\r\nFROM Pal_PEditorListUpload Where [state] ='上传完毕' and User=@User  order by id desc";
            }
            else
            {
                // Unlike the finished branch, this select has FileIcon and no SoftID, and it puts
                // PToM before IsSupply, so code that reads columns by position sees a different
                // layout.
                sql = "SELECT ID, FileIcon, State, Name, Channel, Class, Grade, Year, Area, Type,\r\niif(PToM=0,'否','是') as PToM, \r\niif(IsSupply=0,'否','是') as IsSupply, \r\niif(IsBoutique=0,'否','是') as IsBoutique,\r\niif(IsTP=0,'否','是') as IsTP,\r\niif(IsAnonymous=0,'否','是') as IsAnonymous,\r\niif(IsSchool=0,'否','是') as IsSchool,\r\nMdmGradeID,TextbookID,CatalogID,MdmVersionID,MdmAreaID,PointID,CourseID,SubjectID,StageID,\r\nSoftCash,BackCashRate,DeductYears,Point, Money,MoneyRate,Cate, Chapter, Node, Special, Version, Prefixion, Info, Keys,Path,UploadUser,CensorUser,User, ProgressValue,Images,UploadFile,VersionID, TypeID, GradeID, SpecialID, ClassID, CateID, SchoolName, SchoolID, ChannelID, NodeID, AreaID, ChapterID, ChannelType\r\nFROM Pal_PEditorListUpload Where [state] <>'上传完毕'and User=@User  order by id desc";
            }
            List<OleDbParameter> parList = new List<OleDbParameter>();
            // OleDb binds by position, and @User is the only placeholder here.
            parList.Add(new OleDbParameter("@User", username ?? string.Empty));
            return dbu.SafeGetDataSet(sql, parList);
        } 
        /// <summary>
        /// 通过文本名来获取上传资源列表
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <returns></returns>
        public DataSet GetUploadListByFileName(string fileName, string username)
        {
            // SELECT * returns the stored flag values, not the '是'/'否' text that the list queries
            // produce.
            string sql = "SELECT  *\r\nFROM Pal_PEditorListUpload Where Path=@Path and User=@User";
            List<OleDbParameter> parList = new List<OleDbParameter>();
            // Added before @User to follow the order of the placeholders in the SQL text.
            OleDbParameter par = new OleDbParameter("@Path", fileName);
            parList.Add(par);
            // The username goes in unchanged even when null, while the list and count queries here
            // turn a null into an empty string.
            par = new OleDbParameter("@User", username);
            parList.Add(par);
            return dbu.SafeGetDataSet(sql,parList);
        }
        /// <summary>
        /// 插入上传列表
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool InsertUploadList(Pal_PEditorListUpload palList)
        {
            // A new ModelOperation is made for each call over the shared dbu, and its bool result
            // is returned unchanged.
            ModelOperation mo = new ModelOperation(dbu);
            return mo.Insert(palList);
        }
        /// <summary>
        /// 删除上传列表
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool DeleteUploadList(Pal_PEditorListUpload palList)
        {
            // Goes through the same ModelOperation path as the insert, so the row is chosen from
            // the model object, not from a filter built here.
            ModelOperation mo = new ModelOperation(dbu);
            return mo.Delete(palList);
        }
        /// <summary>
        /// 获得上传列表
        /// </summary>
        /// <returns></returns>
        public DataSet GetUploadList(bool state, string username, int pageIndex, int pageSize)
        {
            string sql;
            if (state)
            {
                // Worked example: pageIndex 1 and pageSize 15 give an inner TOP of 1, so the
                // anchor is the user's highest ID in that state. pageIndex 4 gives an inner TOP of 46.
                sql = string.Format("SELECT Top {0} ID, State, SoftID, Name, Channel, Class, Grade, Year, Area, Type,\r\niif(IsSupply=0,'否','是') as IsSupply, \r\niif(PToM=0,'否','是') as PToM, \r\niif(IsBoutique=0,'否','是') as IsBoutique,\r\niif(IsTP=0,'否','是') as IsTP,\r\niif(IsAnonymous=0,'否','是') as IsAnonymous,\r\niif(IsSchool=0,'否','是') as IsSchool,\r\nMdmGradeID,TextbookID,CatalogID,MdmVersionID,MdmAreaID,PointID,CourseID,SubjectID,StageID,\r\nSoftCash,BackCashRate,DeductYears,Point, Money,MoneyRate,Cate, Chapter, Node, Special, Version, Prefixion, Info, Keys,Path,UploadUser,CensorUser,User, ProgressValue,Images,UploadFile,VersionID, TypeID, GradeID, SpecialID, ClassID, CateID, SchoolName, SchoolID, ChannelID, NodeID, AreaID, ChapterID, ChannelType\r\nFROM Pal_PEditorListUpload Where (ID<=(SELECT MIN(id) FROM (SELECT TOP {1} ID\r\nFROM Pal_PEditorListUpload Where [state] ='上传完毕' and User=@User ORDER BY ID DESC) AS T)) and [state] ='上传完毕' and User=@User  order by id desc", pageSize, pageSize * (pageIndex - 1) + 1);
            }
            else
            {
                // The inner subquery uses the same state test and user as the outer WHERE, so the
                // anchor ID and the returned rows come from one set. With 25 matching rows,
                // pageSize 10 and pageIndex 4, the inner TOP 31 takes all 25 rows and the anchor
                // becomes the lowest ID, so the page holds that single row and is not empty. With
                // no matching rows MIN is NULL, and the query returns nothing.
                sql = string.Format("SELECT Top {0} ID, FileIcon, State, Name, Channel, Class, Grade, Year, Area, Type,\r\niif(PToM=0,'否','是') as PToM, \r\niif(IsSupply=0,'否','是') as IsSupply, \r\niif(IsBoutique=0,'否','是') as IsBoutique,\r\niif(IsTP=0,'否','是') as IsTP,\r\niif(IsAnonymous=0,'否','是') as IsAnonymous,\r\niif(IsSchool=0,'否','是') as IsSchool,\r\nMdmGradeID,TextbookID,CatalogID,MdmVersionID,MdmAreaID,PointID,CourseID,SubjectID,StageID,\r\nSoftCash,BackCashRate,DeductYears,Point, Money,MoneyRate,Cate, Chapter, Node, Special, Version, Prefixion, Info, Keys,Path,UploadUser,CensorUser,User, ProgressValue,Images,UploadFile,VersionID, TypeID, GradeID, SpecialID, ClassID, CateID, SchoolName, SchoolID, ChannelID, NodeID, AreaID, ChapterID, ChannelType\r\nFROM Pal_PEditorListUpload Where (ID<=(SELECT MIN(id) FROM (SELECT TOP {1} ID\r\nFROM Pal_PEditorListUpload Where [state] <>'上传完毕'and User=@User ORDER BY ID DESC) AS T)) and [state] <>'上传完毕'and User=@User  order by id desc", pageSize, pageSize * (pageIndex - 1) + 1);
            }

            List<OleDbParameter> parList = new List<OleDbParameter>();
            // The page size and the inner TOP count are already written into the SQL text as
            // integers, so the username is the only value bound here.
            parList.Add(new OleDbParameter("@User", username ?? string.Empty));
            return dbu.SafeGetDataSet(sql, parList);
        }

        /// <summary>
        /// 更新上传列表
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool UpdateUploadList(Pal_PEditorListUpload palList)
        {
            // Same pattern as insert and delete: the outcome depends entirely on
            // ModelOperation.Update.
            ModelOperation mo = new ModelOperation(dbu);
            return mo.Update(palList);
        }
        /// <summary>
        /// 返回数量
        /// </summary>
        /// <param name="state"></param>
        /// <param name="username"></param>
        /// <returns></returns>
         public int GetUoloadListCount(bool state,string username)
        {
            string sql;
            if (state)
            {
                // Counts only this user's finished rows, matching the state true branches of both
                // list methods.
                sql = "SELECT  Count(*)\r\nFROM Pal_PEditorListUpload Where [state] = '上传完毕' and User=@User";
            }
            else
            {
                // Like the unfinished lists, this count leaves out rows whose State is NULL.
                sql = "SELECT  Count(*)\r\nFROM Pal_PEditorListUpload Where [state] <> '上传完毕'and User=@User";
            }
            List<OleDbParameter> parList = new List<OleDbParameter>();
            parList.Add(new OleDbParameter("@User", username ?? string.Empty));
            System.Data.DataSet ds = dbu.SafeGetDataSet(sql, parList);
            int count = 0;
            // Leaves the count at 0 when there is no table or no row.
            if(ds.Tables.Count>0&&ds.Tables[0].Rows.Count>0)
            {
                // The single Count(*) cell is turned into text and then parsed by
                // AdditionalMethod.ToInt.
                count = AdditionalMethod.ToInt(ds.Tables[0].Rows[0][0].ToString());
            }
            return count;
        }
    }
}
