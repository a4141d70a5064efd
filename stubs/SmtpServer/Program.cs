// A stand-in for the mail server that Galaxy.Client.Smart's EmailHelper sends through (System.Net.Mail.SmtpClient): an SMTP listener on
// 127.0.0.1 that takes EHLO/HELO, AUTH LOGIN, MAIL FROM, RCPT TO, DATA, RSET, NOOP and QUIT, and keeps each message it
// receives as <folder>/<time>.eml (its envelope sender and receivers in X-Envelope-From/-To headers above the message).
// A message without a receiver is refused (554), as is a command out of order (503).
//
//   dotnet bin/SmtpServer/SmtpServer.dll <port> <folder>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Galaxy.Stubs.SmtpServer
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: SmtpServer <port> <folder>");
                return 2;
            }
            Directory.CreateDirectory(args[1]);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"SMTP stand-in listening on 127.0.0.1:{port}");
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => Session(client, args[1])) { IsBackground = true }.Start();
            }
        }

        static void Session(TcpClient client, string folder)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                writer.WriteLine("220 galaxy.local ESMTP stand-in");
                string from = null;
                var to = new List<string>();
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string verb = line.Split(' ')[0].ToUpperInvariant();
                    switch (verb)
                    {
                        case "EHLO":
                            writer.WriteLine("250-galaxy.local");
                            writer.WriteLine("250 AUTH LOGIN");
                            break;
                        case "HELO": writer.WriteLine("250 galaxy.local"); break;
                        case "AUTH":
                            // AUTH LOGIN: the user name and the password, each asked for; any login is taken.
                            if (!line.ToUpperInvariant().StartsWith("AUTH LOGIN")) { writer.WriteLine("504 only LOGIN"); break; }
                            string[] parts = line.Split(' ');
                            if (parts.Length < 3) { writer.WriteLine("334 VXNlcm5hbWU6"); reader.ReadLine(); }
                            writer.WriteLine("334 UGFzc3dvcmQ6");
                            reader.ReadLine();
                            writer.WriteLine("235 authenticated");
                            break;
                        // A MAIL command is accepted at any point, even before EHLO or HELO and
                        // while a transaction is already open, which it silently restarts. A
                        // standard SMTP server refuses a MAIL command sent inside an open
                        // transaction with 503.
                        case "MAIL": from = Address(line); to.Clear(); writer.WriteLine("250 sender ok"); break;
                        case "RCPT":
                            if (from == null) { writer.WriteLine("503 MAIL first"); break; }
                            to.Add(Address(line));
                            writer.WriteLine("250 receiver ok");
                            break;
                        case "DATA":
                            if (from == null) { writer.WriteLine("503 MAIL first"); break; }
                            if (to.Count == 0) { writer.WriteLine("554 no valid receivers"); break; }
                            writer.WriteLine("354 end with <CRLF>.<CRLF>");
                            var message = new StringBuilder();
                            while ((line = reader.ReadLine()) != null && line != ".")
                                message.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                            string file = Path.Combine(folder, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".eml");
                            File.WriteAllText(file, $"X-Envelope-From: {from}\r\nX-Envelope-To: {string.Join(", ", to)}\r\n" + message, Encoding.ASCII);
                            writer.WriteLine("250 queued as " + Path.GetFileName(file));
                            from = null;
                            to.Clear();
                            break;
                        case "RSET": from = null; to.Clear(); writer.WriteLine("250 reset"); break;
                        case "NOOP": writer.WriteLine("250 ok"); break;
                        case "QUIT": writer.WriteLine("221 bye"); return;
                        default: writer.WriteLine("500 unknown command"); break;
                    }
                }
            }
        }

        static string Address(string line)
        {
            int open = line.IndexOf('<'), close = line.IndexOf('>');
            return open >= 0 && close > open ? line.Substring(open + 1, close - open - 1) : line.Substring(line.IndexOf(':') + 1).Trim();
        }
    }
}
