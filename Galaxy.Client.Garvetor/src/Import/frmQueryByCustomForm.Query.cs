/*
 * Builds an import query form that filters records by customs declaration and shows the results in
 * a grid. The constructor lays out the controls, styles the grid, links the date check box to the
 * two date editors, fills the company, business-type and salesperson lists, then runs a first
 * query. QueryData rebuilds the shared condition list from the current controls on each call,
 * passes its text to a stored procedure, and binds the returned table to the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using static Galaxy.Client.Smart.DBPisces;

namespace Galaxy.Client.Garvetor.Import
{
    using Base = Galaxy.Client.Smart.Base;

    /// <summary>
    /// 按报关单查询（进口业务）。
    /// </summary>
    public partial class frmQueryByCustomForm : Galaxy.Client.Smart.FormBase.frmQuery
    {
        #region 初始化

        public frmQueryByCustomForm()
        {
            InitializeComponent();
            base.InitForm();
            this.InitEvent();

            //初始化数据检索字段和格式
            this._strPrimaryKey = "CustomFormID";
            this._strRemarkCategory = "";

            this.ultGrid.GXSetGridNormalStyle(true);
            // The helper returned here is kept in _dateHelper and read by QueryData for the date
            // filter, so this must run before the first query.
            _dateHelper = chkDT.SetDateRange(dtFrom, dtTo, -30);

            cboCompany.GXToCompany("garvetor");
            // Entry 0 is blank so the list can mean "any type"; QueryData's switch relies on this
            // order of entries.
            cboBusinessCategory.DataSource = new string[] { "", "代理", "自营" };
            cboBusinessCategory.SelectedIndex = 0;

            // The union puts a row with a null ID and an empty name in front of the real
            // salespeople, so the filter can be left blank.
            infoUser.GXFromSql("select null as 业务员ID, '' as 业务员 union select distinct 业务员ID,业务员 from jck.v_ContractImport",
               "业务员", "业务员ID", false);
            // Runs last because the query reads every control filled above.
            this.QueryData();

        }

        private void InitEvent()
        {
        }



        #endregion

        #region 方法

        /// <summary>
        /// 由查询方法调用的接口（此为虚方法）
        /// 用户根据条件设置控件，得到查询结果填充到指定表格
        /// </summary>
        /// <param name="id">查询主键ID（为空自动GUID）</param>
        protected override void QueryData(string id)
        {
            try
            {
                // The condition list is a field reused on every query, so without this clear each
                // run would add its filters to the last one's.
                _ConditionList.Clear();

                _ConditionList.AddCustomer(txtCustomer);
                _ConditionList.AddCompany(cboCompany, "garvetor");
                // Both radio buttons sit in the same group box, so WinForms lets at most one be
                // checked and only one date column is filtered.
                if (rdoContract.Checked)
                {
                    _ConditionList.AddDate(_dateHelper, "合同日期");
                }
                if (rdoInput.Checked)
                {
                    _ConditionList.AddDate(_dateHelper, "录入时间");
                }
                _ConditionList.AddControl(infoUser, "业务员ID");
                _ConditionList.AddControl(infoBillNo, "提运单号", true);
                _ConditionList.AddControl(infoContainerNo, "集装箱号", true);
                _ConditionList.AddControl(infoCompanyContractNo, "公司合同号", true);                
                _ConditionList.AddControl(infoHSNo, "海关编号", true);               
                // Index 1 ("代理") filters type 5 and index 2 ("自营") type 6; index 0 or any other
                // index adds no condition.
                switch (cboBusinessCategory.SelectedIndex)
                {
                    case 0:
                        break;
                    case 1:
                        _ConditionList.Add(@"业务类型ID=5");
                        break;
                    case 2:
                        _ConditionList.Add(@"业务类型ID=6");
                        break;
                }
                _ConditionList.AddUserCondition("业务员ID", "Garvetor");

                // All filters travel to the procedure as the single @condition string.
                DataTable dt = DB.ProcForDataTableWithUserIDCompanyID("jck.p_RPT_Import_QueryByCustomForm",
                    new string[] { "@condition" }, new string[] { _ConditionList.ConditionString });
                ultGrid.DataSource = dt;
            }
            catch (Exception ex)
            {
                // On failure the error is shown and the grid keeps its earlier data.
                Base.ShowError(ex);
            }
        }

        #endregion

    }
}
