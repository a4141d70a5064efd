/*
 * Lists stock in/out log rows for one product over a date range, and opens the matching document
 * when a row is double-clicked. The constructor hides most menu buttons and sets default dates.
 * The refresh button calls QueryData, which runs the stored procedure p_wmsInventoryIOLog and
 * loads its rows into the InventoryIOLog table of ds, which the grid shows. Double-clicking a row
 * reads the row's description and ID cells and opens frmInDocEdit or frmOutDocEdit as a modal
 * dialog.
 */
namespace Galaxy.Client.Brarevel.InvQuery
{
    using FormatControl = Galaxy.Client.Brarevel.Common.FormatControl;
    using Galaxy.Client.Environment.Common;
    using Galaxy.Client.Brarevel.Common;
    using Galaxy.Client.Brarevel.InDoc;
    using Galaxy.Client.Brarevel.OutDoc;
    using Galaxy.Client.Smart;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmInventoryIOLog : frmQueryFormBase
    {
        private IContainer components;
        /// <summary>
        /// The grid's DataSource. QueryData refills its InventoryIOLog table, and the double-click
        /// handler looks up cells by the same column names, so renaming a column breaks that
        /// lookup.
        /// </summary>
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private GroupBox groupBox1;
        /// <summary>
        /// End date of the range, sent as the procedure's second argument.
        /// </summary>
        private UltraDateTimeEditor infoDT2;
        private Label label6;
        /// <summary>
        /// Start date of the range, sent as the procedure's first argument.
        /// </summary>
        private UltraDateTimeEditor infoDT1;
        /// <summary>
        /// Product picker: QueryData requires non-empty Text and reads the numeric product ID from
        /// Tag.
        /// </summary>
        private UltraTextEditor SKU;
        private Label label3;

        public frmInventoryIOLog()
        {
            this.InitializeComponent();
            base.InitForm(true);
            base._formFX.MenuNewButton.Visible = false;
            base._formFX.MenuEditButton.Visible = false;
            base._formFX.MenuDeleteButton.Visible = false;
            base._formFX.ContextMenu.Visible = false;
            base._formFX.MenuQueryButton.Visible = false;
            // Query button is hidden; querying runs through the refresh button, which calls
            // QueryData.
            base._formFX.MenuExportToExcelButton.Visible = true;
            // Styles the grid only after InitializeComponent has built its band and columns.
            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, false, false);
            FormatControl.SetProductSelectControl(this.SKU, false);
            this.infoDT2.Value = DateTime.Now;
            // Default range is the last 30 days up to now; both editors are made non-nullable so
            // the casts in QueryData never meet a null value.
            this.infoDT1.Value = DateTime.Now.AddDays(-30.0);
            this.infoDT1.Nullable = false;
            this.infoDT2.Nullable = false;
        }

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
            UltraGridBand band = new UltraGridBand("InventoryIOLog", -1);
            UltraGridColumn column = new UltraGridColumn("业务时间");
            UltraGridColumn column2 = new UltraGridColumn("业务ID");
            UltraGridColumn column3 = new UltraGridColumn("数量");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            UltraGridColumn column4 = new UltraGridColumn("业务描述");
            UltraGridColumn column5 = new UltraGridColumn("SKU");
            UltraGridColumn column6 = new UltraGridColumn("产品中文名称");
            UltraGridColumn column7 = new UltraGridColumn("单位");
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
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.groupBox1 = new GroupBox();
            this.SKU = new UltraTextEditor();
            this.label3 = new Label();
            this.infoDT2 = new UltraDateTimeEditor();
            this.label6 = new Label();
            this.infoDT1 = new UltraDateTimeEditor();
            ((ISupportInitialize) this.ultGrid).BeginInit();
            ((ISupportInitialize) this.ds).BeginInit();
            ((ISupportInitialize) this.dataTable1).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize) this.SKU).BeginInit();
            ((ISupportInitialize) this.infoDT2).BeginInit();
            ((ISupportInitialize) this.infoDT1).BeginInit();
            base.SuspendLayout();
            this.ultGrid.DataSource = this.ds;
            appearance.BackColor = SystemColors.Window;
            appearance.BorderColor = SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance;
            column.Header.VisiblePosition = 4;
            column.Width = 0x67;
            column2.Header.VisiblePosition = 5;
            column2.Width = 0x57;
            appearance2.TextHAlignAsString = "Right";
            column3.CellAppearance = appearance2;
            appearance3.TextHAlignAsString = "Right";
            column3.Header.Appearance = appearance3;
            column3.Header.VisiblePosition = 6;
            column3.Width = 0x6d;
            column4.Header.VisiblePosition = 3;
            column4.Width = 0x56;
            column5.Header.VisiblePosition = 0;
            column6.Header.VisiblePosition = 1;
            column6.Width = 0x86;
            column7.Header.VisiblePosition = 2;
            column7.Width = 0x30;
            band.Columns.AddRange(new object[] { column, column2, column3, column4, column5, column6, column7 });
            this.ultGrid.DisplayLayout.BandsSerializer.Add(band);
            this.ultGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = SystemColors.Window;
            appearance4.ForeColor = SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = SystemColors.Highlight;
            appearance5.ForeColor = SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance6.BackColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = Color.Silver;
            appearance7.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = SystemColors.Control;
            appearance8.BackColor2 = SystemColors.ControlDark;
            appearance8.BackGradientAlignment = GradientAlignment.Element;
            appearance8.BackGradientStyle = GradientStyle.Horizontal;
            appearance8.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = SystemColors.Window;
            appearance10.BorderColor = Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance11.BackColor = SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ultGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new Point(0, 0x4d);
            this.ultGrid.Margin = new Padding(3, 4, 3, 4);
            this.ultGrid.Size = new Size(0x32b, 0x165);
            this.ultGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.ultGrid_DoubleClickRow);
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new DataTable[] { this.dataTable1 });
            this.dataTable1.Columns.AddRange(new DataColumn[] { this.dataColumn1, this.dataColumn2, this.dataColumn3, this.dataColumn5, this.dataColumn6, this.dataColumn7, this.dataColumn8 });
            this.dataTable1.TableName = "InventoryIOLog";
            this.dataColumn1.ColumnName = "业务时间";
            this.dataColumn1.DataType = typeof(DateTime);
            this.dataColumn2.ColumnName = "业务ID";
            this.dataColumn2.DataType = typeof(int);
            this.dataColumn3.ColumnName = "数量";
            this.dataColumn3.DataType = typeof(decimal);
            this.dataColumn5.ColumnName = "业务描述";
            this.dataColumn6.ColumnName = "SKU";
            this.dataColumn7.ColumnName = "产品中文名称";
            this.dataColumn8.ColumnName = "单位";
            this.groupBox1.Controls.Add(this.SKU);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.infoDT2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.infoDT1);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x32b, 0x4d);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "快速查询";
            this.SKU.Location = new Point(90, 0x12);
            this.SKU.Name = "SKU";
            this.SKU.Size = new Size(0x10d, 0x16);
            this.SKU.TabIndex = 0x141;
            this.label3.ForeColor = Color.Red;
            this.label3.Location = new Point(0x10, 0x15);
            this.label3.Name = "label3";
            this.label3.Size = new Size(70, 0x10);
            this.label3.TabIndex = 320;
            this.label3.Text = "SKU";
            this.label3.TextAlign = ContentAlignment.TopRight;
            this.infoDT2.Location = new Point(0x1b5, 0x2e);
            this.infoDT2.Name = "infoDT2";
            this.infoDT2.Size = new Size(0x75, 0x16);
            this.infoDT2.TabIndex = 0x13f;
            this.label6.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(0x17a, 0x12);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x38, 0x15);
            this.label6.TabIndex = 0x13e;
            this.label6.Text = "日期";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            this.infoDT1.Location = new Point(0x1b5, 0x12);
            this.infoDT1.Name = "infoDT1";
            this.infoDT1.Size = new Size(0x75, 0x16);
            this.infoDT1.TabIndex = 0x13d;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x32b, 0x1b2);
            base.Controls.Add(this.groupBox1);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Margin = new Padding(3, 4, 3, 4);
            base.Name = "frmInventoryIOLog";
            this.Text = "产品出入库流水帐";
            base.Controls.SetChildIndex(this.groupBox1, 0);
            base.Controls.SetChildIndex(this.ultGrid, 0);
            ((ISupportInitialize) this.ultGrid).EndInit();
            ((ISupportInitialize) this.ds).EndInit();
            ((ISupportInitialize) this.dataTable1).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize) this.SKU).EndInit();
            ((ISupportInitialize) this.infoDT2).EndInit();
            ((ISupportInitialize) this.infoDT1).EndInit();
            base.ResumeLayout(false);
        }

        protected override void QueryData()
        {
            try
            {
                // A product must be chosen before querying; the thrown message is shown by the
                // catch below rather than leaving the form.
                if (this.SKU.Text == "")
                {
                    throw new Exception("必需指定SKU");
                }
                // Dates go to the procedure as yyyyMMdd text, e.g. 2024-03-05 becomes '20240305';
                // only the date part is sent, the time of day is dropped.
                string startDate = ((DateTime) this.infoDT1.Value).ToString("yyyyMMdd");
                string endDate = ((DateTime) this.infoDT2.Value).ToString("yyyyMMdd");
                // SKU.Tag must hold the product ID set by the product picker; long.Parse rejects
                // anything else and the catch shows that error, so only a numeric ID reaches the
                // SQL string.
                string productID = long.Parse(this.SKU.Tag.ToString()).ToString();
                // With the defaults and product 1001, this gives exec p_wmsInventoryIOLog
                // '20240205','20240305',1001; the dates are quoted and the ID is not.
                string exec = string.Format("exec p_wmsInventoryIOLog '{0}','{1}',{2}", startDate, endDate, productID);
                SQL.QueryData(this.ds, "InventoryIOLog", exec, true);
            }
            catch (Exception exception)
            {
                // Shows every failure as a message, including the missing-SKU check and a null
                // Tag, whose ToString call throws before any SQL runs.
                Galaxy.Client.Smart.Base.ShowInfo(exception.Message);
            }
        }

        protected override void RefreshButton_Click(object sender, EventArgs e)
        {
            // Reruns the query with whatever filters are currently set.
            this.QueryData();
        }

        private void ultGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            string docID;
            // Rows are read through ActiveRow, and the method returns early when no row is active.
            if (this.ultGrid.ActiveRow == null)
            {
                // Happens when the grid holds no rows or none is active.
                return;
            }
            // Receipts match the description exactly, while issues match by prefix, so any
            // description starting with the issue text opens the issue editor.
            if (this.ultGrid.ActiveRow.Cells["业务描述"].Text == "入库单")
            {
                docID = this.ultGrid.ActiveRow.Cells["业务ID"].Text;
                // The ID is passed as cell text, and the using block disposes the editor once its
                // modal dialog closes.
                using (frmInDocEdit edit = new frmInDocEdit(docID))
                {
                    edit.ShowDialog();
                }
            }
            // This is a separate check rather than an else, but the two compared texts differ, so
            // at most one editor opens per double-click.
            if (this.ultGrid.ActiveRow.Cells["业务描述"].Text.StartsWith("出库单", StringComparison.Ordinal))
            {
                string infoID = this.ultGrid.ActiveRow.Cells["业务ID"].Text;
                using (frmOutDocEdit edit2 = new frmOutDocEdit(infoID))
                {
                    // The grid is not reloaded after the editor closes, so any edits show only
                    // after refresh.
                    edit2.ShowDialog();
                }
            }
        }
    }
}
