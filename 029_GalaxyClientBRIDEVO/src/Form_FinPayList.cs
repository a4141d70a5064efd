using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// The tax-payment list: the constructor shows the rows the caller collected (CSMID, bar code, JobNo, time, amounts, unit) in a grid.
    /// </summary>
    public class Form_FinPayList : Form
    {
        private DataGridView grid;

        public Form_FinPayList(DataTable dt)
        {
            this.Text = "付税清单";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 800;
            this.Height = 500;
            grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = dt };
            this.Controls.Add(grid);
            this.ShowDialog();
        }
    }
}
