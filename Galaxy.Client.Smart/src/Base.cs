using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.InputBox;
using Excel = Microsoft.Office.Interop.Excel;

namespace Galaxy.Client.Smart
{
    /// <summary>
    /// Shared helpers of the Smart add-ins: message boxes, input boxes, file pickers, text and
    /// Excel files, printers and small string and number helpers. Messages go to the active main
    /// form.
    /// </summary>
    public static class Base
    {
        /// <summary>
        /// Value the update procedures read as "set the field to NULL".
        /// </summary>
        public const string SqldbNull = "SqldbNull";

        public const string Update_Warning_Message = "数据更新失败, 请刷新后重试!";

        #region 对话框

        public static void ShowError(string strErrMsg)
        {
            // An empty message shows nothing.
            if (string.IsNullOrEmpty(strErrMsg)) return;
            ApplicationManagement.ReportError(FormManagement.ActiveMainForm, strErrMsg);
        }

        public static void ShowError(Exception ex)
        {
            ShowError(ex.Message);
        }

        public static void ShowInfo(string strInfo)
        {
            ApplicationManagement.ReportInformation(FormManagement.ActiveMainForm, strInfo);
        }

        /// <summary>
        /// Long texts (help, lists of rows) go to a message window rather than a message box.
        /// </summary>
        public static void ShowInfoForm(string strInfo)
        {
            ApplicationManagement.ReportMessage(strInfo, LanguageManagement.GetLanguageText("提示", "Prompt"));
        }

        /// <returns>true for Yes; an empty question counts as Yes without asking.</returns>
        public static bool ShowQuestion(string strQuestion)
        {
            if (string.IsNullOrWhiteSpace(strQuestion)) return true;
            return ApplicationManagement.ReportQuestion(FormManagement.ActiveMainForm, strQuestion);
        }

        #endregion

        #region 输入框

        /// <summary>
        /// What the input boxes give back when the box was cancelled: the callers test the text for it.
        /// </summary>
        public const string InputCancel = "Select.Cancel";

        /// <returns>The text entered, or InputCancel when the box was cancelled.</returns>
        public static string GetInput(string Prompt, string Default, bool Password = false)
        {
            InputBoxResult<string> ibr = string.IsNullOrEmpty(Default)
                ? InputBoxCollection.ShowStringBox(Prompt, false, Password)
                : InputBoxCollection.ShowStringBox(Prompt, false, Default, Password);
            return ibr.OK ? ibr.GetValue(0) : InputCancel;
        }

        public static string GetInputMulti(string Prompt, string Default)
        {
            InputBoxResult<string> ibr = string.IsNullOrEmpty(Default)
                ? InputBoxCollection.ShowStringBox(Prompt, true, false)
                : InputBoxCollection.ShowStringBox(Prompt, true, Default, false);
            return ibr.OK ? ibr.GetValue(0) : InputCancel;
        }

        /// <returns>yyyy-MM-dd, "" for an accepted empty value, InputCancel when cancelled.</returns>
        public static string GetInputDate(string Prompt, string Default, bool AllowNull = false)
        {
            return GetInputDateTime(Prompt, Default, AllowNull, DateTimeBoxType.Date, "yyyy-MM-dd");
        }

        /// <returns>yyyy-MM-dd HH:mm, "" for an accepted empty value, InputCancel when cancelled.</returns>
        public static string GetInputDateTime(string Prompt, string Default, bool AllowNull = false)
        {
            return GetInputDateTime(Prompt, Default, AllowNull, DateTimeBoxType.DateTime, "yyyy-MM-dd HH:mm");
        }

        private static string GetInputDateTime(string Prompt, string Default, bool AllowNull, DateTimeBoxType BoxType, string Format)
        {
            InputBoxResult<DateTime> ibr = string.IsNullOrEmpty(Default)
                ? InputBoxCollection.ShowDateTimeBox(Prompt, BoxType, AllowNull)
                : InputBoxCollection.ShowDateTimeBox(Prompt, BoxType, DateTime.Parse(Default), AllowNull);
            if (!ibr.OK) return InputCancel;
            return ibr.IsNullValue(0) ? "" : ibr.GetValue(0).ToString(Format);
        }

        /// <returns>The number as text, "" for an accepted empty value, InputCancel when cancelled.</returns>
        public static string GetInputNumeric(string Prompt, double Default)
        {
            InputBoxResult<decimal> ibr = InputBoxCollection.ShowDecimalBox(Prompt, Convert.ToDecimal(Default), 2, true);
            if (!ibr.OK) return InputCancel;
            return ibr.IsNullValue(0) ? "" : ibr.GetValue(0).ToString();
        }

