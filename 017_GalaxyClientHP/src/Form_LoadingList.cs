using System;
using System.Windows.Forms;

namespace Galaxy.Client.HP
{
    /// <summary>
    /// 装箱单：the in/out details of one container (v_IO_Detail_LoadingUpdate, as 029 BRIDEVO's screen reads it).
    /// </summary>
    public class Form_LoadingList : Form
    {
        private TextBox txtContainer;
        private Button btnQuery;
        private DataGridView grid;

        public Form_LoadingList()
        {
            this.Text = "装箱单";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 800;
            this.Height = 500;
            Panel top = new Panel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.Add(new Label { Text = "ContainerNo", Left = 6, Top = 8, Width = 80 });
            txtContainer = new TextBox { Left = 90, Top = 5, Width = 160 };
            btnQuery = new Button { Text = "查询", Left = 260, Top = 4 };
            btnQuery.Click += new EventHandler(btnQuery_Click);
            top.Controls.Add(txtContainer);
            top.Controls.Add(btnQuery);
            grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            this.Controls.Add(grid);
            this.Controls.Add(top);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            grid.DataSource = AK.ExecuteSql("SELECT SupplierID, Article, Qty, NW, GW, VOL, Ctens, IODetail_ID, InvID, CONTR_ITEM, CountryofOrigin, CustomBill_ID FROM v_IO_Detail_LoadingUpdate WHERE (ContainerNo = '" + txtContainer.Text.Trim().Replace("'", "''") + "')");
        }
    }
}
