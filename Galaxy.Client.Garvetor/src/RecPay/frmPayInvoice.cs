/*
 * Lists payable bills from the dbo.v_PayInvoice view in a filterable grid and routes bill actions
 * to other forms and stored procedures. Filters are rebuilt from the query-bar controls on each
 * query, so results always reflect the current control values. Adding and viewing a bill open one
 * of two edit forms, chosen by the bill type ID against a threshold of 3. Payment request and
 * revocation pass the active row's bill ID to a stored procedure and then re-query so the grid
 * shows the new state.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Garvetor.PriceCalendar;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Galaxy.Client.Smart.frmSelect;
using Galaxy.Client.Environment;
using System.Data.SqlClient;
using Galaxy.Client.Smart.SqlClientEX;
namespace Galaxy.Client.Garvetor.RecPay
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmPayInvoice : frmQuery
    {
        /// <summary>
        /// Built once in the constructor from the checkbox and the two date editors. Read when the
        /// received-date filter is built.
        /// </summary>
        private ultDateHelper.DateTimeHelper _dthelper;
        public frmPayInvoice()
        {
            InitializeComponent();
            InitForm();
            InitEvent();
            
            // _strPrimaryKey names the grid column whose value is passed to the edit forms and the
            // payment procedures.
            _formFX.MenuGridOperationButton.Visible = false;
            
            _strPrimaryKey = "应付票据ID";
            _strRemarkCategory = "应付票据";

            ultGrid.GXSetColumnButtonBig("附言");
            ultGrid.GXBindCellButtonClick();
            ultGrid.GXSetGridNormalStyle();

            cboCompany.GXToCompany("garvetor", true, true);
            infoPayBillCategory.GXToInvoiceCategory(true);

            // Must be assigned before QueryData runs, because the filter building reads _dthelper.
            _dthelper = chkDT.SetDateRange(dtFrom, dtTo,-30);
            QueryData();
        }

        private void InitEvent()
        {
            AddButton("付款申请", () => { NewPay(); });
            AddButton("付款撤销", () => { UnPay(); });
            AddNewButton(NewInvoice);
            
            AddEditButton(EditInvoice);
            _formFX.MenuEditButton.Text="查阅";
            AddDeleteButton("p_PayInvoice_Delete", "删除应付票据, 是否继续?");
        }

        private void EditInvoice()
        {
            if (ultGrid.ActiveRow == null)
                return;

            // Type IDs below 3 use the VAT form. For example, ID 2 opens frmPayInvoiceEditVAT,
            // while 3 or above opens frmPayInvoiceEditNotVAT. NewInvoice applies the same split.
            if (int.Parse(ultGrid.ActiveRow.Cells["应付票据类型ID"].Value.ToString()) < 3)
            {
                frmPayInvoiceEditVAT frmE = new frmPayInvoiceEditVAT();
                frmE.ShowForm("edit", ultGrid.ActiveRow.Cells[_strPrimaryKey].Value.ToString());
            }
            else
            {
                frmPayInvoiceEditNotVAT frmE = new frmPayInvoiceEditNotVAT();
                frmE.ShowForm("edit", ultGrid.ActiveRow.Cells[_strPrimaryKey].Value.ToString());
            }
        }

        protected override void QueryData(string id)
        {
            // Clearing first keeps filters from earlier queries from piling up on this one.
            _ConditionList.Clear();
            _ConditionList.AddCustomer(txtCustomer, new string[] { "收款人", "收款人助记码" });
            _ConditionList.AddCompany(cboCompany, "");
            _ConditionList.AddDate(_dthelper, "收到票据日期");
            _ConditionList.AddControl(infoPayBillCategory, "应付票据类型ID");
            _ConditionList.AddControl(infoPayBillNo, "票据号码",false);
            _ConditionList.AddUserCondition("更新人ID", "garvetor");

            // Rows are sorted by descending bill ID. The id argument is passed through to DoQuery
            // unchanged.
            DoQuery(ds,ds.v_PayInvoice.TableName, "dbo.v_PayInvoice", "应付票据ID desc", id);
        }

        private void NewInvoice()
        {
            try
            {
                App.HasPermissionWithException("");
                // The query's aliases fix the layout of the returned table. Column 0 is the
                // category ID, and column 1 is its display name.
                frmSelect frmS = new frmSelect("选择录入发票类型", "SELECT ic_InvoiceCategoryID as ID, ic_InvoiceCategory as 发票类型 FROM InvoiceCategory ", false);
                frmS.SetColumnButton("发票类型");
                if (frmS.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                // Only the first selected row is used.
                DataTable dtV = frmS.ReturnValue;

                if(int.Parse(dtV.Rows[0][0].ToString())<3)
                {
                    frmPayInvoiceEditVAT frmV = new frmPayInvoiceEditVAT();
                    DialogResult result = frmV.ShowForm("add", dtV.Rows[0][0].ToString(), dtV.Rows[0][1].ToString());
                    // The grid is refreshed only when the edit form closes with OK.
                    if (result == DialogResult.OK)
                        QueryData();
                }
                else
                {
                    frmPayInvoiceEditNotVAT frmV = new frmPayInvoiceEditNotVAT();
                    DialogResult result = frmV.ShowForm("add", dtV.Rows[0][0].ToString(), dtV.Rows[0][1].ToString());
                    if (result == DialogResult.OK)
                        QueryData();
                }
            }
            catch (Exception e)
            {
                // Permission failures and selection or edit errors all end up in this report.
                ApplicationManagement.ReportError(e.Message);
            }
        }

        

        private void NewPay()
        {
            try
            {
                // On success the grid is re-queried. If the procedure throws, the report and
                // refresh are skipped and only the error message is shown.
                SQL.ExecProc2("jck.p_PayInvoice_CreateBusinessPay", ultGrid.ActiveRow.Cells[_strPrimaryKey].Text);
                ApplicationManagement.ReportOk("付款申请成功！");
                QueryData();
            }
            catch (Exception e)
            {
                Base.ShowError(e.Message);
            }
        }
        private void UnPay()
        {
            try
            {
                SQL.ExecProc2("jck.p_PayInvoice_DeleteBusinessPay", ultGrid.ActiveRow.Cells[_strPrimaryKey].Text);
                ApplicationManagement.ReportOk("付款撤销成功！");
                QueryData();
            }
            catch(Exception e)
            {
                Base.ShowError(e.Message);
            }
        }
    }
}
