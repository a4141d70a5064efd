/*
 * Creates an overtime application for the current employee. The constructor first makes sure
 * HRPlus initialisation has run, then presets today from 18:00 to 20:00 and an empty auditor tag.
 * The auditor is picked through an employee picker, which stores its value in uteAuditor.Tag.
 * btnOK_Click checks the reason, then the auditor, then the time range. It then sends the request
 * and confirms with a message before closing with OK.
 */
using System;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.HRPlus
{
    /// <summary>
    /// 新建加班申请：当前员工填写起止时间、小时数、事由并选审核人，提交 Galaxy.Server.HRPlus.ExtraWork.AddExtraWork
    /// </summary>
    public class frmEditExtraWork : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private DateTimePicker dtpBeginDT;
        private DateTimePicker dtpEndDT;
        private NumericUpDown nudHours;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteAuditor;
        private TextBox txtDescription;
        private Button btnOK;
        private Button btnCancel;

        public frmEditExtraWork()
        {
            InitializeComponent();

            // Initialisation runs only when the runtime flag is false, and it runs before any
            // handler reads HRPlus.Badge.
            if (!EnvironmentManagement.RuntimeValue.GetValue("HRPlus.IsInit", false))
                MainAddin.HRPlusInit();

            dtpBeginDT.Value = DateTime.Today.AddHours(18);
            dtpEndDT.Value = DateTime.Today.AddHours(20);
            // An empty Tag marks that no auditor has been picked, and btnOK_Click rejects the form
            // while it stays empty.
            uteAuditor.Tag = "";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!MainAddin.CheckEmptyInput(txtDescription, "请填写加班事由！")) return;
            if (Convert.ToString(uteAuditor.Tag) == "")
            {
                ApplicationManagement.ReportInformation(this, "请选择审核人！");
                return;
            }
            // The end must be strictly after the start and the hours above zero. For example,
            // 18:00 to 18:00 or 0.0 hours both stop here. The hours are not compared with the time
            // span.
            if (dtpEndDT.Value <= dtpBeginDT.Value || nudHours.Value <= 0)
            {
                ApplicationManagement.ReportInformation(this, "请正确填写加班时间和小时数！");
                return;
            }

            ValueHelper vh = new ValueHelper();
            vh.SetValue("Badge", EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", ""));
            // Times are sent to the minute, so seconds are dropped.
            vh.SetValue("BeginDT", dtpBeginDT.Value.ToString("yyyy-MM-dd HH:mm"));
            vh.SetValue("EndDT", dtpEndDT.Value.ToString("yyyy-MM-dd HH:mm"));
            vh.SetValue("Hours", nudHours.Value);
            vh.SetValue("Description", txtDescription.Text.Trim());
            vh.SetValue("AuditBadge", Convert.ToString(uteAuditor.Tag));

            string strResult;
            if (!RequestManagement.SendRequest(out strResult, "提交加班申请", "Galaxy.Server.HRPlus.ExtraWork.AddExtraWork", vh.GetXml(), true)) return;

            ApplicationManagement.ReportInformation(this, "加班申请已提交！");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void uteAuditor_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // The picker is disposed after use. Tag and Text change only on OK, so cancelling
            // keeps the earlier auditor.
            using (frmSelectEmployee frm = new frmSelectEmployee(SelectMode.EmployeeOnly))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    uteAuditor.Tag = frm.SelectValue;
                    uteAuditor.Text = frm.SelectText;
                }
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.dtpBeginDT = new DateTimePicker();
            this.dtpEndDT = new DateTimePicker();
            this.nudHours = new NumericUpDown();
            this.uteAuditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDescription = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.AutoSize = true;
            this.label1.Text = "开始时间：";
            this.dtpBeginDT.Location = new System.Drawing.Point(80, 8);
            this.dtpBeginDT.Format = DateTimePickerFormat.Custom;
            this.dtpBeginDT.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpBeginDT.Name = "dtpBeginDT";
            this.label2.Location = new System.Drawing.Point(8, 40);
            this.label2.AutoSize = true;
            this.label2.Text = "结束时间：";
            this.dtpEndDT.Location = new System.Drawing.Point(80, 36);
            this.dtpEndDT.Format = DateTimePickerFormat.Custom;
            this.dtpEndDT.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpEndDT.Name = "dtpEndDT";
            this.label3.Location = new System.Drawing.Point(8, 68);
            this.label3.AutoSize = true;
            this.label3.Text = "小时数：";
            this.nudHours.Location = new System.Drawing.Point(80, 64);
            this.nudHours.DecimalPlaces = 1;
            this.nudHours.Increment = 0.5M;
            this.nudHours.Maximum = 240;
            this.nudHours.Name = "nudHours";
            this.label4.Location = new System.Drawing.Point(8, 96);
            this.label4.AutoSize = true;
            this.label4.Text = "审核人：";
            this.uteAuditor.Location = new System.Drawing.Point(80, 92);
            this.uteAuditor.ReadOnly = true;
            this.uteAuditor.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("Select"));
            this.uteAuditor.Name = "uteAuditor";
            this.uteAuditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteAuditor_EditorButtonClick);
            this.label5.Location = new System.Drawing.Point(8, 124);
            this.label5.AutoSize = true;
            this.label5.Text = "事由：";
            this.txtDescription.Location = new System.Drawing.Point(80, 120);
            this.txtDescription.Size = new System.Drawing.Size(300, 80);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.btnOK.Location = new System.Drawing.Point(224, 212);
            this.btnOK.Text = "提交";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(305, 212);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(392, 244);
            this.Controls.AddRange(new Control[] { this.label1, this.dtpBeginDT, this.label2, this.dtpEndDT, this.label3, this.nudHours, this.label4, this.uteAuditor, this.label5, this.txtDescription, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmEditExtraWork";
            this.Text = "加班申请";
            this.ResumeLayout(false);
        }
    }
}
