// Stand-in for System.Data.OleDb with the Access (Jet) engine, which Mono does not provide:
// the OleDb types the program calls, over SQLite (Mono.Data.Sqlite). They live in namespace
// GALBEZO, so code inside GALBEZO.* binds to them although its files keep their
// "using System.Data.OleDb;" lines. The connection opens the file named by Data Source;
// JetSql rewrites the Access SQL into SQLite's.
using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace GALBEZO
{
    /// <summary>
    /// A connection to an Access database file (a SQLite file here).
    /// </summary>
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Inner;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        /// <summary>
        /// The Data Source of the connection string, as written there.
        /// </summary>
        public string DataSource
        {
            get
            {
                foreach (string part in (ConnectionString ?? string.Empty).Split(';'))
                {
                    int i = part.IndexOf('=');
                    if (i > 0 && part.Substring(0, i).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                        return part.Substring(i + 1).Trim();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Opens the file; like Jet, a missing file is an error.
        /// </summary>
        public void Open()
        {
            string path = DataSource;
            if (Path.DirectorySeparatorChar != '\\')
                path = path.Replace('\\', Path.DirectorySeparatorChar);
            if (path.Length == 0 || !File.Exists(path))
                throw new OleDbException("Could not find file '" + DataSource + "'.");
            Close();
            // Enlist=N: an ambient transaction left open on a reused pool thread would otherwise
            // take in every connection opened there and hold its locks.
            Inner = new SqliteConnection("Data Source=" + path + ";Version=3;Enlist=N");
            Inner.Open();
            // Several threads write the user database through their own connections.
            using (SqliteCommand c = new SqliteCommand("PRAGMA busy_timeout=10000", Inner))
                c.ExecuteNonQuery();
        }

        public void Close()
        {
            if (Inner != null)
            {
                Inner.Close();
                Inner = null;
            }
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>
        /// The Tables and Columns schema rowsets, with the OLE DB column names and type codes.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            return JetSchema.Get(this, schema, restrictions);
        }

        internal SqliteConnection Live
        {
            get
            {
                if (Inner == null)
                    throw new InvalidOperationException("The connection is not open.");
                return Inner;
            }
        }
    }

    /// <summary>
    /// An error the database engine reports.
    /// </summary>
    [Serializable]
    public class OleDbException : System.Data.Common.DbException
    {
        protected OleDbException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public OleDbException(string message) : base(message)
        {
        }

        public OleDbException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    /// <summary>
    /// The schema rowsets that GetOleDbSchemaTable serves (the OLE DB GUIDs).
    /// </summary>
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
        public static readonly Guid Columns = new Guid("c8b52214-5cf3-11ce-ade5-00aa0044773d");
    }
}
