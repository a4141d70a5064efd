/*
 * Turns the WBK_MRG table of a WBK data set into an XML document and saves it through the base
 * class. CreateXml builds a root holding one list whose COUNT attribute is the row count, then one
 * item per row.
 */
using System;

using System.Data;
using System.Xml;


namespace Galaxy.Client.BRIDEVO.WBKProcess
{
    public class WBK_COP_MRG_XMLDocument : XMLMessage 
    {

        public WBK_COP_MRG_XMLDocument(WBK dsWBK)
            : base()
        {
            _dsWBK = dsWBK;
        }

        public void Save(string strFilePath)
        {
            this.SaveAs(strFilePath, "WBK_COP_MRG_企业内部流水号");
        }

        protected override void CreateXml()
        {

            if (_dsWBK.WBK_MRG.Rows.Count <= 0)
            {
                throw (new Exception("没有可供生成的数据！"));
            }

            // A new document is created on each call, so a second call writes a single
            // WBK_MRG_LIST under the root.
            _xdDocument = Galaxy.Base.Common.XmlHelper.CreateDocument("WBK_MRG_ROOT", Galaxy.Base.Common.XmlHelper.XmlHeadType.UTF8, "", "");
            
            XmlNode xnlList = Galaxy.Base.Common.XmlHelper.AppendChildNode(_xdDocument.DocumentElement, "WBK_MRG_LIST", "", "", "");
            Galaxy.Base.Common.XmlHelper.AppendAttribute(xnlList, "COUNT", _dsWBK.WBK_MRG.Rows.Count);
            XmlNode xnlSingle;
            foreach (DataRow dr in _dsWBK.WBK_MRG.Rows)
            {
                xnlSingle = Galaxy.Base.Common.XmlHelper.AppendChildNode(xnlList, "WBK_MRG_ITEM", "", "", "");
                foreach (DataColumn dc in _dsWBK.WBK_MRG.Columns)
                {
                    // Each element takes the column name and the value's ToString, so DBNull gives
                    // empty text; two rows of three columns give COUNT=2 and two items of three
                    // children.
                    Galaxy.Base.Common.XmlHelper.AppendChildNode(xnlSingle, dc.ColumnName, dr[dc].ToString(), "", "");
                }
            }

        }

  
    }
}
