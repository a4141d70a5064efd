/*
 * Edit form for consulting-type agreements, bound to one AgreementType for its whole life. The
 * constructor adds the fields and the save button, then calls LoadData. LoadData fills defaults
 * for a new record, or loads the row by ID and type. ShowForm can switch the form to a given ID
 * and lock all fields. btnSave validates the input, builds one <协议> XML element, then inserts when
 * the ID is 0 or updates otherwise. Either way it leaves the record's ID in outID for the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Pisces.Common;

namespace Galaxy.Client.Pisces.Agreement.Consult
{
    /// <summary>
    /// 咨询类协议(投资、财税、其他、租房中介、海关预归类、对外人力资源服务、进出口办证咨询)的编辑窗体.
    /// 协议存于 Agreement 表 (ag_*), 业务类别 ag_BusinessCategoryID 即 AgreementType 的值.
    /// 新增调用 p_AgreementOthers_Insert, 修改调用 p_AgreementOthers_Update (@id, @xmldata 为 &lt;协议&gt;, 同 p_Agreement_*).
    /// ShowForm(协议ID) 供按名称打开的调用者 (Galaxy.Client.Smart RelatedForm) 使用, ReadOnly 时只查看.
    /// </summary>
    public class frmAgreementOthersEdit : frmFieldEdit
    {
        /// <summary>
        /// Fixed at construction. It titles the form, filters the load query, and is written as
        /// 协议类型 on save.
        /// </summary>
        private readonly AgreementType _agreementType;
        /// <summary>
        /// 0 means a new agreement. Any other value names the existing agreement that LoadData
        /// reads and btnSave updates.
        /// </summary>
        private int _agreementID;
        public bool ReadOnly = false;

        /// <summary>
        /// Chains with ID 0, which opens the form for a new agreement.
        /// </summary>
        public frmAgreementOthersEdit(AgreementType agreementType) : this(agreementType, 0)
        {
        }

        public frmAgreementOthersEdit(AgreementType agreementType, int agreementID)
        {
            _agreementType = agreementType;
            _agreementID = agreementID;
            this.Text = agreementType.ToString() + "协议";

            AddField("ag_AgreementID", "协议ID", true);
            // The customer picker keeps the chosen customer's ID in the field's Tag. btnSave sends
            // that Tag as 客户ID.
            ultTextEditorHelper.GXToCustomer(AddField("ag_CustomerID", "客户"), true, false);
            ultTextEditorHelper.GXToCompany(AddField("ag_CompanyID", "所属公司"), true, "");
            AddField("ag_CustomerAgreementNo", "客户协议编号");
            AddField("ag_CompanyAgreementNo", "公司协议编号");
            AddField("ag_StartDT", "协议起始日期");
            AddField("ag_EndDT", "协议结束日期");
            ultTextEditorHelper.GXToUser(AddField("ag_OperatorUserID", "经办人"), true, false);
            AddField("ag_Remark", "备注");

            AddButton("保存", () => { this.btnSave(); });
            // Runs at construction, so a form built with ID 0 already shows the default dates
            // before ShowForm is called.
            LoadData();
        }

        public DialogResult ShowForm(string strAgreementID)
        {
            try
            {
                // An empty string means a new agreement. Non-numeric text makes int.Parse throw,
                // and the form returns Cancel without being shown.
                _agreementID = string.IsNullOrEmpty(strAgreementID) ? 0 : int.Parse(strAgreementID);
                // Loads the given record into fields that the constructor has already filled. A
                // missing record raises the 协议不存在 error.
                if (_agreementID != 0) LoadData();
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
                return DialogResult.Cancel;
            }
            // ReadOnly must be set before ShowForm is called, because only this point copies it
            // onto the fields.
            if (ReadOnly)
            {
                foreach (var field in Fields.Values) field.ReadOnly = true;
            }
            return this.ShowDialog();
        }

        private void LoadData()
        {
            if (_agreementID == 0)
            {
                // A new agreement starts today and runs to a far-off end date by default.
                Fields["ag_StartDT"].Text = DateTime.Today.ToString("yyyy-MM-dd");
                Fields["ag_EndDT"].Text = "2099-12-31";
                return;
            }
            // Filters on the business category as well as the ID, so an ID that belongs to another
            // agreement type returns no row.
            DataTable dt = SQL.GetDataTable(string.Format(
                "select a.*, c.cm_FullName, p.cp_Company, u.us_FullName from Agreement a left join Customer c on c.cm_CustomerID=a.ag_CustomerID "
                + "left join Company p on p.cp_CompanyID=a.ag_CompanyID left join Users u on u.us_UserID=a.ag_OperatorUserID "
                + "where a.ag_AgreementID={0} and a.ag_BusinessCategoryID={1}", _agreementID, (int)_agreementType));
            // Zero or several rows are both treated as a missing agreement, and the exception
            // reaches ShowForm's catch.
            if (dt == null || dt.Rows.Count != 1)
            {
                throw new Exception("协议不存在!");
            }
            DataRow row = dt.Rows[0];
            LoadFields(row);
            // Each picker gets its display name from the joined table and its ID in the Tag,
            // matching what btnSave reads back.
            Fields["ag_CustomerID"].GXSetValue(row["cm_FullName"].ToString(), row["ag_CustomerID"].ToString());
            Fields["ag_CompanyID"].GXSetValue(row["cp_Company"].ToString(), row["ag_CompanyID"].ToString());
            Fields["ag_OperatorUserID"].GXSetValue(row["us_FullName"].ToString(), row["ag_OperatorUserID"].ToString());
            // The customer cannot be changed once an agreement exists.
            Fields["ag_CustomerID"].Enabled = false;
        }

        private void btnSave()
        {
            // A read-only form never saves, even if the button is clicked.
            if (ReadOnly) return;
            try
            {
                RequireField("ag_CustomerID", "客户");
                RequireField("ag_CompanyID", "所属公司");
                RequireField("ag_StartDT", "协议起始日期");
                RequireField("ag_EndDT", "协议结束日期");
                // An end date a day before the start is rejected, while equal dates pass. Text
                // that is not a date makes Convert.ToDateTime throw, and the catch shows that
                // message.
                if (Convert.ToDateTime(Fields["ag_EndDT"].Text) < Convert.ToDateTime(Fields["ag_StartDT"].Text))
                {
                    throw new Exception("结束日期不能小于起始日期，请修改！");
                }

                xmlHelper h = new xmlHelper();
                h.Start();
                h.ElementStart("协议");
                // Sends the enum's integer value, the same value that LoadData compares with
                // ag_BusinessCategoryID.
                h.WriteElementString("协议类型", ((int)_agreementType).ToString());
                h.WriteElementString("客户ID", Fields["ag_CustomerID"].Tag);
                h.WriteElementString("所属公司ID", Fields["ag_CompanyID"].Tag);
                h.WriteElementString("客户协议编号", Fields["ag_CustomerAgreementNo"].Text);
                h.WriteElementString("公司协议编号", Fields["ag_CompanyAgreementNo"].Text);
                h.WriteElementString("协议起始日期", Fields["ag_StartDT"].Text);
                h.WriteElementString("协议结束日期", Fields["ag_EndDT"].Text);
                h.WriteElementString("经办人ID", Fields["ag_OperatorUserID"].Tag);
                h.WriteElementString("备注", Fields["ag_Remark"].Text);
                h.ElementFinish();
                h.Finish();
                string xml = h.GetXml();
                // ID 0 inserts and takes the new ID from the procedure. Any other ID updates that
                // record in place.
                if (_agreementID == 0)
                {
                    SQL.ExecProc2("p_AgreementOthers_Insert", "", xml, ref outID);
                }
                else
                {
                    SQL.ExecProc2("p_AgreementOthers_Update", _agreementID.ToString(), xml);
                    // Sets outID to the existing ID so the caller can requery the same agreement
                    // after an update.
                    outID = _agreementID.ToString();
                }
                Galaxy.Client.Smart.Base.ShowInfo("保存完毕!");
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }
    }
}
