/*
 * Lists the database views whose names start with rpt_, loads the picked one with a select into a
 * DataTable, and shows it through one DataView that feeds both a grid and a chart. Picking a view
 * only stores its name; the load button runs Query, then initParam, which binds the view and
 * rebuilds the filter lists, the column tick grid and the chart in that order. Picking a filter
 * value builds a DataColumn expression from the chosen column, value and operator, and sets it on
 * dataView1. ShowFilterChart then copies the matching rows, limited to the ticked columns, into a
 * new table that replaces the view's table. The field dt always keeps the full loaded rows, while
 * dataView1 may point at such a reduced copy.
 */
namespace Galaxy.Client.Aries.Analysis
{
    #region

    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Globalization;
    using System.Windows.Forms;

    using Galaxy.Client.Smart;

    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.Misc;
    using Infragistics.Win;
    using Infragistics.UltraChart.Resources;
    using Infragistics.UltraChart.Resources.Appearance;
    using Infragistics.UltraChart.Shared.Events;
    using Infragistics.UltraChart.Shared.Styles;
    using Infragistics.Win.UltraWinChart;

    #endregion

    /// <summary>
    /// Form that loads an rpt_ view, filters it by a column value and shows it as a chart and a
    /// grid.
    /// </summary>
    public class StatisticChart : System.Windows.Forms.Form
    {
        #region Fields

        internal ComboBox cmbChartType;

        private TabControl tabControl1;

        private TabPage tabPage1;

        private TabPage tabPage2;

        private UltraGrid ultGrid;

        private TabPage tabPage3;

        private Button button1;

        private Button button2;
        internal ComboBox cmbDataSourceType;

        private Label label1;

        private Label label2;

        private UltraChart UltraChart1;

        /// <summary>
        ///     必需的设计器变量。
        /// </summary>
        private Container components = null;

        private Label label3;

        private Label label4;

        private Label label5;

        /// <summary>
        /// Filled with the distinct values of the column picked in cobColumnName; picking one
        /// applies the row filter.
        /// </summary>
        internal ComboBox cobColumnValue;

        private GroupBox groupBox1;

        private RadioButton optNotEqual;

        private RadioButton optEqual;

        /// <summary>
        /// These three radio buttons choose the operator used in
        /// cobColumnValue_SelectedIndexChanged; contain is checked by default.
        /// </summary>
        private RadioButton optContain;

        /// <summary>
        /// Column chosen for filtering; its ValueChanged refills cobColumnValue from that column of
        /// dt.
        /// </summary>
        private UltraComboEditor cobColumnName;

        internal ComboBox cobColumnX;

        internal ComboBox cobColumnY;

        /// <summary>
        /// Single view shared by ultGrid and the chart; after filtering its Table is swapped to a
        /// reduced copy, and initParam points it back at dt.
        /// </summary>
        private DataView dataView1;

        private GroupBox groupBox2;

        private GroupBox groupBox3;

        private Panel panel1;

        private Button btnSetChartColumn;

        /// <summary>
        /// Holds one row per column of dt with a tick box; ShowFilterChart keeps only ticked
        /// columns.
        /// </summary>
        private UltraGrid ugSetChartColumn;

        private Button btnExportImage;

        private CheckBox ckbScrolScaleX;

        private GroupBox groupBox4;

        private CheckBox ckbColumnX;

        private Button button3;
        private PropertyGrid propertyGrid1;

        private DataSet ds;

        /// <summary>
        /// Name of the view picked in cmbDataSourceType; Query appends it to its select statement.
        /// </summary>
        private string _EntityName;

        /// <summary>
        /// Full rows of the loaded view or the caller's table; source for the column lists, the
        /// filter values and the rows copied in ShowFilterChart.
        /// </summary>
        private DataTable dt;

        /// <summary>
        /// Last select statement built by Query.
        /// </summary>
        private string _QueryCriteria = "";

