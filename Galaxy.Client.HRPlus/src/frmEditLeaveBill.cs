/*
 * Creates a leave bill for the current employee. Leave types come from a fixed table of codes and
 * names. The names fill the drop-down in row order, so the selected index maps back to the code
 * sent as LeaveTypeID. The constructor runs HRPlus initialisation if needed, selects the first
 * type and presets today from 09:00 to 18:00. btnOK_Click validates the reason, the auditor and
 * the time range, then submits and shows a confirmation. The auditor comes from an employee picker
 * and is held in uteAuditor.Tag.
 */
using System;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.HRPlus
{
    /// <summary>
    /// 新建请假单：当前员工填写假别、起止时间、天数、事由并选第一审核人，提交 Galaxy.Server.HRPlus.LeaveBill.AddLeaveBill
    /// </summary>
    public class frmEditLeaveBill : Form
    {
        // 假别编号与名称（AnnL 年假、OTCL 调休 从休假单中扣除）
        private static readonly string[,] _LeaveTypes = { { "AnnL", "年假" }, { "OTCL", "调休" }, { "SicL", "病假" }, { "PerL", "事假" }, { "MarL", "婚假" }, { "MatL", "产假" } };

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private ComboBox cboLeaveType;
        private DateTimePicker dtpBeginDT;
        private DateTimePicker dtpEndDT;
        private NumericUpDown nudDays;
        private TextBox txtDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteAuditor;
        private Button btnOK;
        private Button btnCancel;

        public frmEditLeaveBill()
        {
            InitializeComponent();

            if (!EnvironmentManagement.RuntimeValue.GetValue("HRPlus.IsInit", false))
                MainAddin.HRPlusInit();

            // Items are added in the table's row order. If either order changed without the other,
            // the wrong code would be sent.
            for (int i = 0; i < _LeaveTypes.GetLength(0); i++)
                cboLeaveType.Items.Add(_LeaveTypes[i, 1]);
            // The DropDownList style stops free typing, so after this the index always points at a
            // row of the table.
            cboLeaveType.SelectedIndex = 0;
            dtpBeginDT.Value = DateTime.Today.AddHours(9);
            dtpEndDT.Value = DateTime.Today.AddHours(18);
            // An empty Tag means no auditor has been picked yet, and submitting is refused until
            // one is.
            uteAuditor.Tag = "";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!MainAddin.CheckEmptyInput(txtDescription, "请填写请假事由！")) return;
            if (Convert.ToString(uteAuditor.Tag) == "")
            {
                ApplicationManagement.ReportInformation(this, "请选择审核人！");
                return;
            }
            // For example, 09:00 to 18:00 with 1.0 day passes, while 0 days or an end at or before
            // the start is rejected. Days are entered in half-day steps up to 365.
            if (dtpEndDT.Value <= dtpBeginDT.Value || nudDays.Value <= 0)
            {
                ApplicationManagement.ReportInformation(this, "请正确填写请假时间和天数！");
                return;
            }

            ValueHelper vh = new ValueHelper();
            vh.SetValue("Badge", EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", ""));
            // For example, the second item (调休) has index 1 and sends "OTCL".
            vh.SetValue("LeaveTypeID", _LeaveTypes[cboLeaveType.SelectedIndex, 0]);
            vh.SetValue("BeginDT", dtpBeginDT.Value.ToString("yyyy-MM-dd HH:mm"));
            vh.SetValue("EndDT", dtpEndDT.Value.ToString("yyyy-MM-dd HH:mm"));
            vh.SetValue("Days", nudDays.Value);
            vh.SetValue("Description", txtDescription.Text.Trim());
            vh.SetValue("AuditBadge", Convert.ToString(uteAuditor.Tag));

            string strResult;
            if (!RequestManagement.SendRequest(out strResult, "提交请假单", "Galaxy.Server.HRPlus.LeaveBill.AddLeaveBill", vh.GetXml(), true)) return;

            ApplicationManagement.ReportInformation(this, "请假单已提交！");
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
            // Tag and Text are replaced only when the picker returns OK.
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
            this.label6 = new Label();
            this.cboLeaveType = new ComboBox();
            this.dtpBeginDT = new DateTimePicker();
            this.dtpEndDT = new DateTimePicker();
            this.nudDays = new NumericUpDown();
            this.txtDescription = new TextBox();
            this.uteAuditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.AutoSize = true;
            this.label1.Text = "假别：";
            this.cboLeaveType.Location = new System.Drawing.Point(80, 8);
            this.cboLeaveType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLeaveType.Name = "cboLeaveType";
            this.label2.Location = new System.Drawing.Point(8, 40);
            this.label2.AutoSize = true;
            this.label2.Text = "开始时间：";
            this.dtpBeginDT.Location = new System.Drawing.Point(80, 36);
            this.dtpBeginDT.Format = DateTimePickerFormat.Custom;
            this.dtpBeginDT.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpBeginDT.Name = "dtpBeginDT";
            this.label3.Location = new System.Drawing.Point(8, 68);
            this.label3.AutoSize = true;
            this.label3.Text = "结束时间：";
            this.dtpEndDT.Location = new System.Drawing.Point(80, 64);
            this.dtpEndDT.Format = DateTimePickerFormat.Custom;
            this.dtpEndDT.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpEndDT.Name = "dtpEndDT";
            this.label4.Location = new System.Drawing.Point(8, 96);
            this.label4.AutoSize = true;
            this.label4.Text = "天数：";
            this.nudDays.Location = new System.Drawing.Point(80, 92);
            this.nudDays.DecimalPlaces = 1;
            this.nudDays.Increment = 0.5M;
            this.nudDays.Maximum = 365;
            this.nudDays.Name = "nudDays";
            this.label5.Location = new System.Drawing.Point(8, 124);
            this.label5.AutoSize = true;
            this.label5.Text = "审核人：";
            this.uteAuditor.Location = new System.Drawing.Point(80, 120);
            this.uteAuditor.ReadOnly = true;
            this.uteAuditor.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("Select"));
            this.uteAuditor.Name = "uteAuditor";
            this.uteAuditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteAuditor_EditorButtonClick);
            this.label6.Location = new System.Drawing.Point(8, 152);
            this.label6.AutoSize = true;
            this.label6.Text = "事由：";
            this.txtDescription.Location = new System.Drawing.Point(80, 148);
            this.txtDescription.Size = new System.Drawing.Size(300, 80);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.btnOK.Location = new System.Drawing.Point(224, 240);
            this.btnOK.Text = "提交";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(305, 240);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(392, 272);
            this.Controls.AddRange(new Control[] { this.label1, this.cboLeaveType, this.label2, this.dtpBeginDT, this.label3, this.dtpEndDT, this.label4, this.nudDays, this.label5, this.uteAuditor, this.label6, this.txtDescription, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmEditLeaveBill";
            this.Text = "请假申请";
            this.ResumeLayout(false);
        }
    }
}
