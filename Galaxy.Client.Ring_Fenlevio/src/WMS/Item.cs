/*
 * One inventory line inside the Body array. Every value, including Quantity and Amount, is a
 * string, so XmlSerializer copies the text without numeric parsing or checks.
 */
using System;
using System.Xml.Serialization;

namespace Galaxy.Client.Ring_Fenlevio.WMS
{
    [Serializable]
    [XmlRoot]
    public class Item
    {
        /// <summary>
        /// ID is written as an attribute of the Item element, not as a child element.
        /// </summary>
        [XmlAttribute]
        public string ID { set; get; }
        [XmlElement]
        public string WMSPartNo { set; get;}
        [XmlElement]
        public string HGPartNo { set; get; }
        [XmlElement]
        public string HsCode { set; get; }
        [XmlElement]
        public string ChineseName { set; get; }
        [XmlElement]
        public string Location { set; get; }
        [XmlElement]
        public string Quantity { set; get; }
        [XmlElement]
        public string Unit { set; get; }
        [XmlElement]
        public string Amount { set; get; }
        [XmlElement]
        public string Currency { set; get; }
        /// <summary>
        /// The lowercase eTag name is used unchanged as the element name, so the XML must match
        /// that casing exactly.
        /// </summary>
        [XmlElement]
        public string eTag { set; get; }
        [XmlElement]
        public string GoodsType { set; get; }
    }
}
