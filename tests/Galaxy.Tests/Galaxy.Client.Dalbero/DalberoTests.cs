/*
 * Drives the Dalbero client's own list and edit screens against the Dalbero catalog as the
 * administrator, then checks what each job leaves in the lists. Every test follows the same
 * pattern. It fills in or activates something on a screen and invokes the screen's handler by
 * name, answering any dialog that handler raises. It then re-queries a list through Refresh and
 * asserts on the rows its DataSet holds. Refresh chooses the query entry point by the screen's
 * base type, and Activate selects the grid row that the generate and export handlers work on, so a
 * list must be refreshed before Activate can find a row in it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Dalbero.Base;
using Galaxy.Client.Dalbero.Bill;
using Galaxy.Client.Dalbero.Operation;
using Galaxy.Client.Dalbero.Product;
using Galaxy.Client.Dalbero.Query;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientDalbero
{
    /// <summary>Galaxy.Client.Dalbero's jobs through its own screens' code, on the Dalbero catalog (db/Dalbero), as the administrator.</summary>
    [Collection("Client environment")]
    public class DalberoTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// "T" plus the first 8 hex digits of a fresh GUID, e.g. "T3f9a0c12", nine characters in
        /// all, so rows added by a run never share a name with seeded rows or rows from earlier
        /// runs.
        /// </summary>
        private static string NewName() => "T" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>The rows a list shows after its refresh (or its query with no condition).</summary>
        private static DataRow[] Refresh(Form list, string strDataSet, string strTable)
        {
            // Screens derived from frmQueryFormBase are refreshed through their refresh button's
            // handler with a null sender and EventArgs.Empty; any other screen through its
            // parameterless QueryData, so one type test chooses both the method and its argument
            // list.
            Call(list, list is Galaxy.Client.Environment.Common.frmQueryFormBase ? "RefreshButton_Click" : "QueryData",
                list is Galaxy.Client.Environment.Common.frmQueryFormBase ? new object[] { null, EventArgs.Empty } : new object[0]);
            // The array is taken from the caller's named DataSet field and table at this moment;
            // seeing rows added later needs another Refresh.
            return Field<DataSet>(list, strDataSet).Tables[strTable].Rows.Cast<DataRow>().ToArray();
        }

        /// <summary>Makes the list's row whose column has the value its active row, as a click on it does.</summary>
        private static void Activate(Form list, string strColumn, string strValue)
        {
            UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
            // Single throws when no row or more than one row has that cell text, so a missing or
            // duplicated number fails the test here instead of acting on the wrong row.
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells[strColumn].Text == strValue);
        }

        /// <summary>
        /// Both dialogs are opened with null, for a new record; their OK result is the only sign of
        /// the save before the lists are read.
        /// </summary>
        [Fact]
        public void SuppliersAndPurchasersAddedInTheirDialogsAreListed()
        {
            string supplier = NewName(), purchaser = NewName();
            frmSupplierEdit supplierEdit = new frmSupplierEdit(null);
            supplierEdit["sp_FullName"] = supplier;
            supplierEdit["sp_ShortName1"] = "S";
            Assert.Equal(DialogResult.OK, Save(supplierEdit));
            frmPurchaserEdit purchaserEdit = new frmPurchaserEdit(null);
            purchaserEdit["pc_FullName"] = purchaser;
            Assert.Equal(DialogResult.OK, Save(purchaserEdit));

            // The supplier must come back with both the full name and the short name "S", showing
            // the short name was stored too.
            Assert.Contains(Refresh(new frmSupplier(), "dS_Supplier", "Supplier"), r => (string)r["sp_FullName"] == supplier && (string)r["sp_ShortName1"] == "S");
            Assert.Contains(Refresh(new frmPurchaser(), "dS_Purchaser", "Purchaser"), r => (string)r["pc_FullName"] == purchaser);
        }

        /// <summary>
        /// One product is saved against an existing customs book; a second, against a book number
        /// that does not exist, must leave its dialog at DialogResult.None and never appear in the
        /// list.
        /// </summary>
        [Fact]
        public void AProductGoesToTheCustomsBookOfItsNumberAndAnUnknownNumberIsRefused()
        {
            string product = NewName(), refused = NewName();
            frmProductEdit form = new frmProductEdit(0, null);
            form["bd_Description"] = product;
            form["cb_CustomsNo"] = "C53000000001";
            form["bd_CustomsItem"] = "3";
            Assert.Equal(DialogResult.OK, Save(form));
            frmProductEdit unknown = new frmProductEdit(0, null);
            unknown["bd_Description"] = refused;
            unknown["cb_CustomsNo"] = "NO-SUCH-BOOK";
            Assert.Equal(DialogResult.None, Save(unknown));

            DataRow[] rows = Refresh(new frmProduct(), "dS_v_CustomsBookDetail", "v_CustomsBookDetail");
            // cm_ShortName and bd_CustomsItem come from the view's join with the customs book, so
            // the product row carries the book's company and item 3 as typed.
            Assert.Contains(rows, r => (string)r["bd_Description"] == product && (string)r["cm_ShortName"] == "富誉示例" && (int)r["bd_CustomsItem"] == 3);
            Assert.DoesNotContain(rows, r => (string)r["bd_Description"] == refused);
        }

        [Fact]
        public void ADomesticContractGeneratedFromAnExportInvoiceIsListedAtTheSettlementRateAndExported()
        {
            frmExpSaleInvoice invoices = new frmExpSaleInvoice();
            Refresh(invoices, "ds", "v_CustomsDeclarationHead");
            Activate(invoices, "ch_ContractNo", "EC2026002");
            // The generate button asks before acting; the Yes answer lets it create the domestic
            // contract of the active invoice EC2026002.
            Answering(DialogResult.Yes, () => Call(invoices, "btnDomesticContract_Click", null, EventArgs.Empty));

            frmDomesticContract contracts = new frmDomesticContract();
            DataRow contract = Refresh(contracts, "ds", "v_DomesticContractHead").Single(r => (string)r["ch_ContractNo"] == "EC2026002");
            // 1200 USD at 680 RMB per 100 USD.
            Assert.Equal(8160m, (decimal)contract["dc_RMBAmount"]);
            // SubmitEditButtonChange is given the server method's name, the contract's id as text
            // and the new number, and reports success as true; finding the row by DC2026002 after
            // a refresh proves the number was stored.
            Assert.True((bool)Call(contracts, "SubmitEditButtonChange", "Galaxy.Server.Dalbero.Bill.UpdateDomesticContractNo", contract["dc_ID"].ToString(), "DC2026002"));
            Refresh(contracts, "ds", "v_DomesticContractHead");
            Activate(contracts, "dc_ContractNo", "DC2026002");

            frmOtherDomesticContract others = new frmOtherDomesticContract();
            // This list has Chinese column names, so the purchase contract PC2026001 is matched on
            // 合同编号.
            Assert.Contains(Refresh(others, "ds", "vi_ExpVATInvoice_PurchaseContractH"), r => (string)r["合同编号"] == "PC2026001");
            Activate(others, "合同编号", "PC2026001");

            // Both exports run with their message boxes closed as they appear; the boxes' texts
            // are returned, so an empty list means neither export showed an error.
            List<string> errors = LocalEnvironment.RunClosingMessageBoxes(() =>
            {
                Call(contracts, "btnExportDetailB_Click", null, EventArgs.Empty);
                Call(others, "btnExportDetail_Click", null, EventArgs.Empty);
            });
            Assert.Empty(errors);
        }

        /// <summary>
        /// The same formal-invoice button is pressed twice, before and after the invoice and
        /// customs numbers are set, and only the second press may list the contract.
        /// </summary>
        [Fact]
        public void AFormalInvoiceIsGeneratedOnlyOnceTheInvoiceAndCustomsNumbersAreIn()
        {
            frmExpSaleInvoice invoices = new frmExpSaleInvoice();
            Refresh(invoices, "ds", "v_CustomsDeclarationHead");
            Activate(invoices, "ch_ContractNo", "EC2026002");
            // First attempt: EC2026002 has no invoice or customs number yet, so the formal invoice
            // list must not gain it.
            Answering(DialogResult.Yes, () => Call(invoices, "btnExpFormalInvoice_Click", null, EventArgs.Empty));
            Assert.DoesNotContain(Refresh(new frmExpSaleFormalInvoice(), "ds", "v_ExpFormalInvoiceHead"), r => (string)r["ch_ContractNo"] == "EC2026002");

            string id = Refresh(invoices, "ds", "v_CustomsDeclarationHead").Single(r => (string)r["ch_ContractNo"] == "EC2026002")["ch_ID"].ToString();
            // Each number is set through the same edit path the screen uses, and each call must
            // report true.
            Assert.True((bool)Call(invoices, "SubmitEditButtonChange", "Galaxy.Server.Dalbero.Bill.UpdateExpSaleInvoiceNo", id, "EI2026002"));
            Assert.True((bool)Call(invoices, "SubmitEditButtonChange", "Galaxy.Server.Dalbero.Bill.UpdateImpCustomsNo", id, "530120261000000002"));
            Refresh(invoices, "ds", "v_CustomsDeclarationHead");
            Activate(invoices, "ch_ContractNo", "EC2026002");
            // Second attempt, on the re-refreshed and re-activated row, now with both numbers in.
            Answering(DialogResult.Yes, () => Call(invoices, "btnExpFormalInvoice_Click", null, EventArgs.Empty));

            DataRow invoice = Refresh(new frmExpSaleFormalInvoice(), "ds", "v_ExpFormalInvoiceHead").Single(r => (string)r["ch_ContractNo"] == "EC2026002");
            Assert.Equal("EI2026002", invoice["ch_ExpSalesInvoiceNo"]);
            // 1200 is the contract's USD amount, not the 8160 of the domestic contract.
            Assert.Equal(1200m, (decimal)invoice["fi_Amount"]);
        }

        [Fact]
        public void MatchingAReceiptNeedsItsWholeAmountAndRecordsItOnTheContract()
        {
            frmExpExchange receipts = new frmExpExchange();
            // Two receipts are listed before anything is matched.
            Assert.Equal(2, Refresh(receipts, "dsExpExchange", "vi_Dalbero_ExpExchangeMemo").Length);

            // Receipt "1" of 1500 is opened for matching; the contracts it can be matched to are
            // in form.Contracts.
            frmExpExchangeEdit form = new frmExpExchangeEdit("1", 1500m);
            DataRow ec1 = form.Contracts.Select("ch_ContractNo = 'EC2026001'").Single();
            ec1["MatchAmount"] = 1000m;
            bool saved = true;
            Answering(DialogResult.OK, () => saved = form.Save());
            // Only 1000 of the 1500 is matched, so Save returns false; the message box it shows is
            // answered OK.
            Assert.False(saved);
            ec1["MatchAmount"] = 1500m;
            Answering(DialogResult.OK, () => saved = form.Save());
            // With the whole 1500 matched, Save succeeds.
            Assert.True(saved);

            // After matching, receipt 1's 分配员工 is no longer empty.
            Assert.NotEqual("", Refresh(receipts, "dsExpExchange", "vi_Dalbero_ExpExchangeMemo").Single(r => (int)r["编号"] == 1)["分配员工"].ToString());
            DataRow difference = Refresh(new frmHuiCha_ByContractSupplier(), "ds", "vi_Dalbero_ExpHuiCha_ByContractSupplier").Single(r => (string)r["合同编号"] == "EC2026001");
            // 1500 USD received at 690 less the supplier's 1500 USD at 680.
            Assert.Equal(10350m, (decimal)difference["收汇金额"]);
            // Traced: 1500 × 690 / 100 = 10350 received; 1500 × 680 / 100 = 10200 for the
            // supplier; 10350 − 10200 = 150.
            Assert.Equal(150m, (decimal)difference["汇差"]);
        }

        [Fact]
        public void TheLedgerShowsAnImportedLineWithItsContractsAndAmounts()
        {
            // A seeded ledger line, found by its id_QinDan value QD2026001.
            DataRow line = Refresh(new frmBookAccount(), "ds", "v_BookAccount").Single(r => (string)r["id_QinDan"] == "QD2026001");
            Assert.Equal("EC2026001", line["ch_ContractNo"]);
            Assert.Equal("DC2026001", line["dc_ContractNo"]);
            // 8160 is 1200 USD at 680 per 100; the refund checked next works out as 6974.36 × 0.17
            // = 1185.64 to the cent.
            Assert.Equal(8160m, (decimal)line["RMBAmount"]);
            // 8160 / 1.17 x 17%.
            Assert.Equal(1185.64m, (decimal)line["TaxRefundAmount"]);
        }
    }
}
