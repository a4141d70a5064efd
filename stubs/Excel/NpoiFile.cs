// Stand-in for Microsoft.Office.Interop.Excel (Excel automation): reads and writes the workbook files with
// NPOI, .xlsx/.xlsm as Office Open XML and everything else (.xls, .xlt) as the binary Excel format.
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    internal static class NpoiFile
    {
        /// <summary>Excel's xlOpenXMLWorkbook file format number.</summary>
        private const int OpenXmlWorkbook = 51;

        /// <summary>Loads file into a new workbook; opened says whether it keeps the file as its own (Open) or is a copy made from a template (Add).</summary>
        internal static Workbook Read(_Application application, string file, bool opened)
        {
            IWorkbook source;
            using (FileStream stream = File.OpenRead(file))
                source = WorkbookFactory.Create(stream);

            Workbook book = new Workbook(application, false);
            DataFormatter formatter = new DataFormatter();
            // Only cell values, formulas, merged areas and sheet visibility are copied into the
            // workbook, so formats, styles, column widths and pictures are dropped; Excel keeps
            // them when it opens a file and keeps them again when it saves it.
            for (int s = 0; s < source.NumberOfSheets; s++)
            {
                ISheet from = source.GetSheetAt(s);
                Worksheet sheet = book.Worksheets.Append(from.SheetName);
                if (source.IsSheetVeryHidden(s))
                    sheet.Visible = XlSheetVisibility.xlSheetVeryHidden;
                else if (source.IsSheetHidden(s))
                    sheet.Visible = XlSheetVisibility.xlSheetHidden;
                for (int r = from.FirstRowNum; r <= from.LastRowNum; r++)
                {
                    IRow row = from.GetRow(r);
                    if (row == null)
                        continue;
                    foreach (ICell cell in row.Cells)
                    {
                        object value = ValueOf(cell, cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType);
                        string formula = cell.CellType == CellType.Formula ? cell.CellFormula : null;
                        if (value == null && formula == null)
                            continue;
                        Cell to = sheet.CellFor(r + 1, cell.ColumnIndex + 1);
                        to.Value = value;
                        to.Formula = formula;
                        // A formula cell's Text is its cached result turned straight into a
                        // string, not the formatted text that Excel's Range.Text shows for it.
                        to.Text = cell.CellType == CellType.Formula ? Convert.ToString(value) : formatter.FormatCellValue(cell);
                    }
                }
                for (int m = 0; m < from.NumMergedRegions; m++)
                {
                    CellRangeAddress area = from.GetMergedRegion(m);
                    sheet.MergedAreas.Add((area.FirstRow + 1, area.FirstColumn + 1, area.LastRow + 1, area.LastColumn + 1));
                }
            }
            book.Worksheets.Active = book.Worksheets.List[Math.Min(source.ActiveSheetIndex, book.Worksheets.Count - 1)];
            book.NeedsCalculation = false;
            if (opened)
            {
                book.FullName = Path.GetFullPath(file);
                book.Name = Path.GetFileName(file);
            }
            else
            {
                book.Name = Path.GetFileNameWithoutExtension(file) + "1";
            }
            return book;
        }

        private static object ValueOf(ICell cell, CellType type)
        {
            switch (type)
            {
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell))
                        return cell.DateCellValue;
                    return cell.NumericCellValue;
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                default:
                    // Error cells come back as null here, whereas Excel's Range.Value gives an
                    // error cell as an Int32 error code.
                    return null;
            }
        }

        /// <summary>Writes the workbook's sheets, cells (values, and formulas with their last results) and merged areas to file.</summary>
        internal static void Write(Workbook book, string file, object fileFormat)
        {
            string extension = Path.GetExtension(file).ToLowerInvariant();
            bool openXml = extension == ".xlsx" || extension == ".xlsm"
                || (extension == "" && fileFormat != null && fileFormat != Type.Missing && Convert.ToInt32(fileFormat) == OpenXmlWorkbook);
            if (book.NeedsCalculation)
                Calculate(book);
            IWorkbook target = Build(book, openXml);
            for (int s = 0; s < target.NumberOfSheets; s++)
                target.GetSheetAt(s).ForceFormulaRecalculation = true;
            using (FileStream stream = File.Create(file))
                target.Write(stream);
        }

        /// <summary>
        /// Works out every formula of the workbook (as Excel recalculates) and keeps each result as its cell's value; a
        /// formula NPOI cannot work out keeps its last value.
        /// </summary>
        internal static void Calculate(Workbook book)
        {
            IWorkbook target = Build(book, true);
            IFormulaEvaluator evaluator = target.GetCreationHelper().CreateFormulaEvaluator();
            for (int s = 0; s < book.Worksheets.List.Count; s++)
            {
                ISheet sheet = target.GetSheetAt(s);
                foreach (var entry in book.Worksheets.List[s].CellStore)
                {
                    if (entry.Value.Formula == null)
                        continue;
                    CellValue result;
                    try
                    {
                        result = evaluator.Evaluate(sheet.GetRow(entry.Key.Row - 1).GetCell(entry.Key.Column - 1));
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    entry.Value.Text = null;
                    switch (result.CellType)
                    {
                        case CellType.Numeric:
                            entry.Value.Value = result.NumberValue;
                            break;
                        case CellType.String:
                            entry.Value.Value = result.StringValue;
                            break;
                        case CellType.Boolean:
                            entry.Value.Value = result.BooleanValue;
                            break;
                        default:
                            entry.Value.Value = null;
                            break;
                    }
                }
            }
            book.NeedsCalculation = false;
        }

        private static IWorkbook Build(Workbook book, bool openXml)
        {
            IWorkbook target = openXml ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ICellStyle dateStyle = target.CreateCellStyle();
            dateStyle.DataFormat = target.CreateDataFormat().GetFormat("yyyy-mm-dd");

            foreach (Worksheet sheet in book.Worksheets.List)
            {
                ISheet to = target.CreateSheet(sheet.Name);
                int index = target.GetSheetIndex(to);
                if (sheet.Visible == XlSheetVisibility.xlSheetHidden)
                    target.SetSheetHidden(index, SheetState.Hidden);
                else if (sheet.Visible == XlSheetVisibility.xlSheetVeryHidden)
                    target.SetSheetHidden(index, SheetState.VeryHidden);
                foreach (var entry in sheet.CellStore)
                {
                    Cell cell = entry.Value;
                    if (cell.IsEmpty)
                        continue;
                    IRow row = to.GetRow(entry.Key.Row - 1) ?? to.CreateRow(entry.Key.Row - 1);
                    ICell target_cell = row.CreateCell(entry.Key.Column - 1);
                    // A formula cell keeps its last result as the cached value.
                    if (cell.Formula != null)
                        target_cell.SetCellFormula(cell.Formula);
                    if (cell.Value != null)
                        SetValue(target_cell, cell.Value, dateStyle);
                }
                foreach (var area in sheet.MergedAreas)
                    to.AddMergedRegion(new CellRangeAddress(area.Row1 - 1, area.Row2 - 1, area.Column1 - 1, area.Column2 - 1));
            }
            if (book.Worksheets.Active != null)
                target.SetActiveSheet(book.Worksheets.List.IndexOf(book.Worksheets.Active));
            return target;
        }

        private static void SetValue(ICell cell, object value, ICellStyle dateStyle)
        {
            switch (value)
            {
                case string text:
                    cell.SetCellValue(text);
                    break;
                case bool flag:
                    cell.SetCellValue(flag);
                    break;
                case DateTime date:
                    cell.SetCellValue(date);
                    // Every date gets the yyyy-mm-dd format, whatever format its cell had, so a
                    // time of day is not shown; Excel keeps the cell's own number format.
                    cell.CellStyle = dateStyle;
                    break;
                case sbyte _: case byte _: case short _: case ushort _: case int _: case uint _:
                case long _: case ulong _: case float _: case double _: case decimal _:
                    cell.SetCellValue(Convert.ToDouble(value));
                    break;
                default:
                    cell.SetCellValue(Convert.ToString(value));
                    break;
            }
        }
    }
}
