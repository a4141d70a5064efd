/*
 * Supplies an add-in's display name, icon, default form command and menu name, and registers its
 * menu from an XML resource name when PrepareDataEnvironment runs. Static helpers check that a
 * text box is not blank and copy approver and company rows from UserManagement into typed dataset
 * tables.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Galaxy.Client.Environment;

namespace Galaxy.Client.Expense
{
    public class MainAddin
    {
        public MainAddin()
        {
        }

        public const string AddinName = "费用支付管理";
        public const string MenuName = "Galaxy.Client.Expense.DefaultMenu";
        public const string MenuResName = "Galaxy.Client.Expense.DefaultMenu.xml";

        public string Name => AddinName;

        public System.Drawing.Image Image => Properties.Resources.MainIcon;
        public string ImageName => "Galaxy.Client.Expense.Resources.MainIcon.png";

        public string DefaultCommand => "cmd://Application/OpenForm?formname=Galaxy.Client.Expense.DefaultForm";

        public string DefaultMenu => MenuName;

        public void PrepareDataEnvironment()
        {
            MenuManagement.RegisterMenu(MenuName, AddinName, MenuResName, true);
        }

        #region 通用方法

        /// <summary>
        /// 检查空输入
        /// </summary>
        public static bool CheckEmptyInput(Control ctl, string strErrorMessage)
        {
            // The exact type must be TextBox, so subclasses and other controls always pass. Text
            // made only of spaces counts as empty.
            if (ctl.GetType() == typeof(TextBox) && ctl.Text.Trim() == string.Empty)
            {
                ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                // Focus returns to the blank box so the user can fix it, and false tells the
                // caller to stop.
                ctl.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region 获取加载项所需数据

        #region 制定审核人初始化
        internal static void FillAuditPerson(dsExpense.t_Audit_PersonDataTable dtTable)
        {
            DataTable _auditPersonTable = UserManagement.GetUsersByRole("费用报销＿审批人");
            // A null result leaves the table as it was.
            if (_auditPersonTable == null) return;
            foreach (DataRow dr in _auditPersonTable.Rows)
            {
                dsExpense.t_Audit_PersonRow aperson = dtTable.Newt_Audit_PersonRow();
                // new Guid throws FormatException when the UserID text is not a valid GUID, which
                // stops the loop midway.
                aperson.UserID = new Guid(dr["UserID"].ToString());
                aperson.UserCode = dr["UserCode"].ToString();
                aperson.UserName = dr["UserName"].ToString();
                // The table is not cleared first, so calling this twice adds every approver again.
                dtTable.Rows.Add(aperson);
            }
        }
        #endregion

        #region 公司列表初始化
        internal static void FillCompany(dsExpense.t_Company_BaseInfoDataTable dtTable)
        {
            DataTable _dtCompany = UserManagement.GetCompanys(true);
            // A null result leaves the table unchanged; otherwise each company row is appended
            // without clearing or checking for duplicates.
            if (_dtCompany == null) return;
            {
                foreach (DataRow dr in _dtCompany.Rows)
                {
                    dsExpense.t_Company_BaseInfoRow dpRow = dtTable.Newt_Company_BaseInfoRow();
                    dpRow.CompanyID = new Guid(dr["CompanyID"].ToString());
                    dpRow.CompanyName = dr["CompanyName"].ToString();
                    dtTable.Rows.Add(dpRow);
                }
            }
        }
        #endregion

        #endregion

    }
}
