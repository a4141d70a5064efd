// A stand-in for SQL Server: listens on 127.0.0.1, speaks TDS to System.Data.SqlClient and keeps each catalog
// (Initial Catalog) in a SQLite file, created from the catalog's folder of .sql files when the file is missing.
//
//   dotnet bin/SqlServer/SqlServer.dll <port> <catalog definitions folder, e.g. db> <database files folder>
//
// The port is a setting: 14330 by default, the port named by the connection strings in 027's Config.gxd (bin/Server).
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

    /// <summary>One SQLite file a catalog, made from db/&lt;Catalog&gt;/*.sql (in name order) when missing.</summary>
    class Catalogs
    {
        readonly string _definitions, _data;
        readonly object _lock = new object();

        public Catalogs(string definitions, string data)
        {
            _definitions = definitions;
            _data = data;
            Directory.CreateDirectory(data);
        }

        public SqliteConnection Open(string catalog)
        {
            var folder = Directory.Exists(_definitions)
                ? Directory.GetDirectories(_definitions).FirstOrDefault(d => string.Equals(Path.GetFileName(d), catalog, StringComparison.OrdinalIgnoreCase))
                : null;
            if (string.IsNullOrEmpty(catalog) || folder == null)
                throw new SqlError(4060, $"Cannot open database \"{catalog}\" requested by the login. The login failed.");
            string file = Path.Combine(_data, Path.GetFileName(folder) + ".db");
            lock (_lock)
            {
                if (!File.Exists(file)) Create(folder, file);
            }
            return Connect(file);
        }

        static SqliteConnection Connect(string file)
        {
            var db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Pooling = false, DefaultTimeout = 30 }.ToString());
            db.Open();
            Functions.Register(db);
            Engine.EnsureCatalogTables(db);
            return db;
        }

        static void Create(string folder, string file)
        {
            string temp = file + ".new";
            File.Delete(temp);
            using (var db = Connect(temp))
            {
                using (var wal = db.CreateCommand()) { wal.CommandText = "PRAGMA journal_mode=WAL"; wal.ExecuteNonQuery(); }
                var engine = new Engine(db);
                foreach (var script in Directory.GetFiles(folder, "*.sql").OrderBy(f => f, StringComparer.Ordinal))
                    foreach (var batch in SplitGo(File.ReadAllText(script)))
                    {
                        engine.Out = new TokenWriter();
                        try { engine.RunBatch(batch, new Frame()); }
                        catch (Exception e) { throw new InvalidOperationException($"{Path.GetFileName(script)}: {e.Message}\n{batch}", e); }
                    }
            }
            File.Move(temp, file);
        }

        /// <summary>Splits a script at lines that hold only GO.</summary>
        static string[] SplitGo(string script) =>
            System.Text.RegularExpressions.Regex.Split(script, @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase)
                .Where(b => b.Trim().Length > 0).ToArray();
    }
}
