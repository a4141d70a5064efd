using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// 内销, opened from DISCUS&amp;发票 beside the list: the domestic-sale (内销) goods lines of the login warehouse's DISCUS
    /// files with the declaration each went out on (empty while it waits for 分送集报), newest file first; 刷新 reads them
    /// again.
    /// </summary>
    public class Form_Domestic : Form
    {
        private DataGridView grid;
        private Button btnRefresh;

        public Form_Domestic()
        {
            this.Text = "内销";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 900;
            this.Height = 500;
            grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            btnRefresh = new Button { Text = "刷新", Dock = DockStyle.Bottom };
            btnRefresh.Click += delegate { ShowLines(); };
            this.Controls.Add(grid);
            this.Controls.Add(btnRefresh);
            ShowLines();
        }

        private void ShowLines()
        {
            grid.DataSource = AK.ExecuteSql("SELECT 编号, 发票号, 发票日期, JobNo, 出入库单据号, Article, 品名, CONTR_ITEM, 数量, 金额, CSM, 海关条码 FROM vi_进出明细"
                + " WHERE (业务 = '内销') AND (仓库 = '" + AK.LoginWH(this).Replace("'", "''") + "') ORDER BY 编号 DESC, IODetail_ID");
        }
    }
}
