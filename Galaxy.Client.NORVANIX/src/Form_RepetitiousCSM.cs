/*
 * Lists repeated CSM entries in a grid. The constructor wraps the designer-built grid in FormFX
 * with its menu buttons hidden. When the form is shown, rows from the repetition view are copied
 * into the bound typed table.
 */
using System;
using Galaxy.Client.Environment.Common;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_RepetitiousCSM : Form
    {
        private FormFX f;

        public Form_RepetitiousCSM()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because Grid is only created there.
            f = new FormFX(this.Grid, true, true);
            f.MenuColumnChooserButton.Visible = false;
            f.MenuDeleteButton.Visible = false;
            f.MenuEditButton.Visible = false;
            f.MenuGraphicExampleButton.Visible = false;
            f.MenuGroupingButton.Visible = false;
            f.MenuNewButton.Visible = false;
            f.MenuPrintButton.Visible = false;
            f.MenuQueryButton.Visible = false;
            f.MenuRefreshButton.Visible = false;
            Grid.Dock = DockStyle.Fill;
        }

        private void ShowCSM()
        {
            string sql = "SELECT [CSMID] ,[重复次数] ,[仓库] ,[业务类别] ,[最新录入日期] FROM [dbGalaxy_NORVANIX].[dbo].[vi_CSM重复]";
            DataTable dt = ClsNORVANIX.ExecuteSql(sql, true);

            foreach (DataRow r in dt.Rows)
            {
                // Rows are copied by position through ItemArray, so the SELECT column order must
                // match the typed table's columns; the table is never cleared, so each call
                // appends.
                dS_RepetitiousCSM.vi_CSM重复.Rows.Add(r.ItemArray);
            }
        }

        private void Form_RepetitiousCSM_Shown(object sender, EventArgs e)
        {
            ShowCSM();
        }
    }
}
