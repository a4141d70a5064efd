/*
 * Turns a foreign-currency purchase request into a payment application through a modal dialog.
 * ShowForm stores the request ID, wires the save button and the grid double-click, sets up the
 * editors and the receipt grid, and then LoadData reads the request, an estimated exchange rate
 * and the business type of the first linked contract. The dialog is shown only if that load
 * succeeds. Double-clicking the grid opens a receipt selector, and SelectIncome appends the picked
 * receipts to the Income table, spreading the CNY amount over them. SaveData checks permission,
 * runs VerifyData, builds an XML document with the header and one element per used receipt, treats
 * any uncovered part as an advance and passes the XML to a stored procedure. AppPayID and
 * RPCategoryID are the state these steps share.
 */
using Galaxy.Client.Garvetor.Common;
using Galaxy.Client.Smart;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Reporting.WinForms;

namespace Galaxy.Client.Garvetor.Import
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// The class is not partial, so panel1 and AddButton, used below but not declared here, come
    /// from the base form frmEdit.
    /// </summary>
    public class frmAppPayToForeign : Galaxy.Client.Smart.FormBase.frmEdit
    {

        public frmAppPayToForeign()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays a string. It is built into several SQL texts and written to the XML, and LoadData
        /// rejects it unless it parses as a long.
        /// </summary>
        string AppPayID = "";
        /// <summary>
        /// Empty until LoadData sets it from the business type. It is passed to the receipt
        /// selector and decides which available column caps each receipt's used amount.
        /// </summary>
        string RPCategoryID = "";

        /// <summary>
        /// args must hold at least one element, or reading args[0] throws before anything is set
        /// up. OK comes back only after SaveData has saved and set DialogResult.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            AppPayID = args[0];

            // The handlers are attached before LoadData runs, but the grid can be double-clicked
            // only once ShowDialog displays the form.
            InitEvent();
            InitForm();
            // If loading fails, the error has already been shown, and the form is never displayed.
            if (!LoadData())
                return DialogResult.Cancel;

            return this.ShowDialog();
        }

        /// <summary>
        /// 初始化界面事件
        /// </summary>
        void InitEvent()
        {
            // SaveData catches and shows its own errors, so a failed save never escapes this
            // handler.
            this.AddButton("保存", () =>
                {
                    SaveData();
                });
            // A double-click anywhere on the grid opens the receipt selector, even when rows are
            // already present.
            ultGrid.DoubleClick += (d, e) => { SelectIncome(); };
        }

        /// <summary>
        /// 初化界面
        /// </summary>
        void InitForm()
        {
            //收款账户
            this.infoPayeeBank.GXToBankAccount(false, infoPayee, infoPaymentTerm, false);

            //支付方式
            this.infoPaymentTerm.GXToPaymentTerm(true);

            // The item values are the IDs submitted as 支付项目ID. VerifyData treats 111 as the
            // commission item.
            infoRecPayItem.Items.Add(52, "货款购付汇");
            infoRecPayItem.Items.Add(108, "运保等购付汇");
            infoRecPayItem.Items.Add(111, "佣金购付汇");
            infoRecPayItem.Items.Add(114, "退款购付汇");
            // Index 0 makes item 52 the default.
            infoRecPayItem.SelectedIndex = 0;

            //来款单
            ultGridHelper.GXSetColumnLockedExcept(ultGrid, "使用金额CNY");
            ultGridHelper.GXSetGridEditStyle(ultGrid, false, false, "", true);
            ultGridHelper.GXSetColumnLockedExcept(ultGrid, "使用金额CNY");
            ultGridHelper.GXSetColumnNumeric(ultGrid, "金额,2,金额CNY,2,代收代付可用,2,成本付款可用,2,使用金额CNY,2");
            // SelectIncome reads the 使用金额CNY summary to learn how much earlier selections already
            // allocate.
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "代收代付可用,成本付款可用,使用金额CNY");
            // The delete button removes only the active row from the grid. That receipt can then
            // be selected again.
            ultGridHelper.GXAddDeleteButtonColumn(ultGrid, (row) =>
            {
                ultGridHelper.GXDeleteActiveRow(ultGrid);
            });
        }

        /// <summary>
        /// 加载购汇申请数据
        /// </summary>
        bool LoadData()
        {
            try
            {
                long appPayId;
                // A non-numeric request ID is rejected here, before the ID is built into the SQL
                // text below.
                if (!long.TryParse(AppPayID, out appPayId))
                    throw new Exception("购汇申请记录不存在!");

                // Only the first row returned is used.
                string s = string.Format("select * from jck.v_AppPayToF where 购汇申请ID={0}", AppPayID);
                DataTable dt = SQL.GetDataTable(s);
                if (dt == null || dt.Rows.Count == 0)
                    throw new Exception("购汇申请记录不存在!");
                DataRow drApp = dt.Rows[0];

                // The Tag properties set below hold the IDs that later SQL calls and the XML read,
                // while Text holds the display names.
                infoAppPayToFID.Text = AppPayID;
                this.infoBusinessCategory.Text = "";
                this.infoCompany.Text = drApp["所属公司"].ToString();
                this.infoCompany.Tag = drApp["所属公司ID"];
                this.infoCustomer.Text = drApp["客户名称"].ToString();
                this.infoCustomer.Tag = drApp["客户ID"];
                this.infoPayee.Tag = drApp["收款人ID"];
                this.infoPayee.Text = drApp["收款人"].ToString();
                this.infoCurrency.Text = drApp["货币"].ToString();
                this.infoAmount.Value = drApp["金额"];
                // The payment method defaults to ID 1.
                this.infoPaymentTerm.Value = 1;

                // Single quotes are doubled because these values are placed inside SQL string
                // literals.
                s = string.Format("select jck.f_ExchangeRateToCNYEstimate('{0}','{1}','{2}')", this.infoCompany.Tag.ToString().Replace("'", "''")
                    , this.infoCurrency.Text.Replace("'", "''"), DateTime.Now);
                // GetValue returns a string. Empty is checked next, and any other text is assigned
                // to the numeric editor as is.
                string sRate = SQL.GetValue(s);
                // An empty result means no estimated rate exists for this company and currency, so
                // the dialog cannot continue.
                if (sRate == "")
                    throw new Exception("无法获取汇率!");
                this.infoRate100.Value = sRate;
                // Rate100 is the CNY price of 100 foreign units. For example, 1,000.00 at a rate
                // of 650.0000 gives 1000 / 100 * 650 = 6,500.00 CNY, rounded to 2 decimals.
                this.infoAmountCNY.Value = Math.Round((double)this.infoAmount.Value / 100 * (double)this.infoRate100.Value, 2);

                // Only the first linked contract decides the business type for the whole request.
                s = string.Format("select top 1 ac_ContractID from jck.AppPayToFContract where ac_AFID={0}", AppPayID);
                // An empty value means no contract is linked to this request.
                string sContractID = SQL.GetValue(s);
                if (sContractID == "")
                    throw new Exception("无法取得首合同ID!");

                // The business type ID goes to the Tag and its name to the Text. VerifyData
                // compares the name with 出口自营, while the category choice below compares the ID
                // with BusinessCategory.进口.
                s = string.Format("select 业务类型ID from  jck.v_contract where 合同ID={0}", sContractID);
                this.infoBusinessCategory.Tag = SQL.GetValue(s);
                s = string.Format("select 业务类型 from  jck.v_contract where 合同ID={0}", sContractID);
                this.infoBusinessCategory.Text = SQL.GetValue(s);

                //来款单加载
                if (this.infoBusinessCategory.Tag.ToString() == ((int)BusinessCategory.进口).ToString())
                {
                    // Only the 进口 business type maps to 代收代付请款. Every other type falls to 成本付款请款.
                    RPCategoryID = ((int)RepaymentCategory.代收代付请款).ToString();
                }
                else
                {
                    RPCategoryID = ((int)RepaymentCategory.成本付款请款).ToString();
                }

                // Only the available column that matches the category is shown, because that is
                // the one used to cap the allocation.
                if (RPCategoryID == ((int)RepaymentCategory.代收代付请款).ToString())
                {
                    ultGrid.DisplayLayout.Bands[0].Columns["代收代付可用"].Hidden = false;
                    ultGrid.DisplayLayout.Bands[0].Columns["成本付款可用"].Hidden = true;
                }
                else
                {
                    ultGrid.DisplayLayout.Bands[0].Columns["代收代付可用"].Hidden = true;
                    ultGrid.DisplayLayout.Bands[0].Columns["成本付款可用"].Hidden = false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Every failure above, including the thrown messages and any conversion error,
                // ends here, and ShowForm then returns Cancel.
                Base.ShowError(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// 选择来款单
        /// </summary>
        void SelectIncome()
        {
            // These Tags are filled by LoadData. The grid can only be double-clicked after a
            // successful load, so they are set by then.
            string sCompanyID = this.infoCompany.Tag.ToString();
            string sCustomerID = this.infoCustomer.Tag.ToString();

            using (Common.frmSelectIncome frm = new Common.frmSelectIncome(sCompanyID, sCustomerID, false, RPCategoryID))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
                // The table returned by the selector must provide every column copied below, plus
                // both available columns.
                DataTable dt = frm.ReturnValue;
                if (dt == null || dt.Rows.Count == 0)
                    return;

                decimal totalAmt = Convert.ToDecimal(infoAmountCNY.Value);
                // The summary also counts rows added by earlier selections and amounts the user
                // typed by hand.
                decimal totalUse = ultGridHelper.GXGetColumnSummary_decimal(ultGrid, "使用金额CNY");
                // The remaining amount starts from what earlier selections already use. It can be
                // zero or negative if the rows already cover the request, and then every newly
                // added receipt gets 0.
                decimal leftAmt = totalAmt - totalUse;
                // This is the Income table bound to ultGrid. Adding rows to it makes them appear
                // in the grid.
                DataTable dt2 = ds.Tables["Income"];
                //逐个取出数据
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    // A receipt already in the grid is skipped, so picking it again neither adds a
                    // second row nor changes its existing amount.
                    if (dt2.Select(string.Format("来款单ID={0}", dr["来款单ID"].ToString())).Length > 0)
                        continue;

                    // The new row joins the table only after its amount is set.
                    var drNew = dt2.NewRow();

                    //添加新记录
                    drNew["来款单ID"] = dr["来款单ID"];
                    drNew["来款日期"] = dr["来款日期"];
                    drNew["金额"] = dr["金额"];
                    drNew["币种"] = dr["币种"];
                    drNew["金额CNY"] = dr["金额CNY"];
                    drNew["代收代付可用"] = dr["代收代付可用"];
                    drNew["成本付款可用"] = dr["成本付款可用"];

                    // The available column used here must match the RPCategoryID choice made in
                    // LoadData and the check in SaveData.
                    decimal available = RPCategoryID == "1" ? Convert.ToDecimal(dr["代收代付可用"]) : Convert.ToDecimal(dr["成本付款可用"]);
                    // Receipts are filled greedily in the order the selector returns them. Each
                    // receipt takes the smaller of its available amount and what is still
                    // uncovered. For example, with 6,500 uncovered and receipts of 4,000 and 5,000
                    // available, they get 4,000 and 2,500. Any later receipt gets 0.
                    if (leftAmt > 0)
                    {
                        if (available >= leftAmt)
                            drNew["使用金额CNY"] = leftAmt;
                        else
                            drNew["使用金额CNY"] = available;
                    }
                    else
                    {
                        drNew["使用金额CNY"] = 0;
                    }
                    // Subtracting the assigned amount brings leftAmt to exactly 0 once the request
                    // is covered. Each later receipt then gets 0, which keeps leftAmt at 0.
                    leftAmt -= Convert.ToDecimal(drNew["使用金额CNY"]);

                    dt2.Rows.Add(drNew);
                }
            }
        }

        #region " 验证数据,保存数据 "

        //保存数据之前
        void VerifyData()
        {
            // Each check throws its own message. SaveData catches the first one, shows it and the
            // save stops.
            if (this.infoCompany.Text == "")
                throw new Exception("所属公司有误!");
            if (this.infoCustomer.Text == "")
                throw new Exception("客户有误!");
            if (this.infoBusinessCategory.Text == "")
                throw new Exception("业务类型有误!");
            if (this.infoPaymentTerm.Text == "")
                throw new Exception("请选择支付方式!");
            // The payee bank is required only while its editor is enabled.
            if (this.infoPayeeBank.Enabled == true && this.infoPayeeBank.Text == "")
                throw new Exception("请选择收款人银行!");
            // A null or negative CNY amount is rejected. Zero passes this check.
            if (infoAmountCNY.Value == null || infoAmountCNY.Value == DBNull.Value || Convert.ToDecimal(infoAmountCNY.Value) < 0)
                throw new Exception("金额有误!");

            // The commission checks run only for the 出口自营 business type together with item 111.
            // Every other combination skips them.
            if (this.infoBusinessCategory.Text == "出口自营" && int.Parse(infoRecPayItem.Value.ToString()) == 111)
            {
                // The join brings in the company contract number so that the error messages can
                // name the contract.
                DataTable dt = SQL.GetDataTable($@"SELECT jck.AppPayToFContract.ac_ContractID, jck.AppPayToFContract.ac_Amount, jck.Contract.ct_CompanyContractNo
                    FROM jck.AppPayToFContract INNER JOIN jck.Contract ON jck.AppPayToFContract.ac_ContractID = jck.Contract.ct_ID WHERE ac_AFID={AppPayID}");
                // Contracts are checked in the order the query returns them, and the first failing
                // contract stops the save.
                foreach (DataRow row in dt.Rows)
                {
                    // Each linked contract is checked with its own amount converted to CNY using
                    // the same per-100 rate. Results 2, 3 and 4 stop the save, and any other
                    // result lets that contract pass.
                    switch (int.Parse(SQL.GetValue(
                       $"SELECT jck.f_PDIE_ExpSaleContract_CommisionVerify({row["ac_ContractID"].ToString()},{double.Parse(row["ac_Amount"].ToString()) * double.Parse(this.infoRate100.Value.ToString()) / 100})")))
                    {
                        // Each message names the contract by ID and by company contract number.
                        case 2:
                            throw new Exception(string.Format("合同 {0}   {1}  佣金请款超出收汇5%的限额!", row["ac_ContractID"].ToString(), row["ct_CompanyContractNo"].ToString()));
                        case 3:
                            throw new Exception(string.Format("合同 {0}   {1}  结算财务未确认!", row["ac_ContractID"].ToString(), row["ct_CompanyContractNo"].ToString()));
                        case 4:
                            throw new Exception(string.Format("合同 {0}   {1}  因其他原因不能付佣金!", row["ac_ContractID"].ToString(), row["ct_CompanyContractNo"].ToString()));
                    }
                }
                // The customer's unpaid commission plus a 1,000 margin must reach 1.05989 times
                // the CNY amount. For example, a request of 10,000 CNY needs 10,598.90, so the
                // unpaid commission must be at least 9,598.90.
                if (double.Parse(SQL.GetValue($"SELECT [jck].[f_GetCustomerUnPayCommission]({infoCompany.Tag.ToString()},{infoCustomer.Tag.ToString()})"))
                    + 1000 < ultNumericEdtiorHelper.GXValue(infoAmountCNY) * 1.05989)
                    throw new Exception("当前客户预提的佣金额度不够!");
            }
        }

        //保存数据
        void SaveData()
        {
            // Every step below either completes or throws into the single catch. Nothing is
            // submitted before ExecProc2.
            try
            {
                // Any cell still being edited is committed first, so the checks below read the
                // value the user actually typed.
                this.ultGrid.UpdateData();

                //检查是否有权限
                App.HasPermissionWithException("Garvetor.Fin.支出管理.生成付款申请");
                //验证数据
                this.VerifyData();

                // Start opens the XML document and Finish closes it. Everything written between
                // them, including the receipt elements, goes into the XML that is submitted.
                xmlHelper x = new xmlHelper();
                x.Start();

                // The request ID is written as the raw string from ShowForm, which LoadData
                // already checked is numeric.
                x.WriteElementString("付汇申请ID", AppPayID);
                x.WriteElementString("业务类型ID", this.infoBusinessCategory.Tag, false);
                x.WriteElementString("客户ID", this.infoCustomer.Tag, false);
                x.WriteElementString("所属公司ID", this.infoCompany.Tag, false);
                x.WriteElementString("支付方式ID", this.infoPaymentTerm.Value, false);
                x.WriteElementString("货币", this.infoCurrency);
                x.WriteElementString("金额", this.infoAmount.Value, false);
                x.WriteElementString("汇率100", this.infoRate100.Value, false);
                x.WriteElementString("金额CNY", this.infoAmountCNY.Value, false);
                x.WriteElementString("收款人ID", this.infoPayee.Tag, false);
                x.WriteElementString("收款帐号ID", this.infoPayeeBank.Tag, false);
                // This holds one of the item IDs added in InitForm: 52, 108, 111 or 114.
                x.WriteElementString("支付项目ID", this.infoRecPayItem.Value.ToString());
                // The payment summary combines the note with the Chinese goods name.
                string s = string.Format("{0}  品名：{1}", this.infoPayBillNote.Text, this.infoGoodsName.Text);
                x.WriteElementString("支付摘要", s);
                x.WriteElementString("备注", this.infoRemark);

                // This uses the same CNY amount that LoadData computed and that VerifyData checked
                // is not negative.
                decimal totalAmt = Convert.ToDecimal(infoAmountCNY.Value);
                decimal totalUse = 0;
                decimal otherPayment = 0;
                // The loop walks the grid's rows rather than the DataTable, so it covers what the
                // user sees after edits and deletions.
                for (int i = 0; i < ultGrid.Rows.Count; i++)
                {
                    UltraGridRow row = ultGrid.Rows[i];
                    // Rows without a receipt ID are ignored and are neither validated nor
                    // submitted.
                    if (row.Cells["来款单ID"].Text == "")
                        continue;
                    // An empty amount on a row that has a receipt ID stops the whole save.
                    if (row.Cells["使用金额CNY"].Text == "" || row.Cells["使用金额CNY"].Value == null || row.Cells["使用金额CNY"].Value == DBNull.Value)
                        throw new Exception("使用金额无效!");
                    if (Convert.ToDecimal(row.Cells["使用金额CNY"].Value) < 0)
                        throw new Exception("使用金额不能是负数!");
                    // Each row's used amount is capped by the available column for the current
                    // category, just as in SelectIncome.
                    decimal available = RPCategoryID == "1" ? Convert.ToDecimal(row.Cells["代收代付可用"].Value) : Convert.ToDecimal(row.Cells["成本付款可用"].Value);
                    // For example, 3,000 available with 3,500 typed is rejected, while exactly
                    // 3,000 passes.
                    if (Convert.ToDecimal(row.Cells["使用金额CNY"].Value) > available)
                        throw new Exception("[使用金额]不能超过[可用金额]!");
                    if (row.Cells["使用金额CNY"].Text != "")
                    {
                        // Only rows that pass every check reach here. Each one adds to totalUse
                        // and writes one 来款单 element holding the receipt ID and the used amount.
                        totalUse += Convert.ToDecimal(row.Cells["使用金额CNY"].Value);
                        x.ElementStart("来款单");

                        x.WriteElementString("来款单ID", row.Cells["来款单ID"].Value, false);
                        x.WriteElementString("使用金额", row.Cells["使用金额CNY"].Value, false);

                        x.ElementFinish();
                    }
                }

                // A grid with rows must allocate something. An empty grid is allowed, and the
                // whole amount then becomes an advance.
                if (ultGrid.Rows.Count != 0 && totalUse == 0)
                    throw new Exception("请设置来款单使用金额!");
                // The receipts may cover less than the request but never more, so the advance
                // computed below is never negative.
                if (totalUse > totalAmt)
                    throw new Exception("来款单使用金额合计数超出请款金额!");

                // Whatever the receipts do not cover is paid as an advance (垫款).
                otherPayment = totalAmt - totalUse;

                // The advance amount is written even when it is 0.
                x.WriteElementString("垫款金额CNY", otherPayment, false);
                //如果有垫款
                if (otherPayment > 0)
                {
                    //转入垫款类型
                    Dictionary<string, string> d = DBPisces.DB.ProcForNonQueryWithOutParams("jck.p_CustomerCredit_GetBPCategory"
                        , new string[] { "@companyid", "@customerid", "@creditamount" }
                        , new string[] { infoCompany.Tag.ToString(), infoCustomer.Tag.ToString(), otherPayment.ToString() });
                    // The procedure returns the advance type as output parameters. The ID goes
                    // into the XML and the name appears in the confirmation prompt.
                    string sCategoryID = d["@categoryid"].ToString();
                    string sCategory = d["@category"].ToString();

                    // The advance type ID is written only after the procedure has returned it,
                    // before the user is asked.
                    x.WriteElementString("付款类型ID", sCategoryID);
                    // If the user declines, the method returns before anything is submitted and
                    // the dialog stays open.
                    if (Base.ShowQuestion(string.Format("本次请款金额={0}, 其中垫付金额={1}, 垫付类型={2}\r\n\r\n是否继续?", totalAmt, otherPayment, sCategory)) == false)
                        return;
                }
                else
                {
                    // With no advance, the payment type is written as 1.
                    x.WriteElementString("付款类型ID", "1");
                }

                // Finish must come after every element, including the conditional 付款类型ID, so that
                // the XML is complete.
                x.Finish();
                string xml = x.GetXml();

                // The whole application is saved by this single procedure call. If it throws, the
                // catch shows the error and DialogResult stays unset.
                SQL.ExecProc2("jck.p_BusinessPay_AppPayToForeign", "", xml, ref outID);

                // Reached only when the procedure call returns without an exception.
                Base.ShowInfo("保存完毕!");
                // Setting DialogResult closes the modal dialog with OK. On any exception the error
                // is shown and the dialog stays open, so the user can correct the input.
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Permission failures, validation messages and database errors are all shown here
                // the same way.
                Base.ShowError(ex.Message);
            }
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Income", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("币种");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("使用金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代收代付可用");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("成本付款可用");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.infoRecPayItem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.infoPaymentTerm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoAppPayToFID = new System.Windows.Forms.TextBox();
            this.infoPayee = new System.Windows.Forms.TextBox();
            this.infoCurrency = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.infoAmountCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoRate100 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoPayeeBank = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoRemark = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.infoGoodsName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoPayBillNote = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label17 = new System.Windows.Forms.Label();
            this.infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.infoBusinessCategory = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.infoCustomer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.infoCompany = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPaymentTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountCNY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRate100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayeeBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGoodsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayBillNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Size = new System.Drawing.Size(820, 547);
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox2, 0);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.infoRecPayItem);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.infoPaymentTerm);
            this.groupBox1.Controls.Add(this.infoAppPayToFID);
            this.groupBox1.Controls.Add(this.infoPayee);
            this.groupBox1.Controls.Add(this.infoCurrency);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.infoAmountCNY);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.infoRate100);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.infoPayeeBank);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.infoRemark);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.infoGoodsName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.infoPayBillNote);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.infoAmount);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.infoBusinessCategory);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.infoCustomer);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.infoCompany);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Location = new System.Drawing.Point(10, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(798, 251);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "付款申请信息";
            // 
            // infoRecPayItem
            // 
            this.infoRecPayItem.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoRecPayItem.Location = new System.Drawing.Point(477, 161);
            this.infoRecPayItem.Name = "infoRecPayItem";
            this.infoRecPayItem.Size = new System.Drawing.Size(186, 22);
            this.infoRecPayItem.TabIndex = 415;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(413, 164);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 13);
            this.label11.TabIndex = 414;
            this.label11.Text = "支付项目";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPaymentTerm
            // 
            this.infoPaymentTerm.Location = new System.Drawing.Point(477, 131);
            this.infoPaymentTerm.Name = "infoPaymentTerm";
            this.infoPaymentTerm.Size = new System.Drawing.Size(302, 22);
            this.infoPaymentTerm.TabIndex = 2;
            // 
            // infoAppPayToFID
            // 
            this.infoAppPayToFID.Location = new System.Drawing.Point(91, 22);
            this.infoAppPayToFID.Name = "infoAppPayToFID";
            this.infoAppPayToFID.ReadOnly = true;
            this.infoAppPayToFID.Size = new System.Drawing.Size(109, 21);
            this.infoAppPayToFID.TabIndex = 413;
            // 
            // infoPayee
            // 
            this.infoPayee.Location = new System.Drawing.Point(477, 47);
            this.infoPayee.Name = "infoPayee";
            this.infoPayee.ReadOnly = true;
            this.infoPayee.Size = new System.Drawing.Size(302, 21);
            this.infoPayee.TabIndex = 412;
            // 
            // infoCurrency
            // 
            this.infoCurrency.Location = new System.Drawing.Point(91, 76);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.ReadOnly = true;
            this.infoCurrency.Size = new System.Drawing.Size(109, 21);
            this.infoCurrency.TabIndex = 411;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(43, 77);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 17);
            this.label10.TabIndex = 410;
            this.label10.Text = "货币";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmountCNY
            // 
            this.infoAmountCNY.Location = new System.Drawing.Point(279, 104);
            this.infoAmountCNY.MinValue = 0D;
            this.infoAmountCNY.Name = "infoAmountCNY";
            this.infoAmountCNY.Nullable = true;
            this.infoAmountCNY.NullText = "-";
            this.infoAmountCNY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountCNY.PromptChar = ' ';
            this.infoAmountCNY.ReadOnly = true;
            this.infoAmountCNY.Size = new System.Drawing.Size(114, 22);
            this.infoAmountCNY.TabIndex = 409;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(214, 107);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 408;
            this.label9.Text = "金额CNY";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRate100
            // 
            this.infoRate100.Location = new System.Drawing.Point(91, 103);
            this.infoRate100.MaskInput = "{double:9.4}";
            this.infoRate100.MinValue = 0D;
            this.infoRate100.Name = "infoRate100";
            this.infoRate100.NullText = "-";
            this.infoRate100.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoRate100.PromptChar = ' ';
            this.infoRate100.ReadOnly = true;
            this.infoRate100.Size = new System.Drawing.Size(109, 22);
            this.infoRate100.TabIndex = 407;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(25, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 406;
            this.label7.Text = "汇率";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPayeeBank
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.infoPayeeBank.Appearance = appearance3;
            this.infoPayeeBank.BackColor = System.Drawing.Color.White;
            this.infoPayeeBank.Location = new System.Drawing.Point(477, 78);
            this.infoPayeeBank.Multiline = true;
            this.infoPayeeBank.Name = "infoPayeeBank";
            this.infoPayeeBank.ReadOnly = true;
            this.infoPayeeBank.Size = new System.Drawing.Size(302, 47);
            this.infoPayeeBank.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(412, 83);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 405;
            this.label8.Text = "收款账号";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(90, 188);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.infoRemark.Size = new System.Drawing.Size(694, 44);
            this.infoRemark.TabIndex = 4;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(24, 191);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 13);
            this.label18.TabIndex = 397;
            this.label18.Text = "备注";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoGoodsName
            // 
            this.infoGoodsName.AcceptsReturn = true;
            appearance4.BackColor = System.Drawing.Color.White;
            this.infoGoodsName.Appearance = appearance4;
            this.infoGoodsName.BackColor = System.Drawing.Color.White;
            this.infoGoodsName.Location = new System.Drawing.Point(90, 132);
            this.infoGoodsName.Name = "infoGoodsName";
            this.infoGoodsName.Size = new System.Drawing.Size(303, 22);
            this.infoGoodsName.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(28, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 396;
            this.label3.Text = "中文品名";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPayBillNote
            // 
            this.infoPayBillNote.AcceptsReturn = true;
            appearance5.BackColor = System.Drawing.Color.White;
            this.infoPayBillNote.Appearance = appearance5;
            this.infoPayBillNote.BackColor = System.Drawing.Color.White;
            this.infoPayBillNote.Location = new System.Drawing.Point(90, 160);
            this.infoPayBillNote.Name = "infoPayBillNote";
            this.infoPayBillNote.Size = new System.Drawing.Size(303, 22);
            this.infoPayBillNote.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(25, 165);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 13);
            this.label17.TabIndex = 396;
            this.label17.Text = "支付摘要";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmount
            // 
            this.infoAmount.Location = new System.Drawing.Point(279, 77);
            this.infoAmount.MinValue = 0D;
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.Nullable = true;
            this.infoAmount.NullText = "-";
            this.infoAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmount.PromptChar = ' ';
            this.infoAmount.ReadOnly = true;
            this.infoAmount.Size = new System.Drawing.Size(114, 22);
            this.infoAmount.TabIndex = 374;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(214, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 373;
            this.label6.Text = "金额";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(412, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 371;
            this.label5.Text = "支付方式";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBusinessCategory
            // 
            this.infoBusinessCategory.Location = new System.Drawing.Point(279, 22);
            this.infoBusinessCategory.Name = "infoBusinessCategory";
            this.infoBusinessCategory.ReadOnly = true;
            this.infoBusinessCategory.Size = new System.Drawing.Size(114, 21);
            this.infoBusinessCategory.TabIndex = 370;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(206, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 21);
            this.label4.TabIndex = 369;
            this.label4.Text = "业务类型";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(477, 20);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(302, 21);
            this.infoCustomer.TabIndex = 366;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(399, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 365;
            this.label2.Text = "客户名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(91, 49);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(302, 21);
            this.infoCompany.TabIndex = 364;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(26, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 363;
            this.label1.Text = "所属公司";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(412, 50);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(60, 13);
            this.label23.TabIndex = 362;
            this.label23.Text = "收款人";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(6, 22);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(81, 16);
            this.label22.TabIndex = 361;
            this.label22.Text = "付汇申请ID";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ultGrid);
            this.groupBox2.Location = new System.Drawing.Point(10, 262);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(798, 249);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "来款单(双击来款单表格可以选择来款单)";
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance6;
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 48;
            ultraGridColumn5.Header.VisiblePosition = 7;
            ultraGridColumn5.Width = 99;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Highlight;
            appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance13;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            appearance15.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance16;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultGrid.Location = new System.Drawing.Point(3, 17);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(792, 229);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2});
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dataTable2.TableName = "Income";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "来款单ID";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "来款日期";
            this.dataColumn6.DataType = typeof(System.DateTime);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "金额";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "币种";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "使用金额CNY";
            this.dataColumn10.DataType = typeof(decimal);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "代收代付可用";
            this.dataColumn1.DataType = typeof(decimal);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "金额CNY";
            this.dataColumn2.DataType = typeof(decimal);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "成本付款可用";
            this.dataColumn3.DataType = typeof(decimal);
            // 
            // frmAppPayToForeign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 579);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmAppPayToForeign";
            this.Text = "创建付款申请单(购付汇)";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPaymentTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountCNY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRate100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayeeBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGoodsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayBillNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// It holds designer-created components and is disposed in Dispose when it is non-null.
        /// </summary>
        private IContainer components;
        private GroupBox groupBox1;
        /// <summary>
        /// It is read-only. VerifyData requires its text only while the editor is enabled, and
        /// SaveData submits its Tag as the account ID.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayeeBank;
        private Label label8;
        private TextBox infoRemark;
        private Label label18;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayBillNote;
        private Label label17;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount;
        private Label label6;
        private Label label5;
        /// <summary>
        /// Its Tag holds the business type ID from the first contract, and its Text holds the name
        /// that VerifyData compares.
        /// </summary>
        private TextBox infoBusinessCategory;
        private Label label4;
        private TextBox infoCustomer;
        private Label label2;
        private TextBox infoCompany;
        private Label label1;
        private Label label23;
        private Label label22;
        private GroupBox groupBox2;
        /// <summary>
        /// It is bound to ds and shows the Income band. InitForm configures it, and LoadData shows
        /// one of the two available columns and hides the other.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private TextBox infoAppPayToFID;
        private TextBox infoPayee;
        private TextBox infoCurrency;
        private Label label10;
        /// <summary>
        /// It is read-only and nullable with a minimum of 0. LoadData fills it from the amount and
        /// the rate, and SaveData splits it into receipts and an advance.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountCNY;
        private Label label9;
        /// <summary>
        /// It is read-only and holds the rate per 100 foreign units, masked to 4 decimals. LoadData
        /// and the commission check both divide by 100 after multiplying by it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoRate100;
        private Label label7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoPaymentTerm;
        /// <summary>
        /// It is the grid's DataSource. Its only table, Income, is the one SelectIncome appends to.
        /// </summary>
        private DataSet ds;
        private DataTable dataTable2;
        /// <summary>
        /// 来款单ID is an int column, which lets SelectIncome's Select filter compare it without
        /// quotes.
        /// </summary>
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn9;
        /// <summary>
        /// 使用金额CNY is a decimal column. It is the only editable grid column, and its values are
        /// what SaveData submits for each receipt.
        /// </summary>
        private DataColumn dataColumn10;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoGoodsName;
        private Label label3;
        /// <summary>
        /// The values of its items are the payment-item IDs that SaveData submits, and VerifyData
        /// checks for 111.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoRecPayItem;
        private Label label11;
        private DataColumn dataColumn3;
    }
}
