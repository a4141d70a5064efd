/*
 * Shows a long message in a read-only, scrolling multiline box that the user can select and copy
 * from. The text is passed through LanguageManagement first, and OK closes the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Environment.CommonForm
{
    /// <summary>
    /// 消息窗体：显示较长的消息文本（可选择、复制）
    /// </summary>
    public class frmMessage : Form
    {
        private TextBox txtMessage;
        private Button btnOK;

        public frmMessage(string strMessage, string strTitle)
        {
            InitializeComponent();
            // An empty title falls back to the product caption, as the message boxes use.
            this.Text = strTitle == string.Empty ? EnvironmentManagement.ProductCaption : strTitle;
            txtMessage.Text = LanguageManagement.GetLanguageText(strMessage);
        }

        private void InitializeComponent()
        {
            this.txtMessage = new TextBox();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new Point(12, 12);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ReadOnly = true;
            this.txtMessage.ScrollBars = ScrollBars.Both;
            this.txtMessage.Size = new Size(460, 250);
            this.txtMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(397, 272);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Text = LanguageManagement.GetLanguageText("确定", "OK");
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            // 
            // frmMessage
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(484, 309);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.btnOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
