// A stand-in for the FTZ warehouse web service that Galaxy.Client.Crab.FTZWMS (Crab.FTZWMS) reaches through its WebServiceHelper and WebServiceUrl
// at http://<bas_config address>:<port>/WGQ/webservice/...:
//   GET  userinfo/getkey/<user>       a new RSA key pair for the user; the public key goes back as
//                                     <ReturnInfo><status>1</status><remark>&lt;RSAKeyValue>(Modulus, Exponent: base64)...</remark>
//   POST userinfo/externallogin/      <LoginInfo><userName/><pwd/></LoginInfo>, pwd the password encrypted under that user's
//                                     last key (PKCS#1 v1.5, base64): <UserInfo><token/></UserInfo>, or 401 for a wrong login
//   POST <kind>/addbatch/<token>      the bills of the upload screens (stockin, stockout, portionout, portionmout, insideoutn):
//                                     each bill is checked; an accepted one gets its bill number and is kept, a stock-in bill's
//                                     lines becoming stock that the outbound bills' lines (inDetailId, qty) take from; the answer
//                                     is <ReturnInfos><ReturnInfo><id/><billNo/><status>1|0</status><remark/><replyNote/>...
//                                     (a 集中报关申请单, portionmout, is the client's own form: its lines carry its billNo)
//   POST stockin/externaldatalist/<token>, portionout/externaldatalist/<token>
//                                     a <QueryParam>: the kept stock-in lines (<StockInDetails>) or portion-out lines
//                                     (<ProtionOutODetails>) that match it, with their count, one page of rows
// A request with a token it did not issue is refused with 401. It serves one account, given on the command line with the
// account's owner code and warehouse number, and keeps the accepted bills in <folder>/<kind>.xml; a folder without them
// starts from the ones shipped beside the program (stockin.xml: the warehouse's stock before the service first ran).
//
//   dotnet bin/FtzWmsService/FtzWmsService.dll <port> <folder> <user> <password> <ownerCode> <warehouseNo>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace Galaxy.Stubs.FtzWmsService
{
    /// <summary>
    /// Main parses the six arguments, loads one XML store per upload kind into _stores, then serves
    /// requests one at a time in an endless loop, handing each path to Answer and writing back the
    /// element it returns, with status 400 when anything in handling throws. State is kept in
    /// static fields shared by all requests: _keys holds the latest RSA key per user name, _tokens
    /// every token issued since start (in memory only), and _stores the kept bills. A client must
    /// call getkey before externallogin, and must log in before any addbatch or externaldatalist
    /// call. AddBatch runs Check on each bill. An accepted bill is copied into its store with a
    /// number built from the kind's prefix, today's date and the store's element count plus one;
    /// its takes are subtracted from the stockQty of the stock-in lines they name, and both files
    /// are saved. List filters the kept lines by the query's fields and returns the full count with
    /// one page of rows, with page defaulting to 1 and rows to 500.
    /// </summary>
    static class Program
    {
        const string Declaration = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>";

        /// <summary>Each upload: its root element, bill element, line element and the prefix of the bill numbers it gives.</summary>
        static readonly Dictionary<string, string[]> Kinds = new Dictionary<string, string[]>
        {
            ["stockin"] = new[] { "StockInHeads", "StockInHead", "StockInDetail", "RK" },
            ["stockout"] = new[] { "StockOutHeads", "StockOutHead", "StockOutODetail", "CQ" },
            ["portionout"] = new[] { "ProtionOutHeads", "ProtionOutHead", "ProtionOutODetail", "FB" },
            ["portionmout"] = new[] { "ProtionMOutHeads", "ProtionMOutHead", "ProtionMOutODetail", "JB" },
            ["insideoutn"] = new[] { "InsideOutHeads", "InsideOutHead", "InsideOutDetail", "ZC" },
        };

        static string _folder, _user, _password, _ownerCode, _warehouseNo;
        static readonly Dictionary<string, RSA> _keys = new Dictionary<string, RSA>();
        static readonly HashSet<string> _tokens = new HashSet<string>();
        static readonly Dictionary<string, XElement> _stores = new Dictionary<string, XElement>();

        static int Main(string[] args)
        {
            if (args.Length != 6 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: FtzWmsService <port> <folder> <user> <password> <ownerCode> <warehouseNo>");
                return 2;
            }
            (_folder, _user, _password, _ownerCode, _warehouseNo) = (args[1], args[2], args[3], args[4], args[5]);
            Directory.CreateDirectory(_folder);
            foreach (var kind in Kinds)
            {
                string file = Path.Combine(_folder, kind.Key + ".xml"), shipped = Path.Combine(AppContext.BaseDirectory, kind.Key + ".xml");
                _stores[kind.Key] = File.Exists(file) ? XElement.Load(file) : File.Exists(shipped) ? XElement.Load(shipped) : new XElement(kind.Value[0]);
            }
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"FTZ warehouse service stand-in listening on http://127.0.0.1:{port}/WGQ/webservice/");
            while (true)
            {
                var context = listener.GetContext();
                int status = 200;
                XElement answer;
                try
                {
                    string body;
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                    // /WGQ/webservice/<service>/<action>/<user or token>
                    string[] path = context.Request.Url.AbsolutePath.Trim('/').Split('/');
                    if (path.Length < 4 || path[0] != "WGQ" || path[1] != "webservice") { status = 404; answer = ReturnInfo("0", "没有此服务"); }
                    else answer = Answer(path[2], path[3], path.Length > 4 ? Uri.UnescapeDataString(path[4]) : "", body, ref status);
                }
                catch (Exception e) { status = 400; answer = ReturnInfo("0", "报文格式错误: " + e.Message); }
                byte[] bytes = Encoding.UTF8.GetBytes(Declaration + answer.ToString(SaveOptions.DisableFormatting));
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/xml; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        static XElement Answer(string service, string action, string arg, string body, ref int status)
        {
            if (service == "userinfo" && action == "getkey")
            {
                var rsa = RSA.Create(1024);
                if (_keys.TryGetValue(arg, out RSA old)) old.Dispose();
                _keys[arg] = rsa;
                RSAParameters key = rsa.ExportParameters(false);
                var value = new XElement("RSAKeyValue", new XElement("Modulus", Convert.ToBase64String(key.Modulus)),
                    new XElement("Exponent", Convert.ToBase64String(key.Exponent)));
                return ReturnInfo("1", value.ToString(SaveOptions.DisableFormatting));
            }
            if (service == "userinfo" && action == "externallogin")
            {
                XElement login = XDocument.Parse(body).Root;
                string name = (string)login.Element("userName") ?? "", plain = null;
                // The key stays the user's until the next getkey, as the client logs in again with the same encrypted password.
                if (_keys.TryGetValue(name, out RSA rsa))
                {
                    try { plain = Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String((string)login.Element("pwd") ?? ""), RSAEncryptionPadding.Pkcs1)); }
                    catch (Exception) { plain = null; }
                }
                if (name != _user || plain != _password) { status = 401; return ReturnInfo("0", "用户名或密码错误"); }
                string token = Guid.NewGuid().ToString("N");
                _tokens.Add(token);
                return new XElement("UserInfo", new XElement("userName", name), new XElement("ownerCode", _ownerCode), new XElement("token", token));
            }
            if (!_tokens.Contains(arg)) { status = 401; return ReturnInfo("0", "令牌无效，请重新登录"); }
            if (action == "addbatch" && Kinds.ContainsKey(service)) return AddBatch(service, XDocument.Parse(body).Root);
            if (action == "externaldatalist" && (service == "stockin" || service == "portionout")) return List(service, XDocument.Parse(body).Root);
            status = 404;
            return ReturnInfo("0", "没有此服务");
        }

        static XElement ReturnInfo(string status, string remark) =>
            new XElement("ReturnInfo", new XElement("status", status), new XElement("remark", remark));

        static XElement AddBatch(string kind, XElement root)
        {
            string[] names = Kinds[kind];
            if (root.Name != names[0]) throw new FormatException("根元素应为 " + names[0]);
            XElement store = _stores[kind];
            var answers = new XElement("ReturnInfos");
            foreach (XElement head in root.Elements(names[1]))
            {
                string id = Text(head, kind == "stockin" ? "entryNo" : "billNo");
                string error = Check(kind, head, out var takes), billNo = "";
                if (error == null)
                {
                    billNo = names[3] + DateTime.Now.ToString("yyyyMMdd") + (store.Elements().Count() + 1).ToString("D4");
                    var kept = new XElement(head);
                    kept.SetAttributeValue("hsBillNo", billNo);
                    kept.SetAttributeValue("ownerCode", _ownerCode);
                    kept.SetAttributeValue("inNo", _warehouseNo);
                    kept.SetAttributeValue("createTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    int n = 0;
                    foreach (XElement line in kept.Elements(names[2]))
                    {
                        line.SetAttributeValue("id", billNo + (++n).ToString("D3"));
                        if (kind == "stockin") line.SetAttributeValue("stockQty", Text(line, "qty"));
                    }
                    foreach (var take in takes)
                        take.Key.SetAttributeValue("stockQty", (Number(take.Key.Attribute("stockQty").Value) - take.Value).ToString(CultureInfo.InvariantCulture));
                    store.Add(kept);
                    store.Save(Path.Combine(_folder, kind + ".xml"));
                    if (takes.Count > 0) _stores["stockin"].Save(Path.Combine(_folder, "stockin.xml"));
                }
                answers.Add(new XElement("ReturnInfo", new XElement("id", id), new XElement("billNo", billNo),
                    new XElement("status", error == null ? "1" : "0"), new XElement("remark", error ?? "上传成功"), new XElement("replyNote", error ?? "")));
            }
            return answers;
        }

        /// <summary>Why the bill is refused, or null; for a bill that takes from stock, how much it takes from which stock line.</summary>
        static string Check(string kind, XElement head, out Dictionary<XElement, decimal> takes)
        {
            takes = new Dictionary<XElement, decimal>();
            string[] names = Kinds[kind];
            string idName = kind == "stockin" ? "entryNo" : "billNo", id = Text(head, idName);
            if (id == "") return "缺少" + idName;
            if (_stores[kind].Elements().Any(kept => Text(kept, idName) == id)) return id + " 已上传，不能重复上传";
            var lines = head.Elements(names[2]).ToList();
            if (lines.Count == 0) return id + " 没有表体";
            if (kind != "stockin" && Text(head, "inNo") != _warehouseNo) return $"仓库号[{Text(head, "inNo")}]不是本账号的仓库";
            if (kind == "stockin" && Text(head, "inDate") == "") return id + " 缺少入库日期";
            if (kind == "insideoutn" && Text(head, "receiverInNo") == "") return id + " 缺少收货仓库号";
            if (kind == "portionmout" && Text(head, "receiveUnitCode") == "") return id + " 缺少收货单位代码";
            foreach (XElement line in lines)
            {
                if (kind == "stockin")
                {
                    string missing = new[] { "hsCode", "gName", "unit" }.FirstOrDefault(n => Text(line, n) == "");
                    if (missing != null) return id + " 表体缺少 " + missing;
                    if (!(Number(Text(line, "qty")) > 0)) return id + " 表体数量有误";
                }
                else if (kind == "portionmout")
                {
                    // A 集中报关申请单's lines are its own: each names the form (billNo), its goods line (billDetailId) and price.
                    if (Text(line, "billNo") != id) return $"表体单号[{Text(line, "billNo")}]不是申请单[{id}]的";
                    if (Text(line, "billDetailId") == "") return id + " 表体缺少 billDetailId";
                    if (lines.Count(l => Text(l, "billDetailId") == Text(line, "billDetailId")) > 1) return $"表体明细[{Text(line, "billDetailId")}]重复";
                    if (!(Number(Text(line, "money")) > 0)) return id + " 表体成交价有误";
                }
                else
                {
                    XElement stock = StockLine(Text(line, "inDetailId"));
                    if (stock == null) return $"入库明细[{Text(line, "inDetailId")}]不存在";
                    decimal qty = Number(Text(line, "qty"));
                    if (!(qty > 0)) return id + " 表体数量有误";
                    takes[stock] = (takes.TryGetValue(stock, out decimal taken) ? taken : 0) + qty;
                    decimal left = Number(stock.Attribute("stockQty").Value);
                    if (takes[stock] > left) return $"入库明细[{Text(line, "inDetailId")}]库存不足，剩余 {left.ToString(CultureInfo.InvariantCulture)}";
                }
            }
            return null;
        }

        static XElement List(string kind, XElement query)
        {
            string F(string name) => Text(query, name);
            int page = int.TryParse(F("page"), out int p) && p > 0 ? p : 1, rows = int.TryParse(F("rows"), out int r) && r > 0 ? r : 500;
            bool Is(string filter, string value) => filter == "" || filter == value;
            bool Has(string filter, string value) => filter == "" || value.Contains(filter);
            var items = new List<XElement>();
            foreach (XElement head in _stores[kind].Elements())
            {
                string billNo = (string)head.Attribute("hsBillNo");
                if (!Is(F("billNo"), billNo) || !Is(F("inNo"), (string)head.Attribute("inNo")) || !Is(F("ownerCode"), (string)head.Attribute("ownerCode"))) continue;
                if (kind == "stockin" && !Is(F("cusNo"), Text(head, "entryNo"))) continue;
                foreach (XElement line in head.Elements(Kinds[kind][2]))
                {
                    // A portion-out line names its goods through the stock-in line it takes from.
                    XElement goods = kind == "stockin" ? line : StockLine(Text(line, "inDetailId"));
                    XElement goodsHead = goods.Parent;
                    if (!Is(F("orgCargoId"), Text(goods, "orgCargoId")) || !Has(F("gName"), Text(goods, "gName")) || !(F("hsCode") == "" || Text(goods, "hsCode").StartsWith(F("hsCode")))
                        || !Has(F("model"), Text(goods, "model")) || !Is(F("tag"), Text(goods, "tag")))
                        continue;
                    if (kind == "stockin")
                    {
                        // flag 1 asks for the lines whose stock is used up as well.
                        decimal left = Number(line.Attribute("stockQty").Value), qty = Number(Text(line, "qty"));
                        if (F("flag") != "1" && left <= 0) continue;
                        items.Add(new XElement("StockInDetail", E("id", (string)line.Attribute("id")), E("pid", billNo), E("ownerCode", (string)head.Attribute("ownerCode")),
                            E("billNo", billNo), E("stockQty", left.ToString(CultureInfo.InvariantCulture)), E("qty", Text(line, "qty")),
                            E("money", Text(line, "money")), E("gWeight", Text(line, "gWeight")), E("nWeight", Text(line, "nWeight")),
                            E("cQty", (qty - left).ToString(CultureInfo.InvariantCulture)), E("location", Text(line, "location")), E("tag", Text(line, "tag")),
                            E("orgCargoId", Text(line, "orgCargoId")), E("hsCode", Text(line, "hsCode")), E("gName", Text(line, "gName")), E("model", Text(line, "model")),
                            E("unit", Text(line, "unit")), E("curr", Text(line, "curr")), E("country", Text(line, "country")), E("usdMoney", Text(line, "usdMoney")),
                            E("cusNo", Text(head, "entryNo"))));
                    }
                    else
                        items.Add(new XElement("ProtionOutODetail", E("id", (string)line.Attribute("id")), E("pid", billNo), E("ownerCode", (string)head.Attribute("ownerCode")),
                            E("inBillNo", (string)goodsHead.Attribute("hsBillNo")), E("inDetailId", Text(line, "inDetailId")), E("qty", Text(line, "qty")),
                            E("money", Text(line, "money")), E("gWeight", Text(line, "gWeight")), E("nWeight", Text(line, "nWeight")),
                            E("orgCargoId", Text(goods, "orgCargoId")), E("gName", Text(goods, "gName")), E("hsCode", Text(goods, "hsCode")), E("model", Text(goods, "model")),
                            E("curr", Text(line, "curr")), E("unit", Text(goods, "unit")), E("country", Text(line, "country")), E("billNo", billNo),
                            E("destination", Text(head, "destination")), E("createTime", (string)head.Attribute("createTime"))));
                }
            }
            return new XElement(kind == "stockin" ? "StockInDetails" : "ProtionOutODetails", E("count", items.Count.ToString()),
                items.Skip((page - 1) * rows).Take(rows));
        }

        static XElement StockLine(string id) =>
            _stores["stockin"].Elements().SelectMany(head => head.Elements("StockInDetail")).FirstOrDefault(line => (string)line.Attribute("id") == id);

        static string Text(XElement element, string name) => ((string)element.Element(name) ?? "").Trim();

        static decimal Number(string text) =>
            decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal value) ? value : 0;

        static XElement E(string name, string value) => new XElement(name, value ?? "");
    }
}
