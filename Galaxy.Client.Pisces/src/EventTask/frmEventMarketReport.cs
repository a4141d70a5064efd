/*
 * Shows a market-level customer visit report: the user picks a company and optional filters,
 * QueryData turns them into one XML document, and a stored procedure fills the "EventMarketReport"
 * table that the inherited grid is bound to. The constructor builds the controls first, then fills
 * the combos and pickers and sets default dates, so every filter has a value or list before the
 * first query. The grid, the quick-query group and the QueryData hook come from frmQuery; this
 * class supplies the filter controls, the query and the row double-click. Double-clicking a row
 * opens that visit, found by its 访问ID, in a modal edit dialog.
 */
namespace Galaxy.Client.Pisces.EventTask
{
    using Base = Galaxy.Client.Smart.Base;
    using Galaxy.Client.Smart;
    using Galaxy.Client.Smart.FormBase;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public class frmEventMarketReport : frmQuery
    {
        private CheckBox chk亚太营运;
        private CheckBox chk地区总部;
        private CheckBox chk营运中心;
        private CheckBox chk集团关注;
        private IContainer components = null;
        private UltraComboEditor comVIP;
        /// <summary>
        /// Holds the one table, "EventMarketReport", that the grid shows through DataMember; each
        /// query refills it rather than creating a new DataSet.
        /// </summary>
        private DataSet ds;
        private DataColumn dataColumn1;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataTable dataTable1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label30;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private UltraComboEditor infoCompany;
        private UltraComboEditor infoGrade;
        private UltraTextEditor infoZRR;
        private UltraTextEditor infoZZR;
        private UltraComboEditor uceEventCategory;
        private UltraDateTimeEditor udtEventDT1;
        private UltraDateTimeEditor udtEventDT2;

        /// <summary>
        /// The helper calls below read or change controls created in InitializeComponent, so that
        /// call has to come first.
        /// </summary>
        public frmEventMarketReport()
        {
            this.InitializeComponent();
            base.InitForm();
            this._strPrimaryKey = "";
            this._strRemarkCategory = "";
            this.ConfigEvent();
            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
            ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "访问次数");
            // The company list is loaded for "CRM". QueryData refuses to run until a company is
            // chosen, so this combo must end up with usable entries.
            ultComboEditorHelper.GXToCompany(this.infoCompany, "CRM", false, true);
            // The default range runs from 1 January of the current year to tomorrow; the designer
            // left both values null.
            this.udtEventDT1.Value = new DateTime(DateTime.Today.Year, 1, 1);
            this.udtEventDT2.Value = DateTime.Today.AddDays(1.0);
            ultComboEditorHelper.GXFromParamCode(this.uceEventCategory, "客户访问形式", true, false);
            ultComboEditorHelper.GXFromParamCode(this.comVIP, "市场客户VIP级别", true, false);
            ultTextEditorHelper.GXToUser(this.infoZRR, false, false);
            ultTextEditorHelper.GXToUser(this.infoZZR, false, false);
            // Unlike the category and VIP combos, which are filled from parameter codes, the grade
            // choices are a fixed list set here. A new grade has to be added to this array.
            this.infoGrade.DataSource = new string[] { "", "AA", "A", "B", "C", "D", "E" };
        }

        private void ConfigEvent()
        {
        }

