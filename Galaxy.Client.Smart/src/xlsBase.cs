/*
 * Reads worksheet contents through Excel interop into lists of string rows and can copy those rows
 * into a DataTable. Calls must go in order: Start creates a hidden, silent Excel instance, Open
 * loads a workbook and records the owning process, GetSheet picks a worksheet, a GetSheetLines
 * method reads it, and Quit closes everything and kills that process. The app, book and p fields
 * carry this state between calls. Each row list starts with the sheet row number, and the first
 * list is a generated header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Reflection;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Galaxy.Client.Smart
{
    public class xlsBase
    {
        /// <summary>
        /// Fills ID with the id of the process that owns the window handle; Open uses it to find
        /// the Excel process for Quit.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "GetWindowThreadProcessId", CharSet = CharSet.Auto)]
        public static extern int GetWindowThreadProcessId(IntPtr hwnd, out int ID);

        public Microsoft.Office.Interop.Excel.Application app = null;

        public Microsoft.Office.Interop.Excel.Workbook book = null;
        /// <summary>
        /// Set only by Open, so Quit needs Open to have run first.
        /// </summary>
        Process p = null;

        public void Start()
        {
            app = new Microsoft.Office.Interop.Excel.Application();
            app.Visible = false;
            app.DisplayAlerts = false;
            app.ScreenUpdating = false;
            app.AlertBeforeOverwriting = false;
        }

        public void Open(string FileName)
        {
            // Every optional argument is passed as Missing.Value, so Excel uses its defaults.
            book = app.Workbooks.Open(FileName, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            IntPtr t = new IntPtr(app.Hwnd);

            int k = 0;

            GetWindowThreadProcessId(t, out k);
            p = Process.GetProcessById(k);
        }

        /// <summary>
        /// An empty name returns the first visible sheet in index order, or throws if none is
        /// visible. A named lookup does not check visibility, and any lookup failure is rethrown as
        /// a new exception without the original details.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Worksheet GetSheet(string SheetName = "")
        {
            Microsoft.Office.Interop.Excel.Worksheet w = null;

            if (SheetName == "")
            {
                for (int i = 1; i <= book.Worksheets.Count; i++)
                {
                    w = book.Worksheets.get_Item(i) as Microsoft.Office.Interop.Excel.Worksheet;

                    if (w.Visible == Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVisible)
                        return w;
                }

                w = null;
                throw new Exception(string.Format("不存在任何表单！"));
            }

            try
            {
                w = book.Worksheets.get_Item(SheetName) as Microsoft.Office.Interop.Excel.Worksheet;
                return w;
            }
            catch
            {
                w = null;
                throw new Exception(string.Format("指定的表单不存在！"));
            }
        }

        /// <summary>
        /// Returns the first visible sheet at or after SheetNo. For example, if sheet 1 is hidden
        /// and sheet 2 is visible, SheetNo 1 returns sheet 2. If no later sheet is visible, it
        /// returns null. An invalid start index throws.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Worksheet GetSheet(int SheetNo = 1)
        {
            Microsoft.Office.Interop.Excel.Worksheet w = null;

            try
            {
                while (true)
                {
                    w = book.Worksheets.get_Item(SheetNo) as Microsoft.Office.Interop.Excel.Worksheet;

                    if (w.Visible == Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVisible)
                        return w;

                    SheetNo++;

                    if (SheetNo > book.Worksheets.Count)
                        return null;
                }
            }
            catch
            {
                w = null;
                throw new Exception(string.Format("指定的Sheet不存在！"));
            }
        }

        /// <summary>
        /// A row counts as empty when the displayed Text of columns 1 to 3 is blank. Reading stops
        /// at the EmptyLines-th consecutive empty row, and that row is not added. With 500, the 499
        /// blank rows before it are still included. Cell values come from Value rather than Text
        /// and are trimmed, with null becoming an empty string.
        /// </summary>
        public List<List<string>> GetSheetLines(Microsoft.Office.Interop.Excel.Worksheet xlsSheet, int ColumnN, bool Merge, int EmptyLines = 500)
        {
            StringBuilder sb = new StringBuilder();

            List<List<string>> lines = new List<List<string>>();
            List<string> lstField = new List<string>();
            lstField.Add("No");

            for (int l = 1; l <= ColumnN; l++)
            {
                lstField.Add("Column" + l.ToString());
            }

            lines.Add(lstField);

            int emt = 0;

            for (int i = 1; i <= 65536; i++)
            {
                String fld1 = ((Microsoft.Office.Interop.Excel.Range)xlsSheet.Cells[i, 1]).Text.ToString();
                String fld2 = ((Microsoft.Office.Interop.Excel.Range)xlsSheet.Cells[i, 2]).Text.ToString();
                String fld3 = ((Microsoft.Office.Interop.Excel.Range)xlsSheet.Cells[i, 3]).Text.ToString();

                if (fld1 == "" && fld2 == "" && fld3 == "")
                {
                    emt++;
                    if (emt == EmptyLines)
                        break;
                }
                else
                    emt = 0;

                List<string> line = new List<string>();
                line.Add(i.ToString());

                for (int j = 1; j <= ColumnN; j++)
                {
                    try
                    {
                        Microsoft.Office.Interop.Excel.Range mrg = (Microsoft.Office.Interop.Excel.Range)xlsSheet.Cells[i, j];

                        if (!Merge)
                        {
                            if (mrg.get_Value(Missing.Value) == null)
                                line.Add("");
                            else
                                line.Add(mrg.get_Value(Missing.Value).ToString().Trim());
                        }
                        else
                        {
                            // When Merge is set, every cell inside a merged area takes the value
                            // of the area's top-left cell, so a merged value repeats across all of
                            // its cells.
                            if ((bool)mrg.MergeCells)
                            {
                                if (mrg.MergeArea.Row == i && mrg.MergeArea.Column == j)
                                {
                                    if (mrg.get_Value(Missing.Value) == null)
                                        line.Add("");
                                    else
                                        line.Add(mrg.get_Value(Missing.Value).ToString().Trim());
                                }
                                else
                                {
                                    // Re-points mrg at the area's top-left cell, the only cell in
                                    // a merged area that holds the value.
                                    mrg = (Microsoft.Office.Interop.Excel.Range)xlsSheet.Cells[mrg.MergeArea.Row, mrg.MergeArea.Column];

                                    if (mrg.get_Value(Missing.Value) == null)
                                        line.Add("");
                                    else
                                        line.Add(mrg.get_Value(Missing.Value).ToString().Trim());
                                }
                            }
                            else
                            {
                                if (mrg.get_Value(Missing.Value) == null)
                                    line.Add("");
                                else
                                    line.Add(mrg.get_Value(Missing.Value).ToString().Trim());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Wraps any per-cell failure with the sheet row number so the caller can
                        // locate the bad row.
                        throw new Exception(string.Format("读取excel时发生异常\r\n\r\n行号: {0}\r\n信息: {1}", i, ex.Message));
                    }
                }

                lines.Add(line);
            }

            return lines;
        }

        /// <summary>
        /// Reads each row in one call instead of cell by cell and has no merge handling. Headers
        /// are zero-padded, so column 7 becomes Col007.
        /// </summary>
        public List<List<string>> GetSheetLinesPlus(Microsoft.Office.Interop.Excel.Worksheet xlsSheet, int ColumnN, int EmptyLines)
        {
            List<List<string>> lines = new List<List<string>>();
            List<string> lstField = new List<string>();
            lstField.Add("No");

            for (int l = 1; l <= ColumnN; l++)
            {
                lstField.Add(string.Format("Col{0}", l.ToString("000")));
            }

            lines.Add(lstField);

            int emt = 0;

            for (int i = 1; i <= 65536; i++)
            {
                try
                {
                    Microsoft.Office.Interop.Excel.Range row = (Microsoft.Office.Interop.Excel.Range)xlsSheet.Rows[i, Missing.Value];

                    object[,] data = new object[1, 256];
                    // A whole-row Value comes back as a 1-based two-dimensional array, so the
                    // first cell is data[1, 1]. This assignment replaces the array created on the
                    // line above.
                    data = (object[,])row.get_Value(Missing.Value);

                    string fld1 = data[1, 1] == null ? "" : data[1, 1].ToString();
                    string fld2 = data[1, 2] == null ? "" : data[1, 2].ToString();
                    string fld3 = data[1, 3] == null ? "" : data[1, 3].ToString();

                    if (fld1 == "" && fld2 == "" && fld3 == "")
                    {
                        emt++;
                        if (emt == EmptyLines)
                            break;
                    }
                    else
                        emt = 0;

                    List<string> line = new List<string>();
                    line.Add(i.ToString());

                    for (int j = 1; j <= ColumnN; j++)
                    {
                        // ColumnN must not exceed the width of the returned row array, or an index
                        // error is raised and wrapped below with the row number.
                        line.Add(data[1, j] == null ? "" : data[1, j].ToString().Trim());
                    }

                    lines.Add(line);
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("读取excel时发生异常\r\n\r\n行号: {0}\r\n信息: {1}", i, ex.Message));
                }
            }

            return lines;
        }

        /// <summary>
        /// Closes the workbook with default arguments, quits Excel, then kills the process that
        /// Open found from the window handle.
        /// </summary>
        public void Quit()
        {
            if (book != null)
            {
                ((Microsoft.Office.Interop.Excel._Workbook)book).Close(Missing.Value, Missing.Value, Missing.Value);
                book = null;
            }

            app.Quit();
            app = null;
            p.Kill();
        }

        /// <summary>
        /// Expects the shape produced above. lines[0] is the generated header and is ignored.
        /// lines[1], the first sheet row, supplies both the column count and the captions. The
        /// method does nothing unless there are at least two lists.
        /// </summary>
        public static void FillDataTableByLines(DataTable dtTable, List<List<string>> lines)
        {
            if (dtTable == null || lines == null || lines.Count <= 1)
                return;

            //添加列
            dtTable.Columns.Clear();
            var cnames = lines[1];

            // Starts at 1 to skip the row-number entry. For example, ["1","Name","Age"] gives COL1
            // with caption Name and COL2 with caption Age.
            for (int i = 1; i < cnames.Count; i++)
            {
                string cname = cnames[i];

                DataColumn dc = new DataColumn("COL" + i, typeof(string));

                // A blank caption leaves the caption equal to the column name.
                if (!string.IsNullOrWhiteSpace(cname)) dc.Caption = cname;
                dtTable.Columns.Add(dc);
            }

            //添加行
            for (int i = 2; i < lines.Count; i++)
            {
                cnames = lines[i];

                DataRow dr = dtTable.NewRow();
                dtTable.Rows.Add(dr);

                // Values shift left by one to drop the row number. A row with more entries than
                // there are columns makes the indexer throw, and missing trailing entries stay
                // unset.
                for (int j = 1; j < cnames.Count; j++)
                {
                    dr[j - 1] = cnames[j];
                }
            }
        }
    }
}
