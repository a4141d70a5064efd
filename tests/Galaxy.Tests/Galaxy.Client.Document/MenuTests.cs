using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Start;
using Xunit;

namespace Galaxy.Tests.ClientDocument
{
    /// <summary>The add-in's menu opens Galaxy.Client.Document's screens (文件, 流程设置) in the main window, as the administrator.</summary>
    [Collection("Client environment")]
    public class MenuTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void EveryItemOfTheAddinsMenuOpensItsScreen()
        {
            using (MenuHost host = new MenuHost())
            {
                Assert.Equal(2, host.OpenEveryItem(new Galaxy.Client.Document.MainAddin()).Count);
            }
        }
    }
}
