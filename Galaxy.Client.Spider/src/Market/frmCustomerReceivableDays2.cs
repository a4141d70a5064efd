/*
 * Shows a receivable aging grid bound to an in-memory DataSet and fills it from the server. Each
 * query, current or history, asks for a fee category in a list dialog. It then sends that category
 * and the DataSet's XML schema through RequestManagement and reads the XML reply into the one
 * table. The chosen category and a current/history flag are kept in fields. They are passed to
 * frmCustomerReceivableDetail when a row is double-clicked or its customer-name cell button is
 * clicked.
 */
namespace Galaxy.Client.Spider.Market
{
    using Galaxy.Base.Common;
    using Galaxy.Client.Environment;
    using Galaxy.Client.Environment.Common;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
    using Appearance = Infragistics.Win.Appearance;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

    /// <summary>
    /// Aging report with one row per customer: a total plus eight age-bracket columns, each summed
    /// in the footer.
    /// </summary>
    public class frmCustomerReceivableDays2 : Form
    {
        /// <summary>
        /// Fee category last confirmed in a query dialog. It stays 0 until then and is passed
        /// unchanged to the detail form.
        /// </summary>
        private int _categoryID;
        /// <summary>
        /// Toolbar wrapper built around the grid in the constructor; its query button runs
        /// QueryData.
        /// </summary>
        private FormFX _formFX;
        /// <summary>
        /// 1 after a history query, 0 after a current query and before any query.
        /// </summary>
        private int _queryHistory;
        private const string _strGridStyleName = "Galaxy.Client.Spider.MarketQuery.frmCustomerReceivableDays2.ultGrid";
        /// <summary>
        /// Field names do not follow column order: column15 to column22 hold RecDay1 to RecDay8,
        /// column23 holds CreateDT and column4 holds RecType.
        /// </summary>
        private DataColumn column1;
        private DataColumn column15;
        private DataColumn column16;
        private DataColumn column17;
        private DataColumn column18;
        private DataColumn column19;
        private DataColumn column2;
        private DataColumn column20;
        private DataColumn column21;
        private DataColumn column22;
        private DataColumn column23;
        private DataColumn column3;
        private DataColumn column4;
        private Container components = null;
        /// <summary>
        /// Holds only the CustomerReceivableDays table, whose schema goes out with each request and
        /// which receives the reply.
        /// </summary>
        private DataSet ds;
        private DataTable dtCustomerReceivableDays;
        private UltraGrid ultGrid;

