/*
 * Drives a multi-page expense application wizard whose pages follow the designer's tab order: base
 * info (0), expense detail grid (1), offset against advances (2), approver choice (3), then a
 * confirmation picture. The constructor loads lookup tables from the server into the shared
 * dataset dsApply. It then hands page navigation to a WizardHelper that calls OnNextPage with the
 * current page index. OnNextPage validates that page, fetches what the next page needs, and on
 * page 3 submits everything through SubmitData. Grid events keep detail rows filled with required
 * IDs and keep the totals in ultMoney and ultMoneyRefund in step with the rows.
 */
using System;
using System.Windows.Forms;

using Galaxy.Base.Common;

using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;


namespace Galaxy.Client.Expense
{
    public partial class frmExpenseApply : Form
    {
        public frmExpenseApply()
        {
            InitializeComponent();

            // The wizard is built right after InitializeComponent because it needs tabMain and the
            // three buttons to exist. Page 3 is the submit page. Page 2 (offsets) starts skipped
            // and is only turned back on by chkRefund_CheckedChanged.
            _thisWizard = new WizardHelper(this, tabMain, btnPrev, btnNext, btnClose);
            _thisWizard.SetSubmitPage(3, true);
            _thisWizard.SetSkipPage(2, true);
            _thisWizard.OnNextPage += new WizardHelperEventHandler(OnNextPage);

            picTop.Image = Properties.Resources.Banner;
            picOK.Image = Properties.Resources.OK;
            
            // Users, auditors and companies must be loaded before the lines below select the
            // current user and company, because those selections search the bound rows.
            GetUsersInfo();
            FillPaymentType();
            GetHistoryAuditors();
            MainAddin.FillAuditPerson(dsApply.t_Audit_Person);
            MainAddin.FillCompany(dsApply.t_Company_BaseInfo);

            GridFX.SetEditDefaultStyle(ultGrid);
            ultGrid.DisplayLayout.Override.DefaultRowHeight = 30;
            ultGrid.DisplayLayout.Bands[0].Columns["ProjectID"].ButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
            ultGrid.DisplayLayout.Bands[0].Columns["ProjectID"].CellActivation = Activation.NoEdit;
            ultGrid.DisplayLayout.Bands[0].Columns["Content"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;

            GridFX.SetSelectDefaultStyle(ultGrid1);
            ultGrid1.DisplayLayout.Override.DefaultRowHeight = 30;
            ultGrid1.DisplayLayout.Bands[0].Columns["RefundMoney"].CellClickAction = CellClickAction.Edit;
            ultGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;

            // Setting this fires radioButton_CheckedChanged, which lays out the
            // personal-beneficiary controls before the form is first shown.
            rdoPersonal.Checked = true;
            ultApplyDate.Value = DateTime.Today;

            // GetUserGridRow returns null when the current user is not in t_UserInfo, which leaves
            // the beneficiary unselected; CheckBaseInfo then blocks page 0.
            ultBeneficiary.SelectedRow = GetUserGridRow(ultBeneficiary.Rows, UserManagement.CurrentUser.UserId);
            ultCompany.Value = UserManagement.CurrentUser.UserCompanyID;
        }

        /// <summary>
        /// One Guid per form instance identifies the new application. It is stamped on every detail
        /// row and sent as ApplyID on submit. Being a field initializer, it is set before
        /// GetApplyInfo runs in the other constructor.
        /// </summary>
        private Guid _gApplyID = Guid.NewGuid();
        private String _strOldApplyID = "";

        /// <summary>
        /// Opens the wizard prefilled from an earlier application. It runs the default constructor
        /// first, so all lookups are loaded before GetApplyInfo overwrites the fields.
        /// </summary>
        public frmExpenseApply(String strApplyID) : this()
        {
            _strOldApplyID = strApplyID;
            GetApplyInfo();
        }

        /// <summary>
        /// Loads an earlier application and its details from the server into dsApply, then copies
        /// the header values into the page 0 and page 1 controls. The detail rows are re-keyed so
        /// that submitting creates a new application rather than changing the old one. It returns
        /// false and reports the error on any failure.
        /// </summary>
        private Boolean GetApplyInfo()
        {
            String strReturnValue;
            try
            {
                String strMethodName = "Galaxy.Server.Expense.ExpenseApply.GetApplyInfo";
                dsApply.t_Expense_Apply.Clear();
                dsApply.v_Expense_Audit.Clear();
                dsApply.t_Expense_ApplyDetail.Clear();

                ValueHelper objValue = new ValueHelper();
                objValue.SetValue("ApplyID", _strOldApplyID);
                objValue.SetValue("DsXML", dsApply.GetXmlSchema());
                if (!RequestManagement.SendRequest(out strReturnValue, "获取申请信息", strMethodName, objValue.GetXml(), true))
                {
                    return false;
                }
                dsApply.ReadXml(new System.IO.StringReader(strReturnValue));

                // Takes the first row as the header. An empty result throws here and ends in the
                // catch block.
                dsExpense.v_Expense_ApplyRow objRow = dsApply.v_Expense_Apply.Rows[0] as dsExpense.v_Expense_ApplyRow;

                // The earlier expense code is prefixed to the caption, so the new caption reads as
                // code plus old title.
                txtApplyCaption.Text = objRow.ExpenseCode + objRow.ApplyCaption;
                cboPaymentType.Text = objRow.PaymentType;
                ultBillCount.Value = objRow.BillCount.ToString();

                // A non-empty beneficiary company means the earlier application paid a company.
                // The bank fields and the advised pay date are only restored in that case, and the
                // company radio is selected.
                if (objRow.BeneficialCompany != "")
                {
                    txtBeneficialCompany.Text = objRow.BeneficialCompany;
                    txtBankAccount.Text = objRow.BankAccount;
                    txtBankName.Text = objRow.BankName;

                    if (objRow["AdvisePayDate"] == DBNull.Value) { ultAdvisePayDate.Value = null; }
                    else { ultAdvisePayDate.Value = objRow.AdvisePayDate; }

                    rdoCompany.Checked = true;
                }

                ultMoney.Value = objRow.TotalMoney;
                txtRemark.Text = objRow.Remark;
                ultCompany.Value = objRow.CompanyID;
                
                // Each copied detail gets a fresh ID and the new _gApplyID. The subject IDs are
                // reset to Guid.Empty, so the old accounting assignment is not carried over.
                foreach (dsExpense.t_Expense_ApplyDetailRow ldr in dsApply.t_Expense_ApplyDetail.Rows)
                {
                    ldr.ApplyDetailID = Guid.NewGuid();
                    ldr.ApplyID = _gApplyID;
                    ldr.SubjectID = Guid.Empty;
                    ldr.TaxSubjectID = Guid.Empty;
                }

                return true;
            }
            catch (Exception exc)
            {
                ApplicationManagement.ReportError(this, "获取申请信息时发生错误：" + exc.Message);
                return false;
            }
        }

        /// <summary>
        /// Called with the index of the page being left. isContinue is forced false first and only
        /// set true once every check for that page passes, so any early return keeps the wizard on
        /// the current page.
        /// </summary>
        private void OnNextPage(Int32 nTabIndex, ref Boolean isContinue)
        {
            isContinue = false;
            if (nTabIndex == 0)
            {
                if (!CheckBaseInfo())
                {
                    return;
                }

                // For a company beneficiary the personal selection is cleared, so a stale user
                // choice cannot linger behind the hidden combo.
                if (!rdoPersonal.Checked)
                {
                    ultBeneficiary.SelectedRow = null;
                }

                // Projects and departments depend on the chosen bearing company, so they are
                // refetched every time page 0 is left.
                GetProjects();
                GetDepartments();

                // With the "抵充借款" payment type an offset is mandatory, so chkRefund is forced on
                // and locked. Its CheckedChanged handler then un-skips page 2.
                if (cboPaymentType.Text == "抵充借款")
                {
                    chkRefund.Checked = true;
                    chkRefund.Enabled = false;
                }
                else
                {
                    chkRefund.Checked = false;
                    chkRefund.Enabled = true;
                }

                isContinue = true;
            }
            else if (nTabIndex == 1)
            {
                // Every detail row needs a non-zero Money value; one zero row blocks the page even
                // if the total is non-zero.
                foreach (dsExpense.t_Expense_ApplyDetailRow ldr in dsApply.t_Expense_ApplyDetail.Rows)
                {
                    if (ldr.Money == 0)
                    {
                        ApplicationManagement.ReportInformation(this, "报销的金额不能为0！");
                        return;
                    }
                }

                if (ultMoney.Value == null || decimal.Parse(ultMoney.Value.ToString()) == 0)
                {
                    ApplicationManagement.ReportInformation(this, "请输入费用金额");
                    return;
                }
                // Advances are fetched only while no offset amount has been entered. Going back
                // and forward again therefore keeps the user's refund entries instead of reloading
                // and wiping them.
                if (ultMoneyRefund.Value == null || decimal.Parse(ultMoneyRefund.Value.ToString()) == 0)
                {
                    GetImprestInfo();
                }
                isContinue = true;
            }
            else if (nTabIndex == 2)
            {
                if (ultMoneyRefund.Value == null || decimal.Parse(ultMoneyRefund.Value.ToString()) == 0)
                {
                    ApplicationManagement.ReportInformation(this, "请输入抵充金额!");
                    return;
                }

                // For example, an offset of 500 against a claimed total of 300 is rejected here.
                if (decimal.Parse(ultMoneyRefund.Value.ToString()) > decimal.Parse(ultMoney.Value.ToString()))
                {
                    ApplicationManagement.ReportInformation(this, "抵充金额不能大于报销金额！");
                    return;
                }

                // An offset of 200 against a total of 300 is allowed in general. With "抵充借款" it is
                // rejected, because that payment type requires the whole amount to be offset.
                if (decimal.Parse(ultMoneyRefund.Value.ToString()) < decimal.Parse(ultMoney.Value.ToString())
                    && cboPaymentType.Text == "抵充借款")
                {
                    ApplicationManagement.ReportInformation(this, "报销金额未抵充完，支付方式不能选择\"抵充借款\"！");
                    return;
                }

                // Re-checks every advance row against its remaining balance. Rows with no
                // RefundMoney are ignored.
                foreach (dsExpense.v_Expense_RefundRow ldr in dsApply.v_Expense_Refund.Rows)
                {
                    if (ldr["RefundMoney"] != DBNull.Value && ldr.RefundMoney > ldr.remanent)
                    {
                        ApplicationManagement.ReportInformation(this, "抵充金额不能大于剩余金额！");
                        return;
                    }
                }

                isContinue = true;
            }
            else if (nTabIndex == 3)
            {
                if (ultComboAssessor.Value == null)
                {
                    ApplicationManagement.ReportInformation(this, "请选择下一个审批人！");
                    return;
                }

                // A failed submit keeps the wizard on the approver page so the user can retry.
                if (!SubmitData())
                {
                    return;
                }

                isContinue = true;
            }
        }

        /// <summary>
        /// Packs the header fields, the totals and the whole dataset as XML into one request to the
        /// save method. On success the server's return string is shown as the new application
        /// number. Beneficiary fields are sent only for the selected beneficiary kind, and the
        /// advised pay date only when it has a value.
        /// </summary>
        private Boolean SubmitData()
        {
            ValueHelper objValue = new ValueHelper();
            objValue.SetValue("ApplyID", _gApplyID);
            objValue.SetValue("ApplyCaption", txtApplyCaption.Text.Trim());
            objValue.SetValue("PaymentType", cboPaymentType.Text);
            objValue.SetValue("ApplyDate", ultApplyDate.Value.ToString());
            objValue.SetValue("BillCount", ultBillCount.Value.ToString());
            if (rdoPersonal.Checked)
            {
                objValue.SetValue("Beneficiary", ultBeneficiary.Value.ToString());
            }
            if (rdoCompany.Checked)
            {
                objValue.SetValue("BeneficialCompany", txtBeneficialCompany.Text.Trim());
                objValue.SetValue("BankName", txtBankName.Text.Trim());
                objValue.SetValue("BankAccount", txtBankAccount.Text.Trim());

                if (ultAdvisePayDate.Value != null)
                {
                    objValue.SetValue("AdvisePayDate", ultAdvisePayDate.Value.ToString());
                }
            }
            objValue.SetValue("TotalMoney", decimal.Parse(ultMoney.Value.ToString()));
            // This parses ultMoneyRefund, so it relies on that editor holding a number when page 2
            // was skipped.
            objValue.SetValue("ImprestRefund", decimal.Parse(ultMoneyRefund.Value.ToString()));
            objValue.SetValue("ProposerID", UserManagement.CurrentUser.UserId);
            objValue.SetValue("AssessorID", ultComboAssessor.Value.ToString());
            objValue.SetValue("IsRefund", chkRefund.Checked);
            // The remark box is only shown for "贷记凭证", so any other payment type sends an empty
            // remark even if text was typed earlier.
            if (cboPaymentType.Text == "贷记凭证")
            {
                objValue.SetValue("Remark", txtRemark.Text.Trim());
            }
            else
            {
                objValue.SetValue("Remark", "");
            }
            objValue.SetValue("Proposer", UserManagement.CurrentUserName);
            objValue.SetValue("CompanyID", ultCompany.Value.ToString());

            // The full dataset goes along, including the detail rows and any RefundMoney entries
            // in v_Expense_Refund.
            objValue.SetValue("dsApply", dsApply.GetXml());

            String strReturnValue;
            String strMethodName = "Galaxy.Server.Expense.ExpenseApply.SaveApplyInfo"; 
            if (!RequestManagement.SendRequest(out strReturnValue, "提交费用申请信息", strMethodName, objValue.GetXml(), true))
            {
                return false;
            }

            ApplicationManagement.ReportInformation(this, "费用申请单编号：" + strReturnValue);

            return true;
        }


        /// <summary>
        /// Validates page 0 in a fixed order and reports only the first problem it finds. It
        /// returns false on a failure or when the user declines the past-date question.
        /// </summary>
        private Boolean CheckBaseInfo()
        {
            if (ultCompany.Value == null)
            {
                ApplicationManagement.ReportInformation(this, "请选择费用承担的公司！");
                return false;
            }

            if (!MainAddin.CheckEmptyInput(txtApplyCaption, "请输入申请标题！"))
            {
                return false;
            }

            if (cboPaymentType.Text == "")
            {
                ApplicationManagement.ReportInformation(this, "请选择支付方式！");
                return false;
            }

            // A null or zero bill count is rejected. The editor's value is parsed through its
            // string form, as decimal.
            if (ultBillCount.Value == null || decimal.Parse(ultBillCount.Value.ToString()) == 0)
            {
                ApplicationManagement.ReportInformation(this, "请填写票据张数！");
                return false;
            }

            if (rdoPersonal.Checked)
            {
                if (ultBeneficiary.Value == null)
                {
                    ApplicationManagement.ReportInformation(this, "请选择受益人！");
                    return false;
                }
            }

            if (rdoCompany.Checked)
            {
                // For "支票" only the payee name is required. Every other payment type also needs
                // the bank name and the bank account.
                if (cboPaymentType.Text != "支票")
                {
                    if (txtBeneficialCompany.Text.Trim() == "" || txtBankName.Text.Trim() == "" || txtBankAccount.Text.Trim() == "")
                    {
                        ApplicationManagement.ReportInformation(this, "请填写受益公司信息！");
                        return false;
                    }
                }
                else
                {
                    if (txtBeneficialCompany.Text.Trim() == "")
                    {
                        ApplicationManagement.ReportInformation(this, "请填写受益公司名称！");
                        return false;
                    }
                }
            }

            // This check runs whatever beneficiary kind is selected, since a date restored by
            // GetApplyInfo stays in the hidden editor. It compares against the server clock, not
            // the local one, and asks for confirmation rather than refusing.
            if (ultAdvisePayDate.Value != null && DateTime.Parse(ultAdvisePayDate.Value.ToString()) < EnvironmentManagement.ServerDatetime)
            {
                if (!ApplicationManagement.ReportQuestion(this, "希望支付日期小于今日，是否允许？"))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Refills v_Group_Projects for the selected company, which backs the hidden ultProjectList
        /// editor. On a failed request the table stays empty.
        /// </summary>
        private void GetProjects()
        {
            String strReturnValue;
            String strMethodName = "Galaxy.Server.Expense.ExpenseApply.GetProjects";
            dsApply.v_Group_Projects.Clear();

            ValueHelper objValue = new ValueHelper();
            objValue.SetValue("dsXML", dsApply.GetXmlSchema());
            objValue.SetValue("CompanyID", ultCompany.Value.ToString());

            if (!RequestManagement.SendRequest(out strReturnValue, "查询项目信息", strMethodName, objValue.GetXml(), true))
            {
                return;
            }
            dsApply.v_Group_Projects.ReadXml(new System.IO.StringReader(strReturnValue));
        }

        /// <summary>
        /// Refills v_Budget_Organization for the selected company, which backs the DepartmentID
        /// drop-down in the detail grid.
        /// </summary>
        private void GetDepartments()
        {
            dsApply.v_Budget_Organization.Clear();

            String strReturnValue;
            String strMethodName = "Galaxy.Server.Expense.ExpenseApply.GetOrganizations";

            ValueHelper objValue = new ValueHelper();
            objValue.SetValue("dsXML", dsApply.GetXmlSchema());
            objValue.SetValue("CompanyID", ultCompany.Value.ToString());

            if (!RequestManagement.SendRequest(out strReturnValue, "查询预算单位信息", strMethodName, objValue.GetXml(), true))
            {
                return;
            }
            dsApply.v_Budget_Organization.ReadXml(new System.IO.StringReader(strReturnValue));
        }

        /// <summary>
        /// Loads the users offered as personal beneficiaries, scoped by the current user's company
        /// and ID. The constructor needs this before it selects the current user.
        /// </summary>
        private Boolean GetUsersInfo()
        {
            String strReturnValue;
            try
            {
                String strMethodName = "Galaxy.Server.Expense.ExpenseApply.GetUsersInfo";
                dsApply.t_UserInfo.Clear();

                ValueHelper objValue = new ValueHelper();
                objValue.SetValue("dsXML", dsApply.GetXmlSchema());
                objValue.SetValue("CompanyID", UserManagement.CurrentUser.UserCompanyID);
                objValue.SetValue("UserID", UserManagement.CurrentUser.UserId);

                if (!RequestManagement.SendRequest(out strReturnValue, "获取用户信息", strMethodName, objValue.GetXml(), true))
                {
                    return false;
                }
                dsApply.t_UserInfo.ReadXml(new System.IO.StringReader(strReturnValue));

                return true;
            }
            catch (Exception exc)
            {
                ApplicationManagement.ReportError(this, "获取人员信息时发生错误：" + exc.Message);
                return false;
            }
        }

        /// <summary>
        /// Loads the frequently used approvers shown by default in ultComboAssessor. The full list
        /// comes separately from MainAddin.FillAuditPerson.
        /// </summary>
        private Boolean GetHistoryAuditors()
        {
            String strReturnValue;
            try
            {
                String strMethodName = "Galaxy.Server.Expense.ExpenseApply.GetHistoryAuditors";
                dsApply.v_Expense_AuditNext.Clear();

                ValueHelper objValue = new ValueHelper();
                objValue.SetValue("dsXML", dsApply.GetXmlSchema());

                if (!RequestManagement.SendRequest(out strReturnValue, "获取常用审批人信息", strMethodName, objValue.GetXml(), true))
                {
                    return false;
                }
                dsApply.v_Expense_AuditNext.ReadXml(new System.IO.StringReader(strReturnValue));

                return true;
            }
            catch (Exception exc)
            {
                ApplicationManagement.ReportError(this, "获取常用审批人信息时发生错误：" + exc.Message);
                return false;
            }
        }

        /// <summary>
        /// Compares each row's UserID cell as a string with strUserID and returns the first match,
        /// or null when none matches or Rows is empty.
        /// </summary>
        private UltraGridRow GetUserGridRow(RowsCollection Rows, String strUserID)
        {
            foreach (UltraGridRow ugr in Rows)
            {
                if (ugr.Cells["UserID"].Value.ToString() == strUserID)
                {
                    return ugr;
                }
            }
            return null;
        }

        /// <summary>
        /// Reloads the current user's advances into v_Expense_Refund, which the offset grid on page
        /// 2 shows and edits.
        /// </summary>
        private Boolean GetImprestInfo()
        {
            String strReturnValue;
            try
            {
                String strMethodName = "Galaxy.Server.Expense.ExpenseApply.GetImprestInfo";
                dsApply.v_Expense_Refund.Clear();

                ValueHelper objValue = new ValueHelper();
                objValue.SetValue("dsXML", dsApply.GetXmlSchema());
                objValue.SetValue("UserID", UserManagement.CurrentUser.UserId);

                if (!RequestManagement.SendRequest(out strReturnValue, "获取备用金预付款信息", strMethodName, objValue.GetXml(), true))
                {
                    return false;
                }
                dsApply.v_Expense_Refund.ReadXml(new System.IO.StringReader(strReturnValue));

                return true;
            }
            catch (Exception exc)
            {
                ApplicationManagement.ReportError(this, "获取备用金或预付款信息时发生错误：" + exc.Message);
                return false;
            }
        }

        /// <summary>
        /// Wired to both radio buttons. It shows one set of beneficiary controls and hides the
        /// other. The user combo is moved up to the row where the company name box sits, so the
        /// personal layout has no gap.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoPersonal.Checked)
            {
                lblBeneficiary.Visible = true;
                ultBeneficiary.Visible = true;
                lblBeneficiary.Top = lblBeneficialCompany.Top;
                ultBeneficiary.Top = txtBeneficialCompany.Top;

                lblBeneficialCompany.Visible = false;
                txtBeneficialCompany.Visible = false;

                lblBankAccount.Visible = false;
                txtBankAccount.Visible = false;

                lblBankName.Visible = false;
                txtBankName.Visible = false;

                lblAdvisePayDate.Visible = false;
                ultAdvisePayDate.Visible = false;

                lnkPayee.Visible = false;
            }
            else if (rdoCompany.Checked)
            {
                lblBeneficiary.Visible = false;
                ultBeneficiary.Visible = false;

                lblBeneficialCompany.Visible = true;
                txtBeneficialCompany.Visible = true;

                lblBankAccount.Visible = true;
                txtBankAccount.Visible = true;

                lblBankName.Visible = true;
                txtBankName.Visible = true;

                lblAdvisePayDate.Visible = true;
                ultAdvisePayDate.Visible = true;

                lnkPayee.Visible = true;
            }
        }

        /// <summary>
        /// Item texts are compared literally elsewhere ("支票", "贷记凭证", "抵充借款"), so renaming one here
        /// breaks those checks.
        /// </summary>
        private void FillPaymentType()
        {
            cboPaymentType.Items.Clear();
            cboPaymentType.Items.Add("支票");
            cboPaymentType.Items.Add("贷记凭证");
            cboPaymentType.Items.Add("电汇");
            cboPaymentType.Items.Add("信汇");
            cboPaymentType.Items.Add("银行本票");
            cboPaymentType.Items.Add("银行汇票");
            cboPaymentType.Items.Add("银行托付");
            cboPaymentType.Items.Add("现金入卡");
            cboPaymentType.Items.Add("现金不入卡");
            cboPaymentType.Items.Add("抵充借款");
            cboPaymentType.Items.Add("其它");
        }

        private void ultGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            SumMoney();
        }

        /// <summary>
        /// Fills in columns the dataset row needs before the edit is committed: empty project and
        /// subject IDs, a new detail ID, and the current _gApplyID. BokeResume and BokeCustomerCode
        /// are overwritten on every update, not only for new rows.
        /// </summary>
        private void ultGrid_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            if (e.Row.Cells["ProjectID"].Value == DBNull.Value)
            {
                e.Row.Cells["ProjectID"].Value = Guid.Empty;
            }
            if (e.Row.Cells["ApplyDetailID"].Value == DBNull.Value)
            {
                e.Row.Cells["ApplyDetailID"].Value = Guid.NewGuid();
            }
            e.Row.Cells["ApplyID"].Value = _gApplyID;
            if (e.Row.Cells["SubjectID"].Value == DBNull.Value)
            {
                e.Row.Cells["SubjectID"].Value = Guid.Empty;
            }
            if (e.Row.Cells["TaxSubjectID"].Value == DBNull.Value)
            {
                e.Row.Cells["TaxSubjectID"].Value = Guid.Empty;
            }
            e.Row.Cells["BokeResume"].Value = "";
            e.Row.Cells["BokeCustomerCode"].Value = "0";
        }

