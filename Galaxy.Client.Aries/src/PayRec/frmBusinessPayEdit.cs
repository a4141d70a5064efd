/*
 * A modal dialog for creating or editing one payment request, then approving it at the first level
 * or turning it into a payout. ShowForm stores the request ID and the optional pay item in fields
 * and then runs InitEvent, InitForm and LoadData in that order before opening the dialog. LoadData
 * either fills defaults for a new request or reads one row of v_BusinessPay. SaveData checks the
 * fields and sends them as XML to an insert or update procedure. The approval and payout buttons
 * call procedures and reload. Any of these writes sets isChanged, which ShowForm turns into its
 * return value once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Base;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.PayRec
{
    public class frmBusinessPayEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>
        /// Set by SaveData, btnA1_Click and btnCreatePayout_Click, and never reset. ShowForm reads
        /// it only after ShowDialog returns.
        /// </summary>
        bool isChanged = false;

        /// <summary>
        /// Set once by ShowForm and never changed inside the dialog. Empty means a new request. It
        /// decides which buttons InitEvent adds, whether LoadData reads a row, whether SaveData
        /// inserts or updates, and which ID the approval procedure gets.
        /// </summary>
        String BPID = "";
        /// <summary>
        /// Stays 0 when ShowForm gets no second argument, so no title or default branch below
        /// matches.
        /// </summary>
        int RecPayItem;
        //17,代垫购票费
        //105,代垫快递费
        //18,退客户款
        //25,转客户款
        //20-佣金

        public frmBusinessPayEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// args[0] is the request ID, with an empty string meaning a new request. The optional
        /// args[1] is the pay item code and must fit in a 16-bit integer.
        /// </summary>
        public DialogResult ShowForm(params String[] args)
        {
            // args[0] is read without a length check, so calling ShowForm with no arguments throws
            // here, before any setup runs.
            BPID = args[0];
            if (args.Length > 1)
                RecPayItem = Convert.ToInt16(args[1]);

            // Buttons are added before the controls are set up and filled, and InitEvent relies on
            // BPID already being set.
            this.InitEvent();
            // Combo lists and editor formats are bound here, before LoadData writes values into
            // those editors.
            this.InitForm();
            // If loading fails the error has already been shown and the dialog is never opened.
            if (!this.LoadData())
                return DialogResult.Cancel;
            // Blocks until SaveData sets DialogResult or the user closes the window.
            this.ShowDialog();

            // OK is returned whenever anything was saved, approved or turned into a payout, even
            // if the user closed the dialog afterwards.
            if (isChanged)
                return DialogResult.OK;
            return DialogResult.Cancel;
        }

        /// <summary>
        /// Runs once per ShowForm. Each button is wired to a parameterless method of this form.
        /// </summary>
        private void InitEvent()
        {
            // Approval, payout and lookup buttons are only offered for an existing request. A new
            // request can only be saved.
            if (this.BPID != "")
            {
                this.AddButton("显示客户来款和应收信息", new Action(btnIncomeRemain_Click));
                this.AddButton("一审", new Action(btnA1_Click));
                this.AddButton("生成付款单", new Action(btnCreatePayout_Click));
                this.AddButton("显示付款单", new Action(btnShowPayout_Click));
            }
            this.AddButton("保存", new Action(SaveData));

            // The agreement editor is read-only in the designer and carries one editor button,
            // which raises this handler. Its value therefore comes only from LoadData: the
            // database row, a runtime value, or 0.
            this.infoAgreementID.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(
            (object e, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs f) =>
            {
                // An empty or zero agreement ID, or one that is not a number, opens nothing.
                if (infoAgreementID.Text == "" || infoAgreementID.Text == "0")
                    return;
                // The text is parsed to a long before it is joined into the query, so only digits
                // reach the SQL text.
                long agreementID;
                if (!long.TryParse(infoAgreementID.Text, out agreementID))
                    return;
                // The agreement form opens only for agreements whose business category is 14.
                if (SQL.GetValue("select ag_BusinessCategoryID from Agreement where ag_AgreementID=" + agreementID) == "14")
                    RelatedForm.ShowFormAgreement(infoAgreementID.Text, false);
            });
        }

        /// <summary>
        /// The calc manager keeps infoAmountCNY in step with the other two editors, because its
        /// formula reads both of them.
        /// </summary>
        private void InitForm()
        {
            // Sets the window title from the pay item passed in. Any other value, including 0 when
            // no second argument was given, keeps the designer title "付款申请".
            switch (RecPayItem)
            {
                case 17:
                    this.Text = "付款申请.代付购票费";
                    break;
                case 105:
                    this.Text = "付款申请.代付快递费";
                    break;
                case 18:
                    this.Text = "付款申请.退客户款";
                    break;
                case 25:
                    this.Text = "付款申请.转客户款";
                    break;
                case 20:
                    this.Text = "付款申请.佣金";
                    break;
                case 112:
                    this.Text = "付款申请.佣金(市场咨询返佣)";
                    break;
            }

            // The bank account helper is given the payee and payment term editors as well as the
            // bank editor.
            ultTextEditorHelper.GXToBankAccount(this.infoPayeeBank, false, this.infoPayee, this.infoPaymentTerm);
            ultComboEditorHelper.GXToCompanyFullName(this.infoCompany, "财务", false);
            ultTextEditorHelper.GXToCustomer(this.infoCustomer);
            ultTextEditorHelper.GXToCustomer(this.infoPayee);
            ultComboEditorHelper.GXToRecPayCategory(this.infoRecPayCategory);
            ultComboEditorHelper.GXToRecPayItem_PayOnly(this.infoRecPayItem);
            ultComboEditorHelper.GXToPaymentTerm(this.infoPaymentTerm, true);
            ultComboEditorHelper.GXToCurrency(this.infoCurrency);
            // With both combos read-only, category and item are set only by LoadData, from the
            // defaults for the pay item or from the row.
            this.infoRecPayCategory.ReadOnly = true;
            this.infoRecPayItem.ReadOnly = true;
            // Currency is locked to CNY and the rate to 100, so on new requests the yuan amount
            // always equals the amount.
            this.infoCurrency.Value = "CNY";
            this.infoCurrency.ReadOnly = true;
            // The yuan amount is worked out by the calc manager as rate × amount / 100, so the
            // rate is quoted per 100 units of currency. For example, amount 250 at rate 680 gives
            // 250 × 680 / 100 = 1700; at the fixed rate 100 it gives 250.
            ultNumericEdtiorHelper.GXToDouble(this.infoAmount);
            ultNumericEdtiorHelper.GXToDouble(this.infoAmountCNY);
            // The rate editor gets extra format arguments. The amount editors keep the helper's
            // defaults.
            ultNumericEdtiorHelper.GXToDouble(this.info100RateToCNY, 6, 4);
            // Any value here is only a starting point. When editing, LoadData then writes the
            // stored rate from the row over it.
            this.info100RateToCNY.Value = 100;
            this.info100RateToCNY.ReadOnly = true;
            // Runs last, after the buttons added in InitEvent.
            base.AddPrintFormButton();
        }

        /// <summary>
        /// Returns false only after showing the error. btnA1_Click and btnCreatePayout_Click call
        /// it again to refresh the form and ignore the result, so a failed reload leaves the dialog
        /// open with the error shown.
        /// </summary>
        private Boolean LoadData()
        {
            try
            {
                if (BPID == "")
                {
                    // 0 rather than empty, which the agreement lookup handler treats as "nothing
                    // to open".
                    this.infoAgreementID.Value = 0;

                    // New requests default the hoped-for payment date to today, as a yyyy-MM-dd
                    // string.
                    this.infoDTHope.Text = DateTime.Now.ToString("yyyy-MM-dd");

                    // New-request defaults per pay item. The category, item and payment term
                    // values are IDs of the combo lists bound in InitForm.
                    if (RecPayItem == 17)
                    {
                        this.infoRecPayCategory.Value = 1;
                        this.infoRecPayItem.Value = RecPayItem;
                        this.infoPaymentTerm.Value = 3;
                        this.infoPaymentTerm.ReadOnly = true;
                        this.infoPayeeBank.ReadOnly = true;
                    }

                    // This is the only default branch that leaves the payment term and payee bank
                    // editable.
                    if (RecPayItem == 105)
                    {
                        this.infoRecPayCategory.Value = 1;
                        this.infoRecPayItem.Value = RecPayItem;
                        this.infoPaymentTerm.Value = 1;
                    }

                    // For refunds the customer is disabled, because SaveData copies it from the
                    // payee.
                    if (RecPayItem == 18)
                    {
                        this.infoRecPayCategory.Value = 1;
                        this.infoRecPayItem.Value = 18;
                        this.infoPaymentTerm.Value = 3;
                        this.infoCustomer.Enabled = false;
                    }

                    // Same defaults as the refund branch, but the customer stays editable, so
                    // SaveData does not copy it from the payee.
                    if (RecPayItem == 25)
                    {
                        this.infoRecPayCategory.Value = 1;
                        this.infoRecPayItem.Value = 25;
                        this.infoPaymentTerm.Value = 3;
                    }

                    //佣金
                    if (RecPayItem == 20 || RecPayItem == 112)
                    {
                        // Commission data (customer, payee, amount, agreement) is read from
                        // runtime values that the calling screen is expected to have set.
                        // Customer, payee, company and amount are then locked.
                        this.infoCustomer.Tag = EnvironmentManagement.RuntimeValue.GetValue("付款申请.佣金.客户ID", null);
                        this.infoCustomer.Text = EnvironmentManagement.RuntimeValue.GetValue("付款申请.佣金.客户", "");
                        this.infoCustomer.Enabled = false;

                        this.infoCompany.Enabled = false;
                       
                        this.infoPayee.Tag = EnvironmentManagement.RuntimeValue.GetValue("付款申请.佣金.收款人ID", null);
                        this.infoPayee.Text = EnvironmentManagement.RuntimeValue.GetValue("付款申请.佣金.收款人", "");
                        this.infoPayee.Enabled = false;

                        // Each runtime read falls back to the given default (null or "") when the
                        // caller did not set the key.
                        this.infoAmount.Value = EnvironmentManagement.RuntimeValue.GetValue("付款申请.佣金.金额", null);
                        // The yuan amount is set from the same runtime value as the amount,
                        // matching the rate of 100.
                        this.infoAmountCNY.Value = EnvironmentManagement.RuntimeValue.GetValue("付款申请.佣金.金额", null);
                        this.infoAmount.ReadOnly = true;

                        this.infoAgreementID.Value = EnvironmentManagement.RuntimeValue.GetValue("付款申请.佣金.协议ID", null);

                        // Commission items use category 2. The other pay items above use 1.
                        this.infoRecPayCategory.Value = 2;
                        this.infoRecPayItem.Value = RecPayItem;
                        this.infoPaymentTerm.Value = 3;
                        // For the market rebate the related customer is put into the remark.
                        if (RecPayItem == 112)
                            this.infoRemark.Text = "关联客户: " + EnvironmentManagement.RuntimeValue.GetValue("付款申请.佣金.关联客户", "");
                    }
                }
                else
                {
                    long bpID;
                    // An ID that is not a number is reported the same way as a missing request.
                    // Parsing also keeps the query text numeric.
                    if (!long.TryParse(BPID, out bpID))
                        throw new Exception("付款申请不存在!");
                    // The view returns the columns under the Chinese names read below. Every field
                    // on the form comes from this one row.
                    DataTable dt =
                        SQL.GetDataTable(String.Format("select * from v_BusinessPay where 付款申请ID={0}", bpID));
                    // Exactly one row must come back. Zero or several rows both count as not
                    // found.
                    if (dt == null || dt.Rows.Count != 1)
                        throw new Exception("付款申请不存在!");
                    DataRow r = dt.Rows[0];

                    this.infoBPID.Text = BPID;
                    // A database null becomes an empty string through ToString, which is what
                    // btnShowPayout_Click checks for "no payout yet".
                    this.infoPayoutID.Text = r["付款单ID"].ToString();
                    this.infoCompany.Value = r["所属公司ID"];
                    // Customer and payee each keep the name in Value and the ID in Tag. SaveData
                    // sends only the Tag.
                    this.infoCustomer.Value = r["客户名称"];
                    this.infoCustomer.Tag = r["客户ID"];
                    this.infoAgreementID.Value = r["协议ID"];
                    this.infoRecPayCategory.Value = r["应付类别ID"];
                    this.infoRecPayItem.Value = r["费收项目ID"];
                    this.infoPaymentTerm.Value = r["支付方式ID"];
                    this.infoPayee.Value = r["收款人名称"];
                    this.infoPayee.Tag = r["收款人ID"];
                    // The bank editor is multiline and shows bank name and account number on two
                    // lines. For example "Bank\r\nAccount". The account's own ID goes to the Tag
                    // on the next lines.
                    String yy = String.Format("{0}\r\n{1}", r["收款银行"].ToString(), r["收款帐号"].ToString());
                    // With both bank and account empty the formatted text is just the line break.
                    // It is cleared so the cash/bank check in SaveData sees an empty bank.
                    if (yy == "\r\n")
                        yy = "";
                    this.infoPayeeBank.Value = yy;
                    this.infoPayeeBank.Tag = r["收款帐号ID"];
                    this.infoCurrency.Value = r["币种"];
                    this.info100RateToCNY.Value = r["汇率"];
                    this.infoAmount.Value = r["金额"];
                    this.infoAmountCNY.Value = r["金额CNY"];
                    // The column is cast straight to DateTime. If it holds a database null the
                    // cast throws, and the catch below reports it as a load failure.
                    this.infoDTHope.Value = (DateTime)r["希望支付日期"];
                    this.infoPayBillRemark.Value = r["支付摘要"];
                    this.infoRemark.Value = r["备注"];

                    // The status bar shows who applied and who did the first-level approval, with
                    // their dates.
                    this.infoUpdate.Text = String.Format("【申请】 {0} {1}", r["申请人"], r["申请日期"]);
                    this.infoA1.Text = String.Format("【一审】 {0} {1}", r["一审"], r["一审日期"]);

                    // When editing, the behaviour depends on the pay item loaded from the row, not
                    // on RecPayItem, which is only set when a second argument is passed.
                    if (this.infoRecPayItem.Value.ToString() == "17")
                    {
                        this.infoPaymentTerm.ReadOnly = true;
                        this.infoPayeeBank.Enabled = false;
                    }

                    // Each edit branch sets editable states explicitly, so a reload with a
                    // different pay item does not keep states left over from an earlier branch.
                    if (this.infoRecPayItem.Value.ToString() == "18")
                    {
                        this.infoPaymentTerm.ReadOnly = false;
                        this.infoPayeeBank.Enabled = true;
                        this.infoCustomer.Enabled = false;
                    }

                    if (this.infoRecPayItem.Value.ToString() == "25")
                    {
                        this.infoPaymentTerm.ReadOnly = false;
                        this.infoPayeeBank.Enabled = true;
                    }

                    if (this.infoRecPayItem.Value.ToString() == "20" || this.infoRecPayItem.Value.ToString() == "112")
                    {
                        this.infoPaymentTerm.ReadOnly = false;
                        this.infoPayeeBank.Enabled = true;
                        this.infoCustomer.Enabled = false;
                        this.infoPayee.Enabled = false;
                        this.infoAmount.ReadOnly = true;
                    }
                }

                // Reached only when no step threw, for both the new and the edit path.
                return true;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Wired to the save button. On any failure the error is shown and the dialog stays open
        /// with the user's input intact, and isChanged is left as it was.
        /// </summary>
        private void SaveData()
        {
            try
            {
                // For a new customer refund the customer field is disabled, so it is filled from
                // the payee here. This must run before the checks below, or the customer check
                // would always fail.
                if (this.infoBPID.Text == "" && RecPayItem == 18)
                {
                    this.infoCustomer.Text = this.infoPayee.Text;
                    this.infoCustomer.Tag = this.infoPayee.Tag;
                }
                // The permission check runs after the refund customer copy but before any
                // validation or write. It throws when the permission is missing, which ends up in
                // the error message below.
                App.HasPermissionWithException("Aries.PayRec.付款申请.新增编辑");
                // The required-field checks run in a fixed order and stop at the first empty
                // field. For example, with both company and payee blank only the company message
                // is shown.
                if (this.infoCompany.Text == "")
                    throw new Exception("所属公司不能为空!");
                if (this.infoRecPayCategory.Text == "")
                    throw new Exception("应付类别不能为空!");
                if (this.infoRecPayItem.Text == "")
                    throw new Exception("费收项目不能为空!");
                if (this.infoPaymentTerm.Text == "")
                    throw new Exception("支付方式不能为空!");
                if (this.infoPayee.Text == "")
                    throw new Exception("收款人不能为空!");
                if (this.infoCustomer.Text == "")
                    throw new Exception("客户不能为空!");

                // Cash and a payee bank exclude each other. Cash must have no bank, and any other
                // payment term must have one. This compares the displayed text of the term, not
                // its ID.
                if (this.infoPaymentTerm.Text == "现金")
                {
                    if (this.infoPayeeBank.Text != "")
                        throw new Exception("支付方式是现金, 不能设置收款银行!");
                }
                else
                {
                    if (this.infoPayeeBank.Text == "")
                        throw new Exception("支付方式不是现金, 请设置收款银行!");
                }

                xmlHelper xml = new xmlHelper();
                xml.Start();
                xml.ElementStart("BusinessPay");
                // ID-type fields are written from Value (company, agreement, combos) or from Tag
                // (customer, payee, bank account). No displayed name is sent.
                xml.WriteElementString("所属公司ID", this.infoCompany.Value, false);
                xml.WriteElementString("客户ID", this.infoCustomer.Tag, false);
                xml.WriteElementString("协议ID", this.infoAgreementID.Value, false);
                // The fee ID and market rebate ID come from runtime values and are sent only when
                // creating. On update these elements are left out.
                if (this.infoBPID.Text == "" && RecPayItem == 20) //佣金
                    xml.WriteElementString("费收ID", EnvironmentManagement.RuntimeValue.GetValue("付款申请.佣金.费收ID", ""));
                if (this.infoBPID.Text == "" && RecPayItem == 112) //市场返佣
                    xml.WriteElementString("市场返佣ID", EnvironmentManagement.RuntimeValue.GetValue("付款申请.佣金.市场返佣ID", ""));
                    
                // Category and item are sent on every save, although the user cannot edit them.
                xml.WriteElementString("应付类别", this.infoRecPayCategory.Value, false);
                xml.WriteElementString("费收项目", this.infoRecPayItem.Value, false);
                xml.WriteElementString("支付方式", this.infoPaymentTerm.Value, false);
                xml.WriteElementString("收款人", this.infoPayee.Tag, false);
                xml.WriteElementString("收款人银行", this.infoPayeeBank.Tag, false);
                xml.WriteElementString("币种", this.infoCurrency.Value, false);
                // Rate, amounts, date and the two remarks are passed to xmlHelper as editors, not
                // as extracted values.
                xml.WriteElementString("汇率", this.info100RateToCNY);
                xml.WriteElementString("金额", this.infoAmount);
                xml.WriteElementString("金额CNY", this.infoAmountCNY);
                xml.WriteElementString("希望支付日期", this.infoDTHope);
                xml.WriteElementString("支付摘要", this.infoPayBillRemark);
                xml.WriteElementString("备注", this.infoRemark);
                xml.ElementFinish();
                xml.Finish();
                // Taken after Finish, so the string holds the complete BusinessPay element.
                String value = xml.GetXml();

                // An empty BPID means insert and anything else means update. The whole request
                // goes to the procedure as one BusinessPay XML document.
                if (this.BPID == "")
                    SQL.ExecProc2("p_BusinessPay_Insert", "", value, ref outID);
                else
                    SQL.ExecProc2("p_BusinessPay_Update", BPID, value);
                // Reached only if the procedure call did not throw, so a failed save never makes
                // ShowForm return OK.
                isChanged = true;
                // Setting DialogResult closes the modal dialog after a successful save.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Added only for an existing request. The early return also guards a direct call with an
        /// empty BPID.
        /// </summary>
        private void btnA1_Click()
        {
            if (this.BPID == "")
                return;
            // This runs the first-level approval procedure after a confirmation prompt and a
            // permission check. On success the form is reloaded so the status bar shows the
            // approver.
            if (SQL.doc.ExecProc(this.BPID, "审核付款申请, 是否继续?", "p_BusinessPay_A1", "Aries.PayRec.付款申请.一审"))
            {
                // Marked before the reload, so the outcome stays OK even if the reload fails.
                isChanged = true;
                this.LoadData();
                Galaxy.Client.Smart.Base.ShowInfo("一审完毕!");
            }
        }

        /// <summary>
        /// Passes infoBPID.Text, while the approval passes BPID. Both hold the same ID after
        /// LoadData, which copies BPID into infoBPID.
        /// </summary>
        private void btnCreatePayout_Click()
        {
            if (this.BPID == "")
                return;
            // This turns the request into a payout the same way. The reload fills in the payout ID
            // so "显示付款单" can open it.
            if (SQL.doc.ExecProc(this.infoBPID.Text, "生成付款单, 是否继续?", "p_BusinessPay_CreatePayout", "Aries.PayRec.付款申请.生成付款单"))
            {
                isChanged = true;
                this.LoadData();
                Galaxy.Client.Smart.Base.ShowInfo("生成付款单完毕!");
            }
        }

        /// <summary>
        /// Opens the payout whose ID LoadData last read, so it is current only as of the latest
        /// load or reload.
        /// </summary>
        private void btnShowPayout_Click()
        {
            // There is nothing to show until a payout has been created.
            if (this.infoPayoutID.Text == "")
                return;
            RelatedForm.ShowFormPayout(this.infoPayoutID.Text);
        }

        /// <summary>
        /// Uses the Tag set by LoadData, the runtime values or the refund copy in SaveData. If none
        /// of these set it, ToString on a null Tag throws.
        /// </summary>
        private void btnIncomeRemain_Click()
        {
            // This uses the customer ID kept in the Tag, not the displayed name.
            RelatedForm.ShowCustomerIncomeRec(this.infoCustomer.Tag.ToString());
        }

        /// <summary>
        /// Disposes the designer container, and with it the calc manager, before the base form's
        /// cleanup.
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
        /// Lays out the designer controls. It sets the calc formula that makes infoAmountCNY equal
        /// rate × amount / 100, with infoAmountCNY read-only. The agreement ID field is read-only
        /// and carries one editor button. Defaults set here include a rate of 100 and the title
        /// "付款申请", which InitForm may replace.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.label5 = new System.Windows.Forms.Label();
            this.infoPayoutID = new System.Windows.Forms.TextBox();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoAmountCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.info100RateToCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ds = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoAgreementID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoPayBillRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoPayeeBank = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoPayee = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_in_100RateToCNY = new System.Windows.Forms.Label();
            this.lb_in_AmountCNY = new System.Windows.Forms.Label();
            this.infoCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lb_in_Currency = new System.Windows.Forms.Label();
            this.lb_in_Amount = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.infoRecPayCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoRecPayItem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.infoBPID = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.infoPaymentTerm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoDTHope = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_uteOperatorUser = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.infoUpdate = new System.Windows.Forms.ToolStripStatusLabel();
            this.infoA1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountCNY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info100RateToCNY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAgreementID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayBillRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayeeBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPaymentTerm)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.statusStrip1);
            this.panel1.Controls.Add(this.infoPayoutID);
            this.panel1.Controls.Add(this.infoCompany);
            this.panel1.Controls.Add(this.infoAgreementID);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.infoRemark);
            this.panel1.Controls.Add(this.infoPayBillRemark);
            this.panel1.Controls.Add(this.infoPayeeBank);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.infoPayee);
            this.panel1.Controls.Add(this.infoCustomer);
            this.panel1.Controls.Add(this.lb_in_100RateToCNY);
            this.panel1.Controls.Add(this.lb_in_AmountCNY);
            this.panel1.Controls.Add(this.infoCurrency);
            this.panel1.Controls.Add(this.infoAmount);
            this.panel1.Controls.Add(this.infoAmountCNY);
            this.panel1.Controls.Add(this.info100RateToCNY);
            this.panel1.Controls.Add(this.lb_in_Currency);
            this.panel1.Controls.Add(this.lb_in_Amount);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.infoRecPayCategory);
            this.panel1.Controls.Add(this.infoRecPayItem);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.infoBPID);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.infoPaymentTerm);
            this.panel1.Controls.Add(this.infoDTHope);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lb_uteOperatorUser);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Size = new System.Drawing.Size(814, 483);
            this.panel1.Controls.SetChildIndex(this.label7, 0);
            this.panel1.Controls.SetChildIndex(this.label9, 0);
            this.panel1.Controls.SetChildIndex(this.lb_uteOperatorUser, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.infoDTHope, 0);
            this.panel1.Controls.SetChildIndex(this.infoPaymentTerm, 0);
            this.panel1.Controls.SetChildIndex(this.label13, 0);
            this.panel1.Controls.SetChildIndex(this.label14, 0);
            this.panel1.Controls.SetChildIndex(this.infoBPID, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.infoRecPayItem, 0);
            this.panel1.Controls.SetChildIndex(this.infoRecPayCategory, 0);
            this.panel1.Controls.SetChildIndex(this.label6, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_Amount, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_Currency, 0);
            this.panel1.Controls.SetChildIndex(this.info100RateToCNY, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmountCNY, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmount, 0);
            this.panel1.Controls.SetChildIndex(this.infoCurrency, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_AmountCNY, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_100RateToCNY, 0);
            this.panel1.Controls.SetChildIndex(this.infoCustomer, 0);
            this.panel1.Controls.SetChildIndex(this.infoPayee, 0);
            this.panel1.Controls.SetChildIndex(this.label8, 0);
            this.panel1.Controls.SetChildIndex(this.infoPayeeBank, 0);
            this.panel1.Controls.SetChildIndex(this.infoPayBillRemark, 0);
            this.panel1.Controls.SetChildIndex(this.infoRemark, 0);
            this.panel1.Controls.SetChildIndex(this.label12, 0);
            this.panel1.Controls.SetChildIndex(this.infoAgreementID, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompany, 0);
            this.panel1.Controls.SetChildIndex(this.infoPayoutID, 0);
            this.panel1.Controls.SetChildIndex(this.statusStrip1, 0);
            this.panel1.Controls.SetChildIndex(this.label5, 0);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(17, 331);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 17);
            this.label5.TabIndex = 334;
            this.label5.Text = "对应付款单ID";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoPayoutID
            // 
            this.infoPayoutID.Location = new System.Drawing.Point(104, 327);
            this.infoPayoutID.Name = "infoPayoutID";
            this.infoPayoutID.ReadOnly = true;
            this.infoPayoutID.Size = new System.Drawing.Size(163, 21);
            this.infoPayoutID.TabIndex = 333;
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // infoAmount
            // 
            this.ultraCalcManager1.SetCalcSettings(this.infoAmount, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, null, "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.Default, null));
            this.infoAmount.Location = new System.Drawing.Point(104, 219);
            this.infoAmount.MaskInput = "{LOC}nnnnnnnnnnnnn.nn";
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.NullText = "0";
            this.infoAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmount.Size = new System.Drawing.Size(163, 22);
            this.infoAmount.TabIndex = 358;
            // 
            // infoAmountCNY
            // 
            this.ultraCalcManager1.SetCalcSettings(this.infoAmountCNY, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, "[//info100RateToCNY]*[//infoAmount] / 100", "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.Default, null));
            this.infoAmountCNY.Location = new System.Drawing.Point(502, 218);
            this.infoAmountCNY.MaskInput = "{LOC}nnnnnnnnnnnnnnnn.nn";
            this.infoAmountCNY.Name = "infoAmountCNY";
            this.infoAmountCNY.NullText = "0";
            this.infoAmountCNY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountCNY.ReadOnly = true;
            this.infoAmountCNY.Size = new System.Drawing.Size(163, 22);
            this.infoAmountCNY.TabIndex = 357;
            // 
            // info100RateToCNY
            // 
            this.ultraCalcManager1.SetCalcSettings(this.info100RateToCNY, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, null, "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.Default, null));
            this.info100RateToCNY.Location = new System.Drawing.Point(502, 190);
            this.info100RateToCNY.MaskInput = "{LOC}nnnnnnn.nnnnnn";
            this.info100RateToCNY.Name = "info100RateToCNY";
            this.info100RateToCNY.NullText = "0";
            this.info100RateToCNY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.info100RateToCNY.Size = new System.Drawing.Size(163, 22);
            this.info100RateToCNY.TabIndex = 356;
            this.info100RateToCNY.Value = 100D;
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
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4});
            this.dataTable2.TableName = "BusinessPayDetail";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Column1";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Column2";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Column3";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Column4";
            // 
            // infoCompany
            // 
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoCompany.Location = new System.Drawing.Point(104, 42);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(282, 22);
            this.infoCompany.TabIndex = 370;
            // 
            // infoAgreementID
            // 
            this.infoAgreementID.ButtonsRight.Add(editorButton1);
            this.infoAgreementID.Location = new System.Drawing.Point(502, 14);
            this.infoAgreementID.Name = "infoAgreementID";
            this.infoAgreementID.ReadOnly = true;
            this.infoAgreementID.Size = new System.Drawing.Size(162, 22);
            this.infoAgreementID.TabIndex = 369;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(417, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 13);
            this.label12.TabIndex = 368;
            this.label12.Text = "协议ID";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(104, 299);
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(680, 22);
            this.infoRemark.TabIndex = 367;
            // 
            // infoPayBillRemark
            // 
            this.infoPayBillRemark.Location = new System.Drawing.Point(104, 273);
            this.infoPayBillRemark.Name = "infoPayBillRemark";
            this.infoPayBillRemark.Size = new System.Drawing.Size(680, 22);
            this.infoPayBillRemark.TabIndex = 366;
            // 
            // infoPayeeBank
            // 
            this.infoPayeeBank.Location = new System.Drawing.Point(502, 124);
            this.infoPayeeBank.Multiline = true;
            this.infoPayeeBank.Name = "infoPayeeBank";
            this.infoPayeeBank.Size = new System.Drawing.Size(282, 60);
            this.infoPayeeBank.TabIndex = 365;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(417, 128);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 13);
            this.label8.TabIndex = 364;
            this.label8.Text = "收款人银行";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoPayee
            // 
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            this.infoPayee.Appearance = appearance1;
            this.infoPayee.Location = new System.Drawing.Point(104, 124);
            this.infoPayee.Name = "infoPayee";
            this.infoPayee.Size = new System.Drawing.Size(282, 22);
            this.infoPayee.TabIndex = 363;
            // 
            // infoCustomer
            // 
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            this.infoCustomer.Appearance = appearance2;
            this.infoCustomer.Location = new System.Drawing.Point(502, 41);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(282, 22);
            this.infoCustomer.TabIndex = 362;
            // 
            // lb_in_100RateToCNY
            // 
            this.lb_in_100RateToCNY.ForeColor = System.Drawing.Color.Black;
            this.lb_in_100RateToCNY.Location = new System.Drawing.Point(430, 192);
            this.lb_in_100RateToCNY.Name = "lb_in_100RateToCNY";
            this.lb_in_100RateToCNY.Size = new System.Drawing.Size(66, 16);
            this.lb_in_100RateToCNY.TabIndex = 361;
            this.lb_in_100RateToCNY.Text = "汇率";
            this.lb_in_100RateToCNY.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lb_in_AmountCNY
            // 
            this.lb_in_AmountCNY.ForeColor = System.Drawing.Color.Black;
            this.lb_in_AmountCNY.Location = new System.Drawing.Point(430, 220);
            this.lb_in_AmountCNY.Name = "lb_in_AmountCNY";
            this.lb_in_AmountCNY.Size = new System.Drawing.Size(66, 16);
            this.lb_in_AmountCNY.TabIndex = 360;
            this.lb_in_AmountCNY.Text = "金额CNY";
            this.lb_in_AmountCNY.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCurrency
            // 
            this.infoCurrency.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoCurrency.Location = new System.Drawing.Point(104, 191);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.Size = new System.Drawing.Size(163, 22);
            this.infoCurrency.TabIndex = 359;
            // 
            // lb_in_Currency
            // 
            this.lb_in_Currency.ForeColor = System.Drawing.Color.Black;
            this.lb_in_Currency.Location = new System.Drawing.Point(19, 194);
            this.lb_in_Currency.Name = "lb_in_Currency";
            this.lb_in_Currency.Size = new System.Drawing.Size(79, 15);
            this.lb_in_Currency.TabIndex = 354;
            this.lb_in_Currency.Text = "币种";
            this.lb_in_Currency.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lb_in_Amount
            // 
            this.lb_in_Amount.ForeColor = System.Drawing.Color.Black;
            this.lb_in_Amount.Location = new System.Drawing.Point(19, 222);
            this.lb_in_Amount.Name = "lb_in_Amount";
            this.lb_in_Amount.Size = new System.Drawing.Size(79, 15);
            this.lb_in_Amount.TabIndex = 355;
            this.lb_in_Amount.Text = "金额";
            this.lb_in_Amount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(19, 128);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 13);
            this.label6.TabIndex = 353;
            this.label6.Text = "收款人";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRecPayCategory
            // 
            this.infoRecPayCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoRecPayCategory.Location = new System.Drawing.Point(104, 69);
            this.infoRecPayCategory.Name = "infoRecPayCategory";
            this.infoRecPayCategory.Size = new System.Drawing.Size(163, 22);
            this.infoRecPayCategory.TabIndex = 352;
            // 
            // infoRecPayItem
            // 
            this.infoRecPayItem.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoRecPayItem.Location = new System.Drawing.Point(502, 69);
            this.infoRecPayItem.Name = "infoRecPayItem";
            this.infoRecPayItem.Size = new System.Drawing.Size(163, 22);
            this.infoRecPayItem.TabIndex = 351;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(417, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 350;
            this.label4.Text = "客户名称";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(19, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 349;
            this.label3.Text = "所属公司";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(19, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 348;
            this.label2.Text = "付款申请ID";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBPID
            // 
            this.infoBPID.Location = new System.Drawing.Point(104, 15);
            this.infoBPID.Name = "infoBPID";
            this.infoBPID.ReadOnly = true;
            this.infoBPID.Size = new System.Drawing.Size(163, 21);
            this.infoBPID.TabIndex = 347;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(19, 277);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 13);
            this.label14.TabIndex = 346;
            this.label14.Text = "支付摘要";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(19, 301);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(79, 13);
            this.label13.TabIndex = 345;
            this.label13.Text = "备注";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoPaymentTerm
            // 
            this.infoPaymentTerm.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoPaymentTerm.Location = new System.Drawing.Point(104, 97);
            this.infoPaymentTerm.Name = "infoPaymentTerm";
            this.infoPaymentTerm.Size = new System.Drawing.Size(163, 22);
            this.infoPaymentTerm.TabIndex = 344;
            // 
            // infoDTHope
            // 
            this.infoDTHope.CustomFormat = "";
            this.infoDTHope.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.infoDTHope.Location = new System.Drawing.Point(104, 247);
            this.infoDTHope.Name = "infoDTHope";
            this.infoDTHope.Size = new System.Drawing.Size(163, 21);
            this.infoDTHope.TabIndex = 343;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(19, 251);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 342;
            this.label1.Text = "希望支付日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lb_uteOperatorUser
            // 
            this.lb_uteOperatorUser.ForeColor = System.Drawing.Color.Black;
            this.lb_uteOperatorUser.Location = new System.Drawing.Point(19, 101);
            this.lb_uteOperatorUser.Name = "lb_uteOperatorUser";
            this.lb_uteOperatorUser.Size = new System.Drawing.Size(79, 13);
            this.lb_uteOperatorUser.TabIndex = 341;
            this.lb_uteOperatorUser.Text = "支付方式";
            this.lb_uteOperatorUser.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(19, 74);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 13);
            this.label9.TabIndex = 339;
            this.label9.Text = "应付类别";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(441, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 340;
            this.label7.Text = "费收项目";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.infoUpdate,
            this.infoA1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 431);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(810, 22);
            this.statusStrip1.TabIndex = 371;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // infoUpdate
            // 
            this.infoUpdate.AutoSize = false;
            this.infoUpdate.Name = "infoUpdate";
            this.infoUpdate.Size = new System.Drawing.Size(200, 17);
            this.infoUpdate.Text = "申请";
            this.infoUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // infoA1
            // 
            this.infoA1.AutoSize = false;
            this.infoA1.Name = "infoA1";
            this.infoA1.Size = new System.Drawing.Size(200, 17);
            this.infoA1.Text = "一审";
            this.infoA1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmBusinessPayEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 515);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmBusinessPayEdit";
            this.Text = "付款申请";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountCNY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info100RateToCNY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAgreementID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayBillRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayeeBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPaymentTerm)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Owns the formula on infoAmountCNY. Its containing control is the form, so formula
        /// references such as [//infoAmount] resolve to controls on this form.
        /// </summary>
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Read-only and empty until LoadData reads a payout ID from the row.
        /// </summary>
        private System.Windows.Forms.TextBox infoPayoutID;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Status bar text showing the applicant and application date, rewritten by LoadData.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel infoUpdate;
        /// <summary>
        /// Status bar text showing the first-level approver and date, rewritten by LoadData.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel infoA1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        /// <summary>
        /// Holds the agreement ID as text. The lookup handler parses it before querying.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoAgreementID;
        private System.Windows.Forms.Label label12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayBillRemark;
        /// <summary>
        /// The text is for display and for the cash check in SaveData. The Tag holds the bank
        /// account ID that is saved.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayeeBank;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Text holds the payee name and Tag its ID. For new refunds, SaveData copies both into the
        /// customer editor.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayee;
        /// <summary>
        /// Text holds the customer name and Tag its ID. The income lookup and SaveData use the Tag.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label lb_in_100RateToCNY;
        private System.Windows.Forms.Label lb_in_AmountCNY;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCurrency;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountCNY;
        /// <summary>
        /// Rate per 100 units of currency, kept at 100 for new requests by InitForm and read-only.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor info100RateToCNY;
        private System.Windows.Forms.Label lb_in_Currency;
        private System.Windows.Forms.Label lb_in_Amount;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoRecPayCategory;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoRecPayItem;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Read-only and left empty for new requests. SaveData and btnCreatePayout_Click read the
        /// ID from it.
        /// </summary>
        private System.Windows.Forms.TextBox infoBPID;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoPaymentTerm;
        /// <summary>
        /// The designer gives it an empty custom format. LoadData fills it with today for new
        /// requests or with the stored date when editing.
        /// </summary>
        private System.Windows.Forms.DateTimePicker infoDTHope;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_uteOperatorUser;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
    }
}
