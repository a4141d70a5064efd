/*
 * Opens the 客户供应商配置 editor in the order the form's own setup runs (events, form, customer table,
 * query) and shows it, so its grid has an add-row. The 供应商名称 button on that last row opens a
 * picker, which is answered by choosing the wanted row and calling its btnOK_Click. After the
 * save, a fresh editor on the same customer must list exactly that supplier.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Ant;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientAnt
{
    /// <summary>Galaxy.Client.Ant 客户供应商配置: a supplier picked with the 供应商名称 button of the add-row is saved.</summary>
    [Collection("Client environment")]
    public class GridAddRowTests : IClassFixture<AdministrationEnvironment>
    {
        private static frmCustomer2SupplierEdit Open(string strCustomerID)
        {
            frmCustomer2SupplierEdit edit = new frmCustomer2SupplierEdit();
            Call(edit, "InitEvent");
            Assert.True((bool)Call(edit, "InitForm"));
            Field<UltraTextEditor>(edit, "infoCustomerName").Tag = strCustomerID;
            Assert.True((bool)Call(edit, "InitTableCustomers"));
            Assert.True((bool)Call(edit, "QueryData"));
            // Shown so that the grid is laid out and its add-row exists; the using blocks dispose
            // each editor.
            edit.Show();
            return edit;
        }

        [Fact]
        public void ASupplierPickedWithTheAddRowsButtonIsSavedAndListedAgain()
        {
            using (frmCustomer2SupplierEdit edit = Open("2016000043"))
            {
                DataGridView view = InfragisticsGridTests.View(Field<UltraGrid>(edit, "ultGrid"));
                Answering(picker =>
                {
                    UltraGrid grid = Field<UltraGrid>(picker, "ultGrid");
                    grid.ActiveRow = grid.Rows.Single(r => r.Cells["客户名称"].Text == "HP");
                    Call(picker, "btnOK_Click");
                }, () => InfragisticsGridTests.ClickButton(view, view.RowCount - 1, "供应商名称"));
                Answering(DialogResult.OK, () => Call(edit, "SaveData"));
                Assert.Equal(DialogResult.OK, edit.DialogResult);
            }
            using (frmCustomer2SupplierEdit edit = Open("2016000043"))
                Assert.Equal("HP", Field<DataTable>(edit, "dtCustomer2Supplier").Rows.Cast<DataRow>().Single()["供应商名称"]);
        }
    }
}
