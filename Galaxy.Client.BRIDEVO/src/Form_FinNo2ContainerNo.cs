/*
 * Looks up each pasted finance number in v_报关单Head for the login warehouse and shows all the hits
 * in one read-only grid. btnQuery_Click runs one query per non-blank line and appends its rows to
 * a shared result table. It collects the lines that return no rows and names them in a single
 * error after the grid is bound.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// 财务号对应集装箱号, opened from the finance monthly summary (新增): finance numbers pasted one a line (the JobNo the
    /// finance desk paid a declaration's duties under, 财务付税JobNo); 查询 lists the containers and declarations of each, and
    /// names the numbers no declaration carries.
    /// </summary>
    public class Form_FinNo2ContainerNo : Form
    {
        private TextBox txtLines;
        private DataGridView grid;
        private Button btnQuery;

        public Form_FinNo2ContainerNo()
        {
            this.Text = "财务号对应集装箱号";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 700;
            this.Height = 450;
            txtLines = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Left, Width = 180 };
            grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            btnQuery = new Button { Text = "查询", Dock = DockStyle.Bottom };
            btnQuery.Click += new EventHandler(btnQuery_Click);
            // The Fill grid is added first, so it docks last and takes the space left by the
            // left-hand text box and the bottom button.
            this.Controls.Add(grid);
            this.Controls.Add(txtLines);
            this.Controls.Add(btnQuery);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            DataTable result = null;
            string missing = string.Empty;
            foreach (string s in txtLines.Lines)
            {
                if (s.Trim() == string.Empty)
                    continue;
                // Single quotes in the line and in the warehouse are doubled before they go into
                // the literals. A number pasted twice is queried twice and listed twice.
                DataTable dt = AK.ExecuteSql("SELECT 财务付税JobNo AS 财务号, ContainerNo, CSMID, 海关条码 FROM v_报关单Head WHERE (财务付税JobNo = '"
                    + s.Trim().Replace("'", "''") + "') AND (仓库 = '" + AK.LoginWH(this).Replace("'", "''") + "') ORDER BY ContainerNo");
                if (dt.Rows.Count == 0)
                {
                    missing = missing + s.Trim() + " ";
                    continue;
                }
                // The result takes its columns from the first hit's table. It stays null when
                // nothing is found, which leaves the grid empty.
                if (result == null)
                    result = dt.Clone();
                foreach (DataRow r in dt.Rows)
                    result.ImportRow(r);
            }
            grid.DataSource = result;
            if (missing != string.Empty)
                ApplicationManagement.ReportError(missing + "没有找到！");
        }
    }
}
