using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Start;
using Xunit;

namespace Galaxy.Tests.ClientDalbero
{
    /// <summary>The add-in's menu opens Galaxy.Client.Dalbero's base, bill, FX and ledger screens in the main window, as the administrator.</summary>
    [Collection("Client environment")]
    public class MenuTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void EveryItemOfTheAddinsMenuOpensItsScreen()
        {
            using (MenuHost host = new MenuHost())
            {
                Assert.Equal(10, host.OpenEveryItem(new Galaxy.Client.Dalbero.MainAddin()).Count);
            }
        }
    }
}
