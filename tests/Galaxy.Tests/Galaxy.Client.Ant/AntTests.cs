/*
 * Drives Ant's editors and lists by reflection without showing them: an editor's save runs, then a
 * list filtered by a name must return the saved row. Query answers OK to dialogs raised during
 * QueryData and reads the named table of the form's "ds" DataSet. The last two tests read only
 * seeded rows: the declaration elements of one HS code, and the holidays of two years.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Ant;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientAnt
{
    /// <summary>Galaxy.Client.Ant's jobs through its own screens' code, on the NebulaCommon catalog and its seed (db/NebulaCommon), as the
    /// administrator (UserIntId 1 there).</summary>
    [Collection("Client environment")]
    public class AntTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>The rows a list shows after its query.</summary>
        private static DataRow[] Query(Form list, string strTable)
        {
            // QueryData is called with an empty string argument, and any dialog it shows is
            // answered OK.
            Answering(DialogResult.OK, () => Call(list, "QueryData", ""));
            return Field<DataSet>(list, "ds").Tables[strTable].Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void ACustomerSavedInItsEditorIsListedWithItsLoginCompany()
        {
            string name = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            frmCustomerEdit edit = new frmCustomerEdit();
            Call(edit, "InitForm");
            Field<UltraTextEditor>(edit, "infoCustomerName").Value = name;
            Field<UltraTextEditor>(edit, "infoCustomerPinyin").Value = name.ToLower();
            // The company box keeps the chosen id in Tag, which the save reads, so Tag is set
            // rather than Value.
            Field<UltraTextEditor>(edit, "infoCompanyID").Tag = "1";
            Call(edit, "SaveData");
            // The editor sets DialogResult to OK only when its save went through.
            Assert.Equal(DialogResult.OK, edit.DialogResult);

            frmCustomer list = new frmCustomer();
            Field<UltraTextEditor>(list, "infoCustomerName").Value = name;
            DataRow row = Query(list, "Customer").Single();
            // outID, set by the editor on save, must equal the listed customer id.
            Assert.Equal(edit.outID, row["客户ID"].ToString());
            Assert.Equal("Galaxy", row["对应登录公司"]);
        }

        [Fact]
        public void ASupplierLinkSavedInItsEditorIsListedAndTheUserLinksAreListed()
        {
            frmCustomer2SupplierEdit edit = new frmCustomer2SupplierEdit();
            Field<UltraTextEditor>(edit, "infoCustomerName").Tag = "2017000003";
            Assert.True((bool)Call(edit, "InitTableCustomers"));
            // The editor keeps one DataTable per role in _roleToSuppliers. The new row goes into
            // role 200's table as customer id, supplier name, role and 0.
            DataTable suppliers = (DataTable)Field<System.Collections.Hashtable>(edit, "_roleToSuppliers")[200];
            suppliers.Rows.Add(2017000003, "renratix", 200, 0);
            Answering(DialogResult.OK, () => Call(edit, "SaveData"));
            Assert.Equal(DialogResult.OK, edit.DialogResult);

            frmCustomer2Supplier list = new frmCustomer2Supplier();
            Field<UltraTextEditor>(list, "infoCustomerName").Value = "renratix";
            // the seeded links stay: 营运中心 as the customer's 仓储公司 and as its 供应商
            Assert.Equal(new[] { "营运中心 仓储公司", "营运中心 供应商", "renratix 供应商" }, Query(list, "v_Customer2Supplier").OrderBy(r => r["显示顺序"]).Select(r => r["供应商名称"] + " " + r["角色"]));

            frmCustomer2User users = new frmCustomer2User();
            Field<UltraTextEditor>(users, "infoCustomerName").Value = "营运中心";
            Assert.Equal("报关公司", Query(users, "v_Customer2User").Single(r => r["用户姓名"].Equals("Administrator"))["角色"]);
        }

        [Fact]
        public void TheDeclarationElementsOfAnHSCodeAreListedInTheirOrder()
        {
            frmHSDeclElement list = new frmHSDeclElement();
            Field<UltraTextEditor>(list, "infoHSCode").Value = "8471300000";
            DataRow row = Query(list, "HSDeclEle").Single();
            Assert.Equal("品名", row["申报要素1"]);
            Assert.Equal("品牌", row["申报要素2"]);
        }

        [Fact]
        public void TheHolidaysOfTheChosenYearAreListed()
        {
            frmHoliday list = new frmHoliday();
            Field<UltraComboEditor>(list, "infoYear").Value = "2026";
            // The seed has two holidays in the first year queried and none in the second.
            Assert.Equal(2, Query(list, "Holiday").Length);
            Field<UltraComboEditor>(list, "infoYear").Value = "2025";
            Assert.Empty(Query(list, "Holiday"));
        }
    }
}
