/*
 * Drives a running Excel instance through COM so that worksheets can be opened, read, filled from
 * a DataTable, DataRow array or UltraGrid, formatted, saved, printed and closed. A single
 * application, workbook and current worksheet are held in fields and shared by every member, so
 * calls must follow a fixed order: ExcelStart, then FileOpen, then any cell, sheet, print or Save
 * call, then FileClose and ExcelQuit. Reads and writes go through the sheet last chosen by
 * FileOpen or SetCurrentSheet, with 1-based row and column numbers as Excel uses them.
 */
using System;
using System.Data;

using Office = Microsoft.Office.Interop.Excel;
//Visual Studio Add Reference 里面找到Microsoft.Office.Interop.Excel

namespace Galaxy.Client.Smart
{
    public class xlsHelper
    {
        /// <summary>
        /// Created by ExcelStart and set to null by ExcelQuit, so every other member needs
        /// ExcelStart to have run first.
        /// </summary>
        private Office.Application app;
        /// <summary>
        /// Workbook opened by FileOpen; FileClose closes it and sets it back to null.
        /// </summary>
        private Office.Workbook wb;
        /// <summary>
        /// Current worksheet used by every read, write, print and Save call; FileOpen and
        /// SetCurrentSheet replace it.
        /// </summary>
        private Office.Worksheet ws;
        /// <summary>
        /// Path passed to the last FileOpen call; Save writes the sheet back to this same path.
        /// </summary>
        private string _xlsFileName = "";

        //应用程序初始化
        public void ExcelStart()
        {
            ExcelStart(false);
        }

        public void ExcelStart(bool isVisible)
        {
            app = new Office.Application();
            app.Visible = isVisible;
        }

        //文件打开
        public void FileOpen(string xlsFileName, string sheetName)
        {
            // The path is stored before validation, so even a call that then throws changes the
            // Save target.
            _xlsFileName = xlsFileName;

            if (xlsFileName == "")
                throw new Exception("文件名为空！");
            if (string.IsNullOrWhiteSpace(sheetName))
                throw new Exception("sheet名为空！");

            try
            {
                // A missing file, or a sheet name the workbook lacks, throws inside this block and
                // so reaches the catch below.
                wb = app.Workbooks.Open(xlsFileName);
                ws = wb.Worksheets[sheetName] as Office.Worksheet;
            }
            catch
            {
                // Excel is shut down on failure and app becomes null, so ExcelStart must be called
                // again before another FileOpen.
                ExcelQuit();
                throw new Exception("无法打开excel文件: " + xlsFileName);
            }
        }

        public void FileOpen(string xlsFileName, Int32 sheetIndex = 1)
        {
            _xlsFileName = xlsFileName;

            if (xlsFileName == "")
                throw new Exception("文件名为空！");
            // Values below 1 fall back to the first sheet, e.g. 0 or -3 opens sheet 1; an index
            // above the sheet count still throws and is caught below.
            if (sheetIndex < 1) sheetIndex = 1;

            try
            {
                wb = app.Workbooks.Open(xlsFileName);
                ws = wb.Worksheets[sheetIndex] as Office.Worksheet;
            }
            catch 
            {
                ExcelQuit();
                throw new Exception("无法打开excel文件: " + xlsFileName + "！");
            }
        }

