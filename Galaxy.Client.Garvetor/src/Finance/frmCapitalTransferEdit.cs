/*
 * A modal dialog that records a capital transfer between a paying and a receiving bank account of
 * one company. ShowForm stores its first argument, adds the save button, fills the editors with
 * their lists and defaults, then blocks until the dialog closes. SaveData checks the required
 * fields, builds an XML document from the values and passes it to the "p_CapitalTransfer_Insert"
 * procedure. Any exception on the way is shown as a message and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Finance
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmCapitalTransferEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        string CTID = "";
        public frmCapitalTransferEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// args must hold at least one element, or args[0] throws before the form is shown.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            CTID = args[0];
            InitEvent();
            InitForm();
            return this.ShowDialog();
        }

        private void InitForm()
        {
            ultInAccount.GXToBankAccountCompany(false, ultCompany, false);
            ultOutAccount.GXToBankAccountCompany(false, ultCompany, false);
            ultCompany.GXToCompanyFullName("Garvetor", false, true);
            ultCurrency.GXToCurrency(false, false);
            // Preset values: CNY as the currency and a fixed transfer method text.
            ultCurrency.Value = "CNY";
            ultAmount.GXToDouble();
            ultTransferCategory.GXToPaymentTerm(false);
            ultTransferCategory.Text = "网上划付";
        }

        private void InitEvent()
        {
            this.AddButton("保存", ()=> {
                SaveData();
            });
        }

        /// <summary>
        /// Checks run in order and stop at the first empty field, so only one message is shown at a
        /// time; the amount is not checked.
        /// </summary>
        private void SaveData()
        {
            try
            {
                App.HasPermissionWithException("");
                if (ultCompany.Text == "") throw new Exception("所属公司不能为空！");
                if (ultTransferCategory.Text == "") throw new Exception("调拨方式不能为空！");
                if (ultCurrency.Text == "") throw new Exception("币种不能为空!");
                if (ultInAccount.Text == "") throw new Exception("收款银行账号不能为空!");
                if (ultOutAccount.Text == "") throw new Exception("付款银行账号不能为空!");
                xmlHelper xml = new xmlHelper();
                xml.Start();
                xml.WriteElementString("所属公司ID", ultCompany.Value.ToString());
                xml.WriteElementString("调拨方式", ultTransferCategory.Value.ToString());
                xml.WriteElementString("货币", ultCurrency.Value.ToString());
                xml.WriteElementString("金额", ultAmount.Value.ToString());
                // The accounts are written from each editor's Tag, while the emptiness checks
                // above only look at the displayed Text.
                xml.WriteElementString("调出帐号", ultOutAccount.Tag, false);
                xml.WriteElementString("调入帐号", ultInAccount.Tag, false);
                xml.WriteElementString("备注", txtRemark);
                xml.Finish();
                string xxml = xml.GetXml();
                SQL.ExecProc2("p_CapitalTransfer_Insert", "", xxml);
                Base.ShowInfo("保存完毕!");
                // Setting DialogResult on a modal form closes it, and ShowForm then returns OK.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
    }
}
