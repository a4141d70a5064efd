// A stand-in for the missing server module Galaxy.Server.NORVANIX: esw, the ESW (electronic bonded-warehouse)
// documents of 036.
using System;
using System.Data;
using System.IO;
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
            DataSet ds = new DataSet();
            ds.ReadXml(new StringReader(strXml.Substring(strXml.IndexOf("?>") + 2)), XmlReadMode.InferSchema);
            if (!ds.Tables.Contains(strSupTable) || ds.Tables[strSupTable].Rows.Count != 1)
            {
                throw new Exception("单证必须有且只有一个供应商！");
            }
            if (!ds.Tables.Contains("bill") || ds.Tables["bill"].Rows.Count == 0)
            {
                throw new Exception("单证没有报关单！");
            }
            DataRow sup = ds.Tables[strSupTable].Rows[0];
            dh.Execute("insert into t_ESW (categoryValue, supplier, adduser, addtime) values (@C, @S, @U, GETDATE())",
                "@C", iCategory, "@S", sup["sup"].ToString(), "@U", dh.theRequestUser.UserId);
            int eswID = Convert.ToInt32(dh.Scalar("select SCOPE_IDENTITY()"));
            foreach (DataRow bill in ds.Tables["bill"].Rows)
            {
                dh.Execute("insert into t_ESW_BarBill (eswID, TradeCategory, cur, rate, shipmentORctn) values (@E, @T, @C, @R, @S)",
                    "@E", eswID, "@T", bill["TradeCategory"].ToString(), "@C", bill["cur"].ToString(), "@R", Num(bill, "rate"),
                    "@S", bill.Table.Columns.Contains("shipmentORctn") ? bill["shipmentORctn"].ToString() : string.Empty);
                int barID = Convert.ToInt32(dh.Scalar("select SCOPE_IDENTITY()"));
                if (!ds.Tables.Contains("bill_dt")) continue;
                foreach (DataRow dt in ds.Tables["bill_dt"].Select("billID = '" + bill["ID"] + "'"))
                {
                    decimal qty = Num(dt, "qty");
                    decimal amount = dt.Table.Columns.Contains("amount") ? Num(dt, "amount") : Num(dt, "price") * qty;
                    dh.Execute("insert into t_ESW_BarBill_Detail (eswBarID, ArticleNo, supplier, g_name, g_modal, essential, hs, Unit, Qty, c_Qty, NW, GW, Vol, amount, Price)"
                        + " values (@B, @A, @S, @N, @M, @E, @H, @U, @Q, @CQ, @NW, @GW, @V, @AM, @P)",
                        "@B", barID, "@A", dt["art"].ToString(), "@S", dt["sup"].ToString(), "@N", dt["g_name"].ToString(), "@M", dt["g_modal"].ToString(),
                        "@E", dt["essential"].ToString(), "@H", dt["hs"].ToString(), "@U", dt["Unit"].ToString(), "@Q", qty, "@CQ", Num(dt, "c_qty"),
                        "@NW", Num(dt, "NW"), "@GW", Num(dt, "GW"), "@V", Num(dt, "Vol"), "@AM", amount, "@P", qty == 0 ? 0 : Math.Round(amount / qty, 4));
                    int dtID = Convert.ToInt32(dh.Scalar("select SCOPE_IDENTITY()"));
                    if (!ds.Tables.Contains("bill_dt_from")) continue;
                    foreach (DataRow from in ds.Tables["bill_dt_from"].Select("bill_dt_id = '" + dt["bill_dt_id"] + "'"))
                    {
                        dh.Execute("insert into t_ESW_BarBill_Detail_From (eswBarDtID, supplier, ArticleNo, Qty, c_Qty, CSMID, shipmentORctn, in_dt_from_id)"
                            + " values (@D, @S, @A, @Q, @CQ, @CSM, @SC, @IN)",
                            "@D", dtID, "@S", from["sup"].ToString(), "@A", from["art"].ToString(), "@Q", Num(from, "qty"), "@CQ", Num(from, "c_qty"),
                            "@CSM", from["csm"].ToString(), "@SC", from["shipmentORctn"].ToString(),
                            "@IN", from.Table.Columns.Contains("in_dt_from_id") ? (object)Convert.ToInt32(Num(from, "in_dt_from_id")) : DBNull.Value);
                    }
                }
            }
            return eswID;
        }

        private static decimal Num(DataRow r, string strColumn)
        {
            decimal d;
            return r.Table.Columns.Contains(strColumn) && decimal.TryParse(r[strColumn].ToString(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d) ? d : 0m;
        }
    }
}
