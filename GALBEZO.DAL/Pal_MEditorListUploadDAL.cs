/*
 * Stores and queries upload records in the user Access database, one Pal_MEditorListUpload row per
 * file or record. The list, paged list and count methods all split rows on one test: [state] equal
 * to the completed literal, or anything else. Each of them also filters on the User column.
 * Inserts, updates, deletes and single-row reads are handed to a ModelOperation built for each
 * call around the same dbu field. DeleteUploadListAll instead runs its own SQL.
 */
using System;
using System.Collections.Generic;
using GALBEZO.Model;
using System.Data.OleDb;
using GALBEZO.Tool;
using System.Data;

namespace GALBEZO.DAL
{
    /// <summary>
    /// 分分钟编辑上传列表
    /// </summary>
    public class Pal_MEditorListUploadDAL
    {
        /// <summary>
        /// Uses ConstantData.USER_CONNECTIONSTRING unformatted, unlike the catalogue classes, and
        /// each instance opens its own AccessDBUtil.
        /// </summary>
        private IDBUtil dbu = new AccessDBUtil(new AccessConnection(ConstantData.USER_CONNECTIONSTRING));

        /// <summary>
        /// 获取最近记录/文件列表
        /// </summary>
        /// <param name="state">上传状态</param>
        /// <param name="username">用户名</param>
        /// <returns>DataSet</returns>
        public DataSet GetUploadList(bool state, string username)
        {
            string sql = string.Empty;

            // true selects rows whose [state] equals the completed literal, and false selects
            // every other state, highest ID first. The column lists differ: the first returns
            // SoftID, while the second returns FileIcon and IsSign instead, so callers must read
            // the columns of the branch they asked for.
            if (state)
            {
                sql = "SELECT ID, SoftID, State, Name, Channel, Class, Grade, Year, Area, Type,SoftFormat,SoftFormatID, MoneyRate, PointRate, HPointRate,\r\n"
                   + "iif(Pal_MEditorListUpload.IsSchool=0,'否','是') as IsSchool,\r\n"
                   + "iif(Pal_MEditorListUpload.IsSupply=0,'否','是') as IsSupply, \r\n"
                   + "iif(Pal_MEditorListUpload.IsAnalyze=0,'否','是') as IsAnalyze, \r\n"
                   + "iif(Pal_MEditorListUpload.IsBoutique=0,'否','是') as IsBoutique,\r\n"
                   + "iif(Pal_MEditorListUpload.IsOptimization=0,'否','是') as IsOptimization,\r\n"
                   + "iif(Pal_MEditorListUpload.IsSelfCommand=0,'否','是') as IsSelfCommand,\r\n"
                   + "iif(Pal_MEditorListUpload.IsDownload=1,'否','是') as IsDownload,\r\n"
                   + "iif(Pal_MEditorListUpload.IsAnswer=0,'否','是') as IsAnswer,\r\n"
                   + "iif(Pal_MEditorListUpload.IsTP=0,'否','是') as IsTP,\r\n"
                   + "iif(Pal_MEditorListUpload.IsNewExam=1,'是','否') as IsNewExam,\r\n"
                   + "iif(Pal_MEditorListUpload.IsAnonymous=1,'是','否') as IsAnonymous,\r\n"
                   + "MdmGradeID,MdmSubjectID,MdmStageID,MdmTextVersionID,ExamAreaID,AreaIDs,\r\n"
                   + "MdmTextBookID,MdmCatalogID,MdmAreaID,MdmSchoolID,MdmKnowledgePointID,MdmCourseID,MivevoClassID,\r\n"
                   + "DeductYears,SoftCash,SoftCashRate,Point,HPoint, Money,ServiceSource,Cate, Chapter, Node, Special, Version, Prefixion, Info, Keys,Path,UploadUser,User,Censor, ProgressValue,VersionID, TypeID, GradeID, SpecialID, ClassID, CateID, SchoolName, SchoolID, ProvideSchool, ProvideSchoolID,ChannelID, NodeID, AreaID, ChapterID, ChannelType,ServiceSourceID\r\n"
                   + "FROM Pal_MEditorListUpload Where [state] ='上传完毕' and User=@User  order by id  desc";
            }
            else
            {
                // Each iif turns a numeric flag into one of two text labels. For the values 0 and
                // 1, IsDownload is the only flag with reversed labels: its 1 shows the label that
                // the other flags show for 0. For other values, the =0 tests and the =1 tests fall
                // to different labels.
                sql = "SELECT ID, FileIcon, State, Name, Channel, Class, Grade, Year, Area, Type,SoftFormat,SoftFormatID, MoneyRate, PointRate, HPointRate,\r\n"
                   + "iif(Pal_MEditorListUpload.IsSchool=0,'否','是') as IsSchool,\r\n"
                   + "iif(Pal_MEditorListUpload.IsSupply=0,'否','是') as IsSupply, \r\n"
                   + "iif(Pal_MEditorListUpload.IsAnalyze=0,'否','是') as IsAnalyze, \r\n"
                   + "iif(Pal_MEditorListUpload.IsBoutique=0,'否','是') as IsBoutique,\r\n"
                   + "iif(Pal_MEditorListUpload.IsOptimization=0,'否','是') as IsOptimization,\r\n"
                   + "iif(Pal_MEditorListUpload.IsSelfCommand=0,'否','是') as IsSelfCommand, \r\n"
                   + "iif(Pal_MEditorListUpload.IsDownload=1,'否','是') as IsDownload,\r\n"
                   + "iif(Pal_MEditorListUpload.IsAnswer=0,'否','是') as IsAnswer,\r\n"
                   + "iif(Pal_MEditorListUpload.IsTP=0,'否','是') as IsTP,\r\n"
                   + "iif(Pal_MEditorListUpload.IsNewExam=1,'是','否') as IsNewExam,\r\n"
                   + "iif(Pal_MEditorListUpload.IsAnonymous=1,'是','否') as IsAnonymous,\r\n"
                   + "MdmGradeID,MdmSubjectID,MdmStageID,MdmTextVersionID,ExamAreaID,AreaIDs,\r\n"
                   + "MdmTextBookID,MdmCatalogID,MdmAreaID,MdmSchoolID,MdmKnowledgePointID,MdmCourseID,MivevoClassID,\r\n"
                   + "DeductYears,SoftCash,SoftCashRate,Point,HPoint, Money, ServiceSource,Cate, Chapter, Node, Special, Version, Prefixion, Info, Keys,Path,UploadUser,User,Censor, ProgressValue,VersionID, TypeID, GradeID, SpecialID, ClassID, CateID, SchoolName, SchoolID, ProvideSchool, ProvideSchoolID, ChannelID, NodeID, AreaID, ChapterID, ChannelType,ServiceSourceID,IsSign\r\n"
                   + "FROM Pal_MEditorListUpload Where [state] <>'上传完毕'and User=@User  order by id desc";
            }

            List<OleDbParameter> list = new List<OleDbParameter>();
            list.Add(new OleDbParameter("@User", username ?? string.Empty));

            return dbu.SafeGetDataSet(sql, list);
        }
        /// <summary>
        /// 获取最近记录/文件列表
        /// </summary>
        /// <param name="state">上传状态</param>
        /// <param name="username">用户名</param>
        /// <param name="pageIndex">当前页数</param>
        /// <param name="pageSize">每页个数</param>
        /// <returns>DataSet</returns>
        public DataSet GetUploadList(bool state, string username, int pageIndex, int pageSize)
        {
            string sql = string.Empty;

            // Pages newest-first by ID without OFFSET. The inner query takes the top
            // pageSize*(pageIndex-1)+1 IDs of the selected rows, its MIN is the first ID of the
            // wanted page, and the outer TOP pageSize keeps IDs at or below it. Example: pageSize
            // 20 and pageIndex 3 give an inner TOP 41, whose lowest ID is the 41st row, so rows 41
            // to 60 come back. pageIndex is therefore 1-based, and page 1 starts at the highest
            // ID.
            if (state)
            {
                sql = string.Format("SELECT Top {0} ID, SoftID, State, Name, Channel, Class, Grade, Year, Area, Type,SoftFormat,SoftFormatID, MoneyRate, PointRate, HPointRate,\r\n"
                    + "iif(Pal_MEditorListUpload.IsSchool=0,'否','是') as IsSchool,\r\n"
                    + "iif(Pal_MEditorListUpload.IsSupply=0,'否','是') as IsSupply, \r\n"
                    + "iif(Pal_MEditorListUpload.IsAnalyze=0,'否','是') as IsAnalyze, \r\n"
                    + "iif(Pal_MEditorListUpload.IsBoutique=0,'否','是') as IsBoutique,\r\n"
                    + "iif(Pal_MEditorListUpload.IsOptimization=0,'否','是') as IsOptimization,\r\n"
                    + "iif(Pal_MEditorListUpload.IsSelfCommand=0,'否','是') as IsSelfCommand,\r\n"
                    + "iif(Pal_MEditorListUpload.IsDownload=1,'否','是') as IsDownload,\r\n"
                    + "iif(Pal_MEditorListUpload.IsAnswer=0,'否','是') as IsAnswer,\r\n"
                    + "iif(Pal_MEditorListUpload.IsTP=0,'否','是') as IsTP,\r\n"
                    + "iif(Pal_MEditorListUpload.IsNewExam=1,'是','否') as IsNewExam,\r\n"
                    + "iif(Pal_MEditorListUpload.IsAnonymous=1,'是','否') as IsAnonymous,\r\n"
                    + "MdmGradeID,MdmSubjectID,MdmStageID,MdmTextVersionID,ExamAreaID,AreaIDs,\r\n"
                    + "MdmTextBookID,MdmCatalogID,MdmAreaID,MdmSchoolID,MdmKnowledgePointID,MdmCourseID,MivevoClassID,\r\n"
                    + "DeductYears,SoftCash,SoftCashRate,Point,HPoint, Money,ServiceSource,Cate, Chapter, Node, Special, Version, Prefixion, Info, Keys,Path,UploadUser,User,Censor, ProgressValue,VersionID, TypeID, GradeID, SpecialID, ClassID, CateID, SchoolName, SchoolID, ProvideSchool, ProvideSchoolID, ChannelID, NodeID, AreaID, ChapterID, ChannelType,ServiceSourceID\r\n"
                    + "FROM Pal_MEditorListUpload Where (ID<=(SELECT MIN(id) FROM (SELECT TOP {1} ID\r\n"
                    + "FROM Pal_MEditorListUpload Where [state] = '上传完毕' and User=@User ORDER BY ID DESC) AS T)) and [state] = '上传完毕' and User=@User order by ID desc", pageSize, (pageSize * (pageIndex - 1)) + 1);
            }
            else
            {
                sql = string.Format("SELECT Top {0} ID, FileIcon, State, Name, Channel, Class, Grade, Year, Area, Type,SoftFormat,SoftFormatID, MoneyRate, PointRate, HPointRate,\r\n"
                    + "iif(Pal_MEditorListUpload.IsSchool=0,'否','是') as IsSchool,\r\n"
                    + "iif(Pal_MEditorListUpload.IsSupply=0,'否','是') as IsSupply, \r\n"
                    + "iif(Pal_MEditorListUpload.IsAnalyze=0,'否','是') as IsAnalyze, \r\n"
                    + "iif(Pal_MEditorListUpload.IsBoutique=0,'否','是') as IsBoutique,\r\n"
                    + "iif(Pal_MEditorListUpload.IsOptimization=0,'否','是') as IsOptimization,\r\n"
                    + "iif(Pal_MEditorListUpload.IsSelfCommand=0,'否','是') as IsSelfCommand, \r\n"
                    + "iif(Pal_MEditorListUpload.IsDownload=1,'否','是') as IsDownload,\r\n"
                    + "iif(Pal_MEditorListUpload.IsAnswer=0,'否','是') as IsAnswer,\r\n"
                    + "iif(Pal_MEditorListUpload.IsTP=0,'否','是') as IsTP,\r\n"
                    + "iif(Pal_MEditorListUpload.IsNewExam=1,'是','否') as IsNewExam,\r\n"
                    + "iif(Pal_MEditorListUpload.IsAnonymous=1,'是','否') as IsAnonymous,\r\n"
                    + "MdmGradeID,MdmSubjectID,MdmStageID,MdmTextVersionID,ExamAreaID,AreaIDs,\r\n"
                    + "MdmTextBookID,MdmCatalogID,MdmAreaID,MdmSchoolID,MdmKnowledgePointID,MdmCourseID,MivevoClassID,\r\n"
                    + "DeductYears,SoftCash,SoftCashRate,Point,HPoint, Money, ServiceSource,Cate, Chapter, Node, Special, Version, Prefixion, Info, Keys,Path,UploadUser,User,Censor,ProgressValue,VersionID, TypeID, GradeID, SpecialID, ClassID, CateID, SchoolName, SchoolID, ProvideSchool, ProvideSchoolID, ChannelID, NodeID, AreaID, ChapterID, ChannelType,ServiceSourceID,IsSign\r\n"
                    + "FROM Pal_MEditorListUpload Where (ID<=(SELECT MIN(id) FROM (SELECT TOP {1} ID\r\n"
                    + "FROM Pal_MEditorListUpload Where [state] <> '上传完毕'and User=@User ORDER BY ID DESC) AS T)) and [state] <> '上传完毕'and User=@User order by ID desc", pageSize, (pageSize * (pageIndex - 1)) + 1);
            }

            List<OleDbParameter> list = new List<OleDbParameter>();
            list.Add(new OleDbParameter("@User", username ?? string.Empty));

            return dbu.SafeGetDataSet(sql, list);
        }

