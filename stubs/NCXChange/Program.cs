// A stand-in for the Yonyou NC voucher XChange servlet (POST /service/XChangeServlet?account=..&receiver=..) that Galaxy.Client.Smart's
// yonyouHttpPost sends its ufinterface voucher documents to. It checks each voucher (company, voucher type, period,
// preparer, at least two entries, each with an account code and an amount on one side only, debits equal to credits), keeps an accepted document under <folder>/<receiver>/ and answers
// <ufinterface successful="Y|N"><sendresult><bdocid/><resultcode/><resultdescription/></sendresult></ufinterface>.
//
//   dotnet bin/NCXChange/NCXChange.dll <port> <folder>
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Galaxy.Stubs.NCXChange
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: NCXChange <port> <folder>");
                return 2;
            }
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"NC XChange stand-in listening on http://127.0.0.1:{port}/service/XChangeServlet");
            while (true)
            {
                var context = listener.GetContext();
                string receiver = context.Request.QueryString["receiver"] ?? "";
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                var results = new XElement("ufinterface", new XAttribute("roottag", "sendresult"), new XAttribute("receiver", receiver));
                bool ok = context.Request.Url.AbsolutePath.EndsWith("/service/XChangeServlet", StringComparison.OrdinalIgnoreCase);
                if (!ok) results.Add(Result("", "-1", "未知的地址: " + context.Request.Url.AbsolutePath));
                else
                {
                    XElement root = null;
                    try { root = XDocument.Parse(body).Root; }
                    catch (Exception e) { ok = false; results.Add(Result("", "-1", "凭证文档格式错误: " + e.Message)); }
                    if (root != null)
                    {
                        var vouchers = root.Elements("voucher").ToList();
                        // Only voucher documents are taken here, while the XChange servlet also
                        // imports other document types sent to it.
                        if (root.Name != "ufinterface" || (string)root.Attribute("roottag") != "voucher" || vouchers.Count == 0)
                        { ok = false; results.Add(Result("", "-1", "不是凭证文档")); }
                        else if ((string)root.Attribute("receiver") != receiver)
                        { ok = false; results.Add(Result("", "-1", "接收方与文档不符: " + receiver)); }
                        foreach (var voucher in vouchers)
                        {
                            string error = Check(voucher);
                            ok &= error == null;
                            results.Add(Result((string)voucher.Attribute("id"), error == null ? "1" : "-1", error ?? "凭证已接收"));
                        }
                    }
                }
                results.Add(new XAttribute("successful", ok ? "Y" : "N"));
                if (ok)
                {
                    string folder = Path.Combine(args[1], receiver);
                    Directory.CreateDirectory(folder);
                    File.WriteAllText(Path.Combine(folder, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xml"), body);
                }
                byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + results);
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        static XElement Result(string id, string code, string description) =>
            new XElement("sendresult", new XElement("bdocid", id), new XElement("resultcode", code), new XElement("resultdescription", description));

        /// <summary>Why the voucher is refused, or null.</summary>
        static string Check(XElement voucher)
        {
            var head = voucher.Element("voucher_head");
            if (head == null) return "凭证缺少表头";
            foreach (var name in new[] { "company", "voucher_type", "fiscal_year", "accounting_period", "prepareddate", "enter" })
                if (string.IsNullOrWhiteSpace((string)head.Element(name))) return "凭证表头缺少 " + name;
            var entries = voucher.Element("voucher_body")?.Elements("entry").ToList() ?? new System.Collections.Generic.List<XElement>();
            if (entries.Count < 2) return "凭证分录不足两条";
            decimal debit = 0, credit = 0;
            foreach (var entry in entries)
            {
                string id = (string)entry.Element("entry_id");
                // Only the presence of an account code is checked here; NC itself looks the code
                // up in the company's chart of accounts and refuses a voucher whose account it
                // does not know.
                if (string.IsNullOrWhiteSpace((string)entry.Element("account_code"))) return $"分录 {id} 缺少科目";
                decimal d = Amount(entry, "primary_debit_amount"), c = Amount(entry, "primary_credit_amount");
                if (d != 0 && c != 0) return $"分录 {id} 同时有借方和贷方金额";
                debit += d;
                credit += c;
            }
            return debit == credit ? null : $"借贷不平: 借方 {debit}, 贷方 {credit}";
        }

        static decimal Amount(XElement entry, string name)
        {
            string text = (string)entry.Element(name);
            return string.IsNullOrWhiteSpace(text) ? 0 : decimal.Parse(text, NumberStyles.Number, CultureInfo.InvariantCulture);
        }
    }
}
