// Stand-in for Microsoft.Office.Interop.Excel (Excel automation): a worksheet that keeps the cells written to
// it (value, formula, display text), its merged areas and where a number format makes cells text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public class _Worksheet
    {
        internal const int MaxRows = 1048576;
        internal const int MaxColumns = 16384;

        /// <summary>Cells by row and column (both 1-based).</summary>
        internal readonly SortedDictionary<(int Row, int Column), Cell> CellStore = new SortedDictionary<(int Row, int Column), Cell>();
        internal readonly List<(int Row1, int Column1, int Row2, int Column2)> MergedAreas = new List<(int, int, int, int)>();
        /// <summary>The areas given a number format, in order; Text when it was text ("@").</summary>
        internal readonly List<(int Row1, int Column1, int Row2, int Column2, bool Text)> NumberFormats = new List<(int, int, int, int, bool)>();

        internal _Worksheet(Workbook book, string name)
        {
            Parent = book;
            Name = name;
            Range = new RangeIndexer(() => (Worksheet)this);
        }

        internal Workbook Parent { get; }
        public string Name { get; set; }
        public XlSheetVisibility Visible { get; set; } = XlSheetVisibility.xlSheetVisible;

        public Excel.Range Cells => new Excel.Range((Worksheet)this, 1, 1, MaxRows, MaxColumns, RangeKind.Cells);
        public Excel.Range Rows => new Excel.Range((Worksheet)this, 1, 1, MaxRows, MaxColumns, RangeKind.Rows);
        public Excel.Range Columns => new Excel.Range((Worksheet)this, 1, 1, MaxRows, MaxColumns, RangeKind.Columns);

        /// <summary>From the first to the last cell that holds a value (A1 when the sheet is empty).</summary>
        public Excel.Range UsedRange
        {
            get
            {
                var used = CellStore.Where(c => !c.Value.IsEmpty).Select(c => c.Key).ToList();
                if (used.Count == 0)
                    return new Excel.Range((Worksheet)this, 1, 1, 1, 1, RangeKind.Cells);
                return new Excel.Range((Worksheet)this, used.Min(k => k.Row), used.Min(k => k.Column),
                    used.Max(k => k.Row), used.Max(k => k.Column), RangeKind.Cells);
            }
        }

        /// <summary>Worksheet.Range[Cell1, Cell2]: an address such as "A1" or "A1:C3", or the span between two cells.</summary>
        public RangeIndexer Range { get; }

        public Excel.Range get_Range(object Cell1, [Optional] object Cell2)
        {
            Excel.Range first = Cell1 as Excel.Range ?? Excel.Range.FromAddress((Worksheet)this, (string)Cell1);
            if (Cell2 == null || Cell2 == Type.Missing)
                return first;
            Excel.Range second = Cell2 as Excel.Range ?? Excel.Range.FromAddress(first.Sheet, (string)Cell2);
            return new Excel.Range(first.Sheet, Math.Min(first.Row1, second.Row1), Math.Min(first.Column1, second.Column1),
                Math.Max(first.Row2, second.Row2), Math.Max(first.Column2, second.Column2), RangeKind.Cells);
        }

        /// <summary>The stand-in keeps no drawings, so the sheet has no shapes.</summary>
        public Shapes Shapes { get; } = new Shapes();

        /// <summary>Puts a copy of the sheet (cells and merged areas) before Before or after After, named "Name (2)", and makes it active.</summary>
        public void Copy([Optional] object Before, [Optional] object After)
        {
            Sheets sheets = Parent.Worksheets;
            string name = Name;
            for (int i = 2; sheets.List.Exists(s => s.Name == name); i++)
                name = Name + " (" + i + ")";
            Worksheet copy = new Worksheet(Parent, name);
            foreach (var entry in CellStore)
                copy.CellStore[entry.Key] = new Cell { Value = entry.Value.Value, Formula = entry.Value.Formula, Text = entry.Value.Text };
            copy.MergedAreas.AddRange(MergedAreas);
            copy.NumberFormats.AddRange(NumberFormats);
            int at = Before is Worksheet b ? sheets.List.IndexOf(b) : After is Worksheet a ? sheets.List.IndexOf(a) + 1 : sheets.List.Count;
            sheets.List.Insert(at, copy);
            sheets.Active = copy;
        }

        /// <summary>Saves the workbook that holds the sheet.</summary>
        public void SaveAs(string Filename, [Optional] object FileFormat, [Optional] object Password, [Optional] object WriteResPassword,
            [Optional] object ReadOnlyRecommended, [Optional] object CreateBackup, [Optional] object AddToMru,
            [Optional] object TextCodepage, [Optional] object TextVisualLayout, [Optional] object Local)
        {
            Parent.SaveAs(Filename, FileFormat);
        }

        /// <summary>Excel renders PDF itself; the stand-in cannot.</summary>
        public void ExportAsFixedFormat(XlFixedFormatType Type, [Optional] object Filename, [Optional] object Quality,
            [Optional] object IncludeDocProperties, [Optional] object IgnorePrintAreas, [Optional] object From,
            [Optional] object To, [Optional] object OpenAfterPublish, [Optional] object FixedFormatExtClassPtr)
        {
            throw new NotSupportedException("PDF export needs Excel; the Excel stand-in does not render PDF.");
        }

        public void Select([Optional] object Replace)
        {
            Activate();
        }

        internal void Activate()
        {
            Parent.Worksheets.Active = (Worksheet)this;
            Parent.Application.ActiveWorkbook = Parent;
        }

        /// <summary>The stand-in has no printer; the call does nothing.</summary>
        public void PrintOut([Optional] object From, [Optional] object To, [Optional] object Copies, [Optional] object Preview,
            [Optional] object ActivePrinter, [Optional] object PrintToFile, [Optional] object Collate, [Optional] object PrToFileName)
        {
        }

        /// <summary>The stand-in has no printer; the call does nothing.</summary>
        public void PrintOutEx([Optional] object From, [Optional] object To, [Optional] object Copies, [Optional] object Preview,
            [Optional] object ActivePrinter, [Optional] object PrintToFile, [Optional] object Collate, [Optional] object PrToFileName,
            [Optional] object IgnorePrintAreas)
        {
        }

        /// <summary>Whether the number format last given to the cell is text ("@").</summary>
        internal bool IsText(int row, int column)
        {
            for (int i = NumberFormats.Count - 1; i >= 0; i--)
            {
                var f = NumberFormats[i];
                if (f.Row1 <= row && f.Row2 >= row && f.Column1 <= column && f.Column2 >= column)
                    return f.Text;
            }
            return false;
        }

        internal Cell GetCell(int row, int column)
        {
            CellStore.TryGetValue((row, column), out Cell cell);
            return cell;
        }

        /// <summary>The cell to write, made when missing; the workbook then needs recalculating.</summary>
        internal Cell CellFor(int row, int column)
        {
            Parent.NeedsCalculation = true;
            if (!CellStore.TryGetValue((row, column), out Cell cell))
                CellStore[(row, column)] = cell = new Cell();
            return cell;
        }

        /// <summary>Moves the cells of rows at and below row (within the columns) down by count, or, for a negative count, removes the -count rows from row on and moves the cells below them up.</summary>
        internal void ShiftRows(int row, int column1, int column2, int count)
        {
            Parent.NeedsCalculation = true;
            var moving = CellStore.Where(c => c.Key.Row >= row && c.Key.Column >= column1 && c.Key.Column <= column2).ToList();
            foreach (var c in moving)
                CellStore.Remove(c.Key);
            foreach (var c in moving)
                if (count > 0 || c.Key.Row >= row - count)
                    CellStore[(c.Key.Row + count, c.Key.Column)] = c.Value;
        }

        /// <summary>ShiftRows for columns: moves the cells of columns at and right of column (within the rows).</summary>
        internal void ShiftColumns(int column, int row1, int row2, int count)
        {
            Parent.NeedsCalculation = true;
            var moving = CellStore.Where(c => c.Key.Column >= column && c.Key.Row >= row1 && c.Key.Row <= row2).ToList();
            foreach (var c in moving)
                CellStore.Remove(c.Key);
            foreach (var c in moving)
                if (count > 0 || c.Key.Column >= column - count)
                    CellStore[(c.Key.Row, c.Key.Column + count)] = c.Value;
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(Workbook book, string name) : base(book, name)
        {
        }
    }

    /// <summary>What Worksheet.Range[...] and Application.Range[...] index.</summary>
    public class RangeIndexer
    {
        private readonly Func<Worksheet> _sheet;

        internal RangeIndexer(Func<Worksheet> sheet)
        {
            _sheet = sheet;
        }

        public Range this[object Cell1, [Optional] object Cell2] => _sheet().get_Range(Cell1, Cell2);
    }

    public class Shapes
    {
        public Shape Item(object Index)
        {
            throw new COMException("The index into the specified collection is out of bounds.");
        }
    }

    public class Shape
    {
        public void Delete()
        {
        }
    }

    /// <summary>One stored cell.</summary>
    internal class Cell
    {
        public object Value;
        public string Formula;
        /// <summary>The text Excel showed for a cell read from a file; null for a cell the code wrote.</summary>
        public string Text;

        public bool IsEmpty => Value == null && Formula == null;
    }
}
