/*
 * Builds a two-row customer table and opens the generic frmSelect picker on it, with 客户ID as the
 * key column. It then makes the second row active and confirms it. Finally it checks that
 * ReturnValue holds exactly that one row with both of its columns. The grid and the OK handler are
 * private, so both are reached by reflection.
 */
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galaxy.Tests.GalaxyClientSmart
{
    public class frmSelectTests
    {
        [Fact]
        public void ConfirmingTheActiveRowReturnsThatRow()
        {
            var dt = new DataTable("客户");
            dt.Columns.Add("客户ID", typeof(int));
            dt.Columns.Add("客户名称", typeof(string));
            dt.Rows.Add(1, "甲公司");
            dt.Rows.Add(2, "乙公司");
            using (var picker = new Galaxy.Client.Smart.frmSelect.frmSelect("选择客户", dt, false, "客户ID"))
            {
                var grid = (UltraGrid)typeof(Galaxy.Client.Smart.frmSelect.frmSelect).GetField("ultGrid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(picker);
                // Rows[1] is the second row added, (2, 乙公司), so the asserts can tell the chosen
                // row apart from the first one.
                grid.ActiveRow = grid.Rows[1];
                // What a double-click on the row does in single-select mode.
                typeof(Galaxy.Client.Smart.frmSelect.frmSelect).GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(picker, null);

                Assert.Equal(DialogResult.OK, picker.DialogResult);
                Assert.Single(picker.ReturnValue.Rows);
                Assert.Equal(2, picker.ReturnValue.Rows[0]["客户ID"]);
                Assert.Equal("乙公司", picker.ReturnValue.Rows[0]["客户名称"]);
            }
        }
    }
}