        /// <summary>
        /// 设置指定要显示或者隐藏的Sheet的Index
        /// </summary>
        /// <param name="visible"></param>
        /// <param name="sheetsIndex"></param>
        public void SetSheetVisible(bool visible, Int32[] sheetsIndex)
        {
            // Worksheets are 1-based. Sheets listed get the requested state and every other sheet
            // gets the opposite, e.g. visible true with {2} on three sheets shows only sheet 2.
            // Excel keeps at least one sheet visible, so the call must not leave all of them
            // hidden. Sheets to be shown are set in the first pass and sheets to be hidden in the
            // second, so at least one sheet stays visible throughout.
            for (int pass = 0; pass < 2; pass++)
            for (int i = 1; i <= wb.Worksheets.Count; i++)
            {
                // Duplicate entries in the array only set found again, and indexes outside
                // 1..Count never match any sheet.
                bool found = false;
                for (int j = 0; j < sheetsIndex.Length; j++)
                {
                    if (i == sheetsIndex[j])
                        found = true;
                }

                // Trace for visible false with {1} on three sheets: sheets 2 and 3 have found ==
                // visible, so pass 0 makes them visible; sheet 1 is skipped until pass 1, which
                // hides it.
                if ((found == visible) != (pass == 0))
                    continue;
                if (found)
                    ((Office.Worksheet)wb.Worksheets[i]).Visible = (visible ? Office.XlSheetVisibility.xlSheetVisible : Office.XlSheetVisibility.xlSheetHidden);
                else
                    ((Office.Worksheet)wb.Worksheets[i]).Visible = (visible ? Office.XlSheetVisibility.xlSheetHidden : Office.XlSheetVisibility.xlSheetVisible);
            }
        }

        /// <summary>
        /// 设置指定要显示或者隐藏的Sheet的Name
        /// </summary>
        /// <param name="visible"></param>
        /// <param name="sheetsName"></param>
        public void SetSheetVisible(bool visible, string[] sheetsName)
        {
            for (int pass = 0; pass < 2; pass++)
            for (int i = 1; i <= wb.Worksheets.Count; i++)
            {
                bool found = false;
                for (int j = 0; j < sheetsName.Length; j++)
                {
                    // Names are matched with exact, case-sensitive string equality; a name no
                    // sheet has is ignored.
                    if (((Office.Worksheet)wb.Worksheets[i]).Name == sheetsName[j])
                        found = true;
                }

                if ((found == visible) != (pass == 0))
                    continue;
                if (found)
                    ((Office.Worksheet)wb.Worksheets[i]).Visible = (visible ? Office.XlSheetVisibility.xlSheetVisible : Office.XlSheetVisibility.xlSheetHidden);
                else
                    ((Office.Worksheet)wb.Worksheets[i]).Visible = (visible ? Office.XlSheetVisibility.xlSheetHidden : Office.XlSheetVisibility.xlSheetVisible);
            }
        }

        //根据Index设置当前Sheet
        public void SetCurrentSheet(Int32 sheetIndex)
        {
            // Only changes which sheet later calls act on; the sheet is not activated or shown in
            // Excel.
            ws = wb.Worksheets[sheetIndex] as Office.Worksheet;
        }

        //根据名称设置当前Sheet
        public void SetCurrentSheet(string sheetName)
        {
            ws = wb.Worksheets[sheetName] as Office.Worksheet;
        }

