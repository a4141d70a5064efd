// A stand-in for the missing server module Galaxy.Server.NORVANIX: esw, the ESW (electronic bonded-warehouse)
// documents of Galaxy.Client.NORVANIX.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.NORVANIX
{
    /// <summary>
    /// The ESW in/out documents: a document (t_ESW) of one supplier holds declarations (t_ESW_BarBill), their lines
    /// (t_ESW_BarBill_Detail) and the cartons/CSMs each line comes from (t_ESW_BarBill_Detail_From). Each Select_
    /// method fills the schema its screen sends (dsXML) from the view named by its first table with the screen's
    /// condition (ConditionXML), and the related tables.
    /// </summary>
    public class esw
    {
        private static string Select(string strRequestKey, string strRequestData)
        {
            return NORVANIXHelper.Run(strRequestKey, strRequestData, true, delegate (NORVANIXHelper dh, ValueHelper vh)
            {
                return dh.SelectIntoSchema(vh.GetValue("dsXML", ""), NORVANIXHelper.ConditionSql(vh.GetValue("ConditionXML", "")), null, null);
            });
        }

        public string Select_vi_esw(string k, string d) { return Select(k, d); }
        public string Select_vi_esw_BarBill_1(string k, string d) { return Select(k, d); }
        public string Select_vi_esw_海关库存(string k, string d) { return Select(k, d); }
        public string Select_vi_ESW_海关库存_按货号(string k, string d) { return Select(k, d); }
        public string Select_vi_ESW_Item(string k, string d) { return Select(k, d); }
        public string Select_vi_ESW_drawback(string k, string d) { return Select(k, d); }
        public string Select_vi_ESW_drawback1(string k, string d) { return Select(k, d); }

        /// <summary>An inbound document made by Form_ESW_In from a receipt file: one supplier's eswDS_in_temp (XML).</summary>
        public string Import_esw_in(string strRequestKey, string strRequestData)
        {
            return NORVANIXHelper.Run(strRequestKey, strRequestData, true, delegate (NORVANIXHelper dh, ValueHelper vh)
            {
                return RequestHelper.ToResponseData(Import(dh, vh.GetValue("XML", ""), 1, "sup").ToString());
            });
        }

        /// <summary>An outbound document made by Form_ESW_Out from the inbound lines of its CSMs: eswDS_Out_temp (XML).</summary>
        public string Import_esw_out(string strRequestKey, string strRequestData)
        {
            return NORVANIXHelper.Run(strRequestKey, strRequestData, true, delegate (NORVANIXHelper dh, ValueHelper vh)
            {
                return RequestHelper.ToResponseData(Import(dh, vh.GetValue("XML", ""), 2, "DT_SUP").ToString());
            });
        }

        /// <summary>
        /// Saves the document (category 1 in, 2 out) of the DataSet XML: its supplier (table strSupTable), its bills, their
        /// lines and the lines' sources, under new numbers. Answers the document's number (esw流水号).
        /// </summary>
        private static int Import(NORVANIXHelper dh, string strXml, int iCategory, string strSupTable)
        {
            XmlDocument doc = NORVANIXHelper.LoadXml(strXml);
            List<Dictionary<string, string>> sups = Rows(doc, strSupTable);
            List<Dictionary<string, string>> bills = Rows(doc, "bill");
            if (sups.Count != 1)
            {
                throw new Exception("单证必须有且只有一个供应商！");
            }
            if (bills.Count == 0)
            {
                throw new Exception("单证没有报关单！");
            }
            dh.Execute("insert into t_ESW (categoryValue, supplier, adduser, addtime) values (@C, @S, @U, GETDATE())",
                "@C", iCategory, "@S", FieldText(sups[0], "sup"), "@U", dh.theRequestUser.UserId);
            int eswID = Convert.ToInt32(dh.Scalar("select SCOPE_IDENTITY()"));
            List<Dictionary<string, string>> dts = Rows(doc, "bill_dt");
            List<Dictionary<string, string>> froms = Rows(doc, "bill_dt_from");
            foreach (Dictionary<string, string> bill in bills)
            {
                dh.Execute("insert into t_ESW_BarBill (eswID, TradeCategory, cur, rate, shipmentORctn) values (@E, @T, @C, @R, @S)",
                    "@E", eswID, "@T", FieldText(bill, "TradeCategory"), "@C", FieldText(bill, "cur"), "@R", Num(bill, "rate"), "@S", FieldText(bill, "shipmentORctn"));
                int barID = Convert.ToInt32(dh.Scalar("select SCOPE_IDENTITY()"));
                foreach (Dictionary<string, string> dt in dts.Where(r => FieldText(r, "billID") == FieldText(bill, "ID")))
                {
                    decimal qty = Num(dt, "qty");
                    decimal amount = dt.ContainsKey("amount") ? Num(dt, "amount") : Num(dt, "price") * qty;
                    dh.Execute("insert into t_ESW_BarBill_Detail (eswBarID, ArticleNo, supplier, g_name, g_modal, essential, hs, Unit, Qty, c_Qty, NW, GW, Vol, amount, Price)"
                        + " values (@B, @A, @S, @N, @M, @E, @H, @U, @Q, @CQ, @NW, @GW, @V, @AM, @P)",
                        "@B", barID, "@A", FieldText(dt, "art"), "@S", FieldText(dt, "sup"), "@N", FieldText(dt, "g_name"), "@M", FieldText(dt, "g_modal"),
                        "@E", FieldText(dt, "essential"), "@H", FieldText(dt, "hs"), "@U", FieldText(dt, "Unit"), "@Q", qty, "@CQ", Num(dt, "c_qty"),
                        "@NW", Num(dt, "NW"), "@GW", Num(dt, "GW"), "@V", Num(dt, "Vol"), "@AM", amount, "@P", qty == 0 ? 0 : Math.Round(amount / qty, 4));
                    int dtID = Convert.ToInt32(dh.Scalar("select SCOPE_IDENTITY()"));
                    foreach (Dictionary<string, string> from in froms.Where(r => FieldText(r, "bill_dt_id") == FieldText(dt, "bill_dt_id")))
                    {
                        dh.Execute("insert into t_ESW_BarBill_Detail_From (eswBarDtID, supplier, ArticleNo, Qty, c_Qty, CSMID, shipmentORctn, in_dt_from_id)"
                            + " values (@D, @S, @A, @Q, @CQ, @CSM, @SC, @IN)",
                            "@D", dtID, "@S", FieldText(from, "sup"), "@A", FieldText(from, "art"), "@Q", Num(from, "qty"), "@CQ", Num(from, "c_qty"),
                            "@CSM", FieldText(from, "csm"), "@SC", FieldText(from, "shipmentORctn"),
                            "@IN", from.ContainsKey("in_dt_from_id") ? (object)Convert.ToInt32(Num(from, "in_dt_from_id")) : DBNull.Value);
                    }
                }
            }
            return eswID;
        }

        /// <summary>The rows of table strTable of the DataSet XML (the root's child elements of that name), each as its fields.</summary>
        private static List<Dictionary<string, string>> Rows(XmlDocument doc, string strTable)
        {
            List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
            foreach (XmlNode n in doc.DocumentElement.ChildNodes)
            {
                if (n.NodeType != XmlNodeType.Element || n.LocalName != strTable) continue;
                Dictionary<string, string> d = new Dictionary<string, string>();
                foreach (XmlNode f in n.ChildNodes)
                {
                    if (f.NodeType == XmlNodeType.Element) d[f.LocalName] = f.InnerText;
                }
                rows.Add(d);
            }
            return rows;
        }

        private static string FieldText(Dictionary<string, string> r, string strField)
        {
            string s;
            return r.TryGetValue(strField, out s) ? s : string.Empty;
        }

        private static decimal Num(Dictionary<string, string> r, string strField)
        {
            decimal d;
            return decimal.TryParse(FieldText(r, strField), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d) ? d : 0m;
        }
    }
}
