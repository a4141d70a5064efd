using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using Galaxy.Server.Environment;
using Xunit;

namespace Galaxy.Tests.ServerEnvironment
{
    /// <summary>
    /// Starts the SQL Server stand-in (bin/SqlServer, built beforehand) on a free loopback port with a fresh copy of the
    /// catalogs from db/ (with the tests' rows of tests/Galaxy.Tests/db/ added into the same catalog folders), and points Galaxy.Server.Environment's
    /// Config.gxd at it; stops the stand-in afterwards.
    /// </summary>
    public sealed class SqlServerFixture : IDisposable
    {
        readonly Process _server;
        readonly string _data, _catalogs;
        readonly string _configFile, _configBefore;
        readonly System.Text.StringBuilder _errors = new System.Text.StringBuilder();

        public SqlServerFixture()
        {
            string root = RepositoryRoot(AppDomain.CurrentDomain.BaseDirectory) ?? RepositoryRoot(SourceFile());

            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            _data = Path.Combine(Path.GetTempPath(), "galaxy-sqlserver-" + Guid.NewGuid().ToString("N"));
            _catalogs = _data + "-db";
            foreach (string db in new[] { Path.Combine(root, "db"), Path.Combine(root, "tests", "Galaxy.Tests", "db") })
                foreach (string file in Directory.GetFiles(db, "*", SearchOption.AllDirectories))
                {
                    string copy = Path.Combine(_catalogs, file.Substring(db.Length + 1));
                    Directory.CreateDirectory(Path.GetDirectoryName(copy));
                    File.Copy(file, copy);
                }
            // A shell runs the stand-in and stops it when its input closes: at Dispose, or when the test host ends however it ends.
            var start = new ProcessStartInfo("/bin/sh",
                $"-c \"dotnet \\\"$0\\\" \\\"$@\\\" </dev/null & read _; kill $!; wait\" " +
                $"\"{Path.Combine(root, "bin", "SqlServer", "SqlServer.dll")}\" {port} \"{_catalogs}\" \"{_data}\"")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
            _server = Process.Start(start);
            _server.OutputDataReceived += (s, e) => { };
            _server.ErrorDataReceived += (s, e) => { lock (_errors) _errors.AppendLine(e.Data); };
            _server.BeginOutputReadLine();
            _server.BeginErrorReadLine();
            WaitForPort(port);

            // Galaxy.Server.Environment's ConfigManagement loads the Config.gxd beside its assembly; the shipped file goes there with the stand-in's port.
            _configFile = Path.Combine(Path.GetDirectoryName(new Uri(typeof(ConfigManagement).Assembly.CodeBase).LocalPath), "Config.gxd");
            _configBefore = File.Exists(_configFile) ? File.ReadAllText(_configFile) : null;
            string config = File.ReadAllText(Path.Combine(root, "Galaxy.Server.Environment", "Config.gxd"));
            File.WriteAllText(_configFile, config.Replace("127.0.0.1,14330", "127.0.0.1," + port));
            ConfigManagement.LoadConfig();
        }

        /// <summary>The folder above <paramref name="path"/> that holds db/ (the test's output folder, else its source).</summary>
        static string RepositoryRoot(string path)
        {
            for (string folder = path; !string.IsNullOrEmpty(folder); folder = Path.GetDirectoryName(folder))
                if (Directory.Exists(Path.Combine(folder, "db", "Environment"))) return folder;
            return null;
        }

        static string SourceFile([CallerFilePath] string path = null) => path;

        void WaitForPort(int port)
        {
            for (var until = DateTime.Now.AddSeconds(30); DateTime.Now < until; Thread.Sleep(100))
            {
                if (_server.HasExited) { _server.WaitForExit(); lock (_errors) throw new InvalidOperationException("The SQL Server stand-in stopped: " + _errors); }
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) { }
            }
            throw new TimeoutException("The SQL Server stand-in did not start.");
        }

        public void Dispose()
        {
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            _server.StandardInput.Close();
            _server.WaitForExit();
            if (_configBefore != null) File.WriteAllText(_configFile, _configBefore); else File.Delete(_configFile);
            Directory.Delete(_data, true);
            Directory.Delete(_catalogs, true);
        }
    }

    [CollectionDefinition("SqlServer")]
    public class SqlServerCollection : ICollectionFixture<SqlServerFixture> { }
}