        public frmCustomerReceivableDays2()
        {
            this.InitializeComponent();
            // ultGrid exists only after InitializeComponent, so FormFX must be built after it.
            this._formFX = new FormFX(this.ultGrid, true, true);
            this._formFX.MenuNewButton.Visible = false;
            this._formFX.MenuEditButton.Visible = false;
            this._formFX.MenuDeleteButton.Visible = false;
            this._formFX.MenuQueryButton.ButtonClick += new EventHandler(this.QueryButton_Click);
            this._formFX.MenuRefreshButton.Visible = false;
            // The history query borrows the edit button's image, since that button is hidden.
            ToolStripButton button = this._formFX.MenuFX.AddNewButton("查询历史账龄数据", "QueryCustomerReceivableDays2History", this._formFX.MenuEditButton.Image);
            button.Click += new EventHandler(this.QueryCustomerReceivableDays2History_Click);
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
        /// Builds a grid band whose key and thirteen column keys match the DataTable's name and
        /// column names, so binding maps cells by name. The band also holds nine Sum summaries on
        /// RecTotal and RecDay1 to RecDay8. CreateDT and RecType are placed at positions 2 and 3,
        /// ahead of the amounts. Footer values use the format "{0}" rather than the cells'
        /// "#,##0.00", so a column sum of 1234.5 shows as 1234.5 while its cells show values like
        /// 1,234.50.
        /// </summary>
        private void InitializeComponent()
        {
            Appearance appearance = new Appearance();
            UltraGridBand band = new UltraGridBand("CustomerReceivableDays", -1);
            UltraGridColumn column = new UltraGridColumn("CustomerID");
            UltraGridColumn column2 = new UltraGridColumn("CustomerName");
            UltraGridColumn column3 = new UltraGridColumn("RecTotal");
            Appearance appearance2 = new Appearance();
            UltraGridColumn column4 = new UltraGridColumn("RecDay1");
            UltraGridColumn column5 = new UltraGridColumn("RecDay2");
            UltraGridColumn column6 = new UltraGridColumn("RecDay3");
            UltraGridColumn column7 = new UltraGridColumn("RecDay4");
            UltraGridColumn column8 = new UltraGridColumn("RecDay5");
            UltraGridColumn column9 = new UltraGridColumn("RecDay6");
            UltraGridColumn column10 = new UltraGridColumn("RecDay7");
            UltraGridColumn column11 = new UltraGridColumn("RecDay8");
            UltraGridColumn column12 = new UltraGridColumn("CreateDT");
            UltraGridColumn column13 = new UltraGridColumn("RecType");
            SummarySettings settings = new SummarySettings("", SummaryType.Sum, null, "RecTotal", 2, true, "CustomerReceivableDays", 0, SummaryPosition.Right, null, -1, false);
            Appearance appearance3 = new Appearance();
            SummarySettings settings2 = new SummarySettings("", SummaryType.Sum, null, "RecDay1", 3, true, "CustomerReceivableDays", 0, SummaryPosition.Right, null, -1, false);
            Appearance appearance4 = new Appearance();
            SummarySettings settings3 = new SummarySettings("", SummaryType.Sum, null, "RecDay2", 4, true, "CustomerReceivableDays", 0, SummaryPosition.Right, null, -1, false);
            Appearance appearance5 = new Appearance();
            SummarySettings settings4 = new SummarySettings("", SummaryType.Sum, null, "RecDay3", 5, true, "CustomerReceivableDays", 0, SummaryPosition.Right, null, -1, false);
            Appearance appearance6 = new Appearance();
            SummarySettings settings5 = new SummarySettings("", SummaryType.Sum, null, "RecDay4", 6, true, "CustomerReceivableDays", 0, SummaryPosition.Right, null, -1, false);
            Appearance appearance7 = new Appearance();
            SummarySettings settings6 = new SummarySettings("", SummaryType.Sum, null, "RecDay5", 7, true, "CustomerReceivableDays", 0, SummaryPosition.Right, null, -1, false);
            Appearance appearance8 = new Appearance();
            SummarySettings settings7 = new SummarySettings("", SummaryType.Sum, null, "RecDay6", 8, true, "CustomerReceivableDays", 0, SummaryPosition.Right, null, -1, false);
            Appearance appearance9 = new Appearance();
            SummarySettings settings8 = new SummarySettings("", SummaryType.Sum, null, "RecDay7", 9, true, "CustomerReceivableDays", 0, SummaryPosition.Right, null, -1, false);
            Appearance appearance10 = new Appearance();
            SummarySettings settings9 = new SummarySettings("", SummaryType.Sum, null, "RecDay8", 10, true, "CustomerReceivableDays", 0, SummaryPosition.Right, null, -1, false);
            Appearance appearance11 = new Appearance();
            Appearance appearance12 = new Appearance();
            Appearance appearance13 = new Appearance();
            Appearance appearance14 = new Appearance();
            Appearance appearance15 = new Appearance();
            Appearance appearance16 = new Appearance();
            Appearance appearance17 = new Appearance();
            Appearance appearance18 = new Appearance();
            Appearance appearance19 = new Appearance();
            Appearance appearance20 = new Appearance();
            Appearance appearance21 = new Appearance();
            Appearance appearance22 = new Appearance();
            Appearance appearance23 = new Appearance();
            this.ultGrid = new UltraGrid();
            this.ds = new DataSet();
            this.dtCustomerReceivableDays = new DataTable();
            this.column1 = new DataColumn();
            this.column2 = new DataColumn();
            this.column3 = new DataColumn();
            this.column15 = new DataColumn();
            this.column16 = new DataColumn();
            this.column17 = new DataColumn();
            this.column18 = new DataColumn();
            this.column19 = new DataColumn();
            this.column20 = new DataColumn();
            this.column21 = new DataColumn();
            this.column22 = new DataColumn();
            this.column23 = new DataColumn();
            this.column4 = new DataColumn();
            ((ISupportInitialize)this.ultGrid).BeginInit();
            this.ds.BeginInit();
            this.dtCustomerReceivableDays.BeginInit();
            base.SuspendLayout();
            this.ultGrid.DataSource = this.ds;
            appearance.BackColor = SystemColors.Window;
            appearance.BorderColor = SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance;
            column.Header.VisiblePosition = 0;
            column.Width = 0x42;
            column2.ButtonDisplayStyle = ButtonDisplayStyle.Always;
            column2.Header.VisiblePosition = 1;
            column2.Style = ColumnStyle.EditButton;
            column2.Width = 0xc1;
            appearance2.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            column3.CellAppearance = appearance2;
            column3.Format = "#,##0.00";
            column3.Header.VisiblePosition = 4;
            column4.Format = "#,##0.00";
            column4.Header.VisiblePosition = 5;
            column5.Format = "#,##0.00";
            column5.Header.VisiblePosition = 6;
            column6.Format = "#,##0.00";
            column6.Header.VisiblePosition = 7;
            column7.Format = "#,##0.00";
            column7.Header.VisiblePosition = 8;
            column8.Format = "#,##0.00";
            column8.Header.VisiblePosition = 9;
            column9.Format = "#,##0.00";
            column9.Header.VisiblePosition = 10;
            column10.Format = "#,##0.00";
            column10.Header.VisiblePosition = 11;
            column11.Format = "#,##0.00";
            column11.Header.VisiblePosition = 12;
            column12.Format = "yyyy-MM-dd HH:mm";
            column12.Header.VisiblePosition = 2;
            column12.Width = 0x6d;
            column13.Header.VisiblePosition = 3;
            band.Columns.AddRange(new object[] { column, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11, column12, column13 });
            settings.DisplayFormat = "{0}";
            settings.GroupBySummaryValueAppearance = appearance3;
            settings2.DisplayFormat = "{0}";
            settings2.GroupBySummaryValueAppearance = appearance4;
            settings3.DisplayFormat = "{0}";
            settings3.GroupBySummaryValueAppearance = appearance5;
            settings4.DisplayFormat = "{0}";
            settings4.GroupBySummaryValueAppearance = appearance6;
            settings5.DisplayFormat = "{0}";
            settings5.GroupBySummaryValueAppearance = appearance7;
            settings6.DisplayFormat = "{0}";
            settings6.GroupBySummaryValueAppearance = appearance8;
            settings7.DisplayFormat = "{0}";
            settings7.GroupBySummaryValueAppearance = appearance9;
            settings8.DisplayFormat = "{0}";
            settings8.GroupBySummaryValueAppearance = appearance10;
            settings9.DisplayFormat = "{0}";
            settings9.GroupBySummaryValueAppearance = appearance11;
            band.Summaries.AddRange(new SummarySettings[] { settings, settings2, settings3, settings4, settings5, settings6, settings7, settings8, settings9 });
            band.SummaryFooterCaption = "应收总计";
            this.ultGrid.DisplayLayout.BandsSerializer.Add(band);
            this.ultGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance12.BackColor = SystemColors.ActiveBorder;
            appearance12.BackColor2 = SystemColors.ControlDark;
            appearance12.BackGradientStyle = GradientStyle.Vertical;
            appearance12.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance12;
            appearance13.ForeColor = SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance14.BackColor = SystemColors.ControlLightLight;
            appearance14.BackColor2 = SystemColors.Control;
            appearance14.BackGradientStyle = GradientStyle.Horizontal;
            appearance14.ForeColor = SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance14;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance15.BackColor = SystemColors.Window;
            appearance15.ForeColor = SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance15;
            appearance16.BackColor = SystemColors.Highlight;
            appearance16.ForeColor = SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance16;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance17.BackColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BorderColor = Color.Silver;
            appearance18.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance18;
            this.ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance19.BackColor = SystemColors.Control;
            appearance19.BackColor2 = SystemColors.ControlDark;
            appearance19.BackGradientAlignment = GradientAlignment.Element;
            appearance19.BackGradientStyle = GradientStyle.Horizontal;
            appearance19.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance19;
            appearance20.TextHAlignAsString = "Center";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance21.BackColor = SystemColors.Window;
            appearance21.BorderColor = Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance21;
            this.ultGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance22.FontData.BoldAsString = "True";
            appearance22.FontData.Name = "Verdana";
            appearance22.TextHAlignAsString = "Right";
            this.ultGrid.DisplayLayout.Override.SummaryValueAppearance = appearance22;
            appearance23.BackColor = SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
            this.ultGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = DockStyle.Fill;
            this.ultGrid.Location = new Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new Size(0x3fb, 0x2b7);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.ClickCellButton += new CellEventHandler(this.ultGrid_ClickCellButton);
            this.ultGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.ultGrid_DoubleClickRow);
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new DataTable[] { this.dtCustomerReceivableDays });
            this.dtCustomerReceivableDays.Columns.AddRange(new DataColumn[] { this.column1, this.column2, this.column3, this.column15, this.column16, this.column17, this.column18, this.column19, this.column20, this.column21, this.column22, this.column23, this.column4 });
            this.dtCustomerReceivableDays.TableName = "CustomerReceivableDays";
            this.column1.Caption = "客户编号";
            this.column1.ColumnName = "CustomerID";
            this.column2.Caption = "客户名称";
            this.column2.ColumnName = "CustomerName";
            this.column3.Caption = "应收总计";
            this.column3.ColumnName = "RecTotal";
            this.column3.DataType = typeof(decimal);
            this.column15.Caption = "小于30天";
            this.column15.ColumnName = "RecDay1";
            this.column15.DataType = typeof(decimal);
            this.column16.Caption = "30_60天";
            this.column16.ColumnName = "RecDay2";
            this.column16.DataType = typeof(decimal);
            this.column17.Caption = "60_90天";
            this.column17.ColumnName = "RecDay3";
            this.column17.DataType = typeof(decimal);
            this.column18.Caption = "90_180天";
            this.column18.ColumnName = "RecDay4";
            this.column18.DataType = typeof(decimal);
            this.column19.Caption = "180_360天";
            this.column19.ColumnName = "RecDay5";
            this.column19.DataType = typeof(decimal);
            this.column20.Caption = "360_720天";
            this.column20.ColumnName = "RecDay6";
            this.column20.DataType = typeof(decimal);
            this.column21.Caption = "720_1080天";
            this.column21.ColumnName = "RecDay7";
            this.column21.DataType = typeof(decimal);
            this.column22.Caption = "大于1080天";
            this.column22.ColumnName = "RecDay8";
            this.column22.DataType = typeof(decimal);
            this.column23.Caption = "生成时间";
            this.column23.ColumnName = "CreateDT";
            this.column23.DataType = typeof(DateTime);
            this.column4.Caption = "应收项目";
            this.column4.ColumnName = "RecType";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3fb, 0x2b7);
            base.Controls.Add(this.ultGrid);
            base.Name = "frmCustomerReceivableDays2";
            this.Text = "二市场客户账龄分析分表";
            ((ISupportInitialize)this.ultGrid).EndInit();
            this.ds.EndInit();
            this.dtCustomerReceivableDays.EndInit();
            base.ResumeLayout(false);
        }

        private void QueryButton_Click(object sender, EventArgs e)
        {
            this.QueryData();
        }

        private void QueryCustomerReceivableDays2History_Click(object sender, EventArgs e)
        {
            string valueParam = "";
            // Differs from QueryData's server method only by the History suffix.
            string methodName = "Galaxy.Server.Spider.MarketQuery.QueryCustomerReceivableDays2History";
            // The table is cleared before the category dialog here, unlike QueryData, so
            // cancelling this dialog leaves the grid empty.
            this.ds.Tables["CustomerReceivableDays"].Clear();
            ValueHelper helper = new ValueHelper();
            // The bound DataSet's schema goes to the server so the returned XML fits the
            // CustomerReceivableDays table that ReadXml fills.
            helper.SetValue("dsXML", this.ds.GetXmlSchema());
            // The list is not in numeric key order: 11 follows 1, and 12 comes before 10.
            frmSelectListItem item = new frmSelectListItem("请选择应收项目");
            item.AddListItem("1", "会员费");
            item.AddListItem("11", "新会员费");
            item.AddListItem("2", "交易费");
            item.AddListItem("3", "延伸服务费");
            item.AddListItem("4", "综合套餐服务");
            item.AddListItem("5", "房租");
            item.AddListItem("6", "设备租赁费");
            item.AddListItem("7", "综合服务");
            item.AddListItem("8", "人事代理");
            item.AddListItem("9", "财税咨询");
            item.AddListItem("12", "投资咨询");
            item.AddListItem("10", "其它");
            item.AddListItem("13", "代收代付");
            if (item.ShowDialog() == DialogResult.OK)
            {
                helper.SetValue("RecTypeID", item.SelectValue);
                // Every list key is a digit string, so this conversion succeeds. The ID is kept so
                // the detail form queries the same fee category as the grid rows.
                this._categoryID = Convert.ToInt32(item.SelectValue);
                item = null;
                // 1 marks history mode and is passed to the detail form along with the category.
                this._queryHistory = 1;
                if (RequestManagement.SendRequest(ref valueParam, "查询客户历史账龄分表", methodName, helper.GetXml()))
                {
                    // The rows read here land in the table cleared at the start of this method, so
                    // nothing from an earlier query remains.
                    this.ds.ReadXml(new StringReader(valueParam));
                    // Rebinds to the same table on each query.
                    this.ultGrid.SetDataBinding(this.ds, "CustomerReceivableDays");
                    FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
                }
            }
        }

        /// <summary>
        /// Follows the same steps as the history query. Because the table is cleared only after OK,
        /// cancelling the dialog keeps the rows already shown.
        /// </summary>
        private void QueryData()
        {
            string valueParam = "";
            string methodName = "Galaxy.Server.Spider.MarketQuery.QueryCustomerReceivableDays2";
            ValueHelper helper = new ValueHelper();
            // Sent so that the reply's XML matches the CustomerReceivableDays table read below.
            helper.SetValue("dsXML", this.ds.GetXmlSchema());
            frmSelectListItem item = new frmSelectListItem("请选择应收项目");
            item.AddListItem("1", "会员费");
            item.AddListItem("11", "新会员费");
            item.AddListItem("2", "交易费");
            item.AddListItem("3", "延伸服务费");
            item.AddListItem("4", "综合套餐服务");
            item.AddListItem("5", "房租");
            item.AddListItem("6", "设备租赁费");
            item.AddListItem("7", "综合服务");
            item.AddListItem("8", "人事代理");
            item.AddListItem("9", "财税咨询");
            item.AddListItem("12", "投资咨询");
            item.AddListItem("10", "其它");
            item.AddListItem("13", "代收代付");
            if (item.ShowDialog() == DialogResult.OK)
            {
                // ReadXml adds rows and this table has no primary key, so old rows must go first
                // or a second query would stack onto the first.
                this.ds.Tables["CustomerReceivableDays"].Clear();
                helper.SetValue("RecTypeID", item.SelectValue);
                this._categoryID = Convert.ToInt32(item.SelectValue);
                item = null;
                // 0 marks current data, so a detail opened afterwards gets current rather than
                // historical mode.
                this._queryHistory = 0;
                // If the request fails, the table is already empty and _categoryID and
                // _queryHistory already hold the new choice.
                if (RequestManagement.SendRequest(ref valueParam, "查询客户账龄分析分表", methodName, helper.GetXml()))
                {
                    this.ds.ReadXml(new StringReader(valueParam));
                    this.ultGrid.SetDataBinding(this.ds, "CustomerReceivableDays");
                    FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
                }
            }
        }

        /// <summary>
        /// The category and mode come from the last confirmed query dialog, not from the row
        /// itself.
        /// </summary>
        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // The edit button sits in the CustomerName column. Like a double-click, it opens the
            // detail for the row's CustomerID text.
            frmCustomerReceivableDetail detail = new frmCustomerReceivableDetail(e.Cell.Row.Cells["CustomerID"].Text, this._categoryID, this._queryHistory);
            detail.ShowDialog();
            detail = null;
        }

        /// <summary>
        /// Makes the same detail call as ultGrid_ClickCellButton. ShowDialog is modal, so the
        /// category and mode cannot change while the detail form is open.
        /// </summary>
        private void ultGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            frmCustomerReceivableDetail detail = new frmCustomerReceivableDetail(e.Row.Cells["CustomerID"].Text, this._categoryID, this._queryHistory);
            detail.ShowDialog();
            detail = null;
        }
    }
}
