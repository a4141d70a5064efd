/*
 * A WinForms import dialog that reads declaration-number rows from a spreadsheet sheet into a
 * typed DataTable shown in a grid, then sends them as XML to a stored procedure. ShowForm sets the
 * sheet name and first data row, then opens the dialog. These frmBaseImport overrides then fill
 * the grid, run a verification pass, and save. The DataSet ds is the shared state: FillGrid writes
 * it, VerifyData reads it, and the procedure call receives it. Save is enabled only after a
 * verification pass succeeds with at least one row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon;
using static Galaxy.Client.NebulaCommon.DBNebula;
using Galaxy.Client.NebulaCommon.FormBase;
using Galaxy.Client.Environment.ControlExtend;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Ring_Fenlevio.Helper
{
    /// <summary>
    /// 报关单号导入
    /// </summary>
    public class frmHSIQFormImportDecNO : frmBaseImport
    {
        private IContainer components = null;
        private Panel panel2;
        private Infragistics.Win.Misc.UltraLabel lb_fm_CustomerID;
        private Infragistics.Win.Misc.UltraLabel lb_fm_ConsultCustomerID;
        /// <summary>
        /// Holds the single HSIQForm table that the grid is bound to, so grid rows and table rows
        /// are the same data.
        /// </summary>
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn5;
        private DataColumn dataColumn55;
        private DataColumn dataColumn56;
        private DataColumn dataColumn57;
        private DataColumn dataColumn58;
        private DataColumn dataColumn59;
        private DataColumn dataColumn77;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;

        public frmHSIQFormImportDecNO()
        {
            InitializeComponent();
        }

        public void ShowForm()
        {

        }

        /// <summary>
        /// Sets the base-class fields that choose the sheet and the first data row, then shows the
        /// dialog modally and returns its result.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowForm(string category)//HSIQform
        {
            Category = category;
            sheetName = "报关单号";
            rowIndex = 2;
            ultGridHelper.EXSetColumnFixed(ultGrid, "导入结果");
            // Save stays disabled until a verification pass gets past the declaration number
            // check.
            btnOK.Enabled = false;
            return ShowDialog();
        }

        /// <summary>
        /// Clears the table first, so loading another file replaces the rows rather than appending
        /// to them.
        /// </summary>
        protected override void FillGrid()
        {
            DataTable dataTable;
            dataTable = ds.Tables[0];
            dataTable.Rows.Clear();
            // Data starts at sheet row index 2, so the two rows above it are skipped. Columns
            // used: 2 declaration number, 3 item count, 4 import date, 10 net weight, 11 gross
            // weight, 13 declaration date, 21 remarks, 22 waybill number.
            for (int i = rowIndex; i < lines.Count; i++)
            {
                // An exception on any row ends the whole load, but rows added before it stay in
                // the table.
                try
                {
                    // Stops at the first row where columns 1 and 2 are both empty; any rows after
                    // it are not read.
                    if ((lines[i][1] + lines[i][2]) == "")
                    {
                        break;
                    }
                    DataRow dataRow = dataTable.NewRow();
                    dataRow["报关单号"] = lines[i][2];
                    // This column has no DataType set, so it keeps the text as read.
                    dataRow["明细条数"] = lines[i][3];
                    // The date columns are typed DateTime, so a blank cell must become DBNull;
                    // other text is converted when assigned, and a failed conversion lands in the
                    // catch below.
                    if (lines[i][4].Trim() == "")
                    {
                        dataRow["进口日期"] = DBNull.Value;
                    }
                    else
                    {
                        dataRow["进口日期"] = lines[i][4];
                    }
                    // Net and gross weight are decimal columns with no blank check, so an empty or
                    // non-numeric cell fails conversion and stops the load.
                    dataRow["净重"] = lines[i][10];
                    dataRow["毛重"] = lines[i][11];

                    if (lines[i][13].Trim() == "")
                    {
                        dataRow["报关日期"] = DBNull.Value;
                    }
                    else
                    {
                        dataRow["报关日期"] = lines[i][13];
                    }

                    dataRow["备注"] = lines[i][21];
                    dataRow["运单号"] = lines[i][22];

                    // The row joins the table only after every column has been set, so a failing
                    // row is never half-added.
                    dataTable.Rows.Add(dataRow);

                }
                catch (Exception ex)
                {
                    // The index in the message is the zero-based sheet row, counting the skipped
                    // rows, e.g. the third data row reports 4.
                    throw new Exception(string.Format("导入错误 [{0}]: \r\n\r\n{1}", i, ex.Message));
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, then runs the real save and shows any error instead of letting it
        /// propagate.
        /// </summary>
        protected override void Import()
        {
            if (!App.ShowQuestion(App.EN("保存到数据库? ", "Save to Server?"))) { return; }
            try
            {
                Import(false);
                App.ShowInfo(App.EN("导入完成 !", "Finish Success!"));
            }
            catch (Exception ex)
            {
                App.ShowError(ex);
            }
        }

        private void Import(bool isVerify)
        {

            try
            {
                // Throws on the first row with an empty declaration number, before the cursor
                // changes or anything is sent.
                VerifyData();

                // With no rows, nothing is sent and the procedure is not called.
                if (ultGrid.Rows.Count == 0) { return; }
                this.Cursor = Cursors.WaitCursor;

                // The XML holds isverify followed by one item element per grid row with eight
                // fields; hfid and 导入结果 are not sent.
                xmlHelper xml = new xmlHelper();
                xml.Start();
                // The same procedure serves both steps: "1" for the verification pass, "0" for the
                // real save.
                xml.WriteElementString("isverify", isVerify ? "1" : "0");

                for (int i = 0; i < ultGrid.Rows.Count; i++)//表体
                {
                    UltraGridRow row = ultGrid.Rows[i];
                    xml.ElementStart("item");
                    xml.WriteElementString("报关单号", row.Cells["报关单号"]);
                    xml.WriteElementString("明细条数", row.Cells["明细条数"]);
                    xml.WriteElementString("进口日期", row.Cells["进口日期"]);
                    xml.WriteElementString("净重", row.Cells["净重"]);
                    xml.WriteElementString("毛重", row.Cells["毛重"]);
                    xml.WriteElementString("报关日期", row.Cells["报关日期"]);
                    xml.WriteElementString("备注", row.Cells["备注"]);
                    xml.WriteElementString("运单号", row.Cells["运单号"]);
                    xml.ElementFinish();
                }
                xml.Finish();
                string xmlstr = xml.GetXml();

                // The procedure gets the XML as @xmldata; ds and the table name HSIQForm are
                // passed with it.
                string spName = "neb.p_HSIQForm_ImportHSNO";
                //根据导入的excel表格明细更新进HSIQForm数据表             
                DB.ProcFillDataTableWithUserID(ds, "HSIQForm", spName, new String[] { "@xmldata" }, new String[] { xmlstr });
            }
            catch (Exception)
            {
                // A bare rethrow keeps the original stack trace for the caller's error display.
                throw;
            }
            finally
            {
                // Runs on every path, including when VerifyData throws before the wait cursor was
                // set.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>   
        /// 验证数据
        /// </summary>   
        private void VerifyData()
        {
            // Only the declaration number is required; all other columns pass unchecked.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                checkEmpty(row["报关单号"], "报关单号不能为空！", "Can't be empty!");
            }
        }

        /// <summary>
        /// 验证必填列
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="msg"></param>
        /// <param name="enMsg"></param>
        private void checkEmpty(object obj, string msg, string enMsg)
        {
            // DBNull.ToString() gives an empty string, so null cells fail this check too.
            if (string.IsNullOrWhiteSpace(obj.ToString()))
            {
                throw new Exception(App.EN(msg, enMsg));
            }
        }

        /// <summary>
        /// VerifyData runs here and again inside Import(true); the first failure stops both, and no
        /// procedure call is made.
        /// </summary>
        protected override void VerifyXlsFile()
        {
            try
            {
                VerifyData();
                Import(true);
                // Reached only when neither VerifyData nor the verification call threw; an empty
                // grid leaves OK disabled.
                btnOK.Enabled = ultGrid.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                // On error btnOK is not touched, so it keeps whatever state an earlier pass left.
                App.ShowError(ex);
            }
        }

        protected override void ShowImportTemplate()
        {

        }

        private void btnVerifyStopWhenError_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the HSIQForm table with typed columns: hfid is long, the two dates are DateTime,
        /// the weights are decimal, and the rest default to string. The table's column names must
        /// match the grid band's column keys and the keys used in FillGrid and Import.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("HSIQForm", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hfid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进口日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("净重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("毛重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("明细条数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("导入结果");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("运单号");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.panel2 = new Panel();
            this.lb_fm_CustomerID = new Infragistics.Win.Misc.UltraLabel();
            this.lb_fm_ConsultCustomerID = new Infragistics.Win.Misc.UltraLabel();
            this.ds = new DataSet();
            this.dataTable1 = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn55 = new DataColumn();
            this.dataColumn56 = new DataColumn();
            this.dataColumn57 = new DataColumn();
            this.dataColumn58 = new DataColumn();
            this.dataColumn59 = new DataColumn();
            this.dataColumn77 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.panelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXlsFile)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            base.SuspendLayout();
            this.panelQuery.Size = new Size(1063, 58);
            this.ultGrid.DataSource = this.ds;
            appearance2.BackColor = SystemColors.Window;
            appearance2.BorderColor = SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance2;
            ultraGridColumn82.Header.VisiblePosition = 0;
            ultraGridColumn82.Width = 125;
            ultraGridColumn88.Header.VisiblePosition = 2;
            ultraGridColumn88.Width = 152;
            ultraGridColumn92.Header.VisiblePosition = 4;
            ultraGridColumn92.Width = 124;
            ultraGridColumn93.Header.VisiblePosition = 7;
            ultraGridColumn93.Width = 115;
            ultraGridColumn94.Header.VisiblePosition = 5;
            ultraGridColumn95.Header.VisiblePosition = 6;
            ultraGridColumn99.Header.VisiblePosition = 3;
            ultraGridColumn100.Header.VisiblePosition = 1;
            ultraGridColumn100.Width = 132;
            ultraGridColumn102.Header.VisiblePosition = 8;
            ultraGridColumn1.Header.VisiblePosition = 9;
            ultraGridBand1.Columns.AddRange(new object[] { ultraGridColumn82, ultraGridColumn88, ultraGridColumn92, ultraGridColumn93, ultraGridColumn94, ultraGridColumn95, ultraGridColumn99, ultraGridColumn100, ultraGridColumn102, ultraGridColumn1 });
            ultraGridBand1.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            ultraGridBand1.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.PrefixWithEmptyCell;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.ultGrid.DisplayLayout.GroupByBox.Prompt = "请把要分组的列拖放到这里";
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance3.BackColor = SystemColors.Window;
            appearance3.ForeColor = SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance3;
            appearance4.BackColor = SystemColors.Highlight;
            appearance4.ForeColor = SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance4;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance5.BackColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BorderColor = Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance7.BackColor = SystemColors.Control;
            appearance7.BackColor2 = SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance7.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";
            appearance8.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = SystemColors.Window;
            appearance9.BorderColor = Color.Silver;
            appearance9.TextVAlignAsString = "Middle";
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance10.BackColor = SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new Point(0, 58);
            this.ultGrid.Size = new Size(1063, 435);
            this.btnOK.Location = new Point(749, 16);
            this.btnVerifyStopWhenError.Location = new Point(681, 16);
            this.btnVerifyStopWhenError.Click += new EventHandler(this.btnVerifyStopWhenError_Click);
            this.infoXlsFile.BackColor = SystemColors.Control;
            this.infoXlsFile.Location = new Point(69, 16);
            this.infoXlsFile.Size = new Size(527, 22);
            this.btnLoadXlsFile.Location = new Point(613, 16);
            this.label1.Location = new Point(9, 16);
            this.label1.Size = new Size(0x36, 20);
            this.panel1.Size = new Size(1067, 523);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x33d, 0x67);
            this.panel2.TabIndex = 2;
            this.lb_fm_CustomerID.Location = new Point(12, 20);
            this.lb_fm_CustomerID.Name = "lb_fm_CustomerID";
            this.lb_fm_CustomerID.Size = new Size(0x33, 0x17);
            this.lb_fm_CustomerID.TabIndex = 0x101;
            this.lb_fm_CustomerID.Text = "客户";
            this.lb_fm_ConsultCustomerID.Location = new Point(0x141, 0x10);
            this.lb_fm_ConsultCustomerID.Name = "lb_fm_ConsultCustomerID";
            this.lb_fm_ConsultCustomerID.Size = new Size(0x4c, 0x17);
            this.lb_fm_ConsultCustomerID.TabIndex = 0x102;
            this.lb_fm_ConsultCustomerID.Text = "咨询客户";
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new DataTable[] { this.dataTable1 });
            this.dataTable1.Columns.AddRange(new DataColumn[] { this.dataColumn1, this.dataColumn5, this.dataColumn55, this.dataColumn56, this.dataColumn57, this.dataColumn58, this.dataColumn59, this.dataColumn77, this.dataColumn2, this.dataColumn3 });
            this.dataTable1.TableName = "HSIQForm";
            this.dataColumn1.Caption = "关务建议书ID";
            this.dataColumn1.ColumnName = "hfid";
            this.dataColumn1.DataType = typeof(long);
            this.dataColumn1.Prefix = "ProductID";
            this.dataColumn5.Caption = "报关单号";
            this.dataColumn5.ColumnName = "报关单号";
            this.dataColumn5.Prefix = "CategoryI";
            this.dataColumn55.ColumnName = "进口日期";
            this.dataColumn55.DataType = typeof(DateTime);
            this.dataColumn55.Prefix = "PreClassifyExpDT";
            this.dataColumn56.ColumnName = "报关日期";
            this.dataColumn56.DataType = typeof(DateTime);
            this.dataColumn56.Prefix = "HSGroupID";
            this.dataColumn57.ColumnName = "净重";
            this.dataColumn57.DataType = typeof(decimal);
            this.dataColumn57.Prefix = "SpecialHSGroupID";
            this.dataColumn58.ColumnName = "毛重";
            this.dataColumn58.DataType = typeof(decimal);
            this.dataColumn59.ColumnName = "明细条数";
            this.dataColumn77.ColumnName = "导入结果";
            this.dataColumn2.ColumnName = "备注";
            this.dataColumn3.ColumnName = "运单号";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x43b, 0x22b);
            base.Name = "frmHSIQFormImportDecNO";
            this.Text = "报关单号导入";
            this.panelQuery.ResumeLayout(false);
            this.panelQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXlsFile)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

    }
}
