/*
 * Adds a user with a fresh code, logs in as that user and publishes a file. It then checks that
 * the Official list shows the file under that user's name and GUID. The finally block logs back in
 * as admin, so later tests in the collection run as the administrator even when an assertion
 * fails.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Document;
using Galaxy.Client.Environment;
using Galaxy.Tests.ClientUserManagement;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientDocument
{
    /// <summary>Galaxy.Client.Document's lists join the users of the Environment catalog: a user made in Galaxy.Client.UserManagement publishes a file of his own.</summary>
    [Collection("Client environment")]
    public class StoreUserTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void AUserAddedInTheAdministrationPublishesAFileListedUnderHisName()
        {
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            StoreUsers.Add(code);
            try
            {
                LoginAs(code, "pw");
                OfficialNew add = new OfficialNew();
                // Cancel closes the dialog that ShowOfficialNew opened; its subject box is then
                // filled in and OK pressed.
                Answering(DialogResult.Cancel, () => add.ShowOfficialNew("0", ""));
                Field<TextBox>(add, "txtSubject").Text = code;
                Answering(DialogResult.OK, () => Call(add, "btnOK_Click", null, EventArgs.Empty));

                Official official = new Official();
                Call(official, "QueryDateNoReturn");
                DataRow file = Field<DocumentDataSet>(official, "documentDataSet1").v_Official.Rows.Cast<DataRow>().Single(r => (string)r["主题"] == code);
                // The publisher is shown as "用户" followed by the code, and its GUID is the
                // logged-in user's id.
                Assert.Equal("用户" + code, file["发布人"]);
                Assert.Equal(UserManagement.CurrentUser.UserId, file["发布人GUID"].ToString());
            }
            finally
            {
                LoginAs("admin", "admin");
            }
        }
    }
}
