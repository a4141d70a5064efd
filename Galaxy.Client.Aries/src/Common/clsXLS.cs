using System;
using System.Data;
using System.Drawing.Printing;
using Excel = Microsoft.Office.Interop.Excel;

namespace Galaxy.Client.Aries
{
    /// <summary>
    /// Excel automation the way the red-invoice prints and the EMS invoice import use it: start Excel, open a
    /// file (its first sheet), read and write cells by row number and column letter, fill a block from a
    /// table, print, save, close and quit.
    /// </summary>
    public class clsXLS
    {
        private Excel.Application _app;
        private Excel.Workbook _book;
        private Excel.Worksheet _sheet;

        public void ExcelStart()
        {
            _app = new Excel.Application();
            _app.DisplayAlerts = false;
        }

        public void FileOpen(string FileName)
        {
            _book = _app.Workbooks.Open(FileName);
            _sheet = (Excel.Worksheet)_book.Worksheets[1];
        }

        /// <summary>
        /// The number of the sheet's last used row.
        /// </summary>
        public int Count
        {
            get
            {
                Excel.Range used = _sheet.UsedRange;
                return used.Row + used.Rows.Count - 1;
            }
        }

        public string GetCell(int Row, string Column)
        {
            object value = _sheet.get_Range(Column + Row).Value2;
            return value == null ? "" : value.ToString().Trim();
        }

        public void SetCell(int Row, string Column, string Value)
        {
            _sheet.get_Range(Column + Row).Value2 = Value;
        }

        /// <summary>
        /// Writes the table's rows from (Row, Column) down, one column after another; with AsText every value
        /// goes in as text.
        /// </summary>
        public void SetCellByDataTable(int Row, int Column, DataTable dt, bool AsText)
        {
            for (int r = 0; r < dt.Rows.Count; r++)
            {
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    object value = dt.Rows[r][c];
                    ((Excel.Range)_sheet.Cells[Row + r, Column + c]).Value2 = AsText ? Convert.ToString(value) : value;
                }
            }
        }

        public void Print(PrinterSettings ps)
        {
            _sheet.PrintOut(1, Type.Missing, 1, false, ps.PrinterName);
        }

        public void Save()
        {
            _book.Save();
        }

        public void FileClose()
        {
            _book.Close(false);
            _book = null;
            _sheet = null;
        }

        public void ExcelQuit()
        {
            _app.Quit();
            _app = null;
        }
    }
}
