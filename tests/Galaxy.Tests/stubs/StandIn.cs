using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;

namespace Galaxy.Tests.Stubs
{
    /// <summary>
    /// One of the outside services' stand-ins (bin/&lt;Name&gt;/&lt;Name&gt;.dll, net10.0) on a free loopback port, with a data folder of
    /// its own when it keeps what it is sent; stopped, and its folder removed, when disposed.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        private readonly Process _process;
        public readonly int Port;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "galaxy-standin-" + Guid.NewGuid().ToString("N"));

        public StandIn(string strName, bool withFolder = true, [CallerFilePath] string source = null)
        {
            string root = Path.GetDirectoryName(source);
            while (!Directory.Exists(Path.Combine(root, "db", "Environment"))) root = Path.GetDirectoryName(root);
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string arguments = string.Format("\"{0}\" {1}", Path.Combine(root, "bin", strName, strName + ".dll"), Port) + (withFolder ? " \"" + Folder + "\"" : "");
            _process = Process.Start(new ProcessStartInfo("dotnet", arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            // The stand-in writes its first line once it listens.
            _process.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            if (!_process.HasExited) _process.Kill();
            _process.WaitForExit();
            if (Directory.Exists(Folder)) Directory.Delete(Folder, true);
        }
    }
}
