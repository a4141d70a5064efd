/*
 * Shows, in a fixed-size dialog, the 核销 rows linked to one receivable ID, read from
 * v_ReceivableToIncome into the HXDetails table that the grid is bound to. The constructor styles
 * the grid, stores the ID and loads the rows, and LoadData reruns the same query. The menu exports
 * the grid to Excel or runs p_Income_HXUndo for the selected rows, then sets Changed and reloads
 * after a positive result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Aries.Receivables
{
    public class frmReceivablesShowHX : Form
    {
        /// <summary>
        /// Set true only after a delete returns a positive count; it is public so the code that
        /// opened the form can read it.
        /// </summary>
        public bool Changed = false;
        private IContainer components;
        private Button btnClose;
        private DataColumn dataColumn3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn12;
        private DataColumn dataColumn8;
        private ToolStripMenuItem btnOperate;
        private ToolStripMenuItem btnExport;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem btnDeleteHX;
        private MenuStrip mnu;
        private DataColumn dataColumn4;
        private DataColumn dataColumn2;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private string RecID = "";

        public frmReceivablesShowHX(string RecID)
        {
            this.InitializeComponent();
            Galaxy.Client.Smart.ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, false);
            Galaxy.Client.Smart.ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "核销金额");
            this.RecID = RecID;
            // Runs after RecID is assigned, because LoadData reads it.
            this.LoadData();
        }

        private void LoadData()
        {
            long recId;
            // On a failed parse recId stays 0, so the filter becomes "应收ID=0"; only a number ever
            // reaches the filter text.
            long.TryParse(this.RecID, out recId);
            Galaxy.Client.Smart.SQL.QueryData(this.ds, "HXDetails", "v_ReceivableToIncome", "应收ID=" + recId, "核销ID", true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            Galaxy.Client.Smart.ultGridHelper.GXExportToExcel(this.ultGrid);
        }

        private void btnDeleteHX_Click(object sender, EventArgs e)
        {
            int num = Galaxy.Client.Smart.SQL.docs.ExecProc(this.ultGrid, "核销ID", "删除核销记录, 是否继续?", "p_Income_HXUndo", "Aries.PayRec.来款单.核销", true);
            // A zero or negative result leaves Changed and the grid as they were.
            if (num > 0)
            {
                this.Changed = true;
                this.LoadData();
            }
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
        /// The grid band and the data table are both named HXDetails, the table LoadData fills.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band = new Infragistics.Win.UltraWinGrid.UltraGridBand("HXDetails", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("核销ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("核销金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("核销人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("核销日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("应收描述");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("应收备注");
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
            this.btnClose = new System.Windows.Forms.Button();
            this.dataColumn3 = new System.Data.DataColumn();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.btnOperate = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDeleteHX = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu = new System.Windows.Forms.MenuStrip();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.mnu.SuspendLayout();
            base.SuspendLayout();
            this.btnClose.Location = new System.Drawing.Point(720, 0x1d5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(0x4c, 0x1b);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.dataColumn3.Caption = "来款客户";
            this.dataColumn3.ColumnName = "来款客户名称";
            this.ultGrid.DataSource = this.ds;
            appearance.BackColor = SystemColors.Window;
            appearance.BorderColor = SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance;
            column.Header.VisiblePosition = 0;
            column.Width = 0x34;
            column2.Header.VisiblePosition = 5;
            column3.Header.VisiblePosition = 7;
            column3.Width = 0x43;
            column4.Header.VisiblePosition = 6;
            column4.Width = 80;
            column5.Header.VisiblePosition = 10;
            column5.Width = 0x73;
            column6.Header.VisiblePosition = 2;
            column6.Width = 0x87;
            column7.Header.VisiblePosition = 3;
            column7.Width = 0x3a;
            column8.Header.VisiblePosition = 1;
            column8.Width = 60;
            column9.Header.VisiblePosition = 4;
            column9.Width = 0x55;
            column10.Header.VisiblePosition = 8;
            column11.Header.VisiblePosition = 9;
            band.Columns.AddRange(new object[] { column, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11 });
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
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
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
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance9.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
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
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(0x340, 0x1c6);
            this.ultGrid.TabIndex = 3;
            this.ultGrid.Text = "ultraGrid1";
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] { this.dataTable1 });
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] { this.dataColumn1, this.dataColumn5, this.dataColumn6, this.dataColumn7, this.dataColumn12, this.dataColumn3, this.dataColumn8, this.dataColumn4, this.dataColumn2, this.dataColumn9, this.dataColumn10 });
            this.dataTable1.TableName = "HXDetails";
            this.dataColumn1.ColumnName = "核销ID";
            this.dataColumn1.DataType = typeof(int);
            this.dataColumn5.ColumnName = "核销金额";
            this.dataColumn5.DataType = typeof(decimal);
            this.dataColumn6.ColumnName = "核销人";
            this.dataColumn7.ColumnName = "核销日期";
            this.dataColumn7.DataType = typeof(DateTime);
            this.dataColumn12.ColumnName = "所属公司";
            this.dataColumn8.Caption = "协议客户";
            this.dataColumn8.ColumnName = "协议客户名称";
            this.dataColumn4.ColumnName = "来款单ID";
            this.dataColumn4.DataType = typeof(int);
            this.dataColumn2.ColumnName = "来款金额";
            this.dataColumn2.DataType = typeof(decimal);
            this.btnOperate.DropDownItems.AddRange(new ToolStripItem[] { this.btnExport, this.toolStripMenuItem1, this.btnDeleteHX });
            this.btnOperate.Name = "btnOperate";
            this.btnOperate.Size = new System.Drawing.Size(0x2b, 20);
            this.btnOperate.Text = "操作";
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(0xb6, 0x16);
            this.btnExport.Text = "导出到excel";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(0xb3, 6);
            this.btnDeleteHX.Name = "btnDeleteHX";
            this.btnDeleteHX.Size = new System.Drawing.Size(0xb6, 0x16);
            this.btnDeleteHX.Text = "删除选中的核销记录";
            this.btnDeleteHX.Click += new EventHandler(this.btnDeleteHX_Click);
            this.mnu.Dock = System.Windows.Forms.DockStyle.None;
            this.mnu.Items.AddRange(new ToolStripItem[] { this.btnOperate });
            this.mnu.Location = new System.Drawing.Point(9, 0x1d5);
            this.mnu.Name = "mnu";
            this.mnu.Size = new System.Drawing.Size(0x33, 0x18);
            this.mnu.TabIndex = 5;
            this.mnu.Text = "menuStrip1";
            this.dataColumn9.ColumnName = "应收描述";
            this.dataColumn10.ColumnName = "应收备注";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x340, 0x1fc);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.ultGrid);
            base.Controls.Add(this.mnu);
            base.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmReceivablesShowHX";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "核销明细";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.mnu.ResumeLayout(false);
            this.mnu.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