        /// <summary>
        /// 将DataTable按行/列顺序设置到Excel指定起始startRowIndex, startColIndex开始的Sheet的单元格中
        /// </summary>
        /// <param name="startRowIndex">起始行索引（1开始）</param>
        /// <param name="startColIndex">起始列索引（1开始）</param>
        /// <param name="dt"></param>
        public void SetCellByDataTable(Int32 startRowIndex, Int32 startColIndex, DataTable dt, Boolean Borders = true)
        {
            // A null or empty table writes nothing, and column headers are never written, only
            // data rows.
            if (dt == null) return;
            if (dt.Rows.Count == 0) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    // Each value goes in as its ToString text, so numbers and dates land as
                    // strings, and DBNull becomes an empty string.
                    string x = dt.Rows[i][j].ToString();

                    //1开始
                    ws.Cells[startRowIndex + i, startColIndex + j].Value2 = x;

                    if (Borders)
                    {
                        ws.Cells[startRowIndex + i, startColIndex + j].Borders.LineStyle = System.Windows.Forms.BorderStyle.FixedSingle;    //框线
                    }
                }
            } 
        }

        //将DataTable按行/列顺序设置到Excel指定起始startRowIndex, startColIndex开始的Sheet的单元格中
        public void SetCellByDataTable2(Int32 startRowIndex, Int32 startColIndex, DataTable dt, Boolean Borders = true)
        {
            if (dt == null) return;
            if (dt.Rows.Count == 0) return;

            // Unlike SetCellByDataTable, the raw cell objects are kept and the whole block is sent
            // to Excel in one assignment rather than one COM call per cell.
            Object[,] valueArray = new object[dt.Rows.Count, dt.Columns.Count];
            Int32 i = 0; Int32 j;

            foreach (DataRow dr in dt.Rows)
            {
                j = 0;
                foreach (DataColumn col in dt.Columns)
                {
                    valueArray[i, j] = dr[col];

                    j++;
                }

                i++;
            }

            // 选中单元格区域
            Object cell1, cell2;
            cell1 = ws.Cells[startRowIndex, startColIndex];
            // Bottom-right corner of the block, e.g. start (2,3) with 3 rows and 4 columns gives
            // rows 2..4 and columns 3..6, which is C2:F4.
            cell2 = ws.Cells[startRowIndex + dt.Rows.Count - 1, startColIndex + dt.Columns.Count - 1];
            ws.get_Range(cell1, cell2).Value2 = valueArray;
            if (Borders)
                ws.get_Range(cell1, cell2).Borders.LineStyle = System.Windows.Forms.BorderStyle.FixedSingle;    //框线
        }

        public void SetCellByDataTable2(Int32 startRowIndex, Int32 startColIndex, DataRow[] drs, Boolean Borders = true)
        {
            if (drs == null) return;
            if (drs.Length == 0) return;
            // The column count is taken from the first row's table, so every row in the array
            // should come from that same table.
            DataTable dt = drs[0].Table;

            Object[,] valueArray = new object[drs.Length, dt.Columns.Count];
            Int32 i = 0; Int32 j;

            foreach (DataRow dr in drs)
            {
                j = 0;
                // ItemArray holds the row's values in column order, filling one array row left to
                // right.
                foreach (object obj in dr.ItemArray)
                {
                    valueArray[i, j] = obj;

                    j++;
                }

                i++;
            }

            // 选中单元格区域
            Object cell1, cell2;
            cell1 = ws.Cells[startRowIndex, startColIndex];
            cell2 = ws.Cells[startRowIndex + drs.Length - 1, startColIndex + dt.Columns.Count - 1];
            ws.get_Range(cell1, cell2).Value2 = valueArray;
            if (Borders)
                ws.get_Range(cell1, cell2).Borders.LineStyle = System.Windows.Forms.BorderStyle.FixedSingle;    //框线
        }

        //将Grid按行/列顺序设置到Excel指定起始startRowIndex, startColIndex开始的Sheet的单元格中
        public void SetCellByGrid(Int32 startRowIndex, Int32 startColIndex, Infragistics.Win.UltraWinGrid.UltraGrid Grid, string strFieldList, Boolean OnlySelected = false)
        {
            if (Grid == null) return;
            if (Grid.Rows.Count == 0) return;

            // An empty or blank field list selects the plain copy below, which writes every grid
            // cell by position and draws no borders.
            strFieldList = strFieldList.Trim();
            if (strFieldList == "")
            {
                // Selected rows are packed into consecutive sheet rows starting at startRowIndex,
                // whatever their position in the grid.
                if (OnlySelected)
                {
                    for (int i = 0; i < Grid.Selected.Rows.Count; i++)
                    {
                        for (int j = 0; j < Grid.Selected.Rows[i].Cells.Count; j++)
                        {
                            string x = Grid.Selected.Rows[i].Cells[j].Text.ToString();

                            //1开始
                            ws.Cells[startRowIndex + i, startColIndex + j].Value2 = x;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < Grid.Rows.Count; i++)
                    {
                        for (int j = 0; j < Grid.Rows[i].Cells.Count; j++)
                        {
                            string x = Grid.Rows[i].Cells[j].Text.ToString();

                            //1开始
                            ws.Cells[startRowIndex + i, startColIndex + j].Value2 = x;
                        }
                    }
                }
            }
            else
            {
                // Comma-separated column keys; entry j goes to sheet column startColIndex + j,
                // e.g. "Code,~~,Name" fills the first and third columns.
                string[] aFieldList = strFieldList.Split(',');
                if (OnlySelected)
                {
                    for (int i = 0; i < Grid.Selected.Rows.Count; i++)
                    {
                        for (int j = 0; j < aFieldList.Length; j++)
                        {
                            // "~~" marks a column that gets only a border and keeps whatever value
                            // the cell already has; it is compared before trimming, so " ~~" goes
                            // through the key lookup instead.
                            if (aFieldList[j] == "~~")
                            {
                                ws.Cells[startRowIndex + i, startColIndex + j].Borders.LineStyle = System.Windows.Forms.BorderStyle.FixedSingle;    //框线
                            }
                            else
                            {
                                try
                                {
                                    // Each key is trimmed before lookup, and the cell's display
                                    // Text is written rather than its underlying value.
                                    string x = Grid.Selected.Rows[i].Cells[aFieldList[j].Trim()].Text;

                                    //1开始
                                    ws.Cells[startRowIndex + i, startColIndex + j].Value2 = x;
                                    ws.Cells[startRowIndex + i, startColIndex + j].Borders.LineStyle = System.Windows.Forms.BorderStyle.FixedSingle;    //框线
                                }
                                catch
                                {
                                    // A key that throws on lookup writes "XXX" in that cell, so
                                    // one bad field name does not stop the rest of the export.
                                    ws.Cells[startRowIndex + i, startColIndex + j].Value2 = "XXX";
                                    ws.Cells[startRowIndex + i, startColIndex + j].Borders.LineStyle = System.Windows.Forms.BorderStyle.FixedSingle;    //框线
                                }
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < Grid.Rows.Count; i++)
                    {
                        for (int j = 0; j < aFieldList.Length; j++)
                        {
                            if (aFieldList[j] == "~~")
                            {
                                ws.Cells[startRowIndex + i, startColIndex + j].Borders.LineStyle = System.Windows.Forms.BorderStyle.FixedSingle;    //框线
                            }
                            else
                            {
                                try
                                {
                                    string x = Grid.Rows[i].Cells[aFieldList[j].Trim()].Text;

                                    //1开始
                                    ws.Cells[startRowIndex + i, startColIndex + j].Value2 = x;
                                    ws.Cells[startRowIndex + i, startColIndex + j].Borders.LineStyle = System.Windows.Forms.BorderStyle.FixedSingle;    //框线
                                }
                                catch
                                {
                                    ws.Cells[startRowIndex + i, startColIndex + j].Value2 = "XXX";
                                    ws.Cells[startRowIndex + i, startColIndex + j].Borders.LineStyle = System.Windows.Forms.BorderStyle.FixedSingle;    //框线
                                }
                            }
                        }
                    }
                }
            }
        }

        //文件保存
        public void Save(Boolean DisplayAlerts)
        {
            // Both settings stay on the application after the call, so they also affect later
            // operations in the same Excel instance.
            app.DisplayAlerts = DisplayAlerts;
            app.AlertBeforeOverwriting = DisplayAlerts;
            // SaveAs on the current sheet writes to the path from FileOpen, so with alerts off the
            // source file is overwritten without a prompt.
            ws.SaveAs(_xlsFileName);
        }

        public void Save()
        {
            Save(false);
        }

        //计数
        public int Count
        {
            // Counts the rows of UsedRange, which begins at the first used row, so this is not the
            // last row number when the top rows are empty.
            get { return ws.UsedRange.Rows.Count; }
        }

        /// <summary>
        /// EXCEL是否打开显示[Visible]
        /// </summary>
        public bool Visible
        {
            get { return app.Visible; }
            set { app.Visible = value; }
        }



        //读Excel指定单元格（不换行）
        public string GetCell(int RowIndex, string ColIndex)
        {
            string strValue = "";

            // Text is the cell's displayed, formatted string; with a string column it takes a
            // column letter such as "B".
            strValue = ((Office.Range)ws.Cells[RowIndex, ColIndex]).Text.ToString().Trim();

            return strValue;
        }

        //读Excel指定单元格（不换行）
        public string GetCell(int RowIndex, int ColIndex)
        {
            string strValue = "";

            strValue = ((Office.Range)ws.Cells[RowIndex, ColIndex]).Text.ToString().Trim();

            return strValue;
        }

        //读Excel指定单元格（不换行）
        public decimal GetCellDecimal(int RowIndex, int ColIndex)
        {
            object rawValue = ((Office.Range)ws.Cells[RowIndex, ColIndex]).Value2;
            // Numeric cells return their stored value directly, so display formatting such as
            // thousands separators or rounding is not applied; date cells also come back here as
            // Excel serial numbers.
            if (rawValue is double) return Convert.ToDecimal((double)rawValue);
            string strValue = "";
            strValue = ((Office.Range)ws.Cells[RowIndex, ColIndex]).Text.ToString().Trim();
            // A blank cell, or one showing only "-" or "+", counts as zero.
            if (strValue.Length == 0) return 0;
            if (strValue.Length == 1 && (strValue == "-" || strValue == "+")) return 0;
            // Commas are removed before parsing, e.g. text "1,234.50" becomes 1234.50.
            strValue = strValue.Replace(",", "");
            // Parsing follows the current culture and throws on text that is not a number, such as
            // "N/A".
            return decimal.Parse(strValue);
        }

        public decimal GetCellDecimal(int RowIndex, string ColIndex)
        {
            object rawValue = ((Office.Range)ws.Cells[RowIndex, ColIndex]).Value2;
            if (rawValue is double) return Convert.ToDecimal((double)rawValue);
            string strValue = "";
            strValue = ((Office.Range)ws.Cells[RowIndex, ColIndex]).Text.ToString().Trim();
            if (strValue.Length == 0) return 0;
            if (strValue.Length == 1 && (strValue == "-" || strValue == "+")) return 0;
            strValue = strValue.Replace(",", "");
            return decimal.Parse(strValue);
        }

        //写Excel指定单元格
        public void SetCell(int RowIndex, string ColIndex, string Value)
        {
            SetCell(RowIndex, ColIndex, Value, "");
        }

        public void SetCell(int RowIndex, string ColIndex, string Value, string HAlignment = "")
        {
            Office.Range r = ws.Cells[RowIndex, ColIndex];
            r.Value = Value;            //不要用ws.Cells[RowIndex, ColIndex].Value = value

            // Accepts full words or initials in any case, e.g. "Center" or "C"; any other value,
            // including "", leaves the cell's alignment as it is.
            switch (HAlignment.ToLower())
            {
                case "left":
                case "l":
                    r.HorizontalAlignment = Office.XlHAlign.xlHAlignLeft;
                    break;
                case "center":
                case "c":
                    r.HorizontalAlignment = Office.XlHAlign.xlHAlignCenter;
                    break;
                case "right":
                case "r":
                    r.HorizontalAlignment = Office.XlHAlign.xlHAlignRight;
                    break;
            }
        }

        public void SetCell(int RowIndex, string ColIndex, object Value)
        {
            SetCell(RowIndex, ColIndex, Value, "");
        }

        public void SetCell(int RowIndex, string ColIndex, object Value, string HAlignment = "")
        {
            string strValue = "";
            // A null value is written as an empty string; other objects go in as their ToString
            // text, so a number is stored as text.
            if (Value != null) strValue = Value.ToString();
            SetCell(RowIndex, ColIndex, strValue, HAlignment);
        }

        public void SetCell(int RowIndex, int ColIndex, string Value, string HAlignment = "")
        {
            Office.Range r = ws.Cells[RowIndex, ColIndex];
            r.Value = Value;            //不要用ws.Cells[RowIndex, ColIndex].Value = value

            switch (HAlignment.ToLower())
            {
                case "left":
                case "l":
                    r.HorizontalAlignment = Office.XlHAlign.xlHAlignLeft;
                    break;
                case "center":
                case "c":
                    r.HorizontalAlignment = Office.XlHAlign.xlHAlignCenter;
                    break;
                case "right":
                case "r":
                    r.HorizontalAlignment = Office.XlHAlign.xlHAlignRight;
                    break;
            }
        }

        public void SetCell(int RowIndex, int ColIndex, object Value, string HAlignment = "")
        {
            string strValue = "";
            if (Value != null) strValue = Value.ToString();
            SetCell(RowIndex, ColIndex, strValue, HAlignment);
        }

        //关闭文件
        public void FileClose()
        {
            if (wb != null)
            {
                // Marking the workbook saved and closing with false discards any unsaved edits, so
                // Save must come before FileClose.
                wb.Saved = true;
                wb.Close(false, Type.Missing, Type.Missing);
                ws = null;
                // Both fields are cleared, so a second FileClose does nothing, but the Excel
                // process keeps running until ExcelQuit.
                wb = null;
            }
        }

        //关闭应用程序
        public void ExcelQuit()
        {
            // After this app is null, so any further call, including a second ExcelQuit, needs
            // ExcelStart first.
            app.Quit();
            app = null;
        }
        
        //打印
        public void Print()
        {
            ws.PrintOut();
        }

        public void Print(Int32 Copies)
        {
            // The copy count goes to PrintOut's third parameter, Copies; the range limits stay
            // Type.Missing, so the whole sheet is printed.
            ws.PrintOut(Type.Missing, Type.Missing, Copies);
        }

        public void Print(System.Drawing.Printing.PrinterSettings ps)
        {
            if (ps == null) return;

            // Sends the copy count and printer name from the settings; a null settings object
            // prints nothing and returns without an error.
            ws.PrintOut(Type.Missing, Type.Missing, ps.Copies, Type.Missing, ps.PrinterName);
        }

        //指定ROW、Column取得DataTable
        public DataTable GetDataTable(int StartRow, int StartColumn, int EndColumn)
        {
            DataTable dt = new DataTable();
            try
            {
                for (int i = StartColumn; i <= EndColumn; i++)
                {
                    string strColName = "";
                    // Columns are named after the sheet column number, e.g. StartColumn 3 and
                    // EndColumn 5 give Column3, Column4 and Column5, all typed as string.
                    strColName = "Column" + i.ToString();
                    dt.Columns.Add(strColName, System.Type.GetType("System.String"));
                }
                // Reading stops at the first row whose StartColumn cell shows empty text or after
                // row 65536, so a gap in that column ends the table even if rows follow.
                for (int k = StartRow; k <= 65536; k++)
                {
                    string strValue = GetCell(k, StartColumn);
                    if (strValue == "")
                    {
                        break;
                    }
                    DataRow dr = dt.NewRow();
                    for (int j = StartColumn; j <= EndColumn; j++)
                    {
                        strValue = GetCell(k, j);
                        dr["Column" + j.ToString()] = strValue.ToString();
                    }
                    dt.Rows.Add(dr);
                }
                return dt;
            }
            catch (Exception ex)
            {
                // Any failure is reported through Base.ShowError and null is returned, so callers
                // must check for null instead of catching an exception.
                Base.ShowError(ex.Message);
                return null;
            }
        }

        //删除角落标识
        public void DeleteSharp(Int32 index)
        {
            try
            {
                // Shapes are indexed from 1; a missing index throws, and the empty catch turns
                // that into no action.
                ws.Shapes.Item(index).Delete();
            }
            catch
            {
            }
        }

        public void MergeCell(int RowIndex, int ColIndex, int RowIndex2, int ColIndex2)
        {
            Office.Range r1, r2;
            r1 = ws.Cells[RowIndex, ColIndex];
            r2 = ws.Cells[RowIndex2, ColIndex2];
            // The range spans both corners, so they may be given in either order; Merge with a
            // missing Across argument joins the whole block into one cell.
            Office.Range r3 = ws.get_Range(r1, r2);

            //合并单元格
            r3.Merge(System.Type.Missing);
        }
    }
}
