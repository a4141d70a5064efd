/*
 * Pulls files from every FTP account returned by a stored procedure: first message files from
 * SERVER_DOWNLOADPATH1, then receipt files from SERVER_DOWNLOADPATH2. Each remote file is
 * downloaded to a dated temporary folder, read as Base64 text, decoded and written as XML into a
 * dated backup folder, then loaded. Only after that succeeds are the remote file and the temporary
 * copy deleted. A file that fails is moved to a dated error folder if its XML was written, and
 * every failure is collected in a StringBuilder that is written to a log once the loop ends.
 */
using Galaxy.Client.NebulaCommon;
using Galaxy.Jobs.Services.Common;
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;

namespace Galaxy.Jobs.Providers.Single
{
    public class ServiceSynSingleDownLoad : AbstractSynObserver
    {
        /// <summary>
        /// Root under the application base directory for all the temporary, backup and error
        /// folders built below.
        /// </summary>
        string dirPath = AppDomain.CurrentDomain.BaseDirectory + "\\BACK_XML\\";
        public override void SynData()
        {
            //单一窗口-导出报文
            SingleDownLoad();
            //单一窗口-导出报文回执文件
            SingleDownLoadReceipt();
        }

        /// <summary>
        /// 单一窗口数据-报文导出
        /// </summary>
        private void SingleDownLoad()
        {
            StringBuilder strLog = new StringBuilder();
            // Eight-digit day stamp, so each day's files land in their own subfolders. The day is
            // taken once, when the method starts, so a run that crosses midnight keeps using the
            // starting day.
            string now_FileName = DateTime.Now.ToString("yyyyMMdd");
            //保存文件路径（临时）
            string filePath = dirPath + "DOWNLOAD_TMP\\" + now_FileName + "\\";
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }
            //备份文件路径
            string bakPath = dirPath + "DOWNLOAD\\" + now_FileName + "\\";
            if (!Directory.Exists(bakPath))
            {
                Directory.CreateDirectory(bakPath);
            }
            //报文错误文件保存路径
            string bakErrorPath = dirPath + "DOWNLOAD_ERROR\\" + now_FileName + "\\";
            if (!Directory.Exists(bakErrorPath))
            {
                Directory.CreateDirectory(bakErrorPath);
            }

            // Each of the two methods runs its own query, so the account list is fetched twice per
            // SynData call.
            var dt = GetFtpInfoList();
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    //Ftp登陆信息初始化
                    var ftp = ftpHelper(dr);

                    //获取报文目录路径
                    string[] filelist = ftp.GetFileList(GetRowValue(dr, "SERVER_DOWNLOADPATH1"));

                    // An account with no remote files is skipped without a log entry.
                    if (filelist == null || filelist.Length == 0)
                    {
                        continue;
                    }

