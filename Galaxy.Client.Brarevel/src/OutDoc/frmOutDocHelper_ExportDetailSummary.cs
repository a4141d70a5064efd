/*
 * Runs a stored procedure over the caller-supplied strXml, loads its rows into a hidden grid bound
 * to a one-table DataSet, and exports that grid to Excel. The caller must set strXml before the
 * export button is clicked. The query fills the same table name that the grid uses as its
 * DataMember.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Brarevel.OutDoc
{
    public class frmOutDocHelper_ExportDetailSummary : Form
    {

        private IContainer components;
        private PictureBox pictureBox1;
        private Label label2;
        private Label lblInfo;
        private Label label1;
        private Button btnExit;
        private Button btnOK;
        private DataSet ds;
        private DataTable dataTable2;
        private DataColumn dataColumn26;
        private DataColumn dataColumn27;
        private DataColumn dataColumn28;
        private DataColumn dataColumn29;
        private DataColumn dataColumn30;
        /// <summary>
        /// Hidden; it serves only as the source for the Excel export.
        /// </summary>
        private UltraGrid ultGrid;
        /// <summary>
        /// Set by the caller before export; null is treated as an empty string.
        /// </summary>
        public string strXml = "";

        public frmOutDocHelper_ExportDetailSummary()
        {
            this.InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {       
            base.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Single quotes are doubled so the value stays inside the N'...' literal, e.g. a'b
            // becomes a''b.
            string sSQL = string.Format("exec p_wmsOutDoc_GetConfirmedDetailSummary " + " N'{0}'", (this.strXml ?? "").Replace("'", "''"));

            Galaxy.Client.Smart.SQL.QueryData(this.ds,  "出库汇总", sSQL,  true );

            // An empty result skips the export, but the form closes either way.
            if (this.ultGrid.Rows.Count != 0)
            {
                ultGridHelper.GXExportToExcel(this.ultGrid);
            }
            base.Close();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmOutDocHelper_ExportDetailSummary));
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band = new Infragistics.Win.UltraWinGrid.UltraGridBand("出库汇总", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SKU");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品中文名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("已分配数量");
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
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.pictureBox1 = new PictureBox();
            this.label2 = new Label();
            this.lblInfo = new Label();
            this.label1 = new Label();
            this.btnExit = new Button();
            this.btnOK = new Button();
            this.ds = new DataSet();
            this.dataTable2 = new DataTable();
            this.dataColumn26 = new DataColumn();
            this.dataColumn27 = new DataColumn();
            this.dataColumn28 = new DataColumn();
            this.dataColumn29 = new DataColumn();
            this.dataColumn30 = new DataColumn();
            this.ultGrid = new UltraGrid();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.ds)).BeginInit();
            ((ISupportInitialize)(this.dataTable2)).BeginInit();
            ((ISupportInitialize)(this.ultGrid)).BeginInit();
            base.SuspendLayout();
            this.pictureBox1.Dock = DockStyle.Left;
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0xab, 0x136);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.MidnightBlue;
            this.label2.Location = new Point(0xbc, 11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x3b, 14);
            this.label2.TabIndex = 11;
            this.label2.Text = "功能说明";
            this.lblInfo.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblInfo.ForeColor = Color.MidnightBlue;
            this.lblInfo.Location = new Point(0xbc, 0x22);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(0x12d, 0x25);
            this.lblInfo.TabIndex = 10;
            this.lblInfo.Text = "1. 将选中出库单(可多选)的分配明细按照SKU汇总后导出到Excel;";
            this.label1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.MidnightBlue;
            this.label1.Location = new Point(0xbc, 0x47);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x12d, 0x25);
            this.label1.TabIndex = 12;
            this.label1.Text = "2. 出库单必须已经确认, 否则不能导出!";
            this.btnExit.BackColor = Color.FromArgb(0x80, 0x80, 0xff);
            this.btnExit.FlatStyle = FlatStyle.Popup;
            this.btnExit.Location = new Point(0x163, 0xfe);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(100, 30);
            this.btnExit.TabIndex = 14;
            this.btnExit.Text = "关闭";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.btnOK.BackColor = Color.FromArgb(0x80, 0x80, 0xff);
            this.btnOK.FlatStyle = FlatStyle.Popup;
            this.btnOK.Location = new Point(220, 0xfe);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(100, 30);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "导出";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.ds.DataSetName = "NewDataSet";
            DataTable[] tables = new DataTable[] { this.dataTable2 };
            this.ds.Tables.AddRange(tables);
            DataColumn[] columns = new DataColumn[] { this.dataColumn26, this.dataColumn27, this.dataColumn28, this.dataColumn29, this.dataColumn30 };
            this.dataTable2.Columns.AddRange(columns);
            this.dataTable2.TableName = "出库汇总";
            this.dataColumn26.ColumnName = "产品ID";
            this.dataColumn26.DataType = typeof(int);
            this.dataColumn27.ColumnName = "SKU";
            this.dataColumn28.ColumnName = "产品中文名称";
            this.dataColumn29.ColumnName = "单位";
            this.dataColumn30.ColumnName = "已分配数量";
            this.dataColumn30.DataType = typeof(decimal);
            this.ultGrid.DataMember = "出库汇总";
            this.ultGrid.DataSource = this.ds;
            appearance.BackColor = SystemColors.Window;
            appearance.BorderColor = SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance;
            column.Header.VisiblePosition = 0;
            column2.Header.VisiblePosition = 1;
            column3.Header.VisiblePosition = 2;
            column4.Header.VisiblePosition = 3;
            column5.Header.VisiblePosition = 4;
            UltraGridColumn[] columnArray1 = new UltraGridColumn[] { column, column2, column3, column4, column5 };
            band.Columns.AddRange(columnArray1);
            this.ultGrid.DisplayLayout.BandsSerializer.Add(band);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new Point(0x236, 0x47);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new Size(0x69, 0x8f);
            this.ultGrid.TabIndex = 15;
            this.ultGrid.Text = "ultGrid2";
            this.ultGrid.Visible = false;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size( 0x1f2, 0x136);
            base.Controls.Add(this.ultGrid);
            base.Controls.Add(this.btnExit);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.lblInfo);
            base.Controls.Add(this.pictureBox1);
            this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmOutDocHelper_ExportDetailSummary";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "导出出库汇总表";
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.ds)).EndInit();
            ((ISupportInitialize)(this.dataTable2)).EndInit();
            ((ISupportInitialize)(this.ultGrid)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
