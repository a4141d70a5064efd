/*
 * Edits one export agreement in a modal dialog. ShowForm takes the agreement id, which is empty
 * for a new agreement, then wires the toolbar and radio events, binds the editors to their lookup
 * lists, and fills the form with defaults or with the stored row before showing it. The three
 * settlement radio buttons drive FmtControl: it enables the matching settlement panel, clears
 * values in the disabled panels, and rebuilds the exchange-rate grid. Because of this, the load
 * code sets a radio first and the values after it. SaveData checks permission, builds an XML
 * document from the editors and the quote grid, runs VerifyData, and passes the XML to an insert
 * or update stored procedure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Garvetor.Base;
using Galaxy.Client.Environment;
using Infragistics.Win;

namespace Galaxy.Client.Garvetor.Export
{
	public partial class frmAgreementEdit : Galaxy.Client.Smart.FormBase.frmEdit
	{
		public frmAgreementEdit()
		{
            InitializeComponent();
		}
        /// <summary>
        /// An empty string means a new agreement. Otherwise it holds the id as text. It decides
        /// whether the related-customer button is added, whether LoadData fills defaults or reads a
        /// row, and whether SaveData calls the insert or the update procedure.
        /// </summary>
        private string AgreementID ="";

        /// <summary>
        /// args[0] must exist; calling with no arguments throws IndexOutOfRangeException. When
        /// LoadData fails it has already shown the error, so the dialog is never displayed and
        /// Cancel is returned. Otherwise the result is whatever the dialog ends with, OK after a
        /// successful save.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            // AgreementID must be set before InitEvent, which decides from it whether to add the
            // related-customer button. InitForm must run before LoadData, because LoadData assigns
            // values to the combos InitForm binds. LoadData's radio assignments rely on the
            // CheckedChanged handlers added by InitEvent.
            AgreementID = args[0];
            InitEvent();
            InitForm();

            if (LoadData() == false)
            {
                return System.Windows.Forms.DialogResult.Cancel;
            }
            return base.ShowDialog();
        }

        #region Init

        /// <summary>
        /// Binds every editor to its data source and number format without setting agreement data,
        /// apart from two currency defaults.
        /// </summary>
        private void InitForm()
        {
            ultTextEditorHelper.GXToCustomer(infoCustomer,true, false);
            ultComboEditorHelper.GXToCompanyFullName(infoCompany, "garvetor", false,true);
            ultTextEditorHelper.GXToUser(infoOperatorUser, true, false);
            ultComboEditorHelper.GXToCurrency(infoCurrency, true, false);
            // Default for new agreements; in edit mode LoadData overwrites it with the stored
            // currency.
            infoCurrency.Value = "USD";
            app.FmtToProfitCenter(infoProfitCenter, infoCustomer, infoOperatorUser);
            ultComboEditorHelper.GXFromParamID(infoRefundCategory,50,false,false);
            ultComboEditorHelper.GXFromParamID(infoExRateCategory,45,false,false);

            // The quote grid gets column summaries and hides its id column, which SaveData never
            // reads.
            ultGridHelper.GXSetColumnSummary(ultGrid, true);
            ultGridHelper.GXSetColumnHidden(ultGrid, "协议报价ID");

            ultNumericEdtiorHelper.GXToDouble(infoMinAmount);
            ultNumericEdtiorHelper.GXToDouble(infoMaxAmount);
            ultNumericEdtiorHelper.GXToDouble(infoExtraCharge);
            ultNumericEdtiorHelper.GXToDouble(infoSettleRate);
            // Made nullable so FmtControl can clear it to null and VerifyData can detect that no
            // rate type was chosen.
            infoExRateCategory.Nullable = true;

            ultComboEditorHelper.GXToCurrency(infoSettleRate2Currency, true, false);
            ultNumericEdtiorHelper.GXToDouble(infoSettleRate2);
            ultNumericEdtiorHelper.GXToDouble(infoSettleRate2Amount);

            // All four unit-currency combos share the same currency list, so VerifyData has to
            // reject the same currency picked in two groups.
            ultComboEditorHelper.GXToCurrency(infoUnitCurrency, true,false);
            ultComboEditorHelper.GXToCurrency(infoUnitCurrency2, true,false);
            ultComboEditorHelper.GXToCurrency(infoUnitCurrency3, true, false);
            ultComboEditorHelper.GXToCurrency(infoUnitCurrency4, true, false);
            
            ultNumericEdtiorHelper.GXToDouble(info100UnitCNY, 3,2);
            ultNumericEdtiorHelper.GXToDouble(info100UnitCNY2, 3, 2);
            ultNumericEdtiorHelper.GXToDouble(info100UnitCNY3, 3, 2);
            ultNumericEdtiorHelper.GXToDouble(info100UnitCNY4, 3, 2);
            // FmtControl does not clear this combo when category 2 is switched off, so the default
            // stays across radio changes.
            infoUnitCurrency.Value = "USD";

            ultNumericEdtiorHelper.GXToDouble(infoExRateMin100);
            ultNumericEdtiorHelper.GXToDouble(infoExRateMax100);
            ultNumericEdtiorHelper.GXToDouble(infoStartAmount);

            // Filled from a named parameter; new agreements then get value 0 in LoadData.
            ultComboEditorHelper.GXFromParamCode(infoCreditPay, "进出口协议垫付选项");
        }

        /// <summary>
        /// Adds the toolbar buttons and hooks the settlement radios; it does not load any data.
        /// </summary>
        private void InitEvent()
        {
            // The save button only calls SaveData; a confirmed agreement has this button disabled
            // by LoadData.
            AddButton("保存", () =>
            {
                SaveData();
            });
            // Only an existing agreement has an id to relate customers to, so the button is not
            // offered while inserting.
            if (AgreementID != "")
            {
                AddButton("关联客户", () =>
                {
                    using (frmAgreementRelatedCustomerEdit f = new frmAgreementRelatedCustomerEdit(AgreementID))
                    {
                        f.ShowDialog();
                    }
                });
            }
            AddPrintFormButton(true);
            // All three radios call FmtControl. Switching from one radio to another raises
            // CheckedChanged on both, so FmtControl can run twice per switch. It also rebuilds the
            // rate grid each time category 3 ends up checked.
            infoSettleCategory1.CheckedChanged += (d, e) =>
            {
                FmtControl();
            };
            infoSettleCategory2.CheckedChanged += (d, e) =>
            {
                FmtControl();
            };

            infoSettleCategory3.CheckedChanged += (d, e) =>
            {
                FmtControl();
            };
        }

        #endregion

        #region Load & Verify & Save

        /// <summary>
        /// Fills the grid dropdowns, then either sets defaults for a new agreement or copies the
        /// stored row into the editors. Any exception, including the ones thrown here for invalid
        /// data, is shown to the user and turns into a false result, so ShowForm returns Cancel.
        /// </summary>
        private bool LoadData()
        {
            statusBar.Visible = true;
            try
            {
                // These two queries supply the id-to-name dropdowns for the quote grid's item and
                // settlement columns. The saved rows carry only the ids.
                DataTable dtItem = SQL.GetDataTable("select * from RecPayItem where rp_Category='进出口物流' and rp_RecItem=1 ");
                ultGridHelper.GXSetColumnDropdownList(ultGrid, "报价项目ID", dtItem, "rp_ItemID", "rp_Item");

                DataTable dtPayType = SQL.GetDataTable("select * from AgreementRecPayCategory where rp_id in (1,5,6) ");
                ultGridHelper.GXSetColumnDropdownList(ultGrid, "结算方式ID", dtPayType, "rp_ID", "rp_RecPayCategory");

                if (AgreementID == "")
                {
                    #region Insert

                    // Tag holds the id and Text the display name; the same pattern is used for the
                    // operator, whose Tag SaveData sends as ag_OperatorUserID.
                    infoCompany.Tag = App.GetUserPrimaryCompanyID("Garvetor");
                    infoCompany.Text = App.GetUserPrimaryCompanyName("Garvetor");

                    infoOperatorUser.Tag = App.GetUserID();
                    infoOperatorUser.Text = App.GetUserName(); ;

                    // Display-only placeholder; SaveData does not write the department.
                    infoOperatorDepartment.Value = "自动获取";
                    infoBusinessCategory7.Checked = true;
                    infoCommission_False.Checked = true;
                    infoAdvancePayments_False.Checked = true;

                    infoExRateCategory.Value = 5;

                    // The explicit FmtControl call sets the panel state even if checking the radio
                    // raised no CheckedChanged event.
                    infoSettleCategory1.Checked = true;
                    FmtControl();
                    infoOtherCharge2.Checked = true;

                    // Both grids are made editable, and the quote grid gets a delete-button column
                    // that removes the active row.
                    ultGridHelper.GXSetGridEditStyle(ultGrid, false, false);
                    ultGridHelper.GXAddDeleteButtonColumn(ultGrid
                        , ultGridRow => { ultGridHelper.GXDeleteActiveRow(ultGrid); });

                    ultGridHelper.GXSetGridEditStyle(ultGrid2, false, false, "退税率", false);
                    infoCreditPay.Value = 0;
                    #endregion
                }
                else
                {
                    #region Edit

                    // In edit mode the customer and company cannot be picked again. The customer
                    // editor gets only a detail button instead.
                    infoCustomer.ButtonsRight.Clear();
                    ultTextEditorHelper.GXAddDetailButton(infoCustomer);
                    infoCompany.ButtonsRight.Clear();

                    int agreementKey;
                    // A non-numeric id is reported as a missing agreement. Parsing to int also
                    // means only a number is formatted into the query text.
                    if (!int.TryParse(AgreementID, out agreementKey))
                    {
                        throw new Exception("协议不存在!");
                    }
                    DataTable dt = SQL.GetDataTable(string.Format("select * from jck.v_AgreementExport where 协议ID={0}", agreementKey));
                    // Exactly one row must match; zero or several rows are treated as a missing
                    // agreement.
                    if (dt == null || dt.Rows.Count != 1)
                    {
                        throw new Exception("协议不存在!");
                    }
                    DataRow dr = dt.Rows[0];
                    // A non-empty confirmer marks the agreement as confirmed; later in this method
                    // that disables saving and switches both grids to the non-editing style.
                    bool full = dr["确认人"].ToString() != "";
                    infoID.Value = AgreementID;
                    // A DBNull here makes the cast throw. The catch reports it, and the same
                    // applies to the other direct casts of 佣金, 预付款, 结算方式ID and 其它费用结算方式ID.
                    int _businessCategoryID = (int)dr["业务类型ID"];
                    if (_businessCategoryID != 7 && _businessCategoryID != 8) throw new Exception("无效的业务类型ID!");
                    infoBusinessCategory7.Checked = _businessCategoryID == 7;
                    infoBusinessCategory8.Checked = _businessCategoryID == 8;

                    infoCommission_True.Checked = (bool)dr["佣金"];
                    infoCommission_False.Checked = !(bool)dr["佣金"];
                    infoRefundCategory.Value = dr["退税类型ID"];
                    infoProfitCenter.Value = dr["利润中心"];
                    infoCurrency.Value = dr["货币"];
                    infoAdvancePayments_True.Checked = (bool)dr["预付款"];
                    infoAdvancePayments_False.Checked = !(bool)dr["预付款"];

                    infoCustomer.Value = dr["客户名称"];
                    infoCustomer.Tag = dr["客户ID"];
                    infoCompany.Value = dr["所属公司ID"];
                    infoCustomerNo.Value = dr["客户协议号"];
                    infoCompanyNo.Value = dr["公司协议号"];
                    infoBeginDate.Value = dr["起始日期"];
                    infoEndDate.Value = dr["结束日期"];
                    infoOperatorUser.Value = dr["操作人"];
                    infoOperatorUser.Tag = dr["操作人ID"];

                    infoOperatorDepartment.Value = dr["操作部门"];
                    infoOperatorDepartment.Tag = dr["操作部门ID"];
                    infoRemark.Value = dr["备注"];
                    infoCancelReason.Value = dr["中止原因"];
                    infoCreditPay.Value = dr["垫付选项"];

                    // Only ids 1, 2 and 3 are accepted. The radio is set and FmtControl is run
                    // before any settlement values are loaded, because FmtControl nulls inactive
                    // fields and refills the rate grid, which would wipe values loaded earlier.
                    int _settlementCategoryID = (int)dr["结算方式ID"];
                    if (_settlementCategoryID != 1 && _settlementCategoryID != 2 && _settlementCategoryID != 3) throw new Exception("无效的结算方式ID!");
                    infoSettleCategory1.Checked = _settlementCategoryID == 1;
                    infoSettleCategory2.Checked = _settlementCategoryID == 2;
                    infoSettleCategory3.Checked = _settlementCategoryID == 3;
                    FmtControl();
                    // Each block loads only the columns of the active settlement category,
                    // matching what SaveData writes for that category.
                    if (infoSettleCategory1.Checked)
                    {
                        infoSettleRate.Value = dr["代理费率"];
                        infoExRateCategory.Value = dr["汇率类型ID"];
                        infoSettleRate2.Value = dr["代理费率2"];
                        infoSettleRate2Currency.Value = dr["代理费率2起点金额货币"];
                        infoSettleRate2Amount.Value = dr["代理费率2起点金额"];

                    }

                    if (infoSettleCategory2.Checked)
                    {
                        infoUnitCurrency.Value = dr["UnitCurrency"];
                        info100UnitCNY.Value = dr["UnitCNY100"];

                        infoUnitCurrency2.Value = dr["UnitCurrency2"];
                        info100UnitCNY2.Value = dr["UnitCNY1002"];

                        infoUnitCurrency3.Value = dr["UnitCurrency3"];
                        info100UnitCNY3.Value = dr["UnitCNY1003"];

                        infoUnitCurrency4.Value = dr["UnitCurrency4"];
                        info100UnitCNY4.Value = dr["UnitCNY1004"];
                    }

                    // Minimum, maximum and extra charge belong to both category 1 and category 2,
                    // matching pnl12 being enabled for either.
                    if (infoSettleCategory1.Checked || infoSettleCategory2.Checked)
                    {
                        infoMinAmount.Value = dr["最低收费"];
                        infoMaxAmount.Value = dr["最高收费"];
                        infoExtraCharge.Value = dr["附加费"];
                        infoExtraChargeItem.Value = dr["附加费开票项目"];
                    }

                    if (infoSettleCategory3.Checked)
                    {
                        infoExRateMin100.Value = dr["汇率下限"];
                        infoExRateMax100.Value = dr["汇率上限"];
                        infoStartAmount.Value = dr["买断起点金额"];

                        // The rates are stored as one comma-separated string and unpacked into the
                        // 18 rows FillGrid2 created during FmtControl. For example, "6.5,,6.7"
                        // fills rows 0 and 2 and leaves row 1 blank.
                        string TaxRate = dr["买断汇率"].ToString();
                        UnBuildExRateString(TaxRate);
                    }

                    // Only 2 and 3 are valid, mapping to the two other-charge radios; SaveData
                    // writes them back the same way.
                    int _otherChargeCategoryID = (int)dr["其它费用结算方式ID"];
                    if (_otherChargeCategoryID != 2 && _otherChargeCategoryID != 3) throw new Exception("其它费用结算方式ID无效!");
                    infoOtherCharge2.Checked = _otherChargeCategoryID == 2;
                    infoOtherCharge3.Checked = _otherChargeCategoryID == 3;
                    infoStatus1.Text = string.Format("更新：{0} {1}", dr["更新人"], dr["更新时间"]);
                    infoStatus2.Text = string.Format("确认：{0} {1}", dr["确认人"], dr["确认时间"]);
                    infoStatus3.Text = string.Format("中止：{0} {1}", "", dr["中止日期"]);
                    // Loads the agreement's quote rows into the RecPayDetail table that ultGrid is
                    // bound to.
                    SQL.QueryData(ds, "RecPayDetail", "jck.v_AgreementRec", "协议ID=" + agreementKey, "", false);

                    // Saving is blocked once the agreement is confirmed; only unconfirmed
                    // agreements keep editable grids.
                    tspMain.Items["保存"].Enabled = !full;
                    if (full)
                    {
                        ultGridHelper.GXSetGridNormalStyle(ultGrid);
                        ultGridHelper.GXSetGridNormalStyle(ultGrid2);
                    }
                    else
                    {
                        ultGridHelper.GXSetGridEditStyle(ultGrid, false, false);
                        ultGridHelper.GXAddDeleteButtonColumn(ultGrid
                            , ultGridRow => { ultGridHelper.GXDeleteActiveRow(ultGrid); });
                        ultGridHelper.GXSetGridEditStyle(ultGrid2, false, false, "退税率", false);
                    }


                    #endregion
                }

                return true;
            }
            catch (System.Exception X)
            {
                Galaxy.Client.Smart.Base.ShowError(X.Message);
                return false;
            }
        }

        /// <summary>
        /// Throws an Exception whose message names the first rule broken. SaveData catches it and
        /// shows it, so nothing is sent to the database. Only the fields of the checked settlement
        /// category are checked.
        /// </summary>
        private void VerifyData()
        {
            // IsItemInList rejects a currency typed or left outside the bound list.
            if (!infoCurrency.IsItemInList())
            {
                throw new Exception("默认币种无效！");
            }
            if (infoCompany.Text.Trim() == "")
            {
                throw new Exception("请设置所属公司！");
            }
            if (infoCustomer.Text.Trim() == "")
            {
                throw new Exception("请设置客户！");
            }
            if (infoCompanyNo.Text.Trim() == "")
            {
                throw new Exception("请输入公司协议号！");
            }

            // An empty date editor can report either null or DBNull, so both are treated as
            // missing.
            if (infoBeginDate.Value == null || infoBeginDate.Value == System.DBNull.Value)
            {
                throw new Exception("请设置协议起始日期！");
            }
            if (infoEndDate.Value == null || infoEndDate.Value == System.DBNull.Value)
            {
                throw new Exception("请设置协议结束日期！");
            }
            if (infoOperatorUser.Text.Trim() == "")
            {
                throw new Exception("请设置操作人!");
            }

            if (infoSettleCategory1.Checked)
            {
                if (ultNumericEdtiorHelper.GXIsNull(infoSettleRate))
                {
                    throw new Exception("请设置代理费率!");
                }
                if (infoExRateCategory.Value == null)
                {
                    throw new Exception("请设置汇率类型!");
                }
                // The second agency rate is optional. Choosing its currency makes both the rate
                // and the starting amount mandatory.
                if (infoSettleRate2Currency.Text != "")
                {
                    if (ultNumericEdtiorHelper.GXIsNull(infoSettleRate2))
                    {
                        throw new Exception("请设置代理费率2!");
                    }
                    if (ultNumericEdtiorHelper.GXIsNull(infoSettleRate2Amount))
                    {
                        throw new Exception("请设置代理费率2起点金额!");
                    }
                }
            }
            else if (infoSettleCategory2.Checked)
            {
                // Group 1 is required. Groups 2 to 4 must have both currency and amount, or
                // neither. For example, EUR in group 2 with an empty amount fails, and so does an
                // amount with no currency.
                if (infoUnitCurrency.Text == "" || ultNumericEdtiorHelper.GXIsNull(info100UnitCNY))
                {
                    throw new Exception("第1组外币设置无效!");
                }
                if (infoUnitCurrency2.Text == "" && !ultNumericEdtiorHelper.GXIsNull(info100UnitCNY2))
                {
                    throw new Exception("第2组外币设置无效!");
                }
                if (infoUnitCurrency2.Text != "" && ultNumericEdtiorHelper.GXIsNull(info100UnitCNY2))
                {
                    throw new Exception("第2组外币设置无效!");
                }
                if (infoUnitCurrency3.Text == "" && !ultNumericEdtiorHelper.GXIsNull(info100UnitCNY3))
                {
                    throw new Exception("第3组外币设置无效!");
                }
                if (infoUnitCurrency3.Text != "" && ultNumericEdtiorHelper.GXIsNull(info100UnitCNY3))
                {
                    throw new Exception("第3组外币设置无效!");
                }
                if (infoUnitCurrency4.Text == "" && !ultNumericEdtiorHelper.GXIsNull(info100UnitCNY4))
                {
                    throw new Exception("第4组外币设置无效!");
                }
                if (infoUnitCurrency4.Text != "" && ultNumericEdtiorHelper.GXIsNull(info100UnitCNY4))
                {
                    throw new Exception("第4组外币设置无效!");
                }
                // Every pair of non-empty currencies is compared. For example, USD in group 1 and
                // USD in group 3 fails with the group 3 message.
                string _currency1 = infoUnitCurrency.Text;
                if (infoUnitCurrency2.Text != "" && infoUnitCurrency2.Text == _currency1)
                {
                    throw new Exception("第2组外币币种和第1组重复!");
                }
                if (infoUnitCurrency3.Text != "" && infoUnitCurrency3.Text == _currency1)
                {
                    throw new Exception("第3组外币币种和第1组重复!");
                }
                if (infoUnitCurrency4.Text != "" && infoUnitCurrency4.Text == _currency1)
                {
                    throw new Exception("第4组外币币种和第1组重复!");
                }
                string _currency2 = infoUnitCurrency2.Text;
                if (infoUnitCurrency3.Text != "" && infoUnitCurrency3.Text == _currency2)
                {
                    throw new Exception("第3组外币币种和第2组重复!");
                }
                if (infoUnitCurrency4.Text != "" && infoUnitCurrency4.Text == _currency2)
                {
                    throw new Exception("第4组外币币种和第2组重复!");
                }
                string _currency3 = infoUnitCurrency3.Text;
                if (infoUnitCurrency4.Text != "" && infoUnitCurrency4.Text == _currency3)
                {
                    throw new Exception("第4组外币币种和第3组重复!");
                }
            }
        }

        /// <summary>
        /// Collects the form into XML and calls the insert or update procedure. On any exception,
        /// whether permission, validation or database, it shows the message and leaves the dialog
        /// open.
        /// </summary>
        private void SaveData()
        {
            try
            {
                // Throws when the user lacks the entry permission, before any XML is built.
                App.HasPermissionWithException("Garvetor.Export.协议.录入");
                xmlHelper h = new xmlHelper();
                h.Start();

                // 7 when the 代理 radio is checked, otherwise 8, matching the two ids LoadData
                // accepts.
                h.WriteElementString("ag_BusinessCategoryID", infoBusinessCategory7.Checked ? 7 : 8);
                h.WriteElementString("ag_ProfitCenter", infoProfitCenter);
                h.WriteElementString("ag_CustomerID", infoCustomer.Tag);
                h.WriteElementString("ag_CompanyID", infoCompany.Value);
                h.WriteElementString("ag_CustomerAgreementNo", infoCustomerNo);
                h.WriteElementString("ag_CompanyAgreementNo", infoCompanyNo);
                h.WriteElementString("ag_StartDT", infoBeginDate);
                h.WriteElementString("ag_EndDT", infoEndDate);
                h.WriteElementString("ag_OperatorUserID", infoOperatorUser.Tag);
                h.WriteElementString("ag_Remark", infoRemark);
                h.WriteElementString("ae_AllowCreditPay", infoCreditPay.Value);
                h.WriteElementString("ae_Currency", infoCurrency.Value);
                h.WriteElementString("ae_TaxRefundCategoryID", infoRefundCategory.Value);
                h.WriteElementString("ae_Commission", infoCommission_True.Checked ? 1 : 0);
                h.WriteElementString("ae_AdvancePayments", infoAdvancePayments_True.Checked ? 1 : 0);

                // Validation runs after the common fields are written but before anything is sent,
                // so a failure simply discards the partly built XML.
                VerifyData();

                // Only the checked category's fields are written; the other categories' elements
                // are left out of the XML.
                if (infoSettleCategory1.Checked)
                {
                    h.WriteElementString("ae_SettlementCategoryID", 1);
                    h.WriteElementString("ae_SettlementRate100", infoSettleRate.Value);
                    h.WriteElementString("ae_ExchangeRateCategoryID", infoExRateCategory.Value);
                    if (infoSettleRate2Currency.Text != "")
                    {
                        h.WriteElementString("ae_SettlementRate2100", infoSettleRate2.Value);
                        h.WriteElementString("ae_SettlementRate2Currency", infoSettleRate2Currency.Value);
                        h.WriteElementString("ae_SettlementRate2Amount", infoSettleRate2Amount.Value);
                    }
                    h.WriteElementString("ae_MinAmount", infoMinAmount.Value);
                    h.WriteElementString("ae_MaxAmount", infoMaxAmount.Value);
                    // An empty extra charge is sent as 0 rather than left out.
                    h.WriteElementString("ae_ExtraCharge", ultNumericEdtiorHelper.GXIsNull(infoExtraCharge) ? 0 : (double)infoExtraCharge.Value);
                    h.WriteElementString("ae_ExtraChargeItem", infoExtraChargeItem);
                }
                else if (infoSettleCategory2.Checked)
                {
                    h.WriteElementString("ae_SettlementCategoryID", 2);

                    h.WriteElementString("ae_100UnitCurrency", infoUnitCurrency.Value);
                    h.WriteElementString("ae_100UnitCNY", info100UnitCNY.Value);

                    h.WriteElementString("ae_100UnitCurrency2", infoUnitCurrency2.Value);
                    h.WriteElementString("ae_100UnitCNY2", info100UnitCNY2.Value);

                    h.WriteElementString("ae_100UnitCurrency3", infoUnitCurrency3.Value);
                    h.WriteElementString("ae_100UnitCNY3", info100UnitCNY3.Value);

                    h.WriteElementString("ae_100UnitCurrency4", infoUnitCurrency4.Value);
                    h.WriteElementString("ae_100UnitCNY4", info100UnitCNY4.Value);

                    h.WriteElementString("ae_MinAmount", infoMinAmount.Value);
                    h.WriteElementString("ae_MaxAmount", infoMaxAmount.Value);
                    h.WriteElementString("ae_ExtraCharge", ultNumericEdtiorHelper.GXIsNull(infoExtraCharge) ? 0 : (double)infoExtraCharge.Value);
                    h.WriteElementString("ae_ExtraChargeItem", infoExtraChargeItem);
                }
                else if (infoSettleCategory3.Checked)
                {
                    h.WriteElementString("ae_SettlementCategoryID", 3);

                    h.WriteElementString("ae_ExchangeRateMin100", infoExRateMin100.Value);
                    h.WriteElementString("ae_ExchangeRateMax100", infoExRateMax100.Value);
                    h.WriteElementString("ae_StartAmount", infoStartAmount.Value);

                    // Packs the 18 rate cells into one string, the counterpart of
                    // UnBuildExRateString in LoadData.
                    string kk = BuildExRateString();
                    h.WriteElementString("ae_ExchangeRate100", kk);
                }

                h.ElementStart("RecPayItems");
                // UpdateData commits a cell still in edit mode, so the value last typed into the
                // grid is included.
                ultGrid.UpdateData();
                for (int i = 0; i < ultGrid.Rows.Count; i++)
                {
                    UltraGridRow row = ultGrid.Rows[i];
                    h.ElementStart("RecItem");
                    // Empty cells are left out of their RecItem element, but every grid row still
                    // produces a RecItem.
                    if (row.Cells["报价项目ID"].Text != "")
                    {
                        h.WriteElementString("ad_RecPayItemID", row.Cells["报价项目ID"].Value); ;
                    }
                    if (row.Cells["报价金额"].Text != "")
                    {
                        h.WriteElementString("ad_Amount", row.Cells["报价金额"].Value);
                    }
                    if (row.Cells["结算方式ID"].Text != "")
                    {
                        h.WriteElementString("ad_CategoryID", row.Cells["结算方式ID"].Value);
                    }
                    h.ElementFinish();
                }
                h.ElementFinish();

                // 2 when 代收代付转开票 is checked, otherwise 3.
                h.WriteElementString("ae_OthersChargeCategoryID", infoOtherCharge2.Checked ? 2 : 3);
                h.Finish();

                string xml = h.GetXml();
                // An insert passes an empty id and receives the new id through outID; an update
                // passes the existing id.
                if (AgreementID == "")
                {
                    SQL.ExecProc2("jck.p_AgreementExport_Insert", "", xml, ref outID);
                }
                else
                {
                    SQL.ExecProc2("jck.p_AgreementExport_Update", AgreementID, xml);
                }

                // Setting DialogResult on the modal form closes it, and ShowForm then returns OK.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (System.Exception X)
            {
                Galaxy.Client.Smart.Base.ShowError(X.Message);
            }
        }

        #endregion

        /// <summary>
        /// Enables the panel of the checked settlement category and resets the fields of the other
        /// categories, so values entered under a previous choice are not saved. pnl12 serves both
        /// category 1 and category 2.
        /// </summary>
        private void FmtControl()
        {
            pnl_set_1.Enabled = infoSettleCategory1.Checked;
            pnl_set_2.Enabled = infoSettleCategory2.Checked;
            pnl_set_3.Enabled = infoSettleCategory3.Checked;
            pnl12.Enabled = infoSettleCategory1.Checked || infoSettleCategory2.Checked;

            if (!infoSettleCategory1.Checked)
            {
                infoSettleRate.Value = null;
                infoExRateCategory.Value = null;
            }
            if (!infoSettleCategory2.Checked)
            {
                info100UnitCNY.Value = null;
            }
            if (!infoSettleCategory3.Checked)
            {
                infoExRateMin100.Value = null;
                infoExRateMax100.Value = null;
                infoStartAmount.Value = null;
                // Leaving category 3 empties the rate table; entering it rebuilds the 18 blank
                // rows below, dropping any rates typed before.
                ds.Tables["ExRate"].Rows.Clear();

            }
            if (!infoSettleCategory1.Checked && !infoSettleCategory2.Checked)
            {
                infoMinAmount.Value = null;
                infoMaxAmount.Value = null;
                infoExtraCharge.Value = null;
                infoExtraChargeItem.Value = null;
            }
            if (infoSettleCategory3.Checked)
            {
                FillGrid2();
            }
        }

        /// <summary>
        /// Rebuilds the rate table as 18 rows. The first column holds the row index 0 to 17, and
        /// the second column is left empty for the user's rate.
        /// </summary>
        private void FillGrid2()
        {
            DataTable dtbl = ds.Tables["ExRate"];
            dtbl.Rows.Clear();

            for (int i = 0; i <= 17; i++)
            {
                DataRow dr = dtbl.NewRow();
                dr[0] = i;
                dtbl.Rows.Add(dr);
            }
            ultGrid2.UpdateData();

        }

        /// <summary>
        /// Joins the second-column text of rows 0 to 17 with commas, keeping blank cells as empty
        /// entries. For example, rates 6.5 and 6.7 in rows 0 and 2 give "6.5,,6.7" followed by
        /// fifteen more commas. It expects the 18 rows FillGrid2 creates when category 3 is
        /// checked.
        /// </summary>
        private string BuildExRateString()
        {
            string result = "";
            for (int i = 0; i <= 17; i++)
            {
                if (i > 0)
                {
                    result += ",";
                }
                result += ultGrid2.Rows[i].Cells[1].Text;
            }
            return result;
        }

        /// <summary>
        /// Entry i is written to row i, and empty entries are skipped so their rows stay blank. The
        /// row layout must match BuildExRateString's order.
        /// </summary>
        private void UnBuildExRateString(string ExRateString)
        {
            string[] vals = ExRateString.Split(new char[] { ',' });
            if (vals.Length == 0) return;
            for (int i = 0; i < vals.Length; i++)
            {
                if (vals[i] != "")
                {
                    ultGrid2.Rows[i].Cells[1].Value = vals[i];
                }
            }
            ultGrid2.UpdateData();
        }

        /// <summary>
        /// Prints an image of this form; any error is shown rather than thrown.
        /// </summary>
        private void PrintForm()
        {
            try
            {
                PrintScreen PrintScreen = new Environment.PrintScreen();
                PrintScreen.PrintForm(this, true);
            }
            catch (System.Exception X)
            {
                Galaxy.Client.Smart.Base.ShowError(X.Message);
            }

        }
    }
}
