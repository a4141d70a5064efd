/*
 * Models a ReturnInfos reply for XmlSerializer: each repeated ReturnInfo element under the root
 * becomes one ReturnInfo, with its id, bill number, status and notes held as plain text.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Galaxy.Client.Crab.FTZWMS
{
    [XmlRoot(ElementName = "ReturnInfos")]
    public class ReturnInfos
    {
        /// <summary>
        /// Items sit as repeated ReturnInfo siblings directly under the root, with no wrapping
        /// element.
        /// </summary>
        [XmlElement(ElementName = "ReturnInfo")]
        public List<ReturnInfo> ReturnInfo { get; set; }
    }

    /// <summary>
    /// Has no XmlRoot, so when it is serialized on its own the root element takes the class name.
    /// </summary>
    public class ReturnInfo
    {
        /// <summary>
        /// id
        /// </summary>
        [XmlElement(ElementName = "id")]
        public string id { get; set; }

        /// <summary>
        /// billNo
        /// </summary>
        [XmlElement(ElementName = "billNo")]
        public string billNo { get; set; }

        /// <summary>
        /// status
        /// </summary>
        [XmlElement(ElementName = "status")]
        public string status { get; set; }

        /// <summary>
        /// remark
        /// </summary>
        [XmlElement(ElementName = "remark")]
        public string remark { get; set; }

        /// <summary>
        /// replyNote
        /// </summary>
        [XmlElement(ElementName = "replyNote")]
        public string replyNote { get; set; }
    }
}