                    for (int i = 0; i < filelist.Length; i++)
                    {
                        //保存文件名
                        string fileName = filelist[i].Replace("/", "").Replace(GetRowValue(dr, "SERVER_DOWNLOADPATH1"), "");

                        string downloadPath = filePath;
                        string localErrorFilePath = bakErrorPath + fileName;

                        //从原始报文符目录下载报文
                        bool downloaded = ftp.Download(filelist[i], filePath, fileName);
                        // A failed download is skipped silently. The remote file is left in place.
                        if (!downloaded)
                        {
                            continue;
                        }

                        try
                        {
                            // The downloaded text must be Base64. Otherwise a FormatException
                            // reaches the catch below before anything is written to bakPath, so
                            // the failure is only logged, and both the remote file and the
                            // temporary copy remain.
                            string strBody = GetDownLoadFileForStr(filePath + fileName);
                            byte[] b = Convert.FromBase64String(strBody);
                        
                            // Decoded with the platform default encoding, the same encoding
                            // GetDownLoadFileForStr uses to read the raw file.
                            strBody = Encoding.Default.GetString(b);
                            //将下载的文件重新生成XML
                            XmlSerializerHelper.WriterStrToXml(bakPath, fileName, strBody);

                            //读取xml
                            XmlDocument xmlDoc = new XmlDocument();
                            // Load rejects malformed XML. If /ROOT/SW_RECEIPTS/PRI_ID is absent,
                            // SelectSingleNode returns null and reading InnerText throws, so
                            // either case sends the file to the error folder. Only after this
                            // point are the remote file and the temporary copy deleted, while the
                            // copy in bakPath stays as the archive.
                            xmlDoc.Load(bakPath + fileName);
                            System.Xml.XmlNode newNode = xmlDoc.SelectSingleNode("/ROOT/SW_RECEIPTS/PRI_ID");
                            string sw_ple_decl_no = newNode.InnerText;

                            //删除原服务器上的报文
                            ftp.DeleteFileName(filelist[i]);
                            //删除本地文件
                            File.Delete(downloadPath + fileName);
                        }
                        catch (Exception ex)
                        {
                            // Moves the saved XML into the error folder, replacing an error file
                            // of that name from an earlier run of the day; if no XML was written
                            // yet, only the log entry is kept.
                            if (File.Exists(bakPath + fileName))
                            {
                                File.Delete(localErrorFilePath);
                                File.Move(bakPath + fileName, localErrorFilePath); //移动报文
                            }
                            //记录错误日志
                            strLog.AppendFormat("{0} {1}报文格式错误，错误如下：{2}" + Environment.NewLine, GetRowValue(dr, "SERVER_USERNAME"), filelist[i], ex.Message);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Covers failures outside the per-file catch: connecting, listing, a throwing
                    // download, or a delete or move inside the inner catch. Such a failure
                    // abandons the rest of that account's files, and the loop moves on to the next
                    // account.
                    strLog.AppendFormat("{0}发生异常，异常信息：{1}" + Environment.NewLine, GetRowValue(dr, "SERVER_USERNAME"), ex.Message);
                }
            }
            // The log is written only when at least one entry was collected.
            if (strLog.Length > 0)
            {
                Logger.WriteLog(strLog.ToString(), "Log\\SynSingleDownLoad_Error.log", true);
            }
        }


 
        /// <summary>
        /// 单一窗口数据-报文回执导出
        /// </summary>
        private void SingleDownLoadReceipt()
        {
            StringBuilder strLog = new StringBuilder();
            string now_FileName = DateTime.Now.ToString("yyyyMMdd");
            //保存文件路径（临时）
            string filePath = dirPath + "DOWNLOAD-RECEIPTS_TMP\\" + now_FileName + "\\";
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }
            //备份文件路径
            string bakPath = dirPath + "DOWNLOAD-RECEIPTS\\" + now_FileName + "\\";
            if (!Directory.Exists(bakPath))
            {
                Directory.CreateDirectory(bakPath);
            }
            //报文回执错误文件保存路径
            string bakErrorPath = dirPath + "DOWNLOAD-RECEIPTS_ERROR\\" + now_FileName + "\\";
            if (!Directory.Exists(bakErrorPath))
            {
                Directory.CreateDirectory(bakErrorPath);
            }

            var dt = GetFtpInfoList();
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    //Ftp登陆信息初始化
                    var ftp = ftpHelper(dr);
                    //获取报文回执目录路径
                    string[] filelist = ftp.GetFileList(GetRowValue(dr, "SERVER_DOWNLOADPATH2"));
                    if (filelist == null || filelist.Length == 0)
                    {
                        continue;
                    }

