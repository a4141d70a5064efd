/*
 * Runs each printout of the trade screens on data made in the test, then reads back what it wrote.
 * The two contract exports are given a shown form whose status strip holds a label named
 * lblStatus. The written workbook's path is read from that label after its Excel: prefix, then the
 * workbook is opened with NPOI, deleted, and one cell checked. The invoice-request printout is
 * followed up to the printer dialog, which is cancelled. The tax-software export is read from the
 * folder it writes and checked line by line. Contracts and invoice requests come from
 * ImportContractTests' helpers and the invoice insert procedure.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Garvetor.Export;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>Galaxy.Client.Garvetor's printouts on its embedded Excel templates: the purchase contract (导出采购合同), the import contract
    /// (打印合同) and the invoice request (打印开票申请), and the invoice requests' file for the tax software (生成金税文件), as the
    /// administrator.</summary>
    [Collection("Client environment")]
    public class PrintTemplateTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void APurchaseContractIsExportedOnItsTemplate()
        {
            // a project under the customer's only confirmed export agreement, and its purchase contract
            DBPisces.DB.SqlForNonQuery("UPDATE Agreement SET ag_ConfirmUserID = NULL WHERE ag_BusinessCategoryID IN (7, 8)");
            // All agreements of businesses 7 and 8 were unconfirmed above. The one inserted here
            // for customer 1201 under business 8 is then the only confirmed one the project can
            // use.
            DBPisces.DB.SqlForNonQuery("INSERT INTO Agreement (ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, ag_StartDT, ag_EndDT, ag_ConfirmUserID, ag_ConfirmDT) "
                + "VALUES (1201, 1, 8, CAST('2020-01-01' AS datetime), CAST('2099-12-31' AS datetime), 1, GETDATE())");
            // Its ID is typed later into the purchase contract's 协议ID editor.
            string agreement = SQL.GetValue("SELECT MAX(ag_AgreementID) FROM Agreement WHERE ag_BusinessCategoryID = 8");
            string project, purchase;
            using (frmProjectEdit form = new frmProjectEdit())
            {
                // LoadData with an empty ID opens the editor on a new project and must report
                // success.
                Call(form, "InitForm");
                Assert.True((bool)Call(form, "LoadData", ""));
                UltraTextEditor customer = Field<UltraTextEditor>(form, "ultCustomer");
                customer.Tag = 1201;
                customer.Text = "示例客户";
                Field<UltraComboEditor>(form, "cboCompany").Value = 1;
                Field<UltraDateTimeEditor>(form, "dtContract").Value = DateTime.Today;
                Field<UltraNumericEditor>(form, "ultAmount").Value = 5000.0;
                // rdoBusiness8, matching business 8 of the agreement inserted above.
                Field<RadioButton>(form, "rdoBusiness8").Checked = true;
                // Every message box shown during btnSave is closed and collected; none may appear.
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "btnSave")));
                // The saved project's ID is read from the non-public _strContractID field.
                project = (string)typeof(frmProjectEdit).GetField("_strContractID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
            }
            using (frmContractPurchaseEdit form = new frmContractPurchaseEdit())
            {
                // The string array holding 2 and the project ID is wrapped in an object array. It
                // then reaches Prepare as one argument; array covariance would otherwise spread it
                // into two.
                Call(form, "Prepare", new object[] { new[] { "2", project } });
                // Each pair is a key that ImportContractTests.Editor uses to find an editor, and
                // the text typed into that editor.
                foreach (string[] f in new[] { new[] { "协议ID", agreement }, new[] { "合同日期", DateTime.Today.ToString("yyyy-MM-dd") }, new[] { "货币", "CNY" },
                    new[] { "金额", "20000" }, new[] { "卖方", "宁波某工厂" }, new[] { "订单号", "PO-PT" } })
                    ImportContractTests.Editor(form, f[0]).Text = f[1];
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
                // outID holds the saved purchase contract's ID.
                purchase = form.outID;
            }

            // 导出采购合同 on the contract's row: the template filled and shown (written to the Excel output folder)
            using (Form main = new Form())
            using (frmContractPurchase list = new frmContractPurchase())
            {
                // The list reports the written file in the label named lblStatus, so a shown form
                // carrying a status strip with that label is given here.
                StatusStrip status = new StatusStrip();
                status.Items.Add(new ToolStripStatusLabel { Name = "lblStatus" });
                main.Controls.Add(status);
                main.Show();
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                // The export acts on the active row.
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["采购合同ID"].Text == purchase);
                // the screen writes its template to the temp folder only when none is there: one of an earlier run goes first
                File.Delete(Path.Combine(Galaxy.Client.Environment.EnvironmentManagement.TempPath, "ContractPurchase.xlt"));
                // No message box may appear while the template is written out, filled for the
                // active contract and shown.
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(list, "ExportContractPurchase")));
                // The path is the label's text after the Excel: prefix. Substring throws if the
                // label holds less.
                string shown = status.Items["lblStatus"].Text.Substring("Excel: ".Length);
                NPOI.SS.UserModel.IWorkbook book;
                // The stream is read and closed before the file is deleted, so the delete finds no
                // open handle on it.
                using (FileStream stream = File.OpenRead(shown))
                    book = NPOI.SS.UserModel.WorkbookFactory.Create(stream);
                File.Delete(shown);
                // NPOI rows and cells are zero-based, so this is the third cell of the third row
                // of sheet R10. It holds the customer's name.
                Assert.Equal("示例客户", book.GetSheet("R10").GetRow(2).GetCell(2).StringCellValue);
            }
        }

        [Fact]
        public void AnImportContractIsPrintedOnItsCompanysSheet()
        {
            // An agreement and a contract of 1250 under it, from the import-contract helpers.
            ImportContractTests.ConfirmedAgreement("XY-IMP-PC");
            string contract;
            Assert.Empty(ImportContractTests.NewContract(1250m, out contract));

            // 打印合同 on the contract's row: the company's sheet filled and shown (written to the Excel output folder)
            using (Form main = new Form())
            using (Galaxy.Client.Garvetor.Import.frmContract list = new Galaxy.Client.Garvetor.Import.frmContract())
            {
                StatusStrip status = new StatusStrip();
                status.Items.Add(new ToolStripStatusLabel { Name = "lblStatus" });
                main.Controls.Add(status);
                main.Show();
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["合同ID"].Text == contract);
                // As for the purchase contract, a template left in the temp folder is removed so
                // this run writes its own.
                File.Delete(Path.Combine(Galaxy.Client.Environment.EnvironmentManagement.TempPath, "ImportContract.xlsx"));
                // The active contract's company decides which sheet is filled.
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(list, "PrintContract")));
                string shown = status.Items["lblStatus"].Text.Substring("Excel: ".Length);
                NPOI.SS.UserModel.IWorkbook book;
                using (FileStream stream = File.OpenRead(shown))
                    book = NPOI.SS.UserModel.WorkbookFactory.Create(stream);
                File.Delete(shown);
                // The contract ID is in row 4, cell 4 (zero-based) of sheet 进口合同. ToString reads
                // it whether the cell holds a number or text.
                Assert.Equal(contract, book.GetSheet("进口合同").GetRow(4).GetCell(4).ToString());
            }
        }

        [Fact]
        public void AnInvoiceRequestIsFilledOnItsTemplateUpToThePrinterChoice()
        {
            ImportContractTests.ConfirmedAgreement("XY-IMP-PT");
            // invoice starts empty and receives the new request's ID through ExecProc2's ref
            // argument.
            string contract, invoice = "";
            Assert.Empty(ImportContractTests.NewContract(2000m, out contract));
            // A receivable of 106 for business 7 on the contract, which the request below
            // invoices.
            DBPisces.DB.SqlForNonQuery("INSERT INTO BusinessRec (br_CompanyID, br_CustomerID, br_BusinessCategoryID, br_YYYYMM, br_Amount, br_FinalAmount, br_BusinessID) "
                + "VALUES (1, 1201, 7, 202601, 106, 106, " + contract + ")");
            // The procedure reads the request from XML: company 1, customer 1201, the contract,
            // invoice type 1, amount 106 and rate 6.
            SQL.ExecProc2("jck.p_IssueInvoice_Insert", "", "<root><开票申请><所属公司ID>1</所属公司ID><客户ID>1201</客户ID><合同ID>" + contract
                + "</合同ID><发票类型ID>1</发票类型ID><金额>106</金额><税率>6</税率></开票申请></root>", ref invoice);

            using (Galaxy.Client.Garvetor.Finance.frmInvoice list = new Galaxy.Client.Garvetor.Finance.frmInvoice())
            {
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                // The printout acts on the active row.
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["发票ID"].Text == invoice);
                // the template is written out and filled, then the printer is asked for: cancelled, nothing printed
                bool asked = false;
                // Each form that appears is checked for a non-public owner field holding a
                // PrintDialog, then closed with Cancel. The null-conditional counts a form without
                // that field as not asked.
                Answering(form =>
                {
                    asked |= form.GetType().GetField("owner", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(form) is PrintDialog;
                    form.DialogResult = DialogResult.Cancel;
                }, () => Call(list, "PrintInvioceRec"));
                // Cancelling at the printer choice means nothing is printed, so only the question
                // being asked is asserted.
                Assert.True(asked);
            }
        }

        /// <summary>生成金税文件 of a VAT invoice request: a line of the buyer's name and tax data (found by the invoice's buyer), then its goods.</summary>
        [Fact]
        public void AnInvoiceRequestIsWrittenForTheTaxSoftwareWithItsBuyersTaxData()
        {
            ImportContractTests.ConfirmedAgreement("XY-IMP-JS");
            string contract, invoice = "";
            Assert.Empty(ImportContractTests.NewContract(2000m, out contract));
            DBPisces.DB.SqlForNonQuery("INSERT INTO BusinessRec (br_CompanyID, br_CustomerID, br_BusinessCategoryID, br_YYYYMM, br_Amount, br_FinalAmount, br_BusinessID) "
                + "VALUES (1, 1201, 7, 202601, 106, 106, " + contract + ")");
            SQL.ExecProc2("jck.p_IssueInvoice_Insert", "", "<root><开票申请><所属公司ID>1</所属公司ID><客户ID>1201</客户ID><合同ID>" + contract
                + "</合同ID><发票类型ID>1</发票类型ID><金额>106</金额><税率>6</税率></开票申请></root>", ref invoice);
            // The customer's VAT address with phone, and bank account, which must appear in the
            // buyer line.
            DBPisces.DB.SqlForNonQuery("UPDATE CustomerInfo SET ci_VATAddTel = N'上海路1号 021-1234', ci_VATBankAccount = N'工行 6222' WHERE ci_CustomerID = 1201");

            // The folder the export writes into.
            string folder = Path.Combine("c:", "金税发票");
            using (Galaxy.Client.Garvetor.Finance.frmInvoice list = new Galaxy.Client.Garvetor.Finance.frmInvoice())
            {
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["发票ID"].Text == invoice);
                // No message box may appear while the active request's file is written.
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(list, "CreateVATInvoiceFile")));
            }
            // Single fails unless the folder holds exactly one file.
            string file = Directory.GetFiles(folder).Single();
            // The lines are read into memory before the folder is deleted with everything in it.
            string[] lines = File.ReadAllLines(file, System.Text.Encoding.Default);
            Directory.Delete(folder, true);
            // Line index 3 is the buyer line, fields joined by ~~. It holds the invoice ID, 1, the
            // customer's name, its tax number, and the VAT address and bank account set above,
            // followed by empty fields.
            Assert.Equal(invoice + "~~1~~示例客户~~913100001234567890~~上海路1号 021-1234~~工行 6222~~~~~~", lines[3]);
            // Line index 4 starts with the description of the request's goods line in
            // IssueInvoiceDetail, followed by ~~.
            Assert.StartsWith(SQL.GetValue("SELECT id_Description FROM IssueInvoiceDetail WHERE id_IssueInvoiceID = " + invoice) + "~~", lines[4]);
        }
    }
}
