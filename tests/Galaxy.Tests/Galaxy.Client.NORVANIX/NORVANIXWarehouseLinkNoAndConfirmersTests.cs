/*
 * Tests that drive NORVANIX screens and ClsNORVANIX's static methods through reflection against
 * the client environment. Each test makes its own data with GUID-, random- or time-based keys, so
 * repeated runs do not meet each other's rows. Tests that sign in a fresh store user sign back in
 * as admin in a finally block, so the tests that follow still run as admin. Cls finds a static
 * ClsNORVANIX method by the runtime types of its arguments and invokes it.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.NORVANIX;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientNORVANIX
{
    /// <summary>Galaxy.Client.NORVANIX's jobs: 奉贤仓库, the export invoices' link number, a packing list deleted, the confirmers' names.</summary>
    public partial class NORVANIXTests
    {
        private static object Cls(string strMethod, params object[] args)
        {
            // The overload is picked from each argument's runtime type, so a null argument fails
            // at GetType before any call is made.
            return ClsNORVANIX.GetMethod(strMethod, args.Select(a => a.GetType()).ToArray()).Invoke(null, args);
        }

        [Fact]
        public void AUserGivenTheFengxianWarehouseBooksItsItemsThereAndKeepsTheirFixedPrices()
        {
            // "F" plus the first eight hex digits of a new GUID gives a nine-character user code
            // that is new on every run.
            string code = "F" + Guid.NewGuid().ToString("N").Substring(0, 8);
            StoreUsers.Add(code);
            LoginAs(code, "pw");
            try
            {
                // 仓库使用人员设置's button gives him 奉贤仓库; he logs in to it.
                string[,] give = { { "ID", "0" }, { "WH", "奉贤仓库" }, { "UserID", UserManagement.CurrentUser.UserId }, { "OPUserID", UserManagement.CurrentUser.UserId } };
                Assert.True((bool)Cls("ExecuteSP", "sp_WH2User_Edit", (string)Cls("CreateXMlBYArray", give)));
                // Emptying LogonWH first means the check after InitLogonWH can only pass if that
                // call read the assignment just saved.
                ClsNORVANIX.GetProperty("LogonWH").SetValue(null, string.Empty);
                Assert.True((bool)ClsNORVANIX.GetMethod("InitLogonWH").Invoke(null, null));
                Assert.Equal("奉贤仓库", ClsNORVANIX.GetProperty("LogonWH").GetValue(null));
                // kBookID lies in 1000..8999, and the article number is "4" in front of it, so
                // 1234 gives "41234".
                int kBookID = 1000 + new Random().Next(8000);
                using (Form_ItemEdit edit = Item(kBookID.ToString(), "奉贤仓库", "柜子", "4" + kBookID))
                {
                    Assert.True(edit.Save());
                }
                using (Form_NoModiftyPrice form = new Form_NoModiftyPrice())
                {
                    // A row of the Excel file, tagged 奉贤仓库 as the screen tags every row.
                    Field<DataTable>(form, "DT").Rows.Add("奉贤仓库", "奉贤仓库", kBookID, "4" + kBookID, 2.5, DateTime.Today);
                    System.Collections.Generic.List<string> said = new System.Collections.Generic.List<string>();
                    // The handler records the text of every dialog shown while button1_Click runs
                    // and closes each with OK, so the next line demands exactly one message, the
                    // import-finished one.
                    Answering(f => { said.Add(Said(f)); f.DialogResult = DialogResult.OK; }, () => Call(form, "button1_Click", null, EventArgs.Empty));
                    Assert.Equal(new[] { "导入完毕！" }, said);
                    // The grid's data source must hold the article saved above, proving the import
                    // matched the item booked in 奉贤仓库.
                    Assert.Contains(((DataTable)Field<UltraGrid>(form, "InitGrid").DataSource).Rows.Cast<DataRow>(), r => r["ArticleNo"].ToString() == "4" + kBookID);
                }
            }
            finally
            {
                // Signing back in as admin in finally keeps a failed assertion from leaving the
                // store user signed in for later tests.
                LoginAs("admin", "admin");
            }
        }

        [Fact]
        public void AnExportInvoiceFileImportedIsInTheReportByItsFileNameAsLinkNumber()
        {
            string strInvoiceNo;
            ConfirmedExportInvoice(out strInvoiceNo);
            using (Form_Fin_Report1 form = new Form_Fin_Report1())
            {
                Call(form, "QueryData", "<Conditions></Conditions>");
                // The link number is the invoice number with its first two characters dropped, so
                // "XY0915" is looked up as "0915"; Single fails if no row or several rows carry
                // it.
                DataRow row = Field<DS_Fin_Report1>(form, "dS_Fin_Report1").Report1.Rows.Cast<DataRow>().Single(r => r["关联号"].ToString() == strInvoiceNo.Substring(2));
                Assert.Equal(1, Convert.ToInt32(row["页数"]));
            }
        }

        [Fact]
        public void APackingListDeletedIsNoLongerListed()
        {
            // "CONTD" plus hours, minutes, seconds and tenths of a second; two runs collide only
            // at the same time of day to the tenth.
            string strContainer = "CONTD" + DateTime.Now.ToString("HHmmssf");
            string[,] head = { { "ContainerNo", strContainer }, { "CSMID", "CSM" + strContainer }, { "BigWH", "松江仓库" }, { "BusinessCategory", "出口" }, { "AddUserID", UserManagement.CurrentUser.UserId } };
            // The head pairs go with a three-dimensional array holding one detail row, article
            // 10000001 with quantity 10.
            Assert.True((bool)Cls("ExecuteSP", "sp_LoadingList_Edit", (string)Cls("CreateXMlBYArray", head, new[,,] { { { "ArticleNo", "10000001" }, { "Qty", "10" } } })));
            using (Form_LoadingList form = new Form_LoadingList())
            {
                form.PrepareData(new System.Collections.Specialized.NameValueCollection { { "BusinessCategoty", "出口" } });
                // Each call re-runs QueryData, so the call after Del sees the list as it is then,
                // not the first result.
                Func<DataRow[]> listed = () =>
                {
                    Call(form, "QueryData", "<Conditions></Conditions>");
                    return Field<DS_LoadingList>(form, "dS_LoadingList").vi_LoadingList.Rows.Cast<DataRow>().Where(r => r["ContainerNo"].ToString() == strContainer).ToArray();
                };
                Assert.Single(listed());
                UltraGrid grid = Field<UltraGrid>(form, "Grid");
                // The container's row is made active before Del runs, and Yes is the answer given
                // to any dialog shown during that call.
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["ContainerNo"].Text == strContainer);
                Answering(DialogResult.Yes, () => Call(form, "Del", null, EventArgs.Empty));
                Assert.Empty(listed());
            }
        }

        [Fact]
        public void AnInvoiceCheckedByASecondUserShowsHisNameInTheAudit()
        {
            int kBookID;
            // "IU" plus the time to the millisecond keeps the invoice number new between runs.
            string strInvoiceNo = "IU" + DateTime.Now.ToString("HHmmssfff");
            Assert.Equal("导入!|操作完成！", ImportInvoices(strInvoiceNo, BookedArticle(out kBookID))[0]);
            // The invoice's ID is what the audit rows carry as 流水号, matched at the end.
            string strID = Sql("SELECT ID FROM vi_Invoice WHERE InvoiceNO = '" + strInvoiceNo + "'").Rows[0][0].ToString();
            string code = "A" + Guid.NewGuid().ToString("N").Substring(0, 8);
            StoreUsers.Add(code);
            LoginAs(code, "pw");
            try
            {
                // As the 初审 cell's button saves his first check.
                string[,] a = { { "TableName", "t_NORVANIX_Invoice" }, { "TableIDFieldName", "ID" }, { "TableID", strID }, { "Field", "Confirm1User" }, { "FieldValue", UserManagement.CurrentUser.UserId } };
                // The field pairs, the column caption "初审" and the ID are passed as
                // ExecuteSP_Update's three arguments while the new user is signed in, so
                // Confirm1User holds his ID.
                Assert.True((bool)ClsNORVANIX.GetMethod("ExecuteSP_Update").Invoke(null, new object[] { a, "初审", strID }));
            }
            finally
            {
                LoginAs("admin", "admin");
            }
            using (Form_Audit form = new Form_Audit())
            {
                // The base form's private _strQueryCondition is set to an empty condition set,
                // since this QueryData takes no argument.
                typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(form, "<Conditions></Conditions>");
                Call(form, "QueryData");
                // The 初审 column must read "用户" followed by the second user's code, not admin's
                // name.
                Assert.Equal("用户" + code, Field<DataSet>(form, "dS").Tables["宜家审核"].Rows.Cast<DataRow>().Single(r => r["流水号"].ToString() == strID)["初审"]);
            }
        }
    }
}
