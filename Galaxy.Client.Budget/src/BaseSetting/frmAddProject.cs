/*
 * Adds a project for a year and company, with a type from a fixed list and an optional group
 * chosen from the groups the server returns for that year and company. The group list is rebuilt
 * in the constructor and on every year or company change. It always starts with a blank row so
 * that "no group" stays selectable. Save checks year, company, type, code and name, then sends
 * value XML with a new project ID. The dialog closes with OK only after the request succeeds.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Budget.BaseSetting
{
    /// <summary>
    /// 新增项目：项目属于一个预算年份和公司，是费用或收入项目，可归入该年该公司的一个项目大类。
    /// </summary>
    public class frmAddProject : Form
    {
        private ComboBox cboBudgetYear;
        private ComboBox cboCompany;
        private ComboBox cboProjectType;
        private ComboBox cboProjectGroup;
        private TextBox txtProjectCode;
        private TextBox txtProjectCaption;
        private Button btnSave;
        private Button btnCancel;
        private dsBudget dsProject;

        public frmAddProject()
        {
            InitializeComponent();
            MainAddin.FillBudgetYear(cboBudgetYear, true);
            MainAddin.FillProjectType(cboProjectType);
            DialogLayout.FillCompany(cboCompany, dsProject);
            // Called once directly, so the group list holds at least its blank row before any
            // change.
            FillProjectGroup(null, EventArgs.Empty);

            // The handlers are attached only after the combos are filled, so filling them does not
            // start a server query for each change.
            this.cboBudgetYear.SelectedIndexChanged += new EventHandler(this.FillProjectGroup);
            this.cboCompany.SelectedIndexChanged += new EventHandler(this.FillProjectGroup);
        }

        private void InitializeComponent()
        {
            this.cboBudgetYear = new ComboBox();
            this.cboCompany = new ComboBox();
            this.cboProjectType = new ComboBox();
            this.cboProjectGroup = new ComboBox();
            this.txtProjectCode = new TextBox();
            this.txtProjectCaption = new TextBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.dsProject = new dsBudget();

            TableLayoutPanel tblInput = DialogLayout.Begin(this, "新增项目", btnSave, btnCancel);
            cboBudgetYear.DropDownStyle = ComboBoxStyle.DropDownList;
            cboProjectType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboProjectGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            DialogLayout.AddRow(tblInput, "预算年份", cboBudgetYear);
            DialogLayout.AddRow(tblInput, "所属公司", cboCompany);
            DialogLayout.AddRow(tblInput, "项目类别", cboProjectType);
            DialogLayout.AddRow(tblInput, "项目大类", cboProjectGroup);
            DialogLayout.AddRow(tblInput, "项目编号", txtProjectCode);
            DialogLayout.AddRow(tblInput, "项目名称", txtProjectCaption);

            this.btnSave.Click += new EventHandler(this.btnSave_Click);
        }

        /// <summary>
        /// The groups of the chosen year and company; the list starts with a blank (no group).
        /// </summary>
        private void FillProjectGroup(object sender, EventArgs e)
        {
            // Unbinds the combo while its table is cleared and refilled; binding again at the end
            // shows the new rows.
            cboProjectGroup.DataSource = null;
            // Both tables are cleared so ReadXml below adds to empty tables, not to the previous
            // year's or company's rows.
            dsProject.v_Group_Projects.Clear();
            dsProject.t_Project_Group.Clear();
            // The blank row uses Guid.Empty and an empty name, with values filling the columns in
            // table order. Save maps Guid.Empty to an empty pGroupID.
            dsProject.t_Project_Group.Rows.Add(Guid.Empty, "", cboBudgetYear.Text);

            // With no year or no company, no query is sent and the list holds only the blank row.
            if (cboBudgetYear.Text != "" && DialogLayout.SelectedCompanyID(cboCompany) != Guid.Empty)
            {
                string strResult = null;
                ValueHelper valueHelper = new ValueHelper();
                valueHelper.SetValue("dsXML", dsProject.GetXmlSchema());
                valueHelper.SetValue("ConditionXML", "");
                valueHelper.SetValue("BudgetYear", cboBudgetYear.Text);
                valueHelper.SetValue("CompanyID", DialogLayout.SelectedCompanyID(cboCompany).ToString());
                // If the request fails, the list keeps only the blank row.
                if (RequestManagement.SendRequest(ref strResult, "查询项目大类信息", "Galaxy.Server.Budget.BaseSetting.QueryProjectGroups", valueHelper.GetXml(), true))
                {
                    // The result is read into the same dataset whose schema was sent as dsXML.
                    dsProject.ReadXml(new StringReader(strResult));
                }
            }

            cboProjectGroup.DataSource = dsProject.t_Project_Group;
            cboProjectGroup.DisplayMember = "pGroupName";
            cboProjectGroup.ValueMember = "pGroupID";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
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
            // A null or empty SelectedValue means no type was picked.
            if (cboProjectType.SelectedValue == null || cboProjectType.SelectedValue.ToString() == "")
            {
                ApplicationManagement.ReportInformation(this, "请选择项目类别");
                return;
            }
            if (!MainAddin.CheckEmptyInput(txtProjectCode, "请输入项目编号") ||
                !MainAddin.CheckEmptyInput(txtProjectCaption, "请输入项目名称"))
            {
                return;
            }

            // The `is Guid` test covers a null or non-Guid value, which falls back to Guid.Empty,
            // the blank row.
            Guid gGroupID = cboProjectGroup.SelectedValue is Guid ? (Guid)cboProjectGroup.SelectedValue : Guid.Empty;

            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("ProjectID", Guid.NewGuid().ToString());
            valueHelper.SetValue("ProjectCode", txtProjectCode.Text.Trim());
            valueHelper.SetValue("ProjectCaption", txtProjectCaption.Text.Trim());
            valueHelper.SetValue("ProjectType", cboProjectType.SelectedValue.ToString());
            valueHelper.SetValue("BudgetYear", cboBudgetYear.Text);
            valueHelper.SetValue("CompanyID", DialogLayout.SelectedCompanyID(cboCompany).ToString());
            valueHelper.SetValue("CompanyName", cboCompany.Text);
            // For example, the blank row's Guid.Empty is sent as "", meaning no group.
            valueHelper.SetValue("pGroupID", gGroupID == Guid.Empty ? "" : gGroupID.ToString());

            string strOut;
            if (!RequestManagement.SendRequest(out strOut, "保存项目信息", "Galaxy.Server.Budget.BaseSetting.SaveProject", valueHelper.GetXml()))
            {
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
