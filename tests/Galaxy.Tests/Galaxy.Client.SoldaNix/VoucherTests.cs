/*
 * Runs the VIN decoding form and the 查验办证 voucher form against local StandIn services. Before each
 * form is built, the client's runtime settings are pointed at the matching service's port. The
 * first test decodes a valid VIN to two variants and checks that an invalid VIN leaves the grid's
 * table untouched. The second loads a day's inspections and turns them into a voucher, which the
 * service writes into a per-company folder. It then posts an unbalanced voucher directly and
 * checks that it is refused and that nothing more is written.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Galaxy.Client.SoldaNix.Finance;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientSoldaNix
{
    /// <summary>Galaxy.Client.SoldaNix's 查验办证: the day's inspections from the inspection service and their NC voucher, against the stand-ins
    /// of both services, with the client settings pointing at them.</summary>
    [Collection("Client environment")]
    public class VoucherTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void AVinIsDecodedToTheVariantsOfItsModelYearAndAWrongOneIsRefused()
        {
            // The StandIn receives the grant code the URL carries and the SoldaNix connection
            // string, read from the server configuration with an empty default.
            using (StandIn vin = new StandIn("VinService", "YOUR_GRANT_CODE", Galaxy.Server.Environment.ConfigManagement.GetConfig("galaxy.server.soldanix.connectstring", "")))
            {
                // The URL uses the StandIn's own port and is set before the form is created and
                // queried.
                EnvironmentManagement.RuntimeValue.SetValue("soldanix.vin.url", "http://127.0.0.1:" + vin.Port + "/DataFunc?grantCode=YOUR_GRANT_CODE&vinCode={0}");
                Galaxy.Client.SoldaNix.Totiming.frmSelectModelByVIN form = new Galaxy.Client.SoldaNix.Totiming.frmSelectModelByVIN();
                Field<UltraComboEditor>(form, "ultVIN").Text = "LSVAA4181FN123456";
                // Any message window the query raises is closed with OK.
                Answering(DialogResult.OK, () => Call(form, "QueryData", ""));
                System.Data.DataTable variants = (System.Data.DataTable)Field<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "ultGrid").DataSource;
                // The assert compares in order: the variants must come back as T0001, then T0002.
                Assert.Equal(new[] { "T0001", "T0002" }, variants.Rows.Cast<System.Data.DataRow>().Select(r => r["TID"].ToString()).ToArray());

                // A changed character breaks the check digit: the service's -2, and the grid keeps what it showed.
                Field<UltraComboEditor>(form, "ultVIN").Text = "LSVAA4181FN123457";
                Answering(DialogResult.OK, () => Call(form, "QueryData", ""));
                // Assert.Same checks reference identity. The refused query must not rebind the
                // grid at all, not merely leave equal contents.
                Assert.Same(variants, Field<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "ultGrid").DataSource);
            }
        }

        [Fact]
        public void TheDaysInspectionsBecomeABalancedVoucherThatTheNCServiceKeeps()
        {
            using (StandIn inspection = new StandIn("InspectionService"))
            using (StandIn nc = new StandIn("NCXChange", StandIn.FolderArgument))
            {
                // Both URLs are set before frmChaYan is built. The voucher check further down
                // reads the NC StandIn folder's 0401 subfolder.
                EnvironmentManagement.RuntimeValue.SetValue("soldanix.commservice.url", "http://127.0.0.1:" + inspection.Port + "/services/CommService?wsdl");
                EnvironmentManagement.RuntimeValue.SetValue("yonyou.nc.url", "http://127.0.0.1:" + nc.Port + "/service/XChangeServlet?account=04&receiver={0}");
                frmChaYan form = new frmChaYan();
                // The chosen day selects the inspections the service returns, expected as three
                // numbers in order.
                Field<UltraDateTimeEditor>(form, "infoDT").Value = new DateTime(2026, 1, 5);
                Answering(DialogResult.OK, () => Call(form, "QueryData", ""));
                Assert.Equal(new[] { "CY202601050001", "CY202601050002", "CY202601050003" },
                    Field<dsFinance>(form, "ds").查验办证.Rows.Cast<System.Data.DataRow>().Select(r => r["号码"].ToString()).ToArray());

                // CreateVoucher is called with the argument 2. The one file it leaves in the 0401
                // folder must carry a primary debit of 180.00.
                Answering(DialogResult.OK, () => Call(form, "CreateVoucher", "2"));
                // Single also asserts that exactly one voucher file was kept.
                string voucher = File.ReadAllText(Directory.GetFiles(Path.Combine(nc.Folder, "0401")).Single());
                Assert.Contains("<primary_debit_amount>180.00</primary_debit_amount>", voucher);

                // A voucher that does not balance is refused with the service's reason.
                yonyouNCVoucher unbalanced = new yonyouNCVoucher { sender = "galaxy", receiver = "0401" };
                yonyouNCVoucher.Voucher v = new yonyouNCVoucher.Voucher { id = "X1" };
                v.head = new yonyouNCVoucher.VoucherHead { company = "0401", voucher_type = "记账", fiscal_year = "2026", accounting_period = "01", prepareddate = "2026-01-05", enter = "galaxy01" };
                v.body.EntryList.Add(new yonyouNCVoucher.Entry { entry_id = "1", account_code = "112201", primary_debit_amount = "10.00", primary_credit_amount = "0" });
                v.body.EntryList.Add(new yonyouNCVoucher.Entry { entry_id = "2", account_code = "6001071002", primary_debit_amount = "0", primary_credit_amount = "9.00" });
                unbalanced.VoucherList.Add(v);
                // Sent twice, a third post in all: each post hands its connection back.
                for (int i = 0; i < 2; i++)
                {
                    string description;
                    // SendDocument returns false and puts the service's reason in description,
                    // which must mention 借贷不平.
                    Assert.False(yonyouHttpPost.SendDocument(unbalanced, out description));
                    Assert.Contains("借贷不平", description);
                }
                // Still one file: the refused posts added nothing beside the voucher written by
                // CreateVoucher.
                Assert.Single(Directory.GetFiles(Path.Combine(nc.Folder, "0401")));
            }
        }
    }
}
