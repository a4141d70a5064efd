using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Helix.AreaOut;
using Galaxy.Client.Helix.CIQ;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientHelix
{
    /// <summary>035's jobs through its own screens' code, on the NebulaCommon catalog and its seed (db/NebulaCommon): the
    /// inbound clearance form 9001, the outbound one 9002, the out-of-area shipment order 3002, as the administrator.</summary>
    [Collection("011 environment")]
    public class HelixTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>The list's rows after its query.</summary>
        private static DataRow[] Query(Form list, string strTable)
        {
            Answering(DialogResult.OK, () => Call(list, "QueryData", ""));
            return Field<DataSet>(list, "dS").Tables[strTable].Rows.Cast<DataRow>().ToArray();
        }

        /// <summary>Makes a row the list's active row and clicks an item of one of its drop-down buttons, answering Yes.</summary>
        private static void Click(Form list, string strKey, string strID, string strButton, string strItem)
        {
            UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells[strKey].Text == strID);
            ToolStripDropDownButton button = Field<FormFX>(list, "_formFX").MenuBar.Items.OfType<ToolStripDropDownButton>().Single(b => b.Text == strButton);
            ToolStripItem item = button.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == strItem);
            Answering(DialogResult.Yes, () => item.PerformClick());
        }

        [Fact]
        public void ClearanceFormsAreConfirmedAndTheConfirmationUndone()
        {
            frmIn list = null;
            Answering(DialogResult.OK, () => list = new frmIn());
            Assert.Equal("未确认", Query(list, "v_IQDecForm_In").Single(r => r["入境通关单ID"].ToString() == "9001")["商检状态"]);
            Click(list, "入境通关单ID", "9001", "商检通关单", "确认");
            DataRow row = Query(list, "v_IQDecForm_In").Single(r => r["入境通关单ID"].ToString() == "9001");
            Assert.Equal("已确认", row["商检状态"]);
            Assert.Equal(1, row["商检通关单确认人"]);

            Click(list, "入境通关单ID", "9001", "商检通关单", "撤销确认");
            Assert.Equal("未确认", Query(list, "v_IQDecForm_In").Single(r => r["入境通关单ID"].ToString() == "9001")["商检状态"]);

            frmOut outs = null;
            Answering(DialogResult.OK, () => outs = new frmOut());
            Assert.Equal("出区", Query(outs, "v_IQDecForm_Out").Single(r => r["出境通关单ID"].ToString() == "9002")["进出口标识"]);
        }

        [Fact]
        public void TheCustomsBrokerAcceptsAShipmentOrderOutOfTheArea()
        {
            frmShipment list = null;
            Answering(DialogResult.OK, () => list = new frmShipment());
            Assert.True(Query(list, "v_Shipment_AreaOut_CustomsBroker").Single(r => r["委托单ID"].ToString() == "3002")["报关受理人"] is DBNull);
            Click(list, "委托单ID", "3002", "受理委托单", "受理");
            Assert.Equal(1, Query(list, "v_Shipment_AreaOut_CustomsBroker").Single(r => r["委托单ID"].ToString() == "3002")["报关受理人"]);
        }
    }
}