        #endregion

        /// <summary>
        ///     类的构造函数，创建类的新实例。
        /// </summary>
        public StatisticChart()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            this.InitializeComponent();
            // No data is loaded here; rows arrive only through Query.
            this.Go();
        }

        /// <summary>
        /// Shows a table supplied by the caller instead of one loaded from a view; the view list is
        /// still filled by Go.
        /// </summary>
        public StatisticChart(System.Data.DataTable inputDt)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            this.InitializeComponent();

            // Go fills its own local table of view names, so this field keeps the caller's table.
            // Go must run before initParam, because bindChart casts cmbChartType.SelectedItem,
            // which is only set once Go has filled the chart type list.
            dt = inputDt;
            this.Go();
            this.initParam();
        }

        /// <summary>
        ///     清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">
        ///     true 则释放托管资源和非托管资源；false 则仅释放非托管资源。
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        ///     设计器支持所需的方法 - 不要使用代码编辑器修改
        ///     此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 =
                new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand(
                "Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 =
                new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnType");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            this.cmbChartType = new System.Windows.Forms.ComboBox();
            this.cmbDataSourceType = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.UltraChart1 = new Infragistics.Win.UltraWinChart.UltraChart();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ckbColumnX = new System.Windows.Forms.CheckBox();
            this.ckbScrolScaleX = new System.Windows.Forms.CheckBox();
            this.btnSetChartColumn = new System.Windows.Forms.Button();
            this.ugSetChartColumn = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.label4 = new System.Windows.Forms.Label();
            this.cobColumnY = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cobColumnX = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.optNotEqual = new System.Windows.Forms.RadioButton();
            this.optEqual = new System.Windows.Forms.RadioButton();
            this.optContain = new System.Windows.Forms.RadioButton();
            this.cobColumnName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cobColumnValue = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ds = new System.Data.DataSet();
            this.dataView1 = new System.Data.DataView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.btnExportImage = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.UltraChart1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.ultGrid)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.ugSetChartColumn)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.cobColumnName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dataView1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbChartType
            // 
            this.cmbChartType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                                                             System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
            this.cmbChartType.Location = new System.Drawing.Point(360, 24);
            this.cmbChartType.Name = "cmbChartType";
            this.cmbChartType.Size = new System.Drawing.Size(192, 21);
            this.cmbChartType.TabIndex = 18;
            this.cmbChartType.Text = "ColumnChart";
            this.cmbChartType.SelectedIndexChanged += new System.EventHandler(this.cmbChartType_SelectedIndexChanged);
            // 
            // cmbDataSourceType
            // 
            this.cmbDataSourceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                                                                  System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
            this.cmbDataSourceType.Location = new System.Drawing.Point(120, 24);
            this.cmbDataSourceType.Name = "cmbDataSourceType";
            this.cmbDataSourceType.Size = new System.Drawing.Size(144, 21);
            this.cmbDataSourceType.TabIndex = 17;
            this.cmbDataSourceType.SelectedIndexChanged += new System.EventHandler(this.cmbDataSourceType_SelectedIndexChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 17);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(914, 449);
            this.tabControl1.TabIndex = 19;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.UltraChart1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(906, 424);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "图表";
            // 
            // UltraChart1
            // 
            this.UltraChart1.Axis.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (255)), ((System.Byte) (248)), ((System.Byte) (220)));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((System.Byte) (255)),
                                                               ((System.Byte) (248)),
                                                               ((System.Byte) (220)));
            this.UltraChart1.Axis.PE = paintElement1;
            this.UltraChart1.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UltraChart1.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.UltraChart1.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.X.MajorGridLines.AlphaLevel = ((System.Byte) (255));
            this.UltraChart1.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.X.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.X.MinorGridLines.AlphaLevel = ((System.Byte) (255));
            this.UltraChart1.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.X.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.X.Visible = true;
            this.UltraChart1.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UltraChart1.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.UltraChart1.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.X2.MajorGridLines.AlphaLevel = ((System.Byte) (255));
            this.UltraChart1.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.X2.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.X2.MinorGridLines.AlphaLevel = ((System.Byte) (255));
            this.UltraChart1.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.X2.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.X2.Visible = false;
            this.UltraChart1.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.UltraChart1.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.UltraChart1.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Y.MajorGridLines.AlphaLevel = ((System.Byte) (255));
            this.UltraChart1.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Y.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.Y.MinorGridLines.AlphaLevel = ((System.Byte) (255));
            this.UltraChart1.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Y.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.Y.Visible = true;
            this.UltraChart1.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UltraChart1.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.UltraChart1.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Y2.MajorGridLines.AlphaLevel = ((System.Byte) (255));
            this.UltraChart1.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Y2.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.Y2.MinorGridLines.AlphaLevel = ((System.Byte) (255));
            this.UltraChart1.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Y2.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.Y2.Visible = false;
            this.UltraChart1.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UltraChart1.Axis.Z.Labels.ItemFormatString = "";
            this.UltraChart1.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Z.MajorGridLines.AlphaLevel = ((System.Byte) (255));
            this.UltraChart1.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Z.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.Z.MinorGridLines.AlphaLevel = ((System.Byte) (255));
            this.UltraChart1.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Z.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.Z.Visible = false;
            this.UltraChart1.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UltraChart1.Axis.Z2.Labels.ItemFormatString = "";
            this.UltraChart1.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Z2.MajorGridLines.AlphaLevel = ((System.Byte) (255));
            this.UltraChart1.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Z2.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.Z2.MinorGridLines.AlphaLevel = ((System.Byte) (255));
            this.UltraChart1.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Z2.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.Z2.Visible = false;
            this.UltraChart1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.UltraChart1.Border.CornerRadius = 5;
            this.UltraChart1.ColorModel.AlphaLevel = ((System.Byte) (150));
            this.UltraChart1.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dash;
            this.UltraChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraChart1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UltraChart1.Location = new System.Drawing.Point(0, 0);
            this.UltraChart1.Name = "UltraChart1";
            this.UltraChart1.Size = new System.Drawing.Size(906, 424);
            this.UltraChart1.TabIndex = 0;
            this.UltraChart1.TitleBottom.Text = "统计图表";
            this.UltraChart1.TitleTop.Text = " <TODAY_DATE:yyyy-MM-dd>";
            this.UltraChart1.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ultGrid);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(906, 424);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "数据";
            this.tabPage2.Visible = false;
            // 
            // ultGrid
            // 
            this.ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(906, 424);
            this.ultGrid.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.propertyGrid1);
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Controls.Add(this.btnSetChartColumn);
            this.tabPage3.Controls.Add(this.ugSetChartColumn);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.cobColumnY);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.cobColumnX);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(906, 424);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "设置";
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Location = new System.Drawing.Point(695, 25);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(206, 328);
            this.propertyGrid1.TabIndex = 29;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ckbColumnX);
            this.groupBox4.Controls.Add(this.ckbScrolScaleX);
            this.groupBox4.Location = new System.Drawing.Point(336, 16);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(304, 160);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "设置图表属性";
            // 
            // ckbColumnX
            // 
            this.ckbColumnX.Location = new System.Drawing.Point(24, 56);
            this.ckbColumnX.Name = "ckbColumnX";
            this.ckbColumnX.Size = new System.Drawing.Size(120, 24);
            this.ckbColumnX.TabIndex = 28;
            this.ckbColumnX.Text = "显示X轴列名称";
            this.ckbColumnX.CheckedChanged += new System.EventHandler(this.ckbColumnX_CheckedChanged);
            // 
            // ckbScrolScaleX
            // 
            this.ckbScrolScaleX.Location = new System.Drawing.Point(24, 24);
            this.ckbScrolScaleX.Name = "ckbScrolScaleX";
            this.ckbScrolScaleX.Size = new System.Drawing.Size(120, 24);
            this.ckbScrolScaleX.TabIndex = 27;
            this.ckbScrolScaleX.Text = "显示水平滚动条";
            this.ckbScrolScaleX.CheckedChanged += new System.EventHandler(this.ckbScrolScaleX_CheckedChanged);
            // 
            // btnSetChartColumn
            // 
            this.btnSetChartColumn.Location = new System.Drawing.Point(24, 8);
            this.btnSetChartColumn.Name = "btnSetChartColumn";
            this.btnSetChartColumn.Size = new System.Drawing.Size(104, 32);
            this.btnSetChartColumn.TabIndex = 26;
            this.btnSetChartColumn.Text = "设置图表字段";
            this.btnSetChartColumn.Click += new System.EventHandler(this.btnSetChartColumn_Click);
            // 
            // ugSetChartColumn
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSetChartColumn.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Caption = "字段名称";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 185;
            ultraGridColumn2.Header.Caption = "选择";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.Caption = "类型";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[]
                                                {ultraGridColumn1, ultraGridColumn2, ultraGridColumn3});
            this.ugSetChartColumn.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugSetChartColumn.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSetChartColumn.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSetChartColumn.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSetChartColumn.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ugSetChartColumn.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSetChartColumn.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ugSetChartColumn.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSetChartColumn.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSetChartColumn.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSetChartColumn.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ugSetChartColumn.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSetChartColumn.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.ugSetChartColumn.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSetChartColumn.DisplayLayout.Override.CellAppearance = appearance12;
            this.ugSetChartColumn.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSetChartColumn.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSetChartColumn.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance15.TextHAlignAsString = "Left";
            this.ugSetChartColumn.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.ugSetChartColumn.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSetChartColumn.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            appearance48.BorderColor = System.Drawing.Color.Silver;
            this.ugSetChartColumn.DisplayLayout.Override.RowAppearance = appearance48;
            this.ugSetChartColumn.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance49.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSetChartColumn.DisplayLayout.Override.TemplateAddRowAppearance = appearance49;
            this.ugSetChartColumn.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSetChartColumn.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSetChartColumn.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular,
                                                                 System.Drawing.GraphicsUnit.Point, ((System.Byte) (134)));
            this.ugSetChartColumn.Location = new System.Drawing.Point(24, 48);
            this.ugSetChartColumn.Name = "ugSetChartColumn";
            this.ugSetChartColumn.Size = new System.Drawing.Size(248, 264);
            this.ugSetChartColumn.TabIndex = 25;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(376, 296);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 16);
            this.label4.TabIndex = 24;
            this.label4.Text = "选择Y数据";
            // 
            // cobColumnY
            // 
            this.cobColumnY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                                                           System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
            this.cobColumnY.Location = new System.Drawing.Point(480, 288);
            this.cobColumnY.Name = "cobColumnY";
            this.cobColumnY.Size = new System.Drawing.Size(154, 21);
            this.cobColumnY.TabIndex = 23;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(376, 272);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 16);
            this.label3.TabIndex = 22;
            this.label3.Text = "选择X数据";
            // 
            // cobColumnX
            // 
            this.cobColumnX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                                                           System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
            this.cobColumnX.Location = new System.Drawing.Point(480, 264);
            this.cobColumnX.Name = "cobColumnX";
            this.cobColumnX.Size = new System.Drawing.Size(154, 21);
            this.cobColumnX.TabIndex = 21;
            this.cobColumnX.SelectedIndexChanged += new System.EventHandler(this.cobColumnX_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.optNotEqual);
            this.groupBox1.Controls.Add(this.optEqual);
            this.groupBox1.Controls.Add(this.optContain);
            this.groupBox1.Controls.Add(this.cobColumnName);
            this.groupBox1.Controls.Add(this.cobColumnValue);
            this.groupBox1.Location = new System.Drawing.Point(120, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 48);
            this.groupBox1.TabIndex = 215;
            this.groupBox1.TabStop = false;
            // 
            // optNotEqual
            // 
            this.optNotEqual.Location = new System.Drawing.Point(248, 16);
            this.optNotEqual.Name = "optNotEqual";
            this.optNotEqual.Size = new System.Drawing.Size(56, 24);
            this.optNotEqual.TabIndex = 217;
            this.optNotEqual.Text = "不等";
            // 
            // optEqual
            // 
            this.optEqual.Location = new System.Drawing.Point(200, 16);
            this.optEqual.Name = "optEqual";
            this.optEqual.Size = new System.Drawing.Size(56, 24);
            this.optEqual.TabIndex = 216;
            this.optEqual.Text = "相等";
            // 
            // optContain
            // 
            this.optContain.Checked = true;
            this.optContain.Location = new System.Drawing.Point(160, 16);
            this.optContain.Name = "optContain";
            this.optContain.Size = new System.Drawing.Size(56, 24);
            this.optContain.TabIndex = 215;
            this.optContain.TabStop = true;
            this.optContain.Text = "包含";
            // 
            // cobColumnName
            // 
            this.cobColumnName.Location = new System.Drawing.Point(8, 16);
            this.cobColumnName.Name = "cobColumnName";
            this.cobColumnName.Size = new System.Drawing.Size(144, 21);
            this.cobColumnName.SyncWithCurrencyManager = false;
            this.cobColumnName.TabIndex = 210;
            this.cobColumnName.ValueChanged += new System.EventHandler(this.cobColumnName_ValueChanged);
            // 
            // cobColumnValue
            // 
            this.cobColumnValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                                                               System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
            this.cobColumnValue.Location = new System.Drawing.Point(304, 16);
            this.cobColumnValue.Name = "cobColumnValue";
            this.cobColumnValue.Size = new System.Drawing.Size(128, 21);
            this.cobColumnValue.TabIndex = 27;
            this.cobColumnValue.SelectedIndexChanged += new System.EventHandler(this.cobColumnValue_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 16);
            this.label5.TabIndex = 26;
            this.label5.Text = "选择过滤字段";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(672, 56);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(96, 40);
            this.button2.TabIndex = 1;
            this.button2.Text = "设置图表属性";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(672, 16);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(96, 32);
            this.button1.TabIndex = 0;
            this.button1.Text = "获取数据";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(24, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 16);
            this.label1.TabIndex = 20;
            this.label1.Text = "选择数据表";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(288, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 16);
            this.label2.TabIndex = 21;
            this.label2.Text = "图类型";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(920, 469);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button3);
            this.groupBox3.Controls.Add(this.btnExportImage);
            this.groupBox3.Controls.Add(this.cmbChartType);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.cmbDataSourceType);
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.button2);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(920, 104);
            this.groupBox3.TabIndex = 23;
            this.groupBox3.TabStop = false;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(784, 56);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(88, 40);
            this.button3.TabIndex = 217;
            this.button3.Text = "导出数据";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnExportImage
            // 
            this.btnExportImage.Location = new System.Drawing.Point(776, 16);
            this.btnExportImage.Name = "btnExportImage";
            this.btnExportImage.Size = new System.Drawing.Size(96, 32);
            this.btnExportImage.TabIndex = 216;
            this.btnExportImage.Text = "导出图片";
            this.btnExportImage.Click += new System.EventHandler(this.btnExportImage_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 104);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(920, 469);
            this.panel1.TabIndex = 24;
            // 
            // StatisticChart
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(920, 573);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox3);
            this.Name = "StatisticChart";
            this.Text = "统计图表";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.UltraChart1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.ultGrid)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.ugSetChartColumn)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.cobColumnName)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dataView1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Fills the view and chart-type lists and sets up the legend and top title. Items are
        /// added without clearing, so this runs once per constructor; a second call would list
        /// every entry twice.
        /// </summary>
        private void Go()
        {
            // Only views whose names start with rpt_ are offered as report sources.
            System.Data.DataTable dt = SQL.GetDataTable(
                "SELECT *  FROM  information_schema.views where table_name like 'rpt_%' order by table_name  ");
            // 获取这个枚举类型的所有值
            foreach (Infragistics.UltraChart.Shared.Styles.ChartType myEnum in Enum.GetValues(typeof (ChartType)))
            {
                //将枚类类型的值存放到ComboBox中
                this.cmbChartType.Items.Add(myEnum);
            }
            // Setting the index raises cmbChartType_SelectedIndexChanged, which calls bindChart.
            this.cmbChartType.SelectedIndex = 0;
            // DropDownList allows only listed items, so SelectedItem stays a ChartType value for
            // the cast in bindChart.
            this.cmbChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataSourceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            // Each row's Table_Name becomes a plain string item, which matches the string cast in
            // cmbDataSourceType_SelectedIndexChanged.
            foreach (DataRow dr in dt.Rows)
            {
                this.cmbDataSourceType.Items.Add(dr["Table_Name"].ToString());
            }

            // The legend is placed at the top and takes 20 percent of the chart's span.
            UltraChart1.Legend.Visible = true;
            UltraChart1.Legend.Location = LegendLocation.Top;
            UltraChart1.Legend.SpanPercentage = 20;
            UltraChart1.TitleTop.Visible = true;
        }

        /// <summary>
        /// Loads every row and column of the picked view into dt, replacing any earlier table, then
        /// rebuilds the display through initParam.
        /// </summary>
        private void Query()
        {
            try
            {
                // Until a view is picked, _EntityName is null and the statement names no table;
                // any query error is shown in the message box below.
                _QueryCriteria = "select * from " + _EntityName;
                dt = SQL.GetDataTable(_QueryCriteria);
                // Reached only if the select succeeded; on failure dt keeps its earlier value and
                // the display is unchanged.
                this.initParam();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text);
            }
        }

        /// <summary>
        /// Re-pointing dataView1 at the full dt also undoes the column and row reduction from any
        /// earlier ShowFilterChart, since that method put a separate copy on the view.
        /// </summary>
        private void initParam()
        {
            // dt is null after the parameterless constructor until a query has run.
            if (dt == null)
                return;
            dataView1.Table = dt;
            ultGrid.DataSource = dataView1;
            this.ShowFilterColumn();
            this.ShowColumnNameGrid();
            this.bindChart();
        }

        private static string EscapeFilterValue(object value)
        {
            // Doubling single quotes keeps the value inside a quoted DataColumn expression
            // literal, e.g. O'Neil becomes O''Neil.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Builds the chart table from dt. For example, if dt has Region, Sales and Year with Year
        /// unticked, and 10 of 50 rows match Region like '%北%', dt1 ends with two columns and 10
        /// rows.
        /// </summary>
        private void ShowFilterChart()
        {
            // Clone copies the schema only, with no rows.
            DataTable dt1 = dt.Clone();
            // 判断列过滤
            foreach (UltraGridRow ur in this.ugSetChartColumn.Rows)
            {
                string columnName = Convert.ToString(ur.Cells["columnName"].Value);
                // Convert.ToBoolean reads the tick cell, which ShowColumnNameGrid fills with a
                // bool.
                if (!Convert.ToBoolean(ur.Cells["Selected"].Value))
                {
                    // Unticked columns are dropped, so only the chosen columns reach the chart.
                    dt1.Columns.Remove(columnName);
                }
            }

            // 行数据过滤
            string filter = dataView1.RowFilter;
            // Column picks and the row match are applied to a fresh copy, so dt always keeps the
            // full loaded rows. This row selection uses the filter already set on dataView1, so
            // contain, equal and not-equal all apply.
            foreach (DataRow dr in dt.Select(filter))
            {
                DataRow drNew = dt1.NewRow();
                // Copies by name over dt1's remaining columns only, because dt1 may lack columns
                // that dt still has.
                foreach (DataColumn dc in dt1.Columns)
                {
                    drNew[dc.ColumnName] = dr[dc.ColumnName];
                }
                dt1.Rows.Add(drNew);
            }
            // Replacing the view's table makes the grid and the chart both show the reduced copy.
            dataView1.Table = dt1;
            // The bottom title shows the chosen filter value.
            UltraChart1.TitleBottom.Text = cobColumnValue.SelectedItem.ToString();
            this.bindChart();
        }

        /// <summary>
        /// Fills the filter list and both axis lists with dt's column names, in dt's column order.
        /// </summary>
        private void ShowFilterColumn()
        {
            // Cleared first so loading another view does not add its columns to the old ones.
            cobColumnName.Items.Clear();
            cobColumnX.Items.Clear();
            cobColumnY.Items.Clear();
            // 填充所有列

            foreach (DataColumn dc in dt.Columns)
            {
                cobColumnName.Items.Add(dc.ColumnName);
                cobColumnX.Items.Add(dc.ColumnName);
                cobColumnY.Items.Add(dc.ColumnName);
            }
        }

        /// <summary>
        /// Builds a new table that describes dt's columns and binds it to ugSetChartColumn, so each
        /// load replaces the previous tick list instead of adding to it.
        /// </summary>
        private void ShowColumnNameGrid()
        {
            DataTable dt1 = new DataTable("columnTableName");
            DataColumn dc = null;
            // 字段列
            dc = new DataColumn("columnName", typeof (string));
            dc.Caption = "字段名称";
            dt1.Columns.Add(dc);

            dc = new DataColumn("columntype", typeof (string));
            dc.Caption = "字段类型";
            dt1.Columns.Add(dc);

            dc = new DataColumn("selected", typeof (bool));
            dc.Caption = "是否显示";
            dt1.Columns.Add(dc);

            // 添加数据
            DataRow dr = null;
            foreach (DataColumn dc1 in dt.Columns)
            {
                dr = dt1.NewRow();
                dr["columnName"] = dc1.ColumnName;
                // DataType.ToString gives the full type name, for example System.Int32.
                dr["columntype"] = dc1.DataType.ToString();
                // Every column starts ticked, so the chart first shows all columns.
                dr["selected"] = true;
                dt1.Rows.Add(dr);
            }

            ugSetChartColumn.DataSource = dt1;
            this.ugSetChartColumn.DataBind();
        }

        /// <summary>
        /// Applies the chosen chart type and binds the chart to dataView1; it is called from
        /// initParam, from ShowFilterChart and whenever the chart type changes. Errors are shown in
        /// a message box and are not thrown.
        /// </summary>
        private void bindChart()
        {
            try
            {
                if (dataView1 == null)
                {
                    return;
                }

                // The cast holds because cmbChartType contains only ChartType values added in Go
                // and is a drop-down list.
                Infragistics.UltraChart.Shared.Styles.ChartType chartType = (
                                                                                Infragistics.UltraChart.Shared.Styles.ChartType)
                                                                            cmbChartType.SelectedItem;
                this.UltraChart1.ChartType = chartType;
                UltraChart1.Data.DataSource = dataView1;
                UltraChart1.Data.DataBind();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            this.Query();
        }

        private void cmbChartType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.bindChart();
        }

        /// <summary>
        /// Hands UltraChart1 and a caption to frmAppearancePicker.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            frmAppearancePicker frmAppearancePicker1 = new frmAppearancePicker();
            frmAppearancePicker1.ShowMe(UltraChart1, "Chart Appearance");
        }

        private void cmbDataSourceType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Picking a view only stores its name; rows load when button1 is clicked.
            _EntityName = (string) cmbDataSourceType.SelectedItem;
        }

        private void UltraChart1_ChartDataClicked(object sender, ChartDataEventArgs e)
        {
        }

        /// <summary>
        /// Needs dt to be loaded. The picked item's display text is the column name and is used as
        /// the row indexer key.
        /// </summary>
        private void cobColumnName_ValueChanged(object sender, System.EventArgs e)
        {
            string columnName = cobColumnName.SelectedItem.DisplayText;
            // Cleared first so only the newly picked column's values are listed.
            cobColumnValue.Items.Clear();
            // Values come from dt, the full loaded table, not from the filtered view.
            foreach (DataRow dr in dt.Rows)
            {
                // Contains compares the boxed cell values with Equals, so each distinct value is
                // listed once; rows holding "A", "B", "A" give two items.
                if (!cobColumnValue.Items.Contains(dr[columnName]))
                {
                    cobColumnValue.Items.Add(dr[columnName]);
                }
            }
        }

        /// <summary>
        /// Builds a DataColumn expression from the picked column, the escaped value and the chosen
        /// operator, then rebuilds the chart table. For example, column City with value Bei'jing
        /// and equal checked gives City = 'Bei''jing'.
        /// </summary>
        private void cobColumnValue_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // 过滤
            string value = EscapeFilterValue(cobColumnValue.SelectedItem);
            // Default expression; every branch below replaces it, so the checked option alone
            // decides the operator.
            string filter = cobColumnName.SelectedItem.DisplayText + " = '" + value + "'";
            if (optContain.Checked)
            {
                // The column is compared as text, so numbers and dates match too. Percent signs on
                // both sides match the value anywhere in the text, e.g. "Convert(col, 'System.String')
                // like '%北%'".
                filter = "Convert(" + cobColumnName.SelectedItem.DisplayText + ", 'System.String') like '%" + value + "%'";
            }
            else if (optEqual.Checked)
            {
                filter = cobColumnName.SelectedItem.DisplayText + " = '" + value + "'";
            }
            else
            {
                // Not-equal is used when neither contain nor equal is checked.
                filter = cobColumnName.SelectedItem.DisplayText + " <> '" + value + "'";
            }
            // The grid and the chart both read dataView1, so this filter reaches both before
            // ShowFilterChart gives the view a new table.
            dataView1.RowFilter = filter;
            this.ShowFilterChart();
        }

        private void cobColumnX_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            cobColumnX.SelectedItem.ToString();
        }

        /// <summary>
        /// Asks for a file path and writes the chart's current image there only if the dialog
        /// returns OK.
        /// </summary>
        private void btnExportImage_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();

            //设置文件类型 
            sfd.Filter = "Jpg File(*.jpg)|*.jpg";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Saves the chart's current image as JPEG; the dialog filter only suggests the
                // extension.
                UltraChart1.Image.Save(sfd.FileName, ImageFormat.Jpeg);
            }
        }

        private void ckbColumnX_CheckedChanged(object sender, System.EventArgs e)
        {
            // The X-axis item labels are visible only while this box is ticked.
            this.UltraChart1.Axis.X.Labels.Visible = ckbColumnX.Checked;
        }

        private void ckbScrolScaleX_CheckedChanged(object sender, System.EventArgs e)
        {
            // The horizontal scroll bar on the X axis is shown only while this box is ticked.
            this.UltraChart1.Axis.X.ScrollScale.Visible = ckbScrolScaleX.Checked;
        }

        private void button3_Click(object sender, System.EventArgs e)
        {
            // Exports what ultGrid shows, which follows dataView1 and its current filter.
            ultGridHelper.GXExportToExcel(this.ultGrid);
        }

        private void btnSetChartColumn_Click(object sender, System.EventArgs e)
        {
        }
    }
}