        /// <summary>
        /// 根据ID和状态获取单条数据的详细信息
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="state">上传状态</param>
        /// <returns></returns>
        public Pal_MEditorListUpload GetUploadInfoByIDAndState(string id, string state)
        {
            // id must be integer text after trimming: a null id throws at Trim, and non-numeric
            // text makes int.Parse throw FormatException.
            ModelOperation mo = new ModelOperation(dbu);

            // Only ID and State are set on this object before it is passed to SelectOne.
            Pal_MEditorListUpload where = new Pal_MEditorListUpload();
            where.ID = int.Parse(id.Trim());
            where.State = state;

            return mo.SelectOne(where);
        }

        /// <summary>
        /// 根据文件名获取内容
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <returns>DataSet</returns>
        public DataSet GetUploadListByFileName(string fileName, string username)
        {
            string sql = "SELECT  *\r\n"
                       + "FROM Pal_MEditorListUpload Where Path=@Path and User=@User";

            // fileName and username are added as given, in the @Path then @User order that the SQL
            // uses, and Path must match exactly rather than by pattern.
            List<OleDbParameter> list = new List<OleDbParameter>();

            OleDbParameter param = new OleDbParameter("@Path", fileName);
            list.Add(param);
            param = new OleDbParameter("@User", username);
            list.Add(param);

            return dbu.SafeGetDataSet(sql, list);
        }

