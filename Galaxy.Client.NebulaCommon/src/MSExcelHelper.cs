/*
 * Drives Excel through COM interop to open a workbook, read and write cells on one current
 * worksheet, and save, print or close it. ExcelStart creates the Excel application and FileOpen
 * opens a workbook and picks a sheet. The cell, sheet, print and save methods then act on that
 * shared application, workbook and worksheet state. Data goes in as single values, DataTables or
 * Infragistics grid rows, and comes out as trimmed display text, decimals or a DataTable of
 * strings. FileClose drops unsaved changes and ExcelQuit shuts Excel down, so calls run in the
 * order start, open, work, close, quit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Drawing.Printing;


namespace Galaxy.Client.NebulaCommon {
    public class MSExcelHelper {
        /// <summary>
        /// Set by ExcelStart and cleared by ExcelQuit; the workbook and sheet below are set by
        /// FileOpen and cleared by FileClose, and SetCurrentSheet can switch the sheet. Every read,
        /// write, print and save goes through the current sheet.
        /// </summary>
        private Excel.Application app;
        private Excel.Workbook wb;
        private Excel.Worksheet ws;

        public void ExcelStart() {
            ExcelStart(false);
        }

        /// <summary>
        /// Creates a new Excel instance (the interop Application; the COM class ID is only looked up). It is hidden by default, and every
        /// other member needs this to have been called first.
        /// </summary>
        public void ExcelStart(bool isVisible) {
            Type t;
            Guid g;

            g = new Guid("00024500-0000-0000-C000-000000000046");
            t = Type.GetTypeFromCLSID(g);
            app = new Excel.Application();
            app.Visible = isVisible;
        }

        /// <summary>
        /// Stored before the name is checked, so even a failed open leaves it set; Save writes back
        /// to this path.
        /// </summary>
        private string _xlsFileName = "";
        public void FileOpen(string xlsFileName, string sheetName) {
            _xlsFileName = xlsFileName;
            // Only the exact empty string is rejected here; the sheet-name check below also
            // rejects whitespace.
            if (xlsFileName == "") {
                throw new Exception("文件名为空！");
            }

            if (string.IsNullOrWhiteSpace(sheetName)) {
                throw new Exception("sheet名为空！");
            }
            try {
                wb = app.Workbooks.Open(xlsFileName,
                      Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                      Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                      Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                      Missing.Value, Missing.Value);

                ws = wb.Worksheets[sheetName] as Excel.Worksheet;
            }
            catch {
                // A file or sheet that cannot be opened also shuts Excel down and clears the
                // application, so ExcelStart must run again before a retry.
                ExcelQuit();
                throw new Exception("无法打开excel文件: " + xlsFileName);
            }
        }

        public void FileOpen(string xlsFileName, int sheetIndex = 1) {
            _xlsFileName = xlsFileName;
            if (xlsFileName == "") {
                throw new Exception("文件名为空！");
            }
            // Indexes below 1 fall back to the first sheet, so 0 or -3 both open sheet 1.
            if (sheetIndex < 1) { sheetIndex = 1; }
            try {
                wb = app.Workbooks.Open(xlsFileName,
                      Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                      Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                      Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                      Missing.Value, Missing.Value);

                ws = wb.Worksheets[sheetIndex] as Excel.Worksheet;
            }
            catch {
                ExcelQuit();
                throw new Exception("无法打开excel文件: " + xlsFileName + "！");
            }
        }

        public void SetSheetVisible(bool visible, int[] sheetsIndex) {
            // Worksheets is indexed from 1, so the sheet numbers passed in must be 1-based as
            // well.
            // Sheets to be shown are set in the first pass and sheets to be hidden in the second,
            // so at least one sheet stays visible throughout.
            for (int pass = 0; pass < 2; pass++) {
            // An empty list changes no sheet at all.
            for (int i = 1; i <= wb.Worksheets.Count; i++) {
                if (sheetsIndex.Length == 0) { continue; }
                bool listed = false;
                for (int j = 0; j < sheetsIndex.Length; j++) {
                    if (i == sheetsIndex[j]) { listed = true; break; }
                }
                // In the first pass only sheets whose listed state equals the requested flag go
                // on; those are the sheets to show. Example with three sheets, visible false and
                // list {2}: the first pass shows sheets 1 and 3, and the second pass hides sheet
                // 2.
                if ((listed == visible) != (pass == 0)) { continue; }
                if (listed) {
                    this.wb.Worksheets[i].Visible = visible ? Excel.XlSheetVisibility.xlSheetVisible : Excel.XlSheetVisibility.xlSheetHidden;
                }
                else {
                    this.wb.Worksheets[i].Visible = visible ? Excel.XlSheetVisibility.xlSheetHidden : Excel.XlSheetVisibility.xlSheetVisible;
                }
            }
            }
        }

        public void SetSheetVisible(bool visible, string[] sheetsName) {
            for (int pass = 0; pass < 2; pass++) {
            for (int i = 1; i <= wb.Worksheets.Count; i++) {
                if (sheetsName.Length == 0) { continue; }
                bool listed = false;
                for (int j = 0; j < sheetsName.Length; j++) {
                    if (this.wb.Worksheets[i].Name == sheetsName[j]) { listed = true; break; }
                }
                if ((listed == visible) != (pass == 0)) { continue; }
                if (listed) {
                    this.wb.Worksheets[i].Visible = visible ? Excel.XlSheetVisibility.xlSheetVisible : Excel.XlSheetVisibility.xlSheetHidden;
                }
                else {
                    this.wb.Worksheets[i].Visible = visible ? Excel.XlSheetVisibility.xlSheetHidden : Excel.XlSheetVisibility.xlSheetVisible;
                }
            }
            }
        }

        public void SetCurrentSheet(int sheetIndex) {
            // Worksheets accepts a 1-based index or a sheet name; Select then makes the new
            // current sheet the active one in the Excel window.
            ws = wb.Worksheets[sheetIndex] as Excel.Worksheet;
            ws.Select(Type.Missing);
        }

        public void SetCurrentSheet(string sheetName) {
            ws = wb.Worksheets[sheetName] as Excel.Worksheet;
            ws.Select(Type.Missing);
        }

        /// <summary>
        /// Writes cell by cell, each value turned into its string form, so numbers and dates land
        /// as text and each cell costs separate COM calls.
        /// </summary>
        public void SetCellByDataTable(int startRowIndex, int startColIndex, DataTable dt, bool Borders = true) {
            if (dt == null) { return; }
            if (dt.Rows.Count == 0) { return; }
            for (int i = 0; i < dt.Rows.Count; i++) {
                for (int j = 0; j < dt.Columns.Count; j++) {
                    string s = dt.Rows[i][j].ToString();
                    ws.Cells[startRowIndex + i, startColIndex + j].Value = s;
                    if (Borders) {
                        ws.Cells[startRowIndex + i, startColIndex + j].Borders.LineStyle = BorderStyle.FixedSingle;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the whole table into a two-dimensional array and assigns it to the target range
        /// in one call, keeping the raw value types. Example: 3 rows by 2 columns starting at row
        /// 2, column 1 fill the rectangle from cell (2,1) to cell (4,2).
        /// </summary>
        public void SetCellByDataTable2(int startRowIndex, int startColIndex, DataTable dt, bool Borders = true) {
            if (dt == null) { return; }
            if (dt.Rows.Count == 0) { return; }
            object[,] rng = new object[dt.Rows.Count, dt.Columns.Count];
            int i = 0;
            foreach (DataRow dr in dt.Rows) {
                int j = 0;
                foreach (object o in dr.ItemArray) {
                    rng[i, j] = o;
                    j++;

                }
                i++;
            }
            dynamic cr1 = ws.Cells[startRowIndex, startColIndex];
            dynamic cr2 = ws.Cells[(startRowIndex + dt.Rows.Count - 1), (startColIndex + dt.Columns.Count - 1)];
            ws.Range[cr1, cr2].Value2 = rng;

            if (Borders) {
                ws.Range[cr1, cr2].Borders.LineStyle = BorderStyle.FixedSingle;
            }
        }

        public void SetCellByGrid(int startRowIndex, int startColIndex, UltraGrid Grid, string strFieldList, bool OnlySelected = false) {
            if (Grid == null) { return; }
            // With no grid rows nothing is written, even when rows are selected.
            if (Grid.Rows.Count == 0) { return; }
            strFieldList = strFieldList.Trim();
            // An empty field list copies every cell's displayed text by position, with no borders.
            if (strFieldList == "") {
                if (OnlySelected) {
                    for (int i = 0; i < Grid.Selected.Rows.Count; i++) {
                        for (int j = 0; j < Grid.Selected.Rows[i].Cells.Count; j++) {
                            string s = Grid.Selected.Rows[i].Cells[j].Text.ToString();
                            ws.Cells[startRowIndex + i, startColIndex + j].Value = s;
                        }
                    }
                }
                else {
                    for (int i = 0; i < Grid.Rows.Count; i++) {
                        for (int j = 0; j < Grid.Rows[i].Cells.Count; j++) {
                            string s = Grid.Rows[i].Cells[j].Text.ToString();
                            ws.Cells[startRowIndex + i, startColIndex + j].Value = s;
                        }
                    }
                }
                return;
            }
            // Each comma-separated entry fills one output column in order: an entry of "~~" leaves
            // its cell unwritten but bordered, and a key the row cannot resolve writes "XXX". Keys
            // are trimmed, so "Name, Qty" works.
            string[] arr = strFieldList.Split(new char[] { ',' });
            if (OnlySelected) {
                for (int i = 0; i < Grid.Selected.Rows.Count; i++) {
                    for (int j = 0; j < arr.Length; j++) {
                        if (arr[j] == "~~") {
                            ws.Cells[startRowIndex + i, startColIndex + j].Borders.LineStyle = BorderStyle.FixedSingle;
                        }
                        else {
                            try {
                                string s = Grid.Selected.Rows[i].Cells[arr[j].Trim()].Text;
                                ws.Cells[startRowIndex + i, startColIndex + j].Value = s;
                                ws.Cells[startRowIndex + i, startColIndex + j].Borders.LineStyle = BorderStyle.FixedSingle;
                            }
                            catch {
                                ws.Cells[startRowIndex + i, startColIndex + j].Value = "XXX";
                                ws.Cells[startRowIndex + i, startColIndex + j].Borders.LineStyle = BorderStyle.FixedSingle;
                            }
                        }
                    }
                }
                return;
            }
            for (int i = 0; i < Grid.Rows.Count; i++) {
                for (int j = 0; j < arr.Length; j++) {
                    if (arr[j] == "~~") {
                        ws.Cells[startRowIndex + i, startColIndex + j].Borders.LineStyle = BorderStyle.FixedSingle;
                    }
                    else {
                        try {
                            string s = Grid.Rows[i].Cells[arr[j].Trim()].Text;
                            ws.Cells[startRowIndex + i, startColIndex + j].Value = s;
                            ws.Cells[startRowIndex + i, startColIndex + j].Borders.LineStyle = BorderStyle.FixedSingle;
                        }
                        catch {
                            ws.Cells[startRowIndex + i, startColIndex + j].Value = "XXX";
                            ws.Cells[startRowIndex + i, startColIndex + j].Borders.LineStyle = BorderStyle.FixedSingle;
                        }
                    }
                }
            }
        }

        public void Save(bool DisplayAlerts) {
            // Turning alerts off lets SaveAs overwrite the existing file without a prompt.
            app.DisplayAlerts = DisplayAlerts;
            app.AlertBeforeOverwriting = DisplayAlerts;
            // Saves to the path the workbook was opened from.
            ws.SaveAs(_xlsFileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing);
        }

        public void Save() {
            Save(false);
        }

        public int Count {
            get {
                // Counts the rows in the used range, which is not the last row number when the
                // used range starts below row 1.
                return ws.UsedRange.Rows.Count;
            }
        }

        public bool Visible {
            get { return app.Visible; }
            set { app.Visible = value; }
        }


        public string GetCell(int RowIndex, string ColIndex) {
            // Text is the cell's displayed, formatted text, so a value shown as "1,200" comes back
            // as that text rather than the stored number; the string column is a letter reference
            // such as "B".
            return ws.Cells[RowIndex, ColIndex].Text.ToString().Trim();
        }

        public string GetCell(int RowIndex, int ColIndex) {
            return ws.Cells[RowIndex, ColIndex].Text.ToString().Trim();
        }

        public decimal GetCellDecimal(int RowIndex, int ColIndex) {
            string s = "";
            s = ws.Cells[RowIndex, ColIndex].Text.ToString().Trim();
            // A blank cell or a lone sign reads as 0; other text that is not a number makes
            // decimal.Parse throw.
            if (s.Length == 0) { return 0; }
            if (s.Length == 1) {
                if (s == "-" || s == "+") { return 0; }
            }
            // Thousands separators are stripped first, so "1,234.50" parses as 1234.50.
            s = s.Replace(",", "");
            return decimal.Parse(s);
        }

        public decimal GetCellDecimal(int RowIndex, string ColIndex) {
            string s = "";
            s = ws.Cells[RowIndex, ColIndex].Text.ToString().Trim();
            if (s.Length == 0) { return 0; }
            if (s.Length == 1) {
                if (s == "-" || s == "+") { return 0; }
            }
            s = s.Replace(",", "");
            return decimal.Parse(s);
        }

        public void SetCell(int RowIndex, string ColIndex, string Value) {
            // Passing the alignment explicitly picks the four-argument overload, which leaves the
            // alignment unchanged for an empty value.
            SetCell(RowIndex, ColIndex, Value, "");
        }

        public void SetCell(int RowIndex, string ColIndex, string Value, string HAlignment = "") {
            Excel.Range rng = ws.Cells[RowIndex, ColIndex];
            rng.Value = Value;
            // Matching is case-insensitive and accepts full words or initials; any other text
            // leaves the cell's alignment as it was.
            switch (HAlignment.ToLower()) {
                case "left":
                case "l":
                    rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    break;
                case "center":
                case "c":
                    rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    break;
                case "right":
                case "r":
                    rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    break;
            }
        }

        public void SetCell(int RowIndex, string ColIndex, object Value) {
            SetCell(RowIndex, ColIndex, Value, "");
        }

        public void SetCell(int RowIndex, string ColIndex, object Value, string HAlignment = "") {
            string s = "";
            // A null value writes an empty string.
            if (Value != null) { s = Value.ToString(); }
            SetCell(RowIndex, ColIndex, s, HAlignment);
        }

        public void SetCell(int RowIndex, int ColIndex, string Value, string HAlignment = "") {
            Excel.Range rng = ws.Cells[RowIndex, ColIndex];
            rng.Value = Value;
            switch (HAlignment.ToLower()) {
                case "left":
                case "l":
                    rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    break;
                case "center":
                case "c":
                    rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    break;
                case "right":
                case "r":
                    rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    break;
            }
        }

        public void SetCell(int RowIndex, int ColIndex, object Value, string HAlignment = "") {
            string s = "";
            if (Value != null) { s = Value.ToString(); }
            SetCell(RowIndex, ColIndex, s, HAlignment);
        }

        public void FileClose() {
            if (wb != null) {
                // Marking the workbook saved and closing with false throws away any unsaved
                // changes without a prompt; call Save first to keep them.
                wb.Saved = true;
                wb.Close(false, Missing.Value, Missing.Value);
                ws = null;
                wb = null;
            }
        }

        public void ExcelQuit() {
            if (app == null) { return; }
            app.Quit();
            app = null;
            // Collecting right after dropping the reference lets the interop wrappers be released
            // so the Excel process can end.
            GC.Collect();   //强制资源回收
        }

        public void Print() {
            ws.PrintOut(Missing.Value, Missing.Value,
                        Missing.Value, Missing.Value,
                        Missing.Value, Missing.Value,
                        Missing.Value, Missing.Value);
        }

        public void Print(int Copies) {
            ws.PrintOut(Missing.Value, Missing.Value,
                        Copies, Missing.Value,
                        Missing.Value, Missing.Value,
                        Missing.Value, Missing.Value);
        }

        /// <summary>
        /// Copies and printer name map to PrintOut's copies and active-printer arguments; a null
        /// settings object prints nothing.
        /// </summary>
        public void Print(System.Drawing.Printing.PrinterSettings ps) {
            if (ps == null) { return; }
            ws.PrintOut(Missing.Value, Missing.Value,
                        ps.Copies, Missing.Value,
                        ps.PrinterName, Missing.Value,
                        Missing.Value, Missing.Value);
        }



        public DataTable GetDataTable(int StartRow, int StartColumn, int EndColumn) {
            DataTable dt = new DataTable();
            try {
                // Columns are named after their sheet column numbers, so StartColumn 2 and
                // EndColumn 4 give Column2, Column3 and Column4, all strings.
                for (int i = StartColumn; i <= EndColumn; i++) {
                    string s = "";
                    s = "Column" + i.ToString();
                    dt.Columns.Add(s, typeof(System.String));
                }

                // Reading stops at the first row whose StartColumn cell shows blank text, or after
                // row 65536, so a gap in that column ends the table early.
                for (int i = StartRow; i <= 65536; i++) {
                    string s = GetCell(i, StartColumn);
                    if (s == "") { break; }

                    DataRow dr = dt.NewRow();
                    for (int j = StartColumn; j <= EndColumn; j++) {
                        s = GetCell(i, j);
                        dr["Column" + j.ToString()] = s.ToString();
                    }
                    dt.Rows.Add(dr);
                }

                return dt;
            }
            catch (Exception ex) {
                // Any failure is passed to App.ShowError and the caller gets null rather than a
                // partial table.
                App.ShowError(ex);
                return null;
            }
        }

        public void DeleteSharp(int index) {
            try {
                // Shape indexes are 1-based; a failed delete, such as an index past the last
                // shape, is silently ignored.
                ws.Shapes.Item(index).Delete();
            }
            catch { }
        }

        public void MergeCell(int RowIndex, int ColIndex, int RowIndex2, int ColIndex2) {
            var Range1 = ws.Cells[RowIndex, ColIndex];
            var Range2 = ws.Cells[RowIndex2, ColIndex2];
            ws.Range[Range1, Range2].Merge();
        }

        public void InsertRow(int rowIndex) {
            // Pushes row rowIndex and everything below it down one row, taking formatting from the
            // row above.
            ws.Rows[rowIndex].Insert(Excel.XlInsertShiftDirection.xlShiftDown, Excel.XlInsertFormatOrigin.xlFormatFromLeftOrAbove);
        }

        public void InsertCopyRow(int copyRowIdx, int insertRowIdx) {
            var rangeCopy = ws.Rows[copyRowIdx];
            var rangeInsert = ws.Rows[insertRowIdx];
            // The copied row sits on the clipboard, so the insert that follows puts a copy of it
            // at insertRowIdx. Example: copying row 5 and inserting at 6 gives a duplicate of row
            // 5 in row 6, and the old row 6 moves to row 7.
            rangeCopy.Copy();
            rangeInsert.Insert(Excel.XlInsertShiftDirection.xlShiftDown);
        }

        public void SetCellColSum(int rowIndex, string colIndex, int sumStartRowIndex, int sumEndRowIndex) {
            // Example: row 11, column "C", rows 2 to 10 write "=SUM(C2:C10)" into cell C11.
            SetCellFunction(rowIndex, colIndex, string.Format(@"=SUM({0}{1}:{0}{2})", colIndex, sumStartRowIndex, sumEndRowIndex));
        }

        public void SetCellFunction(int rowIndex, string colIndex, string function) {
            var rng = ws.Cells[rowIndex, colIndex];
            rng.Formula = function;
            rng.Calculate();
            // Writing the computed value back over the cell replaces the formula with its result,
            // so the cell keeps a fixed number that later edits to the summed cells do not change.
            rng.Value = rng.Value;
        }
    }
}
