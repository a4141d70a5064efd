/*
 * Sets up a query form over tax refund declaration records, binding a grid and filter controls to
 * a base-class query pipeline. The constructor fills the base-class fields, calls InitForm and
 * InitEvent, formats the grid and filters, then loads data once. QueryData rebuilds the filter
 * list from the entry-date range, batch text and company before each DoQuery. InitEvent wires the
 * edit, delete and import buttons and a grid cell-button handler that creates vouchers or sets the
 * arrival confirmation time, refreshing via QueryData after each change.
 */
namespace Galaxy.Client.Garvetor.Export
{
    using Base = Galaxy.Client.Smart.Base;
	using System;
	using System.Windows.Forms;

	using Galaxy.Client.Garvetor.Voucher;
	using Galaxy.Client.Smart;
	using static Galaxy.Client.Smart.DBPisces;
	using Galaxy.Client.Smart.FormBase;

	public partial class frmTaxRefund : frmQuery
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public frmTaxRefund()
		{
			// Must run first, since ds and the filter controls it creates are handed to base-class
			// fields and helpers below.
			InitializeComponent();

			//多表操作，必须设置
			this._dataSet = ds;

			//查询定义，必须设置
			this._strDataTableName = "ExpTaxRefund";       //数据表名称
			// The cell-button handler also reads this column name to get the row ID passed to the
			// voucher helpers and the UPDATE.
			this._strPrimaryKey = "退税申报ID";            //数据表主键
			this._strRemarkCategory = "退税申报";          //表功能备注
			this._strEntityName = "jck.v_ExpTaxRefund";  //查询实体名称
			this._strOrderBy = "退税申报ID desc";            //查询排序规则

			//功能初始化，InitForm 在基类中定义
			this.InitForm();
			//界面事件处理
			this.InitEvent();


			//菜单最左侧关于表格的功能按钮，不显示
			this._formFX.MenuGridOperationButton.Visible = false;
			//表格样式及格式
			ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
			ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "");
			ultGridHelper.GXSetColumnButtonBig(this.ultGrid, "附言,到帐凭证编号,差异凭证编号");
			ultGridHelper.GXSetColumnButton(this.ultGrid, "到帐确认时间");
			ultGridHelper.GXSetColumnNumeric(this.ultGrid, "预计退税金额,2,到帐金额,2");
			ultGridHelper.GXSetColumnAligmentToCenter(this.ultGrid, "退税申报ID,附言,录入人,到帐确认人,退税批次");
			// 显示相关查询条件
			// 设置 录入日期
			_dtHelper = ultDateHelper.SetDateRange(chkDT, dtFrom, dtTo, -300);
			// 设置 所属公司
			ultComboEditorHelper.GXToCompany(infoCompany, "garvetor", true, true);

			//初始显示数据
			this.QueryData();
		}


		/// <summary>
		/// 由系统定义，点击查询按钮后触发
		/// </summary>
		protected override void QueryData(string id)
		{
			// Cleared first so filters from the previous query do not pile up.
			this._ConditionList.Clear();
			this._ConditionList.AddDate(this._dtHelper, "录入时间");
			this._ConditionList.AddControl(this.infoBatchNo, "退税批次", false);
			this._ConditionList.AddCompany(this.infoCompany, "Garvetor");

			this.DoQuery(id);
		}

		/// <summary>
		/// 初始化窗体的事件处理
		/// </summary>
		private void InitEvent()
		{
			//菜单的添加修改按钮事件，打开修改窗口
			this.AddEditButton<Export.frmTaxRefundCustomer>();


			// 菜单的删除按钮事件
			this.AddDeleteButton("jck.p_ExpTaxRefund_Delete", "删除选中的退税配证, 是否继续?", "Garvetor.Export.退税.退税款分配");
			// The import dialog is disposed by using, and the grid is refreshed only when the
			// dialog returns OK.
			base.AddButton("导入退税申报", delegate {
				using (frmTaxRefundBatchImport import = new frmTaxRefundBatchImport())
				{
					if (import.ShowDialog() == DialogResult.OK)
					{
						this.QueryData();
					}
				}
			});
			// Dispatches on the key of the active cell's column; other columns fall through with
			// no action.
			ultGridHelper.GXBindCellButtonClick(this.ultGrid, delegate(string[] d) {
                string strColumnName = this.ultGrid.ActiveCell.Column.Key;
                string trID = this.ultGrid.ActiveRow.Cells[this._strPrimaryKey].Text;
                if (strColumnName == "差异凭证编号")
                {
                    // Compares displayed text, not numbers, so two amounts shown as, say,
                    // "1000.00" and "1000.00" count as equal and no difference voucher is made.
                    if (this.ultGrid.ActiveRow.Cells["预计退税金额"].Text != this.ultGrid.ActiveRow.Cells["到帐金额"].Text)
                    {
                        bool b = VoucherHelper_ExpTaxRefund.CreateVoucherDifference(trID, this.ultGrid.ActiveRow.Cells["退税批次"].Text);
                        // A false result leaves the grid unrefreshed.
                        if (!b) return;

                        this.QueryData();
                    }
                    else
                    {
                        Base.ShowInfo("预计退税金额与到帐金额无差异，不需要做财务凭证！");
                    }
                }
                else if (strColumnName == "到帐凭证编号")
                {
                    // An arrival voucher is only offered once a confirmer is filled in.
                    if (this.ultGrid.ActiveRow.Cells["到帐确认人"].Text != "")
                    {
                        bool b = VoucherHelper_ExpTaxRefund.CreateVoucherIncome(trID, this.ultGrid.ActiveRow.Cells["退税批次"].Text);
                        if (!b) return;

                        this.QueryData();
                    }
                    else
                    {
                        Base.ShowInfo("退税到帐还未确认，不需要做财务凭证！");
                    }
                }
                else if (strColumnName == "到帐确认时间")
                {
                    try
                    {
                        string strDT = Base.GetInputDateTime("请输入到帐确认时间 yyyy-mm-dd", "", false);
                        // Input ending in "cancel" is taken as a cancelled prompt, so nothing is
                        // written.
                        if (strDT.EndsWith("cancel")) return;

                        string strSQL;
                        // Single quotes in the input are doubled; int.Parse throws if the ID text
                        // is not an integer, which the catch below reports.
                        strSQL = string.Format("UPDATE jck.ExpTaxRefund SET tr_IncomeConfirmDT='{0}' WHERE tr_ID={1}", strDT.Replace("'", "''"), int.Parse(trID));
                        DB.SqlForNonQuery(strSQL);
                        this.QueryData();
                    }
                    catch (Exception ee)
                    {
                        Base.ShowError(ee);
                    }
                }

            });

            // Registers voucher handling for the two voucher-number columns with their categories,
            // keyed by the ID column; the callback refreshes the grid.
            Voucher.helper.AddVoucherFunction(
                this.ultGrid,
                "退税申报ID",
                "到帐凭证编号",
                VoucherCategoryID.expTaxRefundIncome,
                "差异凭证编号",
                VoucherCategoryID.expTaxRefundDifference,
                delegate
                    {
                        this.QueryData();
                    }
                );


		}



	}
}
