/*
 * Lists expense applications in a two-level grid, each application with its approval history rows
 * beneath it, and lets the user approve pending ones or reopen approved ones. The constructor
 * wires the toolbar, loads the saved column layout, reads the ShowAll permission and then runs the
 * pending query. A second toolbar button opens a condition dialog whose XML drives the
 * approved-records query. Both queries clear the two dataset tables, send the dataset schema to
 * the server and read the XML reply back into the dataset the grid is bound to. The _IsAudited
 * flag, set by whichever query last succeeded, decides what the edit button and cell clicks do,
 * and the matching query reruns after each dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ConditionHelper;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Galaxy.Client.Environment.Common;
using System.Drawing;
using System.ComponentModel;


namespace Galaxy.Client.Expense
{
    public class frmExpenseAuditList : Form
    {
        /// <summary>
        /// 定义列表的样式化名称
        /// </summary>
        private const string _strGridStyleName = "Galaxy.Client.Expense.frmExpenseAuditList.ultGrid";
        /// <summary>
        /// Wraps ultGrid and supplies the toolbar and context-menu buttons that the constructor
        /// wires and hides.
        /// </summary>
        private FormFX _formFX;
        /// <summary>
        /// Holds the condition dialog from its creation in SubQueryButton_Click so the callback can
        /// close it.
        /// </summary>
        private ConditionForm _frmQueryCondition;
        /// <summary>
        /// Starts empty. Approved mode is entered only through QueryData after a dialog search, so
        /// EditButton_Click never refreshes approved mode with the empty value.
        /// </summary>
        private string _strQueryCondition = string.Empty;
        /// <summary>
        /// False for the pending list and true for approved-search results. It selects the edit
        /// checks, the dialog mode, the refresh query and what a cell click does.
        /// </summary>
        private bool _IsAudited;
        /// <summary>
        /// Permission read once in the constructor. It is sent with the pending query and enables
        /// background colouring in RefreshRowStyle.
        /// </summary>
        private bool _IsShowAll;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds v_Expense_Apply parent rows and v_Expense_Audit child rows. The grid binds to
        /// v_Expense_Apply and shows the children through the v_Expense_Apply_v_Expense_Audit
        /// relation band.
        /// </summary>
        private dsExpense dsAudit;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;


        public frmExpenseAuditList()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because ultGrid is created there.
            _formFX = new Galaxy.Client.Environment.Common.FormFX(this.ultGrid, true, true);

            _formFX.MenuEditButton.Click += new EventHandler(EditButton_Click);
            _formFX.MenuQueryButton.ButtonClick += new EventHandler(QueryButton_Click);
            // The extra button reuses the query button's image and opens the condition dialog
            // instead of querying directly.
            ToolStripButton btnSQuery = _formFX.MenuFX.AddNewButton("已审核", "btnQueryAudited", _formFX.MenuQueryButton.Image);
            btnSQuery.Click+= new EventHandler(SubQueryButton_Click);


            _formFX.ContextMenuEditButton.Click += new EventHandler(EditButton_Click);
            // Leaves query, approve and the added button; new, refresh and delete are hidden on
            // the toolbar, and refresh and delete on the context menu.
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuRefreshButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;
            _formFX.ContextMenuDeleteButton.Visible = false;
            _formFX.ContextMenuRefreshButton.Visible = false;
            _formFX.MenuEditButton.Text = "审批";
            _formFX.ContextMenuEditButton.Text = "审批";

            GridFX.LoadGridColumnStyle(_strGridStyleName, this.ultGrid);
            // Read before the first query, because the pending query sends it as ShowAll.
            _IsShowAll = UserManagement.CurrentUser.GetPetmission("Galaxy.Client.Expense.frmExpenseAuditList.ShowAll");
            // The handler ignores its sender and arguments, so passing nulls is harmless.
            QueryButton_Click(null, null);
        }

        private void frmExpenseAuditList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the layout under the same name it was loaded from in the constructor.
            GridFX.SaveGridColumnStyle(_strGridStyleName, this.ultGrid);
        }

        private void ultGrid_MouseClick(object sender, MouseEventArgs e)
        {
            MouseButtons mButton = e.Button;
        }
        private void SubQueryButton_Click(object sender, EventArgs e)
        {
            // Creates a new dialog on each click, keyed by this form's name, with
            // ConditionQueryButton_Click as its callback.
            _frmQueryCondition = new ConditionForm("Galaxy.Client.Expense.frmExpenseAuditList",
               new ConditionEventHandler(this.ConditionQueryButton_Click));
            _frmQueryCondition.ShowForm(0);
        }
        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            // The dialog is closed before the query runs. The condition comes from the callback
            // argument, not from the form.
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }
            // Kept so a reopen can repeat the same search afterwards.
            _strQueryCondition = c.GetXml();
            QueryData(_strQueryCondition);
        }
        /// <summary>
        /// Approved search. It has the same request shape as the pending query but sends
        /// ConditionXML instead of ShowAll. It never calls RefreshRowStyle, so rows loaded here get
        /// no colouring.
        /// </summary>
        private void QueryData (string strConditionXML)
        {
            string strResult = default(string);
            string strAction = "Galaxy.Server.Expense.ExpenseAudit.QueryAudited";
            this.dsAudit.v_Expense_Apply.Clear();
            this.dsAudit.v_Expense_Audit.Clear();
            ValueHelper vH1 = new ValueHelper();
            // The server gets the dataset's XML schema with the parameters, and the reply is read
            // into that same dataset.
            vH1.SetValue("dsXML", this.dsAudit.GetXmlSchema());
            vH1.SetValue("ConditionXML", strConditionXML);
            bool b = RequestManagement.SendRequest(ref strResult, "查询已审核信息",
                strAction, vH1.GetXml(), true);
            // On failure the method returns with both tables empty and the mode and caption
            // unchanged.
            if (!b)
                return;
            // The mode flag and button caption switch only after a successful reply. The tables
            // are already cleared before the request is sent.
            _IsAudited = true;
            _formFX.MenuEditButton.Text = "重审";
            this.dsAudit.ReadXml(new StringReader(strResult));
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录",
                this.ultGrid.Rows.VisibleRowCount.ToString()));
        }
        private void QueryButton_Click(object sender, EventArgs e)
        {
            string strResult = default(string);
            string strAction = "Galaxy.Server.Expense.ExpenseAudit.QueryAudit";
            this.dsAudit.v_Expense_Apply.Clear();
            this.dsAudit.v_Expense_Audit.Clear();
            ValueHelper vH1 = new ValueHelper();
            vH1.SetValue("dsXML", this.dsAudit.GetXmlSchema());
            vH1.SetValue("ShowAll", _IsShowAll);
            bool b = RequestManagement.SendRequest(ref strResult, "查询审批信息",
                strAction, vH1.GetXml(), true);
            if (!b)
                return;
            // Switching back to pending mode also restores the approve caption that QueryData
            // replaced.
            _IsAudited = false;
            _formFX.MenuEditButton.Text = "审批";
            this.dsAudit.ReadXml(new StringReader(strResult));
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录",
                this.ultGrid.Rows.VisibleRowCount.ToString()));
            // Must follow ReadXml, because it walks the rows just bound.
            RefreshRowStyle();
        }
        private void EditButton_Click(object sender, EventArgs e)
        {
            // Needs an active top-band data row, so history rows and group-by rows do nothing.
            if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0 || !ultGrid.ActiveRow.IsDataRow)
                return;
            // Pending mode lets only the assigned assessor approve, matching AssessorID
            // case-insensitively. The reopen check below matches UserName exactly instead.
            if (!_IsAudited && ultGrid.ActiveRow.Cells["AssessorID"].Text.ToLower() != UserManagement.CurrentUser.UserId.ToLower())
            {
                ApplicationManagement.ReportInformation(this, "此单据还未到你审批！");
                return;
            }
            // A row whose hidden iState text is "210" cannot be reopened; the message reports it
            // as paid.
            if (_IsAudited && ultGrid.ActiveRow.Cells["iState"].Text == "210")
            {
                ApplicationManagement.ReportInformation(this, "此单据已付款，不能重审！");
                return;
            }
            string _strMessage = @"此单据上一审批人不是您，不能重审！";
            if (_IsAudited)
            {
                // Walks the approval history from the newest entry back, skipping entries still
                // marked "未查看". The first entry with any other result must belong to the current
                // user, or the reopen is refused. If every entry is "未查看", or there are none, the
                // check passes.
                int j = this.ultGrid.ActiveRow.ChildBands[0].Rows.Count;
                // Example: history [other 同意, me 同意, other 未查看]. Index 2 is skipped, index 1 is
                // mine, so the loop breaks and the reopen proceeds. With [me 同意, other 同意], index
                // 1 belongs to someone else, so it is refused.
                for (int i = j - 1; i >= 0; i--)
                {
                    if (this.ultGrid.ActiveRow.ChildBands[0].Rows[i].Cells["Result"].Text != "未查看")
                    {
                        if (this.ultGrid.ActiveRow.ChildBands[0].Rows[i].Cells["UserName"].Text == UserManagement.CurrentUserName)
                            break;
                        ApplicationManagement.ReportInformation(this, _strMessage);
                        return;
                    }
                }
            }
            frmExpenseAudit f1;
            // The two modes construct the dialog differently; the approved path passes an extra
            // true argument.
            if (!_IsAudited)            
                f1 = new frmExpenseAudit(ultGrid.ActiveRow.Cells["ApplyID"].Text);          
            else           
                f1 = new frmExpenseAudit(ultGrid.ActiveRow.Cells["ApplyID"].Text, true);
            // If loading the application fails, no dialog opens and the list is not refreshed.
            bool IsSure = f1.GetApplyInfo();
            if (!IsSure)
                return;
            // Pending mode opens through FormManagement and reruns the pending query. Approved
            // mode uses ShowDialog and reruns the saved search. Both refresh whatever the dialog's
            // result.
            if (!_IsAudited)
            {
                FormManagement.OpenDialogForm(f1);
                QueryButton_Click(sender, e);
            }
            else
            {
                f1.ShowDialog();
                QueryData(_strQueryCondition);
            }
        }
        /// <summary>
        /// Rows whose BillCount is "0" get green text. Background colours are set only with the
        /// ShowAll permission. Grey means the current user has already acted; pink means they have
        /// an entry still marked "未查看". Pink wins: history [user "同意", user "未查看"] sets both flags,
        /// and pink is applied last.
        /// </summary>
        private void RefreshRowStyle()
        {
            // IsAudited and IsNotAudited are reset for each row, and IsCanWork is reassigned each
            // time, so no state carries across rows.
            bool IsAudited = false;
            bool IsNotAudited = false;
            bool IsCanWork = false;

            // Group-by header rows are excluded, so each row visited has a BillCount cell.
            foreach (UltraGridRow row in this.ultGrid.Rows.GetAllNonGroupByRows())
            {
                IsAudited = false;
                IsNotAudited = false;
                // Compared as text; a DBNull count converts to an empty string and stays
                // uncoloured.
                if (row.Cells["BillCount"].Value.ToString() == "0")
                    IsCanWork = true;
                else
                    IsCanWork = false;
                if (_IsShowAll)
                {
                    // Under ShowAll, a row without history is skipped before the green text is
                    // applied.
                    if (!row.HasChild())
                        continue;
                    // Stops at the user's first 未查看 entry, but earlier entries by the user may
                    // already have set IsAudited.
                    foreach (UltraGridRow child in row.ChildBands[0].Rows)
                    {
                        if (child.Cells["UserName"].Value.ToString() == UserManagement.CurrentUserName)
                        {
                            if (child.Cells["Result"].Value.ToString() != "未查看")
                            {
                                IsAudited = true;
                            }
                            else
                            {
                                IsNotAudited = true;
                                break;
                            }
                        }
                    }
                    if (IsAudited)
                        row.Appearance.BackColor = Color.LightGray;
                    if (IsNotAudited)
                        row.Appearance.BackColor = Color.LightPink;
                }
                // Without ShowAll this green foreground is the only styling applied.
                if (IsCanWork)
                    row.Appearance.ForeColor = Color.Green;
            }
        }

        private void ultGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Only data rows of the top band respond; history rows are ignored.
            if (e.Cell.Row == null || e.Cell.Row.Band.Index != 0 || !e.Cell.Row.IsDataRow)
                return;
            if (_IsAudited)
            {
                // The details form is disposed by the using block, and no query reruns after it
                // closes.
                using (frmExpenseApplyInfo frmE = new frmExpenseApplyInfo(e.Cell.Row.Cells["ApplyID"].Value.ToString()))
                {
                    bool isSure = frmE.GetApplyInfo();
                    if (!isSure)
                        return;
                    frmE.ShowDialog();
                }

            }
            else
            {
                // In pending mode, a cell click runs the same checks as the approve button.
                this.EditButton_Click(sender, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only when called from Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. ApplyID, AssessorID and iState are hidden in the parent band but still
        /// read by the handlers above. The child band hides AuditID, ApplyID and Inputtime, and
        /// shows UserName captioned 审批人.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Expense_Apply", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpenseCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyCaption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BillCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Money");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalMoney");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImprestRefund");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beneficiary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BeneficiaryID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Proposer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProposerID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BeneficialCompany");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AdvisePayDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaymentType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AssessorID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remark");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("State");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iState");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_Expense_Apply_v_Expense_Audit");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Expense_Apply_v_Expense_Audit", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuditOpinion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Result");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Inputtime");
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
            this.dsAudit = new dsExpense();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dsAudit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dsAudit
            // 
            this.dsAudit.DataSetName = "dsExpense";
            this.dsAudit.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_Expense_Apply";
            this.ultGrid.DataSource = this.dsAudit;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "申请单编号";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.Caption = "申请标题";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Format = "yyyy-MM-dd";
            ultraGridColumn4.Header.Caption = "申请日期";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.Caption = "票据数量";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.Caption = "费用总额";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.Caption = "报销费用";
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn8.Header.Caption = "总抵充额";
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn9.Header.Caption = "受益人";
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.Caption = "申请人";
            ultraGridColumn11.Header.VisiblePosition = 15;
            ultraGridColumn12.Header.VisiblePosition = 16;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Caption = "受益公司";
            ultraGridColumn13.Header.VisiblePosition = 11;
            ultraGridColumn14.Header.Caption = "银行账号";
            ultraGridColumn14.Header.VisiblePosition = 12;
            ultraGridColumn15.Header.Caption = "银行名称";
            ultraGridColumn15.Header.VisiblePosition = 13;
            ultraGridColumn16.Format = "yyyy-MM-dd";
            ultraGridColumn16.Header.Caption = "希望支付日期";
            ultraGridColumn16.Header.VisiblePosition = 14;
            ultraGridColumn17.Header.Caption = "支付方式";
            ultraGridColumn17.Header.VisiblePosition = 8;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.Caption = "费用承担公司";
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn20.Header.VisiblePosition = 20;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.Caption = "付款凭证摘要";
            ultraGridColumn21.Header.VisiblePosition = 19;
            ultraGridColumn22.Header.Caption = "费用类型";
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn23.Header.Caption = "当前状态";
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Format = "yyyy-MM-dd";
            ultraGridColumn25.Header.Caption = "支付日期";
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            ultraGridColumn27.Header.VisiblePosition = 0;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 1;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.Caption = "审批人";
            ultraGridColumn29.Header.VisiblePosition = 2;
            ultraGridColumn30.Format = "yyyy-MM-dd";
            ultraGridColumn30.Header.VisiblePosition = 4;
            ultraGridColumn31.Header.VisiblePosition = 3;
            ultraGridColumn32.Header.VisiblePosition = 5;
            ultraGridColumn33.Header.VisiblePosition = 6;
            ultraGridColumn33.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ultGrid.DisplayLayout.Override.MinRowHeight = 30;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(732, 525);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ultGrid_ClickCell);
            this.ultGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultGrid_MouseClick);
            // 
            // frmExpenseAuditList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 525);
            this.Controls.Add(this.ultGrid);
            this.Name = "frmExpenseAuditList";
            this.Text = "费用申请审批列表";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmExpenseAuditList_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dsAudit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
