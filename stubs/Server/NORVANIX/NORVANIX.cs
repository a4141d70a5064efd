// A stand-in for the missing server module Galaxy.Server.NORVANIX: NORVANIX, the queries of 036's screens.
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
            return NORVANIXHelper.Run(strRequestKey, strRequestData, true, delegate (NORVANIXHelper dh, ValueHelper vh)
            {
                return dh.SelectIntoSchema(vh.GetValue("1", ""), NORVANIXHelper.ConditionSql(vh.GetValue("QueryCondition", "")),
                    vh.GetValue("WH", ""), vh.GetValue("BusinessCategoty", ""));
            });
        }

        public string Select_v_Item(string k, string d) { return Select(k, d); }
        public string Select_v_Invoice(string k, string d) { return Select(k, d); }
        public string Select_v_LoadingList(string k, string d) { return Select(k, d); }
        public string Select_v_Report_Inv(string k, string d) { return Select(k, d); }
        public string Select_v_WHQuery_Amount(string k, string d) { return Select(k, d); }
        public string Select_v_FinPayTax(string k, string d) { return Select(k, d); }
        public string Select_v_报关单库存状态确认(string k, string d) { return Select(k, d); }
        public string Select_vi_FinExportBills(string k, string d) { return Select(k, d); }
        public string Select_vi_FinInv(string k, string d) { return Select(k, d); }
        public string Select_vi_FinResult(string k, string d) { return Select(k, d); }
        public string Select_vi_Fin_Report1(string k, string d) { return Select(k, d); }
        public string Select_vi_MonthlySummary(string k, string d) { return Select(k, d); }
        public string Select_vi_MonthlySummary1(string k, string d) { return Select(k, d); }
        public string Select_ReportInbound(string k, string d) { return Select(k, d); }
        public string Select_ReportExport(string k, string d) { return Select(k, d); }
        public string Select_ReportReportDomestic(string k, string d) { return Select(k, d); }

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
