/*
 * Shows a query screen of customs declarations, with each row's remaining days and remaining
 * amount. InitializeComponent builds the controls, a grid and the dataset it is bound to.
 * InitFormMe then points the base query at that dataset and view and sets the date pickers.
 * QueryData turns the filter inputs and the current module's customer restriction into conditions
 * and runs the base query. A row-initialize handler tints rows whose remaining days and remaining
 * amount are within set bounds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Base;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.NebulaCommon.FormBase;
using System.Data;
using Infragistics.Shared;
using Galaxy.Client.Environment;
using Galaxy.Client.Crab;

namespace Galaxy.Client.NebulaCommon.Report {
    public class frmHSDecFormPayToForeign : frmBaseQuery {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Optional upper bound on remaining days. QueryData uses it only when the text parses as
        /// an integer.
        /// </summary>
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor infoDays;
        private System.Windows.Forms.Label label1;
        private UltraTextEditor infoPY;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private UltraTextEditor infoCustomer;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private CheckBox chkDT;
        private UltraComboEditor infoDTCategory;
        private UltraDateTimeEditor infoCreatedDT2;
        private UltraDateTimeEditor infoCreatedDT1;
        private UltraTextEditor tb_fm_FormNo;
        private Infragistics.Win.Misc.UltraLabel lb_fm_FormNo;        

        /// <summary>
        /// The order matters: InitializeComponent must create ds and the pickers before InitFormMe
        /// reads them, and InitFormMe registers the grid handler.
        /// </summary>
        public frmHSDecFormPayToForeign() {
            InitializeComponent();
            InitFormMe();
            InitEvent();
        }

        public void INITForm() {

        }

        private void InitFormMe() {

            #region 设置控件

            // These base-class fields drive base.DoQuery: the dataset to fill, the table and
            // entity to query, and the key used for the descending sort.
            _dataSet = ds;
            _strDataTableName = "v_Report_HSDecForm_PayToForeign";
            _strPrimaryKey = "海关报关单ID";
            _strRemarkCategory = "v_Report_HSDecForm_PayToForeign";

            _strEntityName = "neb.v_Report_HSDecForm_PayToForeign";
            _strOrderBy = _strPrimaryKey + "  desc ";

            ultGridHelper.EXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.EXSetColumnHidden(ultGrid, "客户ID,客户助记码");
            ultGridHelper.EXSetColumnFixed(ultGrid, "海关报关单ID,客户名称");

            #region 生成日期等
            // The end picker is set after the helper is created, so it replaces whatever end date
            // the helper chose and the range ends 60 days from now.
            _dtHelper = ultDateHelper.SetDateRange(null, infoCreatedDT1, infoCreatedDT2,-30);
            this.infoCreatedDT2.DateTime = DateTime.Now.AddDays(60);
            // QueryData compares the combo text with these same App.EN strings, so any change here
            // must be matched there. Index 0 makes the first entry the default.
            this.infoDTCategory.Items.Add(App.EN("付汇截止日期", "Deadline Date"));
            this.infoDTCategory.Items.Add(App.EN("进口日期", "Import Date"));
            this.infoDTCategory.Items.Add(App.EN("海关放行日期", "Release Date"));
            this.infoDTCategory.SelectedIndex = 0;
            #endregion

            #endregion
            ultGrid.InitializeRow += ultGrid_InitializeRow;
        }

        /// <summary>
        /// Rows with a null remaining amount are skipped. The casts assume the int and double
        /// column types declared in the dataset. Example: 30 days and 500 left gives LightYellow;
        /// 60 days gives LightCyan; 120 days keeps the default colour.
        /// </summary>
        void ultGrid_InitializeRow(object sender, InitializeRowEventArgs e) {
            if (e.Row.Cells["剩余金额"].Value == DBNull.Value) return;
            int daysLeft = (int)e.Row.Cells["剩余天数"].Value;
            Double amountLeft = (double)e.Row.Cells["剩余金额"].Value;
            //只取剩余天数是90之内的，否则不做刷色处理
            if (daysLeft > 90 || amountLeft < 10) return;

            // An amount of exactly 10 passes the earlier check but fails this one, so that row
            // stays untinted.
            if (amountLeft > 10) {
                if (daysLeft >= 45) {
                    e.Row.Appearance.BackColor = Color.LightCyan;
                }
                else if (daysLeft < 45) {
                    e.Row.Appearance.BackColor = Color.LightYellow;
                }
            } 
        }

        private void ultGrid_ClickCellButton(string columnName) {
        }

        private void InitEvent() {
        }

        /// <summary>
        /// The list is cleared so that filters from an earlier query don't carry over into this
        /// one.
        /// </summary>
        protected override void QueryData(string id) {
            _ConditionList.Clear();

            // Any combo text that matches neither the import nor the release label falls back to
            // filtering on the deadline date.
            if (chkDT.Checked) {
                if (string.Equals(this.infoDTCategory.Text, App.EN("进口日期", "Import Date"))) {
                    _ConditionList.AddDate(_dtHelper, "进口日期");
                }
                else if (string.Equals(this.infoDTCategory.Text, App.EN("海关放行日期", "Release Date"))) {
                    _ConditionList.AddDate(_dtHelper, "海关放行日期");
                }
                else _ConditionList.AddDate(_dtHelper, "付汇截止日期");
            }
            _ConditionList.AddControl(infoCustomer, "客户名称", true);
            _ConditionList.AddControl(infoPY, "客户助记码", true);
            _ConditionList.AddControl(tb_fm_FormNo, "海关编号", true);
            // Text that is not an integer is ignored without a message. Example: "30" adds a
            // strict less-than condition on remaining days, so rows with 30 days are excluded.
            if (!string.IsNullOrWhiteSpace(this.infoDays.Text)) {
                int daysLimit;
                if (int.TryParse(this.infoDays.Text.Trim(), out daysLimit)) {
                    _ConditionList.Add(string.Format(" 剩余天数 < {0} ", daysLimit));
                }
            }
            if (!string.IsNullOrWhiteSpace(this.infoAmount.Text)) {
                double amountLimit;
                // Parsing and formatting with the invariant culture keeps the decimal point as
                // '.'. Example: "12.5" becomes "剩余金额 < 12.5" whatever the UI culture is.
                if (double.TryParse(this.infoAmount.Text.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out amountLimit)) {
                    _ConditionList.Add(string.Format(" 剩余金额 < {0} ", amountLimit.ToString(System.Globalization.CultureInfo.InvariantCulture)));
                }
            }
            #region 限制数据库访问
            // Selects the user-customer restriction key that matches the lower-cased module name.
            // Unknown modules use the Ring key, so a join is set in every case.
            switch (_module.ToLower()) {
                case "ring":
                    _strInnerJoin = User.BulidUserCustomerCondition("Ring.User.客户限制条件", "客户id", _strEntityName);
                    break;
                case "rosette":
                    _strInnerJoin = User.BulidUserCustomerCondition("Rosette.User.客户限制条件", "客户id", _strEntityName);
                    break;
                case "helix":
                    _strInnerJoin = User.BulidUserCustomerCondition("Helix.User.客户限制条件", "客户id", _strEntityName);
                    break;
                case "eskimo":
                    _strInnerJoin = User.BulidUserCustomerCondition("Eskimo.User.客户限制条件", "客户id", _strEntityName);
                    break;
                default:
                    _strInnerJoin = User.BulidUserCustomerCondition("Ring.User.客户限制条件", "客户id", _strEntityName);
                    break;
            }
            #endregion
            // Runs only after the condition list and _strInnerJoin above are filled, because the
            // base query reads them.
            base.DoQuery(ds, _strDataTableName, _strEntityName, _strPrimaryKey, id);
        }

        /// <summary>
        /// Releases designer-created components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Report_HSDecForm_PayToForeign", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关报关单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进出口标识");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进口口岸");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进口日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关放行日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付汇截止日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("剩余天数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("剩余金额");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.infoDays = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoPY = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.infoDTCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoCreatedDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoCreatedDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.tb_fm_FormNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_fm_FormNo = new Infragistics.Win.Misc.UltraLabel();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn0 = new System.Data.DataColumn();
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
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.infoAmount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDTCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_fm_FormNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoAmount);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.infoDays);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.infoPY);
            this.grpQuickQuery.Controls.Add(this.ultraLabel7);
            this.grpQuickQuery.Controls.Add(this.infoCustomer);
            this.grpQuickQuery.Controls.Add(this.ultraLabel6);
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Controls.Add(this.infoDTCategory);
            this.grpQuickQuery.Controls.Add(this.infoCreatedDT2);
            this.grpQuickQuery.Controls.Add(this.infoCreatedDT1);
            this.grpQuickQuery.Controls.Add(this.tb_fm_FormNo);
            this.grpQuickQuery.Controls.Add(this.lb_fm_FormNo);
            this.grpQuickQuery.Size = new System.Drawing.Size(1082, 92);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance24;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Width = 128;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Width = 63;
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn12.Width = 164;
            ultraGridColumn14.Header.VisiblePosition = 3;
            ultraGridColumn14.Width = 96;
            ultraGridColumn20.Header.VisiblePosition = 4;
            ultraGridColumn20.Width = 105;
            ultraGridColumn21.Header.VisiblePosition = 5;
            ultraGridColumn21.Width = 116;
            ultraGridColumn26.Header.VisiblePosition = 6;
            ultraGridColumn26.Width = 119;
            ultraGridColumn27.Header.VisiblePosition = 7;
            ultraGridColumn28.Header.VisiblePosition = 8;
            ultraGridColumn29.Header.VisiblePosition = 9;
            ultraGridColumn30.Header.VisiblePosition = 10;
            ultraGridColumn31.Header.VisiblePosition = 11;
            ultraGridColumn32.Header.VisiblePosition = 12;
            ultraGridColumn33.Header.VisiblePosition = 13;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn14,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendRowSelector;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.ultGrid.DisplayLayout.GroupByBox.Prompt = "请把要分组的列拖放到这里";
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance1;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";
            appearance11.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextVAlignAsString = "Middle";
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance13;
            this.ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 135);
            this.ultGrid.Size = new System.Drawing.Size(1082, 526);
            // 
            // infoDays
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            this.infoDays.Appearance = appearance18;
            this.infoDays.BackColor = System.Drawing.Color.White;
            this.infoDays.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoDays.Location = new System.Drawing.Point(777, 26);
            this.infoDays.Name = "infoDays";
            this.infoDays.Size = new System.Drawing.Size(83, 22);
            this.infoDays.TabIndex = 451;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(692, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 21);
            this.label1.TabIndex = 452;
            this.label1.Tag = "Valid Days";
            this.label1.Text = "有效天数<";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPY
            // 
            this.infoPY.Location = new System.Drawing.Point(338, 56);
            this.infoPY.Name = "infoPY";
            this.infoPY.Size = new System.Drawing.Size(106, 22);
            this.infoPY.TabIndex = 450;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(264, 60);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(68, 20);
            this.ultraLabel7.TabIndex = 448;
            this.ultraLabel7.Tag = "PY";
            this.ultraLabel7.Text = "客户助记码";
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(338, 28);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(106, 22);
            this.infoCustomer.TabIndex = 449;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(264, 32);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(68, 20);
            this.ultraLabel6.TabIndex = 447;
            this.ultraLabel6.Tag = "Customer";
            this.ultraLabel6.Text = "客户名称";
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(14, 32);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(15, 14);
            this.chkDT.TabIndex = 446;
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // infoDTCategory
            // 
            this.infoDTCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoDTCategory.Location = new System.Drawing.Point(32, 27);
            this.infoDTCategory.Name = "infoDTCategory";
            this.infoDTCategory.Size = new System.Drawing.Size(112, 22);
            this.infoDTCategory.TabIndex = 445;
            // 
            // infoCreatedDT2
            // 
            this.infoCreatedDT2.DateTime = new System.DateTime(2016, 8, 29, 0, 0, 0, 0);
            this.infoCreatedDT2.Location = new System.Drawing.Point(150, 54);
            this.infoCreatedDT2.Name = "infoCreatedDT2";
            this.infoCreatedDT2.Size = new System.Drawing.Size(108, 22);
            this.infoCreatedDT2.TabIndex = 444;
            this.infoCreatedDT2.Value = new System.DateTime(2016, 8, 29, 0, 0, 0, 0);
            // 
            // infoCreatedDT1
            // 
            this.infoCreatedDT1.DateTime = new System.DateTime(2016, 8, 29, 0, 0, 0, 0);
            this.infoCreatedDT1.Location = new System.Drawing.Point(150, 27);
            this.infoCreatedDT1.Name = "infoCreatedDT1";
            this.infoCreatedDT1.Size = new System.Drawing.Size(108, 22);
            this.infoCreatedDT1.TabIndex = 443;
            this.infoCreatedDT1.Value = new System.DateTime(2016, 8, 29, 0, 0, 0, 0);
            // 
            // tb_fm_FormNo
            // 
            this.tb_fm_FormNo.Location = new System.Drawing.Point(532, 27);
            this.tb_fm_FormNo.Name = "tb_fm_FormNo";
            this.tb_fm_FormNo.Size = new System.Drawing.Size(157, 22);
            this.tb_fm_FormNo.TabIndex = 442;
            // 
            // lb_fm_FormNo
            // 
            appearance26.TextHAlignAsString = "Right";
            appearance26.TextVAlignAsString = "Middle";
            this.lb_fm_FormNo.Appearance = appearance26;
            this.lb_fm_FormNo.Location = new System.Drawing.Point(453, 27);
            this.lb_fm_FormNo.Name = "lb_fm_FormNo";
            this.lb_fm_FormNo.Size = new System.Drawing.Size(69, 21);
            this.lb_fm_FormNo.TabIndex = 441;
            this.lb_fm_FormNo.Tag = "Custom No";
            this.lb_fm_FormNo.Text = "海关编号";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn0,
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
            this.dataColumn13});
            this.dataTable1.TableName = "v_Report_HSDecForm_PayToForeign";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "海关报关单ID";
            this.dataColumn0.ColumnName = "海关报关单ID";
            this.dataColumn0.DataType = typeof(long);
            this.dataColumn0.Prefix = "DecFormID";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "客户ID";
            this.dataColumn1.ColumnName = "客户ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "客户名称";
            this.dataColumn2.ColumnName = "客户名称";
            this.dataColumn2.Prefix = "Customer";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "客户助记码";
            this.dataColumn3.ColumnName = "客户助记码";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "进出口标识";
            this.dataColumn4.ColumnName = "进出口标识";
            this.dataColumn4.Prefix = "IEFlag";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "海关编号";
            this.dataColumn5.ColumnName = "海关编号";
            this.dataColumn5.Prefix = "CustomNo";
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "进口口岸";
            this.dataColumn6.ColumnName = "进口口岸";
            this.dataColumn6.Prefix = "CustomName";
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "进口日期";
            this.dataColumn7.ColumnName = "进口日期";
            this.dataColumn7.DataType = typeof(System.DateTime);
            this.dataColumn7.Prefix = "ImportDate";
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "海关放行日期";
            this.dataColumn8.ColumnName = "海关放行日期";
            this.dataColumn8.DataType = typeof(System.DateTime);
            this.dataColumn8.Prefix = "HSReleaseDate";
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "付汇截止日期";
            this.dataColumn9.ColumnName = "付汇截止日期";
            this.dataColumn9.DataType = typeof(System.DateTime);
            this.dataColumn9.Prefix = "DeadlineDate";
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "剩余天数";
            this.dataColumn10.ColumnName = "剩余天数";
            this.dataColumn10.DataType = typeof(int);
            this.dataColumn10.Prefix = "DaysLeft";
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "货币";
            this.dataColumn11.ColumnName = "货币";
            this.dataColumn11.Prefix = "Currency";
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "金额";
            this.dataColumn12.ColumnName = "金额";
            this.dataColumn12.DataType = typeof(double);
            this.dataColumn12.Prefix = "Amount";
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "剩余金额";
            this.dataColumn13.ColumnName = "剩余金额";
            this.dataColumn13.DataType = typeof(double);
            this.dataColumn13.Prefix = "AmountLeft";
            // 
            // infoAmount
            // 
            appearance27.BackColor = System.Drawing.Color.White;
            this.infoAmount.Appearance = appearance27;
            this.infoAmount.BackColor = System.Drawing.Color.White;
            this.infoAmount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoAmount.Location = new System.Drawing.Point(777, 56);
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.Size = new System.Drawing.Size(83, 22);
            this.infoAmount.TabIndex = 455;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(689, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 21);
            this.label3.TabIndex = 456;
            this.label3.Tag = "Amt Left<";
            this.label3.Text = "剩余金额<";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmHSDecFormPayToForeign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 661);
            this.Name = "frmHSDecFormPayToForeign";
            this.Tag = "PayToForeign";
            this.Text = "付汇报关单";
            this.Controls.SetChildIndex(this.grpQuickQuery, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDTCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_fm_FormNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Dataset built in the designer. Its single table mirrors the view's columns; the grid is
        /// bound to it and InitFormMe assigns it to _dataSet.
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn0;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        /// <summary>
        /// Optional upper bound on remaining amount, read by QueryData.
        /// </summary>
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor infoAmount;
        private System.Windows.Forms.Label label3;
    }
}
