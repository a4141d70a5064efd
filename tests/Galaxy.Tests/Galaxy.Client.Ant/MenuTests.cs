using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Start;
using Xunit;

namespace Galaxy.Tests.ClientAnt
{
    /// <summary>The add-in's menu opens Galaxy.Client.Ant's customer, permission, holiday and declaration-element screens in the main window, as the administrator.</summary>
    [Collection("Client environment")]
    public class MenuTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void EveryItemOfTheAddinsMenuOpensItsScreen()
        {
            using (MenuHost host = new MenuHost())
            {
                Assert.Equal(6, host.OpenEveryItem(new Galaxy.Client.Ant.MainAddin()).Count);
            }
        }
    }
}
