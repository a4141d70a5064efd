using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Start;
using Xunit;

namespace Galaxy.Tests.ClientGarvetor
{
    /// <summary>The add-in's menu opens each of Galaxy.Client.Garvetor's screens in the main window, as the administrator.</summary>
    [Collection("Client environment")]
    public class MenuTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void EveryItemOfTheAddinsMenuOpensItsScreen()
        {
            using (MenuHost host = new MenuHost())
            {
                Assert.Equal(41, host.OpenEveryItem(new Galaxy.Client.Garvetor.MainAddin()).Count);
            }
        }
    }
}
