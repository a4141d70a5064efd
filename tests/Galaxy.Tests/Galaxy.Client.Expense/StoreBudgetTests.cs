/*
 * Checks that the budget module and the expense module read and write one store. The first test
 * opens the project picker for a seeded department and checks that it lists only expense projects.
 * The second creates a fresh unit, gives it an expense budget, and picks that budget in the
 * picker. It then files a claim line carrying the picker's project and budget ids and finds that
 * line in the unit's expense report. Set and Get reach non-public members by reflection, and each
 * step reads rows the step before saved, so the order is fixed.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Budget.BaseSetting;
using Galaxy.Client.Budget.BudgetSetting;
using Galaxy.Client.Budget.Report;
using Galaxy.Client.Environment;
using Galaxy.Client.Expense;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;
using BaseData = Galaxy.Client.Budget.BaseSetting.dsBudget;
using BudgetData = Galaxy.Client.Budget.BudgetSetting.dsBudget;
using ReportData = Galaxy.Client.Budget.Report.dsBudget;
using BudgetType = Galaxy.Client.Budget.BudgetSetting.BudgetType;
using ProjectPicker = Galaxy.Client.Expense.frmProjectSelect;

namespace Galaxy.Tests.ClientExpense
{
    /// <summary>Galaxy.Client.Budget and Galaxy.Client.Expense share one store: a budget saved in Galaxy.Client.Budget is offered to a claim in Galaxy.Client.Expense, whose line Galaxy.Client.Budget reports.</summary>
    [Collection("Client environment")]
    public class StoreBudgetTests : IClassFixture<AdministrationEnvironment>
    {
        // the Budget seed's expense project 办公费
        private static readonly Guid OfficeProject = new Guid("5b0d6e3a-7c21-4d8e-9f10-2a6b00003002");

        /// <summary>
        /// Writes a non-public instance field by name; if no such field exists GetField returns
        /// null and the call throws a NullReferenceException.
        /// </summary>
        private static void Set(object form, string strName, object value) =>
            form.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);

        /// <summary>
        /// Reads a non-public instance property, where Set writes a field; the picker's chosen ids
        /// are read this way, as strings.
        /// </summary>
        private static object Get(object form, string strName) =>
            form.GetType().GetProperty(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        [Fact]
        public void AClaimLinesProjectPickerOffersTheUnitsExpenseProjectsOnly()
        {
            // 行政部 of the Budget seed has budgets on 差旅费 (an expense project) and 服务收入 (an income project)
            ProjectPicker picker = new ProjectPicker("5b0d6e3a-7c21-4d8e-9f10-2a6b00001001");
            // Filled inside the handler, because the picker's grid is only read while its form is
            // open; it stays null if the handler never runs.
            UltraGridRow[] rows = null;
            Answering((System.Windows.Forms.Form form) =>
            {
                rows = Field<UltraGrid>(form, "ultGrid").Rows.Cast<UltraGridRow>().ToArray();
                form.DialogResult = DialogResult.Cancel;
            }, () => Call(picker, "ShowForm"));
            // Contains needs at least one row coded P001, which also keeps the All check below
            // from passing on an empty list.
            Assert.Contains(rows, r => r.Cells["ProjectCode"].Text == "P001");
            // Every offered row must be of type 费用, so the department's budget on the income
            // project is not offered.
            Assert.All(rows, r => Assert.Equal("费用", r.Cells["ProjectType"].Text));
        }

        [Fact]
        public void AClaimOnABudgetSavedIn006IsInItsExpenseReport()
        {
            // Galaxy.Client.Budget: a unit and its expense budget on 办公费
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The per-run code keeps the new unit unique, so the Select on OrganizationCode below
            // finds exactly one row.
            frmAddOrganization addUnit = new frmAddOrganization();
            Field<TextBox>(addUnit, "txtOrganizationCode").Text = code;
            Field<TextBox>(addUnit, "txtOrganizationCaption").Text = "单位" + code;
            Assert.Equal(DialogResult.OK, Save(addUnit));
            frmOrganizationManagement units = new frmOrganizationManagement();
            Call(units, "QueryData", "");
            // The new unit's id is read back through the management list's data set, since the add
            // form is not asked for it.
            Guid unit = (Guid)Field<BaseData>(units, "dsBudget").v_Budget_Organization.Select("OrganizationCode = '" + code + "'").Single()["OrganizationID"];

            frmAddBudget addBudget = new frmAddBudget(BudgetType.Expense);
            // The unit and project are written straight into the form's private fields instead of
            // being chosen in the form.
            Set(addBudget, "_strOrganizationID", unit.ToString());
            Set(addBudget, "_strProjectID", OfficeProject.ToString());
            // Only the editor at index 11 of numMonths gets an amount, 500; the others keep their
            // defaults.
            Field<NumericUpDown[]>(addBudget, "numMonths")[11].Value = 500;
            Assert.Equal(DialogResult.OK, Save(addBudget));
            frmExpenseBudgetManagement budgets = new frmExpenseBudgetManagement();
            Call(budgets, "QueryData", "");
            // OrgProjectID is the saved budget's own id, which the picker's rows are matched
            // against below.
            Guid budget = (Guid)Field<BudgetData>(budgets, "dsExpense").v_Budget_Expense.Select("OrganizationID = '" + unit + "'").Single()["OrgProjectID"];

            // Galaxy.Client.Expense: the claim line's project picker offers the unit's budget
            ProjectPicker picker = new ProjectPicker(unit.ToString());
            Answering((System.Windows.Forms.Form form) =>
            {
                UltraGrid grid = Field<UltraGrid>(form, "ultGrid");
                // Making the budget's row active and calling btnOK_Click selects it, leaving its
                // project and budget ids on the picker after the form closes.
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["OrgProjectID"].Value.ToString() == budget.ToString());
                Call(form, "btnOK_Click", null, EventArgs.Empty);
            }, () => Call(picker, "ShowForm"));
            // The picker reports the project of the chosen budget, which must be the 办公费 project
            // the budget was saved on.
            Assert.Equal(OfficeProject.ToString(), Get(picker, "ProjectID"));

            string caption = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (frmExpenseApply form = new frmExpenseApply())
            {
                Field<TextBox>(form, "txtApplyCaption").Text = caption;
                Field<ComboBox>(form, "cboPaymentType").Text = "现金";
                Field<UltraNumericEditor>(form, "ultBillCount").Value = 1;
                Field<UltraNumericEditor>(form, "ultMoney").Value = 80m;
                Field<UltraNumericEditor>(form, "ultMoneyRefund").Value = 0m;
                Field<UltraCombo>(form, "ultComboAssessor").Value = UserManagement.CurrentUser.UserId;
                dsExpense ds = Field<dsExpense>(form, "dsApply");
                // The line is added to the data set directly rather than through the grid; its
                // department and picker ids tie the claim to the new unit's budget.
                dsExpense.t_Expense_ApplyDetailRow line = ds.t_Expense_ApplyDetail.Newt_Expense_ApplyDetailRow();
                line.ApplyDetailID = Guid.NewGuid();
                line.Content = caption;
                line.Money = 80m;
                line.DepartmentID = unit;
                // Get returns the ids as strings, so they are parsed back into Guids for the typed
                // row.
                line.ProjectID = new Guid((string)Get(picker, "ProjectID"));
                line.OrgProjectID = new Guid((string)Get(picker, "OrgProjectID"));
                ds.t_Expense_ApplyDetail.Addt_Expense_ApplyDetailRow(line);
                Answering(DialogResult.OK, () => Assert.True((bool)Call(form, "SubmitData")));
            }

            // Galaxy.Client.Budget: the unit's expense report lists the claim's line
            frmExpenseReport report = new frmExpenseReport();
            // The report is scoped by the unit's full path, the root Galaxy followed by the
            // caption the unit was saved with.
            Set(report, "_strFullPath", "Galaxy\\单位" + code);
            Call(report, "QueryData", "");
            // The claim line is found by its content, which was set to the unique caption, so
            // Single finds exactly this run's line.
            DataRow row = Field<ReportData>(report, "dsReport").v_Budget_Expense_Group_Apply.Select("Content = '" + caption + "'").Single();
            // Money 80 and project 办公费 show that the report reads the line the claim wrote,
            // against the new budget's project.
            Assert.Equal(80m, row["Money"]);
            Assert.Equal("办公费", row["ProjectCaption"]);
        }
    }
}