        #endregion

        #region 字符串和数字

        /// <summary>
        /// The first Length characters; a shorter text is returned whole and null gives "".
        /// </summary>
        public static string Left(string Source, int Length)
        {
            if (Source == null) return "";
            return Source.Length <= Length ? Source : Source.Substring(0, Length);
        }

        /// <summary>
        /// The last Length characters; a shorter text is returned whole and null gives "".
        /// </summary>
        public static string Right(string Source, int Length)
        {
            if (Source == null) return "";
            return Source.Length <= Length ? Source : Source.Substring(Source.Length - Length);
        }

        /// <summary>
        /// Splits on a whole separator string. Empty pieces are kept, so field positions stay
        /// fixed: "a~~~~c" split on "~~" gives "a", "", "c".
        /// </summary>
        public static string[] Split(string Source, string Separator)
        {
            return Source.Split(new string[] { Separator }, StringSplitOptions.None);
        }

        /// <summary>
        /// Rounds money to two places, halves away from zero: 0.125 gives 0.13.
        /// </summary>
        public static decimal Round2(decimal Value)
        {
            return Math.Round(Value, 2, MidpointRounding.AwayFromZero);
        }

        public static decimal Round2(double Value)
        {
            return Round2(Convert.ToDecimal(Value));
        }

        public static bool IsNumeric(string Value)
        {
            decimal d;
            return decimal.TryParse(Value, out d);
        }

        /// <summary>
        /// A date (or its text) as yyyyMMdd, e.g. "2019-03-05 14:00" gives "20190305".
        /// </summary>
        public static string GetYYYYMMDD(object Value)
        {
            return DateTime.Parse(Value.ToString()).ToString("yyyyMMdd");
        }

        /// <summary>
        /// The amount in Chinese capital numerals, as written on cheques and payment forms.
        /// </summary>
        public static string GetCurrencyDX(decimal Amount)
        {
            return ToolsManagement.ConvertNum2CHN(Amount);
        }

        public static DateTime FirstDayOfPreviousMonth(DateTime dt)
        {
            return new DateTime(dt.Year, dt.Month, 1).AddMonths(-1);
        }

        public static DateTime LastDayOfPrdviousMonth(DateTime dt)
        {
            return new DateTime(dt.Year, dt.Month, 1).AddDays(-1);
        }

        /// <summary>
        /// Joins the non-empty conditions with and, each in brackets: "(a=1) and (b=2)".
        /// </summary>
        public static string BuildConditionString(List<string> ConditionList)
        {
            string strCondition = "";
            foreach (string c in ConditionList)
            {
                if (c.Trim() == "") continue;
                if (strCondition == "")
                    strCondition = "(" + c.Trim() + ")";
                else
                    strCondition = strCondition + " and (" + c.Trim() + ")";
            }
            return strCondition;
        }

        /// <summary>
        /// Fills dt from XML written by DataSet.GetXml. Rows of the table of the same name are
        /// copied column by column; columns the XML lacks stay empty.
        /// </summary>
        public static void FillDataTable(DataTable dt, string strXml)
        {
            dt.Rows.Clear();
            if (string.IsNullOrWhiteSpace(strXml)) return;
            DataSet ds = new DataSet();
            ds.ReadXml(new StringReader(strXml));
            if (!ds.Tables.Contains(dt.TableName)) return;
            foreach (DataRow src in ds.Tables[dt.TableName].Rows)
            {
                DataRow dr = dt.NewRow();
                foreach (DataColumn col in dt.Columns)
                {
                    if (src.Table.Columns.Contains(col.ColumnName) && src[col.ColumnName] != DBNull.Value)
                        dr[col] = src[col.ColumnName];
                }
                dt.Rows.Add(dr);
            }
        }

        #endregion

        #region 文件

        public static string SelectXlsFile(bool ShowAllFiles = false)
        {
            return SelectFile("Excel 文件|*.xls;*.xlsx" + (ShowAllFiles ? "|所有文件|*.*" : ""));
        }

        public static string SelectTxtFile()
        {
            return SelectFile("文本文件|*.txt|所有文件|*.*");
        }

        public static string SelectXmlFile()
        {
            return SelectFile("XML 文件|*.xml");
        }

        public static string SelectMdbFile()
        {
            return SelectFile("Access 文件|*.mdb");
        }

