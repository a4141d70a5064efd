/*
 * Shows one budget unit's yearly budget rows for the chosen budget type in an editable grid and
 * saves edited months back to the server. The constructor stores the unit ID and type, builds the
 * grid bound to that type's table, then loads the rows. The save button recomputes each edited
 * row's Total from its twelve months, then sends only the modified rows.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Budget.BudgetSetting
{
    /// <summary>
    /// 预算详细：一个预算单位在各项目上的全年各月预算（费用或收入），月份金额可改，全年合计随之重算。
    /// 已确认的预算不可再改。
    /// </summary>
    public class frmBudgetInfo : Form
    {
        /// <summary>
        /// These names must match the month columns of the expense and income tables; the row
        /// indexer throws if one is missing when Total is summed.
        /// </summary>
        private static readonly string[] _Months = { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };

        private BudgetType _budgetType;
        private string _strOrganizationID;
        private UltraGrid ultGrid;
        private Button btnSave;
        private Button btnCancel;
        /// <summary>
        /// Holds every table of the set, but only the one chosen by _budgetType is bound, loaded
        /// and saved.
        /// </summary>
        private dsBudget dsData;

        public frmBudgetInfo(string strOrganizationID, BudgetType budgetType)
        {
            _strOrganizationID = strOrganizationID;
            _budgetType = budgetType;
            // The fields are set first because InitializeComponent reads the budget type for the
            // title and the bound table, and QueryData needs the data set it creates.
            InitializeComponent();
            QueryData();
        }

        /// <summary>
        /// The panel returned by DialogLayout.Begin is removed so the grid alone fills the form.
        /// BringToFront makes the grid docked last, so Fill takes the space any other docked
        /// controls leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultGrid = new UltraGrid();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.dsData = new dsBudget();

            TableLayoutPanel tblInput = DialogLayout.Begin(this, _budgetType == BudgetType.Expense ? "费用预算详细" : "收入预算详细", btnSave, btnCancel);
            this.Controls.Remove(tblInput);
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.ultGrid.Dock = DockStyle.Fill;
            this.ultGrid.DataSource = dsData;
            this.ultGrid.DataMember = BudgetData.GetTable(dsData, _budgetType).TableName;
            this.Controls.Add(this.ultGrid);
            this.ultGrid.BringToFront();

            this.btnSave.Click += new EventHandler(this.btnSave_Click);
        }

        private void QueryData()
        {
            string strResult = null;
            DataTable dtBudget = BudgetData.GetTable(dsData, _budgetType);
            // Clearing first means rows are never doubled if the table already held any.
            dtBudget.Clear();
            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("dsXML", dsData.GetXmlSchema());
            valueHelper.SetValue("ConditionXML", "");
            valueHelper.SetValue("OrganizationID", _strOrganizationID);
            // If the request fails, the method returns with the table empty and the form still
            // opens with an empty grid.
            if (!RequestManagement.SendRequest(ref strResult, "查询预算信息", BudgetData.QueryMethod(_budgetType), valueHelper.GetXml(), true))
            {
                return;
            }

            dsData.ReadXml(new StringReader(strResult));
            // Marks the loaded rows Unchanged so that afterwards only user edits are Modified.
            // Without it every row would stay Added, the save loop would skip them and
            // GetChanges(Modified) would return null.
            dsData.AcceptChanges();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DataTable dtBudget = BudgetData.GetTable(dsData, _budgetType);
            foreach (DataRow row in dtBudget.Rows)
            {
                // Added or deleted rows are neither checked nor sent.
                if (row.RowState != DataRowState.Modified)
                {
                    continue;
                }
                // One confirmed edited row stops the whole save: nothing is sent, the edits stay
                // pending, and rows already visited keep their recomputed Total.
                if (row["IsConfirmed"] != DBNull.Value && (bool)row["IsConfirmed"])
                {
                    ApplicationManagement.ReportInformation(this, string.Format("{0} 的预算已确认，不能修改", row["ProjectCaption"]));
                    return;
                }

                // Example: January 100, February 50 and the other months DBNull give a Total of
                // 150.
                decimal dTotal = 0;
                foreach (string strMonth in _Months)
                {
                    dTotal += row[strMonth] == DBNull.Value ? 0 : (decimal)row[strMonth];
                }
                row["Total"] = dTotal;
            }

            DataSet dsChanges = dsData.GetChanges(DataRowState.Modified);
            // If no rows were modified, the form closes with OK and no request is made.
            if (dsChanges == null)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }

            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("dsXML", BudgetData.ToXml(dsChanges));

            string strOut;
            // On failure the form stays open with the edits pending, so saving can be tried again.
            if (!RequestManagement.SendRequest(out strOut, "保存预算信息", BudgetData.SaveMethod(_budgetType), valueHelper.GetXml()))
            {
                return;
            }

            // Marks the saved edits Unchanged.
            dsData.AcceptChanges();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
