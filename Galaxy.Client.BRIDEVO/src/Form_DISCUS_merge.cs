/*
 * Moves every in/out bill of another DISCUS file onto this one and marks that other file deleted,
 * all in one Ds.Update batch. The constructor only lays out the controls and keeps this file's
 * number. btnMerge_Click does the work: it checks the number typed, reads the other file's bills,
 * queues one InvID change per bill plus the two Invoice deletion fields, and sends them with a
 * single ExUpdate. The dialog answers OK only when that call succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// DISCUS合并 for one DISCUS file (its number), opened from the DISCUS & invoice screen: the in/out bills of the DISCUS
    /// file entered are moved to this one (In_Out_Bill.InvID) and that file is marked deleted (Invoice DeluserID,
    /// DeluserTime), through Ds.Update.
    /// </summary>
    public class Form_DISCUS_merge : Form
    {
        /// <summary>
        /// This file's number as text. btnMerge_Click parses it with long.Parse, so it must hold
        /// digits that fit a long.
        /// </summary>
        private string _strDISCUSID;
        private TextBox txtOther;
        private Button btnMerge;

        public Form_DISCUS_merge(string strDISCUSID)
        {
            _strDISCUSID = strDISCUSID;
            this.Text = "DISCUS合并";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 320;
            this.Height = 120;
            Label label = new Label { Text = "并入的DISCUS编号：", Left = 10, Top = 14, Width = 120 };
            txtOther = new TextBox { Left = 130, Top = 10, Width = 160 };
            btnMerge = new Button { Text = "合并", Left = 215, Top = 44 };
            btnMerge.Click += new EventHandler(btnMerge_Click);
            this.Controls.Add(label);
            this.Controls.Add(txtOther);
            this.Controls.Add(btnMerge);
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            long other;
            // The trimmed input must parse as a long and differ from this file. Entering this
            // file's own number, for example 1024 while on file 1024, stops here.
            if (!long.TryParse(txtOther.Text.Trim(), out other) || other == long.Parse(_strDISCUSID))
            {
                ApplicationManagement.ReportStop("请输入另一个DISCUS编号！");
                return;
            }
            DataTable bills = AK.ExecuteSql("SELECT Bill_ID FROM In_Out_Bill WHERE (InvID = " + other + ")");
            // A file with no bills is left untouched: nothing is moved and it is not marked
            // deleted.
            if (bills.Rows.Count == 0)
            {
                ApplicationManagement.ReportStop("DISCUS " + other + " 没有可合并的单据！");
                return;
            }
            Ds.Update update = new Ds.Update();
            foreach (DataRow bill in bills.Rows)
            {
                // One queued row per bill, each keyed by its Bill_ID, pointing the bill at this
                // file's InvID.
                update._Update.AddUpdateRow("In_Out_Bill", "Bill_ID", bill["Bill_ID"].ToString(), "InvID", _strDISCUSID);
            }
            update._Update.AddUpdateRow("Invoice", "InvID", other.ToString(), "DeluserID", UserManagement.CurrentUser.UserId);
            update._Update.AddUpdateRow("Invoice", "InvID", other.ToString(), "DeluserTime", "SqldbNow");
            // Success sets DialogResult to OK, which closes the dialog when it is shown modally.
            // On failure the dialog stays open with the number still entered.
            if (update.ExUpdate())
            {
                ApplicationManagement.ReportOk("合并完成！");
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
