/*
 * Collects one month's trading amounts per customer for the company shown in the header, then
 * saves them as a single XML batch. Each row's customer is resolved in one of two ways: typing a
 * tax number triggers a lookup when the cell is updated, or the 客户名称 cell button opens a customer
 * picker. Both paths write the customer ID into the cell Tag. SaveData relies on those Tags: it
 * checks permission and the header, rejects any row without a Tag, writes every row with the
 * chosen year and month to XML, and passes it to one stored procedure call. The grid is emptied
 * only after that call returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Aries.Market.TradeData
{
    /// <summary>
    /// Entry form for one company's monthly trading amounts. Rows are keyed by tax number, and each
    /// row's customer ID is kept in the Tag of its 客户名称 cell, not in the data table.
    /// </summary>
    public class frmTradeDataNewHelper : frmEdit
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here, and the base form's own cleanup runs
            // afterwards in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TradeData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("增票金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("普票金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("增票税额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("普票税额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("增票金额6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("普票金额6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("增票税额6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("普票税额6");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoMonth = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoYear = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYear)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(869, 497);
            this.panel1.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn1,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11});
            this.dataTable1.TableName = "TradeData";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "税号";
            this.dataColumn2.ColumnName = "税号";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "客户名称";
            this.dataColumn3.ReadOnly = true;
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "增票金额";
            this.dataColumn4.DataType = typeof(decimal);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "普票金额";
            this.dataColumn5.DataType = typeof(decimal);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "增票税额";
            this.dataColumn6.DataType = typeof(decimal);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "普票税额";
            this.dataColumn7.DataType = typeof(decimal);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "备注";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "增票金额6";
            this.dataColumn8.DataType = typeof(decimal);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "普票金额6";
            this.dataColumn9.DataType = typeof(decimal);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "增票税额6";
            this.dataColumn10.DataType = typeof(decimal);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "普票税额6";
            this.dataColumn11.DataType = typeof(decimal);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Width = 128;
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.Width = 204;
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Width = 100;
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn9.Width = 101;
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn10.Width = 107;
            ultraGridColumn11.Header.VisiblePosition = 5;
            ultraGridColumn12.Header.VisiblePosition = 10;
            ultraGridColumn12.Width = 126;
            ultraGridColumn1.Header.VisiblePosition = 6;
            ultraGridColumn2.Header.VisiblePosition = 7;
            ultraGridColumn3.Header.VisiblePosition = 8;
            ultraGridColumn4.Header.VisiblePosition = 9;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            ultraGridBand1.GroupHeadersVisible = false;
            ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand1.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.ButtonShadow;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance13;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ultGrid.Location = new System.Drawing.Point(0, 72);
            this.ultGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(865, 395);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // infoCompany
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.infoCompany.Appearance = appearance2;
            this.infoCompany.BackColor = System.Drawing.Color.White;
            this.infoCompany.Font = new System.Drawing.Font("Tahoma", 9F);
            this.infoCompany.Location = new System.Drawing.Point(99, 11);
            this.infoCompany.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(239, 23);
            this.infoCompany.TabIndex = 283;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(35, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 16);
            this.label2.TabIndex = 284;
            this.label2.Text = "所属公司";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoMonth
            // 
            this.infoMonth.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoMonth.Font = new System.Drawing.Font("Tahoma", 9F);
            this.infoMonth.Location = new System.Drawing.Point(248, 38);
            this.infoMonth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.infoMonth.Name = "infoMonth";
            this.infoMonth.Size = new System.Drawing.Size(90, 23);
            this.infoMonth.TabIndex = 280;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(205, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 16);
            this.label3.TabIndex = 282;
            this.label3.Text = "月份";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoYear
            // 
            this.infoYear.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoYear.Font = new System.Drawing.Font("Tahoma", 9F);
            this.infoYear.Location = new System.Drawing.Point(99, 38);
            this.infoYear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.infoYear.Name = "infoYear";
            this.infoYear.Size = new System.Drawing.Size(90, 23);
            this.infoYear.TabIndex = 279;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(35, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 16);
            this.label4.TabIndex = 281;
            this.label4.Text = "所属年份";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.infoCompany);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.infoYear);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.infoMonth);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(865, 72);
            this.panel2.TabIndex = 285;
            // 
            // frmTradeDataNewHelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 529);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmTradeDataNewHelper";
            this.Text = "会员交易额录入";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYear)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// ds holds the single TradeData table bound to ultGrid. Its column names are the keys the
        /// grid band and the code below look up by string, so renaming one breaks those cell
        /// lookups.
        /// </summary>
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private DataColumn dataColumn1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoMonth;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoYear;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompany;
        private System.Windows.Forms.Label label2;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private Panel panel2;

        public frmTradeDataNewHelper()
        {
            // InitializeComponent must run first because InitForm and InitEvent configure and
            // subscribe to the controls it creates.
            this.InitializeComponent();

            this.InitForm();

            this.InitEvent();
        }

        private void InitForm()
        {
            ultGridHelper.GXSetGridEditStyle(this.ultGrid, true, true, "", true);
            // The ClickCellButton handler in InitEvent reacts to this 客户名称 column. That handler
            // and the tax-number lookup are the only places that fill the cell's Tag.
            ultGridHelper.GXSetColumnButtonBig(this.ultGrid, "客户名称");
            ultGridHelper.GXSetColumnNumeric(this.ultGrid, "增票金额,2,普票金额,2,增票税额,2,普票税额,2,增票金额6,2,普票金额6,2,增票税额6,2,普票税额6,2");
            // The summary list covers the same eight decimal columns as the numeric setting above.
            // The text columns 税号, 客户名称 and 备注 are left out of both.
            ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "增票金额,普票金额,增票税额,普票税额,增票金额6,普票金额6,增票税额6,普票税额6");

            ultTextEditorHelper.GXSetPrimaryCompany(this.infoCompany, "综合市场");
            this.infoCompany.ReadOnly = true;

            //设置年月的下拉列表 (2009 to next year, as the settlement wizard settles last year to next year)
            int[] iYears = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Range(2009, DateTime.Now.Year - 2007));
            int[] iMonths = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };
            // For a current year of 2030 the count is 23, so infoYear offers 2009 through 2031.
            // The list grows by one entry each year with no code change.
            this.infoYear.DataSource = iYears;
            this.infoMonth.DataSource = iMonths;
            // Year and month start empty so the user must pick both. SaveData refuses to save
            // while either is null.
            this.infoYear.Value = null;
            this.infoMonth.Value = null;
        }

        private void InitEvent()
        {
            this.AddButton("删除选中行", () =>
            {
                // With no active row and nothing selected, DeleteSelectedRows below has no rows to
                // remove.
                if (this.ultGrid.ActiveRow != null)
                {
                    // The active row is added to the selection, so the button deletes it even if
                    // the user never selected it.
                    this.ultGrid.Selected.Rows.Add(this.ultGrid.ActiveRow);
                }
                // Passing false deletes the rows without a confirmation prompt.
                this.ultGrid.DeleteSelectedRows(false);
            });

            this.AddButton("删除全部行", () =>
            {
                // Clears the bound table directly, with no prompt and no selection needed.
                this.ds.Tables[0].Rows.Clear();
            });

            this.AddButton("保存", () =>
            {
                this.SaveData();
            });

            // Only an edit to 税号 starts a lookup, and edits to the amount or 备注 columns pass
            // through untouched.
            this.ultGrid.AfterCellUpdate += (sender, e) =>
            {
                if (e.Cell.Column.Key == "税号")
                {
                    this.FindCustomerByTaxNo();
                }
            };

            // The match is on the header caption rather than the key, so changing this column's
            // caption would stop the picker from opening.
            this.ultGrid.ClickCellButton += (sender, e) =>
            {
                if (e.Cell.Column.Header.Caption == "客户名称")
                {
                    this.SelectCustomer();
                }
            };
        }

        /// <summary>
        /// Reads the active row's tax-number text and asks MarketHelper.GetCustomerByTaxNo to fill
        /// a CustomerInfo. The boolean result decides between clearing the customer and filling in
        /// its name and ID.
        /// </summary>
        private void FindCustomerByTaxNo()
        {
            // Only acts while the active cell is the tax-number cell, so the lookup uses the row
            // the user just edited.
            if (this.ultGrid.ActiveCell.Column.Header.Caption == "税号")
            {
                MarketHelper.CustomerInfo ci = new MarketHelper.CustomerInfo();
                if (!MarketHelper.GetCustomerByTaxNo(this.ultGrid.ActiveRow.Cells["税号"].Text, ref ci))
                {
                    // A failed lookup clears both the name and the Tag, so the row cannot pass
                    // validation with a stale customer from an earlier tax number.
                    this.ultGrid.ActiveRow.Cells["客户名称"].Value = DBNull.Value;
                    this.ultGrid.ActiveRow.Cells["客户名称"].Tag = null;
                    // UpdateData pushes the cleared name into the bound table straight away, so
                    // the grid and the table show the same value.
                    this.ultGrid.UpdateData();
                }
                else
                {
                    this.ultGrid.ActiveRow.Cells["客户名称"].Value = ci.FullName;
                    this.ultGrid.ActiveRow.Cells["客户名称"].Tag = ci.CustomerID;
                    this.ultGrid.UpdateData();

                    // Focus goes to 客户名称 and then moves one cell on. Entry continues at the amount
                    // columns after the read-only name.
                    this.ultGrid.ActiveCell = this.ultGrid.ActiveRow.Cells["客户名称"];
                    this.ultGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.NextCell);
                }
            }
        }

        /// <summary>
        /// Opens the customer picker modally and, on OK, writes the chosen name and ID into the
        /// active cell. On cancel nothing changes, so any earlier Tag stays in place.
        /// </summary>
        private void SelectCustomer()
        {
            using (Galaxy.Client.Smart.frmSelect.frmSelectCustomer f = new Galaxy.Client.Smart.frmSelect.frmSelectCustomer(false, false))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The dialog is opened in single-selection mode, so only the first returned
                    // name and ID are used.
                    this.ultGrid.ActiveCell.Value = f.FullName[0];
                    this.ultGrid.ActiveCell.Tag = f.CustomerID[0];
                    // Update commits the row to ds before the focus change below.
                    this.ultGrid.ActiveRow.Update();

                    this.ultGrid.ActiveCell = this.ultGrid.ActiveRow.Cells["客户名称"];
                    this.ultGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.NextCell);

                }
            }
        }

        /// <summary>
        /// Each check throws, and the single catch turns the message into an error dialog. A failed
        /// check therefore stops before any XML is built or any row is sent.
        /// </summary>
        private void SaveData()
        {
            try
            {
                // Runs inside the try, so a missing permission is shown as an error message
                // instead of escaping the handler.
                App.HasPermissionWithException("Aries.Market.会员交易额_编辑");

                // infoCompany is read-only and filled by GXSetPrimaryCompany in InitForm, so an
                // empty value here cannot be fixed by typing in this form.
                if (this.infoCompany.Text == "")
                {
                    throw new Exception("所属公司不能为空!");
                }

                if (this.infoYear.Value == null)
                {
                    throw new Exception("年份不能为空!");
                }

                if (this.infoMonth.Value == null)
                {
                    throw new Exception("月份不能为空!");
                }

                //先更新
                if (this.ultGrid.ActiveRow != null)
                {
                    // The row being edited is committed first, so its latest cell values are
                    // included in the checks and the XML.
                    this.ultGrid.ActiveRow.Update();
                }

                //检验
                if (this.ultGrid.Rows.Count == 0)
                {
                    throw new Exception("交易额数据为空!");
                }

                // The first row without a Tag stops the loop, so only that row is reported even if
                // later rows are invalid too.
                for (int i = 0; i < this.ultGrid.Rows.Count; i++)
                {
                    // Tag is set only by a tax-number lookup or a selection from the dialog. A
                    // name typed or left over without a Tag is rejected here.
                    if (this.ultGrid.Rows[i].Cells["客户名称"].Tag == null)
                    {
                        // The failing row is made active before the throw, so the user is taken to
                        // it when the error message appears.
                        this.ultGrid.ActiveRow = this.ultGrid.Rows[i];
                        throw new Exception("客户无效!");
                    }
                }

                //组成xml
                xmlHelper xh = new xmlHelper();
                // Start and Finish bracket the row elements, and GetXml is read only after Finish.
                xh.Start();

                // Writes one 交易额 element per grid row. Every row carries the same year and month
                // from the header editors.
                for (int i = 0; i < this.ultGrid.Rows.Count; i++)
                {
                    Infragistics.Win.UltraWinGrid.UltraGridRow row = this.ultGrid.Rows[i];

                    xh.ElementStart("交易额");

                    // The customer ID comes from the Tag, not the table, because the row data
                    // holds only the displayed name.
                    xh.WriteElementString("客户ID", row.Cells["客户名称"].Tag, false);
                    xh.WriteElementString("所属年份", this.infoYear);
                    xh.WriteElementString("所属月份", this.infoMonth);
                    xh.WriteElementString("增票金额", row.Cells["增票金额"].Value, false);
                    xh.WriteElementString("普票金额", row.Cells["普票金额"].Value, false);
                    xh.WriteElementString("增票税额", row.Cells["增票税额"].Value, false);
                    xh.WriteElementString("普票税额", row.Cells["普票税额"].Value, false);
                    xh.WriteElementString("增票金额6", row.Cells["增票金额6"].Value, false);
                    xh.WriteElementString("普票金额6", row.Cells["普票金额6"].Value, false);
                    xh.WriteElementString("增票税额6", row.Cells["增票税额6"].Value, false);
                    xh.WriteElementString("普票税额6", row.Cells["普票税额6"].Value, false);
                    // The grid's 备注 column is written under the element name 摘要.
                    xh.WriteElementString("摘要", row.Cells["备注"].Value, false);

                    xh.ElementFinish();
                }

                xh.Finish();

                //保存
                string strSql = xh.GetXml();
                // The whole batch goes to the procedure in one call. Any failure lands in the
                // catch and the rows stay in the grid.
                SQL.ExecProc2("p_MarketTradeData_Insert", "", strSql);

                //保存成功，提示
                Galaxy.Client.Smart.Base.ShowInfo("保存成功!");

                //保存成功，删除所有行
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.ultGrid.Rows)
                {
                    // Every row is selected and then deleted without a prompt. This happens only
                    // after the procedure call and the success message, so the next batch starts
                    // from an empty grid.
                    this.ultGrid.Selected.Rows.Add(row);
                }
                this.ultGrid.DeleteSelectedRows(false);

            }
            catch (Exception ex)
            {
                // Validation messages, a missing permission and a procedure error all reach the
                // user the same way, as the exception's message text.
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }

    }
}
