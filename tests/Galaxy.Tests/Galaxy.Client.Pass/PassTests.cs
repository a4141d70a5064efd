/*
 * Drives the Pass screens by calling their members by name: fee entry, invoicing, taking an
 * inspection into stock, and the 商检 and 海关 reports. Most tests work on inspection 2 at 港建路, whose
 * company is 海港食品有限公司. Choose and Activate set a combo's selected item and the grid's active row,
 * which the screens' actions then read. ThroughTomorrow pushes the 至 date one day ahead before a
 * report is queried.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Pass;
using Galaxy.Client.Pass.Report;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientPass
{
    /// <summary>Galaxy.Client.Pass's jobs through its own screens' code, on the kakou schema of the Pisces catalog (db/Pisces), as the administrator.</summary>
    [Collection("Client environment")]
    public class PassTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>The rows a query screen shows after its query with the conditions it has.</summary>
        private static DataRow[] Query(Form form, DataTable table)
        {
            // The table is passed in rather than looked up afterwards, so it must be the same
            // object that QueryData fills.
            Call(form, "QueryData", "");
            return table.Rows.Cast<DataRow>().ToArray();
        }

        private static void Choose(Form form, string strCombo, string strItem)
        {
            Field<ComboBox>(form, strCombo).SelectedItem = strItem;
        }

        private static void Activate(Form form, string strColumn, string strValue)
        {
            UltraGrid grid = Field<UltraGrid>(form, "ultGrid");
            // Single throws unless exactly one grid row shows that value, so the grid must already
            // be filled by a query.
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells[strColumn].Text == strValue);
        }

        /// <summary>商检报表1 and 3 end their range at 23:00 of its last day, so the user takes 至 a day on to find today's inspection at any hour.</summary>
        private static T ThroughTomorrow<T>(T report) where T : Form
        {
            // Setting dtTo to tomorrow moves the end to 23:00 tomorrow, which takes in every hour
            // of today.
            Field<UltraDateTimeEditor>(report, "dtTo").Value = DateTime.Today.AddDays(1);
            return report;
        }

        [Fact]
        public void FeesEnteredForAnInspectionAreListedAsItsAmount()
        {
            // Inspection 2 (商检查验 at 港建路) has one 20尺 line of 150; two 40尺 containers at 250 add 500.
            FeeList fees = new FeeList();
            // The string array is wrapped in object[] so it is passed as one argument; Tag is set
            // to "2" as well.
            Call(fees, "InitForm", new object[] { new[] { "2" } });
            fees.Tag = "2";
            Assert.True((bool)Call(fees, "LoadData"));
            DataRow line = Field<DataTable>(fees, "dtList").Rows.Cast<DataRow>().Single(r => (string)r["收费项目"] == "40尺");
            // Two charges at 250 make 500 receivable and received; added to the existing 20尺 line
            // of 150, that gives the 650 asserted below.
            line["计费次数"] = 2.0;
            line["应收金额"] = 500.0;
            line["实收金额"] = 500.0;
            Answering(DialogResult.OK, () => Call(fees, "SaveData", false));
            // SaveData is called with false, and on this screen a successful save ends with Yes,
            // not OK.
            Assert.Equal(DialogResult.Yes, fees.DialogResult);

            RegisterList list = new RegisterList();
            DataRow inspection = Query(list, Field<DataTable>(list, "dataTable1")).Single(r => (int)r["ID"] == 2);
            Assert.Equal(650.0, (double)inspection["Amount"]);
            // The inspection is listed under the administrator's full name.
            Assert.Equal("Administrator", inspection["us_FullName"]);
        }

        [Fact]
        public void AnInvoiceIssuedForFeeLinesIsListedWithItsAmountAndInspection()
        {
            InvoiceInfo invoice = new InvoiceInfo();
            // _feeIds is set by reflection to fee 2, and this is what SaveData invoices.
            typeof(InvoiceInfo).GetField("_feeIds", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(invoice, new[] { "2" });
            Field<TextBox>(invoice, "txt_Amount").Text = "150";
            Field<TextBox>(invoice, "txt_InvoiceNo").Text = "00099999";
            Call(invoice, "SaveData");
            Assert.Equal(DialogResult.OK, invoice.DialogResult);

            Invoice invoices = new Invoice();
            DataRow row = Query(invoices, Field<DataTable>(invoices, "dtList")).Single(r => (string)r["发票号码"] == "00099999");
            // The listed invoice carries inspection 2's company as 被查对象.
            Assert.Equal("海港食品有限公司", row["被查对象"]);
            Assert.Equal(150.0, Convert.ToDouble(row["发票金额"]));
        }

        [Fact]
        public void AnInspectionTakenIntoStockIsListedInTheBondedStock()
        {
            RegisterList list = new RegisterList();
            Query(list, Field<DataTable>(list, "dataTable1"));
            Activate(list, "ID", "2");
            // The box that Stock shows is answered No, and the inspection must still appear in
            // stock below.
            Answering(DialogResult.No, () => Call(list, "Stock"));

            IOBill stock = new IOBill();
            Choose(stock, "cb_Category", "商检查验");
            Choose(stock, "cb_Entrance", "港建路");
            // QueryStock fills dS_Stock's v_监管库存 table, and IR_ID ties each stock line to its
            // inspection.
            Call(stock, "QueryStock");
            Assert.Contains(Field<DataSet>(stock, "dS_Stock").Tables["v_监管库存"].Rows.Cast<DataRow>(), r => (int)r["IR_ID"] == 2 && (string)r["被查单位"] == "海港食品有限公司");
            // With 全部 (the lists' first item, as the screen opens) neither type nor gate filters: by the stock button and by 查询.
            stock = new IOBill();
            // No Choose calls are made, so both combos stay on their first item.
            Call(stock, "QueryStock");
            Assert.Contains(Field<DataSet>(stock, "dS_Stock").Tables["v_监管库存"].Rows.Cast<DataRow>(), r => (int)r["IR_ID"] == 2);
            Assert.Contains(Query(stock, Field<DataSet>(stock, "dS_Stock").Tables["v_监管库存"]), r => (int)r["IR_ID"] == 2);
        }

        [Fact]
        public void TheReportsListTheInspectionsOfTheirGateAndType()
        {
            Form_Shangjian1 report1 = ThroughTomorrow(new Form_Shangjian1());
            Choose(report1, "cb_Entrance", "港建路");
            // CIQ2026-0001 is matched by both its number and its inspector.
            Assert.Contains(Query(report1, Field<DataSet>(report1, "dS_ShangjianRpt1").Tables[0]), r => (string)r["查验号码"] == "CIQ2026-0001" && (string)r["查验人"] == "王强");
            // With 全部 (the first item, as the screen opens) no place filters.
            report1 = ThroughTomorrow(new Form_Shangjian1());
            Assert.Contains(Query(report1, Field<DataSet>(report1, "dS_ShangjianRpt1").Tables[0]), r => (string)r["查验号码"] == "CIQ2026-0001");

            Form_Shangjian3 report3 = ThroughTomorrow(new Form_Shangjian3());
            Assert.Contains(Query(report3, Field<DataSet>(report3, "dS_Shangjian2").Tables[0]), r => (string)r["查验号码"] == "CIQ2026-0001");

            Form_Haiguan2 report2 = new Form_Haiguan2();
            Choose(report2, "cb_Entrance", "六号门");
            Field<ComboBox>(report2, "cbo_Date").SelectedItem = "登记时间";
            // The query runs with 六号门 and the 登记时间 choice.
            DataRow[] customs = Query(report2, Field<DataTable>(report2, "list"));
            Assert.Contains(customs, r => (string)r["经营单位"] == "东方贸易有限公司");
            // 海港食品有限公司 belongs to the 港建路 inspection, so the 六号门 filter must leave it out.
            Assert.DoesNotContain(customs, r => r["经营单位"].ToString() == "海港食品有限公司");
            Choose(report2, "cb_Entrance", "全部");
            // Switching the same screen to 全部 must still list 东方贸易有限公司.
            Assert.Contains(Query(report2, Field<DataTable>(report2, "list")), r => (string)r["经营单位"] == "东方贸易有限公司");
        }
    }
}
