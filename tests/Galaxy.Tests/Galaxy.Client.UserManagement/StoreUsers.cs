using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.UserManagement.UserMgr;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientUserManagement
{
    /// <summary>A user made through Galaxy.Client.UserManagement's own dialog, for the tests of the parts whose catalogs read the users of the Environment catalog.</summary>
    public static class StoreUsers
    {
        /// <summary>Adds the user (code and login strCode, name 用户strCode, password pw) in frmAddUser; returns his UserIntId.</summary>
        public static int Add(string strCode)
        {
            frmAddUser form = new frmAddUser();
            Field<TextBox>(form, "txtUserCode").Text = strCode;
            Field<TextBox>(form, "txtLoginName").Text = strCode;
            Field<TextBox>(form, "txtUserName").Text = "用户" + strCode;
            Field<TextBox>(form, "txtPassword").Text = "pw";
            Assert.Equal(DialogResult.OK, Save(form));

            frmUserQuery list = new frmUserQuery();
            Call(list, "QueryData", "");
            return (int)Field<dsUser>(list, "dsUserList").v_UserInfo.Rows.Cast<DataRow>().Single(r => (string)r["UserCode"] == strCode)["UserIntID"];
        }
    }
}
