using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Start;
using Xunit;

namespace Galaxy.Tests.ClientRosette
{
    /// <summary>The add-in's menu opens Galaxy.Client.Rosette's customs proposals and shipment screen in the main window, as the administrator.</summary>
    [Collection("Client environment")]
    public class MenuTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void EveryItemOfTheAddinsMenuOpensItsScreen()
        {
            using (MenuHost host = new MenuHost())
            {
                Assert.Equal(3, host.OpenEveryItem(new Galaxy.Client.Rosette.MainAddin()).Count);
            }
        }
    }
}
