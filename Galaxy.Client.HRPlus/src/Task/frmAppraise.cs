/*
 * Collects a technical score, a service score and a commentary for one task distribution and sends
 * them as an appraisal. The dialog closes with OK only after the server call succeeds. Both scores
 * come from NumericUpDown controls limited to 0 through 100 and are sent as integers.
 */
using System;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.HRPlus.Task
{
    /// <summary>
    /// 任务评分：为一条已小结的分配打技术分、服务分并写评语，提交 Galaxy.Server.HRPlus.Task.Appraise，成功时以 OK 关闭
    /// </summary>
    public class frmAppraise : Form
    {
        private string _strTaskDistributeID;
        private Label label1;
        private Label label2;
        private Label label3;
        private NumericUpDown nudTechnicalPoint;
        private NumericUpDown nudServicePoint;
        private TextBox txtCommentary;
        private Button btnOK;
        private Button btnCancel;

        public frmAppraise(string strTaskDistributeID)
        {
            InitializeComponent();
            _strTaskDistributeID = strTaskDistributeID;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // No empty-input check runs here, so a blank commentary and zero scores are sent as
            // entered.
            ValueHelper vh = new ValueHelper();
            vh.SetValue("TaskDistributeID", _strTaskDistributeID);
            // Convert.ToInt32 turns the control's decimal value into an integer. With no decimal
            // places set, 85 in the control is sent as 85.
            vh.SetValue("TechnicalPoint", Convert.ToInt32(nudTechnicalPoint.Value));
            vh.SetValue("ServicePoint", Convert.ToInt32(nudServicePoint.Value));
            vh.SetValue("Commentary", txtCommentary.Text.Trim());
            vh.SetValue("EmployeeBadge", EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", ""));

            string strResult;
            // A failed request returns early and keeps the dialog open with the entered scores.
            if (!RequestManagement.SendRequest(out strResult, "任务评分", "Galaxy.Server.HRPlus.Task.Appraise", vh.GetXml(), true)) return;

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
            this.label2 = new Label();
            this.label3 = new Label();
            this.nudTechnicalPoint = new NumericUpDown();
            this.nudServicePoint = new NumericUpDown();
            this.txtCommentary = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.AutoSize = true;
            this.label1.Text = "技术分：";
            this.nudTechnicalPoint.Location = new System.Drawing.Point(80, 8);
            this.nudTechnicalPoint.Maximum = 100;
            this.nudTechnicalPoint.Name = "nudTechnicalPoint";
            this.label2.Location = new System.Drawing.Point(8, 40);
            this.label2.AutoSize = true;
            this.label2.Text = "服务分：";
            this.nudServicePoint.Location = new System.Drawing.Point(80, 36);
            this.nudServicePoint.Maximum = 100;
            this.nudServicePoint.Name = "nudServicePoint";
            this.label3.Location = new System.Drawing.Point(8, 68);
            this.label3.AutoSize = true;
            this.label3.Text = "评语：";
            this.txtCommentary.Location = new System.Drawing.Point(8, 88);
            this.txtCommentary.Size = new System.Drawing.Size(380, 100);
            this.txtCommentary.Multiline = true;
            this.txtCommentary.Name = "txtCommentary";
            this.btnOK.Location = new System.Drawing.Point(232, 196);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(313, 196);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(396, 228);
            this.Controls.AddRange(new Control[] { this.label1, this.nudTechnicalPoint, this.label2, this.nudServicePoint, this.label3, this.txtCommentary, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmAppraise";
            this.Text = "任务评分";
            this.ResumeLayout(false);
        }
    }
}
