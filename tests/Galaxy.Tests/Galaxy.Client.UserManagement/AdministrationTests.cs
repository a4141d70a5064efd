/*
 * Exercises the UserManagement screens for users, roles, permissions, companies, query conditions
 * and machine codes. Each test fills the screens' private controls, saves through the shared Save,
 * and reads the result back through the lists' QueryData. The catalog is shared between runs, so
 * every record gets a fresh NewCode and is found by that code alone. Tests that log in as a new
 * user switch back to admin in finally, because UserManagement.CurrentUser is static and the other
 * tests of the collection see it.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.UserManagement;
using Galaxy.Client.UserManagement.CompanyManagement;
using Galaxy.Client.UserManagement.ConditionManagement;
using Galaxy.Client.UserManagement.RegisterCodeManagement;
using Galaxy.Client.UserManagement.RoleManagement;
using Galaxy.Client.UserManagement.UserMgr;
using Galaxy.Tests.ClientEnvironment;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientUserManagement
{
    /// <summary>Galaxy.Client.UserManagement's jobs through its own screens' code, on the Environment catalog.</summary>
    [Collection("Client environment")]
    public class AdministrationTests : IClassFixture<AdministrationEnvironment>
    {
        private static string NewCode() => "T" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// The login name equals the user code, so it is unique too, and Save must report OK.
        /// </summary>
        private static void AddUser(string strCode)
        {
            frmAddUser form = new frmAddUser();
            Field<TextBox>(form, "txtUserCode").Text = strCode;
            Field<TextBox>(form, "txtLoginName").Text = strCode;
            Field<TextBox>(form, "txtUserName").Text = "用户" + strCode;
            Field<TextBox>(form, "txtPassword").Text = "pw";
            Assert.Equal(DialogResult.OK, Save(form));
        }

        /// <summary>Makes the list's row whose column has the value its active row, as a click on it does.</summary>
        private static void Activate(UltraGrid grid, string strColumn, string strValue)
        {
            // Single requires exactly one row whose cell text equals the value.
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells[strColumn].Text == strValue);
        }

        [Fact]
        public void TheAddinRegistersTheMenuOfItsSixScreens()
        {
            new MainAddin().PrepareDataEnvironment();
            try
            {
                GalaxyMenuItem[] items = MenuManagement.GetMenu(MainAddin.MenuName).SubMenuItems();
                Assert.Equal(6, items.Length);
                foreach (string command in items.Select(i => i.Command).Concat(new[] { new MainAddin().DefaultCommand }))
                {
                    // Everything after "formname=" must name a Form type in the add-in's assembly.
                    // GetType(..., true) throws otherwise.
                    string formName = command.Substring(command.IndexOf("formname=") + "formname=".Length);
                    Assert.True(typeof(Form).IsAssignableFrom(typeof(MainAddin).Assembly.GetType(formName, true)));
                }
            }
            finally
            {
                MenuManagement.UnRegisterMenu(MainAddin.MenuName);
            }
        }

        [Fact]
        public void AnAddedUserIsInTheUserList()
        {
            string code = NewCode();
            AddUser(code);

            frmUserQuery list = new frmUserQuery();
            Call(list, "QueryData", "");
            Assert.Contains(Field<dsUser>(list, "dsUserList").v_UserInfo.Rows.Cast<DataRow>(), r => (string)r["UserCode"] == code);

            // a second user under the same login name is refused
            frmAddUser again = new frmAddUser();
            // Only the user code differs here. The login name repeats, and Save must not report
            // OK.
            Field<TextBox>(again, "txtUserCode").Text = code + "B";
            Field<TextBox>(again, "txtLoginName").Text = code;
            Field<TextBox>(again, "txtUserName").Text = "用户" + code;
            Field<TextBox>(again, "txtPassword").Text = "pw";
            Assert.NotEqual(DialogResult.OK, Save(again));
        }

        [Fact]
        public void ANewUserSavedInTheDialogOfTheListsMenuItemWithItsWaitWindowIsListed()
        {
            string code = NewCode();
            Form main = new Form { IsMdiContainer = true };
            FormManagement.AddMainForm(main);
            new MainAddin().PrepareDataEnvironment();
            try
            {
                // The list's command runs without a window argument, and the list is then expected
                // among main's MDI children.
                ApplicationManagement.ExecuteCommand(MenuManagement.GetMenu(MainAddin.MenuName).SubMenuItems()
                    .Single(i => i.Command.EndsWith(typeof(frmUserQuery).FullName)).Command);
                frmUserQuery list = main.MdiChildren.OfType<frmUserQuery>().Single();
                // The callback can see the same dialog again before it closes, and this flag keeps
                // the fill and the click to once.
                bool saved = false;
                using (LocalEnvironment.RequestWindowWatch watch = new LocalEnvironment.RequestWindowWatch())
                {
                    // 新增 opens frmAddUser as a dialog; it is filled and saved, and 保存成功！ answered.
                    LocalEnvironment.Answering(form =>
                    {
                        frmAddUser add = form as frmAddUser;
                        // Any other window, such as the message after the save, is closed with OK.
                        if (add == null) { form.DialogResult = DialogResult.OK; return; }
                        if (saved) return;
                        saved = true;
                        Field<TextBox>(add, "txtUserCode").Text = code;
                        Field<TextBox>(add, "txtLoginName").Text = code;
                        Field<TextBox>(add, "txtUserName").Text = "用户" + code;
                        Field<TextBox>(add, "txtPassword").Text = "pw";
                        // The dialog has the focus, as the user typed into it; 保存 is clicked after the timer's tick, which
                        // does not tick again until it returns.
                        LocalEnvironment.FocusWindow(add);
                        // BeginInvoke queues the click, so it runs after the callback has returned
                        // rather than inside it.
                        add.BeginInvoke(new MethodInvoker(Field<Button>(add, "btnSave").PerformClick));
                    }, () => Call(list, "NewButton_Click", null, EventArgs.Empty));
                    // The watch must have seen the wait window while the save ran.
                    Assert.True(watch.Shown);
                }

                Call(list, "QueryData", "");
                Assert.Contains(Field<dsUser>(list, "dsUserList").v_UserInfo.Rows.Cast<DataRow>(), r => (string)r["UserCode"] == code);
            }
            finally
            {
                MenuManagement.UnRegisterMenu(MainAddin.MenuName);
                // main is taken out of the main windows and the active main form is cleared
                // without closing main, because closing it would log out. Only then is main
                // disposed.
                typeof(FormManagement).GetMethod("RemoveMainForm", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { main });
                typeof(FormManagement).GetField("_frmActiveMainForm", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
                main.Dispose();
            }
        }

        [Fact]
        public void APermissionGivenToARoleReachesItsUserWhoIsNoAdministrator()
        {
            const string permission = "Galaxy.Client.UserManagement.CompanyManagement.frmCompanyQuery";
            string role = NewCode(), user = NewCode();
            frmAddRole addRole = new frmAddRole();
            Field<TextBox>(addRole, "txtRoleCaption").Text = role;
            Assert.Equal(DialogResult.OK, Save(addRole));
            frmPermissionDistribute permissions = new frmPermissionDistribute(role);
            // [0] takes the first row with this PermissionCode. Selecting it and saving grants the
            // permission to the role.
            Field<DataSet>(permissions, "dsPermission").Tables[0].Select("PermissionCode = '" + permission + "'")[0]["IsSelected"] = true;
            Assert.Equal(DialogResult.OK, Save(permissions));
            AddUser(user);
            frmUserDistribute users = new frmUserDistribute(role);
            // The new user is put into the role in the same way, through its IsSelected row.
            Field<DataSet>(users, "dsUsers").Tables[0].Select("UserCode = '" + user + "'")[0]["IsSelected"] = true;
            Assert.Equal(DialogResult.OK, Save(users));

            try
            {
                LoginAs(user, "pw");
                // Through the role the user holds the company list permission but not the user
                // list one, so the user is no administrator.
                Assert.True(UserManagement.CurrentUser.GetPetmission(permission));
                Assert.False(UserManagement.CurrentUser.GetPetmission("Galaxy.Client.UserManagement.UserMgr.frmUserQuery"));
            }
            finally
            {
                // Switching back to admin restores the login that the other tests expect.
                LoginAs("admin", "admin");
            }
        }

        [Fact]
        public void AnAddedCompanyIsInTheCompanyList()
        {
            string code = NewCode();
            frmAddCompany form = new frmAddCompany();
            Field<TextBox>(form, "txtCompanyCode").Text = code;
            Field<TextBox>(form, "txtCompanyName").Text = "公司" + code;
            Assert.Equal(DialogResult.OK, Save(form));

            frmCompanyQuery list = new frmCompanyQuery();
            Call(list, "QueryData", "");
            Assert.Contains(Field<dsCompany>(list, "dsCompanyList").t_Company_BaseInfo.Rows.Cast<DataRow>(), r => (string)r["CompanyCode"] == code);
        }

        [Fact]
        public void ACompanyWithoutANameIsRefused()
        {
            string code = NewCode();
            frmAddCompany form = new frmAddCompany();
            Field<TextBox>(form, "txtCompanyCode").Text = code;
            // A name of a single space counts as missing: Save returns None, and the company must
            // not reach the list.
            Field<TextBox>(form, "txtCompanyName").Text = " ";
            Assert.Equal(DialogResult.None, Save(form));

            frmCompanyQuery list = new frmCompanyQuery();
            Call(list, "QueryData", "");
            Assert.DoesNotContain(Field<dsCompany>(list, "dsCompanyList").t_Company_BaseInfo.Rows.Cast<DataRow>(), r => (string)r["CompanyCode"] == code);
        }

        [Fact]
        public void ASavedConditionIsListedWithItsColumnsAndDeleted()
        {
            // The condition is found again by this unique namespace.
            string formNameSpace = "Galaxy.Tests." + NewCode();
            frmAddCondition form = new frmAddCondition();
            Field<TextBox>(form, "txtCaption").Text = "测试条件";
            Field<TextBox>(form, "txtConditionType").Text = "测试";
            Field<TextBox>(form, "txtFormNameSpace").Text = formNameSpace;
            // The user types one column into the grid's template row, then clicks Save.
            form.Show();
            // The UltraGrid's first child control is the DataGridView that the typing goes to.
            DataGridView view = (DataGridView)Field<UltraGrid>(form, "ultConditionColumn").Controls[0];
            view.Focus();
            Application.DoEvents();
            foreach (var cell in new[] { new[] { "ColumnCaption", "名称" }, new[] { "ColumnName", "Name" } })
            {
                // Row 0 is the template row, and both cells of the one column are typed into it.
                view.CurrentCell = view.Rows[0].Cells[cell[0]];
                Assert.True(view.BeginEdit(true));
                view.EditingControl.Text = cell[1];
                // Marking the cell dirty lets EndEdit commit the text set in the editing control.
                view.NotifyCurrentCellDirty(true);
                Assert.True(view.EndEdit());
            }
            Field<Button>(form, "btnSave").Focus();
            Application.DoEvents();
            // the column's row, committed as the grid lost focus, and the template row; no blank row
            Assert.Equal(2, view.Rows.Count);
            Assert.Equal(DialogResult.OK, Save(form));

            frmConditonsList list = new frmConditonsList();
            Call(list, "QueryData", "");
            dsCondition conditions = Field<dsCondition>(list, "dsConditions");
            // The saved condition's single column is reached through the relation
            // t_Condition_Main_t_Condition_Column.
            DataRow saved = conditions.t_Condition_Main.Select("FormNameSpace = '" + formNameSpace + "'").Single();
            Assert.Equal("Name", saved.GetChildRows("t_Condition_Main_t_Condition_Column").Single()["ColumnName"]);

            Activate(Field<UltraGrid>(list, "ultGrid"), "FormNameSpace", formNameSpace);
            // Yes answers the delete confirmation. conditions is the list's own DataSet, so the
            // row must be gone from it without a new query.
            Answering(DialogResult.Yes, () => Call(list, "DeleteButton_Click", null, EventArgs.Empty));
            Assert.Empty(conditions.t_Condition_Main.Select("FormNameSpace = '" + formNameSpace + "'"));
        }

        [Fact]
        public void AnInvalidatedMachineCodeNoLongerPassesTheActivationCheck()
        {
            string user = NewCode(), machine = "M" + NewCode();
            AddUser(user);
            try
            {
                // The user's first login from the machine records its code, not yet allowed.
                LoginAs(user, "pw");
                Assert.False(new RegisterManagement().CheckoutMachineCode(machine));
                LoginAs("admin", "admin");
                frmMachineCodeInfo info = new frmMachineCodeInfo(machine);
                // LoadmachineCodeInfo must succeed before the allowed flag is checked and saved.
                Assert.True((bool)Call(info, "LoadmachineCodeInfo"));
                Field<CheckBox>(info, "chkIsAllowed").Checked = true;
                Assert.Equal(DialogResult.OK, Save(info));
                LoginAs(user, "pw");
                Assert.True(new RegisterManagement().CheckoutMachineCode(machine));

                LoginAs("admin", "admin");
                frmMachineCodeQuery list = new frmMachineCodeQuery();
                Call(list, "QueryData", "");
                Activate(Field<UltraGrid>(list, "ultGrid"), "MachineCode", machine);
                // Deleting the machine code's row withdraws it, so the user's check fails again.
                Answering(DialogResult.Yes, () => Call(list, "DeleteButton_Click", null, EventArgs.Empty));
                LoginAs(user, "pw");
                Assert.False(new RegisterManagement().CheckoutMachineCode(machine));
            }
            finally
            {
                LoginAs("admin", "admin");
            }
        }
    }
}
