/*
 * Maps a clearance message for XmlSerializer. The msg root carries a file type attribute and wraps
 * a clear element, which holds one head and a list of goods lines.
 */
using System;
using System.Xml.Serialization;

namespace Galaxy.Jobs.Providers.Msg
{
    [Serializable]
    public class Clear
    {
        [XmlElement(ElementName = "clear_head")]
        public Clear_head clear_head { get; set; }
        [XmlElement(ElementName = "clear_bodys")]
        public Clear_bodys clear_bodys { get; set; }
    }
    [Serializable]
    [XmlRoot("msg")]
    public class ClearMsg
    {
        /// <summary>
        /// This is a public field, not a property, but XmlSerializer still writes it, here as the
        /// File_Type attribute with the value clear unless it is changed.
        /// </summary>
        [XmlAttribute]
        public string File_Type = "clear";
        [XmlElement(ElementName = "clear")]
        public Clear clear { get; set; }
    }
    
}
