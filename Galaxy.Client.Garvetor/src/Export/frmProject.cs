/*
 * Lists export project contracts from the v_ExpProjectContract view in a query grid, filtered by
 * customer, company, a date range, business type and salesperson scope. The constructor gives the
 * base query form its data set, table, key and ordering fields, wires the toolbar buttons,
 * prepares the filter controls and runs a first query. Each later query goes through QueryData,
 * which rebuilds the shared condition list from the filter controls and passes it to DoQuery.
 */
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Garvetor.Export
{
    public partial class frmProject : frmQuery
    {
        ultDateHelper.DateTimeHelper _dateHelper;

        public frmProject()
        {
            InitializeComponent();

            // These base-class fields are assigned before InitForm, InitEvent and the first query,
            // all of which run later in this constructor.
            _dataSet = ds;
            _strDataTableName = "v_ExpProjectContract";
            _strPrimaryKey = "项目合同ID";
            _strRemarkCategory = "进出口合同";
            _strEntityName = "jck.v_ExpProjectContract";
            _strOrderBy = "项目合同ID";

            InitForm();
            InitEvent();
            ultGrid.GXSetGridNormalStyle(true, true);
            ultGrid.GXSetColumnSummary(true );
            ultGrid.GXSetColumnButtonBig("协议ID");
            ultGrid.GXSetColumnHidden("公司合同号");

            this._dateHelper = chkDT.SetDateRange(this.dtFrom, this.dtTo,-365);
            cboCompany.GXToCompany("garvetor", true, true);

            // The order of these entries must match the switch in QueryData: index 0 "全部" adds no
            // business-type filter, and indexes 1 and 2 map to type IDs.
            cboBusinessCategory.DataSource = new string[] { "全部", "代理", "自营" };
            cboBusinessCategory.SelectedIndex = 0;
            QueryData();
        }

        private void InitEvent()
        {
            this.AddSubNewButton<frmProjectEdit>("新建项目");
            this.AddEditButton<frmProjectEdit>();
            this.AddDeleteButton("jck.p_Contract_Delete", "是否要删除合同？", "Garvetor.Export.出口项目.新建");

            var ddl = this.AddDropDownButton("确认");
            this.AddButton(ddl, "确认", "jck.p_Contract_Action", new[] { "@Action" }, new[] { "1" }, "确认选中的项目, 是否继续?", "Garvetor.Export.出口项目.新建", true);
            this.AddButton(ddl, "撤销确认", "jck.p_Contract_Action", new[] { "@Action" }, new[] { "2" }, "撤销确认选中的项目, 是否继续?", "Garvetor.Export.出口项目.新建", true);

            this.AddButton("创建销售合同", () =>
            {
                // The edit form is disposed when ShowForm returns, and it receives the active grid
                // row's 项目合同ID.
                using (var frm = new frmContractSaleEdit())
                {
                    frm.ShowForm("", this.ultGrid.GXGetActiveRowID(this._strPrimaryKey));
                }
            });

            this.AddButton("创建采购合同", () =>
            {
                using (var frm = new frmContractPurchaseEdit())
                {
                    frm.ShowForm("2", this.ultGrid.GXGetActiveRowID(this._strPrimaryKey));
                }
            });

            ultGrid.GXBindCellButtonClick();
            app.JCKBindCellButtonClick(ultGrid);

        }

        protected override void QueryData(string id)
        {
            // The list is cleared first so that filters from an earlier query do not pile up.
            _ConditionList.Clear();

            _ConditionList.AddCustomer(txtCustomer);
            _ConditionList.AddCompany(cboCompany, "garvetor");


            // Both radio buttons sit in the same filter group, so at most one date column is
            // filtered, using the range held by _dateHelper.
            if (this.rdoContract.Checked)
                _ConditionList.AddDate(this._dateHelper, "合同日期");

            if (this.rdoInput.Checked)
                _ConditionList.AddDate(this._dateHelper, "录入时间");
            // For example, choosing "代理" (index 1) adds 业务类型ID=7, while "全部" falls to default and
            // adds nothing.
            switch (cboBusinessCategory.SelectedIndex)
            {
                case 1:
                    _ConditionList.Add("业务类型ID=7");
                    break;
                case 2:
                    _ConditionList.Add("业务类型ID=8");
                    break;
                default:
                    break;
            }

            _ConditionList.AddUserCondition("业务员ID", "Garvetor");
            this.DoQuery(id);
        }
    }
}