        /// <summary>
        /// Releases the designer container if one was created, then hands off to the base form,
        /// which disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each grid column name must match a column in dataTable1 and in the procedure's result,
        /// or the band column stays empty. VisiblePosition reorders only the display: 客户等级 (3) and
        /// 集团关注 (4) appear between 责任人 (2) and VIP类型 (5). Both date editors reject dates before
        /// their MinDate.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            UltraGridBand band = new UltraGridBand("EventMarketReport", -1);
            UltraGridColumn column = new UltraGridColumn("客户ID");
            UltraGridColumn column2 = new UltraGridColumn("客户名称");
            UltraGridColumn column3 = new UltraGridColumn("VIP类型");
            UltraGridColumn column4 = new UltraGridColumn("责任人");
            UltraGridColumn column5 = new UltraGridColumn("最近访问日期");
            UltraGridColumn column6 = new UltraGridColumn("最近访问形式");
            UltraGridColumn column7 = new UltraGridColumn("最近访问主题");
            UltraGridColumn column8 = new UltraGridColumn("访问次数");
            UltraGridColumn column9 = new UltraGridColumn("组织人");
            UltraGridColumn column10 = new UltraGridColumn("访问ID");
            UltraGridColumn column11 = new UltraGridColumn("客户等级");
            UltraGridColumn column12 = new UltraGridColumn("集团关注");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            EditorButton button = new EditorButton("选择");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            EditorButton button2 = new EditorButton("选择");
            this.infoZRR = new UltraTextEditor();
            this.label7 = new Label();
            this.infoCompany = new UltraComboEditor();
            this.label3 = new Label();
            this.label6 = new Label();
            this.udtEventDT2 = new UltraDateTimeEditor();
            this.udtEventDT1 = new UltraDateTimeEditor();
            this.label5 = new Label();
            this.infoZZR = new UltraTextEditor();
            this.label4 = new Label();
            this.label1 = new Label();
            this.ds = new DataSet();
            this.dataTable1 = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn9 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn11 = new DataColumn();
            this.uceEventCategory = new UltraComboEditor();
            this.label2 = new Label();
            this.infoGrade = new UltraComboEditor();
            this.label30 = new Label();
            this.comVIP = new UltraComboEditor();
            this.label8 = new Label();
            this.chk集团关注 = new CheckBox();
            this.chk营运中心 = new CheckBox();
            this.chk地区总部 = new CheckBox();
            this.chk亚太营运 = new CheckBox();
            this.dataColumn12 = new DataColumn();
            this.grpQuickQuery.SuspendLayout();
            ((ISupportInitialize)this.ultGrid).BeginInit();
            ((ISupportInitialize)this.infoZRR).BeginInit();
            ((ISupportInitialize)this.infoCompany).BeginInit();
            ((ISupportInitialize)this.udtEventDT2).BeginInit();
            ((ISupportInitialize)this.udtEventDT1).BeginInit();
            ((ISupportInitialize)this.infoZZR).BeginInit();
            ((ISupportInitialize)this.ds).BeginInit();
            this.dataTable1.BeginInit();
            ((ISupportInitialize)this.uceEventCategory).BeginInit();
            ((ISupportInitialize)this.infoGrade).BeginInit();
            ((ISupportInitialize)this.comVIP).BeginInit();
            base.SuspendLayout();
            this.grpQuickQuery.Controls.Add(this.chk亚太营运);
            this.grpQuickQuery.Controls.Add(this.chk地区总部);
            this.grpQuickQuery.Controls.Add(this.chk营运中心);
            this.grpQuickQuery.Controls.Add(this.chk集团关注);
            this.grpQuickQuery.Controls.Add(this.comVIP);
            this.grpQuickQuery.Controls.Add(this.label8);
            this.grpQuickQuery.Controls.Add(this.infoGrade);
            this.grpQuickQuery.Controls.Add(this.label30);
            this.grpQuickQuery.Controls.Add(this.uceEventCategory);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.infoZRR);
            this.grpQuickQuery.Controls.Add(this.infoZZR);
            this.grpQuickQuery.Controls.Add(this.label7);
            this.grpQuickQuery.Controls.Add(this.infoCompany);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.label6);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.udtEventDT2);
            this.grpQuickQuery.Controls.Add(this.udtEventDT1);
            this.grpQuickQuery.Size = new System.Drawing.Size(0x43f, 0x4d);
            this.ultGrid.DataMember = "EventMarketReport";
            this.ultGrid.DataSource = this.ds;
            this.ultGrid.DisplayLayout.Appearance = appearance;
            column.Header.VisiblePosition = 0;
            column2.Header.VisiblePosition = 1;
            column3.Header.VisiblePosition = 5;
            column4.Header.VisiblePosition = 2;
            column5.Header.Caption = "访问日期";
            column5.Header.VisiblePosition = 6;
            column6.Header.Caption = "访问形式";
            column6.Header.VisiblePosition = 7;
            column7.Header.Caption = "访问主题";
            column7.Header.VisiblePosition = 8;
            column8.Header.VisiblePosition = 9;
            column9.Header.VisiblePosition = 10;
            column10.Header.VisiblePosition = 11;
            column11.Header.VisiblePosition = 3;
            column12.Header.VisiblePosition = 4;
            band.Columns.AddRange(new object[] { column, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11, column12 });
            this.ultGrid.DisplayLayout.BandsSerializer.Add(band);
            this.ultGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = SystemColors.Window;
            appearance2.ForeColor = SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = SystemColors.Highlight;
            appearance3.ForeColor = SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance4.BackColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = Color.Silver;
            appearance5.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = SystemColors.Control;
            appearance6.BackColor2 = SystemColors.ControlDark;
            appearance6.BackGradientAlignment = GradientAlignment.Element;
            appearance6.BackGradientStyle = GradientStyle.Vertical;
            appearance6.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = SystemColors.Window;
            appearance8.BorderColor = Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance9.BackColor = SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new Point(0, 0x4d);
            this.ultGrid.Size = new Size(0x43f, 0x161);
            this.ultGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.ultGrid_DoubleClickRow);
            appearance.BackColor = SystemColors.Window;
            appearance.BorderColor = SystemColors.InactiveCaption;
            appearance10.BackColor = Color.White;
            this.infoZRR.Appearance = appearance10;
            this.infoZRR.BackColor = Color.White;
            button.Key = "选择";
            button.Text = "选择";
            this.infoZRR.ButtonsRight.Add(button);
            this.infoZRR.Location = new Point(0x11f, 20);
            this.infoZRR.Name = "infoZRR";
            this.infoZRR.ReadOnly = true;
            this.infoZRR.Size = new Size(0x87, 0x16);
            this.infoZRR.TabIndex = 0x147;
            this.label7.ForeColor = SystemColors.ControlText;
            this.label7.Location = new Point(0xd7, 20);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x33, 0x12);
            this.label7.TabIndex = 0x146;
            this.label7.Text = "责任人";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            this.infoCompany.Location = new Point(0x61, 20);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new Size(110, 0x16);
            this.infoCompany.TabIndex = 0x145;
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(0x1c, 20);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x41, 0x14);
            this.label3.TabIndex = 0x144;
            this.label3.Text = "所属公司";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0x283, 20);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x13, 13);
            this.label6.TabIndex = 0x113;
            this.label6.Text = "至";
            this.udtEventDT2.DateTime = new DateTime(0x7d0, 1, 1, 0, 0, 0, 0);
            this.udtEventDT2.FormatProvider = new CultureInfo("zh-CN");
            this.udtEventDT2.FormatString = "yyyy-MM-dd";
            this.udtEventDT2.Location = new Point(0x2a1, 20);
            this.udtEventDT2.MaskInput = "";
            this.udtEventDT2.MinDate = new DateTime(0x7d0, 1, 1, 0, 0, 0, 0);
            this.udtEventDT2.Name = "udtEventDT2";
            this.udtEventDT2.Size = new Size(0x66, 0x16);
            this.udtEventDT2.TabIndex = 0x112;
            this.udtEventDT2.Value = null;
            this.udtEventDT1.DateTime = new DateTime(0x7d0, 1, 1, 0, 0, 0, 0);
            this.udtEventDT1.FormatProvider = new CultureInfo("zh-CN");
            this.udtEventDT1.FormatString = "yyyy-MM-dd";
            this.udtEventDT1.Location = new Point(520, 20);
            this.udtEventDT1.MaskInput = "";
            this.udtEventDT1.MinDate = new DateTime(0x7d0, 1, 1, 0, 0, 0, 0);
            this.udtEventDT1.Name = "udtEventDT1";
            this.udtEventDT1.Size = new Size(0x66, 0x16);
            this.udtEventDT1.TabIndex = 0x111;
            this.udtEventDT1.Value = null;
            this.label5.Location = new Point(0x1c6, 20);
            this.label5.Name = "label5";
            this.label5.Size = new Size(60, 0x12);
            this.label5.TabIndex = 0x102;
            this.label5.Text = "访问日期";
            this.label5.TextAlign = ContentAlignment.TopRight;
            appearance11.BackColor = Color.White;
            this.infoZZR.Appearance = appearance11;
            this.infoZZR.BackColor = Color.White;
            button2.Key = "选择";
            button2.Text = "选择";
            this.infoZZR.ButtonsRight.Add(button2);
            this.infoZZR.Location = new Point(0x11f, 0x31);
            this.infoZZR.Name = "infoZZR";
            this.infoZZR.ReadOnly = true;
            this.infoZZR.Size = new Size(0x87, 0x16);
            this.infoZZR.TabIndex = 0x101;
            this.label4.ForeColor = SystemColors.ControlText;
            this.label4.Location = new Point(0xd5, 0x31);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x33, 0x12);
            this.label4.TabIndex = 0x100;
            this.label4.Text = "组织人";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            this.label1.Location = new Point(0x110, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x3b, 0x0f);
            this.label1.TabIndex = 7;
            this.label1.TextAlign = ContentAlignment.TopRight;
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new DataTable[] { this.dataTable1 });
            this.dataTable1.Columns.AddRange(new DataColumn[] { this.dataColumn1, this.dataColumn2, this.dataColumn3, this.dataColumn5, this.dataColumn6, this.dataColumn7, this.dataColumn8, this.dataColumn9, this.dataColumn10, this.dataColumn4, this.dataColumn11, this.dataColumn12 });
            this.dataTable1.TableName = "EventMarketReport";
            this.dataColumn1.ColumnName = "客户ID";
            this.dataColumn1.DataType = typeof(int);
            this.dataColumn2.ColumnName = "客户名称";
            this.dataColumn3.ColumnName = "VIP类型";
            this.dataColumn5.ColumnName = "责任人";
            this.dataColumn6.ColumnName = "最近访问日期";
            this.dataColumn6.DataType = typeof(DateTime);
            this.dataColumn7.ColumnName = "最近访问形式";
            this.dataColumn8.ColumnName = "最近访问主题";
            this.dataColumn9.ColumnName = "访问次数";
            this.dataColumn9.DataType = typeof(int);
            this.dataColumn10.ColumnName = "组织人";
            this.dataColumn4.ColumnName = "访问ID";
            this.dataColumn4.DataType = typeof(int);
            this.dataColumn11.ColumnName = "客户等级";
            this.uceEventCategory.Location = new Point(0x61, 0x30);
            this.uceEventCategory.Name = "uceEventCategory";
            this.uceEventCategory.Size = new Size(110, 0x16);
            this.uceEventCategory.TabIndex = 0x149;
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(0x1c, 0x30);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x41, 0x14);
            this.label2.TabIndex = 0x148;
            this.label2.Text = "访问形式";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            this.infoGrade.Location = new Point(520, 0x30);
            this.infoGrade.Name = "infoGrade";
            this.infoGrade.Size = new Size(0x66, 0x16);
            this.infoGrade.TabIndex = 0x19d;
            this.label30.Location = new Point(0x1b3, 0x38);
            this.label30.Name = "label30";
            this.label30.Size = new Size(0x51, 13);
            this.label30.TabIndex = 0x19c;
            this.label30.Text = "客户等级";
            this.label30.TextAlign = ContentAlignment.TopRight;
            this.comVIP.Location = new Point(0x2a1, 0x2d);
            this.comVIP.Name = "comVIP";
            this.comVIP.Size = new Size(0x66, 0x16);
            this.comVIP.TabIndex = 0x19f;
            this.label8.Location = new Point(0x275, 0x31);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x2e, 0x12);
            this.label8.TabIndex = 0x19e;
            this.label8.Text = "VIP类型";
            this.label8.TextAlign = ContentAlignment.TopRight;
            this.chk集团关注.AutoSize = true;
            this.chk集团关注.Location = new Point(0x31f, 0x13);
            this.chk集团关注.Name = "chk集团关注";
            this.chk集团关注.Size = new Size(0x4a, 0x11);
            this.chk集团关注.TabIndex = 0x1a1;
            this.chk集团关注.Text = "集团关注";
            this.chk集团关注.UseVisualStyleBackColor = true;
            this.chk营运中心.AutoSize = true;
            this.chk营运中心.Location = new Point(0x31f, 50);
            this.chk营运中心.Name = "chk营运中心";
            this.chk营运中心.Size = new Size(0x4a, 0x11);
            this.chk营运中心.TabIndex = 0x1a2;
            this.chk营运中心.Text = "营运中心";
            this.chk营运中心.UseVisualStyleBackColor = true;
            this.chk地区总部.AutoSize = true;
            this.chk地区总部.Location = new Point(0x36f, 20);
            this.chk地区总部.Name = "chk地区总部";
            this.chk地区总部.Size = new Size(0x4a, 0x11);
            this.chk地区总部.TabIndex = 0x1a3;
            this.chk地区总部.Text = "地区总部";
            this.chk地区总部.UseVisualStyleBackColor = true;
            this.chk亚太营运.AutoSize = true;
            this.chk亚太营运.Location = new Point(0x36f, 0x31);
            this.chk亚太营运.Name = "chk亚太营运";
            this.chk亚太营运.Size = new Size(0x4a, 0x11);
            this.chk亚太营运.TabIndex = 420;
            this.chk亚太营运.Text = "亚太营运";
            this.chk亚太营运.UseVisualStyleBackColor = true;
            this.dataColumn12.ColumnName = "集团关注";
            this.dataColumn12.DataType = typeof(bool);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x43f, 430);
            base.Name = "frmEventMarketReport";
            this.Text = "市场客户访问统计";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((ISupportInitialize)this.ultGrid).EndInit();
            ((ISupportInitialize)this.infoZRR).EndInit();
            ((ISupportInitialize)this.infoCompany).EndInit();
            ((ISupportInitialize)this.udtEventDT2).EndInit();
            ((ISupportInitialize)this.udtEventDT1).EndInit();
            ((ISupportInitialize)this.infoZZR).EndInit();
            ((ISupportInitialize)this.ds).EndInit();
            this.dataTable1.EndInit();
            ((ISupportInitialize)this.uceEventCategory).EndInit();
            ((ISupportInitialize)this.infoGrade).EndInit();
            ((ISupportInitialize)this.comVIP).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The id argument is ignored; every call rebuilds the filter from the controls. A failure
        /// at any step ends in one error dialog. When the company check fails, the fill is never
        /// reached and the grid keeps its previous rows.
        /// </summary>
        protected override void QueryData(string id = "")
        {
            try
            {
                if (string.IsNullOrWhiteSpace(this.infoCompany.Text))
                {
                    // Company is the one required filter; the message goes to the error dialog in
                    // the catch below and the query is not run.
                    throw new Exception("请指定市场");
                }
                // Start and ElementStart open the document and its "eventmarketreport" root.
                // ElementFinish and Finish at the end close them again, and GetXml is read only
                // after both have run.
                xmlHelper helper = new xmlHelper();
                helper.Start();
                helper.ElementStart("eventmarketreport");
                // Sends the combo's Value (the selected key), not the display text shown in the
                // box.
                helper.WriteElementString("companyid", this.infoCompany.Value, false);
                if (!string.IsNullOrWhiteSpace(this.infoZRR.Text))
                {
                    // Responsible person is written from the editor itself, while the organiser
                    // below is written from its Tag; the two pickers are read differently.
                    helper.WriteElementString("assignuser", this.infoZRR);
                }
                // Both dates are always sent, even if cleared. The end date defaults to tomorrow
                // so visits dated today fall inside the range.
                helper.WriteElementString("begindt", this.udtEventDT1);
                helper.WriteElementString("enddt", this.udtEventDT2);
                if (!string.IsNullOrWhiteSpace(this.infoZZR.Text))
                {
                    helper.WriteElementString("organizerid", this.infoZZR.Tag, false);
                }
                if (!string.IsNullOrWhiteSpace(this.uceEventCategory.Text))
                {
                    // Category sends the combo's display Text, not its Value, unlike company. The
                    // procedure therefore matches on the text that the parameter code list shows.
                    helper.WriteElementString("category", this.uceEventCategory.Text);
                }
                // An empty grade or VIP choice adds no element, so that filter is not applied; the
                // blank first grade entry is how the user clears it.
                if (!string.IsNullOrEmpty(this.infoGrade.Text))
                {
                    helper.WriteElementString("grade", this.infoGrade.Text);
                }
                if (!string.IsNullOrEmpty(this.comVIP.Text))
                {
                    helper.WriteElementString("vip", this.comVIP.Text);
                }
                // The four checkboxes map in order to chk1 through chk4. Checking 集团关注 and 地区总部,
                // for example, writes only chk1 and chk3, each with the value 1.
                if (this.chk集团关注.Checked)
                {
                    // Each group checkbox adds its own flag element only when checked; unchecked
                    // boxes send nothing rather than 0.
                    helper.WriteElementString("chk1", 1, false);
                }
                if (this.chk营运中心.Checked)
                {
                    helper.WriteElementString("chk2", 1, false);
                }
                if (this.chk地区总部.Checked)
                {
                    helper.WriteElementString("chk3", 1, false);
                }
                if (this.chk亚太营运.Checked)
                {
                    helper.WriteElementString("chk4", 1, false);
                }
                // Closes the root element and then the document; the XML is complete only after
                // both calls.
                helper.ElementFinish();
                helper.Finish();
                // The XML goes as the single @xmldata parameter, and the result fills the
                // "EventMarketReport" table bound to the grid. The grid columns, the summary on
                // 访问次数 and the double-click lookup of 访问ID rely on the procedure returning those
                // column names.
                DBPisces.DB.ProcFillDataTableWithUserIDCompanyID(this.ds, "EventMarketReport", "p_CustomerEvent_EventMarketReport", new string[] { "@xmldata" }, new string[] { helper.GetXml() });
            }
            catch (Exception exception)
            {
                Base.ShowError(exception.Message);
            }
        }

        private void ultGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Opens the visit behind the active row. Rows with an empty 访问ID are skipped, so a
            // customer with no visit does nothing on double-click.
            string s = ultGridHelper.GXGetActiveRowID(this.ultGrid, "访问ID");
            // 访问ID is typed as int in dataTable1, so a non-empty value is digits and int.Parse
            // succeeds.
            if (!string.IsNullOrWhiteSpace(s))
            {
                // The dialog is disposed when it closes. The grid is not requeried afterwards, so
                // edits show only after the next query.
                using (frmEditEvent event2 = new frmEditEvent(3, int.Parse(s)))
                {
                    event2.ShowDialog();
                }
            }
        }
    }
}
