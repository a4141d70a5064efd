/*
 * Brings the client's local files in line with the server's update list, then tells the caller
 * whether to go on, restart, log in again or exit. ExecuteUpdate asks the server for the list,
 * keeps a copy in the temp folder and passes it to BuildUpdateFileList. That method turns each row
 * into an UpdateItem, resolves its placeholder save path and keeps only items whose installed file
 * is missing or older. DownloadUpdates then fetches each kept item over HTTP into a side file,
 * swaps it in behind a backup, and asks the user how to proceed when one fails. Version checks run
 * from CheckUpdate through CompareFileVersion to the DLL or XML readers and then CompareVersion,
 * and the readers treat any read error as a missing file.
 */
using System;
using System.Net;
using System.IO;
using System.Xml;
using System.Data;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment.Common;

namespace Galaxy.Client.Environment
{
    /// <summary>
    /// 更新管理类
    /// </summary>
    internal class UpdateManagement
    {
        #region 公共方法

        /// <summary>
        /// 执行更新
        /// </summary>
        /// <returns>表示是否更新成功</returns>
        internal static UpdateResult ExecuteUpdate()
        {
            // Declared outside the try so the parsed list is still available after both handlers;
            // each handler returns, so it is never null once execution passes the try.
            XmlDocument xmlDocument = null;
            LogManagement.WriteInfo(LanguageManagement.GetLanguageText("正在检查系统更新...", "Checking update"));

 
            // Failures map to two results: a refused or unreadable answer ends in Exit, while an
            // exception from the request itself is treated as a connection problem and asks for
            // ReLogin.
            try{
                ValueHelper vh = new ValueHelper();
                vh.SetValue("Module", string.Empty);
                string result;
                // An empty Module value is sent as the only parameter; the final false and the
                // progress caption are passed to SendRequest unchanged.
                if (!RequestManagement.SendRequest(out result, "正在获取服务器更新列表", "Galaxy.Server.Environment.UpdateManagement.GetUpdateItems", vh.GetXml(), false))
                {
                    ApplicationManagement.ReportError(null, result);
                    return UpdateResult.Exit;
                }
                try
                {
                    DataSet resultDataSet = new DataSet();
                    // The reply is read through a DataSet so rows arrive as t_Update_Items
                    // elements; malformed XML throws here and ends in Exit rather than ReLogin.
                    resultDataSet.ReadXml(new System.IO.StringReader(result));
                    DataTable infoTable = resultDataSet.Tables["t_Update_Items"];
                    xmlDocument = new XmlDocument();
                    // The document is rebuilt from the DataSet's own XML, so BuildUpdateFileList
                    // can select every t_Update_Items element by name.
                    xmlDocument.LoadXml(resultDataSet.GetXml());
                }
                catch (Exception ex)
                {
                    ApplicationManagement.ReportError(null, "获取更新信息时失败 - " + ex.Message);
                    return UpdateResult.Exit;
                }
            }
            catch
            {
                // Logged only, with no dialog; the caller is expected to act on ReLogin.
                LogManagement.WriteError("下载更新列表失败, 请 :        \n\n  - 检查网络连接后重新尝试    \n\n  - 或联系IT部                  ");
                return UpdateResult.ReLogin;
            }
            // A copy of the full server list is kept in the temp folder as updatelist.gxd before
            // any filtering.
            xmlDocument.Save(EnvironmentManagement.TempPath + "\\updatelist.gxd");
            Hashtable updateList = BuildUpdateFileList(xmlDocument);
            // A false return means a required item failed or the user chose to stop, so the whole
            // update ends in Exit.
            if (!DownloadUpdates(updateList)) return UpdateResult.Exit;
   
            // Every item in the list reached this point either installed or skipped with the
            // user's consent, so a match below means a file already loaded by this running process
            // was replaced.
            foreach (UpdateItem item in updateList.Values)
            {
                LogManagement.WriteInfo(LanguageManagement.GetLanguageText("正在更新文件", "Updatting file ") + item.Caption + "...");
                // Plain lower-case string equality, not path normalisation: the executable,
                // Galaxy.Base.dll and Galaxy.Client.Environment.dll each force Restart. The early
                // return skips the menu reset and the completion log.
                if (item.SavePath.ToLower() == Application.ExecutablePath.ToLower())
                {
                    return UpdateResult.Restart;
                }
                string galaxyBaseDll = EnvironmentManagement.AddinPath + "\\Galaxy.Base.dll";
                if (item.SavePath.ToLower() == galaxyBaseDll.ToLower())
                {
                    return UpdateResult.Restart;
                }
                string galaxyClientEnvironment = EnvironmentManagement.AddinPath + "\\Galaxy.Client.Environment.dll";
                if (item.SavePath.ToLower() == galaxyClientEnvironment.ToLower())
                {
                    return UpdateResult.Restart;
                }
            }
            // Menus are rebuilt only when something was actually updated; an empty list leaves
            // them as they are.
            if (updateList.Count > 0)
            {
                MenuManagement.Reset();
            }
            LogManagement.WriteInfo(LanguageManagement.GetLanguageText("系统更新完成", "Update completed"));
            return UpdateResult.Ok;
        }
        #endregion

