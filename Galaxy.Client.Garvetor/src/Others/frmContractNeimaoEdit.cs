/*
 * Shows a modal editor for one contract and saves it through stored procedures. ShowForm must be
 * called instead of ShowDialog: it runs InitEvent, InitForm and LoadData in that order, and opens
 * the dialog only if loading succeeds. LoadData fills the header controls from
 * jck.v_ContractImport into ds and the goods grid from jck.v_NeimaoGoodsIn into ds1. SaveData
 * validates the controls, resolves an agreement through GetAgreementID, writes the header and
 * every grid row into one XML string, and then calls the insert or update procedure. The two id
 * fields decide between the new and edit paths and carry an agreement between loading, number
 * generation and saving.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using System.Data;
using Galaxy.Client.Garvetor.Others;
using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.Others
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// 合同信息编辑
    /// </summary>
    public partial class frmContractNeimaoEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>
        /// _strContractID comes from ShowForm's first argument and selects the new path (when it is
        /// "") or the edit path; after an insert it receives the new id. _strAgreementID is taken
        /// from the loaded row or from GetAgreementID, and SaveData refuses to save while it is
        /// blank.
        /// </summary>
        private string _strContractID = "", _strAgreementID = "";

        /// <summary>
        /// 内贸合同编辑
        /// </summary>
        public frmContractNeimaoEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示编辑窗口
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            // args[0] is required, so calling with no arguments throws IndexOutOfRangeException.
            // An optional args[1] is loaded in place of args[0]. For example, ShowForm("", "42")
            // fills the form and goods from contract 42 while _strContractID stays "", so saving
            // inserts a new contract.
            _strContractID = args[0];
            string strID = _strContractID;
            if (args.Length > 1)
            {
                strID = args[1];
            }

            // LoadData runs after both setup methods so the combo lists, numeric formats and grid
            // formulas exist before values are assigned to them.
            InitEvent();
            InitForm();
            // On failure, LoadData has already shown the error, so the dialog is never opened and
            // Cancel is returned.
            if (!LoadData(strID))
                return DialogResult.Cancel;
            return this.ShowDialog();
        }

        private void InitForm()
        {
            ultComboEditorHelper.GXToCompanyFullName(cboCompany,"garvetor", false,true);
            ultTextEditorHelper.GXToCustomer(ultCustomer, true, false);
            ultTextEditorHelper.GXToCustomer(ultBuyer, true, false);
            ultTextEditorHelper.GXToCustomerEditable(txtSeller, true, true, false);
            ultNumericEdtiorHelper.GXToDouble(ultAmount);
            ultComboEditorHelper.GXToCurrency(cboCurrency);
            // The combo stores ts_ID as its value and shows ts_Name. SaveData writes the value as
            // ci_TransacID.
            ultComboEditorHelper.GXFromSql(cboTransac, "SELECT ts_ID,ts_Name  FROM jck.Transac  ORDER BY ts_ID", "ts_Name", "ts_ID", false);
           

            ultGridHelper.GXSetGridEditStyle(this.ultGrid, false, false, "", true);
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            ultGridHelper.GXSetColumnHidden(this.ultGrid, "cg_id,cg_ContractID");

            ultGridHelper.GXSetColumnDropdown(ultGrid, "cg_MeasureID", SQL.GetDataTable("select mt_CHUnit,mt_ID from jck.Measure order by mt_CHUnit"), "mt_ID", "mt_CHUnit");
            ultGridHelper.GXSetColumnDropdown(ultGrid, "cg_COOID", SQL.GetDataTable("select co_Name,co_ID from Country order by co_Name"), "co_ID", "co_Name");

            // The grid recomputes 总价 as 单价 times 数量; for example, 2.5 × 4 gives 10. The summary
            // shows the column total. 剩余数量 simply mirrors 数量. Both computed values are sent in the
            // goods XML.
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "总价");
            ultGridHelper.GXSetFormulaColumn(ultGrid, "总价", "[单价]*[数量]");
            ultGridHelper.GXSetFormulaColumn(ultGrid, "剩余数量", "[数量]");

          
            ultNumericEdtiorHelper.GXToInt(infoPackCount);
            ultNumericEdtiorHelper.GXToDouble(infoMEAS, 8, 4);
            ultNumericEdtiorHelper.GXToDouble(infoNetWT, 8, 4);
            ultNumericEdtiorHelper.GXToDouble(infoGrossWT, 8, 4);
            // The string alternates column name and a number, giving four pairs for the four
            // numeric goods columns.
            ultGridHelper.GXSetColumnNumeric(ultGrid, "单价,4,数量,4,总价,4,剩余数量,4");

            ultTextEditorHelper.GXSetGeneralSelectStyle(ultCompanyContractNo, true);
        }

        private void InitEvent()
        {
            // SaveData sets DialogResult to OK on success. That closes the modal dialog and
            // becomes ShowForm's return value.
            this.AddButton("保存", () => { SaveData(); });
            // The agreement button exists only when an existing contract was opened. It does
            // nothing if the loaded row gave no agreement id.
            if (_strContractID != "")
            {
                this.AddButton("显示关联协议", () =>
                {
                    if (_strAgreementID == "")
                        return;
                    using (frmAgreementNeimaoEdit frm = new frmAgreementNeimaoEdit())
                    {
                        frm.ShowForm(_strAgreementID);
                    }
                });
            }
            ultGridHelper.GXAddDeleteButtonColumn(ultGrid, (ugR) =>
                {
                    ultGridHelper.GXDeleteActiveRow(ultGrid);
                });

            // Clicking a button on the company contract number editor generates a number from the
            // current customer, company, date and business type.
            ultCompanyContractNo.EditorButtonClick+=new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler((d,e)=>{
                GetContractNo();
            });

            AddButton("选择商品", () =>
            {
                // The picker receives the grid's own goods table. After OK, the grid is redrawn so
                // rows the picker placed in that table appear.
                DataTable dt = ds1.Tables["v_NeimaoGoodsIn"];
                int index = 0; //选择框的参数
                using (frmSelectProduct frm = new frmSelectProduct(dt, index))
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                        return;
                    ultGrid.Update();
                }
            });
        }

        /// <summary>
        /// Copies each row of dt into the goods table, matching columns by exact name. For example,
        /// if dt has 产品ID, 数量 and 规格, only 产品ID and 数量 are copied; the new row's other columns keep
        /// their defaults.
        /// </summary>
        private void addReturnRows(DataTable dt)
        {
            DataTable preDt = ds1.Tables["v_NeimaoGoodsIn"];
            foreach (DataRow rowOri in dt.Rows)
            {
                DataRow rowNew = preDt.NewRow();
                foreach (DataColumn cOri in dt.Columns)
                {
                    foreach (DataColumn cNew in rowNew.Table.Columns)
                    {
                        if (cOri.ColumnName == cNew.ColumnName)
                        {
                            rowNew[cOri.ColumnName] = rowOri[cOri.ColumnName];
                        }
                    }
                }
                preDt.Rows.Add(rowNew);
            }
        }

        /// <summary>
        /// 产生合同编号
        /// </summary>
        private void GetContractNo()
        {
            try
            {
                // These text checks guard the Tag and Value reads below, which would throw on
                // null.
                if (ultCustomer.Text == "")
                    throw new Exception("请先设置客户!");
                if (cboCompany.Text == "")
                    throw new Exception("请先设置所属公司!");
                if (dtContract.Text == "")
                    throw new Exception("请先设置合同日期!");

                // GetAgreementID can throw when no agreement matches, or return "" when its picker
                // is cancelled. In that case ToSqlInteger("") throws FormatException, and the
                // catch shows the error without changing the number field.
                string strAgreementID = GetAgreementID(ultCustomer.Tag.ToString(), dtContract.Value.ToString(),
                    cboCompany.Value.ToString(), rdoBusiness5.Checked ? "5" : "6");
                // The database function receives the agreement id, the year of the contract date
                // and the current user's id. Its scalar result replaces the field's text.
                string strContractNo =  SQL.GetValue(string.Format("select [jck].[f_GetCompanyContractNo]({0}, {1}, {2})", ToSqlInteger(strAgreementID),
                    ((DateTime)dtContract.Value).Year, ToSqlInteger(App.GetUserID())));

                ultCompanyContractNo.Text = strContractNo;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        private bool LoadData(string id)
        {
            statusBar.Visible = true;
            try
            {
                // With an id, exactly one view row must come back; zero or several rows raise the
                // "contract does not exist" error.
                if (id != "")//读取合同数据
                {
                    // ToSqlInteger rejects a non-integer id with FormatException before any query
                    // runs. The catch turns that into an error message and a false result.
                    SQL.QueryData(this.ds, "v_ContractImport", "jck.v_ContractImport", "合同ID=" + ToSqlInteger(id), "");
                    if (ds.v_ContractImport.Rows.Count != 1)
                        throw new Exception("合同不存在!");
                    // The fields set here apply both when editing and when copying from a template
                    // contract.
                    dsOther.v_ContractImportRow row = ds.v_ContractImport.Rows[0] as dsOther.v_ContractImportRow;
                    _strAgreementID = row.协议ID.ToString();
                    ultCustomer.Text = row.客户名称;
                    ultCustomer.Tag = row.客户ID;
                    this.cboCompany.Value = row.所属公司ID;
                    this.ultAmount.Value = row.金额;

                    // Only an edited contract restores its own date, numbers, salesperson,
                    // shipment figures and status lines. Nullable columns become "" or a null
                    // editor value, because the typed getters would throw on DBNull.
                    if (_strContractID != "")//修改
                    {
                        bingdingData(row);

                        dtContract.Value = row.合同日期;
                        ultCompanyContractNo.Text = row.Is公司合同号Null() ? "" : row.公司合同号;
                        txtCustomerContractNo.Text = row.Is客户合同号Null()?"":row.客户合同号;
                        ultUser.Text = row.业务员;
                        ultUser.Tag = row.业务员ID;
                        infoBillNo.Text = row.Is提运单号Null() ? "" : row.提运单号;
                        infoContainerNo.Text = row.Is集装箱号Null() ? "" : row.集装箱号;
                        if (!row.Is件数Null())
                            infoPackCount.Value = row.件数;
                        else
                            infoPackCount.Value = null;

                        if (!row.Is体积Null())
                            infoMEAS.Value = row.体积;
                        else
                            infoMEAS.Value = null;

                        if (!row.Is毛重Null())
                            infoGrossWT.Value = row.毛重;
                        else
                            infoGrossWT.Value = null;

                        if (!row.Is净重Null())
                            infoNetWT.Value = row.净重;
                        else
                            infoNetWT.Value = null;

                        statusBar.Visible = true;
                        infoStatus1.Text = string.Format("录入: {0} {1}", row.业务员, row.录入时间);
                        // Both the confirmer and the confirmation time are left blank when 确认人ID
                        // is null.
                        infoStatus2.Text = string.Format("确认: {0} {1}", row.Is确认人IDNull()?"":row.确认人, row.Is确认人IDNull()?"":row.确认时间.ToString());
                    }

                    txtRemark.Text = row.Is备注Null() ? "" : row.备注;
                    SetContractBaseInfo(row);
                    // The goods for the same id fill ds1, which the grid is bound to.
                    SQL.QueryData(this.ds1, "v_NeimaoGoodsIn", "jck.v_NeimaoGoodsIn", "合同ID=" + ToSqlInteger(id), "");
                }

                if (_strContractID == "")//新建状态
                {
                    // Defaults are filled only for a blank form; a template contract keeps the
                    // terms it was loaded with.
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

                    // A new contract always starts with the logged-in user as salesperson.
                    ultUser.Tag = App.GetUserID();
                    ultUser.Text = App.GetUserName();
                   

                    // These handlers are attached only on the new path, and only after the loaded
                    // values are set. Filling the form therefore does not trigger them; later user
                    // changes to customer, company or business type refill the terms from the
                    // latest matching contract.
                    ultCustomer.ValueChanged += ((d, e) =>
                    {
                        LoadLastContractInfo();
                    });

                    cboCompany.ValueChanged += ((d, e) =>
                        {
                            LoadLastContractInfo();
                        });

                    // The handler reacts only for the radio that becomes checked. One switch
                    // between the two radios therefore loads once, not twice.
                    rdoBusiness5.CheckedChanged += ((d, e) =>
                        {
                            if (rdoBusiness5.Checked)
                            {
                                LoadLastContractInfo();
                            }
                        });

                    rdoBusiness6.CheckedChanged += ((d, e) =>
                         {
                             if (rdoBusiness6.Checked)
                             {
                                 LoadLastContractInfo();
                             }
                         });

                }
                else
                {
                    // When editing, the inputs that GetAgreementID uses are locked, matching
                    // SaveData's reuse of the loaded agreement. The customer editor's buttons are
                    // replaced by a single detail button.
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

        /// <summary>
        /// Returns silently unless customer, company and salesperson are all filled and their ids
        /// parse as integers. Otherwise it copies the terms from the highest 合同ID contract that
        /// matches all four keys and the business type.
        /// </summary>
        private void LoadLastContractInfo()
        {
            if (ultCustomer.Text == "" || cboCompany.Text == "" || ultUser.Text == "")
                return;
            string strCompanyID, strCustomerID, strUserID;
            // The non-throwing parse lets a half-entered value skip the lookup instead of showing
            // an error on every change.
            if (!TryGetSqlInteger(cboCompany.Value, out strCompanyID)
                || !TryGetSqlInteger(ultCustomer.Tag, out strCustomerID)
                || !TryGetSqlInteger(ultUser.Tag, out strUserID))
                return;
            // Cleared first so that Rows[0] cannot be a row left over from an earlier load.
            ds.v_ContractImport.Clear();
            SQL.QueryData(this.ds, "v_ContractImport",
                "jck.v_ContractNeimao", "所属公司ID=" + strCompanyID
                + " and 客户ID=" + strCustomerID
                + " and 业务类型ID=" + (rdoBusiness5.Checked ? 5 : 6)
                + " and 业务员ID=" + strUserID
                , "合同ID desc");
            if (ds.v_ContractImport.Rows.Count == 0)
                return;

            dsOther.v_ContractImportRow row = ds.v_ContractImport.Rows[0] as dsOther.v_ContractImportRow;
            SetContractBaseInfo(row);
        }

        /// <summary>
        /// Copies the shipping, party and term fields from a contract row. 货币, 成交方式ID, 签订地点, 卖方, 买方
        /// and 买方ID are read without a null check, so those columns must be non-null. The other
        /// fields fall back to "".
        /// </summary>
        private void SetContractBaseInfo(dsOther.v_ContractImportRow row)
        {
            cboCurrency.Value = row.货币;
            this.cboTransac.Value = row.成交方式ID;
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
                // A missing permission throws here, so the catch shows the message before any
                // validation or database call.
                App.HasPermissionWithException("Garvetor.Others.合同.录入");

                if (ultCustomer.Tag == null)
                    throw new Exception("请选择客户！");
                if (cboCompany.Value == null)
                    throw new Exception("请选择所属公司！");
                if (dtContract.Value == null)
                    throw new Exception("请输入合同日期！");
                if (ultCompanyContractNo.Value == null)
                    throw new Exception("请输入公司合同号！");

                if (cboCurrency.Value == null)
                    throw new Exception("请输入货币！");
                // The amount must be present and non-zero. A value of 0 is rejected, while
                // negative values pass.
                if (ultNumericEdtiorHelper.GXIsNull(ultAmount) || (double)ultAmount.Value == 0)
                    throw new Exception("请输入金额！");

                if (!rdoBusiness5.Checked && !rdoBusiness6.Checked)
                    throw new Exception("请选择业务类型！");
                if (cboTransac.Text == "")
                    throw new Exception("请输入成交方式！");
                if (ultUser.Tag == null)
                    throw new Exception("请输入业务员！");
                if (txtSignPlace.Text == "")
                    throw new Exception("请输入签订地点!");
                if (txtSeller.Text == "")
                    throw new Exception("请输入卖方!");
                if (ultBuyer.Text == "")
                    throw new Exception("请输入买方!");

                // For a new contract the agreement is resolved from the current fields on each
                // save; an existing contract keeps the agreement it was loaded with.
                if (_strAgreementID == "" || _strContractID == "")
                {
                    _strAgreementID = GetAgreementID(ultCustomer.Tag.ToString(), dtContract.Value.ToString(),
                        cboCompany.Value.ToString(), rdoBusiness5.Checked ? "5" : "6");
                }
                // This catches a picker that was cancelled in GetAgreementID, which returns "".
                if (String.IsNullOrWhiteSpace(_strAgreementID))
                    throw new Exception("未指定协议！");

                // Builds one XML document: a Contract element holding the ct_ header fields, the
                // ci_ shipping fields, and a nested Goods list with one Good element per grid row.
                xmlHelper xh = new xmlHelper();
                xh.Start();
                xh.ElementStart("Contract");
                xh.WriteElementString("ct_CustomerID", ultCustomer.Tag.ToString());
                xh.WriteElementString("ct_AgreementID", _strAgreementID);
                xh.WriteElementString("ct_CompanyID", cboCompany.Value.ToString());
                xh.WriteElementString("ct_ContractDT", dtContract.Value.ToString());
                xh.WriteElementString("ct_CompanyContractNo", ultCompanyContractNo.Text.Trim());
                xh.WriteElementString("ct_CustomerContractNo", txtCustomerContractNo.Text.Trim());
                // The business category is written as the constant 25, the same value
                // GetAgreementID filters on. It does not depend on the radio buttons.
                xh.WriteElementString("ct_BusinessCategoryID", 25);
                xh.WriteElementString("ct_Currency", cboCurrency.Value.ToString());
                xh.WriteElementString("ct_Amount", ultAmount.Value);
                xh.WriteElementString("ct_UserID", ultUser.Tag.ToString());
                xh.WriteElementString("ct_Remark", txtRemark.Text.Trim());

                xh.WriteElementString("ci_Departure", txtDeparture.Text.Trim());
                xh.WriteElementString("ci_Destination", txtDestination.Text.Trim());
                xh.WriteElementString("ci_Packing", txtPacking.Text.Trim());
                xh.WriteElementString("ci_ShipmentTime", txtShipmentTime.Text.Trim());
                xh.WriteElementString("ci_ShippingMarks", txtShippingMarks.Text.Trim());
                xh.WriteElementString("ci_InsuranceTerm", txtInsuranceTerm.Text.Trim());
                xh.WriteElementString("ci_PaymentTerms", txtPaymentTerms.Text.Trim());
                xh.WriteElementString("ci_TransacID", cboTransac.Value.ToString());
                xh.WriteElementString("ci_Seller", txtSeller.Text.Trim());
                xh.WriteElementString("ci_SellerInfo", txtSellerInfo.Text.Trim());
                xh.WriteElementString("ci_BuyerID", ultBuyer.Tag.ToString());
                xh.WriteElementString("ci_BuyerInfo", txtBuyerInfo.Text.Trim());
                xh.WriteElementString("ci_SignPlace", txtSignPlace.Text.Trim());
                xh.WriteElementString("ci_BillNo", infoBillNo.Text);
                xh.WriteElementString("ci_ContainerNo", infoContainerNo.Text);
                xh.WriteElementString("ci_PackCount", infoPackCount.Value);
                xh.WriteElementString("ci_MEAS", infoMEAS.Value);
                xh.WriteElementString("ci_GrossWT", infoGrossWT.Value);
                xh.WriteElementString("ci_NetWT", infoNetWT.Value);


                // UpdateData commits a cell still being edited into the data source before the
                // rows are read. Without it, the last typed value could be lost.
                this.ultGrid.UpdateData();
                xh.ElementStart("Goods");
                foreach (UltraGridRow row in this.ultGrid.Rows)
                {
                    // The template add-row and non-data rows such as group-by headers are skipped,
                    // so only real goods are sent.
                    if (row.IsDataRow && !row.IsAddRow)
                    {
                        xh.ElementStart("Good");
                        // Ids and remarks are sent as the cells' display text. Quantities and
                        // prices are sent as raw cell values.
                        xh.WriteElementString("编号", row.Cells["编号"].Text);
                        xh.WriteElementString("合同id", row.Cells["合同ID"].Text);
                        xh.WriteElementString("客户id", row.Cells["客户ID"].Text);
                        xh.WriteElementString("产品id", row.Cells["产品ID"].Text);
                        xh.WriteElementString("数量", row.Cells["数量"].Value);
                        xh.WriteElementString("剩余数量", row.Cells["剩余数量"].Value);
                        xh.WriteElementString("单价", row.Cells["单价"].Value);
                        xh.WriteElementString("总价", row.Cells["总价"].Value);
                        xh.WriteElementString("备注", row.Cells["备注"].Text);
                        xh.ElementFinish();
                    }
                }
                xh.ElementFinish();
                xh.Finish();
                string sqlXml = xh.GetXml();

                if (_strContractID == "")//执行新建
                {
                    // The insert procedure returns the new id through the ref argument. A second
                    // save from the same dialog would therefore take the update path.
                    SQL.ExecProc2("jck.p_ContractNeimao_Insert", "", sqlXml, ref _strContractID);
                    string strNewContractNo = SQL.GetValue("select 公司合同号 from jck.v_ContractNeimao where 合同ID=" + ToSqlInteger(_strContractID));
                }
                else//执行编辑
                {
                    SQL.ExecProc2("jck.p_ContractNeimao_Update", _strContractID, sqlXml);
                }

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return;
            }
        }

        /// <summary>
        /// 获取匹配方案
        /// </summary>
        private string GetAgreementID(string CustomerID, string ContractDT, string CompanyID, string BusinessCategoryID)
        {
            // Only confirmed agreements for the customer and company qualify, and the contract
            // date must fall between 起始日期 and 结束日期 plus 效期延长. Single quotes in the date text are
            // doubled, so a ' becomes ''. The business type filter is the constant 25.
            DataTable dt = SQL.GetDataTable(string.Format(@"select * 
            from jck.v_AgreementNeimao where 确认人 is not null and 客户ID={0} and 起始日期<='{1}' and (结束日期+效期延长)>='{1}' 
            and 所属公司ID={2} and 业务类型ID={3}", ToSqlInteger(CustomerID), (ContractDT ?? "").Replace("'", "''"), ToSqlInteger(CompanyID), 25));
            // With no match it throws; with one match it returns that 协议ID; with several it lets
            // the user choose. A cancelled choice returns "", which callers treat as a failure.
            if (dt.Rows.Count == 0)
            {
                throw new Exception(string.Format("该客户没有有效协议, 请检查该客户是否有{0} 的协议！", "内贸"));
            }
            else if (dt.Rows.Count == 1)
            {
                return dt.Rows[0]["协议ID"].ToString();
            }
            else//多个方案供选择
            {
                using (Smart.frmSelect.frmSelect frm = new Smart.frmSelect.frmSelect("选择协议", dt,  false,"协议ID"))
                {
                    // The 协议ID column gets a button that opens the agreement editor for that row.
                    frm.SetColumnButtonForm<frmAgreementNeimaoEdit>("协议ID");
                    if (frm.ShowDialog() != DialogResult.OK)
                        return "";
                    return frm.ReturnValue.Rows[0]["协议ID"].ToString();
                }
            }
        }

        /// <summary>
        /// Parses the value as a long with the invariant culture and returns its canonical text.
        /// For example, " +42 " gives "42", while "4.2", "abc" and null give false with null text.
        /// Only this digit-only text is concatenated into the SQL strings.
        /// </summary>
        private static bool TryGetSqlInteger(object value, out string text)
        {
            long number;
            if (value != null && long.TryParse(value.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
            {
                text = number.ToString(CultureInfo.InvariantCulture);
                return true;
            }
            text = null;
            return false;
        }

        /// <summary>
        /// A throwing wrapper for places where a bad id must stop the operation. The
        /// FormatException message includes the rejected value.
        /// </summary>
        private static string ToSqlInteger(object value)
        {
            string text;
            if (!TryGetSqlInteger(value, out text))
                throw new FormatException(string.Format("无效的编号: {0}", value));
            return text;
        }
    }
}
