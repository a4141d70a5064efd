/*
 * Shows one expense application in a read-only dialog, loaded from the server by its ID.
 * GetApplyInfo clears the dsApply tables and sends a single request carrying the ID and the
 * dataset's XML schema. It reads the reply back into dsApply and copies the first header row into
 * the text boxes and editors. It then runs three more requests that fill the department, project
 * and subject lookup tables. The detail grid, the audit grid and the three hidden combos are all
 * bound to tables of the same dataset, so they show whatever these requests read. _strCompanyID
 * links the steps: it is taken from the header row and then sent by each lookup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Expense
{
    /// <summary>
    /// 申请信息详细。
    /// </summary>
    public class frmExpenseApplyInfo : Form
    {
        /// <summary>
        /// Sent as ApplyID by GetApplyInfo. Nothing else in the form reads or changes it after
        /// construction.
        /// </summary>
        private string _strApplyID;

        /// <summary>
        /// 构造函数。
        /// </summary>
        public frmExpenseApplyInfo()
        {
            // This has to come first, because the grids styled below are only created inside
            // InitializeComponent.
            InitializeComponent();

            // Both grids get the shared select style. They are read-only views, with a click
            // selecting the whole row.
            Galaxy.Client.Environment.Common.GridFX.SetSelectDefaultStyle(this.ultGrid);
            Galaxy.Client.Environment.Common.GridFX.SetSelectDefaultStyle(this.ultAudit);
        }

        /// <summary>
        /// 构造函数(带参)。
        /// </summary>
        /// <param name="strApplyID">申请ID。</param>
        public frmExpenseApplyInfo(string strApplyID)
            : this()
        {
            // GetApplyInfo sends this ID, so callers should use this constructor before loading.
            // The parameterless one leaves it null.
            _strApplyID = strApplyID;
        }

        #region Func
        /// <summary>
        /// 获取申请信息。
        /// </summary>
        /// <returns>是否成功。</returns>
        internal bool GetApplyInfo()
        {
            string strResult = default(string);
            try
            {
                // The operation name the server runs. The three lookup methods use the same
                // ExpenseApply prefix with their own operation names.
                string strLogicName = "Galaxy.Server.Expense.ExpenseApply.GetApplyInfo";

                // The lists are emptied first so that reading the reply fills them fresh rather
                // than appending to rows from an earlier call on this form.
                this.dsApply.t_Expense_Apply.Clear();
                this.dsApply.v_Expense_Apply.Clear();
                this.dsApply.v_Expense_Audit.Clear();
                this.dsApply.t_Expense_ApplyDetail.Clear();

                // Collects named values, and GetXml serializes them into the request body passed
                // to SendRequest.
                Galaxy.Base.Common.ValueHelper valParams = new Galaxy.Base.Common.ValueHelper();
                valParams.SetValue("ApplyID", this._strApplyID);
                // The dataset schema goes with the request so that the XML reply can be read
                // straight back into these same tables.
                valParams.SetValue("DsXML", this.dsApply.GetXmlSchema());

                // On failure the cleared tables stay empty and the caller gets false.
                if (!Galaxy.Client.Environment.RequestManagement.SendRequest(ref strResult, "获取申请信息", strLogicName, valParams.GetXml(), true))
                {
                    return false;
                }

                // The reply fills whichever dataset tables its elements match, including the
                // detail and audit tables. The two grids show those rows through their DataMember
                // bindings, without any extra code.
                this.dsApply.ReadXml(new System.IO.StringReader(strResult));
                // Only the first header row is used. If the reply has no header row, this throws,
                // and the catch below reports the error and returns false.
                dsExpense.v_Expense_ApplyRow dr = this.dsApply.v_Expense_Apply.Rows[0] as dsExpense.v_Expense_ApplyRow;

                this.txtApplyCode.Text = dr.ExpenseCode;//申请代码
                this.txtApplyCaption.Text = dr.ApplyCaption;//申请名称
                this.txtPaymentType.Text = dr.PaymentType;//支付方式
                this.txtBillCount.Text = dr.BillCount.ToString();//票据张数
                this.ultApplyDate.Value = dr.ApplyDate;//申请日期

                this.txtBeneficialCompany.Text = dr.BeneficialCompany;//收益企业
                this.txtBankAccount.Text = dr.BankAccount;//银行帐号
                this.txtBankName.Text = dr.BankName;//银行名称
                // A typed row property throws on DBNull, so a missing date is tested on the raw
                // column and shown as an empty editor.
                if (dr["AdvisePayDate"] == System.DBNull.Value)
                {
                    this.ultAdvisePayDate.Value = null;
                }
                else
                {
                    this.ultAdvisePayDate.Value = dr.AdvisePayDate;//希望支付日期
                }
                // ultMoney is set up as a Double numeric editor, so the total is shown as a number
                // rather than as formatted text.
                this.ultMoney.Value = dr.TotalMoney;//金额
                // Beneficiary may be DBNull, so it is shown as an empty string instead of being
                // read through the typed property.
                this.txtBeneficiary.Text = dr["Beneficiary"] == System.DBNull.Value ? "" : dr.Beneficiary;
                this.txtRemark.Text = dr.Remark;
                this.txtApplyType.Text = dr.ApplyType;
                // The payment button stays hidden unless the type text starts with this prefix.
                // The click handler repeats the same test.
                if (this.txtApplyType.Text.StartsWith("贝非凡"))
                {
                    this.btnViewPayment.Visible = true;
                }

                // This must be set before the three lookups below, because each of them sends
                // CompanyID.
                this._strCompanyID = dr.CompanyID.ToString();

                // These lookups fill the hidden combos that serve as editors for the department,
                // project and subject columns of the detail grid. If a lookup request fails, it
                // returns quietly and leaves its list empty. An exception from one of them falls
                // into the catch below.
                this.GetFinanceSubjects();
                // Departments and projects are fetched for the year of the apply date. For
                // example, an apply date of 2015-03-01 sends BudgetYear "2015". Subjects are
                // fetched without a year.
                this.GetDepartments(dr.ApplyDate.Year.ToString());
                this.GetProjects(dr.ApplyDate.Year.ToString());

                return true;
            }
            catch (Exception e)
            {
                // The message is the Chinese prefix followed by the exception text. Returning
                // false lets the caller decide whether to show the form at all.
                Galaxy.Client.Environment.ApplicationManagement.ReportError(this, "获取申请信息时发生错误：" + e.Message);
                return false;
            }
        }

        /// <summary>
        /// 取得对应年度的项目信息
        /// </summary>
        private void GetProjects(string strBudgetYear)
        {
            string strResult = default(string);
            string strLogicName = "Galaxy.Server.Expense.ExpenseApply.GetProjects";

            // Clearing first means a second load on the same form does not add projects to those
            // from an earlier year or company.
            this.dsApply.v_Group_Projects.Clear();//清空"集团项目"表

            Galaxy.Base.Common.ValueHelper valParams = new Galaxy.Base.Common.ValueHelper();
            // The key here is spelled "dsXML", while GetApplyInfo uses "DsXML". Each key is passed
            // exactly as written to its own server operation.
            valParams.SetValue("dsXML", this.dsApply.GetXmlSchema());
            valParams.SetValue("CompanyID", this._strCompanyID);
            valParams.SetValue("BudgetYear", strBudgetYear);

            if (!Galaxy.Client.Environment.RequestManagement.SendRequest(ref strResult, "查询项目信息", strLogicName, valParams.GetXml(), true))
            {
                return;
            }

            // Only the project table is read, so the header and detail rows stay as they are.
            this.dsApply.v_Group_Projects.ReadXml(new System.IO.StringReader(strResult));
        }

        /// <summary>
        /// 取得财务科目
        /// </summary>
        private void GetFinanceSubjects()
        {
            string strResult = default(string);
            string strLogicName = "Galaxy.Server.Expense.ExpenseApply.GetFinanceSubjects";

            // The list is cleared first so that reading the reply replaces the earlier subjects
            // instead of adding to them.
            this.dsApply.t_Subject_list.Clear();

            Galaxy.Base.Common.ValueHelper valParams = new Galaxy.Base.Common.ValueHelper();
            valParams.SetValue("dsXML", this.dsApply.GetXmlSchema());
            valParams.SetValue("CompanyID", this._strCompanyID);

            if (!Galaxy.Client.Environment.RequestManagement.SendRequest(ref strResult, "查询财务科目信息", strLogicName, valParams.GetXml(), true))
            {
                return;
            }

            // One subject list serves two grid columns, SubjectID and TaxSubjectID, because
            // ultSubjectList is the editor for both.
            this.dsApply.t_Subject_list.ReadXml(new System.IO.StringReader(strResult));
        }

        /// <summary>
        /// 取得预算单位。
        /// </summary>
        private void GetDepartments(string strBudgetYear)
        {
            // The clear runs before the request is built. If the request then fails, the
            // department combo is left empty rather than showing stale rows.
            this.dsApply.v_Budget_Organization.Clear();

            string strResult = default(string);
            string strLogicName = "Galaxy.Server.Expense.ExpenseApply.GetOrganizations";//调用服务器的方法名

            Galaxy.Base.Common.ValueHelper valParams = new Galaxy.Base.Common.ValueHelper();
            valParams.SetValue("dsXML", this.dsApply.GetXmlSchema());
            valParams.SetValue("CompanyID", this._strCompanyID);
            // This is the year string built in GetApplyInfo from the apply date, the same value
            // GetProjects sends.
            valParams.SetValue("BudgetYear", strBudgetYear);

            if (!Galaxy.Client.Environment.RequestManagement.SendRequest(ref strResult, "查询预算单位信息", strLogicName, valParams.GetXml(), true))
            {
                return;
            }

            //将得到的返回值按数据集架构转换为数据行。
            this.dsApply.v_Budget_Organization.ReadXml(new System.IO.StringReader(strResult));
        }
        #endregion

        /// <summary>
        /// Wired to btnClose.Click in InitializeComponent. Closing the form does nothing else;
        /// there are no pending changes to handle.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Assigned in GetApplyInfo from the header row's CompanyID and sent as CompanyID by all
        /// three lookup methods.
        /// </summary>
        private string _strCompanyID = "";
        private bool _bCanAddRemark;
        /// <summary>
        /// The button starts hidden and only becomes visible when GetApplyInfo finds the matching
        /// type prefix. The dialog is opened through ApplicationManagement.ExecuteCommand rather
        /// than by creating the form directly.
        /// </summary>
        private void btnViewPayment_Click(object sender, EventArgs e)
        {
            if (this.txtApplyType.Text.StartsWith("贝非凡"))
            {
                // The payment form is opened as a dialog and keyed by the application code shown
                // on screen, not by the apply ID.
                Galaxy.Client.Environment.ApplicationManagement.ExecuteCommand(string.Format("cmd://Application/OpenForm?FormName=Galaxy.Client.BabyFavour.frmViewPayment&target=_dialog&GalaxyBusinessID={0}", this.txtApplyCode.Text));
            }
        }

        #region 自动产生
        private IContainer components;

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultAdvisePayDate;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblBeneficiary;
        private System.Windows.Forms.Label lblBankAccount;
        private System.Windows.Forms.Label lblBankName;
        private System.Windows.Forms.Label lblBeneficialCompany;
        private System.Windows.Forms.TextBox txtBeneficiary;
        private System.Windows.Forms.TextBox txtBankAccount;
        private System.Windows.Forms.TextBox txtBankName;
        private System.Windows.Forms.TextBox txtBeneficialCompany;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultApplyDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPaymentType;
        private System.Windows.Forms.TextBox txtApplyCaption;
        /// <summary>
        /// Hidden combo bound to v_Budget_Organization. It is only used as the editor of the detail
        /// grid's DepartmentID column, where it shows OrganizationCaption for a stored
        /// OrganizationID.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo ultDepartmentList;
        /// <summary>
        /// Hidden combo bound to t_Subject_list. It maps a SubjectID to its SubjectCaption in both
        /// the SubjectID and TaxSubjectID columns.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo ultSubjectList;
        /// <summary>
        /// Bound to t_Expense_ApplyDetail. Its ID columns show captions through the three hidden
        /// combos, so those lookups must be loaded for names to appear.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultMoney;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox grpBaseInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtApplyCode;
        private System.Windows.Forms.GroupBox grpDetailInfo;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// The one typed dataset that every grid and combo binds to. Each request sends its schema
        /// so the reply can be read back into these tables.
        /// </summary>
        private dsExpense dsApply;
        /// <summary>
        /// Bound to v_Expense_Audit. It shows user, date, opinion and result, and hides the ID
        /// columns and Inputtime.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultAudit;
        private System.Windows.Forms.GroupBox grpAudit;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtBillCount;
        private System.Windows.Forms.Button btnSave;
        /// <summary>
        /// Hidden combo bound to v_Group_Projects. It serves as the ProjectID editor and shows
        /// ProjectCaption in place of the ID.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo ultProjectList;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtApplyType;
        /// <summary>
        /// Hidden by default and shown by GetApplyInfo, so a form that was never loaded never
        /// offers this button.
        /// </summary>
        private Button btnViewPayment;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit dispose. base.Dispose runs in both cases,
            // so the form's own controls are still released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Budget_Organization", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganizationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganizationCaption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BudgetYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FullPath");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Group_Projects", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectCaption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BudgetYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pGroupID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrgProjectID");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_Subject_list", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubjectCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubjectCaption");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_Expense_ApplyDetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyDetailID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpenseDate_S");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpenseDate_E");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpenseAddress");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attendee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Content");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Money");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DepartmentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxSubjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BokeResume");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BokeCustomerCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrgProjectID");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Expense_Audit", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditOpinion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Result");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Inputtime");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            this.ultDepartmentList = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsApply = new Galaxy.Client.Expense.dsExpense();
            this.ultProjectList = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultSubjectList = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultAdvisePayDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label20 = new System.Windows.Forms.Label();
            this.lblBeneficiary = new System.Windows.Forms.Label();
            this.lblBankAccount = new System.Windows.Forms.Label();
            this.lblBankName = new System.Windows.Forms.Label();
            this.lblBeneficialCompany = new System.Windows.Forms.Label();
            this.txtBeneficiary = new System.Windows.Forms.TextBox();
            this.txtBankAccount = new System.Windows.Forms.TextBox();
            this.txtBankName = new System.Windows.Forms.TextBox();
            this.txtBeneficialCompany = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ultApplyDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPaymentType = new System.Windows.Forms.TextBox();
            this.txtApplyCaption = new System.Windows.Forms.TextBox();
            this.ultMoney = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.grpBaseInfo = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtApplyCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtApplyType = new System.Windows.Forms.TextBox();
            this.txtBillCount = new System.Windows.Forms.TextBox();
            this.grpDetailInfo = new System.Windows.Forms.GroupBox();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpAudit = new System.Windows.Forms.GroupBox();
            this.ultAudit = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnViewPayment = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultDepartmentList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultProjectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultSubjectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultAdvisePayDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultApplyDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultMoney)).BeginInit();
            this.grpBaseInfo.SuspendLayout();
            this.grpDetailInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.grpAudit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultAudit)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultDepartmentList
            // 
            this.ultDepartmentList.DataMember = "v_Budget_Organization";
            this.ultDepartmentList.DataSource = this.dsApply;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultDepartmentList.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "预算单位";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.ultDepartmentList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultDepartmentList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.ultDepartmentList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultDepartmentList.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultDepartmentList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultDepartmentList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultDepartmentList.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultDepartmentList.DisplayLayout.MaxColScrollRegions = 1;
            this.ultDepartmentList.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultDepartmentList.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultDepartmentList.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultDepartmentList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultDepartmentList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultDepartmentList.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultDepartmentList.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultDepartmentList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultDepartmentList.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultDepartmentList.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultDepartmentList.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultDepartmentList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultDepartmentList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultDepartmentList.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultDepartmentList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultDepartmentList.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultDepartmentList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultDepartmentList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultDepartmentList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultDepartmentList.DisplayMember = "OrganizationCaption";
            this.ultDepartmentList.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultDepartmentList.Location = new System.Drawing.Point(233, 151);
            this.ultDepartmentList.Name = "ultDepartmentList";
            this.ultDepartmentList.Size = new System.Drawing.Size(100, 22);
            this.ultDepartmentList.TabIndex = 55;
            this.ultDepartmentList.ValueMember = "OrganizationID";
            this.ultDepartmentList.Visible = false;
            // 
            // dsApply
            // 
            this.dsApply.DataSetName = "dsExpense";
            this.dsApply.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultProjectList
            // 
            this.ultProjectList.DataMember = "v_Group_Projects";
            this.ultProjectList.DataSource = this.dsApply;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultProjectList.DisplayLayout.Appearance = appearance13;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.Caption = "项目编号";
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn8.Header.Caption = "项目名称";
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 7;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 4;
            ultraGridColumn13.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            this.ultProjectList.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultProjectList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.ultProjectList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ultProjectList.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultProjectList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ultProjectList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultProjectList.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ultProjectList.DisplayLayout.MaxColScrollRegions = 1;
            this.ultProjectList.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultProjectList.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultProjectList.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ultProjectList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultProjectList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ultProjectList.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultProjectList.DisplayLayout.Override.CellAppearance = appearance20;
            this.ultProjectList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultProjectList.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ultProjectList.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.ultProjectList.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ultProjectList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultProjectList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ultProjectList.DisplayLayout.Override.RowAppearance = appearance23;
            this.ultProjectList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultProjectList.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ultProjectList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultProjectList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultProjectList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultProjectList.DisplayMember = "ProjectCaption";
            this.ultProjectList.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultProjectList.Location = new System.Drawing.Point(445, 151);
            this.ultProjectList.Name = "ultProjectList";
            this.ultProjectList.Size = new System.Drawing.Size(100, 22);
            this.ultProjectList.TabIndex = 56;
            this.ultProjectList.ValueMember = "ProjectID";
            this.ultProjectList.Visible = false;
            // 
            // ultSubjectList
            // 
            this.ultSubjectList.DataMember = "t_Subject_list";
            this.ultSubjectList.DataSource = this.dsApply;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultSubjectList.DisplayLayout.Appearance = appearance25;
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.Caption = "科目代码";
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn16.Header.Caption = "科目名称";
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            this.ultSubjectList.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultSubjectList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.ultSubjectList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ultSubjectList.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultSubjectList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.ultSubjectList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultSubjectList.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.ultSubjectList.DisplayLayout.MaxColScrollRegions = 1;
            this.ultSubjectList.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultSubjectList.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultSubjectList.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.ultSubjectList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultSubjectList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.ultSubjectList.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultSubjectList.DisplayLayout.Override.CellAppearance = appearance32;
            this.ultSubjectList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultSubjectList.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ultSubjectList.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.ultSubjectList.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ultSubjectList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultSubjectList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.ultSubjectList.DisplayLayout.Override.RowAppearance = appearance35;
            this.ultSubjectList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultSubjectList.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.ultSubjectList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultSubjectList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultSubjectList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultSubjectList.DisplayMember = "SubjectCaption";
            this.ultSubjectList.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultSubjectList.Location = new System.Drawing.Point(339, 151);
            this.ultSubjectList.Name = "ultSubjectList";
            this.ultSubjectList.Size = new System.Drawing.Size(100, 22);
            this.ultSubjectList.TabIndex = 56;
            this.ultSubjectList.ValueMember = "SubjectID";
            this.ultSubjectList.Visible = false;
            // 
            // ultAdvisePayDate
            // 
            this.ultAdvisePayDate.Location = new System.Drawing.Point(558, 74);
            this.ultAdvisePayDate.Name = "ultAdvisePayDate";
            this.ultAdvisePayDate.ReadOnly = true;
            this.ultAdvisePayDate.Size = new System.Drawing.Size(150, 21);
            this.ultAdvisePayDate.TabIndex = 50;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(463, 79);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(89, 12);
            this.label20.TabIndex = 51;
            this.label20.Text = "希望支付日期：";
            // 
            // lblBeneficiary
            // 
            this.lblBeneficiary.AutoSize = true;
            this.lblBeneficiary.Location = new System.Drawing.Point(6, 77);
            this.lblBeneficiary.Name = "lblBeneficiary";
            this.lblBeneficiary.Size = new System.Drawing.Size(65, 12);
            this.lblBeneficiary.TabIndex = 46;
            this.lblBeneficiary.Text = "受 益 人：";
            // 
            // lblBankAccount
            // 
            this.lblBankAccount.AutoSize = true;
            this.lblBankAccount.Location = new System.Drawing.Point(537, 51);
            this.lblBankAccount.Name = "lblBankAccount";
            this.lblBankAccount.Size = new System.Drawing.Size(65, 12);
            this.lblBankAccount.TabIndex = 47;
            this.lblBankAccount.Text = "银行帐号：";
            // 
            // lblBankName
            // 
            this.lblBankName.AutoSize = true;
            this.lblBankName.Location = new System.Drawing.Point(233, 51);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(65, 12);
            this.lblBankName.TabIndex = 48;
            this.lblBankName.Text = "银行名称：";
            // 
            // lblBeneficialCompany
            // 
            this.lblBeneficialCompany.AutoSize = true;
            this.lblBeneficialCompany.Location = new System.Drawing.Point(6, 51);
            this.lblBeneficialCompany.Name = "lblBeneficialCompany";
            this.lblBeneficialCompany.Size = new System.Drawing.Size(65, 12);
            this.lblBeneficialCompany.TabIndex = 49;
            this.lblBeneficialCompany.Text = "受益企业：";
            // 
            // txtBeneficiary
            // 
            this.txtBeneficiary.Location = new System.Drawing.Point(77, 74);
            this.txtBeneficiary.Name = "txtBeneficiary";
            this.txtBeneficiary.ReadOnly = true;
            this.txtBeneficiary.Size = new System.Drawing.Size(150, 21);
            this.txtBeneficiary.TabIndex = 44;
            // 
            // txtBankAccount
            // 
            this.txtBankAccount.Location = new System.Drawing.Point(608, 47);
            this.txtBankAccount.Name = "txtBankAccount";
            this.txtBankAccount.ReadOnly = true;
            this.txtBankAccount.Size = new System.Drawing.Size(256, 21);
            this.txtBankAccount.TabIndex = 45;
            // 
            // txtBankName
            // 
            this.txtBankName.Location = new System.Drawing.Point(304, 47);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.ReadOnly = true;
            this.txtBankName.Size = new System.Drawing.Size(227, 21);
            this.txtBankName.TabIndex = 43;
            // 
            // txtBeneficialCompany
            // 
            this.txtBeneficialCompany.Location = new System.Drawing.Point(77, 47);
            this.txtBeneficialCompany.Name = "txtBeneficialCompany";
            this.txtBeneficialCompany.ReadOnly = true;
            this.txtBeneficialCompany.Size = new System.Drawing.Size(150, 21);
            this.txtBeneficialCompany.TabIndex = 42;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(233, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 41;
            this.label5.Text = "支付方式：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(410, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 40;
            this.label4.Text = "票据张数：";
            // 
            // ultApplyDate
            // 
            this.ultApplyDate.Location = new System.Drawing.Point(304, 74);
            this.ultApplyDate.Name = "ultApplyDate";
            this.ultApplyDate.ReadOnly = true;
            this.ultApplyDate.Size = new System.Drawing.Size(150, 21);
            this.ultApplyDate.TabIndex = 38;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(233, 79);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 36;
            this.label7.Text = "申请日期：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 37;
            this.label3.Text = "申请名称：";
            // 
            // txtPaymentType
            // 
            this.txtPaymentType.Location = new System.Drawing.Point(304, 20);
            this.txtPaymentType.Name = "txtPaymentType";
            this.txtPaymentType.ReadOnly = true;
            this.txtPaymentType.Size = new System.Drawing.Size(100, 21);
            this.txtPaymentType.TabIndex = 34;
            // 
            // txtApplyCaption
            // 
            this.txtApplyCaption.Location = new System.Drawing.Point(77, 20);
            this.txtApplyCaption.Name = "txtApplyCaption";
            this.txtApplyCaption.ReadOnly = true;
            this.txtApplyCaption.Size = new System.Drawing.Size(150, 21);
            this.txtApplyCaption.TabIndex = 35;
            // 
            // ultMoney
            // 
            this.ultMoney.Location = new System.Drawing.Point(77, 151);
            this.ultMoney.Name = "ultMoney";
            this.ultMoney.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultMoney.ReadOnly = true;
            this.ultMoney.Size = new System.Drawing.Size(150, 21);
            this.ultMoney.TabIndex = 53;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 155);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 52;
            this.label6.Text = "金    额：";
            // 
            // grpBaseInfo
            // 
            this.grpBaseInfo.Controls.Add(this.lblBeneficialCompany);
            this.grpBaseInfo.Controls.Add(this.txtApplyCaption);
            this.grpBaseInfo.Controls.Add(this.label3);
            this.grpBaseInfo.Controls.Add(this.txtBeneficialCompany);
            this.grpBaseInfo.Controls.Add(this.lblBankName);
            this.grpBaseInfo.Controls.Add(this.txtBankName);
            this.grpBaseInfo.Controls.Add(this.ultApplyDate);
            this.grpBaseInfo.Controls.Add(this.ultAdvisePayDate);
            this.grpBaseInfo.Controls.Add(this.label7);
            this.grpBaseInfo.Controls.Add(this.lblBankAccount);
            this.grpBaseInfo.Controls.Add(this.label20);
            this.grpBaseInfo.Controls.Add(this.txtBankAccount);
            this.grpBaseInfo.Controls.Add(this.lblBeneficiary);
            this.grpBaseInfo.Controls.Add(this.txtBeneficiary);
            this.grpBaseInfo.Controls.Add(this.label1);
            this.grpBaseInfo.Controls.Add(this.txtApplyCode);
            this.grpBaseInfo.Controls.Add(this.label2);
            this.grpBaseInfo.Controls.Add(this.label5);
            this.grpBaseInfo.Controls.Add(this.txtApplyType);
            this.grpBaseInfo.Controls.Add(this.txtBillCount);
            this.grpBaseInfo.Controls.Add(this.txtPaymentType);
            this.grpBaseInfo.Controls.Add(this.label4);
            this.grpBaseInfo.Location = new System.Drawing.Point(12, 12);
            this.grpBaseInfo.Name = "grpBaseInfo";
            this.grpBaseInfo.Size = new System.Drawing.Size(870, 106);
            this.grpBaseInfo.TabIndex = 57;
            this.grpBaseInfo.TabStop = false;
            this.grpBaseInfo.Text = "基本信息";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(537, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 41;
            this.label1.Text = "编号：";
            // 
            // txtApplyCode
            // 
            this.txtApplyCode.Location = new System.Drawing.Point(584, 20);
            this.txtApplyCode.Name = "txtApplyCode";
            this.txtApplyCode.ReadOnly = true;
            this.txtApplyCode.Size = new System.Drawing.Size(100, 21);
            this.txtApplyCode.TabIndex = 34;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(690, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 41;
            this.label2.Text = "类型：";
            // 
            // txtApplyType
            // 
            this.txtApplyType.Location = new System.Drawing.Point(737, 20);
            this.txtApplyType.Name = "txtApplyType";
            this.txtApplyType.ReadOnly = true;
            this.txtApplyType.Size = new System.Drawing.Size(127, 21);
            this.txtApplyType.TabIndex = 34;
            // 
            // txtBillCount
            // 
            this.txtBillCount.Location = new System.Drawing.Point(481, 20);
            this.txtBillCount.Name = "txtBillCount";
            this.txtBillCount.ReadOnly = true;
            this.txtBillCount.Size = new System.Drawing.Size(50, 21);
            this.txtBillCount.TabIndex = 34;
            this.txtBillCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpDetailInfo
            // 
            this.grpDetailInfo.Controls.Add(this.ultProjectList);
            this.grpDetailInfo.Controls.Add(this.ultSubjectList);
            this.grpDetailInfo.Controls.Add(this.ultDepartmentList);
            this.grpDetailInfo.Controls.Add(this.ultGrid);
            this.grpDetailInfo.Controls.Add(this.label6);
            this.grpDetailInfo.Controls.Add(this.ultMoney);
            this.grpDetailInfo.Location = new System.Drawing.Point(12, 124);
            this.grpDetailInfo.Name = "grpDetailInfo";
            this.grpDetailInfo.Size = new System.Drawing.Size(870, 182);
            this.grpDetailInfo.TabIndex = 58;
            this.grpDetailInfo.TabStop = false;
            this.grpDetailInfo.Text = "详细信息";
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "t_Expense_ApplyDetail";
            this.ultGrid.DataSource = this.dsApply;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance37;
            ultraGridColumn17.Header.VisiblePosition = 0;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 2;
            ultraGridColumn20.Header.VisiblePosition = 3;
            ultraGridColumn21.Header.VisiblePosition = 4;
            ultraGridColumn22.Header.VisiblePosition = 5;
            ultraGridColumn23.Header.VisiblePosition = 6;
            ultraGridColumn24.Header.VisiblePosition = 7;
            ultraGridColumn25.Header.VisiblePosition = 8;
            ultraGridColumn26.EditorComponent = this.ultDepartmentList;
            ultraGridColumn26.Header.VisiblePosition = 9;
            ultraGridColumn26.Width = 112;
            ultraGridColumn27.EditorComponent = this.ultProjectList;
            ultraGridColumn27.Header.VisiblePosition = 10;
            ultraGridColumn27.Width = 109;
            ultraGridColumn28.EditorComponent = this.ultSubjectList;
            ultraGridColumn28.Header.VisiblePosition = 11;
            ultraGridColumn28.Width = 79;
            ultraGridColumn29.EditorComponent = this.ultSubjectList;
            ultraGridColumn29.Header.VisiblePosition = 12;
            ultraGridColumn29.Width = 101;
            ultraGridColumn30.Header.VisiblePosition = 13;
            ultraGridColumn31.Header.VisiblePosition = 14;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 15;
            ultraGridColumn32.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance38.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance38;
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance39;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance40.BackColor2 = System.Drawing.SystemColors.Control;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance40;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance41;
            appearance42.BackColor = System.Drawing.SystemColors.Highlight;
            appearance42.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance42;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance43;
            appearance44.BorderColor = System.Drawing.Color.Silver;
            appearance44.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance44;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance45.BackColor = System.Drawing.SystemColors.Control;
            appearance45.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance45.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance45.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance45;
            appearance46.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance46;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            appearance47.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance47;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance48.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance48;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(6, 20);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(858, 123);
            this.ultGrid.TabIndex = 54;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(807, 533);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 60;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpAudit
            // 
            this.grpAudit.Controls.Add(this.ultAudit);
            this.grpAudit.Location = new System.Drawing.Point(12, 312);
            this.grpAudit.Name = "grpAudit";
            this.grpAudit.Size = new System.Drawing.Size(460, 193);
            this.grpAudit.TabIndex = 62;
            this.grpAudit.TabStop = false;
            this.grpAudit.Text = "审批信息";
            // 
            // ultAudit
            // 
            this.ultAudit.DataMember = "v_Expense_Audit";
            this.ultAudit.DataSource = this.dsApply;
            appearance49.BackColor = System.Drawing.SystemColors.Window;
            appearance49.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultAudit.DisplayLayout.Appearance = appearance49;
            ultraGridColumn33.Header.VisiblePosition = 0;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 1;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 2;
            ultraGridColumn35.Width = 75;
            ultraGridColumn36.Header.VisiblePosition = 3;
            ultraGridColumn37.Header.VisiblePosition = 4;
            ultraGridColumn37.Width = 182;
            ultraGridColumn38.Header.VisiblePosition = 5;
            ultraGridColumn38.Width = 72;
            ultraGridColumn39.Header.VisiblePosition = 6;
            ultraGridColumn39.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39});
            this.ultAudit.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ultAudit.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.ultAudit.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance50.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance50.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance50.BorderColor = System.Drawing.SystemColors.Window;
            this.ultAudit.DisplayLayout.GroupByBox.Appearance = appearance50;
            appearance51.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultAudit.DisplayLayout.GroupByBox.BandLabelAppearance = appearance51;
            this.ultAudit.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            appearance52.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance52.BackColor2 = System.Drawing.SystemColors.Control;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance52.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultAudit.DisplayLayout.GroupByBox.PromptAppearance = appearance52;
            this.ultAudit.DisplayLayout.MaxColScrollRegions = 1;
            this.ultAudit.DisplayLayout.MaxRowScrollRegions = 1;
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            appearance53.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultAudit.DisplayLayout.Override.ActiveCellAppearance = appearance53;
            appearance54.BackColor = System.Drawing.SystemColors.Highlight;
            appearance54.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultAudit.DisplayLayout.Override.ActiveRowAppearance = appearance54;
            this.ultAudit.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultAudit.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance55.BackColor = System.Drawing.SystemColors.Window;
            this.ultAudit.DisplayLayout.Override.CardAreaAppearance = appearance55;
            appearance56.BorderColor = System.Drawing.Color.Silver;
            appearance56.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultAudit.DisplayLayout.Override.CellAppearance = appearance56;
            this.ultAudit.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultAudit.DisplayLayout.Override.CellPadding = 0;
            appearance57.BackColor = System.Drawing.SystemColors.Control;
            appearance57.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance57.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance57.BorderColor = System.Drawing.SystemColors.Window;
            this.ultAudit.DisplayLayout.Override.GroupByRowAppearance = appearance57;
            appearance58.TextHAlignAsString = "Left";
            this.ultAudit.DisplayLayout.Override.HeaderAppearance = appearance58;
            this.ultAudit.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultAudit.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance59.BackColor = System.Drawing.SystemColors.Window;
            appearance59.BorderColor = System.Drawing.Color.Silver;
            this.ultAudit.DisplayLayout.Override.RowAppearance = appearance59;
            this.ultAudit.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance60.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultAudit.DisplayLayout.Override.TemplateAddRowAppearance = appearance60;
            this.ultAudit.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultAudit.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultAudit.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultAudit.Location = new System.Drawing.Point(6, 20);
            this.ultAudit.Name = "ultAudit";
            this.ultAudit.Size = new System.Drawing.Size(445, 163);
            this.ultAudit.TabIndex = 61;
            this.ultAudit.Text = "ultraGrid1";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(6, 20);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(386, 163);
            this.txtRemark.TabIndex = 63;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Location = new System.Drawing.Point(478, 312);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(398, 193);
            this.groupBox1.TabIndex = 64;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "付款凭证摘要";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(626, 533);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 60;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnViewPayment
            // 
            this.btnViewPayment.Location = new System.Drawing.Point(707, 533);
            this.btnViewPayment.Name = "btnViewPayment";
            this.btnViewPayment.Size = new System.Drawing.Size(94, 23);
            this.btnViewPayment.TabIndex = 65;
            this.btnViewPayment.Text = "查看相关信息";
            this.btnViewPayment.UseVisualStyleBackColor = true;
            this.btnViewPayment.Visible = false;
            this.btnViewPayment.Click += new System.EventHandler(this.btnViewPayment_Click);
            // 
            // frmExpenseApplyInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 568);
            this.Controls.Add(this.btnViewPayment);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpAudit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpDetailInfo);
            this.Controls.Add(this.grpBaseInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExpenseApplyInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "申请信息";
            ((System.ComponentModel.ISupportInitialize)(this.ultDepartmentList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultProjectList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultSubjectList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultAdvisePayDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultApplyDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultMoney)).EndInit();
            this.grpBaseInfo.ResumeLayout(false);
            this.grpBaseInfo.PerformLayout();
            this.grpDetailInfo.ResumeLayout(false);
            this.grpDetailInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.grpAudit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultAudit)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
