/*
 * Edits one agreement header and its detail lines. ShowForm stores the agreement ID and category,
 * InitForm sets up the pickers and the grid dropdowns, and InitEvent adds the action buttons.
 * LoadData then either fills defaults for a new agreement or reads the header from kpi.v_Agreement
 * and the details from kpi.v_AgreementDetail. btnSave validates through VerifyData, writes the
 * header fields and every grid row into one XML document, and calls the insert or update
 * procedure. ReadOnly is read inside ShowForm, so callers must set it before calling ShowForm.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Pisces.Kpi
{
    public partial class frmAgreementEdit : frmEdit
    {
        # region public

        public frmAgreementEdit()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// args[0] is the agreement ID, where an empty string means a new agreement, and args[1] is
        /// the category; passing fewer than two arguments throws IndexOutOfRangeException. If
        /// LoadData fails, Cancel is returned and the dialog is never shown.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            this.AgreementID = args[0];
            this.category = args[1];

            // InitForm runs before LoadData so that LoadData writes into editors whose lookups and
            // grid dropdowns are already configured.
            this.InitForm();
            this.InitEvent();
            if (!this.LoadData())
            {
                return DialogResult.Cancel;
            }

            return this.ShowDialog();
        }
        #endregion

        /// <summary>
        /// InitForm compares this exactly against "内部协议" to pick the business-category parameter
        /// code; any other value, including empty, selects the external code.
        /// </summary>
        private string category = "";

        private void InitEvent()
        {
            // Buttons are added only when editable, but the double-click handler below is wired in
            // every case, so double-clicking a row still calls btnDetailEdit in read-only mode.
            if (!this.ReadOnly)
            {
                this.AddButton("修改明细协议", () => { this.btnDetailEdit(); });
                this.AddButton("删除明细协议", () => { this.btnDetailDelete(); });
                this.AddButton("保存", () => { this.btnSave(); });
            }

            this.ultGrid.DoubleClickRow += (sender, e) =>
            {
                this.btnDetailEdit();
            };
        }

        /// <summary>
        /// Empty means a new agreement and drives the branch in LoadData. btnSave instead tests
        /// infoAgreementID.Text, which LoadData fills only for an existing agreement, so both
        /// checks agree.
        /// </summary>
        private string AgreementID = "";

        private void InitForm()
        {
            ultTextEditorHelper.GXToCustomer(this.infoCustomer, true, false);
            ultTextEditorHelper.GXToCompany(this.infoCompany, true, "综合市场");
            ultComboEditorHelper.GXFromParamCode(this.infoBusinessCategory, 
                this.category == "内部协议" ? "内部结算类别.内部协议" : "内部结算类别.外部协议", false, false);
            ultTextEditorHelper.GXToUser(this.infoOperatorUser, true, false);
            ultTextEditorHelper.GXToDepartment(this.infoOperatorDepartment, true, false);

            // The dates start blank so that VerifyData's null checks force a start date; the
            // designer had preset the cancel date to 1753-01-01.
            this.infoStartDT.Value = null;
            this.infoEndDT.Value = null;
            this.infoCancelDT.Value = null;

            ultGridHelper.GXSetGridEditStyle(this.ultGrid, false, false, "", true);

            // The two parameter tables supply pd_FieldValue as the stored cell value and
            // pd_FieldText as the shown text. Currency stores and shows cr_ID and offers only the
            // first five by display order.
            DataTable dtParaItems = SQL.GetParaTable(12001);
            DataTable dtCurrency = SQL.GetDataTable("select top 5   cr_ID  FROM Currency ORDER BY cr_DisplayOrder   ");
            DataTable dtUnit = SQL.GetParaTable(12002);
            ultGridHelper.GXSetColumnDropdownList(this.ultGrid, "项目名称", dtParaItems, "pd_FieldValue", "pd_FieldText");
            ultGridHelper.GXSetColumnDropdownList(this.ultGrid, "币种", dtCurrency, "cr_ID", "cr_ID");
            ultGridHelper.GXSetColumnDropdownList(this.ultGrid, "单位", dtUnit, "pd_FieldValue", "pd_FieldText");
        }

        private bool LoadData()
        {
            try
            {
                // New agreement: the company defaults to the user's primary company for "综合市场",
                // falling back to the user's own company when that name is blank. The end date
                // defaults to 2099-12-31, so only the start date has to be picked.
                if (AgreementID == "") // 新增
                {
                    this.infoCompany.Text = App.GetUserPrimaryCompanyName("综合市场");
                    this.infoCompany.Tag = App.GetUserPrimaryCompanyID("综合市场");
                    if (this.infoCompany.Text.Trim() == string.Empty)
                    {
                        this.infoCompany.Text = App.GetUserCompanyName();
                        this.infoCompany.Tag = App.GetUserCompanyID();
                    }
                    this.infoEndDT.Value = Convert.ToDateTime("2099-12-31");
                }
                else
                {
                    // The customer cannot be changed once an agreement exists.
                    this.infoCustomer.Enabled = false;
                    // A non-numeric AgreementID makes Convert.ToInt32 throw; the catch below shows
                    // the error and LoadData returns false.
                    SQL.QueryData(this.dsAgreement, "v_Agreement", "kpi.v_Agreement", "自动编号=" + Convert.ToInt32(AgreementID), "", true);

                    // Exactly one header row is required; zero rows or duplicate rows both abort
                    // loading.
                    if (this.dsAgreement.Tables["v_Agreement"].Rows.Count != 1)
                    {
                        throw new Exception("协议不存在!");
                    }
                    DataRow row = this.dsAgreement.Tables["v_Agreement"].Rows[0];

                    this.infoAgreementID.Text = AgreementID;
                    // Each Text holds a display name and each Tag holds the ID; btnSave sends the
                    // Tag values for the customer, company, operator and department.
                    this.infoUpdateUser.Text = App.GetUserNameByUserID(row["更新人"].ToString());
                    this.infoUpdateUser.Tag = row["更新人"].ToString();
                    this.infoUpdateDT.Value = row["更新时间"].ToString();

                    this.infoConfirmUser.Text = App.GetUserNameByUserID(row["交易部确认人"].ToString());
                    this.infoConfirmUser.Tag = row["交易部确认人"].ToString();
                    this.infoConfirmDT.Value = row["交易部确认时间"].ToString();

                    this.infoCustomer.Text = row["客户名称"].ToString();
                    this.infoCustomer.Tag = row["客户ID"].ToString();
                    this.infoCompany.Text = row["所属公司"].ToString();
                    this.infoCompany.Tag = row["所属公司ID"].ToString();

                    this.infoCustomerAgreementNo.Text = row["客户协议号"].ToString();
                    this.infoCompanyAgreementNo.Text = row["公司协议号"].ToString();
                    this.infoStartDT.Value = row["协议起始日期"].ToString();
                    this.infoEndDT.Value = row["协议结束日期"].ToString();
                    this.infoCancelDT.Value = row["协议终止日期"].ToString();
                    this.infoCancelReason.Text = row["协议终止原因"].ToString();
                    this.infoOperatorUser.Text = row["经办人"].ToString();
                    this.infoOperatorUser.Tag = row["经办人ID"].ToString();
                    this.infoOperatorDepartment.Text = row["经办人部门"].ToString();
                    this.infoOperatorDepartment.Tag = row["经办人部门ID"].ToString();

                    this.infoRemark.Value = row["备注"].ToString();
                    ultComboEditorHelper.GXSetValue(this.infoBusinessCategory, row, "业务类别");

                    // Fills the dataset bound as the grid's DataSource, so the detail rows appear
                    // in ultGrid.
                    SQL.QueryData(this.dsAgreementDetail, "v_AgreementDetail", "kpi.v_AgreementDetail", "协议ID=" + Convert.ToInt32(AgreementID), "", true);

                }

                return true;

            }
            catch (Exception e)
            {
                Galaxy.Client.Smart.Base.ShowError(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Throws on the first rule that fails; btnSave catches the exception and shows its
        /// message, so nothing is sent. Permission is checked first, and an agreement that has a
        /// confirming user cannot be changed.
        /// </summary>
        private void VerifyData()
        {
            App.HasPermissionWithException("Pisces.Kpi.Agreement.维护");

            if (this.infoConfirmUser.Text != string.Empty)
            {
                throw new Exception("协议已经确认，禁止修改！");
            }

            if (this.infoCustomer.Text == string.Empty)
            {
                throw new Exception("客户不能为空，请先选择客户！");
            }

            if (this.infoCompany.Text == string.Empty)
            {
                throw new Exception("所属公司不能为空，请先选择所属公司！");
            }

            if (this.infoStartDT.Value == null)
            {
                throw new Exception("起始日期不能为空，请先选择起始日期！");
            }

            if (this.infoEndDT.Value == null)
            {
                throw new Exception("结束日期不能为空，请先选择结束日期！");
            }

            DateTime dtStart = Convert.ToDateTime(this.infoStartDT.Value);
            DateTime dtEnd = Convert.ToDateTime(this.infoEndDT.Value);

            // TimeSpan.Days truncates toward zero. An end date one day before the start gives -1
            // and is rejected, but start 10:00 with end 09:00 on the same day gives 0 and passes.
            if (dtEnd.Subtract(dtStart).Days < 0)
            {
                throw new Exception("结束日期不能小于起始日期，请修改！");
            }

            if (this.infoOperatorUser.Text == string.Empty)
            {
                throw new Exception("经办人不能为空，请先选择经办人！");
            }

            // At least one detail row is required.
            if (this.ultGrid.Rows.Count == 0)
            {
                throw new Exception("协议明细不能为空，请先添加协议明细！");
            }
        }

        private void btnSave()
        {
            try
            {
                this.VerifyData();

                // The XML is one "agreement" element holding the header fields, followed by one
                // "detail" element per grid row. Each ElementFinish closes the innermost open
                // element, and Finish must run before GetXml.
                xmlHelper h = new xmlHelper();
                h.Start();
                h.ElementStart("agreement");

                h.WriteElementString("协议ID", this.infoAgreementID);
                h.WriteElementString("客户ID", this.infoCustomer.Tag, false);
                h.WriteElementString("所属公司ID", this.infoCompany.Tag.ToString());
                h.WriteElementString("客户协议编号", this.infoCustomerAgreementNo);
                h.WriteElementString("公司协议编号", this.infoCompanyAgreementNo);
                h.WriteElementString("协议起始日期", this.infoStartDT);
                h.WriteElementString("协议结束日期", this.infoEndDT);
                h.WriteElementString("经办人ID", this.infoOperatorUser.Tag, false);
                h.WriteElementString("经办人部门ID", this.infoOperatorDepartment.Tag, false);
                h.WriteElementString("备注", this.infoRemark);
                h.WriteElementString("业务类别", this.infoBusinessCategory.Text);
                h.WriteElementString("结算月份", this.infoSettlementMonth.Value, false);

                // Rows come from the grid, not the dataset, so edits and deletions made in the
                // grid are what get sent.
                foreach (UltraGridRow r in this.ultGrid.Rows)
                {
                    h.ElementStart("detail");
                    h.WriteElementString("自动编号", r.Cells["自动编号"].Value, false);
                    h.WriteElementString("协议id", r.Cells["协议ID"].Value, false);
                    h.WriteElementString("金额", r.Cells["金额"].Value, false);
                    h.WriteElementString("单位", r.Cells["单位"].Value, false);
                    h.WriteElementString("项目名称", r.Cells["项目名称"].Value, false);
                    h.WriteElementString("结算周期", r.Cells["结算周期"].Value, false);
                    h.WriteElementString("币种", r.Cells["币种"].Value, false);
                    h.WriteElementString("备注", r.Cells["备注"].Value, false);
                    h.ElementFinish();
                }
                h.ElementFinish();
                h.Finish();
                string xml = h.GetXml();

                // No displayed ID means insert; otherwise the update procedure receives the
                // existing ID alongside the XML.
                if (this.infoAgreementID.Text == "")
                {
                    SQL.ExecProc2("kpi.p_Agreement_Insert", "", xml, ref outID);
                }
                else
                {
                    SQL.ExecProc2("kpi.p_Agreement_Update", this.infoAgreementID.Text, xml);
                }
                Galaxy.Client.Smart.Base.ShowInfo("保存完毕!");

                // Setting DialogResult closes the modal dialog, and ShowForm returns OK. On any
                // exception the form stays open with its data intact.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception e1)
            {
                Galaxy.Client.Smart.Base.ShowError(e1.Message);
            }
        }

        private void btnDetailEdit()
        {

        }

        private void btnDetailDelete()
        {
            // Deletion needs both an active row and the user's confirmation. The row is removed
            // from the grid only, so it is simply absent from the XML on the next save.
            if ((this.ultGrid.ActiveRow != null) && (Galaxy.Client.Smart.Base.ShowQuestion("你确信要删除该协议明细吗?")))
            {
                ultGridHelper.GXDeleteActiveRow(this.ultGrid);
            }
        }

        private void ultGrid_InitializeTemplateAddRow(object sender, InitializeTemplateAddRowEventArgs e)
        {
            UltraGridRow r = e.TemplateAddRow;
        }
    }
}
