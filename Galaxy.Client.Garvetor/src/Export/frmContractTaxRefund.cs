/*
 * Shows contract tax-refund rows in a query grid. The constructor styles the grid, sets up the
 * date range and company list, then runs a first query. QueryData turns the filter controls into
 * _ConditionList entries, and DoQuery loads the matching rows into the ds table that the grid is
 * bound to.
 */
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.Common;
using Galaxy.Client.Smart.FormBase;
using Galaxy.Client.Smart.FormIO;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Garvetor.Export
{
    public partial class frmContractTaxRefund : Galaxy.Client.Smart.FormBase.frmQuery
    {


        public frmContractTaxRefund()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            base.InitForm();
            this._formFX.MenuGridOperationButton.Visible = false;
            //设置是否为画面新登录时，主键的的值
            this._strPrimaryKey = "";
            //设置资料改正时所显示的类别的内容
            this._strRemarkCategory = "";


            //事件绑定
            InitEvent();
            //控件外观
            ultGridHelper.GXSetGridNormalStyle(ultGrid);
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "退税金额");
            //不要见列
            ultGridHelper.GXSetColumnHidden(ultGrid, "所属公司ID,客户ID,客户助记码,分配人ID");


            // _dtHelper must exist before the QueryData call below, because AddDate reads the date
            // range through it.
            _dtHelper = ultDateHelper.SetDateRange(chkDT, dtFrom, dtTo, -30);



            //下拉框
            ultComboEditorHelper.GXToCompany(infoCompany, "garvetor", true, true);

            QueryData();
        }

        #region 事件绑定
        private void InitEvent()
        {
        }
        #endregion

        protected override void QueryData(string id)
        {
            // Cleared first so that filters from an earlier query don't pile up on this one.
            _ConditionList.Clear();

            _ConditionList.AddCustomer(infoCustomer);
            _ConditionList.AddCompany(infoCompany, "Garvetor");
            _ConditionList.AddDate(_dtHelper, "分配时间");
            _ConditionList.AddControl(infoIncomeID, "来款单ID",false);
            _ConditionList.AddControl(infoContractID, "合同ID", false);
            _ConditionList.AddControl(infoContractNo, "公司合同号", false);
            // Rows go into ds's v_ExpContractTaxRefund table, which the grid shows, sorted by
            // 来款单ID descending.
            DoQuery(ds, "v_ExpContractTaxRefund", "jck.v_ExpContractTaxRefund", "来款单ID desc", id);
        }

    }
}
