/*
 * Loads contact rows from spreadsheet lines into the dataset table bound to the grid, then sends
 * those rows as XML to a stored procedure in two passes: a verify pass and a save pass. ShowForm
 * sets the sheet layout and disables saving. FillGrid rebuilds the table from the inherited lines.
 * VerifyXlsFile runs the verify pass and enables the OK button only if it does not throw. Import
 * asks for confirmation and then runs the save pass. Both passes refill the same table with the
 * procedure's result, so the grid and the XML share that table as their state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using static Galaxy.Client.Smart.DBPisces;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Pisces.Esc {
    using ControlExtend = Galaxy.Client.Environment.ControlExtend;
    using Base = Galaxy.Client.Smart.Base;
    public class frmContactImport:frmBaseImport {
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Button button1;
		/// <summary>
		/// Holds the one table, ContactImport. FillGrid writes it, the grid displays it, and the
		/// procedure result overwrites it, so its table name must stay in step with the name passed
		/// in Import.
		/// </summary>
		private DataSet ds;
		private DataTable dataTable1;
		private DataColumn dataColumn0;
		private DataColumn dataColumn1;
		private DataColumn dataColumn2;
		private DataColumn dataColumn3;
		private DataColumn dataColumn4;
		private DataColumn dataColumn5;
		private DataColumn dataColumn6;
		private DataColumn dataColumn7;
		private DataColumn dataColumn8;
		private DataColumn dataColumn9;
		private DataColumn dataColumn10;
		private DataColumn dataColumn11;
		private DataColumn dataColumn12;
		/// <summary>
		/// The two ID columns are never set by FillGrid and are not sent to the procedure. They
		/// only hold values if the procedure's result table supplies them.
		/// </summary>
		private DataColumn dataColumn13;
		private DataColumn dataColumn14;
    
    
        public frmContactImport() {
            InitializeComponent();
        }

        public void ShowForm() {
        }

        /// <summary>
        /// Sets the sheet name, first data row and column count before showing the dialog. Saving
        /// stays disabled until a verify pass has finished.
        /// </summary>
        public DialogResult ShowForm(string category) {
            Category = category;
            sheetName = "联系人";
            rowIndex = 2;
            columnIndex = 12;
            // Fixes the column by its name string, which must match the result column of the data
            // table.
            ControlExtend.ultGridHelper.EXSetColumnFixed(ultGrid, "导入结果");
            btnOK.Enabled = false;
            return ShowDialog();
        }

        /// <summary>
        /// Rebuilds the grid from the sheet lines, starting at rowIndex so header rows are skipped.
        /// Reading stops at the first row whose customer name and department are both empty, so any
        /// rows after a blank one are never loaded.
        /// </summary>
        protected override void FillGrid() {
            DataTable table = ds.Tables[0];
            // Clearing first lets a file be re-read without appending to the rows from an earlier
            // load.
            table.Rows.Clear();
            for (int i = rowIndex; i < lines.Count; i++) {
                try {
                    // The row counts as blank only when both cells are empty. A row with a
                    // department but no customer name is still loaded.
                    if ((lines[i][1] + lines[i][2]) == "") {
                        break;
                    }
                    DataRow dataRow = table.NewRow();
                    // The sequence number is 1-based and counts from the first data row. With
                    // rowIndex 2, sheet line 2 gets 1 and line 5 gets 4.
                    dataRow["自动编号"] = (i - rowIndex) + 1;
                    dataRow["客户名称"] = lines[i][1];
                    // Left empty here. It gets a value only when a verify or save pass refills the
                    // table from the procedure result.
                    dataRow["导入结果"] = "";
                    dataRow["联系人类别"] = lines[i][3];
                    dataRow["姓名"] = lines[i][4];
                    // Sheet order and table order differ: the position comes from column 8, the
                    // phones from columns 5 and 6, and the email from column 7. Remapping a column
                    // means changing both this index and the XML element.
                    dataRow["职务"] = lines[i][8];
                    dataRow["移动电话"] = lines[i][5];
                    dataRow["办公电话"] = lines[i][6];
                    dataRow["办公地址"] = lines[i][9];
                    dataRow["邮箱地址"] = lines[i][7];
                    dataRow["邮政编码"] = lines[i][10];
                    dataRow["部门"] = lines[i][2];
                    dataRow["备注"] = lines[i][11];
                    table.Rows.Add(dataRow);

                }
                catch (Exception ex) {
                    // The index in the message is the sheet line, not the sequence number. A short
                    // line that lacks a column throws here and stops the whole fill.
                    throw new Exception(string.Format("导入错误 [{0}]: \r\n\r\n{1}", i, ex.Message));
                }
            }
        }

        /// <summary>
        /// The user must confirm before rows are saved. The completion message is shown by the save
        /// itself, only when it succeeds.
        /// </summary>
        protected override void Import() {
            // Answering no returns before any permission check, XML building or database call.
            if (!Base.ShowQuestion("保存到数据库? ")) return;
            Import(false);
        }

        /// <summary>
        /// Sends every grid row as XML to p_Contact_Import. The isverify flag tells the procedure
        /// to check the rows only or to save them. The result is filled back into the same dataset
        /// table, so the grid shows what the procedure returns.
        /// </summary>
        private void Import(bool isVerify) {

            try {
                // The permission check comes before any work, so a user without it gets an error
                // before anything is sent.
                App.HasPermissionWithException("Pisces.Esc.Contact.导入");

                // An empty grid returns silently and shows no message.
                if (ultGrid.Rows.Count == 0) return;
                this.Cursor = Cursors.WaitCursor;

                xmlHelper xmlHelper = new xmlHelper();
                xmlHelper.Start();
                // The flag is written before the items and is sent as "1" or "0".
                xmlHelper.WriteElementString("isverify", isVerify ? "1" : "0");
                // Rows are taken from the grid in display order, which can differ from table order
                // after a header sort. The sequence number travels with each item, so results
                // still match their rows.
                for (int i = 0; i < ultGrid.Rows.Count; i++) {
                    Infragistics.Win.UltraWinGrid.UltraGridRow row = ultGrid.Rows[i];
                    xmlHelper.ElementStart("item");
                    // Element names must match what the procedure reads. The result and ID columns
                    // are not sent.
                    xmlHelper.WriteElementString("自动编号", row.Cells["自动编号"].Value, false);
                    xmlHelper.WriteElementString("客户名称", row.Cells["客户名称"].Value, false);
                    xmlHelper.WriteElementString("联系人类别", row.Cells["联系人类别"].Value, false);
                    xmlHelper.WriteElementString("姓名", row.Cells["姓名"].Value, false);
                    xmlHelper.WriteElementString("职务", row.Cells["职务"].Value, false);
                    xmlHelper.WriteElementString("移动电话", row.Cells["移动电话"].Value, false);
                    xmlHelper.WriteElementString("办公电话", row.Cells["办公电话"].Value, false);
                    xmlHelper.WriteElementString("办公地址", row.Cells["办公地址"].Value, false);
                    xmlHelper.WriteElementString("邮箱地址", row.Cells["邮箱地址"].Value, false);
                    xmlHelper.WriteElementString("邮政编码", row.Cells["邮政编码"].Value, false);
                    xmlHelper.WriteElementString("部门", row.Cells["部门"].Value, false);
                    xmlHelper.WriteElementString("备注", row.Cells["备注"].Value, false);
                    xmlHelper.ElementFinish();

                }
                xmlHelper.Finish();

                string xmldata = xmlHelper.GetXml();

                string procName = "p_Contact_Import";
                // The parameter names and values are paired by array position. Passing
                // ContactImport as the table name makes the result replace the grid-bound table.
                DB.ProcFillDataTableWithUserIDCompanyID(ds, "ContactImport", procName, new[] { "@xmldata" }, new[] { xmldata });

                // Shown only when the call completes, because any exception jumps past it.
                Base.ShowInfo(isVerify ? "校验完成" : "导入完成 !");

            }
            catch (Exception ex) {
                // Rethrowing in the verify pass lets VerifyXlsFile show the error and keep saving
                // disabled. In the save pass, the error is shown here and swallowed, so Import()
                // returns normally.
                if (isVerify)
                    throw;
                Base.ShowError(ex);
            }
            finally {
                // Runs on every exit, including the rethrow, so the wait cursor never stays set
                // after a failure.
                this.Cursor = Cursors.Default;

            }

        }
        private void VerifyData() {

        }

        /// <summary>
        /// Save is enabled once Import(true) returns without an error.
        /// </summary>
        protected override void VerifyXlsFile() {
            try {
                VerifyData();
                Import(true);
                // Reached only when Import(true) returns without throwing.
                btnOK.Enabled = true;
            }
            catch (Exception ex) {
                Base.ShowError(ex);
            }
        }

        protected override void ShowImportTemplate() {
        }

        private void btnVerifyStopWhenError_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
    	/// <summary>
    	/// 设计器支持所需的方法 - 不要使用代码编辑器修改
    	/// 此方法的内容。
    	/// </summary>
    	private void InitializeComponent() {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ContactImport", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自动编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("导入结果");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("联系人类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("姓名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("职务");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("移动电话");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("办公电话");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("办公地址");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("邮箱地址");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("邮政编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("联系人ID");
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.button1 = new System.Windows.Forms.Button();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn0 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.panelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXlsFile)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelQuery
            // 
            this.panelQuery.Size = new System.Drawing.Size(767, 56);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance2;
            ultraGridColumn43.Header.VisiblePosition = 0;
            ultraGridColumn44.Header.VisiblePosition = 1;
            ultraGridColumn44.Width = 114;
            ultraGridColumn45.Header.VisiblePosition = 4;
            ultraGridColumn45.Width = 154;
            ultraGridColumn46.Header.VisiblePosition = 2;
            ultraGridColumn47.Header.VisiblePosition = 5;
            ultraGridColumn48.Header.VisiblePosition = 6;
            ultraGridColumn49.Header.VisiblePosition = 7;
            ultraGridColumn50.Header.VisiblePosition = 8;
            ultraGridColumn51.Header.VisiblePosition = 9;
            ultraGridColumn52.Header.VisiblePosition = 10;
            ultraGridColumn53.Header.VisiblePosition = 11;
            ultraGridColumn54.Header.VisiblePosition = 12;
            ultraGridColumn55.Header.VisiblePosition = 14;
            ultraGridColumn56.Header.VisiblePosition = 3;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 13;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.PrefixWithEmptyCell;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.ultGrid.DisplayLayout.GroupByBox.Prompt = "请把要分组的列拖放到这里";
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance.BackColor = System.Drawing.SystemColors.Window;
            appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(767, 270);
            // 
            // infoXlsFile
            // 
            this.infoXlsFile.BackColor = System.Drawing.SystemColors.Control;
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(771, 356);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(582, 94);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn0,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14});
            this.dataTable1.TableName = "ContactImport";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "自动编号";
            this.dataColumn0.ColumnName = "自动编号";
            this.dataColumn0.DataType = typeof(int);
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "\u00a0导入结果";
            this.dataColumn1.ColumnName = "导入结果";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "客户名称";
            this.dataColumn2.ColumnName = "客户名称";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "联系人类别";
            this.dataColumn3.ColumnName = "联系人类别";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "姓名";
            this.dataColumn4.ColumnName = "姓名";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "职务";
            this.dataColumn5.ColumnName = "职务";
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "移动电话";
            this.dataColumn6.ColumnName = "移动电话";
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "办公电话";
            this.dataColumn7.ColumnName = "办公电话";
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "办公地址";
            this.dataColumn8.ColumnName = "办公地址";
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "邮箱地址";
            this.dataColumn9.ColumnName = "邮箱地址";
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "邮政编码";
            this.dataColumn10.ColumnName = "邮政编码";
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "部门";
            this.dataColumn11.ColumnName = "部门";
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "备注";
            this.dataColumn12.ColumnName = "备注";
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "客户ID";
            this.dataColumn13.ColumnName = "客户ID";
            this.dataColumn13.DataType = typeof(int);
            // 
            // dataColumn14
            // 
            this.dataColumn14.Caption = "联系人ID";
            this.dataColumn14.ColumnName = "联系人ID";
            this.dataColumn14.DataType = typeof(int);
            // 
            // frmContactImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(771, 388);
            this.Controls.Add(this.button1);
            this.Name = "frmContactImport";
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panelQuery.ResumeLayout(false);
            this.panelQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXlsFile)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
