/*
 * Shows per-operator monthly operation counts for one company. The user picks a company, year and
 * month in the panel above the grid, and the Refresh button runs a stored procedure whose rows
 * fill the grid. The constructor styles the grid and fills the pickers. QueryData packs the picker
 * values into the command and loads the result into the DataSet table that the grid band is bound
 * to.
 */
namespace Galaxy.Client.Aries.Market.InvoiceIO
{
    using Galaxy.Client.Environment.Common;
    using Galaxy.Client.Smart;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmInvoiceIO_QueryD : frmQueryFormBase
    {
        private IContainer components;
        private DataSet ds;
        private DataTable dataTable1;
        private Panel panel1;
        private UltraComboEditor infoMonth;
        private UltraComboEditor infoYear;
        private Label label1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private UltraComboEditor infoCompany;
        private Label label2;

        public frmInvoiceIO_QueryD()
        {
            this.InitializeComponent();
            base.InitForm(false, false, false);
            // This screen only reads. The query, new and delete entries are hidden, and their
            // overrides below are left empty.
            base._formFX.MenuQueryButton.Visible = false;
            base._formFX.MenuNewButton.Visible = false;
            base._formFX.MenuDeleteButton.Visible = false;
            ultGridHelper.GXSetGridNormalStyle(base.ultGrid, true, true);
            // Summary rows are added for the count columns named in this comma-separated key list.
            ultGridHelper.GXSetColumnSummary(base.ultGrid, true, "CountA1,CountOut,CountA2,CountIN");
            // From 2009 to this year, which the default month below falls in.
            int[] items = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Range(0x7d9, DateTime.Now.Year - 0x7d8));
            // The month list is fixed at 1 to 12 whatever the year, so any year and month pair
            // packs into a valid YYYYMM value.
            int[] numArray2 = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };
            this.infoYear.DataSource = items;
            this.infoMonth.DataSource = numArray2;
            // The default is the previous month. In January that falls in the previous year, so
            // the year is wound back and the month set to 12 instead of 0.
            if (DateTime.Now.Month == 1)
            {
                this.infoYear.Value = DateTime.Now.Year - 1;
                this.infoMonth.Value = 12;
            }
            else
            {
                this.infoYear.Value = DateTime.Now.Year;
                this.infoMonth.Value = DateTime.Now.Month - 1;
            }
            // This fills the company picker, and QueryData later reads its Value as the numeric
            // company ID.
            ultComboEditorHelper.GXToCompany(this.infoCompany, "综合市场", false, true);
        }

        protected override void DeleteButton_Click(object sender, EventArgs e)
        {
        }

        protected override void EditButton_Click(object sender, EventArgs e)
        {
        }

        protected override void NewButton_Click(object sender, EventArgs e)
        {
        }

        protected override void QueryData()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Year and month are packed into one integer for @YYYYMM: year 2015 and month 3
                // give 2015 * 100 + 3 = 201503.
                int yyyymm = (((int)this.infoYear.Value) * 100) + ((int)this.infoMonth.Value);
                // An exception from this check or from Convert.ToInt64 on the next line stops the
                // query before any SQL runs, and the catch below shows it.
                ultComboEditorHelper.GXCheckEmptyInput(this.infoCompany, "所属公司未设置");
                long companyId = Convert.ToInt64(this.infoCompany.Value);
                // Both values are numbers, so only digits go into the command text.
                string selectCommand = string.Format("exec [dbo].[p_Report_MarketInvoiceIO_操作次数统计] @CompanyID={0}, @YYYYMM={1}", companyId, yyyymm);
                // Rows load into the "InvoiceIO" table, whose name matches the grid band and the
                // designer columns. Renaming either breaks the binding.
                SQL.QueryData(this.ds, "InvoiceIO", selectCommand, true);
            }
            catch (Exception exception1)
            {
                Galaxy.Client.Smart.Base.ShowError(exception1);
            }
            finally
            {
                // The finally block runs after success or failure, so the wait cursor set above is
                // always put back and focus returns to the grid.
                this.ultGrid.Focus();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The Query menu button is hidden, so Refresh is the way the user runs the query.
        /// </summary>
        protected override void RefreshButton_Click(object sender, EventArgs e)
        {
            this.QueryData();
        }

        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
        }

        private void ultGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.EditButton_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this check keeps
            // Dispose from calling through a null reference.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the InvoiceIO table with a text Operator column and four short-typed count
        /// columns, plus a grid band with the same keys. It also builds the top-docked panel, 49
        /// pixels high, that holds the company, year and month pickers. The grid's y offset of 0x31
        /// equals that panel height. BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the
        /// setup so the settings are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraGridBand band = new UltraGridBand("InvoiceIO", -1);
            UltraGridColumn column = new UltraGridColumn("Operator");
            UltraGridColumn column2 = new UltraGridColumn("CountA1");
            UltraGridColumn column3 = new UltraGridColumn("CountOut");
            UltraGridColumn column4 = new UltraGridColumn("CountA2");
            UltraGridColumn column5 = new UltraGridColumn("CountIn");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ds = new DataSet();
            this.dataTable1 = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.panel1 = new Panel();
            this.infoCompany = new UltraComboEditor();
            this.label2 = new Label();
            this.infoMonth = new UltraComboEditor();
            this.infoYear = new UltraComboEditor();
            this.label1 = new Label();
            ((ISupportInitialize) this.ultGrid).BeginInit();
            ((ISupportInitialize) this.ds).BeginInit();
            ((ISupportInitialize) this.dataTable1).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) this.infoCompany).BeginInit();
            ((ISupportInitialize) this.infoMonth).BeginInit();
            ((ISupportInitialize) this.infoYear).BeginInit();
            base.SuspendLayout();
            base.ultGrid.DataSource = this.ds;
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            base.ultGrid.DisplayLayout.Appearance = appearance1;
            column.Header.VisiblePosition = 0;
            column2.Header.VisiblePosition = 1;
            column3.Header.VisiblePosition = 2;
            column4.Header.VisiblePosition = 3;
            column5.Header.VisiblePosition = 4;
            band.Columns.AddRange(new object[] { column, column2, column3, column4, column5 });
            base.ultGrid.DisplayLayout.BandsSerializer.Add(band);
            base.ultGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            base.ultGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            base.ultGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            base.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            base.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = SystemColors.Window;
            appearance2.ForeColor = SystemColors.ControlText;
            base.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = SystemColors.Highlight;
            appearance3.ForeColor = SystemColors.HighlightText;
            base.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            base.ultGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            base.ultGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance4.BackColor = SystemColors.Window;
            base.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = Color.Silver;
            appearance5.TextTrimming = TextTrimming.EllipsisCharacter;
            base.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            base.ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
            base.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = SystemColors.Control;
            appearance6.BackColor2 = SystemColors.ControlDark;
            appearance6.BackGradientAlignment = GradientAlignment.Element;
            appearance6.BackGradientStyle = GradientStyle.Horizontal;
            appearance6.BorderColor = SystemColors.Window;
            base.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            base.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            base.ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            base.ultGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = SystemColors.Window;
            appearance8.BorderColor = Color.Silver;
            base.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            base.ultGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance9.BackColor = SystemColors.ControlLight;
            base.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            base.ultGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            base.ultGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            base.ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            base.ultGrid.Location = new Point(0, 0x31);
            base.ultGrid.Size = new Size(700, 0x17a);
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new DataTable[] { this.dataTable1 });
            this.dataTable1.Columns.AddRange(new DataColumn[] { this.dataColumn1, this.dataColumn2, this.dataColumn3, this.dataColumn4, this.dataColumn5 });
            this.dataTable1.TableName = "InvoiceIO";
            this.dataColumn1.Caption = "员工";
            this.dataColumn1.ColumnName = "Operator";
            this.dataColumn2.Caption = "一审次数";
            this.dataColumn2.ColumnName = "CountA1";
            this.dataColumn2.DataType = typeof(short);
            this.dataColumn3.Caption = "出库次数";
            this.dataColumn3.ColumnName = "CountOut";
            this.dataColumn3.DataType = typeof(short);
            this.dataColumn4.Caption = "二审次数";
            this.dataColumn4.ColumnName = "CountA2";
            this.dataColumn4.DataType = typeof(short);
            this.dataColumn5.Caption = "入库次数";
            this.dataColumn5.ColumnName = "CountIn";
            this.dataColumn5.DataType = typeof(short);
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.infoCompany);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.infoMonth);
            this.panel1.Controls.Add(this.infoYear);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(700, 0x31);
            this.panel1.TabIndex = 2;
            this.infoCompany.DropDownStyle = DropDownStyle.DropDownList;
            this.infoCompany.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoCompany.Location = new Point(0x5b, 14);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new Size(0x77, 0x16);
            this.infoCompany.TabIndex = 0x142;
            this.label2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(30, 15);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x39, 0x15);
            this.label2.TabIndex = 0x141;
            this.label2.Text = "所属公司";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            this.infoMonth.DropDownStyle = DropDownStyle.DropDownList;
            this.infoMonth.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoMonth.Location = new Point(0x16d, 15);
            this.infoMonth.Name = "infoMonth";
            this.infoMonth.Size = new Size(0x2b, 0x16);
            this.infoMonth.TabIndex = 0x12f;
            this.infoYear.DropDownStyle = DropDownStyle.DropDownList;
            this.infoYear.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoYear.Location = new Point(0x121, 15);
            this.infoYear.Name = "infoYear";
            this.infoYear.Size = new Size(0x4c, 0x16);
            this.infoYear.TabIndex = 0x12e;
            this.label1.Location = new Point(0xfc, 0x13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x38, 0x11);
            this.label1.TabIndex = 2;
            this.label1.Text = "月份";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(700, 0x1ab);
            base.Controls.Add(this.panel1);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "frmInvoiceIO_QueryD";
            this.Text = "操作次数统计";
            base.Controls.SetChildIndex(this.panel1, 0);
            base.Controls.SetChildIndex(base.ultGrid, 0);
            ((ISupportInitialize) this.ultGrid).EndInit();
            ((ISupportInitialize) this.ds).EndInit();
            ((ISupportInitialize) this.dataTable1).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize) this.infoCompany).EndInit();
            ((ISupportInitialize) this.infoMonth).EndInit();
            ((ISupportInitialize) this.infoYear).EndInit();
            base.ResumeLayout(false);
        }
    }
}
