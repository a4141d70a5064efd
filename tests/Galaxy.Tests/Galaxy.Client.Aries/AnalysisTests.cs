/*
 * Drives the Galaxy.Client.Aries analysis screens against the Pisces catalog as the administrator
 * of company 1. Each test first inserts its source rows with raw SQL, keyed by a random customer
 * id or contract number so that it can pick out its own rows among those other tests leave. It
 * then builds a screen directly, sets its controls, and calls its private handlers by reflection
 * through Field and Call. Prompts the handlers raise are answered through Answering, and
 * LogManagement.LogWrited is briefly subscribed to catch the error text a screen shows. The
 * "Client environment" collection makes xUnit run these tests one at a time with the other classes
 * that share that environment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Aries.Analysis;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Start;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientAries
{
    /// <summary>
    /// Galaxy.Client.Aries's analysis screens on the Pisces catalog, as the administrator of company 1: a ledger of the 台帐控制台
    /// reckoned from a customer's billing, and the cost sheet's period check.
    /// </summary>
    [Collection("Client environment")]
    public class AnalysisTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// This is one generator for the whole class, so successive ids and contract numbers come
        /// from a single sequence.
        /// </summary>
        private static readonly Random Rnd = new Random();

        private static int NewCustomer()
        {
            // Next(500000) gives 0 to 499999, so ids fall between 400000 and 899999.
            int id = 400000 + Rnd.Next(500000);
            // The id is given explicitly, so the caller can use it straight away in the rows it
            // inserts next.
            DBPisces.DB.SqlForNonQuery(string.Format("INSERT INTO Customer (cm_CustomerID, cm_FullName, cm_Pinyin, cm_ShortName) VALUES ({0}, N'分析客户{0}', N'FX{0}', N'分析{0}')", id));
            return id;
        }

        /// <summary>
        /// This formats sql with args and runs it against the catalog. Values are pasted into the
        /// text, not passed as parameters.
        /// </summary>
        private static void Sql(string sql, params object[] args) => DBPisces.DB.SqlForNonQuery(string.Format(sql, args));

        [Fact]
        public void TheConsoleOpensTheCustomersLedgerWhichReckonsWhatIsLeftToInvoiceAndToReceive()
        {
            // The expected ledger amounts follow from these rows: 1000 settled less 600 invoiced
            // leaves 400 to invoice, and the 600 receivable less the 250 written off leaves 350 to
            // receive.
            int id = NewCustomer();
            // Settled 1000, invoiced 600 of it into a receivable, of which a receipt wrote off 250.
            Sql("INSERT INTO BusinessRec (br_CompanyID, br_CustomerID, br_BusinessCategoryID, br_YYYYMM, br_Amount, br_FinalAmount, br_IssuedAmount) VALUES (1, {0}, 1, 203001, 1000, 1000, 600)", id);
            Sql("INSERT INTO Receivables (re_CompanyID, re_CustomerID, re_Amount, re_HXAmount, re_Date) VALUES (1, {0}, 600, 250, '2030-02-01')", id);
            Sql("INSERT INTO Income (in_CompanyID, in_CustomerID, in_Amount, in_HXAmount, in_Date) VALUES (1, {0}, 250, 250, '2030-02-10')", id);
            // The link row takes the highest receivable and income ids of this customer, which are
            // the two rows inserted just above.
            Sql("INSERT INTO ReceivableToIncome (ri_ReceivableID, ri_IncomeID, ri_Amount, ri_HXDate) SELECT MAX(r.re_ReceivableID), MAX(n.in_IncomeID), 250, '2030-02-10' " +
                "FROM Receivables r, Income n WHERE r.re_CustomerID = {0} AND n.in_CustomerID = {0}", id);

            using (ReckoningEdit console = new ReckoningEdit())
            {
                // ultGrid lists the console's ledgers, one row per RI_Name.
                UltraGrid grid = Field<UltraGrid>(console, "ultGrid");
                UltraGridRow ledger = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["RI_Name"].Text == "客户往来台帐");
                // CellEventArgs has no public constructor, so it is created by reflection around
                // the ledger's name cell, as the grid would create it for a button click.
                CellEventArgs click = (CellEventArgs)Activator.CreateInstance(typeof(CellEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { ledger.Cells["RI_Name"] }, null);
                Call(console, "GridReckoningEdit_ClickCellButton", grid, click);
            }
            // The click opens a ReckoningForm that outlives the console. The test takes the most
            // recently opened one and disposes of it in the finally block below.
            ReckoningForm form = Application.OpenForms.OfType<ReckoningForm>().Last();
            try
            {
                Assert.Equal("客户往来台帐", form.Text);
                UltraComboEditor column = Field<UltraComboEditor>(form, "cobColumnName");
                // The search column is the item whose value is 客户ID, matched by equality to the
                // new customer's id.
                column.Value = column.Items.Cast<Infragistics.Win.ValueListItem>().Single(i => i.DataValue.ToString() == "客户ID").DataValue;
                Field<RadioButton>(form, "optEqual").Checked = true;
                Field<UltraTextEditor>(form, "txtContent").Text = id.ToString();
                Call(form, "btnQuery_Click", null, EventArgs.Empty);
                // Single fails if the filter lets through any row other than this customer's.
                DataRow row = Field<DataTable>(form, "dt").Rows.Cast<DataRow>().Single();
                Assert.Equal(400m, Convert.ToDecimal(row["未开票金额"]));
                Assert.Equal(350m, Convert.ToDecimal(row["未收金额"]));
            }
            finally { form.Dispose(); }
        }

        [Fact]
        public void TheCombinedSearchQueriesTheLedgersSchemaAndTakesGreaterThan()
        {
            // Random contract numbers keep this test's two contracts apart from the rest of the
            // view.
            string no = "HT" + Rnd.Next(1000000);
            // Contract A has an amount of 100 and contract B 500. Both are entered on a day inside
            // the date range set below.
            Sql("INSERT INTO hms.ImportContract (ic_ContractNo, ic_ContractDate, ic_Transac, ic_Currency, ic_Amount, ic_CreatedDT) VALUES ('{0}A', '2041-03-10', 'CIF', 'USD', 100, '2041-03-10 10:00')", no);
            Sql("INSERT INTO hms.ImportContract (ic_ContractNo, ic_ContractDate, ic_Transac, ic_Currency, ic_Amount, ic_CreatedDT) VALUES ('{0}B', '2041-03-10', 'CIF', 'USD', 500, '2041-03-10 10:00')", no);
            using (ReckoningForm form = new ReckoningForm("v_ImportContract", false, "hms"))
            {
                UltraComboEditor text = Field<UltraComboEditor>(form, "cobColumnName");
                UltraComboEditor date = Field<UltraComboEditor>(form, "cobColumnDate");
                // Adding 录入时间 as an item and taking its DataValue selects that column as the date
                // filter.
                date.Value = date.Items.Add("录入时间").DataValue;
                Field<UltraDateTimeEditor>(form, "dtFrom").Value = new DateTime(2041, 3, 1);
                Field<UltraDateTimeEditor>(form, "dtTo").Value = new DateTime(2041, 3, 31);

                text.Value = text.Items.Add("合同编号").DataValue;
                Field<RadioButton>(form, "optEqual").Checked = true;
                Field<UltraTextEditor>(form, "txtContent").Text = no + "A";
                // The combined search is run with any prompt it shows answered OK.
                Answering(DialogResult.OK, () => Call(form, "btnCombSearch_Click", null, EventArgs.Empty));
                Assert.Equal(no + "A", Field<DataTable>(form, "dt").Rows.Cast<DataRow>().Single()["合同编号"]);

                // The second search switches the text column to 金额 and the comparison to
                // greater-than, with 300 as the bound.
                text.Value = text.Items.Add("金额").DataValue;
                Field<RadioButton>(form, "optMore").Checked = true;
                Field<UltraTextEditor>(form, "txtContent").Text = "300";
                Answering(DialogResult.OK, () => Call(form, "btnCombSearch_Click", null, EventArgs.Empty));
                // Other contracts in the view can exceed 300 as well, so only this run's numbers
                // are compared; only B, with 500, passes.
                Assert.Equal(new[] { no + "B" }, Field<DataTable>(form, "dt").Rows.Cast<DataRow>().Select(r => r["合同编号"].ToString()).Where(c => c.StartsWith(no)));
            }
        }

        [Fact]
        public void TheCombinedSearchTakesTheRowsOfItsLastDay()
        {
            string no = "HT" + Rnd.Next(1000000);
            // The contract's entry time is 10:00 on the same day that is set as the range's end
            // below.
            Sql("INSERT INTO hms.ImportContract (ic_ContractNo, ic_ContractDate, ic_Transac, ic_Currency, ic_Amount, ic_CreatedDT) VALUES ('{0}', '2041-04-10', 'CIF', 'USD', 100, '2041-04-10 10:00')", no);
            using (ReckoningForm form = new ReckoningForm("v_ImportContract", false, "hms"))
            {
                UltraComboEditor text = Field<UltraComboEditor>(form, "cobColumnName");
                UltraComboEditor date = Field<UltraComboEditor>(form, "cobColumnDate");
                text.Value = text.Items.Add("合同编号").DataValue;
                date.Value = date.Items.Add("录入时间").DataValue;
                Field<UltraDateTimeEditor>(form, "dtFrom").Value = new DateTime(2041, 4, 1);
                // The range ends on the contract's day, with no time of day given.
                Field<UltraDateTimeEditor>(form, "dtTo").Value = new DateTime(2041, 4, 10);
                Field<RadioButton>(form, "optEqual").Checked = true;
                Field<UltraTextEditor>(form, "txtContent").Text = no;
                Answering(DialogResult.OK, () => Call(form, "btnCombSearch_Click", null, EventArgs.Empty));
                // One row back means a row from the last day of the range is included even though
                // its time is after midnight.
                Assert.Single(Field<DataTable>(form, "dt").Rows);
            }
        }

        [Fact]
        public void TheCostSheetTakesAPeriodOfSixDigitsOnly()
        {
            // The error texts the sheet logs are collected here, and the handler is unhooked in
            // finally so later tests are not affected.
            List<string> errors = new List<string>();
            LogHandler onLog = (sender, e) => errors.Add(e.Message);
            // MenuHost provides the main window that the input box takes its title from.
            using (MenuHost host = new MenuHost())
            using (frmKHBCostFee sheet = new frmKHBCostFee())
            {
                LogManagement.LogWrited += onLog;
                try
                {
                    Answering(form =>
                    {
                        // Any form other than the string box is answered OK. The string box gets
                        // the five-digit period 20301 and its OK button.
                        if (!(form is Galaxy.Client.Environment.InputBox.frmStringBox)) { form.DialogResult = DialogResult.OK; return; }
                        Field<TextBox>(form, "txtValue").Text = "20301";
                        Call(form, "btnOK_Click", null, EventArgs.Empty);
                    }, () => Call(sheet, "btnInsertBlank"));
                }
                finally { LogManagement.LogWrited -= onLog; }
            }
            // The sheet refuses the period because it is not six digits long.
            Assert.Contains(errors, m => m.Contains("考核期间必须是6位长度"));
            // No rows exist for that period in the report view.
            Assert.Equal(0, Convert.ToInt32(SQL.GetDataTable("select count(*) from rpt.v_KHB_CostFee where 考核期间=20301").Rows[0][0]));
        }
    }
}