        #region 内部方法
        /// <summary>
        /// 建立欲更新的项目列表
        /// </summary>
        /// <returns>Hashtable键是序号, 值是更新元素</returns>
        private static Hashtable BuildUpdateFileList(XmlDocument xmlDocument)
        {

            // Keys are running counts, 0, 1, 2 and so on, so each Hashtable holds rows in the
            // order they were added under a distinct integer key.
            Hashtable result = new Hashtable();
            XmlNodeList rowsList = xmlDocument.SelectNodes(".//t_Update_Items");
            // Holds every parsed row whether or not it needs updating, and is handed to
            // AddinManagement at the end.
            Hashtable moduleList = new Hashtable();
            foreach (XmlNode node in rowsList)
            {
                try
                {
                    UpdateItem item = new UpdateItem();
                    // Defaults apply when a child element is absent: version 1.0, required and
                    // zipped both true, and empty strings elsewhere.
                    item.Version = XmlHelper.GetChildNode(node, "ItemVersion", "1.0");
                    item.Caption = XmlHelper.GetChildNode(node, "ItemCaption", "");
                    item.IsMust = XmlHelper.GetChildNode(node, "MustUpdate", true);
                    item.IsZipped = XmlHelper.GetChildNode(node, "Zipped", true);
                    item.Name = XmlHelper.GetChildNode(node, "ItemName", "");
                    // ParsePath returns an empty string for unknown placeholders or paths outside
                    // the known roots. Such an item still passes CheckUpdate as NoFile, but
                    // DownloadUpdates skips it.
                    item.SavePath = ParsePath(XmlHelper.GetChildNode(node, "ItemSavePath", string.Empty));
                    item.Module = XmlHelper.GetChildNode(node, "ModuleName", "");
                    item.DownloadUrl = XmlHelper.GetChildNode(node, "ItemDownloadUrl", "");
                    // Added before the version check, so the module list includes items that are
                    // already current.
                    moduleList.Add(moduleList.Count, item);
                    // A row that throws anywhere above, for example in ParsePath, is dropped from
                    // both tables by the empty catch.
                    if (CheckUpdate(item))
                    {
                        result.Add(result.Count, item);
                    }
                }
                catch
                {
                }
            }

            // Passed even when no update is needed, so AddinManagement sees the server's full
            // module list on every run.
            AddinManagement.setModuleList(moduleList);

            return result;
        }

        /// <summary>
        /// 检查是否需要更新
        /// </summary>
        /// <param name="objItem">需要检查的更新对象</param>
        /// <returns>检查结果</returns>
        private static bool CheckUpdate(UpdateItem objItem)
        {
            // Exactly four dotted parts are expected. The default version 1.0 splits into two
            // parts, so a row with no ItemVersion is never updated.
            string[] updateVersions = objItem.Version.Split('.');
            if (updateVersions.Length < 4) return false; //非法的版本格式, 无法检查

            //取出目标版本号
            string updateMajor = updateVersions[0];
            string updateMinor = updateVersions[1];
            string updateBuild = updateVersions[2];
            string updatePrivate = updateVersions[3];

            CompareVersionResult compareResult = CompareFileVersion(objItem.SavePath, updateMajor, updateMinor, updateBuild, updatePrivate);
            // Required items update when the file is older or missing. Optional items also need
            // the current user's permission for the item's Name. Equal, New and NotSupport never
            // update.
            if (objItem.IsMust)
            {
                if (compareResult == CompareVersionResult.Old || compareResult == CompareVersionResult.NoFile)
                {
                    return true;
                }
                return false;
            }
            else
            {
                return (compareResult == CompareVersionResult.Old || compareResult == CompareVersionResult.NoFile) && UserManagement.CurrentUser.IsDllInPetmisstion(objItem.Name);
            }
        }

