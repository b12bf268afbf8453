/*
 * Runs SQL against an Access database through AccessConnection, taking a fresh connection for each
 * call. GetDataSet runs plain SQL text. ExecuteSql, SafeGetDataSet and ExecuteScalar add the
 * caller's list items, in list order, as parameters of an OleDbCommand. On failure the methods
 * write the message and the SQL to the console, and for user databases they run
 * ValidateFull.CheckTable. GetDataSet may also copy the database file and query once more. Most
 * command work runs under a lock on an object owned by each instance.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using GALBEZO.Msg;

namespace GALBEZO.DAL
{
    public class AccessDBUtil : IDBUtil
    {
        private AccessConnection connection;
        /// <summary>
        /// The lock is per instance, so it only serialises calls made through the same
        /// AccessDBUtil. Each DAL class creates its own AccessDBUtil.
        /// </summary>
        private object obj = new object();
        public AccessDBUtil(AccessConnection connection)
        {
            this.connection = connection;
        }

        /// <summary>
        /// Fills a DataSet from plain SQL text. An OleDbException starts the recovery below, while
        /// any other exception is only logged. In both cases the DataSet is returned rather than
        /// null.
        /// </summary>
        public DataSet GetDataSet(string sql)
        {
            DataSet dataset = new DataSet();
            OleDbConnection getConnection = connection.GetConnection();
            try
            {
                new OleDbDataAdapter(sql, getConnection).Fill(dataset);
            }
            catch (OleDbException ex)
            {
                try
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(getConnection.DataSource);
                    Console.WriteLine(sql);
                    // Recovery depends on the data source. A source named in the user connection
                    // string is copied only if its table check fails. A source outside both main
                    // database strings is always copied. The main databases are queried again
                    // unchanged.
                    if(GALBEZO.Tool.ConstantData.USER_CONNECTIONSTRING.Contains(getConnection.DataSource))
                    {
                        ValidateFull fcheck = new ValidateFull();
                        if (!fcheck.CheckTable())
                        {
                            GALBEZO.Tool.CheckDB.CopyDataBase(getConnection.DataSource);
                        }
                    }
                    else if (!string.Format(GALBEZO.Tool.ConstantData.MAINCONNECTIONSTRING, eNet.Access.Get()).Contains(getConnection.DataSource)
                        && !string.Format(GALBEZO.Tool.ConstantData.MAINCONNECTIONSTRING, eNet.Access_XX.Get()).Contains(getConnection.DataSource))
                    {
                        GALBEZO.Tool.CheckDB.CopyDataBase(getConnection.DataSource);
                    }

                    // A new connection is taken because the database file may have been replaced.
                    // Errors from this second attempt are ignored, and the DataSet keeps whatever
                    // it already held.
                    getConnection = connection.GetConnection();
                    OleDbDataAdapter dataAdapter = new OleDbDataAdapter(sql, getConnection);
                    lock (obj)
                    {
                        dataAdapter.Fill(dataset);
                    }
                }
                catch (Exception eee) { }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message.ToString()+" \n"+sql); 
                Console.WriteLine(sql);                
            }
            getConnection.Close();

            return dataset;
        }
        
        /// <summary>
        /// Returns true only when the statement affects at least one row, so zero affected rows
        /// gives false. Each item goes through dynamic, so the Parameters.Add overload is chosen
        /// from its runtime type. OLE DB binds parameters by position, so the list order must match
        /// the parameter order in the SQL.
        /// </summary>
        public bool ExecuteSql<T>(string sql,List<T> para)
        {
            bool result = false;
            
            OleDbConnection getConnection = connection.GetConnection();
            OleDbCommand oleDbCommand=null;
            try
            {
                oleDbCommand = new OleDbCommand(sql, getConnection);
                oleDbCommand.Parameters.Clear();
                lock (obj)
                {
                    oleDbCommand.CommandType = CommandType.Text;
                    foreach (T t in para)
                    {
                        dynamic tt = t;
                        oleDbCommand.Parameters.Add(tt);
                    }
                    if (oleDbCommand.ExecuteNonQuery() > 0)
                    {
                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message + "\n" + ex.StackTrace.ToString());
                // For a user database, the tables are checked and the same command is run once
                // more. The row count of that second run decides the return value.
                if(GALBEZO.Tool.ConstantData.USER_CONNECTIONSTRING.Contains(getConnection.DataSource))
                {
                    ValidateFull fcheck = new ValidateFull();
                    fcheck.CheckTable();
                }
                lock (obj)
                {
                    if (oleDbCommand.ExecuteNonQuery() > 0)
                    {
                        result = true;
                    }
                    else
                    {
                        Console.WriteLine(ex.Message.ToString());
                        Console.WriteLine(sql);
                    }
                }
            }
            getConnection.Close();

            return result;
        }

        /// <summary>
        /// Parameterised counterpart of GetDataSet, but with no second query. After a failure it
        /// only runs the table check for user databases and logs the error, then returns the
        /// DataSet as it stands.
        /// </summary>
        public DataSet SafeGetDataSet<T>(string sql, List<T> para)
        {
            DataSet dataset = new DataSet();
            OleDbConnection getConnection = connection.GetConnection();
            try
            {
                OleDbCommand oleDbCommand = new OleDbCommand(sql, getConnection);
                lock (obj)
                {
                    oleDbCommand.CommandType = CommandType.Text;
                    foreach (T t in para)
                    {
                        oleDbCommand.Parameters.Add(t);
                    }
                    new OleDbDataAdapter(oleDbCommand).Fill(dataset);
                }
            }
            catch (Exception ex)
            {
                if (GALBEZO.Tool.ConstantData.USER_CONNECTIONSTRING.Contains(getConnection.DataSource))
                {
                    ValidateFull fcheck = new ValidateFull();
                    fcheck.CheckTable();
                }
                Console.WriteLine(ex.Message.ToString());
                Console.WriteLine(sql);
            }
            getConnection.Close();
            return dataset;
        }

        /// <summary>
        /// Returns the first column of the first row of the result. It returns a boxed int 0 when
        /// the query yields null (no rows) or throws. For example, a lookup matching nothing and a
        /// stored value of 0 both come back as 0.
        /// </summary>
        public object ExecuteScalar<T>(string v, List<T> values)
        {
            object result = 0;
            OleDbConnection getConnection = connection.GetConnection();
            try
            {
                OleDbCommand oleDbCommand = new OleDbCommand(v, getConnection);
                lock (obj)
                {
                    oleDbCommand.CommandType = CommandType.Text;
                    foreach (T t in values)
                    {
                        oleDbCommand.Parameters.Add(t);
                    }
                    result = oleDbCommand.ExecuteScalar() ?? result;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
                Console.WriteLine(v);
            }
            getConnection.Close();
            return result;
        }
    }
}
