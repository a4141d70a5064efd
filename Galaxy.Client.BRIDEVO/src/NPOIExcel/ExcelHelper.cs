using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace NPOIExcel
{
    /// <summary>
    /// Reads a worksheet of an Excel file (.xls or .xlsx) into a DataTable through NPOI.
    /// </summary>
    public class ExcelHelper
    {
        private readonly string fileName;

        public ExcelHelper(string fileName)
        {
            this.fileName = fileName;
        }

        /// <summary>
        /// The named sheet (the first sheet when no sheet has that name) as a table of strings; with isFirstRowColumn
        /// the first row gives the column names, otherwise the columns are named Column1, Column2, ...
        /// </summary>
        public DataTable ExcelToDataTable(string sheetName, bool isFirstRowColumn)
        {
            DataTable data = new DataTable();
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                IWorkbook workbook = fileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)
                    ? (IWorkbook)new XSSFWorkbook(fs) : new HSSFWorkbook(fs);
                ISheet sheet = (sheetName != null ? workbook.GetSheet(sheetName) : null) ?? workbook.GetSheetAt(0);
                IRow firstRow = sheet.GetRow(sheet.FirstRowNum);
                if (firstRow == null) return data;
                int cellCount = firstRow.LastCellNum;
                int startRow = sheet.FirstRowNum;
                for (int i = firstRow.FirstCellNum; i < cellCount; i++)
                {
                    string name = isFirstRowColumn && firstRow.GetCell(i) != null ? firstRow.GetCell(i).ToString().Trim() : "Column" + (i + 1);
                    data.Columns.Add(data.Columns.Contains(name) || name == string.Empty ? "Column" + (i + 1) : name);
                }
                if (isFirstRowColumn) startRow++;
                for (int r = startRow; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null) continue;
                    DataRow dataRow = data.NewRow();
                    for (int c = firstRow.FirstCellNum; c < cellCount && c - firstRow.FirstCellNum < data.Columns.Count; c++)
                    {
                        ICell cell = row.GetCell(c);
                        if (cell != null) dataRow[c - firstRow.FirstCellNum] = cell.ToString();
                    }
                    data.Rows.Add(dataRow);
                }
            }
            return data;
        }
    }
}
