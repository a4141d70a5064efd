/*
 * Root of the inventory XML in the empty namespace: a Head element, then a Body element wrapping
 * the Item entries.
 */
using System;
using System.Xml.Serialization;

namespace Galaxy.Client.Ring_Fenlevio.WMS
{
    [Serializable]
    [XmlRootAttribute(Namespace = "")]
    public class Inventory
    {
        [XmlElement]
        public Head Head { get; set; }
        [XmlArray()]
        public Item[] Body { get; set; }
    }
}
