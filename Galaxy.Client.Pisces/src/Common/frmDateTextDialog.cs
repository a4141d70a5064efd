/*
 * Shows a small modal dialog that asks for a date, which defaults to today, and a free multiline
 * text. It returns them through Date and Remark once the user confirms.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Pisces.Common
{
    /// <summary>
    /// 输入一个日期和一段说明的对话框 (如协议终止日期与终止原因、子任务完成时间与描述).
    /// </summary>
    public class frmDateTextDialog : Form
    {
        public UltraDateTimeEditor dtDT = new UltraDateTimeEditor();
        private TextBox txtRemark = new TextBox();

        /// <summary>
        /// Uses the generic captions 日期 and 说明.
        /// </summary>
        public frmDateTextDialog(string strTitle) : this(strTitle, "日期", "说明")
        {
        }

        public frmDateTextDialog(string strTitle, string strDateCaption, string strTextCaption)
        {
            this.Text = strTitle;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new System.Drawing.Size(360, 190);

            Label lblDate = new Label() { Text = strDateCaption, Left = 12, Top = 15, AutoSize = true };
            dtDT.SetBounds(100, 12, 150, 21);
            dtDT.Value = DateTime.Today;
            Label lblText = new Label() { Text = strTextCaption, Left = 12, Top = 45, AutoSize = true };
            txtRemark.Multiline = true;
            txtRemark.SetBounds(100, 42, 245, 100);
            Button btnOK = new Button() { Text = "确定", Left = 190, Top = 152, Width = 75 };
            Button btnCancel = new Button() { Text = "取消", Left = 270, Top = 152, Width = 75, DialogResult = DialogResult.Cancel };
            // OK closes the dialog only when a date is present; otherwise a message names the date
            // caption and the dialog stays open. Cancel closes through its DialogResult without
            // this check.
            btnOK.Click += (s, e) =>
            {
                if (dtDT.Value == null)
                {
                    MessageBox.Show(this, strDateCaption + "不能为空！");
                    return;
                }
                this.DialogResult = DialogResult.OK;
            };
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.Controls.AddRange(new Control[] { lblDate, dtDT, lblText, txtRemark, btnOK, btnCancel });
        }

        public DateTime Date
        {
            // Reads DateTime rather than Value, so the result is a plain DateTime. It is only
            // meaningful after OK, when the check above has passed.
            get { return dtDT.DateTime; }
        }

        public string Remark
        {
            get { return txtRemark.Text; }
        }
    }
}
