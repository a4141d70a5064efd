/*
 * Seeds one inbound ESW document through the server import request and opens the ESW list. A
 * customs bar code is then entered through the button on the document's child-band row, and both
 * the grid and the database are checked. ClsNORVANIX is reached by reflection for its logon
 * warehouse and its SQL helper, and the grid's bands are driven through the DataGridView views
 * from InfragisticsGridTests.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.NORVANIX;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Start;
using Galaxy.Tests.Stubs;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientNORVANIX
{
    /// <summary>Galaxy.Client.NORVANIX ESW报关单: the declaration of a document is in the grid's child band (band 1), shown below the documents;
    /// its 海关条码 button takes the bar code scanned.</summary>
    [Collection("Client environment")]
    public class GridChildBandTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// GetType with true throws for a missing type, so the field's initialisation fails on
        /// first use instead of yielding null.
        /// </summary>
        private static readonly Type ClsNORVANIX = typeof(MainAddin).Assembly.GetType("Galaxy.Client.NORVANIX.ClsNORVANIX", true);

        /// <summary>
        /// Invokes the static ExecuteSql(sql, false) and casts its result to a DataTable.
        /// </summary>
        private static DataTable Sql(string sql) => (DataTable)ClsNORVANIX.GetMethod("ExecuteSql").Invoke(null, new object[] { sql, false });

        [Fact]
        public void ADeclarationsBarCodeIsEnteredWithTheButtonOfItsChildRow()
        {
            // LogonWH is cleared so that InitLogonWH sets it afresh, and it must report success.
            ClsNORVANIX.GetProperty("LogonWH").SetValue(null, string.Empty);
            Assert.True((bool)ClsNORVANIX.GetMethod("InitLogonWH").Invoke(null, null));
            // A random five-digit supplier keeps this run's document apart from others.
            string strSup = new Random().Next(10000, 99999).ToString();
            eswDS_in_temp ds = new eswDS_in_temp();
            eswDS_in_temp.billRow bill = ds.bill.AddbillRow("海关条码", "一般贸易", ds.sup.AddsupRow(strSup, UserManagement.CurrentUser.UserId), 1, "USD", 7.1);
            eswDS_in_temp.bill_dtRow line = ds.bill_dt.Addbill_dtRow(bill, strSup, "20000001", "椅子", "木制", "品牌:无", 30, 3, 50, 60, 375, 1.2, "9401690000", "个");
            // The line's source carries CSM plus the supplier, together with a carton number.
            ds.bill_dt_from.Addbill_dt_fromRow(line, strSup, "20000001", 30, 1, "CSM" + strSup, "CTN0001");
            ValueHelper values = new ValueHelper();
            // The typed set's namespace is stripped and an XML declaration is put in front; the
            // request carries this text as its XML value, with OP 导入报文.
            values.SetValue("XML", @"<?xml version=""1.0"" encoding=""utf-16""?>" + System.Environment.NewLine + ds.GetXml().Replace(@"xmlns=""http://tempuri.org/eswDS_in_temp.xsd""", ""));
            values.SetValue("OP", "导入报文");
            string strResult;
            // SendRequest returns false on failure, and strResult then becomes the assertion's
            // message.
            Assert.True(RequestManagement.SendRequest(out strResult, "chaxun", "Galaxy.Server.NORVANIX.esw.Import_esw_in", values.GetXml(), false), strResult);

            // The 4-character prefix plus the supplier padded to 14 digits gives 18 characters;
            // for example, 12345 gives 2201 followed by 00000000012345.
            string barCode = "2201" + strSup.PadLeft(14, '0');
            using (MenuHost host = new MenuHost())
            using (Form_ESW form = new Form_ESW())
            {
                form.Show();
                // QueryData runs with an empty condition set, which is written into the base
                // form's private field.
                typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(form, "<Conditions></Conditions>");
                // The QueryData overload taking one string is chosen by its parameter list and
                // given the server procedure's name.
                typeof(Form_ESW).GetMethod("QueryData", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(string) }, null)
                    .Invoke(form, new object[] { "Galaxy.Server.NORVANIX.esw.Select_vi_esw" });
                UltraGrid grid = Field<UltraGrid>(form, "ultGrid");
                DataGridView documents = InfragisticsGridTests.View(grid), declarations = InfragisticsGridTests.View(grid, 1);
                // Making the supplier's document current shows its declaration in band 1; DoEvents
                // lets the child view refresh first.
                documents.CurrentCell = documents.Rows[grid.Rows.Single(r => r.Cells["供应商"].Text == strSup).Index].Cells["供应商"];
                Application.DoEvents();
                Assert.Equal(1, declarations.RowCount);
                // the documents keep their room above the three child bands' views
                Assert.True(documents.DisplayedRowCount(false) >= 1);
                // The input box receives the bar code, and its OK handler is called.
                Answering(box =>
                {
                    Field<TextBox>(box, "txtValue").Text = barCode;
                    Call(box, "btnOK_Click", null, EventArgs.Empty);
                }, () => InfragisticsGridTests.ClickButton(declarations, 0, "海关条码"));
                Assert.Equal(barCode, declarations.Rows[0].Cells["海关条码"].FormattedValue);
            }
            // The code must be stored in bar18 of the bar bill linked to the supplier's ESW row.
            Assert.Equal(barCode, Sql("SELECT b.bar18 FROM t_ESW_BarBill b INNER JOIN vi_esw e ON e.esw流水号 = b.eswID WHERE e.供应商 = '" + strSup + "'").Rows[0][0]);
        }
    }
}
