/*
 * Checks two Ring client screens against seeded data: the out-of-area note list and the
 * shipment-detail import helper. The list's query result is read from its private data set. The
 * helper's Match maps spreadsheet rows to the customer's products. Both tests run in the shared
 * client environment collection with the administration fixture.
 */
using System;
using System.Data;
using System.Linq;
using Galaxy.Client.Ring.Common;
using Galaxy.Tests.ClientUserManagement;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientRing
{
    /// <summary>Galaxy.Client.Ring's screens on the NebulaCommon catalog and its seed (the out-of-area note 4302 and the into-area note
    /// 4301 of db/NebulaCommon/3_seed_043.sql, the products RX-NB-01/RX-KB-02 of customer 2017000003 in 3_seed.sql), as
    /// the administrator.</summary>
    [Collection("Client environment")]
    public class RingTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void TheOutOfAreaNoteScreenListsOnlyOutOfAreaNotes()
        {
            using (Galaxy.Client.Ring.AreaOut.frmHSIQForm list = new Galaxy.Client.Ring.AreaOut.frmHSIQForm())
            {
                // Runs the form's QueryData with an empty string argument; the rows are then read
                // from the first table of its private _dataSet.
                Call(list, "QueryData", "");
                string[] ids = Field<DataSet>(list, "_dataSet").Tables[0].Rows.Cast<DataRow>()
                    .Select(r => r["关务建议书ID"].ToString()).ToArray();
                // The seeded out-of-area note must be listed and the into-area one must not, so
                // the list separates notes by direction rather than showing all of them.
                Assert.Contains("4302", ids);
                Assert.DoesNotContain("4301", ids);
            }
        }

        [Fact]
        public void ImportedDetailLinesTakeTheCustomersProductAndAnUnknownPartNoFails()
        {
            using (frmShipmentDetailImportHelper helper = new frmShipmentDetailImportHelper("2017000003"))
            {
                DataTable xls = new DataTable();
                xls.Columns.Add("序号");
                xls.Columns.Add("客户货号");
                xls.Rows.Add("1", "RX-KB-02");
                // Match keys each spreadsheet row on 客户货号 and adds m_-prefixed columns taken from
                // the product found for customer 2017000003, here product 1002.
                DataTable matched = helper.Match(xls);
                Assert.Equal("1002", matched.Rows[0]["m_产品ID"].ToString());
                Assert.Equal("8473309000", matched.Rows[0]["m_税则号列"].ToString());
                Assert.Equal("键盘", matched.Rows[0]["m_中文品名"].ToString());
                Assert.True(matched.Columns.Contains("备注"));

                DataTable unknown = new DataTable();
                unknown.Columns.Add("客户货号");
                unknown.Rows.Add("NO-SUCH");
                // xUnit's Throws accepts only the exact type Exception, so Match must throw that
                // type itself for an unknown part number, not a derived one.
                Assert.Throws<Exception>(() => helper.Match(unknown));
            }
        }
    }
}
