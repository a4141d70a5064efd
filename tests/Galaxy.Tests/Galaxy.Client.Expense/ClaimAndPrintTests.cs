using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Expense;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientExpense
{
    /// <summary>Galaxy.Client.Expense's claim made from another, approved with its lines whose subjects are unassigned, and its print list's 打印.</summary>
    [Collection("Client environment")]
    public class ClaimAndPrintTests : IClassFixture<Galaxy.Tests.ClientUserManagement.AdministrationEnvironment>
    {
        /// <summary>A message box's text.</summary>
        private static string Message(Form box) => (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(box);

        private static bool Next(frmExpenseApply form, int page)
        {
            object[] args = { page, false };
            Answering(DialogResult.OK, () => Call(form, "OnNextPage", args));
            return (bool)args[1];
        }

        [Fact]
        public void AClaimMadeFromAnotherGoesOnWithoutAnOffsetIsApprovedWithItsSubjectsUnassignedAndListedToPrint()
        {
            Guid applyID;
            // 以当前申请为模板: the approved claim's line, its subjects reset to none (the empty GUID)
            using (frmExpenseApply form = new frmExpenseApply("5e1a0000-0000-4000-8000-000000002001"))
            {
                // 下一步 from the lines with the offset amount left empty
                Assert.True(Next(form, 1));
                Field<Infragistics.Win.UltraWinGrid.UltraCombo>(form, "ultComboAssessor").Value = UserManagement.CurrentUser.UserId;
                Assert.True(Next(form, 3));
                applyID = Field<Guid>(form, "_gApplyID");
            }

            using (frmExpenseAudit audit = new frmExpenseAudit(applyID.ToString()))
            {
                Assert.True((bool)Call(audit, "GetApplyInfo"));
                Field<ComboBox>(audit, "cboAudit").Text = "同意";
                Field<CheckBox>(audit, "chkIsFinish").Checked = true;
                // 有财务科目还未分配，是否继续？ yes: then 同意 is refused until the line has its subject
                List<string> answered = new List<string>();
                Answering(form => { answered.Add(Message(form)); form.DialogResult = DialogResult.Yes; }, () => Call(audit, "btnSubmit_Click", null, EventArgs.Empty));
                Assert.Equal("有财务科目还未分配，不能选择“同意”！", answered.Last());
                dsExpense.t_Expense_ApplyDetailRow line = (dsExpense.t_Expense_ApplyDetailRow)Field<dsExpense>(audit, "dsAudit").t_Expense_ApplyDetail.Rows[0];
                Assert.Equal(Guid.Empty, line.SubjectID);
                line.SubjectID = new Guid("5b0d6e3a-7c21-4d8e-9f10-2a6b00005001");
                Answering(DialogResult.Yes, () => Call(audit, "btnSubmit_Click", null, EventArgs.Empty));
            }
            frmExpenseAuditList list = new frmExpenseAuditList();
            Call(list, "QueryData", "");
            DataRow listed = Field<dsExpense>(list, "dsAudit").v_Expense_Apply.Rows.Cast<DataRow>().Single(r => r["ApplyID"].ToString() == applyID.ToString());
            Assert.Equal(200, listed["iState"]);
            // 费用总额 (TotalMoney - ImprestRefund) comes with its columns' two decimals, as 报销费用 does
            Assert.Equal("120.00", listed["Money"].ToString());

            // the approved claim is a 普通费用 one for its print list
            frmExpensePrintList print = new frmExpensePrintList();
            typeof(frmExpensePrintList).GetField("_ctlApplyType", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(print, new ComboBox { Text = "普通费用" });
            Call(print, "QueryData", "");
            Assert.Contains(Field<dsExpense>(print, "dsPrint").v_Print_Apply.Rows.Cast<DataRow>(), r => r["ApplyID"].ToString() == applyID.ToString());
        }

        [Fact]
        public void RefreshAfterTheQueryWindowIsClosedUnqueriedReloadsTheQueriedType()
        {
            frmExpensePrintList print = new frmExpensePrintList();
            // 备用金 picked in the query window and its 查询 clicked
            Answering(form =>
            {
                Field<ComboBox>(print, "_ctlApplyType").Text = "备用金";
                Field<Button>(((Galaxy.Client.Environment.ConditionHelper.ConditionForm)form).autoCondition.ConditionList[0], "_QueryButton").PerformClick();
            }, () => Call(print, "QueryButton_Click", null, EventArgs.Empty));
            // the query window opened again and closed without 查询, then 刷新: still the imprest claims (FY…0004), not 普通费用's FY…0003
            Answering(DialogResult.Cancel, () => Call(print, "QueryButton_Click", null, EventArgs.Empty));
            Call(print, "RefreshButton_Click", null, EventArgs.Empty);
            List<string> shown = Field<dsExpense>(print, "dsPrint").v_Print_Apply.Rows.Cast<DataRow>().Select(row => row["ApplyID"].ToString()).ToList();
            Assert.Contains("5e1a0000-0000-4000-8000-000000004001", shown);
            Assert.DoesNotContain("5e1a0000-0000-4000-8000-000000003001", shown);
        }

        [Fact]
        public void TheLinesPageShowsItsOffsetBoxTotalAndHintWithinReach()
        {
            using (frmExpenseApply form = new frmExpenseApply())
            {
                form.Show();
                Field<TextBox>(form, "txtApplyCaption").Text = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
                Field<ComboBox>(form, "cboPaymentType").Text = "现金不入卡";
                Field<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(form, "ultBillCount").Value = 1;
                List<string> said = new List<string>();
                Answering(box => { said.Add(Message(box)); box.DialogResult = DialogResult.OK; }, () => Field<Button>(form, "btnNext").PerformClick());
                Application.DoEvents();
                Assert.Empty(said);
                Assert.Equal(1, Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(form, "tabMain").SelectedTab.Index);
                // 抵充备用金或预付款, 合计 and 按 [下一步]… at the foot of the lines page are shown whole
                foreach (string name in new[] { "chkRefund", "ultMoney", "label5" })
                {
                    Control control = Field<Control>(form, name);
                    Assert.True(control.Bottom <= control.Parent.ClientSize.Height, name + " " + control.Bounds + " in " + control.Parent.ClientSize);
                }
            }
        }

        [Fact]
        public void PrintingAListThatReachesPastTheScreensEdgeGoesOnToTheListsOwnPrint()
        {
            using (frmExpensePrintList list = new frmExpensePrintList { StartPosition = FormStartPosition.Manual })
            {
                list.Bounds = new System.Drawing.Rectangle(Screen.PrimaryScreen.Bounds.Right - 300, 100, 700, 400);
                list.Show();
                Application.DoEvents();
                // the screen print gets to its preview (closed; with no printer here it says so), then the list's own print
                // asks for its rows; each window is answered after the timer's tick, as a preview that repaints asks again
                List<Form> asked = new List<Form>();
                List<string> answered = new List<string>();
                Answering(form =>
                {
                    if (asked.Contains(form)) return;
                    asked.Add(form);
                    answered.Add(form is PrintPreviewDialog ? "preview" : Message(form));
                    form.BeginInvoke(new MethodInvoker(() => form.DialogResult = form is PrintPreviewDialog ? DialogResult.Cancel : DialogResult.OK));
                }, () => Field<Galaxy.Client.Environment.Common.FormFX>(list, "_formFX").MenuPrintButton.PerformClick());
                Assert.Equal("preview", answered.First());
                Assert.Equal("没有选择要打印的记录！", answered.Last());
            }
        }
    }
}
