/*
 * Collects an explanation for the score of one task distribution and sends it to the server with
 * the distribution ID and the runtime badge. The dialog closes with OK only after the request
 * succeeds, and Cancel closes it with Cancel.
 */
using System;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.HRPlus.Task
{
    /// <summary>
    /// 评分解释：输入解释内容后提交 Galaxy.Server.HRPlus.Task.AddExplain，成功时以 OK 关闭
    /// </summary>
    public class frmAddExplain : Form
    {
        /// <summary>
        /// Distribution ID from the constructor, sent as TaskDistributeID.
        /// </summary>
        private string _strTaskDistributeID;
        private Label label1;
        private TextBox txtExplain;
        private Button btnOK;
        private Button btnCancel;

        public frmAddExplain(string strTaskDistributeID)
        {
            InitializeComponent();
            _strTaskDistributeID = strTaskDistributeID;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Blank input stops the submit here, before anything is sent.
            if (!MainAddin.CheckEmptyInput(txtExplain, "请填写解释内容！")) return;

            ValueHelper vh = new ValueHelper();
            vh.SetValue("TaskDistributeID", _strTaskDistributeID);
            vh.SetValue("Explain", txtExplain.Text.Trim());
            vh.SetValue("EmployeeBadge", EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", ""));

            string strResult;
            // If the request fails, the dialog stays open with the explanation still in the box.
            if (!RequestManagement.SendRequest(out strResult, "评分解释", "Galaxy.Server.HRPlus.Task.AddExplain", vh.GetXml(), true)) return;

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
            this.txtExplain = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.AutoSize = true;
            this.label1.Text = "解释内容：";
            this.txtExplain.Location = new System.Drawing.Point(8, 28);
            this.txtExplain.Size = new System.Drawing.Size(380, 160);
            this.txtExplain.Multiline = true;
            this.txtExplain.Name = "txtExplain";
            this.btnOK.Location = new System.Drawing.Point(232, 196);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(313, 196);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(396, 228);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtExplain);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmAddExplain";
            this.Text = "评分解释";
            this.ResumeLayout(false);
        }
    }
}
