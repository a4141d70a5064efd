using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;

namespace Galaxy.Tests.Stubs
{
    /// <summary>
    /// One of the outside services' stand-ins (bin/&lt;Name&gt;/&lt;Name&gt;.dll on the SDK's runtime, or &lt;Name&gt;.exe under Mono) on a free
    /// loopback port, given after the port the arguments named (<see cref="FolderArgument"/>: a data folder of its own, for one
    /// that keeps what it is sent); stopped, and its folder removed, when disposed.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        private readonly Process _process;
        public readonly int Port;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "galaxy-standin-" + Guid.NewGuid().ToString("N"));

        public const string FolderArgument = "{folder}";
        private static readonly System.Collections.Generic.HashSet<int> UsedPorts = new System.Collections.Generic.HashSet<int>();

        public StandIn(string strName, params string[] args)
        {
            string root = Path.GetDirectoryName(SourceFile());
            while (!Directory.Exists(Path.Combine(root, "db", "Environment"))) root = Path.GetDirectoryName(root);
            // Each stand-in of a run gets a port no earlier one had: the client's pooled connections to an earlier stand-in's
            // port would otherwise be taken for the new one.
            do
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            while (!UsedPorts.Add(Port));
            string exe = Path.Combine(root, "bin", strName, strName + ".exe");
            bool mono = File.Exists(exe);
            string arguments = string.Format("\"{0}\" {1}", mono ? exe : Path.Combine(root, "bin", strName, strName + ".dll"), Port);
            foreach (string arg in args) arguments += " \"" + (arg == FolderArgument ? Folder : arg) + "\"";
            _process = Process.Start(new ProcessStartInfo(mono ? "mono" : "dotnet", arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            // The stand-in writes its first line once it listens.
            _process.StandardOutput.ReadLine();
        }

        static string SourceFile([CallerFilePath] string path = null) => path;

        public void Dispose()
        {
            if (!_process.HasExited) _process.Kill();
            _process.WaitForExit();
            if (Directory.Exists(Folder)) Directory.Delete(Folder, true);
        }
    }
}
