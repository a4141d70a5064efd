using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.HP
{
    /// <summary>
    /// 查看本地 NORVANIX 源数据：shows a table in a read-only grid.
    /// </summary>
    public class Form_Test : Form
    {
        private DataGridView grid;

        public Form_Test()
        {
            this.Text = "NORVANIX 源数据";
            this.Width = 800;
            this.Height = 500;
            grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            this.Controls.Add(grid);
        }

        public void GridTest(DataTable dt)
        {
            grid.DataSource = dt;
            this.ShowDialog();
        }
    }
}
