/*
 * Builds an XML message from the WBK dataset's IGD head and list tables, filling the _dsWBK and
 * _xdDocument fields inherited from XMLMessage. Save passes the path and a fixed name string to
 * the inherited SaveAs.
 */
using System;
using Galaxy.Base.Common;
using System.Xml;
using System.Data;

namespace Galaxy.Client.BRIDEVO.WBKProcess
{
    public class WBK_COP_IGD_XMLDocument : XMLMessage
    {
        public WBK_COP_IGD_XMLDocument(WBK dsWBK)
        {
            _dsWBK = dsWBK;
        }

        public void Save(string strFilePath)
        {
            SaveAs(strFilePath, "WBK_COP_IGD_企业内部流水号");
        }

        protected override void CreateXml()
        {
            if (_dsWBK.WBK_IGD_HEAD.Rows.Count <= 0)
                throw new Exception("没有可供生成的数据！");

            _xdDocument = XmlHelper.CreateDocument("WBK_IGD_ROOT", XmlHelper.XmlHeadType.UTF8);

            XmlNode xnTemp = XmlHelper.AppendChildNode(_xdDocument.DocumentElement, "WBK_IGD_HEAD");
            // Only the first head row is written; any further head rows are ignored.
            DataRow dr = _dsWBK.WBK_IGD_HEAD.Rows[0];
            foreach (DataColumn dc in _dsWBK.WBK_IGD_HEAD.Columns)
            {
                // Every column becomes a child element holding the value's text, so null cells
                // become empty elements.
                XmlHelper.AppendChildNode(xnTemp, dc.ColumnName, dr[dc].ToString());
            }

            XmlNode xnTemp2 = XmlHelper.AppendChildNode(_xdDocument.DocumentElement, "WBK_IGD_LIST");
            // COUNT is the list row count, so two list rows give COUNT="2" and two IGD_ITEM
            // elements; an empty list still writes the element with COUNT="0".
            XmlHelper.AppendAttribute(xnTemp2, "COUNT", _dsWBK.WBK_IGD_LIST.Rows.Count);
            foreach (DataRow dr2 in _dsWBK.WBK_IGD_LIST.Rows)
            {
                XmlNode xnTemp3 = XmlHelper.AppendChildNode(xnTemp2, "IGD_ITEM");
                foreach (DataColumn dc in _dsWBK.WBK_IGD_LIST.Columns)
                {
                    XmlHelper.AppendChildNode(xnTemp3, dc.ColumnName, dr2[dc].ToString());
                }
            }
        }
    }
}
