// Stand-in for the Microsoft Jet 4.0 OLE DB provider's SQL dialect (the part of System.Data.OleDb the program
// reaches through "Provider=Microsoft.Jet.OLEDB.4.0"): rewrites the Jet forms the program sends into SQLite's,
// registers Jet's functions (Format$, SWITCH, one-argument ISNULL) and words SQLite's errors as Jet words them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        // Jet keeps dates as numbers; the stand-in keeps them as this text in DATETIME columns.
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        internal const string MsgDuplicate = "The changes you requested to the table were not successful because they would create duplicate values in the index, primary key, or relationship. Change the data in the field or fields that contain duplicate data, remove the index, or redefine the index to permit duplicate entries and try again.";
        internal const string MsgTooSmall = "The field is too small to accept the amount of data you attempted to add. Try inserting or pasting less data.";
        internal const string MsgRelatedParent = "The record cannot be deleted or changed because table '{0}' includes related records.";
        internal const string MsgRelatedChild = "You cannot add or change a record because a related record is required in table '{0}'.";
        internal const string MsgTypeMismatch = "Data type mismatch in criteria expression.";

        /// <summary>
        /// Only these forms are read. Jet also accepts other literal forms, such as month names,
        /// and reads a date whose first number cannot be a month as d/m/yyyy, so #13/1/2020# is 13
        /// January there. Here such a literal stays a bare '#' token.
        /// </summary>
        static readonly string[] DateForms = {
            "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFFK", "yyyy-MM-dd",
            "M/d/yyyy", "M/d/yyyy H:mm", "M/d/yyyy H:mm:ss", "M/d/yyyy h:mm tt", "M/d/yyyy h:mm:ss tt" };
        static readonly Regex UsDate = new Regex(@"^\d{1,2}/\d{1,2}/\d{4}( \d{1,2}:\d{2}(:\d{2})?( ?[AaPp][Mm])?)?$");

        internal static void RegisterFunctions()
        {
            SqliteFunction.RegisterFunction(typeof(JetFormat));
            SqliteFunction.RegisterFunction(typeof(JetSwitch));
            SqliteFunction.RegisterFunction(typeof(JetIsNull));
        }

        /// <summary>A date as Jet would read it (text in the stand-in's form, a Jet #literal# body, US m/d/yyyy).</summary>
        internal static bool TryParseDate(string s, out DateTime d)
        {
            s = (s ?? string.Empty).Trim();
            return DateTime.TryParseExact(s, DateForms, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d);
        }

        internal static string DateText(DateTime d)
        {
            return d.ToString(DateFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>A text value that Jet would store as a date (m/d/yyyy[ time]) in the stand-in's date form.</summary>
        internal static string NormaliseDateText(string s)
        {
            DateTime d;
            if (s != null && UsDate.IsMatch(s) && TryParseDate(s, out d)) return DateText(d);
            return s;
        }

        enum K { Space, Word, Str, Num, Punct, Other }
        struct Tok { public K Kind; public string Text; public int Depth; public Tok(K k, string t) { Kind = k; Text = t; Depth = 0; } }

        static List<Tok> Lex(string sql)
        {
            var toks = new List<Tok>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                int j = i;
                if (char.IsWhiteSpace(c)) { while (j < n && char.IsWhiteSpace(sql[j])) j++; toks.Add(new Tok(K.Space, sql.Substring(i, j - i))); }
                else if (c == '\'')
                {
                    j++;
                    while (j < n) { if (sql[j] == '\'') { if (j + 1 < n && sql[j + 1] == '\'') { j += 2; continue; } j++; break; } j++; }
                    toks.Add(new Tok(K.Str, sql.Substring(i, j - i)));
                }
                else if (c == '"' || c == '[' || c == '`')
                {
                    // Jet reads double-quoted text as a string literal. Here it is kept as a
                    // quoted name, as SQLite reads it, so it gets no date rewriting and no change
                    // of + to ||.
                    char end = c == '[' ? ']' : c;
                    j++;
                    while (j < n && sql[j] != end) j++;
                    if (j < n) j++;
                    toks.Add(new Tok(K.Other, sql.Substring(i, j - i)));
                }
                else if (c == '#')
                {
                    int e = sql.IndexOf('#', i + 1);
                    DateTime d;
                    if (e > i && TryParseDate(sql.Substring(i + 1, e - i - 1), out d)) { toks.Add(new Tok(K.Str, "'" + DateText(d) + "'")); j = e + 1; }
                    else { toks.Add(new Tok(K.Punct, "#")); j++; }
                }
                else if (c == '-' && i + 1 < n && sql[i + 1] == '-') { j = sql.IndexOf('\n', i); if (j < 0) j = n; toks.Add(new Tok(K.Space, sql.Substring(i, j - i))); }
                else if (c == '/' && i + 1 < n && sql[i + 1] == '*') { j = sql.IndexOf("*/", i + 2, StringComparison.Ordinal); j = j < 0 ? n : j + 2; toks.Add(new Tok(K.Space, sql.Substring(i, j - i))); }
                else if (char.IsLetter(c) || c == '_')
                {
                    while (j < n && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_' || sql[j] == '$')) j++;
                    toks.Add(new Tok(K.Word, sql.Substring(i, j - i)));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    while (j < n && (char.IsLetterOrDigit(sql[j]) || sql[j] == '.')) j++;
                    toks.Add(new Tok(K.Num, sql.Substring(i, j - i)));
                }
                else { toks.Add(new Tok(K.Punct, c.ToString())); j++; }
                i = j;
            }
            int depth = 0;
            for (int k = 0; k < toks.Count; k++)
            {
                var t = toks[k];
                if (t.Kind == K.Punct && t.Text == ")") depth--;
                t.Depth = depth;
                if (t.Kind == K.Punct && t.Text == "(") depth++;
                toks[k] = t;
            }
            return toks;
        }

        static int Next(List<Tok> t, int i) { i++; while (i < t.Count && t[i].Kind == K.Space) i++; return i; }
        static int Prev(List<Tok> t, int i) { i--; while (i >= 0 && t[i].Kind == K.Space) i--; return i; }
        static bool Is(List<Tok> t, int i, string word) { return i >= 0 && i < t.Count && (t[i].Kind == K.Word || t[i].Kind == K.Punct) && string.Equals(t[i].Text, word, StringComparison.OrdinalIgnoreCase); }

        static readonly HashSet<string> NotAlias = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "WHERE", "ORDER", "GROUP", "HAVING", "INNER", "LEFT", "RIGHT", "JOIN", "UNION", "ON", "LIMIT" };

        /// <summary>
        /// Jet SQL → SQLite SQL. booleanColumns receives the names of result columns that are a bare True/False
        /// (Jet answers them as Yes/No).
        /// </summary>
        internal static string Translate(string sql, ICollection<string> booleanColumns)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            var t = Lex(sql);
            string limit = null;
            var shadowed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < t.Count; i++)
            {
                var k = t[i];
                if (k.Kind == K.Str && k.Text.Length >= 2 && k.Text[k.Text.Length - 1] == '\'')
                {
                    string body = k.Text.Substring(1, k.Text.Length - 2);
                    // Every quoted literal in US date form is rewritten, whatever it is compared
                    // with or stored in. Jet turns text into a date only where a date is expected.
                    // So WHERE on a text column = '1/2/2020' compares against '2020-01-02
                    // 00:00:00' here.
                    string norm = NormaliseDateText(body);
                    if (!ReferenceEquals(norm, body)) t[i] = new Tok(K.Str, "'" + norm + "'") { Depth = k.Depth };
                    continue;
                }
                if (k.Kind == K.Punct && k.Text == "+")
                {
                    int p = Prev(t, i), q = Next(t, i);
                    if ((p >= 0 && t[p].Kind == K.Str) || (q < t.Count && t[q].Kind == K.Str)) t[i] = new Tok(K.Punct, "||") { Depth = k.Depth };
                    continue;
                }
                if (k.Kind != K.Word) continue;
                int nx = Next(t, i), pv = Prev(t, i);
                bool call = Is(t, nx, "(");
                bool dotted = pv >= 0 && t[pv].Text == ".";
                string w = k.Text.ToUpperInvariant();
                if (dotted) continue;
                if (w == "DELETE" && Is(t, nx, "*") && Is(t, Next(t, nx), "FROM"))
                {
                    int from = Next(t, nx);
                    for (int r = i + 1; r < from; r++) t[r] = new Tok(K.Space, r == i + 1 ? " " : "");
                }
                else if (w == "ISNULL" && call) t[i] = new Tok(K.Word, "JETISNULL") { Depth = k.Depth };
                else if (w == "MID" && call) t[i] = new Tok(K.Word, "substr") { Depth = k.Depth };
                else if (w == "LEN" && call) t[i] = new Tok(K.Word, "length") { Depth = k.Depth };
                else if (w == "DATE" && call && Is(t, Next(t, nx), ")"))
                {
                    int close = Next(t, nx);
                    t[i] = new Tok(K.Word, "strftime('%Y-%m-%d 00:00:00','now','localtime')") { Depth = k.Depth };
                    for (int r = i + 1; r <= close; r++) t[r] = new Tok(K.Space, "");
                }
                else if ((w == "TRUE" || w == "FALSE") && !call)
                {
                    t[i] = new Tok(K.Num, w == "TRUE" ? "-1" : "0") { Depth = k.Depth };
                    if (booleanColumns != null && Is(t, nx, "AS") && Next(t, nx) < t.Count && t[Next(t, nx)].Kind == K.Word)
                        booleanColumns.Add(t[Next(t, nx)].Text);
                }
                else if (w == "TOP" && k.Depth == 0 && nx < t.Count && t[nx].Kind == K.Num && (Is(t, pv, "SELECT") || Is(t, pv, "DISTINCT") || Is(t, pv, "ALL")))
                {
                    // With ORDER BY, Jet's TOP n also returns every row tied with the n-th one.
                    // LIMIT n stops at exactly n rows.
                    limit = t[nx].Text;
                    t[i] = new Tok(K.Space, ""); t[nx] = new Tok(K.Space, "");
                }
                else if (w == "FORMAT$" && call && k.Depth == 0)
                {
                    // Format$(X,'…') AS X: Jet sorts ORDER BY X on the column X, SQLite on the formatted text.
                    int a = Next(t, nx), close = a;
                    while (close < t.Count && !(t[close].Text == ")" && t[close].Depth == 0)) close++;
                    int asw = Next(t, close), name = Next(t, asw);
                    if (a < t.Count && t[a].Kind == K.Word && Is(t, asw, "AS") && name < t.Count && string.Equals(t[name].Text, t[a].Text, StringComparison.OrdinalIgnoreCase))
                        shadowed.Add(t[a].Text);
                }
            }
            if (shadowed.Count > 0) QualifyOrderBy(t, shadowed);
            var sb = new StringBuilder();
            foreach (var k in t) sb.Append(k.Text);
            string result = sb.ToString();
            if (limit != null) result = result.TrimEnd().TrimEnd(';') + " LIMIT " + limit;
            return result;
        }

        static void QualifyOrderBy(List<Tok> t, HashSet<string> names)
        {
            string qualifier = null;
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Depth != 0 || t[i].Kind != K.Word) continue;
                if (Is(t, i, "UNION")) return;
                if (qualifier == null && Is(t, i, "FROM"))
                {
                    int tb = Next(t, i);
                    if (tb >= t.Count || t[tb].Kind != K.Word) return;
                    qualifier = t[tb].Text;
                    int al = Next(t, tb);
                    if (Is(t, al, "AS")) al = Next(t, al);
                    if (al < t.Count && t[al].Kind == K.Word && !NotAlias.Contains(t[al].Text)) qualifier = t[al].Text;
                }
                else if (qualifier != null && Is(t, i, "ORDER") && Is(t, Next(t, i), "BY"))
                {
                    for (int r = Next(t, Next(t, i)); r < t.Count; r++)
                    {
                        if (t[r].Depth != 0) continue;
                        if (t[r].Kind == K.Word && names.Contains(t[r].Text) && !(Prev(t, r) >= 0 && t[Prev(t, r)].Text == "."))
                            t[r] = new Tok(K.Word, qualifier + "." + t[r].Text);
                    }
                    return;
                }
            }
        }

        /// <summary>SQLite's error as Jet words it (the program looks for Jet's words in ex.Message).</summary>
        internal static string JetMessage(SqliteException e, string sql)
        {
            string msg = e.Message ?? string.Empty;
            int nl = msg.IndexOf('\n');
            string detail = (nl >= 0 ? msg.Substring(nl + 1) : msg).Trim();
            if (detail.StartsWith("UNIQUE constraint failed", StringComparison.Ordinal) || detail.Contains("PRIMARY KEY must be unique") || detail.Contains("is not unique"))
                return MsgDuplicate;
            // DATA.sql's typeof checks: text that is no number or date in a number, Yes/No or date column.
            if ((detail.StartsWith("CHECK constraint failed", StringComparison.Ordinal) && detail.Contains("typeof(")) || detail.StartsWith("datatype mismatch", StringComparison.Ordinal))
                return MsgTypeMismatch;
            if (detail.StartsWith("CHECK constraint failed", StringComparison.Ordinal))
                return MsgTooSmall;
            if (detail.StartsWith("NOT NULL constraint failed: ", StringComparison.Ordinal))
                return "The field '" + detail.Substring(28) + "' cannot contain a Null value because the Required property for this field is set to True. Enter a value in this field.";
            if (detail.StartsWith("FOREIGN KEY constraint failed", StringComparison.Ordinal))
            {
                string verb = FirstWord(sql);
                return string.Format(verb == "DELETE" || verb == "UPDATE" ? MsgRelatedParent : MsgRelatedChild, TargetTable(sql));
            }
            if (detail.StartsWith("no such table: ", StringComparison.Ordinal))
                return "The Microsoft Jet database engine cannot find the input table or query '" + detail.Substring(15) + "'. Make sure it exists and that its name is spelled correctly.";
            if (detail.StartsWith("no such column: ", StringComparison.Ordinal))
                return "No value given for one or more required parameters. (" + detail + ")";
            if (detail.Contains("syntax error"))
                return "Syntax error in query expression. (" + detail + ")";
            // Messages raised by the schema's triggers are already in Jet's words.
            return detail.Length > 0 ? detail : msg;
        }

        static string FirstWord(string sql)
        {
            var m = Regex.Match(sql ?? string.Empty, @"^\s*(\w+)");
            return m.Success ? m.Groups[1].Value.ToUpperInvariant() : string.Empty;
        }

        static string TargetTable(string sql)
        {
            var m = Regex.Match(sql ?? string.Empty, @"^\s*(?:DELETE\s+(?:\*\s+)?FROM|UPDATE|INSERT\s+INTO)\s+([\w$]+)", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value : string.Empty;
        }
    }

    /// <summary>Jet's Format$(value, format) for dates, with .NET-style format text ('dd/MM/yyyy', 'MM/dd/yyyy').</summary>
    [SqliteFunction(Name = "Format$", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class JetFormat : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            object v = args[0];
            if (v == null || v is DBNull) return null;
            string fmt = args[1] == null || args[1] is DBNull ? string.Empty : args[1].ToString();
            DateTime d;
            // The format text is read as a .NET custom format, where mm is minutes and MM the
            // month. In Jet's Format$, mm is the month and nn the minutes. So for 5 May 2020 at
            // 14:30, 'dd/mm/yyyy' gives 05/30/2020 here but 05/05/2020 in Jet.
            if (v is string && JetSql.TryParseDate((string)v, out d)) return d.ToString(fmt, CultureInfo.InvariantCulture);
            if (v is double) return ((double)v).ToString(fmt, CultureInfo.InvariantCulture);
            if (v is long) return ((long)v).ToString(fmt, CultureInfo.InvariantCulture);
            return v.ToString();
        }
    }

    /// <summary>Jet's SWITCH(cond1, value1, cond2, value2, …): the value of the first true condition, else Null.</summary>
    [SqliteFunction(Name = "SWITCH", Arguments = -1, FuncType = FunctionType.Scalar)]
    internal class JetSwitch : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                object c = args[i];
                if (c == null || c is DBNull) continue;
                double x = 0;
                if (c is string) double.TryParse((string)c, NumberStyles.Float, CultureInfo.InvariantCulture, out x);
                else x = Convert.ToDouble(c, CultureInfo.InvariantCulture);
                if (x != 0) return args[i + 1] is DBNull ? null : args[i + 1];
            }
            return null;
        }
    }

    /// <summary>Jet's one-argument ISNULL(x): True (-1) when x is Null, else False (0).</summary>
    [SqliteFunction(Name = "JETISNULL", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetIsNull : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return args[0] == null || args[0] is DBNull ? -1L : 0L;
        }
    }
}
