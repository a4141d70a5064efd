/*
 * Query form for market-service agreements of one business category. After construction, the
 * caller must call INITFORM with the category. INITFORM shows or hides grid columns and filter
 * controls for that category, fills the filter lists and wires the buttons. QueryData builds the
 * condition list from the filters, picks the category's view and runs the query. New and edit open
 * an edit form and requery on OK. Confirm, undo and cancel buttons run stored procedures under
 * category-specific permissions. Grid cell buttons edit the termination reason and the company
 * agreement number directly in the Agreement table.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Pisces.Agreement.Market
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmAgreement : frmQuery
    {
        /// <summary>
        /// Stays 0 until INITFORM runs. Every category-dependent choice in this form reads it.
        /// </summary>
        int BusinessCategoryID = 0;

        public frmAgreement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called once before the form is used. The field is set first because InitEvent
        /// and the permission lookups depend on it.
        /// </summary>
        public void INITFORM(int BusinessCategoryID)
        {
            this.BusinessCategoryID = BusinessCategoryID;

            InitForm();
            // Names the grid column whose text supplies the agreement ID for edit, delete and the
            // cell buttons.
            _strPrimaryKey = "协议ID";
            _strRemarkCategory = "协议";

            ultGridHelper.GXSetGridNormalStyle(ultGrid);
            // 项目操作人 and 是否开票 start hidden for every category, and only 市场_委托咨询 shows them again.
            ultGridHelper.GXSetColumnHidden(ultGrid, "子业务类别ID,项目操作人,是否开票");
            ultGridHelper.GXSetColumnButton(ultGrid, "附言,协议终止原因,客户id,公司协议编号");
            ultGridHelper.GXSetColumnSummary(ultGrid);

            ultGridHelper.GXSetColumnNumeric(ultGrid, "服务费,2");
            // The 项目操作人 filter starts hidden and is shown only for 市场_委托咨询.
            lb_InfoTELLERARemark.Visible = false;
            infoTELLERARemark.Visible = false;
            // Each of these four categories loads the sub-category combo from its own path and
            // shows it. Other categories keep it hidden.
            switch (BusinessCategoryID)
            {
                case CONST.BusinessCategory.市场_延伸服务:
                    ultComboEditorHelper.GXToBusinessCategorySub(infoSubBusinessCategory, "市场服务.延伸服务");
                    lb_SubBusinessCategory.Visible = true;
                    infoSubBusinessCategory.Visible = true;
                    break;
                case CONST.BusinessCategory.市场_综合服务:
                    ultComboEditorHelper.GXToBusinessCategorySub(infoSubBusinessCategory, "市场服务.综合套餐服务");
                    lb_SubBusinessCategory.Visible = true;
                    infoSubBusinessCategory.Visible = true;
                    break;
                case CONST.BusinessCategory.市场_设备租赁://设备租赁
                    ultComboEditorHelper.GXToBusinessCategorySub(infoSubBusinessCategory, "市场服务.设备租赁");
                    lb_SubBusinessCategory.Visible = true;
                    infoSubBusinessCategory.Visible = true;
                    break;
                case CONST.BusinessCategory.市场_委托咨询://委托咨询
                    ultComboEditorHelper.GXToBusinessCategorySub(infoSubBusinessCategory, "市场服务.委托咨询");
                    lb_SubBusinessCategory.Visible = true;
                    infoSubBusinessCategory.Visible = true;
                    lb_InfoTELLERARemark.Visible = true;
                    infoTELLERARemark.Visible = true;
                    ultGridHelper.GXSetColumnHidden(ultGrid, "项目操作人,是否开票", false);
                    break;
                default:
                    break;
            }

            // Column hiding by category. For 市场_交易费, 结算方式 stays visible, 服务费 is hidden, the
            // billing-cycle columns stay visible and the sub-category columns are hidden.
            if (BusinessCategoryID != CONST.BusinessCategory.市场_交易费) ultGridHelper.GXSetColumnHidden(ultGrid, "结算方式,费率or定额");
            if (BusinessCategoryID != CONST.BusinessCategory.市场_委托咨询) ultGridHelper.GXSetColumnHidden(ultGrid, "委托年度,委托资格认定,委托联合年检,委托流转税补贴,委托企业所得税补贴,委托个人所得税补贴");
            // These service-detail columns always start hidden. chkShowMore can show them, but it
            // stays visible only for 市场_延伸服务.
            ultGridHelper.GXSetColumnHidden(ultGrid, "开票,购票,红票,认证,抄税,取票,送票,寄票,分寄,取回单,资料报送,租用设备,其他,远程开票,抄税不清卡,销项平台,进项平台,代理记账,申报");

            if (BusinessCategoryID != CONST.BusinessCategory.市场_延伸服务)
            {
                ultGridHelper.GXSetColumnHidden(ultGrid, "EMS邮寄信息,开票张数限额");
                chkShowMore.Visible = false;
            }

            if (BusinessCategoryID != CONST.BusinessCategory.市场_综合服务) ultGridHelper.GXSetColumnHidden(ultGrid, "财政补贴,一般年检,联合年检,汇算清缴,纳税申报,培训服务");
            if (BusinessCategoryID == CONST.BusinessCategory.市场_交易费) ultGridHelper.GXSetColumnHidden(ultGrid, "服务费");

            // Only 市场_交易费 and 市场_延伸服务 keep 结算周期 and 开票周期.
            switch (BusinessCategoryID)
            {
                case CONST.BusinessCategory.市场_交易费:
                case CONST.BusinessCategory.市场_延伸服务:
                    break;
                default:
                    ultGridHelper.GXSetColumnHidden(ultGrid, "结算周期,开票周期");
                    break;
            }

            if (BusinessCategoryID == CONST.BusinessCategory.市场_交易费 || BusinessCategoryID == CONST.BusinessCategory.咨询_投资咨询) ultGridHelper.GXSetColumnHidden(ultGrid, "子业务类别ID,子业务类别");

            ultComboEditorHelper.GXToCompany(infoCompany, "综合市场", true, true);
            // The empty first entry in each list means no status filter.
            infoConfirmStatus.DataSource = new string[] { "", "已确认", "未确认" };
            infoCancelStatus.DataSource = new string[] { "", "已终止", "未终止" };
            // By default only agreements that have not been terminated are listed.
            infoCancelStatus.Text = "未终止";
            ultTextEditorHelper.GXToUser(infoOperatorUser, false, false);
            ultTextEditorHelper.GXToUser(infoTELLERARemark, false, true);

            // Runs last, after BusinessCategoryID is set, because the permission strings it
            // fetches depend on it.
            InitEvent();
        }


        #region 私有方法


        private void InitEvent()
        {
            string secConfirm = GetConfirmPermission();
            string secCancel = GetCancelPermission();

            AddNewButton(() =>
                 {
                     btnNew_Click();
                 });

            AddEditButton(() =>
                 {
                     btnEdit_Click();
                 });

            AddDeleteButton(() =>
                 {
                     btnDelete_Click();
                 });

            // Confirm and undo share the confirm permission, and terminate uses the cancel
            // permission. The prompt text is shown before the procedure runs.
            AddButton("确认协议", "p_Agreement_Confirm", "审核选中的协议, 是否继续?", secConfirm, true);
            AddButton("撤销确认", "p_Agreement_ConfirmUndo", "撤销审核选中的协议, 是否继续?", secConfirm, true);
            AddButton("终止协议", "p_Agreement_Cancel", "终止选中的协议, 是否继续?", secCancel, true);


            //单元格按钮
            ultGridHelper.GXBindCellButtonClick(ultGrid, (b) =>
                {
                    string strColumnName = ultGrid.ActiveCell.Column.Key;
                    string id = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;

                    switch (strColumnName)
                    {
                        case "协议终止原因":
                            UpdateCancelReason(id);
                            break;
                        case "公司协议编号":
                            UpdateCompanyAgreementNo(id);
                            break;
                        default:
                            break;
                    }
                });

            //显示更多
            chkShowMore.CheckedChanged += (b, e) =>
            {
                // Every toggled column follows the checkbox, so checked shows all of them and
                // unchecked hides them again.
                ultGrid.DisplayLayout.Bands[0].Columns["开票"].Hidden = !chkShowMore.Checked;
                ultGrid.DisplayLayout.Bands[0].Columns["购票"].Hidden = !chkShowMore.Checked;
                ultGrid.DisplayLayout.Bands[0].Columns["红票"].Hidden = !chkShowMore.Checked;
                ultGrid.DisplayLayout.Bands[0].Columns["认证"].Hidden = !chkShowMore.Checked;
                ultGrid.DisplayLayout.Bands[0].Columns["抄税"].Hidden = !chkShowMore.Checked;
                ultGrid.DisplayLayout.Bands[0].Columns["取票"].Hidden = !chkShowMore.Checked;
                ultGrid.DisplayLayout.Bands[0].Columns["送票"].Hidden = !chkShowMore.Checked;
                ultGrid.DisplayLayout.Bands[0].Columns["寄票"].Hidden = !chkShowMore.Checked;
                ultGrid.DisplayLayout.Bands[0].Columns["分寄"].Hidden = !chkShowMore.Checked;
                ultGrid.DisplayLayout.Bands[0].Columns["取回单"].Hidden = !chkShowMore.Checked;
                ultGrid.DisplayLayout.Bands[0].Columns["资料报送"].Hidden = !chkShowMore.Checked;
                ultGrid.DisplayLayout.Bands[0].Columns["租用设备"].Hidden = !chkShowMore.Checked;
                ultGrid.DisplayLayout.Bands[0].Columns["远程开票"].Hidden = !chkShowMore.Checked;
                ultGrid.DisplayLayout.Bands[0].Columns["抄税不清卡"].Hidden = !chkShowMore.Checked;
                ultGrid.DisplayLayout.Bands[0].Columns["销项平台"].Hidden = !chkShowMore.Checked;
                ultGrid.DisplayLayout.Bands[0].Columns["进项平台"].Hidden = !chkShowMore.Checked;
                ultGrid.DisplayLayout.Bands[0].Columns["代理记账"].Hidden = !chkShowMore.Checked;
                ultGrid.DisplayLayout.Bands[0].Columns["申报"].Hidden = !chkShowMore.Checked;
                ultGrid.DisplayLayout.Bands[0].Columns["其他"].Hidden = !chkShowMore.Checked;
            };
        }

        protected override void QueryData(string id)
        {
            // Conditions are rebuilt from the filter controls on every query, so earlier filters
            // never carry over.
            _ConditionList.Clear();

            _ConditionList.AddControl(infoCustomer, "客户名称,客户助记码", true);
            _ConditionList.AddControl(infoCompany, "所属公司ID");

            _ConditionList.AddControl(infoCode, "客户编码", true);
            _ConditionList.AddControl(infoCustomerAgreementNo, "客户协议编号", true);
            _ConditionList.AddControl(infoCompanyAgreementNo, "公司协议编号", true);

            // Filters on the sub-category only when one is chosen.
            if (!string.IsNullOrWhiteSpace(infoSubBusinessCategory.Text)) _ConditionList.AddControl(infoSubBusinessCategory, "子业务类别ID");

            // Status filters become null tests on the date columns. A blank status adds no
            // condition.
            if (infoConfirmStatus.Text.Trim() == "已确认") _ConditionList.Add(string.Format("确认日期 is not null"));
            if (infoConfirmStatus.Text.Trim() == "未确认") _ConditionList.Add(string.Format("确认日期 is null"));
            if (infoCancelStatus.Text.Trim() == "已终止") _ConditionList.Add(string.Format("协议终止日期 is not null"));
            if (infoCancelStatus.Text.Trim() == "未终止") _ConditionList.Add(string.Format("协议终止日期 is null"));

            if (!string.IsNullOrWhiteSpace(infoOperatorUser.Text.Trim())) _ConditionList.AddControl(this.infoOperatorUser, "经办人", true);
            if (!string.IsNullOrWhiteSpace(this.infoTELLERARemark.Text.Trim())) _ConditionList.AddControl(this.infoTELLERARemark, "项目操作人", true);
            // Adds the company-scope condition on 所属公司ID on every query.
            _ConditionList.Add(App.BuildCompanyCondition("所属公司ID", "综合市场"));

            // Each listed category has its own view. A category not listed here leaves aip empty.
            string aip = "";
            if (BusinessCategoryID == CONST.BusinessCategory.市场_交易费) aip = "v_AgreementTrade";
            if (BusinessCategoryID == CONST.BusinessCategory.市场_会员费) aip = "v_AgreementMember";
            if (BusinessCategoryID == CONST.BusinessCategory.市场_延伸服务) aip = "v_AgreementExtendService";
            if (BusinessCategoryID == CONST.BusinessCategory.市场_综合服务) aip = "v_AgreementComprehensive";
            if (BusinessCategoryID == CONST.BusinessCategory.市场_设备租赁) aip = "v_AgreementEquipmentRent"; //设备租赁
            if (BusinessCategoryID == CONST.BusinessCategory.市场_委托咨询) aip = "v_AgreementEntrust";//委托咨询

            // Passes the id through to DoQuery; after a save it is the outID of the new or edited
            // agreement.
            DoQuery(this.ds, "协议", aip, "客户编码", id);
        }




        /// <summary>
        /// 市场_交易费 has its own edit form. Every other category uses frmAgreementEdit, with the
        /// category set before ShowForm.
        /// </summary>
        private void btnNew_Click()
        {
            if (BusinessCategoryID == CONST.BusinessCategory.市场_交易费)
            {
                using (frmAgreementTradeEdit edit = new frmAgreementTradeEdit())
                {
                    // Requeries with the ID the editor put in outID, but only when the dialog
                    // returned OK.
                    if (edit.ShowForm("") == System.Windows.Forms.DialogResult.OK) QueryData(edit.outID);
                }
            }
            else
            {
                using (frmAgreementEdit edit = new frmAgreementEdit())
                {
                    edit.BusinessCategoryID = this.BusinessCategoryID;
                    if (edit.ShowForm("") == System.Windows.Forms.DialogResult.OK) QueryData(edit.outID);
                }
            }
        }

        private void btnEdit_Click()
        {
            // Does nothing when no row is active.
            if (ultGrid.ActiveRow == null) return;
            string id = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;

            if (BusinessCategoryID == CONST.BusinessCategory.市场_交易费)
            {
                using (frmAgreementTradeEdit edit = new frmAgreementTradeEdit())
                {
                    // Requeries with the same ID, since editing keeps the agreement's ID.
                    if (edit.ShowForm(id) == System.Windows.Forms.DialogResult.OK) QueryData(id);
                }
            }
            else
            {
                using (frmAgreementEdit edit = new frmAgreementEdit())
                {
                    edit.BusinessCategoryID = BusinessCategoryID;

                    if (edit.ShowForm(id) == System.Windows.Forms.DialogResult.OK) QueryData(id);
                }
            }
        }

        private void btnDelete_Click()
        {
            string strConfirm = "删除协议, 是否继续?";
            string storeName = "p_Agreement_Delete";
            string sec = "";

            // Categories not listed here leave sec empty.
            if (BusinessCategoryID == CONST.BusinessCategory.市场_交易费) sec = "Pisces.Agreement.交易服务协议.维护";
            if (BusinessCategoryID == CONST.BusinessCategory.市场_会员费) sec = "Pisces.Agreement.会员服务协议.维护";
            if (BusinessCategoryID == CONST.BusinessCategory.市场_延伸服务) sec = "Pisces.Agreement.延伸服务协议.维护";
            if (BusinessCategoryID == CONST.BusinessCategory.市场_综合服务) sec = "Pisces.Agreement.综合服务协议.维护";
            if (BusinessCategoryID == CONST.BusinessCategory.市场_设备租赁) sec = "Pisces.Agreement.设备租赁协议.维护"; //设备租赁
            if (BusinessCategoryID == CONST.BusinessCategory.市场_委托咨询) sec = "Pisces.Agreement.委托咨询协议.维护"; //委托咨询

            int value = DocsExecProc(strConfirm, storeName, sec, true);
            // Requeries only when the procedure reports a positive result.
            if (value > 0) QueryData();
        }

        /// <summary>
        /// Maps each category to its maintenance permission. Unlisted categories get "xxx".
        /// </summary>
        private string GetConfirmPermission()
        {
            if (BusinessCategoryID == CONST.BusinessCategory.市场_交易费) return "Pisces.Agreement.交易服务协议.维护";
            if (BusinessCategoryID == CONST.BusinessCategory.市场_会员费) return "Pisces.Agreement.会员服务协议.维护";
            if (BusinessCategoryID == CONST.BusinessCategory.市场_延伸服务) return "Pisces.Agreement.延伸服务协议.维护";
            if (BusinessCategoryID == CONST.BusinessCategory.市场_综合服务) return "Pisces.Agreement.综合服务协议.维护";
            if (BusinessCategoryID == CONST.BusinessCategory.市场_设备租赁) return "Pisces.Agreement.设备租赁协议.维护"; //设备租赁
            if (BusinessCategoryID == CONST.BusinessCategory.市场_委托咨询) return "Pisces.Agreement.委托咨询协议.维护"; //委托咨询

            return "xxx";
        }

        /// <summary>
        /// Returns the same mapping as GetConfirmPermission, so confirming and terminating require
        /// the same right.
        /// </summary>
        private string GetCancelPermission()
        {
            if (BusinessCategoryID == CONST.BusinessCategory.市场_交易费) return "Pisces.Agreement.交易服务协议.维护";
            if (BusinessCategoryID == CONST.BusinessCategory.市场_会员费) return "Pisces.Agreement.会员服务协议.维护";
            if (BusinessCategoryID == CONST.BusinessCategory.市场_延伸服务) return "Pisces.Agreement.延伸服务协议.维护";
            if (BusinessCategoryID == CONST.BusinessCategory.市场_综合服务) return "Pisces.Agreement.综合服务协议.维护";
            if (BusinessCategoryID == CONST.BusinessCategory.市场_设备租赁) return "Pisces.Agreement.设备租赁协议.维护"; //设备租赁
            if (BusinessCategoryID == CONST.BusinessCategory.市场_委托咨询) return "Pisces.Agreement.委托咨询协议.维护"; //委托咨询

            return "xxx";
        }

        /// <summary>
        /// Prompts with the current cell text and writes the result straight into ag_CancelReason.
        /// </summary>
        private void UpdateCancelReason(string id)
        {
            try
            {
                string text = Base.GetInput("协议终止原因", this.ultGrid.ActiveCell.Text, false);
                // A result containing "Cancel" is taken as the user backing out, and nothing is
                // updated.
                if (text.Contains("Cancel")) return;

                // Single quotes are doubled so the text stays inside the SQL literal. The
                // ag_CancelDT condition means the reason is saved only on agreements that are
                // already terminated; on other rows the update changes nothing.
                SQL.ExecDDL(string.Format(@"update Agreement set ag_CancelReason='{0}' where ag_CancelDT is not null and ag_AgreementID={1}", text.Replace("'", "''"), id));
                QueryData();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        private void UpdateCompanyAgreementNo(string id)
        {
            try
            {
                // Requires the same permission as confirming, and throws into the catch when it is
                // missing.
                App.HasPermissionWithException(GetConfirmPermission());
                string text = Base.GetInput("公司协议编号", this.ultGrid.ActiveCell.Text, false);
                // Stops when the input prompt returns Base.InputCancel.
                if (text == Base.InputCancel) return;
                // A null answer is written as an empty number. Quotes are doubled as in
                // UpdateCancelReason, and the grid's ID goes into the WHERE clause unchanged.
                SQL.ExecDDL(string.Format(@"update Agreement set ag_CompanyAgreementNo='{0}' where  ag_AgreementID={1}", (text ?? "").Replace("'", "''"), id));
                QueryData();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }
        #endregion


    }
}
