/*
 * Builds a search screen for shipment orders. The constructor fills the filter combos, formats the
 * results grid and registers an edit button plus a drop-down with two actions. QueryData turns the
 * filter controls into conditions before each search. State lives in fields inherited from the
 * base query form: _strGridStyleName and _strPrimaryKey are set once in the constructor, _dtHelper
 * holds the date-range pair that QueryData reads, and _ConditionList and _strInnerJoin are
 * rewritten on every query. InitializeComponent has to run first, because every later setup step
 * works on controls it creates.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.Enums;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.NebulaCommon.ControlExtend;
using User = Galaxy.Client.NebulaCommon.User;

namespace Galaxy.Client.Helix.AreaOut
{
    /// <summary>
    /// Query screen over neb.v_Shipment_AreaOut for the customs broker. The base query form builds
    /// the filter from _ConditionList, runs it, and fills dS.
    /// </summary>
    public class frmShipment : Galaxy.Client.NebulaCommon.FormBase.frmBaseQuery
	{
		#region Windows 設計工具產生的程式碼
		/// <summary>
		/// 設計工具所需的變數。
		/// </summary>
		/// 
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoKouAn;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoIEFlag;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoShipmentID;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFengYunDanHao;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoZongYunDanHao;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoYunShuFangShi;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoMaoYiGuo;
        /// <summary>
        /// The end of the creation-date range. It is passed to SetDateRange after infoCreatedDT1,
        /// which is the start.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoCreatedDT2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoCreatedDT1;
        private System.Windows.Forms.Label label1;
        private System.Data.DataSet dS;
        /// <summary>
        /// Its columns are the ones the grid band shows. Every column name used by the grid helpers
        /// and filters in this class has to exist here as a ColumnName.
        /// </summary>
        private System.Data.DataTable v_Shipment_AreaOut_CustomsBroker;
        private System.Data.DataColumn 委托单ID;
        private System.Data.DataColumn 附言;
        private System.Data.DataColumn 进出口标识ID;
        private System.Data.DataColumn 进出口标识;
        private System.Data.DataColumn 委托单编号;
        private System.Data.DataColumn 客户业务编号;
        private System.Data.DataColumn 代理业务编号;
        private System.Data.DataColumn 报关业务编号;
        private System.Data.DataColumn 客户ID;
        private System.Data.DataColumn 客户名称;
        private System.Data.DataColumn 客户助记码;
        private System.Data.DataColumn 代理公司ID;
        private System.Data.DataColumn 代理公司;
        private System.Data.DataColumn 报关公司ID;
        private System.Data.DataColumn 报关公司;
        private System.Data.DataColumn 口岸代码;
        private System.Data.DataColumn 口岸;
        private System.Data.DataColumn 监管方式代码;
        private System.Data.DataColumn 监管方式;
        private System.Data.DataColumn 运输方式代码;
        private System.Data.DataColumn 运输方式;
        private System.Data.DataColumn 运输工具名称;
        private System.Data.DataColumn 总运单号;
        private System.Data.DataColumn 分运单号;
        private System.Data.DataColumn 贸易国地区代码;
        private System.Data.DataColumn 贸易国地区;
        /// <summary>
        /// The ColumnName is 启运运抵国地区代码, and the next field's ColumnName is 启运运抵国地区. The
        /// hidden-column list uses these names, not the field names.
        /// </summary>
        private System.Data.DataColumn 启运国地区代码;
        private System.Data.DataColumn 启运国地区;
        private System.Data.DataColumn 装货指运港代码;
        private System.Data.DataColumn 装货指运港;
        /// <summary>
        /// The ColumnName is 境内目的地货源地代码 and the next field's ColumnName is 境内目的地货源地, so the field
        /// names differ from the ColumnName values by one character.
        /// </summary>
        private System.Data.DataColumn 境内目的地货源代码;
        private System.Data.DataColumn 境内目的货源地;
        private System.Data.DataColumn 成交方式代码;
        private System.Data.DataColumn 成交方式;
        private System.Data.DataColumn 包装种类代码;
        private System.Data.DataColumn 包装种类;
        private System.Data.DataColumn 件数;
        private System.Data.DataColumn 净重;
        private System.Data.DataColumn 毛重;
        private System.Data.DataColumn 体积;
        private System.Data.DataColumn 箱数;
        private System.Data.DataColumn 托盘数;
        private System.Data.DataColumn 集装箱数;
        private System.Data.DataColumn 数量;
        private System.Data.DataColumn 货币;
        private System.Data.DataColumn 金额;
        private System.Data.DataColumn 关务建议书创建人;
        private System.Data.DataColumn 关务建议书创建时间;
        private System.Data.DataColumn 委托报关时间;
        private System.Data.DataColumn 报关受理人;
        private System.Data.DataColumn 报关受理时间;
        private System.Data.DataColumn 海关报关单数;
        private System.Data.DataColumn 商检通关单数;
        private System.Data.DataColumn 海关预录入时间;
        private System.Data.DataColumn 海关放行时间;
        private System.Data.DataColumn 创建人;
        private System.Data.DataColumn 创建时间;
        private System.Data.DataColumn 最后更新人;
        private System.Data.DataColumn 最后更新时间;
        private System.Data.DataColumn 备注;
        private System.Data.DataColumn 征免性质代码;
        private System.Data.DataColumn 征免性质;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Its Text, not its value, decides whether QueryData adds a null or a not-null test on
        /// 报关受理人.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoBaoGuanConfirmStatus;
        /// <summary>
        /// dataColumn1 to dataColumn9 get their meaning only from the ColumnName set in
        /// InitializeComponent. These names run from 报检公司ID to 申报货币.
        /// </summary>
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        /// <summary>
        /// Its Text decides whether QueryData adds a null or a not-null test on 关务建议书创建时间.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoHSIQForm;
        private System.Windows.Forms.Label label39;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCarrier;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoGoodsCategory;
        /// <summary>
        /// dataColumn10 and dataColumn11 are the 货运公司 and 货物类型 columns that infoCarrier and
        /// infoGoodsCategory filter on. dataColumn12 to dataColumn17 add the sea bill number, the
        /// detail count and four time columns.
        /// </summary>
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
		#endregion

        /// <summary>
        /// Setup runs once, in a fixed order: designer controls first, then keys, combo lists, grid
        /// formatting, the stored layout, the default date range, and finally the buttons.
        /// </summary>
        public frmShipment()
        {
            
			//
			// Windows Form 設計工具支援的必要項
			//
			InitializeComponent();

            // The form's full type name is the key for LoadGridColumnStyle below. Renaming or
            // moving the class changes the key under which the grid layout is stored.
            _strGridStyleName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName;
            // This must equal the ColumnName of the 委托单ID DataColumn. The base form uses it to
            // identify the row that the edit and action buttons work on.
            _strPrimaryKey = "委托单ID";
            _strRemarkCategory = "";

            // Each of these combos later becomes a condition in QueryData against a code column.
            // For example, infoKouAn is matched against 进出口口岸代码 and infoYunShuFangShi against
            // 运输方式代码.
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_IEFlag(infoIEFlag, IEFlagType.IMPORT_AND_EXPORT, true);
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_CUSTOMS_SUB(infoKouAn, true);
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_COUNTRY(infoMaoYiGuo, true);
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_TRANSF(infoYunShuFangShi, true);

            // These item texts are compared literally in QueryData. Renaming an item here without
            // changing that comparison silently drops the filter. Index 0 is the empty item, which
            // adds no condition.
            Galaxy.Client.Environment.ControlExtend.ultComboEditorHelper.EXFromArray(infoBaoGuanConfirmStatus, new string[] { "", "未受理", "已受理" }, 0);
            // Index 0 selects the empty item here too, so a new search has no 关务建议书 filter until
            // the user picks one.
            Galaxy.Client.Environment.ControlExtend.ultComboEditorHelper.EXFromArray(infoHSIQForm, new string[] { "", "已生成", "未生成" }, 0);

            // Each helper call below takes its column names as one comma-separated string, and the
            // names must be ColumnName values.
            ultGridHelper.EXSetGridNormalStyle(ultGrid, true, true);
            // The string holds name,decimals pairs. For example, 净重,6 shows net weight with six
            // decimal places and 金额,2 shows the amount with two.
            ultGridHelper.EXSetColumnNumeric(ultGrid, "净重,6,毛重,6,体积,4,数量,4,金额,2,海关报关单数,0,商检通关单数,0,箱数,0,托盘数,0,集装箱数,0,明细数,0");
            ultGridHelper.EXSetColumnSummary(ultGrid, true, "");
            ultGridHelper.EXSetColumnButtonBig(ultGrid, "");
            ultGridHelper.EXSetColumnButton(ultGrid, "");
            // The eleven time columns centered here are the same eleven given to
            // EXSetColumnDateTime on the next line. A new time column usually needs adding to both
            // lists.
            ultGridHelper.EXSetColumnAligmentToCenter(ultGrid, "关务建议书创建人,报关受理人,创建人,最后更新人,委托报关时间,关务建议书创建时间,报关受理时间,海关预录入时间,海关放行时间,创建时间,最后更新时间,装运提货时间,预报收到时间,预报生效时间,到达仓库时间");
            ultGridHelper.EXSetColumnDateTime(ultGrid, "委托报关时间,关务建议书创建时间,报关受理时间,海关预录入时间,海关放行时间,创建时间,最后更新时间,装运提货时间,预报收到时间,预报生效时间,到达仓库时间");

            // These are the four user columns centered above. Each is typed int in the DataTable,
            // and this call gives those four columns their user handling.
            ultraGridHelper.EXSetUserList(ultGrid, "关务建议书创建人,报关受理人,创建人,最后更新人");
            // Names here must be DataColumn ColumnName values, not field names. For example, the
            // field 口岸代码 is named 进出口口岸代码 in the table.
            ultGridHelper.EXSetColumnHidden(ultGrid, "进出口标识ID,客户ID,报关公司ID,报检公司ID,代理公司ID,监管方式代码,征免性质代码,运输方式代码,贸易国地区代码,启运运抵国地区代码,装货指运港代码,境内目的地货源地代码,客户助记码,进出口口岸代码,成交方式代码,包装种类代码,海关申报数据接口ID,海关有纸无纸代码,商检申报数据接口ID");
            // This runs after the default column settings above, so any stored layout is applied
            // on top of them.
            GridFX.LoadGridColumnStyle(this._strGridStyleName, this.ultGrid);

            // The -15 offset sets how far before today the default creation-date range begins. The
            // returned helper is what AddDate reads in QueryData.
            this._dtHelper = ultDateHelper.SetDateRange(null, this.infoCreatedDT1, this.infoCreatedDT2, -15);

            // Buttons are added last, after _strPrimaryKey and the grid setup are already in
            // place.
            InitEvent();
        }

        /// <summary>
        /// Registers the form's toolbar buttons on the base form. The constructor calls it once.
        /// </summary>
        private void InitEvent()
        {
            // The edit button opens frmShipmentEdit for the row selected in the grid.
            base.AddEditButton<frmShipmentEdit>();

            // Both actions below call the same procedure and differ only in the @action value.
            // Each one asks for confirmation with its own prompt before running.
            ToolStripDropDownButton dd = base.AddDropDownButton("受理委托单");

            // The parameter-name and value arrays are matched by position, so the procedure gets
            // @action = custombrokerconfirm.
            base.AddButton(dd, "受理", "neb.p_Shipment_Action_CustomsBroker", new string[] { "@action" }, new string[] { "custombrokerconfirm" }, "报关公司受理, 是否继续?", "", true);
            // Only the @action value differs from the button above: here it is
            // custombrokerconfirmundo.
            base.AddButton(dd, "撤销受理", "neb.p_Shipment_Action_CustomsBroker", new string[] { "@action" }, new string[] { "custombrokerconfirmundo" }, "撤销报关公司受理, 是否继续?", "", true);
        }

        /// <summary>
        /// Builds the filter for one search in three stages: the fixed condition and the
        /// control-driven conditions, then the two status combos, then the user's customer and
        /// broker restriction stored in _strInnerJoin.
        /// </summary>
        protected override void QueryData(string id)
        {
            // The list is rebuilt from scratch on every query, so conditions from the previous
            // search never carry over.
            _ConditionList.Clear();
            // Orders without a 委托报关时间 never appear on this screen, whatever the other filters are
            // set to.
            _ConditionList.Add("委托报关时间 is not null");
            // Applies the range that _dtHelper holds for infoCreatedDT1 and infoCreatedDT2 to the
            // 创建时间 column.
            _ConditionList.AddDate(this._dtHelper, "创建时间");
            // The combo filters against the code column 进出口标识ID, which the grid hides, rather than
            // the display column 进出口标识.
            _ConditionList.AddControl(this.infoIEFlag, "进出口标识ID");
            // The filter uses the ColumnName 进出口口岸代码, not the field name 口岸代码.
            _ConditionList.AddControl(this.infoKouAn, "进出口口岸代码");
            // The trailing true marks a text-box filter, unlike the code-valued combos. The same
            // flag is used for both waybill numbers, the carrier and the goods type.
            _ConditionList.AddControl(this.infoShipmentID, "委托单ID", true);
            _ConditionList.AddControl(this.infoZongYunDanHao, "总运单号", true);
            _ConditionList.AddControl(this.infoFengYunDanHao, "分运单号", true);
            // Both combos filter on code columns, 运输方式代码 and 贸易国地区代码, that are hidden in the grid
            // while their name columns stay visible.
            _ConditionList.AddControl(this.infoYunShuFangShi, "运输方式代码");
            _ConditionList.AddControl(this.infoMaoYiGuo, "贸易国地区代码");
            // These two names are the ColumnName values of dataColumn10 and dataColumn11.
            _ConditionList.AddControl(this.infoCarrier, "货运公司", true);
            _ConditionList.AddControl(this.infoGoodsCategory, "货物类型", true);

            // Acceptance is judged only by whether 报关受理人 is set. Leaving the combo blank returns
            // both accepted and unaccepted orders.
            if (this.infoBaoGuanConfirmStatus.Text == "未受理")
            {
                _ConditionList.Add("报关受理人 is null");
            }
            else if (this.infoBaoGuanConfirmStatus.Text == "已受理")
            {
                _ConditionList.Add("报关受理人 is not null");
            }

            // Same pattern for 关务建议书创建时间: 已生成 keeps rows that have it, 未生成 keeps rows without it,
            // and any other text adds no condition.
            if (this.infoHSIQForm.Text == "已生成")
            {
                _ConditionList.Add("关务建议书创建时间 is not null");
            }
            else if (this.infoHSIQForm.Text == "未生成")
            {
                _ConditionList.Add("关务建议书创建时间 is null");
            }

            //用户客户权限
            _strInnerJoin = User.BulidUserCustomerCondition("Helix.User.客户限制条件", "客户id", "Helix.User.报关公司限制条件", "报关公司id", "neb.v_Shipment_AreaOut");

            // The table name must match the DataTable and the grid band key in
            // InitializeComponent, or the results will not bind to the designed columns. Newest
            // orders come first, ordered by 创建时间 descending. The id is passed through to DoQuery
            // unchanged.
            base.DoQuery(this.dS, "v_Shipment_AreaOut_CustomsBroker", "neb.v_Shipment_AreaOut", "创建时间 desc", id);
        }

		/// <summary>
		/// 清理任何使用中的資源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when disposing is true, that is, on an explicit
			// Dispose and not from a finalizer.
			if( disposing )
			{
				// InitializeComponent never assigns components, so it can be null here.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths so the base query form releases its own resources as well.
			base.Dispose( disposing );
		}

		#region Windows Form 設計工具產生的程式碼

		/// <summary>
		/// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Shipment_AreaOut_CustomsBroker", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进出口标识ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进出口标识");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托单编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户业务编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理业务编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关业务编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进出口口岸代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进出口口岸");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("监管方式代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("监管方式");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("征免性质代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("征免性质");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("运输方式代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("运输方式");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("运输工具名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("总运单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("分运单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("贸易国地区代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("贸易国地区");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("启运运抵国地区代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("启运运抵国地区");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("装货指运港代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("装货指运港");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("境内目的地货源地代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("境内目的地货源地");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("成交方式代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("成交方式");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("包装种类代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("包装种类");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("件数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("净重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("毛重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("体积");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("箱数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("托盘数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("集装箱数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关务建议书创建人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关务建议书创建时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托报关时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关受理人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关受理时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关报关单数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检通关单数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关预录入时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关放行时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("最后更新人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("最后更新时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关申报数据接口ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关申报数据接口");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检申报数据接口ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检申报数据接口");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关有纸无纸代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关有纸无纸");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货运公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货物类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海运提单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("明细数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("装运提货时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预报收到时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预报生效时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("到达仓库时间");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.label4 = new System.Windows.Forms.Label();
            this.infoKouAn = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoIEFlag = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoShipmentID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoFengYunDanHao = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoZongYunDanHao = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.infoYunShuFangShi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoMaoYiGuo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoCreatedDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoCreatedDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.dS = new System.Data.DataSet();
            this.v_Shipment_AreaOut_CustomsBroker = new System.Data.DataTable();
            this.委托单ID = new System.Data.DataColumn();
            this.附言 = new System.Data.DataColumn();
            this.进出口标识ID = new System.Data.DataColumn();
            this.进出口标识 = new System.Data.DataColumn();
            this.委托单编号 = new System.Data.DataColumn();
            this.客户业务编号 = new System.Data.DataColumn();
            this.代理业务编号 = new System.Data.DataColumn();
            this.报关业务编号 = new System.Data.DataColumn();
            this.客户ID = new System.Data.DataColumn();
            this.客户名称 = new System.Data.DataColumn();
            this.客户助记码 = new System.Data.DataColumn();
            this.代理公司ID = new System.Data.DataColumn();
            this.代理公司 = new System.Data.DataColumn();
            this.报关公司ID = new System.Data.DataColumn();
            this.报关公司 = new System.Data.DataColumn();
            this.口岸代码 = new System.Data.DataColumn();
            this.口岸 = new System.Data.DataColumn();
            this.监管方式代码 = new System.Data.DataColumn();
            this.监管方式 = new System.Data.DataColumn();
            this.征免性质代码 = new System.Data.DataColumn();
            this.征免性质 = new System.Data.DataColumn();
            this.运输方式代码 = new System.Data.DataColumn();
            this.运输方式 = new System.Data.DataColumn();
            this.运输工具名称 = new System.Data.DataColumn();
            this.总运单号 = new System.Data.DataColumn();
            this.分运单号 = new System.Data.DataColumn();
            this.贸易国地区代码 = new System.Data.DataColumn();
            this.贸易国地区 = new System.Data.DataColumn();
            this.启运国地区代码 = new System.Data.DataColumn();
            this.启运国地区 = new System.Data.DataColumn();
            this.装货指运港代码 = new System.Data.DataColumn();
            this.装货指运港 = new System.Data.DataColumn();
            this.境内目的地货源代码 = new System.Data.DataColumn();
            this.境内目的货源地 = new System.Data.DataColumn();
            this.成交方式代码 = new System.Data.DataColumn();
            this.成交方式 = new System.Data.DataColumn();
            this.包装种类代码 = new System.Data.DataColumn();
            this.包装种类 = new System.Data.DataColumn();
            this.件数 = new System.Data.DataColumn();
            this.净重 = new System.Data.DataColumn();
            this.毛重 = new System.Data.DataColumn();
            this.体积 = new System.Data.DataColumn();
            this.箱数 = new System.Data.DataColumn();
            this.托盘数 = new System.Data.DataColumn();
            this.集装箱数 = new System.Data.DataColumn();
            this.数量 = new System.Data.DataColumn();
            this.货币 = new System.Data.DataColumn();
            this.金额 = new System.Data.DataColumn();
            this.关务建议书创建人 = new System.Data.DataColumn();
            this.关务建议书创建时间 = new System.Data.DataColumn();
            this.委托报关时间 = new System.Data.DataColumn();
            this.报关受理人 = new System.Data.DataColumn();
            this.报关受理时间 = new System.Data.DataColumn();
            this.海关报关单数 = new System.Data.DataColumn();
            this.商检通关单数 = new System.Data.DataColumn();
            this.海关预录入时间 = new System.Data.DataColumn();
            this.海关放行时间 = new System.Data.DataColumn();
            this.创建人 = new System.Data.DataColumn();
            this.创建时间 = new System.Data.DataColumn();
            this.最后更新人 = new System.Data.DataColumn();
            this.最后更新时间 = new System.Data.DataColumn();
            this.备注 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.infoBaoGuanConfirmStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.infoHSIQForm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label39 = new System.Windows.Forms.Label();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.infoCarrier = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoGoodsCategory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoKouAn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIEFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFengYunDanHao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoZongYunDanHao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYunShuFangShi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMaoYiGuo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_Shipment_AreaOut_CustomsBroker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBaoGuanConfirmStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSIQForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGoodsCategory)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.label39);
            this.grpQuickQuery.Controls.Add(this.ultraLabel3);
            this.grpQuickQuery.Controls.Add(this.infoCarrier);
            this.grpQuickQuery.Controls.Add(this.infoGoodsCategory);
            this.grpQuickQuery.Controls.Add(this.ultraLabel2);
            this.grpQuickQuery.Controls.Add(this.infoHSIQForm);
            this.grpQuickQuery.Controls.Add(this.ultraLabel1);
            this.grpQuickQuery.Controls.Add(this.infoBaoGuanConfirmStatus);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.infoKouAn);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.infoIEFlag);
            this.grpQuickQuery.Controls.Add(this.infoShipmentID);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.infoFengYunDanHao);
            this.grpQuickQuery.Controls.Add(this.label8);
            this.grpQuickQuery.Controls.Add(this.infoZongYunDanHao);
            this.grpQuickQuery.Controls.Add(this.label7);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.infoYunShuFangShi);
            this.grpQuickQuery.Controls.Add(this.label9);
            this.grpQuickQuery.Controls.Add(this.infoMaoYiGuo);
            this.grpQuickQuery.Controls.Add(this.infoCreatedDT2);
            this.grpQuickQuery.Controls.Add(this.infoCreatedDT1);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Size = new System.Drawing.Size(1023, 128);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.dS;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 115;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn18.Header.VisiblePosition = 22;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 23;
            ultraGridColumn20.Header.VisiblePosition = 75;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 24;
            ultraGridColumn22.Header.VisiblePosition = 25;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 26;
            ultraGridColumn24.Header.VisiblePosition = 27;
            ultraGridColumn25.Header.VisiblePosition = 28;
            ultraGridColumn26.Header.VisiblePosition = 34;
            ultraGridColumn27.Header.VisiblePosition = 36;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 37;
            ultraGridColumn29.Header.VisiblePosition = 29;
            ultraGridColumn30.Header.VisiblePosition = 30;
            ultraGridColumn31.Header.VisiblePosition = 31;
            ultraGridColumn32.Header.VisiblePosition = 32;
            ultraGridColumn33.Header.VisiblePosition = 33;
            ultraGridColumn34.Header.VisiblePosition = 35;
            ultraGridColumn35.Header.VisiblePosition = 38;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 39;
            ultraGridColumn37.Header.VisiblePosition = 40;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 41;
            ultraGridColumn39.Header.VisiblePosition = 42;
            ultraGridColumn40.Header.VisiblePosition = 43;
            ultraGridColumn41.Header.VisiblePosition = 44;
            ultraGridColumn42.Header.VisiblePosition = 45;
            ultraGridColumn43.Header.VisiblePosition = 46;
            ultraGridColumn44.Header.VisiblePosition = 47;
            ultraGridColumn45.Header.VisiblePosition = 48;
            ultraGridColumn46.Header.VisiblePosition = 49;
            ultraGridColumn47.Header.VisiblePosition = 50;
            ultraGridColumn48.Header.VisiblePosition = 51;
            ultraGridColumn49.Header.VisiblePosition = 57;
            ultraGridColumn50.Header.VisiblePosition = 58;
            ultraGridColumn51.Header.VisiblePosition = 59;
            ultraGridColumn52.Header.VisiblePosition = 60;
            ultraGridColumn53.Header.VisiblePosition = 61;
            ultraGridColumn54.Header.VisiblePosition = 62;
            ultraGridColumn55.Header.VisiblePosition = 63;
            ultraGridColumn56.Header.VisiblePosition = 67;
            ultraGridColumn57.Header.VisiblePosition = 68;
            ultraGridColumn58.Header.VisiblePosition = 70;
            ultraGridColumn59.Header.VisiblePosition = 71;
            ultraGridColumn60.Header.VisiblePosition = 72;
            ultraGridColumn61.Header.VisiblePosition = 73;
            ultraGridColumn62.Header.VisiblePosition = 74;
            ultraGridColumn63.Header.VisiblePosition = 76;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 17;
            ultraGridColumn65.Header.VisiblePosition = 77;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 18;
            ultraGridColumn67.Header.VisiblePosition = 78;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 19;
            ultraGridColumn69.Header.VisiblePosition = 20;
            ultraGridColumn70.Header.VisiblePosition = 21;
            ultraGridColumn71.Header.VisiblePosition = 52;
            ultraGridColumn72.Header.VisiblePosition = 54;
            ultraGridColumn73.Header.VisiblePosition = 55;
            ultraGridColumn74.Header.VisiblePosition = 56;
            ultraGridColumn75.Header.VisiblePosition = 53;
            ultraGridColumn76.Header.VisiblePosition = 64;
            ultraGridColumn77.Header.VisiblePosition = 65;
            ultraGridColumn78.Header.VisiblePosition = 66;
            ultraGridColumn79.Header.VisiblePosition = 69;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.ultGrid.DisplayLayout.GroupByBox.Prompt = "请把要分组的列拖放到这里";
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance14;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance15;
            this.ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";
            appearance16.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextVAlignAsString = "Middle";
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance17;
            this.ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 171);
            this.ultGrid.Size = new System.Drawing.Size(1023, 368);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(187, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 20);
            this.label4.TabIndex = 160;
            this.label4.Text = "口岸";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoKouAn
            // 
            this.infoKouAn.Location = new System.Drawing.Point(275, 44);
            this.infoKouAn.Name = "infoKouAn";
            this.infoKouAn.Size = new System.Drawing.Size(144, 22);
            this.infoKouAn.TabIndex = 159;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(185, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 20);
            this.label2.TabIndex = 158;
            this.label2.Text = "进出口标识";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoIEFlag
            // 
            this.infoIEFlag.Location = new System.Drawing.Point(275, 16);
            this.infoIEFlag.Name = "infoIEFlag";
            this.infoIEFlag.Size = new System.Drawing.Size(144, 22);
            this.infoIEFlag.TabIndex = 157;
            // 
            // infoShipmentID
            // 
            this.infoShipmentID.Location = new System.Drawing.Point(275, 71);
            this.infoShipmentID.Name = "infoShipmentID";
            this.infoShipmentID.Size = new System.Drawing.Size(144, 22);
            this.infoShipmentID.TabIndex = 156;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(187, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 20);
            this.label3.TabIndex = 155;
            this.label3.Text = "委托单ID";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoFengYunDanHao
            // 
            this.infoFengYunDanHao.Location = new System.Drawing.Point(512, 43);
            this.infoFengYunDanHao.Name = "infoFengYunDanHao";
            this.infoFengYunDanHao.Size = new System.Drawing.Size(144, 22);
            this.infoFengYunDanHao.TabIndex = 154;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(422, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 20);
            this.label8.TabIndex = 153;
            this.label8.Text = "分运单号";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoZongYunDanHao
            // 
            this.infoZongYunDanHao.Location = new System.Drawing.Point(512, 16);
            this.infoZongYunDanHao.Name = "infoZongYunDanHao";
            this.infoZongYunDanHao.Size = new System.Drawing.Size(144, 22);
            this.infoZongYunDanHao.TabIndex = 152;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(425, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 20);
            this.label7.TabIndex = 151;
            this.label7.Text = "总运单号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(663, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 20);
            this.label5.TabIndex = 150;
            this.label5.Text = "运输方式";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoYunShuFangShi
            // 
            this.infoYunShuFangShi.Location = new System.Drawing.Point(753, 43);
            this.infoYunShuFangShi.Name = "infoYunShuFangShi";
            this.infoYunShuFangShi.Size = new System.Drawing.Size(144, 22);
            this.infoYunShuFangShi.TabIndex = 149;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(663, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 20);
            this.label9.TabIndex = 148;
            this.label9.Text = "贸易国(地区)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoMaoYiGuo
            // 
            this.infoMaoYiGuo.Location = new System.Drawing.Point(753, 16);
            this.infoMaoYiGuo.Name = "infoMaoYiGuo";
            this.infoMaoYiGuo.Size = new System.Drawing.Size(144, 22);
            this.infoMaoYiGuo.TabIndex = 147;
            // 
            // infoCreatedDT2
            // 
            this.infoCreatedDT2.Location = new System.Drawing.Point(72, 43);
            this.infoCreatedDT2.Name = "infoCreatedDT2";
            this.infoCreatedDT2.Size = new System.Drawing.Size(108, 22);
            this.infoCreatedDT2.TabIndex = 146;
            // 
            // infoCreatedDT1
            // 
            this.infoCreatedDT1.Location = new System.Drawing.Point(72, 16);
            this.infoCreatedDT1.Name = "infoCreatedDT1";
            this.infoCreatedDT1.Size = new System.Drawing.Size(108, 22);
            this.infoCreatedDT1.TabIndex = 145;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(13, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 20);
            this.label1.TabIndex = 144;
            this.label1.Text = "创建日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dS
            // 
            this.dS.DataSetName = "NewDataSet";
            this.dS.Tables.AddRange(new System.Data.DataTable[] {
            this.v_Shipment_AreaOut_CustomsBroker});
            // 
            // v_Shipment_AreaOut_CustomsBroker
            // 
            this.v_Shipment_AreaOut_CustomsBroker.Columns.AddRange(new System.Data.DataColumn[] {
            this.委托单ID,
            this.附言,
            this.进出口标识ID,
            this.进出口标识,
            this.委托单编号,
            this.客户业务编号,
            this.代理业务编号,
            this.报关业务编号,
            this.客户ID,
            this.客户名称,
            this.客户助记码,
            this.代理公司ID,
            this.代理公司,
            this.报关公司ID,
            this.报关公司,
            this.口岸代码,
            this.口岸,
            this.监管方式代码,
            this.监管方式,
            this.征免性质代码,
            this.征免性质,
            this.运输方式代码,
            this.运输方式,
            this.运输工具名称,
            this.总运单号,
            this.分运单号,
            this.贸易国地区代码,
            this.贸易国地区,
            this.启运国地区代码,
            this.启运国地区,
            this.装货指运港代码,
            this.装货指运港,
            this.境内目的地货源代码,
            this.境内目的货源地,
            this.成交方式代码,
            this.成交方式,
            this.包装种类代码,
            this.包装种类,
            this.件数,
            this.净重,
            this.毛重,
            this.体积,
            this.箱数,
            this.托盘数,
            this.集装箱数,
            this.数量,
            this.货币,
            this.金额,
            this.关务建议书创建人,
            this.关务建议书创建时间,
            this.委托报关时间,
            this.报关受理人,
            this.报关受理时间,
            this.海关报关单数,
            this.商检通关单数,
            this.海关预录入时间,
            this.海关放行时间,
            this.创建人,
            this.创建时间,
            this.最后更新人,
            this.最后更新时间,
            this.备注,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17});
            this.v_Shipment_AreaOut_CustomsBroker.TableName = "v_Shipment_AreaOut_CustomsBroker";
            // 
            // 委托单ID
            // 
            this.委托单ID.ColumnName = "委托单ID";
            this.委托单ID.DataType = typeof(long);
            // 
            // 附言
            // 
            this.附言.Caption = "附言";
            this.附言.ColumnName = "附言";
            this.附言.DataType = typeof(int);
            // 
            // 进出口标识ID
            // 
            this.进出口标识ID.Caption = "进出口标识ID";
            this.进出口标识ID.ColumnName = "进出口标识ID";
            this.进出口标识ID.DataType = typeof(int);
            // 
            // 进出口标识
            // 
            this.进出口标识.Caption = "进出口标识";
            this.进出口标识.ColumnName = "进出口标识";
            // 
            // 委托单编号
            // 
            this.委托单编号.Caption = "委托单编号";
            this.委托单编号.ColumnName = "委托单编号";
            // 
            // 客户业务编号
            // 
            this.客户业务编号.Caption = "客户业务编号";
            this.客户业务编号.ColumnName = "客户业务编号";
            // 
            // 代理业务编号
            // 
            this.代理业务编号.Caption = "代理业务编号";
            this.代理业务编号.ColumnName = "代理业务编号";
            // 
            // 报关业务编号
            // 
            this.报关业务编号.ColumnName = "报关业务编号";
            // 
            // 客户ID
            // 
            this.客户ID.ColumnName = "客户ID";
            this.客户ID.DataType = typeof(int);
            // 
            // 客户名称
            // 
            this.客户名称.ColumnName = "客户名称";
            // 
            // 客户助记码
            // 
            this.客户助记码.ColumnName = "客户助记码";
            // 
            // 代理公司ID
            // 
            this.代理公司ID.ColumnName = "代理公司ID";
            this.代理公司ID.DataType = typeof(int);
            // 
            // 代理公司
            // 
            this.代理公司.ColumnName = "代理公司";
            // 
            // 报关公司ID
            // 
            this.报关公司ID.ColumnName = "报关公司ID";
            this.报关公司ID.DataType = typeof(int);
            // 
            // 报关公司
            // 
            this.报关公司.ColumnName = "报关公司";
            // 
            // 口岸代码
            // 
            this.口岸代码.ColumnName = "进出口口岸代码";
            // 
            // 口岸
            // 
            this.口岸.ColumnName = "进出口口岸";
            // 
            // 监管方式代码
            // 
            this.监管方式代码.ColumnName = "监管方式代码";
            // 
            // 监管方式
            // 
            this.监管方式.ColumnName = "监管方式";
            // 
            // 征免性质代码
            // 
            this.征免性质代码.Caption = "征免性质代码";
            this.征免性质代码.ColumnName = "征免性质代码";
            // 
            // 征免性质
            // 
            this.征免性质.ColumnName = "征免性质";
            // 
            // 运输方式代码
            // 
            this.运输方式代码.ColumnName = "运输方式代码";
            // 
            // 运输方式
            // 
            this.运输方式.ColumnName = "运输方式";
            // 
            // 运输工具名称
            // 
            this.运输工具名称.ColumnName = "运输工具名称";
            // 
            // 总运单号
            // 
            this.总运单号.ColumnName = "总运单号";
            // 
            // 分运单号
            // 
            this.分运单号.ColumnName = "分运单号";
            // 
            // 贸易国地区代码
            // 
            this.贸易国地区代码.ColumnName = "贸易国地区代码";
            // 
            // 贸易国地区
            // 
            this.贸易国地区.ColumnName = "贸易国地区";
            // 
            // 启运国地区代码
            // 
            this.启运国地区代码.ColumnName = "启运运抵国地区代码";
            // 
            // 启运国地区
            // 
            this.启运国地区.ColumnName = "启运运抵国地区";
            // 
            // 装货指运港代码
            // 
            this.装货指运港代码.ColumnName = "装货指运港代码";
            // 
            // 装货指运港
            // 
            this.装货指运港.ColumnName = "装货指运港";
            // 
            // 境内目的地货源代码
            // 
            this.境内目的地货源代码.ColumnName = "境内目的地货源地代码";
            // 
            // 境内目的货源地
            // 
            this.境内目的货源地.ColumnName = "境内目的地货源地";
            // 
            // 成交方式代码
            // 
            this.成交方式代码.ColumnName = "成交方式代码";
            // 
            // 成交方式
            // 
            this.成交方式.ColumnName = "成交方式";
            // 
            // 包装种类代码
            // 
            this.包装种类代码.ColumnName = "包装种类代码";
            // 
            // 包装种类
            // 
            this.包装种类.ColumnName = "包装种类";
            // 
            // 件数
            // 
            this.件数.ColumnName = "件数";
            this.件数.DataType = typeof(int);
            // 
            // 净重
            // 
            this.净重.ColumnName = "净重";
            this.净重.DataType = typeof(double);
            // 
            // 毛重
            // 
            this.毛重.ColumnName = "毛重";
            this.毛重.DataType = typeof(double);
            // 
            // 体积
            // 
            this.体积.ColumnName = "体积";
            this.体积.DataType = typeof(double);
            // 
            // 箱数
            // 
            this.箱数.ColumnName = "箱数";
            this.箱数.DataType = typeof(int);
            // 
            // 托盘数
            // 
            this.托盘数.ColumnName = "托盘数";
            this.托盘数.DataType = typeof(int);
            // 
            // 集装箱数
            // 
            this.集装箱数.ColumnName = "集装箱数";
            this.集装箱数.DataType = typeof(int);
            // 
            // 数量
            // 
            this.数量.ColumnName = "数量";
            this.数量.DataType = typeof(double);
            // 
            // 货币
            // 
            this.货币.ColumnName = "货币";
            // 
            // 金额
            // 
            this.金额.ColumnName = "金额";
            this.金额.DataType = typeof(double);
            // 
            // 关务建议书创建人
            // 
            this.关务建议书创建人.ColumnName = "关务建议书创建人";
            this.关务建议书创建人.DataType = typeof(int);
            // 
            // 关务建议书创建时间
            // 
            this.关务建议书创建时间.Caption = "关务建议书创建时间";
            this.关务建议书创建时间.ColumnName = "关务建议书创建时间";
            this.关务建议书创建时间.DataType = typeof(System.DateTime);
            // 
            // 委托报关时间
            // 
            this.委托报关时间.ColumnName = "委托报关时间";
            this.委托报关时间.DataType = typeof(System.DateTime);
            // 
            // 报关受理人
            // 
            this.报关受理人.ColumnName = "报关受理人";
            this.报关受理人.DataType = typeof(int);
            // 
            // 报关受理时间
            // 
            this.报关受理时间.ColumnName = "报关受理时间";
            this.报关受理时间.DataType = typeof(System.DateTime);
            // 
            // 海关报关单数
            // 
            this.海关报关单数.ColumnName = "海关报关单数";
            this.海关报关单数.DataType = typeof(int);
            // 
            // 商检通关单数
            // 
            this.商检通关单数.Caption = "商检通关单数";
            this.商检通关单数.ColumnName = "商检通关单数";
            this.商检通关单数.DataType = typeof(int);
            // 
            // 海关预录入时间
            // 
            this.海关预录入时间.ColumnName = "海关预录入时间";
            this.海关预录入时间.DataType = typeof(System.DateTime);
            // 
            // 海关放行时间
            // 
            this.海关放行时间.ColumnName = "海关放行时间";
            this.海关放行时间.DataType = typeof(System.DateTime);
            // 
            // 创建人
            // 
            this.创建人.ColumnName = "创建人";
            this.创建人.DataType = typeof(int);
            // 
            // 创建时间
            // 
            this.创建时间.ColumnName = "创建时间";
            this.创建时间.DataType = typeof(System.DateTime);
            // 
            // 最后更新人
            // 
            this.最后更新人.ColumnName = "最后更新人";
            this.最后更新人.DataType = typeof(int);
            // 
            // 最后更新时间
            // 
            this.最后更新时间.ColumnName = "最后更新时间";
            this.最后更新时间.DataType = typeof(System.DateTime);
            // 
            // 备注
            // 
            this.备注.ColumnName = "备注";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "报检公司ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "报检公司";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "海关申报数据接口ID";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "海关申报数据接口";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "商检申报数据接口ID";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "商检申报数据接口";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "海关有纸无纸代码";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "海关有纸无纸";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "申报货币";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(452, 75);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(58, 20);
            this.ultraLabel1.TabIndex = 170;
            this.ultraLabel1.Text = "报关确认";
            // 
            // infoBaoGuanConfirmStatus
            // 
            this.infoBaoGuanConfirmStatus.Location = new System.Drawing.Point(512, 71);
            this.infoBaoGuanConfirmStatus.Name = "infoBaoGuanConfirmStatus";
            this.infoBaoGuanConfirmStatus.Size = new System.Drawing.Size(144, 22);
            this.infoBaoGuanConfirmStatus.TabIndex = 169;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(685, 75);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(66, 15);
            this.ultraLabel2.TabIndex = 172;
            this.ultraLabel2.Text = "关务建议书";
            // 
            // infoHSIQForm
            // 
            this.infoHSIQForm.Location = new System.Drawing.Point(753, 71);
            this.infoHSIQForm.Name = "infoHSIQForm";
            this.infoHSIQForm.Size = new System.Drawing.Size(144, 22);
            this.infoHSIQForm.TabIndex = 171;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(444, 102);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(62, 20);
            this.label39.TabIndex = 615;
            this.label39.Tag = "Carrier";
            this.label39.Text = "货运公司";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(215, 104);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(54, 15);
            this.ultraLabel3.TabIndex = 614;
            this.ultraLabel3.Text = "货物类型";
            // 
            // infoCarrier
            // 
            this.infoCarrier.Location = new System.Drawing.Point(512, 100);
            this.infoCarrier.Name = "infoCarrier";
            this.infoCarrier.Size = new System.Drawing.Size(144, 22);
            this.infoCarrier.TabIndex = 612;
            // 
            // infoGoodsCategory
            // 
            this.infoGoodsCategory.Location = new System.Drawing.Point(275, 99);
            this.infoGoodsCategory.Name = "infoGoodsCategory";
            this.infoGoodsCategory.Size = new System.Drawing.Size(144, 22);
            this.infoGoodsCategory.TabIndex = 613;
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "货运公司";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "货物类型";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "海运提单号";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "明细数";
            this.dataColumn13.DataType = typeof(int);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "装运提货时间";
            this.dataColumn14.DataType = typeof(System.DateTime);
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "预报收到时间";
            this.dataColumn15.DataType = typeof(System.DateTime);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "预报生效时间";
            this.dataColumn16.DataType = typeof(System.DateTime);
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "到达仓库时间";
            this.dataColumn17.DataType = typeof(System.DateTime);
            // 
            // frmShipment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1023, 539);
            this.Name = "frmShipment";
            this.Text = "委托单-出监管区";
            this.Controls.SetChildIndex(this.grpQuickQuery, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoKouAn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIEFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFengYunDanHao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoZongYunDanHao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYunShuFangShi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMaoYiGuo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_Shipment_AreaOut_CustomsBroker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBaoGuanConfirmStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSIQForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGoodsCategory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
