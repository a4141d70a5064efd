/*
 * Drives the expense claim form through its second page. It fills the header fields, moves on, and
 * types two detail lines into the grid's add-row through the grid adapter. It then checks that the
 * department column turns typed names into ids and that the project column's button opens the
 * project picker. Finally it submits the claim and finds its total in the claim list. The grid
 * must be committed with UpdateData before the detail table in the shared data set is read.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Expense;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientExpense
{
    /// <summary>Galaxy.Client.Expense 费用申请, page 2: lines typed into the add-row, their department picked in the column's drop-down editor, the
    /// 项目 button of the new line opening the project picker.</summary>
    [Collection("Client environment")]
    public class GridAddRowTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void AClaimsLinesAreEnteredWithTheirDepartments()
        {
            // A random eight-character caption tags this run's claim, so the lookup in the list
            // finds exactly one row even when earlier runs left claims in the same store.
            string caption = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (frmExpenseApply form = new frmExpenseApply())
            {
                Field<TextBox>(form, "txtApplyCaption").Text = caption;
                Field<ComboBox>(form, "cboPaymentType").Text = "现金不入卡";
                Field<UltraNumericEditor>(form, "ultBillCount").Value = 2;
                Field<UltraNumericEditor>(form, "ultMoney").Value = 50m;
                Field<UltraNumericEditor>(form, "ultMoneyRefund").Value = 0m;
                Field<UltraCombo>(form, "ultComboAssessor").Value = UserManagement.CurrentUser.UserId;
                form.Show();
                // The form is shown before btnNext is clicked, and the prompt the click raises is
                // answered OK, so the grid page is live before any line is typed.
                Answering(DialogResult.OK, () => Field<Button>(form, "btnNext").PerformClick());
                dsExpense ds = Field<dsExpense>(form, "dsApply");
                DataGridView view = InfragisticsGridTests.View(Field<UltraGrid>(form, "ultGrid"));
                foreach (var line in new[] { new[] { "出租车", "30", "行政部" }, new[] { "快递", "20", "后勤组" } })
                {
                    // The last grid row is the add-row, so each line is typed into whatever row is
                    // last at that moment; the second line ends up at index 1.
                    int row = view.RowCount - 1;
                    InfragisticsGridTests.Type(view, row, "Content", line[0]);
                    InfragisticsGridTests.Type(view, row, "Money", line[1]);
                    InfragisticsGridTests.Type(view, row, "DepartmentID", line[2]);
                }
                // FormattedValue is the display text the drop-down shows, while the bound value is
                // the department id checked further on.
                Assert.Equal("后勤组", view.Rows[1].Cells["DepartmentID"].FormattedValue);
                bool picker = false;
                Answering(f => { picker = f is frmProjectSelect; f.DialogResult = DialogResult.Cancel; }, () => InfragisticsGridTests.ClickButton(view, 1, "ProjectID"));
                Assert.True(picker);
                // UpdateData commits the grid's pending cell edit; without it the last typed value
                // may not have reached the detail table.
                Field<UltraGrid>(form, "ultGrid").UpdateData();
                // Each detail row pairs its content with the id that its typed department name
                // resolved to in the seeded store.
                Assert.Equal(new[] { "出租车:5b0d6e3a-7c21-4d8e-9f10-2a6b00001001", "快递:5b0d6e3a-7c21-4d8e-9f10-2a6b00001002" },
                    ds.t_Expense_ApplyDetail.Rows.Cast<DataRow>().Select(r => r["Content"] + ":" + r["DepartmentID"]));
                Answering(DialogResult.OK, () => Assert.True((bool)Call(form, "SubmitData")));
            }
            frmExpenseApplyList list = new frmExpenseApplyList();
            Call(list, "QueryData", "");
            // TotalMoney equals the 50 entered in ultMoney, which the two lines (30 + 20) also add
            // up to.
            Assert.Equal(50m, Field<dsExpense>(list, "dsApply").v_Expense_Apply.Rows.Cast<DataRow>().Single(r => (string)r["ApplyCaption"] == caption)["TotalMoney"]);
        }
    }
}
