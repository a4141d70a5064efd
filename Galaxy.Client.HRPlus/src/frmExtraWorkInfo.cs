/*
 * Loads one overtime application by its ID, shows it as read-only text, and lets the employee who
 * is its next auditor approve or reject it. The constructor stores the ID before calling InitForm,
 * so the load and any later Audit call use the same ID. InitForm uses NextAuditBadge to decide
 * whether the audit controls are visible. Audit posts the decision with the comment and the
 * operator's badge.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.HRPlus
{
    /// <summary>
    /// 加班申请单信息与审核：显示 Galaxy.Server.HRPlus.ExtraWork.GetExtraWorkByEXID 取回的申请单，
    /// 当前员工为待审核人时可同意或不同意（Galaxy.Server.HRPlus.ExtraWork.ExtraWorkAuditUpdate）
    /// </summary>
    public class frmExtraWorkInfo : Form
    {
        private int _exID;
        private DataSet dataSet1;
        private TextBox txtInfo;
        private Label label1;
        private TextBox txtAuditComment;
        private Button btnPass;
        private Button btnNotPass;
        private Button btnClose;

        public frmExtraWorkInfo(int exID)
        {
            InitializeComponent();
            _exID = exID;
            InitForm();
        }

        private void InitForm()
        {
            string strResult;
            ValueHelper vh = new ValueHelper();
            vh.SetValue("EXID", _exID);
            if (!RequestManagement.SendRequest(out strResult, "获取加班申请单", "Galaxy.Server.HRPlus.ExtraWork.GetExtraWorkByEXID", vh.GetXml(), true))
                return;

            dataSet1 = new DataSet();
            dataSet1.ReadXml(new StringReader(strResult));
            if (dataSet1.Tables.Count <= 0 || dataSet1.Tables[0].Rows.Count <= 0)
                return;

            // Only the first row of the first table is shown.
            DataRow dr = dataSet1.Tables[0].Rows[0];
            txtInfo.Text = string.Format("编号：{0}\r\n员工：{1}\r\n开始：{2}\r\n结束：{3}\r\n小时数：{4}\r\n事由：{5}\r\n状态：{6}",
                dr["ex_ID"], dr["EmployeeName"], dr["ex_BeginDT"], dr["ex_EndDT"], dr["ex_Hours"], dr["ex_Description"], dr["as_Status"]);

            // 只有待审核人本人可以审核
            bool canAudit = Convert.ToString(dr["NextAuditBadge"]) != ""
                && Convert.ToString(dr["NextAuditBadge"]) == EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", "");
            // The non-empty check stops a missing auditor from matching an operator whose
            // HRPlus.Badge is unset, since both would read "" and compare equal. For example,
            // NextAuditBadge "A01" with badge "A01" shows both buttons, the comment box and its
            // label; "A01" with "A02" hides all four.
            btnPass.Visible = btnNotPass.Visible = txtAuditComment.Visible = label1.Visible = canAudit;
        }

        /// <summary>
        /// Sends the decision as Action: btnPass passes 2 and btnNotPass passes 3. The form closes
        /// with OK only when the request succeeds; otherwise it stays open so the user can try
        /// again.
        /// </summary>
        private void Audit(int action)
        {
            string strResult;
            ValueHelper vh = new ValueHelper();
            vh.SetValue("EXID", _exID);
            vh.SetValue("Action", action);
            vh.SetValue("Comment", txtAuditComment.Text);
            vh.SetValue("Badge", EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", ""));
            if (!RequestManagement.SendRequest(out strResult, "审核加班申请单", "Galaxy.Server.HRPlus.ExtraWork.ExtraWorkAuditUpdate", vh.GetXml(), true))
                return;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnPass_Click(object sender, EventArgs e)
        {
            Audit(2);
        }

        private void btnNotPass_Click(object sender, EventArgs e)
        {
            Audit(3);
        }

        /// <summary>
        /// DialogResult is left unset, so a caller that shows this form modally gets Cancel.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.txtInfo = new TextBox();
            this.label1 = new Label();
            this.txtAuditComment = new TextBox();
            this.btnPass = new Button();
            this.btnNotPass = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.txtInfo.Location = new System.Drawing.Point(8, 8);
            this.txtInfo.Size = new System.Drawing.Size(380, 130);
            this.txtInfo.Multiline = true;
            this.txtInfo.ReadOnly = true;
            this.txtInfo.Name = "txtInfo";
            this.label1.Location = new System.Drawing.Point(8, 146);
            this.label1.AutoSize = true;
            this.label1.Text = "审核意见：";
            this.txtAuditComment.Location = new System.Drawing.Point(8, 164);
            this.txtAuditComment.Size = new System.Drawing.Size(380, 50);
            this.txtAuditComment.Multiline = true;
            this.txtAuditComment.Name = "txtAuditComment";
            this.btnPass.Location = new System.Drawing.Point(151, 222);
            this.btnPass.Text = "同意";
            this.btnPass.Click += new EventHandler(this.btnPass_Click);
            this.btnNotPass.Location = new System.Drawing.Point(232, 222);
            this.btnNotPass.Text = "不同意";
            this.btnNotPass.Click += new EventHandler(this.btnNotPass_Click);
            this.btnClose.Location = new System.Drawing.Point(313, 222);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(396, 254);
            this.Controls.AddRange(new Control[] { this.txtInfo, this.label1, this.txtAuditComment, this.btnPass, this.btnNotPass, this.btnClose });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmExtraWorkInfo";
            this.Text = "加班申请单信息";
            this.ResumeLayout(false);
        }
    }
}
