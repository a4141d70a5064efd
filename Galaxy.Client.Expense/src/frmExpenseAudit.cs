/*
 * Approval dialog for one expense application. The constructor sets which detail-grid columns the
 * current user may edit, based on their permissions. GetApplyInfo then fills the shared dsAudit
 * dataset from remote methods: the application, its audit history, next-approver candidates, and
 * the subject, department, project, customer and user lookup tables. Choosing an action in
 * cboAudit, together with the finish checkbox and the two radio buttons, decides which next
 * approver is preselected and what stays enabled. On submit, VerifyData checks assignments and the
 * action, then SubmitData sends the decision with the whole dataset, including edited detail rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using System.IO;
using Galaxy.Base.Common;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms.VisualStyles;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Galaxy.Client.Expense
{
    /// <summary>
    /// 费用报销审批
    /// </summary>
    public partial class frmExpenseAudit : Form
    {
        #region 成员变量
        /// <summary>
        /// User ID to preselect as next approver when the action is "同意". GetApplyInfo fills it
        /// from the first v_Expense_AuditNext row, or from the pending audit rows when _IsFixAudit
        /// is set; it stays empty if none exist.
        /// </summary>
        private string _strNextUserID = ""; //默认下一审批人
        /// <summary>
        /// Assessor of the latest audit row with Result above zero (the second latest when
        /// re-sending). The "退回上一审批人" action preselects this user.
        /// </summary>
        private string _strLastUserID = ""; //默认上一审批人
        /// <summary>
        /// Application key, passed to both the load and save remote methods.
        /// </summary>
        private string _strApplyID = ""; //默认申请ID
        /// <summary>
        /// Recomputed by every VerifyData call. It turns false once a detail row lacks a subject,
        /// or has tax without a tax subject. It then blocks "同意" and finishing.
        /// </summary>
        private bool _bIsSelectSubject = true; //是否选择了所有财务科目
        /// <summary>
        /// Company of the loaded application, taken from its first row. The four lookup calls
        /// filter by it, so they must run after it is set.
        /// </summary>
        private string _strCompanyID = "";//公司ID
        /// <summary>
        /// AuditID of the same row that _strLastUserID comes from; sent as LastAuditID on save. It
        /// stays Guid.Empty when there is no prior decided audit.
        /// </summary>
        private Guid _gLastAuditID = Guid.Empty;//最后一次审批ID

        private string _strApplyType = ""; //申请类型
        private string _strExpenseCode = "";   //报销单号

        /// <summary>
        /// True when the user holds the FinishApply permission. The "同意" action uses it to enable
        /// the finish checkbox.
        /// </summary>
        private bool _bCanFinish = false; //当前用户是否可以终结
        /// <summary>
        /// True when the user holds the DirectFinish permission. It becomes the finish checkbox's
        /// default under "同意".
        /// </summary>
        private bool _bDirectFinish = false; //默认是否终结
        /// <summary>
        /// Set through the two-argument constructor. It changes which audit history rows
        /// GetApplyInfo picks and is forwarded on save.
        /// </summary>
        private bool _IsReAudit = false;//是否是重新发送
        /// <summary>
        /// Switches to a reduced action list and keeps the next-approver combo locked. GetApplyInfo
        /// then takes the next approver from pending audit rows. It is forwarded on save.
        /// </summary>
        private bool _IsFixAudit = false; //是否固定审批
        #endregion

        #region 构造函数
        /// <summary>
        /// Opens the dialog for a normal, first-time approval.
        /// </summary>
        public frmExpenseAudit(string strApplyID)
            : this(strApplyID, false)
        {
        }

        /// <summary>
        /// InitializeComponent must run first, because the column setup below indexes the grid band
        /// built by the designer.
        /// </summary>
        public frmExpenseAudit(string strApplyID, bool IsReAudit)
        {
            InitializeComponent();
            _IsReAudit = IsReAudit;

            _strApplyID = strApplyID;
            ultAuditDate.Value = DateTime.Today;   //设置审批日期默认时间为今天
            #region 将Grid变成可编辑状态

            // ButtonDisplayStyle and CellMultiLine set here stay in effect. CellActivation,
            // however, is reassigned for every column by the permission loop below.
            GridFX.SetEditRowAutoFreeStyle(ultGrid);
           
            ultGrid.DisplayLayout.Bands[0].Columns["ProjectID"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnMouseEnter;
            ultGrid.DisplayLayout.Bands[0].Columns["ProjectID"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultGrid.DisplayLayout.Bands[0].Columns["SubjectID"].CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
            ultGrid.DisplayLayout.Bands[0].Columns["SubjectID"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultGrid.DisplayLayout.Bands[0].Columns["TaxSubjectID"].CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
            ultGrid.DisplayLayout.Bands[0].Columns["TaxSubjectID"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultGrid.DisplayLayout.Bands[0].Columns["BokeCustomerCode"].CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
            ultGrid.DisplayLayout.Bands[0].Columns["BokeCustomerCode"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

            GridFX.SetSelectDefaultStyle(ultAudit);
            #endregion

            // Approvers may edit existing detail rows but never add or remove them.
            ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            //根据权限设定是否允许修改部分内容
            foreach (UltraGridColumn c in ultGrid.DisplayLayout.Bands[0].Columns)
            {
                // Only these seven columns depend on permissions; every other column is made
                // read-only in the final else.
                if (c.Key.ToLower() == "subjectid" || c.Key.ToLower() == "projectid" || c.Key.ToLower() == "departmentid" ||
                    c.Key.ToLower() == "bokeresume" || c.Key.ToLower() == "bokecustomercode" || c.Key.ToLower() == "tax" || c.Key.ToLower() == "taxsubjectid")
                {
                    // SelectSubject makes all seven columns editable except ProjectID. ProjectID
                    // stays disabled and is changed through its cell button and the project
                    // picker.
                    if (UserManagement.CurrentUser.GetPetmission("Galaxy.Client.Expense.SelectSubject"))    //可以选择科目
                    {
                        c.CellActivation = Activation.AllowEdit;
                        if (c.Key.ToLower() == "projectid")
                            c.CellActivation = Activation.Disabled;
                    }
                    else if (UserManagement.CurrentUser.GetPetmission("Galaxy.Client.Expense.SelectProject")) //可以选择项目
                    {
                        // With only SelectProject, the budget unit stays editable. Subject, tax,
                        // summary and customer columns become plain read-only text, so no dropdown
                        // appears.
                        if (c.Key.ToLower() == "departmentid")
                            c.CellActivation = Activation.AllowEdit;
                        else if (c.Key.ToLower() == "projectid")
                            c.CellActivation = Activation.Disabled;
                        else
                        {
                            c.CellActivation = Activation.Disabled;
                            c.Style = ColumnStyle.Edit;
                        }
                    }
                    else
                    {
                        // With neither permission, all seven columns are read-only text.
                        c.CellActivation = Activation.Disabled;
                        c.Style = ColumnStyle.Edit;
                    }
                }
                else
                {
                    c.CellActivation = Activation.Disabled;
                }
            }
            #region 构造ultra grid
            #region ultra grid2
            GridFX.SetSelectDefaultStyle(ultGrid1);
            #endregion
            #endregion


            //设置科目金额是只读还是可写
            ultBillCount.ReadOnly = !UserManagement.CurrentUser.GetPetmission("Galaxy.Client.Expense.SelectSubject");

            //当前用户是否还有可以终结的权限
            _bCanFinish = UserManagement.CurrentUser.GetPetmission("Galaxy.Client.Expense.frmExpenseAudit.FinishApply");
            //当前是否默认终结
            _bDirectFinish = UserManagement.CurrentUser.GetPetmission("Galaxy.Client.Expense.frmExpenseAudit.DirectFinish");

            // Fills t_Audit_Person, the full list of approvers. The assessor combo switches to
            // this table when rdoAll is checked.
            MainAddin.FillAuditPerson(dsAudit.t_Audit_Person);
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 输入检查
        /// </summary>
        private bool VerifyData()
        {
            // Reset on each call so an earlier verification cannot leave a stale false.
            _bIsSelectSubject = true;
            //保证所有历史行都分配了科目
            foreach (dsExpense.t_Expense_ApplyDetailRow dr in dsAudit.t_Expense_ApplyDetail.Rows)
            {
                // A missing subject either asks the user, if they could have assigned it, or is
                // silently recorded. Either way the loop stops at that row, so later rows,
                // including their project check, are not examined.
                if (dr.SubjectID == Guid.Empty)
                {
                    if (this.ultGrid.DisplayLayout.Bands[0].Columns["SubjectID"].CellActivation == Activation.AllowEdit)
                    {
                        if (ApplicationManagement.ReportQuestion(this, "有财务科目还未分配，是否继续？"))
                        {
                            _bIsSelectSubject = false;
                            break;
                        }
                        else
                            return false;
                    }
                    else
                    {
                        _bIsSelectSubject = false;
                        break;
                    }
                }
                // Tax is only checked for a tax subject when the row actually has tax. For
                // example, Tax = 0 with an empty TaxSubjectID passes.
                if (dr.Tax > 0 && dr.TaxSubjectID == Guid.Empty)
                {
                    if (this.ultGrid.DisplayLayout.Bands[0].Columns["TaxSubjectID"].CellActivation == Activation.AllowEdit)
                    {
                        if (ApplicationManagement.ReportQuestion(this, "有税额科目还未分配，是否继续？"))
                        {
                            _bIsSelectSubject = false;
                            break;
                        }
                        else
                            return false;
                    }
                    else
                    {
                        _bIsSelectSubject = false;
                        break;
                    }
                }
                // A missing project is a hard stop, but only for users who can pick subjects while
                // the ProjectID column still shows its edit button.
                if (dr.ProjectID == Guid.Empty && this.ultGrid.DisplayLayout.Bands[0].Columns["ProjectID"].Style == ColumnStyle.EditButton
                    && UserManagement.CurrentUser.GetPetmission("Galaxy.Client.Expense.SelectSubject"))
                {
                    ApplicationManagement.ReportInformation(this, "有项目还未分配！");
                    return false;
                }
            }


            if (this.cboAudit.Text == "")  //选择相关操作
            {
                ApplicationManagement.ReportInformation(this, "请选择相关操作");
                return false;
            }

            // "100" is the code for "同意". Approving with unassigned subjects is refused only for
            // users who could assign them and are not BaseUser.
            if (GetAuditValue(cboAudit.Text) == "100" && !_bIsSelectSubject && UserManagement.CurrentUser.GetPetmission("Galaxy.Client.Expense.SelectSubject") 
                && UserManagement.CurrentUser.UserType != UserType.BaseUser)
            {
                ApplicationManagement.ReportInformation(this, "有财务科目还未分配，不能选择“同意”！");
                return false;
            }

            // A next approver is required unless the application is being finished. "不同意" forces
            // finish on, so it never needs one.
            if (!chkIsFinish.Checked && ultComboAssessor.Value == null)  //检查是否选择下一审批人
            {
                ApplicationManagement.ReportInformation(this, "请选择审批人！");
                return false;
            }

            string strResult = GetAuditValue(this.cboAudit.Text.Trim());

            // "待定" ("300") and "同意" ("100") may be sent without an opinion; every other action
            // needs text.
            if (this.txtAuditOpinion.Text.Trim() == string.Empty && strResult != "300" && strResult != "100")  //检查审批意见
            {
                ApplicationManagement.ReportInformation(this, "请填写审批意见！");
                return false;
            }


            // The confirmation prompt appears only for users with the NeedSubmitConfirm
            // permission. Cancelling aborts the submit before any data is sent.
            if (UserManagement.CurrentUser.GetPetmission("Galaxy.Client.Expense.frmExpenseAudit.NeedSubmitConfirm") && !ApplicationManagement.ReportQuestion(this, "你确定要提交此审批吗？"))
                return false;

            // Finishing with unassigned subjects is allowed only for "不同意" ("200"). The checkbox
            // is also cleared, which runs chkIsFinish_CheckedChanged.
            if (chkIsFinish.Checked && !_bIsSelectSubject && GetAuditValue(cboAudit.Text) != "200")
            {
                ApplicationManagement.ReportInformation(this, "有财务科目还未分配，不能终结！");
                chkIsFinish.Checked = false;   
                return false;
            }

            return true;
        }

        /// <summary>
        /// 取申请信息
        /// </summary>
        internal bool GetApplyInfo()
        {
            // Loads the application and every lookup; it returns false on request failure or any
            // exception, after reporting it.
            string strResult = "";   //远程方法执行结果
            try
            {
                string strRemoteMethodName = "Galaxy.Server.Expense.ExpenseAudit.GetApplyInfo"; //远程方法名称

                // Clears the tables the server call refills, so rows from an earlier load do not
                // mix with the new data.
                this.dsAudit.t_Expense_Apply.Clear();
                this.dsAudit.v_Expense_Apply.Clear();
                this.dsAudit.t_Expense_Audit.Clear();
                this.dsAudit.t_Expense_AuditNext.Clear();
                this.dsAudit.v_Expense_Refund.Clear();

                ValueHelper objParam = new ValueHelper();
                objParam.SetValue("ApplyID", _strApplyID);//申请ID
                // The dataset schema travels with the request, so the XML returned can be read
                // straight back into dsAudit.
                objParam.SetValue("DsXML", dsAudit.GetXmlSchema());

                if (!RequestManagement.SendRequest(ref strResult, "获取申请信息", strRemoteMethodName, objParam.GetXml(),true))
                    return false;

                //结果数据集.
                dsAudit.ReadXml(new StringReader(strResult));

                // Assumes the server returned at least one application row. With none, the cast or
                // indexing throws, and the catch reports it and returns false.
                dsExpense.v_Expense_ApplyRow dr = dsAudit.v_Expense_Apply.Rows[0] as dsExpense.v_Expense_ApplyRow;
                _strExpenseCode = dr.ExpenseCode;
                txtApplyCaption.Text = dr.ApplyCaption;
                txtCompany.Text = dr.CompanyName;
                _strCompanyID = dr.CompanyID.ToString();
                txtPaymentType.Text = dr.PaymentType;
                ultBillCount.Value = dr.BillCount;
                ultApplyDate.Value = dr.ApplyDate;
                txtBeneficialCompany.Text = dr.BeneficialCompany;
                txtBankAccount.Text = dr.BankAccount;
                txtBankName.Text = dr.BankName;
                // AdvisePayDate and Beneficiary are checked for DBNull first, so their typed row
                // properties are never read when the value is null.
                if (dr["AdvisePayDate"] == DBNull.Value)
                {
                    ultAdvisePayDate.Value = null;
                }
                else
                {
                    ultAdvisePayDate.Value = dr.AdvisePayDate;
                }
                ultMoney.Value = dr.TotalMoney;
                ultMoneyRefund.Value = dr.ImprestRefund;
                txtBeneficiary.Text = dr["Beneficiary"] == DBNull.Value ? "" : dr.Beneficiary;
                txtRemark.Text = dr.Remark;
                _strApplyType = dr.ApplyType;

                // "inputtime desc" puts the newest decided audit first. A re-send skips it and
                // uses the one before, when there are at least two.
                DataRow[] drs = dsAudit.t_Expense_Audit.Select("Result>0", "inputtime desc");
                if (drs.Length > 0)
                {
                    dsExpense.t_Expense_AuditRow ParentRow;
                    if (this._IsReAudit && drs.Length>1)
                        ParentRow = drs[1] as dsExpense.t_Expense_AuditRow;
                    else
                        ParentRow = drs[0] as dsExpense.t_Expense_AuditRow;
                    _strLastUserID = ParentRow.AssessorID.ToString();
                    this._gLastAuditID = ParentRow.AuditID;
                }

                if (_IsFixAudit)
                {
                    // In fixed mode, pending audits (Result = 0) are sorted oldest first. A
                    // re-send takes the first one; otherwise the second, since the first is the
                    // current step.
                    drs = dsAudit.t_Expense_Audit.Select("Result=0", "inputtime");
                    if( _IsReAudit )
                    {
                        if (drs.Length > 0)
                        {
                            dsExpense.t_Expense_AuditRow ParentRow = drs[0] as dsExpense.t_Expense_AuditRow;
                            this._strNextUserID = ParentRow.AssessorID.ToString();
                        }
                    }
                    else
                    {
                        if (drs.Length > 1)
                        {
                            dsExpense.t_Expense_AuditRow ParentRow = drs[1] as dsExpense.t_Expense_AuditRow;
                            this._strNextUserID = ParentRow.AssessorID.ToString();
                        }
                    }
                }
                else if (dsAudit.v_Expense_AuditNext.Rows.Count > 0)
                {
                    // Otherwise the first candidate row returned by the server becomes the default
                    // next approver.
                    dsExpense.v_Expense_AuditNextRow SingeRow = dsAudit.v_Expense_AuditNext.Rows[0] as dsExpense.v_Expense_AuditNextRow;
                    _strNextUserID = SingeRow.UserID.ToString();
                }

                // Order matters. FillCboAudit selects "同意", which reads _strNextUserID in the
                // change handler, and the lookups need _strCompanyID, so both are set above.
                this.GetBokeCustomers();
                FillCboAudit();
                this.GetFinanceSubjects();
                this.GetDepartments();
                this.GetProjects();
                this.GetUsersInfo();

                return true;
            }
            catch (Exception exc)
            {
                ApplicationManagement.ReportError(this, "获取审批人信息时发生错误：" + exc.Message);
                return false;
            }
        }

        /// <summary>
        /// 提交输入内容
        /// </summary>
        private bool SubmitData()
        {
            // Sends the decision and the full dataset XML, so edits to detail rows are saved with
            // it. The method returns whether the request succeeded; an exception is reported and
            // yields false.
            try
            {
                ValueHelper objParam = new ValueHelper();
                objParam.SetValue("ApplyID", _strApplyID);
                objParam.SetValue("AssessorID", UserManagement.CurrentUser.UserId);
                objParam.SetValue("AuditDate", this.ultAuditDate.Value.ToString());
                objParam.SetValue("AuditOpinion", this.txtAuditOpinion.Text.Trim());
                objParam.SetValue("Result", GetAuditValue(cboAudit.Text));
                // An empty string is sent when no next approver is chosen, which happens when
                // finishing.
                objParam.SetValue("NextAssessorID", ultComboAssessor.Value == null ? "" : ultComboAssessor.Value.ToString());
                objParam.SetValue("IsFinish", chkIsFinish.Checked);
                objParam.SetValue("dsAudit", dsAudit.GetXml());
                objParam.SetValue("LastAuditID", _gLastAuditID);
                objParam.SetValue("BillCount", this.ultBillCount.Value);
                objParam.SetValue("IsReAudit", this._IsReAudit);
                objParam.SetValue("IsFixAudit", this._IsFixAudit);

                string strRemoteMethodName = "Galaxy.Server.Expense.ExpenseAudit.SaveAuditInfo";

                //调用远程方法
                string strResult = "";
                return RequestManagement.SendRequest(ref strResult, "提交费用审批信息", strRemoteMethodName, objParam.GetXml(),true);
            }
            catch (Exception exc)
            {
                ApplicationManagement.ReportError(exc.Message);
                return false;
            }
        }

        /// <summary>
        /// 取审批人ID列表
        /// </summary>
        private bool GetUsersInfo()
        {
            // Loads t_UserInfo for the current user's company, not the application's company. A
            // failed request leaves the table empty and returns false.
            string strResult = "";   //远程方法执行结果
            try
            {
                string strRemoteMethodName = "Galaxy.Server.Expense.ExpenseApply.GetUsersInfo"; //远程方法名称


                dsAudit.t_UserInfo.Clear();
                ValueHelper objParam = new ValueHelper();
                objParam.SetValue("dsXML", dsAudit.GetXmlSchema());
                objParam.SetValue("CompanyID", UserManagement.CurrentUser.UserCompanyID);
                objParam.SetValue("UserID", UserManagement.CurrentUser.UserId);

                if (!RequestManagement.SendRequest(ref strResult, "获取审批人信息", strRemoteMethodName, objParam.GetXml(), true))
                    return false;

                //结果数据集.
                dsAudit.t_UserInfo.ReadXml(new StringReader(strResult));

                return true;
            }
            catch (Exception exc)
            {
                ApplicationManagement.ReportError(this, "获取审批人信息时发生错误：" + exc.Message);
                return false;
            }
        }

        /// <summary>
        /// 填充审批操作的combobox
        /// </summary>
        private void FillCboAudit()
        {
            // Item order sets the index. The empty first item lets an action be blank, which
            // VerifyData rejects with "请选择相关操作".
            if (!_IsFixAudit)
            {
                this.cboAudit.Items.Add("");
                this.cboAudit.Items.Add("待定");
                this.cboAudit.Items.Add("同意");
                this.cboAudit.Items.Add("不同意");
                this.cboAudit.Items.Add("退回上一审批人");
                this.cboAudit.Items.Add("其他");
            }
            else
            {
                this.cboAudit.Items.Add("");
                this.cboAudit.Items.Add("同意");
                this.cboAudit.Items.Add("不同意");
            }
            // Setting Text on a DropDownList combo selects the matching item and raises
            // SelectedIndexChanged, so the "同意" defaults are applied right away.
            this.cboAudit.Text = "同意";
        }

        /// <summary>
        /// 取审批操作对应的值
        /// </summary>
        private string GetAuditValue(string strText)
        {
            // Maps an action caption to its result code. For example, "退回上一审批人" gives "400", and
            // "" or any unknown text gives "", which matches no case anywhere.
            string strReturn = "";
            switch (strText)
            {
                case "待定":
                    strReturn = "300";
                    break;
                case "同意":
                    strReturn = "100";
                    break;
                case "不同意":
                    strReturn = "200";
                    break;
                case "退回上一审批人":
                    strReturn = "400";
                    break;
                case "其他":
                    strReturn = "500";
                    break;
            }
            return strReturn;
        }

        /// <summary>
        /// 选择审批操作时，更改下一审批人和是否终结
        /// </summary>
        private void cboAudit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reset everything first, so each action starts from a locked, unselected state before
            // its case enables what it needs.
            ultComboAssessor.SelectedRow = null;
            ultComboAssessor.Enabled = false;
            // Unchecking can raise chkIsFinish_CheckedChanged, which may re-enable the assessor
            // combo when it is not in fixed mode.
            chkIsFinish.Checked = false;
            chkIsFinish.Enabled = false;

            switch (GetAuditValue(cboAudit.Text))
            {
                case "300": //待定
                    // Checking rdoAll switches the combo to t_Audit_Person before searching. "待定"
                    // then selects the current user, so the application comes back to them.
                    rdoAll.Checked = true;
                    ultComboAssessor.SelectedRow = GetUserGridRow(this.ultComboAssessor.Rows, UserManagement.CurrentUser.UserId);
                    ultComboAssessor.Enabled = false;
                    chkIsFinish.Enabled = false;
                    break;
                case "100": //同意
                    rdoAll.Checked = true;
                    // The default next approver is not preselected when it is the current user.
                    if (_strNextUserID != UserManagement.CurrentUser.UserId)
                    {
                        ultComboAssessor.SelectedRow = GetUserGridRow(this.ultComboAssessor.Rows, _strNextUserID);
                    }

                    if (_IsFixAudit)
                    {
                        ultComboAssessor.Enabled = false ;
                    }
                    else
                    {
                        ultComboAssessor.Enabled = true;
                    }
                    chkIsFinish.Enabled = _bCanFinish;
                    // When this is true, the finish handler clears the approver just chosen and
                    // disables the combo.
                    chkIsFinish.Checked = _bDirectFinish;
                    break;
                case "200": //不同意
                    ultComboAssessor.Enabled = false;
                    // Rejecting always finishes the application. The finish handler clears and
                    // locks the next approver.
                    chkIsFinish.Checked = true;
                    chkIsFinish.Enabled = false;
                    break;
                case "400":
                    rdoAll.Checked = true;
                    // Returns to the previous assessor found by GetApplyInfo. If that user is not
                    // in the list, GetUserGridRow returns null and nothing is selected.
                    ultComboAssessor.SelectedRow = GetUserGridRow(this.ultComboAssessor.Rows, _strLastUserID);
                    ultComboAssessor.Enabled = false;
                    chkIsFinish.Enabled = false;
                    break;
                case "500":
                    if (!_IsFixAudit)
                        ultComboAssessor.Enabled = true;
                    chkIsFinish.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// 选中终结时，清空下一审批人
        /// </summary>
        private void chkIsFinish_CheckedChanged(object sender, EventArgs e)
        {
            // Finishing and choosing a next approver exclude each other. Unchecking unlocks the
            // combo again unless in fixed mode.
            if (chkIsFinish.Checked)
            {
                this.ultComboAssessor.SelectedRow = null;
                this.ultComboAssessor.Enabled = false;
            }
            else
            {
                if (!_IsFixAudit)
                    this.ultComboAssessor.Enabled = true;
            }
        }

        /// <summary>
        /// 取用户对应的Rows
        /// </summary>
        private UltraGridRow GetUserGridRow(RowsCollection Rows, string strUserID)
        {
            // Linear search comparing UserID cells as strings; returns null when no row matches,
            // which clears the combo selection.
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
        /// 提取费用科目信息,此科目信息为能够承担情况下的适用科目信息
        /// </summary>
        private void GetFinanceSubjects()
        {
            // Clears t_Subject_list, then reads the server result into it. On request failure the
            // table is left empty. Exceptions are not caught here but in GetApplyInfo.
            string strResult = "";   //远程方法执行结果
            string strRemoteMethodName = "Galaxy.Server.Expense.ExpenseApply.GetFinanceSubjects"; //远程方法名称

            this.dsAudit.t_Subject_list.Clear();
            ValueHelper objParam = new ValueHelper();
            objParam.SetValue("dsXML", dsAudit.GetXmlSchema());
            objParam.SetValue("CompanyID", _strCompanyID);
            objParam.SetValue("ShowAll", false);

            if (!RequestManagement.SendRequest(ref strResult, "查询财务科目信息", strRemoteMethodName, objParam.GetXml(), true))
                return;

            //结果数据集.
            dsAudit.t_Subject_list.ReadXml(new StringReader(strResult));
        }

        /// <summary>
        /// 取项目信息
        /// </summary>
        private void GetProjects()
        {
            // Same pattern as the subject lookup, filling v_Group_Projects for the application's
            // company.
            string strResult = "";   //远程方法执行结果
            string strRemoteMethodName = "Galaxy.Server.Expense.ExpenseApply.GetProjects"; //远程方法名称

            this.dsAudit.v_Group_Projects.Clear();
            ValueHelper objParam = new ValueHelper();
            objParam.SetValue("dsXML", dsAudit.GetXmlSchema());
            objParam.SetValue("CompanyID", _strCompanyID);

            if (!RequestManagement.SendRequest(ref strResult, "查询项目信息", strRemoteMethodName, objParam.GetXml(), true))
                return;

            //结果数据集.
            dsAudit.v_Group_Projects.ReadXml(new StringReader(strResult));
        }

        /// <summary>
        /// 取预算单位信息
        /// </summary>
        private void GetDepartments()
        {
            // Same pattern, filling v_Budget_Organization, the source of the DepartmentID
            // dropdown.
            this.dsAudit.v_Budget_Organization.Clear();
            string strResult = "";   //远程方法执行结果
            string strRemoteMethodName = "Galaxy.Server.Expense.ExpenseApply.GetOrganizations"; //远程方法名称

            ValueHelper objParam = new ValueHelper();
            objParam.SetValue("dsXML", dsAudit.GetXmlSchema());
            objParam.SetValue("CompanyID", _strCompanyID);

            if (!RequestManagement.SendRequest(ref strResult, "查询预算单位信息", strRemoteMethodName, objParam.GetXml(), true))
                return;

            //结果数据集.
            dsAudit.v_Budget_Organization.ReadXml(new StringReader(strResult));
        }

        /// <summary>
        /// 取往来户信息
        /// </summary>
        private void GetBokeCustomers()
        {
            // Same pattern, filling t_Boke_Customer for the BokeCustomerCode column.
            string strResult = "";   //远程方法执行结果
            string strRemoteMethodName = "Galaxy.Server.Expense.ExpenseApply.GetBokeCustomers"; //远程方法名称

            this.dsAudit.t_Boke_Customer.Clear();
            ValueHelper objParam = new ValueHelper();
            objParam.SetValue("dsXML", dsAudit.GetXmlSchema());
            objParam.SetValue("CompanyID", _strCompanyID);

            if (!RequestManagement.SendRequest(ref strResult, "查询往来户信息", strRemoteMethodName, objParam.GetXml(), true))
                return;

            //结果数据集.
            dsAudit.t_Boke_Customer.ReadXml(new StringReader(strResult));
        }

        /// <summary>
        /// Read-only columns are ignored, so only users allowed to edit see the dropdown open on
        /// activation.
        /// </summary>
        private void ultGrid_AfterCellActivate(object sender, EventArgs e)
        {
            if (ultGrid.ActiveCell.Column.CellActivation != Activation.AllowEdit)
                return;

            //以下代码确保单元格被激活时下拉列表会显示
            if (ultGrid.ActiveCell.Column == ultGrid.DisplayLayout.Bands[0].Columns["SubjectID"] || ultGrid.ActiveCell.Column == ultGrid.DisplayLayout.Bands[0].Columns["TaxSubjectID"])
            {
                // While editing, the list shows codes. ultSubjectList serves both SubjectID and
                // TaxSubjectID, so this affects how both columns display.
                ultGrid.ActiveCell.DroppedDown = true;
                ultSubjectList.DisplayMember = "SubjectCode"; //平时下拉列表中显示的编号
            }
            if (ultGrid.ActiveCell.Column == ultGrid.DisplayLayout.Bands[0].Columns["BokeCustomerCode"])
            {
                ultGrid.ActiveCell.DroppedDown = true;
                ultCustomer.DisplayMember = "CustomerCode"; //平时下拉列表中显示的编号
            }

        }
    
        /// <summary>
        /// After a pick, the shared combo switches back to captions, so the cells show names
        /// instead of codes.
        /// </summary>
        private void ultGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (ultGrid.ActiveCell.Column == ultGrid.DisplayLayout.Bands[0].Columns["SubjectID"]) //通过下拉表选择科目后，显示名称
            {
                ultSubjectList.DisplayMember = "SubjectCaption";  //以SubjectCaption字段的值显示在科目列中
            }
            if (ultGrid.ActiveCell.Column == ultGrid.DisplayLayout.Bands[0].Columns["BokeCustomerCode"]) //通过下拉表选择往来户后，显示名称
            {
                ultCustomer.DisplayMember = "CustomerCaption";  //以CustomerCaption字段的值显示在往来户列中
            }

            // A new budget unit clears ProjectID and OrgProjectID, so a project from the old unit
            // is not kept. VerifyData then reports the project as unassigned.
            if (e.Cell.Column.Key.ToLower() == "departmentid") //选择了新预算单位
            {
                UltraGridCell ugcProjectID = e.Cell.Row.Cells["ProjectID"];
                ugcProjectID.Value = (Guid.Empty).ToString ();
                UltraGridCell ugcOrgProjectID = e.Cell.Row.Cells["OrgProjectID"];
                ugcOrgProjectID.Value = (Guid.Empty).ToString();
            }
        }

        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Only the ProjectID button is handled. A budget unit must be chosen first, because
            // the project picker is limited to it.
            string departmentID = "";
            if (e.Cell.Column.Key.ToLower() == "projectid")
            {
                departmentID = e.Cell.Row.Cells["DepartmentID"].Value.ToString();
                if (departmentID == Guid.Empty.ToString())
                {
                    ApplicationManagement.ReportInformation(this, "请先选择费用承担单位！");
                    return;
                }
                frmProjectSelect frm = departmentID == Guid.Empty.ToString() ?
                                       new frmProjectSelect(new Guid(_strCompanyID)) :
                                       new frmProjectSelect(departmentID);
                try
                {
                    frm.ShowForm();
                    // The row is written only when the picker was confirmed; cancelling leaves the
                    // old values. The picker is disposed in every case.
                    if (frm.IsOK)
                    {
                            e.Cell.Row.Cells["ProjectID"].Value = frm.ProjectID;
                            e.Cell.Row.Cells["OrgProjectID"].Value = frm.OrgProjectID;
                    }
                }
                finally
                {
                    if (frm != null) frm.Dispose();
                }
            }
        }

        /// <summary>
        /// 用来进行预算的
        /// </summary>
        private bool CheckBudget()
        {
            string strResult = "";
            try
            {
                ValueHelper objParam = new ValueHelper();

                this.dsAudit.v_Budget_Expense_Full.Clear();
                objParam.SetValue("DsXML", dsAudit.GetXml());
                string strRemoteMethodName = "Galaxy.Server.Expense.ExpenseAudit.CheckExpenseBudget";
                //根据权限校验预算

                if (!RequestManagement.SendRequest(ref strResult, "校验预算信息", strRemoteMethodName, objParam.GetXml(), true))
                    return false;
                //结果数据集.
                this.dsAudit.v_Budget_Expense_Full.ReadXml(new StringReader(strResult));

                foreach (dsExpense.t_Expense_ApplyDetailRow dr in this.dsAudit.t_Expense_ApplyDetail.Rows)
                {
                    foreach (dsExpense.v_Budget_Expense_FullRow cr in this.dsAudit.v_Budget_Expense_Full.Rows)
                    {
                        if (dr.OrgProjectID == cr.OrgProjectID)
                        {
                            cr.TotalUsed = cr.TotalUsed + dr.Money;
                            cr.TotalRemnant = cr.TotalRemnant - dr.Money;
                            
                            cr[GetMonthNameFromNum(dr.ExpenseDate_S.Month) + "Used"] = decimal.Parse(cr[GetMonthNameFromNum(dr.ExpenseDate_S.Month) + "Used"].ToString()) + dr.Money;
                            cr[GetMonthNameFromNum(dr.ExpenseDate_S.Month) + "Remnant"] = decimal.Parse(cr[GetMonthNameFromNum(dr.ExpenseDate_S.Month) + "Remnant"].ToString()) - dr.Money;
                        }
                    }
                }
                string strAllBudget = "";
                foreach (dsExpense.v_Budget_Expense_FullRow cr in this.dsAudit.v_Budget_Expense_Full.Rows)
                {
                    if (strAllBudget != "")
                        strAllBudget += "\r\n";

                    if (cr.Total == 0)
                        strAllBudget += cr.OrganizationCaption + " 今年没有 " + cr.ProjectCaption + " 的预算！";
                    else
                        strAllBudget += cr.OrganizationCaption + " 的 " + cr.ProjectCaption + " 已使用占全年预算的 " + StringFX.PadZeroDecimal((decimal.Round(cr.TotalUsed / cr.Total * 100, 2)).ToString()) + "%";
                }

                if (strAllBudget == "")
                {
                    ApplicationManagement.ReportInformation(this, "没有");
                    return false;
                }
                else
                {
                    ApplicationManagement.ReportInformation(this, strAllBudget);
                    return true;
                }
            }
            catch (Exception exc)
            {
                ApplicationManagement.ReportError(exc.Message);
                return false;
            }
        }

        private string GetMonthNameFromNum(int iMonthNum)
        {
            switch (iMonthNum)
            {
                case 1:
                    return "January";
                case 2:
                    return "February";
                case 3:
                    return "March";
                case 4:
                    return "April";
                case 5:
                    return "May";
                case 6:
                    return "June";
                case 7:
                    return "July";
                case 8:
                    return "August";
                case 9:
                    return "September";
                case 10:
                    return "October";
                case 11:
                    return "November";
                case 12:
                    return "December";
                default:
                    return "";
            }
        }
        #endregion

        #region 窗体事件

        /// <summary>
        /// Both radio buttons share this handler. It fires for the unchecked and the checked
        /// button, but the result depends only on rdoAll, so the second call has no effect.
        /// </summary>
        private void rdoAuditSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoAll.Checked)
                ultComboAssessor.DataMember = "t_Audit_Person";
            else
                ultComboAssessor.DataMember = "v_Expense_AuditNext";
        }

        /// <summary>
        /// 按下取消按钮时的动作
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 按下提交按钮
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // The dialog closes only after both verification and save succeed. Otherwise it stays
            // open with the input intact.
            if (!VerifyData())
                return;
            if (!SubmitData())
                return;

            this.Close();
        }
        #endregion
    }
}
