/*
 * Opens the older user database via USER_CONNECTIONSTRING_OLD and reads its full download and
 * upload list tables, so callers can see whether that database still holds pending transfers. If
 * opening fails, dbu stays null and both checks return null instead of throwing.
 */
using System;
using System.Data;
using GALBEZO.Tool;
namespace GALBEZO.DAL
{
    /// <summary>
    /// 用于判断新旧客户端是否有未上传或未下载完成的资源
    /// </summary>
    public class MigrationDAL
    {
        IDBUtil dbu;
        public MigrationDAL()
        {
            // Any failure while building the connection is swallowed here, and the null dbu it
            // leaves is what both check methods test for.
            try
            {
                dbu = new AccessDBUtil(new AccessConnection(ConstantData.USER_CONNECTIONSTRING_OLD));
            }
            catch (Exception)
            {
            }
        }
        public DataTable CheckListDown()
        {
            if(dbu==null)
            {
                return null;
            }
            string sql = "select * from Pal_ListDown";
            System.Data.DataSet ds = dbu.GetDataSet(sql);
            if (ds.Tables.Count > 0)
                return ds.Tables[0];
            return null;
        }
        public DataTable CheckListUpload()
        {
            if (dbu == null)
            {
                return null;
            }
            string sql = "select * from Pal_ListUpload";
            DataSet ds= dbu.GetDataSet(sql);
            if (ds.Tables.Count>0)
            {
                return ds.Tables[0];
            }
            return null;
        }
    }
}
