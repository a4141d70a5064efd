/*
 * Lists payment requests from jck.v_BusinessPay in a filterable grid, with toolbar actions that
 * depend on the category string passed to INITFORM: "imp", "exp", "others" or empty. INITFORM
 * stores that category, lets InitEvent build the buttons for it, fills the filter combos and runs
 * the first query. QueryData turns the filter controls, plus fixed business type IDs for the
 * category, into the condition list passed to DoQuery. The import and export transfer-voucher
 * actions read unvouchered rows from the database and build one summary voucher. Only when the
 * voucher dialog returns OK do they stamp the source rows with the voucher number and re-query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Galaxy.Client.Garvetor.Import;
using Galaxy.Client.Garvetor.Export;
using Galaxy.Client.Garvetor;
using Galaxy.Client.Garvetor.Voucher;

namespace Galaxy.Client.Garvetor.RecPay
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmBusinessPay : frmQuery
    {
        /// <summary>
        /// Created by ultDateHelper.SetDateRange in INITFORM from the check box and the two date
        /// editors, and read by QueryData when it adds the "申请日期" range. It is assigned before the
        /// first QueryData call in INITFORM.
        /// </summary>
        private ultDateHelper.DateTimeHelper _dtHelper;
        /// <summary>
        /// Compared with "imp", "exp" and "others"; the empty default is its own mode. Any other
        /// value gets no create-request sub buttons and no business type filter, but it still gets
        /// the print button and not the review menu.
        /// </summary>
        private String Category = "";

        /// <summary>
        /// Builds the designer controls only; buttons, combo contents and the first query come from
        /// INITFORM.
        /// </summary>
        public frmBusinessPay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 进口 imp  出口 exp
        /// </summary>
        /// <param name="impexpCategory"></param>
        public void INITFORM(string impexpCategory="")
        {
            // Must be set before InitEvent and the combo setup below, since both branch on it.
            this.Category = impexpCategory;
            base.InitForm();
            InitEvent();
            // The primary key column name is reused by the row-based buttons in InitEvent to read
            // the active row's request ID.
            this._strPrimaryKey = "付款申请ID";
            _strRemarkCategory = "付款申请";
            _formFX.MenuGridOperationButton.Visible = false;

            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "金额CNY,垫款金额CNY,未支付金额CNY");
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "附言,付款单ID");
            ultGridHelper.GXSetColumnButton(ultGrid, "客户名称");
            ultGridHelper.GXSetColumnNumeric(ultGrid, "金额CNY,2,垫款金额CNY,2,未支付金额CNY,2,汇率,4");
            ultGridHelper.GXSetColumnHidden(ultGrid, "状态");
            //隐藏进口和其他，出口中具有意义的列
            if (Category != "exp")
                ultGridHelper.GXSetColumnHidden(ultGrid, "合同转移,凭证编号");

            this._dtHelper = ultDateHelper.SetDateRange(chkDT, this.infoDT1, this.infoDT2, -30);

            ultComboEditorHelper.GXToCompany(this.infoCompany, "garvetor",true,true);
            // The business type combo gets a list matching the category; "others" and empty both
            // use the general list.
            if (Category == "imp")
                ultComboEditorHelper.GXToBusinessCategory_JCK_Import(this.infoBusinessCategory, true);
            else if (Category == "exp")
                ultComboEditorHelper.GXToBusinessCategory_JCK_Export(this.infoBusinessCategory, true);
            else
                ultComboEditorHelper.GXToBusinessCategory_JCK(this.infoBusinessCategory, true);
            ultComboEditorHelper.GXToBusinessPayCategory_JCK(this.infoBusinessPayCategory);

            ultComboEditorHelper.GXToRecPayCategory(this.infoRecPayCategory, false);
            ultComboEditorHelper.GXToPaymentTerm(this.infoPaymentTerm, true);
            ultComboEditorHelper.GXToRecPayItem_PayOnly(this.infoRecPayItem);
            ultComboEditorHelper.GXToCurrency(this.infoCurrency, true,false);
            // The leading empty entry lets the review filter be left unset; QueryData tests only
            // the two non-empty texts.
            ultComboEditorHelper.GXFromArray(this.infoConfirm, new string[] { "", "未审核", "已审核" });
            // The union with a blank row puts an empty choice in front of the distinct applicant
            // names read from the view.
            ultComboEditorHelper.GXFromSql(this.infoAppUser, "select '' as 申请人 union select distinct 申请人 from jck.v_BusinessPay", " 申请人", "申请人", false);
            QueryData();
        }

        /// <summary>
        /// Rebuilds the whole condition list from the current control values on every call, then
        /// queries jck.v_BusinessPay newest request first. The id argument is passed through to
        /// DoQuery unchanged.
        /// </summary>
        protected override void QueryData(string id)
        {
            this._ConditionList.Clear();
            // A contract number of more than two trimmed characters replaces the date range with
            // the contract search at the end of this method. For example, "AB" keeps the date
            // filter and adds no contract filter, while "ABC" drops the date filter and adds the
            // subquery.
            if (infoCompanyContractNo.Text.Trim().Length <= 2)
                this._ConditionList.AddDate(this._dtHelper, "申请日期");
            this._ConditionList.AddCustomer(this.infoCustomer);
            this._ConditionList.AddCompany(this.infoCompany, "Garvetor");
            this._ConditionList.AddCustomer(this.infoPayee, new string[] { "收款人", "收款人助记码" });
            this._ConditionList.AddControl(this.infoBusinessCategory, "业务类型ID");
            this._ConditionList.AddControl(this.infoBusinessPayCategory, "付款类型ID");
            this._ConditionList.AddControl(this.infoRecPayCategory, "支出类型ID");
            this._ConditionList.AddControl(this.infoRecPayItem, "支付项目ID");
            this._ConditionList.AddControl(this.infoPaymentTerm, "支付方式ID");
            this._ConditionList.AddControl(this.infoCurrency, "币种");
            // "未审核" keeps rows whose first-review ID is null and "已审核" keeps the others; the blank
            // entry adds neither condition.
            if (this.infoConfirm.Text == "未审核")
                this._ConditionList.Add("一审ID is null");
            if (this.infoConfirm.Text == "已审核")
                this._ConditionList.Add("一审ID is not null");
            this._ConditionList.AddControl(this.infoAppUser, "申请人");
            this._ConditionList.AddUserCondition("申请人ID", "Garvetor");
            // Each category restricts the view to a fixed pair of business type IDs; the empty
            // category adds no such restriction, so every business type is listed.
            if (Category == "imp")
            {
                _ConditionList.Add("业务类型ID in (5,6)");

            }
            else if (Category == "exp")
            {
                _ConditionList.Add("业务类型ID in (7,8)");

            }
            else if (Category == "others")
            {
                _ConditionList.Add("业务类型ID in (25,26)");

            }

            this._ConditionList.AddControl(infoPayoutID, "付款单ID", false);
            this._ConditionList.AddControl(this.infoBPid, "付款申请ID", false);
            // Matches request IDs whose detail rows point at a contract whose company contract
            // number contains the typed text. Single quotes in the text are doubled before it is
            // placed inside the LIKE literal.
            if (infoCompanyContractNo.Text.Trim().Length > 2)
            {
                this._ConditionList.Add(string.Format(" [付款申请ID] IN (SELECT DISTINCT dbo.BusinessPayDetail.pd_BusinessPayID FROM  dbo.BusinessPayDetail INNER JOIN "
                         + " jck.Contract ON dbo.BusinessPayDetail.pd_BusinessID = jck.Contract.ct_ID WHERE  jck.Contract.ct_CompanyContractNo LIKE '%{0}%')", infoCompanyContractNo.Text.Replace("'", "''")));
            }
            base.DoQuery(ds, "v_BusinessPay", "jck.v_BusinessPay", "付款申请ID desc", id);
        }

        /// <summary>
        /// Adds toolbar buttons according to Category. "imp" and "others" get a ordinary-request
        /// creator with different BPPurpose values; "imp" and "exp" also get contract transfer and
        /// transfer-voucher buttons; every mode gets edit and delete; the review and create-payout
        /// menus appear only in the empty mode.
        /// </summary>
        private void InitEvent()
        {
            if (Category == "imp")
            {
                this.AddSubNewButton("普通请款", new Action(() =>
                {
                    using (frmBusinessPayEditCNY frm = new frmBusinessPayEditCNY())
                    {
                        // Each creator dialog re-queries only when it returns OK, so a cancelled
                        // dialog leaves the grid as it was.
                        if (frm.ShowForm(BPPurpose.进口_普通请款) != DialogResult.OK)
                            return;
                        this.QueryData();
                    }

                }));
                 

                this.AddSubNewButton("海关税费", new Action(() =>
                {
                    using (frmAppPayToCustom frm = new frmAppPayToCustom())
                    {
                        if (frm.ShowForm() != DialogResult.OK)
                            return;
                        this.QueryData();
                    }

                }));


                AddButton("合同转移", new Action(() =>
                {
                    // Contract transfer works on the active row only; with no active row the click
                    // does nothing.
                    if (this.ultGrid.ActiveRow == null)
                        return;
                    using (frmBusinessPayContractTransfer frm = new frmBusinessPayContractTransfer())
                    {

                        string s1 = this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;
                        if (frm.ShowForm(s1) != DialogResult.OK)
                            return;
                        this.QueryData();
                    }

                }));


                AddButton("转移凭证", new Action(() =>
                {
                    CreateTransVoucher_Imp();
                    return;
                }));
            }

            if (Category == "exp")
            {
                this.AddSubNewButton("项目合同请款", new Action(() =>
                {
                    using (frmBusinessPayEditExport frm = new frmBusinessPayEditExport())
                    {
                        // The same export edit form serves both buttons; the argument 1 or 2
                        // selects the request kind it opens for.
                        if (frm.ShowForm(1) != DialogResult.OK)
                            return;
                        this.QueryData();
                    }

                }));


                this.AddSubNewButton("出运合同请款", new Action(() =>
                {
                    using (frmBusinessPayEditExport frm = new frmBusinessPayEditExport())
                    {
                        if (frm.ShowForm(2) != DialogResult.OK)
                            return;
                        this.QueryData();
                    }

                }));

                AddButton("合同转移", new Action(() =>
                {
                    if (this.ultGrid.ActiveRow == null)
                        return;
                    using (frmProjectContractTransfer frm = new frmProjectContractTransfer())
                    {

                        string s1 = this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;
                        if (frm.ShowForm(s1) != DialogResult.OK)
                            return;
                        this.QueryData();
                    }

                }));


                AddButton("转移凭证", new Action(() =>
                {
                    CreateTransVoucher_Exp();
                    return;
                }));
            }


            if (Category == "others")
            {
                this.AddSubNewButton("普通请款", new Action(() =>
                {
                    using (frmBusinessPayEditCNY frm = new frmBusinessPayEditCNY())
                    {
                        if (frm.ShowForm(BPPurpose.其他_普通请款) != DialogResult.OK)
                            return;
                        this.QueryData();
                    }

                }));

  
            }


            this.AddEditButton<frmBusinessPayView>();
            this.AddDeleteButton("dbo.p_BusinessPay_Delete", "删除选中的付款申请, 是否继续?", "Garvetor.Fin.支出管理.生成付款申请");


            // Printing is offered in every mode except the empty one.
            if (Category != "")
            {
                this.AddButton("打印付款申请单", new Action(() =>
                {
                    PrintBusinessPay();
                }));
            }


            if (Category == "")
            {
                ToolStripDropDownButton tsddb = AddDropDownButton("审核");
                // Both review items call the same procedure and differ only in the @Action value,
                // 1 for review and 2 for undoing it.
                this.AddButton(tsddb, "审核", "jck.p_BusinessPay_Confirm", new string[] { "@Action" }, new string[] { "1" }, "审核选中的付款申请, 是否继续?", "Garvetor.Fin.支出管理.审核付款申请", true);
                this.AddButton(tsddb, "撤销审核", "jck.p_BusinessPay_Confirm", new string[] { "@Action" }, new string[] { "2" }, "撤销审核选中的付款申请, 是否继续?", "Garvetor.Fin.支出管理.审核付款申请", true);

                ToolStripDropDownButton btnCreateBig5 = AddDropDownButton("创建付款单");


                //只用一种方式
                this.AddButton(btnCreateBig5, "一个付款申请单独生成一个付款单", "dbo.p_BusinessPay_CreatePayout", "生成付款单, 是否继续?", "Garvetor.Fin.支出管理.生成付款单", true);
            }

            // The write-off button is created only when the user has this permission at the moment
            // the form is set up; it is not re-checked on later clicks.
            if (App.HasPermission("Garvetor.Fin.支出管理.冲销请款",false))
            {
                this.AddButton("冲销请款", new Action(() =>
                {
                    if (this.ultGrid.ActiveRow == null)
                        return;
                    string bpid = this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;
                    if (string.IsNullOrWhiteSpace(bpid))
                        return;
                    // Only requests whose "币种" cell reads exactly "CNY" can be written off; any
                    // other currency shows a message and stops.
                    if (this.ultGrid.ActiveRow.Cells["币种"].Text != "CNY")
                    {
                        Base.ShowInfo("当前系统只支持人民币请款的冲销操作");
                        return;
                    }

                    using (frmBusinessPayWriteOff frm = new frmBusinessPayWriteOff())
                    {
                        // The write-off form takes an array, but only the active row's request ID
                        // is passed.
                        if (frm.ShowForm(new string[] { bpid }) == DialogResult.OK)
                        {
                            this.QueryData();
                        }
                    }

                }));
            }


            ultGridHelper.GXBindCellButtonClick(ultGrid);

            // InitializeRow fires for each bound row, so the colours are recomputed after every
            // query.
            this.ultGrid.InitializeRow += new InitializeRowEventHandler((sender, e) => { SetRowBackColor(e); });
        }


        /// <summary>
        /// Colours a row from its advance amount and payment type ID. An advance of 0 or less gives
        /// white; above 0, type 2 or 3 gives light green and type 4 light pink. For example, an
        /// advance of 500 with type 4 is pink, while 500 with type 1 keeps the row's existing
        /// colour.
        /// </summary>
        private void SetRowBackColor(InitializeRowEventArgs e)
        {
            {
                decimal pay = (decimal)e.Row.Cells["垫款金额CNY"].Value;
                int payKind = (int)e.Row.Cells["付款类型ID"].Value;
                if (pay <= 0)
                {
                    e.Row.Appearance.BackColor = Color.White;
                }
                else
                {
                    if (payKind == 2 || payKind == 3)
                        e.Row.Appearance.BackColor = Color.LightGreen;
                    else if (payKind == 4)
                        e.Row.Appearance.BackColor = Color.LightPink;
                }
            }
        }

        /// <summary>
        /// Prints one request per selected row, not per active row; with nothing selected nothing
        /// is printed.
        /// </summary>
        private void PrintBusinessPay()
        {
            foreach (UltraGridRow ur in ultGrid.Selected.Rows)
            {
                print.PrintBusinessPay(ur.Cells["付款申请ID"].Text);
            }
        }

        //进口
        private void CreateTransVoucher_Imp()
        {
            // Collects the detail row IDs placed on the voucher, so that only those rows are
            // stamped after the voucher is accepted.
            List<string> lsTransType = new List<string>();

            try
            {
                // The permission check throws when access is missing, and the outer catch turns
                // that into an error message before any query runs.
                App.HasPermissionWithException("Garvetor.Fin.凭证接口.导凭证");
                // Picks requests for payment item 52 that still have detail rows marked as
                // contract transfers with no voucher number; each request appears once.
                DataTable dt = SQL.GetDataTable(@"SELECT DISTINCT pd_BusinessPayID AS BPID FROM dbo.BusinessPayDetail a INNER JOIN dbo.BusinessPay b
	               ON a.pd_BusinessPayID=b.bp_BusinessPayID WHERE a.pd_IsTransferContract=1 AND a.VoucherNo IS NULL AND b.bp_RecPayItemID=52");
                if (dt.Rows.Count == 0)
                {
                    throw new Exception("没有需要做财务转移凭证的记录!");
                }

                // One voucher header is set up here and every request's lines are appended to it,
                // so all pending requests go out as a single voucher.
                SNSoft_Voucher frm = new SNSoft_Voucher(SNSoft_Voucher.VoucherType.汇总凭证, 100);
                frm.HVoucher.vappendix = 1;
                frm.HVoucher.innercode = "";
                frm.HVoucher.vexpl = "无主款转合同";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string bpid = dt.Rows[i]["BPID"].ToString();
                  
                    // The rate is divided by 100 in SQL, so a stored bp_100ToCNYRate of 650 gives
                    // 6.5. The inner join to jck.AppPayToF and the business category filter of 6
                    // must both match.
                    DataTable dtb = SQL.GetDataTable((string.Format(@"SELECT dbo.BusinessPay.bp_Currency AS Currency, dbo.BusinessPay.bp_100ToCNYRate / 100 AS Rate, dbo.BusinessPay.bp_PayeeID, 
                        dbo.Customer.cm_FullName AS PayeeName
                        FROM  dbo.BusinessPay INNER JOIN jck.AppPayToF ON dbo.BusinessPay.bp_BusinessPayID = jck.AppPayToF.af_BusinessPayID LEFT OUTER JOIN
                        dbo.Customer ON dbo.BusinessPay.bp_PayeeID = dbo.Customer.cm_CustomerID
                        WHERE (dbo.BusinessPay.bp_BusinessCategoryID = 6) AND (dbo.BusinessPay.bp_BusinessPayID = {0})", bpid)));

                    // A request that fails the lookup throws out of the loop; the outer catch
                    // reports it and the voucher dialog is never shown, so nothing is stamped.
                    if (dtb.Rows.Count == 0)
                        throw new Exception(string.Format("付款申请  {0}  错误！!", bpid)); 

                    decimal rate = Convert.ToDecimal(dtb.Rows[0]["Rate"].ToString());
                    string currency = dtb.Rows[0]["Currency"].ToString();
                    string PayeeCode = dtb.Rows[0]["bp_Payeeid"].ToString();
                    string PayeeName = dtb.Rows[0]["PayeeName"].ToString();
                    // The payee's code is mapped once per request and reused on every line of that
                    // request.
                    string ccode = pdVoucherHelper.GetCustomerSNCode(PayeeCode);

                    decimal subfcy = 0;
                    decimal subrmb = 0;
                    GalaxyToSN gs;
                    SNSoft_Voucher.iVoucher item;

                    // This reads only the still-unvouchered transfer rows of this request, the
                    // same set the first query matched.
                    dtb = SQL.GetDataTable(string.Format("SELECT * FROM BusinessPayDetail WHERE pd_BusinessPayID={0} AND pd_IsTransferContract=1 AND VoucherNo IS NULL", bpid));
                    for (int i2 = 0; i2 < dtb.Rows.Count; i2++)
                    {
                        lsTransType.Add(dtb.Rows[i2]["pd_BusinessPayDetailID"].ToString());
                        string pd_BusinessID = dtb.Rows[i2]["pd_BusinessID"].ToString();

                        decimal pd_Amount = Convert.ToDecimal(dtb.Rows[i2]["pd_Amount"].ToString());
                        // Each detail's foreign amount is converted and rounded to cents before
                        // being summed. With rate 6.5, details 100 and 40.5 give 650.00 and
                        // 263.25, for totals of 140.5 and 913.25. Math.Round rounds a midpoint to
                        // the even digit, so 0.125 becomes 0.12.
                        decimal usdmb = Math.Round(pd_Amount * rate, 2);
                        subfcy += pd_Amount;
                        subrmb += usdmb;
                        gs = pdVoucherHelper.PrepareGSNFromContract(pd_BusinessID);
                        item = new SNSoft_Voucher.iVoucher();
                        item.expl = "无主款转合同 #" + bpid;
                        // Every import line uses vdc 1 on the same account; the balancing line
                        // below is negative rather than on the other side.
                        item.vdc = 1;
                        item.acode = "212102";
                        item.bcode = gs.UserSNCode;
                        item.bname = gs.UserName;
                        item.ccode = ccode;
                        item.cname = PayeeName;
                        item.jcode = gs.ProfitCenter;
                        item.hcode = gs.CompanyContractNo;
                        item.odate = DateTime.Now.ToString("yyyy-MM-dd");
                        item.pcode = gs.CustomerName;

                        item.fcy = pd_Amount;
                        item.rerate = rate;
                        item.fcode = currency;
                        item.rmb = usdmb;

                        frm.IVouchers.Add(item);
                    }

                    // The balancing line takes its contract data from the request's detail whose
                    // contract has customer contract number "预付款合同".
                    gs = pdVoucherHelper.PrepareGSNFromContract(SQL.GetValue(string.Format(@"SELECT pd_BusinessID FROM dbo.BusinessPayDetail INNER JOIN jck.Contract ON
                        [dbo].[BusinessPayDetail].pd_BusinessID = jck.Contract.ct_ID WHERE pd_BusinessPayID = {0} AND jck.Contract.ct_CustomerContractNo = '预付款合同'; ", bpid)));

                    item = new SNSoft_Voucher.iVoucher();
                    item.expl = "无主款转合同 #" + bpid;
                    item.vdc = 1;
                    item.acode = "212102";
                    item.bcode = gs.UserSNCode;
                    item.bname = gs.UserName;
                    item.ccode = ccode;
                    item.cname = PayeeName;
                    item.jcode = gs.ProfitCenter;
                    item.hcode = gs.CompanyContractNo;
                    item.odate = DateTime.Now.ToString("yyyy-MM-dd");
                    item.pcode = gs.CustomerName;

                    // Negating the summed foreign and rounded CNY amounts makes the request's
                    // lines net to zero; with the numbers above it carries -140.5 and -913.25.
                    item.fcy = -subfcy;
                    item.rerate = rate;
                    item.fcode = currency;
                    item.rmb = -subrmb;
                    frm.IVouchers.Add(item);
                }

                if (frm.IVouchers.Count == 0)
                    return;

                // Rows are stamped only after the dialog returns OK; any other result leaves every
                // row unvouchered and the grid unchanged.
                if (frm.Show() == DialogResult.OK)
                {
                    //写进去
                    string yymm = frm.HVoucher.year.Substring(2) + (frm.HVoucher.month.Length == 1 ? "0" : "") + frm.HVoucher.month;
                    foreach (string s in lsTransType)
                    {
                        try
                        {
                            // Category 120 marks import detail rows. A failure on one row is
                            // reported, and the remaining rows are still stamped.
                            SQL.ExecProc2("p_VoucherInfo_Update", new string[] { "@categoryid", "@keyid", "@vno", "@vdt" },
                                new string[] { "120", s, string.Format("{0}.{1}.{2}", yymm, frm.HVoucher.vtype, frm.HVoucher.vno), yymm });
                        }
                        catch (Exception exUpd)
                        { Base.ShowError(exUpd); }
                    }
                    this.QueryData();
                }


            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        //出口
        private void CreateTransVoucher_Exp()
        {
            // Unlike the import path, this list holds request IDs, so each whole request is
            // stamped.
            List<string> lsTransType = new List<string>();

            try
            {
                App.HasPermissionWithException("Garvetor.Fin.凭证接口.导凭证");
                // Picks transfer-marked requests with no voucher number, leaving out any that are
                // linked to a sale contract with no settlement confirmation while on payment item
                // 61. ISNULL turns a missing jck.AppPayToF row into an AFID of 0.
                DataTable dt = SQL.GetDataTable(@"SELECT  dbo.BusinessPay.bp_BusinessPayID AS BPID, ISNULL(jck.AppPayToF.af_ID, 0) AS AFID, dbo.BusinessPay.bp_AmountCNY AS AmountCNY, 
                         dbo.BusinessPay.bp_PayeeID, dbo.Customer.cm_FullName AS PayeeName
FROM            dbo.BusinessPay LEFT OUTER JOIN
                         dbo.Customer ON dbo.BusinessPay.bp_PayeeID = dbo.Customer.cm_CustomerID LEFT OUTER JOIN
                         jck.AppPayToF ON dbo.BusinessPay.bp_BusinessPayID = jck.AppPayToF.af_BusinessPayID
WHERE        (dbo.BusinessPay.bp_ContractTransfer = 1) AND (dbo.BusinessPay.VoucherNo IS NULL) AND (dbo.BusinessPay.bp_BusinessPayID NOT IN
                             (SELECT DISTINCT BusinessPay_1.bp_BusinessPayID
                               FROM            dbo.BusinessPayDetail INNER JOIN
                                                         jck.ExpSaleContract ON dbo.BusinessPayDetail.pd_BusinessID = jck.ExpSaleContract.sl_ExpProjectContactID INNER JOIN
                                                         dbo.BusinessPay AS BusinessPay_1 ON dbo.BusinessPayDetail.pd_BusinessPayID = BusinessPay_1.bp_BusinessPayID
                               WHERE        (jck.ExpSaleContract.sl_SettleConfirmUserID IS NULL) AND (BusinessPay_1.bp_RecPayItemID = 61) AND (BusinessPay_1.bp_ContractTransfer = 1) 
                                                         AND (BusinessPay_1.VoucherNo IS NULL)))
order by bp_BusinessPayID");
                if (dt.Rows.Count == 0)
                {
                    // Throwing here sends the message through the outer catch, so an empty result
                    // shows an error and builds nothing.
                    throw new Exception("没有需要转移的合同 !");
                }

                SNSoft_Voucher frm = new SNSoft_Voucher(SNSoft_Voucher.VoucherType.汇总凭证, 100);
                frm.HVoucher.vappendix = 1;
                frm.HVoucher.innercode = "";
                frm.HVoucher.vexpl = "无主款转合同";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    decimal amount = Convert.ToDecimal(dt.Rows[i]["AmountCNY"].ToString());
                    string bpid = dt.Rows[i]["bpid"].ToString();
                    string afid = dt.Rows[i]["AFID"].ToString();

                    string PayeeCode = dt.Rows[i]["bp_Payeeid"].ToString();
                    string PayeeName = dt.Rows[i]["PayeeName"].ToString();
                    string ccode = pdVoucherHelper.GetCustomerSNCode(PayeeCode);

                    // The request ID is recorded before its details are read, so it is stamped
                    // even if every detail amount is zero.
                    lsTransType.Add(bpid);
                    // All detail rows of the request are read, with no transfer-flag or voucher
                    // filter.
                    DataTable dt2 = SQL.GetDataTable(string.Format("select * from BusinessPayDetail where pd_BusinessPayID={0}", bpid));
                    SNSoft_Voucher.iVoucher item = null;
                    // If every detail amount is zero, this fresh GalaxyToSN is what fills the
                    // credit line below; otherwise the credit line takes the last detail's
                    // contract data.
                    GalaxyToSN gs = new GalaxyToSN();
                    for (int i2 = 0; i2 < dt2.Rows.Count; i2++)
                    {
                        string pd_BusinessID = dt2.Rows[i2]["pd_BusinessID"].ToString();
                        decimal pd_Amount = Convert.ToDecimal(dt2.Rows[i2]["pd_Amount"].ToString());
                        if (pd_Amount == 0)
                            continue;

                        gs = pdVoucherHelper.PrepareGSNFromContract(pd_BusinessID);
                        item = new SNSoft_Voucher.iVoucher();
                        item.expl = "无主款转合同 #" + bpid;
                        item.vdc = 1;
                        // The debit account depends on whether a jck.AppPayToF row exists: AFID
                        // "0" gives 212101, and any other value gives 212102.
                        item.acode = afid == "0" ? "212101" : "212102";
                        item.bcode = gs.UserSNCode;
                        item.bname = gs.UserName;
                        item.ccode = ccode;
                        item.cname = PayeeName;
                        item.jcode = gs.ProfitCenter;
                        item.hcode = gs.CompanyContractNo;
                        item.odate = DateTime.Now.ToString("yyyy-MM-dd");
                        item.pcode = gs.CustomerName;

                        // Export lines carry only a CNY amount; no foreign amount, rate or
                        // currency code is set.
                        item.rmb = pd_Amount;
                        frm.IVouchers.Add(item);
                    }

                    item = new SNSoft_Voucher.iVoucher();
                    item.expl = "无主款转合同 #" + bpid;
                    // The credit side uses vdc -1 with the request's total bp_AmountCNY, rather
                    // than a negative sum of the details. AFID "0" picks 212103, and any other
                    // value picks 212104.
                    item.vdc = -1;
                    item.acode = afid == "0" ? "212103" : "212104";
                    item.bcode = gs.UserSNCode;
                    item.bname = gs.UserName;
                    item.ccode = ccode;
                    item.cname = PayeeName;
                    item.jcode = gs.ProfitCenter;
                    item.odate = DateTime.Now.ToString("yyyy-MM-dd");
                    item.pcode = gs.CustomerName;

                    // If the details do not add up to this total, the voucher lines for this
                    // request will not net to zero.
                    item.rmb = amount;
                    frm.IVouchers.Add(item);
                }

                if (frm.IVouchers.Count == 0)
                    return;

                if (frm.Show() == DialogResult.OK)
                {
                    //写进去
                    string yymm = frm.HVoucher.year.Substring(2) + (frm.HVoucher.month.Length == 1 ? "0" : "") + frm.HVoucher.month;
                    foreach (string s in lsTransType)
                    {
                        try
                        {
                            // Category 100 marks export requests. Failures are reported per
                            // request.
                            SQL.ExecProc2("p_VoucherInfo_Update", new string[] { "@categoryid", "@keyid", "@vno", "@vdt" },
                                new string[] { "100", s, string.Format("{0}.{1}.{2}", yymm, frm.HVoucher.vtype, frm.HVoucher.vno), yymm });
                        }
                        catch (Exception exUpd)
                        { Base.ShowError(exUpd); }
                    }
                    this.QueryData();
                }


            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }
    }
}