        /// <summary>
        /// Switches page 2 on or off and changes the hint text. The label auto-sizes, so shifting
        /// Left by the width change keeps its right edge in place. For example, at width 137 and
        /// new width 185, Left moves 48 to the left.
        /// </summary>
        private void chkRefund_CheckedChanged(object sender, EventArgs e)
        {
            int w = label5.Width;
            if (chkRefund.Checked)
            {
                _thisWizard.SetSkipPage(2, false);
                label5.Text = "按 [下一步] 填写备用金或预付款";
                label5.Left = label5.Left - (label5.Width - w);
            }
            else
            {
                _thisWizard.SetSkipPage(2, true);
                label5.Text = "按 [下一步] 选择审批人";
                label5.Left = label5.Left + (w - label5.Width);
            }
        }

        /// <summary>
        /// Recomputes the offset total from all refund rows, counting DBNull as 0. For example,
        /// 100, empty and 50 give 150.
        /// </summary>
        private void ultGrid1_AfterRowUpdate(object sender, RowEventArgs e)
        {
            Decimal d = 0;
            foreach (dsExpense.v_Expense_RefundRow ldr in dsApply.v_Expense_Refund.Rows)
            {
                d += ldr["RefundMoney"] == DBNull.Value ? 0 : ldr.RefundMoney;
            }
            ultMoneyRefund.Value = d;
        }

