/*
 * Creates a project group, or loads and edits one when given a group ID. Both constructors fill
 * the year and company lists first. The editing constructor then fetches the group and sets the
 * controls, so the combos already hold the items they must select. Save sends IsNew together with
 * a new or the existing ID, and the dialog closes with OK only after the request succeeds.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Budget.BaseSetting
{
    /// <summary>
    /// 新增或编辑项目大类：大类属于一个预算年份和公司。
    /// </summary>
    public class frmAddProjectGroup : Form
    {
        private ComboBox cboBudgetYear;
        private ComboBox cboCompany;
        private TextBox txtGroupName;
        private TextBox txtRemark;
        private Button btnSave;
        private Button btnCancel;
        private dsBudget dsProject;

        /// <summary>
        /// Empty for a new group; the edited group's ID otherwise.
        /// </summary>
        private string _strGroupID = "";

        public frmAddProjectGroup()
        {
            InitializeComponent();
            MainAddin.FillBudgetYear(cboBudgetYear, true);
            DialogLayout.FillCompany(cboCompany, dsProject);
        }

        /// <summary>
        /// Chaining to this() builds the layout and fills both lists before GetProjectGroup sets
        /// them, and the title is set after that layout is built.
        /// </summary>
        public frmAddProjectGroup(string strGroupID)
            : this()
        {
            _strGroupID = strGroupID;
            this.Text = "编辑项目大类";
            GetProjectGroup();
        }

        private void InitializeComponent()
        {
            this.cboBudgetYear = new ComboBox();
            this.cboCompany = new ComboBox();
            this.txtGroupName = new TextBox();
            this.txtRemark = new TextBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.dsProject = new dsBudget();

            TableLayoutPanel tblInput = DialogLayout.Begin(this, "新增项目大类", btnSave, btnCancel);
            cboBudgetYear.DropDownStyle = ComboBoxStyle.DropDownList;
            DialogLayout.AddRow(tblInput, "预算年份", cboBudgetYear);
            DialogLayout.AddRow(tblInput, "所属公司", cboCompany);
            DialogLayout.AddRow(tblInput, "大类名称", txtGroupName);
            DialogLayout.AddRow(tblInput, "备注", txtRemark);

            this.btnSave.Click += new EventHandler(this.btnSave_Click);
        }

        private void GetProjectGroup()
        {
            string strResult = null;
            // Cleared so a leftover row cannot be read as Rows[0].
            dsProject.t_Project_Group.Clear();
            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("dsXML", dsProject.GetXmlSchema());
            valueHelper.SetValue("pGroupID", _strGroupID);
            // If the request fails, the controls stay blank.
            if (!RequestManagement.SendRequest(ref strResult, "查询项目大类信息", "Galaxy.Server.Budget.BaseSetting.GetProjectGroup", valueHelper.GetXml(), true))
            {
                return;
            }

            dsProject.ReadXml(new StringReader(strResult));
            // If no row comes back for the ID, the controls stay blank.
            if (dsProject.t_Project_Group.Rows.Count == 0)
            {
                return;
            }

            System.Data.DataRow row = dsProject.t_Project_Group.Rows[0];
            cboBudgetYear.Text = row["BudgetYear"].ToString();
            // Selecting by value depends on the company combo having been filled in the chained
            // constructor.
            cboCompany.SelectedValue = row["CompanyID"];
            txtGroupName.Text = row["pGroupName"].ToString();
            txtRemark.Text = row["Remark"].ToString();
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
            if (!MainAddin.CheckEmptyInput(txtGroupName, "请输入大类名称"))
            {
                return;
            }

            ValueHelper valueHelper = new ValueHelper();
            // IsNew is true only for the parameterless constructor, whose ID stays empty.
            valueHelper.SetValue("IsNew", _strGroupID == "");
            // An edit reuses the loaded ID; a new group gets a fresh GUID.
            valueHelper.SetValue("pGroupID", _strGroupID == "" ? Guid.NewGuid().ToString() : _strGroupID);
            valueHelper.SetValue("pGroupName", txtGroupName.Text.Trim());
            valueHelper.SetValue("BudgetYear", cboBudgetYear.Text);
            valueHelper.SetValue("Remark", txtRemark.Text.Trim());
            valueHelper.SetValue("CompanyID", DialogLayout.SelectedCompanyID(cboCompany).ToString());
            valueHelper.SetValue("CompanyName", cboCompany.Text);

            string strOut;
            if (!RequestManagement.SendRequest(out strOut, "保存项目大类信息", "Galaxy.Server.Budget.BaseSetting.SaveProjectGroup", valueHelper.GetXml()))
            {
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
