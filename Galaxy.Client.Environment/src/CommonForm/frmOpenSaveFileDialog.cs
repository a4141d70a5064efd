/*
 * Provides a dialog for one server-stored file, identified by its file code, database type and
 * connection key. Open downloads the file into the temp folder under its own name and starts it
 * with the associated program. Save As asks the user for a target path and downloads the file
 * there. Each path sets DialogResult to OK, which closes the dialog, only when the download
 * reports success; otherwise the dialog stays open.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Galaxy.Base;

namespace Galaxy.Client.Environment.CommonForm
{
    /// <summary>
    /// 服务器文件的打开/另存为对话框：打开时下载到临时目录再用关联程序打开
    /// </summary>
    public class frmOpenSaveFileDialog : Form
    {
        private Label lblFileName;
        private Button btnOpen;
        private Button btnSave;
        private Button btnCancel;

        private string _strFileCode;
        private string _strFileName;
        private DataBaseType _dbType;
        private string _strDBStringKey;

        /// <param name="strFileCode">文件编码</param>
        /// <param name="strFileName">文件名</param>
        /// <param name="dbType">服务器存放文件的库</param>
        /// <param name="strDBStringKey">库的连接键</param>
        public frmOpenSaveFileDialog(string strFileCode, string strFileName, DataBaseType dbType, string strDBStringKey)
        {
            InitializeComponent();
            _strFileCode = strFileCode;
            _strFileName = strFileName;
            _dbType = dbType;
            _strDBStringKey = strDBStringKey;
            lblFileName.Text = strFileName;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // The temp path is built from the file name alone, so files with the same name share
            // one temp path.
            string strPath = Path.Combine(EnvironmentManagement.TempPath, _strFileName);
            if (FileManagement.DownloadFile(strPath, _strFileCode, true, _dbType, _strDBStringKey))
            {
                // Process.Start on a document path lets the shell pick the program from the file
                // extension.
                Process.Start(strPath);
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.FileName = _strFileName;
                // Cancelling the save dialog returns without downloading and leaves this dialog
                // open.
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                if (FileManagement.DownloadFile(dialog.FileName, _strFileCode, true, _dbType, _strDBStringKey))
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void InitializeComponent()
        {
            this.lblFileName = new Label();
            this.btnOpen = new Button();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblFileName
            // 
            this.lblFileName.AutoEllipsis = true;
            this.lblFileName.Location = new Point(12, 15);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new Size(300, 20);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new Point(75, 45);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new Size(75, 25);
            this.btnOpen.Text = LanguageManagement.GetLanguageText("打开", "Open");
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(156, 45);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 25);
            this.btnSave.Text = LanguageManagement.GetLanguageText("另存为", "Save As");
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(237, 45);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = LanguageManagement.GetLanguageText("取消", "Cancel");
            // 
            // frmOpenSaveFileDialog
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(324, 82);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOpenSaveFileDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = LanguageManagement.GetLanguageText("文件", "File");
            this.ResumeLayout(false);
        }
    }
}