        /// <summary>
        /// 获取个数
        /// </summary>
        /// <param name="state">状态</param>
        /// <returns>个数</returns>
        public int GetUoloadListCount(bool state, string username)
        {
            string sql = string.Empty;
            // Uses the same state split as GetUploadList, so the count covers the same rows as the
            // unpaged list. For example, 45 rows with pageSize 20 span pages 1 to 3 of the paged
            // overload.
            if (state)
            {
                sql = "SELECT  Count(*)\r\n"
                 + "FROM Pal_MEditorListUpload Where [state] = '上传完毕' and User=@User";
            }
            else
            {
                sql = "SELECT  Count(*)\r\n"
                 + "FROM Pal_MEditorListUpload Where [state] <> '上传完毕'and User=@User";
            }

            List<OleDbParameter> list = new List<OleDbParameter>();
            list.Add(new OleDbParameter("@User", username ?? string.Empty));

            DataSet ds = dbu.SafeGetDataSet(sql, list);

            int count = 0;

            // An empty result leaves count at 0. Otherwise the single cell is converted through
            // its string form with AdditionalMethod.ToInt.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                count = AdditionalMethod.ToInt(ds.Tables[0].Rows[0][0].ToString());
            }

            return count;
        }
        /// <summary>
        /// 插入记录/文件
        /// </summary>
        /// <param name="palList">List对象</param>
        /// <returns>是否插入成功</returns>
        public bool InsertUploadList(Pal_MEditorListUpload palList)
        {
            // A new ModelOperation is made for each call around this class's dbu, and its bool
            // result is returned unchanged; DeleteUploadList and UpdateUploadList follow the same
            // pattern.
            ModelOperation mo = new ModelOperation(dbu);
            return mo.Insert(palList);
        }

