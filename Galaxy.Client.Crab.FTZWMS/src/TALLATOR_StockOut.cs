/*
 * Holds one stock-out record as strings and maps it onto an XML document through XmlSerializer
 * attributes. Fourteen members are written as ordered child elements, including a list of detail
 * records. The ID and the status, status time, hsbillno and send-failure fields carry XmlIgnore,
 * so they stay in memory only. The constructor sets every string field to empty so that each
 * element is written even when no value was assigned.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Galaxy.Client.Crab.FTZWMS
{
    /// <summary>
    /// With no XmlRoot attribute, XmlSerializer names the root element after the class,
    /// TALLATOR_StockOut.
    /// </summary>
    [Serializable]
    public class TALLATOR_StockOut
    {
        /// <summary>
        /// Backing fields keep every value as a raw string, so dates such as ieDate or outDate are
        /// neither parsed nor checked here.
        /// </summary>
        private string m_So_asnoutid;

        private string m_So_billno;
        private string m_So_inno;
        private string m_So_receiveunitcode;
        private string m_So_receiveunitname;
        private string m_So_iedate;
        private string m_So_declarationdate;
        private string m_So_outdate;
        private string m_So_carriername;
        private string m_So_contractno;
        private string m_So_destination;
        private string m_So_sealno;
        private string m_So_marks;
        private string m_So_remark;

        /// <summary>
        /// These four fields back the XmlIgnore properties further down and never appear in the
        /// serialized XML.
        /// </summary>
        private string m_So_status;
        private string m_So_statusdt;
        private string m_So_hsbillno;
        private string m_So_sendfailremark;

        /// <summary>
        /// XmlSerializer writes no element for a null string, so starting from empty strings makes
        /// billNo and the others appear as empty elements instead of being left out. StockOutDetail
        /// is not set here and stays null.
        /// </summary>
        public TALLATOR_StockOut()
        {
            m_So_asnoutid = "";

            m_So_billno = "";
            m_So_inno = "";
            m_So_receiveunitcode = "";
            m_So_receiveunitname = "";
            m_So_iedate = "";
            m_So_declarationdate = "";
            m_So_outdate = "";
            m_So_carriername = "";
            m_So_contractno = "";
            m_So_destination = "";
            m_So_sealno = "";
            m_So_marks = "";
            m_So_remark = "";
            m_So_status = "";
            m_So_statusdt = "";
            m_So_hsbillno = "";
            m_So_sendfailremark = "";

        }

        [XmlIgnore]
        public string So_asnoutid { get => m_So_asnoutid; set => m_So_asnoutid = value; }

        /// <summary>
        /// Once one member uses Order, XmlSerializer requires Order on every serialized element
        /// member. A new element added here therefore needs the next number, 14, or building the
        /// serializer fails.
        /// </summary>
        [XmlElement(ElementName = "billNo", Order = 0)]
        public string So_billno { get => m_So_billno; set => m_So_billno = value; }
        [XmlElement(ElementName = "inNo", Order = 1)]
        public string So_inno { get => m_So_inno; set => m_So_inno = value; }
        [XmlElement(ElementName = "receiveUnitCode", Order = 2)]
        public string So_receiveunitcode { get => m_So_receiveunitcode; set => m_So_receiveunitcode = value; }
        [XmlElement(ElementName = "receiveUnitName", Order = 3)]
        public string So_receiveunitname { get => m_So_receiveunitname; set => m_So_receiveunitname = value; }
        [XmlElement(ElementName = "ieDate", Order = 4)]
        public string So_iedate { get => m_So_iedate; set => m_So_iedate = value; }
        [XmlElement(ElementName = "declarationDate", Order = 5)]
        public string So_declarationdate { get => m_So_declarationdate; set => m_So_declarationdate = value; }
        [XmlElement(ElementName = "outDate", Order = 6)]
        public string So_outdate { get => m_So_outdate; set => m_So_outdate = value; }
        [XmlElement(ElementName = "carrierName", Order = 7)]
        public string So_carriername { get => m_So_carriername; set => m_So_carriername = value; }
        [XmlElement(ElementName = "contractNo", Order = 8)]
        public string So_contractno { get => m_So_contractno; set => m_So_contractno = value; }
        [XmlElement(ElementName = "destination", Order = 9)]
        public string So_destination { get => m_So_destination; set => m_So_destination = value; }
        [XmlElement(ElementName = "sealNo", Order = 10)]
        public string So_sealno { get => m_So_sealno; set => m_So_sealno = value; }
        [XmlElement(ElementName = "marks", Order = 11)]
        public string So_marks { get => m_So_marks; set => m_So_marks = value; }
        [XmlElement(ElementName = "remark", Order = 12)]
        public string So_remark { get => m_So_remark; set => m_So_remark = value; }
        /// <summary>
        /// Because XmlElement is applied to a list, each detail is written as a repeated
        /// StockOutODetail element directly under the root, with no wrapper element. While the list
        /// is null, no detail elements are written.
        /// </summary>
        [XmlElement(ElementName = "StockOutODetail", Order = 13)]
        public List<TALLATOR_StockOutDetail> StockOutDetail { get; set; }

        /// <summary>
        /// Setting an XmlIgnore property does not change the XML output. When XML is deserialized,
        /// these properties keep the empty strings set by the constructor.
        /// </summary>
        [XmlIgnore]
        public string So_status { get => m_So_status; set => m_So_status = value; }
        [XmlIgnore]
        public string So_statusdt { get => m_So_statusdt; set => m_So_statusdt = value; }
        [XmlIgnore]
        public string So_hsbillno { get => m_So_hsbillno; set => m_So_hsbillno = value; }
        [XmlIgnore]
        public string So_sendfailremark { get => m_So_sendfailremark; set => m_So_sendfailremark = value; }
    }
}
