/*
 * Subclasses pass a title and a folder-or-file mode to the constructor and override Run. btnStart
 * checks that a path was given, disables both buttons, runs Run on a background thread, and
 * re-enables the buttons through BeginInvoke once Run returns. The loader subclasses attach Msg to
 * their loader's OnChange, so each FileArgs message is prepended to txtMsg, marshalled to the UI
 * thread when raised from another thread.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// The dialog behind the Excel loaders that report through FileArgs (Form_HS_Drawback, Form_FinRalroRo): the
    /// user picks the file or folder, the loader runs on a worker thread, and its messages are listed newest first.
    /// </summary>
    public class Form_RunFileDialog : Form
    {
        protected TextBox txtPath;
        protected Button btnPick;
        protected Button btnStart;
        protected TextBox txtMsg;
        /// <summary>
        /// Chooses both the picker dialog and the wording of the empty-path message.
        /// </summary>
        private readonly bool _Folder;
        private Thread T;

        protected Form_RunFileDialog(string strTitle, bool bFolder)
        {
            _Folder = bFolder;
            this.Text = strTitle;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 560;
            this.Height = 400;
            txtPath = new TextBox { Left = 10, Top = 12, Width = 330 };
            btnPick = new Button { Text = bFolder ? "选择目录" : "选择文件", Left = 350, Top = 10, Width = 80 };
            btnStart = new Button { Text = "开始导入", Left = 440, Top = 10, Width = 90 };
            txtMsg = new TextBox { Left = 10, Top = 45, Width = 520, Height = 300, Multiline = true, ScrollBars = ScrollBars.Vertical, ReadOnly = true };
            btnPick.Click += btnPick_Click;
            btnStart.Click += btnStart_Click;
            this.Controls.Add(txtPath);
            this.Controls.Add(btnPick);
            this.Controls.Add(btnStart);
            this.Controls.Add(txtMsg);
        }

        private void btnPick_Click(object sender, EventArgs e)
        {
            if (_Folder)
            {
                FolderBrowserDialog dlg = new FolderBrowserDialog();
                if (dlg.ShowDialog() == DialogResult.OK) txtPath.Text = dlg.SelectedPath;
            }
            else
            {
                // File mode offers only .xls and .xlsx files.
                OpenFileDialog dlg = new OpenFileDialog { Filter = "Excel|*.xls;*.xlsx" };
                if (dlg.ShowDialog() == DialogResult.OK) txtPath.Text = dlg.FileName;
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (txtPath.Text.Trim() == string.Empty)
            {
                ClsNORVANIX.MsgBox(_Folder ? "请选择目录！" : "请选择文件！");
                return;
            }
            btnStart.Enabled = false;
            btnPick.Enabled = false;
            // The path is read and trimmed on the UI thread before T starts, so the worker never
            // touches txtPath.
            string strPath = txtPath.Text.Trim();
            T = new Thread(delegate ()
            {
                Run(strPath);
                // BeginInvoke posts the re-enable without making the worker wait for the UI
                // thread; it runs only after Run has returned.
                this.BeginInvoke((MethodInvoker)delegate { btnStart.Enabled = true; btnPick.Enabled = true; });
            });
            T.IsBackground = true;
            T.Start();
        }

        /// <summary>Runs the loader on the chosen path (on the worker thread).</summary>
        protected virtual void Run(string strPath)
        {
        }

        internal void Msg(object sender, FileArgs e)
        {
            // Only the message text is captured for the posted delegate.
            string s = e.Msg;
            if (txtMsg.InvokeRequired)
            {
                // Prepending puts the newest message on top; the whole text is rebuilt on every
                // message.
                txtMsg.BeginInvoke((MethodInvoker)delegate { txtMsg.Text = s + System.Environment.NewLine + txtMsg.Text; });
                return;
            }
            txtMsg.Text = s + System.Environment.NewLine + txtMsg.Text;
        }
    }

    /// <summary>Loads the HS refund rates (退税率) from an Excel file: Form_HS_Drawback_Run.</summary>
    public class Form_HS_Drawback : Form_RunFileDialog
    {
        public Form_HS_Drawback() : base("导入退税率", false) { }

        protected override void Run(string strPath)
        {
            Form_HS_Drawback_Run r = new Form_HS_Drawback_Run(strPath);
            // The handler is attached before Start, so messages raised from the start of the load
            // reach the box.
            r.OnChange += Msg;
            r.Start();
        }
    }

    /// <summary>Loads the export declarations' CAV and price files of a folder (*.xls): RalroRo_Run.</summary>
    public class Form_FinRalroRo : Form_RunFileDialog
    {
        /// <summary>
        /// Folder mode: the path is a directory rather than a single file.
        /// </summary>
        public Form_FinRalroRo() : base("导入报关单核销信息", true) { }

        protected override void Run(string strPath)
        {
            RalroRo_Run r = new RalroRo_Run(strPath);
            r.OnChange += Msg;
            r.Start();
        }
    }
}
