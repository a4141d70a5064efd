/*
 * Creates an import contract and confirms it, opens the fee-list editor, fills its header and
 * gives it that contract. It then types three 运杂费 lines of 260, 40 and 99 into the grid's add-row
 * and deletes the second one with its delete button. Saving must store 260 + 99 = 359 in two lines
 * under the new list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Garvetor.RecPay;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>Galaxy.Client.Garvetor 费用清单: three lines typed into the grid's add-row, the second deleted again with its delete cell, are saved as typed.</summary>
    [Collection("Client environment")]
    public class GridAddRowTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void LinesEnteredThroughTheAddRowAreSavedButTheOneDeleted()
        {
            ImportContractTests.ConfirmedAgreement("XY-IMP-PL2");
            string contract;
            Assert.Empty(ImportContractTests.NewContract(900m, out contract));
            DBPisces.DB.SqlForNonQuery("UPDATE jck.Contract SET ct_ConfirmUserID = 1 WHERE ct_ID = " + contract);
            using (frmPayListEdit form = new frmPayListEdit())
            {
                // The form is set up in its own order, InitForm before InitEvent, and LoadData
                // must report success before any field is filled.
                Call(form, "InitForm");
                Call(form, "InitEvent");
                Assert.True((bool)Call(form, "LoadData"));
                Field<UltraComboEditor>(form, "cboCompany").Value = 1;
                UltraTextEditor payee = Field<UltraTextEditor>(form, "infoCustomer");
                payee.Tag = 1201;
                payee.Text = "示例客户";
                Field<TextBox>(form, "txt_Description").Text = "两笔运杂费";
                // the contract the lines start with, as picked before with a line's contract button (AfterRowActivate gives it)
                typeof(frmPayListEdit).GetField("Contractid", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, int.Parse(contract));
                form.Show();
                DataGridView view = InfragisticsGridTests.View(Field<UltraGrid>(form, "ultGrid"));
                foreach (string amount in new[] { "260", "40", "99" })
                {
                    // Each pass types into the last row, the add-row, so every amount becomes a
                    // line of its own.
                    int template = view.RowCount - 1;
                    InfragisticsGridTests.Type(view, template, "cp_RecPayItemID", "运杂费");
                    InfragisticsGridTests.Type(view, template, "cp_PayAmount", amount);
                }
                // Row 1 is the second line, the 40; after deleting it the view holds two lines and
                // the add-row, three rows in all.
                InfragisticsGridTests.ClickButton(view, 1, "btnDelete");
                Assert.Equal(3, view.RowCount);
                Assert.Empty(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
            }
            // The newest list on the contract is the one just saved.
            string id = SQL.GetValue("SELECT MAX(cp_PayListID) FROM jck.ContractPay WHERE cp_ContractID = " + contract);
            Assert.Equal("359", SQL.GetValue("SELECT CAST(SUM(cp_PayAmount) AS INT) FROM jck.ContractPay WHERE cp_PayListID = " + id));
            // Both remaining lines carry item 21, the id the two 运杂费 lines are saved with.
            Assert.Equal("2", SQL.GetValue("SELECT COUNT(*) FROM jck.ContractPay WHERE cp_PayListID = " + id + " AND cp_RecPayItemID = 21"));
        }
    }
}
