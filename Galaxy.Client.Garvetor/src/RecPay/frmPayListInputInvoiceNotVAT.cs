/*
 * Opens a modal dialog for entering an ordinary invoice against one payment-list record, and saves
 * it through a stored procedure. ShowForm takes the record ID and the invoice category, binds the
 * payment-term list and bank-account picker, adds the save button, then fills payee, company and
 * amount from jck.v_PayList before showing the dialog. SaveData checks the input, builds an XML
 * document from the fields and the IDs kept in control Tags, and passes it to
 * jck.p_Paylist_InputInvoice.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
namespace Galaxy.Client.Garvetor.RecPay
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmPayListInputInvoiceNotVAT : Smart.FormBase.frmEdit
    {
        /// <summary>
        /// Never assigned here, so it stays false and InitEvent always adds the save button.
        /// </summary>
        private bool ReadOnly;

        private string ID = string.Empty;

        public frmPayListInputInvoiceNotVAT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体初始化，加载数据并显示
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            // args must hold at least three entries: record ID, category ID (kept in the Tag and
            // saved) and category display text.
            ID = args[0];
            txt_InvCategory.Tag = args[1];
            txt_InvCategory.Text = args[2];
            txt_ID.Text = args[0];

            
            InitForm();
            InitEvent();

            if (!LoadData())
            {
                return DialogResult.Cancel;
            }

            return this.ShowDialog();
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            if (!ReadOnly)
            {
                this.AddButton("保存", delegate { SaveData(); });
            }
        }

        /// <summary>
        /// 初始化数据源
        /// </summary>
        private void InitForm()
        {
            //支付方式
            ultComboEditorHelper.GXToPaymentTerm(this.infoPaymentTerm, false);
            //收款人账号，默认为收款人账号
            ultTextEditorHelper.GXToBankAccount(this.infoPayeeBank, true);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private bool LoadData()
        {
            // Single quotes are doubled so the ID stays one SQL string literal (O'Neil becomes
            // O''Neil), and a null ID is queried as empty; only the first returned row is read.
            DataRow drData = SQL.GetDataTable("SELECT * FROM jck.v_PayList where 费用清单ID = '" + (ID ?? string.Empty).Replace("'", "''") + "'").Rows[0];

            //收款人
            infoPayee.Text = drData["收款人"].ToString();
            // Tags hold the IDs that SaveData writes back; the payee ID is also handed to the
            // bank-account button so its picker can list that payee's accounts.
            infoPayee.Tag = drData["收款人ID"].ToString();
            //所属分部
            infoCompany.Text = drData["所属公司"].ToString();
            infoCompany.Tag = drData["所属公司ID"].ToString();
            //金额
            infoAmount.Value = drData["金额"].ToString();

            //收款人账号的下拉选框
            infoPayeeBank.ButtonsRight.Tag = infoPayee.Tag;
            return true;
        }


        /// <summary>
        /// 修改单据状态
        /// </summary>
        private void SaveData()
        {
            try
            {
                // Throwing here skips the XML building; the catch at the end reports the message
                // and leaves the dialog open.
                if (this.infoPaymentTerm.Text == "")
                {
                    throw new Exception("请选择支付方式!");
                }

                xmlHelper o_xmlHelper = new xmlHelper();
                o_xmlHelper.Start();
                o_xmlHelper.WriteElementString("费用清单ID", ID);
                o_xmlHelper.WriteElementString("所属公司ID", infoCompany.Tag.ToString());
                o_xmlHelper.WriteElementString("应付票据类型ID", txt_InvCategory.Tag.ToString());
                o_xmlHelper.WriteElementString("收款人ID", infoPayee.Tag.ToString());
                if (this.infoPaymentTerm.Text.Trim() != "现金")
                {
                    // Any payment term other than cash needs a chosen bank account; without one
                    // the save stops here and nothing is sent.
                    if (this.infoPayeeBank.Tag == null)
                    {
                        ApplicationManagement.ReportError("未选择收款人账号！"); return;
                    }
                    //只有由银行转账，网银支付等情况时才会要求录入 收款账号（非现金支付）
                    o_xmlHelper.WriteElementString("收款帐号ID", this.infoPayeeBank.Tag.ToString());
                }

                o_xmlHelper.WriteElementString("票据号码", infoInvoiceNo.Text);
                o_xmlHelper.WriteElementString("票据摘要", infoInvoiceNote.Text);
                o_xmlHelper.WriteElementString("支付方式ID", this.infoPaymentTerm.Value, false);
                o_xmlHelper.WriteElementString("金额", infoAmount.Value, false);
                // Tax amount and tax rate are always written as zero for this invoice type.
                o_xmlHelper.WriteElementString("税额", "0");
                o_xmlHelper.WriteElementString("税率", "0");
                o_xmlHelper.WriteElementString("收到票据日期", infoRecInvoiceDT.Value, false);
                o_xmlHelper.WriteElementString("希望支付日期", infoExpectPayDT.Value, false);

                o_xmlHelper.WriteElementString("备注", infoRemark.Text);

                // The XML is finished before GetXml reads its text for the procedure call.
                o_xmlHelper.Finish();
                string xmlStr = o_xmlHelper.GetXml();

                SQL.ExecProc2("jck.p_Paylist_InputInvoice", "", xmlStr);

                // Setting DialogResult to OK closes the modal dialog, so ShowForm returns OK to
                // its caller.
                Base.ShowInfo("保存完毕!");
                //关闭窗体
                this.DialogResult = DialogResult.OK;                 

            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
        }




    }
}
