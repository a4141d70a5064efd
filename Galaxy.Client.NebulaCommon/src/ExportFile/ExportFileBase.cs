/*
 * Copies a byte-array Excel template to disk, opens it through MSExcelHelper and, once a subclass
 * has filled it, saves it and either closes or shows Excel. A subclass's Export() calls
 * StartExcel, stops if it returns an empty string, writes cells through _xls and ends with
 * EndExcel(sheetName), or with EndExcel(ex) on failure. _filePathName is set by the first accepted
 * save dialog and reused by later exports.
 */
using System;
using System.IO;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ControlExtend;
using Infragistics.Win.UltraWinGrid;


namespace Galaxy.Client.NebulaCommon.ExportFile
{
    /// <summary>
    /// 导出文档基类
    /// </summary>
    public class ExportFileBase : IExportFile
    {
        protected string _activeRowID;
        protected string _filePathName;
        protected bool _showExcel;
        protected byte[] _templateFile;
        protected MSExcelHelper _xls;

        /// <summary>
        /// 空构造
        /// </summary>
        public ExportFileBase()
        {
            _showExcel = true;
            _filePathName = string.Empty;
            _activeRowID = string.Empty;
            _templateFile = new byte[0];
            _xls = null;
        }

        public ExportFileBase(string activeRowID, byte[] templateFile, bool showExcel = true):this() 
        {
            _showExcel = showExcel;
            _activeRowID = activeRowID;
            _templateFile = templateFile;
            _xls = new MSExcelHelper();
        }

        public ExportFileBase(UltraGrid ultGrid, string primaryKey, byte[] templateFile, bool showExcel = true) : this(ultGridHelper.EXGetActiveRowID(ultGrid, primaryKey), 
            templateFile,showExcel)
        {
        }

        /// <summary>
        /// 基类导出方法, 子类,要实现需要的导出文件方法
        /// </summary>
        public virtual void Export()
        {
        }


        /// <summary>
        /// 按逗号分隔的多个ID逐一导出
        /// </summary>
        public void Export(string activeRowIDs)
        {
            // Each comma-separated piece becomes _activeRowID in turn; once one save dialog has
            // been accepted, later IDs reuse its folder without asking again.
            foreach (var s in activeRowIDs.Split(','))
            {
                _activeRowID = s;
                Export();
            }
        }

        /// <summary>
        /// 初始化excel文档 
        /// </summary>
        /// <param name="fileNamePrefix"></param>
        /// <param name="sheetName"></param>
        /// <param name="file"></param>
        protected string StartExcel(string fileNamePrefix, string sheetName, byte[] file)
        {
            // With prefix "DeclareFile_AreaIn_" and ID 42 this gives
            // "DeclareFile_AreaIn__42.xlsx".
            var fileName = $"{fileNamePrefix}_{_activeRowID}.xlsx";
            if (string.IsNullOrWhiteSpace(_filePathName))
            {
                using (var save = new System.Windows.Forms.SaveFileDialog())
                {
                    save.FileName = fileName;
                    save.Filter = "Excel（*.xlsx）|*.xlsx";
                    save.RestoreDirectory = true;

                    if (save.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        // Cancelling returns an empty string, which callers take as the signal to
                        // stop before any cell is written.
                        return string.Empty;
                    }
                    // The dialog's full path is split at its last backslash into the file name and
                    // the folder kept in _filePathName.
                    fileName = save.FileName.Substring(save.FileName.LastIndexOf("\\", System.StringComparison.Ordinal) + 1);
                    _filePathName = save.FileName.Replace(fileName, string.Empty);
                }
            }
            fileName = Path.Combine(_filePathName, fileName);
            // An existing file with that name is deleted so that a fresh copy of the template
            // replaces it.
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }
            File.WriteAllBytes(fileName,file);
            _xls.ExcelStart();
            _xls.FileOpen(fileName, sheetName);
            return fileName;
        }

        /// <summary>
        /// 结束excel导出方法
        /// </summary>
        /// <param name="sheetName">excel SheetName</param>
        protected void EndExcel(string sheetName)
        {
            _xls.SetCurrentSheet(sheetName);
            _xls.Save();
            // When Excel is not to be shown, the instance is closed after saving; otherwise it
            // stays open and is made visible.
            if (!_showExcel)
            {
                _xls.ExcelQuit();
            }
            else
            {
                _xls.Visible = _showExcel;
            }
        }

        /// <summary>
        /// 结束excel导出方法
        /// </summary>
        /// <param name="ex"></param>
        protected void EndExcel(Exception ex)
        {
            // The null-conditional call lets this run even when no helper was created.
            _xls?.ExcelQuit();
            App.ShowError(ex);
        }
    }
}
