/*
 * ShowForm drives the dialog in a fixed order: it stores the ID, wires the toolbar in InitEvent,
 * prepares the amount editors in InitForm, then fills the fields through LoadData before showing
 * the form modally. LoadData is also the refresh step: SaveData and the approval handlers call it
 * after each successful database call, so the status bar and the Save lock follow the record's
 * current approval state. The shared isChanged flag records that such a call succeeded, and
 * ShowForm turns it into OK or Cancel once the dialog closes. Only the voucher number, summary,
 * paying account and remark editors are editable; every other field is read-only.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Finance
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Dialog for one payout record: loads it from v_Payout by ID, saves the voucher number,
    /// summary, paying account and remark, and runs approval through stored procedures.
    /// </summary>
    public class frmPayoutEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>
        /// Starts false and is only ever set to true, by a successful save, approval or revoke;
        /// nothing resets it while the dialog is open.
        /// </summary>
        private bool isChanged;
        /// <summary>
        /// Kept as the caller's string. LoadData parses it only to build the query, and the stored
        /// procedures receive it unchanged.
        /// </summary>
        private string PayoutID = "";
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayBillNo;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Value shows the composed account text, while Tag holds the account ID that SaveData
        /// sends.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayBank;
        private System.Windows.Forms.Label lb_uteOperatorUser;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private System.Windows.Forms.Label label14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayBillRemark;
        /// <summary>
        /// Read-only echo of the ID string passed to ShowForm.
        /// </summary>
        private System.Windows.Forms.TextBox infoPayoutID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayeeBank;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayee;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lb_in_100RateToCNY;
        private System.Windows.Forms.Label lb_in_Amount;
        private System.Windows.Forms.Label lb_in_AmountCNY;
        private System.Windows.Forms.Label lb_in_Currency;
        /// <summary>
        /// The designer gives it a starting value of 100 and a four-decimal mask; LoadData
        /// overwrites it with the row's rate.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor info100RateToCNY;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountCNY;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRecPayItem;
        /// <summary>
        /// Tag holds the company ID and Value holds its name; InitEvent ties the paying-account
        /// picker to this control.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompany;
        /// <summary>
        /// Tag holds the payment-term ID that SaveData unboxes and checks.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPaymentTerm;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCurrency;

        /// <summary>
        /// Only builds the controls; no data is read until ShowForm runs.
        /// </summary>
        public frmPayoutEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗口
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            // Only the first argument is used; it holds the payout ID as a string, and an empty
            // string means no record is loaded.
            PayoutID = args[0];

            // Must run before LoadData, which reads the toolbar items "保存" and "审核" by key. A
            // missing key makes the indexer return null, and setting Enabled on it would throw, so
            // the load would be reported as a failure.
            InitEvent();
            InitForm();

            // When loading fails the dialog is never shown and the caller gets Cancel.
            if (LoadData() == false)
            {
                return System.Windows.Forms.DialogResult.Cancel;
            }

            // Blocks until the dialog closes; the dialog's own result is ignored in favour of
            // isChanged.
            this.ShowDialog();

            // Caller sees OK only if a save or approval action succeeded at least once while the
            // dialog was open, whatever button closed it.
            if (!isChanged)
            {
                return System.Windows.Forms.DialogResult.Cancel;
            }
            else
            {
                return System.Windows.Forms.DialogResult.OK;
            }
        }

        private void InitEvent()
        {
            // Links the paying-account picker to the company field, which the paying account
            // depends on.
            ultTextEditorHelper.GXToBankAccountCompany(this.infoPayBank, false, this.infoCompany, true);

            // LoadData later finds this button under the same text, "保存", to lock or unlock it.
            this.AddButton("保存", delegate()
            {
                SaveData();
            });

            // LoadData disables this whole drop-down, which covers approve and revoke, when there
            // is no ID.
            ToolStripDropDownButton oBtn = this.AddDropDownButton("审核");
            this.AddMenuItem(oBtn, "审核", delegate()
            {
                Payout_Confirm();
            });
            this.AddMenuItem(oBtn, "撤销审核", delegate()
            {
                Payout_ConfirmUndo();
            });
        }

        private void InitForm()
        { 
            // Only the two amount editors go through this helper; the rate editor keeps its
            // designer mask.
            ultNumericEdtiorHelper.GXToDouble(this.infoAmount);
            ultNumericEdtiorHelper.GXToDouble(this.infoAmountCNY);
        }

        private bool LoadData()
        {
            try
            {
                // With no ID the fields stay blank and only the approval drop-down is disabled;
                // Save keeps its default state.
                if (PayoutID == "")
                {
                    tspMain.Items["审核"].Enabled = false;
                    // This looks up a toolbar item named "付款确认", but InitEvent adds only "保存" and
                    // the "审核" drop-down, so it is disabled only when present.
                    if (tspMain.Items.ContainsKey("付款确认"))
                    {
                        tspMain.Items["付款确认"].Enabled = false;
                    }
                }
                else
                {
                    // The ID goes through long.Parse before formatting, so only a number reaches
                    // the SQL text; a non-numeric ID throws and is reported as a load failure.
                    DataTable oDataTable = SQL.GetDataTable(string.Format("select * from v_Payout where 付款单ID={0}", long.Parse(PayoutID)));
                    // Exactly one row is required; zero or several rows are treated as a missing
                    // payout.
                    if (oDataTable == null || oDataTable.Rows.Count != 1)
                    {
                        throw new Exception("付款单不存在!");
                    }
                    else
                    {
                        DataRow oDataRow = oDataTable.Rows[0];

                        // Shows the ID string as passed, not a value read from the row.
                        this.infoPayoutID.Text = PayoutID;

                        this.infoCompany.Tag = oDataRow["所属公司ID"];
                        this.infoCompany.Value = oDataRow["所属公司"];

                        this.infoPayBank.Tag = oDataRow["付款帐号ID"];
                        // Builds the display text from company name, bank and account number. A
                        // null column becomes an empty string through ToString on DBNull.
                        ultTextEditorHelper.GXSetBankAccountText(this.infoPayBank, oDataRow["所属公司"].ToString(), oDataRow["付款银行"].ToString(), oDataRow["付款帐号"].ToString());

                        this.infoRecPayItem.Value = oDataRow["费收项目"];

                        this.infoPaymentTerm.Value = oDataRow["支付方式"];
                        this.infoPaymentTerm.Tag = oDataRow["支付方式ID"];

                        this.infoPayee.Value = oDataRow["收款人名称"];
                        this.infoPayeeBank.Tag = oDataRow["收款帐号ID"];
                        // Same display pattern for the payee account, built from the payee name
                        // instead of the company.
                        ultTextEditorHelper.GXSetBankAccountText(this.infoPayeeBank, oDataRow["收款人名称"].ToString(), oDataRow["收款银行"].ToString(), oDataRow["收款帐号"].ToString());

                        this.infoCurrency.Value = oDataRow["币种"];
                        this.info100RateToCNY.Value = oDataRow["汇率"];
                        this.infoAmount.Value = oDataRow["金额"];
                        this.infoAmountCNY.Value = oDataRow["金额CNY"];

                        this.infoPayBillNo.Value = oDataRow["付款凭证号"];
                        this.infoPayBillRemark.Value = oDataRow["付款摘要"];
                        this.infoRemark.Value = oDataRow["备注"];

                        statusBar.Visible = true;
                        // DBNull formats as empty text, so a record with no approver shows the
                        // label followed only by spaces.
                        infoStatus1.Text = string.Format("【录入】{0} {1}", oDataRow["录入人"], oDataRow["录入日期"]);
                        infoStatus2.Text = string.Format("【审核】{0} {1}", oDataRow["审核人"], oDataRow["审核日期"]);

                        // Save stays enabled only while the approver field is empty; once
                        // approved, the record can only be changed after revoking approval.
                        this.tspMain.Items["保存"].Enabled = (oDataRow["审核人"].ToString() == "");
                    }
                }

                // Also reached with an empty ID, so a blank dialog still opens.
                return true;
            }
            catch (Exception E)
            {
                // On the first load this leads ShowForm to return Cancel without opening the
                // dialog. On a reload after an action the dialog stays open, showing the values
                // from the previous load.
                Base.ShowError(E.Message);
                return false;
            }
        }

        private void SaveData()
        {
            try
            {
                App.HasPermissionWithException("");

                // The Tag set from 支付方式ID is unboxed straight to int, so the column must come back
                // as an int; a null or other numeric type throws here and the catch shows the
                // message.
                int PaymentTermID = (int)this.infoPaymentTerm.Tag;

                // Payment terms 6 and 3 may be saved without a paying account; every other term
                // needs one.
                if (PaymentTermID != 6 && PaymentTermID != 3 && this.infoPayBank.Text == "")
                {
                    // Thrown before any XML is built, so nothing is sent to the database.
                    throw new Exception("请设置付款账号!");
                }

                // Builds a single Payout element with four children, which p_Payout_Update
                // receives together with the ID.
                xmlHelper oXmlHelper = new xmlHelper();
                oXmlHelper.Start();

                oXmlHelper.ElementStart("Payout");
                oXmlHelper.WriteElementString("付款凭证号", this.infoPayBillNo.Value, false);
                oXmlHelper.WriteElementString("付款摘要", this.infoPayBillRemark.Value, false);
                // The paying account is sent as the Tag ID, not the displayed text, and
                // Tag.ToString() throws if no account ID has been set.
                oXmlHelper.WriteElementString("付款帐号", this.infoPayBank.Tag.ToString());
                oXmlHelper.WriteElementString("备注", this.infoRemark.Value, false);
                oXmlHelper.ElementFinish();

                oXmlHelper.Finish();
                string strXml = oXmlHelper.GetXml();

                // The ID goes to the procedure as the original string, not the parsed number.
                SQL.ExecProc2("p_Payout_Update", PayoutID, strXml);

                // This is set before the reload so ShowForm returns OK even if the reload fails,
                // because the update has already run.
                isChanged = true;

                // The reload refreshes the status bar and re-applies the Save lock from the
                // current approval state.
                LoadData();

                // LoadData handles its own errors, so this message appears even if the reload has
                // just shown one.
                Base.ShowInfo("保存完毕!");
            }
            catch (Exception E)
            {
                // A failure before the procedure call leaves isChanged unchanged, so closing the
                // dialog still returns Cancel.
                Base.ShowError(E.Message);
            }
        }

        private void Payout_ShowBP()
        { 
            
        }

        /// <summary>
        /// Approves the record through a shared helper that shows the confirmation text and checks
        /// the permission key.
        /// </summary>
        private void Payout_Confirm()
        {
            // With no ID there is nothing to approve, so the method returns silently.
            if (PayoutID == "")
            {
                return;
            }

            // The confirm text, procedure name and permission key are passed together; the state
            // is reloaded only when DocExecProc reports success.
            if (App.DocExecProc(PayoutID, "审核付款单, 是否继续?", "p_Payout_Confirm", "Garvetor.Fin.支出管理.付款单确认"))
            {
                // Set before the reload for the same reason as in SaveData: the procedure has
                // already succeeded.
                isChanged = true;
                // The reload re-reads the approver column, so Save locks if the procedure recorded
                // an approver.
                LoadData();
                Base.ShowInfo("审核完毕!");
            }
        }

        /// <summary>
        /// Revokes approval with the same confirm, reload and message pattern as Payout_Confirm.
        /// </summary>
        private void Payout_ConfirmUndo()
        {
            if (PayoutID == "")
            {
                return;
            }

            // Undo uses the same permission key as approval.
            if (App.DocExecProc(PayoutID, "撤销审核付款单, 是否继续?", "p_Payout_ConfirmUndo", "Garvetor.Fin.支出管理.付款单确认"))
            {
                isChanged = true;

                // Save is enabled again only if the approver column comes back empty.
                LoadData();

                Base.ShowInfo("撤销审核完毕!");
            }
        }

        private void Payout_PayConfirm()
        {
            if (PayoutID == "")
            {
                return;
            }

            // Payment confirmation follows the same pattern with its own procedure.
            if (App.DocExecProc(PayoutID, "付款确认, 是否继续?", "p_Payout_PayConfirm", "Garvetor.Fin.支出管理.付款单确认"))
            {
                isChanged = true;
                LoadData();
                Base.ShowInfo("付款确认完毕!");
            }
        }

        private void Payout_PayConfirmUndo()
        {
            if (PayoutID == "")
            {
                return;
            }

            if (App.DocExecProc(PayoutID, "撤销付款确认, 是否继续?", "p_Payout_PayConfirmUndo", "Garvetor.Fin.支出管理.付款单确认"))
            {
                isChanged = true;
                LoadData();
                Base.ShowInfo("撤销付款确认完毕!");
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose and only when the
            // container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case, so the base form releases its own resources whatever the branch
            // above did.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.infoPayBillNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoPayBank = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_uteOperatorUser = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.infoPayBillRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoPayoutID = new System.Windows.Forms.TextBox();
            this.infoPayeeBank = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.infoPayee = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.lb_in_100RateToCNY = new System.Windows.Forms.Label();
            this.lb_in_Amount = new System.Windows.Forms.Label();
            this.lb_in_AmountCNY = new System.Windows.Forms.Label();
            this.lb_in_Currency = new System.Windows.Forms.Label();
            this.info100RateToCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoAmountCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoPaymentTerm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoRecPayItem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCurrency = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayBillNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayBillRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayeeBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info100RateToCNY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountCNY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPaymentTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoCurrency);
            this.panel1.Controls.Add(this.infoRecPayItem);
            this.panel1.Controls.Add(this.infoCompany);
            this.panel1.Controls.Add(this.infoPaymentTerm);
            this.panel1.Controls.Add(this.infoPayBillNo);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.infoPayBank);
            this.panel1.Controls.Add(this.lb_uteOperatorUser);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.infoRemark);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.infoPayBillRemark);
            this.panel1.Controls.Add(this.infoPayoutID);
            this.panel1.Controls.Add(this.infoPayeeBank);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.infoPayee);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lb_in_100RateToCNY);
            this.panel1.Controls.Add(this.lb_in_Amount);
            this.panel1.Controls.Add(this.lb_in_AmountCNY);
            this.panel1.Controls.Add(this.lb_in_Currency);
            this.panel1.Controls.Add(this.info100RateToCNY);
            this.panel1.Controls.Add(this.infoAmount);
            this.panel1.Controls.Add(this.infoAmountCNY);
            this.panel1.Size = new System.Drawing.Size(645, 418);
            this.panel1.Controls.SetChildIndex(this.infoAmountCNY, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmount, 0);
            this.panel1.Controls.SetChildIndex(this.info100RateToCNY, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_Currency, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_AmountCNY, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_Amount, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_100RateToCNY, 0);
            this.panel1.Controls.SetChildIndex(this.label6, 0);
            this.panel1.Controls.SetChildIndex(this.infoPayee, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.label8, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.infoPayeeBank, 0);
            this.panel1.Controls.SetChildIndex(this.infoPayoutID, 0);
            this.panel1.Controls.SetChildIndex(this.infoPayBillRemark, 0);
            this.panel1.Controls.SetChildIndex(this.label14, 0);
            this.panel1.Controls.SetChildIndex(this.infoRemark, 0);
            this.panel1.Controls.SetChildIndex(this.label13, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.label5, 0);
            this.panel1.Controls.SetChildIndex(this.lb_uteOperatorUser, 0);
            this.panel1.Controls.SetChildIndex(this.infoPayBank, 0);
            this.panel1.Controls.SetChildIndex(this.label7, 0);
            this.panel1.Controls.SetChildIndex(this.infoPayBillNo, 0);
            this.panel1.Controls.SetChildIndex(this.infoPaymentTerm, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompany, 0);
            this.panel1.Controls.SetChildIndex(this.infoRecPayItem, 0);
            this.panel1.Controls.SetChildIndex(this.infoCurrency, 0);
            // 
            // infoPayBillNo
            // 
            this.infoPayBillNo.Location = new System.Drawing.Point(136, 229);
            this.infoPayBillNo.Name = "infoPayBillNo";
            this.infoPayBillNo.Size = new System.Drawing.Size(386, 22);
            this.infoPayBillNo.TabIndex = 392;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(52, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 14);
            this.label7.TabIndex = 368;
            this.label7.Text = "费收项目";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoPayBank
            // 
            this.infoPayBank.Location = new System.Drawing.Point(136, 283);
            this.infoPayBank.Multiline = true;
            this.infoPayBank.Name = "infoPayBank";
            this.infoPayBank.Size = new System.Drawing.Size(386, 46);
            this.infoPayBank.TabIndex = 394;
            // 
            // lb_uteOperatorUser
            // 
            this.lb_uteOperatorUser.ForeColor = System.Drawing.Color.Black;
            this.lb_uteOperatorUser.Location = new System.Drawing.Point(301, 69);
            this.lb_uteOperatorUser.Name = "lb_uteOperatorUser";
            this.lb_uteOperatorUser.Size = new System.Drawing.Size(79, 14);
            this.lb_uteOperatorUser.TabIndex = 369;
            this.lb_uteOperatorUser.Text = "支付方式";
            this.lb_uteOperatorUser.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(52, 287);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 14);
            this.label5.TabIndex = 393;
            this.label5.Text = "付款人银行";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(52, 234);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 14);
            this.label4.TabIndex = 391;
            this.label4.Text = "付款凭证号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(52, 339);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(78, 14);
            this.label13.TabIndex = 371;
            this.label13.Text = "备注";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(136, 336);
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(386, 22);
            this.infoRemark.TabIndex = 390;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(52, 259);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(78, 14);
            this.label14.TabIndex = 372;
            this.label14.Text = "付款摘要";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoPayBillRemark
            // 
            this.infoPayBillRemark.Location = new System.Drawing.Point(136, 256);
            this.infoPayBillRemark.Name = "infoPayBillRemark";
            this.infoPayBillRemark.Size = new System.Drawing.Size(386, 22);
            this.infoPayBillRemark.TabIndex = 389;
            // 
            // infoPayoutID
            // 
            this.infoPayoutID.Location = new System.Drawing.Point(136, 12);
            this.infoPayoutID.Name = "infoPayoutID";
            this.infoPayoutID.ReadOnly = true;
            this.infoPayoutID.Size = new System.Drawing.Size(136, 21);
            this.infoPayoutID.TabIndex = 373;
            // 
            // infoPayeeBank
            // 
            this.infoPayeeBank.Location = new System.Drawing.Point(136, 121);
            this.infoPayeeBank.Multiline = true;
            this.infoPayeeBank.Name = "infoPayeeBank";
            this.infoPayeeBank.ReadOnly = true;
            this.infoPayeeBank.Size = new System.Drawing.Size(386, 46);
            this.infoPayeeBank.TabIndex = 388;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(52, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 14);
            this.label2.TabIndex = 374;
            this.label2.Text = "付款单ID";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(52, 125);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 14);
            this.label8.TabIndex = 387;
            this.label8.Text = "收款人银行";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(52, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 14);
            this.label3.TabIndex = 375;
            this.label3.Text = "所属公司";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoPayee
            // 
            this.infoPayee.Location = new System.Drawing.Point(136, 93);
            this.infoPayee.Name = "infoPayee";
            this.infoPayee.ReadOnly = true;
            this.infoPayee.Size = new System.Drawing.Size(386, 22);
            this.infoPayee.TabIndex = 386;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(52, 97);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 14);
            this.label6.TabIndex = 377;
            this.label6.Text = "收款人";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lb_in_100RateToCNY
            // 
            this.lb_in_100RateToCNY.ForeColor = System.Drawing.Color.Black;
            this.lb_in_100RateToCNY.Location = new System.Drawing.Point(314, 176);
            this.lb_in_100RateToCNY.Name = "lb_in_100RateToCNY";
            this.lb_in_100RateToCNY.Size = new System.Drawing.Size(66, 17);
            this.lb_in_100RateToCNY.TabIndex = 385;
            this.lb_in_100RateToCNY.Text = "汇率";
            this.lb_in_100RateToCNY.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lb_in_Amount
            // 
            this.lb_in_Amount.ForeColor = System.Drawing.Color.Black;
            this.lb_in_Amount.Location = new System.Drawing.Point(52, 204);
            this.lb_in_Amount.Name = "lb_in_Amount";
            this.lb_in_Amount.Size = new System.Drawing.Size(78, 16);
            this.lb_in_Amount.TabIndex = 379;
            this.lb_in_Amount.Text = "金额";
            this.lb_in_Amount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lb_in_AmountCNY
            // 
            this.lb_in_AmountCNY.ForeColor = System.Drawing.Color.Black;
            this.lb_in_AmountCNY.Location = new System.Drawing.Point(314, 202);
            this.lb_in_AmountCNY.Name = "lb_in_AmountCNY";
            this.lb_in_AmountCNY.Size = new System.Drawing.Size(66, 17);
            this.lb_in_AmountCNY.TabIndex = 384;
            this.lb_in_AmountCNY.Text = "金额CNY";
            this.lb_in_AmountCNY.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lb_in_Currency
            // 
            this.lb_in_Currency.ForeColor = System.Drawing.Color.Black;
            this.lb_in_Currency.Location = new System.Drawing.Point(52, 177);
            this.lb_in_Currency.Name = "lb_in_Currency";
            this.lb_in_Currency.Size = new System.Drawing.Size(78, 16);
            this.lb_in_Currency.TabIndex = 378;
            this.lb_in_Currency.Text = "币种";
            this.lb_in_Currency.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // info100RateToCNY
            // 
            this.info100RateToCNY.Location = new System.Drawing.Point(386, 173);
            this.info100RateToCNY.MaskInput = "{double:9.4}";
            this.info100RateToCNY.Name = "info100RateToCNY";
            this.info100RateToCNY.NullText = "0";
            this.info100RateToCNY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.info100RateToCNY.PromptChar = ' ';
            this.info100RateToCNY.ReadOnly = true;
            this.info100RateToCNY.Size = new System.Drawing.Size(136, 22);
            this.info100RateToCNY.TabIndex = 380;
            this.info100RateToCNY.Value = ((double)(100D));
            // 
            // infoAmount
            // 
            this.infoAmount.Location = new System.Drawing.Point(136, 201);
            this.infoAmount.MaskInput = "{LOC}nnnnnnnnnnnnn.nn";
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.NullText = "0";
            this.infoAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmount.PromptChar = ' ';
            this.infoAmount.ReadOnly = true;
            this.infoAmount.Size = new System.Drawing.Size(136, 22);
            this.infoAmount.TabIndex = 382;
            // 
            // infoAmountCNY
            // 
            this.infoAmountCNY.Location = new System.Drawing.Point(386, 201);
            this.infoAmountCNY.MaskInput = "{LOC}nnnnnnnnnnnnnnnn.nn";
            this.infoAmountCNY.Name = "infoAmountCNY";
            this.infoAmountCNY.NullText = "0";
            this.infoAmountCNY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountCNY.PromptChar = ' ';
            this.infoAmountCNY.ReadOnly = true;
            this.infoAmountCNY.Size = new System.Drawing.Size(136, 22);
            this.infoAmountCNY.TabIndex = 381;
            // 
            // infoPaymentTerm
            // 
            this.infoPaymentTerm.Location = new System.Drawing.Point(386, 65);
            this.infoPaymentTerm.Name = "infoPaymentTerm";
            this.infoPaymentTerm.ReadOnly = true;
            this.infoPaymentTerm.Size = new System.Drawing.Size(136, 22);
            this.infoPaymentTerm.TabIndex = 396;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(136, 38);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(386, 22);
            this.infoCompany.TabIndex = 397;
            // 
            // infoRecPayItem
            // 
            this.infoRecPayItem.Location = new System.Drawing.Point(136, 65);
            this.infoRecPayItem.Name = "infoRecPayItem";
            this.infoRecPayItem.ReadOnly = true;
            this.infoRecPayItem.Size = new System.Drawing.Size(136, 22);
            this.infoRecPayItem.TabIndex = 398;
            // 
            // infoCurrency
            // 
            this.infoCurrency.Location = new System.Drawing.Point(136, 173);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.ReadOnly = true;
            this.infoCurrency.Size = new System.Drawing.Size(136, 22);
            this.infoCurrency.TabIndex = 399;
            // 
            // frmPayoutEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 450);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmPayoutEdit";
            this.Text = "付款单";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayBillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayBillRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayeeBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info100RateToCNY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountCNY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPaymentTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
