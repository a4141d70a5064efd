using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Pisces.Common;

namespace Galaxy.Client.Pisces.Agreement.Market
{
    /// <summary>
    /// 市场服务协议(会员、延伸服务、综合服务、设备租赁、委托咨询 ...)的编辑窗体. BusinessCategoryID 在 ShowForm 前设置;
    /// ShowForm(协议ID) 修改, ShowForm("") 新增. 协议存于 Agreement 表 (ag_*);
    /// 保存调用 p_Agreement_Insert / p_Agreement_Update (@id, @xmldata), 新协议ID 由 outID 传出.
    /// </summary>
    public class frmAgreementEdit : frmFieldEdit
    {
        public int BusinessCategoryID = 0;
        public bool ReadOnly = false;
        protected string AgreementID = "";

        public frmAgreementEdit()
        {
            this.Text = "协议合同编辑";
            AddField("ag_AgreementID", "协议ID", true);
            ultTextEditorHelper.GXToCustomer(AddField("ag_CustomerID", "客户"), true, false);
            ultTextEditorHelper.GXToCompany(AddField("ag_CompanyID", "所属公司"), true, "");
            AddField("ag_CustomerAgreementNo", "客户协议编号");
            AddField("ag_CompanyAgreementNo", "公司协议编号");
            AddField("ag_StartDT", "协议起始日期");
            AddField("ag_EndDT", "协议结束日期");
            ultTextEditorHelper.GXToUser(AddField("ag_OperatorUserID", "经办人"), true, false);
            AddField("ag_Remark", "备注");
        }

        public DialogResult ShowForm(string strAgreementID)
        {
            AgreementID = strAgreementID ?? "";
            if (!ReadOnly)
            {
                AddButton("保存", () => { this.btnSave(); });
            }
            else
            {
                foreach (var field in Fields.Values) field.ReadOnly = true;
            }
            try
            {
                if (AgreementID == "")
                {
                    Fields["ag_CompanyID"].GXSetValue(Galaxy.Client.Smart.App.GetUserPrimaryCompanyName("综合市场"), Galaxy.Client.Smart.App.GetUserPrimaryCompanyID("综合市场").ToString());
                    Fields["ag_StartDT"].Text = DateTime.Today.ToString("yyyy-MM-dd");
                    Fields["ag_EndDT"].Text = "2099-12-31";
                }
                else
                {
                    DataTable dt = SQL.GetDataTable(
                        "select a.*, c.cm_FullName, p.cp_Company, u.us_FullName from Agreement a left join Customer c on c.cm_CustomerID=a.ag_CustomerID "
                        + "left join Company p on p.cp_CompanyID=a.ag_CompanyID left join Users u on u.us_UserID=a.ag_OperatorUserID "
                        + "where a.ag_AgreementID=" + Convert.ToInt32(AgreementID));
                    if (dt == null || dt.Rows.Count != 1) throw new Exception("协议不存在!");
                    DataRow row = dt.Rows[0];
                    LoadFields(row);
                    BusinessCategoryID = Convert.ToInt32(row["ag_BusinessCategoryID"]);
                    Fields["ag_CustomerID"].GXSetValue(row["cm_FullName"].ToString(), row["ag_CustomerID"].ToString());
                    Fields["ag_CompanyID"].GXSetValue(row["cp_Company"].ToString(), row["ag_CompanyID"].ToString());
                    Fields["ag_OperatorUserID"].GXSetValue(row["us_FullName"].ToString(), row["ag_OperatorUserID"].ToString());
                    Fields["ag_CustomerID"].Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
                return DialogResult.Cancel;
            }
            return this.ShowDialog();
        }

        private void btnSave()
        {
            try
            {
                RequireField("ag_CustomerID", "客户");
                RequireField("ag_CompanyID", "所属公司");
                RequireField("ag_StartDT", "协议起始日期");
                RequireField("ag_EndDT", "协议结束日期");
                if (Convert.ToDateTime(Fields["ag_EndDT"].Text) < Convert.ToDateTime(Fields["ag_StartDT"].Text))
                {
                    throw new Exception("结束日期不能小于起始日期，请修改！");
                }
                string xml = GetFieldsXml("agreement",
                    "ag_BusinessCategoryID", BusinessCategoryID.ToString(),
                    "CustomerID", Convert.ToString(Fields["ag_CustomerID"].Tag),
                    "CompanyID", Convert.ToString(Fields["ag_CompanyID"].Tag),
                    "OperatorUserID", Convert.ToString(Fields["ag_OperatorUserID"].Tag));
                if (AgreementID == "")
                {
                    SQL.ExecProc2("p_Agreement_Insert", "", xml, ref outID);
                }
                else
                {
                    SQL.ExecProc2("p_Agreement_Update", AgreementID, xml);
                    outID = AgreementID;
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
