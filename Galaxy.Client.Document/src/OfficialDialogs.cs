/*
 * Provides small modal dialogs for file circulation, each built from rows added through the
 * DocumentDialog base. Each follows one pattern: a Show method fills the controls, runs
 * ShowDialog, then returns or saves the input. Dialogs that save in their own OK handler first
 * clear btnOK.DialogResult so the form stays open. They then call ExecuteSP with an array of name
 * and value pairs, treat a null result as failure, and set DialogResult to OK only after saving,
 * which closes the modal form. Lookup lists come from ExecuteSql, and a null result there leaves
 * the list empty.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Document
{
    /// <summary>
    /// 设置文件分类: picks the flow category of a file (t_Official_Category); returns the category chosen, or
    /// the current one when cancelled.
    /// </summary>
    public class OfficialFileCategory : DocumentDialog
    {
        private ComboBox cboCategory;

        public OfficialFileCategory()
        {
            this.Text = "设置文件分类";
            // A DropDownList accepts only values from Items, so the chosen category is always one
            // loaded from t_Official_Category.
            cboCategory = AddRow("流转分类", new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList });
        }

        public string ShowFileCategory(string strCategoryName)
        {
            DataTable dt = ExecuteSql("SELECT CategoryName FROM t_Official_Category ORDER BY CategoryName");
            if (dt != null)
                foreach (DataRow row in dt.Rows) cboCategory.Items.Add(row["CategoryName"].ToString());
            // If strCategoryName is not among the loaded items, nothing is selected, and an OK
            // with nothing picked returns the current name unchanged.
            cboCategory.SelectedItem = strCategoryName;
            if (ShowDialog() != DialogResult.OK || cboCategory.SelectedItem == null)
                return strCategoryName;
            return cboCategory.SelectedItem.ToString();
        }
    }

    /// <summary>
    /// 填写流转结果: returns the result entered (or "撤销流转结果" to withdraw it), or the current one when cancelled.
    /// </summary>
    public class OfficialConclusion : DocumentDialog
    {
        private ComboBox cboConclusion;

        public OfficialConclusion()
        {
            this.Text = "填写流转结果";
            // A plain ComboBox also accepts typed text, so the result is not limited to the three
            // listed items.
            cboConclusion = AddRow("流转结果", new ComboBox());
            cboConclusion.Items.AddRange(new object[] { "同意", "不同意", "撤销流转结果" });
        }

        /// <summary>
        /// strOfficialID only labels the title; nothing is saved here, and the caller gets the text
        /// back.
        /// </summary>
        public string ShowConclusion(string strConclusion, string strOfficialID)
        {
            this.Text = "填写流转结果 - " + strOfficialID;
            cboConclusion.Text = strConclusion;
            if (ShowDialog() != DialogResult.OK)
                return strConclusion;
            // Text is trimmed, so whitespace-only input returns an empty string rather than the
            // current conclusion.
            return cboConclusion.Text.Trim();
        }
    }

    /// <summary>
    /// 文件签收: the signer (the current user) and his intention; returns them as ValueHelper XML with UserID and
    /// Intention, or "@#$" when cancelled.
    /// </summary>
    public class OfficialSign : DocumentDialog
    {
        private TextBox txtSubject;
        private TextBox txtIntention;

        public OfficialSign()
        {
            this.Text = "文件签收";
            txtSubject = AddRow("主题", new TextBox() { ReadOnly = true });
            // The signer box is filled from the current user at construction and never read back;
            // the returned UserID comes from UserManagement.CurrentUser.
            AddRow("签收人", new TextBox() { ReadOnly = true, Text = UserManagement.CurrentUserName });
            txtIntention = AddRow("签收意向", new TextBox() { Multiline = true }, 60);
        }

        /// <summary>
        /// Only DialogResult.OK counts as confirmation; closing the window in any other way returns
        /// Cancelled.
        /// </summary>
        public string ShowSign(string strOfficialID, string strSubject)
        {
            txtSubject.Text = strOfficialID + " " + strSubject;
            if (ShowDialog() != DialogResult.OK)
                return Cancelled;
            ValueHelper vh = new ValueHelper();
            vh.SetValue("UserID", UserManagement.CurrentUser.UserId);
            vh.SetValue("Intention", txtIntention.Text);
            return vh.GetXml();
        }
    }

    /// <summary>
    /// 评分: grades a circulated file (0-100) with a remark, saved by Z_Official_Grade_Update.
    /// </summary>
    public class Form_Grade : DocumentDialog
    {
        private readonly string _strOfficialID;
        private NumericUpDown numGrade;
        private TextBox txtMemo;

        public Form_Grade(string strOfficialID)
        {
            _strOfficialID = strOfficialID;
            this.Text = "评分 - " + strOfficialID;
            // NumericUpDown keeps the grade between Minimum and Maximum, so only 0 to 100 can be
            // saved.
            numGrade = AddRow("评分", new NumericUpDown() { Minimum = 0, Maximum = 100 });
            txtMemo = AddRow("评语", new TextBox() { Multiline = true }, 60);
            // Cleared so a click does not close the form before btnOK_Click has saved; a failed
            // save leaves the dialog open for another try.
            btnOK.DialogResult = DialogResult.None;
            btnOK.Click += btnOK_Click;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // All values are sent as strings: a grade of 85 goes as "85".
            string[,] HV = new string[4, 2] { { "ID", _strOfficialID }, { "Grade", numGrade.Value.ToString() }, { "GradeMemo", txtMemo.Text }, { "GradeUser", UserManagement.CurrentUser.UserId } };
            if (ExecuteSP("Z_Official_Grade_Update", HV) == null)
            {
                MessageBox.Show("保存评分出错！");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// 新流转文件 / 重新流转: a file to circulate (uploaded through FileManagement) with its category, subject and
    /// message, saved by Z_Official_Edit; a restart names the file it comes from (FromID).
    /// </summary>
    public class OfficialNew : DocumentDialog
    {
        private string _strFromID;
        private ComboBox cboCategory;
        private TextBox txtSubject;
        private TextBox txtFile;
        private TextBox txtMemo;
        private string _strFileGuid = "";

        public OfficialNew()
        {
            this.Text = "新流转文件";
            cboCategory = AddRow("流转分类", new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList });
            txtSubject = AddRow("主题", new TextBox());
            txtFile = AddRow("文件", new TextBox() { ReadOnly = true });
            txtMemo = AddRow("留言", new TextBox() { Multiline = true }, 60);
            // The browse button is placed over the right 30 pixels of the file box, which is then
            // narrowed by 34, leaving a 4-pixel gap between them.
            Button btnFile = new Button() { Text = "...", Size = new System.Drawing.Size(30, 23) };
            btnFile.Location = new System.Drawing.Point(txtFile.Right - 30, txtFile.Top);
            txtFile.Width -= 34;
            btnFile.Click += btnFile_Click;
            this.Controls.Add(btnFile);
            btnOK.DialogResult = DialogResult.None;
            btnOK.Click += btnOK_Click;
        }

        public void ShowOfficialNew(string strFromID, string strSubject)
        {
            _strFromID = strFromID;
            txtSubject.Text = strSubject;
            // A strFromID of "0" keeps the title 新流转文件 and is sent as an empty FromID; any other
            // value is shown as the source file.
            if (strFromID != "0") this.Text = "重新流转 - " + strFromID;
            DataTable dt = ExecuteSql("SELECT CategoryName FROM t_Official_Category ORDER BY CategoryName");
            if (dt != null)
                foreach (DataRow row in dt.Rows) cboCategory.Items.Add(row["CategoryName"].ToString());
            // Preselects the first category so OK does not fail for lack of one when categories
            // exist.
            if (cboCategory.Items.Count > 0) cboCategory.SelectedIndex = 0;
            ShowDialog();
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFile = new OpenFileDialog())
            {
                if (openFile.ShowDialog() != DialogResult.OK)
                    return;
                string fileid = "";
                // _strFileGuid and the file name change only when the upload succeeds; a cancelled
                // or failed choice keeps the previous file.
                if (FileManagement.UploadNewFile(openFile.FileName, ref fileid, true))
                {
                    _strFileGuid = fileid;
                    txtFile.Text = Cls.FileNamebyStr(openFile.FileName);
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtSubject.Text.Trim() == "" || cboCategory.SelectedItem == null)
            {
                MessageBox.Show("请填写流转分类和主题");
                return;
            }
            // OfficialID and Del are always "0" from this dialog; FileGuid keeps its initial value
            // when no file was uploaded.
            string[,] HV = new string[11, 2] { { "OfficialID", "0" },
                                        { "FromID", _strFromID == "0" ? "" : _strFromID },
                                        { "CategoryName", cboCategory.SelectedItem.ToString() },
                                        { "Subject", txtSubject.Text.Trim() },
                                        { "FileGuid", _strFileGuid },
                                        { "FileName", txtFile.Text },
                                        { "Memo", txtMemo.Text },
                                        { "AddUser", UserManagement.CurrentUser.UserId },
                                        { "EndConfirmUser", Cls.MyGuid0 },
                                        { "EndConfirmTime", "" },
                                        { "Del", "0" }};
            string result = ExecuteSP("Z_Official_Edit", HV);
            // A result of "0" is treated as a failed save, the same as null.
            if (result == null || result == "0")
            {
                MessageBox.Show("保存流转文件出错！");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// 流转流程设置: the users who are to give their opinion on a file (v_Official_Step), in order, taken from a flow
    /// template of 流程设置 (t_Process_Setting.Users, login names); each is saved by Z_Official_Step_Insert, whose first
    /// step replaces the file's steps.
    /// </summary>
    public class ProcessSetting : DocumentDialog
    {
        private string _strOfficialID;
        private ComboBox cboProcess;
        private ListBox lstSteps;

        public ProcessSetting()
        {
            this.Text = "流转流程设置";
            // Each template row shows Abstract, and SelectedValue yields its Users string of
            // comma-separated login names.
            cboProcess = AddRow("流程", new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Abstract", ValueMember = "Users" });
            lstSteps = AddRow("发表意见人", new ListBox(), 120);
            btnOK.DialogResult = DialogResult.None;
            btnOK.Click += btnOK_Click;
        }

        public void ShowProcessSetting(string strOfficialID)
        {
            _strOfficialID = strOfficialID;
            this.Text = "流转流程设置 - " + strOfficialID;
            // Lists only templates that are not deleted and belong to the current user's company;
            // concatenating with "" turns a null company id into an empty string.
            cboProcess.DataSource = ExecuteSql("SELECT Abstract, Users FROM t_Process_Setting WHERE (isDelete=0) and (CompanyID='" + Quote("" + UserManagement.CurrentUser.UserCompanyID) + "')");
            ShowSteps();
            ShowDialog();
        }

        private void ShowSteps()
        {
            lstSteps.Items.Clear();
            // Convert.ToInt32 throws FormatException when the id is not a whole number, so this
            // list needs a numeric strOfficialID.
            DataTable dt = ExecuteSql("SELECT UserName FROM v_Official_Step WHERE OfficialID=" + Convert.ToInt32(_strOfficialID) + " ORDER BY StepNo");
            if (dt != null)
                foreach (DataRow row in dt.Rows) lstSteps.Items.Add(row["UserName"].ToString());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cboProcess.SelectedValue == null)
                return;
            // Example: "a, b,,c" splits into a, b and c with the empty entry dropped, and each
            // name is trimmed before being saved as StepNo 1, 2 and 3.
            string[] users = cboProcess.SelectedValue.ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < users.Length; i++)
            {
                string[,] HV = new string[3, 2] { { "OfficialID", _strOfficialID }, { "StepNo", (i + 1).ToString() }, { "LoginName", users[i].Trim() } };
                // On the first failure the loop stops, leaving the earlier steps saved and the
                // dialog open.
                if (ExecuteSP("Z_Official_Step_Insert", HV) == null)
                {
                    MessageBox.Show("保存流转流程出错！");
                    return;
                }
            }
            // Reloads the list from v_Official_Step so it shows the steps as saved before the
            // dialog closes.
            ShowSteps();
            this.DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// 流程设置 edit: a flow template's description and the login names of the users who give their opinion, one
    /// a line, in order; saved by Z_Process_Setting_Edit.
    /// </summary>
    public class ProcessEdit : DocumentDialog
    {
        private string _strProcessID;
        private TextBox txtAbstract;
        private TextBox txtUsers;

        public ProcessEdit()
        {
            this.Text = "流程设置";
            txtAbstract = AddRow("流程描述", new TextBox());
            txtUsers = AddRow("发表意见人", new TextBox() { Multiline = true, ScrollBars = ScrollBars.Vertical }, 120);
            btnOK.DialogResult = DialogResult.None;
            btnOK.Click += btnOK_Click;
        }

        public void ShowProcessEdit(string strProcessID)
        {
            _strProcessID = strProcessID;
            // When strProcessID equals Cls.MyGuid0 nothing is loaded and both boxes start blank;
            // otherwise the fields are filled only when exactly one row matches.
            if (strProcessID != Cls.MyGuid0)
            {
                DataTable dt = ExecuteSql("SELECT Abstract, Users FROM t_Process_Setting WHERE ProcessID='" + Quote(strProcessID) + "'");
                if (dt != null && dt.Rows.Count == 1)
                {
                    txtAbstract.Text = dt.Rows[0]["Abstract"].ToString();
                    // Stored commas become line breaks for editing, one login name per line;
                    // btnOK_Click joins them back with commas.
                    txtUsers.Text = dt.Rows[0]["Users"].ToString().Replace(",", "\r\n");
                }
            }
            ShowDialog();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtAbstract.Text.Trim() == "")
            {
                MessageBox.Show("请填写流程描述");
                return;
            }
            // Splitting on both CRLF and LF with empty entries removed drops blank lines, so
            // "a\r\n\r\nb" is saved as "a,b"; names are not trimmed here.
            string users = string.Join(",", txtUsers.Text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries));
            string[,] saParam = new string[5, 2] { { "ProcessID", _strProcessID },
                                                    { "CompanyID", "" + UserManagement.CurrentUser.UserCompanyID },
                                                    { "Abstract", txtAbstract.Text.Trim() },
                                                    { "Users", users },
                                                    { "Del", "0" } };
            if (ExecuteSP("Z_Process_Setting_Edit", saParam) == null)
            {
                MessageBox.Show("保存流程出错！");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
