/*
 * Checks Ring_Siemens customs advice notes in two ways. First, each of the three screens lists
 * only the notes of its own direction and customer. Second, Shipment_CDF_Bound builds the
 * declaration XML with one detail element per line. Query calls a screen's QueryData with an empty
 * condition and reads the private _dataSet it fills, so the screens are never shown.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Galaxy.Client.Ring_Siemens.Common;
using Galaxy.Tests.ClientUserManagement;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientRingSiemens
{
    /// <summary>Galaxy.Client.Ring_Siemens's customs advice notes through its own screens, on the NebulaCommon catalog and its seed
    /// (db/NebulaCommon/3_seed_043.sql: the Siemens notes 4301 into the area, 4302 out of it, 4303 port import), as the
    /// administrator.</summary>
    [Collection("Client environment")]
    public class RingSiemensTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>The notes the screen lists after its query.</summary>
        private static string[] Query(Form list)
        {
            // An empty condition asks for every note the user may see. Any narrowing by direction
            // or customer comes from the screen itself.
            Call(list, "QueryData", "");
            DataSet ds = Field<DataSet>(list, "_dataSet");
            // Only the first table is read, and its 关务建议书ID values are returned as strings for
            // Contains and Equal.
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["关务建议书ID"].ToString()).ToArray();
        }

        [Fact]
        public void EachScreenListsSiemensNotesOfItsDirection()
        {
            string[] areaIn = Query(new Galaxy.Client.Ring_Siemens.AreaIn.frmHSIQForm());
            string[] areaOut = Query(new Galaxy.Client.Ring_Siemens.AreaOut.frmHSIQForm());
            string[] portImport = Query(new Galaxy.Client.Ring_Siemens.PortImport.frmHSIQForm());
            Assert.Contains("4301", areaIn);
            Assert.DoesNotContain("4302", areaIn);
            // the note into the area of fenletec, another customer whom the user may see, is not Siemens'
            Assert.DoesNotContain("4311", areaIn);
            Assert.Contains("4302", areaOut);
            Assert.DoesNotContain("4301", areaOut);
            // Equal on the whole array proves the port import screen lists note 4303 and nothing
            // else.
            Assert.Equal(new[] { "4303" }, portImport);
        }

        [Fact]
        public void TheDeclarationMessageHoldsTheHeadAndOneDetailPerLine()
        {
            Shipment_CDF_Bound cb = new Shipment_CDF_Bound(Shipment_CDF_Bound.BoundType.OUTBOUND);
            cb.messageControl.SHIPMENT_NUMBER = "SH2026120001";
            // The message-control shipment number and the head's shipment number are set to the
            // same value. The XML below shows the former under BUS_KEY.
            cb.ccsHead.SHIPMENT_NUMBER = cb.messageControl.SHIPMENT_NUMBER;
            cb.ccsHead.CCS_NUMBER = "220420261000004301";
            cb.ccsHead.IMPORT_EXPORT_DATE = new DateTime(2026, 12, 1);
            cb.ccsHead.DECLARATION_DATE = new DateTime(2026, 12, 2);
            // Two detail lines with sequence numbers 1 and 2 and the same HS code; only their
            // count is asserted.
            for (int i = 1; i <= 2; i++)
            {
                Shipment_CDF_Bound.CCS_DETAIL detail = new Shipment_CDF_Bound.CCS_DETAIL();
                detail.SEQUENCE_NUMBER = i.ToString();
                detail.HS_CODE = "8471300000";
                cb.ccsHead.ccsDetailList.Add(detail);
            }

            string xml = cb.GetXml();
            // The XML starts with a utf-8 declaration, checked as exact text before it is parsed.
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", xml);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            // The OUTBOUND bound type names the root element SHIPMENT_CDF_OUTBOUND.
            Assert.Equal("SHIPMENT_CDF_OUTBOUND", doc.DocumentElement.Name);
            Assert.Equal("SH2026120001", doc.SelectSingleNode("//INTEGRATION_MESSAGE_CONTROL/BUS_KEY/SHIPMENT_NUMBER").InnerText);
            Assert.Equal("220420261000004301", doc.SelectSingleNode("//CCS_HEADER/CCS_NUMBER").InnerText);
            // Each entry in ccsDetailList becomes one CCS_DETAIL under CCS_HEADER, so two entries
            // give two nodes.
            Assert.Equal(2, doc.SelectNodes("//CCS_HEADER/CCS_DETAIL").Count);
        }
    }
}
