/*
 * Shows the rows of the vi_Fin_MonthlySummary view in a grid and exports them to an Excel
 * template. The constructor builds the designer layout, where ultGrid is bound through
 * monthlySummaryBindingSource to the monthlySummary dataset. It then changes the base form's menu
 * so New opens a second dialog and Refresh starts the export. QueryData fills monthlySummary with
 * an ORDER BY that puts rows with the same key next to each other. ToExcel runs ReportToExcel on a
 * worker thread, and ReportToExcel relies on that order to merge and total each run of rows. The
 * export writes whatever the most recent query loaded into monthlySummary.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Galaxy.Client.BRIDEVO
{
	/// <summary>
	/// ultGrid, _formFX, _strQueryCondition and the overridable QueryData and NewButton_Click all
	/// come from frmQueryFormBase, because none of them is declared in this class.
	/// </summary>
	public class Form_MonthlySummary1 : Galaxy.Client.Environment.Common.frmQueryFormBase
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent runs first so that ultGrid and the menu exist before anything below
		/// touches them. The two key strings are assigned before InitForm(false), so they are
		/// already set when that call runs.
		/// </summary>
		public  Form_MonthlySummary1()
        {
            InitializeComponent();

            _strGridStyleName = "Galaxy.Client.BRIDEVO.Form_MonthlySummary1.ultGrid";
            _strConditionKey = "Galaxy.Client.BRIDEVO.Form_MonthlySummary1.frmMonthlySummary1QueryCondition";
            InitForm(false);

            ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
            

            // The New button gets new text and stays visible, and this class overrides
            // NewButton_Click to open the container-number dialog. Edit and Delete are hidden, so
            // this form only offers query, that dialog and the export.
            _formFX.MenuNewButton.Text = "关联号与ContainerNo";
            _formFX.MenuEditButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;
            _formFX.MenuRefreshButton.Text = "Excel报表";
            // The handler is added with +=, so any Click handler already attached to the Refresh
            // button stays attached and runs as well.
            _formFX.MenuRefreshButton.Click += new EventHandler(ToExcel);
        }
        /// <summary>
        /// This is the grid's DataSource, and its own DataSource is monthlySummary, so rows loaded
        /// into the dataset show in ultGrid without any further binding.
        /// </summary>
        private System.Windows.Forms.BindingSource monthlySummaryBindingSource;
        /// <summary>
        /// QueryData fills this dataset on the UI thread, and ReportToExcel reads only a copy of
        /// its vi_Fin_MonthlySummary table.
        /// </summary>
        private Galaxy.Client.BRIDEVO.Ds.MonthlySummary monthlySummary;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns monthlySummaryBindingSource, because the binding source was created
            // with this container, so it is disposed together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_Fin_MonthlySummary", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关条码流水号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票流水号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关联号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CSMID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关条码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关条码序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DISCUS_Amount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关联号Int");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关联月份");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.monthlySummary = new Galaxy.Client.BRIDEVO.Ds.MonthlySummary();
            this.monthlySummaryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthlySummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthlySummaryBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.monthlySummaryBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 106;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn12.Header.VisiblePosition = 9;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridBand1.Columns.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridColumn[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultGrid.Size = new System.Drawing.Size(1005, 508);
            // 
            // monthlySummary
            // 
            this.monthlySummary.DataSetName = "MonthlySummary";
            this.monthlySummary.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // monthlySummaryBindingSource
            // 
            this.monthlySummaryBindingSource.DataSource = this.monthlySummary;
            this.monthlySummaryBindingSource.Position = 0;
            // 
            // Form_MonthlySummary1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1005, 508);
            this.Name = "Form_MonthlySummary1";
            this.Text = "MonthlySummary1";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthlySummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthlySummaryBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private void ToExcel(object sender, EventArgs e)
        {
            // The export runs on a separate thread so the form stays responsive; ReportToExcel
            // reads a copy of monthlySummary taken on the UI thread and updates the status text
            // from that thread. A failure there is shown, as ReportToExcel shows its own, instead
            // of ending the client.
            System.Threading.Thread th = new System.Threading.Thread(
                delegate ()
                {
                    // MethodInfo.Invoke in ReportToExcel wraps any exception thrown inside
                    // WriteFile.MonthlySummary in a TargetInvocationException, and
                    // GetBaseException unwraps it to the innermost exception, so the user sees the
                    // real message. The box is shown from the worker thread.
                    try { ReportToExcel(); }
                    catch (Exception ex) { System.Windows.Forms.MessageBox.Show(ex.GetBaseException().Message); }
                }
                );
            // A new Thread is a foreground thread by default, so an export in progress keeps the
            // process running even after the form closes.
            th.Start();
        }
        protected override void NewButton_Click(object sender, EventArgs e)
        {
            Form_FinNo2ContainerNo form_FinNo2 = new Form_FinNo2ContainerNo();
            // ShowDialog blocks until the dialog is closed, and a form shown modally is not
            // disposed on close, so it is disposed explicitly afterwards.
            form_FinNo2.ShowDialog();
            form_FinNo2.Dispose();
        }
        protected override void QueryData()
        {      
            // The query is described to AK.ExecuteSqlWithXmlSchema as a SqlInfo: a base SELECT on
            // the view, the user's condition from the base form, and an ORDER BY chosen below.
            AK.SqlInfo sqlInfo = new AK.SqlInfo();
            sqlInfo.ExSql = "select * from vi_Fin_MonthlySummary ";
            sqlInfo.TableName = "vi_Fin_MonthlySummary";
            sqlInfo.QueryCondition = _strQueryCondition;
            sqlInfo.AndWH = false;
            sqlInfo.Key = "";
            // Import queries are ordered by ContractNo and others by each row's own key
            // (ContractNo for import rows, 关联号 otherwise), matching the key ReportToExcel
            // groups on; the export merges only adjacent equal keys, so changing this order
            // splits groups.
            if (_strQueryCondition.Contains("进口"))
            {
                // Contains is a case-sensitive substring test, so any condition text that mentions
                // 进口 anywhere selects this order. For example, a filter on 业务类别 = '进口' sorts by
                // ContractNo alone.
                sqlInfo.order = " ORDER BY ContractNo";
            }
            else
            {
                // Trace for mixed rows: import rows get 0 and come first, sorted by ContractNo.
                // All other rows follow, sorted by 关联号, and ties within a key are broken by
                // 海关条码序号. LTRIM/RTRIM mirrors the Trim() the export uses to decide whether a row
                // is an import row.
                sqlInfo.order = " ORDER BY CASE WHEN LTRIM(RTRIM(业务类别)) = N'进口' THEN 0 ELSE 1 END, CASE WHEN LTRIM(RTRIM(业务类别)) = N'进口' THEN ContractNo ELSE 关联号 END, 海关条码序号";
            }
            
            // An empty list means no child tables are requested.
            sqlInfo.ChildSqlInfo = new System.Collections.Generic.List<AK.SqlInfo>();
            // The results land in monthlySummary on the UI thread, and the grid refreshes through
            // the binding source.
            AK.ExecuteSqlWithXmlSchema(monthlySummary, sqlInfo);
        }
        /// <summary>
        /// Writes one sheet row per summary row starting at row 4, grouping consecutive rows with
        /// the same key into merged A/F/H/J cells whose F, H and J hold SUMs of E, G and I.
        /// </summary>
        private void ReportToExcel()
        {
            // WriteFile is found by reflection in a DLL in the application folder. If the file,
            // type or method is missing, LoadFile throws or GetType/GetMethod return null and a
            // later line throws. These calls come before the try below, so any such error reaches
            // the catch in ToExcel instead.
            string path = Application.StartupPath + "\\" + "Galaxy.Client.SyraLor.dll";
            System.Reflection.Assembly dll = System.Reflection.Assembly.LoadFile(path);
            Type MyType = dll.GetType("Galaxy.Client.SyraLor.WriteFile");
            System.Reflection.MethodInfo MyMethod = MyType.GetMethod("MonthlySummary");
            // CreateInstance uses the type's parameterless constructor.
            object Myobject = dll.CreateInstance("Galaxy.Client.SyraLor.WriteFile");
            object[] obj1 = new object[] { Galaxy.Client.Environment.EnvironmentManagement.TempPath };
            // The external WriteFile.MonthlySummary is called with the temp path before the
            // template is opened from that same folder, so it must run first.
            MyMethod.Invoke(Myobject, obj1);
            // The template is opened from the same TempPath folder that was just passed to
            // WriteFile.MonthlySummary.
            string XLTPath = Galaxy.Client.Environment.EnvironmentManagement.TempPath;

            Object oTrue = true;
            //新建Ecxel程序
            Microsoft.Office.Interop.Excel.Application xla = new Microsoft.Office.Interop.Excel.Application();
            // Only failures after Excel has started are caught here, so that the Excel instance
            // can be quit.
            try
            {
                //打开模板文件
                xla.Workbooks.Add(XLTPath + "\\MonthlySummary.xlt");

                //声明变量，赋值sheet(1)
                Microsoft.Office.Interop.Excel.Worksheet xlWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)xla.ActiveWorkbook.Sheets[1];
                // Excel stays hidden while cells are written, and it is shown only once every
                // group has been closed.
                xla.Visible = false;
                // Data starts at sheet row 4; n - 3 is the 1-based count shown in the status text.
                int n = 4;// 行索引
                // TempNO1 holds the previous row's key and TempNO the current row's key. C1 and C2
                // are the first and last sheet rows of the group that is still open.
                string TempNO1 = string.Empty;
                string TempNO = string.Empty;
                int C1 = 0;
                int C2 = 0;
                Microsoft.Office.Interop.Excel.Range range;
                Galaxy.Client.BRIDEVO.Ds.MonthlySummary.vi_Fin_MonthlySummaryDataTable tblExport = null;
                // Invoke blocks the worker until the copy has finished on the UI thread, so
                // tblExport is set before Rows is read below. Later changes to monthlySummary do
                // not affect this export.
                MethodInvoker copy = delegate { tblExport = (Galaxy.Client.BRIDEVO.Ds.MonthlySummary.vi_Fin_MonthlySummaryDataTable)monthlySummary.vi_Fin_MonthlySummary.Copy(); };
                if (this.InvokeRequired)
                    this.Invoke(copy);
                else
                    copy();
                // iCount is only used as the total in the progress text.
                int iCount = tblExport.Rows.Count;
                foreach (Galaxy.Client.BRIDEVO.Ds.MonthlySummary.vi_Fin_MonthlySummaryRow drData in tblExport.Rows)
                {
                    // The status text is set from the worker thread for every row. On the first
                    // row n is 4, so it reads 1/iCount.
                    Galaxy.Client.Environment.FormManagement.SetMainFormStatusText("正在导出，请稍等。（" + (n - 3) + "/" + iCount + "）");

                    // On the first row TempNO1 is set to "*" so the first key always counts as a
                    // change but no previous group is closed.
                    if (n == 4)
                    {
                        TempNO1 = "*";
                        C1 = 4;
                        C2 = 4;
                    }
                    // Import rows are keyed by ContractNo and all others by 关联号; a null key
                    // becomes the text "Null", so all null-key rows in a run form one group.
                    if (drData.业务类别.Trim() == "进口")
                    {
                        if (drData.IsContractNoNull())
                        {
                            TempNO = "Null";
                        }
                        else
                        {
                            // The key is compared untrimmed but written trimmed below. "A1 " and
                            // "A1" therefore start separate groups, yet both show as A1 in column
                            // A.
                            TempNO = drData.ContractNo.ToString();
                        }
                    }
                    else
                    {
                        if (drData.Is关联号Null())
                        {
                            TempNO = "Null";
                        }
                        else
                        {
                            TempNO = drData.关联号.ToString();
                        }
                    }
                    
                    // A key change closes the group spanning rows C1..C2 (the previous row) and
                    // starts a new one at n; the key is written only on the group's first row.
                    if (TempNO1 != TempNO)
                    {
                        if (drData.业务类别.Trim() == "进口")
                        {
                            if (drData.IsContractNoNull())
                            {
                                xlWorksheet.Cells[n, 1] = "Null";
                            }
                            else
                            {
                                // Column A gets a value only on a group's first row, which becomes
                                // the top cell of the merged A range when the group closes.
                                xlWorksheet.Cells[n, 1] = drData.ContractNo.Trim();
                            }
                        }
                        else
                        {
                            if (drData.Is关联号Null())
                            {
                                xlWorksheet.Cells[n, 1] = "Null";
                            }
                            else
                            {
                                xlWorksheet.Cells[n, 1] = drData.关联号.Trim();
                            }
                        }

                        // With rows keyed X, X, Y, the Y row (n=6) closes rows 4..5 here, because
                        // C2 is still 5 from the previous pass.
                        if (TempNO1 != "*")
                        {                            
                            // Example: a group on rows 4-6 gets A4:A6 merged, F4:F6 =SUM(E4:E6),
                            // H4:H6 =SUM(G4:G6), J4:J6 =SUM(I4:I6).
                            range = xlWorksheet.get_Range("A" + C1.ToString().Trim(), "A" + C2.ToString().Trim());
                            range.Select();
                            range.Font.Bold = true;
                            range.WrapText = false;
                            range.Orientation = 0;
                            range.AddIndent = false;
                            range.ShrinkToFit = false;
                            // MergeCells is cleared before Merge so a range left merged by the
                            // template is reset first.
                            range.MergeCells = false;
                            range.Merge(System.Reflection.Missing.Value);
                            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                            range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

                            //===========================================
                            range = xlWorksheet.get_Range("F" + C1.ToString().Trim(), "F" + C2.ToString().Trim());
                            range.Select();
                            range.Font.Bold = true;
                            range.WrapText = false;
                            range.Orientation = 0;
                            range.AddIndent = false;
                            range.ShrinkToFit = false;
                            range.MergeCells = false;
                            range.Merge(System.Reflection.Missing.Value);
                            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                            range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                            // The formula is set on the merged range, so the group's single merged
                            // cell holds the total.
                            range.Formula = "=SUM(E" + C1.ToString().Trim() + ":E" + C2.ToString().Trim() + ")";

                            //===========================================
                            range = xlWorksheet.get_Range("H" + C1.ToString().Trim(), "H" + C2.ToString().Trim());
                            range.Select();
                            range.Font.Bold = true;
                            range.WrapText = false;
                            range.Orientation = 0;
                            range.AddIndent = false;
                            range.ShrinkToFit = false;
                            range.MergeCells = false;
                            range.Merge(System.Reflection.Missing.Value);
                            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                            range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                            range.Formula = "=SUM(G" + C1.ToString().Trim() + ":G" + C2.ToString().Trim() + ")";

                            //===========================================
                            range = xlWorksheet.get_Range("J" + C1.ToString().Trim(), "J" + C2.ToString().Trim());
                            range.Select();
                            range.Font.Bold = true;
                            range.WrapText = false;
                            range.Orientation = 0;
                            range.AddIndent = false;
                            range.ShrinkToFit = false;
                            range.MergeCells = false;
                            range.Merge(System.Reflection.Missing.Value);
                            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                            range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                            range.Formula = "=SUM(I" + C1.ToString().Trim() + ":I" + C2.ToString().Trim() + ")";

                            // C1 moves to the first row of the new group only after the old
                            // group's ranges are built from it.
                            C1 = n;
                        }
                        // Storing the new key means the rows that follow with the same key skip
                        // this block and only extend C2.
                        TempNO1 = TempNO;
                    }
                   
                    // CSMID and ContainerNo are trimmed without a null check, unlike 海关条码 and
                    // DISCUS_Amount, whose cells stay empty when null.
                    xlWorksheet.Cells[n, 2] = drData.CSMID.Trim();
                    // Columns B, C and D hold the row's own identifiers and are never merged.
                    xlWorksheet.Cells[n, 3] = drData.ContainerNo.Trim();
                    if (!drData.Is海关条码Null())
                    {
                        xlWorksheet.Cells[n, 4] = drData.海关条码.Trim();
                    }         
                    // Column 5 is E, 7 is G and 9 is I. These are the per-row values that the
                    // group formulas in F, H and J add up.
                    xlWorksheet.Cells[n, 5] = drData.报关单数;
                    xlWorksheet.Cells[n, 7] = drData.Amount;
                    if (!drData.IsDISCUS_AmountNull())
                    { 
                        xlWorksheet.Cells[n, 9] = drData.DISCUS_Amount;
                    }

                    // C2 always tracks the last written row, so after the loop C1..C2 is the final
                    // open group.
                    C2 = n;
                    // n moves to the next sheet row, so n - 3 in the status text counts the rows
                    // already written.
                    n = n + 1;                   
                }             

                // The last group never meets a key change inside the loop, so it is closed here
                // with the same merge and SUM steps; with no rows C1 and C2 are 0, giving range
                // "A0".
                range = xlWorksheet.get_Range("A" + C1.ToString().Trim(), "A" + C2.ToString().Trim());
                // This block repeats the in-loop merge for A, F, H and J over the final C1..C2. A
                // change here must be made in both places to keep all groups alike.
                range.Select();
                range.Font.Bold = true;
                range.WrapText = false;
                range.Orientation = 0;
                range.AddIndent = false;
                range.ShrinkToFit = false;
                range.MergeCells = false;
                range.Merge(System.Reflection.Missing.Value);
                range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

                //===========================================
                range = xlWorksheet.get_Range("F" + C1.ToString().Trim(), "F" + C2.ToString().Trim());
                range.Select();
                range.Font.Bold = true;
                range.WrapText = false;
                range.Orientation = 0;
                range.AddIndent = false;
                range.ShrinkToFit = false;
                range.MergeCells = false;
                range.Merge(System.Reflection.Missing.Value);
                range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                range.Formula = "=SUM(E" + C1.ToString().Trim() + ":E" + C2.ToString().Trim() + ")";

                //===========================================
                range = xlWorksheet.get_Range("H" + C1.ToString().Trim(), "H" + C2.ToString().Trim());
                range.Select();
                range.Font.Bold = true;
                range.WrapText = false;
                range.Orientation = 0;
                range.AddIndent = false;
                range.ShrinkToFit = false;
                range.MergeCells = false;
                range.Merge(System.Reflection.Missing.Value);
                range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                range.Formula = "=SUM(G" + C1.ToString().Trim() + ":G" + C2.ToString().Trim() + ")";

                //===========================================
                range = xlWorksheet.get_Range("J" + C1.ToString().Trim(), "J" + C2.ToString().Trim());
                range.Select();
                range.Font.Bold = true;
                range.WrapText = false;
                range.Orientation = 0;
                range.AddIndent = false;
                range.ShrinkToFit = false;
                range.MergeCells = false;
                range.Merge(System.Reflection.Missing.Value);
                range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                range.Formula = "=SUM(I" + C1.ToString().Trim() + ":I" + C2.ToString().Trim() + ")";

                // Excel is made visible and left open for the user; the workbook is not saved here.
                xla.Visible = true;
                // The status text is updated from the worker thread, after Excel has been shown.
                Galaxy.Client.Environment.FormManagement.SetMainFormStatusText("导出完成。");
            }
            catch (Exception ex)
            {
                // On any failure Excel is shut down and only the message is shown, so a partial
                // sheet is discarded.
                xla.Quit();
                // Unlike ToExcel, this box shows ex.Message directly. The workbook is discarded
                // with the Excel instance that Quit closed.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
    }
}
