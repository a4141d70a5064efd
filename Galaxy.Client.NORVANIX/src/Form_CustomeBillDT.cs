/*
 * Shows the line items for one BarID. The constructor queries the view sorted by ShowID and copies
 * each result row into the typed dataset table that the grid is bound to. Any failure is shown in
 * a message box rather than thrown.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_CustomeBillDT : Form
    {
        public Form_CustomeBillDT(String BarID)
        {
            try
            {
                InitializeComponent();
                Grid.Dock = DockStyle.Fill;

                string SqlStr =
                "SELECT KBookID, DT_No, ArticleNo, HSCode, Description, Spec, QTY, UnitPrice, Amount, NW, GW, CountryofOrigin";
                // Single quotes in BarID are doubled so the value stays inside the SQL literal,
                // and a null BarID is treated as an empty string.
                SqlStr = SqlStr + " FROM vi_报关单明细BYBarID WHERE (BarID = '" + (BarID ?? "").Replace("'", "''") + "') ORDER BY ShowID";
                DataTable vi_报关单明细 = ClsNORVANIX.ExecuteSql(SqlStr, true);
                SetSummaryRows();
                foreach (DataRow R1 in vi_报关单明细.Rows)
                {
                    //此处是将DataTable中数据导入DataSet。
                    dS_CustomBillBYBarID.vi_报关单明细BYBarID.ImportRow(R1);
                }
                //所有行一定大于25的高度，包括summarrow的，不然鼠标放在那儿米字架？
                if (Grid.Rows.Count > 0)
                    Grid.Rows[0].Height = 25;
            }
            catch (Exception e) { ClsNORVANIX.MsgBox(e.Message); }

        }
        private void SetSummaryRows()
        {
            // The column names are comma-separated with a comma at each end, which is the form
            // passed to ClsNORVANIX.CreateSummaryRow.
            String CloName = ",QTY,NW,GW,Amount,";
            ClsNORVANIX.CreateSummaryRow(Grid, CloName);
        }
    }
}
