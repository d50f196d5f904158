// Stand-in for the Jet SQL dialect (see OleDb.cs): rewrites the Jet SQL that DataBeans and
// EventsLibrary send into SQLite SQL. Only the forms the program uses are handled: ? marks,
// DISTINCTROW, = Yes, @@identity, the ! qualifier, / as floating division, the select list (an
// alias used in a later column, a comparison that gives -1 for true, table.column named by the
// column), UPDATE over a join and DELETE t.* over a join; Fix and Round are in OleDb.cs.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        private static readonly Regex Token = new Regex(
            @"\s+|'(?:[^']|'')*'|\[[^\]]*\]|@@identity|[A-Za-z_][A-Za-z0-9_]*|\d*\.?\d+|<>|<=|>=|.",
            RegexOptions.IgnoreCase);

        internal static string FormatDate(DateTime d)
        {
            return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>Returns the SQLite statements that do the work of one Jet statement.</summary>
        public static List<string> Translate(string sql)
        {
            List<string> t = new List<string>();
            int param = 0;
            foreach (Match m in Token.Matches(sql))
            {
                string s = m.Value;
                string prev = Last(t);
                if (s == "?") s = " @p" + (++param) + " ";
                else if (Is(s, "DISTINCTROW")) s = "DISTINCT";
                else if (Is(s, "@@identity")) s = "last_insert_rowid()";
                else if ((Is(s, "Yes") || Is(s, "No")) && (prev == "=" || prev == "<>")) s = Is(s, "Yes") ? "1" : "0";
                else if (s == "!" && prev != null && (IsName(prev))) s = ".";
                else if (s == "/") s = "*1.0/";
                t.Add(s);
            }
            int first = t.FindIndex(x => !string.IsNullOrWhiteSpace(x));
            if (first >= 0 && Is(t[first], "UPDATE")) return Update(t, first);
            if (first >= 0 && Is(t[first], "DELETE")) return new List<string> { Delete(t, first) };
            if (first >= 0 && Is(t[first], "SELECT")) SelectList(t, first);
            return new List<string> { string.Concat(t) };
        }

        /// <summary>
        /// UPDATE a INNER JOIN b ON ... SET b.x = e WHERE w becomes, for each table set,
        /// UPDATE b AS u SET x = (SELECT e FROM join WHERE b.rowid = u.rowid AND (w)) WHERE u.rowid IN
        /// (SELECT b.rowid FROM join WHERE w). Without a join only the table names before the set
        /// columns go.
        /// </summary>
        private static List<string> Update(List<string> t, int first)
        {
            int set = Find(t, first, "SET"), where = Find(t, set + 1, "WHERE");
            string source = Text(t, first + 1, set);
            string cond = where < 0 ? null : Text(t, where + 1, t.Count);
            // Inner joins become a table list and conditions, since SQLite hides the rowid of a
            // table inside a parenthesized join.
            List<string> src = t.GetRange(first + 1, set - first - 1).FindAll(x => !string.IsNullOrWhiteSpace(x));
            if (src.Exists(x => Is(x, "JOIN")) && !src.Exists(x => Is(x, "LEFT") || Is(x, "RIGHT")))
            {
                List<string> tables = new List<string>(), conds = new List<string>();
                int at = 0;
                Flatten(src, ref at, tables, conds);
                source = string.Join(", ", tables) + " ";
                if (cond != null) conds.Add(cond);
                cond = "(" + string.Join(") AND (", conds) + ")";
            }
            List<KeyValuePair<string, string[]>> byTable = new List<KeyValuePair<string, string[]>>();
            foreach (List<string> a in Split(t, set + 1, where < 0 ? t.Count : where))
            {
                int eq = a.IndexOf("="), dot = a.LastIndexOf(".", eq);
                string table = dot < 0 ? "" : string.Concat(a.GetRange(0, dot)).Trim();
                byTable.Add(new KeyValuePair<string, string[]>(table, new[] { Text(a, dot + 1, eq), Text(a, eq + 1, a.Count) }));
            }
            bool join = t.GetRange(first, set - first).Exists(x => Is(x, "JOIN"));
            List<string> result = new List<string>();
            if (!join)
            {
                List<string> sets = byTable.ConvertAll(p => p.Value[0] + " = " + p.Value[1]);
                result.Add("UPDATE " + source + " SET " + string.Join(", ", sets) + (cond == null ? "" : " WHERE " + cond));
                return result;
            }
            List<string> done = new List<string>();
            foreach (KeyValuePair<string, string[]> p in byTable)
            {
                if (done.Contains(p.Key.ToLowerInvariant())) continue;
                done.Add(p.Key.ToLowerInvariant());
                string match = " FROM " + source + " WHERE " + p.Key + ".rowid = u__.rowid" + (cond == null ? "" : " AND (" + cond + ")");
                List<string> sets = byTable.FindAll(q => string.Equals(q.Key, p.Key, StringComparison.OrdinalIgnoreCase))
                    .ConvertAll(q => q.Value[0] + " = (SELECT " + q.Value[1] + match + ")");
                result.Add("UPDATE " + p.Key + " AS u__ SET " + string.Join(", ", sets) + " WHERE u__.rowid IN (SELECT " + p.Key
                    + ".rowid FROM " + source + (cond == null ? "" : " WHERE " + cond) + ")");
            }
            return result;
        }

        /// <summary>Reads "a INNER JOIN (b INNER JOIN c ON x) ON y" into its tables and its conditions.</summary>
        private static void Flatten(List<string> s, ref int i, List<string> tables, List<string> conds)
        {
            Item(s, ref i, tables, conds);
            while (i < s.Count && (Is(s[i], "INNER") || Is(s[i], "JOIN")))
            {
                while (Is(s[i], "INNER") || Is(s[i], "JOIN")) i++;
                Item(s, ref i, tables, conds);
                int start = ++i, depth = 0;
                for (; i < s.Count; i++)
                {
                    if (s[i] == "(") depth++;
                    else if (s[i] == ")" && depth-- == 0) break;
                    else if (depth == 0 && (Is(s[i], "INNER") || Is(s[i], "JOIN"))) break;
                }
                conds.Add(string.Join(" ", s.GetRange(start, i - start)));
            }
        }

        private static void Item(List<string> s, ref int i, List<string> tables, List<string> conds)
        {
            if (s[i] != "(") tables.Add(s[i++]);
            else
            {
                i++;
                Flatten(s, ref i, tables, conds);
                i++;
            }
        }

        /// <summary>DELETE t.* FROM t INNER JOIN ... WHERE w becomes DELETE FROM t WHERE rowid IN (SELECT t.rowid ...).</summary>
        private static string Delete(List<string> t, int first)
        {
            int from = Find(t, first + 1, "FROM");
            string target = Text(t, first + 1, from);
            if (target.Length == 0) return string.Concat(t);
            target = target.Substring(0, target.LastIndexOf('.')).Trim();
            return "DELETE FROM " + target + " WHERE rowid IN (SELECT " + target + ".rowid " + Text(t, from, t.Count) + ")";
        }

        /// <summary>
        /// Jet lets a column use the alias of an earlier column, names a table.column by the column
        /// alone and gives -1 for a true comparison; SQLite needs the expression, an AS and -(...).
        /// </summary>
        private static void SelectList(List<string> t, int first)
        {
            int from = Find(t, first + 1, "FROM");
            if (from < 0) from = t.Count;
            Dictionary<string, string> alias = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            List<string> items = new List<string>();
            foreach (List<string> item in Split(t, first + 1, from))
            {
                string lead = "";
                int w = item.FindIndex(x => !string.IsNullOrWhiteSpace(x));
                if (w >= 0 && (Is(item[w], "DISTINCT") || Is(item[w], "ALL")))
                {
                    lead = item[w] + " ";
                    item.RemoveRange(0, w + 1);
                }
                for (int k = 0; k < item.Count; k++)
                    if (IsName(item[k]) && alias.ContainsKey(item[k].Trim('[', ']')) && Last(item.GetRange(0, k)) != "." && Next(item, k) != ".")
                        item[k] = "(" + alias[item[k].Trim('[', ']')] + ")";
                List<string> words = item.FindAll(x => !string.IsNullOrWhiteSpace(x));
                int asAt = item.FindLastIndex(x => Is(x, "AS"));
                string text = Text(item, 0, item.Count);
                if (asAt >= 0)
                {
                    string expr = Text(item, 0, asAt);
                    if (Find(item, 0, "=") >= 0 || Find(item, 0, "<>") >= 0) expr = "-(" + expr + ")";
                    alias[words[words.Count - 1].Trim('[', ']')] = expr;
                    text = expr + " AS " + words[words.Count - 1];
                }
                else if (words.Count == 3 && words[1] == "." && IsName(words[2]))
                    text += " AS " + words[2];
                items.Add(lead + text);
            }
            t.RemoveRange(first + 1, from - first - 1);
            t.Insert(first + 1, " " + string.Join(", ", items) + " ");
        }

        private static bool Is(string token, string word)
        {
            return string.Equals(token, word, StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsName(string token)
        {
            return token.StartsWith("[") || char.IsLetter(token[0]) || token[0] == '_';
        }

        private static string Last(List<string> t)
        {
            for (int i = t.Count - 1; i >= 0; i--)
                if (!string.IsNullOrWhiteSpace(t[i])) return t[i];
            return null;
        }

        private static string Next(List<string> t, int i)
        {
            for (i++; i < t.Count; i++)
                if (!string.IsNullOrWhiteSpace(t[i])) return t[i];
            return null;
        }

        /// <summary>The index of the keyword outside parentheses, or -1.</summary>
        private static int Find(List<string> t, int from, string word)
        {
            int depth = 0;
            for (int i = Math.Max(from, 0); i < t.Count; i++)
            {
                if (t[i] == "(") depth++;
                else if (t[i] == ")") depth--;
                else if (depth == 0 && Is(t[i], word)) return i;
            }
            return -1;
        }

        private static List<List<string>> Split(List<string> t, int from, int to)
        {
            List<List<string>> parts = new List<List<string>> { new List<string>() };
            int depth = 0;
            for (int i = from; i < to; i++)
            {
                if (t[i] == "(") depth++;
                if (t[i] == ")") depth--;
                if (t[i] == "," && depth == 0) parts.Add(new List<string>());
                else parts[parts.Count - 1].Add(t[i]);
            }
            return parts;
        }

        private static string Text(List<string> t, int from, int to)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = from; i < to; i++) sb.Append(t[i]);
            return sb.ToString().Trim();
        }
    }
}
