/*
 * Header of an inventory XML document. Each of its six string properties is serialized as a child
 * element named after the property. InventoryDate is also kept as unparsed text.
 */
using System;
using System.Xml.Serialization;

namespace Galaxy.Client.Ring_Fenlevio.WMS
{
    [Serializable]
    [XmlRoot]
    public class Head
    {
        [XmlElement]
        public string CKNO { set; get; }
        [XmlElement]
        public string HG10Code { set; get; }
        [XmlElement]
        public string CKMC { set; get; }
        [XmlElement]
        public string USER { set; get; }
        [XmlElement]
        public string InventoryDate {set;get;}
        [XmlElement]
        public string Memo { set; get; }
    }
}
