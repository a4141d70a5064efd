/*
 * Five tests run HRPlus jobs end to end through the screens' private handlers, with the
 * administrator as both requester and auditor. Click runs a handler with a null sender under an OK
 * answer. AskLeave files a one-day leave of the given kind index and finds its al_ID by its unique
 * description. VacationBills reads A0001's vacation bills. The tests check the menu the add-in
 * registers, a rejected leave leaving the audit list, a passed leave reducing the remaining days,
 * overtime carried down into a 调休 bill, and a task reply shown on the task's page.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.HRPlus;
using Galaxy.Client.HRPlus.Task;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientHRPlus
{
    /// <summary>Galaxy.Client.HRPlus's jobs through its own screens' code, on the HRPlus catalog, as the administrator (badge A0001).</summary>
    [Collection("Client environment")]
    public class HRPlusTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// "T" plus eight hex digits of a new Guid gives a text that is, for practical purposes,
        /// unique, so Single can find the record created by this run.
        /// </summary>
        private static string NewText() => "T" + Guid.NewGuid().ToString("N").Substring(0, 8);

        private static void Click(Form form, string strHandler)
        {
            Answering(DialogResult.OK, () => Call(form, strHandler, null, EventArgs.Empty));
        }

        /// <summary>Asks for a day of leave of the kind, audited by the administrator himself; returns its al_ID.</summary>
        private static int AskLeave(int iLeaveTypeIndex, string strDescription)
        {
            frmEditLeaveBill form = new frmEditLeaveBill();
            Field<ComboBox>(form, "cboLeaveType").SelectedIndex = iLeaveTypeIndex;
            Field<NumericUpDown>(form, "nudDays").Value = 1;
            Field<TextBox>(form, "txtDescription").Text = strDescription;
            Field<UltraTextEditor>(form, "uteAuditor").Tag = "A0001";
            Click(form, "btnOK_Click");
            Assert.Equal(DialogResult.OK, form.DialogResult);

            frmLeaveBill list = new frmLeaveBill();
            Call(list, "QueryData");
            // Single throws if the description matches no leave or more than one.
            return Convert.ToInt32(Field<DataSet>(list, "dataSet1").Tables["LeaveBill"].Select().Single(r => (string)r["al_Description"] == strDescription)["al_ID"]);
        }

        private static DataRow[] VacationBills()
        {
            frmVacationBill list = new frmVacationBill();
            // No QueryData is called here, so the rows come from whatever the form loads when it
            // is constructed.
            return Field<DataSet>(list, "dataSet1").Tables["VacationBill"].Select("vb_Badge = 'A0001'");
        }

        [Fact]
        public void TheAddinRegistersTheMenuOfItsFiveScreens()
        {
            // PrepareDataEnvironment registers the menu, and the finally block unregisters it even
            // if an assertion fails.
            new MainAddin().PrepareDataEnvironment();
            try
            {
                GalaxyMenuItem[] items = MenuManagement.GetMenu(MainAddin.MenuName).SubMenuItems();
                Assert.Equal(5, items.Length);
                // The form name is the text after "formname=", e.g.
                // "…formname=Galaxy.Client.HRPlus.frmLeaveBill" gives
                // "Galaxy.Client.HRPlus.frmLeaveBill". GetType with true throws if no such type
                // exists in the add-in's assembly.
                foreach (string command in items.Select(i => i.Command).Concat(new[] { new MainAddin().DefaultCommand }))
                {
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
        public void AnAskedLeaveWaitsInTheAuditorsListUntilHeRejectsIt()
        {
            string description = NewText();
            int alID = AskLeave(3, description);

            frmLeaveBillAudit audit = new frmLeaveBillAudit();
            // A newly constructed audit form must already list the unaudited leave exactly once.
            Assert.Single(Field<DataSet>(audit, "dataSet1").Tables["LeaveBill"].Select("al_ID = " + alID));

            frmLeaveBillInfo info = new frmLeaveBillInfo(alID);
            Click(info, "btnNotPass_Click");

            // QueryUnConfirm reloads the audit list, which must no longer hold the rejected leave.
            Call(audit, "QueryUnConfirm", null, EventArgs.Empty);
            Assert.Empty(Field<DataSet>(audit, "dataSet1").Tables["LeaveBill"].Select("al_ID = " + alID));
        }

        [Fact]
        public void PassedAnnualLeaveTakesItsDayFromTheVacationBill()
        {
            frmEditVacationBill add = new frmEditVacationBill();
            Field<UltraTextEditor>(add, "uteEmployee").Tag = "A0001";
            Field<NumericUpDown>(add, "nudDays").Value = 2;
            // good through today, the day the leave begins (as the screen's default, the year's last day, is on 31 December)
            Field<DateTimePicker>(add, "dtpExpireDT").Value = DateTime.Today;
            Field<TextBox>(add, "txtRemark").Text = NewText();
            Click(add, "btnOK_Click");
            Assert.Equal(DialogResult.OK, add.DialogResult);
            // The remaining days are summed over all of A0001's bills, so the check does not
            // depend on which bill the leave is taken from.
            double remainBefore = VacationBills().Sum(r => (double)r["RemainDays"]);

            int alID = AskLeave(0, NewText());
            Click(new frmLeaveBillInfo(alID), "btnPass_Click");

            // Passing the one-day leave must remove exactly one day from the total and record one
            // UsedVacationBill row for it.
            Assert.Equal(remainBefore - 1, VacationBills().Sum(r => (double)r["RemainDays"]));
            Assert.Single(Field<DataSet>(new frmLeaveBillInfo(alID), "dataSet1").Tables["UsedVacationBill"].Rows.Cast<DataRow>());
        }

        [Fact]
        public void PassedOvertimeIsCarriedDownToTimeOff()
        {
            string description = NewText();
            frmEditExtraWork add = new frmEditExtraWork();
            Field<NumericUpDown>(add, "nudHours").Value = 8;
            Field<TextBox>(add, "txtDescription").Text = description;
            Field<UltraTextEditor>(add, "uteAuditor").Tag = "A0001";
            Click(add, "btnOK_Click");
            Assert.Equal(DialogResult.OK, add.DialogResult);

            frmExtraWork list = new frmExtraWork();
            Call(list, "QueryData");
            int exID = Convert.ToInt32(Field<DataSet>(list, "dataSet1").Tables["ExtraWork"].Select().Single(r => (string)r["ex_Description"] == description)["ex_ID"]);
            Click(new frmExtraWorkInfo(exID), "btnPass_Click");
            // Only 调休 bills are counted, so the change can be compared by count.
            int timeOffBefore = VacationBills().Count(r => (string)r["LeaveType"] == "调休");

            frmExtraWorkCarryDown carry = new frmExtraWorkCarryDown();
            Field<Infragistics.Win.UltraWinGrid.UltraCombo>(carry, "ucbEmployee").Value = "A0001";
            // The carry-down screen must show at least 2 in txtVBCount for A0001 before saving.
            Assert.True(int.Parse(Field<TextBox>(carry, "txtVBCount").Text) >= 2);
            Click(carry, "btnOK_Click");

            // Saving the carry-down must add exactly one 调休 bill.
            Assert.Equal(timeOffBefore + 1, VacationBills().Count(r => (string)r["LeaveType"] == "调休"));
        }

        [Fact]
        public void AnAskedTaskIsListedAndGetsItsReply()
        {
            string title = NewText();
            frmAddTask add = new frmAddTask();
            add.PrepareData(new NameValueCollection { { "TaskLabel", "development" } });
            Field<TextBox>(add, "txtTaskTitle").Text = title;
            Field<TextBox>(add, "txtTaskDetail").Text = "detail";
            object[] args = { 0, false };
            Answering(DialogResult.OK, () => Call(add, "OnNextPage", args));
            // OnNextPage sets its second argument to true once the task is saved.
            Assert.True((bool)args[1]);

            frmTaskDevelopmentQuery list = new frmTaskDevelopmentQuery();
            Call(list, "QueryData", "");
            string taskID = Field<dsTask>(list, "dsTaskQuery").xv_Task_Main.Select().Single(r => (string)r["TaskTitle"] == title)["TaskID"].ToString();

            frmTaskReply reply = new frmTaskReply(taskID);
            Field<TextBox>(reply, "txtReplyContent").Text = "reply " + title;
            Click(reply, "btnOK_Click");
            Assert.Equal(DialogResult.OK, reply.DialogResult);

            frmTaskInfo info = new frmTaskInfo(taskID);
            // Contains is used because the reply box shows the reply among the rest of the task's
            // text.
            Assert.Contains("reply " + title, Field<RichTextBox>(info, "rtxtReply").Text);
        }
    }
}
