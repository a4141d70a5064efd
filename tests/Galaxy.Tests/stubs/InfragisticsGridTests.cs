using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment.ControlExtend;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galaxy.Tests.Stubs
{
    /// <summary>The Infragistics stand-in's grid, set up as the screens set it up: the designer binds it to a DataSet
    /// table with a serialized band, Galaxy.Client.Environment ultGridHelper makes it an edit grid; the user edits a cell.</summary>
    public class InfragisticsGridTests
    {
        /// <summary>The grid's view of band 0 (a child band's view: the grid's later views).</summary>
        public static DataGridView View(UltraGrid grid, int band = 0) => (DataGridView)grid.Controls.OfType<DataGridView>().ElementAt(band);

        /// <summary>The user types into a cell of a row of the view (the last row: the template add-row) and leaves the cell.</summary>
        public static void Type(DataGridView view, int row, string column, string text)
        {
            view.CurrentCell = view.Rows[row].Cells[column];
            Assert.True(view.BeginEdit(true));
            view.EditingControl.Text = text;
            view.NotifyCurrentCellDirty(true);
            Assert.True(view.EndEdit());
            Application.DoEvents();
        }

        /// <summary>The user clicks a cell's button.</summary>
        public static void ClickButton(DataGridView view, int row, string column)
        {
            view.CurrentCell = view.Rows[row].Cells[column];
            typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(view, new object[] { new DataGridViewCellEventArgs(view.Columns[column].Index, row) });
            Application.DoEvents();
        }

        /// <summary>The user clicks with the mouse a row's cell, or its row selector (no column named).</summary>
        public static void Click(DataGridView view, int row, string column = null)
        {
            var cell = view.GetCellDisplayRectangle(column == null ? view.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index : view.Columns[column].Index, row, false);
            var e = new MouseEventArgs(MouseButtons.Left, 1, column == null ? view.RowHeadersWidth / 2 : cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            foreach (string m in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(DataGridView).GetMethod(m, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(view, new object[] { e });
            Application.DoEvents();
        }

        [Fact]
        public void DesignerBoundEditGridShowsTheTableAndAnEditedCellReachesIt()
        {
            var ds = new DataSet();
            var table = new DataTable("Detail");
            var grid = new UltraGrid { Dock = DockStyle.Fill };
            var band = new UltraGridBand("Detail", -1);
            var name = new UltraGridColumn("Name");
            var qty = new UltraGridColumn("Qty");
            name.Header.VisiblePosition = 0;
            qty.Header.VisiblePosition = 1;
            band.Columns.AddRange(new object[] { name, qty });

            // InitializeComponent: the table joins the DataSet after DataSource is set, inside BeginInit/EndInit
            ((ISupportInitialize)grid).BeginInit();
            grid.DataMember = "Detail";
            grid.DataSource = ds;
            grid.DisplayLayout.BandsSerializer.Add(band);
            ds.Tables.Add(table);
            table.Columns.Add("Name", typeof(string)).Caption = "名称";
            table.Columns.Add("Qty", typeof(int)).Caption = "数量";
            using (var form = new Form())
            {
                form.Controls.Add(grid);
                ((ISupportInitialize)grid).EndInit();
                table.Rows.Add("bolt", 1);
                table.Rows.Add("nut", 2);
                grid.EXSetGridEditStyle(false, false, "Name");
                form.Show();
                Application.DoEvents();

                var view = (DataGridView)grid.Controls[0];
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(3, view.Rows.Count); // and the template add-row
                Assert.Equal("名称", view.Columns["Name"].HeaderText);
                Assert.Equal("nut", view.Rows[1].Cells["Name"].FormattedValue);
                Assert.Equal("nut", grid.Rows[1].Cells["Name"].Text);

                view.CurrentCell = view.Rows[1].Cells["Name"];
                Assert.False(view.BeginEdit(true));

                view.CurrentCell = view.Rows[1].Cells["Qty"];
                Assert.True(view.BeginEdit(true));
                view.EditingControl.Text = "42";
                view.NotifyCurrentCellDirty(true);
                view.EndEdit();
                grid.UpdateData();

                Assert.Equal(42, table.Rows[1]["Qty"]);
                Assert.Equal(42, grid.ActiveRow.Cells["Qty"].Value);
            }
        }
    }
}