        /// <summary>
        /// Cancels committing a refund row whose amount exceeds its remaining balance. An empty
        /// amount passes.
        /// </summary>
        private void ultGrid1_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            if (e.Row.Cells["RefundMoney"].Value.ToString() != "" && decimal.Parse(e.Row.Cells["RefundMoney"].Value.ToString()) > decimal.Parse(e.Row.Cells["Remanent"].Value.ToString()))
            {
                ApplicationManagement.ReportError(this, "抵充数额大于剩余金额！");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Fills the company payee fields from the payee list form. A null return means nothing was
        /// picked and the fields stay as they are.
        /// </summary>
        private void lnkPayee_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            dsExpense.t_UserPayee_ListRow row = frmPayeeList.ShowPayees();
            if (row != null)
            {
                txtBeneficialCompany.Text = row.PayeeName;
                txtBankName.Text = row.BankName;
                txtBankAccount.Text = row.BankAccount;
            }
        }

        /// <summary>
        /// Recomputes the claimed total from all detail rows, counting DBNull Money as 0. For
        /// example, 120.50, empty and 30 give 150.50. It is called after row updates, after
        /// deletions and after copying.
        /// </summary>
        private void SumMoney()
        {
            Decimal d = 0;
            foreach (dsExpense.t_Expense_ApplyDetailRow ldr in dsApply.t_Expense_ApplyDetail.Rows)
            {
                d += ldr["Money"] == DBNull.Value ? 0 : ldr.Money;
            }

            ultMoney.Value = d;
        }

