/*
 * Adds a budget unit for a year and company. It places the unit either under a unit picked from
 * the organization selector or directly under the company. The picked parent's ID and path live in
 * fields, are cleared whenever the year or company changes, and become the new unit's ParentID and
 * FullPath on save. Save checks year, company, code and name in that order, then sends value XML
 * to the server. The dialog closes with OK only after the request succeeds.
 */
using System;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Budget.BaseSetting
{
    /// <summary>
    /// 新增预算单位：单位属于一个预算年份和公司，挂在上级单位（或公司）之下。
    /// </summary>
    public class frmAddOrganization : Form
    {
        private ComboBox cboBudgetYear;
        private ComboBox cboCompany;
        private TextBox txtParent;
        private TextBox txtOrganizationCode;
        private TextBox txtOrganizationCaption;
        private Button btnSave;
        private Button btnCancel;
        private dsBudget dsData;

        /// <summary>
        /// The chosen parent unit and its path; empty until one is picked, when the unit sits
        /// directly under its company.
        /// </summary>
        private string _strParentID = "";
        private string _strParentPath = "";

        public frmAddOrganization()
        {
            InitializeComponent();
            MainAddin.FillBudgetYear(cboBudgetYear, true);
            DialogLayout.FillCompany(cboCompany, dsData);
        }

        private void InitializeComponent()
        {
            this.cboBudgetYear = new ComboBox();
            this.cboCompany = new ComboBox();
            this.txtParent = new TextBox();
            this.txtOrganizationCode = new TextBox();
            this.txtOrganizationCaption = new TextBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.dsData = new dsBudget();

            TableLayoutPanel tblInput = DialogLayout.Begin(this, "新增预算单位", btnSave, btnCancel);
            cboBudgetYear.DropDownStyle = ComboBoxStyle.DropDownList;
            DialogLayout.AddRow(tblInput, "预算年份", cboBudgetYear);
            DialogLayout.AddRow(tblInput, "所属公司", cboCompany);
            txtParent.ReadOnly = true;
            DialogLayout.AddRow(tblInput, "上级单位", txtParent);
            DialogLayout.AddRow(tblInput, "单位编号", txtOrganizationCode);
            DialogLayout.AddRow(tblInput, "单位名称", txtOrganizationCaption);

            this.txtParent.Click += new EventHandler(this.txtParent_Click);
            this.cboBudgetYear.SelectedIndexChanged += new EventHandler(this.ClearParent);
            this.cboCompany.SelectedIndexChanged += new EventHandler(this.ClearParent);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
        }

        /// <summary>
        /// The parent belongs to one year and company, so changing either drops it.
        /// </summary>
        private void ClearParent(object sender, EventArgs e)
        {
            _strParentID = "";
            _strParentPath = "";
            txtParent.Text = "";
        }

        private void txtParent_Click(object sender, EventArgs e)
        {
            // The selector is scoped to the current year text and selected company; with none
            // chosen it gets empty text or Guid.Empty.
            using (frmOrganizationSelect frm = new frmOrganizationSelect(cboBudgetYear.Text, DialogLayout.SelectedCompanyID(cboCompany)))
            {
                frm.ShowForm(true);
                // Cancelling the selector keeps any parent picked before.
                if (frm.IsOK)
                {
                    txtParent.Text = frm.OrganizationName;
                    _strParentID = frm.OrganizationID;
                    // The parent's full path becomes the prefix of the new unit's path at save
                    // time.
                    _strParentPath = frm.FullPath;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The year list is DropDownList, so its text is empty only when no year is selected.
            if (cboBudgetYear.Text == "")
            {
                ApplicationManagement.ReportInformation(this, "请选择预算年份");
                return;
            }
            if (DialogLayout.SelectedCompanyID(cboCompany) == Guid.Empty)
            {
                ApplicationManagement.ReportInformation(this, "请选择所属公司");
                return;
            }
            if (!MainAddin.CheckEmptyInput(txtOrganizationCode, "请输入单位编号") ||
                !MainAddin.CheckEmptyInput(txtOrganizationCaption, "请输入单位名称"))
            {
                return;
            }

            // A unit without a chosen parent sits under its company, as the selection tree shows it.
            string strParentID = _strParentID == "" ? DialogLayout.SelectedCompanyID(cboCompany).ToString() : _strParentID;
            // Without a parent, the company name is the root of the path.
            string strParentPath = _strParentPath == "" ? cboCompany.Text : _strParentPath;

            ValueHelper valueHelper = new ValueHelper();
            // Each save sends a fresh unit ID.
            valueHelper.SetValue("OrganizationID", Guid.NewGuid().ToString());
            valueHelper.SetValue("OrganizationCode", txtOrganizationCode.Text.Trim());
            valueHelper.SetValue("OrganizationCaption", txtOrganizationCaption.Text.Trim());
            valueHelper.SetValue("ParentID", strParentID);
            // "\\" is a single backslash. For example, parent path "Head\Finance" and name "Audit"
            // give "Head\Finance\Audit"; with no parent and company "Head", the path is
            // "Head\Audit".
            valueHelper.SetValue("FullPath", strParentPath + "\\" + txtOrganizationCaption.Text.Trim());
            valueHelper.SetValue("BudgetYear", cboBudgetYear.Text);
            valueHelper.SetValue("CompanyID", DialogLayout.SelectedCompanyID(cboCompany).ToString());
            valueHelper.SetValue("CompanyName", cboCompany.Text);

            string strOut;
            if (!RequestManagement.SendRequest(out strOut, "保存预算单位信息", "Galaxy.Server.Budget.BaseSetting.SaveOrganization", valueHelper.GetXml()))
            {
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
