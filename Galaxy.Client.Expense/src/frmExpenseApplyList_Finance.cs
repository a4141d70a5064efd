/*
 * Shows expense applications to finance in a two-band grid of applications and their detail lines,
 * bound to the dsApply dataset. The quick-query bar and the condition dialog both call
 * ConditionQueryButton_Click, which stores the condition XML and passes it to QueryData. QueryData
 * clears the tables, sends the dataset schema and the conditions to the server, and reads the
 * reply into the bound dataset. The grid's column layout is loaded in the constructor and saved on
 * close under one key. Double-clicking an application row opens its details.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Expense
{
    public partial class frmExpenseApplyList_Finance : Form
    {
        /// <summary>
        /// The constructor loads and FormClosed saves the layout under this key, so both must use
        /// the same value.
        /// </summary>
        private const string _strGridStyleName = "Galaxy.Client.Expense.frmExpenseApplyList_Finance.ultGrid";
        /// <summary>
        /// The quick-query bar and the condition dialog both use this name, so they build
        /// conditions from the same definition.
        /// </summary>
        private const string _strConditionName = "Galaxy.Client.Expense.frmExpenseApplyList";
        private Environment.Common.FormFX _formFX;  //公共的FormFX
        private ConditionForm _frmQueryCondition;   //查询对话框

        //查询条件字符串
        private string _strQueryCondition = string.Empty;

        /// <summary>
        /// 报销费用清单
        /// </summary>
        public frmExpenseApplyList_Finance()
        {
            InitializeComponent();

            _formFX = new Galaxy.Client.Environment.Common.FormFX(this.ultGrid, true, false, true);
            _formFX.MenuQueryButton.ButtonClick += new EventHandler(this.QueryButton_Click);
            _formFX.MenuRefreshButton.Click += new EventHandler(this.RefreshButton_Click);
            _formFX.MenuEditButton.Visible = false;
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;

            GridFX.LoadGridColumnStyle(_strGridStyleName, this.ultGrid);

            _formFX.CreateQuickQuery(0, _strConditionName, new ConditionEventHandler(this.ConditionQueryButton_Click));
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // Refresh does nothing until a first query has stored a condition.
            if (_strQueryCondition != string.Empty)
            {
                QueryData(_strQueryCondition);
            }
        }

        private void QueryButton_Click(object sender, EventArgs e)
        {
            //创建查询条件窗口
            _frmQueryCondition = new ConditionForm(_strConditionName, new ConditionEventHandler(this.ConditionQueryButton_Click));
            _frmQueryCondition.ShowForm();
        }

        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            // This is null when the dialog was never opened, such as when only the quick-query bar
            // has been used.
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }
            _strQueryCondition = c.GetXml();
            QueryData(_strQueryCondition);
        }

        private void QueryData(string strConditionXML)
        {
            string strRespond;
            string strRequest = "Galaxy.Server.Expense.ExpenseApply.QueryApplyList_Finance";
            // Old rows are cleared before the request, so a failed request leaves the grid empty
            // rather than showing stale data.
            dsApply.v_Expense_Apply_List.Clear();
            dsApply.v_Expense_ApplyDetail.Clear();
            Base.Common.ValueHelper v = new Galaxy.Base.Common.ValueHelper();

            v.SetValue("dsXML", dsApply.GetXmlSchema());
            v.SetValue("ConditionXML", strConditionXML);

            if (RequestManagement.SendRequest(out strRespond, "查询费用报销清单信息", strRequest, v.GetXml(), true) == false)
            {
                return;
            }

            // The reply is dataset XML that fills the tables the grid is bound to.
            dsApply.ReadXml(new System.IO.StringReader(strRespond));

            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
        }

        private void frmExpenseApplyList_Finance_FormClosed(object sender, FormClosedEventArgs e)
        {
            GridFX.SaveGridColumnStyle(_strGridStyleName, this.ultGrid);
        }

        /// <summary>
        /// 双击查看申请单详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultGrid_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            // Only top-band rows are applications with an ApplyID; detail rows are ignored.
            if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0)
            {
                return;
            }

            using (frmExpenseApplyInfo frm = new frmExpenseApplyInfo(e.Cell.Row.Cells["ApplyID"].Value.ToString()))
            {
                // The dialog opens only if loading the application succeeds.
                if (frm.GetApplyInfo())
                {
                    frm.ShowDialog();
                }
            }
        }
    }
}
