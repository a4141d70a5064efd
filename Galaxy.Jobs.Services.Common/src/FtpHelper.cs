/*
 * Wraps FtpWebRequest so one server and one set of credentials can be used to upload text, list a
 * folder, download and delete. The constructor builds a base URI that ends in a slash. Every
 * operation then passes a relative path through Connect, which makes a new passive, binary request
 * that does not keep the connection open. GetFileList returns entries already prefixed with their
 * folder, so each one can go straight to Download or DeleteFileName. Upload, GetFileList and
 * Download log any exception to Log\Ftp_Error.log and report failure through their return value.
 * DeleteFileName lets exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace Galaxy.Jobs.Services.Common
{
    /// <summary>
    /// FTP上传、下载、列目录与删除（FtpWebRequest）。远程路径都相对于登录目录，如 "RECEIPT/a.xml"。
    /// </summary>
    public class FtpHelper
    {
        private string ftpURI;
        private string ftpUserID;
        private string ftpPassword;

        /// <param name="ftpServerIP">服务器地址，如 127.0.0.1:2121</param>
        /// <param name="ftpUserID">用户名</param>
        /// <param name="ftpPassword">密码</param>
        public FtpHelper(string ftpServerIP, string ftpUserID, string ftpPassword)
        {
            this.ftpURI = (ftpServerIP.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase) ? ftpServerIP : "ftp://" + ftpServerIP).TrimEnd('/') + "/";
            this.ftpUserID = ftpUserID;
            this.ftpPassword = ftpPassword;
        }

        private FtpWebRequest Connect(string remotePath, string method)
        {
            // Leading slashes are stripped, so "/RECEIPT/a.xml" and "RECEIPT/a.xml" give the same
            // URI under the base. A new request is built on every call because one FtpWebRequest
            // serves one operation.
            FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(ftpURI + remotePath.TrimStart('/')));
            reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
            reqFTP.Method = method;
            reqFTP.UseBinary = true;
            reqFTP.UsePassive = true;
            reqFTP.KeepAlive = false;
            return reqFTP;
        }

        /// <summary>
        /// 上传：把文本内容（utf-8）写成远程目录下的文件
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="path">远程目录，空为登录目录</param>
        /// <param name="content">文件内容</param>
        /// <returns>是否成功</returns>
        public bool Upload(string fileName, string path, string content)
        {
            try
            {
                // Slashes are trimmed from the folder before joining, e.g. path "/RECEIPT/" and
                // fileName "a.xml" give "RECEIPT/a.xml". A null or empty path writes into the
                // login directory.
                string remotePath = string.IsNullOrEmpty(path) ? fileName : path.Trim('/') + "/" + fileName;
                // The text is encoded as UTF-8 with no byte order mark. A null content throws
                // here, ends in the catch and returns false.
                byte[] buffer = new UTF8Encoding(false).GetBytes(content);
                FtpWebRequest reqFTP = Connect(remotePath, WebRequestMethods.Ftp.UploadFile);
                reqFTP.ContentLength = buffer.Length;
                using (Stream strm = reqFTP.GetRequestStream())
                {
                    strm.Write(buffer, 0, buffer.Length);
                }
                // Reading the response finishes the transfer and turns a server rejection into an
                // exception, so true comes back only after the server has accepted the file.
                using (reqFTP.GetResponse()) { }
                return true;
            }
            catch (Exception ex)
            {
                Logger.WriteLog("FtpHelper.Upload " + fileName + ": " + ex.Message, @"Log\Ftp_Error.log", true);
                return false;
            }
        }

        /// <summary>
        /// 列出远程目录下的文件，每项为可直接下载、删除的远程路径（目录/文件名）；失败时返回 null
        /// </summary>
        /// <param name="path">远程目录</param>
        public string[] GetFileList(string path)
        {
            try
            {
                // The trailing slash makes the URI name a folder, and the same prefix is put in
                // front of every listed name.
                string folder = string.IsNullOrEmpty(path) ? string.Empty : path.Trim('/') + "/";
                List<string> result = new List<string>();
                FtpWebRequest reqFTP = Connect(folder, WebRequestMethods.Ftp.ListDirectory);
                using (WebResponse response = reqFTP.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Blank lines are skipped. Folder "RECEIPT/" and line "a.xml" give
                        // "RECEIPT/a.xml". An empty folder gives an empty array, which is
                        // different from the null returned on failure.
                        if (line.Trim().Length > 0)
                            result.Add(folder + line.Trim());
                    }
                }
                return result.ToArray();
            }
            catch (Exception ex)
            {
                Logger.WriteLog("FtpHelper.GetFileList " + path + ": " + ex.Message, @"Log\Ftp_Error.log", true);
                return null;
            }
        }

        /// <summary>
        /// 下载远程文件到本地（目录不存在时建立）
        /// </summary>
        /// <param name="remoteFile">远程文件路径</param>
        /// <param name="localPath">本地目录（含结尾分隔符）</param>
        /// <param name="localFileName">本地文件名</param>
        /// <returns>是否成功</returns>
        public bool Download(string remoteFile, string localPath, string localFileName)
        {
            try
            {
                // localPath is joined by plain concatenation, so it needs its trailing separator.
                // "D:\in\" plus "a.xml" gives D:\in\a.xml, but "D:\in" would give D:\ina.xml.
                string fullName = Path.GetFullPath(localPath + localFileName);
                Directory.CreateDirectory(Path.GetDirectoryName(fullName));
                FtpWebRequest reqFTP = Connect(remoteFile, WebRequestMethods.Ftp.DownloadFile);
                // The response stream is copied into the local file; FileMode.Create empties that
                // file first if it already exists.
                using (WebResponse response = reqFTP.GetResponse())
                using (Stream ftpStream = response.GetResponseStream())
                using (FileStream outputStream = new FileStream(fullName, FileMode.Create))
                {
                    ftpStream.CopyTo(outputStream);
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.WriteLog("FtpHelper.Download " + remoteFile + ": " + ex.Message, @"Log\Ftp_Error.log", true);
                return false;
            }
        }

        /// <summary>
        /// 删除远程文件
        /// </summary>
        /// <param name="fileName">远程文件路径</param>
        public void DeleteFileName(string fileName)
        {
            // There is no try/catch here, so a missing file or a refused delete reaches the caller
            // as an exception rather than as a logged result.
            FtpWebRequest reqFTP = Connect(fileName, WebRequestMethods.Ftp.DeleteFile);
            using (reqFTP.GetResponse()) { }
        }
    }
}
