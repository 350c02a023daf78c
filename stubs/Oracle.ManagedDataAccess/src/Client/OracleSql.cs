// Part of the Oracle client stand-in: rewrites the Oracle dialect that callers send into PostgreSQL's.
// Oracle-style functions (DUAL, NVL, DECODE, TO_CHAR, TRUNC, ...) are left to the orafce extension.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Oracle.ManagedDataAccess.Client
{
    internal sealed class TranslatedSql
    {
        public string Text;
        /// <summary>Placeholder i of the text ("@p{i}") takes the value of parameter Binds[i].</summary>
        public readonly List<OracleParameter> Binds = new List<OracleParameter>();
        /// <summary>Parameters filled from the row of a RETURNING ... INTO clause, in column order.</summary>
        public readonly List<OracleParameter> Into = new List<OracleParameter>();
    }

    internal static class OracleSql
    {
        private static readonly HashSet<string> NotAlias = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "WHERE", "ORDER", "GROUP", "HAVING", "UNION", "INTERSECT", "EXCEPT", "MINUS", "LIMIT", "OFFSET", "FETCH",
            "CONNECT", "START", "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "NATURAL", "ON", "FOR", "WINDOW", "RETURNING"
        };

        public static TranslatedSql Translate(string sql, IList<OracleParameter> parameters, bool bindByName)
        {
            var result = new TranslatedSql();
            string alter = AlterSession(sql);
            if (alter != null)
            {
                result.Text = alter;
                return result;
            }

            var names = new List<string>();
            var sb = new StringBuilder();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    int end = i + 1;
                    while (end < n && !(sql[end] == '\'' && (end + 1 >= n || sql[end + 1] != '\''))) end += sql[end] == '\'' ? 2 : 1;
                    sb.Append(sql, i, Math.Min(end + 1, n) - i);
                    i = end + 1;
                }
                else if (c == '"')
                {
                    int end = sql.IndexOf('"', i + 1);
                    if (end < 0) end = n - 1;
                    string ident = sql.Substring(i + 1, end - i - 1);
                    // Oracle folds unquoted names to upper case, PostgreSQL to lower case: an upper-case quoted
                    // name means the same object as the unquoted one.
                    sb.Append('"').Append(ident.Any(char.IsLower) ? ident : ident.ToLowerInvariant()).Append('"');
                    i = end + 1;
                }
                else if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    int end = sql.IndexOf('\n', i);
                    if (end < 0) end = n;
                    sb.Append(sql, i, end - i);
                    i = end;
                }
                else if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    end = end < 0 ? n : end + 2;
                    sb.Append(sql, i, end - i);
                    i = end;
                }
                else if (c == ':' && i + 1 < n && (char.IsLetterOrDigit(sql[i + 1]) || sql[i + 1] == '_') && (i == 0 || sql[i - 1] != ':'))
                {
                    int end = i + 1;
                    while (end < n && (char.IsLetterOrDigit(sql[end]) || sql[end] == '_' || sql[end] == '$' || sql[end] == '#')) end++;
                    string name = sql.Substring(i + 1, end - i - 1);
                    // Each distinct name gets one placeholder however often it appears, so by
                    // position "a = :x OR b = :x" takes one parameter and uses @p0 twice. The real
                    // client, binding a SQL statement by position, takes one parameter per
                    // occurrence, which is two here.
                    int k = names.FindIndex(x => string.Equals(x, name, StringComparison.OrdinalIgnoreCase));
                    if (k < 0)
                    {
                        names.Add(name);
                        k = names.Count - 1;
                    }
                    sb.Append("@p").Append(k);
                    i = end;
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    int end = i;
                    while (end < n && (char.IsLetterOrDigit(sql[end]) || sql[end] == '_' || sql[end] == '$' || sql[end] == '#')) end++;
                    string word = sql.Substring(i, end - i);
                    Match seq = Regex.Match(sql.Substring(end), @"^\.(NEXTVAL|CURRVAL)\b", RegexOptions.IgnoreCase);
                    if (seq.Success)
                    {
                        sb.Append(seq.Groups[1].Value.ToLowerInvariant()).Append("('").Append(word.ToLowerInvariant()).Append("')");
                        end += seq.Length;
                    }
                    else if (word.Equals("SYSDATE", StringComparison.OrdinalIgnoreCase))
                    {
                        // LOCALTIMESTAMP(0) keeps whole seconds, as Oracle's DATE does. It gives
                        // the PostgreSQL session's local time, fixed at the start of the
                        // transaction, while Oracle's SYSDATE reads the database server's clock
                        // anew for each statement.
                        sb.Append("LOCALTIMESTAMP(0)");
                    }
                    else if (word.Equals("SYSTIMESTAMP", StringComparison.OrdinalIgnoreCase))
                    {
                        // CURRENT_TIMESTAMP likewise stays fixed for the whole PostgreSQL
                        // transaction, while Oracle's SYSTIMESTAMP moves on from one statement to
                        // the next.
                        sb.Append("CURRENT_TIMESTAMP");
                    }
                    else if (word.Equals("TRIM", StringComparison.OrdinalIgnoreCase) && Regex.IsMatch(sql.Substring(end), @"^\s*\("))
                    {
                        // Oracle's TRIM of blanks gives NULL, as all empty text does (oracle_trim.sql).
                        sb.Append("ORA_TRIM");
                    }
                    else if (word.Equals("MINUS", StringComparison.OrdinalIgnoreCase))
                    {
                        sb.Append("EXCEPT");
                    }
                    else
                    {
                        sb.Append(word);
                    }
                    i = end;
                }
                else
                {
                    sb.Append(c);
                    i++;
                }
            }

            string text = DmlForms(sb.ToString());
            // "... WHERE ROWNUM <= x" or "... AND ROWNUM <= x" closing a (sub)query becomes LIMIT.
            text = Regex.Replace(text, @"\s+(WHERE|AND)\s+ROWNUM\s*(<=|<|=)\s*(@p\d+|\d+)(?=\s*(\)|;|$))", m =>
                m.Groups[2].Value == "<" ? $" LIMIT ({m.Groups[3].Value}) - 1" : $" LIMIT {m.Groups[3].Value}", RegexOptions.IgnoreCase);
            // The LIMIT rewrite above also takes "ROWNUM = 3", which becomes LIMIT 3 and gives up
            // to three rows. Oracle returns no row for ROWNUM equal to any number above 1.
            text = Regex.Replace(text, @"\bROWNUM\b", "row_number() over ()", RegexOptions.IgnoreCase);
            text = AliasInlineViews(text);
            text = OuterJoins(text);

            Match into = Regex.Match(text, @"\bRETURNING\s+(.+?)\s+INTO\s+(@p\d+(\s*,\s*@p\d+)*)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            var intoIndexes = new List<int>();
            if (into.Success)
            {
                intoIndexes.AddRange(Regex.Matches(into.Groups[2].Value, @"@p(\d+)").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)));
                text = text.Substring(0, into.Index) + "RETURNING " + into.Groups[1].Value;
            }

            // Bind by name: placeholders take the parameter of the same name. By position: the n-th distinct
            // placeholder takes the n-th parameter; an OUT-only parameter takes none when there are more
            // parameters than placeholders.
            var positional = parameters.ToList();
            if (!bindByName && positional.Count > names.Count)
            {
                positional = positional.Where(p => p.IsInput).ToList();
            }
            for (int k = 0; k < names.Count; k++)
            {
                OracleParameter p = bindByName
                    ? parameters.FirstOrDefault(x => string.Equals(x.ParameterName?.TrimStart(':'), names[k], StringComparison.OrdinalIgnoreCase))
                    : (k < positional.Count ? positional[k] : null);
                if (p == null)
                {
                    throw new OracleException(1008, "not all variables bound");
                }
                result.Binds.Add(p);
            }
            result.Into.AddRange(intoIndexes.Select(k => result.Binds[k]));
            result.Text = text;
            return result;
        }

        /// <summary>ALTER SESSION SET becomes PostgreSQL's SET: the date format goes to orafce, the schema to
        /// the search path, any other Oracle setting is kept as a session variable under "oracle_session.".</summary>
        private static string AlterSession(string sql)
        {
            Match m = Regex.Match(sql, @"^\s*ALTER\s+SESSION\s+SET\s+""?([A-Za-z0-9_$#]+)""?\s*=\s*(.+?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success)
            {
                return null;
            }
            string name = m.Groups[1].Value.ToLowerInvariant();
            string value = m.Groups[2].Value.Trim();
            string quoted = value.StartsWith("'") ? value : "'" + value.Replace("'", "''") + "'";
            switch (name)
            {
                case "nls_date_format": return "SET orafce.nls_date_format = " + quoted;
                case "current_schema": return "SET search_path = " + value.ToLowerInvariant() + ", public, oracle, pg_catalog";
                // Oracle rejects a setting it does not know with ORA-02248, but here any name
                // passes. For example, ALTER SESSION SET FOO = 1 gives SET oracle_session.foo =
                // '1'.
                default: return "SET oracle_session." + name + " = " + quoted;
            }
        }

        /// <summary>Oracle lets DELETE leave out FROM ("DELETE T A WHERE ...") and UPDATE name its SET targets
        /// through the table's alias ("UPDATE T A SET A."col" = ..."); PostgreSQL wants FROM and bare targets.</summary>
        private static string DmlForms(string text)
        {
            text = Regex.Replace(text, @"^(\s*DELETE)\s+(?!FROM\b)", "$1 FROM ", RegexOptions.IgnoreCase);
            Match update = Regex.Match(text, @"^\s*UPDATE\s+[\w$#.""]+\s+(?!SET\b)([\w$#]+|""[^""]+"")\s+SET\b", RegexOptions.IgnoreCase);
            if (!update.Success)
            {
                return text;
            }
            bool[] top = TopLevel(text);
            int start = update.Index + update.Length;
            int end = FindTop(text, top, @"\b(WHERE|RETURNING)\b", start);
            if (end < 0) end = text.Length;
            var target = new Regex(@"^(\s*)" + Regex.Escape(update.Groups[1].Value) + @"\s*\.\s*", RegexOptions.IgnoreCase);
            string set = string.Join(",", SplitTop(text, top, start, end, ",").Select(item => target.Replace(item, "$1")));
            return text.Substring(0, start) + set + text.Substring(end);
        }

        /// <summary>Oracle's old outer-join marks ("X.col (+) = Y.col") become LEFT JOINs: every table with a
        /// (+) column is joined after the tables its conditions name, with those conditions as its ON clause.</summary>
        private static string OuterJoins(string block)
        {
            if (block.IndexOf("(+)", StringComparison.Ordinal) < 0)
            {
                return block;
            }
            // Inner query blocks first.
            var sb = new StringBuilder();
            int last = 0;
            bool[] top = TopLevel(block);
            for (int i = 0; i < block.Length; i++)
            {
                if (top[i] && block[i] == '(')
                {
                    int close = MatchingParen(block, i);
                    if (close < 0) break;
                    sb.Append(block, last, i + 1 - last).Append(OuterJoins(block.Substring(i + 1, close - i - 1)));
                    last = close;
                    i = close - 1;
                }
            }
            sb.Append(block, last, block.Length - last);
            block = sb.ToString();
            top = TopLevel(block);

            int from = FindTop(block, top, @"\bFROM\b", 0);
            int where = from < 0 ? -1 : FindTop(block, top, @"\bWHERE\b", from);
            if (where < 0 || !TopMarks(block, top, where))
            {
                return block;
            }
            int end = FindTop(block, top, @"\b(GROUP\s+BY|ORDER\s+BY|HAVING|UNION|INTERSECT|EXCEPT|LIMIT|FETCH|FOR\s+UPDATE)\b", where);
            if (end < 0) end = block.Length;
            if (FindTop(block, top, @"\bOR\b", where) is int or && or >= 0 && or < end)
            {
                return block;
            }

            var items = SplitTop(block, top, from + 4, where, @",").Select(x => x.Trim()).ToList();
            if (items.Any(x => Regex.IsMatch(x, @"\bJOIN\b", RegexOptions.IgnoreCase)))
            {
                return block;
            }
            string AliasOf(string item) => Regex.Match(item, @"(""[^""]+""|[\w$#]+)\s*$").Groups[1].Value.Trim('"');

            var conds = SplitTop(block, top, where + 5, end, @"\bAND\b");
            var on = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            var rest = new List<string>();
            var marked = new Regex(@"(""[^""]+""|[A-Za-z_][\w$#]*)\s*\.\s*(""[^""]+""|[A-Za-z_][\w$#]*)\s*\(\+\)");
            foreach (string cond in conds)
            {
                var aliases = marked.Matches(cond).Cast<Match>().Select(m => m.Groups[1].Value.Trim('"')).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
                if (aliases.Count == 0)
                {
                    rest.Add(cond.Trim());
                    continue;
                }
                if (aliases.Count > 1)
                {
                    return block;
                }
                if (!on.ContainsKey(aliases[0])) on[aliases[0]] = new List<string>();
                on[aliases[0]].Add(Regex.Replace(cond, @"\s*\(\+\)", "").Trim());
            }

            var placed = new HashSet<string>(items.Select(AliasOf).Where(a => !on.ContainsKey(a)), StringComparer.OrdinalIgnoreCase);
            var joined = new StringBuilder(" " + string.Join(" CROSS JOIN ", items.Where(x => placed.Contains(AliasOf(x)))));
            var pending = items.Where(x => on.ContainsKey(AliasOf(x))).ToList();
            if (placed.Count == 0 || pending.Count != on.Count)
            {
                return block;
            }
            while (pending.Count > 0)
            {
                string next = pending.FirstOrDefault(x => on[AliasOf(x)].SelectMany(c => Regex.Matches(c, @"(""[^""]+""|[A-Za-z_][\w$#]*)\s*\.").Cast<Match>())
                    .Select(m => m.Groups[1].Value.Trim('"')).All(a => placed.Contains(a) || a.Equals(AliasOf(x), StringComparison.OrdinalIgnoreCase))) ?? pending[0];
                joined.Append(" LEFT JOIN ").Append(next).Append(" ON ").Append(string.Join(" AND ", on[AliasOf(next)]));
                placed.Add(AliasOf(next));
                pending.Remove(next);
            }
            return block.Substring(0, from + 4) + joined + (rest.Count > 0 ? " WHERE " + string.Join(" AND ", rest) : "") + " " + block.Substring(end);
        }

        private static bool TopMarks(string block, bool[] top, int start)
        {
            for (int i = block.IndexOf("(+)", start, StringComparison.Ordinal); i >= 0; i = block.IndexOf("(+)", i + 1, StringComparison.Ordinal))
            {
                if (top[i]) return true;
            }
            return false;
        }

        /// <summary>True for each character outside parentheses and string literals ("(" itself counts as outside).</summary>
        private static bool[] TopLevel(string text)
        {
            var top = new bool[text.Length];
            int depth = 0;
            bool inString = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\'') inString = !inString;
                if (!inString && c == ')') depth--;
                top[i] = depth == 0 && !inString && c != '\'';
                if (!inString && c == '(') depth++;
            }
            return top;
        }

        private static int FindTop(string text, bool[] top, string pattern, int start)
        {
            foreach (Match m in Regex.Matches(text, pattern, RegexOptions.IgnoreCase))
            {
                if (m.Index >= start && top[m.Index]) return m.Index;
            }
            return -1;
        }

        /// <summary>Splits text[start..end) at top-level separators; an AND that closes a BETWEEN stays.</summary>
        private static List<string> SplitTop(string text, bool[] top, int start, int end, string separator)
        {
            var parts = new List<string>();
            int from = start;
            foreach (Match m in Regex.Matches(text.Substring(0, end), separator, RegexOptions.IgnoreCase))
            {
                if (m.Index < start || !top[m.Index]) continue;
                string part = text.Substring(from, m.Index - from);
                if (Regex.Matches(part, @"\bBETWEEN\b", RegexOptions.IgnoreCase).Count > Regex.Matches(part, @"\bAND\b", RegexOptions.IgnoreCase).Count) continue;
                parts.Add(part);
                from = m.Index + m.Length;
            }
            parts.Add(text.Substring(from, end - from));
            return parts;
        }

        /// <summary>Oracle allows an inline view without a name; PostgreSQL 15 does not.</summary>
        private static string AliasInlineViews(string text)
        {
            int count = 0;
            var opening = new Regex(@"\b(FROM|JOIN)\s*\(\s*(SELECT|WITH)\b", RegexOptions.IgnoreCase);
            int start = 0;
            Match m;
            while ((m = opening.Match(text, start)).Success)
            {
                int open = text.IndexOf('(', m.Index);
                int close = MatchingParen(text, open);
                start = open + 1;
                if (close < 0)
                {
                    break;
                }
                Match next = Regex.Match(text.Substring(close + 1), @"^\s*([A-Za-z_""][A-Za-z0-9_$#""]*)?");
                string word = next.Groups[1].Value;
                if (word.Length == 0 || NotAlias.Contains(word))
                {
                    text = text.Insert(close + 1, " q_" + (++count));
                }
            }
            return text;
        }

        private static int MatchingParen(string text, int open)
        {
            int depth = 0;
            bool inString = false;
            for (int i = open; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\'') inString = !inString;
                if (inString) continue;
                if (c == '(') depth++;
                if (c == ')' && --depth == 0) return i;
            }
            return -1;
        }
    }
}
