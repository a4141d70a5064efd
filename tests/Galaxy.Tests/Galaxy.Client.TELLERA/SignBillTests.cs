/*
 * Signs the lowest-numbered seeded SF delivery receipt from the frmSignBill list. It then checks
 * that both the receipt and its waybill are recorded as signed by the administrator. First it
 * checks that the receipt counts one waybill. It then opens the list inside a MenuHost, activates
 * the receipt's row and runs act_Confirm while answering its dialogs. Log messages are collected
 * during the confirmation and shown if the signer assert fails.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Galaxy.Client.TELLERA.TELLERASign;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientTELLERA
{
    /// <summary>Galaxy.Client.TELLERA's seeded delivery receipts hold the waybills they count: the unsigned SF receipt is signed from the list.</summary>
    [Collection("Client environment")]
    public class SignBillTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void TheSeededUnsignedReceiptIsSignedWithItsWaybill()
        {
            // MIN picks one definite receipt among the SF ones. GetValue returns text, so the id
            // is spliced into SQL and compared as a string.
            string sbid = SQL.GetValue("SELECT MIN(sb_ID) FROM tellera.SignBill WHERE sb_Category = 'sf'");
            Assert.Equal("1", SQL.GetValue("SELECT COUNT(*) FROM tellera.v_SignBillDetail WHERE 签收单ID = " + sbid));
            // the date box takes its title from the main window
            using (new Galaxy.Tests.Start.MenuHost())
            using (frmSignBill list = new frmSignBill())
            {
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["签收单ID"].Text == sbid);
                string said = "";
                // Each log message is appended, and the handler is removed in finally so later
                // logging does not reach this string.
                LogHandler onLog = (sender, e) => said += e.Message + " ";
                LogManagement.LogWrited += onLog;
                try
                {
                    Galaxy.Tests.ClientEnvironment.LocalEnvironment.Answering(form =>
                    {
                        // The date box is confirmed through its OK handler with the date it shows,
                        // and every other window is answered Yes.
                        if (form is Galaxy.Client.Environment.InputBox.frmDateTimeBox) Call(form, "btnOK_Click", null, EventArgs.Empty);
                        else form.DialogResult = DialogResult.Yes;
                    }, () => Call(list, "act_Confirm"));
                }
                finally { LogManagement.LogWrited -= onLog; }
                DataRow signed = Field<DataSet>(list, "ds").Tables["SignBill"].Rows.Cast<DataRow>().Single(r => r["签收单ID"].ToString() == sbid);
                Assert.True(signed["签收人"].ToString() == "Administrator", said);
                // Convert.ToInt32 lets the count compare as 1 whatever numeric type the column
                // holds.
                Assert.Equal(1, Convert.ToInt32(signed["数量"]));
            }
            // The database must also record the signer on the receipt's waybill itself.
            Assert.Equal("Administrator", SQL.GetValue("SELECT 签收人 FROM tellera.v_tellera WHERE EMS编号 = '610000000093'"));
        }
    }
}
