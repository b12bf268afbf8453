/*
 * Keeps the current user's rows in the Pal_MReplace table of the user database. It lists rows
 * split by whether State equals '上传完毕', looks rows up by path, and passes single-row insert,
 * update and delete to ModelOperation. All methods share one connection built with the instance.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using GALBEZO.Tool;
using GALBEZO.Model;
namespace GALBEZO.DAL
{
    public class Pal_MReplaceDAL
    {
        private IDBUtil dbu = new AccessDBUtil(new AccessConnection(ConstantData.USER_CONNECTIONSTRING));
        /// <summary>
        /// 获得上传列表
        /// </summary>
        /// <returns></returns>
        public DataSet GetUploadList(bool state, string username)
        {
            string sql;
            if (state)
            {
                // ChannelType 1 is shown as '小学' and any other value as '中学' in the EduType
                // column, and ChannelType is also returned raw.
                sql = "SELECT ID,SoftID, iif(ChannelType=1,'小学','中学') as EduType,Title, Path, Info, State, User, ProgressValue, ChannelType\r\nFROM Pal_MReplace Where [state] ='上传完毕' and User=@User order by id desc";
            }
            else
            {
                // Unfinished rows also carry FileIcon, and rows with a null State fall in neither
                // list.
                sql = "SELECT ID,FileIcon, SoftID,iif(ChannelType=1,'小学','中学') as EduType, Title, Path, Info, State, User, ProgressValue, ChannelType\r\nFROM Pal_MReplace Where [state] <>'上传完毕'and User=@User order by id desc";
            }
            List<OleDbParameter> parList = new List<OleDbParameter>();
            // A null username becomes an empty string, so it matches only rows whose User is
            // empty.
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
            string sql = "SELECT  *\r\nFROM Pal_MReplace Where Path=@Path and User=@User";
            List<OleDbParameter> parList = new List<OleDbParameter>();
            // Parameters are bound by position, so @Path is added before @User, as in the SQL.
            OleDbParameter par = new OleDbParameter("@Path", fileName);
            parList.Add(par);
            par = new OleDbParameter("@User", username);
            parList.Add(par);
            return dbu.SafeGetDataSet(sql,parList);
        }
        /// <summary>
        /// 插入上传列表
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool InsertUploadList(Pal_MReplace palList)
        {
            // Each write wraps the shared connection in a new ModelOperation and returns its
            // result unchanged.
            ModelOperation mo = new ModelOperation(dbu);
            return mo.Insert(palList);
        }
        /// <summary>
        /// 删除上传列表
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool DeleteUploadList(Pal_MReplace palList)
        {
            ModelOperation mo = new ModelOperation(dbu);
            return mo.Delete(palList);
        }

        /// <summary>
        /// 更新上传列表
        /// </summary>
        /// <param name="palList"></param>
        /// <returns></returns>
        public bool UpdateUploadList(Pal_MReplace palList)
        {
            ModelOperation mo = new ModelOperation(dbu);
            return mo.Update(palList);
        }
    }
}