        /// <summary>
        /// 比较要被更新的当前文件和目标文件的版本号
        /// </summary>
        /// <param name="strFileName"></param>
        /// <param name="strDstMajor"></param>
        /// <param name="strDstMinor"></param>
        /// <param name="strDstBuild"></param>
        /// <param name="strDstPrivate"></param>
        /// <returns>比较结果</returns>
        private static CompareVersionResult CompareFileVersion(string strFileName, string strDstMajor, string strDstMinor, string strDstBuild, string strDstPrivate)
        {
            string strDstFileName = strFileName;
            // A missing file, an unsupported read or any exception in the comparers is reported as
            // NoFile, which CheckUpdate treats as needing a download.
            if (File.Exists(strDstFileName))
            {
                try
                {
                    // .exe files share the DLL reader because both carry Win32 version resources.
                    // .gxd files keep their version in XML. Any other existing file is NotSupport
                    // and is never replaced.
                    switch (Path.GetExtension(strDstFileName).ToLower())
                    {
                        case ".dll":
                            return CompareDllFileVersion(strDstFileName, strDstMajor, strDstMinor, strDstBuild, strDstPrivate);
                        case ".exe":
                            return CompareDllFileVersion(strDstFileName, strDstMajor, strDstMinor, strDstBuild, strDstPrivate);
                        case ".gxd":
                            return CompareXmlFileVersion(strDstFileName, strDstMajor, strDstMinor, strDstBuild, strDstPrivate);
                        default:
                            return CompareVersionResult.NotSupport;
                    }
                }
                catch
                {
                    return CompareVersionResult.NoFile;
                }
            }
            else
            {
                return CompareVersionResult.NoFile;
            }
        }


        /// <summary>
        /// 比较要被更新的当前XML文件和目标XML文件的版本号
        /// </summary>
        /// <param name="strDstFileName"></param>
        /// <param name="strDstMajor"></param>
        /// <param name="strDstMinor"></param>
        /// <param name="strDstBuild"></param>
        /// <param name="strDstPrivate"></param>
        /// <returns>比较结果</returns>
        private static CompareVersionResult CompareXmlFileVersion(string strDstFileName, string strDstMajor, string strDstMinor, string strDstBuild, string strDstPrivate)
        {
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(strDstFileName);
                // Reads the root element's version attribute, defaulting to 1.0.0.0. Missing build
                // and private parts default to 0, so 2.1 compares as 2.1.0.0.
                string[] updateVersions = XmlHelper.GetAttribute(xmlDocument.DocumentElement, "version", "1.0.0.0").Split('.');
                //取出目标版本号
                string updateMajor = updateVersions[0];
                string updateMinor = updateVersions[1];
                string updateBuild = "0";
                string updatePrivate = "0";
                if (updateVersions.Length >=3)
                {
                    updateBuild = updateVersions[2];
                }
                if (updateVersions.Length >= 4)
                {
                    updatePrivate = updateVersions[3];
                }
                return CompareVersion(updateMajor, updateMinor, updateBuild, updatePrivate, strDstMajor, strDstMinor, strDstBuild, strDstPrivate);
            }
            catch { }
            return CompareVersionResult.NoFile;
        }

        /// <summary>
        /// 比较要被更新的当前DLL文件和目标DLL文件的版本号
        /// </summary>
        /// <param name="strDstFileName"></param>
        /// <param name="strDstMajor"></param>
        /// <param name="strDstMinor"></param>
        /// <param name="strDstBuild"></param>
        /// <param name="strDstPrivate"></param>
        /// <returns>比较结果</returns>
        private static CompareVersionResult CompareDllFileVersion(string strDstFileName, string strDstMajor, string strDstMinor, string strDstBuild, string strDstPrivate)
        {
            try
            {
                // Major and minor come from the product version, while build and private come from
                // the file version. These four numbers are compared against the server's four
                // parts.
                FileVersionInfo updateDllFileVersion = FileVersionInfo.GetVersionInfo(strDstFileName);
                return CompareVersion(updateDllFileVersion.ProductMajorPart.ToString(), updateDllFileVersion.ProductMinorPart.ToString(), updateDllFileVersion.FileBuildPart.ToString(), updateDllFileVersion.FilePrivatePart.ToString(), strDstMajor, strDstMinor, strDstBuild, strDstPrivate);
            }
            catch { }
            return CompareVersionResult.NoFile;
        }

