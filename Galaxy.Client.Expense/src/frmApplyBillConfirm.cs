/*
 * Lists expense applications fetched from the server in a grid, lets the user tick rows, and
 * submits the ticked application IDs as a bill confirmation. The constructor wires the FormFX
 * toolbar's edit and query buttons, hides the new, refresh and delete buttons, restores the saved
 * column layout and runs a first query. Closing the form saves the layout under the same key. A
 * successful submit re-runs the query so the grid reloads.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Galaxy.Client.Expense
{
    public partial class frmApplyBillConfirm : Form
    {
        /// <summary>
        /// Key for both loading the column layout in the constructor and saving it on close, so the
        /// two calls must use the same string.
        /// </summary>
        private const string _strGridStyleName = "Galaxy.Client.Expense.frmApplyBillConfirm.ultGrid";
        private string _strQueryCondition = string.Empty;

        private Galaxy.Client.Environment.Common.FormFX _formFX;

        public frmApplyBillConfirm()
        {
            InitializeComponent();

            _formFX = new Galaxy.Client.Environment.Common.FormFX(this.ultGrid, true, false);

            _formFX.MenuEditButton.Click += new EventHandler(EditButton_Click);
            _formFX.MenuQueryButton.ButtonClick += new EventHandler(QueryButton_Click);
            
            
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuRefreshButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;

            _formFX.MenuEditButton.Text = "确认开单";

            this.ultGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            // A single click on a selector cell goes straight into editing, so rows can be ticked;
            // the line above turns on updates for the whole layout.
            this.ultGrid.DisplayLayout.Bands[0].Columns["Selector"].CellClickAction = CellClickAction.Edit;

            this.ultGrid.DisplayLayout.Bands[0].Columns["ApplyDate"].Style = ColumnStyle.Date;
            this.ultGrid.DisplayLayout.Bands[0].Columns["AdvisePayDate"].Style = ColumnStyle.Date;

            Galaxy.Client.Environment.Common.GridFX.LoadGridColumnStyle(_strGridStyleName, this.ultGrid);

            // Runs the first load during construction; the handler ignores its null sender and
            // arguments.
            this.QueryButton_Click(null, null);
        }

        private void frmApplyBillConfirm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Galaxy.Client.Environment.Common.GridFX.SaveGridColumnStyle(_strGridStyleName, this.ultGrid);
        }

        private void QueryButton_Click(object sender, EventArgs e)
        {
                string _strValue;

                string _strCmdName = "Galaxy.Server.Expense.CashierPayment.QueryApplyBillConfirm";

                // Clearing first stops rows from an earlier query from staying beside the newly
                // read reply.
                this.dsBill.v_Expense_UnBill.Clear();

                Galaxy.Base.Common.ValueHelper _valueHelper = new Galaxy.Base.Common.ValueHelper();

            _valueHelper.SetValue("dsXML", this.dsBill.GetXmlSchema());

            // If the request fails, the method returns here and the grid stays empty, because the
            // table was already cleared.
            if (!RequestManagement.SendRequest(out _strValue, "查询未开单信息", _strCmdName, _valueHelper.GetXml(), true)) return;

                this.dsBill.ReadXml(new System.IO.StringReader(_strValue));

            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            string strvalue;

            if (this.ultGrid.Rows.VisibleRowCount <= 0) return;

            if (!ApplicationManagement.ReportQuestion(this, "你确定要提交这些信息吗？")) return;

            string _strApplyIDs = "";

            try
            {
                // Pushes pending grid edits, such as a tick still in the active cell, into the
                // data rows before Selector is read below.
                this.ultGrid.UpdateData();

                foreach (dsExpense.v_Expense_UnBillRow dr in this.dsBill.v_Expense_UnBill.Rows)
                {
                    if (dr.Selector)
                    {
                        // Builds a comma-separated list: ticked IDs 12 and 15 give "12,15".
                        if (_strApplyIDs != "") _strApplyIDs += ",";
                        _strApplyIDs += dr.ApplyID.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(this,ex.Message);
                return;
            }

            // An empty list means no row was ticked.
            if (_strApplyIDs == "")
            {
                ApplicationManagement.ReportInformation(this,"没有任何记录被选中！");
                return;
            }
            
            string _strCmdName = "Galaxy.Server.Expense.CashierPayment.SubmitBillConfirm";

            Galaxy.Base.Common.ValueHelper _valueHelper = new Galaxy.Base.Common.ValueHelper();
            _valueHelper.SetValue("ApplyIDs", _strApplyIDs);

            if (!RequestManagement.SendRequest(out strvalue, "提交支付确认信息", _strCmdName, _valueHelper.GetXml(), true)) return;

            // Reloads the grid after a successful submit.
            this.QueryButton_Click(sender, e);

        }

    }
}
