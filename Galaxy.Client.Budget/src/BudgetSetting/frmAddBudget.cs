/*
 * Adds one expense or income budget line: a budget unit and a project, both picked from selectors
 * scoped to the chosen year and company, plus twelve monthly amounts and a remark. On save it
 * builds a single row in the table BudgetData picks for the budget type, totals the months,
 * serialises the dataset and sends it to that type's save method. Changing the year or company
 * clears both picks, and the dialog closes with OK only after the request succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Budget.BaseSetting;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Budget.BudgetSetting
{
    /// <summary>
    /// 新增预算：一个预算单位在一个项目上的全年各月预算（费用或收入）。
    /// </summary>
    public class frmAddBudget : Form
    {
        /// <summary>
        /// Each month name is both the budget row's column name and the numeric box's name suffix;
        /// index 0 is 1月.
        /// </summary>
        private static readonly string[] _Months = { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };

        /// <summary>
        /// Set before InitializeComponent, because the layout reads it for the title and the
        /// project label.
        /// </summary>
        private BudgetType _budgetType;
        private ComboBox cboBudgetYear;
        private ComboBox cboCompany;
        private TextBox txtOrganization;
        private TextBox txtProject;
        private NumericUpDown[] numMonths;
        private TextBox txtRemark;
        private Button btnSave;
        private Button btnCancel;
        private dsBudget dsData;

        private string _strOrganizationID = "";
        private string _strProjectID = "";

        public frmAddBudget(BudgetType budgetType)
        {
            _budgetType = budgetType;
            InitializeComponent();
            MainAddin.FillBudgetYear(cboBudgetYear, true);
            DialogLayout.FillCompany(cboCompany, dsData);
        }

        private void InitializeComponent()
        {
            this.cboBudgetYear = new ComboBox();
            this.cboCompany = new ComboBox();
            this.txtOrganization = new TextBox();
            this.txtProject = new TextBox();
            this.txtRemark = new TextBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.dsData = new dsBudget();

            TableLayoutPanel tblInput = DialogLayout.Begin(this, _budgetType == BudgetType.Expense ? "新增费用预算" : "新增收入预算", btnSave, btnCancel);
            this.ClientSize = new System.Drawing.Size(340, 560);
            cboBudgetYear.DropDownStyle = ComboBoxStyle.DropDownList;
            DialogLayout.AddRow(tblInput, "预算年份", cboBudgetYear);
            DialogLayout.AddRow(tblInput, "所属公司", cboCompany);
            txtOrganization.ReadOnly = true;
            DialogLayout.AddRow(tblInput, "预算单位", txtOrganization);
            txtProject.ReadOnly = true;
            DialogLayout.AddRow(tblInput, _budgetType == BudgetType.Expense ? "费用项目" : "收入项目", txtProject);
            numMonths = new NumericUpDown[12];
            for (int i = 0; i < 12; i++)
            {
                numMonths[i] = new NumericUpDown();
                numMonths[i].Name = "num" + _Months[i];
                numMonths[i].DecimalPlaces = 2;
                numMonths[i].Maximum = 1000000000M;
                DialogLayout.AddRow(tblInput, (i + 1).ToString() + "月", numMonths[i]);
            }
            DialogLayout.AddRow(tblInput, "备注", txtRemark);

            this.txtOrganization.Click += new EventHandler(this.txtOrganization_Click);
            this.txtProject.Click += new EventHandler(this.txtProject_Click);
            this.cboBudgetYear.SelectedIndexChanged += new EventHandler(this.ClearChoice);
            this.cboCompany.SelectedIndexChanged += new EventHandler(this.ClearChoice);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
        }

        /// <summary>
        /// Units and projects belong to one year and company, so changing either drops them.
        /// </summary>
        private void ClearChoice(object sender, EventArgs e)
        {
            _strOrganizationID = "";
            _strProjectID = "";
            txtOrganization.Text = "";
            txtProject.Text = "";
        }

        private void txtOrganization_Click(object sender, EventArgs e)
        {
            using (frmOrganizationSelect frm = new frmOrganizationSelect(cboBudgetYear.Text, DialogLayout.SelectedCompanyID(cboCompany)))
            {
                frm.ShowForm(false);
                if (frm.IsOK)
                {
                    txtOrganization.Text = frm.OrganizationName;
                    _strOrganizationID = frm.OrganizationID;
                }
            }
        }

        private void txtProject_Click(object sender, EventArgs e)
        {
            using (frmProjectSelect frm = new frmProjectSelect(DialogLayout.SelectedCompanyID(cboCompany).ToString(), cboBudgetYear.Text))
            {
                // The budget type goes in by name, for example BudgetType.Expense as "Expense".
                frm.ShowForm(_budgetType.ToString());
                if (frm.DialogResult == DialogResult.OK)
                {
                    txtProject.Text = frm.ProjectCaption;
                    _strProjectID = frm.ProjectID;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An ID equal to the company's is rejected too, because in this tree the company is
            // the root above the units, not a unit.
            if (_strOrganizationID == "" || _strOrganizationID == DialogLayout.SelectedCompanyID(cboCompany).ToString())
            {
                ApplicationManagement.ReportInformation(this, "请选择预算单位");
                return;
            }
            if (_strProjectID == "")
            {
                ApplicationManagement.ReportInformation(this, "请选择项目");
                return;
            }

            DataTable dtBudget = BudgetData.GetTable(dsData, _budgetType);
            // Cleared so this table carries only the one new row.
            dtBudget.Clear();
            DataRow row = dtBudget.NewRow();
            row["OrgProjectID"] = Guid.NewGuid();
            row["OrganizationID"] = new Guid(_strOrganizationID);
            row["ProjectID"] = new Guid(_strProjectID);
            row["BudgetYear"] = cboBudgetYear.Text;
            decimal dTotal = 0;
            for (int i = 0; i < 12; i++)
            {
                row[_Months[i]] = numMonths[i].Value;
                // For example, 1000 in every month gives a Total of 12000.
                dTotal += numMonths[i].Value;
            }
            row["Total"] = dTotal;
            row["Remark"] = txtRemark.Text.Trim();
            // New lines start unconfirmed.
            row["IsConfirmed"] = false;
            dtBudget.Rows.Add(row);

            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("dsXML", BudgetData.ToXml(dsData));

            string strOut;
            // SaveMethod chooses the server method for this budget type.
            if (!RequestManagement.SendRequest(out strOut, "保存预算信息", BudgetData.SaveMethod(_budgetType), valueHelper.GetXml()))
            {
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
