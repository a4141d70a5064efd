/*
 * Types two condition columns, one after the other, into the add-row of a shown frmAddCondition
 * and saves them. The condition is then read back from the condition list by a unique form
 * namespace. InfragisticsGridTests supplies the grid's view and types into its cells.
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
    /// <summary>Galaxy.Client.UserManagement 查询条件管理 > 新增: columns typed one after another into the grid's add-row are all saved.</summary>
    [Collection("Client environment")]
    public class GridAddRowTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void TwoColumnsTypedIntoTheAddRowAreSavedWithTheirOrder()
        {
            string formNameSpace = "Galaxy.Tests." + Guid.NewGuid().ToString("N");
            frmAddCondition form = new frmAddCondition();
            Field<TextBox>(form, "txtCaption").Text = "两列条件";
            Field<TextBox>(form, "txtConditionType").Text = "测试";
            Field<TextBox>(form, "txtFormNameSpace").Text = formNameSpace;
            form.Show();
            DataGridView view = InfragisticsGridTests.View(Field<UltraGrid>(form, "ultConditionColumn"));
            view.Focus();
            foreach (string[] line in new[] { new[] { "名称", "Name", "1" }, new[] { "编号", "Code", "2" } })
            {
                // The add-row is the last row, and each typed line adds a row above it, so its
                // index is looked up again on each pass: 0, then 1.
                int template = view.RowCount - 1;
                InfragisticsGridTests.Type(view, template, "ColumnCaption", line[0]);
                InfragisticsGridTests.Type(view, template, "ColumnName", line[1]);
                InfragisticsGridTests.Type(view, template, "ColumnIndex", line[2]);
            }
            // the two rows and the template row below them
            Assert.Equal(3, view.RowCount);
            // Moving the focus to Save and pumping messages lets the grid commit its last row
            // before SaveData runs.
            Field<Button>(form, "btnSave").Focus();
            Application.DoEvents();
            Assert.Equal(DialogResult.OK, Save(form));

            frmConditonsList list = new frmConditonsList();
            Call(list, "QueryData", "");
            DataRow saved = Field<dsCondition>(list, "dsConditions").t_Condition_Main.Select("FormNameSpace = '" + formNameSpace + "'").Single();
            // Sorted as strings, "Code:2" comes before "Name:1". Each column keeps the ColumnIndex
            // typed with it.
            Assert.Equal(new[] { "Code:2", "Name:1" }, saved.GetChildRows("t_Condition_Main_t_Condition_Column").Select(r => r["ColumnName"] + ":" + r["ColumnIndex"]).OrderBy(s => s));
        }
    }
}
