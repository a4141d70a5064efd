/*
 * Lists paid employee expense payments in a two-level grid, with each payment's applications as
 * child rows, and prints the applications under a chosen payment. Queries come from the quick
 * query or from a ConditionForm, and both paths call ConditionQueryButton_Click, which stores the
 * condition XML and calls QueryData. Refresh reruns that stored condition. Printing gathers the
 * child ApplyIDs, fetches print data from the server into dsPayment and hands its tables to
 * frmExpensePrintList.PrintApply. The grid's column layout is loaded in the constructor and saved
 * on close under the same key.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;

namespace Galaxy.Client.Expense
{
    /// <summary>
    /// 员工费用已支付清单
    /// </summary>
    public partial class frmPaymentPaidList : Form
    {
        #region Initial
        public frmPaymentPaidList()
        {
            InitializeComponent();
            // FormFX wraps ultGrid and supplies the toolbar and context menu; the edit, new and
            // delete entries are hidden here.
            _formFX = new FormFX(ultGrid, true, true, true);
            _formFX.MenuQueryButton.ButtonClick += new EventHandler(this.QueryButton_Click);
            _formFX.MenuRefreshButton.Click += new EventHandler(this.RefreshButton_Click);
            _formFX.MenuEditButton.Visible = false;
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;


            _formFX.ContextMenuPrintButton.Visible = true;
            _formFX.ContextMenuPrintButton.Click += new EventHandler(PrintButton_Click);
            _formFX.ContextMenuRefreshButton.Click += new EventHandler(this.RefreshButton_Click);
            _formFX.ContextMenuDeleteButton.Visible = false;

            _formFX.ContextMenuEditButton.Visible = false;

            // The quick query uses the same condition name and callback as the query button, so
            // both routes store and run conditions in the same way.
            _formFX.CreateQuickQuery(0, _strConditionName, ConditionQueryButton_Click);

            GridFX.LoadGridColumnStyle(_strGridStyleName, ultGrid);

        }
        #endregion

        private void PrintButton_Click(object sender, EventArgs e)
        {
            String strApplyIds = "";
            if (ultGrid.ActiveRow == null) return;
            // Only payment rows in band 0 have child application rows, so a click on a child row
            // is ignored.
            if (ultGrid.ActiveRow.Band.Index != 0) return;

            // Builds a comma-separated ID list; for example, children with ApplyID 12 and 15 give
            // "12,15".
            foreach (UltraGridRow row in ultGrid.ActiveRow.ChildBands[0].Rows)
            {
                if (strApplyIds != "")
                    strApplyIds += ",";
                strApplyIds += row.Cells["ApplyID"].Value.ToString();
            }
            // A payment with no child rows yields an empty list and nothing is requested.
            if (strApplyIds == "") return;

            String strReturnInfo = "";
            String strOperateType = "Galaxy.Server.Expense.PrintApply.GetApplyPrintInfo";  //通过服务器打印
            //清空数据集，防止数据不唯一
            dsPayment.v_Expense_Apply.Clear();
            dsPayment.v_Expense_ApplyDetail.Clear();
            dsPayment.v_Expense_Audit.Clear();

            ValueHelper vh = new ValueHelper();
            // The request sends the dataset schema, so the server can reply with XML that ReadXml
            // loads into the typed tables.
            vh.SetValue("dsXML", dsPayment.GetXmlSchema());
            vh.SetValue("ApplyIDs",strApplyIds);
            if (!RequestManagement.SendRequest(ref strReturnInfo, "获取打印信息", strOperateType, vh.GetXml(), true))
            {
                return;
            }

            dsPayment.ReadXml(new System.IO.StringReader(strReturnInfo));

            // The three tables that ReadXml just filled are passed on to print together.
            frmExpensePrintList.PrintApply(dsPayment.v_Expense_Apply, dsPayment.v_Expense_ApplyDetail, dsPayment.v_Expense_Audit, PrintType.Normal);
        }


        private void ultGrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The context menu opens only on a payment row; otherwise it is hidden.
                if (ultGrid.ActiveRow == null  ) { _formFX.ContextMenu.Hide(); return; }
                if (ultGrid.ActiveRow.Band.Index != 0) { _formFX.ContextMenu.Hide(); return; } 

                if (ultGrid.Rows.VisibleRowCount > 0&& ultGrid.ActiveRow != null)
                {
                    _formFX.ContextMenu.Show(ultGrid, e.X, e.Y);

                }
                else
                {
                    _formFX.ContextMenu.Hide();
                }

            }
        }

        #region Button


        /// <summary>
        /// 刷新
        /// </summary>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // Before any query has run, the stored condition is empty and refresh does nothing.
            if (_strQueryCondition != string.Empty)
            {
                this.QueryData(_strQueryCondition);
            }
            
            
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void QueryButton_Click(object sender, EventArgs e)
        {
            _frmQueryCondition = new ConditionForm(_strConditionName, ConditionQueryButton_Click);
            _frmQueryCondition.ShowForm();
        }

        /// <summary>
        /// 按条件查询
        /// </summary>
        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            // Closes the last ConditionForm opened, if any; quick-query callbacks also arrive
            // here.
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }

            _strQueryCondition = c.GetXml();
            this.QueryData(_strQueryCondition);
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData(String strConditionXML)
        {
            
            String strReturnInfo = null;
            String strOperateType = "Galaxy.Server.Expense.CashierPayment.QueryPaymentPaid";
            // Clearing both tables before ReadXml stops rows from an earlier query mixing with the
            // new result.
            dsPayment.v_Payment_Paid.Clear();
            dsPayment.v_Payment_Apply.Clear();
            ValueHelper vh = new ValueHelper();
            vh.SetValue("dsXML", dsPayment.GetXmlSchema());
            vh.SetValue("ConditionXML", strConditionXML);
            if (!RequestManagement.SendRequest(ref strReturnInfo, "查询员工已支付信息", strOperateType, vh.GetXml(), true))
            {
                return;
            }

            // On a failed request the method returns early, leaving the cleared tables empty.
            this.dsPayment.ReadXml(new System.IO.StringReader(strReturnInfo));

            
            // The count shown is the number of visible top-level payment rows.
            FormManagement.SetMainFormStatusText(String.Format("已查询到 {0} 条符合条件的记录",
                this.ultGrid.Rows.VisibleRowCount.ToString()));
        }
        #endregion


        #region 关闭
        private void frmPaymentPaidList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the layout under the same key the constructor loaded it from.
            GridFX.SaveGridColumnStyle(_strGridStyleName, ultGrid);
        }
        #endregion
    }
}
