/*
 * Edits one logistics agreement in a modal dialog. ShowForm takes the agreement ID from its first
 * argument, adds the toolbar buttons and sets up the editors and grid, then loads lookups and the
 * record before showing the dialog. An empty ID starts a new agreement with defaults. Any other ID
 * loads its header from jck.v_AgreementLogistics and its detail lines into the RecPayDetail table
 * of ds, which ultGrid is bound to. Saving checks permission and required fields, writes the
 * header and one RecItem element per grid row as XML, and calls an insert or update procedure
 * depending on whether the ID is empty.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Others
{
    public partial class frmAgreementLogisticsEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {

        /// <summary>
        /// An empty string marks a new agreement; InitEvent, LoadData and SaveData all branch on
        /// it, so it must be set before they run.
        /// </summary>
        private string AgreementID = "";

        public frmAgreementLogisticsEdit()
        {

            InitializeComponent();
             
        }

        public DialogResult ShowForm(params string[] args)
        {
            // Reading args[0] throws if no argument is passed, so callers pass "" to create a new
            // agreement.
            AgreementID = args[0];
            // InitEvent runs before LoadData so the 保存 button already exists when LoadData sets
            // its Enabled state through tspMain.Items.
            InitEvent();
            InitForm();
            // LoadData has already shown the error, so the dialog is skipped and Cancel is
            // returned.
            if (LoadData() == false)
            {
                return System.Windows.Forms.DialogResult.Cancel;
            }
             
            return base.ShowDialog();

        }

        private void InitForm()
        {
            ultTextEditorHelper.GXToCustomer(infoCustomer, true, false);
            ultComboEditorHelper.GXToCompanyFullName(infoCompany, "garvetor", false, true);
            ultTextEditorHelper.GXToUser(infoOperatorUser, true, false);
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "");
            ultGridHelper.GXSetColumnHidden(ultGrid, "协议报价ID");
            app.FmtToProfitCenter(infoProfitCenter, infoCustomer, infoOperatorUser);
        }

        private void InitEvent()
        {
            base.AddButton("保存", () => { SaveData(); });
            // The related-customer button is offered only for an existing agreement, because the
            // dialog it opens is built from AgreementID.
            if (AgreementID != "")
            {
                base.AddButton("关联客户", () =>
                {
                    using (Galaxy.Client.Garvetor.Base.frmAgreementRelatedCustomerEdit f = new Galaxy.Client.Garvetor.Base.frmAgreementRelatedCustomerEdit(AgreementID))
	                {
		                f.ShowDialog();
	                }
                    
                });
            }
            base.AddPrintFormButton(true);
        }

        private bool LoadData()
        {
            try
            {
                // These lookups back the dropdowns of the 报价项目ID and 结算方式ID grid columns, turning
                // stored IDs (rp_ItemID, rp_ID) into display text. Only 进出口物流 items with
                // rp_RecItem=1 and settlement categories 1, 5 and 6 are offered.
                DataTable localEntMainType = SQL.GetDataTable("select * from RecPayItem where rp_Category='进出口物流' and rp_RecItem=1 ");
                ultGridHelper.GXSetColumnDropdownList(ultGrid, "报价项目ID", localEntMainType, "rp_ItemID", "rp_Item");

                DataTable dtPayCategory = SQL.GetDataTable(@"select * from AgreementRecPayCategory where rp_id in (1,5,6) ");
                ultGridHelper.GXSetColumnDropdownList(ultGrid, "结算方式ID", dtPayCategory, "rp_ID", "rp_RecPayCategory");


                // For a new agreement the defaults are the user's primary company, the current
                // user as operator (ID in Tag, name in Text), placeholder department text, no
                // commission and other-charge code 2.
                if (AgreementID == "")
                {
                    infoCompany.Value = App.GetUserPrimaryCompanyID("Garvetor");

                    infoOperatorUser.Tag = App.GetUserID();
                    infoOperatorUser.Text = App.GetUserName();

                    infoOperatorDepartment.Value = "自动获取";


                    infoCommission_False.Checked = true;
                    infoOtherCharge2.Checked = true;

                    ultGridHelper.GXSetGridEditStyle(ultGrid, false, false, "协议报价ID", true);
                    ultGridHelper.GXAddDeleteButtonColumn(ultGrid, d => { ultGridHelper.GXDeleteActiveRow(ultGrid); });
                }
                else
                {
                    infoCustomer.ButtonsRight.Clear();
                    ultTextEditorHelper.GXAddDetailButton(infoCustomer);

                    long agreementKey;
                    // A non-numeric ID raises the same "not found" error. Only the parsed long is
                    // formatted into the query text.
                    if (!long.TryParse(AgreementID, out agreementKey))
                    {
                        throw new Exception("协议不存在!");
                    }
                    DataTable dt = SQL.GetDataTable(string.Format("select * from jck.v_AgreementLogistics where 协议ID={0}", agreementKey));
                    // Exactly one row is required; zero rows and several rows are both treated as
                    // a missing agreement.
                    if (dt == null || dt.Rows.Count != 1)
                    {
                        throw new Exception("协议不存在!");
                    }
                    DataRow r = dt.Rows[0];
                    // A non-empty 确认人 marks the agreement as confirmed. Later this disables saving
                    // and leaves the grid in normal style without the delete column.
                    bool agreemented = r["确认人"].ToString() != "";
                    infoID.Value = AgreementID;
                    // Business type 26 is the only one this form accepts, matching the constant
                    // that SaveData writes as ag_BusinessCategoryID.
                    if ((int)r["业务类型ID"] != 26)
                    {
                        throw new Exception("无效的业务类型ID!");
                    }

                    infoCommission_True.Checked = (bool)r["佣金"];
                    infoCommission_False.Checked = !((bool)r["佣金"]);

                    infoProfitCenter.Value = r["利润中心"];

                    infoCustomer.Value = r["客户名称"];
                    // IDs are kept in the editors' Tag properties; SaveData sends these Tags, not
                    // the displayed names.
                    infoCustomer.Tag = r["客户ID"];
                    infoCompany.Value = r["所属公司ID"];

                    infoCustomerNo.Value = r["客户协议号"];
                    infoCompanyNo.Value = r["公司协议号"];
                    infoBeginDate.Value = r["起始日期"];
                    infoEndDate.Value = r["结束日期"];

                    infoOperatorUser.Value = r["操作人"];
                    infoOperatorUser.Tag = r["操作人ID"];

                    infoOperatorDepartment.Value = r["操作部门"];
                    infoOperatorDepartment.Tag = r["操作部门ID"];

                    infoRemark.Value = r["备注"];
                    infoCancelReason.Value = r["中止原因"];

                    // Only codes 2 and 3 map to the two radio buttons, and any other value aborts
                    // the load. For example, oc = 3 checks infoOtherCharge3 and clears
                    // infoOtherCharge2.
                    int oc = (int)r["其它费用结算方式ID"];
                    if (oc != 2 && oc != 3)
                    {
                        throw new Exception("其它费用结算方式ID无效!");
                    }
                    infoOtherCharge2.Checked = oc == 2;
                    infoOtherCharge3.Checked = oc == 3;

                    statusBar.Visible = true;
                    infoStatus1.Text = string.Format("更新：{0} {1}", r["更新人"], r["更新时间"]);
                    infoStatus2.Text = string.Format("确认：{0} {1}", r["确认人"], r["确认时间"]);
                    infoStatus3.Text = string.Format("中止：{0} {1}", "", r["中止日期"]);

                    // Fills the RecPayDetail table that ultGrid is bound to with this agreement's
                    // detail rows, filtered by the parsed key.
                    SQL.QueryData(ds, "RecPayDetail", "jck.v_AgreementRecOthers", "协议ID=" + agreementKey, "", false);

                    tspMain.Items["保存"].Enabled = !agreemented;
                    if (agreemented)
                    {
                        ultGridHelper.GXSetGridNormalStyle(ultGrid, false, false);
                    }
                    else
                    {
                        ultGridHelper.GXSetGridEditStyle(ultGrid, false, false, "协议报价ID", true);
                        ultGridHelper.GXAddDeleteButtonColumn(ultGrid, new Action<Infragistics.Win.UltraWinGrid.UltraGridRow>(d => { ultGridHelper.GXDeleteActiveRow(ultGrid); }));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure above, including the validity checks, ends here. The message is
                // shown and false makes ShowForm return Cancel.
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
                return false;
            }
        }

        private void VerifyData()
        {
            // Each check throws on the first missing field; SaveData catches the exception and
            // shows its message. For the customer and operator, only the displayed text is
            // checked, not the Tag that gets saved.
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

            // A date counts as unset when its value is either null or DBNull.
            if (infoBeginDate.Value == null || infoBeginDate.Value == DBNull.Value)
            {
                throw new Exception("请设置协议起始日期！");
            }
            if (infoEndDate.Value == null || infoEndDate.Value == DBNull.Value)
            {
                throw new Exception("请设置协议结束日期！");
            }
            if (infoOperatorUser.Text.Trim() == "")
            {
                throw new Exception("请设置操作人!");
            }

        }
        private void SaveData()
        {
            try
            {
                // The permission check runs before validation, so a user without the right gets
                // that error whatever they entered.
                App.HasPermissionWithException("Garvetor.Import.协议.录入");

                VerifyData();
                xmlHelper x = new xmlHelper();
                x.Start();

                x.WriteElementString("ag_BusinessCategoryID", 26, false);
                x.WriteElementString("ag_ProfitCenter", infoProfitCenter);
                x.WriteElementString("ag_CustomerID", infoCustomer.Tag, false);
                x.WriteElementString("ag_CompanyID", infoCompany.Value, false);
                x.WriteElementString("ag_CustomerAgreementNo", infoCustomerNo);
                x.WriteElementString("ag_CompanyAgreementNo", infoCompanyNo);
                x.WriteElementString("ag_StartDT", infoBeginDate);
                x.WriteElementString("ag_EndDT", infoEndDate);
                x.WriteElementString("ag_OperatorUserID", infoOperatorUser.Tag, false);
                x.WriteElementString("ag_Remark", infoRemark);

                // The commission flag is written as 1 or 0 from the 是 radio button alone.
                x.WriteElementString("al_Commision", infoCommission_True.Checked ? 1 : 0, false);
                x.ElementStart("RecPayItems");
                // UpdateData commits a cell that is still being edited to the bound row, so a
                // value typed last is included in the loop below.
                this.ultGrid.UpdateData();
                for (int i = 0; i < ultGrid.Rows.Count; i++)
                {
                    Infragistics.Win.UltraWinGrid.UltraGridRow r = ultGrid.Rows[i];
                    x.ElementStart("RecItem");
                    // Empty cells are left out rather than written as blanks, so a row with no
                    // values still produces an empty RecItem element.
                    if (r.Cells["报价项目ID"].Text != "")
                    {
                        x.WriteElementString("ad_RecPayItemID", r.Cells["报价项目ID"].Value, false);
                    }
                    if (r.Cells["报价金额"].Text != "")
                    {
                        x.WriteElementString("ad_Amount", r.Cells["报价金额"].Value, false);
                    }
                    if (r.Cells["结算方式ID"].Text != "")
                    {
                        x.WriteElementString("ad_CategoryID", r.Cells["结算方式ID"].Value, false);
                    }

                    x.ElementFinish();
                }
                x.ElementFinish();
                // If 代收代付转开票 is not checked, code 3 is written, even when neither radio button is
                // checked.
                x.WriteElementString("al_OthersChargeCategoryID", infoOtherCharge2.Checked ? 2 : 3, false);
                x.Finish();
                string xml = x.GetXml();

                // An insert passes an empty key and receives the new ID through outID; an update
                // passes the existing AgreementID.
                if (AgreementID == "")
                {
                    SQL.ExecProc2("jck.p_AgreementLogistics_Insert", "", xml, ref outID);
                }
                else
                {
                    SQL.ExecProc2("jck.p_AgreementLogistics_Update", AgreementID, xml);
                }


                Galaxy.Client.Smart.Base.ShowInfo("保存完毕!");
                // Setting DialogResult to OK closes the modal dialog and becomes ShowForm's
                // result. On an exception the error is shown and the form stays open for
                // correction.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;


            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }

    }
}
