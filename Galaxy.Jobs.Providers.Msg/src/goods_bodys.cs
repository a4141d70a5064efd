/*
 * Holds the goods lines. Each list item is written as a sibling goods_body element directly inside
 * goods_bodys, with no extra wrapper.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Galaxy.Jobs.Providers.Msg
{
    [Serializable]
    public class goods_bodys
    {
        [XmlElement(ElementName = "goods_body")]
        public List<Goods_body> goods_body { get; set; }
    }
}
