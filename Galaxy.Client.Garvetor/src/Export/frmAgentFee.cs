/*
 * Queries the export agent-fee view. The constructor assigns the dataset, view name, key, entity
 * and ordering to base fields, calls base.InitForm, then sets up the grid, date range and combos.
 * Each QueryData call rebuilds the condition list from the filter controls and passes the id to
 * DoQuery.
 */
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Export
{
    public partial class frmAgentFee : Galaxy.Client.Smart.FormBase.frmQuery
    {
        private ultDateHelper.DateTimeHelper _dateHelper;

        #region 构造函数
        public frmAgentFee()
        {
            InitializeComponent();
            _dataSet = ds;
            _strDataTableName = "v_ContractExport_AgentFee";
            _strPrimaryKey = "合同ID";
            _strRemarkCategory = "进出口合同";
            _strEntityName = "jck.v_ContractExport_AgentFee";
            _strOrderBy = "合同ID DESC";
            base.InitForm();
            InitEvent();
            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "");
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "附言");
            ultGridHelper.GXBindCellButtonClick(ultGrid);
            _dateHelper = Galaxy.Client.Smart.ultDateHelper.SetDateRange(chkDT, dtFrom, dtTo, -50);
            ultComboEditorHelper.GXToCompany(cboCompany, "garvetor", true, true);
            // The order of these entries matches the switch in QueryData: index 1 maps to 业务类型ID=7
            // and index 2 to 业务类型ID=8.
            this.cboBusinessCategory.DataSource = new string[] { "全部", "代理", "自营" };
            this.cboBusinessCategory.SelectedIndex = 0;
        }
        #endregion

        private void InitEvent()
        {
            this.AddNewButton<frmAgentFeeEdit>();
            this._formFX.MenuNewButton.Text = "结算";
        }

        #region 查询数据
        protected override void QueryData(string id)
        {
            // Cleared first so that conditions from the previous query do not pile up.
            this._ConditionList.Clear();
            this._ConditionList.AddCustomer(txtCustomer);
            this._ConditionList.AddCompany(this.cboCompany, "garvetor");
            // Both radio buttons sit in grpQuickQuery, so at most one date column is filtered; the
            // contract date is checked by default.
            if (rdoContract.Checked)
                _ConditionList.AddDate(this._dateHelper, "合同日期");
            if (rdoInput.Checked)
                _ConditionList.AddDate(this._dateHelper, "录入时间");
            // Index 0 ("全部") and any other index add no business-type condition.
            switch (this.cboBusinessCategory.SelectedIndex)
            {
                case 1:
                    this._ConditionList.Add("业务类型ID=7");
                    break;
                case 2:
                    this._ConditionList.Add("业务类型ID=8");
                    break;
            }
            this._ConditionList.AddUserCondition("业务员ID", "Garvetor");
            base.DoQuery(id);
        }
        #endregion
    }
}
