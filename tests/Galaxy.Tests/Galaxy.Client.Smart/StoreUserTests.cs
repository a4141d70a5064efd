/*
 * Checks that a user created through StoreUsers.Add appears in the frmSelectUser picker, and that
 * confirming its row returns that user's id and full name. The test adds the user and opens the
 * picker. It then makes the matching row of the private ultGrid active and invokes the private
 * btnOK_Click by reflection, as a click would.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Smart.frmSelect;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galaxy.Tests.GalaxyClientSmart
{
    /// <summary>Galaxy.Client.Smart's user picker reads the users of the Environment catalog (Pisces' Users).</summary>
    [Collection("Client environment")]
    public class StoreUserTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void TheUserPickerOffersAUserAddedInTheAdministration()
        {
            // A fresh eight-character suffix makes the code unique on every run, so the Single
            // lookup below finds exactly one row, whose name is 用户 plus this code.
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id = StoreUsers.Add(code);
            using (frmSelectUser picker = new frmSelectUser(false))
            {
                UltraGrid grid = AdministrationEnvironment.Field<UltraGrid>(picker, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["姓名"].Text == "用户" + code);
                // The handler is looked up on frmSelect rather than on the picker's own type:
                // GetMethod with NonPublic does not return private methods declared on a base
                // type.
                typeof(frmSelect).GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(picker, null);

                Assert.Equal(DialogResult.OK, picker.DialogResult);
                Assert.Equal(new[] { id }, picker.UserID);
                Assert.Equal(new[] { "用户" + code }, picker.FullName);
            }
        }
    }
}
