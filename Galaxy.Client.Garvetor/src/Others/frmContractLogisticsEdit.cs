/*
 * Edits one logistics contract in a modal dialog. The constructor configures the editors and wires
 * the save button. ShowForm then calls LoadData, which fills the controls from
 * jck.v_ContractImport before the dialog opens. For a new contract, LoadData also hooks changes of
 * customer, company and business type to LoadLastContractInfo, which copies terms from the newest
 * matching contract through SetContractBaseInfo. SaveData checks the required fields, packs every
 * value into one XML document and calls either the insert or the update procedure, depending on
 * whether _strContractID is empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Others
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmContractLogisticsEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>
        /// Empty means a new contract, and that choice steers both LoadData and SaveData. ShowForm
        /// sets it from args[0], and the insert call receives it by ref so that call can fill in
        /// the new ID.
        /// </summary>
        private string _strContractID = "";
        /// <summary>
        /// Nothing in this class reassigns it, so every save sends ct_AgreementID as "0".
        /// </summary>
        private string _strAgreementID = "0";   // 补充协议ID

        public frmContractLogisticsEdit()
        {
            // Must run first, because InitForm and InitEvent work on controls that only exist once
            // the designer code has created them.
            InitializeComponent();

            InitForm();
            InitEvent();
        }

        /// <summary>
        /// 窗体相关的ultraTextEditor的基础设置
        /// </summary>
        private void InitForm()
        {
            // Each info box is given its party editor (txtSeller, ultBuyer). Both info boxes are
            // read-only in the designer, so only these helpers or SetContractBaseInfo put text in
            // them.
            ultTextEditorHelper.GXToBankAccount(txtSellerInfo, true, txtSeller);
            ultTextEditorHelper.GXToBankAccount(txtBuyerInfo, true, ultBuyer);
            ultComboEditorHelper.GXToCompanyFullName(cboCompany, "garvetor", false);
            ultTextEditorHelper.GXToCustomer(ultCustomer);
            ultTextEditorHelper.GXToCustomer(ultBuyer);
            ultTextEditorHelper.GXToCustomerEditable(txtSeller);
            ultNumericEdtiorHelper.GXToDouble(ultAmount);
            ultComboEditorHelper.GXToCurrency(this.cboCurrency);
            // The display is ts_Name and the value is ts_ID. SetContractBaseInfo assigns 成交方式ID to
            // Value, and SaveData reads Value as ci_TransacID, so both must use ts_ID.
            ultComboEditorHelper.GXFromSql(cboTransac, "SELECT ts_ID,ts_Name " +
                " FROM jck.Transac  ORDER BY ts_ID", "ts_Name", "ts_ID");

            // The designer hides infoPackCount, infoMEAS and infoGrossWT, but LoadData still fills
            // them and SaveData still writes them.
            ultNumericEdtiorHelper.GXToInt(infoPackCount);
            ultNumericEdtiorHelper.GXToDouble(infoMEAS, 8, 4);
            ultNumericEdtiorHelper.GXToDouble(infoNetWT, 8, 4);
            ultNumericEdtiorHelper.GXToDouble(infoGrossWT, 8, 4);

            // The EditorButtonClick handler added in InitEvent is what fills this editor, through
            // GetContractNo.
            ultTextEditorHelper.GXSetGeneralSelectStyle(ultCompanyContractNo, true);
        }

        private void InitEvent()
        {
            // SaveData sets DialogResult to OK only when it succeeds, and that closes the modal
            // dialog that ShowForm opened.
            AddButton("保存", () => SaveData());

            ultCompanyContractNo.EditorButtonClick += (d, e) => GetContractNo();
        }

        /// <summary>
        /// 显示窗体，并显示指定合同的信息
        /// </summary>
        /// <param name="args">合同ID</param>
        /// <returns></returns>
        public new DialogResult ShowForm(params string[] args)
        {
            // args[0] is the contract to edit, and "" starts a new one. An optional args[1] names
            // the row to load instead. For example, ShowForm("", "123") loads customer, company,
            // amount, remark and terms from contract 123, yet saving still inserts a new contract.
            _strContractID = args[0];
            String strID = _strContractID;
            if (args.Length > 1)
            {
                strID = args[1];
            }

            // If loading fails, the error has already been shown and the dialog never opens.
            if (LoadData(strID) == false)
            {
                return DialogResult.Cancel;
            }
            return base.ShowDialog();
        }

        /// <summary>
        /// 获取合同号
        /// </summary>
        private void GetContractNo()
        {
            try
            {
                // These checks only look at text. The cast in the query below needs
                // dtContract.Value to hold a DateTime.
                if (ultCustomer.Text == "")
                {
                    throw new Exception("请先设置客户!");
                }

                if (cboCompany.Text == "")
                {
                    throw new Exception("请先设置所属公司!");
                }

                if (dtContract.Text == "")
                {
                    throw new Exception("请先设置合同日期!");
                }

                // The scalar function receives the negated GX category, the year of the contract
                // date and the current user ID. Its result replaces whatever number was typed.
                String No = SQL.GetValue(String.Format("select [jck].[f_GetCompanyContractNo]({0}, {1}, {2})", 
                    -(int)jcConst.BusinessCategory.GX, ((DateTime)dtContract.Value).Year, App.GetUserID()));
                ultCompanyContractNo.Text = No;
            }
            catch (Exception ex)
            {
                // On any failure the editor keeps its previous text.
                Base.ShowError(ex.Message);
            }
        }

        private bool LoadData(String id)
        {
            statusBar.Visible = true;

            try
            {
                // An empty id skips loading, so a new contract starts from defaults.
                if (id != "")
                {
                    // long.Parse throws on a non-numeric id. The catch below shows that error and
                    // returns false, so ShowForm returns Cancel.
                    SQL.QueryData(ds, "v_ContractImport", "jck.v_ContractImport",
                    "合同ID=" + long.Parse(id), "");

                    // Both zero rows and several rows are treated as a missing contract.
                    if (ds.v_ContractImport.Rows.Count != 1)
                    {
                        throw new Exception("合同不存在!");
                    }

                    dsOther.v_ContractImportRow irow = ds.v_ContractImport.Rows[0] as dsOther.v_ContractImportRow;
                    ultCustomer.Text = irow.客户名称;
                    ultCustomer.Tag = irow.客户ID;
                    
                    cboCompany.Value = irow.所属公司ID;

                    ultAmount.Value = irow.金额;

                    // These fields are loaded only when editing an existing contract. When the row
                    // is just a template for a new one (args[1]), they are skipped.
                    if (_strContractID != "")
                    {
                        bingdingData(irow);

                        dtContract.Value = irow.合同日期;
                        ultCompanyContractNo.Text = irow.Is公司合同号Null() ? "" : irow.公司合同号;
                        txtCustomerContractNo.Text = irow.Is客户合同号Null() ? "" : irow.客户合同号;
                        // The else branch at the end of LoadData replaces both values with the
                        // current user, so a save writes the current user as ct_UserID.
                        ultUser.Text = irow.业务员;
                        ultUser.Tag = irow.业务员ID;
                        infoBillNo.Text = irow.Is提运单号Null() ? "" : irow.提运单号;
                        infoContainerNo.Text = irow.Is集装箱号Null() ? "" : irow.集装箱号;

                        // A null column sets Value to null, so the editor shows blank rather than
                        // 0, and SaveData writes the null value back.
                        if (!irow.Is件数Null())
                        {
                            infoPackCount.Value = irow.件数;
                        }
                        else
                        {
                            infoPackCount.Value = null;
                        }

                        if (!irow.Is体积Null())
                        {
                            infoMEAS.Value = irow.体积;
                        }
                        else
                        {
                            infoMEAS.Value = null;
                        }

                        if (!irow.Is毛重Null())
                        {
                            infoGrossWT.Value = irow.毛重;
                        }
                        else
                        {
                            infoGrossWT.Value = null;
                        }

                        if (!irow.Is净重Null())
                        {
                            infoNetWT.Value = irow.净重;
                        }
                        else
                        {
                            infoNetWT.Value = null;
                        }
                      
                        statusBar.Visible = true;
                        infoStatus1.Text = String.Format("录入: {0} {1}",irow.业务员,irow.录入时间);
                        // Both parts test 确认人ID, so an unconfirmed contract shows "确认: " with no
                        // name and no time.
                        infoStatus2.Text = String.Format("确认: {0} {1}", irow.Is确认人IDNull() ? "" : irow.确认人,
                            irow.Is确认人IDNull() ? "" : irow.确认时间.ToString());
                    }

                    // Remark and terms are copied in both the edit case and the template case.
                    txtRemark.Text = irow.Is备注Null() ? "" : irow.备注;
                    SetContractBaseInfo(irow);
                }

                if (_strContractID == "")
                {
                    // Defaults apply only when nothing was loaded. With a template id, the terms
                    // from SetContractBaseInfo are kept. Checking rdoBusiness6 overrides the
                    // designer, which checks rdoBusiness5.
                    if (id == "")
                    {
                        txtPacking.Text = "CTN";
                        txtDestination.Text = "SHANGHAI";
                        txtShipmentTime.Text = "ASAP";
                        txtInsuranceTerm.Text = "To be covered by the exporter";
                        //  受托方向委托方提供进口代理服务，双方费用结算有双方协商
                        txtPaymentTerms.Text = "The Importer provides import agency service to the Exporter, payment to be arranged between the Exporter and the Importer";
                        txtShippingMarks.Text = "N/M";
                        txtSignPlace.Text = "Shanghai";
                        rdoBusiness6.Checked = true;    // 默认为自营
                        rdoBusiness5.Checked = false;
                    }

                    // The handlers are attached after the defaults and the radio change above, so
                    // setting those defaults does not already trigger LoadLastContractInfo.
                    ultUser.Tag = App.GetUserID();
                    ultUser.Text = App.GetUserName();
                    ultCustomer.ValueChanged += (d, e) => LoadLastContractInfo();
                    cboCompany.ValueChanged += (d, e) => LoadLastContractInfo();
                    // Only the radio that becomes checked reacts, so switching business type
                    // reloads the terms once, not twice.
                    rdoBusiness5.CheckedChanged += (d, e) => { if (rdoBusiness5.Checked) LoadLastContractInfo(); };
                    rdoBusiness6.CheckedChanged += (d, e) => { if (rdoBusiness6.Checked) LoadLastContractInfo(); };
                }
                else
                {
                    // For an existing contract the customer picker buttons become a detail button.
                    // Company, date and business type are locked.
                    ultCustomer.ButtonsRight.Clear();
                    ultTextEditorHelper.GXAddDetailButton(ultCustomer);
                    cboCompany.ReadOnly = true;
                    dtContract.ReadOnly = true;
                    pnlBusiness.Enabled = false;
                    ultUser.Tag = App.GetUserID();
                    ultUser.Text = App.GetUserName();
                }

                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return false;
            }
        }
		
		/// <summary>
        /// 根据现有条件载入最后一次业务信息
        /// </summary>
        private void LoadLastContractInfo()
        {
            // This guard runs before the query reads cboCompany.Value and the Tag values. Any
            // empty text skips the reload and leaves the current terms.
            if (ultCustomer.Text == "" || cboCompany.Text == "" || ultUser.Text == "")
            {
                return;
            }

            // Clearing first ensures Rows[0] comes from this query and not from the row LoadData
            // loaded. The filter uses the GX category whichever radio is checked, and 合同ID desc
            // puts the highest ID first.
            ds.v_ContractImport.Clear();
            SQL.QueryData(ds, "v_ContractImport", "jck.v_ContractImport",
                string.Format("所属公司ID={0} and 客户ID={1} and 业务类型ID={2} and 业务员ID={3}", cboCompany.Value.ToString(),
                    ultCustomer.Tag.ToString(),
                    (int)jcConst.BusinessCategory.GX,
                    ultUser.Tag.ToString()), "合同ID desc");

            // The query above fills v_ContractImport from the view that holds the terms, the same
            // table the result is read from, so the last contract's terms are applied when one is
            // found.
            if (ds.v_ContractImport.Rows.Count == 0)
            {
                return;
            }
			
            dsOther.v_ContractImportRow row = ds.v_ContractImport.Rows[0] as dsOther.v_ContractImportRow;
            SetContractBaseInfo(row);
        }

        private void SetContractBaseInfo(dsOther.v_ContractImportRow row)
        {
            // ultBuyer.Tag is set here as well as its text, because SaveData sends the Tag as
            // ci_BuyerID.
            cboCurrency.Value = row.货币;
            cboTransac.Value = row.成交方式ID;
            txtDeparture.Text = row.Is起运港Null() ? "" : row.起运港;
            txtDestination.Text = row.Is目的港Null() ? "" : row.目的港;
            txtPacking.Text = row.Is包装Null() ? "" : row.包装;
            txtSignPlace.Text = row.签订地点;
            txtShipmentTime.Text = row.Is装运时间Null() ? "" : row.装运时间;
            txtShippingMarks.Text = row.Is装运唛头Null() ? "" : row.装运唛头;
            txtSeller.Text = row.卖方;
            txtSellerInfo.Text = row.Is卖方信息Null() ? "" : row.卖方信息;
            ultBuyer.Text = row.买方;
            ultBuyer.Tag = row.买方ID;
            txtBuyerInfo.Text = row.Is买方信息Null() ? "" : row.买方信息;
            txtInsuranceTerm.Text = row.Is保险条款Null() ? "" : row.保险条款;
            txtPaymentTerms.Text = row.Is付款条件Null() ? "" : row.付款条件;
        }

        private void bingdingData(DataRow row)
        {
        }

        private void SaveData()
        {
            try
            {
                // A missing permission throws, and the catch below shows it, so nothing is saved.
                App.HasPermissionWithException("Garvetor.Others.合同.录入");

                // The checks run in order and only the first failure is shown. The dialog stays
                // open with the user's entries.
                if (ultCustomer.Tag == null)
                {
                    throw new Exception("请选择客户！");
                }

                if (cboCompany.Value == null)
                {
                    throw new Exception("请选择所属公司！");
                }

                if (dtContract.Value == null)
                {
                    throw new Exception("请输入合同日期！");
                }

                // This tests Value, not Text.
                if (ultCompanyContractNo.Value == null)
                {
                    throw new Exception("请输入公司合同号！");
                }

                if (cboCurrency.Value == null)
                {
                    throw new Exception("请输入货币！");
                }

                // GXIsNull is checked first so that the cast never sees null. An amount of 0 is
                // rejected the same way as an empty one.
                if (ultNumericEdtiorHelper.GXIsNull(ultAmount) || (double)ultAmount.Value == 0)
                {
                    throw new Exception("请输入金额！");
                }

                if (ultUser.Tag == null)
                {
                    throw new Exception("请输入业务员！");
                }

                if (txtSeller.Text == "")
                {
                    throw new Exception("请输入卖方!");
                }

                if (ultBuyer.Text == "")
                {
                    throw new Exception("请输入买方!");
                }

                // ct_ elements carry the contract header and ci_ elements carry the shipping and
                // party terms. Both go to the procedure in one document.
                xmlHelper x = new xmlHelper();
                x.Start();
                x.ElementStart("Contract");
                x.WriteElementString("ct_CustomerID", ultCustomer.Tag.ToString());
                x.WriteElementString("ct_AgreementID", _strAgreementID);
                x.WriteElementString("ct_CompanyID", cboCompany.Value.ToString());  // 所属公司
                // Value.ToString() formats the date with the current culture.
                x.WriteElementString("ct_ContractDT", dtContract.Value.ToString());
                x.WriteElementString("ct_CompanyContractNo", ultCompanyContractNo.Text.Trim());
                x.WriteElementString("ct_CustomerContractNo",txtCustomerContractNo.Text.Trim());
                // The business category is always GX, whichever business-type radio is checked.
                x.WriteElementString("ct_BusinessCategoryID", (int)jcConst.BusinessCategory.GX, false);
                x.WriteElementString("ct_Currency", cboCurrency.Value.ToString());
                x.WriteElementString("ct_Amount", ultAmount.Value.ToString());
                x.WriteElementString("ct_UserID", ultUser.Tag.ToString());
                x.WriteElementString("ct_Remark", txtRemark.Text.Trim());

                x.WriteElementString("ci_Departure", txtDeparture.Text.Trim());
                x.WriteElementString("ci_Destination", txtDestination.Text.Trim());
                x.WriteElementString("ci_Packing", txtPacking.Text.Trim());
                x.WriteElementString("ci_ShipmentTime", txtShipmentTime.Text.Trim());
                x.WriteElementString("ci_ShippingMarks", txtShippingMarks.Text.Trim());
                x.WriteElementString("ci_InsuranceTerm", txtInsuranceTerm.Text.Trim());
                x.WriteElementString("ci_PaymentTerms", txtPaymentTerms.Text.Trim());
                x.WriteElementString("ci_TransacID", cboTransac.Value.ToString());
                x.WriteElementString("ci_Seller", txtSeller.Text.Trim());
                x.WriteElementString("ci_SellerInfo", txtSellerInfo.Text.Trim());
                x.WriteElementString("ci_BuyerID", ultBuyer.Tag.ToString());
                x.WriteElementString("ci_BuyerInfo", txtBuyerInfo.Text.Trim());
                x.WriteElementString("ci_SignPlace", txtSignPlace.Text.Trim());


                x.WriteElementString("ci_BillNo", infoBillNo.Text);
                x.WriteElementString("ci_ContainerNo", infoContainerNo.Text);
                x.WriteElementString("ci_PackCount", infoPackCount.Value, false);
                x.WriteElementString("ci_MEAS", infoMEAS.Value, false);
                x.WriteElementString("ci_GrossWT", infoGrossWT.Value, false);
                x.WriteElementString("ci_NetWT", infoNetWT.Value, false);
               

                x.Finish();

                string sxml = x.GetXml();

                if (_strContractID == "")
                {
                    // The ID argument is "". After the call, _strContractID is used as the new
                    // contract's key in the lookup below.
                    SQL.ExecProc2("jck.p_ContractLogistics_Insert", "", sxml, ref _strContractID);
                    String NO = SQL.GetValue("select 公司合同号 from jck.v_ContractLogistics where 合同ID=" + _strContractID);
                }
                else
                {
                    // The existing ID and the full XML are sent, so every field is rewritten,
                    // including the hidden ones.
                    SQL.ExecProc2("jck.p_ContractLogistics_Update", _strContractID, sxml);
                }

                // Setting DialogResult closes the modal dialog, and ShowForm returns OK.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Returns "0" whatever arguments it is given.
        /// </summary>
        private string GetAgreementID(string CustomerID, string ContractDT, string CompanyID, string BusinessCategoryID)
        {
            return "0"; ;
        }
    }
}
