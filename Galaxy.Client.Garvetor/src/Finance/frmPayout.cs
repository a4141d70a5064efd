/*
 * Shows a searchable list of payout records in ultGrid and offers actions on the selected row. The
 * constructor builds the designer controls, wires the toolbar and cell buttons, sets up the grid
 * and filter combos, then runs a first query. QueryData turns the filter controls into conditions
 * on the inherited _ConditionList and calls DoQuery, which fills the Payout table of ds from
 * v_Payout. Most actions read the active row's 付款单ID or 费收项目ID and call QueryData again after a
 * successful dialog or voucher step so the grid shows the change. CreateBankFee and PrintAppBill
 * check 费收项目ID, throw on disallowed items, and show the message through Smart.Base.ShowError.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;


namespace Galaxy.Client.Garvetor.Finance
{
    public class frmPayout : Smart.FormBase.frmQuery
    {
        /// <summary>
        /// Links chkDT, infoDT1 and infoDT2. QueryData passes it to AddDate to build the 录入日期
        /// condition.
        /// </summary>
        private Smart.ultDateHelper.DateTimeHelper _dateHelper;

        private System.ComponentModel.IContainer components;
        private CheckBox chkDT;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoPayConfirm;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayee;
        private Label label8;
        private Label label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoVoucher;
        private Label label6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoRecPayItem;
        private Label label3;
        private Label label7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoConfirmStatus;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private Label label4;
        private Label label5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoPaymentTerm;
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn0;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn8;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        private DataColumn dataColumn19;
        private DataColumn dataColumn1;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn9;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        private DataColumn dataColumn22;
        private DataColumn dataColumn25;
        private Label label2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCurrency;
        private DataColumn dataColumn26;
        private DataColumn dataColumn27;
        private DataColumn dataColumn28;
        private DataColumn dataColumn29;
        private Label label12;
        private TextBox infoPayoutID;
        private Label label14;
        private TextBox infoBPid;

        public frmPayout()
        {
            // This must run first because every following call uses ultGrid or filter controls
            // that InitializeComponent creates.
            InitializeComponent();

            InitForm();
            InitEvent();

            // The row actions below read the row ID through this key, so it must stay equal to the
            // 付款单ID column name in dataTable1.
            _strPrimaryKey = "付款单ID";
            _strRemarkCategory = "付款单";

            _formFX.MenuGridOperationButton.Visible = false;

            // Only these columns get cell buttons. The click handler in InitEvent switches on
            // three of these keys.
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "附言,水单ID,凭证编号,付款申请");
            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            // The list is read as pairs of column name and decimal places, e.g. 汇率 shows 4
            // decimals.
            ultGridHelper.GXSetColumnNumeric(ultGrid, "金额,2,金额CNY,2,汇率,4");
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "金额,金额CNY");
            // Hidden columns still hold data. CreateBankFee and PrintAppBill read the hidden
            // 费收项目ID cell.
            ultGridHelper.GXSetColumnHidden(ultGrid, "录入人ID,所属公司ID,费收项目ID");

            _dateHelper = ultDateHelper.SetDateRange(chkDT, infoDT1, infoDT2, -30);

            // The empty first entry means no filter. QueryData adds a condition only for the two
            // named states.
            infoConfirmStatus.DataSource = new string[] { "", "未审核", "已审核" };
            infoVoucher.DataSource = new string[] { "", "未导出", "已导出" };
            infoPayConfirm.DataSource = new string[] { "", "未确认", "已确认" };

            ultComboEditorHelper.GXToCompany(infoCompany, "Garvetor", true, true);
            ultComboEditorHelper.GXToRecPayItem_PayOnly(infoRecPayItem);
            ultComboEditorHelper.GXToPaymentTerm(infoPaymentTerm, true);
            ultComboEditorHelper.GXToCurrency(infoCurrency, true, false);

            QueryData();
        }

        private void InitEvent()
        {

            AddEditButton<frmPayoutEdit>();
            AddDeleteButton("p_Payout_Delete", "删除付款单, 是否继续?", "");
            ToolStripDropDownButton menuAction = AddDropDownButton("审核");
            AddButton(menuAction, "审核", "p_Payout_Confirm", "审核付款单, 是否继续?", "Garvetor.Fin.支出管理.付款单确认", true);
            AddButton(menuAction, "撤销审核", "p_Payout_ConfirmUndo", "撤销审核付款单, 是否继续?", "Garvetor.Fin.支出管理.付款单确认", true);

            AddButton("录入购汇水单", () => { CreateFBill(); });
            AddButton("录入银行费用", () => { CreateBankFee(); });

            ToolStripDropDownButton menuPrint = AddDropDownButton("打印汇款申请书");
            AddButton(menuPrint, "打印境内汇款申请书", () => { PrintAppBill(1); });
            AddButton(menuPrint, "打印境外汇款申请书", () => { PrintAppBill(2); });

            // After a voucher action, the callback calls QueryData again so the grid shows the new
            // 凭证编号.
            Voucher.helper.AddVoucherFunction(ultGrid,
                "付款单ID", "凭证编号", Voucher.VoucherCategoryID.Payout, () =>
                {
                    QueryData();
                }
            );

            ultGridHelper.GXBindCellButtonClick(ultGrid, (d) =>
            {
                string strKey = ultGrid.ActiveCell.Column.Key;
                // Read once before the branches. It is used by the 凭证编号 and 付款申请 branches.
                string strID = ultGrid.ActiveRow.Cells["付款单ID"].Text;

                if (strKey == "水单ID")
                {
                    // An empty 水单ID cell opens nothing.
                    if (ultGrid.ActiveCell.Text != "")
                    {
                        using (var frmView = new Import.frmAppPayToFBillView())
                        {
                            frmView.ShowForm(new string[]{ultGrid.ActiveCell.Text});
                        }
                    }
                }

                else if (strKey == "凭证编号")
                {
                    // The grid is refreshed only when CreateVoucher returns true.
                    if (Voucher.VoucherHelper_Payout.CreateVoucher(strID) == false)
                    {
                        return;
                    }
                    QueryData();
                }
                else if (strKey == "付款申请")
                {
                    // Finds the BusinessPay rows whose bp_PayoutID is this payout. strID is put
                    // into the SQL text as it stands.
                    DataTable dtBP = SQL.GetDataTable(string.Format("select bp_BusinessPayID from BusinessPay where bp_PayoutID={0}", strID));
                    // Only a single match opens the form. Zero rows and several rows both reach
                    // the else branch and show its message.
                    if (dtBP.Rows.Count == 1)
                    {
                        app.ShowFrmBusinessPay(dtBP.Rows[0]["bp_BusinessPayID"].ToString());
                    }
                    else
                    {
                        Smart.Base.ShowError("包含多个付款申请, 开发中 !");
                    }
                }

            });
        }

        /// <summary>
        /// 付款单列表查询方法
        /// </summary>
        protected override void QueryData(string ActiveRowID)
        {
            // The list lives on the form, so it is cleared to keep the previous query's conditions
            // from piling up.
            this._ConditionList.Clear();
            this._ConditionList.AddDate(_dateHelper, "录入日期");
            this._ConditionList.AddCustomer(infoPayee, new string[] { "收款人名称", "收款人助记码" });
            this._ConditionList.AddCompany(infoCompany, "Garvetor");
            this._ConditionList.AddControl(infoRecPayItem, "费收项目ID");
            this._ConditionList.AddControl(infoPaymentTerm, "支付方式ID");
            this._ConditionList.AddControl(infoCurrency, "币种");

            // Each status combo maps to a null test on a user-ID column. For example, choosing 已审核
            // adds "审核人ID is not null", and a blank choice adds nothing.
            if (infoConfirmStatus.Text.Trim() == "未审核") _ConditionList.Add("审核人ID is null");
            if (infoConfirmStatus.Text.Trim() == "已审核") _ConditionList.Add("审核人ID is not null");
            if (infoVoucher.Text.Trim() == "未导出") _ConditionList.Add("凭证导出人ID is null");
            if (infoVoucher.Text.Trim() == "已导出") _ConditionList.Add("凭证导出人ID is not null");
            if (infoPayConfirm.Text.Trim() == "未确认") _ConditionList.Add("付款确认人ID is null");
            if (infoPayConfirm.Text.Trim() == "已确认") _ConditionList.Add("付款确认人ID is not null");

            // Adds a text match on 支付方式 next to the ID condition above. Single quotes are doubled,
            // so a name like O'B becomes 'O''B' in the SQL.
            if (infoPaymentTerm.Text.Trim() != "")
                _ConditionList.Add(string.Format("支付方式='{0}'", infoPaymentTerm.Text.Trim().Replace("'", "''")));

            _ConditionList.AddUserCondition("申请人ID", "garvetor");

            _ConditionList.AddControl(infoPayoutID, "付款单ID", false);

            if (!string.IsNullOrWhiteSpace(infoBPid.Text))
            {
                int nBPID;
                // Input that is not a number becomes -1, so "abc" produces a subquery for
                // bp_BusinessPayID=-1. A blank box skips this whole block.
                if (!int.TryParse(infoBPid.Text.Trim(), out nBPID)) nBPID = -1;
                _ConditionList.Add(string.Format("付款单ID=(SELECT bp_PayoutID FROM dbo.BusinessPay WHERE bp_BusinessPayID={0})", nBPID));
            }

            // Loads v_Payout into the Payout table of ds, newest 付款单ID first. ActiveRowID is
            // passed through to DoQuery.
            DoQuery(ds, "Payout", "v_Payout", "付款单ID desc", ActiveRowID);
        }

        /// <summary>
        /// 创建购汇水单
        /// </summary>
        private void CreateFBill()
        {
            // If no row is selected, the method returns without a message.
            if (ultGrid.ActiveRow == null)
            {
                return;
            }
            string strID = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;

            using (Import.frmAppPayToFBillEdit frmFB = new Import.frmAppPayToFBillEdit())
            {
                // The grid is refreshed only when the dialog returns OK. A cancel leaves the list
                // as it is.
                if (frmFB.ShowForm(new string[] {strID } ) != DialogResult.OK)
                {
                    return;
                }

                QueryData();
            }
        }

        /// <summary>
        /// 录入银行费用
        /// </summary>
        private void CreateBankFee()
        {
            // Each disallowed item throws, and the catch below shows the message.
            try{
            if (ultGrid.ActiveRow == null)
            {
                return;
            }

            string strRecPayItemID = ultGrid.ActiveRow.Cells["费收项目ID"].Text;

            // The checks compare the cell text. For example, a row whose 费收项目ID is "58" is
            // rejected by the second check before any dialog opens.
            if (strRecPayItemID == "52" || strRecPayItemID == "108" || strRecPayItemID == "111" || strRecPayItemID == "114")  // 境内汇款,境外汇出汇款,境外收款,境内汇款退回
            {
                throw new Exception("当前付款单不允许录入银行费用 !");
            }

            if (strRecPayItemID == "60" || strRecPayItemID == "58" || strRecPayItemID == "53") // 银行付款,银行费用,银行退款
            {
                throw new Exception("当前付款单不允许录入银行费用 !");
            }

            if (strRecPayItemID == "62" || strRecPayItemID == "59" || strRecPayItemID == "113") // 银行收款,银行付款,银行收退款
            {
                throw new Exception("当前付款单不允许录入银行费用 !");
            }

            string strID = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;

            using (frmBankFeeEdit frmBF = new frmBankFeeEdit())
            {
                    // The three-string argument is passed to frmBankFeeEdit as it stands. No
                    // QueryData follows, so the list is not refreshed after this dialog.
                    if (frmBF.ShowForm(new string[] { "", "9999", strID } ) != DialogResult.OK)
                {
                    return;
                }
            }
            }
            catch (Exception err)
            {
                Smart.Base.ShowError(err);
            }
        }

        /// <summary>
        /// 打印汇款申请书
        /// </summary>
        private void PrintAppBill(int AppBillCategory)
        {
            try
            {
                if (ultGrid.ActiveRow == null)
                {
                    return;
                }

                string strRecPayItemID = ultGrid.ActiveRow.Cells["费收项目ID"].Text;
                // Only items 52, 111 and 108 may print. For example, "114" throws and the message
                // is shown by the catch.
                if (strRecPayItemID != "52" && strRecPayItemID != "111" && strRecPayItemID != "108")
                {
                    throw new Exception("此类型付款单不能打印汇款申请书!");
                }

                string strID = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;

                // 1 opens the domestic form and 2 opens the overseas form. Any other value does
                // nothing.
                if (AppBillCategory == 1)
                {
                    using (Import.frmAppPayToFPrint_Domestic frmPrint = new Import.frmAppPayToFPrint_Domestic())
                    {
                        frmPrint.ShowForm(new string[] {strID});
                    }
                }

                if (AppBillCategory == 2)
                {
                    using (Import.frmAppPayToFPrint_Overseas frmPrint = new Import.frmAppPayToFPrint_Overseas())
                    {
                        frmPrint.ShowForm(new string[] { strID });
                    }
                }
            }
            catch (Exception err)
            {
                // Unlike CreateBankFee, this passes only the exception message to ShowError.
                Smart.Base.ShowError(err.Message);
            }
        }

        private void btnPrint()
        {
        }

        private void btnPrintBPList()
        {
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the components held in the designer container before the base class
            // disposes the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid band "Payout" and dataTable1 have matching column names, and ultGrid is bound
        /// to ds with DataMember "Payout". Renaming a column in one place without the other breaks
        /// the binding and the key lookups used above.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Payout", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("费收项目");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款人名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款银行");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("支付方式");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款凭证号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款摘要");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款银行");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款帐号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款帐号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司简称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("凭证导出人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("凭证导出日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款确认人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款确认日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入人ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("水单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("费收项目ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("币种");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("凭证编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款申请");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.infoDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoPayConfirm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoPayee = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.infoVoucher = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoRecPayItem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.infoConfirmStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.infoPaymentTerm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn0 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.infoCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.infoPayoutID = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.infoBPid = new System.Windows.Forms.TextBox();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVoucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirmStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPaymentTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.label14);
            this.grpQuickQuery.Controls.Add(this.infoBPid);
            this.grpQuickQuery.Controls.Add(this.label12);
            this.grpQuickQuery.Controls.Add(this.infoPayoutID);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.infoCurrency);
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Controls.Add(this.infoDT1);
            this.grpQuickQuery.Controls.Add(this.infoPayConfirm);
            this.grpQuickQuery.Controls.Add(this.infoPayee);
            this.grpQuickQuery.Controls.Add(this.label8);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.infoVoucher);
            this.grpQuickQuery.Controls.Add(this.label6);
            this.grpQuickQuery.Controls.Add(this.infoDT2);
            this.grpQuickQuery.Controls.Add(this.infoRecPayItem);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.label7);
            this.grpQuickQuery.Controls.Add(this.infoConfirmStatus);
            this.grpQuickQuery.Controls.Add(this.infoCompany);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.infoPaymentTerm);
            this.grpQuickQuery.Size = new System.Drawing.Size(912, 108);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "Payout";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn2.Width = 123;
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn3.Width = 200;
            ultraGridColumn4.Header.VisiblePosition = 12;
            ultraGridColumn4.Width = 73;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Width = 82;
            ultraGridColumn6.Header.VisiblePosition = 9;
            ultraGridColumn7.Header.VisiblePosition = 10;
            ultraGridColumn7.Width = 79;
            ultraGridColumn8.Header.VisiblePosition = 11;
            ultraGridColumn8.Width = 76;
            ultraGridColumn9.Header.VisiblePosition = 14;
            ultraGridColumn9.Width = 74;
            ultraGridColumn10.Header.VisiblePosition = 16;
            ultraGridColumn10.Width = 53;
            ultraGridColumn11.Header.VisiblePosition = 17;
            ultraGridColumn12.Header.VisiblePosition = 18;
            ultraGridColumn12.Width = 57;
            ultraGridColumn13.Header.VisiblePosition = 19;
            ultraGridColumn13.Width = 77;
            ultraGridColumn14.Header.VisiblePosition = 22;
            ultraGridColumn14.Width = 80;
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.Width = 41;
            ultraGridColumn16.Header.VisiblePosition = 13;
            ultraGridColumn17.Header.VisiblePosition = 15;
            ultraGridColumn18.Header.VisiblePosition = 23;
            ultraGridColumn18.Width = 85;
            ultraGridColumn19.Header.VisiblePosition = 24;
            ultraGridColumn19.Width = 77;
            ultraGridColumn20.Header.VisiblePosition = 25;
            ultraGridColumn20.Width = 90;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Width = 74;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Width = 87;
            ultraGridColumn23.Header.VisiblePosition = 26;
            ultraGridColumn23.Width = 14;
            ultraGridColumn24.Header.VisiblePosition = 27;
            ultraGridColumn25.Header.VisiblePosition = 28;
            ultraGridColumn26.Header.VisiblePosition = 29;
            ultraGridColumn27.Header.VisiblePosition = 7;
            ultraGridColumn28.Header.VisiblePosition = 8;
            ultraGridColumn28.Width = 48;
            ultraGridColumn29.Header.VisiblePosition = 3;
            ultraGridColumn29.Width = 85;
            ultraGridColumn30.Header.VisiblePosition = 2;
            ultraGridColumn30.Width = 66;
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
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(912, 395);
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(217, 23);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(74, 17);
            this.chkDT.TabIndex = 348;
            this.chkDT.Text = "录入日期";
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // infoDT1
            // 
            this.infoDT1.Location = new System.Drawing.Point(294, 20);
            this.infoDT1.Name = "infoDT1";
            this.infoDT1.Nullable = false;
            this.infoDT1.Size = new System.Drawing.Size(114, 22);
            this.infoDT1.TabIndex = 334;
            // 
            // infoPayConfirm
            // 
            this.infoPayConfirm.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoPayConfirm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoPayConfirm.Location = new System.Drawing.Point(664, 76);
            this.infoPayConfirm.Name = "infoPayConfirm";
            this.infoPayConfirm.Size = new System.Drawing.Size(114, 22);
            this.infoPayConfirm.TabIndex = 347;
            // 
            // infoPayee
            // 
            appearance35.BackColor = System.Drawing.Color.White;
            this.infoPayee.Appearance = appearance35;
            this.infoPayee.BackColor = System.Drawing.Color.White;
            this.infoPayee.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoPayee.Location = new System.Drawing.Point(92, 20);
            this.infoPayee.Name = "infoPayee";
            this.infoPayee.Size = new System.Drawing.Size(119, 22);
            this.infoPayee.TabIndex = 332;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(606, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 13);
            this.label8.TabIndex = 346;
            this.label8.Text = "付款确认";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(25, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 21);
            this.label1.TabIndex = 333;
            this.label1.Text = "收款人";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoVoucher
            // 
            this.infoVoucher.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoVoucher.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoVoucher.Location = new System.Drawing.Point(664, 48);
            this.infoVoucher.Name = "infoVoucher";
            this.infoVoucher.Size = new System.Drawing.Size(114, 22);
            this.infoVoucher.TabIndex = 345;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(606, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 344;
            this.label6.Text = "凭证";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoDT2
            // 
            this.infoDT2.Location = new System.Drawing.Point(294, 48);
            this.infoDT2.Name = "infoDT2";
            this.infoDT2.Nullable = false;
            this.infoDT2.Size = new System.Drawing.Size(114, 22);
            this.infoDT2.TabIndex = 335;
            // 
            // infoRecPayItem
            // 
            this.infoRecPayItem.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoRecPayItem.Location = new System.Drawing.Point(474, 20);
            this.infoRecPayItem.Name = "infoRecPayItem";
            this.infoRecPayItem.Size = new System.Drawing.Size(114, 22);
            this.infoRecPayItem.TabIndex = 343;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(606, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 336;
            this.label3.Text = "审核";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(411, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 342;
            this.label7.Text = "费收项目";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoConfirmStatus
            // 
            this.infoConfirmStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoConfirmStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoConfirmStatus.Location = new System.Drawing.Point(664, 20);
            this.infoConfirmStatus.Name = "infoConfirmStatus";
            this.infoConfirmStatus.Size = new System.Drawing.Size(114, 22);
            this.infoConfirmStatus.TabIndex = 337;
            // 
            // infoCompany
            // 
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCompany.Location = new System.Drawing.Point(92, 47);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(119, 22);
            this.infoCompany.TabIndex = 341;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(417, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 338;
            this.label4.Text = "支付方式";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(34, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 340;
            this.label5.Text = "所属公司";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPaymentTerm
            // 
            this.infoPaymentTerm.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoPaymentTerm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoPaymentTerm.Location = new System.Drawing.Point(474, 48);
            this.infoPaymentTerm.Name = "infoPaymentTerm";
            this.infoPaymentTerm.Size = new System.Drawing.Size(114, 22);
            this.infoPaymentTerm.TabIndex = 339;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn0,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn8,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn19,
            this.dataColumn1,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn9,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29});
            this.dataTable1.TableName = "Payout";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "付款单ID";
            this.dataColumn0.ColumnName = "付款单ID";
            this.dataColumn0.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "费收项目";
            this.dataColumn2.ColumnName = "费收项目";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "收款人名称";
            this.dataColumn3.ColumnName = "收款人名称";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "收款银行";
            this.dataColumn4.ColumnName = "收款银行";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "支付方式";
            this.dataColumn5.ColumnName = "支付方式";
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "金额CNY";
            this.dataColumn8.ColumnName = "金额CNY";
            this.dataColumn8.DataType = typeof(decimal);
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "付款凭证号";
            this.dataColumn10.ColumnName = "付款凭证号";
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "付款摘要";
            this.dataColumn11.ColumnName = "付款摘要";
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "付款银行";
            this.dataColumn12.ColumnName = "付款银行";
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "录入人";
            this.dataColumn13.ColumnName = "录入人";
            // 
            // dataColumn14
            // 
            this.dataColumn14.Caption = "录入日期";
            this.dataColumn14.ColumnName = "录入日期";
            this.dataColumn14.DataType = typeof(System.DateTime);
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "审核人";
            this.dataColumn15.ColumnName = "审核人";
            // 
            // dataColumn16
            // 
            this.dataColumn16.Caption = "审核日期";
            this.dataColumn16.ColumnName = "审核日期";
            this.dataColumn16.DataType = typeof(System.DateTime);
            // 
            // dataColumn17
            // 
            this.dataColumn17.Caption = "备注";
            this.dataColumn17.ColumnName = "备注";
            // 
            // dataColumn18
            // 
            this.dataColumn18.Caption = "附言";
            this.dataColumn18.ColumnName = "附言";
            this.dataColumn18.DataType = typeof(int);
            // 
            // dataColumn23
            // 
            this.dataColumn23.Caption = "收款帐号";
            this.dataColumn23.ColumnName = "收款帐号";
            // 
            // dataColumn24
            // 
            this.dataColumn24.Caption = "付款帐号";
            this.dataColumn24.ColumnName = "付款帐号";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "所属公司简称";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "凭证导出人";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "凭证导出日期";
            this.dataColumn6.DataType = typeof(System.DateTime);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "付款确认人";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "付款确认日期";
            this.dataColumn9.DataType = typeof(System.DateTime);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "所属公司ID";
            this.dataColumn20.DataType = typeof(int);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "录入人ID";
            this.dataColumn21.DataType = typeof(int);
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "水单ID";
            this.dataColumn22.DataType = typeof(int);
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "费收项目ID";
            this.dataColumn25.DataType = typeof(int);
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "金额";
            this.dataColumn26.DataType = typeof(double);
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "币种";
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "凭证编号";
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "付款申请";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(417, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 349;
            this.label2.Text = "货币";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCurrency
            // 
            this.infoCurrency.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCurrency.Location = new System.Drawing.Point(474, 76);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.Size = new System.Drawing.Size(114, 22);
            this.infoCurrency.TabIndex = 350;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(29, 78);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 15);
            this.label12.TabIndex = 381;
            this.label12.Text = "付款单ID";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoPayoutID
            // 
            this.infoPayoutID.Location = new System.Drawing.Point(92, 75);
            this.infoPayoutID.Name = "infoPayoutID";
            this.infoPayoutID.Size = new System.Drawing.Size(119, 21);
            this.infoPayoutID.TabIndex = 382;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(223, 80);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 16);
            this.label14.TabIndex = 419;
            this.label14.Text = "付款申请ID";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBPid
            // 
            this.infoBPid.Location = new System.Drawing.Point(294, 77);
            this.infoBPid.Name = "infoBPid";
            this.infoBPid.Size = new System.Drawing.Size(114, 21);
            this.infoBPid.TabIndex = 420;
            // 
            // frmPayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 503);
            this.Name = "frmPayout";
            this.Text = "付款单";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVoucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirmStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPaymentTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
