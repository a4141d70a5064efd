/*
 * Posts statuses through the Ring_Siemens CTMInterface to two StandIns in turn. The first accepts
 * the login, and the test checks the stored message. The second is built with a different last
 * argument, and the test checks that PostStatus throws with the message the service returned. The
 * setting is rewritten for each StandIn because each listens on its own port.
 */
using System;
using System.IO;
using System.Linq;
using Galaxy.Client.Environment;
using Galaxy.Client.Ring_Siemens.Common;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Xunit;

namespace Galaxy.Tests.ClientRingSiemens
{
    /// <summary>Galaxy.Client.Ring_Siemens's 上传时间节点: a shipment's status dates posted to the customer's CTM service (its stand-in, the client
    /// setting pointing at it) through CTMInterface, as the three 关务建议书 screens post them.</summary>
    [Collection("Client environment")]
    public class CtmTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void StatusDatesAreKeptByTheServiceAndAWrongLoginIsRefusedWithItsMessage()
        {
            using (StandIn ctm = new StandIn("CtmService", StandIn.FolderArgument, "shipping_webservice", "<password>"))
            {
                EnvironmentManagement.RuntimeValue.SetValue("ringsiemens.ctm.url", "http://127.0.0.1:" + ctm.Port + "/webservice/InboundWebService.aspx");
                // Codes and times are paired by index: "8" goes with the first time and "10" with
                // the second, and each time is sent to the second.
                CTMInterface.PostStatus("SH2026000001", new[] { "8", "10" }, new[] { new DateTime(2026, 1, 5, 9, 0, 0), new DateTime(2026, 1, 6, 15, 30, 0) });
                string kept = File.ReadAllText(Directory.GetFiles(Path.Combine(ctm.Folder, "SHIPMENT_STATUS_OUTBOUND")).Single());
                Assert.Contains("<STATUS_CODE>10</STATUS_CODE><STATUS_TIME>2026-01-06 15:30:00</STATUS_TIME>", kept);
            }
            using (StandIn ctm = new StandIn("CtmService", StandIn.FolderArgument, "shipping_webservice", "another"))
            {
                EnvironmentManagement.RuntimeValue.SetValue("ringsiemens.ctm.url", "http://127.0.0.1:" + ctm.Port + "/webservice/InboundWebService.aspx");
                // ThrowsAny accepts any exception type. Only the message text, passed through from
                // the service, is compared.
                Exception refused = Assert.ThrowsAny<Exception>(() => CTMInterface.PostStatus("SH2026000001", new[] { "8" }, new[] { DateTime.Today }));
                Assert.Equal("用户名或密码错误", refused.Message);
            }
        }
    }
}
