using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.Ring_HP.CTM;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientRingHP
{
    /// <summary>041's job: a CTM shipment, once imported and checked, is saved as a shipment order out of the area by
    /// neb.p_Shipment_Insert_AreaOut_HP (db/NebulaCommon/2_procedures_041.sql), as the administrator.</summary>
    [Collection("011 environment")]
    public class RingHPTests : IClassFixture<AdministrationEnvironment>
    {
        private static void Set(object form, string strName, object value)
        {
            typeof(frmCTMHelper).GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
        }

        [Fact]
        public void AnImportedShipmentIsSavedAsAnOrderOutOfTheArea()
        {
            frmCTMHelper form = null;
            Answering(DialogResult.OK, () => form = new frmCTMHelper());
            // what ShowForm("4") and a checked import (DetailImport_CTM) leave behind
            Set(form, "ieflag", "出监管区");
            Field<UltraComboEditor>(form, "infoCus").Value = "2017000003";
            Field<UltraComboEditor>(form, "info进出口标识").Value = "2";
            Field<UltraTextEditor>(form, "infoShipmentNo").Value = "HP-CTM-0001";
            DataTable detail = Field<DataSet>(form, "ds").Tables["ShipmentDetail"];
            DataRow row = detail.NewRow();
            row["序号"] = 1;
            row["客户货号"] = "HP-001";
            row["原产地"] = "CHN";
            detail.Rows.Add(row);
            Set(form, "_isDetailCompleted", true);

            Answering(DialogResult.OK, () => Call(form, "SaveData"));

            Assert.Equal(DialogResult.OK, form.DialogResult);
            DataTable saved = DBNebula.GetDataTable("select * from neb.Shipment where sp_ShipmentNo = 'HP-CTM-0001'");
            Assert.Equal(1, saved.Rows.Count);
            Assert.Equal("2", saved.Rows[0]["sp_IEFlagID"].ToString());
            Assert.Equal("2017000003", saved.Rows[0]["sp_CustomerID"].ToString());
        }
    }
}
