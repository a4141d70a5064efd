/*
 * Seeds a role with one permission, a form of the Galaxy.Client.HP add-in, and adds a new user to
 * that role through the UserManagement dialogs. It then logs in as that user and builds the HP
 * add-in's menu. The menu must be visible and show exactly one item, named after the permission in
 * lower case.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.UserManagement.RoleManagement;
using Galaxy.Client.UserManagement.UserMgr;
using Galaxy.Tests.ClientUserManagement;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.Start
{
    /// <summary>A seeded menu permission given to a role through Galaxy.Client.UserManagement's screens shows that item, and only it, to the role's user.</summary>
    [Collection("Client environment")]
    public class MenuPermissionTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void ARoleGivenAMenuItemsPermissionShowsTheItemToItsUserWhoIsNoAdministrator()
        {
            const string permission = "Galaxy.Client.HP.Form_Invoice";
            // The role and user codes are fresh nine-character codes, so repeated runs never
            // collide.
            string role = "T" + Guid.NewGuid().ToString("N").Substring(0, 8), user = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            frmAddRole addRole = new frmAddRole();
            Field<TextBox>(addRole, "txtRoleCaption").Text = role;
            Assert.Equal(DialogResult.OK, Save(addRole));
            frmPermissionDistribute permissions = new frmPermissionDistribute(role);
            // Single requires that the seeded permission exists exactly once.
            Field<System.Data.DataSet>(permissions, "dsPermission").Tables[0].Select("PermissionCode = '" + permission + "'").Single()["IsSelected"] = true;
            Assert.Equal(DialogResult.OK, Save(permissions));
            frmAddUser addUser = new frmAddUser();
            Field<TextBox>(addUser, "txtUserCode").Text = user;
            Field<TextBox>(addUser, "txtLoginName").Text = user;
            Field<TextBox>(addUser, "txtUserName").Text = user;
            Field<TextBox>(addUser, "txtPassword").Text = "pw";
            Assert.Equal(DialogResult.OK, Save(addUser));
            frmUserDistribute users = new frmUserDistribute(role);
            Field<System.Data.DataSet>(users, "dsUsers").Tables[0].Select("UserCode = '" + user + "'").Single()["IsSelected"] = true;
            Assert.Equal(DialogResult.OK, Save(users));

            Galaxy.Client.HP.MainAddin addin = new Galaxy.Client.HP.MainAddin();
            try
            {
                LoginAs(user, "pw");
                // The menu is built after the login, so what it shows follows this user's
                // permissions.
                addin.PrepareDataEnvironment();
                GalaxyMenuItem menu = MenuManagement.GetMenu(Galaxy.Client.HP.MainAddin.MenuName);
                Assert.True(menu.Visible);
                // Only visible items count, and the lone item's Name is the permission code in
                // lower case.
                Assert.Equal(new[] { permission.ToLower() }, menu.SubMenuItems().Where(i => i.Visible).Select(i => i.Name));
            }
            finally
            {
                // The HP menu is unregistered and admin logged in again for the rest of the
                // collection.
                MenuManagement.UnRegisterMenu(Galaxy.Client.HP.MainAddin.MenuName);
                LoginAs("admin", "admin");
            }
        }
    }
}
