/*
 * Drives the SoldaNix Totiming forms as their screens do. The tests set the forms' private editors
 * and call their private handlers through the AdministrationEnvironment helpers Field, Call and
 * Answering. They then read the rows the forms loaded into their private DataSet. Answering closes
 * the windows a form raises, either with a fixed DialogResult or through a callback that works a
 * picker. The expected codes are those the SoldaNix catalog holds for its variants T0001 and
 * T0002.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.SoldaNix.Totiming;
using Galaxy.Tests.ClientEnvironment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientSoldaNix
{
    /// <summary>Galaxy.Client.SoldaNix's Totiming jobs through its own screens' code, on the SoldaNix catalog (db/SoldaNix), as the administrator.</summary>
    [Collection("Client environment")]
    public class SoldaNixTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// Returns one table of the form's private ds as an array, so that Single, Select and
        /// OrderBy apply. An unknown table name gives a null entry and throws.
        /// </summary>
        private static DataRow[] Rows(object form, string strTable) =>
            Field<DataSet>(form, "ds").Tables[strTable].Rows.Cast<DataRow>().ToArray();

        /// <summary>Opens a car-variant dialog on the variant: it loads, is shown and is closed at once.</summary>
        private static T Opened<T>(T dialog, string strTID) where T : Form
        {
            // ShowForm is looked up by name on the runtime type and given an array holding the one
            // variant id, so any dialog with that method fits here. Answering closes the shown
            // window with Cancel, and the loaded data stays on the form for the asserts.
            Answering(DialogResult.Cancel, () => dialog.GetType().GetMethod("ShowForm").Invoke(dialog, new object[] { new[] { strTID } }));
            return dialog;
        }

        [Fact]
        public void ChoosingBrandSeriesYearModelAndVariantListsTheVariant()
        {
            frmSelectModel form = new frmSelectModel();
            // The brand button's picker (its request carries no data).
            Answering(picker =>
            {
                // The callback sees every window opened during GetBrand and acts only on the
                // frmSelect picker.
                if (!(picker is Galaxy.Client.Smart.frmSelect.frmSelect)) return;
                Infragistics.Win.UltraWinGrid.UltraGrid grid = Field<Infragistics.Win.UltraWinGrid.UltraGrid>(picker, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().First(r => r.Cells["厂牌"].Text == "大众");
                Call(picker, "btnOK_Click");
            }, () => Call(form, "GetBrand"));
            Assert.Equal("大众", Field<UltraTextEditor>(form, "ultBrand").Text);
            // The combos are set from series down to model name because each choice fills the next
            // list. After the model name, the variant combo holds two entries.
            Field<UltraComboEditor>(form, "ultSeries").Value = "朗逸";
            Field<UltraComboEditor>(form, "ultModelYear").Value = "2015";
            Field<UltraComboEditor>(form, "ultModelName").Value = "朗逸 1.6L";
            Assert.Equal(2, Field<UltraComboEditor>(form, "ultVariantName").Items.Count);
            Field<UltraComboEditor>(form, "ultVariantName").Value = "2015款 1.6L 手动风尚版";

            // Choosing the variant leaves exactly one row in t_ModelsInfo, which Single enforces.
            DataRow variant = Assert.Single(Rows(form, "t_ModelsInfo"));
            Assert.Equal("T0002", variant["车款ID"]);
        }

        [Fact]
        public void AVariantsPartsMaintenanceAndAccessoriesAreShownByCategoryMileageAndKind()
        {
            // Each dialog is loaded for variant T0001, and the values set afterwards only filter
            // what was loaded.
            frmKpsListByModel parts = Opened(new frmKpsListByModel(), "T0001");
            Field<UltraComboEditor>(parts, "ultAssembly").Value = "发动机";
            Field<UltraComboEditor>(parts, "ultSubAssembly").Value = "润滑系统";
            // Assembly then sub-assembly narrow t_KpsList to a single part row.
            Assert.Equal("04E115561H", Assert.Single(Rows(parts, "t_KpsList"))["配件编码"]);

            frmMaintenanceListByModel maintenance = Opened(new frmMaintenanceListByModel(), "T0001");
            Field<UltraComboEditor>(maintenance, "ultKiliMeter").Value = "7500";
            // The maintenance list is queried explicitly after the mileage is chosen. The names
            // are sorted so the assert does not depend on the order in which the query returns
            // rows.
            Call(maintenance, "QueryData");
            Assert.Equal(new[] { "机油", "机油滤清器" }, Rows(maintenance, "t_MaintenanceList").Select(r => (string)r["零部件标准名称"]).OrderBy(s => s));

            frmAccessoryListByModel accessories = Opened(new frmAccessoryListByModel(), "T0001");
            Field<UltraComboEditor>(accessories, "ultAccessoryType").Value = "p_accessoryEngineOilSearch";
            // The column check reads the grid's DataSource because it concerns the table actually
            // displayed, not the form's DataSet.
            DataTable shown = (DataTable)Field<Infragistics.Win.UltraWinGrid.UltraGrid>(accessories, "ultGrid").DataSource;
            // The variant's identity and id columns are left out: its header already names it.
            Assert.Equal(new[] { "辅料类型", "规格", "用量", "单位" }, shown.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal("SAE 5W-40 VW 502 00", Assert.Single(shown.Rows.Cast<DataRow>())["规格"]);
        }

        [Fact]
        public void AnOEPartNumberListsTheModelsItFitsAndItsBrandParts()
        {
            frmQueryModelByKpsCode models = new frmQueryModelByKpsCode();
            // Two comma-separated OE codes go into one query, and only the first matches any
            // variant.
            Field<UltraTextEditor>(models, "ultOECode").Text = "04E115561H,NOPE-1";
            // NOPE-1 fits nothing: it is listed in a message window, which is closed.
            Answering(DialogResult.OK, () => Call(models, "QueryData", ""));
            // Distinct and OrderBy reduce the rows to the set of variant ids, whatever the row
            // count and order.
            Assert.Equal(new[] { "T0001", "T0002" }, Rows(models, "t_ModelList").Select(r => (string)r["TID"]).Distinct().OrderBy(s => s));

            frmQueryBrandCodeByOECode brands = new frmQueryBrandCodeByOECode();
            Field<UltraTextEditor>(brands, "ultOECode").Text = "04E115561H";
            Call(brands, "QueryData", "");
            // One row a brand part, however many variants the OE part fits.
            Assert.Equal(new[] { "OC593/4", "W712/94" }, Rows(brands, "t_BrandCodeList").Select(r => (string)r["配件编号"]).OrderBy(s => s));
        }

        [Fact]
        public void AVinNotOf17CharactersIsRefusedBeforeTheVinServiceAndNotKept()
        {
            frmSelectModelByVIN form = new frmSelectModelByVIN();
            // Twelve characters, five short of the 17 the form requires.
            Field<UltraComboEditor>(form, "ultVIN").Text = "LSVAB1234567";
            // The refusal text must be among what RunClosingMessageBoxes returns while it closes
            // the message boxes the query opens.
            Assert.Contains("车架号长度必须为17位！", LocalEnvironment.RunClosingMessageBoxes(() => Call(form, "QueryData", "")));
            // A refused VIN is not added to _dtVINHistory.
            Assert.Empty(Field<DataTable>(form, "_dtVINHistory").Rows);
        }
    }
}
