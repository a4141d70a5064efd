// A stand-in for the missing server module Galaxy.Server.NORVANIX: NORVANIX, the queries of Galaxy.Client.NORVANIX's screens.
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.NORVANIX
{
    /// <summary>
    /// Each Select_ method fills the DataSet schema its screen sends (value "1"): the first table from the catalog's
    /// view of that name, with the screen's condition (QueryCondition), its login warehouse (WH) and business category
    /// (BusinessCategoty) where the view has them, and the tables related to it.
    /// </summary>
    public class NORVANIX
    {
        private static string Select(string strRequestKey, string strRequestData)
        {
            return Select(strRequestKey, strRequestData, null);
        }

        /// <summary>
        /// The same into the schema's table strTable (the daily reports' DSInv holds the invoices' tables too); the export
        /// finance screens send WH "一般出口" (general exports, not transfers): the exports of every warehouse (bWH false).
        /// </summary>
        private static string Select(string strRequestKey, string strRequestData, string strTable, bool bWH = true)
        {
            return NORVANIXHelper.Run(strRequestKey, strRequestData, true, delegate (NORVANIXHelper dh, ValueHelper vh)
            {
                return dh.SelectIntoSchema(vh.GetValue("1", ""), NORVANIXHelper.ConditionSql(vh.GetValue("QueryCondition", "")),
                    bWH ? vh.GetValue("WH", "") : "", vh.GetValue("BusinessCategoty", ""), strTable);
            });
        }

        public string Select_v_Item(string k, string d) { return Select(k, d); }
        public string Select_v_Invoice(string k, string d) { return Select(k, d); }
        public string Select_v_LoadingList(string k, string d) { return Select(k, d); }
        public string Select_v_Report_Inv(string k, string d) { return Select(k, d, "v_Report_Inv"); }
        public string Select_v_WHQuery_Amount(string k, string d) { return Select(k, d); }
        public string Select_v_FinPayTax(string k, string d) { return Select(k, d); }
        public string Select_v_报关单库存状态确认(string k, string d) { return Select(k, d); }
        public string Select_vi_FinExportBills(string k, string d) { return Select(k, d, "vi_FinExportBills", false); }
        public string Select_vi_FinInv(string k, string d) { return Select(k, d, "vi_FinInv", false); }
        public string Select_vi_FinResult(string k, string d) { return Select(k, d, "vi_Fin_Result4"); }
        public string Select_vi_Fin_Report1(string k, string d) { return Select(k, d, "Report1"); }
        public string Select_vi_MonthlySummary(string k, string d) { return Select(k, d); }

        /// <summary>The monthly summary by link number, each invoice with its declarations' bar codes (CustomBills, "/" between).</summary>
        public string Select_vi_MonthlySummary1(string strRequestKey, string strRequestData)
        {
            return NORVANIXHelper.Run(strRequestKey, strRequestData, true, delegate (NORVANIXHelper dh, ValueHelper vh)
            {
                dh.SelectIntoSchema(vh.GetValue("1", ""), NORVANIXHelper.ConditionSql(vh.GetValue("QueryCondition", "")), vh.GetValue("WH", ""), "", "vi_MonthlySummary1");
                foreach (System.Data.DataRow row in dh.theDataSet.Tables["vi_MonthlySummary1"].Rows)
                {
                    System.Collections.Generic.List<string> bars = new System.Collections.Generic.List<string>();
                    foreach (System.Data.DataRow bar in dh.Table("select CustomBarCode from t_NORVANIX_Invoice_CustomBar where InvoiceID = @ID and CustomBarCode is not null order by BarID",
                        "@ID", row["发票ID"]).Rows)
                    {
                        bars.Add(bar[0].ToString().Trim());
                    }
                    row["CustomBills"] = string.Join("/", bars.ToArray());
                }
                return dh.ToResponseDataset();
            });
        }
        public string Select_ReportInbound(string k, string d) { return Select(k, d, "vi_Inbound"); }
        public string Select_ReportExport(string k, string d) { return Select(k, d); }
        public string Select_ReportReportDomestic(string k, string d) { return Select(k, d, "vi_Domestic"); }

        /// <summary>AK's query: the rows of ExSql (its SELECT with the condition) into table TableName of the schema dsXML.</summary>
        public string ExecuteSqlWithXmlSchema(string strRequestKey, string strRequestData)
        {
            return NORVANIXHelper.Run(strRequestKey, strRequestData, true, delegate (NORVANIXHelper dh, ValueHelper vh)
            {
                dh.InitDataSet(vh.GetValue("dsXML", ""));
                dh.QueryData(vh.GetValue("TableName", ""), vh.GetValue("ExSql", ""));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// After an invoice import: the user's invoices that the import left without lines (an import that stopped
        /// half-way), as a DataSet.
        /// </summary>
        public string Pro_Error(string strRequestKey, string strRequestData)
        {
            return NORVANIXHelper.Run(strRequestKey, strRequestData, false, delegate (NORVANIXHelper dh, ValueHelper vh)
            {
                dh.NewDataSet();
                dh.QueryData("Table", dh.Command("select i.ID, i.InvoiceNO from t_NORVANIX_Invoice i where i.AddUserID = @U and i.DelUserID is null"
                    + " and not exists (select 1 from t_NORVANIX_Invoice_Detail d where d.ID = i.ID)", "@U", dh.theRequestUser.UserId));
                return dh.ToResponseDataset();
            });
        }
    }
}
