/*
 * Builds a day-by-day customs review report. QueryData creates one report row per day in the
 * chosen date range and fills it with sums of three kinds of movement records (分拨展出, 展出回区, 销售);
 * the grid shows the table through its data binding, with summary rows. The constructor sets up
 * the toolbar, the store and currency lists, and the date-range helper whose SQL fragment every
 * query uses. The relabelled edit button exports the filled table into a copy of an embedded Excel
 * template and adds a totals row. InitEvent must fill the store and currency combo boxes before
 * QueryData reads their text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using System.IO;
using Excel=Microsoft.Office.Interop.Excel;
using Galaxy.Client.Environment;
using FormBase = Galaxy.Client.Smart.FormBase;
namespace Galaxy.Client.ObvoDex.WMS
{
    public partial class Form_CustomsCheck : FormBase.frmQuery
    {
         
        /// <summary>
        /// Built in the constructor from the check box and the two date editors. QueryData asks it
        /// for the date condition of each query, so both the report rows and the SQL follow dtFrom
        /// and dtTo.
        /// </summary>
        private ultDateHelper.DateTimeHelper _dthelper;
        public Form_CustomsCheck()
        {
            // InitializeComponent must run first, because InitEvent and the helpers below use the
            // controls and the dataset it creates.
            InitializeComponent();
            base.InitForm();
            InitEvent();
            _strPrimaryKey = "";
            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);

            // 创建控制对方对应的统一时间选择帮助对象
            _dthelper = ultDateHelper.SetDateRange(this.chkDT, this.dtFrom, this.dtTo, -7);

            // Lists every report column except the first (日期) as a comma-separated string ending
            // in a comma, such as "分拨展出票数,...,销售税款,". Summaries are therefore added for the 16
            // numeric columns but not for the date.
            string str = string.Empty;
            for (int i = 1; i < dS_CustomsReport.Report.Columns.Count; i++)
            {
                str = str + dS_CustomsReport.Report.Columns[i].ColumnName + ",";
            }
            cls.CreateUltraGridSummaryRow(this.ultGrid, str, SummaryDisplayAreas.GroupByRowsFooter);

        }
        /// <summary>
        /// Fills the currency list with each distinct 币种 found in the transfer bill details and
        /// selects the first entry. If the query returns no rows, nothing is selected.
        /// </summary>
        private void Curreny() 
        {
            string str = "SELECT 币种 FROM obvodex.WMS_TransferBillDetail GROUP BY 币种";
            DataTable dt = SQL.GetDataTable(str);
            foreach (DataRow row in dt.Rows)
            {
                cb_Curreny.Items.Add(row[0].ToString().Trim());
                // Runs on every pass, but only the first pass changes anything; after that it
                // keeps item 0 selected.
                cb_Curreny.SelectedIndex = 0;
            }
        }
        private void InitEvent()
        {
            
            // The form's edit button becomes the export command, and the grid-operation and
            // standard Excel export items are hidden.
            _formFX.MenuGridOperationButton.Visible = false;
            _formFX.MenuExportToExcelButton.Visible = false;
            _formFX.MenuEditButton.Text ="导出审查报表";
            _formFX.MenuEditButton.Visible = true;
            _formFX.MenuEditButton.Click += new EventHandler(MenuEditButton_Click);
            cls.GetWMSStore(cb_Store, 2);
            // This entry is added after the loaded stores, so it is the last item. QueryData
            // compares against this exact text to decide whether to drop the store filter.
            cb_Store.Items.Add("全部店铺");
            Curreny();
        }

        private void MenuEditButton_Click(object sender, EventArgs e)
        {
            // Export runs only after a query has produced rows; with an empty table the click does
            // nothing.
            if (dS_CustomsReport.Report.Rows.Count > 0)
            {
                FolderBrowserDialog dlg = new FolderBrowserDialog();
                dlg.ShowDialog();
                // Cancelling the dialog leaves the selected path empty, which ends the export
                // before anything is written.
                string filePath = dlg.SelectedPath;
                if (filePath.Trim() == string.Empty)
                {
                    return;
                }

                // The file name is fixed, so a second export to the same folder overwrites the
                // earlier file.
                string s = filePath + "\\海关审查.xlsx";
                Excel.Application Excel = new Excel.ApplicationClass();
                try
                {
                    // The embedded template is written to disk and then opened, so the workbook
                    // keeps the template's layout. The sheet 海关审查 must exist in it.
                    File.WriteAllBytes(s, Properties.Resources.厉锋海关审查表格式2007);
                    Excel.Workbook workBook = Excel.Workbooks.Open(s, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    Excel.Worksheet sheet = (Excel.Worksheet)workBook.Sheets["海关审查"];
                    // The template has one data row at row 3. Each further report row inserts one
                    // row at row 4, pushing the content below it down. With 7 report rows, 6 rows
                    // are inserted, the data fills rows 3 to 9, and the totals land in row 10.
                    for (int j = 1; j < dS_CustomsReport.Report.Rows.Count; j++)
                    {
                        cls.ExcelInsertRows(sheet, 4);
                    }
                    // After the data is written, each of columns B to Q gets a SUM over rows 3 to
                    // Count+2 in the row just below the data, such as =SUM(B3:B9) for 7 rows. The
                    // totals therefore update if cells are edited in Excel.
                    for (int h = 0; h < dS_CustomsReport.Report.Rows.Count; h++)
                    {
                        for (int g = 0; g < dS_CustomsReport.Report.Columns.Count; g++)
                        {
                            // Data column g goes to sheet column g+1, so 日期 fills column A and the
                            // 16 numeric columns fill B to Q.
                            sheet.Cells[3 + h, g + 1] = dS_CustomsReport.Report.Rows[h][g];
                        }
                    }
                    (sheet.Cells[dS_CustomsReport.Report.Rows.Count + 3, 2] as Excel.Range).Formula = string.Format("=SUM(B3:B{0})", (dS_CustomsReport.Report.Rows.Count + 2).ToString().Trim());
                    (sheet.Cells[dS_CustomsReport.Report.Rows.Count + 3, 3] as Excel.Range).Formula = string.Format("=SUM(C3:C{0})", (dS_CustomsReport.Report.Rows.Count + 2).ToString().Trim());
                    (sheet.Cells[dS_CustomsReport.Report.Rows.Count + 3, 4] as Excel.Range).Formula = string.Format("=SUM(D3:D{0})", (dS_CustomsReport.Report.Rows.Count + 2).ToString().Trim());
                    (sheet.Cells[dS_CustomsReport.Report.Rows.Count + 3, 5] as Excel.Range).Formula = string.Format("=SUM(E3:E{0})", (dS_CustomsReport.Report.Rows.Count + 2).ToString().Trim());
                    (sheet.Cells[dS_CustomsReport.Report.Rows.Count + 3, 6] as Excel.Range).Formula = string.Format("=SUM(F3:F{0})", (dS_CustomsReport.Report.Rows.Count + 2).ToString().Trim());
                    (sheet.Cells[dS_CustomsReport.Report.Rows.Count + 3, 7] as Excel.Range).Formula = string.Format("=SUM(G3:G{0})", (dS_CustomsReport.Report.Rows.Count + 2).ToString().Trim());
                    (sheet.Cells[dS_CustomsReport.Report.Rows.Count + 3, 8] as Excel.Range).Formula = string.Format("=SUM(H3:H{0})", (dS_CustomsReport.Report.Rows.Count + 2).ToString().Trim());
                    (sheet.Cells[dS_CustomsReport.Report.Rows.Count + 3, 9] as Excel.Range).Formula = string.Format("=SUM(I3:I{0})", (dS_CustomsReport.Report.Rows.Count + 2).ToString().Trim());
                    (sheet.Cells[dS_CustomsReport.Report.Rows.Count + 3, 10] as Excel.Range).Formula = string.Format("=SUM(J3:J{0})", (dS_CustomsReport.Report.Rows.Count + 2).ToString().Trim());
                    (sheet.Cells[dS_CustomsReport.Report.Rows.Count + 3, 11] as Excel.Range).Formula = string.Format("=SUM(K3:K{0})", (dS_CustomsReport.Report.Rows.Count + 2).ToString().Trim());
                    (sheet.Cells[dS_CustomsReport.Report.Rows.Count + 3, 12] as Excel.Range).Formula = string.Format("=SUM(L3:L{0})", (dS_CustomsReport.Report.Rows.Count + 2).ToString().Trim());
                    (sheet.Cells[dS_CustomsReport.Report.Rows.Count + 3, 13] as Excel.Range).Formula = string.Format("=SUM(M3:M{0})", (dS_CustomsReport.Report.Rows.Count + 2).ToString().Trim());
                    (sheet.Cells[dS_CustomsReport.Report.Rows.Count + 3, 14] as Excel.Range).Formula = string.Format("=SUM(N3:N{0})", (dS_CustomsReport.Report.Rows.Count + 2).ToString().Trim());
                    (sheet.Cells[dS_CustomsReport.Report.Rows.Count + 3, 15] as Excel.Range).Formula = string.Format("=SUM(O3:O{0})", (dS_CustomsReport.Report.Rows.Count + 2).ToString().Trim());
                    (sheet.Cells[dS_CustomsReport.Report.Rows.Count + 3, 16] as Excel.Range).Formula = string.Format("=SUM(P3:P{0})", (dS_CustomsReport.Report.Rows.Count + 2).ToString().Trim());
                    (sheet.Cells[dS_CustomsReport.Report.Rows.Count + 3, 17] as Excel.Range).Formula = string.Format("=SUM(Q3:Q{0})", (dS_CustomsReport.Report.Rows.Count + 2).ToString().Trim());

                    FormManagement.SetMainFormStatusText("导出单证完毕！");

                    // The workbook is saved before Excel is shown, so the file on disk already
                    // holds the data when the user sees it.
                    workBook.Save();
                    Excel.Visible = true;

                    if (System.Runtime.InteropServices.Marshal.IsComObject(Excel)) System.Runtime.InteropServices.Marshal.ReleaseComObject(Excel);
                    System.GC.Collect();

                }
                catch (Exception ex)
                {
                    // On failure whatever was written so far is saved and the message is shown; when
                    // the template could not be written, no workbook is open and none is saved.
                    if (Excel.ActiveWorkbook != null) Excel.ActiveWorkbook.Save();
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // finally runs after both the success path and the error path, so the Excel
                    // reference is released either way.
                    if (System.Runtime.InteropServices.Marshal.IsComObject(Excel)) System.Runtime.InteropServices.Marshal.ReleaseComObject(Excel);
                    System.GC.Collect();
                }
            }
        }


        /// <summary>
        /// Rebuilds the report from scratch: it clears the table, creates one row per day, then
        /// fills the three groups of columns from three separate queries.
        /// </summary>
        protected override void QueryData(string ActiveRowID)
        {
            try
            {
                dS_CustomsReport.Report.Clear();
                // The amount captions carry the selected currency, for example 分拨展出金额(USD).
                dS_CustomsReport.Report.分拨展出金额Column.Caption = string.Format("分拨展出金额({0})", cb_Curreny.Text);
                dS_CustomsReport.Report.展出回区金额Column.Caption = string.Format("展出回区金额({0})", cb_Curreny.Text);
                // Parsing the editor value and taking Date drops the time of day, so the range
                // counts whole days. From the 1st to the 3rd gives three rows; a start date after
                // the end date gives none.
                DateTime dayFrom = DateTime.Parse(dtFrom.Value.ToString()).Date;
                DateTime dayTo = DateTime.Parse(dtTo.Value.ToString()).Date;
                for (DateTime day = dayFrom; day <= dayTo; day = day.AddDays(1))
                {
                    DS_CustomsReport.ReportRow newrw = dS_CustomsReport.Report.NewReportRow();
                    newrw.日期 = day;
                    dS_CustomsReport.Report.AddReportRow(newrw);
                }
                // Single quotes are doubled so the texts can sit inside SQL string literals; for
                // example, O'X becomes O''X.
                string currency = cb_Curreny.Text.Replace("'", "''");
                string store = cb_Store.Text.Replace("'", "''");
                //分拨展出
                string str = "SELECT  TransferBill_ID, 日期, FromStore, ToStore, 数量, 净重, 金额 FROM obvodex.vi_WMS海关审查分拨展出";
                str = str + " where " + _dthelper.getSQL("obvodex.vi_WMS海关审查分拨展出.日期");
                str = str + " and  obvodex.vi_WMS海关审查分拨展出.币种='" + currency + "'";
                // 全部店铺 (the last store of the list) adds no store filter.
                if (store != "全部店铺") str = str + " and  obvodex.vi_WMS海关审查分拨展出.ToStore='" + store + "'";
                DataTable dt = SQL.GetDataTable(str);
                foreach (DS_CustomsReport.ReportRow row in dS_CustomsReport.Report.Rows)
                {
                    // Picks the records whose 日期 equals this row's day. A day with no records
                    // keeps its counts and sums at zero.
                    DataRow[] rw = dt.Select(string.Format("日期='{0}'", row.日期));
                    int i = 0;
                    int j = 0;
                    decimal n = new decimal(0);
                    decimal m = new decimal(0);
                    decimal k = new decimal(0);
                    foreach (DataRow ret in rw)
                    {
                        // i counts the records (票数), j sums 数量, n sums 净重 and k sums 金额.
                        i++;
                        // A 数量 that does not parse as a number makes the conversion throw. The
                        // catch below then shows the message, and the sections after this point
                        // stay unfilled.
                        j += Convert.ToInt32(ret["数量"].ToString());
                        n += Convert.ToDecimal(ret["净重"].ToString());
                        k += Convert.ToDecimal(ret["金额"].ToString());
                    }
                    row.分拨展出票数 = i;
                    row.分拨展出数量 = j;
                    row.分拨展出净重 = n;
                    row.分拨展出毛重 = m;
                    row.分拨展出金额 = k;
                }
                //展出回区
                str = "SELECT TransferBill_ID, 日期, FromStore, ToStore, 数量, 净重, 币种, 金额 FROM obvodex.vi_WMS海关审查展出回区";
                // Applies the same date and currency filters and the same per-day sums as above,
                // this time to the 展出回区 view.
                str = str + " where " + _dthelper.getSQL("obvodex.vi_WMS海关审查展出回区.日期");
                str = str + " and  obvodex.vi_WMS海关审查展出回区.币种='" + currency + "'";
                if (store != "全部店铺") str = str + " and  obvodex.vi_WMS海关审查展出回区.ToStore='" + store + "'";
                dt = SQL.GetDataTable(str);
                foreach (DS_CustomsReport.ReportRow row in dS_CustomsReport.Report.Rows)
                {
                    DataRow[] rw = dt.Select(string.Format("日期='{0}'", row.日期));
                    int i = 0;
                    int j = 0;
                    decimal n = new decimal(0);
                    decimal m = new decimal(0);
                    decimal k = new decimal(0);
                    foreach (DataRow ret in rw)
                    {
                        i++;
                        j += Convert.ToInt32(ret["数量"].ToString());
                        n += Convert.ToDecimal(ret["净重"].ToString());
                        k += Convert.ToDecimal(ret["金额"].ToString());
                    }
                    row.展出回区票数 = i;
                    row.展出回区数量 = j;
                    row.展出回区净重 = n;
                    row.展出回区毛重 = m;
                    row.展出回区金额 = k;
                }
                //销售
                str = "SELECT  TransferBill_ID, 日期, FromStore, ToStore, 数量, 净重, 币种, 金额, 税款 FROM obvodex.vi_WMS海关审查销售";
                // Sales have no currency filter, and the store is matched on FromStore rather than
                // on ToStore as in the two transfer queries.
                str = str + " where " + _dthelper.getSQL("obvodex.vi_WMS海关审查销售.日期");
                if (store != "全部店铺") str = str + " and  obvodex.vi_WMS海关审查销售.FromStore='" + store + "'";
                dt = SQL.GetDataTable(str);
                foreach (DS_CustomsReport.ReportRow row in dS_CustomsReport.Report.Rows)
                {
                    DataRow[] rw = dt.Select(string.Format("日期='{0}'", row.日期));
                    int i = 0;
                    int j = 0;
                    decimal n = new decimal(0);
                    decimal m = new decimal(0);
                    decimal k = new decimal(0);
                    decimal f = new decimal(0);
                    foreach (DataRow ret in rw)
                    {
                        i++;
                        j += Convert.ToInt32(ret["数量"].ToString());
                        n += Convert.ToDecimal(ret["净重"].ToString());
                        k += Convert.ToDecimal(ret["金额"].ToString());                        
                        // f sums 税款, a column that only the sales view returns.
                        f += Convert.ToDecimal(ret["税款"].ToString());
                    }
                    row.销售票数 = i;
                    row.销售数量 = j;
                    row.销售净重 = n;
                    row.销售毛重 = m;
                    row.销售金额 = k;
                    row.销售税款 = f;
                }
            }

            catch (Exception ex)
            {
                // Rows already filled before the error stay in the table and therefore in the
                // grid.
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }


    }
}
