// Stand-in for Microsoft.Office.Interop.Excel (Excel automation): a block of cells on a worksheet (Range,
// Cells, Rows, Columns). Values go into the worksheet's cell store; formats are plain properties of the
// Range object. Members that Excel types as object are typed dynamic, as callers compiled against the
// embedded interop types see them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>What a Range counts and indexes by: cells, rows or columns.</summary>
    internal enum RangeKind
    {
        Cells,
        Rows,
        Columns,
    }

    public class Range
    {
        internal readonly Worksheet Sheet;
        internal readonly int Row1;
        internal readonly int Column1;
        internal readonly int Row2;
        internal readonly int Column2;
        internal readonly RangeKind Kind;

        internal Range(Worksheet sheet, int row1, int column1, int row2, int column2, RangeKind kind)
        {
            Sheet = sheet;
            Row1 = row1;
            Column1 = column1;
            Row2 = row2;
            Column2 = column2;
            Kind = kind;
        }

        private int RowCount => Row2 - Row1 + 1;
        private int ColumnCount => Column2 - Column1 + 1;
        private bool IsSingleCell => Row1 == Row2 && Column1 == Column2;
        private bool IsEntireRows => Column1 == 1 && Column2 == _Worksheet.MaxColumns;
        private bool IsEntireColumns => Row1 == 1 && Row2 == _Worksheet.MaxRows;

        /// <summary>The range last copied without a destination (Excel's clipboard, shared by every instance).</summary>
        internal static Range Clipboard;

        public int Row => Row1;
        public int Column => Column1;

        public int Count => Kind == RangeKind.Rows ? RowCount : Kind == RangeKind.Columns ? ColumnCount : RowCount * ColumnCount;

        public Range Cells => new Range(Sheet, Row1, Column1, Row2, Column2, RangeKind.Cells);
        public Range Rows => new Range(Sheet, Row1, Column1, Row2, Column2, RangeKind.Rows);
        public Range Columns => new Range(Sheet, Row1, Column1, Row2, Column2, RangeKind.Columns);
        public Range EntireColumn => new Range(Sheet, 1, Column1, _Worksheet.MaxRows, Column2, RangeKind.Columns);

        /// <summary>
        /// Range.Item: Cells[row, column] relative to this range's top-left cell (column may be a letter), Cells[n] the
        /// n-th cell row by row, Rows[n] the n-th row, Columns[n] or Columns["B"] the n-th column, and "3:5" / "A:C" spans.
        /// Setting it sets the value of that range.
        /// </summary>
        public dynamic this[object RowIndex, [Optional] object ColumnIndex]
        {
            get => ItemAt(RowIndex, ColumnIndex);
            set => ItemAt(RowIndex, ColumnIndex).Value = value;
        }

        private Range ItemAt(object rowIndex, object columnIndex)
        {
            bool oneIndex = columnIndex == null || columnIndex == Type.Missing;
            if (Kind == RangeKind.Rows && oneIndex)
            {
                if (rowIndex is string rows)
                {
                    string[] parts = rows.Replace("$", "").Split(':');
                    return new Range(Sheet, int.Parse(parts[0]), Column1, int.Parse(parts[parts.Length - 1]), Column2, RangeKind.Rows);
                }
                int row = Row1 + Convert.ToInt32(rowIndex) - 1;
                return new Range(Sheet, row, Column1, row, Column2, RangeKind.Rows);
            }
            if (Kind == RangeKind.Columns && oneIndex)
            {
                if (rowIndex is string columns)
                {
                    string[] parts = columns.Replace("$", "").Split(':');
                    return new Range(Sheet, Row1, ColumnNumber(parts[0]), Row2, ColumnNumber(parts[parts.Length - 1]), RangeKind.Columns);
                }
                int column = Column1 + Convert.ToInt32(rowIndex) - 1;
                return new Range(Sheet, Row1, column, Row2, column, RangeKind.Columns);
            }
            if (oneIndex)
            {
                int n = Convert.ToInt32(rowIndex) - 1;
                int r = Row1 + n / ColumnCount, c = Column1 + n % ColumnCount;
                return new Range(Sheet, r, c, r, c, RangeKind.Cells);
            }
            int cellRow = Row1 + Convert.ToInt32(rowIndex) - 1;
            int cellColumn = Column1 + (columnIndex is string letters ? ColumnNumber(letters) : Convert.ToInt32(columnIndex)) - 1;
            return new Range(Sheet, cellRow, cellColumn, cellRow, cellColumn, RangeKind.Cells);
        }

        /// <summary>The value (a date as DateTime); object[,] from 1 for more than one cell.</summary>
        public dynamic Value
        {
            get => get_Value();
            set => Write(value);
        }

        public dynamic get_Value([Optional] object RangeValueDataType) => Read(cell => cell?.Value);

        /// <summary>The value with a date as its serial number; object[,] from 1 for more than one cell.</summary>
        public dynamic Value2
        {
            get => Read(cell => cell?.Value is DateTime date ? date.ToOADate() : cell?.Value);
            set => Write(value);
        }

        /// <summary>The formula (with its "="), or the value as text for a cell without one.</summary>
        public dynamic Formula
        {
            get => Read(cell => cell?.Formula != null ? "=" + cell.Formula : Convert.ToString(cell?.Value, CultureInfo.CurrentCulture) ?? "");
            set => Write(value);
        }

        /// <summary>The text the cell shows; null when the cells of the range differ.</summary>
        public dynamic Text
        {
            get
            {
                CalculateFormulas();
                string first = TextOf(Sheet.GetCell(Row1, Column1));
                if (IsSingleCell)
                    return first;
                foreach (var (row, column) in CellKeys())
                    if (TextOf(Sheet.GetCell(row, column)) != first)
                        return null;
                return first;
            }
        }

        private static string TextOf(Cell cell)
        {
            if (cell == null)
                return "";
            if (cell.Text != null)
                return cell.Text;
            return Convert.ToString(cell.Value, CultureInfo.CurrentCulture) ?? "";
        }

        /// <summary>Works out the formulas, as Excel recalculates them (the stand-in works out the whole workbook).</summary>
        public void Calculate()
        {
            NpoiFile.Calculate(Sheet.Parent);
        }

        /// <summary>Recalculates before formula cells of the range are read, when cells changed since the last calculation.</summary>
        private void CalculateFormulas()
        {
            if (!Sheet.Parent.NeedsCalculation)
                return;
            foreach (var entry in Sheet.CellStore)
            {
                var (row, column) = entry.Key;
                if (entry.Value.Formula != null && row >= Row1 && row <= Row2 && column >= Column1 && column <= Column2)
                {
                    Calculate();
                    return;
                }
            }
        }

        private object Read(Func<Cell, object> value)
        {
            CalculateFormulas();
            if (IsSingleCell)
                return value(Sheet.GetCell(Row1, Column1));
            Array values = Array.CreateInstance(typeof(object), new[] { RowCount, ColumnCount }, new[] { 1, 1 });
            foreach (var (row, column) in CellKeys())
                values.SetValue(value(Sheet.GetCell(row, column)), row - Row1 + 1, column - Column1 + 1);
            return values;
        }

        /// <summary>An array is laid over the range from its top-left cell; any other value goes into every cell; a Range gives its value.</summary>
        private void Write(object value)
        {
            if (value is Range source)
                value = source.Value;
            if (value is Array array && array.Rank == 2)
            {
                int r0 = array.GetLowerBound(0), c0 = array.GetLowerBound(1);
                for (int i = 0; i < Math.Min(array.GetLength(0), RowCount); i++)
                    for (int j = 0; j < Math.Min(array.GetLength(1), ColumnCount); j++)
                        SetCell(Row1 + i, Column1 + j, array.GetValue(r0 + i, c0 + j));
                return;
            }
            foreach (var (row, column) in CellKeys())
                SetCell(row, column, value);
        }

        private void SetCell(int row, int column, object value)
        {
            Cell cell = Sheet.CellFor(row, column);
            cell.Text = null;
            if (value is string text && text.StartsWith("=") && text.Length > 1)
            {
                cell.Formula = text.Substring(1);
                cell.Value = null;
            }
            else
            {
                cell.Formula = null;
                cell.Value = value == Type.Missing || value is DBNull ? null : value is string typed && !Sheet.IsText(row, column) ? Typed(typed) : value;
            }
        }

        private static readonly Regex NumberText = new Regex(@"^\s*[-+]?(0|[1-9][0-9]{0,10})(\.[0-9]+)?\s*$");

        /// <summary>
        /// A text as Excel takes it typed into a cell not formatted as text: a number where it reads as one, without the ' that
        /// marks text; dates and other text stay text, and so do codes whose digits a number would not show back (leading
        /// zeros, more than 11 before the point or 15 in all).
        /// </summary>
        private static object Typed(string text)
        {
            if (text.StartsWith("'"))
                return text.Substring(1);
            if (NumberText.IsMatch(text) && text.Count(char.IsDigit) <= 15)
                return double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
            return text;
        }

        private IEnumerable<(int Row, int Column)> CellKeys()
        {
            for (int row = Row1; row <= Row2; row++)
                for (int column = Column1; column <= Column2; column++)
                    yield return (row, column);
        }

        // Formats: kept as the code sets them; the sheet keeps which cells a number format makes text ("@").
        private object _numberFormat, _numberFormatLocal;
        public dynamic NumberFormat { get => _numberFormat; set => Sheet.NumberFormats.Add((Row1, Column1, Row2, Column2, (_numberFormat = value) as string == "@")); }
        public dynamic NumberFormatLocal { get => _numberFormatLocal; set => Sheet.NumberFormats.Add((Row1, Column1, Row2, Column2, (_numberFormatLocal = value) as string == "@")); }
        public dynamic HorizontalAlignment { get; set; }
        public dynamic VerticalAlignment { get; set; }
        public dynamic WrapText { get; set; }
        public dynamic ColumnWidth { get; set; }
        public dynamic RowHeight { get; set; }
        public dynamic ShrinkToFit { get; set; }
        public dynamic Orientation { get; set; }
        public dynamic AddIndent { get; set; }
        public Font Font { get; } = new Font();
        public Interior Interior { get; } = new Interior();
        public Borders Borders { get; } = new Borders();

        /// <summary>True when the range lies in one merged area, false when none of it is merged, null when mixed.</summary>
        public dynamic MergeCells
        {
            get
            {
                var area = AreaOf(Row1, Column1);
                if (area != null && area.Value.Row1 <= Row1 && area.Value.Column1 <= Column1 && area.Value.Row2 >= Row2 && area.Value.Column2 >= Column2)
                    return true;
                foreach (var m in Sheet.MergedAreas)
                    if (m.Row1 <= Row2 && m.Row2 >= Row1 && m.Column1 <= Column2 && m.Column2 >= Column1)
                        return null;
                return false;
            }
            set
            {
                if (value is bool merge && merge)
                    Merge();
                else
                    UnMerge();
            }
        }

        /// <summary>The merged area holding the top-left cell, or that cell alone.</summary>
        public Range MergeArea
        {
            get
            {
                var area = AreaOf(Row1, Column1);
                return area == null
                    ? new Range(Sheet, Row1, Column1, Row1, Column1, RangeKind.Cells)
                    : new Range(Sheet, area.Value.Row1, area.Value.Column1, area.Value.Row2, area.Value.Column2, RangeKind.Cells);
            }
        }

        private (int Row1, int Column1, int Row2, int Column2)? AreaOf(int row, int column)
        {
            foreach (var m in Sheet.MergedAreas)
                if (m.Row1 <= row && m.Row2 >= row && m.Column1 <= column && m.Column2 >= column)
                    return m;
            return null;
        }

        /// <summary>Merges the range into one area (Across: each row into its own area); a one-cell area is no merge.</summary>
        public void Merge([Optional] object Across)
        {
            UnMerge();
            if (Across is bool across && across)
            {
                for (int row = Row1; row <= Row2 && Column2 > Column1; row++)
                    Sheet.MergedAreas.Add((row, Column1, row, Column2));
            }
            else if (!IsSingleCell)
            {
                Sheet.MergedAreas.Add((Row1, Column1, Row2, Column2));
            }
        }

        private void UnMerge()
        {
            Sheet.MergedAreas.RemoveAll(m => m.Row1 <= Row2 && m.Row2 >= Row1 && m.Column1 <= Column2 && m.Column2 >= Column1);
        }

        /// <summary>
        /// Inserts cells the size of the range (of the copied range, when one was copied, which is then pasted there): whole rows
        /// push rows down, whole columns push columns right, other ranges move by Shift.
        /// </summary>
        public dynamic Insert([Optional] object Shift, [Optional] object CopyOrigin)
        {
            Range copied = Clipboard;
            List<(int, int, Cell)> cells = copied?.CopiedCells();
            int rows = copied?.RowCount ?? RowCount, columns = copied?.ColumnCount ?? ColumnCount;
            if (Kind == RangeKind.Columns || (IsEntireColumns && !IsEntireRows) || Shift is XlInsertShiftDirection right && right == XlInsertShiftDirection.xlShiftToRight)
                Sheet.ShiftColumns(Column1, Row1, Row2, columns);
            else
                Sheet.ShiftRows(Row1, Column1, Column2, rows);
            if (cells != null)
            {
                Paste(cells, this);
                Clipboard = null;
            }
            return true;
        }

        /// <summary>Deletes the cells of the range: whole rows pull rows up, whole columns pull columns left, other ranges move by Shift.</summary>
        public dynamic Delete([Optional] object Shift)
        {
            if (Kind == RangeKind.Columns || (IsEntireColumns && !IsEntireRows) || Shift is XlDeleteShiftDirection left && left == XlDeleteShiftDirection.xlShiftToLeft)
                Sheet.ShiftColumns(Column1, Row1, Row2, -ColumnCount);
            else
                Sheet.ShiftRows(Row1, Column1, Column2, -RowCount);
            return true;
        }

        /// <summary>Copies the cells to Destination's top-left cell, or, with no destination, keeps the range for PasteSpecial and Insert.</summary>
        public dynamic Copy([Optional] object Destination)
        {
            if (Destination is Range target)
                Paste(CopiedCells(), target);
            else
                Clipboard = this;
            return true;
        }

        /// <summary>Pastes the range last copied; formats are not kept by the stand-in, so xlPasteFormats changes nothing.</summary>
        public dynamic PasteSpecial([Optional] object Paste, [Optional] object Operation, [Optional] object SkipBlanks, [Optional] object Transpose)
        {
            if (Clipboard == null || Paste is XlPasteType formats && formats == XlPasteType.xlPasteFormats)
                return true;
            Clipboard.CalculateFormulas();
            var cells = Clipboard.CopiedCells();
            if (Paste is XlPasteType values && values == XlPasteType.xlPasteValues)
                foreach (var copied in cells)
                    copied.Cell.Formula = null;
            Range.Paste(cells, this);
            return true;
        }

        /// <summary>The cells of the range with their offsets from its top-left cell.</summary>
        private List<(int Row, int Column, Cell Cell)> CopiedCells()
        {
            var copied = new List<(int, int, Cell)>();
            foreach (var entry in Sheet.CellStore)
            {
                var (row, column) = entry.Key;
                if (row >= Row1 && row <= Row2 && column >= Column1 && column <= Column2)
                    copied.Add((row - Row1, column - Column1, new Cell { Value = entry.Value.Value, Formula = entry.Value.Formula, Text = entry.Value.Text }));
            }
            return copied;
        }

        private static void Paste(List<(int Row, int Column, Cell Cell)> cells, Range target)
        {
            foreach (var (row, column, cell) in cells)
                target.Sheet.CellStore[(target.Row1 + row, target.Column1 + column)] = cell;
            target.Sheet.Parent.NeedsCalculation = true;
        }

        public dynamic Select()
        {
            Sheet.Activate();
            return true;
        }

        /// <summary>Column widths and row heights are not measured by the stand-in.</summary>
        public dynamic AutoFit() => true;

        /// <summary>"A1", "$B$2", "A1:C3", "A:C" or "3:5" on the sheet.</summary>
        internal static Range FromAddress(Worksheet sheet, string address)
        {
            string[] parts = address.Replace("$", "").Split(':');
            var first = ParseCell(parts[0]);
            var last = ParseCell(parts[parts.Length - 1]);
            int row1 = first.Row ?? 1, row2 = last.Row ?? _Worksheet.MaxRows;
            int column1 = first.Column ?? 1, column2 = last.Column ?? _Worksheet.MaxColumns;
            RangeKind kind = first.Row == null ? RangeKind.Columns : first.Column == null ? RangeKind.Rows : RangeKind.Cells;
            return new Range(sheet, row1, column1, row2, column2, kind);
        }

        private static (int? Row, int? Column) ParseCell(string reference)
        {
            int i = 0;
            while (i < reference.Length && char.IsLetter(reference[i]))
                i++;
            int? column = i > 0 ? ColumnNumber(reference.Substring(0, i)) : (int?)null;
            int? row = i < reference.Length ? int.Parse(reference.Substring(i)) : (int?)null;
            return (row, column);
        }

        /// <summary>"A" is 1, "Z" 26, "AA" 27.</summary>
        internal static int ColumnNumber(string letters)
        {
            int n = 0;
            foreach (char ch in letters.Trim().ToUpperInvariant())
                n = n * 26 + (ch - 'A' + 1);
            return n;
        }
    }
}
