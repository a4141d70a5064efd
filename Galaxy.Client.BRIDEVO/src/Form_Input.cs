/*
 * A modal dialog for a block of text. The user types or pastes lines, closes it with 确定, 取消 or
 * Esc, and the caller then reads GetReturnValue.
 */
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// Asks for several lines of text (one value a line); GetReturnValue is the text entered.
    /// </summary>
    public class Form_Input : Form
    {
        private TextBox txtInput;

        public Form_Input()
        {
            this.Text = "输入";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 360;
            this.Height = 380;
            // AcceptsReturn lets Enter start a new line in the box.
            txtInput = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, AcceptsReturn = true };
            Panel pnlBottom = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            Button btnOK = new Button { Text = "确定", Left = 170, Top = 6, DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Text = "取消", Left = 255, Top = 6, DialogResult = DialogResult.Cancel };
            pnlBottom.Controls.Add(btnOK);
            pnlBottom.Controls.Add(btnCancel);
            this.Controls.Add(txtInput);
            this.Controls.Add(pnlBottom);
            this.CancelButton = btnCancel;
        }

        public string GetReturnValue
        {
            // Returns the raw text, line breaks included, whichever button closed the dialog. The
            // caller checks DialogResult and splits the lines itself.
            get { return txtInput.Text; }
        }
    }
}
