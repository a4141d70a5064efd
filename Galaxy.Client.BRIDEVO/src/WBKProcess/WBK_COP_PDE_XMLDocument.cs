/*
 * Turns a WBK dataset into XML under a WBK_PDE_ROOT element: a WBK_PDE_HEAD built from the first
 * head row, then a WBK_PDE_LIST_ORG holding one WBK_PDE_ITEM_ORG per list row, each column
 * becoming a same-named child element. CreateXml overrides the base class hook, and Save passes
 * the path to the inherited SaveAs.
 */
using System;
using System.Data;
using System.Xml;
using Galaxy.Base.Common;

namespace Galaxy.Client.BRIDEVO.WBKProcess
{
	/// <summary>
	/// 生成平板订舱单XML文件
    /// 
	/// </summary>
	public class WBK_COP_PDE_XMLDocument : XMLMessage
	{
		public WBK_COP_PDE_XMLDocument(WBK dsWBK)
		{
			_dsWBK = dsWBK;
		}

        /// <summary>
        /// 保存为XML文档
        /// </summary>
        /// <param name="strFilePath"></param>
        public void Save(string strFilePath)
        {
            SaveAs(strFilePath, "WBK_COP_PDE_企业内部流水号");
        }

        protected override void CreateXml()
        {
            // An empty head table aborts with an exception before any document exists, while an
            // empty list table still yields COUNT 0.
            if (_dsWBK.WBK_PDE_HEAD.Rows.Count <= 0)
                throw new Exception("没有可供生成的数据！");
           
            // A new document is created on each call, so saving twice writes a single header and
            // list under the root.
            _xdDocument = XmlHelper.CreateDocument("WBK_PDE_ROOT",  XmlHelper.XmlHeadType.不生成, "","");

            // WBK_PDE_HEAD 头
            XmlNode oHeadNode= XmlHelper.AppendChildNode(_xdDocument.DocumentElement, "WBK_PDE_HEAD", "", "", "");
            DataRow oHead = _dsWBK.WBK_PDE_HEAD.Rows[0];
            foreach (DataColumn dc in _dsWBK.WBK_PDE_HEAD.Columns)
            {
                // Every column is written as text via ToString, so a DBNull value becomes an empty
                // element rather than being skipped.
                XmlHelper.AppendChildNode(oHeadNode, dc.ColumnName, oHead[dc].ToString(), "", "");
            }

                   

 
            //    <WBK_PDE_LIST_ORG COUNT="1">

            XmlNode oDescListNode= XmlHelper.AppendChildNode(_xdDocument.DocumentElement, "WBK_PDE_LIST_ORG", "", "", "");
            // COUNT is the list row count, so three rows give COUNT="3" and three item elements.
            XmlHelper.AppendAttribute(oDescListNode, "COUNT", _dsWBK.WBK_PDE_LIST.Rows.Count);
            //    平板底单表体
            //    <WBK_PDE_ITEM_ORG>

           
            foreach (DataRow oPDE in _dsWBK.WBK_PDE_LIST.Rows)
            {
                XmlNode oDescNode = XmlHelper.AppendChildNode(oDescListNode, "WBK_PDE_ITEM_ORG", "", "", "");
                foreach (DataColumn dc in _dsWBK.WBK_PDE_LIST.Columns)
                {
                    XmlHelper.AppendChildNode(oDescNode, dc.ColumnName, oPDE[dc].ToString(), "", "");
                }
            }
     

 
       
        }
	}

	
}