        /// <summary>
        /// 版本号比较
        /// </summary>
        /// <param name="strSrcMajor">源文件大版本号</param>
        /// <param name="strSrcMinor">源文件小版本号</param>
        /// <param name="strSrcBuild">源文件内部版本号</param>
        /// <param name="strSrcPrivate">源文件私有版本号</param>
        /// <param name="strDstMajor">目标文件大版本号</param>
        /// <param name="strDstMinor">目标文件小版本号</param>
        /// <param name="strDstBuild">目标文件内部版本号</param>
        /// <param name="strDstPrivate">目标文件私有版本号</param>
        /// <returns>比较结果</returns>
        private static CompareVersionResult CompareVersion(string strSrcMajor, string strSrcMinor, string strSrcBuild, string strSrcPrivate, string strDstMajor, string strDstMinor, string strDstBuild, string strDstPrivate)
        {
            // Source means the installed file and destination means the server's version.
            // Non-numeric text throws FormatException, which the calling reader turns into NoFile.
            int srcMajor = Convert.ToInt32(strSrcMajor);
            int srcMinor = Convert.ToInt32(strSrcMinor);
            int srcBuild = Convert.ToInt32(strSrcBuild);
            int srcPrivate = Convert.ToInt32(strSrcPrivate);
            int dstMajor = Convert.ToInt32(strDstMajor);
            int dstMinor = Convert.ToInt32(strDstMinor);
            int dstBuild = Convert.ToInt32(strDstBuild);
            int dstPrivate = Convert.ToInt32(strDstPrivate);

            if (srcMajor < dstMajor)
            {
                return CompareVersionResult.Old;
            }
            else if (srcMajor == dstMajor)
            {
                if (srcMinor < dstMinor)
                {
                    return CompareVersionResult.Old;
                }
                else if (srcMinor == dstMinor)
                {
                    if (srcBuild < dstBuild)
                    {
                        return CompareVersionResult.Old;
                    }
                    else if (srcBuild == dstBuild)
                    {
                        if (srcPrivate < dstPrivate)
                        {
                            return CompareVersionResult.Old;
                        }
                        else if (srcPrivate == dstPrivate)
                        {
                            return CompareVersionResult.Equal;
                        }
                        else
                        {
                            return CompareVersionResult.New;
                        }
                    }
                    else
                    {
                        return CompareVersionResult.New;
                    }
                }
                else
                {
                    return CompareVersionResult.New;
                }
            }
            else
            {
                return CompareVersionResult.New;
            }
        }
        /// <summary>
        /// Turns a slash-separated download URL into an absolute HTTP address. A leading %SERVER%
        /// is replaced by the server's base address, any other % placeholder yields an empty
        /// string, and anything else is returned unchanged.
        /// </summary>
        private static string ParseUrlPath(string desPath)
        {
            string result = string.Empty;
            string[] paths = desPath.Split('/');

            string httpAdderss = "";
            if (EnvironmentManagement.ServerAddress.ToLower().StartsWith("tcp://"))
            {
                httpAdderss = EnvironmentManagement.ServerAddress.Replace("tcp://", "");
                int index = httpAdderss.IndexOf(":");
                if (index > 0)
                {
                    int end = httpAdderss.IndexOf("/", index);
                    // With no slash after the port, the port runs to the end of the string.
                    if (end < 0) end = httpAdderss.Length;
                    httpAdderss = "http://" + httpAdderss.Replace(httpAdderss.Substring(index, end - index), ":80");
                }
            }
            else
            {
                httpAdderss = EnvironmentManagement.ServerAddress;
            }


            if (paths.Length == 0)
            {
                return string.Empty;
            }
            if (paths[0].StartsWith("%"))
            {
                string tmp = paths[0].ToUpper();
                if (Convert.ToString(tmp) == "%SERVER%")
                {
                    return string.Format("{0}/{1}", httpAdderss, string.Join("/", paths, 1, paths.Length - 1));
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                return desPath;
            }
        }
        /// <summary>
        /// 解析带%ROOT%, %DATA%等符号的路径, 返回实际的路径
        /// </summary>
        /// <param name="desPath">目标路径, 以反斜线分隔</param>
        /// <returns>解析后的路径</returns>
        private static string ParsePath(string desPath)
        {
            string result = string.Empty;
            // The placeholder, if any, must be the first backslash-separated segment. The
            // remaining segments are rejoined under the matching base folder.
            string[] paths = desPath.Split('\\');
            if (paths.Length == 0)
            {
                return string.Empty;
            }
            // Each known placeholder maps to one EnvironmentManagement folder, and CombineUnder
            // rejects results that climb out of it. Unknown placeholders give an empty string,
            // which DownloadUpdates treats as nothing to install.
            if (paths[0].StartsWith("%"))
            {
                switch (paths[0].ToUpper())
                {
                    case "%ROOT%":
                        {
                            return CombineUnder(EnvironmentManagement.AddinPath, paths);
                        }
                    case "%DATA%":
                        {
                            return CombineUnder(EnvironmentManagement.DataPath, paths);
                        }
                    case "%STARTUPONCE%":
                        {
                            return CombineUnder(EnvironmentManagement.StartupOncePath, paths);
                        }
                    case "%STARTUP%":
                        {
                            return CombineUnder(EnvironmentManagement.StartupPath, paths);
                        }
                    default:
                        return string.Empty;
                }
            }
            else
            {
                // An empty ItemSavePath passes through as empty and is skipped at download time.
                if (desPath.Length == 0)
                {
                    return desPath;
                }
                // A literal path is kept only if it lies inside one of these five folders; empty
                // roots are ignored, and anything else becomes an empty string.
                string[] roots = { EnvironmentManagement.AddinPath, EnvironmentManagement.DataPath, EnvironmentManagement.StartupOncePath, EnvironmentManagement.StartupPath, Application.StartupPath };
                foreach (string root in roots)
                {
                    if (!string.IsNullOrEmpty(root) && IsUnder(root, desPath))
                    {
                        return desPath;
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// For example, base C:\App with segments %ROOT%, Plugins and a.dll gives
        /// C:\App\Plugins\a.dll. With segments %ROOT%, .. and x.dll, the full path resolves outside
        /// C:\App and an empty string is returned.
        /// </summary>
        private static string CombineUnder(string basePath, string[] paths)
        {
            string combined = string.Format("{0}\\{1}", basePath, string.Join("\\", paths, 1, paths.Length - 1));
            return IsUnder(basePath, combined) ? combined : string.Empty;
        }

        private static bool IsUnder(string basePath, string path)
        {
            // A trailing separator is forced so that C:\App does not count as containing
            // C:\Application\x. An empty base falls back to the root of the current drive.
            // GetFullPath resolves .. segments before the prefix test.
            string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "\\" : basePath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        ///<returns>是否成功</returns>
        private static bool DownloadUpdates(Hashtable updateList)
        {
            // With nothing to fetch, no progress form is shown and the update counts as
            // successful.
            if (updateList.Count == 0) return true;
            UpdateForm frmUpdate = new UpdateForm(updateList);
            frmUpdate.Show();
            // Lets the newly shown form paint, because the downloads below run on the UI thread.
            System.Windows.Forms.Application.DoEvents();

            foreach (UpdateItem item in updateList.Values)
            {
                try
                {
                    frmUpdate.StartUpdateItem(item);
                    // Items whose save path could not be resolved are marked finished without any
                    // download.
                    if (item.SavePath == string.Empty)
                    {
                        frmUpdate.EndUpdateItem(item);
                        continue;
                    }

                    frmUpdate.SetInfoText(LanguageManagement.GetLanguageText("正在更新:", "Updating:") + item.Caption);
                    // A stale backup from an earlier run is removed so the later move of the
                    // current file to .backup does not collide.
                    if (File.Exists(item.SavePath + ".backup"))
                    {
                        File.Delete(item.SavePath + ".backup");
                    }
                    try
                    {
                        HttpWebRequest webRequest = ((HttpWebRequest)(System.Net.WebRequest.Create(ParseUrlPath(item.DownloadUrl))));
                        CredentialHelper objCredentialHelper = null;
                        NetworkCredential objNetworkCredential = null;
                        // Credentials are attached only when a server credential ID is configured.
                        // An empty stored user name aborts this item through the outer handler.
                        if (EnvironmentManagement.ServerCredentialID != "")
                        {
                            objCredentialHelper = new CredentialHelper();
                            if (objCredentialHelper.CredentialList[EnvironmentManagement.ServerCredentialID].CredentialName == "")
                                throw new Exception("无法获取身份凭证，不能登录！");
                            objNetworkCredential = new NetworkCredential(objCredentialHelper.CredentialList[EnvironmentManagement.ServerCredentialID].CredentialName,
                                                             objCredentialHelper.CredentialList[EnvironmentManagement.ServerCredentialID].CredentialPassword,
                                                             objCredentialHelper.CredentialList[EnvironmentManagement.ServerCredentialID].CredentialDomain);
                            webRequest.Credentials = objNetworkCredential;
                        }


                        WebResponse webResponse = webRequest.GetResponse();
                        Stream resStream = webResponse.GetResponseStream();
                        // A leftover partial download is removed first, because CreateNew below
                        // throws if the file already exists.
                        if (File.Exists(item.SavePath + ".download"))
                        {
                            File.Delete(item.SavePath + ".download");
                        }
                        FileStream fileStream = new FileStream(item.SavePath + ".download", FileMode.CreateNew, FileAccess.Write);
                        try
                        {
                            long transfered = 0;
                            long length = webResponse.ContentLength;
                            // An unknown length of -1, or one over int.MaxValue, becomes
                            // int.MaxValue, so the loop then runs until Read returns 0. The buffer
                            // is at most 8192 bytes.
                            length = (length == -1 || length > int.MaxValue) ? int.MaxValue : length;
                            byte[] buffer = new byte[Math.Min(8192, (int)length)];
                            frmUpdate.SetProgressBarMax(Convert.ToInt32(Math.Ceiling((decimal)(length / 1024))));
                            frmUpdate.SetProgressBarPosition(0);
                            int lastRead = -1;
                            // Stops when the stream reports end of data or the expected byte count
                            // is reached. Progress is shown in whole kilobytes.
                            while ((lastRead != 0) && (transfered < length))
                            {
                                lastRead = resStream.Read(buffer, 0, buffer.Length);
                                fileStream.Write(buffer, 0, lastRead);
                                transfered += lastRead;
                                frmUpdate.SetProgressBarPosition(Convert.ToInt32(Math.Ceiling((decimal)(transfered / 1024))));
                            }
                            // Compared with the server's reported length, so a short transfer
                            // raises an error. When the length was unknown (-1), this check cannot
                            // fire.
                            if (transfered < webResponse.ContentLength)
                            {
                                throw new IOException(LanguageManagement.GetLanguageText("连接已断开, 文件未下载完整", "The connection closed before the file was complete"));
                            }
                        }
                        catch (Exception ex)
                        {
                            frmUpdate.SetInfoText(LanguageManagement.GetLanguageText("下载文件时发生错误:", "Download file error:") + ex.Message);
                            frmUpdate.EndUpdateItem(item);
                            // Rethrown after marking the item finished on the form, so the outer
                            // handlers below restore the backup. The finally block still closes
                            // both streams and the response.
                            throw;
                        }
                        finally
                        {
                            if (fileStream != null)
                            {
                                fileStream.Close();
                            }
                            resStream.Close();
                            webResponse.Close();
                            objNetworkCredential = null;
                            objCredentialHelper = null;
                        }
                        // The installed file is moved aside rather than deleted, so it can be
                        // restored if unpacking or the final move fails.
                        if (File.Exists(item.SavePath))
                        {
                            File.Move(item.SavePath, item.SavePath + ".backup");
                        }
                        // Zipped items are unpacked from the .download file to the save path, and
                        // the archive is then deleted. Plain items are simply renamed into place.
                        if (!item.IsZipped)
                        {
                            File.Move(item.SavePath + ".download", item.SavePath);
                        }
                        else
                        {
                            ToolsManagement.DecompressFile(item.SavePath + ".download", item.SavePath);
                            File.Delete(item.SavePath + ".download");
                        }
                        frmUpdate.EndUpdateItem(item);
                    }
                    catch (WebException webEx)
                    {
                        // Network failures are logged and shown on the form, then the old file is
                        // put back if the target was not yet replaced.
                        LogManagement.WriteError(String.Format(LanguageManagement.GetLanguageText("更新文件 {0} 失败:{1}", "Update file {0} failed:{1}"), item.SavePath, webEx.Message));
                        frmUpdate.SetInfoText(String.Format(LanguageManagement.GetLanguageText("更新文件 {0} 失败:{1}", "Update file {0} failed:{1}"), item.SavePath, webEx.Message));
                        try
                        {
                            if (File.Exists(item.SavePath + ".backup") && !File.Exists(item.SavePath))
                            {
                                File.Move(item.SavePath + ".backup", item.SavePath);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogManagement.WriteError(String.Format(LanguageManagement.GetLanguageText("保存文件 {0} 失败:{1}", "Save file {0} failed:{1}"), item.SavePath, ex.Message));
                            frmUpdate.SetInfoText(String.Format(LanguageManagement.GetLanguageText("保存文件 {0} 失败:{1}", "Save file {0} failed:{1}"), item.SavePath, ex.Message));
                        }
                        // Rethrown as a plain Exception. A throw from inside a catch block is not
                        // handled by the sibling catch below, so it goes straight to the per-item
                        // handler.
                        throw new Exception(webEx.Message);
                    }
                    catch (Exception)
                    {
                        // Any other failure, including errors while unpacking, deletes whatever
                        // sits at the save path and puts the backup back in its place.
                        if (File.Exists(item.SavePath + ".backup"))
                        {
                            if (File.Exists(item.SavePath))
                            {
                                File.Delete(item.SavePath);
                            }
                            File.Move(item.SavePath + ".backup", item.SavePath);
                        }
                        throw;
                    }
                    finally
                    {
                        // Runs on success and on failure. Any backup still present is moved into
                        // the temp folder under the file's own name plus .backup.
                        if (File.Exists(item.SavePath + ".backup"))
                        {
                            try
                            {
                                string backUpName = item.SavePath.Substring(item.SavePath.LastIndexOf("\\") + 1) + ".backup";
                                // If the move throws, for example because a file of that name
                                // already exists in the temp folder, the error is only logged and
                                // the .backup stays beside the target.
                                File.Move(item.SavePath + ".backup", EnvironmentManagement.TempPath + "\\" + backUpName);
                            }
                            catch (Exception ex)
                            {
                                LogManagement.WriteError(String.Format(LanguageManagement.GetLanguageText("删除备份文件 {0}.backup 失败:{1}", "Delete file {0}.backup failed:{1}"), item.SavePath, ex.Message));
                                frmUpdate.SetInfoText(String.Format(LanguageManagement.GetLanguageText("删除备份文件 {0}.backup 失败:{1}", "Delete file {0}.backup failed:{1}"), item.SavePath, ex.Message));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    string Warning = string.Format(LanguageManagement.GetLanguageText("更新{0}失败。", "Update {0} failed."), item.Caption);
                    LogManagement.WriteWarning(Warning + "-" + ex.Message);
                    frmUpdate.SetInfoText(Warning + "-" + ex.Message);
                    // A failed required item stops the whole update, and ExecuteUpdate returns
                    // Exit. A failed optional item lets the user choose: No stops the update, Yes
                    // moves on to the next item.
                    if (item.IsMust)
                    {
                        MessageBox.Show(null, Warning + LanguageManagement.GetLanguageText("请查看网络连接或联系IT部.\n\n由于关键模块更新不成功，系统将退出.", "Update important module failed, system will be close."), EnvironmentManagement.ProductCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        frmUpdate.Close();
                        return false;
                    }
                    else
                    {
                        if (MessageBox.Show(null, Warning + "\n\n" + LanguageManagement.GetLanguageText("系统运行可能不正确,是否继续运行", "System maybe has a mistake, Continue running?"),
                                            EnvironmentManagement.ProductCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            frmUpdate.Close();
                            return false;
                        }
                    }
                }
            }
            // Reached only when every item either succeeded or its failure was accepted by the
            // user.
            frmUpdate.Close();
            return true;
        }
        #endregion

    }
}
