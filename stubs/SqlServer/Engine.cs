// A stand-in for SQL Server: runs T-SQL batches and stored procedures statement by statement on a SQLite database.
// Supported: SELECT/INSERT/UPDATE/DELETE/CREATE/DROP (translated to SQLite), DECLARE, SET, SELECT @v = ..., IF/ELSE, WHILE,
// BEGIN...END, RETURN, EXEC, CREATE/ALTER/DROP PROCEDURE (kept as T-SQL text in the table sqlserver_procedures) and CREATE FUNCTION
// of scalar functions (kept in sqlserver_functions, registered on each connection as SQLite functions).
// CREATE SCHEMA names a schema (kept in the table sqlserver_schemas); schema.object is the SQLite object schema_object.
// A view that reads another catalog (catalog.dbo.object, an attached database), or a view that reads such a view, is a
// temporary view (SQLite keeps a database's views to its own objects), kept in sqlserver_views and made on every connection.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace Galaxy.Stubs.SqlServer
{
    /// <summary>An error that goes back to the client as a SQL error token.</summary>
    class SqlError : Exception
    {
        public int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    class Frame
    {
        public readonly Dictionary<string, object> Vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<string, string> Types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public bool InProc, NoCount;
        public int ReturnStatus;
        public object ReturnValue;

        public void Declare(string name, string type, object value)
        {
            Types[name] = type;
            Vars[name] = Engine.ToDeclared(value, type);
        }
    }

    abstract class Stmt { }
    class SqlStmt : Stmt { public List<Tok> Toks; }
    class DeclareStmt : Stmt { public List<(string Name, string Type, List<Tok> Init)> Items = new(); }
    class SetStmt : Stmt { public string Var; public List<Tok> Expr; }
    class OptionStmt : Stmt { public string Option; public bool On; }
    class SelectAssignStmt : Stmt { public List<(string Var, List<Tok> Expr)> Items = new(); public List<Tok> Head = new(), Rest = new(); }
    class IfStmt : Stmt { public List<Tok> Cond; public Stmt Then, Else; }
    class WhileStmt : Stmt { public List<Tok> Cond; public Stmt Body; }
    class BlockStmt : Stmt { public List<Stmt> Body = new(); }
    class ReturnStmt : Stmt { public List<Tok> Expr; }
    class ExecStmt : Stmt { public string ReturnVar, Proc; public List<(string Name, List<Tok> Expr, bool Output)> Args = new(); public List<Tok> Dynamic; }
    class NoopStmt : Stmt { }
    class RaiseStmt : Stmt { public List<Tok> Message; }

    class ProcParam { public string Name, Type; public List<Tok> Default; public bool Output; }
    class Procedure { public string Name; public List<ProcParam> Params = new(); public List<Stmt> Body; }

    /// <summary>One argument of a procedure call; Name is null for a positional one.</summary>
    class ProcArg { public string Name; public object Value; public bool Output; }

    class Engine
    {
        readonly SqliteConnection _db;
        readonly HashSet<string> _schemas = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        readonly Func<string, string> _catalogs;
        public TokenWriter Out;

        /// <param name="catalogs">the SQLite name under which another catalog is read, "" for this one, null for none</param>
        public Engine(SqliteConnection db, Func<string, string> catalogs)
        {
            _db = db;
            _catalogs = catalogs;
            var cmd = _db.CreateCommand();
            cmd.CommandText = "SELECT name FROM sqlserver_schemas";
            using var reader = cmd.ExecuteReader();
            while (reader.Read()) _schemas.Add(reader.GetString(0));
        }

        // ---------------------------------------------------------------- parsing

        static readonly HashSet<string> StatementStart = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "IF", "ELSE", "BEGIN", "END", "RETURN", "EXEC", "EXECUTE",
            "CREATE", "DROP", "ALTER", "PRINT", "WHILE", "TRUNCATE", "COMMIT", "ROLLBACK", "RAISERROR"
        };

        public static List<Stmt> Parse(List<Tok> t)
        {
            int i = 0;
            var list = new List<Stmt>();
            while (true)
            {
                while (i < t.Count && t[i].Kind == TokenKind.Semi) i++;
                if (i >= t.Count) break;
                list.Add(ParseOne(t, ref i));
            }
            return list;
        }

        static Stmt ParseOne(List<Tok> t, ref int i)
        {
            while (i < t.Count && t[i].Kind == TokenKind.Semi) i++;
            if (i >= t.Count) return new NoopStmt();
            var head = t[i];
            if (head.Is("BEGIN"))
            {
                // BEGIN TRAN and BEGIN TRANSACTION end the batch with error 50000 in this stub,
                // whereas SQL Server opens a transaction.
                if (i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION"))) throw new SqlError(50000, "BEGIN TRANSACTION is not supported inside a batch.");
                i++;
                var block = new BlockStmt();
                while (true)
                {
                    while (i < t.Count && t[i].Kind == TokenKind.Semi) i++;
                    if (i >= t.Count) throw new SqlError(102, "Incorrect syntax near the end of the batch: END expected.");
                    if (t[i].Is("END")) { i++; break; }
                    block.Body.Add(ParseOne(t, ref i));
                }
                return block;
            }
            if (head.Is("IF"))
            {
                i++;
                int start = i, depth = 0;
                while (i < t.Count)
                {
                    if (TSql.Opens(t[i])) depth++;
                    else if (TSql.Closes(t[i])) depth--;
                    else if (depth == 0 && t[i].Kind == TokenKind.Word && StatementStart.Contains(t[i].Text)) break;
                    i++;
                }
                var s = new IfStmt { Cond = t.GetRange(start, i - start) };
                s.Then = ParseOne(t, ref i);
                while (i < t.Count && t[i].Kind == TokenKind.Semi) i++;
                if (i < t.Count && t[i].Is("ELSE")) { i++; s.Else = ParseOne(t, ref i); }
                return s;
            }
            if (head.Is("WHILE"))
            {
                i++;
                int start = i, depth = 0;
                while (i < t.Count)
                {
                    if (TSql.Opens(t[i])) depth++;
                    else if (TSql.Closes(t[i])) depth--;
                    else if (depth == 0 && t[i].Kind == TokenKind.Word && StatementStart.Contains(t[i].Text)) break;
                    i++;
                }
                var s = new WhileStmt { Cond = t.GetRange(start, i - start) };
                s.Body = ParseOne(t, ref i);
                return s;
            }
            if (head.Is("DECLARE"))
            {
                i++;
                var s = new DeclareStmt();
                var items = TSql.SplitCommas(t, i, i = StatementEnd(t, i - 1));
                foreach (var item in items)
                {
                    int j = 1;
                    if (item[j].Is("AS")) j++;
                    int typeEnd = j + 1;
                    if (typeEnd < item.Count && item[typeEnd].Kind == TokenKind.LP) typeEnd = TSql.Matching(item, typeEnd) + 1;
                    string type = TSql.Join(item.GetRange(j, typeEnd - j));
                    List<Tok> init = null;
                    if (typeEnd < item.Count && item[typeEnd].Text == "=") init = item.GetRange(typeEnd + 1, item.Count - typeEnd - 1);
                    s.Items.Add((item[0].Text, type, init));
                }
                return s;
            }
            if (head.Is("SET"))
            {
                int end = StatementEnd(t, i);
                var body = t.GetRange(i + 1, end - i - 1);
                i = end;
                if (body.Count >= 2 && body[0].Kind == TokenKind.Var && body[1].Text == "=")
                    return new SetStmt { Var = body[0].Text, Expr = body.GetRange(2, body.Count - 2) };
                return new OptionStmt { Option = body.Count > 0 ? body[0].Text.ToUpperInvariant() : "", On = body.Count > 1 && body[^1].Is("ON") };
            }
            if (head.Is("SELECT"))
            {
                int end = StatementEnd(t, i), j = i + 1;
                if (j < end && t[j].Is("DISTINCT")) j++;
                if (j < end && t[j].Is("TOP")) j += (j + 1 < end && t[j + 1].Kind == TokenKind.LP) ? TSql.Matching(t, j + 1) - j + 1 : 2;
                if (j + 1 < end && t[j].Kind == TokenKind.Var && t[j + 1].Text == "=")
                {
                    var s = new SelectAssignStmt { Head = t.GetRange(i, j - i) };
                    int depth = 0, from = end;
                    for (int k = j; k < end; k++)
                    {
                        if (TSql.Opens(t[k])) depth++; else if (TSql.Closes(t[k])) depth--;
                        else if (depth == 0 && t[k].Is("FROM")) { from = k; break; }
                    }
                    foreach (var item in TSql.SplitCommas(t, j, from))
                        s.Items.Add((item[0].Text, item.GetRange(2, item.Count - 2)));
                    s.Rest = t.GetRange(from, end - from);
                    i = end;
                    return s;
                }
            }
            if (head.Is("RETURN"))
            {
                int end = StatementEnd(t, i);
                var s = new ReturnStmt { Expr = end > i + 1 ? t.GetRange(i + 1, end - i - 1) : null };
                i = end;
                return s;
            }
            if (head.Is("EXEC") || head.Is("EXECUTE"))
            {
                int end = StatementEnd(t, i), j = i + 1;
                var s = new ExecStmt();
                if (j + 1 < end && t[j].Kind == TokenKind.Var && t[j + 1].Text == "=") { s.ReturnVar = t[j].Text; j += 2; }
                // EXEC (@sql): dynamic SQL, the batch that the expression in parentheses makes
                if (j < end && TSql.Opens(t[j])) { s.Dynamic = t.GetRange(j + 1, end - j - 2); i = end; return s; }
                int nameStart = j;
                while (j < end && (t[j].Kind == TokenKind.Word || t[j].Kind == TokenKind.Quoted || t[j].Kind == TokenKind.Dot) && (j == nameStart || t[j].Kind == TokenKind.Dot || t[j - 1].Kind == TokenKind.Dot)) j++;
                s.Proc = ProcName(t.GetRange(nameStart, j - nameStart));
                if (j < end)
                    foreach (var arg in TSql.SplitCommas(t, j, end))
                    {
                        var a = arg;
                        bool output = a.Count > 1 && (a[^1].Is("OUTPUT") || a[^1].Is("OUT"));
                        if (output) a = a.GetRange(0, a.Count - 1);
                        string name = null;
                        if (a.Count > 2 && a[0].Kind == TokenKind.Var && a[1].Text == "=") { name = a[0].Text; a = a.GetRange(2, a.Count - 2); }
                        s.Args.Add((name, a, output));
                    }
                i = end;
                return s;
            }
            // PRINT is skipped to the end of its statement and dropped, so the client gets no
            // message, unlike SQL Server, which sends the text to the client as an informational
            // message.
            if (head.Is("PRINT")) { i = StatementEnd(t, i); return new NoopStmt(); }
            // RAISERROR (message, severity, state): the batch stops with the message as a SQL error
            if (head.Is("RAISERROR") && i + 1 < t.Count && t[i + 1].Kind == TokenKind.LP)
            {
                int close = TSql.Matching(t, i + 1);
                // Only the message argument is kept. Severity, state and any substitution
                // arguments are ignored, and every RAISERROR becomes error 50000 that propagates
                // out of the batch. SQL Server treats severity 10 or lower as an informational
                // message and goes on.
                var s = new RaiseStmt { Message = TSql.SplitCommas(t, i + 2, close)[0] };
                i = StatementEnd(t, i);
                return s;
            }
            {
                int end = StatementEnd(t, i);
                var s = new SqlStmt { Toks = t.GetRange(i, end - i) };
                i = end;
                return s;
            }
        }

        /// <summary>Where the statement that begins at <paramref name="start"/> ends (exclusive); T-SQL needs no semicolons.</summary>
        static int StatementEnd(List<Tok> t, int start)
        {
            string head = t[start].Text.ToUpperInvariant();
            bool seenSelect = head == "SELECT", seenSet = false, seenValues = false;
            int depth = 0;
            for (int i = start + 1; i < t.Count; i++)
            {
                var tk = t[i];
                if (TSql.Opens(tk)) { depth++; continue; }
                if (depth > 0) { if (TSql.Closes(tk)) depth--; continue; }
                if (tk.Kind == TokenKind.Semi) return i;
                if (tk.Is("VALUES")) seenValues = true;
                if (tk.Kind != TokenKind.Word || !StatementStart.Contains(tk.Text)) continue;
                string w = tk.Text.ToUpperInvariant();
                var prev = t[i - 1];
                if (w == "SELECT" && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT")
                    || ((head == "INSERT" || head == "CREATE" || head == "ALTER") && !seenSelect && !seenValues)))
                { seenSelect = true; continue; }
                if (w == "SET" && head == "UPDATE" && !seenSet) { seenSet = true; continue; }
                if ((w == "DELETE" || w == "UPDATE") && prev.Is("ON")) continue;
                if (w == "IF" && (prev.Is("TABLE") || prev.Is("VIEW")) && i + 1 < t.Count && t[i + 1].Is("EXISTS")) continue;
                return i;
            }
            return t.Count;
        }

        /// <summary>A procedure's name as stored: schema.name, or the bare name for dbo (and sys, the system procedures).</summary>
        public static string ProcName(List<Tok> nameToks)
        {
            var parts = nameToks.Where(x => x.Kind != TokenKind.Dot).Select(x => x.Text).ToList();
            if (parts.Count == 0) return "";
            string schema = parts.Count > 1 ? parts[^2] : "";
            return schema == "" || schema.Equals("dbo", StringComparison.OrdinalIgnoreCase) || schema.Equals("sys", StringComparison.OrdinalIgnoreCase)
                ? parts[^1] : schema + "." + parts[^1];
        }

        // ---------------------------------------------------------------- procedures

        public static Procedure ParseProcedure(string source)
        {
            var t = TSql.Tokenize(source);
            int i = 2;
            int nameStart = i;
            while (i < t.Count && (t[i].Kind == TokenKind.Word || t[i].Kind == TokenKind.Quoted || t[i].Kind == TokenKind.Dot) && !t[i].Is("AS")) i++;
            var proc = new Procedure { Name = ProcName(t.GetRange(nameStart, i - nameStart)) };
            bool paren = i < t.Count && t[i].Kind == TokenKind.LP;
            int asAt = i, depth = 0;
            for (; asAt < t.Count; asAt++)
            {
                if (t[asAt].Kind == TokenKind.LP) depth++; else if (t[asAt].Kind == TokenKind.RP) depth--;
                else if (depth == 0 && t[asAt].Is("AS")) break;
            }
            int from = paren ? i + 1 : i, to = paren ? TSql.Matching(t, i) : asAt;
            if (to > from)
                foreach (var item in TSql.SplitCommas(t, from, to))
                {
                    var p = new ProcParam { Name = item[0].Text };
                    int j = 1;
                    if (item[j].Is("AS")) j++;
                    int typeEnd = j + 1;
                    if (typeEnd < item.Count && item[typeEnd].Kind == TokenKind.LP) typeEnd = TSql.Matching(item, typeEnd) + 1;
                    p.Type = TSql.Join(item.GetRange(j, typeEnd - j));
                    int k = typeEnd;
                    if (k < item.Count && item[k].Text == "=")
                    {
                        int d = k + 1;
                        while (d < item.Count && !item[d].Is("OUTPUT") && !item[d].Is("OUT") && !item[d].Is("READONLY")) d++;
                        p.Default = item.GetRange(k + 1, d - k - 1);
                        k = d;
                    }
                    p.Output = item.Skip(k).Any(x => x.Is("OUTPUT") || x.Is("OUT"));
                    proc.Params.Add(p);
                }
            proc.Body = Parse(t.GetRange(asAt + 1, t.Count - asAt - 1));
            return proc;
        }

        public Procedure FindProcedure(string name)
        {
            var cmd = _db.CreateCommand();
            cmd.CommandText = "SELECT source FROM sqlserver_procedures WHERE name = @name";
            cmd.Parameters.AddWithValue("@name", name);
            var source = cmd.ExecuteScalar() as string;
            if (source == null) throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
            return ParseProcedure(source);
        }

        /// <summary>CREATE/ALTER/DROP PROCEDURE: a batch of its own, stored as T-SQL text.</summary>
        bool DefineProcedure(string sql)
        {
            var t = TSql.Tokenize(sql);
            if (t.Count > 2 && t[1].Is("FUNCTION") && (t[0].Is("CREATE") || t[0].Is("ALTER"))) return DefineFunction(sql);
            if (t.Count < 3 || !(t[1].Is("PROC") || t[1].Is("PROCEDURE"))) return false;
            var cmd = _db.CreateCommand();
            if (t[0].Is("CREATE") || t[0].Is("ALTER"))
            {
                var proc = ParseProcedure(sql);
                // INSERT OR REPLACE makes a CREATE PROCEDURE of a name that already exists
                // silently replace it, so CREATE and ALTER act alike here, whereas SQL Server
                // fails the CREATE with error 2714.
                cmd.CommandText = "INSERT OR REPLACE INTO sqlserver_procedures (name, source) VALUES (@name, @source)";
                cmd.Parameters.AddWithValue("@name", proc.Name);
                cmd.Parameters.AddWithValue("@source", sql);
            }
            else if (t[0].Is("DROP"))
            {
                // A DROP PROCEDURE of a name that is not stored deletes nothing and succeeds,
                // unlike SQL Server, which raises error 3701.
                cmd.CommandText = "DELETE FROM sqlserver_procedures WHERE name = @name";
                cmd.Parameters.AddWithValue("@name", ProcName(t.GetRange(2, t.Count - 2).TakeWhile(x => x.Kind != TokenKind.Semi).ToList()));
            }
            else return false;
            cmd.ExecuteNonQuery();
            return true;
        }

        /// <summary>
        /// CREATE FUNCTION of a scalar function (name (params) RETURNS type AS BEGIN ... RETURN expr END): stored as T-SQL text
        /// in sqlserver_functions and registered on the connection as a SQLite function of its name (schema.name as
        /// schema_name, as the statements name it).
        /// </summary>
        bool DefineFunction(string sql)
        {
            string name = ParseProcedure(sql).Name;
            var cmd = _db.CreateCommand();
            cmd.CommandText = "INSERT OR REPLACE INTO sqlserver_functions (name, source) VALUES (@name, @source)";
            cmd.Parameters.AddWithValue("@name", name);
            cmd.Parameters.AddWithValue("@source", sql);
            cmd.ExecuteNonQuery();
            RegisterFunction(_db, _catalogs, sql);
            return true;
        }

        /// <summary>Registers the catalog's scalar functions on a connection.</summary>
        public static void RegisterFunctions(SqliteConnection db, Func<string, string> catalogs)
        {
            var sources = new List<string>();
            var cmd = db.CreateCommand();
            cmd.CommandText = "SELECT source FROM sqlserver_functions";
            using (var reader = cmd.ExecuteReader()) while (reader.Read()) sources.Add(reader.GetString(0));
            foreach (var source in sources) RegisterFunction(db, catalogs, source);
        }

        static void RegisterFunction(SqliteConnection db, Func<string, string> catalogs, string source)
        {
            var proc = ParseProcedure(source);
            var t = TSql.Tokenize(source);
            int returns = t.FindIndex(x => x.Is("RETURNS")), asAt = returns < 0 ? -1 : t.FindIndex(returns, x => x.Is("AS"));
            string type = returns < 0 || asAt < 0 ? null : TSql.Join(t.GetRange(returns + 1, asAt - returns - 1));
            db.CreateFunction<object>(proc.Name.Replace('.', '_'), args =>
            {
                var f = new Frame { InProc = true };
                var engine = new Engine(db, catalogs);
                for (int k = 0; k < proc.Params.Count; k++)
                {
                    var p = proc.Params[k];
                    // A missing argument takes the parameter's default or null, and extra
                    // arguments are ignored. SQL Server rejects a scalar function call with too
                    // few or too many arguments.
                    f.Declare(p.Name, p.Type, k < args.Length ? args[k] : p.Default != null ? engine.Eval(p.Default, f) : null);
                }
                engine.RunList(proc.Body, f);
                return ToDeclared(f.ReturnValue, type);
            }, isDeterministic: false);
        }

        public static void EnsureCatalogTables(SqliteConnection db)
        {
            var cmd = db.CreateCommand();
            cmd.CommandText = "CREATE TABLE IF NOT EXISTS sqlserver_procedures (name TEXT PRIMARY KEY COLLATE NOCASE, source TEXT);"
                + " CREATE TABLE IF NOT EXISTS sqlserver_functions (name TEXT PRIMARY KEY COLLATE NOCASE, source TEXT);"
                + " CREATE TABLE IF NOT EXISTS sqlserver_schemas (name TEXT PRIMARY KEY COLLATE NOCASE);"
                + " CREATE TABLE IF NOT EXISTS sqlserver_links (name TEXT PRIMARY KEY COLLATE NOCASE, catalog TEXT);"
                + " CREATE TABLE IF NOT EXISTS sqlserver_views (seq INTEGER PRIMARY KEY, name TEXT COLLATE NOCASE, sql TEXT);"
                // the decimal types of a view's columns, its sums and differences of columns too (SQLite gives an expression none)
                + " CREATE TABLE IF NOT EXISTS sqlserver_columns (view TEXT COLLATE NOCASE, name TEXT COLLATE NOCASE, type TEXT);"
                // kept empty: its column's declared type is what CAST(... AS bit) reports (TSql.Functions)
                + " CREATE TABLE IF NOT EXISTS sqlserver_bit (value bit)";
            cmd.ExecuteNonQuery();
        }

        /// <summary>Runs a procedure; returns its RETURN status and sets the Value of each OUTPUT argument.</summary>
        public int RunProcedure(string name, List<ProcArg> args)
        {
            var proc = FindProcedure(name);
            var f = new Frame { InProc = true };
            foreach (var a in args.Where(a => a.Name != null))
                if (!proc.Params.Any(p => Same(p.Name, a.Name)))
                    throw new SqlError(8145, $"{a.Name} is not a parameter for procedure {proc.Name}.");
            var positional = args.Where(a => a.Name == null).ToList();
            var bound = new Dictionary<ProcParam, ProcArg>();
            for (int k = 0; k < proc.Params.Count; k++)
            {
                var p = proc.Params[k];
                // Named and positional arguments may come in any order here. SQL Server raises an
                // error when a positional argument follows a named one.
                var a = args.FirstOrDefault(x => x.Name != null && Same(x.Name, p.Name)) ?? (k < positional.Count ? positional[k] : null);
                object value;
                if (a != null) { value = a.Value; bound[p] = a; }
                else if (p.Default != null) value = Eval(p.Default, f);
                else if (p.Output) value = null;
                else throw new SqlError(201, $"Procedure or function '{proc.Name}' expects parameter '@{p.Name.TrimStart('@')}', which was not supplied.");
                f.Declare(p.Name, p.Type, value);
            }
            RunList(proc.Body, f);
            foreach (var kv in bound)
                if (kv.Key.Output && kv.Value.Output) kv.Value.Value = f.Vars[kv.Key.Name];
            return f.ReturnStatus;
        }

        static bool Same(string a, string b) => string.Equals(a.TrimStart('@'), b.TrimStart('@'), StringComparison.OrdinalIgnoreCase);

        /// <summary>The rows that SqlCommandBuilder.DeriveParameters reads (sp_procedure_params_100_managed).</summary>
        public void WriteProcedureParams(string name)
        {
            var proc = FindProcedure(name);
            var rows = new List<object[]> { new object[] { "@RETURN_VALUE", 4L, 8L, null, 10L, 0L } };
            foreach (var p in proc.Params)
            {
                string baseType = BaseType(p.Type);
                var args = TypeArgs(p.Type);
                long length = args.Length > 0 ? (args[0] < 0 ? 0 : args[0]) : baseType.Contains("char") ? 1 : 0;
                rows.Add(new object[] { "@" + p.Name.TrimStart('@'), p.Output ? 2L : 1L, (long)ManagedType(baseType),
                    length, args.Length > 0 ? args[0] : 18L, args.Length > 1 ? args[1] : 0L });
            }
            var types = new[] { TypeInfo.Of(TypeInfo.NVarChar, 256), TypeInfo.Of(TypeInfo.IntN, 2), TypeInfo.Of(TypeInfo.IntN, 2),
                TypeInfo.Of(TypeInfo.IntN, 4), TypeInfo.Of(TypeInfo.IntN, 2), TypeInfo.Of(TypeInfo.IntN, 2) };
            var names = new[] { "PARAMETER_NAME", "PARAMETER_TYPE", "MANAGED_DATA_TYPE", "CHARACTER_MAXIMUM_LENGTH", "NUMERIC_PRECISION", "NUMERIC_SCALE" };
            Out.WriteColumns(types, names);
            foreach (var row in rows)
            {
                Out.W.Write(TokenWriter.Row);
                for (int c = 0; c < types.Length; c++) types[c].WriteValue(Out.W, row[c]);
            }
            Out.WriteDone(TokenWriter.DoneInProc, TokenWriter.DoneMore | TokenWriter.DoneCount, TokenWriter.CmdSelect, rows.Count);
        }

        static int ManagedType(string t) => t switch
        {
            "bigint" => 0, "binary" => 1, "bit" => 2, "char" => 3, "datetime" => 4, "decimal" => 5, "numeric" => 5, "float" => 6,
            "image" => 7, "int" => 8, "money" => 9, "nchar" => 10, "ntext" => 11, "nvarchar" => 12, "real" => 13,
            "uniqueidentifier" => 14, "smalldatetime" => 15, "smallint" => 16, "smallmoney" => 17, "text" => 18, "tinyint" => 20,
            "varbinary" => 21, "varchar" => 22, "date" => 31, "time" => 32, "datetime2" => 33, "datetimeoffset" => 34,
            _ => 12
        };

        public static string BaseType(string type)
        {
            type = (type ?? "").Trim().ToLowerInvariant();
            int p = type.IndexOfAny(new[] { '(', ' ' });
            return (p < 0 ? type : type.Substring(0, p)).Trim().Trim('[', ']', '"');
        }

        static long[] TypeArgs(string type)
        {
            int p = (type ?? "").IndexOf('(');
            if (p < 0) return new long[0];
            return type.Substring(p + 1).TrimEnd(')', ' ').Split(',')
                .Select(s => s.Trim().Equals("max", StringComparison.OrdinalIgnoreCase) ? -1L : long.Parse(s.Trim(), CultureInfo.InvariantCulture)).ToArray();
        }

        /// <summary>The scale of a decimal, numeric or money type (money's is 4, a decimal's without one 0).</summary>
        public static int DeclaredScale(string type)
        {
            var args = TypeArgs(type);
            return BaseType(type).EndsWith("money") ? 4 : args.Length > 1 ? (int)args[1] : 0;
        }

        /// <summary>A value as a variable or parameter of the given T-SQL type holds it (in SQLite's terms).</summary>
        public static object ToDeclared(object v, string type)
        {
            v = Values.ToSqlite(v);
            if (v == null || type == null) return v;
            try
            {
                switch (BaseType(type))
                {
                    // '' (or blanks) is 0, as SQL Server converts it to an integer (to decimal it is an error)
                    case "int": case "bigint": case "smallint": case "tinyint": return v is string s && s.Trim() == "" ? 0L : Values.ToLong(v);
                    case "bit": return Values.ToLong(v) != 0 ? 1L : 0L;
                    case "float": case "real": return Values.ToDouble(v);
                    // rounded to the declared scale, as SQL Server keeps an exact number
                    case "decimal": case "numeric": case "money": case "smallmoney":
                        // The value stays a double rounded to the declared scale, so it carries
                        // only double precision and the declared precision is never checked. For
                        // example, decimal(5,2) holds 12345.678 as 12345.68, where SQL Server
                        // raises an arithmetic overflow error.
                        return (double)Math.Round(Values.ToDecimal(Values.ToDouble(v)), DeclaredScale(type), MidpointRounding.AwayFromZero);
                    case "uniqueidentifier": return Values.ToGuid(v).ToString();
                    case "datetime": case "smalldatetime": case "datetime2": return Values.ToDateTime(v).ToString(Values.DateFormat, CultureInfo.InvariantCulture);
                    case "date": return Values.ToDateTime(v).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                    // The declared length is not applied: a varchar(3) variable set to 'abcdef'
                    // keeps all six characters, whereas SQL Server silently truncates the
                    // assignment to 'abc'.
                    case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext": case "sysname": return Values.ToText(v);
                }
            }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is InvalidCastException)
            {
                throw new SqlError(245, $"Conversion failed when converting the value '{Values.ToText(v)}' to data type {BaseType(type)}.");
            }
            return v;
        }

        // ---------------------------------------------------------------- running

        /// <summary>Runs a batch: a procedure definition, or statements.</summary>
        public void RunBatch(string sql, Frame f)
        {
            if (DefineProcedure(sql)) { Out.WriteDone(f.InProc ? TokenWriter.DoneInProc : TokenWriter.Done, TokenWriter.DoneMore, 0, 0); return; }
            RunList(Parse(TSql.Tokenize(sql)), f);
        }

        class ReturnSignal : Exception { }

        void RunList(List<Stmt> list, Frame f)
        {
            try { foreach (var s in list) Run(s, f); }
            catch (ReturnSignal) { }
        }

        void Run(Stmt s, Frame f)
        {
            switch (s)
            {
                case BlockStmt b: foreach (var x in b.Body) Run(x, f); break;
                case IfStmt i:
                    if (Values.ToLong(Eval(Cond(i.Cond), f) ?? 0L) != 0) Run(i.Then, f);
                    else if (i.Else != null) Run(i.Else, f);
                    break;
                case WhileStmt w:
                    while (Values.ToLong(Eval(Cond(w.Cond), f) ?? 0L) != 0) Run(w.Body, f);
                    break;
                case DeclareStmt d:
                    foreach (var (name, type, init) in d.Items) f.Declare(name, type, init == null ? null : Eval(init, f));
                    break;
                case SetStmt st:
                    if (!f.Types.TryGetValue(st.Var, out var vtype)) throw MustDeclare(st.Var);
                    f.Vars[st.Var] = ToDeclared(Eval(st.Expr, f), vtype);
                    break;
                case OptionStmt o:
                    // Only NOCOUNT has an effect; every other SET option, such as XACT_ABORT or
                    // ANSI_NULLS, is parsed and ignored.
                    if (o.Option == "NOCOUNT") f.NoCount = o.On;
                    break;
                case SelectAssignStmt sa: SelectAssign(sa, f); break;
                case ReturnStmt r:
                    f.ReturnValue = r.Expr == null ? null : Eval(r.Expr, f);
                    f.ReturnStatus = f.ReturnValue is long || f.ReturnValue is double ? (int)Values.ToLong(f.ReturnValue) : 0;
                    throw new ReturnSignal();
                case ExecStmt e: Exec(e, f); break;
                case RaiseStmt re: throw new SqlError(50000, Values.ToText(Eval(re.Message, f)));
                case SqlStmt q: RunSql(q.Toks, f); break;
            }
        }

        static List<Tok> Cond(List<Tok> cond)
        {
            var t = new List<Tok> { new Tok(TokenKind.Word, "CASE"), new Tok(TokenKind.Word, "WHEN") };
            t.AddRange(cond);
            t.AddRange(new[] { new Tok(TokenKind.Word, "THEN"), new Tok(TokenKind.Num, "1"), new Tok(TokenKind.Word, "ELSE"), new Tok(TokenKind.Num, "0"), new Tok(TokenKind.Word, "END") });
            return t;
        }

        static SqlError MustDeclare(string name) => new SqlError(137, $"Must declare the scalar variable \"@{name}\".");

        SqliteCommand Command(List<Tok> toks, string sql, Frame f)
        {
            var cmd = _db.CreateCommand();
            cmd.CommandText = sql;
            foreach (var v in toks.Where(x => x.Kind == TokenKind.Var).Select(x => x.Text.ToLowerInvariant()).Distinct())
            {
                if (!f.Vars.TryGetValue(v, out var value)) throw MustDeclare(v);
                cmd.Parameters.AddWithValue("@" + v, Values.ToSqlite(value) ?? DBNull.Value);
            }
            return cmd;
        }

        object Eval(List<Tok> expr, Frame f)
        {
            var t = new List<Tok> { new Tok(TokenKind.Word, "SELECT") };
            t.AddRange(expr);
            using var cmd = Command(t, TSql.Translate(t, _schemas, _catalogs), f);
            var v = Execute(() => cmd.ExecuteScalar());
            return v is DBNull ? null : v;
        }

        static T Execute<T>(Func<T> run)
        {
            // Every SQLite error is reported as error number 50000 with the first line of SQLite's
            // message. Clients therefore see neither SQL Server's error numbers nor its wording,
            // for a duplicate key for instance.
            try { return run(); }
            catch (SqliteException e) { throw new SqlError(50000, e.Message.Split('\n')[0]); }
        }

        void SelectAssign(SelectAssignStmt sa, Frame f)
        {
            var t = new List<Tok>(sa.Head);
            for (int k = 0; k < sa.Items.Count; k++)
            {
                if (k > 0) t.Add(new Tok(TokenKind.Comma, ","));
                t.AddRange(sa.Items[k].Expr);
            }
            t.AddRange(sa.Rest);
            using var cmd = Command(t, TSql.Translate(t, _schemas, _catalogs), f);
            using var reader = Execute(() => cmd.ExecuteReader());
            while (Execute(() => reader.Read()))
                for (int k = 0; k < sa.Items.Count; k++)
                {
                    var name = sa.Items[k].Var;
                    if (!f.Types.TryGetValue(name, out var type)) throw MustDeclare(name);
                    f.Vars[name] = ToDeclared(reader.IsDBNull(k) ? null : reader.GetValue(k), type);
                }
        }

        void Exec(ExecStmt e, Frame f)
        {
            if (e.Dynamic != null) { RunBatch(Values.ToText(Eval(e.Dynamic, f)), new Frame { InProc = true }); return; }
            var args = e.Args.Select(a => new ProcArg { Name = a.Name, Output = a.Output, Value = Eval(a.Expr, f) }).ToList();
            int status = RunProcedure(e.Proc, args);
            for (int k = 0; k < e.Args.Count; k++)
                if (e.Args[k].Output && e.Args[k].Expr.Count == 1 && e.Args[k].Expr[0].Kind == TokenKind.Var)
                {
                    string target = e.Args[k].Expr[0].Text;
                    f.Vars[target] = ToDeclared(args[k].Value, f.Types.TryGetValue(target, out var tt) ? tt : null);
                }
            if (e.ReturnVar != null) f.Vars[e.ReturnVar] = (long)status;
            Out.WriteDone(TokenWriter.DoneProc, TokenWriter.DoneMore, 0, 0);
        }

        void RunSql(List<Tok> toks, Frame f)
        {
            string head = toks[0].Text.ToUpperInvariant();
            if (head == "CREATE" && toks.Count > 2 && toks[1].Is("SCHEMA")) { CreateSchema(toks[2].Text, f); return; }
            string sql = TSql.Translate(toks, _schemas, _catalogs);
            if (head == "CREATE" && toks.Count > 2 && toks[1].Is("VIEW")) { CreateView(toks, sql, f); return; }
            if (head == "DROP" && toks.Count > 2 && toks[1].Is("VIEW")) ForgetView(sql);
            using var cmd = Command(toks, sql, f);
            using var reader = Execute(() => cmd.ExecuteReader());
            byte done = f.InProc ? TokenWriter.DoneInProc : TokenWriter.Done;
            bool wrote = false;
            do
            {
                if (reader.FieldCount > 0)
                {
                    int rows = WriteResult(reader, toks, sql);
                    // The row count flag is set for every result set, even under SET NOCOUNT ON.
                    // SQL Server with NOCOUNT ON leaves the count out of the DONE token of a
                    // SELECT as well.
                    Out.WriteDone(done, (ushort)(TokenWriter.DoneMore | TokenWriter.DoneCount), TokenWriter.CmdSelect, rows);
                    wrote = true;
                }
            } while (Execute(() => reader.NextResult()));
            if (wrote) return;
            ushort cmdKind = head switch { "INSERT" => TokenWriter.CmdInsert, "UPDATE" => TokenWriter.CmdUpdate, "DELETE" => TokenWriter.CmdDelete, _ => 0 };
            bool count = cmdKind != 0 && !f.NoCount;
            Out.WriteDone(done, (ushort)(TokenWriter.DoneMore | (count ? TokenWriter.DoneCount : 0)), cmdKind, count ? Math.Max(reader.RecordsAffected, 0) : 0);
        }

        /// <summary>
        /// CREATE VIEW: a view of this catalog, or, when it reads another catalog or a temporary view, a temporary view
        /// (kept in sqlserver_views); the views of this catalog that read a name now held by a temporary view follow it.
        /// </summary>
        void CreateView(List<Tok> toks, string sql, Frame f)
        {
            try
            {
                using var cmd = Command(toks, sql, f);
                cmd.ExecuteNonQuery();
                KeepViewTypes(toks, ViewName(sql));
                cmd.CommandText = "SELECT COUNT(*) FROM temp.sqlite_master WHERE type = 'view'";
                if ((long)cmd.ExecuteScalar() > 0) MoveReadingViews();
            }
            catch (SqliteException e) when (e.Message.Contains("cannot reference objects in database") || e.Message.Contains("no such table: main."))
            {
                Execute(() => KeepTemporary(System.Text.RegularExpressions.Regex.Replace(sql, @"^\s*CREATE\s+VIEW\b", "CREATE TEMP VIEW",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase)));
                MoveReadingViews();
            }
            catch (SqliteException e) { throw new SqlError(50000, e.Message.Split('\n')[0]); }
            Out.WriteDone(f.InProc ? TokenWriter.DoneInProc : TokenWriter.Done, TokenWriter.DoneMore, 0, 0);
        }

        static string ViewName(string sql)
        {
            var m = System.Text.RegularExpressions.Regex.Match(sql, @"^\s*(?:DROP|CREATE(?:\s+TEMP)?)\s+VIEW\s+(?:IF\s+EXISTS\s+)?(""(?:[^""]|"""")+""|[^\s(]+)",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return m.Groups[1].Value.Trim('"').Replace("\"\"", "\"");
        }

        int KeepTemporary(string sql)
        {
            using var cmd = _db.CreateCommand();
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
            cmd.CommandText = "DELETE FROM sqlserver_views WHERE name = $name; INSERT INTO sqlserver_views (name, sql) VALUES ($name, $sql)";
            cmd.Parameters.AddWithValue("$name", ViewName(sql));
            cmd.Parameters.AddWithValue("$sql", sql);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>Makes temporary each view of the catalog that no longer reads (a name it reads is a temporary view now).</summary>
        void MoveReadingViews()
        {
            for (bool moved = true; moved;)
            {
                moved = false;
                var views = new List<(string Name, string Sql)>();
                using (var cmd = _db.CreateCommand())
                {
                    cmd.CommandText = "SELECT name, sql FROM main.sqlite_master WHERE type = 'view'";
                    using var reader = cmd.ExecuteReader();
                    while (reader.Read()) views.Add((reader.GetString(0), reader.GetString(1)));
                }
                foreach (var (name, sql) in views)
                {
                    using var cmd = _db.CreateCommand();
                    cmd.CommandText = "SELECT * FROM main.\"" + name.Replace("\"", "\"\"") + "\" LIMIT 0";
                    try { cmd.ExecuteReader().Dispose(); continue; }
                    catch (SqliteException e) when (e.Message.Contains("no such table: main."))
                    {
                        // only a view that reads a name held by a temporary view follows it
                        var missing = System.Text.RegularExpressions.Regex.Match(e.Message, @"no such table: main\.([^'\s]+)").Groups[1].Value;
                        cmd.CommandText = "SELECT COUNT(*) FROM temp.sqlite_master WHERE name = $name COLLATE NOCASE";
                        cmd.Parameters.AddWithValue("$name", missing);
                        if ((long)cmd.ExecuteScalar() == 0) continue;
                        cmd.Parameters.Clear();
                    }
                    try { KeepTemporary(System.Text.RegularExpressions.Regex.Replace(sql, @"^\s*CREATE\s+VIEW\b", "CREATE TEMP VIEW", System.Text.RegularExpressions.RegexOptions.IgnoreCase)); }
                    catch (SqliteException) { continue; }
                    cmd.CommandText = "DROP VIEW main.\"" + name.Replace("\"", "\"\"") + "\"";
                    cmd.ExecuteNonQuery();
                    moved = true;
                }
            }
        }

        /// <summary>DROP VIEW of a temporary view: it is no longer made on connecting.</summary>
        void ForgetView(string sql)
        {
            using var cmd = _db.CreateCommand();
            cmd.CommandText = "DELETE FROM sqlserver_views WHERE name = $name";
            cmd.Parameters.AddWithValue("$name", ViewName(sql));
            cmd.ExecuteNonQuery();
        }

        void CreateSchema(string name, Frame f)
        {
            using var cmd = _db.CreateCommand();
            cmd.CommandText = "INSERT INTO sqlserver_schemas (name) VALUES (@name)";
            cmd.Parameters.AddWithValue("@name", name);
            Execute(() => cmd.ExecuteNonQuery());
            _schemas.Add(name);
            Out.WriteDone(f.InProc ? TokenWriter.DoneInProc : TokenWriter.Done, TokenWriter.DoneMore, 0, 0);
        }

        /// <summary>Writes a result set with the column types SqlClient reads; returns the number of rows.</summary>
        int WriteResult(SqliteDataReader reader, List<Tok> toks, string sql)
        {
            int n = reader.FieldCount;
            var rows = new List<object[]>();
            var declared = new string[n];
            bool first = true;
            while (Execute(() => reader.Read()))
            {
                if (first) { for (int c = 0; c < n; c++) declared[c] = DeclaredType(reader, c); first = false; }
                var row = new object[n];
                for (int c = 0; c < n; c++) row[c] = reader.IsDBNull(c) ? null : reader.GetValue(c);
                rows.Add(row);
            }
            if (first) for (int c = 0; c < n; c++) declared[c] = DeclaredType(reader, c);
            var types = new TypeInfo[n];
            var names = new string[n];
            var full = declared.Any(d => StorageClass(d) || IsDecimal(d)) ? Wider(FullTypes(toks, sql), FullTypes(toks, sql, true)) : null;
            Dictionary<string, string> viewTypes = null;
            for (int c = 0; c < n; c++)
            {
                if (full?.Length == n && (StorageClass(declared[c]) || IsDecimal(declared[c])) && IsDecimal(full[c].Type)) declared[c] = full[c].Type;
                names[c] = reader.GetName(c);
                if (StorageClass(declared[c]) && (viewTypes ??= ViewTypes(toks)).TryGetValue(names[c], out string viewType)) declared[c] = viewType;
                types[c] = ColumnType(declared[c], rows.Select(r => r[c]).Where(v => v != null).ToList());
            }
            Out.WriteColumns(types, names);
            foreach (var row in rows)
            {
                Out.W.Write(TokenWriter.Row);
                for (int c = 0; c < n; c++) types[c].WriteValue(Out.W, row[c]);
            }
            return rows.Count;
        }

        static bool IsDecimal(string t) => BaseType(t) is "decimal" or "numeric" or "money" or "smallmoney";
        static bool StorageClass(string t) => t == null || t == "" || t == "INTEGER" || t == "REAL" || t == "TEXT" || t == "BLOB";

        /// <summary>The declared types of a query's columns with their precision and scale (which the reader's type names
        /// leave out), a SUM, MIN or MAX of a column at the top of its select list read as that column, and a sum or difference
        /// of two columns as the first (the second with <paramref name="second"/>, null if there is none); null if SQLite
        /// cannot prepare it.</summary>
        (string Name, string Type)[] FullTypes(List<Tok> toks, string sql, bool second = false)
        {
            var t = new List<Tok>(toks);
            bool sum = false;
            for (int i = 1, depth = 0; i + 2 < t.Count && t[0].Is("SELECT") && !(depth == 0 && t[i].Is("FROM")); i++)
            {
                int a = depth == 0 && (t[i - 1].Kind == TokenKind.Comma || t[i - 1].Is("SELECT")) ? ColumnEnd(t, i) : i, b = ColumnEnd(t, a + 1);
                if (a > i && a < t.Count && t[a].Kind == TokenKind.Op && (t[a].Text == "+" || t[a].Text == "-") && b > a + 1
                    && (b == t.Count || t[b].Kind == TokenKind.Comma || t[b].Is("AS") || t[b].Is("FROM")))
                {
                    if (second) t.RemoveRange(i, a + 1 - i); else t.RemoveRange(a, b - a);
                    sql = null; sum = true;
                }
                if (TSql.Opens(t[i])) depth++; else if (TSql.Closes(t[i])) depth--;
                if (depth != 0 || !(t[i].Is("SUM") || t[i].Is("MIN") || t[i].Is("MAX")) || t[i + 1].Kind != TokenKind.LP) continue;
                int j = ColumnEnd(t, i + 2);
                if (j == i + 2 || j == t.Count || t[j].Kind != TokenKind.RP) continue;
                t.RemoveAt(j); t.RemoveRange(i, 2); sql = null;
            }
            if (second && !sum) return null;
            if (raw.sqlite3_prepare_v2(_db.Handle, sql ?? TSql.Translate(t, _schemas, _catalogs), out sqlite3_stmt stmt) != raw.SQLITE_OK) { stmt.Dispose(); return null; }
            using (stmt) return Enumerable.Range(0, raw.sqlite3_column_count(stmt))
                .Select(c => (raw.sqlite3_column_name(stmt, c).utf8_to_string(), raw.sqlite3_column_decltype(stmt, c).utf8_to_string())).ToArray();
        }

        /// <summary>The end of a column name (a word, or words joined by dots) that starts at i; i if none does.</summary>
        static int ColumnEnd(List<Tok> t, int i)
        {
            if (i >= t.Count || !(t[i].Kind == TokenKind.Word || t[i].Kind == TokenKind.Quoted) || t[i].Is("CASE") || t[i].Is("FROM")) return i;
            while (i + 2 < t.Count && t[i + 1].Kind == TokenKind.Dot && (t[i + 2].Kind == TokenKind.Word || t[i + 2].Kind == TokenKind.Quoted)) i += 2;
            return i + 1;
        }

        /// <summary>Each column's type of the two readings, the decimal of the larger scale where they differ (SQL Server gives
        /// a sum or difference of decimals the larger scale).</summary>
        static (string Name, string Type)[] Wider((string Name, string Type)[] first, (string Name, string Type)[] second) =>
            first == null || second?.Length != first.Length ? first : first.Zip(second, (x, y) =>
                IsDecimal(y.Type) && (!IsDecimal(x.Type) || DeclaredScale(y.Type) > DeclaredScale(x.Type)) ? (x.Name, y.Type) : x).ToArray();

        /// <summary>Keeps the decimal types of a view's columns, for the queries that read them.</summary>
        void KeepViewTypes(List<Tok> toks, string view)
        {
            _viewTypes = null;
            int s = toks.FindIndex(x => x.Is("SELECT"));
            var types = (s < 0 ? null : Wider(FullTypes(toks.GetRange(s, toks.Count - s), null), FullTypes(toks.GetRange(s, toks.Count - s), null, true)))?.ToList();
            // a column CAST to a decimal type at the top of the select list has that type
            for (int i = s + 1, depth = 0; s >= 0 && types != null && i < toks.Count && !(depth == 0 && toks[i].Is("FROM")); i++)
            {
                if (depth == 0 && toks[i].Is("CAST") && (toks[i - 1].Kind == TokenKind.Comma || toks[i - 1].Is("SELECT")))
                {
                    int asAt = TSql.CastAs(toks, i, out int close), alias = close + 1 < toks.Count && toks[close + 1].Is("AS") ? close + 2 : close + 1;
                    if (asAt > 0 && alias < toks.Count && (toks[alias].Kind == TokenKind.Word || toks[alias].Kind == TokenKind.Quoted))
                        types.Add((toks[alias].Text, string.Concat(toks.GetRange(asAt + 1, close - asAt - 1).Select(x => x.Text))));
                }
                if (TSql.Opens(toks[i])) depth++; else if (TSql.Closes(toks[i])) depth--;
            }
            using var cmd = _db.CreateCommand();
            cmd.CommandText = "DELETE FROM sqlserver_columns WHERE view = $view";
            cmd.Parameters.AddWithValue("$view", view);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO sqlserver_columns (view, name, type) VALUES ($view, $name, $type)";
            foreach (var (name, type) in types ?? new List<(string Name, string Type)>())
            {
                if (!IsDecimal(type)) continue;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("$view", view); cmd.Parameters.AddWithValue("$name", name); cmd.Parameters.AddWithValue("$type", type);
                cmd.ExecuteNonQuery();
            }
        }

        List<(string View, string Name, string Type)> _viewTypes;

        /// <summary>The kept decimal types of the columns of the views a statement names (schema.view as schema_view).</summary>
        Dictionary<string, string> ViewTypes(List<Tok> toks)
        {
            var names = toks.Select((x, i) => i > 1 && toks[i - 1].Kind == TokenKind.Dot ? toks[i - 2].Text + "_" + x.Text : x.Text).Concat(toks.Select(x => x.Text));
            if (_viewTypes == null)
            {
                _viewTypes = new List<(string, string, string)>();
                using var cmd = _db.CreateCommand();
                cmd.CommandText = "SELECT view, name, type FROM sqlserver_columns";
                using var r = cmd.ExecuteReader();
                while (r.Read()) _viewTypes.Add((r.GetString(0), r.GetString(1), r.GetString(2)));
            }
            var views = new HashSet<string>(names, StringComparer.OrdinalIgnoreCase);
            var found = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var (view, name, type) in _viewTypes) if (views.Contains(view)) found[name] = type;
            return found;
        }

        static string DeclaredType(SqliteDataReader reader, int c)
        {
            try { return reader.GetDataTypeName(c); } catch { return ""; }
        }

        static TypeInfo ColumnType(string declared, List<object> values)
        {
            string t = declared ?? "";
            bool storageClass = StorageClass(t);
            TypeInfo text = TypeInfo.Of(TypeInfo.NVarChar, 0xFFFF);
            // Where SQLite gives no declared type, the wire type is guessed from the row values.
            // An empty result therefore goes out as nvarchar, and the same query can report
            // different types for different data, whereas SQL Server takes column types from the
            // query alone.
            if (storageClass)
            {
                if (values.Count == 0) return text;
                if (values.All(v => v is long)) return values.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? TypeInfo.Of(TypeInfo.IntN, 4) : TypeInfo.Of(TypeInfo.IntN, 8);
                if (values.All(v => v is long || v is double)) return TypeInfo.Of(TypeInfo.FltN, 8);
                if (values.All(v => v is string s && Values.LooksLikeDate(s))) return TypeInfo.Of(TypeInfo.DateTimeN, 8);
                if (values.All(v => v is byte[])) return TypeInfo.Of(TypeInfo.BigVarBin, 0xFFFF);
                return text;
            }
            TypeInfo type;
            switch (BaseType(t))
            {
                case "bit": type = TypeInfo.Of(TypeInfo.BitN, 1); break;
                case "tinyint": type = TypeInfo.Of(TypeInfo.IntN, 1); break;
                case "smallint": type = TypeInfo.Of(TypeInfo.IntN, 2); break;
                case "int": case "integer":
                    type = values.All(v => !(v is long l) || (l >= int.MinValue && l <= int.MaxValue)) ? TypeInfo.Of(TypeInfo.IntN, 4) : TypeInfo.Of(TypeInfo.IntN, 8);
                    break;
                case "bigint": type = TypeInfo.Of(TypeInfo.IntN, 8); break;
                case "decimal": case "numeric": case "money": case "smallmoney":
                {
                    // the declared precision and scale (money's 19, 4), so the decimals do not vary with the rows; a type whose
                    // arguments could not be read takes the scale its values show, up to 10
                    var args = TypeArgs(t);
                    if (args.Length > 0 || t.Contains("money"))
                    {
                        type = TypeInfo.Of(TypeInfo.DecimalN, 17, (byte)(t.Contains("money") ? 19 : args[0]), (byte)DeclaredScale(t));
                        break;
                    }
                    int scale = values.Select(v => Values.ToText(v)).Where(v => v.Contains('.') && !v.Contains('E')).Select(v => v.Length - v.IndexOf('.') - 1).DefaultIfEmpty(0).Max();
                    type = TypeInfo.Of(TypeInfo.DecimalN, 17, 38, (byte)Math.Min(scale, 10));
                    break;
                }
                // real is sent as an 8-byte float, whereas SQL Server sends a real column as a
                // 4-byte float.
                case "float": case "real": case "double": type = TypeInfo.Of(TypeInfo.FltN, 8); break;
                // date, datetime2 and datetimeoffset all go out as an 8-byte datetime. SQL Server
                // sends each in its own TDS type, so here a client cannot tell them apart and
                // receives no offset.
                case "datetime": case "smalldatetime": case "date": case "datetime2": case "datetimeoffset": type = TypeInfo.Of(TypeInfo.DateTimeN, 8); break;
                case "uniqueidentifier": type = TypeInfo.Of(TypeInfo.Guid, 16); break;
                case "varbinary": case "binary": case "image": case "timestamp": case "blob": type = TypeInfo.Of(TypeInfo.BigVarBin, 0xFFFF); break;
                default: return text;
            }
            // a value the declared type cannot carry (SQLite does not enforce types) sends the column as text
            foreach (var v in values)
            {
                try { type.WriteValue(new System.IO.BinaryWriter(System.IO.Stream.Null), v); }
                catch (Exception) { return text; }
            }
            return type;
        }
    }
}
