/*
 * Drives the Ring shipment editors the way ShowForm prepares them, through Open, then changes
 * fields, saves, and reads the stored values back from the database views. The order test saves a
 * full head, then has a save without a port refused while auditing still goes through. The line
 * test checks that the unit price is derived from amount and quantity, that an origin is required,
 * and that an unknown line id is not opened.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.Ring.Common;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientRing
{
    /// <summary>Galaxy.Client.Ring's shipment-order editors on the seeded order 3001 into the area (db/NebulaCommon/3_seed.sql) and its
    /// line 4001, with the code tables of 3_seed_039.sql in their combos, as the administrator.</summary>
    [Collection("Client environment")]
    public class ShipmentEditorTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>What ShowForm does before it shows the dialog: the id, the buttons, the combos and the load.</summary>
        private static T Open<T>(string id) where T : Form, new()
        {
            T form = new T();
            // The private _id may be declared on a base form, and reflection never returns a base
            // class's private fields through the derived type, so each type up the chain is
            // searched with DeclaredOnly; the most derived match is used.
            for (Type type = typeof(T); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField("_id", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (field != null) { field.SetValue(form, id); break; }
            }
            Call(form, "InitEvent");
            Call(form, "InitForm");
            // A false result from LoadData fails the test at once, so a missing record shows up
            // here rather than at a later field access.
            Assert.True((bool)Call(form, "LoadData"));
            return form;
        }

        /// <summary>
        /// Takes the first row of the result; an empty result throws rather than giving null.
        /// </summary>
        private static DataRow Row(string sql) => DBNebula.GetDataTable(sql).Rows[0];

        [Fact]
        public void TheIntoAreaOrderIsEditedSavedAndAuditedAndAMissingPortIsRefused()
        {
            using (var edit = Open<Galaxy.Client.Ring.AreaIn.frmShipmentEdit_AR>("3001"))
            {
                Field<UltraComboEditor>(edit, "info口岸").Value = "2218";
                Field<UltraComboEditor>(edit, "info贸易国地区").Value = "142";
                Field<UltraComboEditor>(edit, "info启运国地区").Value = "142";
                Field<UltraComboEditor>(edit, "info装货港").Value = "2218";
                Field<UltraComboEditor>(edit, "info境内目的地").Value = "31222";
                Field<UltraComboEditor>(edit, "info运输方式").Value = "2";
                Field<UltraComboEditor>(edit, "info成交方式").Value = "1";
                Field<UltraTextEditor>(edit, "infoRemark").Value = "改过的委托单";
                // Message boxes raised by SaveData are answered OK; the form's own DialogResult is
                // what the assertion reads as the save's outcome.
                Answering(DialogResult.OK, () => Call(edit, "SaveData"));
                Assert.Equal(DialogResult.OK, edit.DialogResult);
            }
            DataRow row = Row("SELECT * FROM neb.v_Shipment_AreaIn WHERE 委托单ID = 3001");
            Assert.Equal("改过的委托单", row["备注"]);
            Assert.Equal("31222", row["境内目的地代码"]);
            Assert.Equal("水路运输", row["运输方式"]);
            // 数量 and 金额 are the lines' totals
            Assert.Equal(5100m, Convert.ToDecimal(row["金额"]));

            using (var edit = Open<Galaxy.Client.Ring.AreaIn.frmShipmentEdit_AR>("3001"))
            {
                Assert.Equal("2218", Field<UltraComboEditor>(edit, "info口岸").Value?.ToString());
                // Clearing the port makes the save fail, so DialogResult is not OK and 口岸代码 stays
                // 2218 in the view.
                Field<UltraComboEditor>(edit, "info口岸").Value = null;
                Answering(DialogResult.OK, () => Call(edit, "SaveData"));
                Assert.NotEqual(DialogResult.OK, edit.DialogResult);

                // Auditing succeeds even though the form still has its port cleared, because the
                // refused save wrote nothing.
                Answering(DialogResult.OK, () => Call(edit, "AuditShipment"));
                Assert.Equal(DialogResult.OK, edit.DialogResult);
            }
            Assert.Equal("2218", Row("SELECT 口岸代码 FROM neb.v_Shipment_AreaIn WHERE 委托单ID = 3001")[0]);
            // The audit stores 1 as 审核人; ToString makes the comparison independent of the column's
            // type.
            Assert.Equal("1", Row("SELECT 审核人 FROM neb.v_Shipment_AreaIn WHERE 委托单ID = 3001")[0].ToString());
        }

        [Fact]
        public void ALineIsEditedWithItsUnitPriceWorkedOutButNotWithoutItsOriginAndAnUnknownLineIsNotOpened()
        {
            using (var edit = Open<frmShipmentDetailEdit_AR>("4002"))
            {
                Assert.Equal("RX-KB-02", Field<UltraTextEditor>(edit, "infoSKU").Text);
                Field<UltraTextEditor>(edit, "infoPiHao").Value = "LOT-7";
                Field<UltraNumericEditor>(edit, "infoQty").Value = 4;
                Field<UltraNumericEditor>(edit, "infoAmount").Value = 100;
                // the seeded line names its origin but holds no origin code: the line is refused until one is chosen
                Answering(DialogResult.OK, () => Call(edit, "SaveData"));
                Assert.NotEqual(DialogResult.OK, edit.DialogResult);
                Field<UltraComboEditor>(edit, "infoYuanChanDi").Value = "142";
                Answering(DialogResult.OK, () => Call(edit, "SaveData"));
                Assert.Equal(DialogResult.OK, edit.DialogResult);
            }
            DataRow row = Row("SELECT * FROM neb.v_ShipmentDetail WHERE 委托单明细ID = 4002");
            Assert.Equal("LOT-7", row["批号"]);
            // 单价 is worked out as amount over quantity: 100 / 4 = 25.
            Assert.Equal(25m, Convert.ToDecimal(row["单价"]));
            // The view reports the chosen origin code by its name, 中国.
            Assert.Equal("中国", row["原产地"]);

            using (var edit = new frmShipmentDetailEdit_AR())
            {
                DialogResult result = DialogResult.None;
                // ShowForm on an id with no line returns Cancel; any message box on the way is
                // answered OK.
                Answering(DialogResult.OK, () => result = edit.ShowForm("999999"));
                Assert.Equal(DialogResult.Cancel, result);
            }
        }
    }
}
