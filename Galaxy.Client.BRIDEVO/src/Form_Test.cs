using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// Shows a table (the local NORVANIX input data Form_DISCUS reads) in a grid, to check it.
    /// </summary>
    public class Form_Test : Form
    {
        private DataGridView grid;

        public Form_Test()
        {
            this.Text = "Test";
            this.Width = 800;
            this.Height = 500;
            grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            this.Controls.Add(grid);
        }

        public void GridTest(DataTable dt)
        {
            grid.DataSource = dt;
            this.Show();
        }
    }
}
