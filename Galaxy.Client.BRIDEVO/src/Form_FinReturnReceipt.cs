using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// Takes the returned tax receipts: one domestic-sale import bar code (内销进口海关条码) a line, then, after a tab or
    /// spaces, its finance JobNo (财务付税JobNo; as pasted from the receipt's sheet). On OK, Dt holds them, one a row.
    /// </summary>
    public class Form_FinReturnReceipt : Form
    {
        private TextBox txtCodes;

        public Form_FinReturnReceipt()
        {
            this.Text = "回执";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 360;
            this.Height = 380;
            txtCodes = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, AcceptsReturn = true };
            Panel pnlBottom = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            Button btnOK = new Button { Text = "确定", Left = 170, Top = 6, DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Text = "取消", Left = 255, Top = 6, DialogResult = DialogResult.Cancel };
            pnlBottom.Controls.Add(btnOK);
            pnlBottom.Controls.Add(btnCancel);
            this.Controls.Add(txtCodes);
            this.Controls.Add(pnlBottom);
            this.CancelButton = btnCancel;
        }

        public DataTable Dt
        {
            get
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("内销进口海关条码", typeof(string));
                dt.Columns.Add("财务付税JobNo", typeof(string));
                foreach (string s in txtCodes.Lines)
                {
                    string[] p = s.Trim().Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries);
                    if (p.Length > 0)
                        dt.Rows.Add(p[0], p.Length > 1 ? p[1].Trim() : string.Empty);
                }
                return dt;
            }
        }
    }
}
