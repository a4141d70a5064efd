/*
 * Edits one payout record, opened through ShowForm with an ID string in which an empty string
 * means a new record. ShowForm adds the toolbar button and menu items, prepares the lookup
 * editors, and loads the row from v_Payout before showing the dialog modally. Once a record is
 * loaded, the company, party, currency and amount editors are locked, and saving sends only the
 * bill number, summary and remark as XML to p_Payout_Update. The menu items run stored procedures
 * for confirmation and payment confirmation and their undo, then reload the row. The shared
 * isChanged flag decides whether ShowForm reports OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;




namespace Galaxy.Client.Aries.PayRec
{
    public partial class frmPayoutEdit : frmEdit
    {
        /// <summary>
        /// Set by a save or by any workflow action that returns true; ShowForm returns OK only when
        /// it is true, even if the user later closes the dialog another way.
        /// </summary>
        private bool isChanged;
        /// <summary>
        /// An empty string marks a new record: LoadData skips the query and every workflow handler
        /// returns at once.
        /// </summary>
        private string PayoutID = "";

        public frmPayoutEdit()
        {
            InitializeComponent();
        }

        #region 事件处理

        /// <summary>
        /// 显示窗体
        /// <para>args[0]: 付款单ID, 空值为新增</para>
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public DialogResult ShowForm(params string[] args)
        {
            // Only args[0] is read; calling with no arguments makes args an empty array and this
            // line throws IndexOutOfRangeException.
            this.PayoutID = args[0];

            InitEvent();
            //vsc系列模块的 下拉框都需要提前初始化
            InitForm();
            // LoadData has already shown its error message, so the dialog is never displayed and
            // Cancel is returned.
            if (!LoadData())
            {
                return DialogResult.Cancel;
            }

            ShowDialog();
            if (!isChanged)
            {
                return DialogResult.Cancel;
            }
            return DialogResult.OK;
        }

        /// <summary>
        /// Handlers are attached as anonymous delegates, so each click calls the matching method
        /// below.
        /// </summary>
        private void InitEvent()
        {
            //增加保存按钮
            AddButton("保存", delegate() { btnSave(); });

            //增加额外的操作下拉菜单
            ToolStripDropDownButton tsbExtra = AddDropDownButton("操作");
            AddMenuItem(tsbExtra, "显示付款申请", delegate() { btnShowPayoutBP(); });
            AddMenuItem(tsbExtra, "审核", delegate() { btnConfirm(); });
            AddMenuItem(tsbExtra, "撤销审核", delegate() { btnConfirmUndo(); });
            AddMenuItem(tsbExtra, "付款确认", delegate() { btnPayConfirm(); });
            AddMenuItem(tsbExtra, "撤销付款确认", delegate() { btnPayConfirmUndo(); });

        }

        /// <summary>
        /// These helpers run before LoadData, which assigns Value on the combo editors they
        /// prepare.
        /// </summary>
        private void InitForm()
        {
            //预定义控件
            ultTextEditorHelper.GXToBankAccount(this.infoPayeeBank, false,this.infoPayee, this.infoPaymentTerm);
            ultTextEditorHelper.GXToBankAccountCompany(this.infoPayBank, false,this.infoCompany);
            ultComboEditorHelper.GXToCompany(this.infoCompany, "财务",true,true);
            ultTextEditorHelper.GXToCustomer(this.infoPayee, true);
            ultComboEditorHelper.GXToPaymentTerm(this.infoPaymentTerm,true);
            ultComboEditorHelper.GXToCurrency(this.infoCurrency, true);
            ultComboEditorHelper.GXToRecPayItem_PayOnly(this.infoRecPayItem);
        }

        private bool LoadData()
        {
            try
            {
                // For a new record there is nothing to read, and all editors keep their designer
                // state.
                if (PayoutID == "")
                {
                    return true;
                }

                long payoutId;
                // A non-numeric ID is reported the same way as a missing record; the parsed long,
                // not the raw string, is what goes into the query text.
                if (!long.TryParse(this.PayoutID, out payoutId))
                {
                    throw new Exception("付款单不存在!");
                }

                DataTable dtPayout = SQL.GetDataTable(string.Format("select * from v_Payout where 付款单ID={0}", payoutId));
                // Exactly one row is required, so zero rows and duplicate rows both end in the
                // same "not found" error.
                if (dtPayout == null || dtPayout.Rows.Count != 1)
                {
                    throw new Exception("付款单不存在!");
                }

                DataRow dr = dtPayout.Rows[0];

                this.infoPayoutID.Text = this.PayoutID;
                this.infoCompany.Value = dr["所属公司ID"];
                this.infoRecPayItem.Value = dr["费收项目ID"];
                this.infoPaymentTerm.Value = dr["支付方式ID"];
                // The payee and payee account IDs live in Tag while the editors display names, so
                // code reading these editors must use Tag for the IDs.
                this.infoPayee.Tag = dr["收款人ID"];
                this.infoPayee.Value = dr["收款人名称"];
                this.infoPayeeBank.Tag = dr["收款帐号ID"];
                ultTextEditorHelper.GXSetBankAccountText(this.infoPayeeBank, dr["收款人名称"].ToString(), dr["收款银行"].ToString(), 
                    dr["收款帐号"].ToString());


                this.infoCurrency.Value = dr["币种"];
                this.info100RateToCNY.Value = dr["汇率"];
                this.infoAmount.Value = dr["金额"];
                this.infoAmountCNY.Value = dr["金额CNY"];
                this.infoPayBillNo.Value = dr["付款凭证号"];
                this.infoPayBillRemark.Value = dr["付款摘要"];

                this.infoRemark.Value = dr["备注"];
                // Database nulls format as empty text, so a stage not yet reached shows only its
                // bracketed label.
                this.infoUpdate.Text = string.Format("【录入】{0} {1}", dr["录入人"], dr["录入日期"]);
                this.infoConfirm.Text = string.Format("【审核】{0} {1}", dr["审核人"], dr["审核日期"]);
                this.infoVoucher.Text = string.Format("【凭证导出】{0} {1}", dr["凭证导出人"], dr["凭证导出日期"]);
                this.infoPayConfirm.Text = string.Format("【付款确认】{0} {1}", dr["付款确认人"], dr["付款确认日期"]);
                // Locking these fields leaves bill number, summary and remark editable, which are
                // exactly the fields btnSave writes.
                this.infoCompany.Enabled = false;
                this.infoRecPayItem.ReadOnly = true;
                this.infoPaymentTerm.ReadOnly = true;
                this.infoPayee.Enabled = false;
                this.infoPayeeBank.Enabled = false;
                this.infoCurrency.ReadOnly = true;
                this.infoAmount.ReadOnly = true;
                this.infoAmountCNY.ReadOnly = true;
                this.info100RateToCNY.ReadOnly = true;

                return true;
            }
            catch (Exception exc)
            {
                // Returning false makes ShowForm cancel; when called after a workflow action the
                // result is ignored and the old values stay on screen.
                Galaxy.Client.Smart.Base.ShowError(exc.Message);
                return false;
            }
        }
        #endregion

        #region 按钮处理

        /// <summary>
        /// 保存
        /// </summary>
        void btnSave()
        {
            try
            {
                // Throws when the user lacks the permission; the catch below shows the message and
                // the dialog stays open.
                App.HasPermissionWithException("Aries.PayRec.付款单.新增编辑");

                // Both combos are drop-down lists, so empty Text means no item has been chosen.
                if (infoCurrency.Text == "")
                {
                    throw new Exception("请选择币种!");
                }
                if (infoPaymentTerm.Text == "")
                {
                    throw new Exception("请选择支付方式!");
                }

                
                //构造xml
                xmlHelper xml = new xmlHelper();
                xml.Start();
                xml.ElementStart("Payout");

                xml.WriteElementString("付款凭证号", infoPayBillNo);/*String*/
                xml.WriteElementString("付款摘要", infoPayBillRemark);
                xml.WriteElementString("备注", infoRemark);
                xml.ElementFinish();
                xml.Finish();

                string strXml = xml.GetXml();
                //提交数据
                if (PayoutID != "")  //修改单据
                {
                    SQL.ExecProc2("p_Payout_Update", PayoutID, strXml);
                }
                //返回OK
                isChanged = true;
                DialogResult = DialogResult.OK;
            }
            catch (Exception exc)
            {
                Galaxy.Client.Smart.Base.ShowError(exc.Message);
            }
        }
        /// <summary>
        /// 显示付款申请
        /// </summary>
        void btnShowPayoutBP()
        {
            if (PayoutID == "")
            {
                return;
            }
            // The displayed ID text equals PayoutID, since LoadData copies it there.
            using (frmPayoutBP frm = new frmPayoutBP(this.infoPayoutID.Text))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        void btnConfirm()
        {
            if (PayoutID == "")
            {
                return;
            }
            // The permission key is passed along with the procedure name; when ExecProc returns
            // true the record is reloaded so the status strip shows the new audit state.
            if (SQL.doc.ExecProc(PayoutID, "审核付款单, 是否继续?", "p_Payout_Confirm", "Aries.PayRec.付款单.审核"))
            {
                isChanged = true;
                LoadData();
                Galaxy.Client.Smart.Base.ShowInfo("审核完毕!");
            }
        }

        /// <summary>
        /// 撤销审核
        /// </summary>
        void btnConfirmUndo()
        {
            if (PayoutID == "")
            {
                return;
            }
            // Uses the same permission key as confirmation, so anyone who can confirm can also
            // undo it.
            if (SQL.doc.ExecProc(PayoutID, "撤销审核付款单, 是否继续?", "p_Payout_ConfirmUndo", "Aries.PayRec.付款单.审核"))
            {
                isChanged = true;
                LoadData();
                Galaxy.Client.Smart.Base.ShowInfo("撤销审核完毕!");
            }
        }

        /// <summary>
        /// 付款确认
        /// </summary>
        void btnPayConfirm()
        {
            if (PayoutID == "")
            {
                return;
            }
            // Payment confirmation has its own permission key, separate from the one used for
            // confirmation.
            if (SQL.doc.ExecProc(PayoutID, "付款确认, 是否继续?", "p_Payout_PayConfirm", "Aries.PayRec.付款单.付款确认"))
            {
                isChanged = true;
                LoadData();
                Galaxy.Client.Smart.Base.ShowInfo("付款确认完毕!");
            }
        }

        /// <summary>
        ///  撤销付款确认
        /// </summary>
        void btnPayConfirmUndo()
        {
            if (PayoutID == "")
            {
                return;
            }
            if (SQL.doc.ExecProc(PayoutID, "撤销付款确认, 是否继续?", "p_Payout_PayConfirmUndo", "Aries.PayRec.付款单.付款确认"))
            {
                isChanged = true;
                LoadData();
                Galaxy.Client.Smart.Base.ShowInfo("撤销付款确认完毕!");
            }
        }
        #endregion

    }
}
