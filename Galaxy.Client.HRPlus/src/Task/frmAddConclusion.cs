/*
 * Lets the user write a conclusion for one task distribution and send it to the server, closing
 * with OK only when the request succeeds. The constructor stores the distribution ID. btnOK_Click
 * checks the text, packs the ID, the trimmed text and the runtime HRPlus.Badge value into XML
 * through ValueHelper, and sends it. btnCancel_Click closes with Cancel.
 */
using System;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.HRPlus.Task
{
    /// <summary>
    /// 任务小结：输入小结内容后提交 Galaxy.Server.HRPlus.Task.AddConclusion，成功时以 OK 关闭
    /// </summary>
    public class frmAddConclusion : Form
    {
        /// <summary>
        /// Distribution ID given to the constructor and sent as TaskDistributeID with every
        /// submission.
        /// </summary>
        private string _strTaskDistributeID;
        private Label label1;
        private TextBox txtTaskConclusion;
        private Button btnOK;
        private Button btnCancel;

        public frmAddConclusion(string strTaskDistributeID)
        {
            InitializeComponent();
            _strTaskDistributeID = strTaskDistributeID;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A false result from the empty-input check ends the handler, and the dialog stays
            // open for another try.
            if (!MainAddin.CheckEmptyInput(txtTaskConclusion, "请填写小结内容！")) return;

            ValueHelper vh = new ValueHelper();
            vh.SetValue("TaskDistributeID", _strTaskDistributeID);
            vh.SetValue("TaskConclusion", txtTaskConclusion.Text.Trim());
            vh.SetValue("EmployeeBadge", EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", ""));

            string strResult;
            // On a failed request the handler returns without setting DialogResult, so the caller
            // sees no OK and the typed conclusion is kept.
            if (!RequestManagement.SendRequest(out strResult, "任务小结", "Galaxy.Server.HRPlus.Task.AddConclusion", vh.GetXml(), true)) return;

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
            this.txtTaskConclusion = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.AutoSize = true;
            this.label1.Text = "小结内容：";
            this.txtTaskConclusion.Location = new System.Drawing.Point(8, 28);
            this.txtTaskConclusion.Size = new System.Drawing.Size(380, 160);
            this.txtTaskConclusion.Multiline = true;
            this.txtTaskConclusion.Name = "txtTaskConclusion";
            this.btnOK.Location = new System.Drawing.Point(232, 196);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(313, 196);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(396, 228);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTaskConclusion);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmAddConclusion";
            this.Text = "任务小结";
            this.ResumeLayout(false);
        }
    }
}
