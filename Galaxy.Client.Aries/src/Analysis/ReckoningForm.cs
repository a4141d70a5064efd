/*
 * Runs ad-hoc filters over one database view and shows the rows in the grid. The constructors set
 * the title, layout file name, entity name and schema, then fill two column pickers from
 * V_ColumnAll: date columns go to one picker and all other columns to the other. Each query button
 * writes a SELECT into _QueryCriteria, as a text condition, a date range, or both. All of them
 * then call Query, which runs that text, binds the result to ultGrid and formats the columns.
 * Export and chart work on whatever the grid currently holds. InitializeComponent must run before
 * InitQueryColumn, because it creates the combos that method fills.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Galaxy.Base.DataHelper;
using Galaxy.Base.BusinessHelper;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;
namespace Galaxy.Client.Aries.Analysis
{
    #region ReckoningForm
    public class ReckoningForm : Galaxy.Client.Environment.Common.frmQueryFormBase
    {
        #region Designer Generated Code      
        /// <summary>
        /// Bound to the grid by the designer. Each query replaces that binding with the table
        /// returned for the query, so this DataSet only backs the empty grid shown before the first
        /// query.
        /// </summary>
        private DataSet ds;


        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// Builds no controls and loads no columns. Only the other two constructors call
        /// InitializeComponent and InitQueryColumn.
        /// </summary>
        public ReckoningForm()
        {
        }
        /// <summary>
        /// Used for the window title and in the FROM clause of every filtered query. The default
        /// query uses _EntityName instead, which both constructors set to the same value.
        /// </summary>
        string m_ViewName;
        public ReckoningForm(string viewName)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // _Schema keeps its "dbo" field default here, which matches the schema passed to
            // InitQueryColumn below. The date pickers keep the designer's fixed value.
            _LoadSetting = false;
            m_ViewName = viewName;
            this.Text = m_ViewName;
            _lytFileName = m_ViewName+".lyt";
            _EntityName = m_ViewName;
            InitQueryColumn( viewName,"dbo");
        }
        /// <summary>
        /// Unlike the single-argument constructor, this one sets the schema and starts the date
        /// range one month back from today.
        /// </summary>
        public ReckoningForm(string viewName,bool LoadSetting,string schema)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            _LoadSetting = LoadSetting;
            m_ViewName = viewName;
            this.Text = m_ViewName;
            _lytFileName = m_ViewName + ".lyt";
            _EntityName = m_ViewName;
            // Set before any query runs, so the default query and the filtered queries all prefix
            // this schema to the view name.
            _Schema=schema;
            InitQueryColumn(viewName,schema);
            // This overrides the fixed date the designer put in, so the range runs from one month
            // ago to today.
            dtFrom.Value = System.DateTime.Today.AddMonths(-1);
            dtTo.Value = System.DateTime.Today;
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing is true; the base form is always
            // told to dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private Infragistics.Win.Misc.UltraButton btnChart;
        private Infragistics.Win.Misc.UltraButton btnCombSearch;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cobColumnDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtFrom;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtTo;
        private Infragistics.Win.Misc.UltraButton btnQuery;
        private Infragistics.Win.Misc.UltraButton btnSetLayout;
        private Infragistics.Win.Misc.UltraButton btnQuery2;
        private Infragistics.Win.Misc.UltraButton btnExport;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton optNotEqual;
        private System.Windows.Forms.RadioButton optEqual;
        private System.Windows.Forms.RadioButton optContain;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtContent;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cobColumnName;
        private System.Windows.Forms.RadioButton optMore;
        #endregion

        #region InitializeComponent
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnChart = new Infragistics.Win.Misc.UltraButton();
            this.btnCombSearch = new Infragistics.Win.Misc.UltraButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cobColumnDate = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.dtFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.btnQuery2 = new Infragistics.Win.Misc.UltraButton();
            this.btnSetLayout = new Infragistics.Win.Misc.UltraButton();
            this.btnExport = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.optNotEqual = new System.Windows.Forms.RadioButton();
            this.optEqual = new System.Windows.Forms.RadioButton();
            this.optContain = new System.Windows.Forms.RadioButton();
            this.txtContent = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cobColumnName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnQuery = new Infragistics.Win.Misc.UltraButton();
            this.optMore = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cobColumnDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cobColumnName)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance26;
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance27;
            appearance28.BackColor = System.Drawing.SystemColors.Highlight;
            appearance28.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance28;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance20;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance19.BackColor = System.Drawing.SystemColors.Control;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance19;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance31;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance32;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 129);
            this.ultGrid.Size = new System.Drawing.Size(957, 478);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnChart);
            this.groupBox3.Controls.Add(this.btnCombSearch);
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Controls.Add(this.btnSetLayout);
            this.groupBox3.Controls.Add(this.btnExport);
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(957, 129);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            // 
            // btnChart
            // 
            this.btnChart.Location = new System.Drawing.Point(713, 72);
            this.btnChart.Name = "btnChart";
            this.btnChart.Size = new System.Drawing.Size(64, 43);
            this.btnChart.TabIndex = 223;
            this.btnChart.Text = "图表统计";
            this.btnChart.Click += new System.EventHandler(this.btnChart_Click);
            // 
            // btnCombSearch
            // 
            this.btnCombSearch.Location = new System.Drawing.Point(532, 72);
            this.btnCombSearch.Name = "btnCombSearch";
            this.btnCombSearch.Size = new System.Drawing.Size(113, 43);
            this.btnCombSearch.TabIndex = 222;
            this.btnCombSearch.Text = "查询一+查询二";
            this.btnCombSearch.Click += new System.EventHandler(this.btnCombSearch_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.cobColumnDate);
            this.groupBox2.Controls.Add(this.dtFrom);
            this.groupBox2.Controls.Add(this.dtTo);
            this.groupBox2.Controls.Add(this.btnQuery2);
            this.groupBox2.Location = new System.Drawing.Point(12, 64);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(514, 52);
            this.groupBox2.TabIndex = 218;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询二";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(160, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 212;
            this.label1.Text = "介于";
            // 
            // cobColumnDate
            // 
            this.cobColumnDate.Location = new System.Drawing.Point(8, 17);
            this.cobColumnDate.Name = "cobColumnDate";
            this.cobColumnDate.Size = new System.Drawing.Size(128, 21);
            this.cobColumnDate.TabIndex = 211;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTime = new System.DateTime(2011, 3, 23, 0, 0, 0, 0);
            this.dtFrom.FormatString = "yyyy-MM-dd ";
            this.dtFrom.Location = new System.Drawing.Point(216, 17);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(96, 21);
            this.dtFrom.TabIndex = 78;
            this.dtFrom.Value = new System.DateTime(2011, 3, 23, 0, 0, 0, 0);
            // 
            // dtTo
            // 
            this.dtTo.DateTime = new System.DateTime(2011, 3, 23, 0, 0, 0, 0);
            this.dtTo.FormatString = "yyyy-MM-dd";
            this.dtTo.Location = new System.Drawing.Point(336, 17);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(96, 21);
            this.dtTo.TabIndex = 81;
            this.dtTo.Value = new System.DateTime(2011, 3, 23, 0, 0, 0, 0);
            // 
            // btnQuery2
            // 
            this.btnQuery2.Location = new System.Drawing.Point(452, 15);
            this.btnQuery2.Name = "btnQuery2";
            this.btnQuery2.Size = new System.Drawing.Size(56, 26);
            this.btnQuery2.TabIndex = 219;
            this.btnQuery2.Text = "查询二";
            this.btnQuery2.Click += new System.EventHandler(this.btnQuery2_Click);
            // 
            // btnSetLayout
            // 
            this.btnSetLayout.Location = new System.Drawing.Point(783, 72);
            this.btnSetLayout.Name = "btnSetLayout";
            this.btnSetLayout.Size = new System.Drawing.Size(56, 43);
            this.btnSetLayout.TabIndex = 220;
            this.btnSetLayout.Text = "设置";
            this.btnSetLayout.Click += new System.EventHandler(this.btnSetLayout_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(651, 72);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(56, 43);
            this.btnExport.TabIndex = 211;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.optNotEqual);
            this.groupBox1.Controls.Add(this.optEqual);
            this.groupBox1.Controls.Add(this.optContain);
            this.groupBox1.Controls.Add(this.txtContent);
            this.groupBox1.Controls.Add(this.cobColumnName);
            this.groupBox1.Controls.Add(this.btnQuery);
            this.groupBox1.Controls.Add(this.optMore);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(514, 52);
            this.groupBox1.TabIndex = 214;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询一";
            // 
            // optNotEqual
            // 
            this.optNotEqual.Location = new System.Drawing.Point(232, 17);
            this.optNotEqual.Name = "optNotEqual";
            this.optNotEqual.Size = new System.Drawing.Size(50, 26);
            this.optNotEqual.TabIndex = 217;
            this.optNotEqual.Text = "不等";
            // 
            // optEqual
            // 
            this.optEqual.Location = new System.Drawing.Point(184, 17);
            this.optEqual.Name = "optEqual";
            this.optEqual.Size = new System.Drawing.Size(57, 26);
            this.optEqual.TabIndex = 216;
            this.optEqual.Text = "相等";
            // 
            // optContain
            // 
            this.optContain.Checked = true;
            this.optContain.Location = new System.Drawing.Point(136, 17);
            this.optContain.Name = "optContain";
            this.optContain.Size = new System.Drawing.Size(57, 26);
            this.optContain.TabIndex = 215;
            this.optContain.TabStop = true;
            this.optContain.Text = "包含";
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(336, 17);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(104, 21);
            this.txtContent.TabIndex = 83;
            this.txtContent.Tag = "";
            // 
            // cobColumnName
            // 
            this.cobColumnName.Location = new System.Drawing.Point(8, 17);
            this.cobColumnName.Name = "cobColumnName";
            this.cobColumnName.Size = new System.Drawing.Size(128, 21);
            this.cobColumnName.TabIndex = 210;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(452, 15);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(56, 26);
            this.btnQuery.TabIndex = 80;
            this.btnQuery.Text = "查询一";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // optMore
            // 
            this.optMore.Location = new System.Drawing.Point(288, 17);
            this.optMore.Name = "optMore";
            this.optMore.Size = new System.Drawing.Size(53, 26);
            this.optMore.TabIndex = 217;
            this.optMore.Text = "大于";
            // 
            // ReckoningForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(957, 607);
            this.Controls.Add(this.groupBox3);
            this.Name = "ReckoningForm";
            this.Text = "台帐";
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cobColumnDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cobColumnName)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Holds the SQL text that the query buttons share. An empty string makes Query build the
        /// full-view SELECT; otherwise Query runs this text as it stands.
        /// </summary>
        string _QueryCriteria = "";
        /// <summary>
        /// The view name plus an extension, e.g. "Orders" gives "Orders.lyt".
        /// </summary>
        string _lytFileName = "";
        string _EntityName = "";
        string _Schema = "dbo";
        /// <summary>
        /// Unlike Query, this binds the view without a schema prefix, applies no column formatting
        /// and has no error handling. It also overwrites _QueryCriteria.
        /// </summary>
        private void Go(string viewName)
        {
            _QueryCriteria = "SELECT   * FROM  " + viewName;
            dt = SQL.GetDataTable(_QueryCriteria);
            ultGrid.SetDataBinding(dt, "");
        }
        private void LoadLayoutFile()
        {
        }
        bool _LoadSetting = false;
        /// <summary>
        /// The table from the latest successful GetDataTable call in Query or Go. The chart reads
        /// the grid's DataSource rather than this field.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Doubles single quotes so that the value can sit inside a '...' literal, e.g. O'Neil
        /// becomes O''Neil. A null value becomes an empty literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        /// <summary>
        /// Wraps a column name in brackets and doubles any "]" inside it, so a name like a]b
        /// becomes [a]]b]. The name arrives as an object and is never null, because the callers
        /// return early when the combo value is null.
        /// </summary>
        private static string QuoteIdentifier(object name)
        {
            return "[" + name.ToString().Replace("]", "]]") + "]";
        }
        /// <summary>
        /// Numbers are normalised to invariant culture so that group and decimal separators produce
        /// valid SQL, e.g. "12,000" becomes 12000. Text that is not a number falls back to an
        /// escaped literal.
        /// </summary>
        private static string ToSqlNumberLiteral(string value)
        {
            decimal number;
            // NumberStyles.Number accepts a sign, group separators and a decimal point, but not an
            // exponent or a currency symbol. So "1e3" or "$5" falls back to a quoted literal.
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
                return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return "'" + EscapeSql(value) + "'";
        }
        private void Query(bool displayCriteriaForm)
        {
            try
            {
                // The first call has no stored query and lists the whole schema-qualified view.
                // After that, each query string is kept in _QueryCriteria and runs again.
                if (_QueryCriteria.Length == 0)
                    _QueryCriteria = "SELECT   * FROM  " + _Schema+"."+ _EntityName;

                // If this throws, the catch shows the message and the grid keeps its previous
                // rows. _QueryCriteria still holds the failing text, so a later call with no
                // column chosen runs that same text again.
                dt = SQL.GetDataTable(_QueryCriteria);
                ultGrid.SetDataBinding(dt, "");
                // The column settings are applied after binding, because the band's columns exist
                // only once the grid has a data source.
                InitultraGridColumn();
                LoadLayoutFile();
            }
            catch (Exception e)
            {
                // The form's title, which is the view name, is used as the caption of the message
                // box.
                MessageBox.Show(e.Message, this.Text);
            }
        }
        void btnQuery_Click(object sender, System.EventArgs e)
        {
            // With no column chosen, the last stored query (or the full view) runs again, so
            // whatever filter ran before stays in effect.
            if (cobColumnName.Value == null)
            {
                Query(false);
                return;
            }
            if (optNotEqual.Checked)
            {
                // In SQL a comparison with NULL is never true. Rows whose column is NULL therefore
                // match neither the "not equal" nor the "equal" condition.
                _QueryCriteria = "SELECT * FROM " +_Schema+"."+ m_ViewName + " WHERE " + QuoteIdentifier(cobColumnName.Value) + "!=  '" + EscapeSql(txtContent.Text) + "' ";
            }
            else if (optEqual.Checked)
            {
                _QueryCriteria = "SELECT * FROM " +_Schema+"."+ m_ViewName + "  WHERE " + QuoteIdentifier(cobColumnName.Value) + "  =  '" + EscapeSql(txtContent.Text) + "' ";
            }
            else if (optContain.Checked)
            {
                // EscapeSql only doubles quotes, so % and _ typed by the user still act as LIKE
                // wildcards. For example, "a_b" also matches "axb".
                _QueryCriteria = "SELECT * FROM " +_Schema+"."+ m_ViewName + " WHERE " + QuoteIdentifier(cobColumnName.Value) + " LIKE '%" + EscapeSql(txtContent.Text) + "%'";
            }
            else if (optMore.Checked)
            {
                // For "greater than", input that parses as an invariant-culture number goes in
                // unquoted, e.g. "1,200.5" becomes 1200.5. Anything else is sent as a quoted
                // string.
                _QueryCriteria = "SELECT * FROM " +_Schema+"."+ m_ViewName + " WHERE " + QuoteIdentifier(cobColumnName.Value) + " > " + ToSqlNumberLiteral(txtContent.Text);
            }
            // If none of the four options were checked, _QueryCriteria would keep its previous
            // text and that query would run again.
            Query(false);
        }

        private void btnQuery2_Click(object sender, EventArgs e)
        {
            // This is the same fallback as in the first query: with no date column chosen, the
            // stored query runs again.
            if (cobColumnDate.Value == null)
            {
                Query(false);
                return;
            }

            // Only the end date is widened: the To value moves one day forward, so rows stamped
            // during the last selected day still fall inside BETWEEN. The result of these two
            // lines is never read; the query below applies the same AddDays(1) to dtTo.DateTime
            // itself.
            DateTime today = Convert.ToDateTime(this.dtTo.Value);
            today = today.AddDays(1);
            // The From bound is the control value's ToString(), so its text comes from the current
            // culture, while the To bound is a short date. The database has to parse both strings
            // as dates.
            _QueryCriteria = "SELECT * FROM " +_Schema+"."+ m_ViewName + " WHERE " + QuoteIdentifier(cobColumnDate.Value) + " BETWEEN  '" + dtFrom.Value.ToString()
                + "' AND '" + dtTo.DateTime.AddDays(1).ToShortDateString() + "'";
            // BETWEEN includes both ends. With To set to day D, the upper bound is D+1 at
            // midnight, so a row stamped exactly at that midnight is also returned.
            Query(false);
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is currently bound, which means the result of the last query
            // that succeeded.
            Galaxy.Client.Smart.ultGridHelper.GXExportToExcel(ultGrid);
        }
        private void InitQueryColumn(string viewName,string schema)
        {
            // The view and schema names sit inside quoted literals, so they are escaped before
            // they are formatted in.
            string szsql = string.Format( "SELECT   * FROM V_ColumnAll where TABLE_NAME='{0}' and table_schema='{1}'", EscapeSql(viewName), EscapeSql(schema));
            DataTable dt =null;
             dt = SQL.GetDataTable(szsql);
             // The combos are cleared on every call, so calling this again does not duplicate the
             // column entries.
             cobColumnName.Items.Clear();
             cobColumnDate.Items.Clear();
            // The lists are cleared before the null check, so a failed lookup leaves both combos
            // empty instead of keeping stale columns.
            if (dt == null)
                return;
            // The type names are compared in lower case, so "DATETIME" matches. Columns of type
            // date, smalldatetime or datetimeoffset land in the text-condition list.
            foreach (DataRow dr in dt.Rows)
            {
                // Only datetime and datetime2 columns are offered for the date range; every other
                // type, numbers included, goes to the text condition list.
                if (dr["Data_Type"].ToString().ToLower() == "datetime" || dr["Data_Type"].ToString().ToLower() == "datetime2")
                {
                    cobColumnDate.Items.Add(dr["Column_Name"]);
                }
                else
                {
                    cobColumnName.Items.Add(dr["Column_Name"]);
                }
            }
        }
        private void InitultraGridColumn()
        {
            // Only the root band is formatted; any child bands keep their default column settings.
            foreach (UltraGridColumn column in ultGrid.DisplayLayout.Bands[0].Columns )
            {
                // The DataType name is the full type name, e.g. "System.DateTime", which is
                // lowercased before the comparison.
                if (column.DataType.ToString().ToLower() == "system.datetime")
                {
                    // This display format hides seconds; the stored values are unchanged.
                    column.Format = "yyyy-MM-dd HH:mm";
                }
                if (column.DataType.ToString().ToLower() == "system.double" ||
                    column.DataType.ToString().ToLower() == "system.decimal")
                {
                    // Row summaries are turned on only for double and decimal columns. Integer
                    // columns get no totals.
                    column.AllowRowSummaries = AllowRowSummaries.True;
                }
            }
        }
        private void btnSetLayout_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 查询一和查询二 多条件查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCombSearch_Click(object sender, EventArgs e)
        {
            // The combined search needs both a text column and a date column. If either is missing
            // it quietly does nothing and the grid keeps its last result.
            if (cobColumnName.Value == null || cobColumnDate.Value == null)
            {
                return;
            }
            // The branches mirror the first query's operators. The final else covers the
            // "contains" option and any other state.
            if (optNotEqual.Checked)
            {
                // As in the date-only query, the To date moves one day forward, so rows stamped
                // during the last selected day still fall inside BETWEEN.
                _QueryCriteria = "SELECT * FROM " + _Schema + "." + m_ViewName + " WHERE " + QuoteIdentifier(cobColumnName.Value) + "!=  '" + EscapeSql(txtContent.Text) + "' and "
                    + QuoteIdentifier(cobColumnDate.Value) + " BETWEEN  '" + dtFrom.Value.ToString() + "' AND '" + dtTo.DateTime.AddDays(1).ToShortDateString() + "'";
            }
            else if (optEqual.Checked)
            {
                _QueryCriteria = "SELECT * FROM " + _Schema + "." + m_ViewName + "  WHERE " + QuoteIdentifier(cobColumnName.Value) + "  =  '" + EscapeSql(txtContent.Text) + "' and "
                    + QuoteIdentifier(cobColumnDate.Value) + " BETWEEN  '" + dtFrom.Value.ToString() + "' AND '" + dtTo.DateTime.AddDays(1).ToShortDateString() + "'"; ;
            }
            else if (optMore.Checked)
            {
                // Worked example: the text "1,200" with a date range from A to D builds "[col] >
                // 1200 and [date] BETWEEN 'A…' AND 'D+1'".
                _QueryCriteria = "SELECT * FROM " + _Schema + "." + m_ViewName + " WHERE " + QuoteIdentifier(cobColumnName.Value) + " > " + ToSqlNumberLiteral(txtContent.Text) + " and "
                    + QuoteIdentifier(cobColumnDate.Value) + " BETWEEN  '" + dtFrom.Value.ToString() + "' AND '" + dtTo.DateTime.AddDays(1).ToShortDateString() + "'";
            }
            else
            {
                _QueryCriteria = "SELECT * FROM " + _Schema + "." + m_ViewName + " WHERE " + QuoteIdentifier(cobColumnName.Value) + " LIKE '%" + EscapeSql(txtContent.Text) + "%' and "
                   + QuoteIdentifier(cobColumnDate.Value) + " BETWEEN  '" + dtFrom.Value.ToString() + "' AND '" + dtTo.DateTime.AddDays(1).ToShortDateString() + "'";
            }
            // The combined text replaces _QueryCriteria. A later single-condition query, or a call
            // with no column chosen, starts from this stored text.
            Query(false);
        }
        /// <summary>
        /// 图表显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChart_Click(object sender, EventArgs e)
        {
            try
            {
                // The chart gets a copy of the bound table, so later queries can rebind the grid
                // without changing an open chart. This cast throws if the grid was never bound;
                // the catch below shows that error.
                StatisticChart scf = new StatisticChart(((DataTable)ultGrid.DataSource).Copy());
                // Show is modeless, so the user can keep running queries while the chart stays
                // open on its own copy of the data.
                scf.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text);
            }
        }
    }
    #endregion
   
}
