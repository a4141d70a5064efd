// A stand-in for the customers' CTM InboundWebService (POST /webservice/InboundWebService.aspx, Basic authentication) that
// Galaxy.Client.Ring_Siemens's and Galaxy.Client.Ring_HP's CTMInterface post to, each with its own login: shipment statuses (<SHIPMENT_STATUS_OUTBOUND>, each
// status with a code and a time) and the CDF declarations of Shipment_CDF_Bound. It checks the login (one of the pairs it
// is given) and the document (its shipment number; a status's code and time), keeps an accepted one under
// <folder>/<root element>/ and answers
// <RESPONSE><STATUS>success|failure</STATUS><MESSAGE><DESCRIPTION/></MESSAGE></RESPONSE>.
//
//   dotnet bin/CtmService/CtmService.dll <port> <folder> <user> <password> [<user> <password> ...]
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Galaxy.Stubs.CtmService
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 4 || args.Length % 2 != 0 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: CtmService <port> <folder> <user> <password> [<user> <password> ...]");
                return 2;
            }
            var logins = Enumerable.Range(1, args.Length / 2 - 1)
                .Select(i => "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(args[2 * i] + ":" + args[2 * i + 1]))).ToList();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"CTM service stand-in listening on http://127.0.0.1:{port}/webservice/InboundWebService.aspx");
            while (true)
            {
                var context = listener.GetContext();
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                string error = !logins.Contains(context.Request.Headers["Authorization"]) ? "用户名或密码错误" : Check(body, out XElement root);
                if (error == null)
                {
                    root = XDocument.Parse(body).Root;
                    string folder = Path.Combine(args[1], root.Name.LocalName);
                    Directory.CreateDirectory(folder);
                    File.WriteAllText(Path.Combine(folder, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xml"), body);
                }
                var answer = new XElement("RESPONSE", new XElement("STATUS", error == null ? "success" : "failure"),
                    new XElement("MESSAGE", new XElement("DESCRIPTION", error ?? "已接收")));
                byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString());
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        /// <summary>Why the document is refused, or null.</summary>
        static string Check(string body, out XElement root)
        {
            root = null;
            try { root = XDocument.Parse(body).Root; }
            catch (Exception e) { return "文档格式错误: " + e.Message; }
            string shipment = root.Descendants("SHIPMENT_NUMBER").Select(e => e.Value).FirstOrDefault(v => v.Trim() != "");
            if (shipment == null) return "文档缺少 SHIPMENT_NUMBER";
            foreach (var detail in root.Descendants("SHIPMENT_STATUS_DETAIL"))
            {
                if (string.IsNullOrWhiteSpace((string)detail.Element("STATUS_CODE"))) return $"{shipment}: 状态缺少代码";
                if (!DateTime.TryParseExact((string)detail.Element("STATUS_TIME"), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
                    return $"{shipment}: 状态时间有误";
            }
            if (root.Name == "SHIPMENT_STATUS_OUTBOUND" && !root.Descendants("SHIPMENT_STATUS_DETAIL").Any()) return $"{shipment}: 没有状态";
            return null;
        }
    }
}
