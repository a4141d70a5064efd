/*
 * Defines a query form that filters import contracts and shows the results in ultGrid. The
 * constructor builds the controls, fills the filter dropdowns, binds a date-range helper to chkDT,
 * dtFrom and dtTo, and then runs one query. Each QueryData call rebuilds the shared _ConditionList
 * from the controls. It then passes the condition list's ConditionString as @condition to
 * jck.p_RPT_Import_QueryByContract and binds the returned table to the grid. Exceptions are shown
 * to the user, not rethrown.
 */
using System;
using Galaxy.Client.Smart;
using FormBase = Galaxy.Client.Smart.FormBase;
using static Galaxy.Client.Smart.DBPisces;

namespace Galaxy.Client.Garvetor.Import
{
    public partial class frmQueryByContract : FormBase.frmQuery
    {
        private ultDateHelper.DateTimeHelper _dateHelper;

        public frmQueryByContract()
        {
            this.InitializeComponent();

            this.InitForm();
            this.InitEvent();
            this._strPrimaryKey = "ContractID";
            this._strRemarkCategory = "进出口合同";

            ultGrid.GXSetGridNormalStyle(true, true);
            // QueryData reads the date range through this helper, so it must be assigned before
            // the QueryData call at the end of the constructor.
            this._dateHelper = this.chkDT.SetDateRange(this.dtFrom, this.dtTo, -30);

            cboCompany.GXToCompany("garvetor", true, true);
            // Index 0 is an empty entry that applies no filter. QueryData maps index 1 to 业务类型ID=5
            // and index 2 to 6, so this order must match that switch.
            this.cboBusinessCategory.DataSource = new string[] { "", "代理", "自营" };
            this.cboBusinessCategory.SelectedIndex = 0;
            // QueryData compares cboConfirm.Text against these exact strings, so renaming an entry
            // here silently disables that filter.
            this.cboConfirm.DataSource = new string[] { "", "已审核", "未审核" };
            this.cboConfirm.SelectedIndex = 0;

            // The unioned null row gives an empty choice. The list holds only users on type-1
            // contracts in category 5 or 6.
            this.infoUser.GXFromSql(
@"select null as 业务员ID, '' as 业务员 union SELECT DISTINCT jck.Contract.ct_UserID AS 业务员ID, dbo.Users.us_FullName AS 业务员
                FROM  jck.Contract INNER JOIN dbo.Users ON jck.Contract.ct_UserID = dbo.Users.us_UserID
                WHERE (jck.Contract.ct_BusinessCategoryID IN (5, 6)) AND (jck.Contract.ct_Type = 1)", "业务员", "业务员ID", false);

            this.QueryData();
        }

        private void InitEvent()
        {
        }

        #region 查询

        protected override void QueryData(string id)
        {
            try
            {
                // The list is a field reused by every query, so without clearing it, conditions
                // from earlier queries would pile up.
                this._ConditionList.Clear();

                this._ConditionList.AddCustomer(this.txtCustomer);
                this._ConditionList.AddCompany(this.cboCompany, "garvetor");
                if (rdoContract.Checked)
                {
                    this._ConditionList.AddDate(this._dateHelper, "合同日期");
                }
                if (rdoInput.Checked)
                {
                    this._ConditionList.AddDate(this._dateHelper, "录入时间");
                }

                this._ConditionList.AddControl(this.infoUser, "业务员ID");
                this._ConditionList.AddControl(this.infoBillNo, "提运单号", true);
                this._ConditionList.AddControl(this.infoContainerNo, "集装箱号", true);
                this._ConditionList.AddControl(this.infoCompanyContractNo, "公司合同号", true);

                #region 业务类型
                switch (this.cboBusinessCategory.SelectedIndex)
                {
                    case 1: this._ConditionList.Add("业务类型ID=5"); break;
                    case 2: this._ConditionList.Add("业务类型ID=6"); break;
                }
                #endregion

                if (this.cboConfirm.Text == "已审核")
                {
                    this._ConditionList.Add("确认人ID is not null");
                }
                if (this.cboConfirm.Text == "未审核")
                {
                    this._ConditionList.Add("确认人ID is  null");
                }

                this._ConditionList.AddUserCondition("业务员ID", "Garvetor");

                System.Data.DataTable dt = DB.ProcForDataTableWithUserIDCompanyID(
                    "jck.p_RPT_Import_QueryByContract",
                    new string[] { "@condition" },
                    new string[] { this._ConditionList.ConditionString });

                this.ultGrid.DataSource = dt;
            }
            catch (System.Exception ex)
            {
                ex.ShowError();
            }
        }

        #endregion
    }
}
