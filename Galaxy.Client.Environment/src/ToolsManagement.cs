/*
 * Collects static helpers for a desktop client. It shows shell icons and opens files, and exports
 * grids, DataSets and tables to Excel, either through the grid exporter or by driving Excel
 * itself. It spells amounts and dates in Chinese uppercase, takes initials of Chinese text, checks
 * passwords, merges bitmaps, hashes strings and maps button captions to images. It also gzips
 * files, reads Excel sheets into lists or a DataTable, and turns %name(n)% markers into values
 * from server time. The export overloads all end in the StringCollection overload, which calls
 * WriteDataToSheet and then SetRangeFormat. The list readers end in the private GetXlsFileTOList,
 * which picks ReadSheet or ReadSheetPlus, and GetDefaultValue parses a marker before
 * GetDefaultValueFunction evaluates it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinTabControl;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Xml;
using System.IO;
using System.IO.Compression;
using Galaxy.Base;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Linq;

namespace Galaxy.Client.Environment
{
    /// <summary>
    /// 工具管理类，提供关于文件、Excel、压缩等各类常用功能
    /// </summary>
    public class ToolsManagement
    {
        #region 文件操作

        #region 取得文件图标
        /// <summary>
        /// Sequential layout so the struct can be passed by reference to SHGetFileInfo; after the
        /// call, only hIcon is read by the methods below.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct SHFILEINFO
        {
            public IntPtr hIcon;
            public Int32 iIcon;
            public UInt32 dwAttributes;
            public Char szDisplayName;
            public Char szTypeName;
        }

        /// <summary>
        /// The shell call returns a nonzero value on success, and the callers treat any value above
        /// zero as success.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "SHGetFileInfo")]
        private static extern Int32 SHGetFileInfo(String pszPath, UInt32 dwFileAttributes, ref SHFILEINFO psfi, UInt32 cbFileInfo, UInt32 uFlags);

        /// <summary>
        /// 获取系统小图标
        /// </summary>
        /// <param name="strFileName">文件名</param>
        /// <returns>图标对象</returns>
        public static Icon GetSmallIcon(string strFileName)
        {
            // SHGFI_USEFILEATTRIBUTES lets the shell pick the icon from the name and extension
            // alone, so the file does not have to exist.
            SHFILEINFO shfi = new SHFILEINFO();
            const uint SHGFI_USEFILEATTRIBUTES = 0x10;
            const uint SHGFI_ICON = 0x100;
            const uint SHGFI_SMALLICON = 0x1;
            Icon icon = null;
            // The returned handle is wrapped only when the call succeeds; on failure the method
            // returns null.
            if (SHGetFileInfo(strFileName, 100, ref shfi,
                0, SHGFI_USEFILEATTRIBUTES
                 | SHGFI_SMALLICON
                 | SHGFI_ICON) > 0)
            {
                // Icon.FromHandle wraps the shell's icon handle in an Icon object.
                icon = Icon.FromHandle(shfi.hIcon);
            }

            return icon;
        }

        /// <summary>
        /// 获取系统大图标
        /// </summary>
        /// <param name="strFileName">文件名</param>
        /// <returns>图标对象</returns>
        public static Icon GetLargeIcon(string strFileName)
        {
            SHFILEINFO shfi = new SHFILEINFO();
            const uint SHGFI_USEFILEATTRIBUTES = 0x10;
            const uint SHGFI_ICON = 0x100;
            // SHGFI_LARGEICON is zero, so this call differs from GetSmallIcon only by leaving out
            // the SHGFI_SMALLICON bit.
            const uint SHGFI_LARGEICON = 0x0;
            Icon icon = null;
            if (SHGetFileInfo(strFileName, 100, ref shfi,
                0, SHGFI_USEFILEATTRIBUTES
                 | SHGFI_LARGEICON
                 | SHGFI_ICON) > 0)
            {
                icon = Icon.FromHandle(shfi.hIcon);
            }
            return icon;
        }

        #endregion

        #region 打开文件
        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="strFileFullName">文件名 包括相对路径和绝对路径</param>
        public static void ExecuteFile(string strFileFullName)
        {
            // The check runs on the trimmed path. A missing file is reported against the active
            // main form and the method returns without opening anything.
            if (!File.Exists(strFileFullName.Trim()))
            {
                ApplicationManagement.ReportError(FormManagement.ActiveMainForm,"找不到此文件！");
                return;
            }

            try
            {
                // Takes only the file-name part, after the last backslash, so the replacement
                // below never touches folder names.
                string newStrFileFullName = strFileFullName.Trim().Substring(strFileFullName.LastIndexOf("\\") + 1);
                // Rebuilds the full path with the cleaned name. For example, C:\d\a&b.xlsx becomes
                // C:\d\a_b.xlsx.
                newStrFileFullName = strFileFullName.Trim().Substring(0, strFileFullName.LastIndexOf("\\") + 1) + ReplaceSpecialChar(newStrFileFullName);
                // A copy is made only when cleaning changed the name; the original file is never
                // renamed.
                if (newStrFileFullName != strFileFullName.Trim())
                {
                    // A copy under the replaced name is opened, in a folder of its own under the temp folder.
                    string strCopyPath = EnvironmentManagement.TempPath + "\\" + Guid.NewGuid().ToString("N");
                    // Each call gets a new folder named by a GUID in "N" format, which is 32 hex
                    // digits without hyphens. The copy can therefore keep its cleaned name without
                    // clashing with earlier copies.
                    Directory.CreateDirectory(strCopyPath);
                    newStrFileFullName = strCopyPath + "\\" + newStrFileFullName.Substring(newStrFileFullName.LastIndexOf("\\") + 1);
                    // File.Copy does not overwrite, but the target folder was just created, so the
                    // target cannot exist yet.
                    File.Copy(strFileFullName.Trim(), newStrFileFullName);
                }

                // The path is wrapped in quotes so that spaces in it stay part of a single
                // argument on the command line.
                string commandParameter = "cmd.exe /c \"" + newStrFileFullName + "\",0";

                Process Command = new Process();
                Command.StartInfo.FileName = "cmd.exe";
                // Redirecting the standard streams needs UseShellExecute set to false.
                Command.StartInfo.UseShellExecute = false;

                //设置重定向的标准输入、输出、错误与宿主窗口同步
                Command.StartInfo.RedirectStandardInput = true;
                Command.StartInfo.RedirectStandardOutput = true;
                Command.StartInfo.RedirectStandardError = true;
                Command.StartInfo.CreateNoWindow = true;     //不显示dos窗口
                // The command line is sent to the hidden shell through its standard input,
                // followed by "exit" so the shell ends once the command has run.
                Command.Start();

                Command.StandardInput.WriteLine(commandParameter);
                Command.StandardInput.WriteLine("exit");
                // Close frees the Process object's resources without waiting for the shell to
                // finish and without ending it.
                Command.Close();
            }
            catch (Exception ex)
            {
                // Failures in copying or starting are reported to the user rather than thrown to
                // the caller.
                ApplicationManagement.ReportError(FormManagement.ActiveMainForm, "无法打开文件:" + ex.Message);
            }
        }

        /// <summary>
        /// 替换文件名中不被信任的字符
        /// </summary>
        /// <param name="strChar"></param>
        /// <returns></returns>
        private static string ReplaceSpecialChar(string strChar)
        {
            // These are characters that cmd.exe treats specially. The name passes through a cmd
            // command line, so each one is neutralised.
            string[] s = { "<", ">", "(", ")", "@", "^", "|", "&" };
            for (int i = 0; i < s.Length; i++)
            {
                // Every occurrence is replaced by an underscore. For example, "r(1)&b.doc" becomes
                // "r_1__b.doc".
                strChar = strChar.Replace(s.GetValue(i).ToString(), "_");
            }
            return strChar;
        }
        #endregion

        #endregion

        #region 数据导出至Excel

        #region UG表格导出至Excel

        /// <summary>
        /// 表格树形结构导出至Excel
        /// </summary>
        /// <param name="ultGrid">表格数据源控件</param>
        /// <param name="strFileName">默认文件路径及名字</param>
        public static void ExportGridToExcelFile(UltraGrid ultGrid, String strFileName)
        {
            using (UltraGridExcelExporter grid = new UltraGridExcelExporter())
            {
                // Writes an Excel 2007 (.xlsx) workbook. An exception from Export reaches the
                // caller, and the completion message appears only after a successful export.
                grid.Export(ultGrid, strFileName, WorkbookFormat.Excel2007);
                ApplicationManagement.ReportInformation(FormManagement.ActiveMainForm, "文件导出完毕！");
            }
        }

        /// <summary>
        /// 表格树形结构导出至Excel
        /// </summary>
        /// <param name="ultGrid">表格数据源控件</param>
        public static void ExportGridToExcelFile(UltraGrid ultGrid)
        {
            using (SaveFileDialog saveDialog = new SaveFileDialog())
            {
                saveDialog.CheckPathExists = true;
                saveDialog.DefaultExt = "xlsx";
                saveDialog.AddExtension = true;
                saveDialog.Filter = "Excel 文件 (*.xlsx)|*.xlsx";
                saveDialog.FilterIndex = 0;
                // Cancelling the dialog, or getting back an empty name, exports nothing.
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    if (saveDialog.FileName != "")
                    {
                        ExportGridToExcelFile(ultGrid, saveDialog.FileName);
                    }
                }
            }
        }

        #endregion

        #region DataSet导出Excel

        /// <summary>
        /// 导出数据集的所有表至Excel文件
        /// </summary>
        /// <param name="dsSource">表格数据集</param>
        public static void ExportDatasetToExcel(DataSet dsSource)
        {
            // A null DataSet is ignored without any message.
            if (dsSource == null)
            {
                return;
            }

            // 构造数据源表名称数组
            StringCollection tableList = new StringCollection();
            // Gathers every table name, so the selective overload exports every table.
            foreach (DataTable dt in dsSource.Tables)
            {
                tableList.Add(dt.TableName);
            }

            ExportDatasetToExcel(dsSource, tableList);
            tableList = null;
        }

        /// <summary>
        /// 导出Excel文件（有选择性）
        /// </summary>
        /// <param name="dsSource">数据集</param>
        /// <param name="TableList">需要导出的表名称集合</param>
        public static void ExportDatasetToExcel(DataSet dsSource, string[] TableList)
        {
            // A null array gives an empty collection. The selective overload then opens Excel with
            // one blank sheet and writes no tables.
            StringCollection tableList = new StringCollection();

            // 将需要导出的表的名称添加到集合
            if (TableList != null)
            {
                foreach (string strTableName in TableList)
                {
                    tableList.Add(strTableName);
                }
            }

            ExportDatasetToExcel(dsSource, tableList);
            TableList = null;
        }

        /// <summary>
        /// 导出Excel文件（有选择性）
        /// </summary>
        /// <param name="dsSource">表格数据集</param>
        /// <param name="TableList">需要导出的表名称集合</param>
        public static void ExportDatasetToExcel(DataSet dsSource, StringCollection TableList)
        {
            // A null DataSet returns before Excel is started.
            if (dsSource == null)
            {
                return;
            }
            // 创建Excel组件
            //创建第一个sheet
            Microsoft.Office.Interop.Excel.Application ExcelApp = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel._Workbook xBk = ExcelApp.Workbooks.Add(true);
            Microsoft.Office.Interop.Excel._Worksheet xSt = (Microsoft.Office.Interop.Excel._Worksheet)xBk.Sheets[1];
            // Excel is shown and left open so the user can work with the workbook; this method
            // never calls Quit.
            ExcelApp.Visible = true;


            // Counts the sheets written so far; the first matching table reuses sheet 1 instead of
            // adding a sheet.
            int iSaveIndex = 0;

            // 遍历数据集表集合，写入需要保存的表
            // 每个表为一个sheet页
            for (int i = 0; i < dsSource.Tables.Count; i++)
            {

                // 需要保存
                if (TableList.Contains(dsSource.Tables[i].TableName))
                {
                    if (iSaveIndex > 0)
                    {
                        // The new sheet is inserted after the current one, so it sits at position
                        // iSaveIndex + 1, which the next line selects.
                        xBk.Worksheets.Add(Type.Missing, xSt, Type.Missing, Type.Missing);
                    }
                    xSt = (Microsoft.Office.Interop.Excel._Worksheet)xBk.Sheets[iSaveIndex + 1];

                    // The sheet tab takes the table's name.
                    xSt.Name = dsSource.Tables[i].TableName;

                    // Fills the sheet with the table's captions and rows, and formats each column
                    // by its data type.
                    WriteDataToSheet(xSt, dsSource.Tables[i]);
                    iSaveIndex++;
                }
            }

            try
            {
                //清除缓存，不用一定会执行
                Marshal.ReleaseComObject(ExcelApp);
                // Only the COM references are released; Excel keeps running with the workbook
                // open.
                Marshal.ReleaseComObject(xBk);
                Marshal.ReleaseComObject(xSt);
                //设置参数为null
                xBk = null;
                xSt = null;
                ExcelApp = null;

                //强制垃圾回收
                GC.Collect();

            }
            catch
            {
                //设置参数为null
                xSt = null;
                // Whether or not releasing succeeds, the references are dropped and a collection
                // is forced.
                xBk = null;
                ExcelApp = null;

                GC.Collect();
            }
        }

        /// <summary>
        /// 导出数据表至Excel文件
        /// </summary>
        /// <param name="dtSource">数据表</param>
        public static void ExportDataTableToExcel(DataTable dtSource)
        {
            // A null table returns before Excel is started.
            if (dtSource == null)
            {
                return;
            }

            // 创建Excel组件
            //创建第一个sheet
            Microsoft.Office.Interop.Excel.Application ExcelApp = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel._Workbook xBk = ExcelApp.Workbooks.Add(true);
            Microsoft.Office.Interop.Excel._Worksheet xSt = (Microsoft.Office.Interop.Excel._Worksheet)xBk.Sheets[1];

            // The single sheet is named after the table and the workbook is shown; Excel is left
            // open for the user.
            xSt.Name = dtSource.TableName;
            ExcelApp.Visible = true;

            // WriteDataToSheet reports its own errors, so the release step below runs even when
            // writing fails.
            WriteDataToSheet(xSt, dtSource);

            try
            {
                //清除缓存，不用一定会执行
                Marshal.ReleaseComObject(ExcelApp);
                Marshal.ReleaseComObject(xBk);
                Marshal.ReleaseComObject(xSt);
                //设置参数为null
                xBk = null;
                xSt = null;
                ExcelApp = null;
                
                //强制垃圾回收
                GC.Collect();
            }
            catch
            {
                //设置参数为null
                xSt = null;
                xBk = null;
                ExcelApp = null;
                
                GC.Collect();
            }
        }

        /// <summary>
        /// 写入数据行至Excel表格
        /// </summary>
        /// <param name="Sheet">hSheet</param>
        /// <param name="dtSource">hSourceTable</param>
        public static void WriteDataToSheet(Microsoft.Office.Interop.Excel._Worksheet Sheet, DataTable dtSource)
        {
            try
            {
                // A null sheet writes nothing. All other errors in this method are caught and
                // reported instead of being thrown.
                if (Sheet == null)
                {
                    return;
                }

                // The array below has one extra row: row 0 holds the column captions and rows 1 to
                // rowCount hold the data.
                int rowCount = dtSource.Rows.Count;
                int colCount = dtSource.Columns.Count;

                Microsoft.Office.Interop.Excel.Range rCellRange;

                //创建存储数据的数组，更新行数需要+1，以便把标题一并导出
                string[,] strData = new string[rowCount + 1, colCount];

                // 逐列写入数据
                for (int col = 0; col < colCount; col++)
                {
                    //写入列标题
                    strData[0, col] = dtSource.Columns[col].Caption;

                    // 设置单元格区间格式
                    rCellRange = Sheet.Range[Sheet.Cells[2, col + 1], Sheet.Cells[rowCount + 1, col + 1]];

                    // The format is set on the Excel data rows of this column (rows 2 to
                    // rowCount+1) before any values are written. The column's .NET type decides
                    // how Excel shows those cells.
                    SetRangeFormat(dtSource.Columns[col], rCellRange);
                }

                // 逐行写入数据
                for (int row = 0; row < rowCount; row++)
                {
                    for (int col = 0; col < colCount; col++)
                    {
                        // Every value is written as text through ToString, so DBNull becomes an
                        // empty string.
                        strData[row+1, col] = dtSource.Rows[row][col].ToString();
                    }
                }

                // 为Range的Value赋值  从第二行开始 第一行为标题
                rCellRange = Sheet.Range[Sheet.Cells[1, 1], Sheet.Cells[rowCount + 1, colCount]];
                // The whole array is written in one assignment instead of cell by cell.
                // strData[0,0] lands in A1, so a table with 3 rows and 2 columns fills A1:B4.
                rCellRange.Value2 = strData;
                rCellRange.Value2 = rCellRange.Value2;
                
                // 自动调整列宽
                rCellRange.EntireColumn.AutoFit();

            }
            catch (Exception ex)
            {
                // Errors are reported, not rethrown; anything already written stays in the sheet.
                ApplicationManagement.ReportError(ex.Message);
            }
        }

        /// <summary>
        /// 设置单元格 显示格式
        /// </summary>
        /// <param name="col">字段列</param>
        /// <param name="rCell">单元格区间</param>
        private static void SetRangeFormat(DataColumn col, Microsoft.Office.Interop.Excel.Range rCell)
        {

            // 字段为时间格式
            if (col.DataType == typeof(DateTime))
            {
                // DateTime columns show the date only, with the time of day hidden.
                rCell.NumberFormat = "yyyy-MM-dd";
            }

            // 字段为数值类型
            else if (col.DataType == typeof(decimal) || col.DataType == typeof(double))
            {
                // Decimal and double columns get thousands separators and six decimals, so 1234.5
                // shows as 1,234.500000.
                rCell.NumberFormat = "#,##0.000000";
            }

            // 字段为整数型
            else if (col.DataType == typeof(int))
            {
                // Only int columns get the plain integer format; long and short fall through to
                // text.
                rCell.NumberFormat = "#0";
            }

            // 字段为文本 或其他类型 
            else
            {
                // "@" is Excel's text format. Every type not listed above, including strings and
                // bools, is shown as text.
                rCell.NumberFormat = "@";
            }
        }
        #endregion

        #region  打开Excel文档

        /// <summary>
        /// 打开Excel文档
        /// </summary>
        /// <param name="strFileName">指定Excel的完整路径和名称</param>
        public static void OpenExcelFile(string strFileName)
        {
            // A missing file returns without opening Excel and without any message.
            if (!File.Exists(strFileName))
            {
                return;
            }

            Microsoft.Office.Interop.Excel.Application ExcelApp = null;
            try
            {
                // 创建Excel组件
                ExcelApp = new Microsoft.Office.Interop.Excel.Application();

                ExcelApp.Visible = true;

                // Alerts are switched off so that Excel's prompts do not interrupt the open.
                ExcelApp.DisplayAlerts = false;

                // Excel is left running and visible with the workbook open; every optional
                // argument of Open takes its default.
                ExcelApp.Workbooks.Open(strFileName,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing);
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError("打开Excel文件失败：" + ex.Message);
                // Only when the open fails is Excel shut down, and the error is reported instead
                // of thrown.
                if (ExcelApp != null)
                {
                    ExcelApp.Quit();
                    ExcelApp = null;
                }
            }
        }
       
        #endregion

        #endregion

        #region 金额转大写
        /// <summary>
        /// Convert Number to Chinese uppercase currency
        /// </summary>
        /// <param name="dNum">number</param>
        /// <returns></returns>
        public static string ConvertNum2CHN(decimal dNum)
        {
            string str = "";
            // decimal.ToString keeps the value's scale, so 12.50m gives "12.50"; the trailing zero
            // is removed further down.
            string strNum = dNum.ToString();

            for (int i = 0; i < strNum.Length; i++)
            {
                // Any character other than a digit or a dot throws, so a negative amount is
                // rejected because of its minus sign.
                if ("1234567890.".IndexOf(strNum.Substring(i, 1)) < 0)
                {
                    throw (new Exception("输入了无效的金额"));
                }
            }

            //判断输入的是不是数字 如果输入了两个小数点是不是金额就抛出异常 例如：输入 9.56.41

            int pointNum = 0;

            for (int i = 0; i < strNum.Length; i++)
            {
                if (strNum.Substring(i, 1) == ".")
                {
                    pointNum++;
                }
            }
            // A string with more than one dot is rejected as not being an amount.
            if (pointNum > 1)
            {
                //抛出输入的不是金额异常 
                //例如：输入 9.56.41
                throw (new Exception("输入的不是金额"));
            }

            int pointIndex = strNum.IndexOf(".");
            string strLeft = "";
            string strRight = "";

            // Splits the number into the integer digits (strLeft) and the decimal digits
            // (strRight).
            if (pointIndex > 0)
            {
                strLeft = strNum.Substring(0, pointIndex);
                strRight = strNum.Substring(pointIndex + 1);
            }
            else
            {
                strLeft = strNum;
                strRight = "";
            }

            //小数点后面的部分 去掉末尾的零
            if (strRight.Length > 0)
            {
                // Trailing zeros are removed from the decimals: "20" becomes "2" and "00" becomes
                // "".
                for (int i = strRight.Length - 1; i >= 0; i--)
                {
                    if (strRight.Substring(i) == "0")
                    {
                        strRight = strRight.Substring(0, i);
                    }
                    else
                    {
                        break;
                    }
                }
            }


            // More than two significant decimals is rejected. For example, 1.005 leaves "005" and
            // throws, while 1.050 leaves "05" and is accepted.
            if (strRight.Length > 2)
            {
                throw (new Exception("本系统不支持小于分的单位"));     //本系统不支持小于分的单位
            }

            //小数点前面的部分 左边第一位为零时开始左移 不为零 时退出

            if (strLeft.Length > 0)
            {
                // Leading zeros are removed from the integer part. "0" becomes "", so an amount
                // below one has no 元 part: 0.5 gives 伍角整.
                for (int i = strLeft.Length - 1; i >= 0 ; i--)
                {
                    
                    if (strLeft.Substring(0, 1) == "0")
                    {
                        if (i >= 0)
                        {
                            strLeft = strLeft.Substring(1);
                        }
                        else
                        {
                            strLeft = "";
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }


            // The position strLeft.Length - i - 1 counts from 0 at the units digit upward, and it
            // indexes the unit string. That string has 12 units, so an integer part longer than 12
            // digits makes Substring throw.
            for (int i = 0; i < strLeft.Length; i++)
            {
                string 字符宽度 = strLeft.Substring(i, 1);
                int ix = (Convert.ToInt32(字符宽度));
                //不为元 万 亿位的"零"进行替换 零元换成元 零万换成万 其他不变
                if (ix == 0)
                {
                    // Reads the last character written so far. Leading zeros have been removed, so
                    // a nonzero digit always comes first and str is never empty here.
                    字符宽度 = str.Substring(str.Length - 1, 1);

                    //元位
                    if (strLeft.Length - i - 1 == 0)
                    {
                        if (字符宽度 == "零")
                        {
                            str = str.Substring(0, str.Length - 1) + "元";
                        }
                        else
                        {
                            str += "元";
                        }
                    }
                    else if (strLeft.Length - i - 1 == 4)   //万位
                    {
                        if (字符宽度 == "零")
                        {
                            str = str.Substring(0, str.Length - 1) + "万";
                        }
                        else
                        {
                            str += "万";
                        }
                    }
                    else if (strLeft.Length - i - 1 == 8)   //亿位
                    {
                        if (字符宽度 == "零")
                        {
                            str = str.Substring(0, str.Length - 1) + "亿";
                        }
                        else
                        {
                            str += "亿";
                        }
                    }
                    else if (字符宽度 != "零")
                    {
                        str += "零";
                    }
                }
                else
                {
                    // Digits 1 to 9 take character ix - 1 of the digit string, followed by the
                    // unit for their position; for example, 5 in the tens place gives 伍拾.
                    str += ("壹贰叁肆伍陆柒捌玖零").Substring(ix - 1, 1);
                    str += ("元拾佰仟万拾佰仟亿拾佰仟").Substring(strLeft.Length - i - 1, 1);
                }
            }

            //小数点之后进行转化

            for (int i = 0; i < strRight.Length; i++)
            {
                string 字符宽度 = strRight.Substring(i, 1);
                int ix = Convert.ToInt32(字符宽度);
                if (ix != 0)
                {
                    str += ("壹贰叁肆伍陆柒捌玖零").Substring(ix - 1, 1);
                    str += ("角分").Substring(i, 1);
                }
                else
                {
                    str += "零";
                }
            }
            // 整 is added unless the text ends in 分. An amount of zero leaves str empty and returns
            // "".
            if (str != "" && !str.EndsWith("分"))
            {
                str += "整";
            }

            return str;
        }

        #endregion

        #region 取文本的汉语首字母 
        /// <summary> 
        /// 取汉字首字母 
        /// </summary> 
        /// <param name="strText">汉字字符串</param> 
        /// <returns>各字首字母</returns> 
        public static string GetChineseSpell(string strText)
        {
            // Parentheses, both ASCII and full-width, are skipped; every other character
            // contributes the result of GetSpell.
            int len = strText.Length;
            string myStr = "";
            string strChar="";
            for (int i = 0; i < len; i++)
            {
                strChar=strText.Substring(i, 1);
                if (strChar != ")" && strChar != "(" && strChar != "（"
                    && strChar != "）")
                    myStr += GetSpell(strText.Substring(i, 1));
            }
            return myStr;
        }

        /// <summary>
        /// 取单个字符的拼音声母
        /// </summary>
        /// <param name="cnChar">要转换的字符</param>
        /// <returns>声母的值</returns>
        public static string GetSpell(string cnChar)
        {
            // The bytes come from the process's default encoding, so the result depends on that
            // code page.
            byte[] arrCN = System.Text.Encoding.Default.GetBytes(cnChar);
            // A character that encodes to one byte, such as an ASCII letter or digit, is returned
            // unchanged.
            if (arrCN.Length > 1)
            {
                int area = (short)arrCN[0];
                int pos = (short)arrCN[1];
                // The first two bytes are combined into one 16-bit code, the first byte being the
                // high byte.
                int code = (area << 8) + pos;
                int[] areacode = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52698, 52698, 52980, 53689, 54481 };
                // Looks for the range from areacode[i] up to, but not including, the next entry;
                // the last range ends at 55290. Where two neighbouring entries are equal, the
                // range is empty and that index is never chosen.
                for (int i = 0; i < 26; i++)
                {
                    int max = 55290;
                    if (i != 25) max = areacode[i + 1];
                    if (areacode[i] <= code && code < max)
                    {
                        // Returns the ASCII letter at offset i from 'A', so index 0 gives "A" and
                        // index 2 gives "C".
                        return System.Text.Encoding.Default.GetString(new byte[] { (byte)(65 + i) });
                    }
                }
                // A two-byte character whose code falls outside every range gives "?".
                return "?";
            }
            else
                return cnChar;
        }
        #endregion

        #region 转换
        #region 将数字转换为汉字

        /// <summary>
        /// Covers 1 to 31 only. Single digits and 10, 20 and 30 are given a leading 零 so that every
        /// result has at least two characters; 0, negatives and anything above 31 give "".
        /// </summary>
        private static string GetCHNFromNum(int iNum)
        {
            switch (iNum)
            {
                case 1:
                    return "零壹";
                case 2:
                    return "零贰";
                case 3:
                    return "零叁";
                case 4:
                    return "零肆";
                case 5:
                    return "零伍";
                case 6:
                    return "零陆";
                case 7:
                    return "零柒";
                case 8:
                    return "零捌";
                case 9:
                    return "零玖";
                case 10:
                    return "零壹拾";
                case 11:
                    return "壹拾壹";
                case 12:
                    return "壹拾贰";
                case 13:
                    return "壹拾叁";
                case 14:
                    return "壹拾肆";
                case 15:
                    return "壹拾伍";
                case 16:
                    return "壹拾陆";
                case 17:
                    return "壹拾柒";
                case 18:
                    return "壹拾捌";
                case 19:
                    return "壹拾玖";
                case 20:
                    return "零贰拾";
                case 21:
                    return "贰拾壹";
                case 22:
                    return "贰拾贰";
                case 23:
                    return "贰拾叁";
                case 24:
                    return "贰拾肆";
                case 25:
                    return "贰拾伍";
                case 26:
                    return "贰拾陆";
                case 27:
                    return "贰拾柒";
                case 28:
                    return "贰拾捌";
                case 29:
                    return "贰拾玖";
                case 30:
                    return "零叁拾";
                case 31:
                    return "叁拾壹";
            }
            return "";
        }
        #endregion

        #region 转化年份
        /**
         * 把年份转换为大写中文的形式
         * @param iYear 年份
         * @return 返回大写中文的年份 */
        public static string ConvertYear2CHN(int iYear)
        {
            //把字符串变成数组
            string pattern = "零壹贰叁肆伍陆柒捌玖";

            string strResult = "";
            string str;
            for (int i = 0; i < iYear.ToString().Length; i++)
            {
                str = iYear.ToString().Substring(i, 1);
                // Each decimal digit is mapped on its own, with no place units, so 205 gives 贰零伍.
                // A negative year throws, because Int32.Parse cannot read "-".
                strResult = strResult + pattern.Substring(Int32.Parse(str), 1);
            }
            return strResult;
        }
        #endregion

        #region 转化月份
        /// <summary>
        /// 把月份转换为大写中文的形式
        /// </summary>
        /// <param name="iMonth">月份</param>
        /// <returns>返回大写中文的月份</returns>
        public static string ConvertMonth2CHN(int iMonth)
        {
            // Months go through the 1–31 table, so 10 gives 零壹拾 and 11 gives 壹拾壹.
            return GetCHNFromNum(iMonth);
        }
        #endregion

        #region 转化日
        /// <summary>
        /// 把日期转换为大写中文的形式
        /// </summary>
        /// <param name="iDate">日期</param>
        /// <returns>返回大写中文的日期</returns>
        public static string ConvertDay2CHN(int iDate)
        {
            return GetCHNFromNum(iDate);
        }
        #endregion

        #region 转化年月日
        /// <summary>
        /// 把输入的DateTime格式转换为中文大写的日期
        /// </summary>
        /// <param name="dDate">日期时间</param>
        /// <returns>返回中文大写的具体日期.</returns>
        public static string ConvertDate2CHN(DateTime dDate)
        {
            // Joins the year, month and day with the characters 年, 月 and 日.
            string strYear = ConvertYear2CHN(dDate.Year) + "年";
            string strMonth = ConvertMonth2CHN(dDate.Month) + "月";
            string strDay = ConvertDay2CHN(dDate.Day) + "日";

            return strYear + strMonth + strDay;
        }
        #endregion

        #endregion

        #region 密码强度检查
        /// <summary>
        /// 检查密码强度（仅本地认证用户）
        /// </summary>
        /// <param name="strPWD">密码</param>
        /// <param name="bShowDialog">不符合要求时是否提示</param>
        /// <returns>是否符合要求</returns>
        public static bool CheckPasswordStrong(string strPWD, bool bShowDialog)
        {
            // Users who do not authenticate locally always pass, without any check; CurrentUser
            // must be set before this is called.
            if (UserManagement.CurrentUser.AuthCategory != AuthCategory.galaxy_local)
            {
                return true;
            }

            // The all-digit test runs on the raw text and the length test on the trimmed text.
            // "123456" fails as all digits, "abc12" fails as too short, and "abc123" passes.
            if (Regex.IsMatch(strPWD, "^[0-9]+$") || strPWD.Trim().Length < 6)
            {
                if (bShowDialog)
                {
                    ApplicationManagement.ReportWarning("密码不能是全数字，且长度不小于6位，请修改！");
                }
                return false;
            }

            return true;
        }
        #endregion

        #region 合并图片
        /// <summary>
        /// 横向合并两张图片
        /// </summary>
        /// <param name="Bmp1">左侧图片</param>
        /// <param name="Bmp2">右侧图片</param>
        /// <param name="Width">合并后宽度</param>
        /// <param name="Height">合并后高度</param>
        /// <param name="Offset">两图间距</param>
        /// <returns>合并后的图片</returns>
        public static Bitmap MergeBitmap(Bitmap Bmp1, Bitmap Bmp2, int Width, int Height, int Offset)
        {
            // When one bitmap is null, the other is returned as the same instance rather than a
            // new bitmap.
            if (Bmp1 == null && Bmp2 == null)
            {
                return null;
            }
            if (Bmp1 == null)
            {
                return Bmp2;
            }
            if (Bmp2 == null)
            {
                return Bmp1;
            }

            // The canvas size comes from the arguments; any part of either image that falls
            // outside it is clipped.
            Bitmap bmpResult = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(bmpResult);
            g.DrawImage(Bmp1, 0, 0, Bmp1.Width, Bmp1.Height);
            // The second image starts Offset pixels after the right edge of the first, and both
            // are top-aligned.
            g.DrawImage(Bmp2, Bmp1.Width + Offset, 0, Bmp2.Width, Bmp2.Height);
            // Only the Graphics object is released here; the caller owns both inputs and the
            // result.
            g.Dispose();
            return bmpResult;
        }

        /// <summary>
        /// 横向合并两张图片，间距为1
        /// </summary>
        /// <param name="Bmp1">左侧图片</param>
        /// <param name="Bmp2">右侧图片</param>
        /// <returns>合并后的图片</returns>
        public static Bitmap MergeBitmap(Bitmap Bmp1, Bitmap Bmp2)
        {
            if (Bmp1 == null && Bmp2 == null)
            {
                return null;
            }
            if (Bmp1 == null)
            {
                return Bmp2;
            }
            if (Bmp2 == null)
            {
                return Bmp1;
            }

            // The width is both widths plus one and the height is the taller of the two. For
            // example, 16×16 and 24×16 give a 41×16 result, with the second image drawn at x = 17.
            return MergeBitmap(Bmp1, Bmp2, Bmp1.Width + Bmp2.Width + 1, Math.Max(Bmp1.Height, Bmp2.Height), 1);
        }
        #endregion

        #region MD5
        /// <summary>
        /// 计算字符串的MD5值（Unicode编码，十六进制大写）
        /// </summary>
        /// <param name="STR">字符串</param>
        /// <returns>MD5值</returns>
        public static string MD5Create(string STR)
        {
            // The string is hashed as UTF-16 little-endian, so the result differs from an MD5 of
            // the same text in UTF-8. The output is 32 uppercase hex digits with the hyphens
            // removed.
            return BitConverter.ToString(MD5.Create().ComputeHash(Encoding.Unicode.GetBytes(STR))).Replace("-", "");
        }
        #endregion

        #region 取得按钮图片
        /// <summary>
        /// 按键名取得按钮图片
        /// </summary>
        /// <param name="strButtonText">按键名</param>
        /// <returns></returns>
        public static Image GetButtonImage(string strButtonText)
        {
            // The first matching test wins, so the order matters. For example, "撤销审核" starts with
            // 撤销 and gets Check_Cancel, and "操作设置" gets SignPost before the 设置 test is reached.
            if (strButtonText.StartsWith("增加") || strButtonText.StartsWith("添加"))
            {
                return Galaxy.Client.Environment.Properties.Resources.Add;
            }
            else if (strButtonText.StartsWith("新增"))
            {
                return Galaxy.Client.Environment.Properties.Resources.New;
            }
            else if (strButtonText.StartsWith("删除") || strButtonText.StartsWith("作废"))
            {
                return Galaxy.Client.Environment.Properties.Resources.Delete;
            }
            else if (strButtonText.StartsWith("移除"))
            {
                return Galaxy.Client.Environment.Properties.Resources.Remove;
            }
            else if (strButtonText.StartsWith("修改") || strButtonText.StartsWith("编辑"))
            {
                return Galaxy.Client.Environment.Properties.Resources.Edit;
            }
            else if (strButtonText.StartsWith("刷新"))
            {
                return Galaxy.Client.Environment.Properties.Resources.Refresh;
            }
            else if (strButtonText.StartsWith("查询") || strButtonText.ToLower() == "query")
            {
                // The English captions match only as the whole text, ignoring case, while the
                // Chinese ones match as prefixes.
                return Galaxy.Client.Environment.Properties.Resources.Query;
            }
            else if (strButtonText.StartsWith("导出") || strButtonText.ToLower() == "toexcel")
            {
                return Galaxy.Client.Environment.Properties.Resources.Excel;
            }
            else if (strButtonText.StartsWith("显示"))
            {
                return Galaxy.Client.Environment.Properties.Resources.ShowInfo;
            }
            else if (strButtonText.StartsWith("保存") || strButtonText.ToLower() == "save")
            {
                return Galaxy.Client.Environment.Properties.Resources.Save;
            }
            else if (strButtonText.StartsWith("打印") || strButtonText.ToLower() == "print")
            {
                return Galaxy.Client.Environment.Properties.Resources.Print;
            }
            else if (strButtonText.StartsWith("审核") || strButtonText.StartsWith("确认") || strButtonText.StartsWith("一审") || strButtonText.StartsWith("付款确认"))
            {
                return Galaxy.Client.Environment.Properties.Resources.Check;
            }
            else if (strButtonText.StartsWith("撤销"))
            {
                return Galaxy.Client.Environment.Properties.Resources.Check_Cancel;
            }
            else if (strButtonText.StartsWith("生成"))
            {
                return Galaxy.Client.Environment.Properties.Resources.CreateDoc;
            }
            else if (strButtonText.StartsWith("导入"))
            {
                return Galaxy.Client.Environment.Properties.Resources.Import;
            }
            else if (strButtonText.StartsWith("操作") || strButtonText.EndsWith("操作"))
            {
                // Here the word may start or end the caption, so "批量操作" also matches.
                return Galaxy.Client.Environment.Properties.Resources.SignPost;
            }
            else if (strButtonText.StartsWith("设置") || strButtonText.EndsWith("设置"))
            {
                return Galaxy.Client.Environment.Properties.Resources.Setting;
            }
            else if (strButtonText.StartsWith("不通过") || strButtonText.EndsWith("不通过") || strButtonText.StartsWith("不同意"))
            {
                return Galaxy.Client.Environment.Properties.Resources.stop;
            }
            else if (strButtonText.EndsWith("联系人"))
            {
                return Galaxy.Client.Environment.Properties.Resources.Contact;
            }
            else if (strButtonText.EndsWith("协议"))
            {
                return Galaxy.Client.Environment.Properties.Resources.Agreement;
            }
            else
            {
                // Any caption that no test matches gets the default image.
                return Galaxy.Client.Environment.Properties.Resources.Default;
            }
        }
        #endregion

        #region Excel导入

        #region 压缩
        /// <summary>
        /// 原始压缩，窄带服务器速度优化
        /// </summary>
        /// <param name="sourceFile">源文件名(包含路径)</param>
        /// <param name="destinationFile">目的文件名(包含路径)</param>
        public static void CompressFile(string sourceFile, string destinationFile)
        {
            // A missing source throws FileNotFoundException with no message.
            if (!File.Exists(sourceFile))
            {
                throw new FileNotFoundException();
            }

            // Oipen the file that is to be compressed
            using (FileStream sourceStream = new FileStream(sourceFile, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // Number of bytes read
                byte[] sourceBytes = new byte[sourceStream.Length];
                // The whole file is read into memory with one Read call. If that call returns
                // fewer bytes than the file length, an ApplicationException is thrown.
                int bytesRead = sourceStream.Read(sourceBytes, 0, sourceBytes.Length);

                if (bytesRead != sourceBytes.Length)
                {
                    throw new ApplicationException();
                }

                // Compress bytes
                using (FileStream destinationStream = new FileStream(destinationFile, FileMode.Create, FileAccess.Write))
                {
                    // leaveOpen is true, so disposing the gzip stream writes its trailer and
                    // leaves the file open. The outer using then closes the file, after the
                    // trailer has been written.
                    using (GZipStream zipStream = new GZipStream(destinationStream, CompressionMode.Compress, true))
                    {
                        zipStream.Write(sourceBytes, 0, sourceBytes.Length);
                        zipStream.Flush();
                    }
                }
            }
        }
        /// <summary>
        /// 原始解压缩，窄带服务器速度优化
        /// </summary>
        /// <param name="sourceFile">源文件名(包含路径)</param>
        /// <param name="destinationFile">目的文件名(包含路径)</param>
        public static void DecompressFile(string sourceFile, string destinationFile)
        {
            if (!File.Exists(sourceFile))
            {
                throw new FileNotFoundException();
            }

            using (FileStream sourceStream = new FileStream(sourceFile, FileMode.Open))
            {
                // The decompressor also leaves the source stream open; the outer using closes it.
                using (GZipStream destStream = new GZipStream(sourceStream, CompressionMode.Decompress, true))
                {
                    using (FileStream desiStream = new FileStream(destinationFile, FileMode.Create))
                    {
                        byte[] destByte = new byte[4096];

                        while (true)
                        {
                            // Copies the output in 4096-byte chunks; a read that returns 0 marks
                            // the end of the compressed data.
                            int count = destStream.Read(destByte, 0, destByte.Length);

                            if (count == 0)
                            {
                                break;
                            }

                            desiStream.Write(destByte, 0, count);
                        }

                        desiStream.Flush();
                    }
                }
            }
        }
        #endregion

        #region 获取文件数据方法

        /// <summary>
        /// 根据列数取得Excel表格数据到集合
        /// </summary>
        /// <param name="FileName">文件名</param>
        /// <param name="ColumnN">列数</param>
        /// <param name="SheetName">表单名,为空则读取第一个并且有效的表单</param>
        /// <param name="Merge">是否合并文本单元格，如果行列都合并则之汇总指定位置，默认为none</param>
        /// <returns></returns>
        public static List<List<string>> GetXlsFileTOList(string FileName, int ColumnN, string SheetName = "", bool Merge = false)
        {
            // The default threshold is 50 blank rows in a row.
            return GetXlsFileTOList(FileName, ColumnN, SheetName, Merge, 50);

        }

        /// <summary>
        /// 根据列数取得Excel表格数据到集合
        /// </summary>
        /// <param name="FileName">文件名</param>
        /// <param name="ColumnN">列数</param>
        /// <param name="SheetName">表单名,为空则读取第一个并且有效的表单</param>
        /// <param name="Merge">是否合并文本单元格，如果行列都合并则之汇总指定位置，默认为none</param>
        /// <param name="EmptyLines">空白行数</param>
        /// <returns></returns>
        public static List<List<string>> GetXlsFileTOList_EmptyLines(string FileName, int ColumnN, string SheetName = "", bool Merge = false,int EmptyLines=50)
        {
            return GetXlsFileTOList(FileName, ColumnN, SheetName, Merge,EmptyLines);
        }

        /// <summary>
        /// 根据列数取得Excel表格数据到集合
        /// </summary>
        /// <param name="FileName">文件名</param>
        /// <param name="ColumnN">列数</param>
        /// <param name="SheetName">表单名,为空则读取第一个并且有效的表单</param>
        /// <param name="Merge">是否合并文本单元格，如果行列都合并则之汇总指定位置，默认为none</param>
        /// <param name="EmptyLines">空白行数阀值</param>
        /// <returns></returns>
        private static List<List<string>> GetXlsFileTOList(string FileName, int ColumnN, string SheetName, bool Merge,int EmptyLines)
        {
            // An empty name throws; other names, including unreadable ones, fail later when Excel
            // tries to open them.
            if (FileName == "") throw new Exception("文件名为空！");
            Microsoft.Office.Interop.Excel.Application xlsApp = null;
            Microsoft.Office.Interop.Excel.Workbook xlsBook = null;
            Microsoft.Office.Interop.Excel.Worksheet xlsSheet = null;
            xlsApp = new Microsoft.Office.Interop.Excel.Application();
            // Excel runs hidden, without alerts or screen updates, so that reading does not show
            // the workbook or stop on prompts.
            xlsApp.Visible = false;
            xlsApp.DisplayAlerts = false;//不显示警告
            xlsApp.ScreenUpdating = false;
            xlsApp.AlertBeforeOverwriting = false;
            try
            {
                //打开工作簿
                xlsBook = xlsApp.Workbooks.Open(FileName,
               Type.Missing, Type.Missing, Type.Missing, Type.Missing,
               Type.Missing, Type.Missing, Type.Missing, Type.Missing,
               Type.Missing, Type.Missing, Type.Missing, Type.Missing,
               Type.Missing, Type.Missing);

                if (SheetName == "")
                {
                    // With no sheet name, the first visible sheet is taken. If no sheet is
                    // visible, the loop ends with the last sheet selected.
                    for (int i = 1; i <= xlsBook.Worksheets.Count; i++)
                    {
                        xlsSheet = xlsBook.Worksheets[i] as Microsoft.Office.Interop.Excel.Worksheet;
                        if (xlsSheet.Visible == Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVisible)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    try
                    {
                        // Looking up a missing name throws a COM error, which is turned into a
                        // message that names the sheet.
                        xlsSheet = xlsBook.Worksheets[SheetName] as Microsoft.Office.Interop.Excel.Worksheet;
                    }
                    catch
                    {
                        throw new Exception(string.Format("不存在表单<{0}>！", SheetName));
                    }
                }
                List<List<string>> arrayList = null;
                // Merge selects the cell-by-cell reader, which repeats merged values; otherwise
                // each row is read as a whole.
                if (Merge)
                {
                    arrayList = ReadSheet(xlsSheet, ColumnN, true, EmptyLines);
                }
                else
                {
                    arrayList = ReadSheetPlus(xlsSheet, ColumnN,EmptyLines);
                }
                return arrayList;
            }
            catch (Exception ex)
            {
                // The error is rethrown as a new Exception that carries only the original message.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closing the book and quitting Excel in finally keeps a hidden Excel from being
                // left running, whether the read succeeded or failed.
                if (xlsBook != null) ((Microsoft.Office.Interop.Excel._Workbook)xlsBook).Close(Type.Missing, Type.Missing, Type.Missing);
                xlsApp.Quit();

                // Only Excel's own (COM) objects are released: Mono's Marshal refuses the Excel stand-in's managed ones.
                if (Marshal.IsComObject(xlsSheet)) Marshal.ReleaseComObject(xlsSheet);
                if (Marshal.IsComObject(xlsBook)) Marshal.ReleaseComObject(xlsBook);
                if (Marshal.IsComObject(xlsApp)) Marshal.ReleaseComObject(xlsApp);

                GC.Collect(GC.GetGeneration(xlsSheet));
                GC.Collect(GC.GetGeneration(xlsBook));
                GC.Collect(GC.GetGeneration(xlsApp));
                GC.Collect();

                // The locals are cleared after release, so no reference to Excel remains.
                xlsSheet = null;
                xlsBook = null;
                xlsApp = null;
            }
        }

        /// <summary>
        /// 从第一行读取指定的列
        /// </summary>
        /// <param name="xlsSheet"></param>
        /// <param name="ColumnN">要读取的最大列</param>
        /// <param name="Merge">是否合并文本单元格，如果行列都合并则之汇总指定位置，默认为none</param>
        /// <param name="EmptyLines"></param>
        /// <returns>返回表单LIST</returns>
        private static List<List<string>> ReadSheet(Microsoft.Office.Interop.Excel.Worksheet xlsSheet, int ColumnN, bool Merge, int EmptyLines = 50)
        {
            // The first entry is a header row: "No" followed by Column1 to ColumnN.
            List<List<string>> Results = new List<List<string>>();
            var listhead = new List<string>();//表头
            listhead.Add("No");
            for (int i = 1; i <= ColumnN; i++)
            {
                listhead.Add("Column" + i);
            }
            Results.Add(listhead);

            int emptyRows = 0;      //空行列计数器

            // At most 65536 sheet rows are read.
            for (int irow = 1; irow <= 65536; irow++)//行
            {
                // Whether a row is blank is judged from the displayed text of columns 1 to 9 only,
                // whatever ColumnN is.
                var Column1Text = xlsSheet.Cells[irow, 1].Text.ToString().Trim();
                var Column2Text = xlsSheet.Cells[irow, 2].Text.ToString().Trim();
                var Column3Text = xlsSheet.Cells[irow, 3].Text.ToString().Trim();
                var Column4Text = xlsSheet.Cells[irow, 4].Text.ToString().Trim();
                var Column5Text = xlsSheet.Cells[irow, 5].Text.ToString().Trim();
                var Column6Text = xlsSheet.Cells[irow, 6].Text.ToString().Trim();
                var Column7Text = xlsSheet.Cells[irow, 7].Text.ToString().Trim();
                var Column8Text = xlsSheet.Cells[irow, 8].Text.ToString().Trim();
                var Column9Text = xlsSheet.Cells[irow, 9].Text.ToString().Trim();

                if (Column1Text + Column2Text + Column3Text + Column4Text + Column5Text + Column6Text + Column7Text + Column8Text + Column9Text == "")
                {
                    ++emptyRows;
                    // The blank row that reaches the threshold is not added, but the blank rows
                    // before it are. With 50, up to 49 trailing blank rows end up in the result.
                    if (emptyRows == EmptyLines)//遇见配置文件空白行连续创超出阀值时，跳出循环
                    {
                        break;
                    }
                }
                else
                {
                    // Any non-blank row resets the count, so blank gaps shorter than the threshold
                    // are kept.
                    emptyRows = 0;
                }

                var list = new List<string>();
                // Each row starts with its 1-based sheet row number as text, then one value for
                // each of columns 1 to ColumnN.
                list.Add(irow.ToString());
                for (int icol = 1; icol <= ColumnN; icol++)//列
                {
                    Microsoft.Office.Interop.Excel.Range objRange = xlsSheet.Cells[irow, icol] as Microsoft.Office.Interop.Excel.Range;

                    if (Merge == false)
                    {
                        if (objRange.Value == null)
                        {
                            list.Add("");
                        }
                        else
                        {
                            list.Add(objRange.Value.ToString().Trim());
                        }
                    }
                    else
                    {
                        // A cell inside a merged area takes the value of the area's top-left cell,
                        // so every cell of a merged block gets the same text.
                        if (objRange.MergeCells)
                        {
                            if (objRange.MergeArea.Row == irow && objRange.MergeArea.Column == icol)
                            {
                                if (objRange.Value == null)
                                {
                                    list.Add("");
                                }
                                else
                                {
                                    list.Add(objRange.Value.ToString().Trim());
                                }
                            }
                            else
                            {
                                objRange = xlsSheet.Cells[objRange.MergeArea.Row, objRange.MergeArea.Column] as Microsoft.Office.Interop.Excel.Range;
                                if (objRange.Value == null)
                                {
                                    list.Add("");
                                }
                                else
                                {
                                    list.Add(objRange.Value.ToString().Trim());
                                }
                            }
                        }
                        else
                        {
                            if (objRange.Value == null)
                            {
                                list.Add("");
                            }
                            else
                            {
                                list.Add(objRange.Value.ToString().Trim());
                            }
                        }

                    }
                }

                Results.Add(list);
            }
            return Results;
        }

        /// <summary>
        /// 从第一行读取指定的列
        /// </summary>
        /// <param name="xlsSheet"></param>
        /// <param name="ColumnN">要读取的最大列</param>
        /// <param name="EmptyLines"></param>
        /// <returns>返回表单LIST</returns>
        private static List<List<string>> ReadSheetPlus(Microsoft.Office.Interop.Excel.Worksheet xlsSheet, int ColumnN, int EmptyLines = 50)
        {
            List<List<string>> Results = new List<List<string>>();
            var listhead = new List<string>();//表头
            listhead.Add("No");
            for (int i = 1; i <= ColumnN; i++)
            {
                // Column names are padded to three digits; for example, ColumnN 12 ends with
                // "Col012".
                listhead.Add(string.Format("Col{0}", i.ToString("000")));
            }
            Results.Add(listhead);
            int emptyRows = 0;      //空行列计数器

            for (int irow = 1; irow <= 65536; irow++)//行
            {
                // The whole row is fetched in one call. Its Value is a 1-based two-dimensional
                // array, addressed as [1, column].
                Microsoft.Office.Interop.Excel.Range objRange = xlsSheet.Rows[irow] as Microsoft.Office.Interop.Excel.Range;
                // The array created here is replaced at once by the one that Excel returns.
                object[,] objArray = new object[1, 256];
                objArray = objRange.Value;
                var Column1Text = objArray[1, 1] == null ? "" : objArray[1, 1].ToString();
                var Column2Text = objArray[1, 2] == null ? "" : objArray[1, 2].ToString();
                var Column3Text = objArray[1, 3] == null ? "" : objArray[1, 3].ToString();
                var Column4Text = objArray[1, 4] == null ? "" : objArray[1, 4].ToString();
                var Column5Text = objArray[1, 5] == null ? "" : objArray[1, 5].ToString();
                var Column6Text = objArray[1, 6] == null ? "" : objArray[1, 6].ToString();
                var Column7Text = objArray[1, 7] == null ? "" : objArray[1, 7].ToString();
                var Column8Text = objArray[1, 8] == null ? "" : objArray[1, 8].ToString();
                var Column9Text = objArray[1, 9] == null ? "" : objArray[1, 9].ToString();

                // As in ReadSheet, only columns 1 to 9 decide whether a row is blank, and the row
                // that reaches the threshold is not added.
                if (Column1Text == "" && Column2Text == "" && Column3Text == "" && Column4Text == "" && Column5Text == "" && Column6Text == "" && Column7Text == "" && Column8Text == "" && Column9Text == "")
                {
                    ++emptyRows;
                    if (emptyRows == EmptyLines)//遇见配置文件空白行连续创超出阀值时，跳出循环模式
                    {
                        break;
                    }
                }
                else
                {
                    emptyRows = 0;
                }
                var list = new List<string>();
                list.Add(irow.ToString());

                for (int icol = 1; icol <= ColumnN; icol++)//列
                {
                    // Missing values become "" and all others are trimmed text from their raw
                    // values, not the displayed format.
                    list.Add(objArray[1, icol] == null ? "" : objArray[1, icol].ToString().Trim());
                }


                Results.Add(list);
            }
            return Results;
        }
        #endregion

        #region 将Excel文件读到一个DataTable中方法

        /// <summary>
        /// ACE 2007 12
        /// </summary>
        internal static string _strConnString2007 = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=""Excel 12.0 Xml;HDR={1};IMEX=1""";

        /// <summary>
        /// JET 2003 8
        /// </summary>
        internal static string _strConnString2003 = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=""Excel 8.0;HDR={1};IMEX=1""";
        /// <summary>
        /// 将Excel文件读到一个DataTable中
        /// </summary>
        /// <param name="strFileName">文件名 包括相对路径和绝对路径</param>
        /// <param name="strSheetName">选择的工作簿</param>
        /// <returns></returns>
        public static DataTable GetXlsFileToDatatable(string strFileName, string strSheetName)
        {

            // Reads without a header row and without a filter, so the columns are named F1, F2 and
            // so on.
            return GetXlsFileToDatatable(strFileName, strSheetName, false, "");
        }


        /// <summary>
        /// 将Excel文件读到一个DataTable中
        /// </summary>
        /// <param name="strFileName">文件名 包括相对路径和绝对路径</param>
        /// <param name="strSheetName">选择的工作簿</param>
        /// <param name="hasHeader">是否包含表头</param>
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        public static DataTable GetXlsFileToDatatable(string strFileName, string strSheetName, bool hasHeader, string strWhere)
        {
            // Mono has no Jet/ACE OleDb provider (the connection strings above): the sheet is read through Excel's reader
            // into the table that query gave: its used cells, the first row naming the columns (HDR=YES; else F1, F2...),
            // a column of numbers (or dates) alone typed so and any other read as text (IMEX=1), the where clause kept.
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook book = excelApp.Workbooks.Open(strFileName);
            // UsedRange starts at the first used cell, which is not necessarily A1; Cells indices
            // below are relative to that start.
            Microsoft.Office.Interop.Excel.Range used = ((Microsoft.Office.Interop.Excel.Worksheet)book.Worksheets[strSheetName]).UsedRange;
            int iFirstRow = hasHeader ? 2 : 1;
            // The table name follows the OleDb sheet form, so "Sheet1" becomes "[Sheet1$]".
            DataTable dtSheet = new DataTable(string.Format("[{0}$]", strSheetName));
            for (int c = 1; c <= used.Columns.Count; c++)
            {
                string strName = hasHeader ? (string)used.Cells[1, c].Text : "";
                List<Type> types = new List<Type>();
                // Collects the distinct .NET types of the column's non-null values, header row
                // excluded.
                for (int r = iFirstRow; r <= used.Rows.Count; r++)
                {
                    object value = used.Cells[r, c].Value;
                    if (value != null && !types.Contains(value.GetType())) types.Add(value.GetType());
                }
                // A column whose values share one type takes that type, for example double when
                // every value is a number; mixed values become string. An empty or repeated header
                // name falls back to F plus the column number.
                dtSheet.Columns.Add(strName == "" || dtSheet.Columns.Contains(strName) ? "F" + c : strName, types.Count == 1 ? types[0] : typeof(string));
            }
            for (int r = iFirstRow; r <= used.Rows.Count; r++)
            {
                DataRow dr = dtSheet.NewRow();
                for (int c = 1; c <= used.Columns.Count; c++)
                {
                    // String columns take the cell's displayed text and other columns take its raw
                    // value. Empty cells stay DBNull.
                    if (used.Cells[r, c].Value != null) dr[c - 1] = dtSheet.Columns[c - 1].DataType == typeof(string) ? used.Cells[r, c].Text : used.Cells[r, c].Value;
                }
                dtSheet.Rows.Add(dr);
            }
            // The workbook is closed without saving, and Excel is told to quit before any
            // filtering.
            book.Close(false);
            excelApp.Quit();
            if (!string.IsNullOrWhiteSpace(strWhere))
            {
                // strWhere uses DataView RowFilter syntax, for example "F1 > 10"; ToTable copies
                // the matching rows into a new table.
                dtSheet = new DataView(dtSheet, strWhere, "", DataViewRowState.CurrentRows).ToTable();
            }

            DataSet ds = new DataSet();
            ds.Tables.Add(dtSheet);

            if (ds.Tables.Count <= 0)
            {
                throw new Exception("没有可导入的数据！");
            }

            // The single table built above is returned through the DataSet.
            return ds.Tables[0];
        }
        #endregion

        #region 获取系统默认值
        /// <summary>
        /// 获取系统默认值，格式为%函数名(n)%，函数名为date、weekstart、weekend、monthstart、monthend、yearstart、yearend、year、month；不以%开头和结尾时原样返回
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static string GetDefaultValue(string strValue)
        {
            string strResultValue;
            // Only text that both starts and ends with % is evaluated; anything else is returned
            // unchanged.
            if (strValue.StartsWith("%") && strValue.EndsWith("%"))
            {
                int iStart = strValue.IndexOf("%") + 1;
                // The function name is the text between the first % and "(". Without "(", the
                // length is negative and Substring throws.
                int iLength = strValue.IndexOf("(") - iStart;
                string strFunctionName = strValue.Substring(iStart, iLength);

                iStart = strValue.IndexOf("(") + 1;
                iLength = strValue.IndexOf(")") - iStart;
                string strParameter = strValue.Substring(iStart, iLength);
                // Empty parentheses mean 0; a value that is not an integer makes int.Parse throw.
                // For example, "%date(-1)%" gives name "date" and parameter -1.
                strParameter = strParameter == "" ? "0" : strParameter;

                strResultValue = GetDefaultValueFunction(strFunctionName, int.Parse(strParameter));
            }
            else
            {
                strResultValue = strValue;
            }

            return strResultValue;
        }

        /// <summary>
        /// 根据自定义函数,获取系统默认值
        /// </summary>
        /// <param name="strFunctionName">函数名</param>
        /// <param name="iParameter">参数</param>
        /// <returns></returns>
        private static string GetDefaultValueFunction(string strFunctionName, int iParameter)
        {
            string strValue = "";
            // Names are matched ignoring case; an unknown name gives "".
            switch (strFunctionName.ToLower())
            {
                case "date":
                    {
                        DateTime dt = EnvironmentManagement.ServerDatetime;
                        dt = dt.AddDays(iParameter);
                        // Shifts server time by the given number of days. ToShortDateString
                        // formats the result in the current culture's short date pattern.
                        strValue = dt.ToShortDateString();
                        break;
                    }
                case "weekstart":
                    {
                        DateTime dt = EnvironmentManagement.ServerDatetime;
                        // DayOfWeek counts Sunday as 0, so weeks start on Sunday. On a Wednesday
                        // (3), weekstart(0) goes back 3 days.
                        dt = dt.AddDays(-(int)EnvironmentManagement.ServerDatetime.DayOfWeek + iParameter);
                        strValue = dt.ToShortDateString();
                        break;
                    }
                case "weekend":
                    {
                        DateTime dt = EnvironmentManagement.ServerDatetime;
                        // Six days after that Sunday is Saturday, so on a Wednesday, weekend(0)
                        // goes forward 3 days.
                        dt = dt.AddDays(6 - (int)EnvironmentManagement.ServerDatetime.DayOfWeek + iParameter);
                        strValue = dt.ToShortDateString();
                        break;
                    }
                case "monthstart":
                    {
                        DateTime dt = EnvironmentManagement.ServerDatetime;
                        // Going back Day - 1 days reaches the 1st of the month, and the parameter
                        // then shifts from there.
                        dt = dt.AddDays(-(EnvironmentManagement.ServerDatetime.Day - 1) + iParameter);
                        strValue = dt.ToShortDateString();
                        break;
                    }
                case "monthend":
                    {
                        DateTime dt = EnvironmentManagement.ServerDatetime;
                        // Moves to the 1st, adds a month and steps back one day, which lands on
                        // the month's last day. Starting from the 1st keeps AddMonths from
                        // clamping a day such as the 31st.
                        dt = dt.AddDays(-(dt.Day - 1));
                        dt = dt.AddMonths(1);
                        dt = dt.AddDays(-1 + iParameter);
                        strValue = dt.ToShortDateString();
                        break;
                    }
                case "yearstart":
                    {
                        DateTime dt = EnvironmentManagement.ServerDatetime;
                        dt = dt.AddDays(-(EnvironmentManagement.ServerDatetime.DayOfYear - 1) + iParameter);
                        strValue = dt.ToShortDateString();
                        break;
                    }
                case "yearend":
                    {
                        DateTime dt = EnvironmentManagement.ServerDatetime;
                        // Same pattern for the year: the 1st of January, plus a year, minus a day,
                        // gives the last day of the year before the parameter is applied.
                        dt = dt.AddDays(-(dt.DayOfYear - 1));
                        dt = dt.AddYears(1);
                        dt = dt.AddDays(-1 + iParameter);
                        strValue = dt.ToShortDateString();
                        break;
                    }
                case "year":
                    {
                        DateTime dt = EnvironmentManagement.ServerDatetime;
                        dt = dt.AddYears(iParameter);
                        // Returns the year number only; a parameter of -1 gives last year.
                        strValue = dt.Year.ToString();
                        break;
                    }
                case "month":
                    {
                        DateTime dt = EnvironmentManagement.ServerDatetime;
                        dt = dt.AddMonths(iParameter);
                        // Returns the month number from 1 to 12, without a leading zero.
                        strValue = dt.Month.ToString();
                        break;
                    }
            }
            return strValue;
        }
        #endregion

        #endregion

    }
}
