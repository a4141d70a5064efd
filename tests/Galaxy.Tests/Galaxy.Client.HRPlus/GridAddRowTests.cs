/*
 * Three tests drive the HRPlus task and overtime screens through their private handlers, using the
 * DataGridView that InfragisticsGridTests.View returns for each UltraGrid. The first creates a
 * task through frmAddTask and finds its TaskID through the development query. It then types two
 * distributions into frmTaskDistribute's add-row, picking each accepter in the picker dialog,
 * saves, and reads them back through frmTaskInfo. The second checks that a mouse-down on a cell
 * returns the keyboard focus to the grid after the picker has closed. The third files and passes
 * overtime for A0001 and checks that frmExtraWorkCarryDown lists it. Employees walks the picker's
 * tree to find employee nodes.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.HRPlus;
using Galaxy.Client.HRPlus.Task;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientHRPlus
{
    /// <summary>Galaxy.Client.HRPlus 任务分配: distributions typed into the add-row, their accepter picked with its button, are saved as typed;
    /// 调休: the overtime of the employee picked on screen is listed.</summary>
    [Collection("Client environment")]
    public class GridAddRowTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void ATasksDistributionsTypedIntoTheAddRowAreSaved()
        {
            // The random title lets Single find this run's task among tasks left by earlier runs.
            string title = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            frmAddTask add = new frmAddTask();
            add.PrepareData(new NameValueCollection { { "TaskLabel", "development" } });
            Field<TextBox>(add, "txtTaskTitle").Text = title;
            Field<TextBox>(add, "txtTaskDetail").Text = "detail";
            // The arguments are passed as an array because reflection writes ref and out values
            // back into it.
            object[] args = { 0, false };
            Answering(DialogResult.OK, () => Call(add, "OnNextPage", args));
            frmTaskDevelopmentQuery query = new frmTaskDevelopmentQuery();
            Call(query, "QueryData", "");
            string taskID = Field<dsTask>(query, "dsTaskQuery").xv_Task_Main.Select().Single(r => (string)r["TaskTitle"] == title)["TaskID"].ToString();

            string[] accepters = new string[2];
            using (frmTaskDistribute form = new frmTaskDistribute(taskID))
            {
                form.Show();
                ComboBox type = Field<ComboBox>(form, "cboTaskType");
                type.SelectedIndex = 0;
                DataGridView view = InfragisticsGridTests.View(Field<UltraGrid>(form, "ultGrid"));
                for (int i = 0; i < 2; i++)
                {
                    // The last row is the add-row, and typing into it adds a new add-row, so the
                    // index is read again on every pass.
                    int row = view.RowCount - 1;
                    // The picker action gets the dialog that the Accepter button opens, picks the
                    // i-th employee node and records its text for the final assertion.
                    Answering(picker =>
                    {
                        TreeNode employee = Employees(Field<TreeView>(picker, "trvEmployee").Nodes).ElementAt(i);
                        accepters[i] = employee.Text;
                        Call(picker, "ClickOK", employee);
                    }, () => InfragisticsGridTests.ClickButton(view, row, "Accepter"));
                    InfragisticsGridTests.Type(view, row, "Description", "part " + i + " " + title);
                }
                // the user clicks 保存: the grid loses the focus
                form.ActiveControl = view;
                // Making the grid active and then the save button takes the focus off the grid, so
                // the grid ends the edit of the last typed cell before btnSave_Click reads the
                // rows.
                form.ActiveControl = Field<Button>(form, "btnSave");
                Answering(DialogResult.OK, () => Call(form, "btnSave_Click", null, EventArgs.Empty));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            frmTaskInfo info = new frmTaskInfo(taskID);
            // The rows are ordered by the text from the colon on, so "part 0" comes before "part
            // 1" whatever the accepters' names are.
            Assert.Equal(new[] { accepters[0] + ":part 0 " + title, accepters[1] + ":part 1 " + title },
                Field<dsTask>(info, "dsTaskInfo").xv_Task_Distribute.Rows.Cast<DataRow>().Select(r => r["AccepterName"] + ":" + r["Description"]).OrderBy(s => s.Substring(s.IndexOf(':'))));
        }

        [Fact]
        public void AClickOnTheGridAfterTheAccepterPickerGivesItTheKeyboard()
        {
            frmTaskDevelopmentQuery query = new frmTaskDevelopmentQuery();
            Call(query, "QueryData", "");
            // Any existing task will do here, so the first one listed is taken.
            string taskID = Field<dsTask>(query, "dsTaskQuery").xv_Task_Main.Rows[0]["TaskID"].ToString();
            using (frmTaskDistribute form = new frmTaskDistribute(taskID))
            {
                form.Show();
                DataGridView view = InfragisticsGridTests.View(Field<UltraGrid>(form, "ultGrid"));
                view.Focus();
                Application.DoEvents();
                // The grid must hold the focus before the picker opens, so the later assertion
                // measures the return of the focus rather than a focus the grid never lost.
                Assert.True(view.Focused);
                Answering(picker => Call(picker, "ClickOK", Employees(Field<TreeView>(picker, "trvEmployee").Nodes).First()),
                    () => InfragisticsGridTests.ClickButton(view, view.RowCount - 1, "Accepter"));
                // the user clicks the 描述 cell (the message Mono's X11 driver sends for it) to type there
                System.Drawing.Rectangle cell = view.GetCellDisplayRectangle(view.Columns["Description"].Index, 0, false);
                // 0x0201 is the Windows left-button-down message, wParam 1 marks the left button
                // as held, and lParam packs y into the high word and x into the low word. A cell
                // at X 100, Y 20 gives (25 << 16) | 110.
                Message down = Message.Create(view.Handle, 0x0201, (IntPtr)1, (IntPtr)(((cell.Y + 5) << 16) | (cell.X + 10)));
                // WndProc is protected, so it is called through reflection to deliver the message
                // as the window system would.
                typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(view, new object[] { down });
                Application.DoEvents();
                Assert.True(view.ContainsFocus);
            }
        }

        /// <summary>
        /// Walks depth first and yields, in tree order, every node at Level 3, i.e. three levels
        /// below a root node, so ElementAt(i) is the i-th employee shown.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<TreeNode> Employees(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Level == 3) yield return node;
                foreach (TreeNode child in Employees(node.Nodes)) yield return child;
            }
        }

        [Fact]
        public void TheOvertimeOfTheEmployeePickedOnScreenIsListed()
        {
            string description = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            frmEditExtraWork add = new frmEditExtraWork();
            Field<NumericUpDown>(add, "nudHours").Value = 3;
            Field<TextBox>(add, "txtDescription").Text = description;
            // The auditor editor's Tag holds the badge, so A0001 audits the overtime and can pass
            // it below.
            Field<UltraTextEditor>(add, "uteAuditor").Tag = "A0001";
            Answering(DialogResult.OK, () => Call(add, "btnOK_Click", null, EventArgs.Empty));
            frmExtraWork list = new frmExtraWork();
            Call(list, "QueryData");
            int exID = Convert.ToInt32(Field<DataSet>(list, "dataSet1").Tables["ExtraWork"].Select().Single(r => (string)r["ex_Description"] == description)["ex_ID"]);
            Answering(DialogResult.OK, () => Call(new frmExtraWorkInfo(exID), "btnPass_Click", null, EventArgs.Empty));

            using (frmExtraWorkCarryDown carry = new frmExtraWorkCarryDown())
            {
                carry.Show();
                UltraCombo employee = Field<UltraCombo>(carry, "ucbEmployee");
                // Application.DoEvents lets the combo's value change be handled before the grid
                // and its table are read.
                employee.Value = "A0001";
                Application.DoEvents();
                DataTable extraWork = Field<DataSet>(carry, "dataSet1").Tables["ExtraWork"];
                DataGridView view = InfragisticsGridTests.View(Field<UltraGrid>(carry, "ultraGrid1"));
                // The grid must show every row of the ExtraWork table, with none filtered out.
                Assert.Equal(extraWork.Rows.Count, view.RowCount);
                Assert.Contains(description, Enumerable.Range(0, view.RowCount).Select(i => view.Rows[i].Cells["ex_Description"].FormattedValue.ToString()));
            }
        }
    }
}
