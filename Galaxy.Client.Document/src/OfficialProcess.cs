/*
 * Shows one circulated file in a modal dialog. ShowOfficialProcess stores the file's ID, GUID and
 * name, fills the read-only fields and the opinion grid, then blocks in ShowDialog. While the
 * dialog is open, the open-file button downloads the file to the temp folder and opens it, and the
 * OK button inserts the user's opinion and reloads the grid without closing the dialog. Both
 * handlers read the three stored fields, so ShowOfficialProcess must run before either button is
 * clicked.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using Galaxy.Client.Environment;

namespace Galaxy.Client.Document
{
    /// <summary>
    /// 查看/发表意见: a circulated file's subject, publisher and message, the opinions given so far (v_Official_Process),
    /// the file itself (opened from FileManagement), and the current user's own opinion, saved by
    /// Z_Official_Process_Insert.
    /// </summary>
    public class OfficialProcess : DocumentDialog
    {
        private string _strOfficialID;
        private string _strFileGuid;
        private string _strFileName;
        private TextBox txtSubject;
        private TextBox txtMemo;
        private DataGridView gridOpinions;
        private TextBox txtOpinion;
        private Button btnOpenFile;

        public OfficialProcess()
        {
            this.ClientSize = new System.Drawing.Size(620, 80);
            txtSubject = AddRow("主题", new TextBox() { ReadOnly = true });
            txtMemo = AddRow("发布人留言", new TextBox() { ReadOnly = true, Multiline = true }, 40);
            gridOpinions = AddRow("意见", new DataGridView() { ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill }, 160);
            txtOpinion = AddRow("我的意见", new TextBox() { Multiline = true }, 60);
            btnOK.Text = "发表意见";
            // None means posting does not close the dialog, so the refreshed list stays in view
            // after each opinion.
            btnOK.DialogResult = DialogResult.None;
            btnOK.Click += btnOK_Click;
            btnCancel.Text = "关闭";
            // Same size as OK and on the same row, at the left edge of the dialog.
            btnOpenFile = new Button() { Text = "打开文件", Size = btnOK.Size, Location = new System.Drawing.Point(12, btnOK.Top) };
            btnOpenFile.Click += btnOpenFile_Click;
            this.Controls.Add(btnOpenFile);
        }

        public void ShowOfficialProcess(string strOfficialID, string strFileGuid, string strFileName, string strMemo, string strID,
                                        string strSubject, string strCategoryName, string strAddUserGuid, string strConclusion,
                                        string strCompany, string strAddUser)
        {
            _strOfficialID = strOfficialID;
            _strFileGuid = strFileGuid;
            _strFileName = strFileName;
            this.Text = string.Format("{0} - {1} {2} ({3})", strCategoryName, strID, strAddUser, strCompany);
            txtSubject.Text = strSubject;
            txtMemo.Text = strMemo;
            // A blank or whitespace-only GUID means there is no attached file, so the open button
            // is disabled.
            btnOpenFile.Enabled = strFileGuid.Trim() != "";
            // A file with a flow result takes no more opinions.
            btnOK.Enabled = strConclusion.Trim() == "";
            ShowOpinions();
            ShowDialog();
        }

        private void ShowOpinions()
        {
            // Convert.ToInt32 turns the stored ID into a number before it goes into the SQL text;
            // a non-numeric ID throws FormatException here. Rows come oldest first.
            gridOpinions.DataSource = ExecuteSql("SELECT UserName AS 发表人, Opinion AS 意见, AddTime AS 时间 FROM v_Official_Process WHERE OfficialID=" + Convert.ToInt32(_strOfficialID) + " ORDER BY AddTime");
        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            // The temp file is named after the file when it has a name, otherwise after its GUID,
            // so the same file always lands on the same temp path.
            string strPath = Path.Combine(Path.GetTempPath(), _strFileName.Trim() == "" ? _strFileGuid : _strFileName.Trim());
            if (FileManagement.DownloadFile(strPath, _strFileGuid, true))
                System.Diagnostics.Process.Start(strPath);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty or whitespace-only opinion is ignored without any message.
            if (txtOpinion.Text.Trim() == "")
                return;
            string[,] HV = new string[3, 2] { { "OfficialID", _strOfficialID }, { "UserID", UserManagement.CurrentUser.UserId }, { "Opinion", txtOpinion.Text.Trim() } };
            // A null result from ExecuteSP counts as a failed insert; the typed text is kept so
            // the user can try again.
            if (ExecuteSP("Z_Official_Process_Insert", HV) == null)
            {
                MessageBox.Show("发表意见出错！");
                return;
            }
            // Cleared only after a successful insert, then the grid is reloaded so the new opinion
            // appears.
            txtOpinion.Text = "";
            ShowOpinions();
        }
    }
}
