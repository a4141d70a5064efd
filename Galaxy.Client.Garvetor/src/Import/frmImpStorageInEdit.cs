/*
 * A modal dialog that creates or edits one import storage-in record. ShowForm stores the record ID
 * and then runs InitForm, InitEvent and LoadData in that order. The handlers that recompute the
 * CNY amount are therefore attached before LoadData fills the editors. LoadData fills a new record
 * from the first matching contract and its payment totals, or fills an existing record from its
 * view row. The save button runs SaveData, which validates the values, packs them into XML and
 * calls the insert or update procedure. The shared id field decides which path both LoadData and
 * SaveData take.
 */
namespace Galaxy.Client.Garvetor.Import {
    using Base = Galaxy.Client.Smart.Base;
    using Galaxy.Client.Smart;
    using Galaxy.Client.Smart.FormBase;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinEditors;

    /// <summary>
    /// Builds on frmEdit, which supplies the AddButton, panel1, statusBar, infoStatus1, infoStatus2
    /// and outID members used here.
    /// </summary>
    public class frmImpStorageInEdit : frmEdit {
        private IContainer components = null;
        private UltraTextEditor infoCurrency;
        private Label label4;
        private UltraTextEditor infoCompanyContractNo;
        private UltraTextEditor infoCustomer;
        private UltraTextEditor infoCompany;
        private Label label13;
        private UltraNumericEditor infoAmountCNY;
        private UltraNumericEditor infoRate100;
        private Label label10;
        private UltraNumericEditor infoAmount;
        private Label label11;
        private UltraNumericEditor infoCMExciseDuty;
        private Label label9;
        private UltraNumericEditor infoCMVAT;
        private Label label7;
        private UltraNumericEditor infoCMDuty;
        private Label label6;
        private Label label3;
        private Label label2;
        private Label label1;
        private UltraTextEditor infoContractID;
        private Label label22;
        private UltraTextEditor infoSIID;
        private Label label5;
        /// <summary>
        /// An empty string marks a new record. LoadData and SaveData both compare against ""
        /// exactly, so this field alone picks the contract-fill and insert path or the view-load
        /// and update path.
        /// </summary>
        private string id = "";
        public frmImpStorageInEdit() {
            InitializeComponent();
        }
        /// <summary>
        /// args[0] is the record ID; a blank value opens a new record built from a contract.
        /// Returns Cancel without showing the dialog when loading fails.
        /// </summary>
        public DialogResult ShowForm(params string[] args) {
            // Null-safe whitespace test: blank or whitespace-only input is normalized to "" so the
            // later exact comparisons treat it as a new record.
            if (string.IsNullOrWhiteSpace(args[0])) {
                this.id = "";
            }
            else {
                this.id = args[0];
            }
            this.InitForm();
            this.InitEvent();
            // LoadData has already shown its error, so the caller gets Cancel and no empty dialog
            // appears.
            if (!this.LoadData()) {
                return DialogResult.Cancel;
            }
            // The result is OK only when SaveData set DialogResult after a successful procedure
            // call; closing the window any other way yields Cancel.
            return base.ShowDialog();
        }
        private void InitForm() {
            ultNumericEdtiorHelper.GXToDouble(this.infoAmount);
            ultNumericEdtiorHelper.GXToDouble(this.infoAmountCNY);
            // The rate editor gets its own precision arguments, unlike the other amount editors,
            // which use the helper's defaults.
            ultNumericEdtiorHelper.GXToDouble(this.infoRate100, 6, 4);
            ultNumericEdtiorHelper.GXToDouble(this.infoCMDuty);
            ultNumericEdtiorHelper.GXToDouble(this.infoCMVAT);
            ultNumericEdtiorHelper.GXToDouble(this.infoCMExciseDuty);
            // Numbers the editable amount fields from 0 so Tab runs duty, VAT, excise tax, amount,
            // rate, CNY amount, ahead of the designer-set indexes, which are all above 400.
            int num = 0;
            this.infoCMDuty.TabIndex = num++;
            this.infoCMVAT.TabIndex = num++;
            this.infoCMExciseDuty.TabIndex = num++;
            this.infoAmount.TabIndex = num++;
            this.infoRate100.TabIndex = num++;
            this.infoAmountCNY.TabIndex = num++;
        }
        private void InitEvent() {
            // SaveData catches its own exceptions, so a failed save shows a message and never
            // escapes the button handler.
            base.AddButton("保存", () => { this.SaveData(); });
            // The rate is entered per 100 units of foreign currency, so the product is divided by
            // 100 and rounded to 2 places. Example: amount 1,500.00 at rate 689.45 gives 1500 *
            // 689.45 / 100 = 10,341.75.
            Action act = () => {
                this.infoAmountCNY.Value = Math.Round(ultNumericEdtiorHelper.GXValue(this.infoAmount) * ultNumericEdtiorHelper.GXValue(this.infoRate100) / 100, 2);
            };
            // Either input changing recomputes the CNY amount, so a CNY value typed by hand is
            // overwritten whenever amount or rate is edited afterwards.
            this.infoAmount.ValueChanged += (d, e) => { act();};
            this.infoRate100.ValueChanged += (d, e) => {act();};
        }
        private bool LoadData() {
            try {
                DataTable dataTable;
                DataRow dataRow;
                if (this.id == "") {
                    // New-record path: the first row returned from the contract selection supplies
                    // the company, customer, contract, currency and amount.
                    dataTable = app.SelectContracts(false, "", "", ((int)BusinessCategoryCode.ImportPurchase).ToString());
                    // No matching contract means there is nothing to fill in, so the dialog is not
                    // shown.
                    if (dataTable == null || dataTable.Rows.Count == 0) {
                        return false;
                    }
                    // Only the first returned row is used; any further contracts are ignored.
                    DataRow contractRow = dataTable.Rows[0];
                    this.infoCompany.Tag = contractRow["所属公司ID"];
                    this.infoCompany.Value = contractRow["所属公司"];
                    this.infoCustomer.Tag = contractRow["客户ID"];
                    this.infoCustomer.Value = contractRow["客户名称"];
                    this.infoContractID.Value = contractRow["合同ID"];
                    // Parses the contract ID into a long so only a numeric value reaches the
                    // payment queries below; a non-numeric ID throws here and LoadData returns
                    // false.
                    string contractID = long.Parse(this.infoContractID.Text).ToString();
                    this.infoCompanyContractNo.Value = contractRow["公司合同号"];
                    this.infoCurrency.Value = contractRow["货币"];
                    this.infoAmount.Value = contractRow["金额"];
                    string strsql = "";
                    // Duty, VAT and excise tax are pre-filled from the summed payment details of
                    // pay items 9, 10 and 11 for this contract; ISNULL makes a contract with no
                    // payments yield 0.
                    strsql = string.Format("SELECT ISNULL(SUM(pd_Amount),0) AS a FROM dbo.BusinessPayDetail WHERE pd_RecPayItemID = {0} AND pd_BusinessID = {1}", 9, contractID);
                    this.infoCMDuty.Value = double.Parse(SQL.GetValue(strsql));
                    strsql = string.Format("SELECT ISNULL(SUM(pd_Amount),0) AS a FROM dbo.BusinessPayDetail WHERE pd_RecPayItemID = {0} AND pd_BusinessID = {1}", 10, contractID);
                    this.infoCMVAT.Value = double.Parse(SQL.GetValue(strsql));
                    strsql = string.Format("SELECT ISNULL(SUM(pd_Amount),0) AS a FROM dbo.BusinessPayDetail WHERE pd_RecPayItemID = {0} AND pd_BusinessID = {1}", 11, contractID);
                    this.infoCMExciseDuty.Value = double.Parse(SQL.GetValue(strsql));
                    strsql = string.Format("SELECT ISNULL(SUM(pd_Amount),0) AS a FROM dbo.BusinessPayDetail WHERE pd_RecPayItemID = {0} AND pd_BusinessID = {1}", 52, contractID);
                    // Pay item 52 is summed the same way as the taxes, so a contract with no such
                    // payments yields 0 and keeps the contract amount below.
                    double goodsPaymentAmount = double.Parse(SQL.GetValue(strsql));
                    // A pay-item 52 total of at least 0.01 replaces the contract amount; a zero
                    // sum leaves the contract's own amount in place.
                    if (goodsPaymentAmount >= 0.01) {
                        this.infoAmount.Value = goodsPaymentAmount;
                    }
                    strsql = string.Format("SELECT ISNULL(MAX(dbo.BusinessPay.bp_100ToCNYRate),0) AS a FROM  dbo.BusinessPay INNER JOIN dbo.BusinessPayDetail ON dbo.BusinessPay.bp_BusinessPayID = dbo.BusinessPayDetail.pd_BusinessPayID WHERE dbo.BusinessPay.bp_RecPayItemID = 52 AND dbo.BusinessPayDetail.pd_BusinessID = {0}", contractID);
                    // MAX takes the highest rate among the pay-item 52 payments linked to this
                    // contract; ISNULL turns the no-payment case into 0, which the next test
                    // treats as missing.
                    double rate100 = double.Parse(SQL.GetValue(strsql));
                    // When no pay-item 52 payment carries a rate, falls back to the currency's
                    // current rate from jck.f_ExchangeRateToCNY.
                    if (rate100 < 0.01) {
                        // Any single quote in the currency text is doubled so the text stays
                        // inside the SQL string literal.
                        strsql = string.Format("SELECT jck.f_ExchangeRateToCNY('{0}',GETDATE())", this.infoCurrency.Value.ToString().Replace("'", "''"));
                        rate100 = double.Parse(SQL.GetValue(strsql));
                    }
                    // The rate is assigned after the amount, so the last CNY recompute sees both
                    // values. For example, amount 2,000 and rate 650 give 13,000.00.
                    this.infoRate100.Value = rate100;
                }
                else {
                    // Edit path: exactly one view row must match the ID, otherwise the error is
                    // shown and the dialog is not opened.
                    dataTable = SQL.GetDataTable(string.Format("select * from jck.v_ImpStorageIn where 进口入库单ID={0}", long.Parse(this.id)));
                    if (dataTable == null || dataTable.Rows.Count != 1) {
                        throw new Exception("数据不存在!");
                    }
                    dataRow = dataTable.Rows[0];
                    // Only existing records show their ID; on the new-record path infoSIID stays
                    // empty until a later edit.
                    this.infoSIID.Text = this.id;
                    this.infoCompany.Tag = dataRow["所属公司ID"];
                    this.infoCompany.Value = dataRow["所属公司"];
                    this.infoCustomer.Tag = dataRow["客户ID"];
                    this.infoCustomer.Value = dataRow["客户名称"];
                    this.infoContractID.Value = dataRow["合同ID"];
                    this.infoCompanyContractNo.Value = dataRow["公司合同号"];
                    this.infoCMDuty.Value = dataRow["关税"];
                    this.infoCMVAT.Value = dataRow["增值税"];
                    this.infoCMExciseDuty.Value = dataRow["消费税"];
                    this.infoCurrency.Value = dataRow["货币"];
                    this.infoAmount.Value = dataRow["金额"];
                    this.infoRate100.Value = dataRow["汇率"];
                    // The stored CNY amount is assigned after amount and rate, so any recompute
                    // triggered by those two assignments is replaced by the saved value.
                    this.infoAmountCNY.Value = dataRow["金额CNY"];
                    // The status bar with the entry and confirmation user and time is shown only
                    // for existing records; the new-record path leaves it as the base form set it.
                    this.statusBar.Visible = true;
                    this.infoStatus1.Text = string.Format("录入: {0} {1}", dataRow["录入人"], dataRow["录入时间"]);
                    this.infoStatus2.Text = string.Format("确认: {0} {1}", dataRow["确认人"], dataRow["确认时间"]);
                }
                return true;
            }
            catch (Exception ex) {
                Base.ShowError(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Throws on the first failed check; SaveData shows the message and leaves the dialog open.
        /// Amount, rate and CNY amount must each be above zero, so an empty editor fails too.
        /// </summary>
        private void VerifyData() {
            App.HasPermissionWithException("");
            if (ultNumericEdtiorHelper.GXValue(this.infoAmount) <= 0.0) {
                throw new Exception("外币金额无效 !");
            }
            if (ultNumericEdtiorHelper.GXValue(this.infoRate100) <= 0.0) {
                throw new Exception("汇率无效 !");
            }
            if (ultNumericEdtiorHelper.GXValue(this.infoAmountCNY) <= 0.0) {
                throw new Exception("金额CNY无效 !");
            }
        }
        private void SaveData() {
            try {
                this.VerifyData();
                // Only the contract ID, the three taxes, currency, amount, rate and CNY amount are
                // sent. Company, customer and company contract number sit in read-only editors and
                // are not written.
                xmlHelper xmlHelper = new xmlHelper();
                xmlHelper.Start();
                xmlHelper.WriteElementString("合同ID", this.infoContractID.Value, false);
                xmlHelper.WriteElementString("关税", this.infoCMDuty.Value, false);
                xmlHelper.WriteElementString("增值税", this.infoCMVAT.Value, false);
                xmlHelper.WriteElementString("消费税", this.infoCMExciseDuty.Value, false);
                xmlHelper.WriteElementString("货币", this.infoCurrency.Value, false);
                xmlHelper.WriteElementString("金额", this.infoAmount.Value, false);
                xmlHelper.WriteElementString("汇率", this.infoRate100.Value, false);
                xmlHelper.WriteElementString("金额CNY", this.infoAmountCNY.Value, false);
                xmlHelper.Finish();
                string xml = xmlHelper.GetXml();
                // An empty ID inserts a new record and receives its ID in outID; otherwise the
                // loaded record is updated.
                if (this.id == "") {
                    // The insert receives an empty key and returns the new record's ID through the
                    // inherited outID field.
                    SQL.ExecProc2("jck.p_ImpStorageIn_Insert", "", xml, ref this.outID);
                }
                else {
                    // The update passes the loaded ID as the key with the same XML layout as the
                    // insert.
                    SQL.ExecProc2("jck.p_ImpStorageIn_Update", this.id, xml);
                }
                // Setting DialogResult closes the modal dialog, so this runs only after the
                // procedure call succeeded.
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception ex) {
                // DialogResult stays unset here, so the dialog remains open with the user's values
                // for correction and retry.
                Base.ShowError(ex.Message);
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the controls inside the inherited panel1. The contract fields use read-only
        /// text editors. The six amount fields use nullable double editors with a minimum of 0 that
        /// start empty, which is why VerifyData rejects untouched amount, rate and CNY fields. The
        /// designer tab indexes run from 427 to 450, and InitForm renumbers the six amount editors
        /// from 0. Each SetChildIndex(…, 0) call moves that control to the front in turn, so the
        /// last control listed ends up frontmost.
        /// </summary>
        private void InitializeComponent() {
            infoCompanyContractNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            label13 = new System.Windows.Forms.Label();
            infoAmountCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            infoRate100 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            label10 = new System.Windows.Forms.Label();
            infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            label11 = new System.Windows.Forms.Label();
            infoCMExciseDuty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            label9 = new System.Windows.Forms.Label();
            infoCMVAT = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            label7 = new System.Windows.Forms.Label();
            infoCMDuty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            label6 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            infoContractID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            label22 = new System.Windows.Forms.Label();
            infoCurrency = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            label4 = new System.Windows.Forms.Label();
            infoSIID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            label5 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyContractNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountCNY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRate100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMExciseDuty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMVAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMDuty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContractID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSIID)).BeginInit();
            base.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoSIID);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.infoCurrency);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.infoCompanyContractNo);
            this.panel1.Controls.Add(this.infoCustomer);
            this.panel1.Controls.Add(this.infoCompany);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.infoAmountCNY);
            this.panel1.Controls.Add(this.infoRate100);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.infoAmount);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.infoCMExciseDuty);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.infoCMVAT);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.infoCMDuty);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.infoContractID);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Size = new System.Drawing.Size(695, 273);
            this.panel1.Controls.SetChildIndex(this.label22, 0);
            this.panel1.Controls.SetChildIndex(this.infoContractID, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.label6, 0);
            this.panel1.Controls.SetChildIndex(this.infoCMDuty, 0);
            this.panel1.Controls.SetChildIndex(this.label7, 0);
            this.panel1.Controls.SetChildIndex(this.infoCMVAT, 0);
            this.panel1.Controls.SetChildIndex(this.label9, 0);
            this.panel1.Controls.SetChildIndex(this.infoCMExciseDuty, 0);
            this.panel1.Controls.SetChildIndex(this.label11, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmount, 0);
            this.panel1.Controls.SetChildIndex(this.label10, 0);
            this.panel1.Controls.SetChildIndex(this.infoRate100, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmountCNY, 0);
            this.panel1.Controls.SetChildIndex(this.label13, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompany, 0);
            this.panel1.Controls.SetChildIndex(this.infoCustomer, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompanyContractNo, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.infoCurrency, 0);
            this.panel1.Controls.SetChildIndex(this.label5, 0);
            this.panel1.Controls.SetChildIndex(this.infoSIID, 0);
            // 
            // infoCompanyContractNo
            // 
            this.infoCompanyContractNo.Location = new System.Drawing.Point(520, 69);
            this.infoCompanyContractNo.Name = "infoCompanyContractNo";
            this.infoCompanyContractNo.ReadOnly = true;
            this.infoCompanyContractNo.Size = new System.Drawing.Size(134, 21);
            this.infoCompanyContractNo.TabIndex = 446;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(92, 69);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(341, 21);
            this.infoCustomer.TabIndex = 445;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(92, 45);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(341, 21);
            this.infoCompany.TabIndex = 444;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(455, 175);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 12);
            this.label13.TabIndex = 443;
            this.label13.Text = "金额CNY";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmountCNY
            // 
            this.infoAmountCNY.Location = new System.Drawing.Point(520, 172);
            this.infoAmountCNY.MinValue = 0D;
            this.infoAmountCNY.Name = "infoAmountCNY";
            this.infoAmountCNY.Nullable = true;
            this.infoAmountCNY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountCNY.PromptChar = ' ';
            this.infoAmountCNY.Size = new System.Drawing.Size(134, 21);
            this.infoAmountCNY.TabIndex = 442;
            this.infoAmountCNY.Value = null;
            // 
            // infoRate100
            // 
            this.infoRate100.Location = new System.Drawing.Point(520, 136);
            this.infoRate100.MinValue = 0D;
            this.infoRate100.Name = "infoRate100";
            this.infoRate100.Nullable = true;
            this.infoRate100.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoRate100.PromptChar = ' ';
            this.infoRate100.Size = new System.Drawing.Size(134, 21);
            this.infoRate100.TabIndex = 441;
            this.infoRate100.Value = null;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(455, 138);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 12);
            this.label10.TabIndex = 440;
            this.label10.Text = "汇率*100";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmount
            // 
            this.infoAmount.Location = new System.Drawing.Point(299, 137);
            this.infoAmount.MinValue = 0D;
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.Nullable = true;
            this.infoAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmount.PromptChar = ' ';
            this.infoAmount.Size = new System.Drawing.Size(134, 21);
            this.infoAmount.TabIndex = 439;
            this.infoAmount.Value = null;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(234, 139);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 12);
            this.label11.TabIndex = 438;
            this.label11.Text = "金额";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCMExciseDuty
            // 
            this.infoCMExciseDuty.Location = new System.Drawing.Point(520, 102);
            this.infoCMExciseDuty.MinValue = 0D;
            this.infoCMExciseDuty.Name = "infoCMExciseDuty";
            this.infoCMExciseDuty.Nullable = true;
            this.infoCMExciseDuty.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoCMExciseDuty.PromptChar = ' ';
            this.infoCMExciseDuty.Size = new System.Drawing.Size(134, 21);
            this.infoCMExciseDuty.TabIndex = 437;
            this.infoCMExciseDuty.Value = null;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(455, 107);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 12);
            this.label9.TabIndex = 436;
            this.label9.Text = "消费税";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCMVAT
            // 
            this.infoCMVAT.Location = new System.Drawing.Point(299, 103);
            this.infoCMVAT.MinValue = 0D;
            this.infoCMVAT.Name = "infoCMVAT";
            this.infoCMVAT.Nullable = true;
            this.infoCMVAT.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoCMVAT.PromptChar = ' ';
            this.infoCMVAT.Size = new System.Drawing.Size(134, 21);
            this.infoCMVAT.TabIndex = 435;
            this.infoCMVAT.Value = null;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(234, 107);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 12);
            this.label7.TabIndex = 434;
            this.label7.Text = "增值税";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCMDuty
            // 
            this.infoCMDuty.Location = new System.Drawing.Point(92, 104);
            this.infoCMDuty.MinValue = 0D;
            this.infoCMDuty.Name = "infoCMDuty";
            this.infoCMDuty.Nullable = true;
            this.infoCMDuty.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoCMDuty.PromptChar = ' ';
            this.infoCMDuty.Size = new System.Drawing.Size(134, 21);
            this.infoCMDuty.TabIndex = 433;
            this.infoCMDuty.Value = null;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(27, 107);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 12);
            this.label6.TabIndex = 432;
            this.label6.Text = "关税";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(442, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 12);
            this.label3.TabIndex = 431;
            this.label3.Text = "公司合同号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(14, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 12);
            this.label2.TabIndex = 430;
            this.label2.Text = "客户名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(27, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 12);
            this.label1.TabIndex = 429;
            this.label1.Text = "所属公司";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoContractID
            // 
            this.infoContractID.Location = new System.Drawing.Point(520, 45);
            this.infoContractID.Name = "infoContractID";
            this.infoContractID.ReadOnly = true;
            this.infoContractID.Size = new System.Drawing.Size(134, 21);
            this.infoContractID.TabIndex = 427;
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(455, 47);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 12);
            this.label22.TabIndex = 428;
            this.label22.Text = "合同ID";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCurrency
            // 
            this.infoCurrency.Location = new System.Drawing.Point(92, 139);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.ReadOnly = true;
            this.infoCurrency.Size = new System.Drawing.Size(134, 21);
            this.infoCurrency.TabIndex = 448;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(46, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 447;
            this.label4.Text = "货币";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSIID
            // 
            this.infoSIID.Location = new System.Drawing.Point(92, 20);
            this.infoSIID.Name = "infoSIID";
            this.infoSIID.ReadOnly = true;
            this.infoSIID.Size = new System.Drawing.Size(134, 21);
            this.infoSIID.TabIndex = 449;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(3, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 14);
            this.label5.TabIndex = 450;
            this.label5.Text = "进口入库单ID";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmImpStorageInEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 305);
            this.Name = "frmImpStorageInEdit";
            this.Text = "编辑进口入库单";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyContractNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountCNY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRate100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMExciseDuty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMVAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMDuty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContractID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSIID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
