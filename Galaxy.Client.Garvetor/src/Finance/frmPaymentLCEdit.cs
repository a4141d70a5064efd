/*
 * Lets the user pick an import contract and enter a letter-of-credit application for it, then
 * saves the application through a stored procedure. ShowForm loads the contract first and only
 * wires handlers and shows the dialog if that succeeds. The contract's company and customer IDs,
 * kept in the text boxes' Tag properties, are reused by the income lookup, the rate query and the
 * saved XML. Currency changes fetch a rate, and amount changes compute the CNY amount from that
 * rate. Saving validates the inputs, writes one XML element per field and closes the dialog with
 * OK.
 */
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.Garvetor.Finance
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmPaymentLCEdit : frmEdit
    {
        public frmPaymentLCEdit()
        {
            InitializeComponent();
        }

        string _LCID;

        /// <summary>
        /// Expects at least one argument; args[0] is stored as the LC ID. Returns Cancel without
        /// showing the form when no contract is chosen or loading fails.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            _LCID = args[0];
            if (LoadData() == false)
            {
                return DialogResult.Cancel;
            }
            else
            {
                InitForm();
                return this.ShowDialog();
            }
        }

        /// <summary>
        /// Runs only after LoadData succeeds. The currency value set during loading is assigned
        /// before the ValueChanged handler here is attached, so that assignment does not trigger
        /// GetRate.
        /// </summary>
        void InitForm()
        {
            AddButton("保存", () => { btnSave(); });
            ultIncomeID.EditorButtonClick += (d, e) =>
            {
                SelectIncome();
            };
            cboCurrency.ValueChanged += (d, e) =>
            {
                GetRate();
            };
            ultAmount.ValueChanged += (d, e) =>
            {
                CalcAmountCNY();
            };
            cboCurrency.GXToCurrency(true);
            cboLCCategory.GXFromParamID(51, false);
            ultBeneficiary.GXToCustomer(true);
            ultBeneficiary.ReadOnly = false;
            ultAmount.GXToDouble();
            ultFreezeAmountCNY.GXToDouble();
        }

        bool LoadData()
        {
            try
            {
                // A null row means the user chose no contract, so the form is not shown.
                var dr = app.SelectContract(false, BusinessCategoryLimitType.Import);
                if (dr == null)
                {
                    return false;
                }
                txtContractID.Text = dr.合同ID.ToString();
                txtCompanyContractNo.Text = dr.公司合同号;
                txtCompany.Text = dr.所属公司;
                // The IDs go into Tag, separate from the display text. SelectIncome, GetRate and
                // btnSave read them back from there.
                txtCompany.Tag = dr.所属公司ID;
                txtCustomer.Text = dr.客户名称;
                txtCustomer.Tag = dr.客户ID;
                cboCurrency.Text = dr.货币;
                cboBank.GXToBank(txtCompany.Text.Trim(), true);
                ultIncomeID.Text = "";
                // The content panel starts disabled in the designer and is enabled only once a
                // contract has been loaded.
                this.pnlContent.Enabled = true;
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return false;
            }
        }

        void SelectIncome()
        {
            try
            {
                if (txtCompany.Text == "") { throw new Exception("请先选择所属公司!"); }
                if (txtCustomer.Text == "") { throw new Exception("请先选择客户!"); }
                // RemainderType "1" is passed through to the income selection unchanged.
                string CompanyID = txtCompany.Tag.ToString(), CustomerID = txtCustomer.Tag.ToString(), RemainderType = "1";
                var dt = app.SelectIncomes(CompanyID, CustomerID, false, RemainderType);
                // Only the first returned row is used. An empty or null result keeps the previous
                // income ID and remaining amount.
                if (dt == null || dt.Rows.Count == 0) { return; }
                ultIncomeID.Text = dt.Rows[0]["来款单ID"].ToString();
                ultRemainderCNY.Value = dt.Rows[0]["代收代付可用"].ToString();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        void GetRate()
        {
            if (string.IsNullOrWhiteSpace(Convert.ToString(cboCurrency.Value)) || txtCompany.Text == "") { return; }
            // Clearing the rate first means a failed lookup leaves it null, which CalcAmountCNY
            // then reports. Resetting the amount to 0 fires CalcAmountCNY, which returns at once
            // because the amount is zero.
            ultRate.Value = null;
            ultAmount.Value = 0;
            var str = SQL.GetValue(string.Format("select jck.f_ExchangeRateToCNYEstimate('{0}','{1}','{2}')", txtCompany.Tag.ToString().Replace("'", "''"), cboCurrency.Value.ToString().Replace("'", "''"), DateTime.Now));
            // An empty result means no rate was found, so the rate stays null.
            if (str == "") { Base.ShowInfo("无法获取汇率!"); return; }
            ultRate.Value = str;
        }

        void CalcAmountCNY()
        {
            // Null, DBNull and zero amounts are skipped, which also stops the null assignment
            // below from looping back through ValueChanged.
            if (ultAmount.Value == null || ultAmount.Value == DBNull.Value || decimal.Parse(ultAmount.Value.ToString()) == 0) { return; }
            if (ultRate.Value == null) { Base.ShowInfo("请选择正确的货币!"); ultAmount.Value = null; return; }
            // The amount is divided by 100 and then multiplied by the rate. For example, an amount
            // of 1000 at rate 650 gives 1000 / 100 × 650 = 6500.
            ultAmountCNY.Value = (decimal.Parse(ultAmount.Value.ToString()) / 100) * decimal.Parse(ultRate.Value.ToString());
        }

        void btnSave()
        {
            try
            {
                // The permission check runs before any field validation. Its exception is shown by
                // the catch block below, like the validation errors.
                App.HasPermissionWithException("Garvetor.Import.LCDP.开立信用证申请");
                if (txtContractID.Text == "") { throw new Exception("请选择合同！"); }
                if (cboLCCategory.Value == null) { throw new Exception("请输入LC类型！"); }
                if (cboCurrency.Value == null) { throw new Exception("请输入货币！"); }
                if (ultAmount.Value == null || ultAmount.Value.ToString() == "0") { throw new Exception("请输入开证金额！"); }
                if (ultFreezeAmountCNY.Value == null || ultFreezeAmountCNY.Value.ToString() == "0") { throw new Exception("请输入冻结保证金CNY金额！"); }
                // The frozen amount may not exceed the remaining amount last loaded by
                // SelectIncome.
                if (decimal.Parse(ultFreezeAmountCNY.Value.ToString()) > decimal.Parse(ultRemainderCNY.Value.ToString())) { throw new Exception("冻结保证金金额不能大于剩余可用金额！"); }
                xmlHelper xml = new xmlHelper();
                xml.Start();
                xml.WriteElementString("客户ID", txtCustomer.Tag.ToString());
                xml.WriteElementString("所属公司ID", txtCompany.Tag.ToString());
                xml.WriteElementString("合同ID", txtContractID.Text.Trim());
                xml.WriteElementString("LC类型", cboLCCategory.Value.ToString());
                // The LC number is always sent empty from this form.
                xml.WriteElementString("LC号码", "");
                xml.WriteElementString("银行名称", cboBank.Text.Trim());
                xml.WriteElementString("受益人", ultBeneficiary.Text.Trim());
                xml.WriteElementString("货币", cboCurrency.Value.ToString());
                xml.WriteElementString("开证金额", ultAmount.Value.ToString());
                xml.WriteElementString("汇率", ultRate.Value.ToString());
                xml.WriteElementString("开证金额CNY", ultAmountCNY.Value.ToString());
                xml.WriteElementString("保证金来款ID", ultIncomeID.Value.ToString());
                xml.WriteElementString("冻结保证金CNY", ultFreezeAmountCNY.Value.ToString());
                xml.WriteElementString("备注", txtRemark.Text.Trim());
                xml.Finish();
                string XmlString = xml.GetXml();
                SQL.ExecProc2("jck.p_PaymentLC_Insert", "", XmlString);
                // Setting DialogResult closes the modal dialog with OK. On any exception the form
                // stays open with its values intact.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
    }
}
