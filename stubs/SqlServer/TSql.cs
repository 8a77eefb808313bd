// Part of the SQL Server stand-in (SQL Server can't be had here): rewrites the T-SQL spellings
// that the program's SQL uses into MariaDB's, and nothing else. MariaDB runs with
// --sql-mode=MSSQL, so [names], N'...' and "names" need no rewrite. Rewritten:
//   SELECT TOP n ...                      -> SELECT ... LIMIT n
//   a + 'text', 'text' + a                -> a || 'text' (string concatenation)
//   a, * FROM t1 JOIN t2                  -> a, t1.*, t2.* FROM ... (a bare * after other columns)
//   a > = b, a < = b                      -> a >= b, a <= b
//   SUBSTRING(s, 0, n)                    -> SUBSTRING(s, 1, n - 1) (SQL Server counts from 0 here)
//   IDENTITY (1, 1)                       -> AUTO_INCREMENT PRIMARY KEY
//   SCOPE_IDENTITY()                      -> LAST_INSERT_ID() (the key this connection inserted last)
//   nvarchar(MAX), varchar(MAX)           -> longtext; varbinary(MAX) -> longblob
//   float                                 -> double (SQL Server's float has 8 bytes)
//   show, ssl, lock, read (column names)  -> `show`, ... (reserved words in MariaDB only)
//   information_schema.tables / .columns  -> limited to the current database, as in SQL Server
//   sysobjects, master.dbo.sysdatabases   -> the same rows from information_schema
using System.Collections.Generic;
using System.Text;

namespace System.Data.SqlClient
{
    internal static class TSql
    {
        private enum Kind { Space, Word, Str, Name, Sym }

        private sealed class Tok
        {
            public Kind Kind;
            public string Text;
            public Tok(Kind kind, string text) { Kind = kind; Text = text; }
            public bool Is(string word) => Kind == Kind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Column names of the program that MariaDB reserves and SQL Server does not.</summary>
        private static readonly HashSet<string> Reserved = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "show", "ssl", "lock", "read" };

        private static readonly HashSet<string> NotAlias = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "on", "inner", "left", "right", "full", "outer", "cross", "join", "where", "group", "order", "having", "union", "with", "as" };

