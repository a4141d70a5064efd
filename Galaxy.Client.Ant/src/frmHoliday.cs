/*
 * Shows the holiday dates of one chosen year in a grid. The constructor fills the year combo with
 * the distinct years found in bas.v_Holiday, selects the current year, styles the grid and then
 * runs a first query. QueryData rebuilds the shared condition list as a date range for the
 * selected year and passes the dataset and view to the inherited DoQuery.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Galaxy.Client.NebulaCommon.ControlExtend;
using Galaxy.Client.Environment.CommonForm;

namespace Galaxy.Client.Ant
{
    /// <summary>
    /// 休假日档。
    /// </summary>
    public class frmHoliday : Galaxy.Client.NebulaCommon.FormBase.frmBaseQuery
    {
        private Infragistics.Win.Misc.UltraLabel lblYear;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoYear;

        private DataSet ds;
        private DataTable dtHoliday;
        private DataColumn dcHolidayDate;

        /// <summary>
        /// 构造函数。
        /// </summary>
        public frmHoliday()
        {
            // Must run first, because the helper calls below use infoYear and ultGrid, which are
            // only created here.
            InitializeComponent();
            _strPrimaryKey = string.Empty;
            _strRemarkCategory = "";

            ultComboEditorHelper.EXFromSql(this.infoYear, @"select distinct year(休假日) as 年份 from bas.v_Holiday order by 年份", "年份", "年份", false);
            infoYear.Value = DateTime.Now.Year.ToString();

            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetGridNormalStyle(this.ultGrid, true, true);
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnDate(this.ultGrid, "休假日");
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnSummary(this.ultGrid, true, string.Empty);
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnButtonBig(this.ultGrid, "");
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnButton(this.ultGrid, "");
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnAligmentToCenter(this.ultGrid, "休假日");

            InitEvent();
            // Runs after the year is set, since QueryData reads infoYear.Value to build its
            // filter.
            InitData();
        }

        private void InitEvent()
        {
        }

        private void InitData()
        {
            QueryData(string.Empty);
        }

        /// <summary>
        /// 查询数据。
        /// </summary>
        /// <param name="id">编号。</param>
        protected override void QueryData(string id)
        {
            // Cleared each time so conditions from an earlier query do not stack up.
            _ConditionList.Clear();

            object occurYear = infoYear.Value;
            int year;
            // A value that does not parse as an integer, such as null, leaves yearText empty, and
            // the bounds then become "-01-01" and "-12-31".
            string yearText = int.TryParse(Convert.ToString(occurYear), out year) ? year.ToString() : string.Empty;
            string strStartDate = string.Format("{0}-01-01", yearText);
            string strEndDate = string.Format("{0}-12-31", yearText);

            // Both bounds are inclusive; for the year 2023 the condition reads 休假日 >= '2023-01-01'
            // and 休假日 <= '2023-12-31'.
            _ConditionList.Add(string.Format("休假日 >= '{0}' and 休假日 <= '{1}'", strStartDate, strEndDate));

            DoQuery(ds, "Holiday", "bas.v_Holiday", "休假日", id);
        }

        /// <summary>
        /// 释放所有资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Holiday", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("休假日");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.dtHoliday = new System.Data.DataTable();
            this.dcHolidayDate = new System.Data.DataColumn();
            this.infoYear = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblYear = new Infragistics.Win.Misc.UltraLabel();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHoliday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYear)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.lblYear);
            this.grpQuickQuery.Controls.Add( this.infoYear);
            this.grpQuickQuery.Size = new System.Drawing.Size(784, 56);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance9;
            ultraGridColumn73.Header.VisiblePosition = 0;
            ultraGridColumn73.Width = 136;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn73});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.PrefixWithEmptyCell;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.ultGrid.DisplayLayout.GroupByBox.Prompt = "请把要分组的列拖放到这里";
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance28;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance3.BackColor = System.Drawing.SystemColors.Control;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";
            appearance13.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.TextVAlignAsString = "Middle";
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance15;
            this.ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 99);
            this.ultGrid.Size = new System.Drawing.Size(784, 510);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtHoliday});
            // 
            // dtHoliday
            // 
            this.dtHoliday.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcHolidayDate});
            this.dtHoliday.TableName = "Holiday";
            // 
            // dcHolidayDate
            // 
            this.dcHolidayDate.ColumnName = "休假日";
            this.dcHolidayDate.DataType = typeof(System.DateTime);
            // 
            // infoYear
            // 
            this.infoYear.Location = new System.Drawing.Point(57, 20);
            this.infoYear.Name = "infoYear";
            this.infoYear.Size = new System.Drawing.Size(113, 22);
            this.infoYear.TabIndex = 10;
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(12, 24);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(39, 18);
            this.lblYear.TabIndex = 11;
            this.lblYear.Text = "年份";
            // 
            // frmHoliday
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 609);
            this.Name = "frmHoliday";
            this.Text = "休假日";
            this.Controls.SetChildIndex(this.grpQuickQuery, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHoliday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion 
    }
}
