/*
 * Posts a reply to a task. The reply text is checked for emptiness, packed with the task ID and
 * the runtime badge, and sent to the server. The dialog closes with OK only on success.
 */
using System;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.HRPlus.Task
{
    /// <summary>
    /// 发表回复：输入回复内容后提交 Galaxy.Server.HRPlus.Task.AddReply，成功时以 OK 关闭
    /// </summary>
    public class frmTaskReply : Form
    {
        /// <summary>
        /// Replies are keyed by the task ID, not by a distribution ID like the other task dialogs.
        /// </summary>
        private string _strTaskID;
        private Label label1;
        private TextBox txtReplyContent;
        private Button btnOK;
        private Button btnCancel;

        public frmTaskReply(string strTaskID)
        {
            InitializeComponent();
            _strTaskID = strTaskID;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!MainAddin.CheckEmptyInput(txtReplyContent, "请填写回复内容！")) return;

            ValueHelper vh = new ValueHelper();
            vh.SetValue("TaskID", _strTaskID);
            vh.SetValue("ReplyContent", txtReplyContent.Text.Trim());
            vh.SetValue("EmployeeBadge", EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", ""));

            string strResult;
            // When the request fails the dialog stays open and the reply text is kept.
            if (!RequestManagement.SendRequest(out strResult, "发表回复", "Galaxy.Server.HRPlus.Task.AddReply", vh.GetXml(), true)) return;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtReplyContent = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.AutoSize = true;
            this.label1.Text = "回复内容：";
            this.txtReplyContent.Location = new System.Drawing.Point(8, 28);
            this.txtReplyContent.Size = new System.Drawing.Size(380, 160);
            this.txtReplyContent.Multiline = true;
            this.txtReplyContent.Name = "txtReplyContent";
            this.btnOK.Location = new System.Drawing.Point(232, 196);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(313, 196);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(396, 228);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtReplyContent);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmTaskReply";
            this.Text = "发表回复";
            this.ResumeLayout(false);
        }
    }
}
