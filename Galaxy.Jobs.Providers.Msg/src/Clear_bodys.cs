/*
 * Holds the clearance goods lines. XmlElement on the List writes each item as a sibling clear_body
 * element, with no extra wrapper.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Galaxy.Jobs.Providers.Msg
{
    [Serializable]
    public class Clear_bodys
    {
        [XmlElement(ElementName = "clear_body")]
        public List<Clear_body> clear_bodys { get; set; }
    }
}
