using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Galaxy.Tests.JobsProvidersMsg
{
    /// <summary>
    /// The FTP peer of the job providers: Debian's pyftpdlib serving a fresh folder on a free loopback port (user galaxy,
    /// password galaxy, as the catalog's seed). The providers' relative local folders (Galaxy.Jobs.Providers.Msg's C:\MSGXML\...) land in a
    /// working folder of its own, made the current one while it runs; both are removed after.
    /// </summary>
    public sealed class FtpPeer : IDisposable
    {
        readonly Process _server;
        readonly string _root, _currentBefore;
        public readonly int Port;
        public readonly string Folder;

        public FtpPeer()
        {
            _root = Path.Combine(Path.GetTempPath(), "galaxy-ftp-" + Guid.NewGuid().ToString("N"));
            Folder = Path.Combine(_root, "ftp");
            Directory.CreateDirectory(Folder);
            Directory.CreateDirectory(Path.Combine(_root, "work"));
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                $"-m pyftpdlib -i 127.0.0.1 -p {Port} -w -d \"{Folder}\" -u galaxy -P galaxy")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            _server.OutputDataReceived += (s, e) => { };
            _server.ErrorDataReceived += (s, e) => { };
            _server.BeginOutputReadLine();
            _server.BeginErrorReadLine();
            for (var until = DateTime.Now.AddSeconds(20); ; Thread.Sleep(100))
            {
                if (_server.HasExited) throw new InvalidOperationException("The FTP peer stopped (python3-pyftpdlib installed?)");
                try { using (new TcpClient("127.0.0.1", Port)) break; }
                catch (SocketException) { if (DateTime.Now > until) throw; }
            }
            _currentBefore = System.Environment.CurrentDirectory;
            System.Environment.CurrentDirectory = Path.Combine(_root, "work");
        }

        /// <summary>A folder of the FTP account, made if missing.</summary>
        public string Dir(string folder)
        {
            string path = Path.Combine(Folder, folder);
            Directory.CreateDirectory(path);
            return path;
        }

        public void Dispose()
        {
            System.Environment.CurrentDirectory = _currentBefore;
            if (!_server.HasExited) _server.Kill();
            _server.WaitForExit();
            // rm: Mono's recursive delete stops at the names with backslashes that the job's paths make here.
            Process.Start("rm", "-rf \"" + _root + "\"").WaitForExit();
        }
    }
}
