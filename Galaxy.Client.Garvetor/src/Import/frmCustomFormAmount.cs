/*
 * Lists customs declaration amounts from the jck.v_CustomFormImportAmount view in the grid and
 * lets the user set a tax bill rate or a return date. The constructor formats the grid, wires the
 * toolbar and cell buttons, prepares the date range and company list, then runs a first query.
 * QueryData rebuilds its filter conditions from the query controls on every call. Both editing
 * actions run a stored procedure and then query again.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Smart.FormBase;
using static Galaxy.Client.Smart.DBPisces;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Garvetor.Import
{
    public partial class frmCustomFormAmount : frmQuery
    {
        /// <summary>
        /// InitializeComponent must run first because every helper below works on the designer's
        /// controls; the first QueryData comes last, after _dateHelper and cboCompany are set up
        /// for the conditions.
        /// </summary>
        public frmCustomFormAmount()
        {
            InitializeComponent();
            this.InitForm();
            this.InitEvent();
            this._strPrimaryKey = "报关单ID";
            Smart.ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
            Smart.ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "");
            // The string holds column and decimal-place pairs: 合同金额 and 金额 and 剩余金额 get 2 places,
            // 税单汇率 gets 4.
            Smart.ultGridHelper.GXSetColumnNumeric(this.ultGrid, "合同金额,2,税单汇率,4,金额,2,剩余金额,2");
            Smart.ultGridHelper.GXSetColumnButtonBig(this.ultGrid, "合同ID,返回日期");
            Smart.ultGridHelper.GXSetColumnButton(this.ultGrid, "客户名称");
            Smart.ultGridHelper.GXSetColumnHidden(this.ultGrid, "业务员ID");
            //日期辅助控件，dtFrom、dtTo的格式为"yyyy-MM-dd"时使用。
            this._dateHelper = Smart.ultDateHelper.SetDateRange(chkDT, dtFrom, dtTo, -30);
            //公司下拉列表
            Smart.ultComboEditorHelper.GXToCompany(cboCompany, "garvetor", true, true);
            //初始化数据
            this.QueryData();
        }

        /// <summary>
        /// Created in the constructor and read by QueryData for the date condition, so it must
        /// exist before the first query.
        /// </summary>
        private Smart.ultDateHelper.DateTimeHelper _dateHelper;
        private void InitEvent()
        {
            //添加编辑按钮,功能权限
            this.AddEditButton<frmCustomFormInputAmount>();
            // Blank or non-numeric input returns before any database call. The parsed double only
            // validates; the raw string is what goes to @rate100. The grid reloads only when the
            // procedure reports more than zero.
            this.AddButton("填写税单汇率", delegate
            {
                String strValue = Smart.Base.GetInputNumeric("请输入当前合同税单汇率[*100]", 1);
                if (string.IsNullOrWhiteSpace(strValue))
                {
                    return;
                }
                double d = 0;
                if (!double.TryParse(strValue, out d))
                {
                    return;
                }
                if (this.DocsExecProc("", "jck.p_CustomFormImport_UpdateTaxBillRate", "",
                    new string[] { "@rate100" }, new string[] { strValue }, true) > 0)
                {
                    QueryData();
                }
            });
            Smart.ultGridHelper.GXBindCellButtonClick(ultGrid);
            app.JCKBindCellButtonClick(ultGrid);
            // The row ID comes from the grid's active row, not from e.Cell. Only the 返回日期 column
            // is handled here.
            this.ultGrid.ClickCellButton += (sender, e) =>
            {
                try
                {
                    String rowID = this.ultGrid.ActiveRow.Cells[this._strPrimaryKey].Text;
                    String key = e.Cell.Column.Key;
                    if (key == "返回日期")
                    {
                        // Throws without the permission; the catch below shows the message and
                        // nothing is written.
                        Smart.App.HasPermissionWithException("Garvetor.Import.报关单.返回确认");

                        String v;
                        // 如果返回日期为空，默认设置为今天
                        if (String.IsNullOrWhiteSpace(e.Cell.Text))
                        {
                            v = Galaxy.Client.Environment.EnvironmentManagement.ServerDatetime.ToShortDateString();
                        }
                        else
                        {
                            v = e.Cell.Text;
                        }

                        String str = Smart.Base.GetInputDate("返回日期", v, true);

                        // A cancelled dialog is detected by its text suffix and leaves the date
                        // unchanged.
                        if (str.EndsWith("Cancel")) return;
                        // A non-empty date is passed as @dt; an empty result calls the same
                        // procedure without @dt.
                        if (str != "")
                        {
                            DB.ProcForNonQueryWithUserIDCompanyID("[jck].[p_CustomForm_CFReturn]",
                               new String[] { "@id", "@dt" },
                               new String[] { rowID, str });
                        }
                        else
                        {
                            DB.ProcForNonQueryWithUserIDCompanyID("[jck].[p_CustomForm_CFReturn]",
                               new String[] { "@id" },
                                new String[] { rowID });
                        }

                        this.QueryData();

                    }
                }
                catch (Exception ex)
                {
                    Smart.Base.ShowError(ex.Message);
                }
            };
        }

        /// <summary>
        /// 显示列表数据
        /// </summary>
        protected override void QueryData(string id)
        {
            // Cleared first so conditions from earlier queries don't pile up.
            this._ConditionList.Clear();
            this._ConditionList.AddCustomer(txtCustomer);
            this._ConditionList.AddCompany(cboCompany, "");
            // 添加日期查询条件
            if (rdoDeclare.Checked)
            {
                this._ConditionList.AddDate(this._dateHelper, "申报日期");
            }
            if (rdoIE.Checked)
            {
                this._ConditionList.AddDate(this._dateHelper, "进口日期");
            }
            if (rdoContract.Checked)
            {
                this._ConditionList.AddDate(this._dateHelper, "合同日期");
            }

            this._ConditionList.AddControl(txtCompanyContractNo, "公司合同号", true); 
            this._ConditionList.AddControl(infoHSNo, "海关编号", true);
            this._ConditionList.AddUserCondition("业务员ID", "garvetor");
            // Rows come back newest 报关单ID first; id is passed through to DoQuery unchanged.
            this.DoQuery(this.ds, "v_CustomFormImportAmount", "jck.v_CustomFormImportAmount", "报关单ID desc", id);
        }
    }
}
