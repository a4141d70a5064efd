/*
 * Drives the import-declaration editor twice from the hub's 进口报关 button: one declaration is saved
 * with a pay-to-foreign deadline and one without. Then the 付汇 report is queried with no date
 * range. The handler given to Answering fills and saves the editor's head row, and keeps the text
 * of any other form it receives. An empty message list therefore means both saves raised no
 * prompt. The report check compares the grid with its view and reads the deadline declaration's
 * days left.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Crab.HSDecForm;
using Galaxy.Client.NebulaCommon.Report;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.NebulaCommon
{
    /// <summary>付汇报关单 (Report.frmHSDecFormPayToForeign) over import declarations entered in Galaxy.Client.Crab.FTZWMS's 进口报关 editor, as the
    /// administrator.</summary>
    [Collection("Client environment")]
    public class PayToForeignReportTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void ADeclarationsDeadlineIsSavedAndListedBesideOneWithout()
        {
            // two import declarations through 进口报关: one with a 付汇截止日期 20 days ahead, one without
            List<string> messages = new List<string>();
            using (var hub = new Galaxy.Client.Crab.IndexForm())
            foreach (string hsNo in new[] { "220420261000039001", "220420261000039002" })
            {
                hub.Show();
                // A fresh set for each number makes the handler act only once per form, so an
                // editor is never filled twice in one run.
                HashSet<Form> handled = new HashSet<Form>();
                Answering(form =>
                {
                    if (!handled.Add(form)) return;
                    // Any form other than the editor is treated as a message box: its msgbox_text
                    // is kept and it is closed with OK, so Assert.Empty below fails on any prompt
                    // or error.
                    if (!(form is frmHSDecFormImportEdit)) { messages.Add(Field<string>(form, "msgbox_text")); form.DialogResult = DialogResult.OK; return; }
                    // The fill is posted with BeginInvoke, so it runs later from the message queue
                    // rather than inside the handler call itself.
                    form.BeginInvoke(new MethodInvoker(() =>
                    {
                        DataRow head = ((DataTable)Field<UltraGrid>(form, "ultGridHead").DataSource).Rows[0];
                        head["hf_CustomerID"] = 2017000003;
                        head["hf_HSNo"] = hsNo;
                        head["hf_Currency"] = "USD";
                        head["hf_Amount"] = 800;
                        // Only the number ending in 1 gets a deadline, 20 days from today; the one
                        // ending in 2 is saved without one.
                        if (hsNo.EndsWith("1")) head["hf_PayToForeignDeadline"] = DateTime.Today.AddDays(20);
                        Call(form, "SaveData");
                        // If SaveData did not close the editor with OK, Cancel closes it so the
                        // loop can move on to the next number.
                        if (form.DialogResult != DialogResult.OK) form.DialogResult = DialogResult.Cancel;
                    }));
                }, () => Field<Infragistics.Win.Misc.UltraButton>(hub, "btnHSDecImport").PerformClick());
            }
            Assert.Empty(messages);

            // the report of all dates shows the declaration with its deadline and days left, also while one without exists
            using (var report = new frmHSDecFormPayToForeign())
            {
                report.Show();
                Field<CheckBox>(report, "chkDT").Checked = false;
                Answering(DialogResult.OK, () => Call(report, "QueryData", ""));
                UltraGrid grid = Field<UltraGrid>(report, "ultGrid");
                Assert.Equal(grid.Rows.Count, Galaxy.Tests.Stubs.InfragisticsGridTests.View(grid).RowCount);
                // The prefix matches both new numbers, so Single also proves that the declaration
                // without a deadline is not listed.
                UltraGridRow row = grid.Rows.Single(r => r.Cells["海关编号"].Text.StartsWith("22042026100003900"));
                Assert.Equal("220420261000039001", row.Cells["海关编号"].Text);
                // Accepting 19 or 20 allows for either way of counting the 20 days from today.
                Assert.InRange((int)row.Cells["剩余天数"].Value, 19, 20);
            }
        }
    }
}
