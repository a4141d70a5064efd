/*
 * Posts a seeded waybill through frmSignBill's private UploadOneTELLERAInfo to a local StandIn
 * service and checks the outcome for each company. The StandIn starts with the account, password
 * and key it accepts. The client settings carry the URL, the key and company 1's account. Company
 * 2 has no account there, so its post is refused.
 */
using System.Data;
using System.IO;
using Galaxy.Client.Environment;
using Galaxy.Client.TELLERA;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientTELLERA
{
    /// <summary>Galaxy.Client.TELLERA's 发送到邮局: a signed waybill posted to the EMS big-account service (its stand-in, the client settings
    /// pointing at it) as frmSignBill posts each one.</summary>
    [Collection("Client environment")]
    public class EmsTests : IClassFixture<AdministrationEnvironment>
    {
        private static EMSAPIHelper.APIResult Upload(string strCompanyID)
        {
            // The waybill row is read from tellera.v_tellera by its EMS number and wrapped in a
            // TELLERAInfo.
            DataRow waybill = Galaxy.Client.Smart.SQL.GetDataTable("select * from tellera.v_tellera where EMS编号 = 'EA100000025CN'").Rows[0];
            // The private method runs on a new frmSignBill with the company id, and its result is
            // cast to APIResult.
            return (EMSAPIHelper.APIResult)Call(new Galaxy.Client.TELLERA.TELLERASign.frmSignBill(), "UploadOneTELLERAInfo", new EMSAPIHelper.TELLERAInfo(waybill), strCompanyID);
        }

        [Fact]
        public void AWaybillIsTakenByTheServiceWithTheCompanysAccountAndRefusedWithAnother()
        {
            using (StandIn ems = new StandIn("EmsService", StandIn.FolderArgument, "galaxy-ems", "ems-password", "galaxy-appkey"))
            {
                // The account and password settings carry the company id in their keys, here 1,
                // which Upload's argument selects.
                EnvironmentManagement.RuntimeValue.SetValue("galaxy.client.tellera.emsapi.url", "http://127.0.0.1:" + ems.Port + "/zkweb/bigaccount/getBigAccountDataAction.do?method=updatePrintDatas&xml=");
                EnvironmentManagement.RuntimeValue.SetValue("galaxy.client.tellera.emsapi.appkey", "galaxy-appkey");
                EnvironmentManagement.RuntimeValue.SetValue("galaxy.client.tellera.emsapi.1.sysaccount", "galaxy-ems");
                EnvironmentManagement.RuntimeValue.SetValue("galaxy.client.tellera.emsapi.1.password", "ems-password");

                EMSAPIHelper.APIResult sent = Upload("1");
                // ErrDesc is the assert message, so a failed post shows the service's reason.
                Assert.True(sent.APIOK, sent.ErrDesc);
                // The accepted waybill is kept as a file in the StandIn folder, named by its EMS
                // number, and must hold the receiver contact.
                Assert.Contains("<tcontactor>钱七</tcontactor>", File.ReadAllText(Path.Combine(ems.Folder, "EA100000025CN.xml")));

                // Company 2 has no account in the settings: the service refuses it with its code.
                EMSAPIHelper.APIResult refused = Upload("2");
                Assert.False(refused.APIOK);
                Assert.Equal("E101", refused.ErrCode);
            }
        }
    }
}
