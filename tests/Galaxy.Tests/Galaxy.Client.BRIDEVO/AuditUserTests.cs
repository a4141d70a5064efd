/*
 * Logs in as a newly added user with a random B-prefixed code and presses the 初审 cell button on
 * file 6 of the audit screen. It then logs back in as admin and queries again. The 初审 column must
 * now show that user's name, "用户" followed by the code. Query puts an empty condition set into the
 * query base form's private field, so QueryData runs without the condition dialog.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using Galaxy.Client.BRIDEVO;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientBRIDEVO
{
    /// <summary>Galaxy.Client.BRIDEVO 宜家奉贤数据审核 shows a confirmer by his name in the users of the Environment catalog.</summary>
    [Collection("Client environment")]
    public class AuditUserTests : IClassFixture<AdministrationEnvironment>
    {
        private static DataRow[] Query(Form_Audit form)
        {
            // The field belongs to frmQueryFormBase, so it is looked up on that type rather than
            // on Form_Audit.
            typeof(Galaxy.Client.Environment.Common.frmQueryFormBase).GetField("_strQueryCondition", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(form, "<Conditions></Conditions>");
            Call(form, "QueryData");
            return Field<DataSet>(form, "dS").Tables["宜家审核"].Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void AFileCheckedByASecondUserShowsHisName()
        {
            string code = "B" + Guid.NewGuid().ToString("N").Substring(0, 8);
            StoreUsers.Add(code);
            LoginAs(code, "pw");
            try
            {
                using (Form_Audit form = new Form_Audit())
                {
                    Query(form);
                    // his first check of file 6, with the 初审 cell's button
                    UltraGrid grid = Field<UltraGrid>(form, "ultGrid");
                    // File 6's row is found by its 流水号 text. CellEventArgs is built by reflection
                    // because its constructor is not public, then passed to the screen's own
                    // handler.
                    UltraGridCell cell = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["流水号"].Text == "6").Cells["初审"];
                    Call(form, "ultGrid_ClickCellButton", grid, Activator.CreateInstance(typeof(CellEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { cell }, null));
                }
            }
            finally
            {
                // The admin login is restored in finally, even if the click throws, so the rest of
                // the tests run as admin.
                LoginAs("admin", "admin");
            }
            using (Form_Audit form = new Form_Audit())
            {
                // The check runs as admin in a new form, so the name comes from the catalog and
                // not from the first form's rows.
                Assert.Equal("用户" + code, Query(form).Single(r => r["流水号"].ToString() == "6")["初审"]);
            }
        }
    }
}
