using System;
using Galaxy.Client.Assets;
using Galaxy.Client.Environment;
using Galaxy.Tests.ClientUserManagement;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientAssets
{
    /// <summary>Galaxy.Client.Assets's employees follow the users of the Environment catalog: a user made in Galaxy.Client.UserManagement is an employee under his user code.</summary>
    [Collection("Client environment")]
    public class StoreUserTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void AUserAddedInTheAdministrationIsTheEmployeeOfHisLogin()
        {
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            StoreUsers.Add(code);
            try
            {
                // a new session of the user: the asset desk looks his employee up
                LoginAs(code, "pw");
                EnvironmentManagement.RuntimeValue.SetValue("Assets.IsInit", false);
                bool found = false;
                Answering(System.Windows.Forms.DialogResult.OK, () => found = MainAddin.AssetsInit());
                Assert.True(found);
                Assert.Equal(code, EnvironmentManagement.RuntimeValue.GetValue("Assets.Badge", ""));
                Assert.Equal("用户" + code, EnvironmentManagement.RuntimeValue.GetValue("Assets.EmployeeName", ""));
            }
            finally
            {
                LoginAs("admin", "admin");
                EnvironmentManagement.RuntimeValue.SetValue("Assets.IsInit", false);
                Answering(System.Windows.Forms.DialogResult.OK, () => MainAddin.AssetsInit());
            }
        }
    }
}
