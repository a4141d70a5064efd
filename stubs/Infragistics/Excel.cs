// Stand-in for the Infragistics WinForms controls: the Excel workbook of Infragistics.Documents.Excel and the grid's
// Excel exporter (Infragistics.Win.UltraWinGrid.ExcelExport). Workbooks hand on to NPOI and read and write real files.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Documents.Excel
{
    /// <summary>
    /// Wraps NPOI workbooks in Workbook, Worksheet, row, cell and column objects that are built
    /// fresh on each index and reach the NPOI rows and cells only when a value is read or set,
    /// creating them on write. The grid exporter fills one new sheet with a caption row and then
    /// the visible rows of the grid, keeping to or throwing at the row and column limits of the
    /// chosen format.
    /// </summary>
    public enum WorkbookFormat { Excel97To2003, Excel97To2003Template, Excel2007 }

    /// <summary>A workbook held by NPOI: HSSF for the 97-2003 formats, XSSF for the 2007 ones.</summary>
    public class Workbook
    {
        internal IWorkbook Book;
        ICellStyle _dateStyle;

        public Workbook() : this(WorkbookFormat.Excel97To2003) { }
        internal Workbook(WorkbookFormat format)
        {
            CurrentFormat = format;
            Book = IsXlsx(format) ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            Worksheets = new WorksheetCollection(this);
        }
        Workbook(IWorkbook book, WorkbookFormat format) { Book = book; CurrentFormat = format; Worksheets = new WorksheetCollection(this); }

        static bool IsXlsx(WorkbookFormat f) => f != WorkbookFormat.Excel97To2003 && f != WorkbookFormat.Excel97To2003Template;

        internal WorkbookFormat CurrentFormat { get; }
        public WorksheetCollection Worksheets { get; }

        public void Save(string fileName)
        {
            using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write)) Save(fs);
        }

        void Save(Stream stream)
        {
            if (Book.NumberOfSheets == 0) Worksheets.Add("Sheet1");
            Book.Write(stream, true);
        }

        public static Workbook Load(string fileName)
        {
            using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) return Load(fs);
        }

        static Workbook Load(Stream stream)
        {
            var book = WorkbookFactory.Create(stream);
            return new Workbook(book, book is XSSFWorkbook ? WorkbookFormat.Excel2007 : WorkbookFormat.Excel97To2003);
        }

        internal ICellStyle DateStyle
        {
            get
            {
                if (_dateStyle != null) return _dateStyle;
                _dateStyle = Book.CreateCellStyle();
                _dateStyle.DataFormat = Book.CreateDataFormat().GetFormat("yyyy-mm-dd hh:mm:ss");
                return _dateStyle;
            }
        }
    }

    public class WorksheetCollection
    {
        readonly Workbook _book;
        readonly List<Worksheet> _sheets = new List<Worksheet>();
        internal WorksheetCollection(Workbook book) { _book = book; Reload(); }
        internal void Reload()
        {
            _sheets.Clear();
            for (int i = 0; i < _book.Book.NumberOfSheets; i++) _sheets.Add(new Worksheet(_book, _book.Book.GetSheetAt(i)));
        }
        internal int Count => _sheets.Count;
        public Worksheet this[int index] => _sheets[index];
        public Worksheet Add(string name)
        {
            var safe = string.IsNullOrWhiteSpace(name) ? "Sheet" + (_sheets.Count + 1) : NPOI.SS.Util.WorkbookUtil.CreateSafeSheetName(name);
            var ws = new Worksheet(_book, _book.Book.CreateSheet(safe));
            _sheets.Add(ws);
            return ws;
        }
    }

    public class Worksheet
    {
        internal readonly ISheet Sheet;
        internal Worksheet(Workbook book, ISheet sheet) { Workbook = book; Sheet = sheet; Rows = new WorksheetRowCollection(this); Columns = new WorksheetColumnCollection(this); }
        internal Workbook Workbook { get; }
        public WorksheetRowCollection Rows { get; }
        internal WorksheetColumnCollection Columns { get; }
    }

    public class WorksheetRowCollection
    {
        readonly Worksheet _ws;
        internal WorksheetRowCollection(Worksheet ws) { _ws = ws; }
        public WorksheetRow this[int index] => new WorksheetRow(_ws, index);
    }

    public class WorksheetRow
    {
        readonly Worksheet _ws;
        internal WorksheetRow(Worksheet ws, int index) { _ws = ws; Index = index; Cells = new WorksheetCellCollection(this); }
        internal int Index { get; }
        internal Worksheet Worksheet => _ws;
        public WorksheetCellCollection Cells { get; }
        internal IRow Get(bool create) => _ws.Sheet.GetRow(Index) ?? (create ? _ws.Sheet.CreateRow(Index) : null);
    }

    public class WorksheetCellCollection
    {
        readonly WorksheetRow _row;
        internal WorksheetCellCollection(WorksheetRow row) { _row = row; }
        public WorksheetCell this[int index] => new WorksheetCell(_row, index);
    }

    /// <summary>One cell: Value reads and writes the NPOI cell (text, number, date, bool or empty).</summary>
    public class WorksheetCell
    {
        readonly WorksheetRow _row;
        internal WorksheetCell(WorksheetRow row, int index) { _row = row; ColumnIndex = index; }
        readonly int ColumnIndex;

        public object Value
        {
            get
            {
                var cell = _row.Get(false)?.GetCell(ColumnIndex);
                if (cell == null) return null;
                var type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                switch (type)
                {
                    case CellType.Numeric: return DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue;
                    case CellType.String: return cell.StringCellValue;
                    case CellType.Boolean: return cell.BooleanCellValue;
                    default: return null;
                }
            }
            set
            {
                var cell = _row.Get(true).GetCell(ColumnIndex) ?? _row.Get(true).CreateCell(ColumnIndex);
                switch (value)
                {
                    case null: cell.SetBlank(); break;
                    case DBNull _: cell.SetBlank(); break;
                    case string s: cell.SetCellValue(s); break;
                    case bool b: cell.SetCellValue(b); break;
                    case DateTime d: cell.SetCellValue(d); cell.CellStyle = _row.Worksheet.Workbook.DateStyle; break;
                    case byte _: case sbyte _: case short _: case ushort _: case int _: case uint _: case long _: case ulong _: case float _: case double _: case decimal _:
                        cell.SetCellValue(Convert.ToDouble(value)); break;
                    default: cell.SetCellValue(value.ToString()); break;
                }
            }
        }
    }

    class WorksheetColumnCollection
    {
        readonly Worksheet _ws;
        internal WorksheetColumnCollection(Worksheet ws) { _ws = ws; }
        public WorksheetColumn this[int index] => new WorksheetColumn(_ws, index);
    }

    class WorksheetColumn
    {
        readonly Worksheet _ws;
        internal WorksheetColumn(Worksheet ws, int index) { _ws = ws; Index = index; }
        readonly int Index;
        public int Width { get => (int)_ws.Sheet.GetColumnWidth(Index); set => _ws.Sheet.SetColumnWidth(Index, Math.Min(value, 255 * 256)); }
    }
}

