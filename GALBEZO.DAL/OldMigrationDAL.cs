/*
 * Finds a legacy User.dat database and reads its download list table. The constructor first tries
 * eNet\User.dat under the Documents folder named in the current user's Shell Folders registry key,
 * then User.dat in the current directory. If both fail, dbu is null and CheckListDown returns
 * null.
 */
using System;
using System.Linq;
using System.Data;
using System.IO;
using GALBEZO.Tool;

namespace GALBEZO.DAL
{
    public class OldMigrationDAL
    {
         IDBUtil dbu;
         public OldMigrationDAL()
        {
            try
            {
                // The Personal value under this key holds the current user's Documents folder
                // path.
                string myDocument = @"Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders";
                string key = "Personal";
                string sPath = new RegistryOpreation(myDocument, RegDomain.HKEY_CURRENT_USER).ReadRegeditKey(key).ToString() + @"\eNet\User.dat";
                if (File.Exists(sPath))
                {
                    string dblink = string.Format(ConstantData.OLDUSER_CONNECTIONSTRING_OLD, sPath);
                    dbu = new AccessDBUtil(new AccessConnection(dblink));
                }
                else
                {
                    // A missing file is turned into an exception, so the catch block's
                    // current-directory attempt handles it the same way as a failed registry read.
                    throw new Exception();
                }
            }
            catch (Exception)
            {
                try
                {
                    string dbPath = Environment.CurrentDirectory + @"\User.dat";
                    string dblink = string.Format(ConstantData.OLDUSER_CONNECTIONSTRING_OLD, dbPath);
                    dbu = new AccessDBUtil(new AccessConnection(dblink));
                }
                catch (Exception)
                {
                 
                }
            }
        }
        public DataTable CheckListDown()
        {
            if (dbu == null)
            {
                return null;
            }
            string sql = "select * from Pal_ListDown";
            System.Data.DataSet ds = dbu.GetDataSet(sql);
            if (ds.Tables.Count > 0)
                return ds.Tables[0];
            return null;
        }

    }
}
