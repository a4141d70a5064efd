/*
 * Queries the kakou.v_监管库存 view into the DS_Stock table that feeds ultGrid, and saves single-cell
 * edits back. QueryData builds a WHERE clause from the inspection type, the site, an optional date
 * range, a number and a company, and then flags rows whose bill number repeats. The 查询库存 button,
 * through QueryStock, lists only goods that have no release permit time. InitializeRow colours
 * each row by its dispatch and permit times. Each cell edit is sent as an XML update to a stored
 * procedure, and the constructor decides from a permission whether the grid can be edited.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Pass.DS;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;

namespace Galaxy.Client.Pass
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// grpQuickQuery, ultGrid, _formFX, _strPrimaryKey and AddButton are not declared in this
    /// class; they come from the frmQuery base, whose QueryData this form overrides.
    /// </summary>
    public class IOBill : Galaxy.Client.Smart.FormBase.frmQuery
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txt_Company;
        private System.Windows.Forms.TextBox txt_Number;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkDT;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtFrom;
        private System.Windows.Forms.ComboBox cb_Category;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_Entrance;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Typed dataset bound to ultGrid through the DataMember v_监管库存; both query paths clear it
        /// and refill that one table.
        /// </summary>
        private Galaxy.Client.Pass.DS.DS_Stock dS_Stock;
        /// <summary>
        /// Chooses the time column, either 入库通知时间 or 出库许可时间, that the date range filters. It is
        /// used only when the date condition is not the first one in the WHERE clause.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The event handlers and SetColor look up band columns by these keys (附言,
        /// 出库时间, 出库许可时间, IR_ID, 进出库单编号), so renaming a column here breaks those lookups.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_监管库存", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IR_ID", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("查验地点");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("查验类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("查验号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("被查单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("重量/KG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("体积/M3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进出库单编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进库时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货物情况");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("是否危险品");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("库位号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CIQ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库通知时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库许可时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检扣货经营单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检扣货品名");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.txt_Company = new System.Windows.Forms.TextBox();
            this.txt_Number = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.dtTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cb_Category = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_Entrance = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dS_Stock = new Galaxy.Client.Pass.DS.DS_Stock();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Stock)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.comboBox3);
            this.grpQuickQuery.Controls.Add(this.cb_Entrance);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.txt_Company);
            this.grpQuickQuery.Controls.Add(this.txt_Number);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Controls.Add(this.dtTo);
            this.grpQuickQuery.Controls.Add(this.dtFrom);
            this.grpQuickQuery.Controls.Add(this.cb_Category);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Size = new System.Drawing.Size(1129, 108);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_监管库存";
            this.ultGrid.DataSource = this.dS_Stock;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 74;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 78;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Width = 76;
            ultraGridColumn7.Header.VisiblePosition = 9;
            ultraGridColumn7.Width = 132;
            ultraGridColumn8.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn8.MaskInput = "nnnnn";
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerNonNegative;
            ultraGridColumn8.Width = 63;
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn9.Width = 46;
            ultraGridColumn10.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn11.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn11.Header.VisiblePosition = 13;
            ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn12.Header.VisiblePosition = 14;
            ultraGridColumn13.Header.VisiblePosition = 15;
            ultraGridColumn14.Header.Caption = "实际出库时间";
            ultraGridColumn14.Header.VisiblePosition = 17;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.Width = 103;
            ultraGridColumn15.Header.VisiblePosition = 18;
            ultraGridColumn16.Header.VisiblePosition = 19;
            ultraGridColumn17.Header.VisiblePosition = 20;
            ultraGridColumn18.Header.Caption = "商检扣货原因";
            ultraGridColumn18.Header.VisiblePosition = 21;
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn19.Width = 47;
            ultraGridColumn20.Header.VisiblePosition = 22;
            ultraGridColumn21.Header.VisiblePosition = 16;
            ultraGridColumn22.Header.VisiblePosition = 7;
            ultraGridColumn23.Header.VisiblePosition = 8;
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
            ultraGridColumn23});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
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
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(1129, 438);
            this.ultGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChangeOrLostFocus;
            this.ultGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_AfterCellUpdate);
            this.ultGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultGrid_InitializeRow);
            this.ultGrid.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ultGrid_BeforeCellActivate);
            // 
            // txt_Company
            // 
            this.txt_Company.Location = new System.Drawing.Point(744, 30);
            this.txt_Company.Name = "txt_Company";
            this.txt_Company.Size = new System.Drawing.Size(100, 21);
            this.txt_Company.TabIndex = 393;
            // 
            // txt_Number
            // 
            this.txt_Number.Location = new System.Drawing.Point(568, 30);
            this.txt_Number.Name = "txt_Number";
            this.txt_Number.Size = new System.Drawing.Size(100, 21);
            this.txt_Number.TabIndex = 392;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(683, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 391;
            this.label4.Text = "被查单位";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(507, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 390;
            this.label2.Text = "查验号码";
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(210, 31);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(15, 14);
            this.chkDT.TabIndex = 389;
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // dtTo
            // 
            this.dtTo.Location = new System.Drawing.Point(365, 56);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(118, 22);
            this.dtTo.TabIndex = 387;
            // 
            // dtFrom
            // 
            this.dtFrom.Location = new System.Drawing.Point(365, 28);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(118, 22);
            this.dtFrom.TabIndex = 386;
            // 
            // cb_Category
            // 
            this.cb_Category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Category.FormattingEnabled = true;
            this.cb_Category.Location = new System.Drawing.Point(81, 28);
            this.cb_Category.Name = "cb_Category";
            this.cb_Category.Size = new System.Drawing.Size(115, 21);
            this.cb_Category.TabIndex = 385;
            this.cb_Category.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 384;
            this.label1.Text = "查验类别";
            // 
            // cb_Entrance
            // 
            this.cb_Entrance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Entrance.FormattingEnabled = true;
            this.cb_Entrance.Location = new System.Drawing.Point(81, 56);
            this.cb_Entrance.Name = "cb_Entrance";
            this.cb_Entrance.Size = new System.Drawing.Size(115, 21);
            this.cb_Entrance.TabIndex = 395;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 394;
            this.label5.Text = "查验地点";
            // 
            // dS_Stock
            // 
            this.dS_Stock.DataSetName = "DS_Stock";
            this.dS_Stock.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "入库通知时间",
            "出库许可时间"});
            this.comboBox3.Location = new System.Drawing.Point(231, 28);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(115, 21);
            this.comboBox3.TabIndex = 396;
            // 
            // IOBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1129, 546);
            this.Name = "IOBill";
            this.Text = "监管库存";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Stock)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This has no WHERE clause and ends in a space, so callers can append "where ..."
        /// directly; QueryStock depends on that trailing space.
        /// </summary>
        private string sqlFrom = "SELECT  IR_ID, 查验类别, 查验地点, 查验号码, 被查单位, 报关单位, 货名, 数量, 单位, [重量/KG], [体积/M3], 进出库单编号, 进库时间, 出库时间, 货物情况, 是否危险品, 库位号, CIQ, 附言, 入库通知时间,出库许可时间,商检扣货经营单位,商检扣货品名 FROM kakou.v_监管库存 ";

        /// <summary>
        /// The order matters. InitializeComponent creates the controls that InitEvent fills, and
        /// the grid styling calls expect the bound band to exist already.
        /// </summary>
        public IOBill()
        {
            InitializeComponent();
            base.InitForm();
            InitEvent();
            // Hides the grid operation menu button that the base form provides.
            this._formFX.MenuGridOperationButton.Visible = false;
            // AfterCellUpdate reads this key to find the row id that it sends with each update.
            _strPrimaryKey = "IR_ID";
            _strRemarkCategory = "监管库存";
            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
            // Only 数量, 重量/KG and 体积/M3 allow row summaries in the layout, so those are the columns
            // that can total.
            ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "");
            ultGridHelper.GXSetColumnButtonBig(this.ultGrid, "附言");

            // With the 监管库存管理 permission, the grid gets the edit style along with a list of column
            // names. Without it, the normal style is applied again with both flags false.
            if (Environment.UserManagement.CurrentUser.GetPetmission("Pass.监管库存管理"))
            {
                ultGridHelper.GXSetGridEditStyle(this.ultGrid,
                    false,
                    false,
                    "商检扣货品名,商检扣货经营单位,报关单号,入库通知时间,查验号码,查验地点,报关单位,IR_ID,查验类别,被查单位,出库许可时间"
                    , false);

            }
            else
            {
                ultGridHelper.GXSetGridNormalStyle(this.ultGrid, false, false);

            }
            // _dthelper links chkDT to the two date editors, and QueryData later reads its
            // isChecked flag and its SQL fragment.
            this._dthelper = ultDateHelper.SetDateRange(chkDT, dtFrom, dtTo, -5);
        }
        private ultDateHelper.DateTimeHelper _dthelper;

        /// <summary>
        /// For example, O'Neil becomes O''Neil, so the value stays a single literal inside the
        /// surrounding quotes.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Quotes are doubled for use inside SQL literals; null becomes an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// The lists must be filled before SelectedIndex is set to 0, because setting index 0 on an
        /// empty ComboBox throws. Setting cb_Category's index also fires
        /// comboBox1_SelectedIndexChanged, which sets the initial visibility of the 商检扣货 columns.
        /// </summary>
        private void InitEvent()
        {
            this.cb_Entrance.Items.AddRange(Galaxy.Client.Smart.SetComboBox.Entrance.ToArray());
            this.cb_Category.Items.AddRange(Galaxy.Client.Smart.SetComboBox.Category.ToArray());
            this.cb_Category.SelectedIndex = 0;
            this.cb_Entrance.SelectedIndex = 0;
            this.comboBox3.SelectedIndex = 0;
            //quick toolbutton
            base.AddButton("查询库存", () =>
            {
                this.QueryStock();
            });
            //grid 
            ultGridHelper.GXBindCellButtonClick(ultGrid);

        }
        /// <summary>
        /// No SetColor call follows this query, so duplicate bill numbers are not highlighted after
        /// it.
        /// </summary>
        private void QueryStock()
        {
            try
            {
                // This button lists only goods for the chosen type and site that have no release
                // permit time yet, with no date or number filter.
                // 全部 (the first item of SetComboBox's lists) filters nothing, as in RegisterList.
                string strSQl = sqlFrom + @"where kakou.v_监管库存.出库许可时间 is null"
                    + (cb_Category.Text != "全部" ? " and kakou.v_监管库存.查验类别 = '" + EscapeSql(cb_Category.Text) + "'" : "")
                    + (cb_Entrance.Text != "全部" ? " and kakou.v_监管库存.查验地点 = '" + EscapeSql(cb_Entrance.Text) + "'" : "");
                // Clearing first means rows from an earlier query cannot stay alongside the new
                // result.
                this.dS_Stock.Clear();
                Galaxy.Client.Smart.SQL.QueryData(this.dS_Stock, this.dS_Stock.v_监管库存.TableName, strSQl, true);
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
           
        }


        /// <summary>
        /// When id is non-empty, no SQL is built or run here; only SetColor runs, on whatever the
        /// table already holds.
        /// </summary>
        protected override void QueryData(string id)
        {
            // Keep the user's date-box state so the finally block can restore it after the forced
            // toggle below.
            bool blnDT = chkDT.Checked ;
            try
            {

                // A typed number forces the date box off and a blank number forces it on, for the
                // duration of this query only.
                if (this.txt_Number.Text.Trim() != string.Empty)
                {
                    this.chkDT.Checked = false;

                }
                else
                {
                    this.chkDT.Checked = true;

                }
                // Each later condition checks whether strWhere is still empty, to decide whether
                // it needs a leading "and".
                if (id == string.Empty)
                {
                    string strSql = this.sqlFrom;
                    string strWhere = string.Empty;
                    // Example: type 全部 with site S adds only the site condition, while type T with
                    // site 全部 adds only the type condition.
                    if (cb_Category.Text != "全部")
                    {
                        strWhere = "kakou.v_监管库存.查验类别 = '" + EscapeSql(cb_Category.Text) + "' ";
                    }
                    if (cb_Entrance.Text != "全部")
                    {
                        strWhere = (strWhere == string.Empty ? "" : strWhere + "and ") + "kakou.v_监管库存.查验地点 = '" + EscapeSql(cb_Entrance.Text) + "' ";
                    }
                    // isChecked is read after the forced toggle above, so in practice a typed
                    // number turns the date filter off and a blank number turns it on.
                    if (this._dthelper.isChecked)
                    {
                        if (strWhere == string.Empty)
                        {
                            // When the date is the first condition, as when both combo boxes show
                            // 全部, the range always applies to 入库通知时间, whatever comboBox3 shows.
                            strWhere = this._dthelper.getSQL("kakou.v_监管库存.入库通知时间");

                        }
                        else
                        {
                            // The column name comes from comboBox3's text, which is one of its two
                            // fixed items because the list is DropDownList style.
                            strWhere = strWhere + " and " + this._dthelper.getSQL("kakou.v_监管库存."+this.comboBox3.Text);

                        }

                    }

                    // A number with no other conditions becomes the whole WHERE clause. After the
                    // forced toggle, that is the case when type and site are both 全部.
                    if (txt_Number.Text.Trim() != string.Empty)
                    {
                        if (strWhere == string.Empty)
                        {
                            int i;
                            // Same number rule as below: a parsable number also matches IR_ID.
                            if (int.TryParse(txt_Number.Text.Trim(), out i))
                            {
                                strWhere = " (kakou.v_监管库存.查验号码 ='" + EscapeSql(txt_Number.Text.Trim()) + "'" +
                                    " or kakou.v_监管库存.IR_ID = " + txt_Number.Text.Trim() + " ) ";
                            }
                            else
                            {
                                strWhere = " kakou.v_监管库存.查验号码 ='" + EscapeSql(txt_Number.Text.Trim()) + "' ";
                            }


                        }
                        else
                        {
                            int i;
                            // Numeric input is also matched against IR_ID, unquoted, only after
                            // TryParse succeeds; "1234" matches 查验号码 '1234' or IR_ID 1234, while
                            // "A12" matches 查验号码 only.
                            if (int.TryParse(txt_Number.Text.Trim(), out i))
                            {
                                strWhere = strWhere + " and  (kakou.v_监管库存.查验号码 ='" + EscapeSql(txt_Number.Text.Trim()) + "'" +
                                 " or kakou.v_监管库存.IR_ID = " + txt_Number.Text.Trim() + " ) ";
                            }
                            else
                            {
                                strWhere = strWhere + " and  kakou.v_监管库存.查验号码 ='" + EscapeSql(txt_Number.Text.Trim()) + "' ";

                            }
                        }
                    }
                    // The company is a contains match, so "ab" finds any 被查单位 that holds "ab"
                    // anywhere.
                    if (txt_Company.Text.Trim() != string.Empty)
                    {
                        if (strWhere == string.Empty)
                        {

                            strWhere = " kkakou.v_监管库存.被查单位 like '%" + EscapeSql(txt_Company.Text.Trim()) + "%'";

                        }
                        else
                        {
                            strWhere = strWhere + " and  kakou.v_监管库存.被查单位 like '%" + EscapeSql(txt_Company.Text.Trim()) + "%' ";

                        }
                    }
                    // When there are no conditions at all, the whole view is loaded.
                    if (strWhere != string.Empty)
                    {
                        strSql = strSql + @" where  " + strWhere;
                    }
                    this.dS_Stock.Clear();
                    Galaxy.Client.Smart.SQL.QueryData(this.dS_Stock, this.dS_Stock.v_监管库存.TableName, strSql, true);

                    // An empty result for a number search is explained by checking the register:
                    // no row there means not yet registered, a row there means registered but not
                    // yet put into stock.
                    if (txt_Number.Text.Trim() != string.Empty)
                    {
                        if (this.dS_Stock.v_监管库存.Rows.Count == 0)
                        {
                            // Only the register's Number column is checked here, not IR_ID, even
                            // when the typed text is numeric.
                            strSql = @"SELECT * FROM kakou.InspectionRegister WHERE (Number = '" + EscapeSql(txt_Number.Text.Trim()) + "')";
                            DataTable datatable = SQL.GetDataTable(strSql);
                            if (datatable.Rows.Count == 0)
                            {
                                MessageBox.Show(txt_Number.Text.Trim() + "尚未登记!");
                            }
                            else
                            {
                                MessageBox.Show(txt_Number.Text.Trim() + "尚未点击入库!");
                            }
                        }
                    }

                }
                // Duplicate colouring runs after every query, including the one keyed by id.
                SetColor();

            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
            finally
            {
                // Restore the original box state so the forced toggle never outlives this query.
                this.chkDT.Checked = blnDT;
            }
        }

        /// <summary>
        /// Any exception while reading cells is swallowed, so a row that fails to colour is still
        /// shown.
        /// </summary>
        private void ultGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            try
            {
                // Any non-empty 附言 turns its cell button red.
                if (e.Row.Cells["附言"].Value.ToString() != string.Empty)
                {
                    e.Row.Cells["附言"].ButtonAppearance.BackColor = Color.Red;
                }
                // Colour priority is dispatched (green) over released (light blue) over plain
                // white, so a row with both times shows green.
                if (e.Row.Cells["出库时间"].Value.ToString() != string.Empty)
                {
                    e.Row.Appearance.BackColor = Color.Green;

                }
                else if (e.Row.Cells["出库许可时间"].Value.ToString() != string.Empty)
                {
                    e.Row.Appearance.BackColor = Color.LightSkyBlue;

                }
                else
                {
                    e.Row.Appearance.BackColor = Color.White;

                }

            }
            catch
            {

            }
        }


        /// <summary>
        /// Each edit is saved at once as a single-field update. The XML names the table, the id
        /// field, the row id, the bracketed column and the new value.
        /// </summary>
        private void ultGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // 附言 edits are not saved here; that column is handled through its cell button.
            if (e.Cell.Column.Key != "附言")
            {

                // ExecProc2 fills id through the ref parameter, and the code compares it with "0"
                // below.
                string id = string.Empty;
                try
                {

                    Galaxy.Client.Smart.xmlHelper xx = new xmlHelper();
                    xx.Start();
                    xx.ElementStart("Update");
                    xx.WriteElementString("TableName", "kakou.IOBill");
                    xx.WriteElementString("TableIDFieldName", "IR_ID");
                    xx.WriteElementString("TableID", e.Cell.Row.Cells[_strPrimaryKey].Text);
                    // The column key is wrapped in brackets because keys such as 重量/KG and 体积/M3
                    // contain characters that are not valid in a bare SQL name.
                    xx.WriteElementString("Field", "[" + e.Cell.Column.Key + "]");
                    // An empty or blank cell is sent as the marker SqldbNull rather than as an
                    // empty string.
                    if (e.Cell.Value.ToString().Trim() == string.Empty)
                    {

                        xx.WriteElementString("FieldValue", "SqldbNull");
                    }
                    else
                    {

                        // A non-blank value is sent as its ToString text, so dates and numbers
                        // reach the procedure in the client's formatting.
                        xx.WriteElementString("FieldValue", e.Cell.Value.ToString());

                    }
                    xx.ElementFinish();
                    xx.Finish();
                    string xmlParam = xx.GetXml();
                    // The procedure reports the affected id; "0" means no row with this IR_ID was
                    // found, so the edit is undone and the user is asked to query again.
                    Galaxy.Client.Smart.SQL.ExecProc2("[kakou].[p_update]", "", xmlParam, ref id);
                    if (id == "0")
                    {
                        e.Cell.CancelUpdate();
                        Base.ShowError("您所要修改的数据不存在，请重新查询！");
                    }

                }
                catch (Exception ex)
                {
                    Base.ShowError(ex.Message);
                    // On any save failure the cell reverts, so the grid does not show a value that
                    // was never stored.
                    e.Cell.CancelUpdate();
                }
            }
        }

        /// <summary>
        /// For columns other than 出库时间, a filled 出库时间 allows activation. Otherwise e.Cancel keeps
        /// the value the event arrived with.
        /// </summary>
        private void ultGrid_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            // Dispatch time can only be entered once a release permit time exists.
            if (e.Cell.Column.Key == "出库时间")
            {
                if (e.Cell.Row.Cells["出库许可时间"].Value.ToString() != string.Empty)
                {
                    e.Cancel = false;

                }
                else
                {
                    e.Cancel = true;
                }
            }
            else if (e.Cell.Row.Cells["出库时间"].Value.ToString() != string.Empty)
            {
                e.Cancel = false;
            }

        }

        /// <summary>
        /// This is wired to cb_Category, even though its name says comboBox1. It runs on every type
        /// change, including the first selection made in InitEvent.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The two 商检扣货 columns are hidden for 海关查验 and shown for every other type.
            if (this.cb_Category.Text == "海关查验")
            {
                this.ultGrid.DisplayLayout.Bands[0].Columns["商检扣货经营单位"].Hidden = true;
                this.ultGrid.DisplayLayout.Bands[0].Columns["商检扣货品名"].Hidden = true;
            }
            else
            {
                this.ultGrid.DisplayLayout.Bands[0].Columns["商检扣货经营单位"].Hidden = false;
                this.ultGrid.DisplayLayout.Bands[0].Columns["商检扣货品名"].Hidden = false;
            }
        }
        /// <summary>
        /// Flags every row whose 进出库单编号 appears more than once in the loaded table; with two rows
        /// sharing bill "X", both IR_IDs are listed and both cells turn deep pink.
        /// </summary>
        private void SetColor()
        {
            List<int> lstID = new List<int>();
            // The duplicate count comes from a DataTable.Select on the same table, with the bill
            // value placed inside quotes. For example, bills A, A, B give a count of 2 for A, so
            // A's rows are flagged and B's row is not.
            foreach (DS_Stock.v_监管库存Row r in this.dS_Stock.v_监管库存.Rows)
            {
                // Rows with no bill number are never flagged, and each IR_ID is recorded once even
                // though every duplicate finds the others.
                if (!r.Is进出库单编号Null() && this.dS_Stock.v_监管库存.Select("进出库单编号='" + r.进出库单编号 + "'").Length > 1
                    && !lstID.Contains(r.IR_ID))
                {
                    lstID.Add(r.IR_ID);
                }
            }
            // Grid rows are matched to flagged ids by their IR_ID cell, and only the 进出库单编号 cell
            // is recoloured, not the whole row.
            foreach (UltraGridRow row in this.ultGrid.Rows)
            {
                // IR_ID is parsed from the cell text, so every grid row must hold an integer id
                // here.
                if (lstID.Contains(int.Parse(row.Cells["IR_ID"].Value.ToString())))
                {
                    row.Cells["进出库单编号"].Appearance.BackColor = Color.DeepPink;
                }
            
            }

        }
    }
}
