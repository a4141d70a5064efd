/*
 * Shows a two-level grid of cash advances (band 0) with their repayments beneath them (band 1).
 * Rows come from a server query built from condition XML. A query, whether from the condition
 * dialog or the quick-query bar, goes through ConditionQueryButton_Click, which stores the
 * condition and calls QueryData to reload the dataset bound to the grid. The repayment command
 * works on an advance row, opens a cash-repayment dialog and then re-queries. The print command
 * works on a repayment row, fetches voucher data into other tables of the same dataset and passes
 * them to the shared print routine. Permissions read once in the constructor decide which commands
 * are visible and whether queries cover all users.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.IO;

using Galaxy.Client.Environment;
using Galaxy.Base.Common;
using Galaxy.Client.Environment.ConditionHelper;

namespace Galaxy.Client.Expense
{
    /// <summary>
    /// 备用金及预付管列表
    /// </summary>
    public class frmImprestCashList : Form
    {
        /// <summary>
        /// Key for the saved column layout. LoadGridColumnStyle and SaveGridColumnStyle must both
        /// use this same value.
        /// </summary>
        private const string _strGridStyleName = "Galaxy.Client.Expense.frmImprestCashList.ultGrid";
        /// <summary>
        /// The quick-query bar and the condition dialog both use this key, so they share one
        /// condition definition.
        /// </summary>
        private const string _strConditionName = "Galaxy.Client.Expense.frmImprestCashList";
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// One typed dataset holds both the grid's advance and repayment tables and the apply,
        /// detail and audit tables used for printing. Clearing one group leaves the other
        /// untouched.
        /// </summary>
        private dsExpense dsImprest;
        /// <summary>
        /// Wraps the grid with the main menu and context menu buttons. The constructor wires their
        /// handlers.
        /// </summary>
        private Galaxy.Client.Environment.Common.FormFX _formFX;
        /// <summary>
        /// Stays null until the query button is first clicked. Each click replaces it, and the
        /// reference is kept so the query callback can close the dialog.
        /// </summary>
        private ConditionForm _frmQueryCondition;
        /// <summary>
        /// 是否显示全部
        /// </summary>
        private bool _bIsShowAll;
        /// <summary>
        /// 查询条件
        /// </summary>
        private string _strQueryCondition = string.Empty;
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmImprestCashList()
        {
            // Must run first, because FormFX below is given ultGrid, which is created here.
            InitializeComponent();
            //初始化Form和GridUI
            #region Form初始化
            _formFX = new Galaxy.Client.Environment.Common.FormFX(ultGrid, true, true, true);
            // The menu query opens the condition dialog. Its result, like the quick query's,
            // arrives at ConditionQueryButton_Click.
            this._formFX.MenuQueryButton.Click += new EventHandler(QueryButton_Click);
            this._formFX.MenuEditButton.Click += new System.EventHandler(EditButton_Click);
            this._formFX.MenuNewButton.Click += new EventHandler(NewButton_Click);
            this._formFX.MenuRefreshButton.Click += new System.EventHandler(RefreshButton_Click);

            this._formFX.ContextMenuRefreshButton.Click += new System.EventHandler(RefreshButton_Click);
            this._formFX.ContextMenuEditButton.Click += new EventHandler(EditButton_Click);
            this._formFX.ContextMenuPrintButton.Visible = true;
            this._formFX.ContextMenuPrintButton.Click += new EventHandler(PrintButton_Click);

            // Deleting advances is not offered from this list in either menu.
            this._formFX.MenuDeleteButton.Visible = false;
            this._formFX.ContextMenuDeleteButton.Visible = false;


            // The generic edit command is reused as the repayment command, so only its caption
            // changes.
            this._formFX.MenuEditButton.Text = "备用金还款";
            this._formFX.ContextMenuEditButton.Text = "备用金还款";

            //设置Grid的样式
            Galaxy.Client.Environment.Common.GridFX.LoadGridColumnStyle(_strGridStyleName, ultGrid);
            //检测用户权限
            _bIsShowAll = UserManagement.CurrentUser.GetPetmission("Galaxy.Client.Expense.frmImprestCashList.ShowAll");
            // Without this permission both the repayment command and printing stay hidden. This
            // overrides the visibility set above.
            if (UserManagement.CurrentUser.GetPetmission("Galaxy.Client.Expense.frmImprestCashList.ImprestRefundAll"))
            {
                this._formFX.MenuEditButton.Visible = true;
                this._formFX.ContextMenuEditButton.Visible = true;
                this._formFX.ContextMenuPrintButton.Visible = true;
            }
            else
            {
                this._formFX.MenuEditButton.Visible = false;
                this._formFX.ContextMenuEditButton.Visible = false;
                this._formFX.ContextMenuPrintButton.Visible = false;
            }
            //设置条件模块,以及快捷查询容器
            _formFX.CreateQuickQuery(0, _strConditionName, ConditionQueryButton_Click);
            #endregion
        }
        //刷新
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // Before the first query there is no condition, so refresh does nothing.
            if (_strQueryCondition != string.Empty)
            {
                QueryData(_strQueryCondition);
            }
        }
        //打印
        private void PrintButton_Click(object sender, EventArgs e)
        {
            // Printing works only on band 1 rows (repayments under an advance). Band 0 rows are
            // the advances themselves.
            if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 1 || !this.ultGrid.ActiveRow.IsDataRow)
            {
                return;
            }
            // ReadXml adds to the rows already loaded, so the previous voucher's rows are cleared
            // first. After a failed request the tables stay empty.
            this.dsImprest.v_Expense_Apply.Clear();
            this.dsImprest.v_Expense_ApplyDetail.Clear();
            this.dsImprest.v_Expense_Audit.Clear();

            // SendRequest fills this through ref with the response XML on success.
            string strXML = null;
            string strServiceName;
            ValueHelper valHelper;
            //报销抵充
            if (this.ultGrid.ActiveRow.Cells["RefundType"].Value.ToString() == "报销抵充")
            {
                // Offsetting against an expense claim prints that claim's voucher, so the lookup
                // uses the repayment row's ApplyID.
                strServiceName = "Galaxy.Server.Expense.PrintApply.GetRefundPrintInfo";
                valHelper = new ValueHelper();
                valHelper.SetValue("dsXML", this.dsImprest.GetXmlSchema());
                valHelper.SetValue("ApplyIDs", this.ultGrid.ActiveRow.Cells["ApplyID"].Value.ToString());
                if (!RequestManagement.SendRequest(ref strXML, "获取打印信息", strServiceName, valHelper.GetXml(), true))
                {
                    return;
                }
                dsImprest.ReadXml(new StringReader(strXML));

                // A RefundType matching neither string prints nothing, but the print tables have
                // already been cleared.
                frmExpensePrintList.PrintApply(dsImprest.v_Expense_Apply,
                    dsImprest.v_Expense_ApplyDetail,
                    dsImprest.v_Expense_Audit,
                    Galaxy.Client.Expense.PrintType.ImprestRefund);
            }
            //现金还款
            else if (this.ultGrid.ActiveRow.Cells["RefundType"].Value.ToString() == "现金还款")
            {
                // A cash repayment has no claim behind it, so the voucher is found by the advance
                // and repayment IDs.
                strServiceName = "Galaxy.Server.Expense.PrintApply.GetRefundCashPrintInfo";
                valHelper = new ValueHelper();
                valHelper.SetValue("dsXML", this.dsImprest.GetXmlSchema());
                valHelper.SetValue("ImprestID", this.ultGrid.ActiveRow.Cells["ImprestID"].Value.ToString());
                valHelper.SetValue("RefundID", this.ultGrid.ActiveRow.Cells["RefundID"].Value.ToString());
                if (!RequestManagement.SendRequest(ref strXML, "获取打印信息", strServiceName, valHelper.GetXml(), true))
                {
                    return;
                }

                dsImprest.ReadXml(new StringReader(strXML));
                // The cash voucher reuses the claim print layout, so the first returned apply row
                // is overwritten with this repayment's amount, an empty Guid as ApplyID (no claim
                // is involved) and the payment type. At least one apply row must come back from
                // the service.
                this.dsImprest.v_Expense_Apply.Rows[0]["ImprestRefund"] = this.ultGrid.ActiveRow.Cells["Money"].Value.ToString();
                this.dsImprest.v_Expense_Apply.Rows[0]["ApplyID"] = Guid.Empty.ToString();
                this.dsImprest.v_Expense_Apply.Rows[0]["PaymentType"] = "现金还款";

                frmExpensePrintList.PrintApply(dsImprest.v_Expense_Apply,
                    dsImprest.v_Expense_ApplyDetail,
                    dsImprest.v_Expense_Audit,
                    Galaxy.Client.Expense.PrintType.ImprestRefund);
            }
           
           
        }

        /// <summary>
        /// Opens the cash-repayment dialog for the selected advance.
        /// </summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            // Repayment applies only to band 0 rows (advances). A selected repayment row does
            // nothing.
            if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0 || !this.ultGrid.ActiveRow.IsDataRow)
            {
                return;
            }
            // "0" means the advance is not yet approved and "200" means it is fully repaid; these
            // are rejected. Any other state goes on to repayment.
            switch (this.ultGrid.ActiveRow.Cells["iState"].Text.Trim())
            {
                case "0":
                    ApplicationManagement.ReportInformation(this, "此备用金未审批通过，不能还款！");
                    return;
                case "200":
                    ApplicationManagement.ReportInformation(this, "此备用金已还清，无需再还！");
                    return;
            }
            // The remaining balance is parsed from the cell's display text, so that text must be a
            // plain decimal number.
            using (frmImprestRefund_Cash frmForm = new frmImprestRefund_Cash(this.ultGrid.ActiveRow.Cells["ImprestID"].Text,
                decimal.Parse(this.ultGrid.ActiveRow.Cells["Remanent"].Text)))
            {
                frmForm.ShowDialog();
            }
            // The list is queried again however the dialog closed, so a new repayment shows up
            // with its updated remaining amount.
            QueryData(_strQueryCondition);
        }
        private void NewButton_Click(object sender, EventArgs e)
        {
            // Opens the new-advance form as a dialog through a command URL. The list is not
            // re-queried afterward, so a new advance appears only after a refresh or a new query.
            string strCommand = "cmd://Application/OpenForm?FormName=Galaxy.Client.Expense.frmImprestCashApply&target=_dialog";
            ApplicationManagement.ExecuteCommand(strCommand);
        }
        private void QueryButton_Click(object sender, System.EventArgs e)
        {
            // A new dialog is created on each click. It is given the same callback that the quick
            // query uses.
            _frmQueryCondition = new ConditionForm(_strConditionName, ConditionQueryButton_Click);
            _frmQueryCondition.ShowForm();
        }
        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            // The quick query calls this without the condition dialog ever being opened, so the
            // dialog is closed only if it exists.
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }
            // The condition is kept for refresh and for re-querying after a repayment.
            _strQueryCondition = c.GetXml();
            QueryData(_strQueryCondition);
        }

        /// <summary>
        /// Reloads both grid bands for a condition. It is called after a new query, a refresh and a
        /// repayment.
        /// </summary>
        private void QueryData(string strConditionXML)
        {
            string strXML = null;
            string strServiceName = "Galaxy.Server.Expense.ImprestCash.QueryImprest";
            // Both bands are cleared because ReadXml adds to existing rows.
            this.dsImprest.v_Expense_Imprest.Clear();
            this.dsImprest.v_Expense_ImprestRefund.Clear();

            ValueHelper valHelper = new ValueHelper();
            // The dataset schema goes with the request so that the returned XML matches the
            // dataset's tables.
            valHelper.SetValue("dsXML", this.dsImprest.GetXmlSchema());
            valHelper.SetValue("ConditionXML", strConditionXML);
            // The permission read in the constructor is sent with every query; the server limits
            // the result to the current user when it is false.
            valHelper.SetValue("IsShowAll", _bIsShowAll);

            // On failure the grid stays empty and the status text keeps its previous value.
            if (!Galaxy.Client.Environment.RequestManagement.SendRequest(ref strXML, "查询申请信息", strServiceName, valHelper.GetXml(), true))
            {
                return;
            }
            dsImprest.ReadXml(new StringReader(strXML));
            // The count comes from the grid's top-level rows, so it counts advances, not
            // repayments.
            Galaxy.Client.Environment.FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
        }

        /// <summary>
        /// Shows the context menu on right-click, with its items enabled according to the active
        /// row's band.
        /// </summary>
        private void ultGrid_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // With no active row, no menu item could apply, so the menu is hidden.
                if (this.ultGrid.ActiveRow == null)
                {
                    this._formFX.ContextMenu.Hide();
                    return;
                }
                // The menu items are switched per band to match the band checks in the print and
                // repayment handlers.
                if (this.ultGrid.ActiveRow.Band.Index == 0)
                {
                    this._formFX.ContextMenuPrintButton.Enabled = false;
                    this._formFX.ContextMenuEditButton.Enabled = true;
                } 
                if (this.ultGrid.ActiveRow.Band.Index == 1)
                {
                    this._formFX.ContextMenuPrintButton.Enabled = true;
                    this._formFX.ContextMenuEditButton.Enabled = false;
                }

                // ActiveRow was already checked above, so in practice this depends on whether any
                // top-level rows are visible.
                if (this.ultGrid.Rows.VisibleRowCount > 0 && this.ultGrid.ActiveRow != null)
                {
                    this._formFX.ContextMenu.Show(this.ultGrid, e.X, e.Y);
                }
                else
                {
                    this._formFX.ContextMenu.Hide();
                }
            }
        }

        /// <summary>
        /// Runs on close so column changes the user made during the session are kept for next time.
        /// </summary>
        private void frmImprestCashList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The column layout loaded in the constructor is saved here under the same key.
            Galaxy.Client.Environment.Common.GridFX.SaveGridColumnStyle(_strGridStyleName, ultGrid);
        }

        #region Windows Form设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            // Releases the designer container's components before the base form disposes.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Expense_Imprest", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImprestID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpenseCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyCaption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Money");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UsedMoney");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remanent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Purpose");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iState");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("state");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_Expense_Imprest_v_Expense_ImprestRefund");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Expense_Imprest_v_Expense_ImprestRefund", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RefundID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImprestID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Money");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RefundDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RefundType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RefundPersonID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("State");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsImprest = new Galaxy.Client.Expense.dsExpense();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImprest)).BeginInit();
            this.SuspendLayout();
            this.ultGrid.DataMember = "v_Expense_Imprest";
            this.ultGrid.DataSource = this.dsImprest;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance22;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.Caption = "申请单编号";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn5.Header.Caption = "申请标题";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn6.Format = "yyyy-MM-dd";
            ultraGridColumn6.Header.Caption = "申请日期";
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn7.Header.Caption = "金额";
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn8.Header.Caption = "已抵充金额";
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn9.Header.Caption = "剩余金额";
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn10.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn10.Header.Caption = "用途";
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn11.Header.Caption = "申请人";
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn17.Header.VisiblePosition = 11;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.Caption = "状态";
            ultraGridColumn18.Header.VisiblePosition = 10;
            ultraGridColumn19.Header.VisiblePosition = 12;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
            ultraGridBand1.Override.MinRowHeight = 30;
            ultraGridColumn20.Header.VisiblePosition = 0;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 1;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 2;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.Caption = "抵充金额";
            ultraGridColumn23.Header.VisiblePosition = 3;
            ultraGridColumn24.Header.Caption = "抵充日期";
            ultraGridColumn24.Header.VisiblePosition = 4;
            ultraGridColumn25.Header.Caption = "抵充方式";
            ultraGridColumn25.Header.VisiblePosition = 5;
            ultraGridColumn26.Header.VisiblePosition = 6;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.Caption = "抵充人";
            ultraGridColumn27.Header.VisiblePosition = 7;
            ultraGridColumn28.Header.VisiblePosition = 8;
            ultraGridColumn28.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(742, 551);
            this.ultGrid.TabIndex = 1;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultGrid_MouseClick);
            this.dsImprest.DataSetName = "dsExpense";
            this.dsImprest.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 551);
            this.Controls.Add(this.ultGrid);
            this.Name = "frmImprestCashList";
            this.Text = "备用金及预付款列表";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmImprestCashList_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImprest)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
