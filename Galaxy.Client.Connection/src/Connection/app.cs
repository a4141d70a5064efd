using System;
using System.IO;

namespace Galaxy.Client.Connection
{
    /// <summary>
    /// Helpers of the add-in that its forms call as app.* (the class is not in the repo; written from its callers).
    /// </summary>
    internal static class app
    {
        /// <summary>
        /// Writes a PDF carried as Base64 text (a FILE_CONTENT of the 3M message) to a local file.
        /// </summary>
        /// <param name="strFileName">本地文件路径</param>
        /// <param name="strBase64">Base64 内容</param>
        public static void SavePDF2Local(string strFileName, string strBase64)
        {
            File.WriteAllBytes(strFileName, Convert.FromBase64String(strBase64));
        }
    }
}