                    for (int i = 0; i < filelist.Length; i++)
                    {
                        //保存文件名
                        string fileName = filelist[i].Replace("/", "").Replace(GetRowValue(dr, "SERVER_DOWNLOADPATH2"), "");
                        string downloadPath = filePath;
                        string localErrorFilePath = bakErrorPath + fileName;

                        //从回执文件目录下载报文
                        bool downloaded = ftp.Download(filelist[i], filePath, fileName);
                        if (!downloaded)
                        {
                            continue;
                        }

                        try
                        {
                            string strBody = GetDownLoadFileForStr(filePath + fileName);
                            byte[] b = Convert.FromBase64String(strBody);

                            strBody = Encoding.Default.GetString(b);
                            //将下载的文件重新生成XML
                            XmlSerializerHelper.WriterStrToXml(bakPath, fileName, strBody);

                            //读取xml
                            XmlDocument xmlDoc = new XmlDocument();
                            xmlDoc.Load(bakPath + fileName);
                       
                            // GetStrXmlNode edits xmlDoc in memory and throws if
                            // HEAD_STATUS/PRI_ID is missing. That exception sends the file to the
                            // receipt error folder before any deletion happens.
                            string xmlPriid = string.Empty;
                            //新建报文
                            string newXml = GetStrXmlNode(xmlDoc, out xmlPriid);

                            //删除原服务器上的报文
                            ftp.DeleteFileName(filelist[i]);
                            //删除本地文件
                            File.Delete(downloadPath + fileName);
                        }
                        catch (Exception ex)
                        {
                            if (File.Exists(bakPath + fileName))
                            {
                                File.Delete(localErrorFilePath);
                                File.Move(bakPath + fileName, localErrorFilePath); //移动报文
                            }
                            //记录错误日志
                            strLog.AppendFormat("{0} {1}报文格式错误，错误如下：{2}" + Environment.NewLine, GetRowValue(dr, "SERVER_USERNAME"), filelist[i], ex.Message);
                        }
                    }
                }
                catch (Exception ex)
                {
                    strLog.AppendFormat("{0}发生异常，异常信息：{1}" + Environment.NewLine, GetRowValue(dr, "SERVER_USERNAME"), ex.Message);
                }
            }
            if (strLog.Length > 0)
            {
                Logger.WriteLog(strLog.ToString(), "Log\\SynSingleUpload_Error.log", true);
            }
        }

        /// <summary>
        /// 获取存储文件处理
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="pri_Id"></param>
        private string GetStrXmlNode(XmlDocument xmlDoc, out string pri_Id)
        {
            // Removes the declaration sections directly under ROOT: head, the three relation
            // layers, licence and packing. The loaded XmlDocument is changed in place, and nothing
            // here writes it back to disk.
            XmlNodeList node_sw_head_decl = xmlDoc.SelectNodes("/ROOT/SW_HEAD_DECL");//报文表头信息
            foreach (System.Xml.XmlNode item in node_sw_head_decl)
            {
                item.ParentNode.RemoveChild(item);
            }

            XmlNodeList node_sw_body1_decl = xmlDoc.SelectNodes("/ROOT/SW_BODY1_DECL");//一层关系表信息
            foreach (System.Xml.XmlNode item in node_sw_body1_decl)
            {
                item.ParentNode.RemoveChild(item);
            }

            XmlNodeList node_sw_decl_limit = xmlDoc.SelectNodes("/ROOT/SW_DECL_LIMIT");//许可证信息
            foreach (System.Xml.XmlNode item in node_sw_decl_limit)
            {
                item.ParentNode.RemoveChild(item);
            }

            XmlNodeList node_sw_decl_pack = xmlDoc.SelectNodes("/ROOT/SW_DECL_PACK");//包装信息
            foreach (System.Xml.XmlNode item in node_sw_decl_pack)
            {
                item.ParentNode.RemoveChild(item);
            }

            XmlNodeList node_sw_body2_decl = xmlDoc.SelectNodes("/ROOT/SW_BODY2_DECL");//二层关系表
            foreach (System.Xml.XmlNode item in node_sw_body2_decl)
            {
                item.ParentNode.RemoveChild(item);
            }

            XmlNodeList node_sw_body3_decl = xmlDoc.SelectNodes("/ROOT/SW_BODY3_DECL");//三层关系表
            foreach (System.Xml.XmlNode item in node_sw_body3_decl)
            {
                item.ParentNode.RemoveChild(item);
            }

            // SelectSingleNode returns null when HEAD_STATUS/PRI_ID is absent, so InnerText throws
            // before pri_Id is assigned or anything is returned.
            System.Xml.XmlNode head_status_info = xmlDoc.SelectSingleNode("/ROOT/HEAD_STATUS/PRI_ID");
            pri_Id = head_status_info.InnerText;

            // Returns the markup left after the removals, for example ROOT with HEAD_STATUS and
            // any sections not listed above.
            return xmlDoc.InnerXml;
        }

        /// <summary>
        /// FileMode.Open throws if the file does not exist. The whole file is read as one string in
        /// the default encoding, and any exception is passed up to the caller's per-file catch.
        /// </summary>
        public string GetDownLoadFileForStr(string fullName)
        {
            string fileText = "";
            try
            {
                FileStream stream = new FileStream(fullName, FileMode.Open);
                StreamReader sr = new StreamReader(stream, Encoding.Default);
                //读取流
                fileText = sr.ReadToEnd();
                sr.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return fileText;
        }
        /// <summary>
        /// 获取Ftp链接信息
        /// </summary>
        /// <returns></returns>
        private DataTable GetFtpInfoList()
        {
            // Both procedure parameters are fixed at "1". Each returned row is one FTP account,
            // and the callers read the SERVER_ADDRESS, SERVER_USERNAME, SERVER_PASSWORD and
            // SERVER_DOWNLOADPATH1/2 columns from it.
            var dt = DBNebula.DB.ProcForDataTable("neb.p_HSIQForm_QueryEDIRecParams",
                new string[] { "@datainterfaceid", "@userid" }, new string[] { "1", "1" });
            return dt;
        }
    }
}
