/*
 * Static helpers build XmlDocument objects from a root name, an optional namespace and a
 * declaration header, add child elements and attributes, and read attributes or child text with
 * typed defaults. Document creation runs through three CreateDocument overloads: no header type,
 * then a head type, then a literal header string, which assembles the XML text and parses it.
 * Overloads taking only a parent node take its OwnerDocument and forward to the variants with an
 * explicit document. Typed readers call the string reader with an empty default, treat blank text
 * as missing, convert with Convert, and turn any exception into the caller's default.
 */
using System;
using System.Xml;

namespace Galaxy.Base.Common
{
    /// <summary>
    /// XML操作类
    /// </summary>
    public class XmlHelper
    {
        #region 私有字段

        //XML头文件-GB2312-GBK
        private const string XML_DEFAULT_HEAD = "<?xml version=\"1.0\" encoding=\"gb2312\"?>";

        //XML头文件-UTF8
        private const string XML_UTF8_HEAD = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";

        //XML头文件-Unicode
        private const string XML_Unicode_HEAD = "<?xml version=\"1.0\" encoding=\"unicode\"?>";

        #endregion 私有字段

        #region 构造函数

        static XmlHelper()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public XmlHelper()
        {
        }

        #endregion 构造函数

        #region 公有方法

        /// <summary>
        /// 创建xml文件
        /// </summary>
        /// <param name="strRootName">根节点名称（可能会包含命名空间前缀）</param>
        /// <param name="strPrefix">命名空间前缀</param>
        /// <param name="strNamesapceURI">命名空间URI</param>
        /// <returns>返回XmlDocument对象</returns>
        public static XmlDocument CreateDocument(string strRootName, string strPrefix = "", string strNamesapceURI = "")
        {
            // Callers that give no head type get the gb2312 declaration.
            return CreateDocument(strRootName, XmlHeadType.GB2312, strPrefix, strNamesapceURI);
        }

        /// <summary>
        /// 创建xml文件
        /// </summary>
        /// <param name="strRootName">根节点名称（可能会包含命名空间前缀）</param>
        /// <param name="headType">类型类型</param>
        /// <param name="strPrefix">命名空间前缀</param>
        /// <param name="strNamesapceURI">命名空间URI</param>
        /// <returns>返回XmlDocument对象</returns>
        public static XmlDocument CreateDocument(string strRootName, XmlHeadType headType, string strPrefix = "", string strNamesapceURI = "")
        {
            // Maps each head type to a declaration string: UTF8 and CTM share the utf-8 header,
            // None gives no declaration, and GB2312 and WriteEncoding get the gb2312 header; 不生成
            // has the same value as None, so it takes the None branch.
            switch (headType)
            {
                case XmlHeadType.GB2312:
                    return CreateDocument(strRootName, XML_DEFAULT_HEAD, strPrefix, strNamesapceURI);
                case XmlHeadType.Unicode:
                    return CreateDocument(strRootName, XML_Unicode_HEAD, strPrefix, strNamesapceURI);
                // With an empty header the parsed text begins with the newline before the root;
                // whitespace before the root is allowed when there is no declaration, so parsing
                // still succeeds.
                case XmlHeadType.None:
                    return CreateDocument(strRootName, string.Empty, strPrefix, strNamesapceURI);
                case XmlHeadType.UTF8:
                case XmlHeadType.CTM:
                    return CreateDocument(strRootName, XML_UTF8_HEAD, strPrefix, strNamesapceURI);
                // Reached by WriteEncoding and by any integer cast to XmlHeadType that matches no
                // named member.
                default:
                    return CreateDocument(strRootName, XML_DEFAULT_HEAD, strPrefix, strNamesapceURI);
            }
        }

