/*
 * Wraps the WinForms open and save dialogs and the client side of server file storage. The dialog
 * methods turn short "description,ext,ext" items into a dialog filter through GetFilter. The
 * upload, download and delete overloads each fill in defaults, DataBaseType.Default and an empty
 * connection key, and end in the fullest overload. Upload and download describe the transfer in a
 * FileTransferBlock and hand it, with an open FileStream, to RequestManagement.SendFileRequest,
 * then read the outcome from the returned FileRequestTask; delete is an ordinary named request
 * instead.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Galaxy.Base;
using Galaxy.Base.Common;

namespace Galaxy.Client.Environment
{
    /// <summary>
    /// 文件管理：打开/保存文件对话框，以及经服务器的文件上传、下载、删除
    /// </summary>
    public class FileManagement
    {
        #region 对话框
        /// <summary>
        /// 打开文件对话框
        /// </summary>
        /// <param name="isMultiselect">是否多选</param>
        /// <param name="strFilters">筛选，每项为 "说明,扩展名1,扩展名2"，如 "Excel 文件,xls,xlsx"</param>
        /// <returns>每个选中文件一行：[i,0] 文件名，[i,1] 完整路径；取消时为 null</returns>
        public static string[,] ShowOpenDialog(bool isMultiselect, params string[] strFilters)
        {
            // The using block disposes the dialog on every path, including the early return on
            // cancel.
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = isMultiselect;
                dialog.Filter = GetFilter(strFilters);
                // Cancelling or closing the dialog returns null, so callers must check for null
                // before reading the array.
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
                // There is one row per chosen file even when Multiselect is off; picking
                // C:\data\in.xls gives [0,0] = "in.xls" and [0,1] = "C:\data\in.xls".
                string[,] strResult = new string[dialog.FileNames.Length, 2];
                for (int i = 0; i < dialog.FileNames.Length; i++)
                {
                    strResult[i, 0] = Path.GetFileName(dialog.FileNames[i]);
                    strResult[i, 1] = dialog.FileNames[i];
                }
                return strResult;
            }
        }

        /// <summary>
        /// 打开 Excel 文件对话框（xls、xlsx）
        /// </summary>
        public static string[,] OpenExcelDialog(bool isMultiselect)
        {
            return ShowOpenDialog(isMultiselect, "Excel 文件,xls,xlsx");
        }

        /// <summary>
        /// 保存文件对话框
        /// </summary>
        /// <param name="strExtensions">可保存的扩展名，如 "xls"</param>
        /// <returns>保存路径；取消时为空字符串</returns>
        public static string ShowSaveDialog(string[] strExtensions)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                // Each extension is doubled into "ext,ext" so it serves as its own description: {
                // "xls", "csv" } becomes "xls(*.xls)|*.xls|csv(*.csv)|*.csv". An empty array falls
                // through to the all-files filter.
                string[] strFilters = new string[strExtensions.Length];
                for (int i = 0; i < strExtensions.Length; i++)
                {
                    strFilters[i] = strExtensions[i] + "," + strExtensions[i];
                }
                dialog.Filter = GetFilter(strFilters);
                // Unlike ShowOpenDialog, cancel yields string.Empty rather than null.
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
            }
        }

        /// <summary>
        /// "Excel 文件,xls,xlsx" becomes "Excel 文件(*.xls;*.xlsx)|*.xls;*.xlsx"; no filter shows all files.
        /// </summary>
        private static string GetFilter(string[] strFilters)
        {
            if (strFilters == null || strFilters.Length == 0)
            {
                return "*.*|*.*";
            }
            string strFilter = string.Empty;
            foreach (string strItem in strFilters)
            {
                // Joining from index 1 skips the description. An item with no comma, such as
                // "All", gets the pattern "*.*" and becomes "All(*.*)|*.*".
                string[] strParts = strItem.Split(',');
                string strPatterns = strParts.Length > 1 ? "*." + string.Join(";*.", strParts, 1, strParts.Length - 1) : "*.*";
                // The "|" is added only before the second and later entries, so the string never
                // starts with a separator.
                strFilter += (strFilter == string.Empty ? "" : "|") + string.Format("{0}({1})|{1}", strParts[0], strPatterns);
            }
            return strFilter;
        }
        #endregion

        #region 服务器文件
        /// <summary>
        /// 上传新文件，成功后 strFileCode 为服务器给的文件编码
        /// </summary>
        public static bool UploadNewFile(string strFilePath, ref string strFileCode)
        {
            return UploadNewFile(strFilePath, ref strFileCode, true);
        }

        public static bool UploadNewFile(string strFilePath, ref string strFileCode, bool isShowDialog)
        {
            return UploadNewFile(strFilePath, ref strFileCode, isShowDialog, DataBaseType.Default);
        }

        /// <param name="strFilePath">本地文件</param>
        /// <param name="strFileCode">返回文件编码</param>
        /// <param name="isShowDialog">是否显示传输窗体</param>
        /// <param name="dbType">服务器存放文件的库</param>
        public static bool UploadNewFile(string strFilePath, ref string strFileCode, bool isShowDialog, DataBaseType dbType)
        {
            string strNewFileCode;
            // On failure the ref argument keeps whatever value the caller passed in; it is
            // replaced only after a successful upload.
            if (!UploadNewFile(strFilePath, out strNewFileCode, isShowDialog, dbType, string.Empty))
            {
                return false;
            }
            strFileCode = strNewFileCode;
            return true;
        }

        /// <param name="strDBStringKey">库的连接键</param>
        public static bool UploadNewFile(string strFilePath, out string strFileCode, bool isShowDialog, DataBaseType dbType, string strDBStringKey)
        {
            // Assigned first so every return path leaves the out value defined: it is empty on
            // failure.
            strFileCode = string.Empty;
            FileInfo fileInfo = new FileInfo(strFilePath);
            FileTransferBlock bFile = new FileTransferBlock();
            bFile.RequestMode = FileRequestMode.Upload;
            bFile.DBType = dbType;
            bFile.DBStringKey = strDBStringKey;
            bFile.FileName = fileInfo.Name;
            bFile.CreateTime = fileInfo.CreationTime;
            bFile.LastWriteTime = fileInfo.LastWriteTime;
            int iUserIntID;
            // A UserIntId that is not a whole number leaves iUserIntID at 0, since TryParse sets
            // its out value to zero when parsing fails.
            int.TryParse(UserManagement.CurrentUser.UserIntId, out iUserIntID);
            bFile.UserIntID = iUserIntID;
            // FileMode.Open throws when the file is missing, so that case ends in an exception
            // rather than a false return.
            using (FileStream fs = new FileStream(strFilePath, FileMode.Open, FileAccess.Read))
            {
                // The server checks the blocks it stored against this when the last one arrives.
                using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
                {
                    // ComputeHash reads the stream to its end and gives 32 uppercase hex digits
                    // once the dashes are removed. This does not disturb the upload, because
                    // FileRequestTask.Upload sets the stream Position before reading each block.
                    bFile.FileMD5 = BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", "");
                }
                FileRequestTask task = RequestManagement.SendFileRequest(fs, bFile, isShowDialog);
                if (!task.IsSuccess)
                {
                    return false;
                }
                // ResponseBlock is the server's last reply, which carries the code assigned to the
                // stored file.
                strFileCode = task.ResponseBlock.FileCode;
                return true;
            }
        }

        /// <summary>
        /// 下载文件到本地路径
        /// </summary>
        /// <param name="strSaveFilePath">保存路径</param>
        /// <param name="strFileCode">文件编码</param>
        /// <param name="isShowDialog">是否显示传输窗体</param>
        public static bool DownloadFile(string strSaveFilePath, string strFileCode, bool isShowDialog)
        {
            return DownloadFile(strSaveFilePath, strFileCode, isShowDialog, DataBaseType.Default, string.Empty);
        }

        /// <param name="dbType">服务器存放文件的库</param>
        /// <param name="strDBStringKey">库的连接键</param>
        internal static bool DownloadFile(string strSaveFilePath, string strFileCode, bool isShowDialog, DataBaseType dbType, string strDBStringKey)
        {
            FileTransferBlock bFile = new FileTransferBlock();
            bFile.RequestMode = FileRequestMode.Download;
            bFile.FileCode = strFileCode;
            bFile.DBType = dbType;
            bFile.DBStringKey = strDBStringKey;
            bool isSuccess;
            // FileMode.Create empties any existing file at this path before the download writes
            // into it.
            using (FileStream fs = new FileStream(strSaveFilePath, FileMode.Create, FileAccess.Write))
            {
                // Only the success flag is kept, so the stream is closed here, before the delete
                // below; File.Delete on a file whose handle is still open would throw.
                isSuccess = RequestManagement.SendFileRequest(fs, bFile, isShowDialog).IsSuccess;
            }
            // A failed download leaves no partial file behind.
            if (!isSuccess && File.Exists(strSaveFilePath))
            {
                File.Delete(strSaveFilePath);
            }
            return isSuccess;
        }

        /// <summary>
        /// 删除服务器上的文件
        /// </summary>
        public static bool DeleteFile(string strFileCode, bool isShowDialog)
        {
            return DeleteFile(strFileCode, isShowDialog, DataBaseType.Default);
        }

        public static bool DeleteFile(string strFileCode, bool isShowDialog, DataBaseType dbType)
        {
            return DeleteFile(strFileCode, isShowDialog, dbType, string.Empty);
        }

        /// <summary>
        /// AppHandler.TransferFile carries uploads and downloads only; a delete is a request to the file module.
        /// </summary>
        public static bool DeleteFile(string strFileCode, bool isShowDialog, DataBaseType dbType, string strDBStringKey)
        {
            ValueHelper vhPara = new ValueHelper();
            vhPara.SetValue("FileCode", strFileCode);
            // The enum travels as its name text, such as "Default".
            vhPara.SetValue("DBType", dbType.ToString());
            vhPara.SetValue("DBStringKey", strDBStringKey);
            string strResponseData;
            // The result is SendRequest's success flag; the reply text is not read.
            return RequestManagement.SendRequest(out strResponseData, "删除文件", "Galaxy.Server.FileManagement.TransferManagement.DeleteFile", vhPara.GetXml(), isShowDialog);
        }
        #endregion
    }
}
