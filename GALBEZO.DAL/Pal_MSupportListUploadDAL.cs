/*
 * Keeps one user's rows of Pal_MSupportListUpload in the user database. It provides full and paged
 * lists split by whether State equals '上传完毕', a count for the same split, lookup by path, and
 * single-row insert, update and delete through ModelOperation. List queries filter on User, order
 * by descending ID and show flag columns as '是'/'否' text. One connection, built with the instance,
 * serves every method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using GALBEZO.Tool;
using GALBEZO.Model;
namespace GALBEZO.DAL
{
    public class Pal_MSupportListUploadDAL
    {
        /// <summary>
        /// Built from USER_CONNECTIONSTRING when the object is created and shared by all queries
        /// and by each ModelOperation.
        /// </summary>
        private IDBUtil dbu = new AccessDBUtil(new AccessConnection(ConstantData.USER_CONNECTIONSTRING));
        /// <summary>
        /// 获得上传列表
        /// </summary>
        /// <returns></returns>
        public DataSet GetUploadList(bool state, string username)
        {
            string sql;
            // true selects rows whose State is '上传完毕', and false selects every other non-null
            // State. A row with a null State appears in neither the lists nor the counts.
            if (state)
            {
                // IsNewExam is tested the other way round from the other flags: only 1 gives '是'
                // and any other value gives '否', while for IsSchool and the rest only 0 gives '否'.
                // A stored 2 would read '是' for IsSchool but '否' for IsNewExam.
                sql = "SELECT ID, State, Name, Channel, Class, Grade, Year, Area, Type,SoftFormat,SoftFormatID, \r\niif(IsSchool=0,'否','是') as IsSchool,\r\niif(IsSupply=0,'否','是') as IsSupply, \r\niif(IsAnalyze=0,'否','是') as IsAnalyze, \r\niif(IsSelfCommand=0,'否','是') as IsSelfCommand,\r\niif(IsAnswer=0,'否','是') as IsAnswer,\r\niif(IsNewExam=1,'是','否') as IsNewExam,\r\nPoint,Cate, Chapter, Node, Special, Version, Prefixion, Info, Keys,Path,UploadUser,User, ProgressValue,VersionID, TypeID, GradeID, SpecialID, ClassID, CateID, SchoolName, SchoolID, ChannelID, NodeID, AreaID, ChapterID, ChannelType\r\nFROM Pal_MSupportListUpload Where [state] ='上传完毕' and User=@User  order by id  desc";
            }
            else
            {
                // Only this branch returns FileIcon, so the two states give tables with different
                // columns.
                sql = "SELECT ID, FileIcon, State, Name, Channel, Class, Grade, Year, Area, Type,SoftFormat,SoftFormatID, \r\niif(IsSchool=0,'否','是') as IsSchool,\r\niif(IsSupply=0,'否','是') as IsSupply, \r\niif(IsAnalyze=0,'否','是') as IsAnalyze, \r\niif(IsSelfCommand=0,'否','是') as IsSelfCommand, \r\niif(IsAnswer=0,'否','是') as IsAnswer,\r\niif(IsNewExam=1,'是','否') as IsNewExam,\r\nPoint,Cate, Chapter, Node, Special, Version, Prefixion, Info, Keys,Path,UploadUser,User, ProgressValue,VersionID, TypeID, GradeID, SpecialID, ClassID, CateID, SchoolName, SchoolID, ChannelID, NodeID, AreaID, ChapterID, ChannelType\r\nFROM Pal_MSupportListUpload Where [state] <>'上传完毕'and User=@User  order by id desc";
            }
            List<OleDbParameter> parList = new List<OleDbParameter>();
            // Null usernames become an empty string, so they match rows with an empty User.
            parList.Add(new OleDbParameter("@User", username ?? string.Empty));
            return dbu.SafeGetDataSet(sql, parList);
        }

        /// <summary>
        /// 获得上传列表
        /// </summary>
        /// <returns></returns>
        public DataSet GetUploadList(bool state, string username, int pageIndex, int pageSize)
        {
            // For page 1 the inner TOP is 1, whose minimum is the user's highest ID, so the outer
            // Top returns the newest pageSize rows.
            string sql;
            if (state)
            {
                // With pageIndex 2 and pageSize 20, the inner TOP is 20*(2-1)+1 = 21. The anchor
                // is the smallest of the 21 highest IDs among the user's rows in that state, and Top 20 at or below it is
                // returned.
                sql = string.Format("SELECT Top {0} ID, State, Name, Channel, Class, Grade, Year, Area, Type,SoftFormat,SoftFormatID, \r\niif(IsSchool=0,'否','是') as IsSchool,\r\niif(IsSupply=0,'否','是') as IsSupply, \r\niif(IsAnalyze=0,'否','是') as IsAnalyze, \r\niif(IsSelfCommand=0,'否','是') as IsSelfCommand,\r\niif(IsAnswer=0,'否','是') as IsAnswer,\r\niif(IsNewExam=1,'是','否') as IsNewExam,\r\nPoint,Cate, Chapter, Node, Special, Version, Prefixion, Info, Keys,Path,UploadUser,User, ProgressValue,VersionID, TypeID, GradeID, SpecialID, ClassID, CateID, SchoolName, SchoolID, ChannelID, NodeID, AreaID, ChapterID, ChannelType\r\nFROM Pal_MSupportListUpload Where (ID<=(SELECT MIN(id) FROM (SELECT TOP {1} ID\r\nFROM Pal_MSupportListUpload Where [state] = '上传完毕' and User=@User ORDER BY ID DESC) AS T)) and [state] = '上传完毕' and User=@User order by ID desc", pageSize, pageSize * (pageIndex - 1) + 1);
            }
            else
            {
                // If the inner TOP exceeds the user's row count in this state, the anchor is the
                // smallest ID and a single row comes back. With 30 rows, pageIndex 3 and pageSize
                // 20, the inner TOP is 41 and one row is returned.
                sql = string.Format("SELECT Top {0} ID, FileIcon, State, Name, Channel, Class, Grade, Year, Area, Type,SoftFormat,SoftFormatID, \r\niif(IsSchool=0,'否','是') as IsSchool,\r\niif(IsSupply=0,'否','是') as IsSupply, \r\niif(IsAnalyze=0,'否','是') as IsAnalyze, \r\niif(IsSelfCommand=0,'否','是') as IsSelfCommand, \r\niif(IsAnswer=0,'否','是') as IsAnswer,\r\niif(IsNewExam=1,'是','否') as IsNewExam,\r\nPoint,Cate, Chapter, Node, Special, Version, Prefixion, Info, Keys,Path,UploadUser,User, ProgressValue,VersionID, TypeID, GradeID, SpecialID, ClassID, CateID, SchoolName, SchoolID, ChannelID, NodeID, AreaID, ChapterID, ChannelType\r\nFROM Pal_MSupportListUpload Where (ID<=(SELECT MIN(id) FROM (SELECT TOP {1} ID\r\nFROM Pal_MSupportListUpload Where [state] <> '上传完毕'and User=@User ORDER BY ID DESC) AS T)) and [state] <> '上传完毕'and User=@User order by ID desc", pageSize, pageSize * (pageIndex - 1) + 1);
            }

            List<OleDbParameter> parList = new List<OleDbParameter>();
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
            string sql = "SELECT  *\r\nFROM Pal_MSupportListUpload Where Path=@Path and User=@User";
            List<OleDbParameter> parList = new List<OleDbParameter>();
            // OleDb matches parameters by order, so they must be added as @Path and then @User,
            // following the SQL.
            OleDbParameter par = new OleDbParameter("@Path", fileName);
            parList.Add(par);
            par = new OleDbParameter("@User", username);
            parList.Add(par);
            // Returns all columns of every row with that exact path and user.
            return dbu.SafeGetDataSet(sql, parList);
        }
        /// <summary>
        /// 返回数量
        /// </summary>
        /// <param name="state"></param>
        /// <param name="username"></param>
        /// <returns></returns>
        public int GetUoloadListCount(bool state, string username)
        {
            string sql;
            if (state)
            {
                // Uses the same State and User filter as the lists, so this count equals the
                // number of rows the full GetUploadList returns for the same arguments.
                sql = "SELECT  Count(*)\r\nFROM Pal_MSupportListUpload Where [state] = '上传完毕' and User=@User";
            }
            else
            {
                sql = "SELECT  Count(*)\r\nFROM Pal_MSupportListUpload Where [state] <> '上传完毕'and User=@User";
            }
            List<OleDbParameter> parList = new List<OleDbParameter>();
            parList.Add(new OleDbParameter("@User", username ?? string.Empty));
            System.Data.DataSet ds = dbu.SafeGetDataSet(sql, parList);
            int count = 0;
            // Count(*) yields one row; the guard leaves 0 if the result has no table or no row,
            // and the cell is passed as text to AdditionalMethod.ToInt.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                count = AdditionalMethod.ToInt(ds.Tables[0].Rows[0][0].ToString());
            }
            return count;
        }

        /// <summary>
        /// 插入上传列表
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool InsertUploadList(Pal_MSupportListUpload palList)
        {
            // Each write builds a new ModelOperation on the shared connection and returns its bool
            // unchanged.
            ModelOperation mo = new ModelOperation(dbu);
            return mo.Insert(palList);
        }

        /// <summary>
        /// 删除上传列表
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool DeleteUploadList(Pal_MSupportListUpload palList)
        {
            ModelOperation mo = new ModelOperation(dbu);
            return mo.Delete(palList);
        }

        /// <summary>
        /// 更新资源上传列表
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool UpdateUploadList(Pal_MSupportListUpload palList)
        {
            ModelOperation mo = new ModelOperation(dbu);
            return mo.Update(palList);
        }
    }
}
