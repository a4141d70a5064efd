/*
 * Edits an import contract in a modal dialog, creating a new one or updating an existing one.
 * ShowForm fixes the mode, then InitEvent and InitForm set up buttons and editors, and LoadData
 * fills the header, trade terms and goods grid from the dataset ds. When the form creates a
 * contract, changes to customer, company, business type or salesman refill the trade terms from
 * that combination's newest contract through LoadLastContractInfo and SetContractBaseInfo.
 * SaveData validates the fields and resolves an agreement through GetAgreementID. It then
 * serialises the header and grid rows to XML and passes them to an insert or update procedure.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Garvetor.Import
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmContractEdit : frmEdit
    {
        /// <summary>
        /// Empty means the form creates a new contract; any other value is the contract being
        /// edited. SaveData fills it from the insert procedure, and later saves in the same session
        /// then take the update branch.
        /// </summary>
        private string _strContractID = "";
        /// <summary>
        /// Comes from the loaded row's 协议ID, or is resolved by SaveData; the related-agreement
        /// button does nothing while it is empty.
        /// </summary>
        private string _strAgreementID = "";

        public frmContractEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// args[0] is the contract id and is required; an empty array throws. args[1], if present,
        /// is the contract row LoadData reads instead. With an empty args[0] and a non-empty
        /// args[1], the form pre-fills from an existing contract but still saves a new one.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            _strContractID = args[0];

            string strAgreementID = _strContractID;
            if (args.Length > 1)
                strAgreementID = args[1];

            // Must run before LoadData: LoadData sets cboCompany.Value, which needs the list
            // InitForm fills. In edit mode it also clears the customer buttons InitForm added.
            InitEvent();
            InitForm();

            // A load failure has already shown its message, so the dialog is never opened and
            // Cancel is returned.
            if (!LoadData(strAgreementID))
                return DialogResult.Cancel;

            return ShowDialog();
        }

        //初始化事件。
        private void InitEvent()
        {
            AddButton("保存", () => SaveData());
            // The related-agreement button exists only in edit mode, because only then does
            // LoadData set _strAgreementID from a saved contract.
            if (_strContractID != "")
                AddButton("显示关联协议", () =>
                    {
                        if (_strAgreementID == "")
                            return;

                        using (frmAgreementEdit frmAgreementEdit = new frmAgreementEdit())
                            frmAgreementEdit.ShowForm(_strAgreementID);
                    });

            ultGridHelper.GXAddDeleteButtonColumn(ultGrid, (row) =>
                {
                    ultGridHelper.GXDeleteActiveRow(ultGrid);
                });

            // The company contract number editor's button generates the number on demand instead
            // of requiring it to be typed.
            ultCompanyContractNo.EditorButtonClick += (object sender, EditorButtonEventArgs e) =>
                {
                    GetContractNo();
                };

        }                

        //初始化界面。
        private void InitForm()
        {
            ultComboEditorHelper.GXToCompanyFullName(cboCompany, "garvetor", false, true);
            ultTextEditorHelper.GXToCustomer(ultCustomer, true, false);
            ultTextEditorHelper.GXToCustomer(ultBuyer, true, false);
            ultTextEditorHelper.GXToCustomerEditable(txtSeller, true, true, false);
            ultNumericEdtiorHelper.GXToDouble(ultAmount);
            ultComboEditorHelper.GXToCurrency(cboCurrency, true, false);

            // The transaction-type combo shows ts_Name and stores ts_ID, which SaveData writes as
            // ci_TransacID.
            ultComboEditorHelper.GXFromSql(cboTransac,
                @"SELECT ts_ID,ts_Name 
                  FROM jck.Transac 
                  ORDER BY ts_ID",
                 "ts_Name", "ts_ID", false);

            ultGridHelper.GXSetGridEditStyle(ultGrid, false, false);
            ultGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.True;
            // Hidden columns are also left out of the saved XML, so goods copied from another
            // contract do not carry over their cg_ID or cg_ContractID.
            ultGridHelper.GXSetColumnHidden(ultGrid, "cg_id,cg_ContractID");
            // Unit and country columns become dropdowns that store mt_ID or co_ID and display the
            // Chinese unit name or country name.
            ultGridHelper.GXSetColumnDropdown(ultGrid, "cg_MeasureID", SQL.GetDataTable("select mt_CHUnit,mt_ID from jck.Measure order by mt_CHUnit"),
                "mt_ID", "mt_CHUnit");
            ultGridHelper.GXSetColumnDropdown(ultGrid, "cg_COOID", SQL.GetDataTable("select co_Name,co_ID from Country order by co_Name"),
                "co_ID", "co_Name");
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "总价");

            ultNumericEdtiorHelper.GXToInt(infoPackCount);
            ultNumericEdtiorHelper.GXToDouble(infoMEAS, 8, 4);
            ultNumericEdtiorHelper.GXToDouble(infoNetWT, 8, 4);
            ultNumericEdtiorHelper.GXToDouble(infoGrossWT, 8, 4);
            ultTextEditorHelper.GXSetGeneralSelectStyle(ultCompanyContractNo, true);
        }

        //生成公司合同号
        private void GetContractNo()
        {
            try
            {
                // These checks test display text because the next call reads ultCustomer.Tag,
                // cboCompany.Value and dtContract.Value. Any failure, including one thrown by
                // GetAgreementID, ends up in the catch and shows its message.
                if (ultCustomer.Text == "") throw new Exception("请先设置客户!");
                if (cboCompany.Text == "") throw new Exception("请先设置所属公司!");
                if (dtContract.Text == "") throw new Exception("请先设置合同日期!");

                string strAgreementID = GetAgreementID(ultCustomer.Tag.ToString(),
                   dtContract.Value.ToString(), cboCompany.Value.ToString(), rdoBusiness5.Checked ? "5" : "6");

                // The database function receives the agreement id, the contract date's year and
                // the current user id, and its result replaces the number in the editor.
                string strNo = SQL.GetValue(string.Format("select [jck].[f_GetCompanyContractNo]({0}, {1}, {2})", strAgreementID,
                       ((DateTime)dtContract.Value).Year, App.GetUserID()));
                ultCompanyContractNo.Text = strNo;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        //装载数据。 
        private bool LoadData(string id)
        {
            // The same code path serves both creating and editing a contract.
            statusBar.Visible = true;

            try
            {
                if (id != "")
                {
                    SQL.QueryData(ds, "v_ContractImport", "jck.v_ContractImport",
                        "合同ID=" + id, "", true);

                    // Exactly one row is expected; zero or several rows are reported as a missing
                    // contract and make LoadData return false.
                    if (ds.v_ContractImport.Rows.Count != 1) throw new Exception("合同不存在!");

                    dsImport.v_ContractImportRow row = ds.v_ContractImport.Rows[0] as dsImport.v_ContractImportRow;

                    _strAgreementID = row.协议ID.ToString();

                    ultCustomer.Text = row.客户名称;
                    ultCustomer.Tag = row.客户ID;
                    cboCompany.Value = row.所属公司ID;
                    // Business type 5 checks 代理 and 6 checks 自营. Any other value leaves both
                    // unchecked, and SaveData then rejects the form until one is chosen.
                    rdoBusiness5.Checked = row.业务类型ID == 5;
                    rdoBusiness6.Checked = row.业务类型ID == 6;
                    ultAmount.Value = row.金额;

                    // Date, numbers, salesman, shipping details and audit info are taken only when
                    // editing. A copy keeps its own date and current user and starts with these
                    // fields blank.
                    if (_strContractID != "")
                    {
                        dtContract.Value = row.合同日期;
                        ultCompanyContractNo.Text = row.Is公司合同号Null() ? "" : row.公司合同号;
                        txtCustomerContractNo.Text = row.Is客户合同号Null() ? "" : row.客户合同号;
                        ultUser.Text = row.业务员;
                        ultUser.Tag = row.业务员ID;

                        infoBillNo.Text = row.Is提运单号Null() ? "" : row.提运单号;
                        infoContainerNo.Text = row.Is集装箱号Null() ? "" : row.集装箱号;
                        // A null database value clears the numeric editor rather than showing
                        // zero.
                        if (!row.Is件数Null()) infoPackCount.Value = row.件数; else infoPackCount.Value = null;
                        if (!row.Is体积Null()) infoMEAS.Value = row.体积; else infoMEAS.Value = null;
                        if (!row.Is毛重Null()) infoGrossWT.Value = row.毛重; else infoGrossWT.Value = null;
                        if (!row.Is净重Null()) infoNetWT.Value = row.净重; else infoNetWT.Value = null;

                        statusBar.Visible = true;
                        infoStatus1.Text = string.Format("录入: {0} {1}", row.业务员, row.录入时间);
                        // The confirmer's name and time stay blank while 确认人ID is null.
                        infoStatus2.Text = string.Format("确认: {0} {1}", row.Is确认人IDNull() ? "" : row.确认人,
                            row.Is确认人IDNull() ? "" : row.确认时间.ToString());
                    }

                    txtRemark.Text = row.Is备注Null() ? "" : row.备注;

                    SetContractBaseInfo(row);

                    // Goods are read by the same id, so a copied contract also brings the source
                    // contract's goods lines into the grid.
                    SQL.QueryData(ds, "ContractImportGoods", "jck.ContractImportGoods",
                        "cg_ContractID=" + id, "", true);
                }

                if (_strContractID == "")
                {
                    // Defaults apply only to a blank new contract, not to a copy, and they select
                    // 自营.
                    if (id == "")
                    {
                        txtPacking.Text = "CTN";
                        txtDestination.Text = "SHANGHAI";
                        txtShipmentTime.Text = "ASAP";
                        txtInsuranceTerm.Text = "To be covered by the exporter";
                        txtPaymentTerms.Text = "The Importer provides import agency service to the Exporter, payment to be arranged between the Exporter and the Importer";
                        txtShippingMarks.Text = "N/M";
                        txtSignPlace.Text = "Shanghai";
                        rdoBusiness6.Checked = true;
                        rdoBusiness5.Checked = false;
                    }
                    ultUser.Tag = App.GetUserID();
                    ultUser.Text = App.GetUserName();

                    // These handlers are attached after the values above are set, so loading
                    // itself does not trigger a refill of the trade terms.
                    ultCustomer.ValueChanged += (object sender, EventArgs e) =>
                        {
                            LoadLastContractInfo();
                        };

                    cboCompany.ValueChanged += (object sender, EventArgs e) =>
                        {
                            LoadLastContractInfo();
                        };

                    rdoBusiness5.CheckedChanged += (object sender, EventArgs e) =>
                        {
                            // Switching between the radios raises CheckedChanged on both, and the
                            // Checked guard makes the refill run once per switch.
                            if(rdoBusiness5.Checked)
                                LoadLastContractInfo();
                        };

                    rdoBusiness6.CheckedChanged += (object sender, EventArgs e) =>
                        {
                            if (rdoBusiness6.Checked)
                                LoadLastContractInfo();
                        };
                }
                else
                {
                    // In edit mode the customer picker is replaced by a detail button. Company,
                    // date and business type are locked because the agreement and contract number
                    // were derived from them.
                    ultCustomer.ButtonsRight.Clear();
                    ultTextEditorHelper.GXAddDetailButton(ultCustomer);


                    cboCompany.ReadOnly = true;
                    dtContract.ReadOnly = true;
                    pnlBusiness.Enabled = false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return false;
            }

        }

        //加载最后一次的合同信息
        private void LoadLastContractInfo()
        {
            // All three must be set, because the filter below reads cboCompany.Value,
            // ultCustomer.Tag and ultUser.Tag.
            if (ultCustomer.Text == "" || cboCompany.Text == "" || ultUser.Text == "")
                return;

            // Clears the table so the only rows left are the ones this query returns.
            ds.v_ContractImport.Clear();
            SQL.QueryData(ds, "v_ContractImport", "jck.v_ContractImport",
                    string.Format("所属公司ID={0} and 客户ID={1} and 业务类型ID={2} and 业务员ID={3}", cboCompany.Value.ToString(),
                        ultCustomer.Tag.ToString(), rdoBusiness5.Checked ? 5 : 6, ultUser.Tag.ToString()),
                    "合同ID desc", true);
            // Sorted by 合同ID descending, so Rows[0] is the highest-numbered matching contract.
            // With no match, the current fields are left unchanged.
            if (ds.v_ContractImport.Rows.Count == 0) return;

            SetContractBaseInfo(ds.v_ContractImport.Rows[0] as dsImport.v_ContractImportRow);
        }

        //装载基本合同信息到界面。
        private void SetContractBaseInfo(dsImport.v_ContractImportRow row)
        {
            // Only trade terms and parties are copied; contract date, amount, numbers and goods
            // are not touched.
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

        private void SaveData()
        {
            try
            {
                // The same permission is required for both creating and updating.
                App.HasPermissionWithException("Garvetor.Import.合同.新建");

                if (ultCustomer.Tag == null) throw new Exception("请选择客户！");
                if (cboCompany.Value == null) throw new Exception("请选择所属公司！");
                if (dtContract.Value == null) throw new Exception("请输入合同日期！");
                if (ultCompanyContractNo.Value == null) throw new Exception("请输入公司合同号！"); 
                if (cboCurrency.Value == null) throw new Exception("请输入货币！");
                // An empty amount and an amount of exactly 0 are both rejected.
                if (ultNumericEdtiorHelper.GXIsNull(ultAmount) || (double)ultAmount.Value == 0) throw new Exception("请输入金额！");
                if (!(rdoBusiness5.Checked || rdoBusiness6.Checked)) throw new Exception("请选择业务类型！");
                if (cboTransac.Text == "") throw new Exception("请输入成交方式！");
                if (ultUser.Tag == null) throw new Exception("请输入业务员！");
                if (txtSignPlace.Text == "") throw new Exception("请输入签订地点!");
                if (txtSeller.Text == "") throw new Exception("请输入卖方!");
                if (ultBuyer.Text == "") throw new Exception("请输入买方!");

                // The agreement is resolved again for every new contract, and for an edited one
                // only when none is recorded. GetAgreementID returns an empty string if the user
                // cancels the selection dialog, which the next check rejects.
                if (_strContractID == "" || string.IsNullOrWhiteSpace(_strAgreementID))
                    _strAgreementID = GetAgreementID(ultCustomer.Tag.ToString(),
                        dtContract.Value.ToString(), cboCompany.Value.ToString(), rdoBusiness5.Checked ? "5" : "6");

                if (string.IsNullOrWhiteSpace(_strAgreementID)) throw new Exception("未指定协议！");

                xmlHelper xml = new xmlHelper();

                xml.Start();

                xml.ElementStart("Contract");
                xml.WriteElementString("ct_CustomerID", ultCustomer.Tag.ToString());
                xml.WriteElementString("ct_AgreementID", _strAgreementID);
                xml.WriteElementString("ct_CompanyID", cboCompany.Value.ToString());
                xml.WriteElementString("ct_ContractDT", dtContract.Value.ToString());
                xml.WriteElementString("ct_CompanyContractNo", ultCompanyContractNo.Text.Trim());
                xml.WriteElementString("ct_CustomerContractNo", txtCustomerContractNo.Text.Trim());
                xml.WriteElementString("ct_BusinessCategoryID", rdoBusiness5.Checked ? "5" : "6");
                xml.WriteElementString("ct_Currency", cboCurrency.Value.ToString());
                xml.WriteElementString("ct_Amount", ultAmount.Value.ToString());
                xml.WriteElementString("ct_UserID", ultUser.Tag.ToString());
                xml.WriteElementString("ct_Remark", txtRemark.Text.Trim());
                xml.WriteElementString("ci_Departure", txtDeparture.Text.Trim());
                xml.WriteElementString("ci_Destination", txtDestination.Text.Trim());
                xml.WriteElementString("ci_Packing", txtPacking.Text.Trim());
                xml.WriteElementString("ci_ShipmentTime", txtShipmentTime.Text.Trim());
                xml.WriteElementString("ci_ShippingMarks", txtShippingMarks.Text.Trim());
                xml.WriteElementString("ci_InsuranceTerm", txtInsuranceTerm.Text.Trim());
                xml.WriteElementString("ci_PaymentTerms", txtPaymentTerms.Text.Trim());
                xml.WriteElementString("ci_TransacID", cboTransac.Value.ToString());
                xml.WriteElementString("ci_Seller", txtSeller.Text.Trim());
                xml.WriteElementString("ci_SellerInfo", txtSellerInfo.Text.Trim());
                xml.WriteElementString("ci_BuyerID", ultBuyer.Tag.ToString());
                xml.WriteElementString("ci_BuyerInfo", txtBuyerInfo.Text.Trim());
                xml.WriteElementString("ci_SignPlace", txtSignPlace.Text.Trim());

                xml.WriteElementString("ci_BillNo", infoBillNo.Text);
                xml.WriteElementString("ci_ContainerNo", infoContainerNo.Text);
                // Numeric info fields pass the editor value itself, which is null when the editor
                // was cleared.
                xml.WriteElementString("ci_PackCount", infoPackCount.Value, false);
                xml.WriteElementString("ci_MEAS", infoMEAS.Value, false);
                xml.WriteElementString("ci_GrossWT", infoGrossWT.Value, false);
                xml.WriteElementString("ci_NetWT", infoNetWT.Value, false);

                // Commits any cell still being edited, so the row loop reads its latest value.
                ultGrid.UpdateData();

                xml.ElementStart("Goods");

                foreach (UltraGridRow dr in ultGrid.Rows)
                {
                    // Skips the template add-row and any non-data rows, such as group-by rows.
                    if (dr.IsDataRow && !dr.IsAddRow)
                    {
                        xml.ElementStart("Good");

                        foreach (UltraGridColumn column in ultGrid.DisplayLayout.Bands[0].Columns)
                        {
                            // Each saved element is named after its column key. Hidden columns and
                            // the column keyed btnDelete are skipped, and null cells become empty
                            // strings.
                            if (column.Hidden == true || column.Key == "btnDelete") continue;

                            xml.WriteElementString(column.Key, dr.Cells[column].Value == null ? "" : dr.Cells[column].Value.ToString());
                        }
                        xml.ElementFinish();
                    }
                }

                xml.ElementFinish();

                xml.Finish();
                string strXml = xml.GetXml();

                string strReturn = "";
                if (_strContractID == "")
                {
                    // The insert procedure returns the new id into _strContractID. The id is then
                    // used to fetch the generated company contract number for the confirmation
                    // message.
                    SQL.ExecProc2("jck.p_ContractImport_Insert", "", strXml, ref _strContractID);
                    strReturn = SQL.GetValue("select 公司合同号 from jck.v_Contract where 合同ID=" + _strContractID);
                }
                else
                {
                    SQL.ExecProc2("jck.p_ContractImport_Update", _strContractID, strXml);
                }

                // The message shows the contract number only after an insert. Answering yes opens
                // the customs form editor for this contract before the dialog closes.
                if (Base.ShowQuestion(string.Format("保存完毕! {0}\n\r 是否要填写进口报关单？", strReturn != "" ? " 合同号：" + strReturn : "")))
                    using (frmCustomFormEdit frmCustomFromImportEdit = new frmCustomFormEdit())
                        frmCustomFromImportEdit.ShowForm("", _strContractID);

                // Setting DialogResult closes the modal form with OK; any exception above skips
                // this and leaves the form open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        private string GetAgreementID(string CustomerID, string ContractDT, string CompanyID, string BusinessCategoryID)
        {
            // Finds only confirmed agreements (确认人 not null) for the given customer, company and
            // business type. The contract date must fall between 起始日期 and 结束日期 plus 效期延长.
            DataTable dt = SQL.GetDataTable(string.Format(
                @"select 协议ID,起始日期,结束日期,业务类型,公司协议号,代理费率,USD,EUR,JPY,备注  
            from jck.v_AgreementImport where 确认人 is not null and 客户ID={0} and 起始日期<='{1}' and (结束日期+效期延长)>='{1}' 
            and 所属公司ID={2} and 业务类型ID={3}",
                 CustomerID, ContractDT, CompanyID, BusinessCategoryID));

            // The error names 进口代理 or 进口自营 from the radio state, which matches the
            // BusinessCategoryID both callers pass.
            if (dt.Rows.Count == 0) throw new Exception(string.Format(
                "该客户没有有效协议, 请检查该客户是否有{0}的协议！", rdoBusiness5.Checked ? "进口代理" : "进口自营"));
            else if (dt.Rows.Count == 1)
                return dt.Rows[0]["协议ID"].ToString();
            else
                using (Smart.frmSelect.frmSelect frmSelect = new Smart.frmSelect.frmSelect("选择协议", dt, false))
                {
                    // Several matches open a selection list; the agreement-id column gets a button
                    // that opens frmAgreementEdit, and cancelling returns an empty string.
                    frmSelect.SetColumnButtonForm<frmAgreementEdit>("协议ID");
                    if (frmSelect.ShowDialog() != DialogResult.OK) return "";
                    return frmSelect.ReturnValue.Rows[0]["协议ID"].ToString();
                }
        }
    }

}
