// Stand-in for the Jet/ACE OLE DB provider's command (see OleDbConnection.cs). It runs the
// program's Access SQL on SQLite, rewriting only the Jet idioms that SQL uses: TOP n, + joining
// text, SWITCH, / as real division, DateValue(CStr(Now())) - n and Now(). Iif is SQLite's own.
// Parameters are positional (?), as with OLE DB.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand : IDisposable
    {
        private static readonly Regex Literal = new Regex(@"'(?:[^']|'')*'");
        private static readonly Regex Top = new Regex(@"^\s*select\s+top\s+(\d+)\s+", RegexOptions.IgnoreCase);
        private static readonly Regex Today = new Regex(@"DateValue\(\s*CStr\(\s*Now\(\s*\)\s*\)\s*\)\s*-\s*(\d+)", RegexOptions.IgnoreCase);
        private static readonly Regex Now = new Regex(@"\bNow\(\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex Switch = new Regex(@"\bSWITCH\s*\(", RegexOptions.IgnoreCase);

        private readonly string _commandText;
        private readonly OleDbConnection _connection;
        private readonly OleDbParameterCollection _parameters = new OleDbParameterCollection();

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            _commandText = commandText;
            _connection = connection;
        }

        public OleDbParameterCollection Parameters
        {
            get { return _parameters; }
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = CreateSqliteCommand())
                return cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = CreateSqliteCommand())
                return cmd.ExecuteScalar();
        }

        internal SqliteCommand CreateSqliteCommand()
        {
            SqliteCommand cmd = new SqliteCommand(ToSqlite(_commandText), _connection.Sqlite);
            foreach (object value in _parameters.Values)
                cmd.Parameters.Add(new SqliteParameter { Value = value ?? DBNull.Value });
            return cmd;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Rewrites one Access statement as SQLite, leaving string literals as they are.
        /// </summary>
        internal static string ToSqlite(string sql)
        {
            string limit = "";
            Match top = Top.Match(sql);
            if (top.Success)
            {
                sql = "Select " + sql.Substring(top.Length);
                limit = " LIMIT " + top.Groups[1].Value;
            }
            sql = RewriteSwitch(sql);

            // Split into code and literals; code is rewritten, literals are kept.
            List<string> parts = new List<string>();
            int at = 0;
            foreach (Match m in Literal.Matches(sql))
            {
                parts.Add(sql.Substring(at, m.Index - at));
                parts.Add(m.Value);
                at = m.Index + m.Length;
            }
            parts.Add(sql.Substring(at));

            StringBuilder result = new StringBuilder();
            for (int i = 0; i < parts.Count; i++)
            {
                string part = parts[i];
                if (i % 2 == 0)
                {
                    // "DateValue(CStr(Now())) - 3" becomes datetime('now','localtime','start of
                    // day','-3 days'), which SQLite returns as text where Jet yields a date.
                    part = Today.Replace(part, d => "datetime('now','localtime','start of day','-" + d.Groups[1].Value + " days')");
                    part = Now.Replace(part, "datetime('now','localtime')");
                    // Jet's / always divides as real numbers, while SQLite divides integers as
                    // integers: "7/2" becomes "7*1.0/2", giving 3.5 rather than 3.
                    part = part.Replace("/", "*1.0/");
                    // + next to a text literal joins text in Access.
                    if (i + 1 < parts.Count && part.TrimEnd().EndsWith("+"))
                        part = part.Substring(0, part.LastIndexOf('+')) + "||" + part.Substring(part.LastIndexOf('+') + 1);
                    if (i > 0 && part.TrimStart().StartsWith("+"))
                        part = part.Substring(0, part.IndexOf('+')) + "||" + part.Substring(part.IndexOf('+') + 1);
                }
                result.Append(part);
            }
            return result.ToString().TrimEnd().TrimEnd(';') + limit;
        }

        /// <summary>
        /// SWITCH(c1, v1, c2, v2, ...) becomes CASE WHEN c1 THEN v1 WHEN c2 THEN v2 ... END.
        /// </summary>
        private static string RewriteSwitch(string sql)
        {
            Match m;
            while ((m = Switch.Match(sql)).Success)
            {
                List<string> args = new List<string>();
                int depth = 0, start = m.Index + m.Length, i = start;
                bool quoted = false;
                for (; i < sql.Length; i++)
                {
                    char c = sql[i];
                    if (c == '\'') quoted = !quoted;
                    else if (quoted) continue;
                    else if (c == '(') depth++;
                    else if (c == ')' && depth-- == 0) break;
                    else if (c == ',' && depth == 0)
                    {
                        args.Add(sql.Substring(start, i - start));
                        start = i + 1;
                    }
                }
                args.Add(sql.Substring(start, i - start));
                StringBuilder caseWhen = new StringBuilder("CASE");
                for (int a = 0; a + 1 < args.Count; a += 2)
                    caseWhen.Append(" WHEN ").Append(args[a].Trim()).Append(" THEN ").Append(args[a + 1].Trim());
                sql = sql.Substring(0, m.Index) + caseWhen.Append(" END") + sql.Substring(i + 1);
            }
            return sql;
        }
    }
}
