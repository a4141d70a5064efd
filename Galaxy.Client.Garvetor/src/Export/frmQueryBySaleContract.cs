/*
 * Lists export sale contracts matching the filter controls and opens a contract's settlement edit
 * form on double-click. The constructor fills the filter lists, ties the date editors to chkDT,
 * then calls the base class's QueryData. QueryData(string id) turns the filters into a condition
 * string, passes it to a stored procedure and binds the returned table to the grid.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using static Galaxy.Client.Smart.ultDateHelper;
using static Galaxy.Client.Smart.ultComboEditorHelper;
using static Galaxy.Client.Smart.ultGridHelper;
using Infragistics.Win;
using Galaxy.Client.Smart.FormBase;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Garvetor.Import;
using Galaxy.Client.Smart;
using static Galaxy.Client.Smart.DBPisces;

namespace Galaxy.Client.Garvetor.Export
{
    public partial class frmQueryBySaleContract : Galaxy.Client.Smart.FormBase.frmQuery
    {
        /// <summary>
        /// Built in the constructor from chkDT, dtFrom and dtTo, then reused by QueryData so one
        /// date range serves whichever date radio is checked.
        /// </summary>
        DateTimeHelper _dateHelper;
        public frmQueryBySaleContract()
        {
            InitializeComponent();
            base.InitForm();
            InitEvent();

            // The double-click handler reads this column from the active row to get the ID it
            // passes to the edit form.
            _strPrimaryKey = "ContractID";
            _strRemarkCategory = "进出口合同";

            ultGrid.GXSetGridNormalStyle(true, true);


            //快速查询条件
            _dateHelper = chkDT.SetDateRange(dtFrom, dtTo, -180);
            cboCompany.GXToCompany("garvetor", true, true);
            // The blank entry at index 0 means no business-category filter; QueryData maps indexes
            // 1 and 2 to category IDs 7 and 8.
            cboBusinessCategory.DataSource = new string[] { "","代理", "自营" };
            cboBusinessCategory.SelectedIndex = 0;
            // The first row of the union, with a null ID and a blank name, gives a choice that
            // sets no salesperson.
            infoUser.GXFromSql("select null as 业务员ID, '' as 业务员 union SELECT DISTINCT jck.Contract.ct_UserID AS 业务员ID, dbo.Users.us_FullName AS 业务员\r\n                FROM  jck.Contract INNER JOIN dbo.Users ON jck.Contract.ct_UserID = dbo.Users.us_UserID\r\n                WHERE (jck.Contract.ct_BusinessCategoryID IN (7,8)) AND (jck.Contract.ct_Type = 1)", "业务员", "业务员ID", false);

            base.QueryData();
        }

        private void InitEvent()
        {
            ultGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(
           delegate(object sender, DoubleClickCellEventArgs e)
           {
               string strContractID = ultGrid.GXGetActiveRowID(_strPrimaryKey);

               // A blank ID, as when no row is active, opens nothing.
               if (string.IsNullOrWhiteSpace(strContractID))
                   return;

               using (frmSettlementBySCEdit fm = new frmSettlementBySCEdit())
               {
                   fm.ShowForm(strContractID);
               }
           });
        }

        protected override void QueryData(string id)
        {
            try
            {
                // Clearing first keeps conditions from an earlier query from piling up.
                _ConditionList.Clear();
                _ConditionList.AddCustomer(txtCustomer);
                _ConditionList.AddCompany(cboCompany, "garvetor");
                if (rdoContract.Checked)
                    _ConditionList.AddDate(_dateHelper, "合同日期");
                if (rdoInput.Checked)
                    _ConditionList.AddDate(_dateHelper, "结算确认时间");
                _ConditionList.AddControl(infoUser, "业务员ID");
                _ConditionList.AddControl(infoCompanyContractNo, "公司合同号", true);
                switch (cboBusinessCategory.SelectedIndex)
                {
                    case 1: _ConditionList.Add("业务类型ID=7"); break;
                    case 2: _ConditionList.Add("业务类型ID=8"); break;
                }
                _ConditionList.AddUserCondition("业务员ID", "Garvetor");

                this.Cursor = Cursors.WaitCursor;
                var dt = DB.ProcForDataTableWithUserIDCompanyID("jck.p_RPT_Export_QueryBySaleContract",
                    new[] { "@condition" }, new[] { _ConditionList.ConditionString });
                ultGrid.DataSource = dt;

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset here too, so a failed query does not leave the wait cursor
                // showing.
                this.Cursor = Cursors.Default;
                ex.ShowError();
            }

        }
    }
}
