/*
 * Extends ValueCollection with values that expire and with an XML form of the collection. SetValue
 * with a minute count records an expiry time for a name in _ValueInactiveTime. GetValue<T> drops
 * expired names when read, and ClearInactiveCache and ClearCache remove them in bulk. GetXml and
 * Save write only names without an expiry, each value turned into text. Load and LoadXml read item
 * nodes back as strings, and Load also decrypts nodes marked encrypt through EncryptionHelper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Galaxy.Base.Common
{
    /// <summary>
    /// 配置参数信息对象
    /// </summary>
    [Serializable]
    public class ValueHelper : ValueCollection
    {

        /// <summary>
        /// Lowered names of temporary values mapped to their expiry time; a name with no entry
        /// never expires.
        /// </summary>
        private IDictionary<string, DateTime> _ValueInactiveTime;
        /// <summary>
        /// Element and attribute names of the XML form: a Values root holding item nodes that carry
        /// a key attribute.
        /// </summary>
        protected struct MyConsts
        {
            internal const string rootName = "Values";
            internal const string item = "item";
            internal const string key = "key";
            internal const string data = "data";
            internal const string encrypt = "encrypt";
        }
        /// <summary>
        /// 配置参数信息对象
        /// </summary>

        public ValueHelper()
            : base()
        {
            _ValueInactiveTime = new Dictionary<string, DateTime>();
        }

        /// <summary>
        /// 配置参数信息对象
        /// </summary>
        public ValueHelper(string strXmlData)
            : this()
        {
            LoadXml(strXmlData);
        }

        /// <summary>
        /// 获取变量的配置信息
        /// </summary>
        /// <returns></returns>
        public string GetXml()
        {
            XmlDocument doc = XmlHelper.CreateDocument(MyConsts.rootName, "", "");

            foreach (string memberName in _valueBuffer.Keys)
            {
                if (!_ValueInactiveTime.ContainsKey(memberName))
                {
                    // Values are written with Convert.ToString, so their types are lost: a stored
                    // int 5 comes back from LoadXml as "5", which GetValue(name, 0) converts but
                    // GetValue<int> cannot cast.
                    XmlHelper.AppendAttribute(XmlHelper.AppendChildNode(doc.DocumentElement, MyConsts.item, Convert.ToString(_valueBuffer[memberName]), "", ""), MyConsts.key, memberName);
                }
            }
            return doc.InnerXml;
        }

        /// <summary>
        /// 载入配置文件
        /// </summary>
        /// <param name="strFileName">配置文件</param>
        public void Load(string strFileName)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(strFileName);
                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                {
                    string strMemberName = XmlHelper.GetAttribute(node, MyConsts.key, "");
                    // Text is decrypted only when the encrypt attribute reads true and the text is
                    // not blank; other nodes keep their text as it is.
                    string strValue = XmlHelper.GetAttribute(node, MyConsts.encrypt, false) && !string.IsNullOrWhiteSpace(node.InnerText) ? EncryptionHelper.DecryptText(node.InnerText) : node.InnerText;
                    // Add, not replace: a name already in the collection or repeated in the file
                    // throws, and the error is rewrapped, so loading twice into one instance
                    // fails.
                    _valueBuffer.Add(strMemberName.ToLower(), strValue);
                }
            }
            catch (Exception er)
            {
                throw new Exception("载入设置时发生错误（" + er.Message + "）");
            }
        }

        /// <summary>
        /// 保存配置文件
        /// </summary>
        /// <param name="strFileName">配置文件</param>
        public void Save(string strFileName)
        {
            XmlDocument doc = XmlHelper.CreateDocument(MyConsts.rootName, "", "");
            foreach (string memberName in _valueBuffer.Keys)
            {
                if (!_ValueInactiveTime.ContainsKey(memberName))
                {
                    XmlHelper.AppendAttribute(XmlHelper.AppendChildNode(doc.DocumentElement, MyConsts.item, Convert.ToString(_valueBuffer[memberName]), "", ""), MyConsts.key, memberName);
                }
            }
            doc.Save(strFileName);
        }

        /// <summary>
        /// 载入变量的配置信息
        /// </summary>
        /// <returns></returns>
        public void LoadXml(string strXmlData)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(strXmlData);
                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                {
                    string strMemberName = XmlHelper.GetAttribute(node, MyConsts.key, "");
                    // Unlike Load, nothing is decrypted; text is stored exactly as found.
                    string strValue = node.InnerText;
                    _valueBuffer.Add(strMemberName.ToLower(), strValue);
                }
            }
            catch (Exception er)
            {
                throw new Exception("载入设置时发生错误（" + er.Message + "）");
            }
        }

        /// <summary>
        /// 清除所有设置为暂存的变量
        /// <para>若要真正恢复数据溢出时数据清理功能，关闭程序时执行此函数即可</para>
        /// </summary>
        public void ClearCache()
        {
            //清除所有设置为暂存模式的数据
            foreach (string strKey in _ValueInactiveTime.Keys)
            {
                // Removes every temporary value, expired or not.
                if (_valueBuffer.ContainsKey(strKey))
                {
                    _valueBuffer.Remove(strKey);
                }
            }
            _ValueInactiveTime.Clear();
        }
        /// <summary>
        /// 清除所有已超期的暂存变量
        /// <para>若要清除所有设置为暂存模式的变量，请调用 ClearCache </para>
        /// </summary>
        public void ClearInactiveCache()
        {
            IList<String> lstRemove = new List<String>();
            //查找所有超期的暂存模式数据
            foreach (string strKey in _ValueInactiveTime.Keys)
            {
                // Expired names are collected first and removed in a second pass, since removing
                // from the dictionary while enumerating its keys would throw.
                if (_ValueInactiveTime[strKey] < DateTime.Now)
                {
                    lstRemove.Add(strKey);
                }
            }

            //清除超期的数据
            foreach (string memberName in lstRemove)
            {
                if (_ValueInactiveTime[memberName] < DateTime.Now)
                {
                    if (_valueBuffer.ContainsKey(memberName))
                    {
                        _valueBuffer.Remove(memberName);
                    }
                    _ValueInactiveTime.Remove(memberName);
                }
            }
        }
        /// <summary>
        /// 设置变量值,并设置变量的失效时间
        /// </summary>
        /// <typeparam name="T">变量类型</typeparam>
        /// <param name="strValueName">变量名</param>
        /// <param name="objValue">变量值</param>
        /// <param name="iMinute">变量的失效时长,为0时会在下一次使用前清空(所以基本不可能为0)</param>
        public void SetValue<T>(string strValueName, T objValue, int iMinute)
        {
            strValueName = strValueName.ToLower();
            // The two-argument setter never touches expiry, so using it later on a temporary name
            // keeps the old expiry; only this overload sets or renews it.
            SetValue<T>(strValueName, objValue);
            if (_ValueInactiveTime.ContainsKey(strValueName))
            {
                // Expiry is counted from the call: 30 minutes means the value is dropped on the
                // first read after that time; 0 or a negative count makes it expire at once.
                _ValueInactiveTime[strValueName] = DateTime.Now.AddMinutes(iMinute);
            }
            else
            {
                _ValueInactiveTime.Add(strValueName, DateTime.Now.AddMinutes(iMinute));
            }
        }
        /// <summary>
        /// 获取变量值
        /// </summary>
        /// <typeparam name="T">变量类型</typeparam>
        /// <param name="strValueName">变量名</param>
        /// <returns></returns>
        public new T GetValue<T>(string strValueName)
        {
            // Hides rather than overrides the base method, so calls through a ValueCollection
            // reference, the indexer and the typed GetValue overloads all skip the expiry check.
            try
            {
                strValueName = strValueName.ToLower();
                //如变量存在时
                if (_valueBuffer.ContainsKey(strValueName))
                {
                    //如不为无限期变量时
                    if (_ValueInactiveTime.ContainsKey(strValueName))
                    {
                        //如超出失效变量时,清除此变量,并返回默认值
                        if (_ValueInactiveTime[strValueName] < DateTime.Now)
                        {
                            _ValueInactiveTime.Remove(strValueName);
                            _valueBuffer.Remove(strValueName);
                            return default(T);
                        }
                    }
                    // Same plain cast as the base version; a value of another type gives
                    // default(T).
                    return (T)_valueBuffer[strValueName];
                }
                return default(T);
            }
            catch
            {
                return default(T);
            }
        }
    }
}