        private static readonly HashSet<string> EndOfFrom = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "where", "group", "order", "having", "union", "except", "intersect", "limit" };

        public static string ToMariaDb(string sql)
        {
            if (string.IsNullOrEmpty(sql))
                return sql;
            List<Tok> t = Tokenize(sql);
            string limit = null;
            for (int i = 0; i < t.Count; i++)
            {
                Tok k = t[i];
                int p = Prev(t, i), n = Next(t, i);
                // Only a TOP outside all parentheses with a literal count is rewritten; TOP in a
                // subquery or TOP (@n) stays as written, though SQL Server accepts both.
                if (k.Is("top") && p >= 0 && (t[p].Is("select") || t[p].Is("distinct")) && n >= 0 && Depth(t, i) == 0)
                {
                    // TOP n or TOP (n)
                    int c = t[n].Text == "(" ? Next(t, n) : n;
                    if (c < 0 || !long.TryParse(t[c].Text, out _)) continue;
                    int end = t[n].Text == "(" ? Next(t, c) : c;
                    limit = t[c].Text;
                    t.RemoveRange(i, end - i + 1);
                    i--;
                }
                else if (k.Is("delete") && (p < 0 || t[p].Text == ";") && n >= 0 && (t[n].Kind == Kind.Word || t[n].Kind == Kind.Name) && !t[n].Is("from") && !t[n].Is("top"))
                    k.Text = "delete from"; // T-SQL's FROM after DELETE is optional
                else if (k.Kind == Kind.Sym && k.Text == "+" && ((p >= 0 && t[p].Kind == Kind.Str) || (n >= 0 && t[n].Kind == Kind.Str)))
                    k.Text = "||";
                else if (k.Is("identity") && n >= 0 && t[n].Text == "(")
                    Replace(t, i, Close(t, n), "AUTO_INCREMENT PRIMARY KEY");
                else if (k.Is("scope_identity") && n >= 0 && t[n].Text == "(")
                    k.Text = "LAST_INSERT_ID";
                else if ((k.Is("nvarchar") || k.Is("varchar") || k.Is("varbinary")) && n >= 0 && t[n].Text == "(" && Next(t, n) >= 0 && t[Next(t, n)].Is("max"))
                    Replace(t, i, Close(t, n), k.Is("varbinary") ? "longblob" : "longtext");
                else if ((k.Text == "<" || k.Text == ">" || k.Text == "!") && k.Kind == Kind.Sym && n > i + 1 && t[n].Text == "=")
                    t.RemoveRange(i + 1, n - i - 1);
                else if (k.Is("float") && (n < 0 || t[n].Text != "("))
                    k.Text = "double";
                else if (k.Kind == Kind.Word && Reserved.Contains(k.Text))
                    k.Text = "`" + k.Text + "`";
                else if (p >= 0 && (t[p].Is("from") || t[p].Is("join")))
                {
                    string table = Dotted(t, i, out int last).ToLowerInvariant();
                    string with = null;
                    if (table == "information_schema.tables" || table == "information_schema.columns")
                        with = "(select * from " + table + " where table_schema = database()) " + table.Substring(19);
                    else if (table == "sysobjects")
                        with = "(select table_name as name, 'U' as type from information_schema.tables where table_schema = database()) sysobjects";
                    else if (table == "master.dbo.sysdatabases")
                        with = "(select schema_name as name, 5 as dbid from information_schema.schemata where schema_name not in ('information_schema', 'mysql', 'performance_schema', 'sys')) sysdatabases";
                    if (with != null)
                        Replace(t, i, last, with);
                }
            }
            for (int i = 0; i < t.Count; i++)
            {
                int p = Prev(t, i), n = Next(t, i);
                if (t[i].Is("substring") && n >= 0 && t[n].Text == "(")
                {
                    // after the first pass, so the arguments are already rewritten
                    List<string> args = Args(t, n);
                    if (args.Count == 3 && args[1].Trim() == "0")
                        Replace(t, i, Close(t, n), t[i].Text + "(" + args[0] + ", 1, (" + args[2] + ") - 1)");
                }
                else if (t[i].Kind == Kind.Sym && t[i].Text == "*" && p >= 0 && t[p].Text == ",")
                {
                    List<string> tables = FromTables(t, i);
                    if (tables.Count > 0)
                        t[i].Text = string.Join(", ", tables.ConvertAll(x => x + ".*"));
                }
            }
            var sb = new StringBuilder();
            foreach (Tok k in t) sb.Append(k.Text);
            if (limit == null)
                return sb.ToString();
            // With several statements in one text, the LIMIT is added once after the last, and a
            // later top-level TOP replaces an earlier one's count, while in SQL Server each TOP
            // limits its own statement.
            return sb.ToString().TrimEnd().TrimEnd(';') + " LIMIT " + limit;
        }

        private static List<Tok> Tokenize(string s)
        {
            var t = new List<Tok>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int j = i + 1;
                Kind kind;
                if (char.IsWhiteSpace(c))
                {
                    while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
                    kind = Kind.Space;
                }
                else if (c == '-' && j < s.Length && s[j] == '-')
                {
                    while (j < s.Length && s[j] != '\n') j++;
                    kind = Kind.Space;
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && j < s.Length && s[j] == '\''))
                {
                    if (c != '\'') j++;
                    while (j < s.Length && !(s[j] == '\'' && (j + 1 >= s.Length || s[j + 1] != '\''))) j += s[j] == '\'' ? 2 : 1;
                    j = Math.Min(j + 1, s.Length);
                    kind = Kind.Str;
                }
                else if (c == '[' || c == '"' || c == '`')
                {
                    char close = c == '[' ? ']' : c;
                    while (j < s.Length && !(s[j] == close && (j + 1 >= s.Length || s[j + 1] != close))) j += s[j] == close ? 2 : 1;
                    j = Math.Min(j + 1, s.Length);
                    kind = Kind.Name;
                }
                else if (IsWordChar(c))
                {
                    while (j < s.Length && IsWordChar(s[j])) j++;
                    kind = Kind.Word;
                }
                else
                    kind = Kind.Sym;
                t.Add(new Tok(kind, s.Substring(i, j - i)));
                i = j;
            }
            return t;
        }

        private static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$';

        private static int Prev(List<Tok> t, int i)
        {
            for (i--; i >= 0; i--) if (t[i].Kind != Kind.Space) return i;
            return -1;
        }

        private static int Next(List<Tok> t, int i)
        {
            if (i < 0) return -1;
            for (i++; i < t.Count; i++) if (t[i].Kind != Kind.Space) return i;
            return -1;
        }

        private static int Depth(List<Tok> t, int i)
        {
            int d = 0;
            for (int j = 0; j < i; j++)
                if (t[j].Text == "(") d++;
                else if (t[j].Text == ")") d--;
            return d;
        }

        /// <summary>The index of the parenthesis that closes the one at open.</summary>
        private static int Close(List<Tok> t, int open)
        {
            int d = 0;
            for (int j = open; j < t.Count; j++)
                if (t[j].Text == "(") d++;
                else if (t[j].Text == ")" && --d == 0) return j;
            return t.Count - 1;
        }

        private static List<string> Args(List<Tok> t, int open)
        {
            var args = new List<string>();
            var sb = new StringBuilder();
            int d = 0;
            for (int j = open + 1; j < Close(t, open); j++)
            {
                if (t[j].Text == "(") d++;
                if (t[j].Text == ")") d--;
                if (t[j].Text == "," && d == 0) { args.Add(sb.ToString()); sb.Clear(); }
                else sb.Append(t[j].Text);
            }
            args.Add(sb.ToString());
            return args;
        }

        private static void Replace(List<Tok> t, int from, int to, string text)
        {
            t.RemoveRange(from + 1, to - from);
            t[from] = new Tok(Kind.Sym, text);
        }

        /// <summary>A name such as a.b.c starting at i; last is the index of its last part.</summary>
        private static string Dotted(List<Tok> t, int i, out int last)
        {
            var sb = new StringBuilder(t[i].Text);
            last = i;
            while (last + 2 < t.Count && t[last + 1].Text == "." && (t[last + 2].Kind == Kind.Word || t[last + 2].Kind == Kind.Name))
            {
                sb.Append('.').Append(t[last + 2].Text);
                last += 2;
            }
            return sb.ToString();
        }

        /// <summary>
        /// The tables (or their aliases) of the FROM clause that belongs to the select list
        /// holding position i, in their order: what a bare * stands for in SQL Server.
        /// </summary>
        private static List<string> FromTables(List<Tok> t, int i)
        {
            var tables = new List<string>();
            int d = 0, j = i;
            for (; j < t.Count; j++)
            {
                if (t[j].Text == "(") d++;
                else if (t[j].Text == ")" && --d < 0) return tables;
                else if (d == 0 && t[j].Is("from")) break;
            }
            bool expectTable = true;
            for (j = Next(t, j); j >= 0 && j < t.Count; j = Next(t, j))
            {
                if (expectTable)
                {
                    string name;
                    if (t[j].Text == "(") { j = Close(t, j); name = null; }
                    else if (t[j].Kind == Kind.Word || t[j].Kind == Kind.Name)
                    {
                        name = Dotted(t, j, out j);
                        name = name.Substring(name.LastIndexOf('.') + 1);
                    }
                    else return tables;
                    int a = Next(t, j);
                    if (a >= 0 && t[a].Is("as")) a = Next(t, a);
                    if (a >= 0 && (t[a].Kind == Kind.Name || (t[a].Kind == Kind.Word && !NotAlias.Contains(t[a].Text) && !EndOfFrom.Contains(t[a].Text))))
                    {
                        name = t[a].Text;
                        j = a;
                    }
                    if (name == null) return new List<string>();
                    tables.Add(name);
                    expectTable = false;
                }
                else if (t[j].Text == "(") j = Close(t, j);
                else if (t[j].Text == ")" || t[j].Text == ";" || (t[j].Kind == Kind.Word && EndOfFrom.Contains(t[j].Text))) return tables;
                else if (t[j].Text == "," || t[j].Is("join")) expectTable = true;
            }
            return tables;
        }
    }
}
