/*
 * Writes timestamped lines to a log file under the application base directory, creating the folder
 * when needed. One lock makes writers in this process take turns.
 */
using System;
using System.IO;
using System.Text;

namespace Galaxy.Jobs.Services.Common
{
    /// <summary>
    /// 作业日志：写入程序目录下的日志文件
    /// </summary>
    public class Logger
    {
        private static readonly object _lock = new object();

        /// <summary>
        /// 写日志，每条前加时间
        /// </summary>
        /// <param name="strMessage">日志内容</param>
        /// <param name="strLogFile">日志文件，相对路径时相对于程序目录</param>
        /// <param name="isAppend">追加（true）或覆盖</param>
        public static void WriteLog(string strMessage, string strLogFile, bool isAppend)
        {
            // Path.Combine returns strLogFile unchanged when it is an absolute path, so only
            // relative names end up under the base directory.
            string strPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strLogFile);
            lock (_lock)
            {
                string strFolder = Path.GetDirectoryName(strPath);
                if (!string.IsNullOrEmpty(strFolder) && !Directory.Exists(strFolder))
                {
                    Directory.CreateDirectory(strFolder);
                }
                using (StreamWriter sw = new StreamWriter(strPath, isAppend, Encoding.UTF8))
                {
                    // The file is opened and closed on every call. When isAppend is false, the
                    // file is cut down to just this one line.
                    sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + strMessage);
                }
            }
        }
    }
}
