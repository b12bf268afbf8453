/*
 * Keeps one user's rows in the Pal_MEditorCollectListUpload table of the user database. It
 * supports lookup by path; single-row insert, update and delete through ModelOperation; a bulk
 * delete of finished rows; and full lists, paged lists and counts split by whether State equals
 * '上传完毕'. List and count queries filter on the User column, and list queries turn the 0/non-0 flag
 * columns into '否'/'是' text. One connection, built with the instance, serves every method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using GALBEZO.Tool;
using GALBEZO.Model;
namespace GALBEZO.DAL
{
    public class Pal_MEditorCollectListUploadDAL
    {
        /// <summary>
        /// Built from USER_CONNECTIONSTRING when the instance is created and reused by every query
        /// and by each ModelOperation created below.
        /// </summary>
        private IDBUtil dbu = new AccessDBUtil(new AccessConnection(ConstantData.USER_CONNECTIONSTRING));
        /// <summary>
        /// 通过文本名来获取上传资源列表
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <returns></returns>
        public DataSet GetUploadListByFileName(string fileName, string username)
        {
            // OleDb binds parameters by position rather than by name, so @Path must be added
            // before @User to match their order in the SQL.
            string sql = "SELECT  *\r\nFROM Pal_MEditorCollectListUpload Where Path=@Path and User=@User";
            List<OleDbParameter> parList = new List<OleDbParameter>();
            OleDbParameter par = new OleDbParameter("@Path", fileName);
            parList.Add(par);
            par = new OleDbParameter("@User", username);
            parList.Add(par);
            // Returns every column of all rows matching both the exact path and the user.
            return dbu.SafeGetDataSet(sql, parList);
        }
        /// <summary>
        /// 插入上传列表
        /// </summary>
        /// <param name="upload"></param>
        /// <returns></returns>
        public bool InsertUploadList(Pal_MEditorCollectListUpload upload)
        {
            // Each call wraps the shared connection in a new ModelOperation and returns its bool
            // unchanged.
            ModelOperation mo = new ModelOperation(dbu);
            return mo.Insert(upload);
        }

        /// <summary>
        /// 更新上传列表
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool UpdateUploadList(Pal_MEditorCollectListUpload palList)
        {
            ModelOperation mo = new ModelOperation(dbu);
            return mo.Update(palList);
        }

        /// <summary>
        /// 删除上传列表
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool DeleteUploadList(Pal_MEditorCollectListUpload palList)
        {
            ModelOperation mo = new ModelOperation(dbu);
            return mo.Delete(palList);
        }
        /// <summary>
        /// 删除上传列表
        /// </summary>
        /// <returns></returns>
        public bool DeleteUploadListAll()
        {
            
            // There is no User condition, so finished rows of every user are deleted, while rows
            // in any other state stay.
            string sql = "Delete FROM Pal_MEditorCollectListUpload Where State=@State";
            List<OleDbParameter> parList = new List<OleDbParameter>();
            OleDbParameter par = new OleDbParameter("@State","上传完毕");
            parList.Add(par);
            return dbu.ExecuteSql(sql, parList);
        }

        /// <summary>
        /// 获得上传列表
        /// </summary>
        /// <returns></returns>
        public DataSet GetUploadList(bool state, string username)
        {
            string sql;
            // true lists rows whose State is exactly '上传完毕' (upload finished), and false lists all
            // other states. A row with a null State matches neither, because a comparison with
            // null is never true in SQL.
            if (state)
            {
                sql = "SELECT ID, State, Name, Channel, Class, Year, Area, Type,SoftFormat,SoftFormatID,TaskName,TaskID,SupplyUser,SupplyUserID,\r\niif(IsAnonymous=0,'否','是') as IsAnonymous, \r\niif(IsAnalyze=0,'否','是') as IsAnalyze, \r\niif(IsAnswer=0,'否','是') as IsAnswer,\r\niif(IsNewExam=0,'否','是') as IsNewExam,\r\nUploadUser,Cate, Chapter, Node, Special, Version, Info, Keys,Path,User, ProgressValue,VersionID, TypeID, GradeID, SpecialID, ClassID, CateID, SchoolName,  SchoolID, ChannelID, NodeID, AreaID, ChapterID, ChannelType\r\nFROM Pal_MEditorCollectListUpload Where [state] ='上传完毕' and User=@User  order by id  desc";
            }
            else
            {
                // The unfinished list also returns FileIcon and IsSign, which the finished list
                // leaves out, so the two states give tables with different columns.
                sql = "SELECT ID, FileIcon, State, Name, Channel, Class, Year, Area, Type,SoftFormat,SoftFormatID,TaskName,TaskID,SupplyUser,SupplyUserID,\r\niif(IsAnonymous=0,'否','是') as IsAnonymous, \r\niif(IsAnalyze=0,'否','是') as IsAnalyze, \r\niif(IsAnswer=0,'否','是') as IsAnswer,\r\niif(IsNewExam=0,'否','是') as IsNewExam,\r\nUploadUser,Cate, Chapter, Node, Special, Version, Info, Keys,Path,User, ProgressValue,VersionID, TypeID, GradeID, SpecialID, ClassID, CateID, SchoolName,  SchoolID, ChannelID, NodeID, AreaID, ChapterID, ChannelType, IsSign\r\nFROM Pal_MEditorCollectListUpload Where [state] <>'上传完毕'and User=@User  order by id desc";
            }
            List<OleDbParameter> parList = new List<OleDbParameter>();
            // A null username is sent as an empty string, so it matches only rows whose User is
            // empty.
            parList.Add(new OleDbParameter("@User", username ?? string.Empty));
            return dbu.SafeGetDataSet(sql, parList);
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
                sql = "SELECT  Count(*)\r\nFROM Pal_MEditorCollectListUpload Where [state] = '上传完毕' and User=@User";
            }
            else
            {
                sql = "SELECT  Count(*)\r\nFROM Pal_MEditorCollectListUpload Where [state] <> '上传完毕'and User=@User";
            }
            List<OleDbParameter> parList = new List<OleDbParameter>();
            parList.Add(new OleDbParameter("@User", username ?? string.Empty));
            System.Data.DataSet ds = dbu.SafeGetDataSet(sql, parList);
            int count = 0;
            // Count(*) with no grouping yields one row, but the guard still leaves count at 0 if
            // the data set has no table or no row; the cell is passed as text to
            // AdditionalMethod.ToInt.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                count = AdditionalMethod.ToInt(ds.Tables[0].Rows[0][0].ToString());
            }
            return count;
        }
        /// <summary>
        /// 获得上传列表
        /// </summary>
        /// <returns></returns>
        public DataSet GetUploadList(bool state, string username, int pageIndex, int pageSize)
        {
            // For page 1 the inner TOP is 1, so the anchor is the user's highest ID and the outer
            // Top returns the newest pageSize rows.
            string sql;
            if (state)
            {
                // Paging uses ID order. With pageIndex 3 and pageSize 10, the inner TOP is
                // 10*(3-1)+1 = 21. Rows with an ID no larger than the smallest of the 21 highest
                // IDs among this user's rows in this state are kept, and then the first 10 of those are taken.
                sql = string.Format("SELECT Top {0} ID, State, Name, Channel, Class, Year, Area, Type,SoftFormat,SoftFormatID,TaskName,TaskID,SupplyUser,SupplyUserID,\r\niif(IsAnonymous=0,'否','是') as IsAnonymous, \r\niif(IsAnalyze=0,'否','是') as IsAnalyze, \r\niif(IsAnswer=0,'否','是') as IsAnswer,\r\niif(IsNewExam=0,'否','是') as IsNewExam,\r\nUploadUser,\r\nCate, Chapter, Node, Special, Version, Info, Keys,Path,User, ProgressValue,VersionID, TypeID, GradeID, SpecialID, ClassID, CateID, SchoolName, SchoolID, ChannelID, NodeID, AreaID, ChapterID, ChannelType\r\nFROM Pal_MEditorCollectListUpload Where (ID<=(SELECT MIN(id) FROM (SELECT TOP {1} ID\r\nFROM Pal_MEditorCollectListUpload Where [state] = '上传完毕' and User=@User ORDER BY ID DESC) AS T)) and [state] = '上传完毕' and User=@User order by ID desc", pageSize, pageSize * (pageIndex - 1) + 1);
            }
            else
            {
                // When the user has fewer rows in this state than the inner TOP, the anchor is
                // their smallest ID and only that one row comes back. For example, 15 rows with
                // pageIndex 3 and pageSize 10 give an inner TOP of 21 and return a single row.
                sql = string.Format("SELECT Top {0} ID, FileIcon, State, Name, Channel, Class, Year, Area, Type,SoftFormat,SoftFormatID,TaskName,TaskID,SupplyUser,SupplyUserID,\r\niif(IsAnonymous=0,'否','是') as IsAnonymous, \r\niif(IsAnalyze=0,'否','是') as IsAnalyze, \r\niif(IsAnswer=0,'否','是') as IsAnswer,\r\niif(IsNewExam=0,'否','是') as IsNewExam,\r\nUploadUser,\r\nCate, Chapter, Node, Special, Version, Info, Keys,Path,User, ProgressValue,VersionID, TypeID, GradeID, SpecialID, ClassID, CateID, SchoolName, SchoolID, ChannelID, NodeID, AreaID, ChapterID, ChannelType, IsSign\r\nFROM Pal_MEditorCollectListUpload Where (ID<=(SELECT MIN(id) FROM (SELECT TOP {1} ID\r\nFROM Pal_MEditorCollectListUpload Where [state] <> '上传完毕'and User=@User ORDER BY ID DESC) AS T)) and [state] <> '上传完毕'and User=@User order by ID desc", pageSize, pageSize * (pageIndex - 1) + 1);
            }

            List<OleDbParameter> parList = new List<OleDbParameter>();
            parList.Add(new OleDbParameter("@User", username ?? string.Empty));
            return dbu.SafeGetDataSet(sql, parList);
        }
    }
}