        private void ultGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            SumMoney();
        }

        /// <summary>
        /// Duplicates the active detail row as a new row under _gApplyID with a new ID. Project
        /// fields reset to Guid.Empty, so the user must pick the project again. Any parse failure,
        /// such as an empty date or an empty department, is reported and no row is added.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (ultGrid.ActiveRow == null)
            {
                ApplicationManagement.ReportInformation(this, "没有选中的信息！");
                return;
            }

            try 
            {
                dsExpense.t_Expense_ApplyDetailRow r = dsApply.t_Expense_ApplyDetail.Newt_Expense_ApplyDetailRow();

                r.ApplyDetailID = Guid.NewGuid();
                r.ApplyID = _gApplyID;
                r.ExpenseDate_S = DateTime.Parse(ultGrid.ActiveRow.Cells["ExpenseDate_S"].Value.ToString());
                r.ExpenseDate_E = DateTime.Parse(ultGrid.ActiveRow.Cells["ExpenseDate_E"].Value.ToString());
                r.ExpenseAddress = ultGrid.ActiveRow.Cells["ExpenseAddress"].Value.ToString();
                r.Attendee = ultGrid.ActiveRow.Cells["Attendee"].Value.ToString();
                r.Content = ultGrid.ActiveRow.Cells["Content"].Value.ToString();
                r.Money = decimal.Parse(ultGrid.ActiveRow.Cells["Money"].Value.ToString());
                r.Tax = decimal.Parse(ultGrid.ActiveRow.Cells["Tax"].Value.ToString());
                r.DepartmentID = new Guid(ultGrid.ActiveRow.Cells["DepartmentID"].Value.ToString());
                r.SubjectID = new Guid(ultGrid.ActiveRow.Cells["SubjectID"].Value.ToString());
                r.TaxSubjectID = new Guid(ultGrid.ActiveRow.Cells["TaxSubjectID"].Value.ToString());
                r.BokeResume = ultGrid.ActiveRow.Cells["BokeResume"].Value.ToString();
                r.BokeCustomerCode = "0";

                r.OrgProjectID = Guid.Empty;
                r.ProjectID = Guid.Empty;
                dsApply.t_Expense_ApplyDetail.Addt_Expense_ApplyDetailRow(r);

                // The row is added to the table directly, so the total is recomputed here.
                SumMoney();
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(this, "复制信息时发生错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Opens the project picker for the ProjectID cell button, filtered by the row's
        /// department. The cell is only written when the picker reports IsOK, so cancelling leaves
        /// the project unchanged.
        /// </summary>
        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key.ToLower() != "projectid")
            {
                return;
            }

            if (e.Cell.Row.Cells["DepartmentID"].Value.ToString() != "")
            {
                using (frmProjectSelect frmPS = new frmProjectSelect(e.Cell.Row.Cells["DepartmentID"].Value.ToString()))
                {
                    frmPS.ShowForm();
                    if (frmPS.IsOK)
                    {
                        e.Cell.Row.Cells["ProjectID"].Value = frmPS.ProjectID;
                        e.Cell.Row.Cells["OrgProjectID"].Value = frmPS.OrgProjectID;
                    }
                }
            }
            else
            {
                ApplicationManagement.ReportInformation(this, "请先选择费用承担单位！");
            }
        }

