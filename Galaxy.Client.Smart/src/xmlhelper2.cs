/*
 * Loads an XML document from a string or a file and takes its first top-level node as the root,
 * stepping over a leading XML declaration. The lookup and update methods search only that root's
 * direct children by name. Names are compared by upper-casing both sides, and the first match
 * wins. An Open method must run before any lookup that falls back to the root. GetXmlString
 * returns the whole document, including values changed by SetValue.
 */
using System;

using System.Xml;

namespace Galaxy.Client.Smart
{
    public class xmlhelper2
    {
        /// <summary>
        /// A single document instance is kept, so opening again reloads this same object and
        /// replaces its content.
        /// </summary>
        private XmlDocument xmlDoc = new XmlDocument();
        /// <summary>
        /// Null until an Open method runs, and every lookup that uses it needs that call first.
        /// </summary>
        private XmlNode xmlNodeRoot = null;

        /// <summary>
        /// Holds every top-level node of the document, declaration included. Only OpenXmlString
        /// sets it; OpenXmlFile leaves the list from the last string load.
        /// </summary>
        public XmlNodeList Nodes;

        public void OpenXmlString(string xmlString)
        {
            // Only the empty string is rejected here.
            if (xmlString == "") throw new Exception("xml字符串未指定!");
            xmlDoc.LoadXml(xmlString);

            // Only a declaration is stepped over: for "<?xml version='1.0'?><a><b/></a>" the root
            // becomes <a>, but a leading comment would itself become the root.
            xmlNodeRoot = xmlDoc.FirstChild;
            Nodes = xmlDoc.ChildNodes;
            if (xmlNodeRoot.NodeType == XmlNodeType.XmlDeclaration)
            {
                xmlNodeRoot = xmlNodeRoot.NextSibling;
            }
        }
        public void OpenXmlFile(string xmlFile)
        {
            if (xmlFile == "") throw new Exception("xml文件名未指定!");
            // Load takes a file path or URI.
            xmlDoc.Load(xmlFile);

            xmlNodeRoot = xmlDoc.FirstChild;
            if (xmlNodeRoot.NodeType == XmlNodeType.XmlDeclaration)
            {
                xmlNodeRoot = xmlNodeRoot.NextSibling;
            }
        }

        // 设置子节点的值
        public void SetValue(string NodeName, string NodeValue)
        {
            if (NodeName == "") throw new Exception("NodeName未指定!");
            foreach (XmlNode xmlNode in xmlNodeRoot.ChildNodes)
            {
                if (xmlNode.Name.ToUpper() == NodeName.ToUpper())
                {
                    // Setting InnerText replaces any child elements of the matched node with plain
                    // text.
                    xmlNode.InnerText = NodeValue;
                    return;
                }
            }
            // A missing node is reported by exception and is never created.
            throw new Exception("未找到节点<" + NodeName + ">!");
        }
        public bool isExistsNode(string NodeName)
        {
            // Uses the same search as SetValue but reports absence as false instead of throwing.
            if (NodeName == "") throw new Exception("NodeName未指定!");
            foreach (XmlNode xmlNode in xmlNodeRoot.ChildNodes)
            {
                if (xmlNode.Name.ToUpper() == NodeName.ToUpper())
                {
                    return true;
                }
            }
            return false;
        }
        // 获取子节点的值
        public string GetValue(string NodeName)
        {
            if (NodeName == "") throw new Exception("NodeName未指定!");
            foreach (XmlNode xmlNode in xmlNodeRoot.ChildNodes)
            {
                if (xmlNode.Name.ToUpper() == NodeName.ToUpper())
                {
                    return xmlNode.InnerText;
                }
            }
            throw new Exception("未找到节点<" + NodeName + ">!");
        }
        /// <summary>
        /// With root &lt;a&gt;&lt;s&gt;&lt;b&gt;1&lt;/b&gt;&lt;/s&gt;&lt;/a&gt;, GetValue("s", "b")
        /// finds &lt;s&gt; under the root and then returns "1" from &lt;b&gt;. An empty SubNodeName
        /// searches the root directly, the same as GetValue("b").
        /// </summary>
        public string GetValue(string SubNodeName, string NodeName)
        {
            XmlNode subNode = null;

            if (NodeName == "") throw new Exception("NodeName未指定!");

            if (SubNodeName == "")
            {
                subNode = xmlNodeRoot;
            }
            else
            {
                foreach (XmlNode xmlNode in xmlNodeRoot.ChildNodes)
                {
                    if (xmlNode.Name.ToUpper() == SubNodeName.ToUpper())
                    {
                        subNode = xmlNode;
                        break;
                    }
                }
                if (subNode == null) throw new Exception("SubNode " + SubNodeName + " 不存在");
            }

            foreach (XmlNode xmlNode in subNode.ChildNodes)
            {
                if (xmlNode.Name.ToUpper() == NodeName.ToUpper())
                {
                    return xmlNode.InnerText;
                }
            }
            throw new Exception("未找到节点<" + NodeName + ">!");
        }

        public string GetXmlString()
        {
            // InnerXml serializes the full document, including the declaration if one was loaded.
            return xmlDoc.InnerXml;
        }

        /// <summary>
        /// A null parent falls back to the root. Unlike GetValue, a missing node yields null rather
        /// than an exception.
        /// </summary>
        public XmlNode GetNode(XmlNode pnode, string NodeName)
        {
            XmlNode node;
            if (pnode != null)
                node = pnode;
            else
                node = xmlNodeRoot;

            foreach (XmlNode xmlNode in node.ChildNodes)
            {
                if (xmlNode.Name.ToUpper() == NodeName.ToUpper())
                {
                    return xmlNode;
                }
            }
            return null;
        }
        public XmlNode GetNode(string NodeName)
        {
            foreach (XmlNode xmlNode in xmlNodeRoot.ChildNodes)
            {
                if (xmlNode.Name.ToUpper() == NodeName.ToUpper())
                    return xmlNode;
            }
            return null;
        }
    }
}
