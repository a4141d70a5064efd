/*
 * Builds a fixed-layout dialog in code for requesting an imprest or an advance payment, then
 * submits it as an expense claim. The constructor lays out five label/control rows through AddRow
 * and binds the approver list to dsApply.t_Audit_Person, which MainAddin.FillAuditPerson fills.
 * btnOK_Click checks the fields in form order and stops at the first gap with a message. It then
 * packs the claim fields and dsApply's XML into one save request. Only a successful save shows the
 * returned number and closes the form with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Expense
{
    /// <summary>
    /// 新建备用金/预付款申请 (frmImprestCashList 新建): a claim of type 备用金 or 预付款 for the current user, saved as a claim
    /// that goes to the chosen approver; once paid it is an imprest of the list.
    /// </summary>
    public class frmImprestCashApply : Form
    {
        /// <summary>
        /// Feeds cboAssessor, and its XML is also sent with the claim as dsApply; this form adds
        /// rows to it only through FillAuditPerson.
        /// </summary>
        private dsExpense dsApply = new dsExpense();
        private Label lblApplyType;
        private ComboBox cboApplyType;
        private Label lblApplyCaption;
        private TextBox txtApplyCaption;
        private Label lblMoney;
        private NumericUpDown numMoney;
        private Label lblPaymentType;
        private ComboBox cboPaymentType;
        private Label lblAssessor;
        private ComboBox cboAssessor;
        private Button btnOK;
        private Button btnCancel;

        public frmImprestCashApply()
        {
            this.lblApplyType = new Label();
            this.cboApplyType = new ComboBox();
            this.lblApplyCaption = new Label();
            this.txtApplyCaption = new TextBox();
            this.lblMoney = new Label();
            this.numMoney = new NumericUpDown();
            this.lblPaymentType = new Label();
            this.cboPaymentType = new ComboBox();
            this.lblAssessor = new Label();
            this.cboAssessor = new ComboBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            // Rows are 30 pixels apart, so the approver row (iRow 4) puts its control at y = 15 +
            // 4 * 30 = 135, which leaves room for the buttons at y 175.
            AddRow(this.lblApplyType, "申请类型：", this.cboApplyType, 0);
            AddRow(this.lblApplyCaption, "用途：", this.txtApplyCaption, 1);
            AddRow(this.lblMoney, "金额：", this.numMoney, 2);
            AddRow(this.lblPaymentType, "支付方式：", this.cboPaymentType, 3);
            AddRow(this.lblAssessor, "审批人：", this.cboAssessor, 4);
            this.cboApplyType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboApplyType.Items.AddRange(new object[] { "备用金", "预付款" });
            this.cboApplyType.SelectedIndex = 0;
            this.numMoney.DecimalPlaces = 2;
            // A NumericUpDown defaults to a Maximum of 100, so raising it lets any amount be
            // entered; the Minimum stays 0, which is why zero has to be rejected on submit.
            this.numMoney.Maximum = decimal.MaxValue;
            this.cboPaymentType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPaymentType.Items.AddRange(new object[] { "支票", "电汇", "信汇", "银行本票", "银行汇票", "现金入卡", "现金不入卡", "其它" });
            this.cboAssessor.DropDownStyle = ComboBoxStyle.DropDownList;
            MainAddin.FillAuditPerson(this.dsApply.t_Audit_Person);
            this.cboAssessor.DisplayMember = "UserName";
            this.cboAssessor.ValueMember = "UserID";
            this.cboAssessor.DataSource = this.dsApply.t_Audit_Person;
            // Clears the first approver that the data binding selects, so the user must pick one;
            // the check in btnOK_Click relies on this.
            this.cboAssessor.SelectedIndex = -1;
            this.btnOK.Text = "提交";
            this.btnOK.Location = new System.Drawing.Point(110, 175);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消";
            this.btnCancel.Location = new System.Drawing.Point(195, 175);
            // The Cancel button closes the dialog through its DialogResult without a handler;
            // AcceptButton and CancelButton map Enter and Esc to the two buttons.
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.Text = "备用金及预付款申请";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ClientSize = new System.Drawing.Size(300, 215);
        }

        private void AddRow(Label label, string strText, Control control, int iRow)
        {
            label.Text = strText;
            label.AutoSize = true;
            // For example, iRow 2 puts the label at y 78 and its control at y 75, so each label
            // sits 3 pixels below its control.
            label.Location = new System.Drawing.Point(12, 18 + iRow * 30);
            control.Location = new System.Drawing.Point(90, 15 + iRow * 30);
            control.Width = 190;
            this.Controls.Add(label);
            this.Controls.Add(control);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The checks stop at the first failure, so the user sees only one message at a time.
            if (!MainAddin.CheckEmptyInput(this.txtApplyCaption, "请输入用途！"))
                return;
            if (this.numMoney.Value <= 0)
            {
                ApplicationManagement.ReportInformation(this, "请输入金额！");
                return;
            }
            // With DropDownList nothing can be typed, so Text is empty only while no payment type
            // is picked.
            if (this.cboPaymentType.Text == "")
            {
                ApplicationManagement.ReportInformation(this, "请选择支付方式！");
                return;
            }
            // SelectedValue stays null until an approver is picked, because of the -1 set in the
            // constructor.
            if (this.cboAssessor.SelectedValue == null)
            {
                ApplicationManagement.ReportInformation(this, "请选择下一个审批人！");
                return;
            }
            // The claim of frmExpenseApply without lines, of this type, to the current user.
            ValueHelper args = new ValueHelper();
            // A new Guid is made on every click, so a press after a failed save sends a claim with
            // a different ApplyID.
            args.SetValue("ApplyID", Guid.NewGuid());
            args.SetValue("ApplyType", this.cboApplyType.Text);
            args.SetValue("ApplyCaption", this.txtApplyCaption.Text.Trim());
            args.SetValue("PaymentType", this.cboPaymentType.Text);
            // ToString uses the current culture's date format.
            args.SetValue("ApplyDate", DateTime.Today.ToString());
            // The claim starts with no bills and nothing refunded.
            args.SetValue("BillCount", "0");
            // The current user is both the beneficiary and the proposer; the beneficiary goes as a
            // string, the proposer id as a raw value.
            args.SetValue("Beneficiary", UserManagement.CurrentUser.UserId.ToString());
            args.SetValue("TotalMoney", this.numMoney.Value);
            args.SetValue("ImprestRefund", 0m);
            args.SetValue("ProposerID", UserManagement.CurrentUser.UserId);
            args.SetValue("AssessorID", this.cboAssessor.SelectedValue.ToString());
            args.SetValue("IsRefund", false);
            args.SetValue("Remark", "");
            args.SetValue("Proposer", UserManagement.CurrentUserName);
            args.SetValue("CompanyID", UserManagement.CurrentUser.UserCompanyID.ToString());
            args.SetValue("dsApply", this.dsApply.GetXml());
            string strResult;
            if (!RequestManagement.SendRequest(out strResult, "提交备用金申请信息", "Galaxy.Server.Expense.ExpenseApply.SaveApplyInfo", args.GetXml(), true))
                return;
            // The request's result string is shown as the number of the new claim.
            ApplicationManagement.ReportInformation(this, this.cboApplyType.Text + "申请单编号：" + strResult);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
