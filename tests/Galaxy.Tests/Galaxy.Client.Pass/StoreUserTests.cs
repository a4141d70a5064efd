using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Pass;
using Galaxy.Client.UserManagement.RoleManagement;
using Galaxy.Tests.ClientUserManagement;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientPass
{
    /// <summary>Galaxy.Client.Pass's lists join the users of the Environment catalog: a user made in Galaxy.Client.UserManagement is listed beside what he entered.</summary>
    [Collection("Client environment")]
    public class StoreUserTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>Forgets the gates and groups Galaxy.Client.Pass keeps for the process, as a new start of the client does.</summary>
        private static void ForgetPassLists()
        {
            foreach (string list in new[] { "_Entrance", "_Category" })
                ((System.Collections.Generic.List<string>)typeof(Register).Assembly.GetType("Galaxy.Client.Smart.SetComboBox")
                    .GetField(list, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null)).Clear();
        }

        [Fact]
        public void AnInspectionRegisteredByAUserAddedInTheAdministrationIsListedWithHisName()
        {
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            StoreUsers.Add(code);
            // a role of Galaxy.Client.UserManagement puts him in the customs group at 六号门
            frmAddRole addRole = new frmAddRole();
            Field<TextBox>(addRole, "txtRoleCaption").Text = code;
            Assert.Equal(DialogResult.OK, Save(addRole));
            frmPermissionDistribute permissions = new frmPermissionDistribute(code);
            foreach (string permission in new[] { "Pass.六号门工作人员", "Pass.海关组" })
                Field<DataSet>(permissions, "dsPermission").Tables[0].Select("PermissionCode = '" + permission + "'")[0]["IsSelected"] = true;
            Assert.Equal(DialogResult.OK, Save(permissions));
            frmUserDistribute users = new frmUserDistribute(code);
            Field<DataSet>(users, "dsUsers").Tables[0].Select("UserCode = '" + code + "'")[0]["IsSelected"] = true;
            Assert.Equal(DialogResult.OK, Save(users));
            try
            {
                LoginAs(code, "pw");
                ForgetPassLists();
                // 海关查验 is registered in its dialog as the user types it in and saves
                DialogResult result = DialogResult.None;
                Answering(form =>
                {
                    if (!(form is Register)) { form.DialogResult = DialogResult.OK; return; }
                    Field<TextBox>(form, "txt_Number").Text = code;
                    Field<TextBox>(form, "txt_Company").Text = "查验单位";
                    Call(form, "SaveData");
                }, () => result = new Register().ShowForm("1"));
                Assert.Equal(DialogResult.OK, result);

                RegisterList list = new RegisterList();
                Call(list, "QueryData", "");
                DataRow inspection = Field<DataTable>(list, "dataTable1").Rows.Cast<DataRow>().Single(r => (string)r["Number"] == code);
                Assert.Equal("用户" + code, inspection["us_FullName"]);
            }
            finally
            {
                LoginAs("admin", "admin");
                ForgetPassLists();
            }
        }
    }
}
