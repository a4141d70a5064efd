/*
 * Gives the host client the budget module's identity: its display name, icon, default form command
 * and menu. Preparing the data environment registers the module's menu resource. Static helpers
 * serve the module's other forms. One checks that a TextBox is not blank. Others copy companies
 * and departments from the user-management service into typed dataset tables, and others bind year
 * and project-type choices to combo boxes. The helpers keep no shared state, and each changes only
 * the table or control passed to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Budget
{
    public class MainAddin
    {
        public const string AddinName = "预算管理";
        public const string MenuName = "Galaxy.Client.Budget.DefaultMenu";
        /// <summary>
        /// The resource name is the menu name with ".xml" appended, giving
        /// Galaxy.Client.Budget.DefaultMenu.xml, and it is registered together with that menu name.
        /// </summary>
        public const string MenuResName = MenuName + ".xml";

        #region Addin 成员

        public MainAddin()
        {
        }

        public string Name
        {
            get { return MainAddin.AddinName; }
        }


        public System.Drawing.Image Image
        {
            get { return Galaxy.Client.Budget.Properties.Resources.MainIcon; }
        }

        public string ImageName
        {
            get { return "Galaxy.Client.Budget.Resources.MainIcon.png"; }
        }

        public string DefaultCommand
        {
            get { return "cmd://Application/OpenForm?formname=Galaxy.Client.Budget.DefaultForm"; }
        }

        public string DefaultMenu
        {
            get { return MenuName; }
        }

        public void PrepareDataEnvironment()
        {
            // Registers the menu under MenuName with the addin's display name and its XML
            // resource, so that DefaultMenu refers to a registered menu.
            MenuManagement.RegisterMenu(MenuName, MainAddin.AddinName, MenuResName, true);
        }

        #endregion

        #region Public utility functions, Used by other class in this addin.
        /// <summary>
        /// Check empty text in input control(TextBox only).
        /// </summary>
        /// <param name="ctl">The input control.</param>
        /// <param name="strErrorMessage">Error message prompt.</param>
        /// <returns>If pass check return true, else return false.</returns>
        public static bool CheckEmptyInput(Control ctl, string strErrorMessage)
        {
            // Only a control whose exact type is TextBox is checked, so other controls, including
            // TextBox subclasses, always pass. Text made only of whitespace counts as empty. On
            // failure the message is reported against the control's form, and focus moves to the
            // control so the user can correct it.
            if (ctl.GetType() == typeof(TextBox) && ctl.Text.Trim() == string.Empty)
            {
                ApplicationManagement.ReportInformation(ctl.FindForm(), strErrorMessage);
                ctl.Focus();
                return false;
            }
            return true;
        }

        #endregion

        #region Other internal utility functions
        /// <summary>
        /// 填充公司
        /// </summary>
        /// <param name="dtTable"></param>
        internal static void FillCompany(dsBudget.t_Company_BaseInfoDataTable dtTable)
        {
            DataTable dt = Galaxy.Client.Environment.UserManagement.GetCompanys(true);
            // A null result leaves the table untouched. Otherwise rows are appended after any that
            // the table already holds.
            if (dt == null)
            {
                return;
            }

            dsBudget.t_Company_BaseInfoRow dr;

            foreach (DataRow row in dt.Rows)
            {
                dr = dtTable.Newt_Company_BaseInfoRow();
                // The ID is parsed from its string form, so text that is not a valid GUID makes
                // the Guid constructor throw, and the rows added before it stay in the table.
                dr.CompanyID = new Guid(row["CompanyID"].ToString());
                dr.CompanyName = row["CompanyName"].ToString();
                dtTable.Rows.Add(dr);
            }
        }
        /// <summary>
        /// 填充部门
        /// <param name="dtTable">部门表</param>
        /// <param name="strCompanyID">公司ID</param>
        /// </summary>
        internal static void FillDepartments(dsBudget.t_Department_ListDataTable dtTable, string strCompanyID)
        {
            DataTable dt = Galaxy.Client.Environment.UserManagement.GetDepartmentsByCompany(strCompanyID);
            if (dt == null)
            {
                return;
            }

            dsBudget.t_Department_ListRow dr;

            foreach (DataRow row in dt.Rows)
            {
                dr = dtTable.Newt_Department_ListRow();
                // The source columns DeptID, DeptCode and DeptName map to DepartmentID,
                // DepartmentCode and DepartmentCaption in the typed table.
                dr.DepartmentID = new Guid(row["DeptID"].ToString());
                dr.DepartmentCode = row["DeptCode"].ToString();
                dr.DepartmentCaption = row["DeptName"].ToString();
                dr.CompanyID = new Guid(row["CompanyID"].ToString());
                dtTable.Rows.Add(dr);
            }
        }

        /// <summary>
        /// 选择年份
        /// </summary>
        /// <param name="cboYear"></param>
        /// <param name="bThisYearDefault"></param>
        internal static void FillBudgetYear(ComboBox cboYear, bool bThisYearDefault)
        {
            cboYear.Items.Clear();

            dsBudget.t_BudgetYearDataTable dtBudgetYear = new dsBudget.t_BudgetYearDataTable();
            dsBudget.t_BudgetYearRow newrow = dtBudgetYear.Newt_BudgetYearRow();
            // A blank first row gives the combo an entry that means no year is chosen.
            newrow.Year = "";
            dtBudgetYear.Addt_BudgetYearRow(newrow);

            // Years run from 2007 through next year inclusive. When the current year is Y, the
            // list holds the blank entry and then 2007 through Y+1.
            for (int iYear = 2007; iYear <= DateTime.Today.AddYears(1).Year; iYear++)
            {
                newrow = dtBudgetYear.Newt_BudgetYearRow();
                newrow.Year = iYear.ToString();
                dtBudgetYear.Addt_BudgetYearRow(newrow);
            }

            cboYear.DataSource = dtBudgetYear;
            cboYear.DisplayMember = "Year";//显示域
            cboYear.ValueMember = "Year";//实际值

            if (bThisYearDefault)
            {
                // Setting Text selects the item that shows the current year. Without this flag the
                // selection is left as data binding sets it.
                cboYear.Text = DateTime.Today.Year.ToString();
            }
        }
        /// <summary>
        /// 选择项目类别
        /// </summary>
        /// <param name="cboType"></param>
        internal static void FillProjectType(ComboBox cboType)
        {
            cboType.Items.Clear();
            DataTable dtProType = new DataTable();

            dtProType.Columns.Add("TypeName", typeof(string));
            dtProType.Columns.Add("TypeValue", typeof(string));
            DataRow newRow;
            
            newRow = dtProType.NewRow();
            // An empty name and value form the entry that means no project type is chosen.
            newRow["TypeName"] = "";
            newRow["TypeValue"] = "";
            dtProType.Rows.Add(newRow);

            newRow = dtProType.NewRow();
            newRow["TypeName"] = "费用项目";
            // The stored values "Expense" and "Income" match the BudgetType member names, and the
            // Chinese captions are what the user sees.
            newRow["TypeValue"] = "Expense";
            dtProType.Rows.Add(newRow);
            
            newRow = dtProType.NewRow();
            newRow["TypeName"] = "收入项目";
            newRow["TypeValue"] = "Income";
            dtProType.Rows.Add(newRow);
            
            cboType.DataSource = dtProType;
            cboType.DisplayMember = "TypeName";//显示域
            cboType.ValueMember = "TypeValue";//实际值
        }

        #endregion
    }
}
