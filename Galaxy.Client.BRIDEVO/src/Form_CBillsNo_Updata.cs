using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// 报关单号导入, opened from the declarations list: lines pasted from Excel, each a declaration's CSMID and its 18-digit
    /// customs barcode (海关条码) separated by a tab; 导入 writes each barcode and its entry time (Bar18, Bar18Time) through
    /// Ds.Update, as the list's 海关条码 button does for one. A barcode not of 18 characters is not taken.
    /// </summary>
    public class Form_CBillsNo_Updata : Form
    {
        private TextBox txtLines;
        private Button btnOK;

        public Form_CBillsNo_Updata()
        {
            this.Text = "报关单号更新";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 480;
            this.Height = 420;
            txtLines = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
            btnOK = new Button { Text = "导入", Dock = DockStyle.Bottom };
            btnOK.Click += new EventHandler(btnOK_Click);
            this.Controls.Add(txtLines);
            this.Controls.Add(btnOK);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Ds.Update update = new Ds.Update();
            foreach (string s in txtLines.Lines)
            {
                string[] values = s.Split('\t');
                if (values.Length < 2 || values[0].Trim() == string.Empty)
                    continue;
                if (values[1].Trim().Length != 18)
                {
                    ApplicationManagement.ReportStop(values[0].Trim() + " 海关条码不是18位！");
                    return;
                }
                update._Update.AddUpdateRow("CustomBill", "CSMID", values[0].Trim(), "Bar18", values[1].Trim());
                update._Update.AddUpdateRow("CustomBill", "CSMID", values[0].Trim(), "Bar18Time", "SqldbNow");
            }
            if (update._Update.Rows.Count == 0)
                return;
            if (update.ExUpdate())
            {
                ApplicationManagement.ReportOk("导入完成！");
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
