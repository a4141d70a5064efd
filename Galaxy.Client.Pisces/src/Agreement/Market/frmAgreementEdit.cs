/*
 * Edits one market-service agreement in a modal dialog. ShowForm builds a different field set for
 * each business category, fills it from v_AgreementBase when given an ID or with defaults when
 * not, then either adds a save button or locks every control. btnSave validates, packs all fields,
 * checks and combos into one <协议> XML, and inserts or updates. After that, SaveDetail lets a
 * category store its extra rows under the agreement's ID. AgreementID carries the mode: empty
 * means new, and after the first insert it holds the new ID, so a second save in the same dialog
 * updates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Pisces.Common;

namespace Galaxy.Client.Pisces.Agreement.Market
{
    /// <summary>
    /// 市场服务协议(会员、延伸服务、综合服务、设备租赁、委托咨询 ...)的编辑窗体. BusinessCategoryID 在 ShowForm 前设置;
    /// ShowForm(协议ID) 修改, ShowForm("") 新增. 编辑的是列表 (v_AgreementBase) 的列: 协议头, 子业务类别, 服务费,
    /// 及该业务类别的条款 (结算/开票周期, 延伸服务的服务项目, 综合服务的套餐项目, 委托咨询的委托项目).
    /// 保存以 &lt;协议&gt; 调用 p_Agreement_Insert / p_Agreement_Update (@id, @xmldata), 新协议ID 由 outID 传出.
    /// </summary>
    public class frmAgreementEdit : frmFieldEdit
    {
        /// <summary>
        /// Must be set before ShowForm("") because AddFields chooses fields by it; ShowForm with an
        /// ID overwrites it from the row.
        /// </summary>
        public int BusinessCategoryID = 0;
        public bool ReadOnly = false;
        /// <summary>
        /// Empty means a new agreement; btnSave fills it after the insert.
        /// </summary>
        protected string AgreementID = "";

        /// <summary>
        /// Each item becomes a checkbox keyed by its text, and btnSave writes that key as an XML
        /// element name.
        /// </summary>
        private static readonly string[] ExtendServiceItems = { "开票", "购票", "红票", "认证", "抄税", "取票", "送票", "寄票", "分寄", "取回单", "资料报送", "租用设备", "其他", "远程开票", "抄税不清卡", "销项平台", "进项平台", "代理记账", "申报" };
        private static readonly string[] ComprehensiveItems = { "财政补贴", "一般年检", "联合年检", "汇算清缴", "纳税申报", "培训服务" };
        private static readonly string[] EntrustItems = { "委托资格认定", "委托联合年检", "委托流转税补贴", "委托企业所得税补贴", "委托个人所得税补贴" };

        public frmAgreementEdit()
        {
            this.Text = "协议合同编辑";
        }

        /// <summary>The parent of the category's sub-categories (BusinessCategory.bc_ParentCategory), as the list names it.</summary>
        private string SubCategoryParent()
        {
            // An empty string means the category has no sub-category combo; AddFields tests for
            // exactly that.
            switch (BusinessCategoryID)
            {
                case CONST.BusinessCategory.市场_延伸服务: return "市场服务.延伸服务";
                case CONST.BusinessCategory.市场_综合服务: return "市场服务.综合套餐服务";
                case CONST.BusinessCategory.市场_设备租赁: return "市场服务.设备租赁";
                case CONST.BusinessCategory.市场_委托咨询: return "市场服务.委托咨询";
                default: return "";
            }
        }

        /// <summary>The fields of the agreement's category, in the order of the list's columns.</summary>
        private void AddFields()
        {
            // Field keys also become XML element names in btnSave, apart from the ones it skips.
            AddField("协议ID", "协议ID", true);
            ultTextEditorHelper.GXToCustomer(AddField("客户名称", "客户"), true, false);
            ultTextEditorHelper.GXToCompany(AddField("所属公司", "所属公司"), true, "综合市场");
            if (SubCategoryParent() != "")
            {
                ultComboEditorHelper.GXToBusinessCategorySub(AddCombo("子业务类别ID", "子业务类别"), SubCategoryParent());
            }
            AddField("客户协议编号", "客户协议编号");
            AddField("公司协议编号", "公司协议编号");
            AddField("协议起始日期", "协议起始日期");
            AddField("协议结束日期", "协议结束日期");
            ultTextEditorHelper.GXToUser(AddField("经办人", "经办人"), true, false);
            // For example, 交易费 gets no 服务费 but does get 结算周期 and 开票周期, while 延伸服务 gets all three.
            if (BusinessCategoryID == CONST.BusinessCategory.市场_会员费) AddField("入会时间", "入会时间");
            if (BusinessCategoryID != CONST.BusinessCategory.市场_交易费) AddField("服务费", "服务费");
            if (BusinessCategoryID == CONST.BusinessCategory.市场_交易费 || BusinessCategoryID == CONST.BusinessCategory.市场_延伸服务)
            {
                AddField("结算周期", "结算周期");
                AddField("开票周期", "开票周期");
            }
            AddField("责任人", "责任人");
            AddField("开票人", "开票人");
            AddField("信用等级", "信用等级");
            AddField("开票描述", "开票描述");
            if (BusinessCategoryID == CONST.BusinessCategory.市场_延伸服务)
            {
                AddField("EMS邮寄信息", "EMS邮寄信息");
                AddField("开票张数限额", "开票张数限额");
                foreach (string item in ExtendServiceItems) AddCheck(item, item);
            }
            if (BusinessCategoryID == CONST.BusinessCategory.市场_综合服务)
            {
                foreach (string item in ComprehensiveItems) AddCheck(item, item);
            }
            if (BusinessCategoryID == CONST.BusinessCategory.市场_委托咨询)
            {
                AddField("委托年度", "委托年度");
                foreach (string item in EntrustItems) AddCheck(item, item);
                ultTextEditorHelper.GXToUser(AddField("项目操作人", "项目操作人"), true, false);
                AddCheck("是否开票", "是否开票");
            }
            AddField("备注", "备注");
        }

        public DialogResult ShowForm(string strAgreementID)
        {
            // A null ID is treated like "" and opens a new agreement.
            AgreementID = strAgreementID ?? "";
            try
            {
                if (AgreementID != "")
                {
                    // Convert.ToInt32 throws on a non-numeric ID, so only a number reaches the SQL
                    // text; the exception lands in the catch and returns Cancel.
                    DataTable dt = SQL.GetDataTable("select * from v_AgreementBase where 协议ID=" + Convert.ToInt32(AgreementID));
                    // A missing row, or more than one, aborts loading.
                    if (dt == null || dt.Rows.Count != 1) throw new Exception("协议不存在!");
                    // The category must be known before AddFields, since the row decides which
                    // fields exist.
                    BusinessCategoryID = Convert.ToInt32(dt.Rows[0]["业务类别ID"]);
                    AddFields();
                    DataRow row = dt.Rows[0];
                    LoadFields(row);
                    // The second argument is the ID; btnSave writes these fields' Tag as 客户ID,
                    // 所属公司ID and 经办人ID.
                    Fields["客户名称"].GXSetValue(row["客户名称"].ToString(), row["客户ID"].ToString());
                    Fields["所属公司"].GXSetValue(row["所属公司"].ToString(), row["所属公司ID"].ToString());
                    Fields["经办人"].GXSetValue(row["经办人"].ToString(), row["经办人ID"].ToString());
                    // 项目操作人 exists only for 委托咨询, hence the check.
                    if (Fields.ContainsKey("项目操作人")) Fields["项目操作人"].GXSetValue(row["项目操作人"].ToString(), row["项目操作人ID"].ToString());
                    // The customer of an existing agreement cannot be changed.
                    Fields["客户名称"].Enabled = false;
                }
                else
                {
                    AddFields();
                    // New agreements default to the user's primary 综合市场 company and an open-ended
                    // term starting today.
                    Fields["所属公司"].GXSetValue(Galaxy.Client.Smart.App.GetUserPrimaryCompanyName("综合市场"), Galaxy.Client.Smart.App.GetUserPrimaryCompanyID("综合市场").ToString());
                    Fields["协议起始日期"].Text = DateTime.Today.ToString("yyyy-MM-dd");
                    Fields["协议结束日期"].Text = "2099-12-31";
                }
                // Runs in both modes, after the head fields exist.
                AddDetail();
            }
            catch (Exception ex)
            {
                // Any load failure shows the message and returns without opening the dialog.
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
                return DialogResult.Cancel;
            }
            if (!ReadOnly)
            {
                AddButton("保存", () => { this.btnSave(); });
            }
            else
            {
                // Read-only mode gets no save button and disables every field, check and combo.
                foreach (var field in Fields.Values) field.ReadOnly = true;
                foreach (var check in Checks.Values) check.Enabled = false;
                foreach (var combo in Combos.Values) combo.Enabled = false;
            }
            return this.ShowDialog();
        }

        /// <summary>What a category adds below the head (the trade fee lines); nothing here.</summary>
        protected virtual void AddDetail()
        {
        }

        /// <summary>Saves what the category keeps besides the head, once the agreement has its ID; nothing here.</summary>
        protected virtual void SaveDetail(string strAgreementID)
        {
        }

        private void btnSave()
        {
            try
            {
                RequireField("客户名称", "客户");
                RequireField("所属公司", "所属公司");
                RequireField("协议起始日期", "协议起始日期");
                RequireField("协议结束日期", "协议结束日期");
                // Convert.ToDateTime throws on unparsable text, and the catch shows that message;
                // equal dates pass.
                if (Convert.ToDateTime(Fields["协议结束日期"].Text) < Convert.ToDateTime(Fields["协议起始日期"].Text))
                {
                    throw new Exception("结束日期不能小于起始日期，请修改！");
                }

                xmlHelper h = new xmlHelper();
                h.Start();
                h.ElementStart("协议");
                // The category is sent as 协议类型 rather than as a field.
                h.WriteElementString("协议类型", BusinessCategoryID.ToString());
                h.WriteElementString("客户ID", Fields["客户名称"].Tag);
                h.WriteElementString("所属公司ID", Fields["所属公司"].Tag);
                h.WriteElementString("经办人ID", Fields["经办人"].Tag);
                if (Fields.ContainsKey("项目操作人")) h.WriteElementString("项目操作人ID", Fields["项目操作人"].Tag);
                foreach (var field in Fields)
                {
                    // These are skipped: the ID goes as the procedure's id argument, and the
                    // lookup fields were already written as IDs above.
                    if (field.Key == "协议ID" || field.Key == "客户名称" || field.Key == "所属公司" || field.Key == "经办人" || field.Key == "项目操作人") continue;
                    h.WriteElementString(field.Key, field.Value.Text);
                }
                // Checkbox states and combo values follow the text fields, each under its own key.
                foreach (var check in Checks) h.WriteElementString(check.Key, check.Value.Checked);
                foreach (var combo in Combos) h.WriteElementString(combo.Key, combo.Value.Value);
                h.ElementFinish();
                h.Finish();
                string xml = h.GetXml();

                if (AgreementID == "")
                {
                    // Passing an empty id inserts; outID receives the new ID, which is kept so
                    // later saves update instead of inserting again.
                    SQL.ExecProc2("p_Agreement_Insert", "", xml, ref outID);
                    AgreementID = outID;
                    Fields["协议ID"].Text = outID;
                }
                else
                {
                    // outID mirrors the ID in this branch as well, so it is set after either
                    // branch.
                    SQL.ExecProc2("p_Agreement_Update", AgreementID, xml);
                    outID = AgreementID;
                }
                // Runs after the head is saved so the detail has an ID; if it throws, the head
                // stays saved and the dialog stays open with the error shown.
                SaveDetail(AgreementID);
                Galaxy.Client.Smart.Base.ShowInfo("保存完毕!");
                // Setting DialogResult closes the modal dialog, and ShowForm returns OK.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }
    }
}
