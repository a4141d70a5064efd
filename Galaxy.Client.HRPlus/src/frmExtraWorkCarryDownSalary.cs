/*
 * Lists the employees who still have overtime hours left, shows how many hours the chosen one has,
 * and submits that employee so the hours are settled as salary. The constructor loads the list
 * once and binds it to cboEmployee, with Badge as the value. btnOK_Click sends that badge together
 * with the remark and the operator's own HRPlus.Badge. The dialog closes with OK only after the
 * server call succeeds.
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
    /// 加班转工资：选一名尚有剩余加班时间的员工，把其剩余加班小时全部转为工资结算
    /// （名单取自 Galaxy.Server.HRPlus.ExtraWork.GetExtraWorkCarryDownVocationBillEmployee，
    /// 提交 Galaxy.Server.HRPlus.ExtraWork.CarryDownSalaryExtraWorkHours）
    /// </summary>
    public class frmExtraWorkCarryDownSalary : Form
    {
        private DataSet dataSet1;
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox cboEmployee;
        private TextBox txtRemainHours;
        private TextBox txtRemark;
        private Button btnOK;
        private Button btnCancel;

        public frmExtraWorkCarryDownSalary()
        {
            InitializeComponent();

            string strResult;
            // If the request fails, the constructor stops here and the list stays empty;
            // btnOK_Click then finds no selected value and asks for an employee.
            if (!RequestManagement.SendRequest(out strResult, "获取转结加班人员名单", "Galaxy.Server.HRPlus.ExtraWork.GetExtraWorkCarryDownVocationBillEmployee", "", true))
                return;
            dataSet1 = new DataSet();
            dataSet1.ReadXml(new StringReader(strResult));
            if (dataSet1.Tables["Employee"] == null)
                return;
            cboEmployee.DisplayMember = "EmployeeName";
            cboEmployee.ValueMember = "Badge";
            // Bound after DisplayMember and ValueMember, so the first row is selected with Badge
            // as its value. The SelectedIndexChanged handler, already wired in
            // InitializeComponent, then fills the hours box.
            cboEmployee.DataSource = dataSet1.Tables["Employee"];
        }

        private void cboEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView drv = cboEmployee.SelectedItem as DataRowView;
            // With no selected row, for example when the list is empty, the box is cleared instead
            // of reading from a null row.
            txtRemainHours.Text = drv == null ? "" : Convert.ToString(drv["RemainHours"]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Stops before any other check when the current user lacks permission 0079.
            if (!UserManagement.CurrentUser.GetPetmission("0079", true))
                return;
            if (cboEmployee.SelectedValue == null)
            {
                ApplicationManagement.ReportInformation(this, "请选择员工！");
                return;
            }

            string strResult;
            ValueHelper vh = new ValueHelper();
            vh.SetValue("CarryDownBadge", Convert.ToString(cboEmployee.SelectedValue));
            vh.SetValue("Remark", txtRemark.Text);
            vh.SetValue("Badge", EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", ""));
            // When the request fails, the dialog stays open so the user can try again.
            if (!RequestManagement.SendRequest(out strResult, "加班转工资", "Galaxy.Server.HRPlus.ExtraWork.CarryDownSalaryExtraWorkHours", vh.GetXml(), true))
                return;

            ApplicationManagement.ReportInformation(this, "加班转工资成功!");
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
            this.cboEmployee = new ComboBox();
            this.txtRemainHours = new TextBox();
            this.txtRemark = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.AutoSize = true;
            this.label1.Text = "员工：";
            this.cboEmployee.Location = new System.Drawing.Point(80, 8);
            this.cboEmployee.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboEmployee.Name = "cboEmployee";
            this.cboEmployee.SelectedIndexChanged += new EventHandler(this.cboEmployee_SelectedIndexChanged);
            this.label2.Location = new System.Drawing.Point(8, 40);
            this.label2.AutoSize = true;
            this.label2.Text = "剩余小时：";
            this.txtRemainHours.Location = new System.Drawing.Point(80, 36);
            this.txtRemainHours.ReadOnly = true;
            this.txtRemainHours.Name = "txtRemainHours";
            this.label3.Location = new System.Drawing.Point(8, 68);
            this.label3.AutoSize = true;
            this.label3.Text = "备注：";
            this.txtRemark.Location = new System.Drawing.Point(80, 64);
            this.txtRemark.Size = new System.Drawing.Size(200, 20);
            this.txtRemark.Name = "txtRemark";
            this.btnOK.Location = new System.Drawing.Point(124, 96);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(205, 96);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(292, 128);
            this.Controls.AddRange(new Control[] { this.label1, this.cboEmployee, this.label2, this.txtRemainHours, this.label3, this.txtRemark, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmExtraWorkCarryDownSalary";
            this.Text = "加班转工资";
            this.ResumeLayout(false);
        }
    }
}
