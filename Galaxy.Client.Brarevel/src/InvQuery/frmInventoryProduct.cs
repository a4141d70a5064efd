/*
 * Lists stock per product in a grid, filtered by the values in a quick-search panel. The
 * constructor builds the designer layout, hides the menu buttons and fills the drop-down filters.
 * QueryData then turns every non-empty filter into a condition string, always adds the company
 * condition, and loads the matching rows into the 库存 table of ds. The grid is bound to that table.
 * Refresh runs the same query again.
 */
namespace Galaxy.Client.Brarevel.InvQuery
{
    using App = Galaxy.Client.Brarevel.App;
    using Galaxy.Client.Environment.Common;
    using Galaxy.Client.Smart;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// ultGrid is not declared here, so it comes from frmQueryFormBase; this form binds it to ds
    /// and supplies the query that fills it.
    /// </summary>
    public class frmInventoryProduct : frmQueryFormBase
    {
        /// <summary>
        /// InitializeComponent never assigns this field, so Dispose passes straight on to
        /// base.Dispose.
        /// </summary>
        private IContainer components = null;
        private DataColumn dataColumn1;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataTable dataTable1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoBrand;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCIQStatus;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCustomerStatus;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoFreezeStatus;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoGoodStatus;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoIsSample;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSKU;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoWarehouse;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        /// <summary>
        /// Holds the single table 库存, whose name and column names the grid band, the column totals
        /// and SQL.QueryData all depend on.
        /// </summary>
        private DataSet ds;
        private GroupBox groupBox1;

