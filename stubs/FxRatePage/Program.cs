// A stand-in for the bank's foreign-exchange rate page that Galaxy.Client.Garvetor's frmRateDay (汇率导入) reads (GET /sourcedb/whpj/): the
// rates of its data file rates.json (per 100 units: 现汇买入价, 现钞买入价, 现汇卖出价, 现钞卖出价, 中行折算价), dated now, in the
// HTML table that the client scrapes (a header row ending in 发布时间, then a row a currency, its name in the first cell).
//
//   dotnet bin/FxRatePage/FxRatePage.dll <port>
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Collections.Generic;
using System.Globalization;

namespace Galaxy.Stubs.FxRatePage
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: FxRatePage <port>");
                return 2;
            }
            var rates = JsonSerializer.Deserialize<Dictionary<string, decimal[]>>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "rates.json")));
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"FX rate page stand-in listening on http://127.0.0.1:{port}/sourcedb/whpj/");
            while (true)
            {
                var context = listener.GetContext();
                var page = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>外汇牌价</title></head><body><table>\n");
                page.Append("<tr><th>货币名称</th><th>现汇买入价</th><th>现钞买入价</th><th>现汇卖出价</th><th>现钞卖出价</th><th>中行折算价</th><th>发布日期</th><th>发布时间</th></tr>\n");
                DateTime now = DateTime.Now;
                foreach (var rate in rates)
                {
                    page.Append("<tr><td>").Append(rate.Key).Append("</td>");
                    foreach (decimal value in rate.Value) page.Append("<td>").Append(value.ToString(CultureInfo.InvariantCulture)).Append("</td>");
                    page.Append("<td>").Append(now.ToString("yyyy.MM.dd")).Append("</td><td>").Append(now.ToString("HH:mm:ss")).Append("</td></tr>\n");
                }
                page.Append("</table></body></html>\n");
                byte[] bytes = Encoding.UTF8.GetBytes(page.ToString());
                context.Response.ContentType = "text/html; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }
    }
}
