/*
 * Fills a read-only grid from the database view obvodex.Lanrobex_可用数量 when the base query form
 * calls QueryData. InitializeComponent builds a nine-column DataTable named List, keyed on
 * Inv_DTID, and binds the grid to its DataSet. The constructor then applies base and grid styling,
 * hides the quick-query panel and turns off the new and Excel-export buttons. QueryData empties
 * List and refills it row by row from the SQL result.
 */
namespace Galaxy.Client.ObvoDex.Lanrobex
{
    using Galaxy.Client.Smart;
    using static Galaxy.Client.Smart.DBPisces;
    using Galaxy.Client.Smart.FormBase;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    public class Form_WH_Query : frmQuery
    {
        private IContainer components;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataSet dS;
        private DataTable List;
        /// <summary>
        /// Only the designer container is released here before handing off to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            UltraGridBand band = new UltraGridBand("List", -1);
            UltraGridColumn column = new UltraGridColumn("Inv_DTID");
            UltraGridColumn column2 = new UltraGridColumn("InvoiceNo");
            UltraGridColumn column3 = new UltraGridColumn("SN");
            UltraGridColumn column4 = new UltraGridColumn("商品名称");
            UltraGridColumn column5 = new UltraGridColumn("客户型号规格");
            UltraGridColumn column6 = new UltraGridColumn("序列号");
            UltraGridColumn column7 = new UltraGridColumn("入境数量");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            UltraGridColumn column8 = new UltraGridColumn("已出境数量");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            UltraGridColumn column9 = new UltraGridColumn("可用数量");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.dS = new DataSet();
            this.List = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn9 = new DataColumn();
            ((ISupportInitialize)this.ultGrid).BeginInit();
            ((ISupportInitialize)this.dS).BeginInit();
            ((ISupportInitialize)this.List).BeginInit();
            base.SuspendLayout();
            this.grpQuickQuery.Size = new System.Drawing.Size(1011, 0x3e);
            this.ultGrid.DataSource = this.dS;
            appearance.BackColor = SystemColors.Window;
            appearance.BorderColor = SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance;
            column.Header.VisiblePosition = 0;
            column.Hidden = true;
            column2.Header.VisiblePosition = 1;
            column2.Width = 0x55;
            column3.Header.VisiblePosition = 2;
            column3.Width = 90;
            column4.Header.VisiblePosition = 3;
            column4.Width = 0x73;
            column5.Header.VisiblePosition = 4;
            column5.Width = 0x84;
            column6.Header.VisiblePosition = 5;
            column6.Width = 0x70;
            appearance2.TextHAlignAsString = "Right";
            column7.CellAppearance = appearance2;
            column7.Header.VisiblePosition = 6;
            column7.Width = 0x60;
            appearance3.TextHAlignAsString = "Right";
            column8.CellAppearance = appearance3;
            column8.Header.VisiblePosition = 7;
            column8.Width = 0x62;
            appearance4.TextHAlignAsString = "Right";
            column9.CellAppearance = appearance4;
            column9.Header.VisiblePosition = 8;
            column9.Width = 0x56;
            band.Columns.AddRange(new object[] { column, column2, column3, column4, column5, column6, column7, column8, column9 });
            this.ultGrid.DisplayLayout.BandsSerializer.Add(band);
            this.ultGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.VerticalBump;
            appearance9.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            appearance12.BackColor = SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 0x3e);
            this.ultGrid.Size = new System.Drawing.Size(1011, 0x17c);
            this.dS.DataSetName = "NewDataSet";
            this.dS.Tables.AddRange(new DataTable[] { this.List });
            this.List.Columns.AddRange(new DataColumn[] { this.dataColumn1, this.dataColumn2, this.dataColumn3, this.dataColumn4, this.dataColumn5, this.dataColumn6, this.dataColumn7, this.dataColumn8, this.dataColumn9 });
            this.List.Constraints.AddRange(new Constraint[] { new UniqueConstraint("Constraint1", new string[] { "Inv_DTID" }, true) });
            this.List.PrimaryKey = new DataColumn[] { this.dataColumn1 };
            this.List.TableName = "List";
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.ColumnName = "Inv_DTID";
            this.dataColumn2.Caption = "发票号";
            this.dataColumn2.ColumnName = "InvoiceNo";
            this.dataColumn3.ColumnName = "SN";
            this.dataColumn4.ColumnName = "商品名称";
            this.dataColumn5.ColumnName = "客户型号规格";
            this.dataColumn6.ColumnName = "序列号";
            this.dataColumn7.ColumnName = "入境数量";
            this.dataColumn7.DataType = typeof(decimal);
            this.dataColumn8.ColumnName = "已出境数量";
            this.dataColumn8.DataType = typeof(decimal);
            this.dataColumn9.ColumnName = "可用数量";
            this.dataColumn9.DataType = typeof(decimal);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(1011, 0x1ba);
            base.Name = "Form_WH_Query";
            this.Text = "库存查询";
            ((ISupportInitialize)this.ultGrid).EndInit();
            ((ISupportInitialize)this.dS).EndInit();
            ((ISupportInitialize)this.List).EndInit();
            base.ResumeLayout(false);
        }
        #region 构造与析构
        public Form_WH_Query()
        {
            // Runs first so the grid already has its band, columns and data source before the base
            // setup and the style helper change it.
            InitializeComponent();
            this.InitForm();
            InitEvent();

            // Matches the primary key set on the List table, so both name the same column.
            this._strPrimaryKey = "Inv_DTID";
            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
            //表禁止导出Excel
            _formFX.MenuExportToExcelButton.Visible = false;           
        }

        /// <summary>
        /// 注册事件
        /// </summary>
        private void InitEvent()
        {
            _formFX.MenuNewButton.Enabled = false;
            this.grpQuickQuery.Visible = false;
        }
        #endregion

        /// <summary>
        /// 查询方法
        /// </summary>
        /// <param name="id">ID</param>
        protected override void QueryData(string id)
        {
            try
            {
                // Clearing first stops rows from the previous query clashing with the Inv_DTID
                // primary key.
                this.dS.Tables["List"].Clear();
                // Only invoice lines with available quantity above zero are listed.
                string SQL = " SELECT Inv_DTID, InvoiceNo, SN, 商品名称, 客户型号规格, 序列号, 入境数量, 已出境数量,可用数量  FROM obvodex.Lanrobex_可用数量 WHERE (可用数量 > 0)";



                DataTable dt = DB.SqlForDataTable(SQL, true);
                // Rows are added one at a time rather than by merging dt, so they land in the
                // typed List columns.
                foreach (DataRow dr in dt.Rows)
                {
                    // ItemArray is copied by position, so the SELECT column order must match the
                    // order of the List columns. A repeated Inv_DTID breaks the table's primary
                    // key and throws.
                    dS.Tables["List"].Rows.Add(dr.ItemArray);
                }
            }
            catch (Exception e)
            {
                // Any rows added before the failure stay in the grid.
                MessageBox.Show(e.Message);
                return;
            }
        }
    }
}
