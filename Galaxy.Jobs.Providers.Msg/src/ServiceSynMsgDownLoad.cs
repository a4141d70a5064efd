/*
 * Downloads reply messages from each configured FTP server into a per-day local folder and applies
 * them to the database. MsgDownLoad loads the server list, lists each server's download folder,
 * fetches every file and dispatches on the file-name prefix: REPTSI and REPTSO replies update the
 * in-form or out-form status, while AREPTSI and AREPTSO replies are parsed through
 * GetReturnStrXml. A file is deleted from the server only after it is handled without an
 * exception; otherwise its local copy is moved to a per-day error folder. Failures are gathered in
 * one buffer and written to the error log once, at the end of the pass.
 */
using Galaxy.Jobs.Services.Common;
using System;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.Environment;
using System.Data;
using System.IO;
using System.Xml;
using System.Text;

namespace Galaxy.Jobs.Providers.Msg
{
    /// <summary>
    /// 下载Msg定时任务-观察者
    /// </summary>
    public class ServiceSynMsgDownLoad : AbstractSynObserver
    {
        /// <summary>
        /// Entry point the observer base type requires; each call runs one full download pass over
        /// every server row returned by GetFtpInfoList.
        /// </summary>
        public override void SynData()
        {
            MsgDownLoad();
        }


