/*
 * Loads invoice rows from the view v_IssueInvoice_FWY into the "服务业发票" table of ds, filtered by
 * the query controls, and adds toolbar actions that run stored procedures on the selected
 * invoices. Each constructor calls INITForm, which sets up the grid and the filter lists, and then
 * InitEvent, which adds the buttons and the cell-button handler. QueryData rebuilds the shared
 * _ConditionList on every call and hands it to DoQuery. Single-cell edits write the accepted value
 * straight into the active row, while batch edits and printing run a fresh query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Galaxy.Client.Aries.Common;

using System.Data;

namespace Galaxy.Client.Aries.Invoice
{
    using App = Galaxy.Client.Smart.App;
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmInvoiceFWY : frmQuery
    {
        /// <summary>
        /// Created in INITForm from chkDT and the two date editors; QueryData reads it, so INITForm
        /// must run before any query.
        /// </summary>
        private ultDateHelper.DateTimeHelper _dateHelper;

        public frmInvoiceFWY()
        {
            INITForm();
            InitEvent();
        }

        /// <summary>
        /// An empty value means no customer restriction. The field initializer runs before the
        /// constructor body, so the assignment in the second constructor replaces "" before
        /// INITForm reads it.
        /// </summary>
        string CustomerID = "";

        public frmInvoiceFWY(string CustomerID)
        {
            // Must be set before INITForm, which checks it to lock the customer inputs and run the
            // first query.
            this.CustomerID = CustomerID;
            INITForm();
            InitEvent();
        }

        protected override void INITForm()
        {
            // The designer controls must exist before anything below configures them.
            this.InitializeComponent();

            base.InitForm();

            this._formFX.MenuGridOperationButton.Visible = false;

            // Both the cell-button handler and the batch date update read invoice IDs from this
            // column.
            _strPrimaryKey = "发票ID";
            _strRemarkCategory = "发票";

            ultGrid.GXSetGridNormalStyle(true, true);
            // Of these button columns, the handler in InitEvent reacts only to 开票日期 and 发票号码.
            // Clicks on the others reach no case in its switch.
            ultGrid.GXSetColumnButtonBig("附言,开票日期,发票号码,客户ID,应收ID");
            // Column and decimal-place pairs, so both amount columns show 2 decimals.
            ultGrid.GXSetColumnNumeric("发票金额,2,未核销金额,2");
            ultGrid.GXSetColumnSummary(true, "发票金额,未核销金额");            

            _dateHelper = chkDT.SetDateRange(infoDT1, infoDT2, -30);

            // The blank first entry means no filter, because QueryData adds a condition only when
            // the text matches one of the other entries exactly.
            infoConfirm.GXFromArray(new string[] { "", "未审核", "已审核" });
            infoBlueRed.GXFromArray(new string[] { "", "蓝票", "红票" });
            infoHX.GXFromArray(new string[] { "", "核销未完成", "核销已完成" });

            // The union with '' puts a blank "no department" choice at the top of the sorted list.
            string sql = "select '' as 部门 union select distinct 部门 from v_IssueInvoice_FWY where 部门 is not null order by 部门";
            infoDept.GXFromSql(sql, "部门", "部门", false);

            // The != '' test keeps empty names out, so the blank option appears only once. SQL
            // comparison also drops null names.
            string sql1 = "select '' as 申请人 union select distinct 申请人 from v_IssueInvoice_FWY where  申请人!='' order by 申请人";
            infoAppUser.GXFromSql(sql1, "申请人", "申请人", false);

            infoBC.GXToBusinessCategory(true);

            infoCompany.GXToCompany("财务", true, true);

            // The customer inputs are locked because QueryData filters on 客户ID itself. This first
            // query runs before InitEvent has added the toolbar buttons.
            if (CustomerID != "")
            {
                infoCustomer.Enabled = false;
                infoCustomerCode.Enabled = false;
                QueryData(); //进入默认查询
            }
        }

        private void InitEvent()
        {
            //新增 编辑
            AddEditButton<frmInvoiceEdit>();

            //删除
            AddDeleteButton("p_IssueInvoice_Delete", "删除发票, 是否继续?", "Aries.IssueInvoice.新增编辑删除");

            AddButton("打印发票", () => Invoice_Print());

            ToolStripDropDownButton sub0 = AddDropDownButton("审核");
            AddButton(sub0, "审核", "p_IssueInvoice_Confirm", "审核发票, 是否继续?", "Aries.IssueInvoice.审核", true);
            AddButton(sub0, "撤销审核", "p_IssueInvoice_ConfirmUndo", "撤销审核发票, 是否继续?", "Aries.IssueInvoice.审核", true);

            AddButton("批量设置开票日期", () => Invoice_UpdateInvoiceDT_N());
            AddButton("生成红票", "p_IssueInvoice_RedInvoice", "生成红冲发票, 是否继续?", "Aries.IssueInvoice.红冲", true);
           

            #region 一市场
            // Each market menu is added only when the user's primary 财务 company ID matches that
            // value. The two checks are independent.
            if (App.GetUserPrimaryCompanyID("财务") == 26)  //一市场
            {
                ToolStripDropDownButton sub1 = AddDropDownButton("一市场");
                AddButton(sub1, "一市场-付款通知", () => Invoice_PrintNotice1());
                AddButton(sub1, "一市场-开票比对", () => Invoice_DirectInvoiceCom());
            }
            #endregion

            #region 三市场
            if (App.GetUserPrimaryCompanyID("财务") == 27)  //三市场
            {
                ToolStripDropDownButton sub2 = AddDropDownButton("三市场");
                AddButton(sub2, "三市场-付款通知", () => Invoice_PrintNotice3());
            }
            #endregion
                         
            ultGrid.GXBindCellButtonClick();
            ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(
            (sender, e) =>
            {
                // Guards against a missing event argument before the column key is read.
                if (e == null)
                    return;

                string cellKey = e.Cell.Column.Key;

                // The invoice ID comes from the active row, not from the row of the clicked cell.
                string InvoiceID = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;

                switch (cellKey)
                {
                    case "开票日期":
                        Invoice_UpdateInvoiceDT(InvoiceID);
                        break;
                    case "发票号码":
                        Invoice_UpdateInvoiceNo(InvoiceID);
                        break;
                }
            });
        }

        protected override void QueryData(string ActiveRowID)
        {
            // Clearing first stops conditions from the previous query from piling up.
            _ConditionList.Clear();

            // The two radio buttons are exclusive, so at most one date column is filtered.
            if (optAppDT.Checked)
                _ConditionList.Add(_dateHelper.getSQL("申请日期"));
            if (optInvoiceDT.Checked)
                _ConditionList.Add(_dateHelper.getSQL("开票日期"));


            if (CustomerID != "")
            {
                int customerKey;
                // A non-numeric customer ID such as "abc" adds "1=0", which matches no rows, so no
                // text is placed in the SQL.
                if (int.TryParse(CustomerID, out customerKey))
                    _ConditionList.Add(string.Format("客户ID={0}", customerKey));
                else
                    _ConditionList.Add("1=0");
            }

            _ConditionList.AddCompany(infoCompany, "财务");
            _ConditionList.AddCustomer(infoCustomer);
            _ConditionList.AddControl(infoCustomerCode, "客户编码", true);
            _ConditionList.AddControl(infoBC, "业务类型ID");
            _ConditionList.AddControl(txtInvoiceNo, "发票号码", true);
            _ConditionList.AddControl(infoDept,"部门");
            _ConditionList.AddControl(infoAppUser, "申请人");
      
            // The blank choice adds no condition here or in the two checks below.
            if (infoConfirm.Text == "未审核")
                _ConditionList.Add("审核人ID is null");
            if (infoConfirm.Text == "已审核")
                _ConditionList.Add("审核人ID is not null");

            if (infoBlueRed.Text == "蓝票")
                _ConditionList.Add("发票金额>0");
            if (infoBlueRed.Text == "红票")
                _ConditionList.Add("发票金额<0");

            // "核销未完成" needs an 应收ID and a balance that is null or non-zero, such as 150.00.
            // "核销已完成" needs exactly 0. A row with no 应收ID and a null balance matches neither
            // filter.
            if (infoHX.Text == "核销未完成")
                _ConditionList.Add("应收ID is not null and (未核销金额 is null or 未核销金额!=0)");
            if (infoHX.Text == "核销已完成")
                _ConditionList.Add("未核销金额=0");

            // Rows come back newest invoice ID first, and ActiveRowID is passed through unchanged.
            DoQuery(ds, "服务业发票", "v_IssueInvoice_FWY", "发票ID desc", ActiveRowID);
        }

        #region 更新开票日期
        private void Invoice_UpdateInvoiceDT(string InvoiceID)
        {
            try
            {
                string OrgText = "";

                // An empty cell starts the prompt at today's date in yyyy-MM-dd form.
                if (ultGrid.ActiveCell.Text == "")
                    OrgText = DateTime.Now.ToString("yyyy-MM-dd");
                else
                    OrgText = ultGrid.ActiveCell.Text;

                string inputValue = Base.GetInputDate("请输入发票日期", OrgText, false);

                // "Select.Cancel" marks a cancelled prompt. An empty string is still a real value,
                // and it clears the date.
                if (inputValue == "Select.Cancel")
                    return;

                string IAMID = "Aries.IssueInvoice.新增编辑删除";

                bool ok = SQL.doc.ExecProc(InvoiceID, "", "p_IssueInvoice_Update_InvoiceDT", IAMID,
                    new string[] { "@InvoiceDT" },
                    new string[] { inputValue });

                // The grid changes only after the procedure reports success. Empty input becomes
                // DBNull because the column is DateTime. UpdateData commits the edit to the bound
                // table without running a new query.
                if (ok)
                {
                    if (inputValue != "")
                        ultGrid.ActiveRow.Cells["开票日期"].Value = inputValue;
                    else
                        ultGrid.ActiveRow.Cells["开票日期"].Value = DBNull.Value;

                    ultGrid.UpdateData();
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
        #endregion

        #region 更新发票号
        private void Invoice_UpdateInvoiceNo(string InvoiceID)
        {
            try
            {
                string inputValue = Base.GetInput("请输入发票号码", ultGrid.ActiveCell.Text,false);

                if (inputValue == "Select.Cancel")
                    return;

                string IAMID = "Aries.IssueInvoice.新增编辑删除";

                bool ok = SQL.doc.ExecProc(InvoiceID, "", "p_IssueInvoice_Update_InvoiceNo", IAMID,
                    new string[] { "@InvoiceNo" },
                    new string[] { inputValue });

                if (ok)
                {
                    // The number is written back exactly as entered, even when it is empty.
                    ultGrid.ActiveRow.Cells["发票号码"].Value = inputValue;
                    ultGrid.UpdateData();
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
        #endregion

        #region 批量更新开票日期
        private void Invoice_UpdateInvoiceDT_N()
        {
            try
            {
                string inputValue = Base.GetInputDate("请输入发票日期", DateTime.Now.ToString("yyyy-MM-dd"), false);
                
                if (inputValue == "Select.Cancel")
                    return;

                string IAMID = "Aries.IssueInvoice.新增编辑删除";

                // Runs the procedure over grid rows keyed by _strPrimaryKey and returns a count.
                // The form runs a new query only when that count is above zero.
                int N = SQL.docs.ExecProc(ultGrid, _strPrimaryKey, "", "p_IssueInvoice_Update_InvoiceDT", IAMID, 
                    new string [] { "@InvoiceDT"},
                    new string [] { inputValue}, true);

                if (N > 0)
                    base.QueryData();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
        #endregion

        #region 打印发票
        private void Invoice_Print()
        {
            // Adding the active row to the selection makes sure it is printed even if the user
            // never selected it.
            if (ultGrid.ActiveRow != null)
                this.ultGrid.Selected.Rows.Add(ultGrid.ActiveRow);

            List<int> lst = new List<int>();

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultGrid.Selected.Rows)
            {
                // The direct cast depends on 发票ID being declared as an int column in ds.
                int InvoiceID = (int)row.Cells["发票ID"].Value;
                lst.Add(InvoiceID);
            }

            // With no rows, the print dialog is never opened.
            if (lst.Count == 0)
                return;

            using (frmInvoicePrint frm = new frmInvoicePrint(lst))
            {
                frm.ShowDialog();

                //刷新
                if (frm.N != 0)
                    base.QueryData();
            }
        }
        #endregion

        #region 开票比对
        private void Invoice_DirectInvoiceCom()
        {
            // Opened modally, with no new query afterwards.
            frmInvoiceCompare frm = new frmInvoiceCompare();
            frm.ShowDialog();
        }
        #endregion

        #region 3市场付款通知
        private void Invoice_PrintNotice3()
        {
            try
            {
                // The notice needs exactly one selected row. Any other count returns without a
                // message.
                if (ultGrid.Selected.Rows.Count != 1)
                    return;


                string pwoid = ultGrid.Selected.Rows[0].Cells["发票ID"].Value.ToString();

                DataTable dt;
                // The invoice ID is matched against 开票申请单ID in the report source.
                dt = SQL.GetDataTable(string.Format("select * from rpt_businessrec_Trade where 开票申请单ID ={0}", pwoid));

                frmReport frm = new frmReport("Galaxy.Client.Aries.Analysis.Report.rptFuKuanTongZhi3.rdlc", dt, "DataSet1", true);
                // The report opens modelessly, so the user can keep working in this form.
                frm.Show();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
        #endregion

        #region 1市场付款通知
        private void Invoice_PrintNotice1()
        {
            try
            {
                // As with the 三市场 notice, exactly one selected row is required and only the report
                // file differs.
                if (ultGrid.Selected.Rows.Count != 1)
                    return;


                string pwoid = ultGrid.Selected.Rows[0].Cells["发票ID"].Value.ToString();

                DataTable dt;
                dt = SQL.GetDataTable(string.Format("select * from rpt_businessrec_Trade where 开票申请单ID ={0}", pwoid));

                frmReport frm = new frmReport("Galaxy.Client.Aries.Analysis.Report.rptFuKuanTongZhi1.rdlc", dt, "DataSet1", true);
                frm.Show();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
        #endregion
    }
}
