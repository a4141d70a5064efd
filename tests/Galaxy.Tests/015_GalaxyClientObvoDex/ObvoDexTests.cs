using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.ObvoDex;
using Galaxy.Client.ObvoDex.FENDAZO;
using Galaxy.Client.ObvoDex.MK;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientObvoDex
{
    /// <summary>015's jobs through its own screens' code, on the obvodex objects of the Pisces catalog.</summary>
    [Collection("011 environment")]
    public class ObvoDexTests : IClassFixture<AdministrationEnvironment>
    {
        private static DataRow[] Query(Form list, string strDataSet, string strTable, string strId = "")
        {
            Answering(DialogResult.OK, () => Call(list, "QueryData", strId));
            return Field<DataSet>(list, strDataSet).Tables[strTable].Rows.Cast<DataRow>().ToArray();
        }

        private static void Dates(Form list, DateTime from, DateTime to)
        {
            Field<CheckBox>(list, "chkDT").Checked = true;
            Field<UltraDateTimeEditor>(list, "dtFrom").Value = from;
            Field<UltraDateTimeEditor>(list, "dtTo").Value = to;
        }

        [Fact]
        public void AMasterWaybillIsListedWithItsSubWaybills()
        {
            DataRow row = Query(new Form_Shipment(), "dS", "总运单", "1").Single();
            Assert.Equal("999-12345678", row["总运单号"]);
            Assert.Equal("FD-0001", row["分运单(1)"]);
        }

        [Fact]
        public void TheStatusBoardListsTheDeclarationsArrivedBetweenTheDates()
        {
            Form_KPI form = new Form_KPI();
            Dates(form, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
            DataRow row = Query(form, "norviRel_总动态表", "NORVIREL_总动态表").Single();
            Assert.Equal("220120260000000001", row["报关单号"]);
        }

        [Fact]
        public void TheMKLibraryIsSearchedByTheChosenColumn()
        {
            MK_Item form = new MK_Item();
            Field<ComboBox>(form, "cbo_Key").Text = "品名";
            Field<TextBox>(form, "txt_Value").Text = "手表";
            DataRow row = Query(form, "dS", "Item").Single();
            Assert.Equal("MK-1002", row["Style Code"]);
        }

        [Fact]
        public void TheMivatiaCatalogueListsItemsWithTheirHSCodes()
        {
            DataRow[] rows = Query(new Form_Mivatia(), "dataSet1", "mivatia");
            Assert.Equal(new[] { "MV-001", "MV-002" }, rows.Select(r => r[0].ToString()).ToArray());
        }
    }
}
