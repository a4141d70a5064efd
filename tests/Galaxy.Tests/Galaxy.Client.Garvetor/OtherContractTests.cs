/*
 * Fills the logistics-contract editor through its private controls, numbers and saves the
 * contract, then checks the stored number, the two lists and the terms a later contract inherits.
 * The id read from the first editor's private _strContractID is what the SQL and both list checks
 * look up. The second editor's check depends on the first contract having been saved.
 */
using System;
using System.Linq;
using Galaxy.Client.Garvetor.Others;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>Galaxy.Client.Garvetor's logistics contracts: one numbered, saved through its editor without an agreement and found by the logistics
    /// list only, as the administrator.</summary>
    [Collection("Client environment")]
    public class OtherContractTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void ALogisticsContractIsNumberedSavedAndListedAsLogistics()
        {
            string id;
            using (frmContractLogisticsEdit form = new frmContractLogisticsEdit())
            {
                Assert.True((bool)Call(form, "LoadData", ""));
                UltraTextEditor customer = Field<UltraTextEditor>(form, "ultCustomer");
                customer.Tag = 1201;
                customer.Text = "示例客户";
                Field<UltraComboEditor>(form, "cboCompany").Value = 1;
                UltraDateTimeEditor date = Field<UltraDateTimeEditor>(form, "dtContract");
                date.Value = DateTime.Today;
                // Reading Handle creates the date editor's window if it has none; the assert
                // checks that one exists.
                Assert.NotEqual(IntPtr.Zero, date.Handle);
                Field<UltraComboEditor>(form, "cboCurrency").Value = "CNY";
                Field<UltraNumericEditor>(form, "ultAmount").Value = 8000.0;
                Field<UltraComboEditor>(form, "cboTransac").Value = 3;
                Field<System.Windows.Forms.TextBox>(form, "txtPacking").Text = "PALLET";
                UltraTextEditor user = Field<UltraTextEditor>(form, "ultUser");
                user.Tag = 1;
                user.Text = "admin";
                Field<UltraTextEditor>(form, "txtSeller").Text = "示例客户";
                UltraTextEditor buyer = Field<UltraTextEditor>(form, "ultBuyer");
                buyer.Tag = 1201;
                buyer.Text = "示例客户";
                // GetContractNo runs, then SaveData, with their messages pooled; any message box
                // fails the test.
                var messages = LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "GetContractNo"));
                messages.AddRange(LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "SaveData")));
                Assert.True(messages.Count == 0, string.Join(" | ", messages));
                id = (string)typeof(frmContractLogisticsEdit).GetField("_strContractID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
            }
            // The number given must start with WL, the current year and a dash.
            Assert.StartsWith("WL" + DateTime.Today.Year + "-", SQL.GetValue("SELECT ct_CompanyContractNo FROM jck.Contract WHERE ct_ID = " + id));
            // Exactly one row of the logistics list has the new 合同ID, and the domestic-trade list
            // must have none.
            using (frmContractLogistics list = new frmContractLogistics())
                Assert.Single(Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>(), r => r.Cells["合同ID"].Text == id);
            using (frmContractNeimao list = new frmContractNeimao())
                Assert.DoesNotContain(Field<UltraGrid>(list, "ultGrid").Rows.Cast<UltraGridRow>(), r => r.Cells["合同ID"].Text == id);
            // A new contract of the same customer, company and salesperson takes the last one's terms.
            using (frmContractLogisticsEdit form = new frmContractLogisticsEdit())
            {
                Assert.True((bool)Call(form, "LoadData", ""));
                UltraTextEditor customer = Field<UltraTextEditor>(form, "ultCustomer");
                customer.Tag = 1201;
                customer.Text = "示例客户";
                Field<UltraComboEditor>(form, "cboCompany").Value = 1;
                // Only customer and company are set, yet txtPacking must show PALLET, the packing
                // saved with the first contract.
                Assert.Equal("PALLET", Field<System.Windows.Forms.TextBox>(form, "txtPacking").Text);
            }
        }
    }
}
