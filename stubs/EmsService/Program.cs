// A stand-in for the EMS big-account print-data service (…/getBigAccountDataAction.do?method=updatePrintDatas&xml=<XMLInfo>)
// that Galaxy.Client.TELLERA's 发送到邮局 (frmSignBill through EMSAPIHelper) posts its signed shipments to. It checks the account (sysAccount,
// passWord, appKey) and each printData (mail number, receiver, address, weight), keeps an accepted one as
// <folder>/<billno>.xml and answers <response><result>1|0</result><errorCode/><errorDesc/><errorCodeDetail/><errorDescDetail/></response>.
//
//   dotnet bin/EmsService/EmsService.dll <port> <folder> <sysAccount> <passWord> <appKey>
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Galaxy.Stubs.EmsService
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 5 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: EmsService <port> <folder> <sysAccount> <passWord> <appKey>");
                return 2;
            }
            Directory.CreateDirectory(args[1]);
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"EMS service stand-in listening on http://127.0.0.1:{port}/zkweb/bigaccount/getBigAccountDataAction.do");
            while (true)
            {
                var context = listener.GetContext();
                string code = "", desc = "", detailCode = "", detailDesc = "";
                try
                {
                    var info = XDocument.Parse(context.Request.QueryString["xml"] ?? "").Root;
                    if ((string)info.Element("sysAccount") != args[2] || (string)info.Element("passWord") != args[3])
                    { code = "E101"; desc = "大客户账号或密码错误"; }
                    else if ((string)info.Element("appKey") != args[4]) { code = "E102"; desc = "appKey错误"; }
                    else
                    {
                        var datas = info.Element("printDatas")?.Elements("printData").ToList();
                        if (datas == null || datas.Count == 0) { code = "E201"; desc = "没有打印数据"; }
                        foreach (var data in datas ?? Enumerable.Empty<XElement>().ToList())
                        {
                            string billno = (string)data.Element("billno") ?? "";
                            string missing = new[] { "billno", "tcontactor", "tcustAddr", "scustAddr" }.FirstOrDefault(n => string.IsNullOrWhiteSpace((string)data.Element(n)));
                            if (missing == null && !(double.TryParse((string)data.Element("weight"), NumberStyles.Float, CultureInfo.InvariantCulture, out double w) && w > 0))
                                missing = "weight";
                            if (missing != null) { code = "E301"; desc = "打印数据有误"; detailCode = billno; detailDesc = "缺少或错误的字段: " + missing; break; }
                        }
                        if (code == "")
                            foreach (var data in datas)
                                File.WriteAllText(Path.Combine(args[1], (string)data.Element("billno") + ".xml"), data.ToString());
                    }
                }
                catch (Exception e) { code = "E001"; desc = "报文格式错误: " + e.Message; }
                var answer = new XElement("response", new XElement("result", code == "" ? "1" : "0"), new XElement("errorCode", code),
                    new XElement("errorDesc", desc), new XElement("errorCodeDetail", detailCode), new XElement("errorDescDetail", detailDesc));
                byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString());
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }
    }
}
