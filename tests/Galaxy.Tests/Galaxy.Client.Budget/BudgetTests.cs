/*
 * Drives the Budget client's forms for units, project groups, projects, subjects, budgets and
 * reports by filling their private controls, calling their private handlers and reading back their
 * typed datasets. Three dsBudget types from different namespaces are aliased as BaseData,
 * BudgetData and ReportData to keep them apart. Rows added here get codes from NewCode so that
 * they never clash with the seed or with earlier runs, while the fixed GUIDs name rows of the
 * seed. The tests share the client collection and its fixture, so they run one after another on
 * the same database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Budget;
using BaseData = Galaxy.Client.Budget.BaseSetting.dsBudget;
using BudgetData = Galaxy.Client.Budget.BudgetSetting.dsBudget;
using ReportData = Galaxy.Client.Budget.Report.dsBudget;
using BudgetType = Galaxy.Client.Budget.BudgetSetting.BudgetType;
using Galaxy.Client.Budget.BaseSetting;
using Galaxy.Client.Budget.BudgetSetting;
using Galaxy.Client.Budget.Report;
using Galaxy.Client.Environment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientBudget
{
    /// <summary>Galaxy.Client.Budget's jobs through its own screens' code, on the Budget catalog and its seed (db/Budget/3_seed.sql).</summary>
    [Collection("Client environment")]
    public class BudgetTests : IClassFixture<AdministrationEnvironment>
    {
        // the seed: unit 行政部 and its sub-unit 后勤组, the expense projects 差旅费 and 办公费, the income project 服务收入,
        // and 行政部's budget on 差旅费 (1000 a month) with a claim line of 300 in March
        private static readonly Guid Unit = new Guid("5b0d6e3a-7c21-4d8e-9f10-2a6b00001001");
        /// <summary>
        /// These IDs must equal the seed's rows: the sub-unit 后勤组, the expense project 办公费 and
        /// 行政部's budget on 差旅费.
        /// </summary>
        private static readonly Guid SubUnit = new Guid("5b0d6e3a-7c21-4d8e-9f10-2a6b00001002");
        private static readonly Guid OfficeProject = new Guid("5b0d6e3a-7c21-4d8e-9f10-2a6b00003002");
        private static readonly Guid TravelBudget = new Guid("5b0d6e3a-7c21-4d8e-9f10-2a6b00004001");

        /// <summary>
        /// "T" plus the first 8 hex digits of a new GUID, nine characters in all.
        /// </summary>
        private static string NewCode() => "T" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>Sets a form's private field, as its pickers do.</summary>
        private static void Set(object form, string strName, object value)
        {
            // GetField returns null when no private instance field of that exact type has the
            // name, and SetValue then throws, so a wrong name fails the test.
            form.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
        }

        /// <summary>
        /// An empty filter makes DataTable.Select return every row.
        /// </summary>
        private static DataRow[] Rows(DataTable table, string strFilter) => table.Select(strFilter);

        [Fact]
        public void TheAddinRegistersTheMenuOfItsNineScreens()
        {
            // Registering the menu is undone in finally, so the other tests never see it.
            new MainAddin().PrepareDataEnvironment();
            try
            {
                GalaxyMenuItem[] items = MenuManagement.GetMenu(MainAddin.MenuName).SubMenuItems();
                Assert.Equal(9, items.Length);
                foreach (string command in items.Select(i => i.Command).Concat(new[] { new MainAddin().DefaultCommand }))
                {
                    // The form's type name is the text after "formname="; GetType with
                    // throwOnError true fails the test when no such type exists.
                    string formName = command.Substring(command.IndexOf("formname=") + "formname=".Length);
                    Assert.True(typeof(Form).IsAssignableFrom(typeof(MainAddin).Assembly.GetType(formName, true)));
                }
            }
            finally
            {
                MenuManagement.UnRegisterMenu(MainAddin.MenuName);
            }
        }

        [Fact]
        public void AnAddedUnitIsListedAndDeleted()
        {
            string code = NewCode();
            frmAddOrganization form = new frmAddOrganization();
            Field<TextBox>(form, "txtOrganizationCode").Text = code;
            Field<TextBox>(form, "txtOrganizationCaption").Text = "单位" + code;
            // OK means the form saved and closed.
            Assert.Equal(DialogResult.OK, Save(form));

            frmOrganizationManagement list = new frmOrganizationManagement();
            Call(list, "QueryData", "");
            DataTable units = Field<BaseData>(list, "dsBudget").v_Budget_Organization;
            // FullPath starts at the company root "Galaxy", followed by the unit's caption.
            Assert.Equal("Galaxy\\单位" + code, Rows(units, "OrganizationCode = '" + code + "'").Single()["FullPath"]);

            UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
            // The delete handler works on the active row, so the new unit's row is made active
            // first.
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["OrganizationCode"].Text == code);
            Answering(DialogResult.Yes, () => Call(list, "DeleteButton_Click", null, EventArgs.Empty));
            // units was taken before the delete, so this shows the form removes the row from its
            // own table and keeps the seeded unit.
            Assert.Empty(Rows(units, "OrganizationCode = '" + code + "'"));
            Assert.NotEmpty(Rows(units, "OrganizationID = '" + Unit + "'"));
        }

        [Fact]
        public void AProjectAddedToAGroupIsListedUnderIt()
        {
            string group = NewCode(), code = NewCode();
            frmAddProjectGroup addGroup = new frmAddProjectGroup();
            Field<TextBox>(addGroup, "txtGroupName").Text = group;
            Assert.Equal(DialogResult.OK, Save(addGroup));

            frmProjectGroupManagement groups = new frmProjectGroupManagement();
            Call(groups, "QueryData", "");
            BaseData dsGroups = Field<BaseData>(groups, "dsProject");
            // The new group is found by its unique name, and its ID is used to file the project
            // under it.
            Guid groupID = (Guid)Rows(dsGroups.t_Project_Group, "pGroupName = '" + group + "'").Single()["pGroupID"];

            frmAddProject addProject = new frmAddProject();
            Field<ComboBox>(addProject, "cboProjectType").SelectedValue = "Expense";
            Field<ComboBox>(addProject, "cboProjectGroup").SelectedValue = groupID;
            Field<TextBox>(addProject, "txtProjectCode").Text = code;
            Field<TextBox>(addProject, "txtProjectCaption").Text = "项目" + code;
            Assert.Equal(DialogResult.OK, Save(addProject));

            // QueryData refills the same dsGroups object, so the group row is looked up again
            // after the refill.
            Call(groups, "QueryData", "");
            DataRow saved = Rows(dsGroups.t_Project_Group, "pGroupName = '" + group + "'").Single();
            // The project reaches the group through the t_Project_Group_v_Group_Projects relation.
            Assert.Equal(code, saved.GetChildRows("t_Project_Group_v_Group_Projects").Single()["ProjectCode"]);

            frmProjectManagement projects = new frmProjectManagement();
            Call(projects, "QueryData", "");
            Assert.Equal("Expense", Rows(Field<BaseData>(projects, "dsProject").v_Project_List, "ProjectCode = '" + code + "'").Single()["ProjectType"]);
        }

        [Fact]
        public void AnAddedBokeSubjectIsListed()
        {
            string code = NewCode();
            frmAddBokeSubject form = new frmAddBokeSubject();
            Field<TextBox>(form, "txtSubjectCode").Text = code;
            Field<TextBox>(form, "txtSubjectCaption").Text = "科目" + code;
            Assert.Equal(DialogResult.OK, Save(form));

            frmBokeSubjectManagement list = new frmBokeSubjectManagement();
            Call(list, "QueryData", "");
            Assert.Equal("Galaxy", Rows(Field<BaseData>(list, "dsBoke").v_Subject_List, "SubjectCode = '" + code + "'").Single()["CompanyName"]);
        }

        [Fact]
        public void AnAddedExpenseBudgetIsListedAndItsEditedMonthsSumToItsTotal()
        {
            frmAddBudget form = new frmAddBudget(BudgetType.Expense);
            // The IDs the pickers would set are written straight into the form's fields.
            Set(form, "_strOrganizationID", SubUnit.ToString());
            Set(form, "_strProjectID", OfficeProject.ToString());
            // Index 2 is the third month, March; every other month stays 0, so the total is 500.
            Field<NumericUpDown[]>(form, "numMonths")[2].Value = 500;
            Assert.Equal(DialogResult.OK, Save(form));

            frmExpenseBudgetManagement list = new frmExpenseBudgetManagement();
            Call(list, "QueryData", "");
            DataTable budgets = Field<BudgetData>(list, "dsExpense").v_Budget_Expense;
            string filter = "OrganizationID = '" + SubUnit + "' and ProjectID = '" + OfficeProject + "'";
            Assert.Equal(500M, Rows(budgets, filter).Single()["Total"]);

            frmBudgetInfo info = new frmBudgetInfo(SubUnit.ToString(), BudgetType.Expense);
            // April is edited in frmBudgetInfo's own dataset; after its save the list's total
            // becomes 500 + 100 = 600.
            Rows(Field<BudgetData>(info, "dsData").v_Budget_Expense, filter).Single()["April"] = 100M;
            Assert.Equal(DialogResult.OK, Save(info));

            Call(list, "QueryData", "");
            Assert.Equal(600M, Rows(budgets, filter).Single()["Total"]);
        }

        [Fact]
        public void TheBudgetQueryWindowFiltersByYearAndTheUnitPicked()
        {
            frmExpenseBudgetManagement list = new frmExpenseBudgetManagement();
            // Cancel closes the query window without querying, and _frmQueryCondition is read
            // afterwards.
            Answering(DialogResult.Cancel, () => Call(list, "QueryButton_Click", null, EventArgs.Empty));
            Field<ComboBox>(list, "_cboBudgetYear").Text = DateTime.Today.Year.ToString();
            Set(list, "_strQueryOrgID", Unit.ToString());
            Galaxy.Client.Environment.ConditionHelper.ConditionForm window = Field<Galaxy.Client.Environment.ConditionHelper.ConditionForm>(list, "_frmQueryCondition");
            // The window's first condition is passed as its query button would pass it, with the
            // year and unit set above.
            Call(list, "ConditionQueryButton_Click", window.autoCondition.ConditionList[0]);

            DataTable budgets = Field<BudgetData>(list, "dsExpense").v_Budget_Expense;
            // The seeded 差旅费 budget must be the only row for this year and unit.
            Assert.Equal(TravelBudget, Rows(budgets, "").Single()["OrgProjectID"]);
        }

        [Fact]
        public void AnIncomeBudgetIsListedAndOneOnAnExpenseProjectIsRefused()
        {
            frmAddBudget form = new frmAddBudget(BudgetType.Income);
            Set(form, "_strOrganizationID", SubUnit.ToString());
            Set(form, "_strProjectID", OfficeProject.ToString());
            List<string> log = new List<string>();
            // The handler is removed in finally so the static LogWrited event does not keep
            // collecting into log after this test.
            LogHandler onLog = (sender, e) => log.Add(e.Message);
            LogManagement.LogWrited += onLog;
            // None means the form stayed open and refused the income budget on an expense project.
            try { Assert.Equal(DialogResult.None, Save(form)); }
            finally { LogManagement.LogWrited -= onLog; }
            Assert.Contains(log, e => e.Contains("项目不是此类预算的项目"));

            frmIncomeBudgetManagement list = new frmIncomeBudgetManagement();
            Call(list, "QueryData", "");
            DataTable budgets = Field<BudgetData>(list, "dsIncome").v_Budget_Income;
            // The seeded income budget of 行政部 totals 60000.
            Assert.Equal(60000M, Rows(budgets, "OrganizationID = '" + Unit + "'").Single()["Total"]);
            Assert.Empty(Rows(budgets, "ProjectID = '" + OfficeProject + "'"));
        }

        [Fact]
        public void TheBudgetReportSetsWhatTheClaimLinesUsedAgainstTheBudget()
        {
            frmExpenseBudgetReport report = new frmExpenseBudgetReport();
            Call(report, "QueryData", "");
            DataRow travel = Rows(Field<ReportData>(report, "dsReport").v_Budget_Expense_Full, "OrgProjectID = '" + TravelBudget + "'").Single();
            // The March claim of 300 against the monthly 1000 leaves 700; over the year, 12 × 1000
            // − 300 = 11700.
            Assert.Equal(300M, travel["MarchUsed"]);
            Assert.Equal(700M, travel["MarchRemnant"]);
            Assert.Equal(11700M, travel["TotalRemnant"]);
        }

        [Fact]
        public void TheExpenseReportsListTheClaimLinesOfTheUnitAndTheUnitsUnderIt()
        {
            frmExpenseReport report = new frmExpenseReport();
            Set(report, "_strFullPath", "Galaxy\\行政部");
            Call(report, "QueryData", "");
            DataTable lines = Field<ReportData>(report, "dsReport").v_Budget_Expense_Group_Apply;
            // The claim line of 300 is listed under 行政部.
            Assert.Equal(300M, Rows(lines, "ProjectCaption = '差旅费'").Single()["Money"]);

            Set(report, "_strFullPath", "Galaxy\\行政部\\后勤组");
            Call(report, "QueryData", "");
            // lines is the same table refilled, and the sub-unit has no claim lines of its own.
            Assert.Empty(Rows(lines, "ProjectCaption = '差旅费'"));

            frmExpenseInputReport input = new frmExpenseInputReport();
            Call(input, "QueryData", "");
            // The input report shows the claim's content.
            Assert.Equal("出差", Rows(Field<ReportData>(input, "dsInput").v_Budget_Expense_Group_Input, "ProjectCaption = '差旅费'").Single()["Content"]);
        }

        [Fact]
        public void TheExpenseReportsRefreshKeepsTheUnitOfItsQuery()
        {
            frmExpenseReport report = new frmExpenseReport();
            // Cancel closes the query window, and the unit is then set as the window's picker
            // would set it.
            Answering(DialogResult.Cancel, () => Call(report, "QueryButton_Click", null, EventArgs.Empty));
            Set(report, "_strFullPath", "Galaxy\\行政部\\后勤组");
            Galaxy.Client.Environment.ConditionHelper.ConditionForm window = Field<Galaxy.Client.Environment.ConditionHelper.ConditionForm>(report, "_frmQueryCondition");
            Call(report, "ConditionQueryButton_Click", window.autoCondition.ConditionList[0]);
            DataTable lines = Field<ReportData>(report, "dsReport").v_Budget_Expense_Group_Apply;
            Assert.Empty(Rows(lines, "ProjectCaption = '差旅费'"));

            // the unit cleared, as the query window does when it opens again: 刷新 repeats the last query, unit and all
            Set(report, "_strFullPath", "");
            Call(report, "RefreshButton_Click", null, EventArgs.Empty);
            // The table is still empty after 刷新, so the refresh used the sub-unit of the last
            // query and not the cleared _strFullPath.
            Assert.Empty(Rows(lines, "ProjectCaption = '差旅费'"));
        }
    }
}
