/*
 * Enters payables through their editors and lists: a bill of expenses with one contract line, a
 * VAT invoice taken through a payment request and back, and the invoices of two bills. Each test
 * seeds its own rows and saves through the form's private SaveData with message boxes closed and
 * collected. It then reads ids back by MAX or by number and checks the stored amounts by SQL and
 * in the list grids.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Garvetor.RecPay;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>Galaxy.Client.Garvetor's payables: a forwarder's bill of expenses entered in its editor and listed, and a payee's VAT invoice entered,
    /// requested for payment and the request withdrawn, and the invoices (VAT and not) of bills of expenses (应付票据), as the
    /// administrator.</summary>
    [Collection("Client environment")]
    public class PayablesTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void ABillOfExpensesIsEnteredWithItsLinesAndListed()
        {
            // A confirmed agreement and a new 1,800 contract give the expense line a contract to
            // point at.
            ImportContractTests.ConfirmedAgreement("XY-IMP-PL");
            string contract;
            Assert.Empty(ImportContractTests.NewContract(1800m, out contract));
            using (frmPayListEdit form = new frmPayListEdit())
            {
                Call(form, "InitForm");
                Call(form, "InitEvent");
                Assert.True((bool)Call(form, "LoadData"));
                // The line is entered as the contract picker enters it, not through the template row, which the grid stand-in
                // (a DataGridView) would hold as a pending new row of the data source once a line is added
                Field<UltraGrid>(form, "ultGrid").DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
                Field<UltraComboEditor>(form, "cboCompany").Value = 1;
                UltraTextEditor payee = Field<UltraTextEditor>(form, "infoCustomer");
                payee.Tag = 1201;
                payee.Text = "示例客户";
                Field<System.Windows.Forms.TextBox>(form, "txt_Description").Text = "港杂费";
                // The line is a typed row of the form's dsRecPay.ContractPay for the contract,
                // with item 21 and 260. It is added to the table before SaveData.
                dsRecPay.ContractPayRow line = Field<dsRecPay>(form, "dsRecPay").ContractPay.NewContractPayRow();
                line.cp_ContractID = int.Parse(contract);
                line.cp_RecPayItemID = 21;
                line.cp_PayAmount = 260m;
                Field<dsRecPay>(form, "dsRecPay").ContractPay.Rows.Add(line);
                var messages = LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData"));
                Assert.True(messages.Count == 0, string.Join(" | ", messages));
            }
            // The bill's id is the highest cp_PayListID among the contract's lines, and its line
            // must hold 260.
            string id = SQL.GetValue("SELECT MAX(cp_PayListID) FROM jck.ContractPay WHERE cp_ContractID = " + contract);
            Assert.Equal(260m, Convert.ToDecimal(SQL.GetValue("SELECT cp_PayAmount FROM jck.ContractPay WHERE cp_PayListID = " + id)));
            using (frmPayList list = new frmPayList())
            {
                // The list, as constructed, must show the bill once, with the description 港杂费.
                UltraGridRow row = Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["费用清单ID"].Text == id);
                Assert.Equal("港杂费", row.Cells["清单描述"].Text);
            }
        }

        [Fact]
        public void AnInvoiceIsEnteredRequestedForPaymentAndWithdrawn()
        {
            using (frmPayInvoiceEditVAT form = new frmPayInvoiceEditVAT())
            {
                // Prepare with add, category 1 and 增值税专用发票 opens a blank VAT invoice.
                Assert.True((bool)Call(form, "Prepare", new object[] { new[] { "add", "1", "增值税专用发票" } }));
                // Amount and tax agree at 13%: 1000 × 13% = 130, and 1000 + 130 = 1130.
                foreach (var f in new[] { new[] { "所属公司ID", "1" }, new[] { "票据号码", "FP-0026" }, new[] { "收款人ID", "1201" }, new[] { "货币", "CNY" },
                    new[] { "金额", "1130" }, new[] { "税率", "13" }, new[] { "税额", "130" }, new[] { "收到票据日期", DateTime.Today.ToString("yyyy-MM-dd") } })
                    ImportContractTests.Editor(form, f[0]).Text = f[1];
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
            }
            string id = SQL.GetValue("SELECT MAX(pi_ID) FROM PayInvoice WHERE pi_BillNo = 'FP-0026'");
            // The saved category must be the 1 passed to Prepare.
            Assert.Equal("1", SQL.GetValue("SELECT pi_InvoiceCategoryID FROM PayInvoice WHERE pi_ID = " + id));

            using (frmPayInvoice list = new frmPayInvoice())
            {
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["应付票据ID"].Text == id);
                Assert.Equal(1130m, Convert.ToDecimal(grid.ActiveRow.Cells["金额CNY"].Value));
                // NewPay on the active bill creates a payment request for the full 1,130 CNY and
                // writes its id to pi_BusinessPayID.
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(list, "NewPay")));
                string request = SQL.GetValue("SELECT pi_BusinessPayID FROM PayInvoice WHERE pi_ID = " + id);
                Assert.Equal(1130m, Convert.ToDecimal(SQL.GetValue("SELECT bp_AmountCNY FROM BusinessPay WHERE bp_BusinessPayID = " + request)));
                // a bill with its request is kept, a second request refused
                Assert.Contains("已申请付款", Assert.ThrowsAny<Exception>(() =>
                    DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("p_PayInvoice_Delete", new[] { "@id" }, new[] { id })).Message);
                Assert.Contains(LocalEnvironment.RunClosingMessageBoxes(() => Call(list, "NewPay")), m => m.Contains("已申请付款"));

                // The bill is made active again before UnPay, which must remove the request's row
                // from BusinessPay.
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["应付票据ID"].Text == id);
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(list, "UnPay")));
                Assert.Equal("0", SQL.GetValue("SELECT COUNT(*) FROM BusinessPay WHERE bp_BusinessPayID = " + request));
            }
        }

        [Fact]
        public void ABillsVatAndOtherInvoicesAreRecordedOnIt()
        {
            // Two bills of 339 and 150 are inserted one after the other. vat is taken as
            // MAX(pl_ID) − 1 and other as MAX(pl_ID), which holds only when their ids are
            // consecutive.
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.PayList (pl_CompanyID, pl_PayeeID, pl_Description, pl_Amount, pl_CreateUserID, pl_CreateDT) VALUES (1, 1201, N'报关费', 339, 1, GETDATE())");
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.PayList (pl_CompanyID, pl_PayeeID, pl_Description, pl_Amount, pl_CreateUserID, pl_CreateDT) VALUES (1, 1201, N'查验费', 150, 1, GETDATE())");
            string vat = SQL.GetValue("SELECT MAX(pl_ID) - 1 FROM jck.PayList"), other = SQL.GetValue("SELECT MAX(pl_ID) FROM jck.PayList");
            using (frmPayListInputInvoiceVAT form = new frmPayListInputInvoiceVAT())
            {
                Assert.True((bool)Call(form, "Prepare", new object[] { new[] { vat, "1", "增值税专用发票" } }));
                // The VAT bill's tax is 39 at 13%: 300 × 13% = 39, and 300 + 39 = 339.
                foreach (var f in new[] { new[] { "票据号码", "FP-PL-1" }, new[] { "收到票据日期", DateTime.Today.ToString("yyyy-MM-dd") }, new[] { "税率", "13" }, new[] { "税额", "39" } })
                    ImportContractTests.Editor(form, f[0]).Text = f[1];
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
            }
            // saving lets the non-VAT form be filled and saved only once, with payment term 3,
            // number PT-PL-1 and today's date. Any other form, such as a message box, is closed
            // with OK.
            bool saving = false;
            Answering(f =>
            {
                if (!(f is frmPayListInputInvoiceNotVAT)) { f.DialogResult = DialogResult.OK; return; }
                if (saving) return;
                saving = true;
                Field<UltraComboEditor>(f, "infoPaymentTerm").Value = 3;
                Field<UltraTextEditor>(f, "infoInvoiceNo").Text = "PT-PL-1";
                Field<UltraDateTimeEditor>(f, "infoRecInvoiceDT").Value = DateTime.Today;
                Call(f, "SaveData");
            }, () => new frmPayListInputInvoiceNotVAT().ShowForm(other, "3", "服务业统一发票"));
            // Each bill must point through pl_PayInvoiceID to an invoice with the number typed and
            // the category passed in (1 or 3). Its pi_AmountCNY must be the bill's amount, and its
            // tax 39 for the VAT bill and 0 for the other.
            foreach (var bill in new[] { new[] { vat, "FP-PL-1", "1", "339", "39" }, new[] { other, "PT-PL-1", "3", "150", "0" } })
            {
                string invoice = SQL.GetValue("SELECT pl_PayInvoiceID FROM jck.PayList WHERE pl_ID = " + bill[0]);
                Assert.Equal(bill[1], SQL.GetValue("SELECT pi_BillNo FROM PayInvoice WHERE pi_ID = " + invoice));
                Assert.Equal(bill[2], SQL.GetValue("SELECT pi_InvoiceCategoryID FROM PayInvoice WHERE pi_ID = " + invoice));
                Assert.Equal(decimal.Parse(bill[3]), Convert.ToDecimal(SQL.GetValue("SELECT pi_AmountCNY FROM PayInvoice WHERE pi_ID = " + invoice)));
                Assert.Equal(decimal.Parse(bill[4]), Convert.ToDecimal(SQL.GetValue("SELECT pi_Tax FROM PayInvoice WHERE pi_ID = " + invoice)));
            }
        }
    }
}
