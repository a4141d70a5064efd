/*
 * Maps a goods message for XmlSerializer in the same shape as the clearance one. The msg root has
 * a File_Type attribute that defaults to goods and wraps a goods element holding a head and a list
 * of bodies.
 */
using System;
using System.Xml.Serialization;

namespace Galaxy.Jobs.Providers.Msg
{
    [Serializable]
    [XmlRoot("msg")]
    public class GoodsMsg
    {
        [XmlAttribute]
        public string File_Type = "goods";
        [XmlElement(ElementName = "goods")]
        public Goods Goods { get; set; }
    }
    [Serializable]
    public class Goods
    {
        [XmlElement(ElementName = "goods_head")]
        public Goods_head goods_head { get; set; }
        [XmlElement(ElementName = "goods_bodys")]
        public goods_bodys goods_bodys { get; set; }
    }
}
