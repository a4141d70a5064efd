/*
 * Lets the user pick a budget project. Each public constructor records either a department ID or a
 * company ID, and ShowForm sends both to the GetOrganizationProjects request and reads the XML
 * reply into the grid's dataset before showing the dialog. AcceptRow copies the chosen row's
 * ProjectID and OrgProjectID for the properties to return. If the request fails, the dialog is
 * never shown and both IDs stay null.
 */
using System;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Expense
{
    /// <summary>
    /// 选择预算项目: the projects budgeted for one budget unit (department), or for a whole
    /// company; ProjectID and OrgProjectID are read when IsOK.
    /// </summary>
    public class frmProjectSelect : frmSelectBase
    {
        /// <summary>
        /// Both scopes start empty rather than null, so ShowForm can send both arguments while only
        /// one is filled.
        /// </summary>
        private string _strDepartmentID = string.Empty;
        private string _strCompanyID = string.Empty;
        private string _strProjectID;
        private string _strOrgProjectID;

        internal string ProjectID
        {
            get { return _strProjectID; }
        }

        internal string OrgProjectID
        {
            get { return _strOrgProjectID; }
        }

        public frmProjectSelect(string strDepartmentID)
            : this()
        {
            this._strDepartmentID = strDepartmentID;
        }

        public frmProjectSelect(Guid gCompanyID)
            : this()
        {
            this._strCompanyID = gCompanyID.ToString();
        }

        private frmProjectSelect()
        {
            this.Text = "选择项目";
            // The grid shows the v_Group_Projects table, which the reply read in ShowForm fills.
            this.ultGrid.DataMember = "v_Group_Projects";
        }

        internal void ShowForm()
        {
            string strResult;
            ValueHelper args = new ValueHelper();
            args.SetValue("dsXML", this.dsSelect.GetXmlSchema());
            args.SetValue("DepartmentID", this._strDepartmentID);
            args.SetValue("CompanyID", this._strCompanyID);
            if (!RequestManagement.SendRequest(out strResult, "查询项目信息", "Galaxy.Server.Expense.ExpenseApply.GetOrganizationProjects", args.GetXml()))
                return;
            this.dsSelect.ReadXml(new System.IO.StringReader(strResult));
            this.ShowDialog();
        }

        protected override bool AcceptRow(UltraGridRow row)
        {
            this._strProjectID = row.Cells["ProjectID"].Value.ToString();
            this._strOrgProjectID = row.Cells["OrgProjectID"].Value.ToString();
            return true;
        }
    }
}