        /// <summary>
        /// 根据列表ID，删除数据
        /// </summary>
        /// <param name="palList">Pal_MEditorListUpload对象</param>
        /// <returns>是否删除成功</returns>
        public bool DeleteUploadList(Pal_MEditorListUpload palList)
        {
            ModelOperation mo = new ModelOperation(dbu);
            return mo.Delete(palList);
        }

        /// <summary>
        /// 清空所有已上传完毕的资源
        /// </summary>
        /// <returns></returns>
        public bool DeleteUploadListAll()
        {
            // There is no User condition, so completed rows of every user in this database are
            // removed, and rows in any other state stay. Here the state literal is passed as a
            // parameter rather than written into the SQL.
            string sql = "Delete FROM Pal_MEditorListUpload Where State=@State";

            List<OleDbParameter> list = new List<OleDbParameter>();

            OleDbParameter param = new OleDbParameter("@State", "上传完毕");
            list.Add(param);

            return dbu.ExecuteSql(sql, list);
        }

        /// <summary>
        /// 更新上传记录
        /// </summary>
        /// <param name="palList">Pal_MEditorListUpload对象</param>
        /// <returns>是否更新成功</returns>
        public bool UpdateUploadList(Pal_MEditorListUpload palList)
        {
            ModelOperation mo = new ModelOperation(dbu);
            return mo.Update(palList);
        }
    }
}
