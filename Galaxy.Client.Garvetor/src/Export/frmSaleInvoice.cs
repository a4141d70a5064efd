/*
 * Lists export sale invoices from the jck.v_ExpSaleInvoice entity in a grid and lets users edit,
 * delete and create vouchers for them. The constructor sets the dataset, table, key, entity and
 * sort order before base.InitForm, then styles the grid, fills the filter controls and runs a
 * first query. Each QueryData call rebuilds the condition list from the filter controls and passes
 * it to DoQuery. InitEvent adds the edit and delete buttons, a cell-button handler that creates a
 * voucher and re-queries, and per-row colouring.
 */
using System;
using System.Windows.Forms;
using Galaxy;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Garvetor.Voucher;
using System.Drawing;

namespace Galaxy.Client.Garvetor.Export
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmSaleInvoice : Galaxy.Client.Smart.FormBase.frmQuery
    {
        /// <summary>
        /// Built from chkDT, dtFrom and dtTo; QueryData reads it for the invoice-date condition.
        /// </summary>
        private ultDateHelper.DateTimeHelper _dtHelper;

        public frmSaleInvoice()
        {
            InitializeComponent();
            // Set ahead of base.InitForm. ultGrid is bound to the table named here, and the
            // cell-button handler reads the primary-key column back.
            _dataSet = ds;

            _strDataTableName = "ExpSaleInvoice";
            _strPrimaryKey = "销售发票ID";
            _strRemarkCategory = "出口销售发票";
            _strEntityName = "jck.v_ExpSaleInvoice";
            _strOrderBy = "销售发票ID desc";
            base.InitForm();

            InitEvent();
            _formFX.MenuGridOperationButton.Visible = false;

            //
            // 设置列的默认显示格式
            //
            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "金额CNY,结汇CNY,附加金额CNY");
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "附言,凭证编号");
            ultGridHelper.GXSetColumnButton(ultGrid, "销售合同ID");
            ultGridHelper.GXSetColumnNumeric(ultGrid, "金额,2,记账汇率,4,金额CNY,2,结汇CNY,2,差额CNY,2,附加金额,2,附加金额CNY,2,报关收汇差额,2,不退税销项税,2");
            ultGridHelper.GXSetColumnAligmentToCenter(ultGrid, "销售发票ID，附言，销售合同ID，货币，录入人，确认人");

            //
            //工具栏的默认日期查询范围
            //
            _dtHelper = ultDateHelper.SetDateRange(chkDT, dtFrom, dtTo, -90);

            ultComboEditorHelper.GXToCompany(infoCompany, "garvetor", true, true);
            // The union's first row has a null ID and an empty name, so the combo offers a blank
            // choice.
            ultComboEditorHelper.GXFromSql(infoUser, "select null as 录入人ID, '' as 录入人 UNION SELECT DISTINCT 录入人ID, 录入人 FROM     jck.v_ExpSaleInvoice", "录入人", "录入人ID", false);

            QueryData();
        }

        protected override void QueryData(string id)
        {
            // Cleared first so that conditions from an earlier query do not carry over.
            _ConditionList.Clear();

            _ConditionList.AddCustomer(infoCustomer);
            _ConditionList.AddControl(infoUser, "录入人ID");
            // A contract number of more than two characters replaces the date range: "AB" keeps
            // the date condition, while "ABC" filters by contract number with no date limit.
            if (infoCompanyContractNo.Text.Length > 2)
            {
                _ConditionList.AddControl(infoCompanyContractNo, "公司合同号", true);
            }
            else
            {
                _ConditionList.AddDate(_dtHelper, "发票日期");
            }

            // The company and user conditions apply on every query, whichever branch above ran.
            _ConditionList.AddCompany(infoCompany, "Garvetor");
            _ConditionList.AddUserCondition("录入人ID", "Garvetor");

            DoQuery(id);
        }

        private void InitEvent()
        {
            AddEditButton<frmSaleInvoiceEdit>();
            AddDeleteButton("jck.p_ExpSaleInvoice_Delete", "删除选中的出口销售发票, 是否继续?", "Garvetor.Export.销售发票.新建");

            ultGridHelper.GXBindCellButtonClick(ultGrid, (d) =>
                {
                    string columnKey = ultGrid.ActiveCell.Column.Key;
                    string primaryKey = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;

                    if (columnKey == "凭证编号")
                    {
                        string 差额CNY = ultGrid.ActiveRow.Cells["差额CNY"].Text;
                        // Only a non-empty difference above 3000 asks first: "3000.5" prompts,
                        // while "3000" or an empty cell goes straight on.
                        if (差额CNY != "" && double.Parse(差额CNY) > 3000 )
                        {
                            if (!Base.ShowQuestion("当前销售发票金额大于合同收汇金额人民币3000元，继续吗？"))
                            {
                                return;
                            }
                        }

                        // If voucher creation returns false, the grid is left unrefreshed.
                        if (!VoucherHelper_ExpSaleInvoice.CreateVoucher(primaryKey))
                        {
                            return;
                        }

                        QueryData();
                    }
                });

            this.ultGrid.InitializeRow += (object sender, InitializeRowEventArgs e) =>
            {
                // Rows without a confirmer turn yellow. Both branches set a colour, so the colour
                // always matches the current value.
                if (string.IsNullOrWhiteSpace(e.Row.Cells["确认人"].Text))
                {
                    e.Row.Appearance.BackColor = Color.Yellow;
                }
                else
                {
                    e.Row.Appearance.BackColor = Color.White;
                }

                // The absolute value is compared, so both 3200 and -3200 mark the contract-number
                // cell red.
                if (Math.Abs(Convert.ToDouble(e.Row.Cells["报关收汇差额CNY"].Value)) > 3100)
                {
                    e.Row.Cells["公司合同号"].Appearance.BackColor = Color.Red;
                }
            };

            // Links the invoice-ID and voucher-number columns to the voucher functions and
            // re-queries after they run.
            helper.AddVoucherFunction(ultGrid, "销售发票ID", "凭证编号", VoucherCategoryID.expSalesInvoice, () => { QueryData(); });
        }
    }
}
