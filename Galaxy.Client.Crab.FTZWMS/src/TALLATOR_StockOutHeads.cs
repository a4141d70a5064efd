/*
 * Maps a StockOutHeads document with an integer count and repeated StockOutHead elements; count
 * text that is not an integer makes deserialization throw.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Galaxy.Client.Crab.FTZWMS
{
    [Serializable()]
    [XmlRootAttribute("StockOutHeads")]
    public class TALLATOR_StockOutHeads
    {
        [XmlElement(ElementName = "count")]
        public int count { get; set; }

        [XmlElement(ElementName = "StockOutHead")]
        public List<TALLATOR_StockOut> StockOutHeadList { get; set; }
    }
}
