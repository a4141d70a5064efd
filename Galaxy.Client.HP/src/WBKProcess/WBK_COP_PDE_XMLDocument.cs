/*
 * Builds an XML document from a WBK dataset. The first WBK_PDE_HEAD row goes under a WBK_PDE_HEAD
 * element. Each WBK_PDE_LIST row becomes a WBK_PDE_ITEM_ORG element inside WBK_PDE_LIST_ORG. Save
 * hands a fixed name to the inherited SaveAs.
 */
using System;
using System.Data;
using System.Xml;
using Galaxy.Base.Common;

namespace Galaxy.Client.HP.WBKProcess {
    /// <summary>
    /// E口文件类
    /// </summary>
    public class WBK_COP_PDE_XMLDocument : XMLMessage {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dsWBK"></param>
        public WBK_COP_PDE_XMLDocument(WBK dsWBK) {
            // Only the reference is kept, and CreateXml reads the tables when it runs.
            _dsWBK = dsWBK;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="strFilePath"></param>
        public void Save(string strFilePath)
        {
            this.SaveAs(strFilePath, "WBK_COP_PDE_企业内部流水号");
        }
        /// <summary>
        /// 创建XML
        /// </summary>
        protected override void CreateXml() {
            // An empty head table throws before _xdDocument is replaced.
            if(!( this._dsWBK.WBK_PDE_HEAD.Rows.Count > 0))               
                throw new Exception("没有可供生成的数据！");
            _xdDocument = XmlHelper.CreateDocument("WBK_PDE_ROOT");
            XmlNode nodeHEAD = XmlHelper.AppendChildNode(this._xdDocument.DocumentElement, "WBK_PDE_HEAD");
            // Only the first head row is written, and any further rows are ignored.
            DataRow dr = this._dsWBK.WBK_PDE_HEAD.Rows[0];
            foreach (DataColumn dc in this._dsWBK.WBK_PDE_HEAD.Columns)
                XmlHelper.AppendChildNode(nodeHEAD, dc.ColumnName, dr[dc].ToString());

            XmlNode nodeHEAD_ORG = XmlHelper.AppendChildNode(this._xdDocument.DocumentElement, "WBK_PDE_LIST_ORG");
            // COUNT equals the list row count: three rows give COUNT 3 and three items, while zero
            // rows leave an empty list element.
            XmlHelper.AppendAttribute(nodeHEAD_ORG, "COUNT", this._dsWBK.WBK_PDE_LIST.Rows.Count);
            XmlNode nodeITEM_ORG;
            foreach (DataRow row in this._dsWBK.WBK_PDE_LIST.Rows) {
                nodeITEM_ORG = XmlHelper.AppendChildNode(nodeHEAD_ORG, "WBK_PDE_ITEM_ORG");
                // Column names become element names, and DBNull values are written as empty text.
                foreach (DataColumn col in this._dsWBK.WBK_PDE_LIST.Columns)
                    XmlHelper.AppendChildNode(nodeITEM_ORG, col.ColumnName, row[col].ToString());
            }                
        }
    }
}
