using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// 预计: the duty a DISCUS file (its number) saves under the ASEAN (Form E) rates. Each goods line's amount is taxed at
    /// the general rate (ASEAN.Rate) and at the rate of its origin country (the ASEAN column named by CountryofOrigin),
    /// both in percent, by the first eight digits of its HS code; lines without an ASEAN rate save nothing. The
    /// constructor shows the lines and the total.
    /// </summary>
    public class Form_Expect : Form
    {
        private DataGridView grid;
        private Label lblTotal;

        public Form_Expect(string strDISCUSID)
        {
            this.Text = "预计";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 800;
            this.Height = 500;

            DataTable lines = AK.ExecuteSql("SELECT Article, HSCode, CountryofOrigin, Amount FROM v_DISCUS_In_Out_Detail WHERE (DISCUS编号 = " + long.Parse(strDISCUSID) + ")");
            DataTable asean = AK.ExecuteSql("SELECT HS, Rate, BN, KH, ID, LA, MY, MM, PH, SG, TH, VN FROM ASEAN");
            lines.Columns.Add("普通税率", typeof(decimal));
            lines.Columns.Add("东盟税率", typeof(decimal));
            lines.Columns.Add("预计节省", typeof(decimal));
            decimal total = 0;
            foreach (DataRow line in lines.Rows)
            {
                string hs = line["HSCode"].ToString().Trim();
                string origin = line["CountryofOrigin"].ToString().Trim();
                DataRow[] rates = asean.Select("HS='" + (hs.Length > 8 ? hs.Substring(0, 8) : hs).Replace("'", "''") + "'");
                if (rates.Length == 0 || !asean.Columns.Contains(origin) || origin == "HS" || origin == "Rate"
                    || rates[0]["Rate"] == DBNull.Value || rates[0][origin] == DBNull.Value || line["Amount"] == DBNull.Value)
                    continue;
                decimal general = Convert.ToDecimal(rates[0]["Rate"]);
                decimal preferential = Convert.ToDecimal(rates[0][origin]);
                line["普通税率"] = general;
                line["东盟税率"] = preferential;
                line["预计节省"] = Math.Round(Convert.ToDecimal(line["Amount"]) * (general - preferential) / 100, 2);
                total += (decimal)line["预计节省"];
            }

            grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = lines };
            lblTotal = new Label { Dock = DockStyle.Bottom, Height = 24, Text = "预计节省合计：" + total.ToString("0.00") };
            this.Controls.Add(grid);
            this.Controls.Add(lblTotal);
            this.ShowDialog();
        }
    }
}