        /// <summary>
        /// 创建xml文件
        /// </summary>
        /// <param name="strRootName">根节点名称（可能会包含命名空间前缀）</param>
        /// <param name="strHead">头部声明</param>
        /// <param name="strPrefix">命名空间前缀</param>
        /// <param name="strNamesapceURI">命名空间URI</param>
        /// <returns>返回XmlDocument对象</returns>
        public static XmlDocument CreateDocument(string strRootName, string strHead, string strPrefix = "", string strNamesapceURI = "")
        {
            // Any failure while building or parsing, such as a root name that is not a valid XML
            // name, is caught and becomes a null return, so callers must check the result before
            // use.
            try
            {
                // A namespace is declared only when a URI is given; a prefix without a URI is
                // ignored and the root stays unqualified.
                if (strNamesapceURI != "")
                {
                    if (strPrefix != "") //说明有命名空间前缀
                    {
                        // The URI variable is reused to hold the finished declaration text.
                        // Example: root Order, prefix ns and URI urn:a give the name ns:Order and
                        // the text xmlns:ns="urn:a".
                        strRootName = string.Format("{0}:{1}", strPrefix, strRootName);
                        strNamesapceURI = string.Format("xmlns:{0}=\"{1}\"", strPrefix, strNamesapceURI);
                    }
                    else
                    {
                        // Without a prefix the URI becomes the root's default namespace: urn:a
                        // gives xmlns="urn:a".
                        strNamesapceURI = string.Format("xmlns=\"{0}\"", strNamesapceURI);
                    }
                }
                // The root name and namespace text go in as raw text without escaping, so both
                // must already be well-formed XML. With no namespace the result is, for example,
                // "<Order />", and the extra space before /> does no harm.
                string strXml = strHead + string.Format("\n<{0} {1}/>", strRootName, strNamesapceURI);
                XmlDocument xmlDoc = new XmlDocument();
                // LoadXml reads from a string, so the encoding named in the declaration does not
                // change how the text is read; the declaration stays in the document as a node.
                xmlDoc.LoadXml(strXml);
                return xmlDoc;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 增加一个子节点(大于0&lt;iIndex&lt;childnode.Count)
        /// </summary>
        /// <param name="xmlDocument">xml文档</param>
        /// <param name="xmlParentNode">要增加节点的父节点</param>
        /// <param name="strNodeName">新增节点的名称(可能包含命名空间前缀)</param>
        /// <param name="strNodeValue">新增节点的值</param>
        /// <param name="iIndex">位置索引</param>
        /// <param name="strPrefix">命名空间前缀</param>
        /// <param name="strNamesapceURI">命名空间URI</param>
        /// <returns>返回新节点</returns>
        public static XmlNode InsertChildNode(XmlDocument xmlDocument, XmlNode xmlParentNode, string strNodeName, string strNodeValue, int iIndex, string strPrefix = "", string strNamesapceURI = "")
        {
            // The element is created in the given document with the given prefix and namespace.
            // xmlDocument must be the document that owns xmlParentNode, because InsertBefore
            // rejects a node created by another document.
            XmlNode node = xmlDocument.CreateNode(XmlNodeType.Element, strPrefix, strNodeName, strNamesapceURI);
            // Null, empty and whitespace-only values leave the element empty; any other value is
            // stored untrimmed as its text.
            if (strNodeValue != null && strNodeValue.Trim() != "")
            {
                node.InnerText = strNodeValue;
            }
            //要插入的那个位置
            XmlNode xmlIndexPosition = null;
            // Finds ChildNodes[iIndex] by scanning. A negative index, or one at or beyond Count,
            // leaves the position null. ChildNodes counts every kind of child, including text,
            // whitespace and comment nodes, not only elements.
            for (int i = 0; i < xmlParentNode.ChildNodes.Count; i++)
            {
                if (i == iIndex)
                {
                    xmlIndexPosition = xmlParentNode.ChildNodes[i];
                    break;
                }
            }
            // When no position is found, the new node is created but never attached. Example: with
            // children a, b and c, index 1 inserts before b, while index 3 throws, so adding at
            // the end needs AppendChildNode.
            if (xmlIndexPosition == null)
            {
                throw new Exception("没有找到该位置的节点！");
            }
            // InsertBefore returns the inserted node, which now sits at iIndex and pushes the old
            // occupant one place later.
            return xmlParentNode.InsertBefore(node, xmlIndexPosition);
        }

        /// <summary>
        /// 增加一个子节点(大于0&lt;iIndex&lt;childnode.Count)
        /// </summary>
        /// <param name="xmlParentNode">要增加节点的父节点</param>
        /// <param name="strNodeName">新增节点的名称(可能包含命名空间前缀)</param>
        /// <param name="strNodeValue">新增节点的值</param>
        /// <param name="iIndex">位置索引</param>
        /// <param name="strPrefix">命名空间前缀</param>
        /// <param name="strNamesapceURI">命名空间</param>
        /// <returns>返回新节点</returns>
        public static XmlNode InsertChildNode(XmlNode xmlParentNode, string strNodeName, string strNodeValue, int iIndex, string strPrefix = "", string strNamesapceURI = "")
        {
            // The document comes from xmlParentNode.OwnerDocument, which is null for an
            // XmlDocument, so the parent must be a node inside a document, not the document
            // itself.
            return InsertChildNode(xmlParentNode.OwnerDocument, xmlParentNode, strNodeName, strNodeValue, iIndex, strPrefix, strNamesapceURI);
        }

        /// <summary>
        /// 增加一个子节点
        /// </summary>
        /// <param name="xmlDocument">xml文档</param>
        /// <param name="xmlParentNode">要增加节点的父节点</param>
        /// <param name="strNodeName">新增节点的名称(可能包含命名空间前缀)</param>
        /// <param name="strNodeValue">新增节点的值</param>
        /// <param name="strPrefix">命名空间前缀</param>
        /// <param name="strNamesapceURI">命名空间</param>
        /// <returns>返回新节点</returns>
        public static XmlNode AppendChildNode(XmlDocument xmlDocument, XmlNode xmlParentNode, string strNodeName, string strNodeValue, string strPrefix = "", string strNamesapceURI = "")
        {
            // Uses the same creation and value rules as InsertChildNode. The document passed must
            // own xmlParentNode, or AppendChild rejects the node.
            XmlNode node = xmlDocument.CreateNode(XmlNodeType.Element, strPrefix, strNodeName, strNamesapceURI);
            if (strNodeValue != null && strNodeValue.Trim() != "")
            {
                node.InnerText = strNodeValue;
            }
            // AppendChild places the new element after all existing children and returns it.
            return xmlParentNode.AppendChild(node);
        }

        /// <summary>
        /// 增加一个子节点
        /// </summary>
        /// <param name="xmlParentNode">要增加节点的父节点</param>
        /// <param name="strNodeName">新增节点的名称(可能包含命名空间前缀)</param>
        /// <param name="strNodeValue">新增节点的值</param>
        /// <param name="strPrefix">命名空间前缀</param>
        /// <param name="strNamesapceURI">命名空间</param>
        /// <returns>返回新节点</returns>
        public static XmlNode AppendChildNode(XmlNode xmlParentNode, string strNodeName, string strNodeValue, string strPrefix = "", string strNamesapceURI = "")
        {
            // Uses the parent's OwnerDocument, so here too the parent must be a node inside a
            // document rather than the XmlDocument itself.
            return AppendChildNode(xmlParentNode.OwnerDocument, xmlParentNode, strNodeName, strNodeValue, strPrefix, strNamesapceURI);
        }

        /// <summary>
        /// 增加一个空节点
        /// </summary>
        /// <param name="xmlParentNode">要增加节点的父节点</param>
        /// <param name="strNodeName">新增节点的名称</param>
        /// <returns>返回新节点</returns>
        public static XmlNode AppendChildNode(XmlNode xmlParentNode, string strNodeName)
        {
            // Passing a null value takes the empty-element path. The prefix and namespace keep
            // their empty defaults, so the element is in no namespace.
            return AppendChildNode(xmlParentNode, strNodeName, null);
        }

        /// <summary>
        /// 增加一个属性
        /// </summary>
        /// <param name="xmlDocument">xml文档</param>
        /// <param name="xmlParentNode">要增加属性的父节点</param>
        /// <param name="strNodeName">要增加属性节点名称</param>
        /// <param name="strNodeValue">要增加属性节点的值</param>
        /// <returns>返回新增属性</returns>
        public static XmlAttribute AppendAttribute(XmlDocument xmlDocument, XmlNode xmlParentNode, string strNodeName, string strNodeValue)
        {
            // The attribute is created with an empty namespace URI. The cast holds because
            // CreateNode returns an XmlAttribute for XmlNodeType.Attribute.
            XmlAttribute attr = (XmlAttribute)xmlDocument.CreateNode(XmlNodeType.Attribute, strNodeName, "");
            attr.Value = strNodeValue;
            // XmlAttributeCollection.Append replaces an existing attribute of the same name
            // instead of adding a duplicate. xmlParentNode must be an element, since Attributes is
            // null on other node kinds and the call would throw.
            return xmlParentNode.Attributes.Append(attr);
        }

        /// <summary>
        /// 增加一个属性
        /// </summary>
        /// <param name="xmlParentNode">要增加属性的父节点</param>
        /// <param name="strNodeName">要增加属性节点名称</param>
        /// <param name="objNodeValue">要增加属性节点的值</param>
        /// <returns>返回新增属性</returns>
        public static XmlAttribute AppendAttribute(XmlNode xmlParentNode, string strNodeName, Object objNodeValue)
        {
            // ToString turns the value into text, so a null value throws. Numbers and dates are
            // formatted with the current culture, which matches the culture-based Convert calls in
            // the typed readers below.
            return AppendAttribute(xmlParentNode.OwnerDocument, xmlParentNode, strNodeName, objNodeValue.ToString());
        }

        /// <summary>
        /// 增加一个属性
        /// </summary>
        /// <param name="xmlParentNode">要增加属性的父节点</param>
        /// <param name="strNodeName">要增加属性节点名称</param>
        /// <param name="strNodeValue">要增加属性节点的值</param>
        /// <returns>返回新增属性</returns>
        public static XmlAttribute AppendAttribute(XmlNode xmlParentNode, string strNodeName, string strNodeValue)
        {
            // A string argument binds to this overload rather than the object one, so no ToString
            // call takes place.
            return AppendAttribute(xmlParentNode.OwnerDocument, xmlParentNode, strNodeName, strNodeValue);
        }

        /// <summary>
        /// 获取属性
        /// </summary>
        /// <param name="xmlNode">节点</param>
        /// <param name="strAttrName">属性名称</param>
        /// <returns>返回Xml属性对象，没找到返回NULL</returns>
        public static XmlAttribute GetAttribute(XmlNode xmlNode, string strAttrName)
        {
            // Any exception, such as a null node or a node whose Attributes collection is null, is
            // caught, so null means either absent or unreadable.
            try
            {
                XmlNode xmlAttrNode = xmlNode.Attributes.GetNamedItem(strAttrName);
                if (xmlAttrNode == null)
                {
                    return null;
                }
                // Items in an attribute collection are XmlAttribute instances, so this cast holds
                // whenever a match is found.
                return (XmlAttribute)xmlAttrNode;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获取属性
        /// </summary>
        /// <param name="xmlNode">节点</param>
        /// <param name="strAttrName">属性名称</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>返回属性值，没找到返回默认值</returns>
        public static string GetAttribute(XmlNode xmlNode, string strAttrName, string defaultValue)
        {
            try
            {
                // Lookup is by qualified name, so a prefixed attribute must be asked for with its
                // prefix, for example ns:id.
                XmlNode xmlAttrNode = xmlNode.Attributes.GetNamedItem(strAttrName);
                if (xmlAttrNode == null)
                {
                    return defaultValue;
                }
                // A present but empty attribute returns the empty string, not the default; only
                // absence or an exception gives defaultValue.
                return xmlAttrNode.Value;
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取属性
        /// </summary>
        /// <param name="xmlNode">节点</param>
        /// <param name="strAttrName">属性名称</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>返回属性值，没找到返回默认值</returns>
        public static bool GetAttribute(XmlNode xmlNode, string strAttrName, bool defaultValue)
        {
            try
            {
                // Reads through the string overload with an empty default, so a missing attribute
                // and a blank one both reach the check below and return defaultValue.
                string strValue = GetAttribute(xmlNode, strAttrName, string.Empty);
                if (string.IsNullOrWhiteSpace(strValue))
                {
                    return defaultValue;
                }
                // Convert.ToBoolean accepts only true or false text, in any letter case and with
                // surrounding whitespace. Values such as 1 or yes throw, and the catch maps them
                // to defaultValue.
                return Convert.ToBoolean(strValue);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取属性
        /// </summary>
        /// <param name="xmlNode">节点</param>
        /// <param name="strAttrName">属性名称</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>返回属性值，没找到返回默认值</returns>
        public static int GetAttribute(XmlNode xmlNode, string strAttrName, int defaultValue)
        {
            try
            {
                string strValue = GetAttribute(xmlNode, strAttrName, string.Empty);
                if (string.IsNullOrWhiteSpace(strValue))
                {
                    return defaultValue;
                }
                // Text such as 12.5, or a number above 2147483647, throws a format or overflow
                // exception, and the catch returns defaultValue.
                return Convert.ToInt32(strValue);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取属性
        /// </summary>
        /// <param name="xmlNode">节点</param>
        /// <param name="strAttrName">属性名称</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>返回属性值，没找到返回默认值</returns>
        public static double GetAttribute(XmlNode xmlNode, string strAttrName, double defaultValue)
        {
            try
            {
                string strValue = GetAttribute(xmlNode, strAttrName, string.Empty);
                if (string.IsNullOrWhiteSpace(strValue))
                {
                    return defaultValue;
                }
                // Parsing follows the current thread culture, so the decimal separator must match
                // the culture the text was written in. Text that cannot be parsed falls to
                // defaultValue.
                return Convert.ToDouble(strValue);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取属性
        /// </summary>
        /// <param name="xmlNode">节点</param>
        /// <param name="strAttrName">属性名称</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>返回属性值，没找到返回默认值</returns>
        public static DateTime GetAttribute(XmlNode xmlNode, string strAttrName, DateTime defaultValue)
        {
            try
            {
                string strValue = GetAttribute(xmlNode, strAttrName, string.Empty);
                if (string.IsNullOrWhiteSpace(strValue))
                {
                    return defaultValue;
                }
                // Date text is parsed with the current culture's formats; anything it cannot read
                // returns defaultValue instead of throwing.
                return Convert.ToDateTime(strValue);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取子节点集合
        /// </summary>
        /// <param name="xmlParentNode">父节点</param>
        /// <param name="strNodeName">子节点名称xpath语法 如："dataobjects"</param>
        /// <returns>返回Xml子节点集合，没找到返回NULL</returns>
        public static XmlNodeList GetChildNodes(XmlNode xmlParentNode, string strNodeName)
        {
            try
            {
                // strNodeName is an XPath evaluated relative to the parent: a plain name matches
                // direct children only, while a path starting with / searches from the document
                // root. Malformed XPath or a null parent throws, and the catch returns null.
                return xmlParentNode.SelectNodes(strNodeName);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获取子节点
        /// </summary>
        /// <param name="xmlParentNode">父节点</param>
        /// <param name="strNodeName">子节点名称xpath语法 如："dataobjects"</param>
        /// <returns>返回Xml子节点，没找到返回NULL</returns>
        public static XmlNode GetChildNode(XmlNode xmlParentNode, string strNodeName)
        {
            try
            {
                // Returns the first match in document order, or null when nothing matches. A
                // malformed XPath also gives null, so the two cases cannot be told apart.
                return xmlParentNode.SelectSingleNode(strNodeName);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获取子节点内容
        /// </summary>
        /// <param name="xmlParentNode">父节点</param>
        /// <param name="strNodeName">子节点名称xpath语法 如："dataobjects"</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>返回Xml子节点内容，没找到返回默认值</returns>
        public static string GetChildNode(XmlNode xmlParentNode, string strNodeName, string defaultValue)
        {
            try
            {
                // An XPath with a prefix, for example ns:item, throws here because no namespace
                // manager is supplied, and the catch returns defaultValue; the overloads that take
                // an XmlNamespaceManager handle prefixed names.
                XmlNode nodeItem = xmlParentNode.SelectSingleNode(strNodeName);
                if (nodeItem == null)
                {
                    return defaultValue;
                }
                // InnerText joins the text of all descendants, so for <a><b>1</b><c>2</c></a> the
                // text of a is 12. A node that is found but empty returns the empty string, not
                // defaultValue.
                return nodeItem.InnerText;
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取子节点内容
        /// </summary>
        /// <param name="xmlParentNode">父节点</param>
        /// <param name="strNodeName">子节点名称xpath语法 如："dataobjects"</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>返回Xml子节点内容，没找到返回默认值</returns>
        public static bool GetChildNode(XmlNode xmlParentNode, string strNodeName, bool defaultValue)
        {
            try
            {
                // A missing node and a blank one both reach defaultValue through the empty default
                // passed to the string overload; conversion errors are caught below.
                string strValue = GetChildNode(xmlParentNode, strNodeName, string.Empty);
                if (string.IsNullOrWhiteSpace(strValue))
                {
                    return defaultValue;
                }
                return Convert.ToBoolean(strValue);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取子节点内容
        /// </summary>
        /// <param name="xmlParentNode">父节点</param>
        /// <param name="strNodeName">子节点名称xpath语法 如："dataobjects"</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>返回Xml子节点内容，没找到返回默认值</returns>
        public static int GetChildNode(XmlNode xmlParentNode, string strNodeName, int defaultValue)
        {
            try
            {
                // Example: text 42 gives 42, while 4.2, an empty element and a missing node all
                // give defaultValue.
                string strValue = GetChildNode(xmlParentNode, strNodeName, string.Empty);
                if (string.IsNullOrWhiteSpace(strValue))
                {
                    return defaultValue;
                }
                return Convert.ToInt32(strValue);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取子节点内容
        /// </summary>
        /// <param name="xmlParentNode">父节点</param>
        /// <param name="strNodeName">子节点名称xpath语法 如："dataobjects"</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>返回Xml子节点内容，没找到返回默认值</returns>
        public static double GetChildNode(XmlNode xmlParentNode, string strNodeName, double defaultValue)
        {
            try
            {
                // Uses the same missing-or-blank rule; the text must parse as a double in the
                // current culture.
                string strValue = GetChildNode(xmlParentNode, strNodeName, string.Empty);
                if (string.IsNullOrWhiteSpace(strValue))
                {
                    return defaultValue;
                }
                return Convert.ToDouble(strValue);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取子节点内容
        /// </summary>
        /// <param name="xmlParentNode">父节点</param>
        /// <param name="strNodeName">子节点名称xpath语法 如："dataobjects"</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>返回Xml子节点内容，没找到返回默认值</returns>
        public static DateTime GetChildNode(XmlNode xmlParentNode, string strNodeName, DateTime defaultValue)
        {
            try
            {
                // Date text is read with the current culture; any text it cannot parse returns
                // defaultValue.
                string strValue = GetChildNode(xmlParentNode, strNodeName, string.Empty);
                if (string.IsNullOrWhiteSpace(strValue))
                {
                    return defaultValue;
                }
                return Convert.ToDateTime(strValue);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取子节点内容
        /// </summary>
        /// <param name="xmlParentNode">父节点</param>
        /// <param name="strNodeName">子节点名称xpath语法 如："dataobjects"</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>返回Xml子节点内容，没找到返回默认值</returns>
        public static decimal GetChildNode(XmlNode xmlParentNode, string strNodeName, decimal defaultValue)
        {
            try
            {
                // Text that is out of the decimal range throws an overflow exception and returns
                // defaultValue, as does any text with the wrong separator for the current culture.
                string strValue = GetChildNode(xmlParentNode, strNodeName, string.Empty);
                if (string.IsNullOrWhiteSpace(strValue))
                {
                    return defaultValue;
                }
                return Convert.ToDecimal(strValue);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取子节点集合(支持命名空间方式)
        /// </summary>
        /// <param name="xmlParentNode">父节点</param>
        /// <param name="strNodeName">子节点名称xpath语法 如："dataobjects"</param>
        /// <param name="xnsMgr">命名空间管理器manager.AddNameSpace("namespace","namespacevalue");</param>
        /// <returns>返回Xml子节点集合，没找到返回NULL</returns>
        public static XmlNodeList GetChildNodes(XmlNode xmlParentNode, string strNodeName, XmlNamespaceManager xnsMgr)
        {
            try
            {
                // Every prefix used in the XPath must be registered in xnsMgr. XPath 1.0 has no
                // default namespace, so elements in a default namespace also need a prefix mapped
                // to their URI, for example d:item with d registered.
                return xmlParentNode.SelectNodes(strNodeName, xnsMgr);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获取子节点(支持命名空间方式)
        /// </summary>
        /// <param name="xmlParentNode">父节点</param>
        /// <param name="strNodeName">子节点名称xpath语法 如："dataobjects"</param>
        /// <param name="xnsMgr">命名空间管理器manager.AddNameSpace("namespace","namespacevalue");</param>
        /// <returns>返回Xml子节点，没找到返回NULL</returns>
        public static XmlNode GetChildNode(XmlNode xmlParentNode, string strNodeName, XmlNamespaceManager xnsMgr)
        {
            try
            {
                // Works like the overload without a manager, but prefixes in the XPath resolve
                // through xnsMgr; an unregistered prefix throws, and the catch returns null.
                return xmlParentNode.SelectSingleNode(strNodeName, xnsMgr);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获取子节点内容(支持命名空间方式)
        /// </summary>
        /// <param name="xmlParentNode">父节点</param>
        /// <param name="strNodeName">子节点名称xpath语法 如："dataobjects"</param>
        /// <param name="defaultValue">默认值</param>
        /// <param name="xnsMgr">命名空间管理器manager.AddNameSpace("namespace","namespacevalue");</param>
        /// <returns>返回Xml子节点内容，没找到返回默认值</returns>
        public static string GetChildNode(XmlNode xmlParentNode, string strNodeName, string defaultValue, XmlNamespaceManager xnsMgr)
        {
            try
            {
                // Resolves the XPath through xnsMgr; the not-found, found-but-empty and exception
                // cases follow the same rules as the overload without a manager.
                XmlNode nodeItem = xmlParentNode.SelectSingleNode(strNodeName, xnsMgr);
                if (nodeItem == null)
                {
                    return defaultValue;
                }
                return nodeItem.InnerText;
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取子节点内容(支持命名空间方式)
        /// </summary>
        /// <param name="xmlParentNode">父节点</param>
        /// <param name="strNodeName">子节点名称xpath语法 如："dataobjects"</param>
        /// <param name="defaultValue">默认值</param>
        /// <param name="xnsMgr">命名空间管理器manager.AddNameSpace("namespace","namespacevalue");</param>
        /// <returns>返回Xml子节点内容，没找到返回默认值</returns>
        public static bool GetChildNode(XmlNode xmlParentNode, string strNodeName, bool defaultValue, XmlNamespaceManager xnsMgr)
        {
            try
            {
                // Every namespace-aware typed reader below has the same shape: a string read with
                // an empty default, a blank check, a culture-based Convert call, and defaultValue
                // on any exception.
                string strValue = GetChildNode(xmlParentNode, strNodeName, string.Empty, xnsMgr);
                if (string.IsNullOrWhiteSpace(strValue))
                {
                    return defaultValue;
                }
                return Convert.ToBoolean(strValue);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取子节点内容(支持命名空间方式)
        /// </summary>
        /// <param name="xmlParentNode">父节点</param>
        /// <param name="strNodeName">子节点名称xpath语法 如："dataobjects"</param>
        /// <param name="defaultValue">默认值</param>
        /// <param name="xnsMgr">命名空间管理器manager.AddNameSpace("namespace","namespacevalue");</param>
        /// <returns>返回Xml子节点内容，没找到返回默认值</returns>
        public static int GetChildNode(XmlNode xmlParentNode, string strNodeName, int defaultValue, XmlNamespaceManager xnsMgr)
        {
            try
            {
                // Example: with d mapped to the document's namespace, d:count with text 7 gives 7,
                // and an unmapped prefix gives defaultValue.
                string strValue = GetChildNode(xmlParentNode, strNodeName, string.Empty, xnsMgr);
                if (string.IsNullOrWhiteSpace(strValue))
                {
                    return defaultValue;
                }
                return Convert.ToInt32(strValue);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取子节点内容(支持命名空间方式)
        /// </summary>
        /// <param name="xmlParentNode">父节点</param>
        /// <param name="strNodeName">子节点名称xpath语法 如："dataobjects"</param>
        /// <param name="defaultValue">默认值</param>
        /// <param name="xnsMgr">命名空间管理器manager.AddNameSpace("namespace","namespacevalue");</param>
        /// <returns>返回Xml子节点内容，没找到返回默认值</returns>
        public static double GetChildNode(XmlNode xmlParentNode, string strNodeName, double defaultValue, XmlNamespaceManager xnsMgr)
        {
            try
            {
                // Parsing uses the current thread culture, so the separator in the text must match
                // it.
                string strValue = GetChildNode(xmlParentNode, strNodeName, string.Empty, xnsMgr);
                if (string.IsNullOrWhiteSpace(strValue))
                {
                    return defaultValue;
                }
                return Convert.ToDouble(strValue);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取子节点内容(支持命名空间方式)
        /// </summary>
        /// <param name="xmlParentNode">父节点</param>
        /// <param name="strNodeName">子节点名称xpath语法 如："dataobjects"</param>
        /// <param name="defaultValue">默认值</param>
        /// <param name="xnsMgr">命名空间管理器manager.AddNameSpace("namespace","namespacevalue");</param>
        /// <returns>返回Xml子节点内容，没找到返回默认值</returns>
        public static DateTime GetChildNode(XmlNode xmlParentNode, string strNodeName, DateTime defaultValue, XmlNamespaceManager xnsMgr)
        {
            try
            {
                // Date text is parsed with the current culture's formats; unreadable text gives
                // defaultValue.
                string strValue = GetChildNode(xmlParentNode, strNodeName, string.Empty, xnsMgr);
                if (string.IsNullOrWhiteSpace(strValue))
                {
                    return defaultValue;
                }
                return Convert.ToDateTime(strValue);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 获取子节点内容(支持命名空间方式)
        /// </summary>
        /// <param name="xmlParentNode">父节点</param>
        /// <param name="strNodeName">子节点名称xpath语法 如："dataobjects"</param>
        /// <param name="defaultValue">默认值</param>
        /// <param name="xnsMgr">命名空间管理器manager.AddNameSpace("namespace","namespacevalue");</param>
        /// <returns>返回Xml子节点内容，没找到返回默认值</returns>
        public static decimal GetChildNode(XmlNode xmlParentNode, string strNodeName, decimal defaultValue, XmlNamespaceManager xnsMgr)
        {
            try
            {
                // Overflow or format errors from Convert.ToDecimal end in the catch and return
                // defaultValue.
                string strValue = GetChildNode(xmlParentNode, strNodeName, string.Empty, xnsMgr);
                if (string.IsNullOrWhiteSpace(strValue))
                {
                    return defaultValue;
                }
                return Convert.ToDecimal(strValue);
            }
            catch
            {
                return defaultValue;
            }
        }

        #endregion 公有方法

        #region 公有枚举

        /// <summary>
        /// XML头部类型
        /// </summary>
        public enum XmlHeadType
        {
            /// <summary>
            /// GB2312-GBK
            /// </summary>
            GB2312,

            /// <summary>
            /// UTF-8
            /// </summary>
            UTF8,

            /// <summary>
            /// UNICODE
            /// </summary>
            Unicode,

            /// <summary>
            /// CTM（Siemens接口报文，UTF-8）
            /// </summary>
            CTM,

            /// <summary>
            /// 写编码声明 (the gb2312 declaration, as CreateDocument's default)
            /// </summary>
            WriteEncoding,

            /// <summary>
            /// 不生成声明 (no declaration; the customs e-book messages of Galaxy.Client.BRIDEVO)
            /// </summary>
            None,

            /// <summary>
            /// 不生成 (the same as None)
            /// </summary>
            不生成 = None
        }

        #endregion 公有枚举
    }
}