        /// <returns>The chosen files; an empty array when cancelled.</returns>
        public static string[] SelectXmlFileMulti()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "XML 文件|*.xml";
                dlg.Multiselect = true;
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileNames : new string[0];
            }
        }

        /// <returns>The chosen file; "" when cancelled.</returns>
        private static string SelectFile(string Filter)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = Filter;
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : "";
            }
        }

        /// <returns>The chosen folder; "" when cancelled.</returns>
        public static string SelectPath()
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                return dlg.ShowDialog() == DialogResult.OK ? dlg.SelectedPath : "";
            }
        }

        public static void CreateDirectory(string strPath)
        {
            strPath = strPath.Replace('\\', Path.DirectorySeparatorChar); // the code's Windows paths: MONO_IOMAP maps them only when a file is opened
            if (!Directory.Exists(strPath)) Directory.CreateDirectory(strPath);
        }

        public static string GetRunPath()
        {
            return Application.StartupPath;
        }

        public static void OpenFile(string strFileName)
        {
            System.Diagnostics.Process.Start(strFileName);
        }

        /// <summary>
        /// Writes the text to the file, replacing it when OverWrite is set, appending otherwise.
        /// </summary>
        public static void SaveToTxtFile(string strFileName, string strValue, bool OverWrite = true)
        {
            using (StreamWriter sw = new StreamWriter(strFileName, !OverWrite, Encoding.Default))
            {
                sw.Write(strValue);
            }
        }

        public static List<string> GetTxtFileToList(string strFileName)
        {
            return GetTxtFileToList(strFileName, Encoding.Default);
        }

        public static List<string> GetTxtFileToList(string strFileName, Encoding encoding)
        {
            return new List<string>(File.ReadAllLines(strFileName, encoding));
        }

        public static ArrayList GetTxtFileToArrayList(string strFileName)
        {
            return new ArrayList(GetTxtFileToList(strFileName));
        }

        public static string GetTxtFileToString(string strFileName)
        {
            return File.ReadAllText(strFileName, Encoding.Default);
        }

        #endregion

        #region Excel

        /// <summary>
        /// Reads the first visible sheet (or the named one) into lines. Line 0 is the header
        /// ("No", then one name per column); every other line is one sheet row, its row number
        /// first and then ColumnN cells. Reading stops after EmptyLines blank rows.
        /// </summary>
        public static List<List<string>> GetXlsFileTOList(string FileName, int ColumnN, string SheetName = "", bool Merge = false, int EmptyLines = 500)
        {
            return ReadXlsFile(FileName, xls => xls.GetSheetLines(xls.GetSheet(SheetName), ColumnN, Merge, EmptyLines));
        }

        /// <summary>
        /// As GetXlsFileTOList, reading each row in one piece.
        /// </summary>
        public static List<List<string>> GetXlsFileTOList3(string FileName, int ColumnN, string SheetName = "")
        {
            return ReadXlsFile(FileName, xls => xls.GetSheetLinesPlus(xls.GetSheet(SheetName), ColumnN, 500));
        }

        /// <summary>
        /// Every visible sheet read as GetXlsFileTOList reads one.
        /// </summary>
        public static List<List<List<string>>> GetXlsFileTOList_NSheets(string FileName, int ColumnN, bool Merge = false, int EmptyLines = 500)
        {
            return ReadXlsFile(FileName, xls =>
            {
                List<List<List<string>>> sheets = new List<List<List<string>>>();
                for (int i = 1; i <= xls.book.Worksheets.Count; i++)
                {
                    Excel.Worksheet sheet = xls.book.Worksheets.get_Item(i) as Excel.Worksheet;
                    if (sheet.Visible != Excel.XlSheetVisibility.xlSheetVisible) continue;
                    sheets.Add(xls.GetSheetLines(sheet, ColumnN, Merge, EmptyLines));
                }
                return sheets;
            });
        }

        /// <summary>
        /// Opens the workbook in an xlsBase, reads it, and closes it again. The workbook is
        /// opened here rather than by xlsBase.Open, which needs the Windows Excel process.
        /// </summary>
        private static T ReadXlsFile<T>(string FileName, Func<xlsBase, T> Read)
        {
            if (FileName == "") throw new Exception("文件名为空！");
            xlsBase xls = new xlsBase();
            xls.Start();
            try
            {
                xls.book = xls.app.Workbooks.Open(FileName, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                return Read(xls);
            }
            finally
            {
                if (xls.book != null) ((Excel._Workbook)xls.book).Close(false, Missing.Value, Missing.Value);
                xls.app.Quit();
            }
        }

        /// <summary>
        /// Asks for a file name and saves the table there, captions on the first row.
        /// </summary>
        public static void SaveToExcel3(DataTable dt, bool OpenFile = false)
        {
            string FileName = SelectSaveXlsFile();
            if (FileName == "") return;
            SaveToExcel3WithFileName(dt, FileName);
            if (OpenFile) Base.OpenFile(FileName);
        }

        /// <summary>
        /// Asks for a file name and saves the lines there, one line a row.
        /// </summary>
        public static void SaveToExcel3(List<List<string>> Lines)
        {
            string FileName = SelectSaveXlsFile();
            if (FileName == "") return;
            SaveToExcel(Lines, FileName);
        }

        public static void SaveToExcel3WithFileName(DataTable dt, string FileName)
        {
            List<List<string>> lines = new List<List<string>>();
            List<string> captions = new List<string>();
            foreach (DataColumn col in dt.Columns) captions.Add(col.Caption);
            lines.Add(captions);
            foreach (DataRow dr in dt.Rows)
            {
                List<string> line = new List<string>();
                foreach (DataColumn col in dt.Columns) line.Add(dr[col].ToString());
                lines.Add(line);
            }
            SaveToExcel(lines, FileName);
        }

        private static void SaveToExcel(List<List<string>> Lines, string FileName)
        {
            Excel.Application app = new Excel.Application();
            app.Visible = false;
            app.DisplayAlerts = false;
            Excel.Workbook wb = app.Workbooks.Add(Missing.Value);
            try
            {
                Excel.Worksheet ws = wb.Worksheets[1] as Excel.Worksheet;
                for (int i = 0; i < Lines.Count; i++)
                {
                    for (int j = 0; j < Lines[i].Count; j++)
                    {
                        Excel.Range r = ws.Cells[i + 1, j + 1];
                        r.Value = Lines[i][j];
                    }
                }
                ws.SaveAs(FileName);
            }
            finally
            {
                wb.Close(false, Missing.Value, Missing.Value);
                app.Quit();
            }
        }

        private static string SelectSaveXlsFile()
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Excel 文件|*.xls";
                dlg.DefaultExt = "xls";
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : "";
            }
        }

        #endregion

        #region 打印机

        /// <returns>The chosen printer; null when cancelled.</returns>
        public static PrinterSettings SelectPrinter()
        {
            return SelectPrinter("");
        }

        public static PrinterSettings SelectPrinter(PrinterSettings Default)
        {
            return SelectPrinter(Default == null ? "" : Default.PrinterName);
        }

        /// <summary>
        /// Opens the print dialog with the given printer preselected.
        /// </summary>
        public static PrinterSettings SelectPrinter(string PrinterName)
        {
            using (PrintDialog dlg = new PrintDialog())
            {
                dlg.UseEXDialog = true;
                if (!string.IsNullOrEmpty(PrinterName)) dlg.PrinterSettings.PrinterName = PrinterName;
                return dlg.ShowDialog() == DialogResult.OK ? dlg.PrinterSettings : null;
            }
        }

        /// <summary>
        /// Like SelectPrinter, but remembers the choice under Key for this session and offers it
        /// preselected next time.
        /// </summary>
        public static PrinterSettings SelectPrinterAdvance(string Key)
        {
            PrinterSettings last = EnvironmentManagement.RuntimeValue.GetValue<PrinterSettings>(Key);
            PrinterSettings ps = SelectPrinter(last);
            if (ps != null) EnvironmentManagement.RuntimeValue.SetValue<PrinterSettings>(Key, ps, 600);
            return ps;
        }

        #endregion

        #region 窗体

        public static Image GetButtonImage(string strButtonText)
        {
            return ToolsManagement.GetButtonImage(strButtonText);
        }

        /// <summary>
        /// Sizes the form to Rate of the screen's working area and centres it.
        /// </summary>
        public static void SetFormSize(Form frm, double Rate)
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Size = new Size((int)(area.Width * Rate), (int)(area.Height * Rate));
        }

        /// <summary>
        /// A small always-on-top window with a running bar, shown while a query runs.
        /// </summary>
        public static class MyProgressBar
        {
            private static Form _frm;

            public static void FrmProcessBarStart(string strText)
            {
                FrmProcessBarStop();
                _frm = new Form();
                _frm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                _frm.StartPosition = FormStartPosition.CenterScreen;
                _frm.ShowInTaskbar = false;
                _frm.TopMost = true;
                _frm.ControlBox = false;
                _frm.Size = new Size(320, 80);
                _frm.Text = strText;
                ProgressBar bar = new ProgressBar();
                bar.Style = ProgressBarStyle.Marquee;
                bar.Dock = DockStyle.Fill;
                _frm.Controls.Add(bar);
                _frm.Show();
                Application.DoEvents();
            }

            public static void FrmProcessBarStop()
            {
                if (_frm == null) return;
                _frm.Close();
                _frm.Dispose();
                _frm = null;
            }
        }

        #endregion
    }
}
