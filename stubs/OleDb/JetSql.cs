// Part of the Access (Jet) engine stand-in over SQLite (see OleDbConnection.cs): rewrites the Jet
// SQL that differs in SQLite. Each rule works on any statement of its form:
//   'a' + x + 'b'           ->  'a' || x || 'b'   (+ next to a text literal joins text)
//   Right(x, n)             ->  substr(x, -(n))
//   CStr(x)                 ->  CAST(x AS TEXT)
//   SELECT TOP n ...        ->  SELECT ... LIMIT n  (at the end of that SELECT, also in sub-queries)
// [names], @names, iif(), Count(*) and the rest mean the same in both and stay as written.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace GALBEZO
{
    internal static class JetSql
    {
        private static readonly Regex TopRule = new Regex(@"\bSELECT\s+TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);

        public static string Translate(string sql)
        {
            sql = Concatenation(sql);
            sql = Call(sql, "Right", a => "substr(" + a[0] + ",-(" + a[1] + "))");
            sql = Call(sql, "CStr", a => "CAST(" + a[0] + " AS TEXT)");
            return Top(sql);
        }

        /// <summary>
        /// A '+' right before or after a text literal becomes '||'.
        /// </summary>
        private static string Concatenation(string sql)
        {
            bool[] literal = Literals(sql);
            StringBuilder sb = new StringBuilder(sql);
            for (int i = 0; i < sql.Length; i++)
            {
                if (sql[i] != '+' || literal[i])
                    continue;
                int before = i - 1, after = i + 1;
                while (before >= 0 && char.IsWhiteSpace(sql[before])) before--;
                while (after < sql.Length && char.IsWhiteSpace(sql[after])) after++;
                if ((before >= 0 && sql[before] == '\'' ) || (after < sql.Length && sql[after] == '\''))
                    sb[i] = '\u0001';
            }
            return sb.ToString().Replace("\u0001", "||");
        }

        /// <summary>
        /// Rewrites every call name(args) outside literals.
        /// </summary>
        private static string Call(string sql, string name, Func<List<string>, string> rewrite)
        {
            Regex call = new Regex(@"\b" + name + @"\s*\(", RegexOptions.IgnoreCase);
            int start = 0;
            Match m;
            while ((m = Next(call, sql, start)) != null)
            {
                int open = m.Index + m.Length - 1;
                int close = Close(sql, open);
                string replaced = rewrite(Split(sql.Substring(open + 1, close - open - 1)));
                sql = sql.Substring(0, m.Index) + replaced + sql.Substring(close + 1);
                start = m.Index + 1;
            }
            return sql;
        }

        /// <summary>
        /// The last TOP first, so that a sub-query is done before the query around it.
        /// </summary>
        private static string Top(string sql)
        {
            while (true)
            {
                bool[] literal = Literals(sql);
                Match last = null;
                foreach (Match m in TopRule.Matches(sql))
                    if (!literal[m.Index]) last = m;
                if (last == null)
                    return sql;
                sql = sql.Substring(0, last.Index) + "SELECT " + sql.Substring(last.Index + last.Length);
                literal = Literals(sql);
                int end = last.Index, depth = 0;
                for (; end < sql.Length; end++)
                {
                    if (literal[end]) continue;
                    if (sql[end] == '(') depth++;
                    else if (sql[end] == ')' && depth-- == 0) break;
                }
                sql = sql.Substring(0, end).TrimEnd() + " LIMIT " + last.Groups[1].Value + (end < sql.Length ? sql.Substring(end) : "");
            }
        }

        /// <summary>
        /// The first match at or after start that is not inside a literal.
        /// </summary>
        private static Match Next(Regex rule, string sql, int start)
        {
            bool[] literal = Literals(sql);
            for (Match m = rule.Match(sql, start); m.Success; m = m.NextMatch())
                if (!literal[m.Index]) return m;
            return null;
        }

        /// <summary>
        /// Marks the characters of text literals ('...', with '' inside), quotes included.
        /// </summary>
        internal static bool[] Literals(string sql)
        {
            bool[] mask = new bool[sql.Length];
            bool inside = false;
            for (int i = 0; i < sql.Length; i++)
            {
                if (sql[i] == '\'')
                {
                    mask[i] = true;
                    inside = !inside;
                }
                else
                    mask[i] = inside;
            }
            return mask;
        }

        /// <summary>
        /// The index of the parenthesis that closes the one at open.
        /// </summary>
        internal static int Close(string sql, int open)
        {
            bool[] literal = Literals(sql);
            int depth = 0;
            for (int i = open; i < sql.Length; i++)
            {
                if (literal[i]) continue;
                if (sql[i] == '(') depth++;
                else if (sql[i] == ')' && --depth == 0) return i;
            }
            throw new OleDbException("Syntax error: missing ')'.");
        }

        /// <summary>
        /// Splits a list at its top-level commas.
        /// </summary>
        internal static List<string> Split(string list)
        {
            bool[] literal = Literals(list);
            List<string> items = new List<string>();
            int depth = 0, from = 0;
            for (int i = 0; i < list.Length; i++)
            {
                if (literal[i]) continue;
                if (list[i] == '(') depth++;
                else if (list[i] == ')') depth--;
                else if (list[i] == ',' && depth == 0)
                {
                    items.Add(list.Substring(from, i - from));
                    from = i + 1;
                }
            }
            items.Add(list.Substring(from));
            return items;
        }
    }
}
