// Part of the Access (Jet) engine stand-in over SQLite (see OleDbConnection.cs): the OLE DB schema
// rowsets Tables and Columns, with OLE DB type codes for the declared column types.
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace GALBEZO
{
    /// <summary>
    /// Serves only the Tables and Columns rowsets and throws on any other GUID. The real rowsets
    /// have more columns and, for Jet, also list views and system tables, while here every table
    /// has type TABLE.
    /// </summary>
    internal static class JetSchema
    {
        public static DataTable Get(OleDbConnection connection, Guid schema, object[] restrictions)
        {
            SqliteConnection db = connection.Live;
            string name = Restriction(restrictions, 2);
            DataTable tables = new DataTable("Tables");
            tables.Columns.Add("TABLE_CATALOG");
            tables.Columns.Add("TABLE_SCHEMA");
            tables.Columns.Add("TABLE_NAME");
            tables.Columns.Add("TABLE_TYPE");
            using (SqliteCommand c = new SqliteCommand("SELECT name FROM sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite_%' ORDER BY name", db))
            using (SqliteDataReader r = c.ExecuteReader())
                while (r.Read())
                {
                    string table = r.GetString(0);
                    if (name == null || name.Equals(table, StringComparison.OrdinalIgnoreCase))
                        tables.Rows.Add(null, null, table, "TABLE");
                }
            if (schema == OleDbSchemaGuid.Tables)
            {
                string type = Restriction(restrictions, 3);
                if (type != null && !type.Equals("TABLE", StringComparison.OrdinalIgnoreCase))
                    tables.Clear();
                return tables;
            }
            if (schema != OleDbSchemaGuid.Columns)
                throw new OleDbException("Schema rowset not supported: " + schema);

            DataTable columns = new DataTable("Columns");
            columns.Columns.Add("TABLE_NAME");
            columns.Columns.Add("COLUMN_NAME");
            columns.Columns.Add("ORDINAL_POSITION", typeof(long));
            columns.Columns.Add("IS_NULLABLE", typeof(bool));
            columns.Columns.Add("DATA_TYPE", typeof(int));
            columns.Columns.Add("CHARACTER_MAXIMUM_LENGTH", typeof(long));
            // The real Columns rowset also filters on restriction 3, the column name; this stub
            // applies only the table name.
            foreach (DataRow t in tables.Rows)
            {
                string table = t["TABLE_NAME"].ToString();
                using (SqliteCommand c = new SqliteCommand("PRAGMA table_info([" + table + "])", db))
                using (SqliteDataReader r = c.ExecuteReader())
                    while (r.Read())
                    {
                        string column = r["name"].ToString();
                        if (column == JetDdl.Placeholder)
                            continue;
                        string declared = r["type"].ToString().ToUpperInvariant();
                        int code = TypeCode(declared);
                        object length = DBNull.Value;
                        if (code == 130)
                            length = declared.Contains("(") ? long.Parse(declared.Substring(declared.IndexOf('(') + 1).TrimEnd(')', ' ')) : 255L;
                        columns.Rows.Add(table, column, Convert.ToInt64(r["cid"]) + 1, Convert.ToInt64(r["notnull"]) == 0, code, length);
                    }
            }
            return columns;
        }

        /// <summary>
        /// The OLE DB type code (DBTYPE_*) of a declared column type.
        /// </summary>
        private static int TypeCode(string declared)
        {
            string type = declared.Split('(', ' ')[0];
            switch (type)
            {
                case "INT": case "INTEGER": case "LONG": return 3;
                case "SMALLINT": return 2;
                case "TINYINT": case "BYTE": return 17;
                case "REAL": case "SINGLE": return 4;
                case "FLOAT": case "DOUBLE": return 5;
                case "BIT": return 11;
                case "DATETIME": case "DATE": return 7;
                case "DECIMAL": case "NUMERIC": return 131;
                case "IMAGE": case "BLOB": return 128;
                default: return 130;
            }
        }

        private static string Restriction(object[] restrictions, int index)
        {
            return restrictions != null && restrictions.Length > index && restrictions[index] != null ? restrictions[index].ToString() : null;
        }
    }
}
