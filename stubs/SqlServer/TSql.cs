// A stand-in for SQL Server: reads T-SQL into tokens and rewrites the constructs the project uses into SQLite's SQL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Galaxy.Stubs.SqlServer
{
    /// <summary>
    /// Turns T-SQL text into tokens, rewrites them into SQLite's SQL and joins them back into text.
    /// Translate removes dbo and catalog qualifiers and makes schema.object one name. It then
    /// rewrites, in order, XML methods, slashed date literals, date comparisons, built-in
    /// functions, nested joins, TOP and +. CREATE TABLE is handled separately, adding triggers for
    /// identity, datetime and decimal columns, and ALTER TABLE ... ADD adds the datetime and
    /// decimal triggers. The rewrites match token patterns rather than parsing a grammar, so
    /// constructs they do not match pass through unchanged, token for token.
    /// </summary>
    enum TokenKind { Word, Quoted, Str, Num, Var, SysVar, Op, LP, RP, Comma, Semi, Dot, Raw }

    class Tok
    {
        public TokenKind Kind;
        public string Text;
        public Tok(TokenKind kind, string text) { Kind = kind; Text = text; }
        public bool Is(string word) => (Kind == TokenKind.Word) && Text.Equals(word, StringComparison.OrdinalIgnoreCase);
        public bool IsName(string name) => (Kind == TokenKind.Word || Kind == TokenKind.Quoted) && Text.Equals(name, StringComparison.OrdinalIgnoreCase);
        public override string ToString() => Kind switch
        {
            TokenKind.Quoted => "\"" + Text.Replace("\"", "\"\"") + "\"",
            TokenKind.Str => "'" + Text.Replace("'", "''") + "'",
            TokenKind.Var => "@" + Text.ToLowerInvariant(),
            TokenKind.SysVar => "@@" + Text,
            _ => Text
        };
    }

    static class TSql
    {
        public static List<Tok> Tokenize(string sql)
        {
            var list = new List<Tok>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? n : end + 2; continue;
                }
                // The N prefix is dropped, so N'...' and '...' give the same Str token and SQLite
                // stores both as text. SQL Server gives nvarchar for N'...' and varchar otherwise.
                if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    var sb = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == '\'') { if (i + 1 < n && sql[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                        sb.Append(sql[i++]);
                    }
                    list.Add(new Tok(TokenKind.Str, sb.ToString())); continue;
                }
                // A quoted name ends at the first closing mark. SQL Server reads ]] inside
                // brackets, and "" inside double quotes, as that mark within the name; this
                // tokenizer does not.
                if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    int end = sql.IndexOf(close, i + 1);
                    if (end < 0) end = n;
                    list.Add(new Tok(TokenKind.Quoted, sql.Substring(i + 1, end - i - 1))); i = end + 1; continue;
                }
                if (c == '@')
                {
                    bool sys = i + 1 < n && sql[i + 1] == '@';
                    int start = i + (sys ? 2 : 1), j = start;
                    while (j < n && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_' || sql[j] == '#' || sql[j] == '$')) j++;
                    list.Add(new Tok(sys ? TokenKind.SysVar : TokenKind.Var, sql.Substring(start, j - start))); i = j; continue;
                }
                // A binary literal such as 0x1F is read here as the number 0 followed by a word,
                // not as the binary value SQL Server reads.
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    int j = i;
                    while (j < n && (char.IsDigit(sql[j]) || sql[j] == '.')) j++;
                    if (j < n && (sql[j] == 'e' || sql[j] == 'E') && j + 1 < n && (char.IsDigit(sql[j + 1]) || sql[j + 1] == '-' || sql[j + 1] == '+'))
                    { j += 2; while (j < n && char.IsDigit(sql[j])) j++; }
                    list.Add(new Tok(TokenKind.Num, sql.Substring(i, j - i))); i = j; continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    int j = i;
                    while (j < n && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_' || sql[j] == '#' || sql[j] == '$')) j++;
                    list.Add(new Tok(TokenKind.Word, sql.Substring(i, j - i))); i = j; continue;
                }
                switch (c)
                {
                    case '(': list.Add(new Tok(TokenKind.LP, "(")); i++; continue;
                    case ')': list.Add(new Tok(TokenKind.RP, ")")); i++; continue;
                    case ',': list.Add(new Tok(TokenKind.Comma, ",")); i++; continue;
                    case ';': list.Add(new Tok(TokenKind.Semi, ";")); i++; continue;
                    case '.': list.Add(new Tok(TokenKind.Dot, ".")); i++; continue;
                }
                string two = i + 1 < n ? sql.Substring(i, 2) : "";
                if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "!<" || two == "!>" || two == "||")
                { list.Add(new Tok(TokenKind.Op, two)); i += 2; continue; }
                list.Add(new Tok(TokenKind.Op, c.ToString())); i++;
            }
            return list;
        }

        public static string Join(IEnumerable<Tok> toks)
        {
            var sb = new StringBuilder();
            Tok prev = null;
            foreach (var t in toks)
            {
                if (prev != null && prev.Kind != TokenKind.Dot && t.Kind != TokenKind.Dot && t.Kind != TokenKind.Comma && t.Kind != TokenKind.RP && prev.Kind != TokenKind.LP
                    && !(t.Kind == TokenKind.LP && (prev.Kind == TokenKind.Word || prev.Kind == TokenKind.Quoted || prev.Kind == TokenKind.Raw)))
                    sb.Append(' ');
                sb.Append(t);
                prev = t;
            }
            return sb.ToString();
        }

        /// <summary>Opens a nesting level: a parenthesis or CASE ... END.</summary>
        public static bool Opens(Tok t) => t.Kind == TokenKind.LP || t.Is("CASE");
        public static bool Closes(Tok t) => t.Kind == TokenKind.RP || t.Is("END");

        /// <summary>The AS before the type of the CAST at i, -1 if it has none; close is the CAST's closing parenthesis.</summary>
        public static int CastAs(List<Tok> t, int i, out int close)
        {
            close = Matching(t, i + 1);
            int asAt = -1;
            for (int j = i + 2, depth = 0; j < close; j++)
            {
                if (Opens(t[j])) depth++; else if (Closes(t[j])) depth--;
                else if (depth == 0 && t[j].Is("AS")) asAt = j;
            }
            return asAt;
        }

        /// <summary>The index of the token that closes the level opened at <paramref name="open"/>.</summary>
        public static int Matching(List<Tok> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (Opens(t[i])) depth++;
                else if (Closes(t[i]) && --depth == 0) return i;
            }
            return t.Count - 1;
        }

        /// <summary>Splits the tokens between <paramref name="from"/> and <paramref name="to"/> at top-level commas.</summary>
        public static List<List<Tok>> SplitCommas(List<Tok> t, int from, int to)
        {
            var parts = new List<List<Tok>> { new List<Tok>() };
            int depth = 0;
            for (int i = from; i < to; i++)
            {
                if (Opens(t[i])) depth++;
                else if (Closes(t[i])) depth--;
                if (depth == 0 && t[i].Kind == TokenKind.Comma) { parts.Add(new List<Tok>()); continue; }
                parts[^1].Add(t[i]);
            }
            return parts;
        }

        const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

        /// <summary>The SQLite object that holds the T-SQL object <paramref name="schema"/>.<paramref name="name"/>
        /// (SQLite reads a.b as database.table): one identifier, e.g. wms.Product is wms_Product.</summary>
        public static string ObjectName(string schema, string name) => schema + "_" + name;

        /// <summary>Rewrites one T-SQL statement (or expression) into SQLite's SQL; <paramref name="schemas"/> are the
        /// catalog's schemas (CREATE SCHEMA) besides dbo; <paramref name="catalogs"/> gives the SQLite name under which
        /// another catalog is read ("" for the catalog itself, null for a name that is no catalog).</summary>
        public static string Translate(List<Tok> input, ICollection<string> schemas, Func<string, string> catalogs = null)
        {
            var t = new List<Tok>(input);
            // schema qualifiers (also in schema.table.column) and statement forms SQLite lacks
            for (int i = 0; i + 1 < t.Count; i++)
                if (t[i].IsName("dbo") && t[i + 1].Kind == TokenKind.Dot) { t.RemoveRange(i, 2); i--; }
                // catalog.dbo.object, where the other catalog's objects are kept in this one as a schema of its name
                else if (i + 3 < t.Count && t[i + 1].Kind == TokenKind.Dot && t[i + 2].IsName("dbo") && t[i + 3].Kind == TokenKind.Dot
                    && (t[i].Kind == TokenKind.Word || t[i].Kind == TokenKind.Quoted) && schemas.Contains(t[i].Text)) { t.RemoveRange(i + 1, 2); i--; }
                // catalog.dbo.object of another catalog (an attached database) or of this one
                else if (i + 3 < t.Count && t[i + 1].Kind == TokenKind.Dot && t[i + 2].IsName("dbo") && t[i + 3].Kind == TokenKind.Dot
                    && (t[i].Kind == TokenKind.Word || t[i].Kind == TokenKind.Quoted) && catalogs?.Invoke(t[i].Text) is string catalog)
                {
                    if (catalog == "") { t.RemoveRange(i, 4); i--; }
                    else { t[i] = new Tok(TokenKind.Quoted, catalog); t.RemoveRange(i + 1, 2); }
                }
                else if (i + 2 < t.Count && t[i + 1].Kind == TokenKind.Dot && (t[i + 2].Kind == TokenKind.Word || t[i + 2].Kind == TokenKind.Quoted)
                    && (t[i].Kind == TokenKind.Word || t[i].Kind == TokenKind.Quoted) && schemas.Contains(t[i].Text))
                {
                    t[i] = new Tok(TokenKind.Quoted, ObjectName(t[i].Text, t[i + 2].Text));
                    t.RemoveRange(i + 1, 2);
                }
            if (t.Count > 1 && t[0].Is("INSERT") && !t[1].Is("INTO")) t.Insert(1, new Tok(TokenKind.Word, "INTO"));
            if (t.Count > 1 && t[0].Is("DELETE") && !t[1].Is("FROM")) t.Insert(1, new Tok(TokenKind.Word, "FROM"));
            if (t.Count > 2 && t[0].Is("CREATE") && t[1].Is("TABLE")) return CreateTable(t);
            bool addColumn = t.Count > 5 && t[0].Is("ALTER") && t[1].Is("TABLE") && t[3].Is("ADD");
            string triggers = addColumn && DateTimeTypes.Contains(t[5].Text) ? ";" + DateTimeTriggers(t[2], t[4]) : "";
            if (addColumn && DecimalTypes.Contains(t[5].Text))
            {
                if (!t.Any(x => x.Is("AS"))) triggers = ";" + DecimalTriggers(t[2], t[4], Join(t.GetRange(5, t.Count > 6 && t[6].Kind == TokenKind.LP ? Matching(t, 6) - 4 : 1)));
                t.Insert(6, new Tok(TokenKind.Raw, "real"));
            }
            XmlNodes(t);
            DateLiterals(t);
            DateComparisons(t);
            Functions(t);
            t = NestedJoins(t);
            t = Top(t);
            t = Plus(t, 0, t.Count);
            return Join(t) + triggers;
        }

        static readonly System.Text.RegularExpressions.Regex SlashDate = new System.Text.RegularExpressions.Regex(
            @"^(?:(?<m>\d{1,2})/(?<d>\d{1,2})/(?<y>\d{4})|(?<y>\d{4})/(?<m>\d{1,2})/(?<d>\d{1,2}))(?<t> \d{1,2}:\d{2}(?::\d{2})?)?$");

        /// <summary>
        /// A date literal written with slashes (the client's short date, M/d/yyyy or yyyy/M/d, with an optional time) is the
        /// ISO text the catalog keeps dates as, so comparing a date column with it compares dates, as SQL Server's conversion does.
        /// </summary>
        static void DateLiterals(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Kind != TokenKind.Str) continue;
                // A slashed date is always read as M/d/yyyy or yyyy/M/d, whatever SET DATEFORMAT
                // or the session language says. SQL Server reads '1/2/2024' by the session's date
                // format: January 2 under mdy, February 1 under dmy.
                var m = SlashDate.Match(t[i].Text);
                if (!m.Success) continue;
                string time = m.Groups["t"].Success ? m.Groups["t"].Value.Trim() : "";
                if (time.Length > 0 && time.IndexOf(':') == time.LastIndexOf(':')) time += ":00";
                if (time.Length == 7) time = "0" + time;
                t[i] = new Tok(TokenKind.Str, $"{m.Groups["y"].Value}-{int.Parse(m.Groups["m"].Value):00}-{int.Parse(m.Groups["d"].Value):00}" + (time.Length > 0 ? " " + time : ""));
            }
        }

        static readonly System.Text.RegularExpressions.Regex IsoDate = new System.Text.RegularExpressions.Regex(@"^\d{4}-\d{1,2}-\d{1,2}(?: |$)");

        /// <summary>
        /// A date literal compared (=, &lt;&gt;, &lt;, &gt;, &lt;=, &gt;=, BETWEEN) with a column, variable or call: SQL Server converts it
        /// to the datetime the other side is. The stand-in knows that side's type only by its value, so TSQL_DATETIME_AS(other,
        /// 'text') gives the text as the stand-in keeps datetimes when the other side holds one, else as written.
        /// </summary>
        static void DateComparisons(List<Tok> t)
        {
            for (int i = 1; i + 1 < t.Count; i++)
            {
                bool between = t[i].Is("BETWEEN");
                if (!between && !(t[i].Kind == TokenKind.Op && new[] { "=", "<>", "!=", "<", ">", "<=", ">=" }.Contains(t[i].Text))) continue;
                int start = i - 1;
                if (t[start].Kind == TokenKind.RP)
                {
                    for (int depth = 0; start >= 0; start--)
                        if (t[start].Kind == TokenKind.RP) depth++; else if (t[start].Kind == TokenKind.LP && --depth == 0) break;
                    if (start > 0 && t[start - 1].Kind == TokenKind.Word && IsOperand(t[start - 1])) start--;
                }
                else if (t[start].Kind == TokenKind.Var || t[start].Kind == TokenKind.Quoted || (IsOperand(t[start]) && t[start].Kind == TokenKind.Word && !t[start].Is("END")))
                    while (start > 1 && t[start - 1].Kind == TokenKind.Dot) start -= 2;
                else continue;
                // SET col = ..., col2 = ...: an assignment, no comparison
                if (start < 0 || (start > 0 && (t[start - 1].Is("SET") || t[start - 1].Kind == TokenKind.Comma))) continue;
                var operand = t.GetRange(start, i - start);
                foreach (int at in between ? new[] { i + 3, i + 1 } : new[] { i + 1 })
                {
                    if (at >= t.Count || t[at].Kind != TokenKind.Str || !IsoDate.IsMatch(t[at].Text) || (at == i + 3 && !t[i + 2].Is("AND"))) continue;
                    var repl = new List<Tok> { new Tok(TokenKind.Word, "TSQL_DATETIME_AS"), new Tok(TokenKind.LP, "(") };
                    repl.AddRange(operand);
                    repl.AddRange(new[] { new Tok(TokenKind.Comma, ","), t[at], new Tok(TokenKind.RP, ")") });
                    t.RemoveAt(at);
                    t.InsertRange(at, repl);
                }
            }
        }

        /// <summary>
        /// FROM @x.nodes('xpath') [AS] T(c): the XML variable's nodes become a row set, json_each over their outer XML
        /// (TSQL_XML_NODES); T.c.value('path', 'type') and c.value(...) read a value relative to the row's node.
        /// </summary>
        static void XmlNodes(List<Tok> t)
        {
            var aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i + 3 < t.Count; i++)
            {
                if (t[i].Kind != TokenKind.Var || t[i + 1].Kind != TokenKind.Dot || !t[i + 2].Is("nodes") || t[i + 3].Kind != TokenKind.LP) continue;
                int close = Matching(t, i + 3), a = close + 1;
                if (a < t.Count && t[a].Is("AS")) a++;
                if (a + 3 >= t.Count || t[a + 1].Kind != TokenKind.LP || t[a + 3].Kind != TokenKind.RP) continue;
                string alias = t[a].Text;
                aliases[t[a + 2].Text] = alias;
                var repl = new List<Tok> { new Tok(TokenKind.Word, "json_each"), new Tok(TokenKind.LP, "("), new Tok(TokenKind.Word, "TSQL_XML_NODES"), new Tok(TokenKind.LP, "("), t[i], new Tok(TokenKind.Comma, ",") };
                repl.AddRange(t.GetRange(i + 4, close - i - 4));
                repl.AddRange(new[] { new Tok(TokenKind.RP, ")"), new Tok(TokenKind.RP, ")"), new Tok(TokenKind.Word, "AS"), new Tok(TokenKind.Word, alias) });
                t.RemoveRange(i, a + 4 - i);
                t.InsertRange(i, repl);
            }
            if (aliases.Count == 0) return;
            for (int i = 0; i + 3 < t.Count; i++)
            {
                int at = i;
                if (i + 5 < t.Count && t[i + 1].Kind == TokenKind.Dot && aliases.TryGetValue(t[i + 2].Text, out string owner) && owner.Equals(t[i].Text, StringComparison.OrdinalIgnoreCase)) at = i + 2;
                else if (!aliases.ContainsKey(t[i].Text) || (i > 0 && t[i - 1].Kind == TokenKind.Dot)) continue;
                if (t[at + 1].Kind != TokenKind.Dot || !t[at + 2].Is("value") || at + 3 >= t.Count || t[at + 3].Kind != TokenKind.LP) continue;
                int close = Matching(t, at + 3);
                var parts = SplitCommas(t, at + 4, close);
                var repl = new List<Tok> { new Tok(TokenKind.Word, "TSQL_CONVERT"), new Tok(TokenKind.LP, "(") };
                repl.AddRange(parts[1]);
                repl.AddRange(new[] { new Tok(TokenKind.Comma, ","), new Tok(TokenKind.Word, "TSQL_XML_NODE_VALUE"), new Tok(TokenKind.LP, "("), new Tok(TokenKind.Word, aliases[t[at].Text]),
                    new Tok(TokenKind.Dot, "."), new Tok(TokenKind.Word, "value"), new Tok(TokenKind.Comma, ",") });
                repl.AddRange(parts[0]);
                repl.AddRange(new[] { new Tok(TokenKind.RP, ")"), new Tok(TokenKind.RP, ")") });
                t.RemoveRange(i, close - i + 1);
                t.InsertRange(i, repl);
            }
        }

        static void Functions(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Kind == TokenKind.SysVar && t[i].Text.Equals("IDENTITY", StringComparison.OrdinalIgnoreCase)) { t[i] = new Tok(TokenKind.Raw, "last_insert_rowid()"); continue; }
                if (t[i].Is("CURRENT_TIMESTAMP")) { t[i] = new Tok(TokenKind.Raw, Now); continue; }
                // @x.value('xpath', 'type') on an xml variable: the XPath's first node, converted to the type
                if (t[i].Kind == TokenKind.Var && i + 3 < t.Count && t[i + 1].Kind == TokenKind.Dot && t[i + 2].Is("value") && t[i + 3].Kind == TokenKind.LP)
                {
                    int close = Matching(t, i + 3);
                    var parts = SplitCommas(t, i + 4, close);
                    var repl = new List<Tok> { new Tok(TokenKind.Word, "TSQL_CONVERT"), new Tok(TokenKind.LP, "(") };
                    repl.AddRange(parts[1]);
                    repl.AddRange(new[] { new Tok(TokenKind.Comma, ","), new Tok(TokenKind.Word, "TSQL_XML_VALUE"), new Tok(TokenKind.LP, "("), t[i], new Tok(TokenKind.Comma, ",") });
                    repl.AddRange(parts[0]);
                    repl.AddRange(new[] { new Tok(TokenKind.RP, ")"), new Tok(TokenKind.RP, ")") });
                    t.RemoveRange(i, close - i + 1);
                    t.InsertRange(i, repl);
                    continue;
                }
                if (t[i].Kind != TokenKind.Word || i + 1 >= t.Count || t[i + 1].Kind != TokenKind.LP) continue;
                string name = t[i].Text.ToUpperInvariant();
                switch (name)
                {
                    case "GETDATE":
                    case "SCOPE_IDENTITY":
                        t.RemoveRange(i + 1, Matching(t, i + 1) - i);
                        t[i] = new Tok(TokenKind.Raw, name == "GETDATE" ? Now : "last_insert_rowid()");
                        break;
                    // IFNULL returns whichever argument is not null, in its own type. SQL Server's
                    // ISNULL returns the type of its first argument, so there a longer replacement
                    // for a varchar(3) first argument is cut to three characters.
                    case "ISNULL": t[i] = new Tok(TokenKind.Word, "IFNULL"); break;
                    // JSON_VALUE(json, '$[0]."key"'): SQLite's json_extract reads the same paths
                    case "JSON_VALUE": t[i] = new Tok(TokenKind.Word, "json_extract"); break;
                    case "LEFT": t[i] = new Tok(TokenKind.Word, "TSQL_LEFT"); break;
                    case "RIGHT": t[i] = new Tok(TokenKind.Word, "TSQL_RIGHT"); break;
                    case "DATEADD": case "DATEDIFF": case "DATEPART":
                        if (i + 2 < t.Count && t[i + 2].Kind == TokenKind.Word) t[i + 2] = new Tok(TokenKind.Str, t[i + 2].Text);
                        break;
                    case "CONVERT":
                    {
                        var parts = SplitCommas(t, i + 2, Matching(t, i + 1));
                        int typeLen = parts[0].Count;
                        t.RemoveRange(i + 2, typeLen);
                        t.Insert(i + 2, new Tok(TokenKind.Str, Join(parts[0])));
                        t[i] = new Tok(TokenKind.Word, "TSQL_CONVERT");
                        break;
                    }
                    case "CAST":
                    {
                        int asAt = CastAs(t, i, out int close);
                        if (asAt < 0) break;
                        var type = t.GetRange(asAt + 1, close - asAt - 1);
                        var expr = t.GetRange(i + 2, asAt - i - 2);
                        var repl = new List<Tok> { new Tok(TokenKind.Word, "TSQL_CONVERT"), new Tok(TokenKind.LP, "("), new Tok(TokenKind.Str, Join(type)), new Tok(TokenKind.Comma, ",") };
                        repl.AddRange(expr);
                        repl.Add(new Tok(TokenKind.RP, ")"));
                        // a bit: SQLite reports the declared type of a subquery's column, so the value comes through a column declared bit
                        if (Engine.BaseType(Join(type)) == "bit") { repl.InsertRange(0, Tokenize("(SELECT")); repl.AddRange(Tokenize("UNION ALL SELECT value FROM sqlserver_bit)")); }
                        t.RemoveRange(i, close - i + 1);
                        t.InsertRange(i, repl);
                        break;
                    }
                }
            }
        }

        /// <summary>T-SQL's nested join "A JOIN B JOIN C ON c1 ON c2" (B JOIN C ON c1 is the right side of A's join) becomes
        /// SQLite's "A JOIN (B JOIN C ON c1) ON c2".</summary>
        static List<Tok> NestedJoins(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("JOIN") || (i > 0 && t[i - 1].Is("CROSS"))) continue;
                int pending = 1, depth = 0, on = -1;
                bool nested = false;
                for (int j = i + 1; j < t.Count && on < 0; j++)
                {
                    if (Opens(t[j])) depth++;
                    else if (Closes(t[j])) { if (--depth < 0) break; }
                    else if (depth > 0) continue;
                    else if (t[j].Is("JOIN") && !t[j - 1].Is("CROSS")) { pending++; nested = true; }
                    else if (t[j].Is("ON") && --pending == 0) on = j;
                }
                if (!nested || on < 0) continue;
                t.Insert(on, new Tok(TokenKind.RP, ")"));
                t.Insert(i + 1, new Tok(TokenKind.LP, "("));
            }
            return t;
        }

        /// <summary>SELECT TOP n ... becomes SELECT ... LIMIT n, at the end of the same query level.</summary>
        static List<Tok> Top(List<Tok> t)
        {
            var outp = new List<Tok>();
            var pending = new Stack<(int depth, List<Tok> limit)>();
            int depth = 0;
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Kind == TokenKind.RP)
                {
                    while (pending.Count > 0 && pending.Peek().depth == depth) AddLimit(outp, pending.Pop().limit);
                    depth--;
                }
                else if (t[i].Kind == TokenKind.LP) depth++;
                if (t[i].Is("TOP") && i > 0 && (t[i - 1].Is("SELECT") || t[i - 1].Is("DISTINCT")) && i + 1 < t.Count)
                {
                    List<Tok> limit;
                    if (t[i + 1].Kind == TokenKind.LP) { int close = Matching(t, i + 1); limit = t.GetRange(i + 1, close - i); i = close; }
                    else { limit = new List<Tok> { t[i + 1] }; i++; }
                    // PERCENT is dropped, so TOP 10 PERCENT yields at most 10 rows here, where SQL
                    // Server yields ten percent of the rows.
                    if (i + 1 < t.Count && t[i + 1].Is("PERCENT")) i++;
                    pending.Push((depth, limit));
                    continue;
                }
                outp.Add(t[i]);
            }
            while (pending.Count > 0) AddLimit(outp, pending.Pop().limit);
            return outp;
        }

        static void AddLimit(List<Tok> outp, List<Tok> limit)
        {
            outp.Add(new Tok(TokenKind.Word, "LIMIT"));
            outp.AddRange(limit);
        }

        static readonly HashSet<string> ExprBreak = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "ON", "WHEN", "THEN", "ELSE", "AS", "SET", "VALUES", "BETWEEN", "LIKE", "IN",
            "IS", "BY", "HAVING", "JOIN", "UNION", "ALL", "DISTINCT", "RETURN", "IF", "EXISTS", "ORDER", "GROUP", "INTO", "LIMIT", "ESCAPE",
            "ASC", "DESC", "LEFT", "RIGHT", "INNER", "OUTER", "CROSS", "UPDATE", "INSERT", "DELETE", "TOP", "WHILE"
        };

        static bool IsBoundary(Tok t) =>
            t.Kind == TokenKind.Comma || t.Kind == TokenKind.Semi || (t.Kind == TokenKind.Op && t.Text != "+" && t.Text != "-" && t.Text != "*" && t.Text != "/" && t.Text != "%")
            || (t.Kind == TokenKind.Word && ExprBreak.Contains(t.Text));

        /// <summary>
        /// T-SQL's + adds numbers and joins strings; SQLite's only adds. Every additive chain that holds a + becomes calls of
        /// TSQL_ADD, which decides by the values.
        /// </summary>
        static List<Tok> Plus(List<Tok> t, int from, int to)
        {
            var outp = new List<Tok>();
            int i = from;
            while (i < to)
            {
                // copy nested levels, rewriting their insides
                if (Opens(t[i]))
                {
                    int close = Math.Min(Matching(t, i), to - 1);
                    outp.Add(t[i]);
                    outp.AddRange(Plus(t, i + 1, close));
                    if (close > i) outp.Add(t[close]);
                    i = close + 1;
                    continue;
                }
                outp.Add(t[i]);
                i++;
            }
            // find chains at this level: runs of non-boundary tokens containing a binary +
            var result = new List<Tok>();
            int start = 0, depth = 0;
            for (int j = 0; j <= outp.Count; j++)
            {
                // two operands side by side (e.g. an expression and its alias) end the chain
                if (j < outp.Count && depth == 0 && j > start && EndsOperand(outp[j - 1]) && StartsOperand(outp[j - 1], outp[j]))
                {
                    result.AddRange(Chain(outp.GetRange(start, j - start)));
                    start = j;
                }
                if (j < outp.Count && Opens(outp[j])) depth++;
                else if (j < outp.Count && Closes(outp[j])) depth--;
                bool end = j == outp.Count || (depth == 0 && IsBoundary(outp[j]));
                if (!end) continue;
                result.AddRange(Chain(outp.GetRange(start, j - start)));
                if (j < outp.Count) result.Add(outp[j]);
                start = j + 1;
            }
            return result;
        }

        static bool IsOperand(Tok t) =>
            t.Kind == TokenKind.Quoted || t.Kind == TokenKind.Str || t.Kind == TokenKind.Num || t.Kind == TokenKind.Var || t.Kind == TokenKind.SysVar || t.Kind == TokenKind.Raw
            || (t.Kind == TokenKind.Word && !ExprBreak.Contains(t.Text));

        static bool EndsOperand(Tok t) => t.Kind == TokenKind.RP || (IsOperand(t) && !t.Is("CASE"));

        static bool StartsOperand(Tok prev, Tok t) =>
            (IsOperand(t) && !t.Is("END")) || (t.Kind == TokenKind.LP && !(prev.Kind == TokenKind.Word || prev.Kind == TokenKind.Quoted || prev.Kind == TokenKind.Raw));

        static List<Tok> Chain(List<Tok> seg)
        {
            // split the segment into terms at top-level binary + and -
            var terms = new List<List<Tok>> { new List<Tok>() };
            var ops = new List<string>();
            int depth = 0;
            for (int i = 0; i < seg.Count; i++)
            {
                var tk = seg[i];
                if (Opens(tk)) depth++; else if (Closes(tk)) depth--;
                bool binary = depth == 0 && tk.Kind == TokenKind.Op && (tk.Text == "+" || tk.Text == "-") && terms[^1].Count > 0
                    && !(terms[^1][^1].Kind == TokenKind.Op);
                if (binary) { ops.Add(tk.Text); terms.Add(new List<Tok>()); continue; }
                terms[^1].Add(tk);
            }
            if (!ops.Contains("+")) return seg;
            var acc = terms[0];
            for (int k = 0; k < ops.Count; k++)
            {
                var next = new List<Tok>();
                if (ops[k] == "+")
                {
                    next.Add(new Tok(TokenKind.Word, "TSQL_ADD")); next.Add(new Tok(TokenKind.LP, "("));
                    next.AddRange(acc); next.Add(new Tok(TokenKind.Comma, ",")); next.AddRange(terms[k + 1]);
                    next.Add(new Tok(TokenKind.RP, ")"));
                }
                else
                {
                    next.Add(new Tok(TokenKind.LP, "(")); next.AddRange(acc); next.Add(new Tok(TokenKind.RP, ")"));
                    next.Add(new Tok(TokenKind.Op, "-")); next.AddRange(terms[k + 1]);
                }
                acc = next;
            }
            return acc;
        }

        static readonly HashSet<string> TextTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "char", "varchar", "nchar", "nvarchar", "text", "ntext", "uniqueidentifier", "sysname" };

        /// <summary>Exact numbers, declared as e.g. "decimal real(18,2)": REAL affinity keeps a whole value a real, as decimal
        /// arithmetic is not integer arithmetic (710 / 100 is 7.1), while the stand-in reports the first word as the type.</summary>
        static readonly HashSet<string> DecimalTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "decimal", "numeric", "money", "smallmoney" };

        /// <summary>CREATE TABLE: T-SQL column types stay as declared (the stand-in reports them back); IDENTITY columns take
        /// the row id through a trigger; text and GUID columns compare case-insensitively, as under a _CI_ collation.</summary>
        static string CreateTable(List<Tok> t)
        {
            t.RemoveAll(x => x.Is("CLUSTERED") || x.Is("NONCLUSTERED"));
            int open = t.FindIndex(x => x.Kind == TokenKind.LP);
            int close = Matching(t, open);
            string table = t[open - 1].ToString();
            var cols = SplitCommas(t, open + 1, close);
            var identity = new List<string>();
            var dates = new List<Tok>();
            var decimals = new List<(Tok, string)>();
            var defs = new List<string>();
            foreach (var col in cols)
            {
                if (col.Count == 0) continue;
                if (col[0].Is("CONSTRAINT") || col[0].Is("PRIMARY") || col[0].Is("UNIQUE") || col[0].Is("FOREIGN") || col[0].Is("CHECK"))
                { defs.Add(Join(col)); continue; }
                var c = new List<Tok>(col);
                // drop (max)
                for (int i = 1; i + 2 < c.Count; i++)
                    if (c[i].Kind == TokenKind.LP && c[i + 1].Is("max") && c[i + 2].Kind == TokenKind.RP) c.RemoveRange(i, 3);
                int idAt = c.FindIndex(x => x.Is("IDENTITY"));
                if (idAt >= 0)
                {
                    // The seed and increment are dropped: the column takes the rowid, which SQLite
                    // usually sets one above the table's largest rowid. SQL Server starts at the
                    // seed and steps by the increment. The trigger fills the column only when the
                    // insert leaves it null, so an explicit value is kept; SQL Server refuses one
                    // unless IDENTITY_INSERT is on.
                    int end = idAt + 1 < c.Count && c[idAt + 1].Kind == TokenKind.LP ? Matching(c, idAt + 1) : idAt;
                    c.RemoveRange(idAt, end - idAt + 1);
                    for (int i = 0; i + 1 < c.Count; i++) if (c[i].Is("NOT") && c[i + 1].Is("NULL")) c.RemoveRange(i, 2);
                    identity.Add(c[0].ToString());
                }
                // the type ends after its name and an optional (n[,m])
                int typeEnd = 2;
                if (c.Count > 2 && c[2].Kind == TokenKind.LP) typeEnd = Matching(c, 2) + 1;
                // NOCASE folds only ASCII letters, so non-ASCII letters still compare by case,
                // unlike under a SQL Server _CI_ collation. A length such as varchar(10) stays
                // declared, but SQLite does not enforce it, whereas SQL Server raises an error for
                // a longer value.
                if (c.Count > 1 && TextTypes.Contains(c[1].Text)) c.Insert(typeEnd, new Tok(TokenKind.Raw, "COLLATE NOCASE"));
                if (c.Count > 1 && DateTimeTypes.Contains(c[1].Text)) dates.Add(c[0]);
                if (c.Count > 1 && DecimalTypes.Contains(c[1].Text) && !c.Any(x => x.Is("AS"))) decimals.Add((c[0], Join(c.GetRange(1, typeEnd - 1))));
                // REAL affinity stores the number as a binary floating-point value. The rounding
                // triggers therefore give the nearest double to the rounded number, not SQL
                // Server's exact decimal.
                if (c.Count > 1 && DecimalTypes.Contains(c[1].Text)) c.Insert(2, new Tok(TokenKind.Raw, "real"));
                Functions(c);
                defs.Add(Join(c));
            }
            var sb = new StringBuilder("CREATE TABLE " + table + " (" + string.Join(", ", defs) + ");");
            foreach (var col in identity)
                sb.Append($" CREATE TRIGGER \"identity_{t[open - 1].Text}_{col.Trim('"')}\" AFTER INSERT ON {table} FOR EACH ROW WHEN NEW.{col} IS NULL"
                    + $" BEGIN UPDATE {table} SET {col} = NEW.rowid WHERE rowid = NEW.rowid; END;");
            foreach (var col in dates) sb.Append(DateTimeTriggers(t[open - 1], col));
            foreach (var (col, type) in decimals) sb.Append(DecimalTriggers(t[open - 1], col, type));
            return sb.ToString();
        }

        static readonly HashSet<string> DateTimeTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "datetime", "smalldatetime", "datetime2" };

        /// <summary>A datetime column keeps what is put into it (text too, as SQL Server converts it on the way in) as the
        /// stand-in keeps datetimes: triggers after its insert and update.</summary>
        static string DateTimeTriggers(Tok table, Tok col, string type = "datetime", string when = "")
        {
            string value = $"TSQL_CONVERT('{type}', NEW.{col})";
            return string.Concat(new[] { "INSERT", "UPDATE OF " + col }.Select(e => $" CREATE TRIGGER \"{Engine.BaseType(type)}_{e[0]}_{table.Text}_{col.Text}\" AFTER {e} ON {table}"
                + $" FOR EACH ROW WHEN {when}NEW.{col} IS NOT {value} BEGIN UPDATE {table} SET {col} = {value} WHERE rowid = NEW.rowid; END;"));
        }

        /// <summary>A decimal, numeric or money column keeps a number put into it rounded to its scale, as SQL Server does
        /// (text that is no number stays as it is).</summary>
        static string DecimalTriggers(Tok table, Tok col, string type) => DateTimeTriggers(table, col, type, $"typeof(NEW.{col}) = 'real' AND ");
    }
}
