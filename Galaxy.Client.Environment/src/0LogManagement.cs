/*
 * Records log messages in memory, announces them to subscribers and, depending on configured
 * levels and switches, appends them to a daily text file and to the Windows event log. Each public
 * Write method wraps the text in a LogItem and hands it to WriteLog. WriteLog stores the item by
 * id, raises LogWrited, then compares the item's type against the LOG.FILE.LEVEL and
 * LOG.EVENT.LEVEL runtime values. The file and event-log writers each check their own enable
 * switch before writing, and a failed event-log write is itself recorded to the file. Get reads a
 * stored item back by its id.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace Galaxy.Client.Environment
{
    #region 内部类
    /// <summary>
    /// One log entry; its id combines the creation time, to the second, with a process-wide
    /// counter.
    /// </summary>
    internal class LogItem
    {
        /// <summary>
        /// Shared by all instances and incremented in each constructor, so ids created within the
        /// same second still differ.
        /// </summary>
        protected static Int64 _index;
        internal string _id;
        internal DateTime _time;
        internal string _content;
        internal LogType _type;

        internal LogItem()
            : this(String.Empty, LogType.Info)
        {
        }
        internal LogItem(string strContent, LogType type)
        {
            LogItem._index++;
            _time = System.DateTime.Now;
            // The counter is padded to at least five digits, so the 42nd item ends in 00042;
            // larger counts simply print more digits.
            _id = _time.ToString("yyyy.MM.dd.HH.mm.ss") + _index.ToString("00000");
            _content = strContent;
            _type = type;
        }
        /// <summary>
        /// Returns the id, the type name and the content as an object array, in that order.
        /// </summary>
        internal object ItemArray
        {
            get
            {
                return new object[] { this._id, this._type.ToString(), this._content };
            }
        }
    }
    #endregion

    #region 事件托管类
    /// <summary>
    /// Carries only the content text of an entry to LogWrited handlers.
    /// </summary>
    public class LogEventArgs : EventArgs
    {
        private string _message;

        public string Message
        {
            get { return _message; }
        }
        public LogEventArgs(string message)
        { _message = message; }
    }
    #endregion

    /// <summary>
    /// 日志管理
    /// </summary>
    public class LogManagement
    {
        /// <summary>
        /// Holds every item written, keyed by its id, so Get can find it; nothing in this class
        /// removes entries.
        /// </summary>
        private static Hashtable _logList = new Hashtable();
        private static bool _isWriteToFile = true;

        #region 事件
        /// <summary>
        /// Raised for every written item before any level filtering, with a null sender.
        /// </summary>
        public static event LogHandler LogWrited;

        #endregion

        #region 公共方法
        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="strMessage"></param>
        /// <param name="type"></param>
        public static void Write(string strMessage, LogType type)
        {
            WriteLog(new LogItem(strMessage, type));
        }
        /// <summary>
        /// 写日志 - Error
        /// </summary>
        /// <param name="strMessage"></param>
        public static void WriteError(string strMessage)
        {
            WriteLog(new LogItem(strMessage, LogType.Error));
        }
        /// <summary>
        /// 写日志 - Warning
        /// </summary>
        /// <param name="strMessage"></param>
        public static void WriteWarning(string strMessage)
        {
            WriteLog(new LogItem(strMessage, LogType.Warning));
        }
        /// <summary>
        /// 写日志 - Info
        /// </summary>
        /// <param name="strMessage"></param>
        public static void WriteInfo(string strMessage)
        {
            WriteLog(new LogItem(strMessage, LogType.Info));
        }
        public static void WriteVerbose(string strMessage)
        {
            WriteLog(new LogItem(strMessage, LogType.Verbose));
        }
        /// <summary>
        /// 获取指定键的日志信息
        /// </summary>
        /// <param name="strLogId"></param>
        /// <param name="strMessage"></param>
        /// <param name="type"></param>
        public static void Get(string strLogId, out string strMessage, out LogType type)
        {
            // The Hashtable indexer yields null for an unknown id, so the as-cast lets one null
            // check cover both a missing key and a non-LogItem value.
            var li = _logList[strLogId] as LogItem;
            if (li != null)
            {
                strMessage = li._content;
                type = li._type;
            }
            else
            {
                throw new Exception("找不到日志记录" + strLogId);
            }
        }
        #endregion

        #region 私有方法
        private static void WriteLog(LogItem item)
        {
            // The defaults are file level 4 and event level 1: without configuration every type
            // goes to the file, and only Error qualifies for the event log.
            int iFileWriteLevel = EnvironmentManagement.RuntimeValue.GetValue("LOG.FILE.LEVEL", 4);
            int iEventWriteLevel = EnvironmentManagement.RuntimeValue.GetValue("LOG.EVENT.LEVEL", 1);

            _logList.Add(item._id, item);
            if (LogWrited != null) LogWrited(null, new LogEventArgs(item._content));

            // Each type needs a level above its threshold: Error above 0, Warning above 1, Info
            // above 2, Verbose above 3. For example, level 2 lets Error and Warning through but
            // drops Info and Verbose, and level 0 turns that output off.
            switch (item._type)
            {
                case LogType.Error:
                    if (iEventWriteLevel > 0) WriteEventLog(item);
                    if (iFileWriteLevel > 0) WriteFileLog(item);
                    break;
                case LogType.Warning:
                    if (iEventWriteLevel > 1) WriteEventLog(item);
                    if (iFileWriteLevel > 1) WriteFileLog(item);
                    break;
                case LogType.Info:
                    if (iEventWriteLevel > 2) WriteEventLog(item);
                    if (iFileWriteLevel > 2) WriteFileLog(item);
                    break;
                case LogType.Verbose:
                    if (iEventWriteLevel > 3) WriteEventLog(item);
                    if (iFileWriteLevel > 3) WriteFileLog(item);
                    break;
            }
        }
        private static void WriteFileLog(LogItem item)
        {
            // Defaults to enabled, so file output is on unless LOG.FILE.ENABLE is set to false.
            bool isFileEnable = EnvironmentManagement.RuntimeValue.GetValue("LOG.FILE.ENABLE", true);
            if (isFileEnable)
            {
                // One line per entry: id, type name and content separated by a comma and a space,
                // ending in CRLF.
                string strLog = string.Format("{0}, {1}, {2}\r\n", item._id, item._type.ToString(), item._content);
                // Encoded with the system default code page rather than UTF-8.
                byte[] bLog = System.Text.Encoding.Default.GetBytes(strLog);
                // The stream is opened for each write and closed right after, so the file is not
                // held open between entries.
                FileStream fs = OpenLogFile();
                fs.Write(bLog, 0, bLog.Length);
                fs.Close();
            }
        }
        private static void WriteEventLog(LogItem item)
        {
            // Defaults to disabled, so event-log output needs LOG.EVENT.ENABLE set to true even
            // when the level allows it.
            bool isEventEnable = EnvironmentManagement.RuntimeValue.GetValue("LOG.EVENT.ENABLE", false);
            if (isEventEnable)
            {
                try
                {
                    // Writes under the "Galaxy" event source; failures are written to the log file
                    // as warnings.
                    System.Diagnostics.EventLog.WriteEntry("Galaxy", item._content, GetEventType(item._type));
                }
                catch (Exception ex)
                {
                    // Goes straight to WriteFileLog, so this warning bypasses the level check and
                    // only depends on LOG.FILE.ENABLE.
                    WriteFileLog(new LogItem("WriteEventLog Error:" + ex.Message, LogType.Warning));
                }
            }
        }

        /// <summary>
        /// The event log has no verbose entry type, so Verbose and any unlisted value map to
        /// Information.
        /// </summary>
        private static System.Diagnostics.EventLogEntryType GetEventType(LogType logType)
        {
            switch (logType)
            {
                case LogType.Error:
                    return EventLogEntryType.Error;
                case LogType.Info:
                    return EventLogEntryType.Information;
                case LogType.Warning:
                    return EventLogEntryType.Warning;
                case LogType.Verbose:
                    return EventLogEntryType.Information;
                default:
                    return EventLogEntryType.Information;
            }
        }

        private static FileStream OpenLogFile()
        {
            // The log folder lives under EnvironmentManagement.AddinPath and is created on first
            // use.
            string strLogPath = EnvironmentManagement.AddinPath + "\\log";
            if (!Directory.Exists(strLogPath))
            {
                Directory.CreateDirectory(strLogPath);
            }
            // One file per calendar day, named by the date in yyyyMMdd form.
            string strLogFile = string.Format("{0}\\{1}.log", strLogPath, DateTime.Today.ToString("yyyyMMdd"));
            // An existing file is opened for append with ReadWrite sharing, which lets other
            // readers and writers open it at the same time.
            if (!File.Exists(strLogFile))
            {
                // File.Create opens the new, empty file for writing at its start, which is also
                // its end.
                return File.Create(strLogFile);
            }
            else
            {
                //以可读写入模式打开日志文件
                return File.Open(strLogFile, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
            }
        }
        #endregion
    }
}
