using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Start;
using Xunit;

namespace Galaxy.Tests.ClientCrabFTZWMS
{
    /// <summary>The add-in's menu opens Galaxy.Client.Crab.FTZWMS's index screen in the main window, as the administrator.</summary>
    [Collection("Client environment")]
    public class MenuTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void EveryItemOfTheAddinsMenuOpensItsScreen()
        {
            using (MenuHost host = new MenuHost())
            {
                Assert.Equal(1, host.OpenEveryItem(new Galaxy.Client.Crab.FTZWMS.MainAddin()).Count);
            }
        }
    }
}
