using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// The part-number lines of one declaration line (its 报关单明细号), opened from the declarations list's CONTR_ITEM
    /// button: the goods lines of the in/out bills the declaration declares that carry the line's account-book item
    /// (CONTR_ITEM).
    /// </summary>
    public class Form_Item2DT : Form
    {
        private DataGridView grid;

        public Form_Item2DT(string strCustomBillDTID)
        {
            this.Text = "料号明细";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 800;
            this.Height = 400;
            DataTable dt = AK.ExecuteSql("SELECT d.Article, d.SupplierID, d.CONTR_ITEM, d.HSCode, d.G_NAME, d.CountryofOrigin, d.Qty, d.NW, d.GW, d.Amount"
                + " FROM CustomBill_Detail c INNER JOIN CustomBill2IOBill b ON c.CustomBill_ID = b.CustomBill_ID"
                + " INNER JOIN In_Out_Detail d ON b.IOBill_ID = d.Bill_ID AND c.CONTR_ITEM = d.CONTR_ITEM"
                + " WHERE (c.CustomBillDTID = " + long.Parse(strCustomBillDTID) + ")");
            grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = dt };
            this.Controls.Add(grid);
        }
    }
}
