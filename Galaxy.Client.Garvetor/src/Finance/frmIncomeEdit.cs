/*
 * Edits one income (来款) record in a modal dialog. ShowForm takes the record ID (an empty string
 * means a new record), adds the toolbar actions and field events, fills the pickers, loads the row
 * from jck.v_Income, and only then shows the form. Saving packs the fields into XML for an insert
 * or update procedure. Confirm, undo-confirm and freeze each call a procedure by ID and then
 * reload. Three fields are shared across the class: IncomeID steers every action, isConfirmed
 * decides whether Save is enabled, and isChanged decides whether ShowForm returns OK or Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Galaxy.Client.Garvetor.Finance
{
    /// <summary>
    /// The toolbar (tspMain), panel1, statusBar, infoStatus1/infoStatus2 and the
    /// AddButton/AddMenuItem helpers come from the base edit form; this class only fills them.
    /// </summary>
    public class frmIncomeEdit : Smart.FormBase.frmEdit
    {
        /// <summary>是否有变化</summary>
        private bool isChanged = false;
        /// <summary>是否审核</summary>
        private bool isConfirmed = false;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private System.Windows.Forms.TextBox infoIncomeCustomerName;
        private System.Windows.Forms.Label lb_in_IncomeID;
        private System.Windows.Forms.TextBox infoIncomeID;
        private System.Windows.Forms.Label lb_in_IncomeCustomerName;
        /// <summary>
        /// Tag holds the bank account ID that SaveData writes as 收款银行ID, while the displayed text
        /// is composed from company, bank and account.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBankAccount;
        private System.Windows.Forms.Label lb_in_IncomeCustomerID;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCurrency;
        private System.Windows.Forms.Label lb_in_AgreementCustomerID;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount;
        private System.Windows.Forms.Label lb_in_Remark;
        private System.Windows.Forms.DateTimePicker infoIncomeDT;
        private System.Windows.Forms.TextBox infoRemark;
        /// <summary>
        /// Read-only: its value comes either from the stored row or from AutoUpdateAmountCNY, never
        /// from typing.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountCNY;
        private System.Windows.Forms.Label lb_in_BankAccountID;
        /// <summary>
        /// Tag holds the agreement customer ID that is saved; Value holds only the displayed name.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoAgreementCustomer;
        private System.Windows.Forms.TextBox infoIncomeAccount;
        /// <summary>
        /// Holds the rate per 100 units of the chosen currency; it starts at 100 both in the
        /// designer and in LoadData for a new record.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor info100RateToCNY;
        private System.Windows.Forms.Label lb_in_IncomeAccount;
        /// <summary>
        /// Tag holds the paying customer ID that is saved; Value holds only the displayed name.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoIncomeCustomer;
        private System.Windows.Forms.Label lb_in_100RateToCNY;
        private System.Windows.Forms.Label lb_in_CompanyID;
        private System.Windows.Forms.TextBox infoBillNo;
        private System.Windows.Forms.Label lb_in_IncomeDT;
        private System.Windows.Forms.Label lb_in_BillNo;
        private System.Windows.Forms.Label lb_in_AmountCNY;
        private System.Windows.Forms.Label lb_in_Currency;
        private System.Windows.Forms.TextBox infoBillRemark;
        private System.Windows.Forms.Label lb_in_BillRemark;
        private System.Windows.Forms.Label lb_in_Amount;
        /// <summary>
        /// The two voucher radio buttons share ultraPanel1, so checking one unchecks the other; the
        /// choice is saved as 生成凭证 "0" or "1".
        /// </summary>
        private System.Windows.Forms.RadioButton optVoucherNo;
        private System.Windows.Forms.RadioButton optVoucherYes;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        /// <summary>
        /// An empty string marks a new record; otherwise it holds the numeric record ID as text.
        /// Nearly every action checks it first.
        /// </summary>
        private string IncomeID = "";

        /// <summary>
        /// The constructor only builds the controls; ShowForm must be called to wire the actions
        /// and load the record.
        /// </summary>
        public frmIncomeEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示模式窗口
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            // An empty first argument means a new record; any other value is the ID of an existing
            // one. At least one argument must be passed.
            IncomeID = args[0];

            // InitEvent must run after IncomeID is set, because it checks IncomeID to decide
            // whether to attach the agreement-customer default.
            InitEvent();

            // InitForm must run before LoadData so the company and currency lists and the numeric
            // formats exist before LoadData assigns stored values to them.
            InitForm();

            //载入数据
            if (LoadData() == false)
            {
                // When loading fails the dialog is never shown and the caller gets Cancel.
                return DialogResult.Cancel;
            }

            // ShowDialog blocks until the form closes. A successful save closes it by setting
            // DialogResult; confirm, undo and freeze leave it open.
            base.ShowDialog();

            //是否有变化
            if (isChanged == false) return DialogResult.Cancel;

            // OK is returned only if something was saved, confirmed, undone or frozen; closing
            // without changes returns Cancel.
            return DialogResult.OK;
        }

        /// <summary>
        /// 初始化Form的选择项。
        /// </summary>
        private void InitForm()
        {
            //初始化【银行账号】按钮
            Smart.ultTextEditorHelper.GXToBankAccountCompany(this.infoBankAccount, false, this.infoCompany, false);
            //初始化【所属公司】
            Smart.ultComboEditorHelper.GXToCompanyFullName(this.infoCompany, "Garvetor", false, true);
            //初始化【客户】
            Smart.ultTextEditorHelper.GXToCustomer(this.infoAgreementCustomer, false, false);
            Smart.ultTextEditorHelper.GXToCustomer(this.infoIncomeCustomer,  true, false);
            //初始化【币种】
            Smart.ultComboEditorHelper.GXToCurrency(this.infoCurrency, true, false);
            // For an existing record this default is replaced by the stored currency in LoadData.
            this.infoCurrency.Value = "CNY";
            //初始化【金额，汇率，人民币金额】
            Smart.ultNumericEdtiorHelper.GXToDouble(this.infoAmount);
            Smart.ultNumericEdtiorHelper.GXToDouble(this.info100RateToCNY, 4, 4);
            Smart.ultNumericEdtiorHelper.GXToDouble(this.infoAmountCNY);
        }

        //初始化事件
        private void InitEvent()
        {
            //保存
            AddButton("保存", () =>
            {
                // SaveData catches and shows its own errors, so this handler needs no error
                // handling of its own.
                SaveData();
            });

            //审核
            var dropdown = AddDropDownButton("审核");
            // LoadData later reaches these toolbar items through tspMain.Items using the same
            // strings "审核" and "保存".
            AddMenuItem(dropdown, "审核", () =>
            {
                Income_Confirm();
            });
            AddMenuItem(dropdown, "撤销审核", () =>
            {
                Income_ConfirmUndo();
            });

            //显示来款使用
            AddButton("显示来款使用明细", () =>
            {
                // This button and the freeze button are added even for a new record; their
                // handlers return at once while IncomeID is empty.
                Income_ShowHXDetails();
            });


            //冻结
            AddButton("冻结", () =>
            {
                Income_Freeze();
            });


            // Both the amount and the rate trigger the same recalculation, so either edit keeps
            // 金额CNY in step.
            this.infoAmount.ValueChanged += (d, e) => { AutoUpdateAmountCNY(); };
            this.info100RateToCNY.ValueChanged += (d, e) => { AutoUpdateAmountCNY(); };

            // The agreement-customer default is wired only for a new record; an existing record
            // keeps the agreement customer it was loaded with.
            if (this.IncomeID == "")
            {
                //默认情况下，协议客户与客户一致。
                this.infoIncomeCustomer.ValueChanged += (d, e) =>
                {
                    // Copies the payer into the agreement customer only while the agreement
                    // customer is still empty, so a choice the user already made is not
                    // overwritten. Tag is copied first because the saved ID is read from Tag, not
                    // from the displayed value.
                    if (this.infoAgreementCustomer.Text == "")
                    {
                        this.infoAgreementCustomer.Tag = this.infoIncomeCustomer.Tag;
                        this.infoAgreementCustomer.Value = this.infoIncomeCustomer.Value;
                    }
                };
            }
        }

        /// <summary>
        /// 装载数据
        /// </summary>
        /// <returns></returns>
        private bool LoadData()
        {
            // Every load failure lands in the catch, including a non-numeric ID in long.Parse, a
            // missing row, and a DBNull 来款日期 failing the DateTime cast. ShowForm then returns
            // Cancel without showing the form.
            try
            {
                if (this.IncomeID == "")
                {
                    // New-record defaults are currency CNY, a rate of 100 (one to one) and voucher
                    // generation selected.
                    this.infoCurrency.Value = "CNY";
                    this.info100RateToCNY.Value = 100;
                    this.optVoucherYes.Checked = true;
                    this.optVoucherNo.Checked = false;
                }
                else
                {
                    //装载来款单
                    var dt = Smart.SQL.GetDataTable("select * from jck.v_Income where 来款单ID=" + long.Parse(this.IncomeID));
                    // Exactly one row is required; zero or several rows are treated as a missing
                    // record.
                    if (dt == null || dt.Rows.Count != 1) throw new Exception("来款单不存在!");

                    //初始化
                    var dr = dt.Rows[0];

                    // Income_Freeze later sends this text box's content as @incomeid, so it must
                    // hold the loaded ID.
                    this.infoIncomeID.Text = this.IncomeID;
                    // A record counts as confirmed when its confirmer field is not empty; this
                    // controls whether saving is allowed.
                    this.isConfirmed = dr["审核人"].ToString() != "";
                    this.infoCompany.Value = dr["所属公司ID"];
                    this.infoIncomeCustomer.Value = dr["来款客户名称"];
                    this.infoIncomeCustomer.Tag = dr["来款客户ID"];
                    this.infoAgreementCustomer.Value = dr["协议客户名称"];
                    this.infoAgreementCustomer.Tag = dr["协议客户ID"];
                    this.infoIncomeCustomerName.Text = dr["对方户名"].ToString();
                    this.infoIncomeAccount.Text = dr["对方帐号"].ToString();
                    this.infoBillNo.Text = dr["来款凭证号码"].ToString();
                    // A null date in the row makes this cast throw, which aborts the load through
                    // the catch.
                    this.infoIncomeDT.Value = (DateTime)dr["来款日期"];
                    this.infoCurrency.Value = dr["币种"];
                    this.info100RateToCNY.Value = dr["汇率"];
                    this.infoAmount.Value = dr["金额"];
                    this.infoAmountCNY.Value = dr["金额CNY"];
                    this.infoBankAccount.Tag = dr["收款银行ID"];
                    // Only the displayed text is built here from the company, bank and account
                    // columns; the ID that is saved sits in Tag, which is set on the line above.
                    Smart.ultTextEditorHelper.GXSetBankAccountText(this.infoBankAccount, dr["所属公司"].ToString(), dr["收款银行"].ToString(), dr["帐号"].ToString());
                    this.infoBillRemark.Text = dr["来款摘要"].ToString();
                    this.infoRemark.Text = dr["备注"].ToString();
                    // Any value of 生成凭证 other than "0" selects the voucher option, so the two
                    // radio buttons are always set as a pair.
                    this.optVoucherYes.Checked = dr["生成凭证"].ToString() != "0";
                    this.optVoucherNo.Checked = dr["生成凭证"].ToString() == "0";

                    // The status bar is shown only for existing records. For an unconfirmed record
                    // the 审核 line shows empty name and date, because both columns are blank.
                    this.statusBar.Visible = true;
                    this.infoStatus1.Text = string.Format("录入: {0} {1}", dr["录入人"], dr["录入日期"]);
                    this.infoStatus2.Text = string.Format("审核: {0} {1}", dr["审核人"], dr["审核日期"]);
                }

                //新单禁用【审核】按钮，已审核禁用【保存】按钮
                this.tspMain.Items["审核"].Enabled = this.IncomeID != "";
                // Confirm, undo-confirm and freeze all call LoadData again, so these flags are
                // refreshed after each state change. For example, confirming disables Save and
                // undoing re-enables it.
                this.tspMain.Items["保存"].Enabled = this.isConfirmed == false;

                //返回
                return true;
            }
            catch (Exception e_)
            {
                // The error message is shown here, and false tells ShowForm or the calling action
                // that the fields may be only partly filled.
                Smart.Base.ShowError(e_.Message);
                return false;
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            // Any failure, whether permission, validation, XML or procedure, ends in the catch.
            // The form then stays open and isChanged keeps its earlier value.
            try
            {
                // Throws when the user lacks the entry permission; the message is shown by the
                // catch below and nothing is written.
                Smart.App.HasPermissionWithException("Garvetor.Fin.来款.录入导入");

                //必填项不能为空
                if (this.infoCompany.Text == "")
                {
                    // Checks run in the order company, customer, currency, rate, and only the
                    // first empty field is reported. The agreement customer and amount are not
                    // checked.
                    throw new Exception("所属公司不能为空！");
                }
                if (this.infoIncomeCustomer.Text == "")
                {
                    throw new Exception("来款客户不能为空！");
                }
                if (this.infoCurrency.Text == "")
                {
                    throw new Exception("币种不能为空!");
                }
                if (this.info100RateToCNY.Text == "")
                {
                    throw new Exception("汇率不能为空!");
                }

                //生成XML...
                var xml = new Smart.xmlHelper();
                // The calls to the XML helper follow a fixed bracket order: Start, then
                // ElementStart, then the elements, then ElementFinish, then Finish, and only then
                // GetXml.
                xml.Start();
                xml.ElementStart("Income");
                xml.WriteElementString("所属公司ID", this.infoCompany.Value);
                xml.WriteElementString("来款客户ID", this.infoIncomeCustomer.Tag);
                xml.WriteElementString("协议客户ID", this.infoAgreementCustomer.Tag);
                xml.WriteElementString("对方户名", this.infoIncomeCustomerName);
                xml.WriteElementString("对方帐号", this.infoIncomeAccount);
                xml.WriteElementString("来款凭证号码", this.infoBillNo);
                xml.WriteElementString("来款摘要", this.infoBillRemark);
                // The date and the numbers are written with ToString(), so they follow the current
                // culture's format. If an editor's Value is null, ToString throws and the save is
                // abandoned through the catch.
                xml.WriteElementString("来款日期", this.infoIncomeDT.Value.ToString());
                xml.WriteElementString("币种", this.infoCurrency.Value.ToString());
                xml.WriteElementString("金额", this.infoAmount.Value.ToString());
                xml.WriteElementString("金额CNY", this.infoAmountCNY.Value.ToString());
                xml.WriteElementString("汇率", this.info100RateToCNY.Value.ToString());
                // The bank account is optional; when no account is shown, no 收款银行ID element is
                // written at all.
                if (this.infoBankAccount.Text != "")
                {
                    //可以不输入【银行账号】
                    xml.WriteElementString("收款银行ID", this.infoBankAccount.Tag);
                }
                xml.WriteElementString("备注", this.infoRemark);
                // This uses the same "1"/"0" encoding that LoadData reads back when choosing the
                // radio button.
                xml.WriteElementString("生成凭证", this.optVoucherYes.Checked ? "1" : "0");
                xml.ElementFinish();
                xml.Finish();
                string xmlString = xml.GetXml();

                //保存为一条记录值
                if (IncomeID == "")
                    Smart.SQL.ExecProc2("p_Income_Insert", "", xmlString, ref outID);
                else
                    Smart.SQL.ExecProc2("p_Income_UPdate", IncomeID, xmlString);

                //返回结果
                this.isChanged = true;
                // isChanged is set before closing, so ShowForm returns OK for this save.
                Smart.Base.ShowInfo("保存完毕!");
                // Setting DialogResult closes the modal form after a successful save.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception e_)
            {
                Smart.Base.ShowError(e_.Message);
            }
        }

        /// <summary>
        /// 审核收款单
        /// </summary>
        private void Income_Confirm()
        {
            // Confirmation applies only to a record that already exists.
            if (IncomeID == "") return;

            // The change flag and reload happen only when the procedure call reports success, for
            // example after the user confirms the prompt.
            if (Smart.App.DocExecProc(this.IncomeID, "审核来款单, 是否继续?", "p_Income_Confirm", ""))
            {
                // The reload refreshes the status bar and the button states from the database, so
                // the confirmer name and the disabled Save button appear at once.
                this.isChanged = true;
                this.LoadData();
                Smart.Base.ShowInfo("来款单审核完毕!");
            }
        }
        /// <summary>
        /// 撤销来款单的审核.
        /// </summary>
        private void Income_ConfirmUndo()
        {
            // Undo is possible only for an existing record. On success it follows the same
            // flag-then-reload path as Income_Confirm.
            if (this.IncomeID == "") return;

            if (Smart.App.DocExecProc(this.IncomeID, "撤销审核来款单, 是否继续?", "p_Income_ConfirmUndo", ""))
            {
                this.isChanged = true;
                this.LoadData();
                Smart.Base.ShowInfo("来款单撤销审核完毕!");
            }
        }
        /// <summary>
        /// 核销
        /// </summary>
        private void Income_HX()
        {

        }

        /// <summary>
        /// 显示来款单的使用情况
        /// </summary>
        private void Income_ShowHXDetails()
        {
            if (this.IncomeID == "") return;
            long incomeID;
            // The ID is parsed before it is concatenated into the SQL text, so only a numeric
            // value reaches the query.
            if (!long.TryParse(this.IncomeID, out incomeID)) return;
            string sql = @"SELECT dbo.v_ReceivableToIncome.应收ID, dbo.Receivables.re_BusinessPayID AS 付款申请ID, dbo.Receivables.re_InvoiceOrPayID AS 发票ID, 
                         dbo.v_ReceivableToIncome.应收描述, 
                         dbo.v_ReceivableToIncome.核销金额 AS 使用金额, 
                         dbo.v_ReceivableToIncome.核销人, 
                         dbo.v_ReceivableToIncome.核销日期
                         FROM dbo.v_ReceivableToIncome INNER JOIN dbo.Receivables ON dbo.v_ReceivableToIncome.应收ID = dbo.Receivables.re_ID
                         WHERE dbo.v_ReceivableToIncome.来款单ID = " + incomeID;
            // The using block disposes the selection form after its modal dialog closes.
            using (Smart.frmSelect.frmSelect frm = new Smart.frmSelect.frmSelect("来款使用明细", sql, false, "", false))
            {
                frm.ShowDialog();
            }
        }


        /// <summary>
        /// 冻结来款单的部分金额
        /// </summary>
        private void Income_Freeze()
        {
            try
            {
                // The ID check comes before the permission check, so a new record returns silently
                // without checking permission.
                if (IncomeID == "") return;

                // Freezing needs its own permission, separate from the entry permission.
                Smart.App.HasPermissionWithException("Garvetor.Fin.来款.冻结解冻");

                // The reply arrives as a string with 0 as its default. It is validated below
                // before being placed into the exec statement.
                string amountCNY = Smart.Base.GetInputNumeric("请输入需要冻结的金额", 0);
                // An empty reply or one containing "Cancel" means the user backed out of the
                // prompt; nothing is frozen.
                if (amountCNY == "" || amountCNY.IndexOf("Cancel") >= 0) return;
                // Only a positive amount may be frozen; a non-numeric reply makes Convert throw,
                // and the catch shows that error.
                if (Convert.ToDecimal(amountCNY) <= 0) throw new Exception("冻结金额无效 !");

                // The description is optional; an empty reply is accepted as-is.
                string description = Smart.Base.GetInput("请输入描述", "");
                // Cancelling the description prompt still freezes, just with an empty description.
                if (description.IndexOf("Cancel") >= 0) description = "";

                // The description has its single quotes doubled because it is embedded as a quoted
                // string literal in the exec statement.
                Smart.SQL.ExecDDL(
                    string.Format(
                        "exec p_Income_Freeze @userid={0}, @incomeid={1}, @AmountCNY={2}, @description='{3}', @allowcancel=1",
                        Smart.App.GetUserID(),
                        this.infoIncomeID.Text,
                        amountCNY.ToString(),
                        description.Replace("'", "''"))
                        );

                //返回结果
                this.isChanged = true;
                // The reload shows the record as the database now holds it after the freeze.
                this.LoadData();
                Smart.Base.ShowInfo("来款单冻结完毕!");
            }
            catch (Exception e_)
            {
                // Unlike the other handlers, this passes the whole exception rather than only its
                // message.
                Smart.Base.ShowError(e_);
            }
        }

        /// <summary>
        /// 撤销来款单的冻结(解冻)
        /// </summary>
        private void Income_FreezeUndo()
        {
        }


        /// <summary>
        /// 根据[金额]、[汇率]自动刷新[金额CNY]的值
        /// </summary>
        private void AutoUpdateAmountCNY()
        {
            // Skips recalculation while the form is hidden, so values set by LoadData before
            // ShowDialog keep the stored 金额CNY instead of being recomputed from 金额 and 汇率.
            if (this.Visible == false) return;

            try
            {
                // Both editors hold boxed doubles (NumericType.Double), which are converted to
                // decimal before the product is formed.
                decimal amount = Convert.ToDecimal(this.infoAmount.Value);
                decimal rate = Convert.ToDecimal(this.info100RateToCNY.Value);
                // The rate is per 100 units of foreign currency, so the result is divided by 100:
                // amount 250.00 at rate 683.50 gives 250.00 * 683.50 / 100 = 1708.75. A rate of
                // 100 therefore maps an amount one to one.
                decimal amountCNY = amount * rate / 100;
                // Assigning this editor does not re-enter the method, because only the amount and
                // rate editors carry the ValueChanged handler.
                this.infoAmountCNY.Value = amountCNY;
            }
            catch
            {
                // Any conversion failure, such as an empty or null editor value, resets the local
                // amount to zero rather than leaving a stale figure.
                this.infoAmountCNY.Value = 0;
            }
        }

        /// <summary>
        /// The container is disposed only on an explicit dispose (disposing true); the base form
        /// then releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout into the inherited panel1, with the two voucher radio buttons grouped
        /// inside ultraPanel1. Read-only pickers are kept white, and the rate editor starts at 100.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoIncomeCustomerName = new System.Windows.Forms.TextBox();
            this.lb_in_IncomeID = new System.Windows.Forms.Label();
            this.infoIncomeID = new System.Windows.Forms.TextBox();
            this.lb_in_IncomeCustomerName = new System.Windows.Forms.Label();
            this.infoBankAccount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_in_IncomeCustomerID = new System.Windows.Forms.Label();
            this.infoCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lb_in_AgreementCustomerID = new System.Windows.Forms.Label();
            this.infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_in_Remark = new System.Windows.Forms.Label();
            this.infoIncomeDT = new System.Windows.Forms.DateTimePicker();
            this.infoRemark = new System.Windows.Forms.TextBox();
            this.infoAmountCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_in_BankAccountID = new System.Windows.Forms.Label();
            this.infoAgreementCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoIncomeAccount = new System.Windows.Forms.TextBox();
            this.info100RateToCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_in_IncomeAccount = new System.Windows.Forms.Label();
            this.infoIncomeCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_in_100RateToCNY = new System.Windows.Forms.Label();
            this.lb_in_CompanyID = new System.Windows.Forms.Label();
            this.infoBillNo = new System.Windows.Forms.TextBox();
            this.lb_in_IncomeDT = new System.Windows.Forms.Label();
            this.lb_in_BillNo = new System.Windows.Forms.Label();
            this.lb_in_AmountCNY = new System.Windows.Forms.Label();
            this.lb_in_Currency = new System.Windows.Forms.Label();
            this.infoBillRemark = new System.Windows.Forms.TextBox();
            this.lb_in_BillRemark = new System.Windows.Forms.Label();
            this.lb_in_Amount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.optVoucherYes = new System.Windows.Forms.RadioButton();
            this.optVoucherNo = new System.Windows.Forms.RadioButton();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBankAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountCNY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAgreementCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info100RateToCNY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIncomeCustomer)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraPanel1);
            this.panel1.Controls.Add(this.infoCompany);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.infoIncomeCustomerName);
            this.panel1.Controls.Add(this.lb_in_IncomeID);
            this.panel1.Controls.Add(this.infoIncomeID);
            this.panel1.Controls.Add(this.lb_in_IncomeCustomerName);
            this.panel1.Controls.Add(this.infoBankAccount);
            this.panel1.Controls.Add(this.lb_in_IncomeCustomerID);
            this.panel1.Controls.Add(this.infoCurrency);
            this.panel1.Controls.Add(this.lb_in_AgreementCustomerID);
            this.panel1.Controls.Add(this.infoAmount);
            this.panel1.Controls.Add(this.lb_in_Remark);
            this.panel1.Controls.Add(this.infoIncomeDT);
            this.panel1.Controls.Add(this.infoRemark);
            this.panel1.Controls.Add(this.infoAmountCNY);
            this.panel1.Controls.Add(this.lb_in_BankAccountID);
            this.panel1.Controls.Add(this.infoAgreementCustomer);
            this.panel1.Controls.Add(this.infoIncomeAccount);
            this.panel1.Controls.Add(this.info100RateToCNY);
            this.panel1.Controls.Add(this.lb_in_IncomeAccount);
            this.panel1.Controls.Add(this.infoIncomeCustomer);
            this.panel1.Controls.Add(this.lb_in_100RateToCNY);
            this.panel1.Controls.Add(this.lb_in_CompanyID);
            this.panel1.Controls.Add(this.infoBillNo);
            this.panel1.Controls.Add(this.lb_in_IncomeDT);
            this.panel1.Controls.Add(this.lb_in_BillNo);
            this.panel1.Controls.Add(this.lb_in_AmountCNY);
            this.panel1.Controls.Add(this.lb_in_Currency);
            this.panel1.Controls.Add(this.infoBillRemark);
            this.panel1.Controls.Add(this.lb_in_BillRemark);
            this.panel1.Controls.Add(this.lb_in_Amount);
            this.panel1.Size = new System.Drawing.Size(754, 439);
            this.panel1.Controls.SetChildIndex(this.lb_in_Amount, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_BillRemark, 0);
            this.panel1.Controls.SetChildIndex(this.infoBillRemark, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_Currency, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_AmountCNY, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_BillNo, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_IncomeDT, 0);
            this.panel1.Controls.SetChildIndex(this.infoBillNo, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_CompanyID, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_100RateToCNY, 0);
            this.panel1.Controls.SetChildIndex(this.infoIncomeCustomer, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_IncomeAccount, 0);
            this.panel1.Controls.SetChildIndex(this.info100RateToCNY, 0);
            this.panel1.Controls.SetChildIndex(this.infoIncomeAccount, 0);
            this.panel1.Controls.SetChildIndex(this.infoAgreementCustomer, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_BankAccountID, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmountCNY, 0);
            this.panel1.Controls.SetChildIndex(this.infoRemark, 0);
            this.panel1.Controls.SetChildIndex(this.infoIncomeDT, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_Remark, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmount, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_AgreementCustomerID, 0);
            this.panel1.Controls.SetChildIndex(this.infoCurrency, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_IncomeCustomerID, 0);
            this.panel1.Controls.SetChildIndex(this.infoBankAccount, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_IncomeCustomerName, 0);
            this.panel1.Controls.SetChildIndex(this.infoIncomeID, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_IncomeID, 0);
            this.panel1.Controls.SetChildIndex(this.infoIncomeCustomerName, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompany, 0);
            this.panel1.Controls.SetChildIndex(this.ultraPanel1, 0);
            // 
            // infoCompany
            // 
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCompany.Location = new System.Drawing.Point(103, 38);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(335, 22);
            this.infoCompany.TabIndex = 384;
            // 
            // infoIncomeCustomerName
            // 
            this.infoIncomeCustomerName.Location = new System.Drawing.Point(103, 119);
            this.infoIncomeCustomerName.Name = "infoIncomeCustomerName";
            this.infoIncomeCustomerName.ReadOnly = true;
            this.infoIncomeCustomerName.Size = new System.Drawing.Size(123, 21);
            this.infoIncomeCustomerName.TabIndex = 375;
            // 
            // lb_in_IncomeID
            // 
            this.lb_in_IncomeID.Location = new System.Drawing.Point(19, 14);
            this.lb_in_IncomeID.Name = "lb_in_IncomeID";
            this.lb_in_IncomeID.Size = new System.Drawing.Size(81, 15);
            this.lb_in_IncomeID.TabIndex = 347;
            this.lb_in_IncomeID.Text = "来款单ID";
            this.lb_in_IncomeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoIncomeID
            // 
            this.infoIncomeID.Location = new System.Drawing.Point(103, 12);
            this.infoIncomeID.Name = "infoIncomeID";
            this.infoIncomeID.ReadOnly = true;
            this.infoIncomeID.Size = new System.Drawing.Size(123, 21);
            this.infoIncomeID.TabIndex = 355;
            // 
            // lb_in_IncomeCustomerName
            // 
            this.lb_in_IncomeCustomerName.Location = new System.Drawing.Point(19, 122);
            this.lb_in_IncomeCustomerName.Name = "lb_in_IncomeCustomerName";
            this.lb_in_IncomeCustomerName.Size = new System.Drawing.Size(81, 15);
            this.lb_in_IncomeCustomerName.TabIndex = 374;
            this.lb_in_IncomeCustomerName.Text = "对方户名";
            this.lb_in_IncomeCustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBankAccount
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.infoBankAccount.Appearance = appearance1;
            this.infoBankAccount.BackColor = System.Drawing.Color.White;
            this.infoBankAccount.Location = new System.Drawing.Point(103, 231);
            this.infoBankAccount.Multiline = true;
            this.infoBankAccount.Name = "infoBankAccount";
            this.infoBankAccount.ReadOnly = true;
            this.infoBankAccount.Size = new System.Drawing.Size(336, 49);
            this.infoBankAccount.TabIndex = 373;
            // 
            // lb_in_IncomeCustomerID
            // 
            this.lb_in_IncomeCustomerID.ForeColor = System.Drawing.Color.Black;
            this.lb_in_IncomeCustomerID.Location = new System.Drawing.Point(19, 68);
            this.lb_in_IncomeCustomerID.Name = "lb_in_IncomeCustomerID";
            this.lb_in_IncomeCustomerID.Size = new System.Drawing.Size(81, 15);
            this.lb_in_IncomeCustomerID.TabIndex = 349;
            this.lb_in_IncomeCustomerID.Text = "来款客户";
            this.lb_in_IncomeCustomerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCurrency
            // 
            this.infoCurrency.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCurrency.Location = new System.Drawing.Point(103, 173);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.Size = new System.Drawing.Size(123, 22);
            this.infoCurrency.TabIndex = 372;
            // 
            // lb_in_AgreementCustomerID
            // 
            this.lb_in_AgreementCustomerID.Location = new System.Drawing.Point(19, 95);
            this.lb_in_AgreementCustomerID.Name = "lb_in_AgreementCustomerID";
            this.lb_in_AgreementCustomerID.Size = new System.Drawing.Size(81, 15);
            this.lb_in_AgreementCustomerID.TabIndex = 350;
            this.lb_in_AgreementCustomerID.Text = "协议客户";
            this.lb_in_AgreementCustomerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmount
            // 
            this.infoAmount.Location = new System.Drawing.Point(103, 203);
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.NullText = "0";
            this.infoAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmount.PromptChar = ' ';
            this.infoAmount.Size = new System.Drawing.Size(123, 22);
            this.infoAmount.TabIndex = 371;
            // 
            // lb_in_Remark
            // 
            this.lb_in_Remark.Location = new System.Drawing.Point(19, 327);
            this.lb_in_Remark.Name = "lb_in_Remark";
            this.lb_in_Remark.Size = new System.Drawing.Size(81, 15);
            this.lb_in_Remark.TabIndex = 364;
            this.lb_in_Remark.Text = "备注";
            this.lb_in_Remark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoIncomeDT
            // 
            this.infoIncomeDT.Location = new System.Drawing.Point(316, 146);
            this.infoIncomeDT.Name = "infoIncomeDT";
            this.infoIncomeDT.Size = new System.Drawing.Size(124, 21);
            this.infoIncomeDT.TabIndex = 368;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(103, 324);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(336, 32);
            this.infoRemark.TabIndex = 365;
            // 
            // infoAmountCNY
            // 
            this.infoAmountCNY.Location = new System.Drawing.Point(316, 202);
            this.infoAmountCNY.MaskInput = "{LOC}nnnnnnnnnnnnnnnn.nn";
            this.infoAmountCNY.Name = "infoAmountCNY";
            this.infoAmountCNY.NullText = "0";
            this.infoAmountCNY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountCNY.PromptChar = ' ';
            this.infoAmountCNY.ReadOnly = true;
            this.infoAmountCNY.Size = new System.Drawing.Size(123, 22);
            this.infoAmountCNY.TabIndex = 370;
            // 
            // lb_in_BankAccountID
            // 
            this.lb_in_BankAccountID.Location = new System.Drawing.Point(19, 234);
            this.lb_in_BankAccountID.Name = "lb_in_BankAccountID";
            this.lb_in_BankAccountID.Size = new System.Drawing.Size(81, 15);
            this.lb_in_BankAccountID.TabIndex = 363;
            this.lb_in_BankAccountID.Text = "收款银行帐号";
            this.lb_in_BankAccountID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAgreementCustomer
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.infoAgreementCustomer.Appearance = appearance2;
            this.infoAgreementCustomer.BackColor = System.Drawing.Color.White;
            this.infoAgreementCustomer.Location = new System.Drawing.Point(103, 92);
            this.infoAgreementCustomer.Name = "infoAgreementCustomer";
            this.infoAgreementCustomer.ReadOnly = true;
            this.infoAgreementCustomer.Size = new System.Drawing.Size(335, 22);
            this.infoAgreementCustomer.TabIndex = 367;
            // 
            // infoIncomeAccount
            // 
            this.infoIncomeAccount.Location = new System.Drawing.Point(316, 119);
            this.infoIncomeAccount.Name = "infoIncomeAccount";
            this.infoIncomeAccount.ReadOnly = true;
            this.infoIncomeAccount.Size = new System.Drawing.Size(123, 21);
            this.infoIncomeAccount.TabIndex = 356;
            // 
            // info100RateToCNY
            // 
            this.info100RateToCNY.Location = new System.Drawing.Point(316, 174);
            this.info100RateToCNY.Name = "info100RateToCNY";
            this.info100RateToCNY.NullText = "0";
            this.info100RateToCNY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.info100RateToCNY.PromptChar = ' ';
            this.info100RateToCNY.Size = new System.Drawing.Size(123, 22);
            this.info100RateToCNY.TabIndex = 369;
            this.info100RateToCNY.Value = 100D;
            // 
            // lb_in_IncomeAccount
            // 
            this.lb_in_IncomeAccount.Location = new System.Drawing.Point(231, 122);
            this.lb_in_IncomeAccount.Name = "lb_in_IncomeAccount";
            this.lb_in_IncomeAccount.Size = new System.Drawing.Size(81, 15);
            this.lb_in_IncomeAccount.TabIndex = 351;
            this.lb_in_IncomeAccount.Text = "对方帐号";
            this.lb_in_IncomeAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoIncomeCustomer
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.infoIncomeCustomer.Appearance = appearance3;
            this.infoIncomeCustomer.BackColor = System.Drawing.Color.White;
            this.infoIncomeCustomer.Location = new System.Drawing.Point(103, 65);
            this.infoIncomeCustomer.Name = "infoIncomeCustomer";
            this.infoIncomeCustomer.ReadOnly = true;
            this.infoIncomeCustomer.Size = new System.Drawing.Size(335, 22);
            this.infoIncomeCustomer.TabIndex = 366;
            // 
            // lb_in_100RateToCNY
            // 
            this.lb_in_100RateToCNY.ForeColor = System.Drawing.Color.Black;
            this.lb_in_100RateToCNY.Location = new System.Drawing.Point(244, 177);
            this.lb_in_100RateToCNY.Name = "lb_in_100RateToCNY";
            this.lb_in_100RateToCNY.Size = new System.Drawing.Size(66, 16);
            this.lb_in_100RateToCNY.TabIndex = 362;
            this.lb_in_100RateToCNY.Text = "汇率";
            this.lb_in_100RateToCNY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_in_CompanyID
            // 
            this.lb_in_CompanyID.ForeColor = System.Drawing.Color.Black;
            this.lb_in_CompanyID.Location = new System.Drawing.Point(19, 40);
            this.lb_in_CompanyID.Name = "lb_in_CompanyID";
            this.lb_in_CompanyID.Size = new System.Drawing.Size(81, 15);
            this.lb_in_CompanyID.TabIndex = 348;
            this.lb_in_CompanyID.Text = "所属公司";
            this.lb_in_CompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBillNo
            // 
            this.infoBillNo.Location = new System.Drawing.Point(103, 146);
            this.infoBillNo.Name = "infoBillNo";
            this.infoBillNo.Size = new System.Drawing.Size(123, 21);
            this.infoBillNo.TabIndex = 357;
            // 
            // lb_in_IncomeDT
            // 
            this.lb_in_IncomeDT.ForeColor = System.Drawing.Color.Black;
            this.lb_in_IncomeDT.Location = new System.Drawing.Point(244, 149);
            this.lb_in_IncomeDT.Name = "lb_in_IncomeDT";
            this.lb_in_IncomeDT.Size = new System.Drawing.Size(66, 16);
            this.lb_in_IncomeDT.TabIndex = 354;
            this.lb_in_IncomeDT.Text = "来款日期";
            this.lb_in_IncomeDT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_in_BillNo
            // 
            this.lb_in_BillNo.Location = new System.Drawing.Point(19, 149);
            this.lb_in_BillNo.Name = "lb_in_BillNo";
            this.lb_in_BillNo.Size = new System.Drawing.Size(81, 15);
            this.lb_in_BillNo.TabIndex = 352;
            this.lb_in_BillNo.Text = "收款凭证号码";
            this.lb_in_BillNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_in_AmountCNY
            // 
            this.lb_in_AmountCNY.ForeColor = System.Drawing.Color.Black;
            this.lb_in_AmountCNY.Location = new System.Drawing.Point(244, 204);
            this.lb_in_AmountCNY.Name = "lb_in_AmountCNY";
            this.lb_in_AmountCNY.Size = new System.Drawing.Size(66, 16);
            this.lb_in_AmountCNY.TabIndex = 361;
            this.lb_in_AmountCNY.Text = "金额CNY";
            this.lb_in_AmountCNY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_in_Currency
            // 
            this.lb_in_Currency.ForeColor = System.Drawing.Color.Black;
            this.lb_in_Currency.Location = new System.Drawing.Point(19, 177);
            this.lb_in_Currency.Name = "lb_in_Currency";
            this.lb_in_Currency.Size = new System.Drawing.Size(81, 15);
            this.lb_in_Currency.TabIndex = 359;
            this.lb_in_Currency.Text = "币种";
            this.lb_in_Currency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBillRemark
            // 
            this.infoBillRemark.Location = new System.Drawing.Point(103, 286);
            this.infoBillRemark.Multiline = true;
            this.infoBillRemark.Name = "infoBillRemark";
            this.infoBillRemark.Size = new System.Drawing.Size(336, 32);
            this.infoBillRemark.TabIndex = 358;
            // 
            // lb_in_BillRemark
            // 
            this.lb_in_BillRemark.Location = new System.Drawing.Point(19, 289);
            this.lb_in_BillRemark.Name = "lb_in_BillRemark";
            this.lb_in_BillRemark.Size = new System.Drawing.Size(81, 15);
            this.lb_in_BillRemark.TabIndex = 353;
            this.lb_in_BillRemark.Text = "来款摘要";
            this.lb_in_BillRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_in_Amount
            // 
            this.lb_in_Amount.ForeColor = System.Drawing.Color.Black;
            this.lb_in_Amount.Location = new System.Drawing.Point(19, 205);
            this.lb_in_Amount.Name = "lb_in_Amount";
            this.lb_in_Amount.Size = new System.Drawing.Size(81, 15);
            this.lb_in_Amount.TabIndex = 360;
            this.lb_in_Amount.Text = "金额";
            this.lb_in_Amount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(459, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 15);
            this.label1.TabIndex = 385;
            this.label1.Text = "凭证选项";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // optVoucherYes
            // 
            this.optVoucherYes.AutoSize = true;
            this.optVoucherYes.Location = new System.Drawing.Point(12, 3);
            this.optVoucherYes.Name = "optVoucherYes";
            this.optVoucherYes.Size = new System.Drawing.Size(97, 17);
            this.optVoucherYes.TabIndex = 386;
            this.optVoucherYes.TabStop = true;
            this.optVoucherYes.Text = "需要生成凭证";
            this.optVoucherYes.UseVisualStyleBackColor = true;
            // 
            // optVoucherNo
            // 
            this.optVoucherNo.AutoSize = true;
            this.optVoucherNo.Location = new System.Drawing.Point(12, 26);
            this.optVoucherNo.Name = "optVoucherNo";
            this.optVoucherNo.Size = new System.Drawing.Size(109, 17);
            this.optVoucherNo.TabIndex = 387;
            this.optVoucherNo.TabStop = true;
            this.optVoucherNo.Text = "不需要生成凭证";
            this.optVoucherNo.UseVisualStyleBackColor = true;
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.optVoucherYes);
            this.ultraPanel1.ClientArea.Controls.Add(this.optVoucherNo);
            this.ultraPanel1.Location = new System.Drawing.Point(546, 35);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(184, 52);
            this.ultraPanel1.TabIndex = 389;
            // 
            // frmIncomeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 471);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmIncomeEdit";
            this.Text = "来款单";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBankAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountCNY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAgreementCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info100RateToCNY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIncomeCustomer)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
