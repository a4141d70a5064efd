/*
 * Checks that the receipts-import screen mails the receipts no customer matched to the company's
 * finance receiver. The client's runtime smtp host and port are pointed at the server held by
 * `smtp`. One receipt with no customer is added to the screen's Income table, and the mail button
 * is clicked with its confirmation answered Yes. The server's folder must then hold exactly one
 * message, and its envelope recipient is asserted.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Aries.PayRec;
using Galaxy.Client.Environment;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientAries
{
    /// <summary>Galaxy.Client.Aries's 到款导入 邮件通知: the receipts no customer matched are mailed to the company's finance receiver through
    /// the mail server (its stand-in, the client settings pointing at it).</summary>
    [Collection("Client environment")]
    public class MailTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void TheUnmatchedReceiptsAreMailedToTheCompanysReceiver()
        {
            using (StandIn smtp = new StandIn("SmtpServer", StandIn.FolderArgument))
            {
                // The host and port go into the runtime values the client's mail send uses. The
                // loopback host keeps the message on this machine, and the port is the one `smtp`
                // listens on.
                EnvironmentManagement.RuntimeValue.SetValue("smtp.host", "127.0.0.1");
                EnvironmentManagement.RuntimeValue.SetValue("smtp.port", smtp.Port);
                using (frmIncomeImport form = new frmIncomeImport("17", ""))
                {
                    // The receipt is added to the screen's own DataSet, which it reaches through
                    // its private `ds` field, so no database row is needed for it.
                    DataTable income = Field<DataSet>(form, "ds").Tables["Income"];
                    DataRow receipt = income.NewRow();
                    receipt["交易日期"] = 20260105;
                    receipt["金额"] = 1200m;
                    receipt["对方户名"] = "上海某某贸易有限公司";
                    income.Rows.Add(receipt);
                    Answering(DialogResult.Yes, () => Call(form, "btnEmail_Click", null, EventArgs.Empty));
                    // Each message the server receives is read back as one file in its Folder.
                    // Single() fails if none arrived or if more than one did, so exactly one mail
                    // must have been sent for the one receipt.
                    string mail = File.ReadAllText(Directory.GetFiles(smtp.Folder).Single());
                    Assert.Contains("X-Envelope-To: finance@galaxy.local", mail);
                }
            }
        }
    }
}
