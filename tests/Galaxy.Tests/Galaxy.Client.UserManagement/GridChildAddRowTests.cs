/*
 * Types one column of a condition into a shown frmAddCondition, then types two items into that
 * column's value list in the grid's second band. After saving, it reads the items back through the
 * condition's relations by a unique form namespace. InfragisticsGridTests supplies both bands'
 * views and types into their cells.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.UserManagement.ConditionManagement;
using Galaxy.Tests.Stubs;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientUserManagement
{
    /// <summary>Galaxy.Client.UserManagement 查询条件管理 > 新增: the items of a Combo column typed into its value list's add-row (the child band) are saved.</summary>
    [Collection("Client environment")]
    public class GridChildAddRowTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void ItemsTypedIntoAColumnsValueListAreSavedWithIt()
        {
            string formNameSpace = "Galaxy.Tests." + Guid.NewGuid().ToString("N");
            frmAddCondition form = new frmAddCondition();
            Field<TextBox>(form, "txtCaption").Text = "下拉条件";
            Field<TextBox>(form, "txtConditionType").Text = "测试";
            Field<TextBox>(form, "txtFormNameSpace").Text = formNameSpace;
            form.Show();
            UltraGrid grid = Field<UltraGrid>(form, "ultConditionColumn");
            // View(grid, 1) is the view of band 1, the value lists, while band 0 holds the
            // columns.
            DataGridView columns = InfragisticsGridTests.View(grid), items = InfragisticsGridTests.View(grid, 1);
            columns.Focus();
            InfragisticsGridTests.Type(columns, 0, "ColumnCaption", "客户类型");
            InfragisticsGridTests.Type(columns, 0, "ColumnName", "CustomerType");
            // Moving the current cell to row 1 and back to row 0 leaves the typed row, which
            // commits it. Returning to row 0 shows that row's value list in the items view.
            columns.CurrentCell = columns.Rows[1].Cells["ColumnName"];
            columns.CurrentCell = columns.Rows[0].Cells["ColumnName"];
            Application.DoEvents();
            // the column's value list: no items yet, its add-row
            Assert.Equal(1, items.RowCount);
            items.Focus();
            foreach (string[] item in new[] { new[] { "会员", "1" }, new[] { "非会员", "2" } })
            {
                // The add-row is the last row, and its index is read again after each item.
                int template = items.RowCount - 1;
                InfragisticsGridTests.Type(items, template, "ColumnItem", item[0]);
                InfragisticsGridTests.Type(items, template, "ColumnValue", item[1]);
            }
            Assert.Equal(3, items.RowCount);
            Field<Button>(form, "btnSave").Focus();
            Application.DoEvents();
            Assert.Equal(DialogResult.OK, Save(form));

            frmConditonsList list = new frmConditonsList();
            Call(list, "QueryData", "");
            // The single column is reached from its condition, and the items from that column
            // through t_Condition_Column_t_Condition_ColumnValueList.
            DataRow column = Field<dsCondition>(list, "dsConditions").t_Condition_Main.Select("FormNameSpace = '" + formNameSpace + "'").Single()
                .GetChildRows("t_Condition_Main_t_Condition_Column").Single();
            Assert.Equal(new[] { "会员:1", "非会员:2" }, column.GetChildRows("t_Condition_Column_t_Condition_ColumnValueList").Select(r => r["ColumnItem"] + ":" + r["ColumnValue"]).OrderBy(s => s));
        }
    }
}
