/*
 * Builds a USD rate, a confirmed agreement, a 5000 contract and two FX purchase applications of
 * 1000 and 400 on it. It then opens the FX purchase list filtered to one application, makes that
 * row active and clicks the edit button. The edit form that opens reports the sum of its contract
 * lines' 金额, and that sum must equal the ac_Amount stored for the application.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Garvetor.Import;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>Galaxy.Client.Garvetor's FX purchase list: 编辑 opens the chosen application with its own contract lines, as the administrator.</summary>
    [Collection("Client environment")]
    public class FxApplicationEditTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void EditOpensTheChosenApplication()
        {
            ForeignExchangeTests.UsdRate();
            ImportContractTests.ConfirmedAgreement("XY-IMP-FXE");
            string contract;
            Assert.Empty(ImportContractTests.NewContract(5000m, out contract));
            Assert.Empty(ForeignExchangeTests.Apply(contract, 1000m));
            Assert.Empty(ForeignExchangeTests.Apply(contract, 400m));
            // one whose id is not its category's (预付款, 2)
            string id = SQL.GetValue("SELECT MAX(af_ID) FROM jck.AppPayToF WHERE af_ID <> 2");
            // The expected figure is the application's stored contract amount, so if the 400
            // application is chosen, the edit form's lines must add up to 400.
            decimal amount = Convert.ToDecimal(SQL.GetValue("SELECT ac_Amount FROM jck.AppPayToFContract WHERE ac_AFID = " + id));

            // This stays null unless frmPayToForeignEditNoCF itself opens, so a click that brings
            // up some other window fails the final comparison.
            decimal? opened = null;
            using (frmPayToForeign list = new frmPayToForeign())
            {
                Call(list, "QueryData", id);
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["购汇申请ID"].Text == id);
                Answering(form =>
                {
                    // Every window the click opens is closed, but only the edit form reports a
                    // figure.
                    if (form is frmPayToForeignEditNoCF)
                        opened = Field<dsImport>(form, "ds").v_AppPayToFContract.Select().Sum(r => Convert.ToDecimal(r["金额"]));
                    form.Close();
                }, Field<FormFX>(list, "_formFX").MenuEditButton.PerformClick);
            }
            Assert.Equal(amount, opened);
        }
    }
}
