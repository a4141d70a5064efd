/*
 * Lists the expense detail rows recorded against one unit project budget in a grid. ShowForm loads
 * the rows for the given ID, then opens the form modally.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Budget.Report
{
    /// <summary>
    /// 支出预算详细：一个单位项目预算（OrgProjectID）下已发生的费用明细。
    /// </summary>
    public class frmExpenseDetailList : Form
    {
        private UltraGrid ultGrid;
        private dsBudget dsDetail;

        public frmExpenseDetailList()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ultGrid = new UltraGrid();
            this.dsDetail = new dsBudget();

            this.ultGrid.Dock = DockStyle.Fill;
            this.ultGrid.DataSource = this.dsDetail;
            this.ultGrid.DataMember = "v_Budget_Expense_Group_Apply";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.ultGrid);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "费用明细";
        }

        /// <summary>
        /// Loads the details of the budget line, then shows them modally.
        /// </summary>
        internal void ShowForm(string strOrgProjectID)
        {
            // Loading first fills the grid before the modal loop starts; a failed query still
            // shows the dialog, just empty.
            QueryData(strOrgProjectID);
            this.ShowDialog();
        }

        private void QueryData(string strOrgProjectID)
        {
            string strResult = null;
            // Cleared first so that calling ShowForm again on the same instance shows only the new
            // project's rows.
            dsDetail.v_Budget_Expense_Group_Apply.Clear();
            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("dsXML", dsDetail.GetXmlSchema());
            valueHelper.SetValue("OrgProjectID", strOrgProjectID);
            if (!RequestManagement.SendRequest(ref strResult, "查询费用明细", "Galaxy.Server.Budget.ExpenseReport.QueryExpenseDetailList", valueHelper.GetXml(), true))
            {
                return;
            }

            dsDetail.v_Budget_Expense_Group_Apply.ReadXml(new StringReader(strResult));
        }
    }
}
