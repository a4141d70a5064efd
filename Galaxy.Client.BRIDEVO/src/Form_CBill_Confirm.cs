using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// 报关单批量确认, opened from the declarations list: one customs barcode (海关条码, the CustomBill column Bar18) a line,
    /// pasted; 确认 sets the customs confirmation (海关确认: CustomCheck, CustomCheckTime) of those declarations through
    /// Ds.Update, as the list's 海关确认 button does for one.
    /// </summary>
    public class Form_CBill_Confirm : Form
    {
        private TextBox txtBars;
        private Button btnOK;

        public Form_CBill_Confirm()
        {
            this.Text = "报关单确认";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 360;
            this.Height = 420;
            txtBars = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
            btnOK = new Button { Text = "确认", Dock = DockStyle.Bottom };
            btnOK.Click += new EventHandler(btnOK_Click);
            this.Controls.Add(txtBars);
            this.Controls.Add(btnOK);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Ds.Update update = new Ds.Update();
            foreach (string s in txtBars.Lines)
            {
                if (s.Trim() == string.Empty)
                    continue;
                update._Update.AddUpdateRow("CustomBill", "Bar18", s.Trim(), "CustomCheck", UserManagement.CurrentUser.UserId);
                update._Update.AddUpdateRow("CustomBill", "Bar18", s.Trim(), "CustomCheckTime", "SqldbNow");
            }
            if (update._Update.Rows.Count == 0)
                return;
            if (update.ExUpdate())
            {
                ApplicationManagement.ReportOk("确认完成！");
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
