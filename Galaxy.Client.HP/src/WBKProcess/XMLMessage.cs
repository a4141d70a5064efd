// The message base and the WBK_COP_TEN document, as Galaxy.Client.BRIDEVO has them (src/WBKProcess/XMLMessage.cs), for Galaxy.Client.HP
// (which does not reference Galaxy.Client.BRIDEVO).
// (The TEN document is created with an empty head string: Galaxy.Base XmlHelper has no XmlHeadType.None.)
using System;
using System.Linq;
using System.Data;
using System.Xml;
using Galaxy.Base.Common;
namespace Galaxy.Client.HP.WBKProcess
{
    /// <summary>
    /// 基础Xml文件生成类
    /// </summary>
    public abstract class XMLMessage
    {
        protected XmlDocument _xdDocument = null;
        protected WBK _dsWBK = null;
        /// <summary>
        /// 保存XML文件
        /// </summary>
        public void SaveAs(string strPath, string strName)
        {
            try
            {
                // CreateXml runs before the folder check, so a missing-data error is raised even
                // when the path is also bad, and the document is built before any save is
                // attempted.
                CreateXml();
                if (!System.IO.Directory.Exists(strPath)) throw new Exception("保存的路径不存在！");

                // Appends a backslash so the file name joins the folder; a path already ending in
                // one is left unchanged.
                if (!strPath.EndsWith(@"\")) strPath += @"\";
                string strFile = string.Format("{0}.xml", strName);
                _xdDocument.Save(strPath + strFile);
            }
            catch (Exception e)
            {
                // Every failure, including the two checks above, is rethrown with this prefix and
                // only the message text; the original stack and exception type are lost.
                throw new Exception("保存xml时出错：" + e.Message);
            }
        }
        /// <summary>
        /// 生成XML文档
        /// </summary>
        protected virtual void CreateXml() { }
    }
    /// <summary>
    /// 企业内部流水号回单
    /// </summary>
    public class WBK_COP_TEN_XMLDocument : XMLMessage
    {
        public WBK_COP_TEN_XMLDocument(WBK dsWBK)
        {
            _dsWBK = dsWBK;
        }
        public void Save(string strFilePath)
        {
            SaveAs(strFilePath, "WBK_COP_TEN_企业内部流水号");
        }
        protected override void CreateXml()
        {
            if (!(_dsWBK.WBK_TEN_HEAD.Rows.Count > 0)) throw new Exception("没有可供生成的数据！");
            // A new document is created on each call, so calling Save twice writes a single
            // head and list under the root.
            _xdDocument = XmlHelper.CreateDocument("WBK_TEN_ROOT", string.Empty, string.Empty, string.Empty);

            XmlNode headNode = XmlHelper.AppendChildNode(_xdDocument.DocumentElement, "WBK_TEN_HEAD", "", "", "");
            // Only the first head row is written; any further head rows are ignored.
            DataRow headRow = _dsWBK.WBK_TEN_HEAD.Rows[0];
            foreach (DataColumn col in _dsWBK.WBK_TEN_HEAD.Columns)
            {
                XmlHelper.AppendChildNode(headNode, col.ColumnName, headRow[col].ToString(), "", "");
            }

            XmlNode itemsNode = XmlHelper.AppendChildNode(_xdDocument.DocumentElement, "WBK_TEN_LIST", "", "", "");
            // COUNT equals the number of TEN_ITEM elements written below, and is 0 with an empty
            // list element when there are no items.
            XmlHelper.AppendAttribute(itemsNode, "COUNT", _dsWBK.WBK_TEN_LIST.Rows.Count);
            XmlNode itemNode;
            foreach (DataRow row in _dsWBK.WBK_TEN_LIST.Rows)
            {
                itemNode = XmlHelper.AppendChildNode(itemsNode, "TEN_ITEM", "", "", "");

                foreach (DataColumn col in _dsWBK.WBK_TEN_LIST.Columns)
                {
                    XmlHelper.AppendChildNode(itemNode, col.ColumnName, row[col].ToString(), "", "");
                }
            }
        }
    }
}
