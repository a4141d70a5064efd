using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// 植检, opened from the DISCUS & invoice screen: the articles that need fumigation for a country (PHYTO0718), listed in
    /// a grid where lines are added, changed and deleted; 保存 hands the whole list to sp_PHYTO0718, which replaces it.
    /// </summary>
    public class Form_PHYTO : Form
    {
        private DataSet dS;
        private DataGridView grid;
        private Button btnSave;

        public Form_PHYTO()
        {
            this.Text = "植检";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 420;
            this.Height = 500;
            DataTable list = AK.ExecuteSql("SELECT Article, Country FROM PHYTO0718 ORDER BY Article");
            list.TableName = "PHYTO0718";
            // an empty answer carries no columns
            foreach (string strColumn in new[] { "Article", "Country" })
                if (!list.Columns.Contains(strColumn))
                    list.Columns.Add(strColumn, typeof(string));
            dS = new DataSet("PHYTO");
            dS.Tables.Add(list);
            grid = new DataGridView { Dock = DockStyle.Fill, DataSource = list };
            btnSave = new Button { Text = "保存", Dock = DockStyle.Bottom };
            btnSave.Click += new EventHandler(btnSave_Click);
            this.Controls.Add(grid);
            this.Controls.Add(btnSave);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Validate();
            string strReturn;
            if (AK.ExecuteSP(out strReturn, "sp_PHYTO0718", AK.CreateSql2008XmlByRst(dS)))
            {
                dS.AcceptChanges();
                ApplicationManagement.ReportOk("保存成功!");
            }
        }
    }
}