        /// <summary>
        /// 远程下载Msg
        /// </summary>
        private void MsgDownLoad()
        {
            // Collects one line per failure across all servers, so a failing server or file is
            // recorded without stopping the rest of the pass.
            StringBuilder ErrorMsg = new StringBuilder();

            // Each row describes one server; the SERVER_DOWNLOADPATH and SERVER_USERNAME columns
            // are read from it below, and the whole row is handed to the FTP helper.
            DataTable dtFtpInfo = GetFtpInfoList();
            foreach (DataRow drFtpInfo in dtFtpInfo.Rows)
            {
                try
                {
                    // The helper is built from this server's row and is used for the listing,
                    // download and delete calls below.
                    var ftpHelper = this.ftpHelper(drFtpInfo);
                    string todayFilePath = DateTime.Now.ToString("yyyyMMdd");//当日日期
                    // Files are grouped in a folder per local day, e.g.
                    // C:\MSGXML\DOWNLOAD\20240105\ when the pass runs on that date.
                    // Built with this system's separator: under Mono File.Move and the folder calls take no backslashes.
                    string _ftpLocalPath = @"C:\MSGXML\DOWNLOAD\".Replace('\\', Path.DirectorySeparatorChar) + todayFilePath + Path.DirectorySeparatorChar;
                    if (!Directory.Exists(_ftpLocalPath))
                    {
                        Directory.CreateDirectory(_ftpLocalPath);
                    }
                    string _ftpErroLocalPath = @"C:\MSGXML\DOWNLOAD_ERROR\".Replace('\\', Path.DirectorySeparatorChar) + todayFilePath + Path.DirectorySeparatorChar;
                    if (!Directory.Exists(_ftpErroLocalPath))
                    {
                        Directory.CreateDirectory(_ftpErroLocalPath); 
                    }

                    //获取远程文件列表
                    string[] arrFileList = ftpHelper.GetFileList(GetRowValue(drFtpInfo, "SERVER_DOWNLOADPATH"));
                    // A null or empty listing means there is nothing to fetch from this server.
                    if (arrFileList != null && arrFileList.Length > 0)
                    {
                        //循环下载文件
                        for (int i = 0; i < arrFileList.Length; i++)
                        {
                            //源文件目录
                            string ftpPath = GetRowValue(drFtpInfo, "SERVER_DOWNLOADPATH");
                            //文件名称
                            string fileName = arrFileList[i].Replace("/", "").Replace(GetRowValue(drFtpInfo, "SERVER_DOWNLOADPATH"), "");

                            // fileName has every slash and then the download path text removed
                            // from the listed entry; with path recv, the entry recv/REPTSI_01.xml
                            // becomes recvREPTSI_01.xml and then REPTSI_01.xml, which is also used
                            // as the local name.
                            string localFileName = fileName;
                            //远程要下载的文件+下载到本地的文件
                            string fileUrl = _ftpLocalPath + localFileName;
                            // Target in the error folder, used only if processing this file
                            // throws.
                            string fileErrorUrl = _ftpErroLocalPath + localFileName;
                            //下载
                            bool downloaded = ftpHelper.Download(arrFileList[i], _ftpLocalPath, localFileName);

                            // A failed download skips the file without adding an error line; it
                            // stays on the server, so a later pass lists it again.
                            if (!downloaded)
                            {
                                continue;
                            }
                            // Any exception from parsing, a missing node or the database update
                            // lands in the catch below and leaves the remote file in place,
                            // because the server delete is the last step.
                            try
                            {
                                /***口岸放行系统回执(进口）***/
                                if (fileName.Substring(0, 6).ToUpper() == "REPTSI")
                                {
                                    XmlDocument doc = new XmlDocument();
                                    // Entity resolution is turned off, so loading the reply does
                                    // not fetch external DTDs or entities it names.
                                    doc.XmlResolver = null;
                                    doc.Load(fileUrl);
                                    XmlNode xmlNode = null;
                                    // SelectSingleNode returns null for an absent element, so a
                                    // reply without result, message or in_app_no fails on
                                    // InnerText and goes to the error folder.
                                    xmlNode = doc.SelectSingleNode(@"/msg/reply/result");
                                    string status = xmlNode.InnerText;
                                    // Only the exact success text maps to code 3 with the received
                                    // status; any other result text, including an empty one, maps
                                    // to code 4 with the failure status.
                                    string statusCode = "处理成功".Equals(status) ? "3" : "4";
                                    status = "处理成功".Equals(status) ? "接收成功" : "接受失败";
                                    xmlNode = doc.SelectSingleNode(@"/msg/reply/message");
                                    string statusRemark = xmlNode.InnerText;
                                    xmlNode = doc.SelectSingleNode(@"/msg/reply/in_app_no");
                                    string inAppNo = xmlNode.InnerText;
                                    // Updates the in-form whose in_app_no matches; no matching row
                                    // gives zero affected rows, which is not checked here.
                                    UpdatePreIqInFormStatus(inAppNo, statusCode, status, statusRemark);
                                }
                                /***口岸放行系统回执(出口）***/
                                else if (fileName.Substring(0, 6).ToUpper() == "REPTSO")
                                {
                                    // Same parsing as the REPTSI branch, but the key comes from
                                    // out_app_no and the out-form table is updated.
                                    XmlDocument doc = new XmlDocument();
                                    doc.XmlResolver = null;
                                    doc.Load(fileUrl);
                                    XmlNode xmlNode = null;
                                    xmlNode = doc.SelectSingleNode(@"/msg/reply/result");
                                    string status = xmlNode.InnerText;
                                    string statusCode = "处理成功".Equals(status) ? "3" : "4";
                                    status = "处理成功".Equals(status) ? "接收成功" : "接受失败";
                                    xmlNode = doc.SelectSingleNode(@"/msg/reply/message");
                                    string statusRemark = xmlNode.InnerText;
                                    xmlNode = doc.SelectSingleNode(@"/msg/reply/out_app_no");
                                    string outAppNo = xmlNode.InnerText;
                                    UpdatePreIqOutFormStatus(outAppNo, statusCode, status, statusRemark);
                                }
                                /***出境口岸报文审报回执功能AREPTSI:输入/输出运输工具舱单.xml（进口、出口）***/
                                else if (fileName.Substring(0, 7).ToUpper() == "AREPTSI" || fileName.Substring(0, 7).ToUpper() == "AREPTSO")
                                {
                                    if (fileName.Substring(0, 7) == "AREPTSI")
                                    {
                                        string appNo = string.Empty;
                                        // Loads the audit reply and reads in_app_no; a malformed
                                        // document or a missing node throws and sends the file to
                                        // the error folder.
                                        GetReturnStrXml(fileUrl, "1", out appNo);
                                    }
                                    else if (fileName.Substring(0, 7) == "AREPTSO")
                                    {
                                        string appNo = string.Empty;
                                        // fileType 2 makes GetReturnStrXml read out_app_no instead
                                        // of in_app_no.
                                        GetReturnStrXml(fileUrl, "2", out appNo);
                                    }
                                }
                                // Reached only when the branch above finished without an
                                // exception; files whose names match no prefix also reach this
                                // line, so they are removed from the server and only their local
                                // copy remains.
                                ftpHelper.DeleteFileName(arrFileList[i]);
                            }
                            catch (Exception ex)
                            {
                                // A name shorter than six or seven characters throws in Substring
                                // and is handled here like a format error. The file stays on the server, so a later run of
                                // the day finds its earlier copy in the error folder, which it replaces.
                                File.Delete(fileErrorUrl);
                                // The delete comes first because File.Move throws when the target
                                // already exists, while File.Delete does not throw when the file
                                // is absent.
                                File.Move(fileUrl, fileErrorUrl);
                                // One line per bad file: the server's user name, the remote entry
                                // and the exception message.
                                ErrorMsg.AppendFormat(("{0} {1}报文格式错误，错误如下：{2}" + Environment.NewLine), GetRowValue(drFtpInfo, "SERVER_USERNAME"), arrFileList[i], ex.Message);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Anything thrown outside the per-file handler, such as creating the folders
                    // or listing the server, is recorded against this server's user name, and the
                    // loop moves on to the next server.
                    ErrorMsg.AppendFormat(("{0}发生异常，异常信息：{1}" + Environment.NewLine), GetRowValue(drFtpInfo, "SERVER_USERNAME"), ex.Message);
                }
            }
            // The log file is written only when the pass recorded at least one failure.
            if (ErrorMsg.Length > 0) {
                Logger.WriteLog(ErrorMsg.ToString(), @"Log\SynMsgDownLoad_Error.log", true);
            }
        }

        /// <summary>
        /// 获取报文回执（3个回执）
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="fileType"></param>
        /// <param name="appNo"></param>
        /// <returns></returns>
        private static string GetReturnStrXml(string fileName, string fileType, out string appNo)
        {
            // Loads the audit reply with entity resolution off; fileType 1 reads in_app_no and 2
            // reads out_app_no from audit_head into appNo, while any other value sets it empty.
            // The return value is the document text with that exact UTF-8 declaration string
            // removed; a declaration written any other way stays in the text.
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(fileName);
            XmlNode noteRoot = null;
            switch (fileType)
            {
                case "1":noteRoot = doc.SelectSingleNode("/msg/audit_reply/audit_head/in_app_no");
                    appNo = noteRoot.InnerText;
                    break;
                case "2":noteRoot = doc.SelectSingleNode("/msg/audit_reply/audit_head/out_app_no");
                    appNo = noteRoot.InnerText;
                    break;
                default:
                    appNo = string.Empty;
                    break;
            }
            return doc.InnerXml.Replace("<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "");
        }

        #region 数据库操作

        /// <summary>
        /// 获取服务器信息（ftp等）三个
        /// </summary>
        /// <returns></returns>
        private DataTable GetFtpInfoList()
        {
            // Stored procedure called with user id 1; each returned row is one server processed by
            // MsgDownLoad.
            DataTable dtResult = DBNebula.DB.ProcForDataTable("ciq.p_PreIQ_QueryEDIRecParams",
                new string[] { "@userid" },
                new string[] { "1" });
            return dtResult;
        }

        private int UpdatePreIqInFormStatus(string inAppNo, string statusCode, string status, string statusRemark)
        {
            // Sets the status code, status text, remark and database server time on the in-form
            // with the given in_app_no; every value goes through EscapeSql, and the affected row
            // count is returned.
            string sql = "UPDATE ciq.PreIQInForm SET pi_StatusCode = '" + EscapeSql(statusCode) + "', pi_Status = '" + EscapeSql(status) + "',pi_StatusDT = GETDATE(),pi_StatusRemark = '" + EscapeSql(statusRemark) + "' WHERE pi_in_app_no = '" + EscapeSql(inAppNo) + "' ";

            return DBNebula.DB.SqlForNonQuery(sql);
        }

        private int UpdatePreIqOutFormStatus(string outAppNo, string statusCode, string status, string statusRemark)
        {
            // Out-form counterpart of the update above, keyed on po_out_app_no.
            string sql = "UPDATE ciq.PreIQOutForm SET po_StatusCode = '" + EscapeSql(statusCode) + "', po_Status = '" + EscapeSql(status) + "',po_StatusDT = GETDATE(),po_StatusRemark = '" + EscapeSql(statusRemark) + "' WHERE po_out_app_no = '" + EscapeSql(outAppNo) + "' ";

            return DBNebula.DB.SqlForNonQuery(sql);
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal, e.g.
            // O'Neil becomes O''Neil; null stays null, and string concatenation then inserts it as
            // empty text, giving ''.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion
    }
}
