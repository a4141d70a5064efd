/*
 * Runs the Expense client's screens against the seeded Expense catalog and follows claims through
 * their life. The add-in registers its menu, and a claim is submitted, approved, billed and paid.
 * Paid claims are printed on a wire-transfer voucher and exported as a Boke XML voucher. Screens
 * are driven by invoking their handlers and query methods by name and reading the typed dsExpense
 * DataSet each one fills. Dialogs are answered either with a fixed result or by a callback that
 * looks at each form as it appears. Seeded claims are found by fixed ApplyIDs or by codes built
 * from the current year; new claims by captions unique to each run.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Expense;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientExpense
{
    /// <summary>Galaxy.Client.Expense's jobs through its own screens' code, on the Expense catalog of the seed (claims of the administrator).</summary>
    [Collection("Client environment")]
    public class ExpenseTests : IClassFixture<Galaxy.Tests.ClientUserManagement.AdministrationEnvironment>
    {
        /// <summary>
        /// Fixed ApplyIDs of two seeded claims: one waiting for approval, one already approved.
        /// </summary>
        private const string Waiting = "5e1a0000-0000-4000-8000-000000001001", Approved = "5e1a0000-0000-4000-8000-000000002001";

        /// <summary>The code of a seeded claim: the seed's claims are of the year the catalog is made.</summary>
        private static string Seeded(string strNumber) => "FY" + DateTime.Today.Year + strNumber;

        /// <summary>
        /// Cells are compared as text, so a Guid or number column matches its string form, e.g. an
        /// ApplyID against Waiting.
        /// </summary>
        private static DataRow[] Rows(DataTable table, string strColumn, string strValue) =>
            table.Rows.Cast<DataRow>().Where(r => r[strColumn].ToString() == strValue).ToArray();

        [Fact]
        public void TheAddinRegistersTheMenuOfItsElevenScreens()
        {
            // Registers the add-in's menu; the finally block unregisters it, so the registration
            // does not outlive this test.
            new MainAddin().PrepareDataEnvironment();
            try
            {
                GalaxyMenuItem[] items = MenuManagement.GetMenu(MainAddin.MenuName).SubMenuItems();
                Assert.Equal(11, items.Length);
                foreach (string command in items.Select(i => i.Command).Concat(new[] { new MainAddin().DefaultCommand }))
                {
                    // The form's type name is whatever follows "formname=", e.g. a command ending
                    // "formname=Galaxy.Client.Expense.frmExpenseApply" gives
                    // "Galaxy.Client.Expense.frmExpenseApply"; the add-in's default command is
                    // checked the same way.
                    string formName = command.Substring(command.IndexOf("formname=") + "formname=".Length);
                    // GetType with true throws for a name the assembly lacks, so a wrong command
                    // fails here; the type must also be a Form.
                    Assert.True(typeof(Form).IsAssignableFrom(typeof(MainAddin).Assembly.GetType(formName, true)));
                }
                Assert.NotNull(new MainAddin().Image);
            }
            finally
            {
                MenuManagement.UnRegisterMenu(MainAddin.MenuName);
            }
        }

        [Fact]
        public void ASubmittedClaimWaitsInTheProposersList()
        {
            string caption = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // A new claim is filled in code: caption, payment type, and one bill of 50 with
            // nothing refunded.
            using (frmExpenseApply form = new frmExpenseApply())
            {
                Field<TextBox>(form, "txtApplyCaption").Text = caption;
                Field<ComboBox>(form, "cboPaymentType").Text = "现金";
                Field<UltraNumericEditor>(form, "ultBillCount").Value = 1;
                Field<UltraNumericEditor>(form, "ultMoney").Value = 50m;
                Field<UltraNumericEditor>(form, "ultMoneyRefund").Value = 0m;
                // The current user is the assessor, so the administrator can approve the claim.
                Field<UltraCombo>(form, "ultComboAssessor").Value = UserManagement.CurrentUser.UserId;
                dsExpense ds = Field<dsExpense>(form, "dsApply");
                // The single detail line's 50 matches ultMoney, and TotalMoney comes back as 50
                // below.
                dsExpense.t_Expense_ApplyDetailRow line = ds.t_Expense_ApplyDetail.Newt_Expense_ApplyDetailRow();
                line.ApplyDetailID = Guid.NewGuid();
                line.Content = "出租车";
                line.Money = 50m;
                ds.t_Expense_ApplyDetail.Addt_Expense_ApplyDetailRow(line);
                // SubmitData returns true once the claim is saved; OK answers its confirmation.
                Answering(DialogResult.OK, () => Assert.True((bool)Call(form, "SubmitData")));
            }

            frmExpenseApplyList list = new frmExpenseApplyList();
            Call(list, "QueryData", "");
            DataRow claim = Rows(Field<dsExpense>(list, "dsApply").v_Expense_Apply, "ApplyCaption", caption).Single();
            Assert.Equal("待流转", claim["State"]);
            Assert.Equal(50m, claim["TotalMoney"]);
        }

        [Fact]
        public void AnApprovalThatFinishesApprovesTheClaim()
        {
            frmExpenseAuditList list = new frmExpenseAuditList();
            Call(list, "QueryButton_Click", null, EventArgs.Empty);
            // The waiting claim is in the auditor's list exactly once.
            Assert.Single(Rows(Field<dsExpense>(list, "dsAudit").v_Expense_Apply, "ApplyID", Waiting));

            using (frmExpenseAudit form = new frmExpenseAudit(Waiting))
            {
                // GetApplyInfo loads the claim into the form before the decision is set.
                Assert.True((bool)Call(form, "GetApplyInfo"));
                Field<ComboBox>(form, "cboAudit").Text = "同意";
                // The finish box makes this approval the last one.
                Field<CheckBox>(form, "chkIsFinish").Checked = true;
                Assert.True((bool)Call(form, "SubmitData"));
            }

            Call(list, "QueryData", "");
            Assert.Equal(200, Rows(Field<dsExpense>(list, "dsAudit").v_Expense_Apply, "ApplyID", Waiting).Single()["iState"]);
        }

        [Fact]
        public void TheCashierConfirmsTheBillsOfAnApprovedClaim()
        {
            frmApplyBillConfirm form = new frmApplyBillConfirm();
            dsExpense ds = Field<dsExpense>(form, "dsBill");
            ((dsExpense.v_Expense_UnBillRow)Rows(ds.v_Expense_UnBill, "ApplyID", Approved).Single()).Selector = true;
            // The confirmation is answered Yes; afterwards the claim is no longer in the form's
            // unbilled table.
            Answering(DialogResult.Yes, () => Call(form, "EditButton_Click", null, EventArgs.Empty));
            Assert.Empty(Rows(ds.v_Expense_UnBill, "ApplyID", Approved));
        }

        [Fact]
        public void FinanceSeesThePaymentsAndWhatIsLeftOfAnImprest()
        {
            frmPaymentPaidList paid = new frmPaymentPaidList();
            Call(paid, "QueryData", "");
            // Seeded claim 0003 of 800 is among the paid claims; seeded imprest 0004 has 800 left.
            Assert.Equal(800m, Rows(Field<dsExpense>(paid, "dsPayment").v_Payment_Apply, "ExpenseCode", Seeded("0003")).Single()["TotalMoney"]);

            frmImprestCashList imprests = new frmImprestCashList();
            Call(imprests, "QueryData", "");
            Assert.Equal(800m, Rows(Field<dsExpense>(imprests, "dsImprest").v_Expense_Imprest, "ExpenseCode", Seeded("0004")).Single()["Remanent"]);
        }

        [Fact]
        public void AnImprestClaimMadeApprovedAndPaidIsInTheImprestList()
        {
            string caption = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // 新建 of the imprest list: its dialog, filled and submitted; the claim's number answered
            frmImprestCashList imprests = new frmImprestCashList();
            bool submitted = false;
            // The callback runs for each form as it shows, possibly several times for the same
            // one; any form other than the imprest dialog is answered OK.
            Answering((Form form) =>
            {
                frmImprestCashApply apply = form as frmImprestCashApply;
                if (apply == null) { form.DialogResult = DialogResult.OK; return; }
                // submitted keeps the dialog from being filled twice when the callback sees it
                // again.
                if (submitted) return;
                submitted = true;
                Field<TextBox>(apply, "txtApplyCaption").Text = caption;
                Field<NumericUpDown>(apply, "numMoney").Value = 600m;
                Field<ComboBox>(apply, "cboPaymentType").Text = "现金不入卡";
                // The user id is turned into a Guid through its text, which works whether UserId
                // is a string or a Guid.
                Field<ComboBox>(apply, "cboAssessor").SelectedValue = new Guid(UserManagement.CurrentUser.UserId.ToString());
                // OK is clicked through BeginInvoke, so it runs from the dialog's message loop
                // after this callback has returned.
                apply.BeginInvoke(new MethodInvoker(Field<Button>(apply, "btnOK").PerformClick));
            }, () => Call(imprests, "NewButton_Click", null, EventArgs.Empty));
            frmExpenseApplyList claims = new frmExpenseApplyList();
            Call(claims, "QueryData", "");
            // The new claim's ApplyID is found in the proposer's list by its unique caption.
            string applyID = Rows(Field<dsExpense>(claims, "dsApply").v_Expense_Apply, "ApplyCaption", caption).Single()["ApplyID"].ToString();

            using (frmExpenseAudit audit = new frmExpenseAudit(applyID))
            {
                Assert.True((bool)Call(audit, "GetApplyInfo"));
                Field<ComboBox>(audit, "cboAudit").Text = "同意";
                Field<CheckBox>(audit, "chkIsFinish").Checked = true;
                Assert.True((bool)Call(audit, "SubmitData"));
            }

            // the cashier's pay list of imprests (the query's type 备用金): the claim paid from the company's account, unprinted
            frmCashierPaymentList pay = new frmCashierPaymentList();
            // A drop-down list of the three claim types, with 备用金 selected, is set into the list's
            // private _ctlApplyType before QueryData, so the query covers imprests.
            ComboBox type = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            type.Items.AddRange(new object[] { "普通费用", "备用金", "预付款" });
            type.SelectedIndex = 1;
            typeof(frmCashierPaymentList).GetField("_ctlApplyType", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(pay, type);
            Call(pay, "QueryData", "");
            dsExpense payments = Field<dsExpense>(pay, "dsPayment");
            ((dsExpense.v_Cashier_PaymentRow)Rows(payments.v_Cashier_Payment, "ApplyID", applyID).Single()).Select = true;
            // Question forms are kept in the order first seen; each form keeps its answer however
            // often the callback sees it.
            System.Collections.Generic.List<Form> questions = new System.Collections.Generic.List<Form>();
            bool banked = false;
            Answering((Form form) =>
            {
                if (form is frmBankSelect bank)
                {
                    // answered once its accounts are loaded: the timer may tick while it loads them and again before it closes
                    UltraGrid accounts = Field<UltraGrid>(bank, "ultGrid");
                    // Nothing is done until the accounts grid has rows, and then only once.
                    if (banked || accounts.Rows.Count == 0) return;
                    banked = true;
                    // The first account is chosen and confirmed.
                    accounts.ActiveRow = accounts.Rows[0];
                    Call(bank, "btnOK_Click", null, EventArgs.Empty);
                    return;
                }
                // 你确定要提交这些信息吗？ yes; 你需要打印这些单据吗？ no
                if (!questions.Contains(form)) questions.Add(form);
                // The first question, the submit confirmation, gets Yes; the second, the print
                // question, gets No.
                form.DialogResult = questions.IndexOf(form) == 0 ? DialogResult.Yes : DialogResult.No;
            }, () => Call(pay, "EditButton_Click", null, EventArgs.Empty));
            // Exactly those two questions were asked.
            Assert.Equal(2, questions.Count);

            Call(imprests, "QueryData", "");
            DataRow imprest = Rows(Field<dsExpense>(imprests, "dsImprest").v_Expense_Imprest, "ApplyCaption", caption).Single();
            // An imprest just paid still has its whole 600 left.
            Assert.Equal(600m, imprest["Remanent"]);
            Assert.Equal("备用金", Rows(Field<dsExpense>(claims, "dsApply").v_Expense_Apply, "ApplyCaption", caption).Single()["ApplyType"]);
        }

        [Fact]
        public void AnImprestClaimWithoutItsApproverIsNotSubmitted()
        {
            string caption = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (frmImprestCashApply apply = new frmImprestCashApply())
            {
                Field<TextBox>(apply, "txtApplyCaption").Text = caption;
                Field<NumericUpDown>(apply, "numMoney").Value = 100m;
                Field<ComboBox>(apply, "cboPaymentType").Text = "电汇";
                // No assessor was chosen; pressing OK must leave DialogResult at None, so the
                // dialog stays open.
                Answering(DialogResult.OK, () => Call(apply, "btnOK_Click", null, EventArgs.Empty));
                Assert.Equal(DialogResult.None, apply.DialogResult);
            }
            frmExpenseApplyList claims = new frmExpenseApplyList();
            Call(claims, "QueryData", "");
            // No claim was saved under the caption either.
            Assert.Empty(Rows(Field<dsExpense>(claims, "dsApply").v_Expense_Apply, "ApplyCaption", caption));
        }

        [Fact]
        public void APaidCreditVoucherClaimIsInTheCreditPrintList()
        {
            frmCreditPrintList list = new frmCreditPrintList();
            Call(list, "QueryData", "");
            DataRow row = Rows(Field<dsExpense>(list, "dsCredit").v_Expense_CreditPrint_List, "ExpenseCode", Seeded("0003")).Single();
            // Seeded claim 0003 is paid from the 工商银行 account.
            Assert.Equal("工商银行", row["PayerBankName"]);
        }

        [Fact]
        public void AWireTransferVoucherIsPrintedAtItsPositionsAndItsNumberListed()
        {
            // "DH" plus the first 6 hex digits of a new GUID: a voucher number no other claim has.
            string code = "DH" + Guid.NewGuid().ToString("N").Substring(0, 6);
            frmCreditPrintList list = new frmCreditPrintList();
            Call(list, "QueryData", "");
            UltraGrid grid = Field<UltraGrid>(list, "ultGrid");

            // 打印电汇 of a credit voucher claim is refused
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["ExpenseCode"].Text == Seeded("0003"));
            bool opened = false;
            // opened records whether the print form appeared; every form is answered OK.
            Answering((Form form) => { opened |= form is frmTelegraphPrint; form.DialogResult = DialogResult.OK; },
                () => Call(list, "btnTelegraphPrint_Click", null, EventArgs.Empty));
            // For the credit voucher claim 0003, the print form never opens.
            Assert.False(opened);

            // 打印电汇 of the wire-transfer claim: its number typed, 打印 (the printer dialog lets the voucher's strings be
            // read and is cancelled, there is no printer here), the number saved
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["ExpenseCode"].Text == Seeded("0006"));
            System.Collections.Generic.List<object> strings = null;
            Answering((Form form) =>
            {
                if (form is frmTelegraphPrint print)
                {
                    // The print form is handled only once: the number is typed, and 打印 is posted
                    // to run after this callback returns.
                    if (opened) return;
                    opened = true;
                    Field<TextBox>(print, "txtCreditCode").Text = code;
                    print.BeginInvoke(new MethodInvoker(() => Call(print, "btnPrint_Click", null, EventArgs.Empty)));
                    return;
                }
                // Other forms are checked for a private owner field; when it holds a PrintDialog,
                // the form is that dialog's window and its document can be reached.
                object dialog = form.GetType().GetField("owner", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(form);
                if (dialog is PrintDialog printDialog)
                {
                    // The PrintPage event's delegate is read from its backing field; its target
                    // holds the voucher's strings in _StrinigList.
                    Delegate onPage = (Delegate)typeof(System.Drawing.Printing.PrintDocument).GetField("PrintPage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(printDialog.Document);
                    strings = ((System.Collections.IEnumerable)onPage.Target.GetType().GetField("_StrinigList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(onPage.Target)).Cast<object>().ToList();
                }
                // Every form other than the print form is cancelled, so nothing reaches a printer.
                form.DialogResult = DialogResult.Cancel;
            }, () => Call(list, "btnTelegraphPrint_Click", null, EventArgs.Empty));

            Assert.True(opened);
            Assert.NotNull(strings);
            // the payee (全称) on the line of the remitter, at its right; the amount in words below them (4 dots a mm)
            Func<string, Galaxy.Client.Environment.PrintString> at = text => strings.Cast<Galaxy.Client.Environment.PrintString>().First(p => p.pString == text);
            Assert.Equal(at("Galaxy").StringTop, at("示例展览公司").StringTop);
            // At 4 units a mm: 118 − 30 = 88 mm, i.e. 352 units between the two left edges; and 55
            // − 21 = 34 mm, i.e. 136 units from the payee down to the words for 450.
            Assert.Equal((118 - 30) * 4, at("示例展览公司").StringLeft - at("Galaxy").StringLeft);
            Assert.Equal((55 - 21) * 4, at(ToolsManagement.ConvertNum2CHN(450m)).StringTop - at("示例展览公司").StringTop);

            Call(list, "QueryData", "");
            // The typed number is stored as claim 0006's CreditCode even though the printer dialog
            // was cancelled.
            Assert.Equal(code, Rows(Field<dsExpense>(list, "dsCredit").v_Expense_CreditPrint_List, "ExpenseCode", Seeded("0006")).Single()["CreditCode"]);
        }

        [Fact]
        public void APaidClaimIsExportedAsABokeVoucherOnce()
        {
            frmExportBokeXML form = new frmExportBokeXML();
            // Query is called with an empty condition.
            Call(form, "Query", "");
            DataRow claim = Rows(Field<dsExpense>(form, "dsExport").v_Export_Apply, "ExpenseCode", Seeded("0003")).Single();

            // A new file name in the temp folder, deleted once it has been read.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            frmMakeBokeXML export = new frmMakeBokeXML(claim["ApplyID"].ToString());
            Field<TextBox>(export, "txtXMLPath").Text = file;
            // CreateXMlFile writes the claim's voucher and returns true.
            Assert.True((bool)Call(export, "CreateXMlFile"));
            Assert.Contains("6602", System.IO.File.ReadAllText(file));
            System.IO.File.Delete(file);

            Call(form, "Query", "");
            // Once exported, claim 0003 is no longer offered for export.
            Assert.Empty(Rows(Field<dsExpense>(form, "dsExport").v_Export_Apply, "ExpenseCode", Seeded("0003")));
        }

        [Fact]
        public void APaidClaimWithTaxedLinesIsExportedWithTheirTaxLines()
        {
            frmExportBokeXML form = new frmExportBokeXML();
            Call(form, "Query", "");
            DataRow claim = Rows(Field<dsExpense>(form, "dsExport").v_Export_Apply, "ExpenseCode", Seeded("0007")).Single();

            // 导出 with the voucher start numbers and a file: its lines and their tax lines, the customer's with its name
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            frmMakeBokeXML export = new frmMakeBokeXML(claim["ApplyID"].ToString());
            // The three voucher start numbers are all set to 1.
            foreach (string number in new[] { "ultNumber01", "ultNumber02", "ultNumber03" }) Field<UltraNumericEditor>(export, number).Value = 1;
            Field<TextBox>(export, "txtXMLPath").Text = file;
            // btnOK_Click writes the file; its message boxes are answered OK.
            Answering(DialogResult.OK, () => Call(export, "btnOK_Click", null, EventArgs.Empty));
            System.Xml.XmlDocument voucher = new System.Xml.XmlDocument();
            voucher.Load(file);
            System.IO.File.Delete(file);
            // Two detail lines have a Resume Value containing 进项税金: the tax lines.
            Assert.Equal(2, voucher.SelectNodes("//VoucherDtl[contains(Resume/@Value, '进项税金')]").Count);
            // Two DealerID elements carry the customer's name 示例客户.
            Assert.Equal(2, voucher.SelectNodes("//DealerID[@Name='示例客户']").Count);
        }
    }
}
