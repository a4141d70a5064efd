/*
 * Tests the export tax refund flow end to end, working the add-in's forms directly and checking
 * the database afterwards. ExportDeclaration seeds a contract with one customs declaration. Sheet
 * writes the refund sheet that Import feeds to the batch import form. Each test then goes from
 * batch import to listing, confirmation of the refund as it arrives, the per-contract refund and
 * the ledger voucher. The tests find their rows by MAX ids and fixed batch numbers, so they rely
 * on the collection running them one at a time against the shared database.
 */
using System;
using System.IO;
using System.Linq;
using Galaxy.Client.Garvetor.Export;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>Galaxy.Client.Garvetor's export tax refunds: a batch of declarations imported from the filing's Excel sheet, listed with its expected
    /// refund, confirmed once the refund has come in, and then the contracts' refunds, as the administrator.</summary>
    [Collection("Client environment")]
    public class TaxRefundTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>An export sale contract of the seeded customer with one customs declaration.</summary>
        private static string ExportDeclaration(string hsNo)
        {
            // Builds the chain agreement, then contract, then ExpSaleContract row, then
            // CustomForm, for customer 1201 of company 1. Each later insert takes the id read back
            // just after the one before it. The agreement's profit centre PC0108 is the value the
            // voucher tests later expect as the ledger's jcode.
            DBPisces.DB.SqlForNonQuery("INSERT INTO Agreement (ag_CustomerID, ag_CompanyID, ag_BusinessCategoryID, ag_StartDT, ag_EndDT, ag_ProfitCenter) "
                + "VALUES (1201, 1, 8, CAST('2020-01-01' AS datetime), CAST('2099-12-31' AS datetime), 'PC0108')");
            // MAX(ag_AgreementID) is taken to be the row just inserted, which holds only while no
            // other test inserts agreements at the same moment.
            string agreement = SQL.GetValue("SELECT MAX(ag_AgreementID) FROM Agreement");
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.Contract (ct_Type, ct_AgreementID, ct_CustomerID, ct_CompanyID, ct_BusinessCategoryID, ct_ContractDT, ct_CompanyContractNo, ct_Currency, ct_Amount, ct_UserID) "
                + "VALUES (1, " + agreement + ", 1201, 1, 8, GETDATE(), 'CK-TR-" + hsNo + "', 'USD', 5000, 1)");
            string contract = SQL.GetValue("SELECT MAX(ct_ID) FROM jck.Contract");
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.ExpSaleContract (sl_ID) VALUES (" + contract + ")");
            // The declaration's cf_HSNo is what the sheet's first column must match; a number with
            // no such declaration is refused (see the last test).
            DBPisces.DB.SqlForNonQuery("INSERT INTO jck.CustomForm (cf_ContractID, cf_HSNo, cf_Currency, cf_Amount) VALUES (" + contract + ", '" + hsNo + "', 'USD', 5000)");
            return contract;
        }

        /// <summary>
        /// Writes an .xlsx under the temp folder with a unique name and returns its path. The
        /// values are taken in pairs, and each pair becomes column A and column B of one row.
        /// </summary>
        private static string Sheet(params object[] lines)
        {
            string file = Path.Combine(Path.GetTempPath(), "taxrefund-" + Guid.NewGuid().ToString("N") + ".xlsx");
            IWorkbook book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            // i steps by 2 and the row is i / 2, so four values give rows 0 and 1. An odd count
            // would read lines[i + 1] past the end.
            for (int i = 0; i < lines.Length; i += 2)
            {
                IRow row = sheet.CreateRow(i / 2);
                row.CreateCell(0).SetCellValue(lines[i].ToString());
                row.CreateCell(1).SetCellValue(lines[i + 1].ToString());
            }
            using (FileStream f = File.Create(file)) book.Write(f);
            return file;
        }

        /// <summary>
        /// Fills the batch import form the way a user would and runs ImportData. It returns the
        /// texts of the message boxes closed meanwhile, so an empty list means the import
        /// complained about nothing.
        /// </summary>
        private static System.Collections.Generic.List<string> Import(string batch, string file)
        {
            using (frmTaxRefundBatchImport form = new frmTaxRefundBatchImport())
            {
                // The company combo is filled first so that setting Value to 1 on the next line
                // selects company 1, the company ExportDeclaration seeds.
                ultComboEditorHelper.GXToCompany(Field<UltraComboEditor>(form, "infoCompany"), "garvetor", true, true);
                Field<UltraComboEditor>(form, "infoCompany").Value = 1;
                Field<System.Windows.Forms.TextBox>(form, "infoBatchNo").Text = batch;
                Field<System.Windows.Forms.TextBox>(form, "infoFile").Text = file;
                return LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "ImportData"));
            }
        }

        [Fact]
        public void ABatchIsImportedConfirmedOnItsRefundAndGivesTheContractsRefund()
        {
            string contract = ExportDeclaration("310120260000000777");
            // A header row followed by one declaration with an expected refund of 650.00. The
            // second test passes no header row and still expects no messages.
            var messages = Import("TR-2026-01", Sheet("报关单号", "退税额", "310120260000000777", "650.00"));
            // Asserting on Count, with the joined messages as the failure text, shows what the
            // import said whenever it fails.
            Assert.True(messages.Count == 0, string.Join(" | ", messages));
            // The batch number is the handle for finding the new ExpTaxRefund row, so each test
            // uses its own number.
            string tr = SQL.GetValue("SELECT tr_ID FROM jck.ExpTaxRefund WHERE tr_BatchNo = 'TR-2026-01'");

            using (frmTaxRefund list = new frmTaxRefund())
            {
                // Single fails if the batch is missing from the list or shown twice.
                UltraGridRow row = Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["退税申报ID"].Text == tr);
                // Before any refund has arrived, the list shows the sheet's 650 as the expected
                // refund.
                Assert.Equal(650m, Convert.ToDecimal(row.Cells["预计退税金额"].Value));
            }

            // Not confirmed before the refund's amounts come in; then confirmed on them (导入退税到帐金额, 到帐确认).
            using (frmTaxRefundCustomer form = new frmTaxRefundCustomer())
            {
                // _trid is private and picks the batch the form loads, so it is set by reflection
                // before LoadData.
                typeof(frmTaxRefundCustomer).GetField("_trid", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, tr);
                Assert.True((bool)Call(form, "LoadData"));
                System.Windows.Forms.ToolStripItem confirm = Field<System.Windows.Forms.ToolStrip>(form, "tspMain").Items["到帐确认"];
                // Clicking 到帐确认 before the refund amounts are imported must produce a message
                // containing 还未导入.
                Assert.Contains(LocalEnvironment.RunClosingMessageBoxes(() => confirm.PerformClick()), m => m.Contains("还未导入"));
            }
            // Records 640 arrived against the declaration, which differs from the 650 expected, so
            // the per-contract check below can tell which amount is used.
            SQL.ExecProc2("[jck].[p_ExpTaxRefund_UpdateAmount]", tr, "<root><list><hsno>310120260000000777</hsno><amt>640</amt></list></root>");
            // Action 1 confirms the batch as the current user and company.
            DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("[jck].[p_ExpTaxRefund_IncomeConfirm]", new[] { "@id", "@action" }, new[] { tr, "1" });

            using (frmTaxRefundCustomer form = new frmTaxRefundCustomer())
            {
                typeof(frmTaxRefundCustomer).GetField("_trid", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, tr);
                Assert.True((bool)Call(form, "LoadData"));
                // Once confirmed, the batch's customer row counts the one contract.
                Assert.Equal("1", Field<UltraGrid>(form, "ultGrid").Rows[0].Cells["合同数"].Text);
            }
            using (frmContractTaxRefund list = new frmContractTaxRefund())
            {
                UltraGridRow row = Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Single(r => r.Cells["合同ID"].Text == contract);
                // The contract's refund is the 640 that arrived, not the 650 from the sheet.
                Assert.Equal(640m, Convert.ToDecimal(row.Cells["退税金额"].Value));
            }
        }

        /// <summary>收退税款: the voucher of a confirmed batch's refund, written to the ledger from its preview and its number
        /// written back on the batch.</summary>
        [Fact]
        public void AConfirmedBatchsRefundBecomesALedgerVoucher()
        {
            ExportDeclaration("310120260000000888");
            // This sheet has no header row: its only row is the declaration and a refund of 300.
            Assert.Empty(Import("TR-2026-03", Sheet("310120260000000888", "300")));
            string tr = SQL.GetValue("SELECT tr_ID FROM jck.ExpTaxRefund WHERE tr_BatchNo = 'TR-2026-03'");
            // The arrived amount equals the expected 300, and the batch is confirmed before the
            // voucher is made.
            SQL.ExecProc2("[jck].[p_ExpTaxRefund_UpdateAmount]", tr, "<root><list><hsno>310120260000000888</hsno><amt>300</amt></list></root>");
            DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("[jck].[p_ExpTaxRefund_IncomeConfirm]", new[] { "@id", "@action" }, new[] { tr, "1" });
            // the customer's code in the ledger (南北 code)
            DBPisces.DB.SqlForNonQuery("INSERT INTO CustomerSystemCode (cs_CustomerID, cs_PDFinPDCode) VALUES (1201, 'C1201')");

            // the 到帐凭证编号 button of the batch list (internal to the add-in)
            bool made = false, written = false;
            var shown = new System.Collections.Generic.List<string>();
            // Answers each form the voucher code opens. The preview gets 凭证写入 clicked, the
            // selection dialog gets its cash-flow row picked, and any other form is recorded and
            // closed with OK. The internal CreateVoucherIncome is reached through reflection on
            // the add-in's assembly.
            Answering(form =>
            {
                if (form is Galaxy.Client.Garvetor.Common.frmVoucherPreview)
                {
                    // The written flag makes only the first preview get clicked, so a preview
                    // opened again is left to the default handling.
                    if (written) return;
                    written = true;
                    // BeginInvoke defers the click until the preview's message loop is running,
                    // rather than clicking while the form is still being shown.
                    form.BeginInvoke(new System.Windows.Forms.MethodInvoker(() => Field<System.Windows.Forms.ToolStrip>(form, "tspMain").Items["凭证写入"].PerformClick()));
                }
                else if (form is Galaxy.Client.Smart.frmSelect.frmSelect)
                {
                    // the bank line's cash-flow item: 收到的税费返还
                    UltraGrid grid = Field<UltraGrid>(form, "ultGrid");
                    // Row 02 is chosen here, which is why the voucher's rcode is asserted to be 02
                    // below.
                    grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["现金流量编号"].Text == "02");
                    Call(form, "btnOK_Click");
                }
                else
                {
                    shown.Add(form.Text + " " + Field<string>(form, "msgbox_text"));
                    form.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }, () => made = (bool)typeof(frmTaxRefund).Assembly.GetType("Galaxy.Client.Garvetor.Voucher.VoucherHelper_ExpTaxRefund")
                .GetMethod("CreateVoucherIncome").Invoke(null, new object[] { tr, "TR-2026-03" }));
            // made is what CreateVoucherIncome returned. On failure, the recorded texts explain
            // why.
            Assert.True(made, string.Join(" | ", shown));

            string vno = SQL.GetValue("SELECT tr_IncomeVoucherNo FROM jck.ExpTaxRefund WHERE tr_ID = " + tr);
            // The voucher number written back on the batch has the form of four digits, a dot,
            // digits, a dot, digits, for example 2026.3.15.
            Assert.Matches(@"^\d{4}\.\d+\.\d+$", vno);
            // The batch's voucher has exactly two lines under gentype 9954.
            Assert.Equal("2", DBPDSN.DB.SqlForString("SELECT COUNT(*) FROM ivoucher INNER JOIN hvoucher ON hvoucher.id = ivoucher.hid WHERE hvoucher.innercode = '" + tr + "' AND hvoucher.gentype = 9954"));
            Assert.Equal("02", DBPDSN.DB.SqlForString("SELECT MAX(rcode) FROM ivoucher INNER JOIN hvoucher ON hvoucher.id = ivoucher.hid WHERE hvoucher.innercode = '" + tr + "'"));
            // The profit centre comes from the agreement seeded by ExportDeclaration.
            Assert.Equal("PC0108", DBPDSN.DB.SqlForString("SELECT MAX(jcode) FROM ivoucher INNER JOIN hvoucher ON hvoucher.id = ivoucher.hid WHERE hvoucher.innercode = '" + tr + "'"));
            // A batch's voucher is made once.
            Assert.Contains("不能重复生成", Assert.ThrowsAny<Exception>(() => DBPisces.DB.ProcForDataTable("jck.p_ExpTaxRefund_Voucher_Income", new[] { "@id" }, new[] { tr })).Message);
        }

        [Fact]
        public void ADeclarationThatIsNotTheCompanysExportIsRefused()
        {
            // No declaration with this HS number was seeded, so the import must refuse it.
            var messages = Import("TR-2026-02", Sheet("310120269999999999", "100"));
            Assert.Contains(messages, m => m.Contains("不是本公司的出口报关单"));
            // A refused sheet leaves no batch row behind.
            Assert.Equal("0", SQL.GetValue("SELECT COUNT(*) FROM jck.ExpTaxRefund WHERE tr_BatchNo = 'TR-2026-02'"));
        }
    }
}
