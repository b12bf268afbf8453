// Part of the Access (Jet) engine stand-in over SQLite (see OleDbConnection.cs): the Jet DDL that
// SQLite does not take as written.
//   CREATE TABLE t                          (no columns)  -> a table with a placeholder column
//   ALTER TABLE t ADD COLUMN c ... PRIMARY KEY / AUTOINCREMENT
//                                           -> the table is rebuilt with c INTEGER PRIMARY KEY AUTOINCREMENT first
//   ALTER TABLE t ADD COLUMN c type         -> the same with SQLite's type (the placeholder goes)
//   ALTER TABLE t ALTER COLUMN c type       -> the table is rebuilt with c's new type
// Jet types map so that the columns read back as the .NET types Access gives: Integer/Long -> INT
// (Int32), Byte -> TINYINT (Byte), Text/VarChar(n) -> TEXT compared without case like Jet.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace GALBEZO
{
    internal static class JetDdl
    {
        internal const string Placeholder = "JetNoColumns";
        private const string Name = @"(\[[^\]]+\]|""[^""]+""|[^\s(]+)";
        private static readonly Regex CreateEmpty = new Regex(@"^\s*CREATE\s+TABLE\s+" + Name + @"\s*;?\s*$", RegexOptions.IgnoreCase);
        private static readonly Regex AddColumn = new Regex(@"^\s*ALTER\s+TABLE\s+" + Name + @"\s+ADD\s+(?:COLUMN\s+)?" + Name + @"\s*(.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex AlterColumn = new Regex(@"^\s*ALTER\s+TABLE\s+" + Name + @"\s+ALTER\s+COLUMN\s+" + Name + @"\s*(.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Key = new Regex(@"\b(PRIMARY\s+KEY|AUTOINCREMENT|COUNTER)\b", RegexOptions.IgnoreCase);

        /// <summary>
        /// Runs the statement when it is one of the forms above; false leaves it to the caller.
        /// </summary>
        public static bool TryRun(SqliteConnection db, string sql)
        {
            Match m;
            if ((m = CreateEmpty.Match(sql)).Success)
            {
                Exec(db, "CREATE TABLE " + m.Groups[1].Value + " ([" + Placeholder + "])");
                return true;
            }
            if ((m = AddColumn.Match(sql)).Success)
            {
                string table = m.Groups[1].Value, column = m.Groups[2].Value, type = m.Groups[3].Value;
                if (Key.IsMatch(type))
                    Rebuild(db, table, defs => { defs.Insert(0, column + " INTEGER PRIMARY KEY AUTOINCREMENT"); return defs; });
                else if (Columns(db, table).Contains(Placeholder))
                    Rebuild(db, table, defs => { defs.Add(column + " " + MapType(type)); return defs; });
                else
                    Exec(db, "ALTER TABLE " + table + " ADD COLUMN " + column + " " + MapType(type));
                return true;
            }
            if ((m = AlterColumn.Match(sql)).Success)
            {
                string column = Bare(m.Groups[2].Value), type = MapType(m.Groups[3].Value);
                Rebuild(db, m.Groups[1].Value, defs => defs.ConvertAll(d => Bare(FirstToken(d)).Equals(column, StringComparison.OrdinalIgnoreCase) ? m.Groups[2].Value + " " + type : d));
                return true;
            }
            return false;
        }

        /// <summary>
        /// The SQLite column type for a Jet one.
        /// </summary>
        internal static string MapType(string jet)
        {
            string type = jet.Trim();
            string upper = type.ToUpperInvariant();
            if (upper == "INTEGER" || upper == "LONG")
                return "INT";
            if (upper == "BYTE")
                return "TINYINT";
            if (upper == "TEXT" || upper.StartsWith("TEXT(") || upper.StartsWith("VARCHAR"))
                return "TEXT" + type.Substring(upper.IndexOf('(') < 0 ? type.Length : upper.IndexOf('(')) + " COLLATE NOCASE";
            return type;
        }

        /// <summary>
        /// Recreates the table with the column definitions that change returns, keeping the rows
        /// of the columns that stay; the placeholder column is dropped.
        /// </summary>
        private static void Rebuild(SqliteConnection db, string table, Func<List<string>, List<string>> change)
        {
            string create;
            using (SqliteCommand c = new SqliteCommand("SELECT sql FROM sqlite_master WHERE type='table' AND name=@t COLLATE NOCASE", db))
            {
                c.Parameters.Add(new SqliteParameter("@t", Bare(table)));
                create = c.ExecuteScalar() as string;
            }
            if (create == null)
                throw new SqliteException("no such table: " + Bare(table));
            int open = create.IndexOf('(');
            List<string> defs = JetSql.Split(create.Substring(open + 1, create.LastIndexOf(')') - open - 1));
            defs.RemoveAll(d => Bare(FirstToken(d)) == Placeholder);
            defs = change(defs);
            List<string> kept = new List<string>();
            List<string> old = Columns(db, table);
            foreach (string d in defs)
            {
                string name = Bare(FirstToken(d));
                if (old.Exists(o => o.Equals(name, StringComparison.OrdinalIgnoreCase)))
                    kept.Add("[" + name + "]");
            }
            string temp = "[" + Bare(table) + "_rebuild]";
            Exec(db, "BEGIN");
            try
            {
                Exec(db, "CREATE TABLE " + temp + " (" + string.Join(", ", defs.ConvertAll(d => d.Trim())) + ")");
                if (kept.Count > 0)
                    Exec(db, "INSERT INTO " + temp + " (" + string.Join(",", kept) + ") SELECT " + string.Join(",", kept) + " FROM " + table);
                Exec(db, "DROP TABLE " + table);
                Exec(db, "ALTER TABLE " + temp + " RENAME TO [" + Bare(table) + "]");
                Exec(db, "COMMIT");
            }
            catch (Exception)
            {
                Exec(db, "ROLLBACK");
                throw;
            }
        }

        /// <summary>
        /// The column names of a table, in order.
        /// </summary>
        internal static List<string> Columns(SqliteConnection db, string table)
        {
            List<string> names = new List<string>();
            using (SqliteCommand c = new SqliteCommand("PRAGMA table_info([" + Bare(table) + "])", db))
            using (SqliteDataReader r = c.ExecuteReader())
                while (r.Read())
                    names.Add(r["name"].ToString());
            return names;
        }

        internal static string Bare(string name)
        {
            return name.Trim().Trim('[', ']', '"');
        }

        private static string FirstToken(string def)
        {
            def = def.Trim();
            if (def.StartsWith("["))
                return def.Substring(0, def.IndexOf(']') + 1);
            int space = def.IndexOfAny(new[] { ' ', '\t', '\r', '\n' });
            return space < 0 ? def : def.Substring(0, space);
        }

        private static void Exec(SqliteConnection db, string sql)
        {
            using (SqliteCommand c = new SqliteCommand(sql, db))
                c.ExecuteNonQuery();
        }
    }
}
