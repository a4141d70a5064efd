using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.HP
{
    /// <summary>
    /// 缺货制单：the DISCUS details of the given kind (内销: domestic sales and export; 进口: import) whose warehouse
    /// stock is short (v_Shortages).
    /// </summary>
    public class Form_shortages : Form
    {
        private DataGridView grid;

        public Form_shortages(string strWBK型态)
        {
            this.Text = "缺货制单 - " + strWBK型态;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 800;
            this.Height = 500;
            grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            this.Controls.Add(grid);
            grid.DataSource = AK.ExecuteSql("SELECT * FROM v_Shortages WHERE (WBK型态 = '" + strWBK型态.Replace("'", "''") + "')");
        }
    }
}
