/*
 * Fills a copy of an Excel template through COM automation and then previews or prints its first
 * sheet. Tables are queued with AddSingleTable and AddMultiTable. FillData opens Excel and a new
 * workbook from the template, writes each single table's first row into cells holding
 * <#table:column#> placeholders, and then repeats a marked block of rows once per row of each loop
 * table. PrintExcel needs the sheet that FillData stored and ends by releasing the COM objects, so
 * another fill starts a fresh workbook and its tables must be added again. Errors are reported
 * through ApplicationManagement.ReportError and are not thrown to the caller.
 */
namespace Galaxy.Client.Environment
{
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Application = Microsoft.Office.Interop.Excel.Application;

    /// <summary>
    ///  Excel模板打印类
    /// </summary>
    public class ExcelTemplatePrint
    {

        #region 变量声明
        // Excel是否可见
        private bool _bExcelVisible = false;
        // 是否预览
        private bool _bPreview = false;
        // Excel应用
        private Application _ExcelApp;
        // 模板类
        private Workbook _ExcelBookClass;
        // 模板表
        private Worksheet _ExcelSheet;
        // 单个数据集
        private Queue<DataTable> _lstSingleTables;
        // 循环数据集
        private Queue<DataTable> _lstMultiTables;
        // 模板名称
        private string _strXltName;
        // 打印机名称
        private string _strPrintName = "";
        #endregion

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="bPreview">是否预览</param>
        /// <param name="strXltName">模板名称</param>
        public ExcelTemplatePrint(Boolean bPreview, String strXltName)
        {
            // Both flags come from the same argument, so Excel is shown exactly when previewing;
            // PrintExcel relies on this when it decides whether to close Excel after printing.
            _bExcelVisible = bPreview;
            _bPreview = bPreview;
            _strXltName = strXltName;
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 创建Excel模板类
        /// </summary>
        private void CreateExcel()
        {
            try
            {
                // Checked first so a missing template fails with this message before Excel is
                // started.
                if (!File.Exists(_strXltName))
                    throw new Exception("模板选择错误或模板不存在！");

                // The application and workbook are created only when absent, so a repeated call
                // reuses them. Workbooks.Add with a file path opens a new, unsaved workbook based
                // on the template without changing the template file.
                if (_ExcelApp == null)
                    _ExcelApp = new Application();

                if (_ExcelBookClass == null)
                    _ExcelBookClass = _ExcelApp.Workbooks.Add(_strXltName);
            }
            catch (Exception ex)
            {
                // On failure everything is released and the fields become null, so the Worksheets
                // lookup that follows in FillData throws and FillData reports a second error.
                ApplicationManagement.ReportError("Excel模板创建失败：" + ex.Message);
                ReleaseExcel();
            }
        }
        /// <summary>
        /// 释放Excel对象
        /// </summary>
        private void ReleaseExcel()
        {
            // Each reference is released and then nulled; if any release throws, the catch still
            // nulls all three fields so the next CreateExcel starts from scratch.
            try
            {
                // 释放Excel
                Marshal.ReleaseComObject(_ExcelApp);
                Marshal.ReleaseComObject(_ExcelBookClass);
                Marshal.ReleaseComObject(_ExcelSheet);
                _ExcelApp = null;
                _ExcelBookClass = null;
                _ExcelSheet = null;
                // 回收垃圾
                GC.Collect();
            }
            catch
            {
                _ExcelApp = null;
                _ExcelBookClass = null;
                _ExcelSheet = null;
                GC.Collect();
            }
        }
        /// <summary>
        /// 填充到Excel
        /// </summary>
        private void FillSheetData(Worksheet wsc, DataTable dtData)
        {
            // 数据格式
            string pattern = "<#{0}:{1}#>";
            // Only the first data row is used; an empty table writes nothing and leaves its
            // placeholders in the sheet.
            if (dtData.Rows.Count <= 0)
                return;
            // 查找对象范围
            Range range;
            // 赋值数据
            foreach (DataColumn tempColumn in dtData.Columns)
            {
                // Table and column names are lowered to build the marker, e.g. table Order and
                // column No give <#order:no#>, and FindRange compares ignoring case, so
                // <#Order:NO#> in the sheet matches too. Only the first matching cell is set, and
                // a column without a marker is skipped.
                range = FindRange(wsc, string.Format(pattern, dtData.TableName.ToLower(), tempColumn.ColumnName.ToLower()));
                if (range != null)
                    range.Value2 = dtData.Rows[0][tempColumn];
            }
        }
        /// <summary>
        /// 填充到Excel
        /// </summary>
        private void FillSheetMultiData(Worksheet wsc, DataTable dtData)
        {
            // 数据格式
            string pattern = "<#{0}:{1}#>";
            string patternCS = "<#Cycle:{0}#>";
            string patternCE = "<#/Cycle:{0}#>";
            // 查找对象范围
            Range range;
            // 单元格范围
            Range rangeCell;

            // 查找开始节点
            range = FindRange(wsc, string.Format(patternCS, dtData.TableName.ToLower()));
            // The start marker's row is removed, so after the shift the block begins at that same
            // row number.
            if (range == null)
                throw new Exception("缺少循环体开始节点！");
            int iRowSave = range.Row;
            string strRowSave = String.Format("{0}:{0}", iRowSave);
            ((Range)_ExcelApp.Rows[strRowSave, Type.Missing]).Delete(XlDeleteShiftDirection.xlShiftUp);

            // 查找结束节点
            range = FindRange(wsc, string.Format(patternCE, dtData.TableName.ToLower()));
            if (range == null)
                throw new Exception("缺少循环体结束节点！");
            // The end marker is searched after the start row was deleted, so its row number is
            // already one lower than in the template.
            int iRowEnd = range.Row;
            strRowSave = String.Format("{0}:{0}", iRowEnd);
            ((Range)_ExcelApp.Rows[strRowSave, Type.Missing]).Delete(XlDeleteShiftDirection.xlShiftUp);
            
            // Once the end marker's row is deleted, the block ends on the row above it. Example: a
            // start marker in row 5 and an end marker in row 9 give, after both deletions, block
            // rows 5:7, which were rows 6 to 8.
            iRowEnd--;
            strRowSave = String.Format("{0}:{1}", iRowSave, iRowEnd);
            
            // 循环赋值
            for (int irow = 0; irow <= dtData.Rows.Count - 1; irow++)
            {
                // For every data row but the last, the block is copied and inserted at its own
                // position, the copy is filled, and the stored row numbers move down by the
                // block's height; the last row fills the template block itself. With block 5:7 and
                // three rows, the data goes to 5:7, 8:10 and 11:13. With no rows the loop does not
                // run and the block keeps its placeholders.
                range = _ExcelApp.Rows[strRowSave, Type.Missing] as Range;
                if (irow < dtData.Rows.Count - 1)
                {
                    range.Copy(Type.Missing);
                    range.Insert(XlInsertShiftDirection.xlShiftDown, Type.Missing);
                    // The inserted copy takes the block's rows and the template moves below it.
                    range = _ExcelApp.Rows[strRowSave, Type.Missing] as Range;
                    int iHeight = iRowEnd - iRowSave + 1;
                    iRowSave += iHeight;
                    iRowEnd += iHeight;
                    strRowSave = String.Format("{0}:{1}", iRowSave, iRowEnd);
                }
                // Narrows the search to the current block's rows, from column 1 to the used
                // range's column count, so placeholders in the blocks below are not matched.
                range = _ExcelApp.get_Range(range.Cells[1, 1], range.Cells[range.Rows.Count, wsc.UsedRange.Columns.Count]);
             
                foreach (DataColumn tempColumn in dtData.Columns)
                {
                    rangeCell = FindRange(range, string.Format(pattern, dtData.TableName.ToLower(), tempColumn.ColumnName.ToLower()));
                    if (rangeCell != null)
                        rangeCell.Value2 = dtData.Rows[irow][tempColumn];
                }
            }
        }
        /// <summary>
        /// 查找匹配的Range
        /// </summary>
        private Range FindRange(Worksheet wsc, string strValue)
        {
            return FindRange(wsc.UsedRange, strValue);
        }
        /// <summary>
        /// 查找匹配的Range
        /// </summary>
        private Range FindRange(Range rRange, string strValue)
        {
            // Scans row by row, left to right, over the Value2 array, whose indices start at 1
            // like Cells. It returns the first cell whose text equals the marker ignoring case,
            // treats empty cells as the empty string, and returns null when nothing matches.
            for (int irow = 1; irow <= rRange.Rows.Count; irow++)
            {
                for (int icol = 1; icol <= rRange.Columns.Count; icol++)
                {
                    string strCell;
                    if (((object[,])rRange.Cells.Value2)[irow, icol] != null)
                        strCell = ((object[,])rRange.Cells.Value2)[irow, icol].ToString();
                    else
                        strCell = "";
                    if (strCell.ToLower() == strValue.ToLower())
                        return rRange.Cells[irow, icol] as Range;
                }
            }
            return null;
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 加入单数据集
        /// </summary>
        public void AddSingleTable(DataTable dtTable)
        {
            // Tables are filled in the order they are added; the queue is created on first use.
            if (_lstSingleTables == null)
                _lstSingleTables = new Queue<DataTable>();
            _lstSingleTables.Enqueue(dtTable);
        }
        /// <summary>
        /// 清除单数据集
        /// </summary>
        public void ClearSingleTable()
        {
            if (_lstSingleTables != null)
                _lstSingleTables.Clear();
        }
        /// <summary>
        /// 加入循环数据集
        /// </summary>
        public void AddMultiTable(DataTable dtTable)
        {
            if (_lstMultiTables == null)
                _lstMultiTables = new Queue<DataTable>();
            _lstMultiTables.Enqueue(dtTable);
        }
        /// <summary>
        /// 清除循环数据
        /// </summary>
        public void ClearMultiTable()
        {
            if (_lstMultiTables != null)
                _lstMultiTables.Clear();
        }
        /// <summary>
        /// 填充数据
        /// </summary>
        public void FillData()
        {
            try
            {
                // All single tables are written before any loop block is expanded. Dequeuing
                // empties both queues, so each table is filled once.
                CreateExcel();
                // Only the first worksheet of the workbook is filled and later printed.
                _ExcelSheet = _ExcelBookClass.Worksheets[1] as Worksheet;
                // 填充单表
                if (_lstSingleTables != null)
                    while (_lstSingleTables.Count > 0)
                        FillSheetData(_ExcelSheet, _lstSingleTables.Dequeue());

                // 填充循环体
                if (_lstMultiTables != null)
                    while (_lstMultiTables.Count > 0)
                        FillSheetMultiData(_ExcelSheet, _lstMultiTables.Dequeue());

            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError("Excel模板填充数据失败：" + ex.Message);
                ReleaseExcel();
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        public void PrintExcel()
        {
            try
            {
                // _ExcelSheet is set only by FillData and cleared by ReleaseExcel, so printing
                // again without a new fill stops here.
                if (_ExcelSheet == null)
                    throw new Exception("没有数据可供打印！");
                // The printer dialog opens only while no printer name is stored. The chosen name
                // is kept for later prints and passed to PrintOut. Cancelling returns early after
                // SelectPrint has already closed and released Excel.
                _ExcelApp.Visible = _bExcelVisible;
                // 假设是预览
                if (_bPreview)
                    _ExcelBookClass.PrintPreview(false);
                else
                {
                    // 选择打印机
                    if (_strPrintName == "" && !SelectPrint())
                        return;
                    // 打印
                    _ExcelSheet.PrintOut(Type.Missing, Type.Missing, Type.Missing, false, _strPrintName, false, false, Type.Missing);
                    // Because the visibility flag equals the preview flag, this test is always
                    // true in this branch, so the workbook is closed unsaved and Excel quits.
                    if (!_bExcelVisible)
                        CloseExcel(false);
                }
                // 释放Excel
                ReleaseExcel();
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError("Excel模板打印失败：" + ex.Message);
            }
        }
        /// <summary>
        /// 选择打印机
        /// </summary>
        private bool SelectPrint()
        {
            try
            {
                PrintDialog printerDialog = new PrintDialog();
                
                // On cancel the workbook is closed unsaved, Excel quits and all references are
                // released, so after false the caller must not use the Excel objects.
                if (printerDialog.ShowDialog() != DialogResult.OK)
                {
                    CloseExcel(false);
                    ReleaseExcel();
                    return false;
                }

                _strPrintName = printerDialog.PrinterSettings.PrinterName;
                return true;
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError("打印机选择失败：" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 关闭Excel对象
        /// </summary>
        private void CloseExcel(bool bSaveChanges)
        {
            // Range.Copy in FillSheetMultiData leaves the copied block on the clipboard; it is
            // emptied here before the workbook closes.
            System.Windows.Forms.Clipboard.Clear();
            _ExcelBookClass.Close(bSaveChanges, Type.Missing, Type.Missing);
            _ExcelApp.Quit();
        }
        #endregion







    }
}
