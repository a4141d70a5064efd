/*
 * Shows write-off (核销) records from the v_ReceivableToIncome view in a grid bound to the HXDetails
 * table of ds, filtered by the controls in the quick-query group. The constructor lays out the
 * controls, registers the toolbar actions, names the key column, styles the grid and fills the
 * filter drop-downs from SQL. Each query run calls QueryData, which rebuilds the inherited
 * condition list from the filters and hands it to DoQuery with the view name and sort order.
 * UpdateHXDate, bound to a toolbar button, passes a password check, a date prompt and a
 * confirmation before a stored procedure rewrites the date on the selected rows, then requeries.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Collections.Generic;

namespace Galaxy.Client.Aries.PayRec
{
	using Base = Galaxy.Client.Smart.Base;
	/// <summary>
	/// ultGrid, grpQuickQuery, _ConditionList, _formFX and DoQuery are inherited from frmQuery, so
	/// this class only supplies the filters, the columns and the extra actions.
	/// </summary>
	public class frmHXDetails : Galaxy.Client.Smart.FormBase.frmQuery
    {
        /// <summary>
        /// Links chkDT and the two date editors into one range. It is created in the constructor
        /// and read by QueryData, so it must exist before the first query.
        /// </summary>
        private ultDateHelper.DateTimeHelper _dateHelper;

		private System.ComponentModel.IContainer components;
        /// <summary>
        /// DoQuery fills this set under the table name HXDetails, which is also the grid band's
        /// name and dataTable1's TableName. All three must stay the same for rows to show.
        /// </summary>
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private UltraDateTimeEditor infoDT2;
        private UltraDateTimeEditor infoDT1;
        private Label label1;
        private UltraTextEditor infoCustomerIncome;
        private UltraComboEditor infoHXStatus;
        private Label label4;
        private DataColumn dataColumn12;
        private Label label3;
        private UltraTextEditor infoCustomerAgreement;
        private DataColumn dataColumn13;
        private CheckBox chkDT;
        private Label lbCMCode;
        private UltraTextEditor infoCMCode;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private UltraComboEditor infoHXUser;
        private Label label5;
        private RadioButton rdbDTHX;
        private RadioButton rdbDTIncome;
        private DataColumn dataColumn17;
        private UltraComboEditor infoCompany;
        private Label label6;
        private DataColumn dataColumn11;
        private UltraComboEditor txtZheren;
        private Label label2;
        private UltraComboEditor infoSubBusinessCategory;
        private Label lb_SubBusinessCategory;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        private DataColumn dataColumn22;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        private DataColumn dataColumn25;

		public frmHXDetails()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

            InitForm();
            InitEvent();

            // This must match the view's 核销ID column, the same key that UpdateHXDate sends for the
            // selected rows.
            _strPrimaryKey = "核销ID";
            _strRemarkCategory = "";
            this._formFX.MenuGridOperationButton.Visible = false;

            // The value chosen here becomes the 业务类别ID filter in QueryData.
            ultComboEditorHelper.GXToBusinessCategory(this.infoSubBusinessCategory, true);
            ultGridHelper.GXSetColumnButton(ultGrid, "附言");

            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.GXSetColumnNumeric(ultGrid, "来款金额,2,核销金额,2");
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "核销金额");
            // The column is hidden but must stay in the view, because QueryData filters on it.
            ultGridHelper.GXSetColumnHidden(ultGrid, "业务类别ID");

            // By default the range starts 30 days back.
            _dateHelper = ultDateHelper.SetDateRange(this.chkDT, this.infoDT1, this.infoDT2, -30);
            ultComboEditorHelper.GXToCompany(this.infoCompany, "财务", true, true);
			// The union adds a blank entry at the top of the list.
			ultComboEditorHelper.GXFromSql(this.infoHXUser, "select '' as 核销人 union select distinct 核销人 from v_ReceivableToIncome", "核销人", "核销人", false);
			// Only assignees with a non-null im_assignuser are listed, after a blank first entry.
			ultComboEditorHelper.GXFromSql(this.txtZheren, "  select '' as 责任人 union select distinct im_assignuser as 责任人 from  customerinfomarket where im_assignuser  is not null ", "责任人", "责任人", false);
		}

        private void InitEvent()
        {
            // The delete action runs the p_Income_HXUndo procedure and first asks the given
            // confirmation question.
            this.AddDeleteButton("p_Income_HXUndo", "删除核销记录, 是否继续?", "Aries.PayRec.来款单.核销");
            // The lambda defers UpdateHXDate until the button is clicked.
            this.AddButton("更改核销日期", () => UpdateHXDate());
        }
    
		protected override void QueryData(string id)
		{
            // Clear first, or conditions from the previous query would pile up with the new ones.
            _ConditionList.Clear();

            // The two radio buttons decide which date column the range applies to. 来款日期 is checked
            // by default.
            if (rdbDTIncome.Checked)
            {
                _ConditionList.AddDate(_dateHelper, "来款日期");
            }
            // Both radio buttons sit in grpQuickQuery, so WinForms lets only one be checked.
            // Because of that, two separate ifs never add both date conditions.
            if (rdbDTHX.Checked)
            {
                _ConditionList.AddDate(_dateHelper, "核销日期");
            }

            _ConditionList.AddCustomer(this.infoCustomerIncome, "来款客户名称", "来款客户助记码");
            _ConditionList.AddCustomer(this.infoCustomerAgreement, "协议客户名称", "协议客户助记码");
            _ConditionList.AddCompany(this.infoCompany, "财务");
			_ConditionList.AddControl(this.infoHXUser, "核销人");
            _ConditionList.AddControl(this.infoCMCode, "客户编码", false);
			_ConditionList.AddControl(this.txtZheren, "责任人");
            // The combo's value is matched against the hidden ID column, not the visible 业务类别
            // text.
            _ConditionList.AddControl(this.infoSubBusinessCategory, "业务类别ID");

            // Sorted by highest 核销ID first.
            this.DoQuery(ds, "HXDetails", "v_ReceivableToIncome", "核销ID desc", id);
		}

        /// <summary>
        /// Each prompt can end the method early without a message. Only when all three are passed
        /// does it reach the database.
        /// </summary>
        private void UpdateHXDate()
        {
            try
            {
                // Any text other than the fixed literal, including empty input, returns silently.
                string pass = Base.GetInput("请输入管理员密码", "", true);
                if (pass != "ADMIN_PASSWORD_PLACEHOLDER")
                {
                    return;
                }

                // The dialog is pre-filled with today's date in yyyy-MM-dd form.
                string dt = Base.GetInputDate("请选择核销日期", DateTime.Now.ToString("yyyy-MM-dd"), true);
                // An empty result or one containing "Cancel" means the date dialog was dismissed,
                // so nothing is changed.
                if (String.IsNullOrEmpty(dt) || dt.Contains("Cancel"))
                {
                    return;
                }
                // This is the last prompt before the database call; declining leaves every row
                // unchanged.
                if (!Base.ShowQuestion(string.Format("是否要将核销日期更改为: {0}", dt)))
                {
                    return;
                }

                // Only the selected grid rows are sent, as a list of their 核销ID values; the
                // procedure receives the date as the yyyy-MM-dd text from the dialog.
                string xml = ultGridHelper.GXGetSelectedIDListXml(ultGrid, "核销ID", "核销记录");
                // Parameter names and values are paired by array position, so the two arrays must
                // keep the same order.
                SQL.ExecProc2("p_Income_HX_UpdateDate", new string[] { "@hxDate", "@XmlData" }
                                                      , new string[] { dt,        xml });
                // Requery before the message so the grid already shows the moved dates. If the
                // procedure throws, the requery is skipped and the error is shown instead.
                QueryData();
                Base.ShowInfo("操作完成");
            }
            catch (Exception ex)
            {
                // Exceptions from the prompts, the XML build, the procedure or the requery all end
                // up here and are only displayed, not rethrown.
                Base.ShowError(ex);
            }
        }

        /// <summary>
        /// Disposes the designer's component container before letting the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
        /// <summary>
        /// The grid band's column keys must match dataTable1's column names and the view's columns.
        /// Header.VisiblePosition sets the on-screen order independently of the order in which the
        /// columns are added.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("HXDetails", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("核销ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("应收ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("核销金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("核销人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("核销日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("应收描述");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("应收备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("责任人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类别ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("招商人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("项目操作人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("子业务类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司协议编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("成本");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.rdbDTHX = new System.Windows.Forms.RadioButton();
            this.rdbDTIncome = new System.Windows.Forms.RadioButton();
            this.infoHXUser = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.lbCMCode = new System.Windows.Forms.Label();
            this.infoCMCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.infoCustomerAgreement = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHXStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCustomerIncome = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtZheren = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoSubBusinessCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lb_SubBusinessCategory = new System.Windows.Forms.Label();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHXUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerAgreement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHXStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerIncome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZheren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSubBusinessCategory)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoSubBusinessCategory);
            this.grpQuickQuery.Controls.Add(this.lb_SubBusinessCategory);
            this.grpQuickQuery.Controls.Add(this.txtZheren);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.infoCompany);
            this.grpQuickQuery.Controls.Add(this.infoCustomerIncome);
            this.grpQuickQuery.Controls.Add(this.label6);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.rdbDTHX);
            this.grpQuickQuery.Controls.Add(this.infoDT1);
            this.grpQuickQuery.Controls.Add(this.rdbDTIncome);
            this.grpQuickQuery.Controls.Add(this.infoDT2);
            this.grpQuickQuery.Controls.Add(this.infoHXUser);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.infoHXStatus);
            this.grpQuickQuery.Controls.Add(this.lbCMCode);
            this.grpQuickQuery.Controls.Add(this.infoCustomerAgreement);
            this.grpQuickQuery.Controls.Add(this.infoCMCode);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Size = new System.Drawing.Size(1276, 108);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 50;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 62;
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn3.Width = 146;
            ultraGridColumn4.Header.VisiblePosition = 7;
            ultraGridColumn4.Width = 53;
            ultraGridColumn5.Header.VisiblePosition = 13;
            ultraGridColumn5.Width = 91;
            ultraGridColumn6.Header.VisiblePosition = 14;
            ultraGridColumn6.Width = 59;
            ultraGridColumn7.Header.VisiblePosition = 15;
            ultraGridColumn7.Width = 73;
            ultraGridColumn8.Header.VisiblePosition = 12;
            ultraGridColumn8.Width = 93;
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn9.Width = 146;
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn10.Width = 67;
            ultraGridColumn11.Header.VisiblePosition = 16;
            ultraGridColumn11.Width = 68;
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridColumn12.Width = 87;
            ultraGridColumn13.Header.VisiblePosition = 9;
            ultraGridColumn13.Width = 67;
            ultraGridColumn14.Header.VisiblePosition = 8;
            ultraGridColumn15.Header.VisiblePosition = 3;
            ultraGridColumn15.Width = 65;
            ultraGridColumn16.Header.VisiblePosition = 11;
            ultraGridColumn17.Header.VisiblePosition = 6;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn25.Header.VisiblePosition = 24;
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
            ultraGridColumn25});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance15;
            appearance16.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance18;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance19;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(1276, 471);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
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
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn11,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25});
            this.dataTable1.TableName = "HXDetails";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "核销ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "来款单ID";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "来款客户名称";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "应收ID";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "核销金额";
            this.dataColumn5.DataType = typeof(decimal);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "核销人";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "核销日期";
            this.dataColumn7.DataType = typeof(System.DateTime);
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "来款金额";
            this.dataColumn8.ColumnName = "来款金额";
            this.dataColumn8.DataType = typeof(decimal);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "应收描述";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "来款日期";
            this.dataColumn10.DataType = typeof(System.DateTime);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "所属公司";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "协议客户名称";
            // 
            // dataColumn14
            // 
            this.dataColumn14.Caption = "客户编码";
            this.dataColumn14.ColumnName = "客户编码";
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "客户ID";
            this.dataColumn15.ColumnName = "客户ID";
            this.dataColumn15.DataType = typeof(int);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "录入日期";
            this.dataColumn16.DataType = typeof(System.DateTime);
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "应收备注";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "责任人";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "业务类别";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "业务类别ID";
            this.dataColumn19.DataType = typeof(int);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "招商人";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "项目操作人";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "子业务类别";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "公司协议编号";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "成本";
            this.dataColumn24.DataType = typeof(decimal);
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "备注";
            // 
            // infoCompany
            // 
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCompany.Location = new System.Drawing.Point(71, 20);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(119, 22);
            this.infoCompany.TabIndex = 328;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(13, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 327;
            this.label6.Text = "所属公司";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdbDTHX
            // 
            this.rdbDTHX.AutoSize = true;
            this.rdbDTHX.Location = new System.Drawing.Point(431, 38);
            this.rdbDTHX.Name = "rdbDTHX";
            this.rdbDTHX.Size = new System.Drawing.Size(73, 17);
            this.rdbDTHX.TabIndex = 323;
            this.rdbDTHX.Text = "核销日期";
            this.rdbDTHX.UseVisualStyleBackColor = true;
            // 
            // rdbDTIncome
            // 
            this.rdbDTIncome.AutoSize = true;
            this.rdbDTIncome.Checked = true;
            this.rdbDTIncome.Location = new System.Drawing.Point(431, 22);
            this.rdbDTIncome.Name = "rdbDTIncome";
            this.rdbDTIncome.Size = new System.Drawing.Size(73, 17);
            this.rdbDTIncome.TabIndex = 322;
            this.rdbDTIncome.TabStop = true;
            this.rdbDTIncome.Text = "来款日期";
            this.rdbDTIncome.UseVisualStyleBackColor = true;
            // 
            // infoHXUser
            // 
            this.infoHXUser.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoHXUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoHXUser.Location = new System.Drawing.Point(506, 75);
            this.infoHXUser.Name = "infoHXUser";
            this.infoHXUser.Size = new System.Drawing.Size(114, 22);
            this.infoHXUser.TabIndex = 321;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(417, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 21);
            this.label5.TabIndex = 320;
            this.label5.Text = "核销人";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbCMCode
            // 
            this.lbCMCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCMCode.ForeColor = System.Drawing.Color.Black;
            this.lbCMCode.Location = new System.Drawing.Point(171, 76);
            this.lbCMCode.Name = "lbCMCode";
            this.lbCMCode.Size = new System.Drawing.Size(95, 21);
            this.lbCMCode.TabIndex = 319;
            this.lbCMCode.Text = "客户编码";
            this.lbCMCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCMCode
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            this.infoCMCode.Appearance = appearance17;
            this.infoCMCode.BackColor = System.Drawing.Color.White;
            this.infoCMCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCMCode.Location = new System.Drawing.Point(269, 76);
            this.infoCMCode.Name = "infoCMCode";
            this.infoCMCode.Size = new System.Drawing.Size(119, 22);
            this.infoCMCode.TabIndex = 318;
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(410, 24);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(15, 14);
            this.chkDT.TabIndex = 317;
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(171, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 21);
            this.label3.TabIndex = 316;
            this.label3.Text = "协议客户";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomerAgreement
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            this.infoCustomerAgreement.Appearance = appearance20;
            this.infoCustomerAgreement.BackColor = System.Drawing.Color.White;
            this.infoCustomerAgreement.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCustomerAgreement.Location = new System.Drawing.Point(269, 48);
            this.infoCustomerAgreement.Name = "infoCustomerAgreement";
            this.infoCustomerAgreement.Size = new System.Drawing.Size(119, 22);
            this.infoCustomerAgreement.TabIndex = 315;
            // 
            // infoHXStatus
            // 
            this.infoHXStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoHXStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoHXStatus.Location = new System.Drawing.Point(1028, 14);
            this.infoHXStatus.Name = "infoHXStatus";
            this.infoHXStatus.Size = new System.Drawing.Size(114, 22);
            this.infoHXStatus.TabIndex = 314;
            this.infoHXStatus.Visible = false;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(928, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 21);
            this.label4.TabIndex = 313;
            this.label4.Text = "??";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.Visible = false;
            // 
            // infoDT2
            // 
            this.infoDT2.DateTime = new System.DateTime(2016, 2, 3, 0, 0, 0, 0);
            this.infoDT2.Location = new System.Drawing.Point(506, 48);
            this.infoDT2.Name = "infoDT2";
            this.infoDT2.Nullable = false;
            this.infoDT2.Size = new System.Drawing.Size(114, 22);
            this.infoDT2.TabIndex = 312;
            this.infoDT2.Value = new System.DateTime(2016, 2, 3, 0, 0, 0, 0);
            // 
            // infoDT1
            // 
            this.infoDT1.DateTime = new System.DateTime(2016, 2, 3, 0, 0, 0, 0);
            this.infoDT1.Location = new System.Drawing.Point(506, 20);
            this.infoDT1.Name = "infoDT1";
            this.infoDT1.Nullable = false;
            this.infoDT1.Size = new System.Drawing.Size(114, 22);
            this.infoDT1.TabIndex = 311;
            this.infoDT1.Value = new System.DateTime(2016, 2, 3, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(171, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 21);
            this.label1.TabIndex = 292;
            this.label1.Text = "来款客户";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomerIncome
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            this.infoCustomerIncome.Appearance = appearance21;
            this.infoCustomerIncome.BackColor = System.Drawing.Color.White;
            this.infoCustomerIncome.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCustomerIncome.Location = new System.Drawing.Point(269, 20);
            this.infoCustomerIncome.Name = "infoCustomerIncome";
            this.infoCustomerIncome.Size = new System.Drawing.Size(119, 22);
            this.infoCustomerIncome.TabIndex = 291;
            // 
            // txtZheren
            // 
            this.txtZheren.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.txtZheren.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZheren.Location = new System.Drawing.Point(76, 76);
            this.txtZheren.Name = "txtZheren";
            this.txtZheren.Size = new System.Drawing.Size(114, 22);
            this.txtZheren.TabIndex = 330;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(6, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 21);
            this.label2.TabIndex = 329;
            this.label2.Text = "责任人";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSubBusinessCategory
            // 
            this.infoSubBusinessCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoSubBusinessCategory.Location = new System.Drawing.Point(710, 17);
            this.infoSubBusinessCategory.Name = "infoSubBusinessCategory";
            this.infoSubBusinessCategory.Size = new System.Drawing.Size(141, 22);
            this.infoSubBusinessCategory.TabIndex = 332;
            // 
            // lb_SubBusinessCategory
            // 
            this.lb_SubBusinessCategory.Location = new System.Drawing.Point(628, 22);
            this.lb_SubBusinessCategory.Name = "lb_SubBusinessCategory";
            this.lb_SubBusinessCategory.Size = new System.Drawing.Size(76, 16);
            this.lb_SubBusinessCategory.TabIndex = 331;
            this.lb_SubBusinessCategory.Text = "业务类别";
            this.lb_SubBusinessCategory.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frmHXDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1276, 579);
            this.Name = "frmHXDetails";
            this.Text = "核销明细";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHXUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerAgreement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHXStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerIncome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZheren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSubBusinessCategory)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
