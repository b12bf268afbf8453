/*
 * Opens OLE DB connections for one stored connection string. The constructor stores the string and
 * runs CheckDB.CheckAccess on it. Each GetConnection call then builds and opens a new connection,
 * which the caller has to close.
 */
using System;
using System.Data.OleDb;
using GALBEZO.Msg;

namespace GALBEZO.DAL
{
    public class AccessConnection
    {
        string ConnectionString;

        public AccessConnection(string ConnectionString)
        {
            this.ConnectionString = ConnectionString;
            GALBEZO.Tool.CheckDB.CheckAccess(ConnectionString);
        }

        public OleDbConnection GetConnection()
        {
            OleDbConnection oleDbConnection = new OleDbConnection();
            try
            {
                oleDbConnection.ConnectionString = this.ConnectionString;
                oleDbConnection.Open();
            }
            catch (Exception ex)
            {
                // When opening fails and the string is neither of the two main database strings,
                // it is retried once. Before the retry, the Personal-folder eNet\Resource path is
                // swapped for the application base directory.
                if (this.ConnectionString.Equals(string.Format(GALBEZO.Tool.ConstantData.MAINCONNECTIONSTRING, eNet.Access.Get()))
                    || this.ConnectionString.Equals(string.Format(GALBEZO.Tool.ConstantData.MAINCONNECTIONSTRING, eNet.Access_XX.Get())))
                {
                    throw ex;
                }
                try
                {
                    // The rewritten string is saved in the field, so later calls on this instance
                    // try the base-directory path first.
                    ConnectionString = ConnectionString.Replace(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal)+@"\eNet\Resource", AppDomain.CurrentDomain.BaseDirectory);
                    oleDbConnection.ConnectionString =ConnectionString;
                    oleDbConnection.Open();
                }
                catch (Exception ex1)
                {
                    throw ex1;
                }
            }
            return oleDbConnection;
        }
    }
}