namespace Infragistics.Excel
{
    public enum WorkbookFormat { Excel97To2003, Excel2007 }
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public enum FileLimitBehaviour { ThrowException, TruncateData }

    /// <summary>Writes a grid's visible columns (captions, then each row's values) to a workbook and its file.</summary>
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter() { }
        public UltraGridExcelExporter(IContainer container) { container?.Add(this); }
        public FileLimitBehaviour FileLimitBehaviour { get; set; }

        public Workbook Export(UltraGrid grid, string fileName) => Export(grid, fileName, fileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? WorkbookFormat.Excel2007 : WorkbookFormat.Excel97To2003);

        public Workbook Export(UltraGrid grid, string fileName, WorkbookFormat format)
        {
            var book = new Workbook(format);
            Export(grid, book.Worksheets.Add(string.IsNullOrEmpty(grid.Text) ? "Sheet1" : grid.Text), 0, 0);
            book.Save(fileName);
            return book;
        }

        Workbook Export(UltraGrid grid, Worksheet worksheet, int startRow, int startColumn)
        {
            bool xls = worksheet.Workbook.CurrentFormat == WorkbookFormat.Excel97To2003 || worksheet.Workbook.CurrentFormat == WorkbookFormat.Excel97To2003Template;
            int maxRows = xls ? 65536 : 1048576, maxCols = xls ? 256 : 16384;
            // Only the first band and the grid's top-level rows are written, whereas the library's
            // exporter also writes child bands beneath their parent rows.
            var band = grid.DisplayLayout.Bands.Count > 0 ? grid.DisplayLayout.Bands[0] : null;
            if (band == null) return worksheet.Workbook;
            var cols = band.Columns.Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition).ThenBy(c => c.Index).ToList();
            var rows = grid.Rows.Where(r => !r.Hidden).ToList();
            if (startColumn + cols.Count > maxCols || startRow + rows.Count + 1 > maxRows)
            {
                if (FileLimitBehaviour == FileLimitBehaviour.ThrowException) throw new InvalidOperationException("The grid exceeds the row or column limit of the workbook format.");
                cols = cols.Take(Math.Max(0, maxCols - startColumn)).ToList();
                rows = rows.Take(Math.Max(0, maxRows - startRow - 1)).ToList();
            }
            for (int c = 0; c < cols.Count; c++)
            {
                worksheet.Rows[startRow].Cells[startColumn + c].Value = cols[c].Header.Caption;
                if (cols[c].Width > 0) worksheet.Columns[startColumn + c].Width = cols[c].Width * 256 / 7;
            }
            for (int r = 0; r < rows.Count; r++)
                for (int c = 0; c < cols.Count; c++)
                {
                    var cell = rows[r].Cells[cols[c]];
                    object v = cols[c].ValueList != null ? cell.Text : cell.Value;
                    worksheet.Rows[startRow + 1 + r].Cells[startColumn + c].Value = v;
                }
            return worksheet.Workbook;
        }
    }
}
