/*
 * Edits an export project contract in a modal dialog. ShowForm stores the contract ID, then
 * InitForm fills the lookups and adds the Save button, and LoadData copies a contract row into the
 * controls. btnSave checks the inputs, resolves the agreement through GetAgreementID when needed,
 * packs the fields into XML and calls the insert or update procedure. The two fields are the
 * shared state: an empty _strContractID means a new contract, and _strAgreementID comes either
 * from the loaded row or from the lookup.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Export
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmProjectEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>
        /// Empty while the contract is new; the insert procedure writes the new ID back into it
        /// through the ref argument.
        /// </summary>
        private string _strContractID = "";
        private string _strAgreementID = "";

        public frmProjectEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// args must hold at least one element; args[0] is the contract ID, or "" for a new one. An
        /// optional args[1] names the row to load instead, so ShowForm("", "42") prefills a new
        /// contract from row 42.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            _strContractID = args[0];

            string id = _strContractID;
            if (args.Length > 1)
                id = args[1];

            // InitForm runs first, so a loaded currency replaces the USD default it sets.
            InitForm();
            // On a load failure the error has already been shown, and the dialog is never opened.
            if (!LoadData(id))
                return DialogResult.Cancel;

            return ShowDialog();
        }

        private void InitForm()
        {
            AddButton("保存", new Action(btnSave));
            cboCompany.GXToCompanyFullName("garvetor", false, true);
            ultCustomer.GXToCustomer(true, false);
            cboCurrency.GXToCurrency(true, false);
            cboCurrency.Value = "USD"; 
        }

        private bool LoadData(string id)
        {
            statusBar.Visible = true;
            try
            {
                // An empty id skips the query and leaves the defaults from InitForm.
                if (id != "")
                {
                    SQL.QueryData(ds, "v_ExpProjectContract", "jck.v_ExpProjectContract", "项目合同ID=" + id, "", true);
                    // A missing row and a duplicated row both fail here.
                    if (ds.v_ExpProjectContract.Rows.Count != 1)
                        throw new Exception("项目合同不存在!");

                    dsExport.v_ExpProjectContractRow projectcontract = ds.v_ExpProjectContract.Rows[0] as dsExport.v_ExpProjectContractRow;
                    _strAgreementID = projectcontract.协议ID.ToString();
                    ultCustomer.Text = projectcontract.客户名称;
                    ultCustomer.Tag = projectcontract.客户ID;
                    cboCompany.Value = projectcontract.所属公司ID;
                    rdoBusiness7.Checked = projectcontract.业务类型ID == 7;
                    rdoBusiness8.Checked = projectcontract.业务类型ID == 8;
                    cboCurrency.Value = projectcontract.货币;
                    ultAmount.Value = projectcontract.金额;
                    // When copying into a new contract, the date is not carried over, so the user
                    // must enter one.
                    if (_strContractID != "")
                        dtContract.Value = projectcontract.合同日期;
                    txtRemark.Text = projectcontract.Is备注Null() ? "" : projectcontract.备注;
                }

                // A new contract starts at amount 0. An existing one locks company, date and
                // business type, whose agreement is not looked up again, and swaps the customer
                // picker for a detail button.
                if (_strContractID == "")
                {
                    ultAmount.Value = 0;
                }
                else
                {
                    ultCustomer.ButtonsRight.Clear();
                    ultCustomer.GXAddDetailButton();
                    cboCompany.ReadOnly = true;
                    dtContract.ReadOnly = true;
                    pnlBusiness.Enabled = false;
                }

                return true;
            }
            catch (System.Exception ex)
            {
                Base.ShowError(ex.Message);
                return false;
            }
        }

        private void btnSave()
        {
            try
            {
                App.HasPermissionWithException("Garvetor.Export.出口项目.新建");
                if (ultCustomer.Tag == null)
                    throw new Exception("请选择客户！");
                if (cboCompany.Value == null)
                    throw new Exception("请选择所属公司！");
                if (dtContract.Value == null)
                    throw new Exception("请输入合同日期！");
                if (cboCurrency.Value == null)
                    throw new Exception("请输入货币！");
                if (!cboCurrency.IsItemInList())
                    throw new Exception("请输入正确的货币！");
                if (ultAmount.Value == null)
                    throw new Exception("请输入金额！");
                if (!rdoBusiness7.Checked && !rdoBusiness8.Checked)
                    throw new Exception("请选择业务类型！");
            
                // The lookup runs for new contracts, or when the loaded row gave no agreement ID.
                if (_strContractID == "" || _strAgreementID == "")
                    _strAgreementID = GetAgreementID(ultCustomer.Tag.ToString(), dtContract.Value.ToString(), 
                                            cboCompany.Value.ToString(), rdoBusiness7.Checked?"7":"8"); 

                if (string.IsNullOrWhiteSpace(_strAgreementID))
                    throw new Exception("未指定协议！");

                xmlHelper xh = new xmlHelper();
                xh.Start();
                xh.WriteElementString("协议ID", _strAgreementID);
                xh.WriteElementString("合同日期", dtContract.Value.ToString());
                xh.WriteElementString("货币", cboCurrency.Value.ToString());
                xh.WriteElementString("金额", ultAmount.Value.ToString());
                xh.WriteElementString("备注", txtRemark.Text.Trim());
                xh.Finish();
                string xml = xh.GetXml();

                // The insert fills _strContractID, and setting DialogResult then closes the dialog
                // with OK.
                if (_strContractID == "")
                    SQL.ExecProc2("jck.p_ExpProjectContract_Insert", "", xml, ref _strContractID);
                else
                    SQL.ExecProc2("jck.p_ExpProjectContract_Update", _strContractID, xml);

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Searches confirmed agreements for this customer, company and business type whose
        /// start-to-(end plus 效期延长) range holds the contract date. The settlement method must also
        /// accept the currency: method 1 accepts any, method 2 one of four unit currencies, and
        /// method 3 its 货币. No match returns "", one match returns its ID, and several let the user
        /// pick; cancelling the pick returns "".
        /// </summary>
        private string GetAgreementID(string CustomerID, string ContractDT, string CompanyID, string BusinessCategoryID)
        {
            string id = "";

            DataTable dt = SQL.GetDataTable(
                string.Format("select 协议ID,起始日期,结束日期 from jck.v_AgreementExport where 确认人 is not null " +
                    "and 客户ID={0} and 起始日期<='{1}' and (结束日期+效期延长)>='{1}' and 所属公司ID={2} and 业务类型ID={3} " +
                    "AND ((结算方式ID=1) OR (结算方式ID=2 AND (UnitCurrency='{4}' OR UnitCurrency2='{4}'  OR UnitCurrency3='{4}' OR UnitCurrency4='{4}' )) " +
                    "OR (结算方式ID=3 AND 货币='{4}'))",
                    CustomerID, ContractDT.Replace("'", "''"), CompanyID, BusinessCategoryID, cboCurrency.Value.ToString().Replace("'", "''")));
            if (dt.Rows.Count == 0)
            {
                return "";
            }

            else if (dt.Rows.Count == 1)
            {
                id = dt.Rows[0]["协议ID"].ToString();
            }
            else
            {
                using (Smart.frmSelect.frmSelect frm = new Smart.frmSelect.frmSelect("选择协议", dt, false, "", false))
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                        return "";
                    id = frm.ReturnValue.Rows[0]["协议ID"].ToString();
                }
            }

            return id;
        }
    }
}
