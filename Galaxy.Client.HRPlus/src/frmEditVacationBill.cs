/*
 * Records the vacation days an employee may take, as annual leave or compensatory leave, together
 * with an expiry date. The employee is picked through an employee picker and held in
 * uteEmployee.Tag. The type comes from a two-row code table in drop-down order, and the expiry
 * defaults to 31 December of the current year. btnOK_Click requires an employee and a positive day
 * count before sending. The runtime HRPlus.Badge value is sent separately from the chosen
 * employee's badge.
 */
using System;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.HRPlus
{
    /// <summary>
    /// 新建休假单：为一名员工登记可休的年假或调休天数及有效期，提交 Galaxy.Server.HRPlus.VacationBill.AddVacationBill
    /// </summary>
    public class frmEditVacationBill : Form
    {
        // 休假单的类别：年假、调休
        private static readonly string[,] _LeaveTypes = { { "AnnL", "年假" }, { "OTCL", "调休" } };

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteEmployee;
        private ComboBox cboLeaveType;
        private NumericUpDown nudDays;
        private DateTimePicker dtpExpireDT;
        private TextBox txtRemark;
        private Button btnOK;
        private Button btnCancel;

        public frmEditVacationBill()
        {
            InitializeComponent();

            // The names are added in row order, so SelectedIndex 1 maps back to the "OTCL" row
            // when sending.
            for (int i = 0; i < _LeaveTypes.GetLength(0); i++)
                cboLeaveType.Items.Add(_LeaveTypes[i, 1]);
            cboLeaveType.SelectedIndex = 0;
            // For example, whatever day of a year the form opens, the expiry starts at 31 December
            // of that same year.
            dtpExpireDT.Value = new DateTime(DateTime.Today.Year, 12, 31);
            uteEmployee.Tag = "";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty Tag means no employee has been picked yet.
            if (Convert.ToString(uteEmployee.Tag) == "")
            {
                ApplicationManagement.ReportInformation(this, "请选择员工！");
                return;
            }
            if (nudDays.Value <= 0)
            {
                ApplicationManagement.ReportInformation(this, "请填写天数！");
                return;
            }

            ValueHelper vh = new ValueHelper();
            // VBBadge carries the chosen employee's badge, while Badge below carries the runtime
            // HRPlus.Badge value.
            vh.SetValue("VBBadge", Convert.ToString(uteEmployee.Tag));
            vh.SetValue("LeaveTypeID", _LeaveTypes[cboLeaveType.SelectedIndex, 0]);
            vh.SetValue("Days", nudDays.Value);
            // Only the date part is sent, matching the short-date picker.
            vh.SetValue("ExpireDT", dtpExpireDT.Value.ToString("yyyy-MM-dd"));
            vh.SetValue("Remark", txtRemark.Text.Trim());
            vh.SetValue("Badge", EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", ""));

            string strResult;
            // On failure the dialog stays open. On success it closes with OK without a separate
            // message.
            if (!RequestManagement.SendRequest(out strResult, "新增休假单", "Galaxy.Server.HRPlus.VacationBill.AddVacationBill", vh.GetXml(), true)) return;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void uteEmployee_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // The picker is disposed after use, and the employee changes only when it returns OK.
            using (frmSelectEmployee frm = new frmSelectEmployee(SelectMode.EmployeeOnly))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    uteEmployee.Tag = frm.SelectValue;
                    uteEmployee.Text = frm.SelectText;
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
            this.uteEmployee = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cboLeaveType = new ComboBox();
            this.nudDays = new NumericUpDown();
            this.dtpExpireDT = new DateTimePicker();
            this.txtRemark = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.AutoSize = true;
            this.label1.Text = "员工：";
            this.uteEmployee.Location = new System.Drawing.Point(80, 8);
            this.uteEmployee.ReadOnly = true;
            this.uteEmployee.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("Select"));
            this.uteEmployee.Name = "uteEmployee";
            this.uteEmployee.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteEmployee_EditorButtonClick);
            this.label2.Location = new System.Drawing.Point(8, 40);
            this.label2.AutoSize = true;
            this.label2.Text = "类别：";
            this.cboLeaveType.Location = new System.Drawing.Point(80, 36);
            this.cboLeaveType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLeaveType.Name = "cboLeaveType";
            this.label3.Location = new System.Drawing.Point(8, 68);
            this.label3.AutoSize = true;
            this.label3.Text = "天数：";
            this.nudDays.Location = new System.Drawing.Point(80, 64);
            this.nudDays.DecimalPlaces = 1;
            this.nudDays.Increment = 0.5M;
            this.nudDays.Maximum = 365;
            this.nudDays.Name = "nudDays";
            this.label4.Location = new System.Drawing.Point(8, 96);
            this.label4.AutoSize = true;
            this.label4.Text = "有效期：";
            this.dtpExpireDT.Location = new System.Drawing.Point(80, 92);
            this.dtpExpireDT.Format = DateTimePickerFormat.Short;
            this.dtpExpireDT.Name = "dtpExpireDT";
            this.label5.Location = new System.Drawing.Point(8, 124);
            this.label5.AutoSize = true;
            this.label5.Text = "备注：";
            this.txtRemark.Location = new System.Drawing.Point(80, 120);
            this.txtRemark.Size = new System.Drawing.Size(300, 60);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.btnOK.Location = new System.Drawing.Point(224, 192);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(305, 192);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(392, 224);
            this.Controls.AddRange(new Control[] { this.label1, this.uteEmployee, this.label2, this.cboLeaveType, this.label3, this.nudDays, this.label4, this.dtpExpireDT, this.label5, this.txtRemark, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmEditVacationBill";
            this.Text = "新增休假单";
            this.ResumeLayout(false);
        }
    }
}
