/*
 * Issues runs of customs-declaration authorization codes through their editor, and checks the list
 * and the refusal of an overlapping run. Issue fills start number, count, company and user, then
 * saves. It returns the texts of the message boxes closed during the save, so an empty list means
 * the run went through.
 */
using System.Linq;
using Galaxy.Client.Garvetor.Base;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>Galaxy.Client.Garvetor's reference data: customs-declaration authorizations issued in a numbered run and listed, as the
    /// administrator.</summary>
    [Collection("Client environment")]
    public class ReferenceDataTests : IClassFixture<AdministrationEnvironment>
    {
        private static System.Collections.Generic.List<string> Issue(string start, int count)
        {
            using (frmCDProxyEdit form = new frmCDProxyEdit())
            {
                Call(form, "InitForm");
                // The start number is typed as text, and the issued codes keep its leading zeros.
                Field<UltraTextEditor>(form, "infoStartNumber").Text = start;
                Field<UltraNumericEditor>(form, "infoCount").Value = count;
                Field<UltraComboEditor>(form, "infoCompany").Value = 1;
                UltraTextEditor user = Field<UltraTextEditor>(form, "infoUser");
                user.Tag = 1;
                user.Text = "admin";
                return LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "btnSave"));
            }
        }

        [Fact]
        public void AuthorizationsAreIssuedInANumberedRunAndListedOnce()
        {
            // Three codes from 0026000098 give 098, 099 and 100, so the list must hold the first
            // and the last.
            var messages = Issue("0026000098", 3);
            // Any messages become the failure text.
            Assert.True(messages.Count == 0, string.Join(" | ", messages));
            using (frmCDProxy list = new frmCDProxy())
            {
                // The codes of every row in the authorization list.
                string[] codes = Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>().Select(r => r.Cells["报关委托书编号"].Text).ToArray();
                Assert.Contains("0026000098", codes);
                Assert.Contains("0026000100", codes);
            }
            // A run over numbers already issued is refused whole.
            Assert.Contains(Issue("0026000100", 2), m => m.Contains("已发放"));
            // The run 0026000100–0026000101 overlaps the first run at 100. Finding no 0026000101
            // shows that no part of the refused run was kept.
            Assert.Equal("0", SQL.GetValue("SELECT COUNT(*) FROM jck.CDProxy WHERE cd_Code = '0026000101'"));
        }
    }
}
