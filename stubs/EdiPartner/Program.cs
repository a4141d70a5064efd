// A stand-in for the EDI services of Galaxy.Client.Brarevel's partners (galnetro's IXVOTIA warehouse-confirmation service and the carrier
// Quarinia's delivery-order service), which the Galaxy.Server.Brarevel stand-in posts its messages to. It listens on
// 127.0.0.1, checks each message (a document id and at least one line, each with a SKU and a positive quantity), keeps an
// accepted one as a file under <folder>/<partner>/ and answers <Response><retvalue>0|1</retvalue><retdescription>.
//
//   dotnet bin/EdiPartner/EdiPartner.dll <port> <folder>
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Galaxy.Stubs.EdiPartner
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: EdiPartner <port> <folder>");
                return 2;
            }
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"EDI partner stand-in listening on http://127.0.0.1:{port}/");
            while (true)
            {
                var context = listener.GetContext();
                string partner = context.Request.Url.AbsolutePath.Trim('/');
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                string error = Check(partner, body, out string docId);
                if (error == null)
                {
                    string folder = Path.Combine(args[1], partner);
                    Directory.CreateDirectory(folder);
                    File.WriteAllText(Path.Combine(folder, $"{XDocument.Parse(body).Root.Name.LocalName}_{docId}_{DateTime.Now:yyyyMMddHHmmssfff}.xml"), body);
                }
                var answer = new XElement("Response", new XElement("retvalue", error == null ? "0" : "1"),
                    new XElement("retdescription", error ?? $"{partner} 已接收单据 {docId}"));
                byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString());
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        /// <summary>Why the message is refused, or null when it is well formed for the partner.</summary>
        static string Check(string partner, string body, out string docId)
        {
            docId = "";
            if (partner != "galnetro" && partner != "quarinia") return $"未知的接收方: {partner}";
            XElement root;
            try { root = XDocument.Parse(body).Root; }
            catch (Exception e) { return "报文格式错误: " + e.Message; }
            docId = (string)root.Element("DocID") ?? "";
            if (docId == "") return "报文缺少单据号";
            var lines = root.Elements("Line").ToList();
            if (lines.Count == 0) return $"单据 {docId} 没有明细";
            foreach (var line in lines)
            {
                if (string.IsNullOrWhiteSpace((string)line.Element("SKU"))) return $"单据 {docId} 的明细缺少SKU";
                if (!decimal.TryParse((string)line.Element("Quantity"), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal qty) || qty <= 0)
                    return $"单据 {docId} 的明细数量有误: {(string)line.Element("SKU")}";
            }
            return null;
        }
    }
}
