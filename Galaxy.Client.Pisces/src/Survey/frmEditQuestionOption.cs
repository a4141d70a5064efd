/*
 * Lets the user edit a multiline list of answer options and returns the trimmed text through
 * OptionsText only when OK is pressed.
 */
using System.Windows.Forms;

namespace Galaxy.Client.Pisces.Survey
{
    /// <summary>
    /// 编辑选择题的可选答案, 每行一个; 确定后 OptionsText 为编辑后的文本 (写回 sq_QuestionOption).
    /// </summary>
    public class frmEditQuestionOption : Form
    {
        private readonly TextBox txtOptions = new TextBox();

        public string OptionsText { get; private set; }

        public frmEditQuestionOption(string strOptions)
        {
            this.Text = "可选答案 (每行一个)";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(360, 260);
            txtOptions.Multiline = true;
            txtOptions.ScrollBars = ScrollBars.Vertical;
            // Enter inserts a new line, since each option sits on its own line.
            txtOptions.AcceptsReturn = true;
            txtOptions.SetBounds(8, 8, 344, 210);
            txtOptions.Text = strOptions;
            // Because OptionsText starts with the input, Cancel or closing the window leaves it
            // unchanged.
            OptionsText = strOptions;
            Button btnOK = new Button() { Text = "确定", Left = 196, Top = 226, Width = 75 };
            Button btnCancel = new Button() { Text = "取消", Left = 277, Top = 226, Width = 75, DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) =>
            {
                // Trim removes leading and trailing blank lines and spaces, but not empty lines
                // between options.
                OptionsText = txtOptions.Text.Trim();
                this.DialogResult = DialogResult.OK;
            };
            this.CancelButton = btnCancel;
            this.Controls.AddRange(new Control[] { txtOptions, btnOK, btnCancel });
        }
    }
}
