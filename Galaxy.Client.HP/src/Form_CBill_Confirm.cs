/*
 * Each non-blank line in the text box is trimmed and queued as two updates on the CustomBill row
 * with that Bar18: the current user's id goes into IKEAWHCheck and "SqldbNow" into
 * IKEAWHCheckTime. All queued rows go out in one ExUpdate call, and the form closes only when that
 * call returns true.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.HP
{
    /// <summary>
    /// 入库批量确认：one 海关条码 (Bar18 of CustomBill) per line; 确认 sets the warehouse's inbound confirmation, the
    /// screen's 宜家确认 (IKEAWHCheck, IKEAWHCheckTime), on those customs bills through Ds.Update.
    /// </summary>
    public class Form_CBill_Confirm : Form
    {
        private TextBox txtBars;
        private Button btnOK;

        public Form_CBill_Confirm()
        {
            this.Text = "入库批量确认";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 360;
            this.Height = 420;
            txtBars = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
            btnOK = new Button { Text = "确认", Dock = DockStyle.Bottom };
            btnOK.Click += new EventHandler(btnOK_Click);
            // txtBars is added before btnOK, so the bottom-docked button is laid out first and the
            // Fill text box takes the space that is left.
            this.Controls.Add(txtBars);
            this.Controls.Add(btnOK);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Ds.Update update = new Ds.Update();
            foreach (string s in txtBars.Lines)
            {
                // Whitespace-only lines, such as a trailing newline, are skipped and add no update
                // rows.
                if (s.Trim() == string.Empty)
                    continue;
                update._Update.AddUpdateRow("CustomBill", "Bar18", s.Trim(), "IKEAWHCheck", UserManagement.CurrentUser.UserId);
                update._Update.AddUpdateRow("CustomBill", "Bar18", s.Trim(), "IKEAWHCheckTime", "SqldbNow");
            }
            // An empty box sends nothing and leaves the form open.
            if (update._Update.Rows.Count == 0)
                return;
            if (update.ExUpdate())
            {
                ApplicationManagement.ReportOk("确认完成！");
                this.Close();
            }
        }
    }
}
