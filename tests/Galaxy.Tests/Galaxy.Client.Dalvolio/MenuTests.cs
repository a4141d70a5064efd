using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Start;
using Xunit;

namespace Galaxy.Tests.ClientDalvolio
{
    /// <summary>The add-in's menu opens Galaxy.Client.Dalvolio's product lists, one a product line in the main window, as the administrator.</summary>
    [Collection("Client environment")]
    public class MenuTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void EveryItemOfTheAddinsMenuOpensItsScreen()
        {
            using (MenuHost host = new MenuHost())
            {
                Assert.Equal(5, host.OpenEveryItem(new Galaxy.Client.Dalvolio.MainAddin()).Count);
            }
        }
    }
}
