/*
 * Opens the FA product list, finds the seeded product FA-0001 in its grid and checks two of its
 * columns. It then presses the list's edit menu button on that row and checks that the editor it
 * opens shows the same item code. Every form shown during the click is cancelled, so nothing is
 * saved.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Dalvolio.Base;
using Galaxy.Client.Environment.Common;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientDalvolio
{
    /// <summary>Galaxy.Client.Dalvolio's FA product list: it shows its line's products (cnl.v_Products_FA, db/Pisces) with their columns, and
    /// 编辑 opens the chosen product in the line's editor.</summary>
    [Collection("Client environment")]
    public class ProductListTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void TheListShowsItsLinesProductsAndOpensTheChosenOne()
        {
            frmProductFA list = null;
            // Dialogs shown while the list is being built are answered OK.
            Answering(DialogResult.OK, () => list = new frmProductFA());
            using (list)
            {
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                UltraGridRow row = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["ItemCode"].Text == "FA-0001");
                Assert.Equal(new[] { "女式针织衫", "WOMEN" }, new[] { row.Cells["DescriptionCH"].Text, row.Cells["SubDept"].Text });

                grid.ActiveRow = row;
                string opened = null;
                Answering(form =>
                {
                    if (form is frmProductFAEdit) opened = Field<UltraTextEditor>(form, "infoItemCode").Text;
                    form.DialogResult = DialogResult.Cancel;
                }, () => Field<FormFX>(list, "_formFX").MenuEditButton.PerformClick());
                Assert.Equal("FA-0001", opened);
            }
        }
    }
}
