using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// 报关单重复提示: the export declaration numbers that stand on more than one bar code of the final result.
    /// </summary>
    public class Form_MsgDouble : Form
    {
        private UltraGrid Grid;

        public Form_MsgDouble()
        {
            this.Text = "报关单重复提示";
            this.Width = 500;
            this.Height = 400;
            this.StartPosition = FormStartPosition.CenterParent;
            Grid = new UltraGrid { Dock = DockStyle.Fill };
            this.Controls.Add(Grid);
        }

        /// <summary>Shows the repeated declaration numbers, or says there are none.</summary>
        public void MsgDouble()
        {
            DataTable dt = ClsNORVANIX.ExecuteSql("SELECT 报关单号, COUNT(*) AS 次数 FROM vi_Fin_Result4 WHERE (报关单号 <> '') GROUP BY 报关单号 HAVING COUNT(*) > 1", true);
            if (dt.Rows.Count == 0)
            {
                ClsNORVANIX.MsgBox("没有重复的报关单号。");
                this.Dispose();
                return;
            }
            Grid.DataSource = dt;
            this.ShowDialog();
            this.Dispose();
        }
    }
}
