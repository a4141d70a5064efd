using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.HP
{
    /// <summary>
    /// 亿通同步：lists the in/out bills that have no 建议书编号 yet (v_DISCUS_In_Out_Bill, as 029 BRIDEVO's screen);
    /// the numbers entered in the grid are saved to In_Out_Bill through Ds.Update.
    /// </summary>
    public class Form_YITONG_Synchronization : Form
    {
        private DataGridView grid;
        private Button btnSave;
        private DataTable _dt;

        public Form_YITONG_Synchronization()
        {
            this.Text = "亿通同步";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 500;
            this.Height = 450;
            grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
            btnSave = new Button { Text = "保存", Dock = DockStyle.Bottom };
            btnSave.Click += new EventHandler(btnSave_Click);
            this.Controls.Add(grid);
            this.Controls.Add(btnSave);
            _dt = AK.ExecuteSql("SELECT 出入库单据号, 建议书编号 FROM v_DISCUS_In_Out_Bill WHERE (建议书编号 IS NULL)");
            grid.DataSource = _dt;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Ds.Update update = new Ds.Update();
            foreach (DataRow row in _dt.Rows)
            {
                if (row["建议书编号"].ToString().Trim() != string.Empty)
                    update._Update.AddUpdateRow("In_Out_Bill", "出入库单据号", row["出入库单据号"].ToString(), "建议书编号", row["建议书编号"].ToString().Trim());
            }
            if (update._Update.Rows.Count > 0 && update.ExUpdate())
            {
                ApplicationManagement.ReportOk("同步完成！");
                this.Close();
            }
        }
    }
}