        public frmInventoryProduct()
        {
            // Must run first, because every later call in the constructor touches controls and
            // grid settings that it creates.
            this.InitializeComponent();
            base.InitForm(true);
            // The form is read-only; only querying and refresh stay available.
            base._formFX.MenuQueryButton.Visible = false;
            base._formFX.MenuNewButton.Visible = false;
            base._formFX.MenuEditButton.Visible = false;
            base._formFX.MenuDeleteButton.Visible = false;
            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, false, true);
            // Column names here must match the DataTable's decimal columns exactly, or those
            // totals are not shown.
            ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "已分配数量,可用数量,库存数量");
            // These calls fill the drop-down lists whose Text values QueryData later compares
            // against view columns.
            App.GXToCustomersStatus(this.infoCustomerStatus, true);
            App.GXToCIQStatus(this.infoCIQStatus, true);
            App.GXToFreezeStatus(this.infoFreezeStatus, true);
            App.GXToGoodStatus(this.infoGoodStatus, true);
            App.GXToYesNo(this.infoIsSample, true);
            App.GXToBrand(this.infoBrand, true);
            App.GXToWareHouse(this.infoWarehouse, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns are matched to dataTable1 columns by name. VisiblePosition sets display
        /// order separately from the order the columns are added; for example, 客户名称 is at 0, 仓库 at
        /// 1 and 品牌 at 2. Widths are in pixels, so 0x61 is 97.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band = new Infragistics.Win.UltraWinGrid.UltraGridBand("库存", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SKU");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品中文名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("已分配数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("可用数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("未税已税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("良品坏品");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("冻结解冻");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("库存数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("仓库");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("品牌");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检状态");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("样品");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.ds = new DataSet();
            this.dataTable1 = new DataTable();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn14 = new DataColumn();
            this.dataColumn15 = new DataColumn();
            this.dataColumn16 = new DataColumn();
            this.dataColumn1 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn9 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.groupBox1 = new GroupBox();
            this.infoBrand = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoGoodStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoFreezeStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoWarehouse = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label7 = new Label();
            this.infoSKU = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCIQStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label6 = new Label();
            this.infoCustomerStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new Label();
            this.label1 = new Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label3 = new Label();
            this.dataColumn11 = new DataColumn();
            this.infoIsSample = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new Label();
            ((ISupportInitialize) this.ultGrid).BeginInit();
            ((ISupportInitialize) this.ds).BeginInit();
            ((ISupportInitialize) this.dataTable1).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize) this.infoBrand).BeginInit();
            ((ISupportInitialize) this.infoGoodStatus).BeginInit();
            ((ISupportInitialize) this.infoFreezeStatus).BeginInit();
            ((ISupportInitialize) this.infoWarehouse).BeginInit();
            ((ISupportInitialize) this.infoSKU).BeginInit();
            ((ISupportInitialize) this.infoCIQStatus).BeginInit();
            ((ISupportInitialize) this.infoCustomerStatus).BeginInit();
            ((ISupportInitialize) this.infoCustomer).BeginInit();
            ((ISupportInitialize) this.infoIsSample).BeginInit();
            base.SuspendLayout();
            this.ultGrid.DataSource = this.ds;
            appearance.BackColor = SystemColors.Window;
            appearance.BorderColor = SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance;
            column.Header.VisiblePosition = 0;
            column.Width = 110;
            column2.Header.VisiblePosition = 3;
            column3.Header.VisiblePosition = 4;
            column3.Width = 138;
            column4.Header.VisiblePosition = 5;
            column4.Width = 42;
            column5.Header.VisiblePosition = 11;
            column5.Width = 93;
            column6.Header.VisiblePosition = 12;
            column6.Width = 0x61;
            column7.Header.VisiblePosition = 6;
            column7.Width = 0x3f;
            column8.Header.VisiblePosition = 8;
            column8.Width = 0x3e;
            column9.Header.VisiblePosition = 9;
            column9.Width = 0x3e;
            column10.Header.VisiblePosition = 13;
            column10.Width = 90;
            column11.Header.VisiblePosition = 1;
            column11.Width = 110;
            column12.Header.VisiblePosition = 2;
            column12.Width = 50;
            column13.Header.VisiblePosition = 7;
            column13.Width = 0x3f;
            column14.Header.VisiblePosition = 10;
            band.Columns.AddRange(new object[] { column, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11, column12, column13, column14 });
            this.ultGrid.DisplayLayout.BandsSerializer.Add(band);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = SystemColors.Window;
            appearance2.ForeColor = SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = SystemColors.Highlight;
            appearance3.ForeColor = SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = SystemColors.Control;
            appearance6.BackColor2 = SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = SystemColors.Window;
            appearance8.BorderColor = Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new Point(0, 0x4e);
            this.ultGrid.Size = new Size(0x400, 0x1a2);
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new DataTable[] { this.dataTable1 });
            this.dataTable1.Columns.AddRange(new DataColumn[] { this.dataColumn2, this.dataColumn3, this.dataColumn4, this.dataColumn5, this.dataColumn7, this.dataColumn8, this.dataColumn14, this.dataColumn15, this.dataColumn16, this.dataColumn1, this.dataColumn6, this.dataColumn9, this.dataColumn10, this.dataColumn11 });
            this.dataTable1.TableName = "库存";
            this.dataColumn2.ColumnName = "客户名称";
            this.dataColumn3.ColumnName = "SKU";
            this.dataColumn4.ColumnName = "产品中文名称";
            this.dataColumn5.ColumnName = "单位";
            this.dataColumn7.ColumnName = "已分配数量";
            this.dataColumn7.DataType = typeof(decimal);
            this.dataColumn8.ColumnName = "可用数量";
            this.dataColumn8.DataType = typeof(decimal);
            this.dataColumn14.ColumnName = "未税已税";
            this.dataColumn15.ColumnName = "良品坏品";
            this.dataColumn16.ColumnName = "冻结解冻";
            this.dataColumn1.ColumnName = "库存数量";
            this.dataColumn1.DataType = typeof(decimal);
            this.dataColumn6.ColumnName = "仓库";
            this.dataColumn9.ColumnName = "品牌";
            this.dataColumn10.ColumnName = "商检状态";
            this.groupBox1.Controls.Add(this.infoIsSample);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.infoBrand);
            this.groupBox1.Controls.Add(this.infoGoodStatus);
            this.groupBox1.Controls.Add(this.infoFreezeStatus);
            this.groupBox1.Controls.Add(this.infoWarehouse);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.infoSKU);
            this.groupBox1.Controls.Add(this.infoCIQStatus);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.infoCustomerStatus);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.infoCustomer);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x400, 0x4e);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "快速查询";
            this.infoBrand.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoBrand.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoBrand.Location = new Point(0x321, 0x11);
            this.infoBrand.Name = "infoBrand";
            this.infoBrand.Size = new Size(0x72, 0x16);
            this.infoBrand.SyncWithCurrencyManager = false;
            this.infoBrand.TabIndex = 0x145;
            this.infoGoodStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoGoodStatus.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoGoodStatus.Location = new Point(0x26d, 0x2c);
            this.infoGoodStatus.Name = "infoGoodStatus";
            this.infoGoodStatus.Size = new Size(0x72, 0x16);
            this.infoGoodStatus.SyncWithCurrencyManager = false;
            this.infoGoodStatus.TabIndex = 0x144;
            this.infoFreezeStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoFreezeStatus.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoFreezeStatus.Location = new Point(0x26d, 0x11);
            this.infoFreezeStatus.Name = "infoFreezeStatus";
            this.infoFreezeStatus.Size = new Size(0x72, 0x16);
            this.infoFreezeStatus.SyncWithCurrencyManager = false;
            this.infoFreezeStatus.TabIndex = 322;
            this.infoWarehouse.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoWarehouse.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoWarehouse.Location = new Point(0x10a, 0x12);
            this.infoWarehouse.Name = "infoWarehouse";
            this.infoWarehouse.Size = new Size(0x72, 0x16);
            this.infoWarehouse.SyncWithCurrencyManager = false;
            this.infoWarehouse.TabIndex = 0x140;
            this.label7.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(0x2f6, 0x11);
            this.label7.Name = "label7";
            this.label7.Size = new Size(40, 0x15);
            this.label7.TabIndex = 318;
            this.label7.Text = "品牌";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            appearance10.BackColor = Color.White;
            this.infoSKU.Appearance = appearance10;
            this.infoSKU.BackColor = Color.White;
            this.infoSKU.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoSKU.Location = new Point(0x10a, 0x2e);
            this.infoSKU.Name = "infoSKU";
            this.infoSKU.Size = new Size(0x72, 0x16);
            this.infoSKU.TabIndex = 0x13b;
            this.infoCIQStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCIQStatus.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoCIQStatus.Location = new Point(0x1bd, 0x2d);
            this.infoCIQStatus.Name = "infoCIQStatus";
            this.infoCIQStatus.Size = new Size(0x72, 0x16);
            this.infoCIQStatus.SyncWithCurrencyManager = false;
            this.infoCIQStatus.TabIndex = 0x13a;
            this.label6.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(0x170, 0x2d);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x49, 0x15);
            this.label6.TabIndex = 313;
            this.label6.Text = "商检状态";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            this.infoCustomerStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCustomerStatus.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoCustomerStatus.Location = new Point(0x1bd, 0x11);
            this.infoCustomerStatus.Name = "infoCustomerStatus";
            this.infoCustomerStatus.Size = new Size(0x72, 0x16);
            this.infoCustomerStatus.SyncWithCurrencyManager = false;
            this.infoCustomerStatus.TabIndex = 0x134;
            this.label4.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(0x170, 0x11);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x49, 0x15);
            this.label4.TabIndex = 0x133;
            this.label4.Text = "未税已税";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            this.label1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(11, 0x12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x4d, 0x15);
            this.label1.TabIndex = 0x124;
            this.label1.Text = "客户";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            appearance11.BackColor = Color.White;
            this.infoCustomer.Appearance = appearance11;
            this.infoCustomer.BackColor = Color.White;
            this.infoCustomer.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoCustomer.Location = new Point(0x5b, 0x12);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new Size(0x72, 0x16);
            this.infoCustomer.TabIndex = 0x123;
            this.label2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(0xc1, 0x2e);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x45, 0x15);
            this.label2.TabIndex = 0x141;
            this.label2.Text = "SKU";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            this.label8.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label8.ForeColor = Color.Black;
            this.label8.Location = new Point(0xc1, 0x12);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x45, 0x15);
            this.label8.TabIndex = 0x13f;
            this.label8.Text = "仓库";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            this.label9.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label9.ForeColor = Color.Black;
            this.label9.Location = new Point(0x21d, 0x2d);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x4d, 0x15);
            this.label9.TabIndex = 0x143;
            this.label9.Text = "良品坏品";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            this.label3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(0x22a, 0x12);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x40, 0x15);
            this.label3.TabIndex = 0x13c;
            this.label3.Text = "冻结解冻";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            this.dataColumn11.ColumnName = "样品";
            this.dataColumn11.DataType = typeof(bool);
            this.infoIsSample.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoIsSample.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoIsSample.Location = new Point(0x321, 0x2c);
            this.infoIsSample.Name = "infoIsSample";
            this.infoIsSample.Size = new Size(0x72, 0x16);
            this.infoIsSample.SyncWithCurrencyManager = false;
            this.infoIsSample.TabIndex = 0x147;
            this.label5.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(752, 0x2d);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x2e, 0x15);
            this.label5.TabIndex = 0x146;
            this.label5.Text = "样品";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x400, 0x1f0);
            base.Controls.Add(this.groupBox1);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "frmInventoryProduct";
            this.Text = "库存查询(按产品)";
            base.Controls.SetChildIndex(this.groupBox1, 0);
            base.Controls.SetChildIndex(this.ultGrid, 0);
            ((ISupportInitialize) this.ultGrid).EndInit();
            ((ISupportInitialize) this.ds).EndInit();
            ((ISupportInitialize) this.dataTable1).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize) this.infoBrand).EndInit();
            ((ISupportInitialize) this.infoGoodStatus).EndInit();
            ((ISupportInitialize) this.infoFreezeStatus).EndInit();
            ((ISupportInitialize) this.infoWarehouse).EndInit();
            ((ISupportInitialize) this.infoSKU).EndInit();
            ((ISupportInitialize) this.infoCIQStatus).EndInit();
            ((ISupportInitialize) this.infoCustomerStatus).EndInit();
            ((ISupportInitialize) this.infoCustomer).EndInit();
            ((ISupportInitialize) this.infoIsSample).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// For example, O'Brien becomes O''Brien, which SQL reads back as O'Brien inside the
        /// quotes.
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Doubles single quotes so a value cannot close the quoted SQL literal it is formatted
            // into; null passes through unchanged. Percent and underscore are not escaped, so in
            // the LIKE filters they still act as wildcards.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// The result depends only on the current control values. For example, customer "ab" plus a
        /// chosen warehouse gives three conditions: the customer OR-group, the warehouse equality
        /// and the company condition.
        /// </summary>
        protected override void QueryData()
        {
            // Collects one condition string per active filter. The collected conditions are passed
            // together to SQL.QueryData.
            ConditionHelper conn = new ConditionHelper();
            // The text is trimmed before the test, so input made only of spaces adds no customer
            // filter.
            if (this.infoCustomer.Text.Trim() != "")
            {
                // One text box matches either the customer name or its mnemonic code, as a
                // substring; the OR is parenthesised so it stays one condition when joined with
                // the others.
                conn.Add(string.Format("(客户名称 like '%{0}%' or 客户助记码 like '%{0}%')", SqlEscape(this.infoCustomer.Text.Trim())));
            }
            // The SKU is matched as a substring, so "12" also finds SKU values that contain 12
            // anywhere.
            if (this.infoSKU.Text.Trim() != "")
            {
                conn.Add(string.Format("SKU like '%{0}%'", SqlEscape(this.infoSKU.Text.Trim())));
            }
            // Combo boxes are compared untrimmed and by exact equality, so an empty selection
            // means no filter on that column.
            if (this.infoWarehouse.Text != "")
            {
                conn.Add(string.Format("仓库='{0}'", SqlEscape(this.infoWarehouse.Text)));
            }
            if (this.infoCustomerStatus.Text != "")
            {
                conn.Add(string.Format("未税已税='{0}'", SqlEscape(this.infoCustomerStatus.Text)));
            }
            if (this.infoCIQStatus.Text != "")
            {
                conn.Add(string.Format("商检状态='{0}'", SqlEscape(this.infoCIQStatus.Text)));
            }
            if (this.infoFreezeStatus.Text != "")
            {
                conn.Add(string.Format("冻结解冻='{0}'", SqlEscape(this.infoFreezeStatus.Text)));
            }
            if (this.infoGoodStatus.Text != "")
            {
                conn.Add(string.Format("良品坏品='{0}'", SqlEscape(this.infoGoodStatus.Text)));
            }
            if (this.infoBrand.Text != "")
            {
                conn.Add(string.Format("品牌='{0}'", SqlEscape(this.infoBrand.Text)));
            }
            // Only the two literal answers add a filter; any other text, including empty, leaves
            // samples and non-samples both in the result.
            if (this.infoIsSample.Text == "是")
            {
                conn.Add(string.Format("样品=1", new object[0]));
            }
            // 是 and 否 are different strings, so at most one of the two sample conditions is ever
            // added.
            if (this.infoIsSample.Text == "否")
            {
                conn.Add(string.Format("样品=0", new object[0]));
            }
            // The company condition is always added last and regardless of the other filters, so
            // results never leave the user's company.
            conn.Add(App.BuildCompanyCondition("所属公司ID", "WMS"));
            // Fills the "库存" table that the grid band and the column totals are bound to, so that
            // table name and the view's column names must match the designer's columns.
            SQL.QueryData(this.ds, "库存", "v_wmsInventory_Product", conn, "客户ID,仓库ID,品牌,SKU", true);
            // Moves focus to the grid so the user can act on the loaded rows straight away.
            this.ultGrid.Focus();
        }

        /// <summary>
        /// Refresh reruns the query with the current filter values rather than reloading the last
        /// result.
        /// </summary>
        protected override void RefreshButton_Click(object sender, EventArgs e)
        {
            this.QueryData();
        }
    }
}
