// A stand-in for SQL Server: listens on 127.0.0.1, speaks TDS to System.Data.SqlClient and keeps each catalog
// (Initial Catalog) in a SQLite file, created from the catalog's folder of .sql files when the file is missing.
//
//   dotnet bin/SqlServer/SqlServer.dll <port> <catalog definitions folder, e.g. db> <database files folder>
//
// The port is a setting: 14330 by default, the port named by the connection strings in Galaxy.Server.Environment's Config.gxd (bin/Server).
// Logins are accepted with any user name and password.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace Galaxy.Stubs.SqlServer
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 3 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: SqlServer <port> <catalog definitions folder> <database files folder>");
                return 2;
            }
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            var catalogs = new Catalogs(Path.GetFullPath(args[1]), Path.GetFullPath(args[2]));
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(() => new Session(client, catalogs).Run()) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>
    /// One SQLite file a catalog, made from db/&lt;Catalog&gt;/*.sql (in name order) when missing. A catalog.dbo.object name
    /// reads another catalog, named by its folder or by a name its folder's names.txt lists (the names the code gives it,
    /// e.g. dbGalaxy_Main): that catalog's file is attached under the name (and kept as a link of the catalog, attached on
    /// every connection), and views over it are temporary views made again on every connection (Engine).
    /// </summary>
    class Catalogs
    {
        readonly string _definitions, _data;
        readonly object _lock = new object();
        // the catalogs being made (folder name to the file being written), which a catalog made meanwhile may read
        readonly System.Collections.Generic.Dictionary<string, string> _making = new(StringComparer.OrdinalIgnoreCase);

        public Catalogs(string definitions, string data)
        {
            _definitions = definitions;
            _data = data;
            Directory.CreateDirectory(data);
        }

        public SqliteConnection Open(string catalog)
        {
            var folder = Folder(catalog, false);
            if (string.IsNullOrEmpty(catalog) || folder == null)
                throw new SqlError(4060, $"Cannot open database \"{catalog}\" requested by the login. The login failed.");
            return Connect(FileOf(folder), Path.GetFileName(folder));
        }

        /// <summary>The engine of a connection to the catalog; it resolves the catalog names of catalog.dbo.object.</summary>
        public Engine NewEngine(SqliteConnection db, string catalog) => new Engine(db, name => Link(db, catalog, name));

        /// <summary>The catalog's folder, by its name or (<paramref name="names"/>) by a name its names.txt lists.</summary>
        string Folder(string name, bool names)
        {
            if (string.IsNullOrEmpty(name) || !Directory.Exists(_definitions)) return null;
            var folders = Directory.GetDirectories(_definitions);
            return folders.FirstOrDefault(d => string.Equals(Path.GetFileName(d), name, StringComparison.OrdinalIgnoreCase))
                ?? (names ? folders.FirstOrDefault(d => File.Exists(Path.Combine(d, "names.txt"))
                    && File.ReadAllLines(Path.Combine(d, "names.txt")).Any(n => string.Equals(n.Trim(), name, StringComparison.OrdinalIgnoreCase))) : null);
        }

        /// <summary>
        /// The catalog's database file, made first when missing or empty (as a look at it with sqlite3 before it is made
        /// leaves it), or the file being made, while it is.
        /// </summary>
        string FileOf(string folder)
        {
            string file = Path.Combine(_data, Path.GetFileName(folder) + ".db");
            lock (_lock)
            {
                if (_making.TryGetValue(Path.GetFileName(folder), out string making)) return making;
                if (!File.Exists(file) || new FileInfo(file).Length == 0) Create(folder, file);
            }
            return file;
        }

        /// <summary>
        /// The name under which the connection to <paramref name="self"/> reads the catalog <paramref name="name"/>: ""
        /// for itself, the name for another catalog (attached now if it is not yet, and kept as a link), null if no
        /// catalog is so named.
        /// </summary>
        string Link(SqliteConnection db, string self, string name)
        {
            var folder = Folder(name, true);
            if (folder == null) return null;
            if (string.Equals(Path.GetFileName(folder), self, StringComparison.OrdinalIgnoreCase)) return "";
            using var cmd = db.CreateCommand();
            cmd.CommandText = "SELECT COUNT(*) FROM pragma_database_list WHERE name = $name";
            cmd.Parameters.AddWithValue("$name", name);
            if ((long)cmd.ExecuteScalar() == 0)
            {
                Attach(db, name, FileOf(folder));
                cmd.CommandText = "INSERT OR REPLACE INTO sqlserver_links (name, catalog) VALUES ($name, $catalog)";
                cmd.Parameters.AddWithValue("$catalog", Path.GetFileName(folder));
                cmd.ExecuteNonQuery();
            }
            return name;
        }

        static void Attach(SqliteConnection db, string name, string file)
        {
            using var cmd = db.CreateCommand();
            cmd.CommandText = "ATTACH DATABASE $file AS \"" + name.Replace("\"", "\"\"") + "\"";
            cmd.Parameters.AddWithValue("$file", file);
            cmd.ExecuteNonQuery();
        }

        /// <summary>Opens the file with the stand-in's functions, attaches the catalog's links and makes its temporary views.</summary>
        SqliteConnection Connect(string file, string catalog)
        {
            var db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Pooling = false, DefaultTimeout = 30 }.ToString());
            db.Open();
            Functions.Register(db);
            Engine.EnsureCatalogTables(db);
            Engine.RegisterFunctions(db, name => Link(db, catalog, name));
            var links = new System.Collections.Generic.List<(string Name, string Catalog)>();
            var views = new System.Collections.Generic.List<string>();
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = "SELECT name, catalog FROM sqlserver_links";
                using (var reader = cmd.ExecuteReader()) while (reader.Read()) links.Add((reader.GetString(0), reader.GetString(1)));
                cmd.CommandText = "SELECT sql FROM sqlserver_views ORDER BY seq";
                using (var reader = cmd.ExecuteReader()) while (reader.Read()) views.Add(reader.GetString(0));
            }
            foreach (var (name, linked) in links)
            {
                var folder = Folder(linked, false);
                if (folder == null) { Console.Error.WriteLine($"{catalog}: the linked catalog {linked} is missing"); continue; }
                Attach(db, name, FileOf(folder));
            }
            foreach (var view in views)
                try { using var cmd = db.CreateCommand(); cmd.CommandText = view; cmd.ExecuteNonQuery(); }
                catch (SqliteException e) { Console.Error.WriteLine($"{catalog}: {e.Message}"); }
            return db;
        }

        void Create(string folder, string file)
        {
            string temp = file + ".new";
            File.Delete(temp);
            _making[Path.GetFileName(folder)] = temp;
            try
            {
                using (var db = Connect(temp, Path.GetFileName(folder)))
                {
                    using (var wal = db.CreateCommand()) { wal.CommandText = "PRAGMA journal_mode=WAL"; wal.ExecuteNonQuery(); }
                    var engine = NewEngine(db, Path.GetFileName(folder));
                    foreach (var script in Directory.GetFiles(folder, "*.sql").OrderBy(f => f, StringComparer.Ordinal))
                        foreach (var batch in SplitGo(File.ReadAllText(script)))
                        {
                            engine.Out = new TokenWriter();
                            try { engine.RunBatch(batch, new Frame()); }
                            catch (Exception e) { throw new InvalidOperationException($"{Path.GetFileName(script)}: {e.Message}\n{batch}", e); }
                        }
                }
            }
            finally { _making.Remove(Path.GetFileName(folder)); }
            File.Move(temp, file, true);
        }

        /// <summary>Splits a script at lines that hold only GO.</summary>
        static string[] SplitGo(string script) =>
            System.Text.RegularExpressions.Regex.Split(script, @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase)
                .Where(b => b.Trim().Length > 0).ToArray();
    }
}