        /// <summary>
        /// A department change invalidates the chosen project, which depends on the department.
        /// Both project IDs are therefore reset to an empty Guid.
        /// </summary>
        private void ultGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key.ToLower() != "departmentid")
            {
                return;
            }

            e.Cell.Row.Cells["ProjectID"].Value = Guid.Empty.ToString();
            e.Cell.Row.Cells["OrgProjectID"].Value = Guid.Empty.ToString();
        }

        /// <summary>
        /// Shows the remark box only for "贷记凭证". "抵充借款" forces a personal beneficiary, clears the
        /// company payee fields and disables the company option. Any other payment type re-enables
        /// it.
        /// </summary>
        private void cboPaymentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboPaymentType.Text == "贷记凭证")
            {
                label16.Visible = true;
                txtRemark.Visible = true;
            }
            else
            {
                label16.Visible = false;
                txtRemark.Visible = false;
            }

            if (cboPaymentType.Text == "抵充借款")
            {
                rdoPersonal.Checked = true;
                txtBeneficialCompany.Text = "";
                txtBankName.Text = "";
                txtBankAccount.Text = "";
                rdoCompany.Enabled = false;
            }
            else
            {
                rdoCompany.Enabled = true;
            }
        }

        /// <summary>
        /// Rebinds the approver combo between the full auditor table and the frequently used list.
        /// Both radios call this, and the result depends only on rdoAll, so running it twice per
        /// toggle does no harm.
        /// </summary>
        private void rdoAuditSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoAll.Checked)
            {
                ultComboAssessor.DataMember = "t_Audit_Person";
            }
            else
            {
                ultComboAssessor.DataMember = "v_Expense_AuditNext";
            }
        }

        /// <summary>
        /// Only the end date is checked. It needs a start date, and it must be on or after the
        /// start date, so equal dates are accepted. Cancelling keeps the old cell value.
        /// </summary>
        private void ultGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            if (e.Cell.Column.Key.ToLower() != "expensedate_e")
            {
                return;
            }

            if (e.Cell.Row.Cells["ExpenseDate_S"].Value == null || e.Cell.Row.Cells["ExpenseDate_S"].Value.ToString() == "")
            {
                ApplicationManagement.ReportInformation(this, "请先填写 开始时间！");
                e.Cancel = true;
                return;
            }

            if (DateTime.Parse(e.NewValue.ToString()) < DateTime.Parse(e.Cell.Row.Cells["ExpenseDate_S"].Value.ToString()))
            {
                ApplicationManagement.ReportInformation(this, "结束时间 不能小于 开始时间！");
                e.Cancel = true;
                return;
            }
        }
    }
}
