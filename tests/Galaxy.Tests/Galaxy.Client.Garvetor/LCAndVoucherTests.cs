/*
 * Drives the L/C and voucher screens through their private members, then checks the results in the
 * grids and in the database. ContractWithIncome seeds a contract, a USD rate and a 20,000 CNY
 * income. NewLC walks the L/C editor through its two pickers and returns whatever messages its
 * save raised. WritingTheVoucher and TaxRefund let the shortfall test reuse the tax-refund tests'
 * private helpers and press the preview's write button. Each step uses rows the earlier steps
 * created, so the calls must run in the order written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Garvetor.Finance;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>Galaxy.Client.Garvetor's letters of credit (an import contract's L/C, its margin frozen from the customer's income, listed,
    /// negotiated and its margin released) and the ledger vouchers its treasury and tax-refund screens make, as the administrator.</summary>
    [Collection("Client environment")]
    public class LCAndVoucherTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>A confirmed import contract of the seeded customer and an approved income of his of 20,000 CNY.</summary>
        private static string ContractWithIncome(string agreementNo, out string income)
        {
            ImportContractTests.ConfirmedAgreement(agreementNo);
            string contract;
            // The agreement is set up first, then NewContract must return no messages; the new
            // contract's id comes back through the out parameter.
            Assert.Empty(ImportContractTests.NewContract(10000m, out contract));
            DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("jck.p_Contract_Action", new[] { "@Action", "@id" }, new[] { "1", contract });
            // A USD rate is added only when none exists, so reruns keep one row. When this 710 is
            // the rate in use, an 8,000 USD L/C converts to 8000 × 710 / 100 = 56,800 CNY, the
            // figure the first test checks.
            if (SQL.GetValue("SELECT COUNT(*) FROM ExchangeRateDay WHERE rd_Currency = 'USD'") == "0")
                DBPisces.DB.SqlForNonQuery("INSERT INTO ExchangeRateDay (rd_Date, rd_Currency, rd_Rate100) VALUES (CONVERT(char(10), GETDATE(), 120), 'USD', 710)");
            DBPisces.DB.SqlForNonQuery("INSERT INTO Income (in_CompanyID, in_CustomerID, in_Currency, in_Amount, in_Date, in_ConfirmUserID, in_ConfirmDT) "
                + "VALUES (1, 1201, 'CNY', 20000, GETDATE(), 1, GETDATE())");
            // MAX(in_IncomeID) is taken as the row just inserted, which holds only while no other
            // income is inserted between the two statements.
            income = SQL.GetValue("SELECT MAX(in_IncomeID) FROM Income");
            return contract;
        }

        /// <summary>新增 L/C: the contract and the margin's income picked as a user does, the dialog filled and saved.</summary>
        private static List<string> NewLC(string contract, string income, double amount, double freeze)
        {
            // The form is used without being shown. LoadData opens the contract picker and
            // SelectIncome opens the income picker; each is answered by the handlers below before
            // the freeze amount is set and btnSave runs.
            using (frmPaymentLCEdit form = new frmPaymentLCEdit())
            {
                var shown = new List<string>();
                // One answer serves both pickers. A form from outside the Galaxy.Client namespaces
                // is taken as a message box: its caption and msgbox_text are recorded in shown and
                // it is closed with OK. A Galaxy.Client form is handed to the pick action given.
                Action<Form, Action<Form>> answer = (picker, pick) =>
                {
                    if (!picker.GetType().Namespace.StartsWith("Galaxy.Client"))
                    {
                        shown.Add(picker.Text + " " + Field<string>(picker, "msgbox_text"));
                        picker.DialogResult = DialogResult.OK;
                    }
                    else pick(picker);
                };
                // During LoadData the contract picker is set to business category 6, and the row
                // whose 合同ID is the contract is made active before its OK handler runs. Single
                // fails if the contract is missing or listed twice. LoadData must return true, and
                // its failure message lists any message boxes met.
                Answering(picker => answer(picker, p =>
                {
                    Field<UltraComboEditor>(p, "infoBusinessCategory").Value = 6;
                    UltraGrid grid = Field<UltraGrid>(p, "ultGrid");
                    grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["合同ID"].Text == contract);
                    Call(p, "btnOK_Click");
                }), () => Assert.True((bool)Call(form, "LoadData"), string.Join(" | ", shown)));
                Call(form, "InitForm");
                // L/C category "1", USD and the given amount are the inputs behind the 56,800 CNY
                // conversion checked in the first test.
                Field<UltraComboEditor>(form, "cboLCCategory").Value = "1";
                Field<UltraComboEditor>(form, "cboCurrency").Value = "USD";
                Field<UltraNumericEditor>(form, "ultAmount").Value = amount;
                Field<UltraTextEditor>(form, "ultBeneficiary").Text = "ACME S.p.A.";
                // The income picker is answered the same way, choosing the row whose 来款单ID is the
                // seeded income.
                Answering(picker => answer(picker, p =>
                {
                    UltraGrid grid = Field<UltraGrid>(p, "ultGrid");
                    grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["来款单ID"].Text == income);
                    Call(p, "btnOK_Click");
                }), () => Call(form, "SelectIncome"));
                // Any message box met while loading or picking fails here, before the save, with
                // their texts joined into the failure message.
                Assert.True(shown.Count == 0, string.Join(" | ", shown));
                // The frozen margin in CNY is set after the income is chosen. btnSave's messages
                // are returned instead of asserted, so a caller can expect a refusal.
                Field<UltraNumericEditor>(form, "ultFreezeAmountCNY").Value = freeze;
                return LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "btnSave"));
            }
        }

        [Fact]
        public void AnLCIsSavedListedNegotiatedAndItsMarginReleased()
        {
            string income, contract = ContractWithIncome("XY-LC-1", out income);
            // An L/C of 8,000 USD with 5,000 CNY frozen from the 20,000 CNY income, so the
            // income's 代收代付可用 drops to 20000 − 5000 = 15,000.
            var messages = NewLC(contract, income, 8000, 5000);
            Assert.True(messages.Count == 0, string.Join(" | ", messages));
            // MAX(lc_ID) is taken as the L/C just saved.
            string lc = SQL.GetValue("SELECT MAX(lc_ID) FROM jck.PaymentLC");
            Assert.Equal(56800m, Convert.ToDecimal(SQL.GetValue("SELECT lc_AmountCNY FROM jck.PaymentLC WHERE lc_ID = " + lc)));
            Assert.Equal(15000m, Convert.ToDecimal(SQL.GetValue("SELECT 代收代付可用 FROM jck.v_Income WHERE 来款单ID = " + income)));

            using (frmPaymentLC list = new frmPaymentLC())
            {
                // QueryData with an empty argument fills the list and must raise no message box.
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(list, "QueryData", "")));
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                UltraGridRow row = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["LCID"].Text == lc);
                Assert.Equal("ACME S.p.A.", row.Cells["受益人"].Text);
                grid.ActiveRow = row;
                // the 未议付金额 and 未解冻保证金CNY cell buttons
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(list, "PaymentLC_Action", lc, 1, 3000m, null, null)));
                // The row is found again by LCID before each action rather than reusing the
                // earlier row object, so every call works on the grid as it now stands.
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["LCID"].Text == lc);
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(list, "PaymentLC_Action", lc, 2, 2000m, null, null)));
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["LCID"].Text == lc);
                // the 开证日期 and LC号码 cell buttons: the L/C is issued
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(list, "PaymentLC_Action", lc, 5, null, DateTime.Today, null)));
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["LCID"].Text == lc);
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(list, "PaymentLC_Action", lc, 3, null, null, "LC-2026-0001")));
                // The row is read again after the last action, so the four cells below reflect all
                // of them.
                row = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["LCID"].Text == lc);
                Assert.Equal(DateTime.Today, Convert.ToDateTime(row.Cells["开证日期"].Value));
                Assert.Equal("LC-2026-0001", row.Cells["LC号码"].Text);
                Assert.Equal(5000m, Convert.ToDecimal(row.Cells["未议付金额"].Value));
                Assert.Equal(3000m, Convert.ToDecimal(row.Cells["未解冻保证金CNY"].Value));
                grid.ActiveRow = row;
                // 打印开证申请单: the application's report in the report viewer
                var printed = new List<string>();
                // The print form is closed with Cancel, and only its type name and caption are
                // kept. Exactly one form, a frmReport, may appear; Split takes the type name
                // before the space.
                Answering(form => { printed.Add(form.GetType().Name + " " + form.Text); form.DialogResult = DialogResult.Cancel; }, () => Call(list, "PrintPaymentLC"));
                Assert.Equal(new[] { typeof(Galaxy.Client.Garvetor.Common.frmReport).Name }, printed.Select(m => m.Split(' ')[0]));
                // more than is left to negotiate is refused
                Assert.Contains(LocalEnvironment.RunClosingMessageBoxes(() => Call(list, "PaymentLC_Action", lc, 1, 6000m, null, null)),
                    m => m.Contains("不能大于未议付金额"));
            }
            // Releasing 2,000 of the margin returns it to the income: 15000 + 2000 = 17,000
            // available.
            Assert.Equal(17000m, Convert.ToDecimal(SQL.GetValue("SELECT 代收代付可用 FROM jck.v_Income WHERE 来款单ID = " + income)));
            // The delete procedure must throw, with 不能删除 in its message, for this L/C once it has
            // been saved, acted on and issued.
            Assert.Contains("不能删除", Assert.ThrowsAny<Exception>(() =>
                DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("jck.p_PaymentLC_Delete", new[] { "@id" }, new[] { lc })).Message);
        }

        [Fact]
        public void AMarginAboveWhatIsLeftOfTheIncomeIsRefused()
        {
            string income, contract = ContractWithIncome("XY-LC-2", out income);
            // A 25,000 CNY freeze exceeds the 20,000 CNY income, so the save must show
            // 冻结保证金金额不能大于剩余可用金额.
            Assert.Contains(NewLC(contract, income, 1000, 25000), m => m.Contains("冻结保证金金额不能大于剩余可用金额"));
        }

        /// <summary>The 凭证写入 of the voucher's preview, as the tax-refund income voucher's test answers it; returns what else was shown.</summary>
        private static List<string> WritingTheVoucher(Func<bool> make)
        {
            // made holds make's result, and written ensures the write button is pressed on the
            // first preview only. Every other form is logged in shown and closed with OK, and the
            // collected texts become the failure message when make returns false.
            bool made = false, written = false;
            var shown = new List<string>();
            Answering(form =>
            {
                if (form is Galaxy.Client.Garvetor.Common.frmVoucherPreview)
                {
                    if (written) return;
                    written = true;
                    // BeginInvoke queues the click on the form's UI thread to run after this
                    // handler returns, so the button is pressed once the preview is up rather than
                    // from inside the handler.
                    form.BeginInvoke(new MethodInvoker(() => Field<ToolStrip>(form, "tspMain").Items["凭证写入"].PerformClick()));
                }
                else
                {
                    shown.Add(form.Text + " " + Field<string>(form, "msgbox_text"));
                    form.DialogResult = DialogResult.OK;
                }
            }, () => made = make());
            Assert.True(made, string.Join(" | ", shown));
            return shown;
        }

        private static object TaxRefund(string helper, params object[] args)
        {
            // Looks up a non-public static helper of TaxRefundTests by name and invokes it with
            // args, returning the result as object for the caller to cast. For an unknown name
            // GetMethod returns null and the call fails with a NullReferenceException.
            return typeof(TaxRefundTests).GetMethod(helper, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, args);
        }

        /// <summary>差异凭证编号: the part of a confirmed batch's refund that did not come in, written to the ledger as the
        /// contract's cost and its number written back on the batch.</summary>
        [Fact]
        public void ARefundShortfallBecomesALedgerVoucher()
        {
            // A declaration is seeded, then batch TR-2026-05 is imported with 500 against it;
            // Import must report nothing.
            TaxRefund("ExportDeclaration", "310120260000000999");
            Assert.Empty((List<string>)TaxRefund("Import", "TR-2026-05", TaxRefund("Sheet", new object[] { new object[] { "310120260000000999", "500" } })));
            string tr = SQL.GetValue("SELECT tr_ID FROM jck.ExpTaxRefund WHERE tr_BatchNo = 'TR-2026-05'");
            // The declaration's amount is set to 420 and the batch confirmed with @action 1, so
            // the voucher checked below carries 500 − 420 = 80.
            SQL.ExecProc2("[jck].[p_ExpTaxRefund_UpdateAmount]", tr, "<root><list><hsno>310120260000000999</hsno><amt>420</amt></list></root>");
            DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("[jck].[p_ExpTaxRefund_IncomeConfirm]", new[] { "@id", "@action" }, new[] { tr, "1" });
            // A system code for customer 1201 is added only when missing, so reruns keep one row.
            if (SQL.GetValue("SELECT COUNT(*) FROM CustomerSystemCode WHERE cs_CustomerID = 1201") == "0")
                DBPisces.DB.SqlForNonQuery("INSERT INTO CustomerSystemCode (cs_CustomerID, cs_PDFinPDCode) VALUES (1201, 'C1201')");

            // VoucherHelper_ExpTaxRefund is reached by name from frmTaxRefund's assembly. Its
            // public static CreateVoucherDifference runs with the batch id and number inside
            // WritingTheVoucher, so its preview gets written.
            WritingTheVoucher(() => (bool)typeof(Galaxy.Client.Garvetor.Export.frmTaxRefund).Assembly.GetType("Galaxy.Client.Garvetor.Voucher.VoucherHelper_ExpTaxRefund")
                .GetMethod("CreateVoucherDifference").Invoke(null, new object[] { tr, "TR-2026-05" }));

            // The number written back is four digits, a dot, digits, a dot and digits, in the same
            // shape as 2612.3.41 set further down.
            Assert.Matches(@"^\d{4}\.\d+\.\d+$", SQL.GetValue("SELECT tr_DifferenceVoucherNo FROM jck.ExpTaxRefund WHERE tr_ID = " + tr));
            // The ledger rows are read through DBPDSN, joined on hvoucher.innercode equal to the
            // batch id; the line with acode 540103 must be 80.
            Assert.Equal(80m, Convert.ToDecimal(DBPDSN.DB.SqlForString("SELECT rmb FROM ivoucher INNER JOIN hvoucher ON hvoucher.id = ivoucher.hid WHERE hvoucher.innercode = '" + tr + "' AND acode = '540103'")));
            // Calling the difference-voucher procedure again for the same batch must throw with
            // 不能重复生成.
            Assert.Contains("不能重复生成", Assert.ThrowsAny<Exception>(() => DBPisces.DB.ProcForDataTable("jck.p_ExpTaxRefund_Voucher_Difference", new[] { "@id" }, new[] { tr })).Message);

            // the list's 凭证 drop-down: 清除凭证号, then 设置凭证号 by hand
            Type helper = typeof(Galaxy.Client.Garvetor.Voucher.helper);
            System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static;
            // The confirmation is answered Yes. CleanVoucherNo with 53 and the batch id must
            // return true and leave the batch's number empty.
            Answering(DialogResult.Yes, () => Assert.True((bool)helper.GetMethod("CleanVoucherNo", flags).Invoke(null, new object[] { 53, tr })));
            Assert.Equal("", SQL.GetValue("SELECT tr_DifferenceVoucherNo FROM jck.ExpTaxRefund WHERE tr_ID = " + tr));
            // entered lets the voucher-number dialog be filled only once; any other form is closed
            // with OK.
            bool entered = false;
            Answering(form =>
            {
                if (form is Galaxy.Client.Garvetor.Voucher.frmChangeVoucherInfo)
                {
                    if (entered) return;
                    entered = true;
                    // The three editors give 2612, 3 and 41, which UpdateVoucherNo must store as
                    // 2612.3.41. SaveData2 is queued with BeginInvoke so it runs after this
                    // handler returns.
                    Field<UltraNumericEditor>(form, "infoVNa2").Value = 2612;
                    Field<UltraNumericEditor>(form, "infoVNb2").Value = 3;
                    Field<UltraNumericEditor>(form, "infoVNc2").Value = 41;
                    form.BeginInvoke(new MethodInvoker(() => Call(form, "SaveData2")));
                }
                else form.DialogResult = DialogResult.OK;
            }, () => Assert.True((bool)helper.GetMethod("UpdateVoucherNo", flags).Invoke(null, new object[] { 53, tr })));
            Assert.Equal("2612.3.41", SQL.GetValue("SELECT tr_DifferenceVoucherNo FROM jck.ExpTaxRefund WHERE tr_ID = " + tr));
        }
    }
}
