/*
 * Reads credential entries from an encrypted file under the data path. EncryptionHelper decrypts
 * the file to text, the text is parsed as XML, and each Credential element becomes a
 * CredentialInfo keyed by its ID attribute. The constructor loads the file once, and
 * LoadCredentialFile can be called again to reload, replacing the dictionary exposed through
 * CredentialList each time. Failures are logged rather than thrown, so callers learn of them only
 * from the false return value.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using Galaxy.Base.Common;

namespace Galaxy.Client.Environment.Common
{
    /// <summary>
    /// 数据库加密信息
    /// </summary>
    class CredentialInfo
    {
        #region 字段变量
        private string _CredentialName;// 用户名
        private string _CredentialPassword;//用户密码
        private string _CredentialDomain;//用户域名
        #endregion
        #region 属性集 CredentialName / CredentialPassword / CredentialDomain
        /// <summary>
        /// 用户名
        /// </summary>
        internal string CredentialName
        {
            get { return _CredentialName; }
            set { _CredentialName = value; }
        }
        /// <summary>
        /// 用户密码
        /// </summary>
        internal string CredentialPassword
        {
            get { return _CredentialPassword; }
            set { _CredentialPassword = value; }
        }
        /// <summary>
        /// 用户域名
        /// </summary>
        internal string CredentialDomain
        {
            get { return _CredentialDomain; }
            set { _CredentialDomain = value; }
        }
        #endregion
    }

    /// <summary>
    /// 数据库加密信息使用帮助类
    /// </summary>
    class CredentialHelper
    {
        /// <summary>
        /// 加密文件路径（Credential.gxd）
        /// </summary>
        private string _CredentialFilePath = EnvironmentManagement._dataPath + "\\Credential.gxd";
        /// <summary>
        /// Keyed by the value XmlHelper.GetAttribute returns for each Credential element's ID
        /// attribute.
        /// </summary>
        private IDictionary<string, CredentialInfo> _CredentialInfoList;// 加密信息列表
        private XmlDocument _xdXml;// 加密文件的XML节点

        /// <summary>
        /// 初始化加密信息使用帮助类的实例
        /// </summary>
        internal CredentialHelper()
        {
            // The path field initializer runs before this constructor body, so _CredentialFilePath
            // is already built when the file is loaded.
            LoadCredentialFile();
        }
        /// <summary>
        /// 加载加密文件
        /// </summary>
        /// <returns></returns>
        internal bool LoadCredentialFile()
        {
            try
            {
                // The dictionary is replaced before any check. After a failed load, CredentialList
                // therefore holds either an empty list or only the entries added before the
                // failure, never the previous load's entries.
                _CredentialInfoList = new Dictionary<string, CredentialInfo>();

                // A missing file is raised as an exception so it goes through the same
                // log-and-return-false path as every other error.
                if (!File.Exists(_CredentialFilePath))
                {
                    throw (new Exception("加密文件不存在！"));
                }

                _xdXml = new XmlDocument();

                // A null result from decryption is treated as a failed load.
                string strCredentialContent = EncryptionHelper.DecryptTextFromFile(_CredentialFilePath);
                if (strCredentialContent == null)
                {
                    throw (new Exception("加密内容获取失败！"));
                }
                _xdXml.LoadXml(strCredentialContent);
                // 初始化加密信息列表
                XmlNodeList xnlList = _xdXml.SelectNodes(".//Credential");
                XmlNode xnTemp;
                CredentialInfo ciTemp;
                string strTempID;
                // 循环加载加密信息
                for (int i = 0; i < xnlList.Count; i++)
                {
                    // 获取节点属性
                    strTempID = XmlHelper.GetAttribute(xnlList[i], "ID", "");
                    ciTemp = new CredentialInfo();
                    // ".//" finds the first matching descendant at any depth below the Credential
                    // element, not only direct children. A missing element gives an empty string
                    // instead of null, and the same holds for password and domain.
                    xnTemp = xnlList[i].SelectSingleNode(".//CredentialName");
                    if (xnTemp == null)
                    {
                        ciTemp.CredentialName = "";
                    }
                    else
                    {
                        ciTemp.CredentialName = xnTemp.InnerText;
                    }
                    xnTemp = xnlList[i].SelectSingleNode(".//CredentialPassword");
                    if (xnTemp == null)
                    {
                        ciTemp.CredentialPassword = "";
                    }
                    else
                    {
                        ciTemp.CredentialPassword = xnTemp.InnerText;
                    }
                    xnTemp = xnlList[i].SelectSingleNode(".//CredentialDomain");
                    if (xnTemp == null)
                    {
                        ciTemp.CredentialDomain = "";
                    }
                    else
                    {
                        ciTemp.CredentialDomain = xnTemp.InnerText;
                    }
                    // Add throws on a duplicate ID, which ends the load in the catch block with
                    // false; entries added before the duplicate stay in the list.
                    _CredentialInfoList.Add(strTempID, ciTemp);
                }
                return true;
            }
            catch (Exception e)
            {
                // Only the XML document is cleared here; the partly filled dictionary is kept.
                _xdXml = null;
                LogManagement.WriteError("获取加密文件时出错：" + e.Message);
                return false;
            }
        }

        /// <summary>
        /// 加密信息列表
        /// </summary>
        internal IDictionary<string, CredentialInfo> CredentialList
        {
            get { return _CredentialInfoList; }
        }
    }
}
