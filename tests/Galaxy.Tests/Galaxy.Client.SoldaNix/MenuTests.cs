using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Start;
using Xunit;

namespace Galaxy.Tests.ClientSoldaNix
{
    /// <summary>The add-in's menu opens Galaxy.Client.SoldaNix's car-model queries and 查验/办证 in the main window, as the administrator.</summary>
    [Collection("Client environment")]
    public class MenuTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void EveryItemOfTheAddinsMenuOpensItsScreen()
        {
            using (MenuHost host = new MenuHost())
            {
                Assert.Equal(6, host.OpenEveryItem(new Galaxy.Client.SoldaNix.MainAddin()).Count);
            }
        }
    }
}
