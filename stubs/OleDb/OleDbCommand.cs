// Part of the Access (Jet) engine stand-in over SQLite (see OleDbConnection.cs).
using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;

namespace GALBEZO
{
    /// <summary>
    /// A named parameter (@Name).
    /// </summary>
    public class OleDbParameter
    {
        public OleDbParameter()
        {
        }

        public OleDbParameter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        internal string Name;
        internal object Value;
    }

    /// <summary>
    /// The parameters of a command.
    /// </summary>
    public class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> Items = new List<OleDbParameter>();

        public int Add(object value)
        {
            Items.Add((OleDbParameter)value);
            return Items.Count - 1;
        }

        public void Clear()
        {
            Items.Clear();
        }
    }

    /// <summary>
    /// One SQL statement in Access's dialect, run on the connection's database.
    /// </summary>
    public class OleDbCommand : IDisposable
    {
        private readonly string text;
        private readonly OleDbConnection connection;

        public OleDbCommand(string text, OleDbConnection connection)
        {
            this.text = text;
            this.connection = connection;
        }

        public CommandType CommandType { get; set; }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            try
            {
                if (JetDdl.TryRun(connection.Live, text))
                    return 0;
                using (SqliteCommand c = Build())
                    return c.ExecuteNonQuery();
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex.Message, ex);
            }
        }

        public object ExecuteScalar()
        {
            try
            {
                using (SqliteCommand c = Build())
                    return c.ExecuteScalar();
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex.Message, ex);
            }
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// The SQLite command: the rewritten text and the parameters bound by name. A parameter
        /// without a name (an unset key) binds to nothing.
        /// </summary>
        internal SqliteCommand Build()
        {
            SqliteCommand c = new SqliteCommand(JetSql.Translate(text), connection.Live);
            foreach (OleDbParameter p in Parameters.Items)
            {
                if (!string.IsNullOrEmpty(p.Name))
                    c.Parameters.Add(new SqliteParameter(p.Name, p.Value ?? DBNull.Value));
            }
            return c;
        }
    }

    /// <summary>
    /// Fills a DataSet from a query.
    /// </summary>
    public class OleDbDataAdapter
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(string text, OleDbConnection connection)
        {
            command = new OleDbCommand(text, connection);
        }

        public OleDbDataAdapter(OleDbCommand command)
        {
            this.command = command;
        }

        public int Fill(DataSet dataSet)
        {
            try
            {
                using (SqliteCommand c = command.Build())
                    return new SqliteDataAdapter(c).Fill(dataSet);
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex.Message, ex);
            }
        }
    }
}
