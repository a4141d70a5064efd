/*
 * Defines the serializable head and detail entities for an outbound-area filing XML message:
 * TALLATOR_InsideOutHead holds one bill and its list of TALLATOR_InsideOutDetail lines.
 * XmlSerializer writes only the properties marked XmlElement, in their Order values, so a head
 * emits billNo through outDate and then one InsideOutDetail element per line. Properties marked
 * XmlIgnore hold status and reply data on the same object, and none of them reaches the XML. Every
 * value, quantities, weights and money included, is a string and is written exactly as set, with
 * no number formatting.
 */
using System;
using System.Collections.Generic;
using Galaxy.Client.NebulaCommon;
using System.Xml;
using static Galaxy.Client.Environment.DBLite;

namespace Galaxy.Client.Crab.FTZWMS
{
    #region 出区备案Xml实体：TALLATOR_InsideOutHead、TALLATOR_InsideOutDetail

    /// <summary>
    /// 出区备案Xml实体:TALLATOR_InsideOutHead
    /// </summary>
    [Serializable]
    public class TALLATOR_InsideOutHead
    {
        /// <summary>
        /// Every string field starts as empty rather than null, because XmlSerializer leaves out a
        /// null string element entirely; with empty strings each mapped element is still written,
        /// as an empty element. The detail list is not set here, so it stays null until assigned.
        /// </summary>
        public TALLATOR_InsideOutHead()
        {
            m_So_asnoutid = "";
            m_So_billno = "";
            m_So_inno = "";
            m_So_receiveunitcode = "";
            m_So_receiveunitname = "";
            m_So_receiverinno = "";
            m_So_contractno = "";
            m_So_outdate = "";
            m_So_status = "";
            m_So_statusdt = "";
            m_So_hsbilloutno = "";
            m_So_hsbillinno = "";
            m_So_sendfailremark = "";
            m_So_queryresultxml = "";
        }
        /// <summary>
        /// Ignored by the serializer: it travels with the object but is never part of the sent
        /// message.
        /// </summary>
        private string m_So_asnoutid;
        [System.Xml.Serialization.XmlIgnore]
        public string So_asnoutid
        {
            set { m_So_asnoutid = value; }
            get { return m_So_asnoutid; }
        }
        private string m_So_billno;
        /// <summary>
        /// Order values 1 to 8 fix the element sequence under the head. Any new serialized property
        /// needs its own Order too, because XmlSerializer rejects a type in which some serialized
        /// members have Order and others do not.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "billNo", Order = 1)]
        public string So_billno
        {
            set { m_So_billno = value; }
            get { return m_So_billno; }
        }

        private string m_So_inno;
        [System.Xml.Serialization.XmlElement(ElementName = "inNo", Order = 2)]
        public string So_inno
        {
            set { m_So_inno = value; }
            get { return m_So_inno; }
        }

        private string m_So_receiveunitcode;
        [System.Xml.Serialization.XmlElement(ElementName = "receiveUnitCode", Order = 3)]
        public string So_receiveunitcode
        {
            set { m_So_receiveunitcode = value; }
            get { return m_So_receiveunitcode; }
        }

        private string m_So_receiveunitname;
        [System.Xml.Serialization.XmlElement(ElementName = "receiveUnitName", Order = 4)]
        public string So_receiveunitname
        {
            set { m_So_receiveunitname = value; }
            get { return m_So_receiveunitname; }
        }

        private string m_So_receiverinno;
        [System.Xml.Serialization.XmlElement(ElementName = "receiverInNo", Order = 5)]
        public string So_receiverinno
        {
            set { m_So_receiverinno = value; }
            get { return m_So_receiverinno; }
        }

        private string m_So_contractno;
        [System.Xml.Serialization.XmlElement(ElementName = "contractNo", Order = 6)]
        public string So_contractno
        {
            set { m_So_contractno = value; }
            get { return m_So_contractno; }
        }

        private string m_So_outdate;
        [System.Xml.Serialization.XmlElement(ElementName = "outDate", Order = 7)]
        public string So_outdate
        {
            set { m_So_outdate = value; }
            get { return m_So_outdate; }
        }
        
        private List<TALLATOR_InsideOutDetail> m_listInsideOutDetail;
        /// <summary>
        /// With XmlElement on a List, each detail is written as a sibling InsideOutDetail element
        /// directly under the head, with no wrapping list element. A null or empty list writes no
        /// detail elements.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "InsideOutDetail", Order = 8)]
        public List<TALLATOR_InsideOutDetail> listInsideOutDetail
        {
            get { return m_listInsideOutDetail; }
            set { m_listInsideOutDetail = value; }
        }
        
        /// <summary>
        /// Status, status time, the two hsbill numbers, the send failure remark and the query
        /// result XML are all XmlIgnore, so reply data can be stored on this object without
        /// changing the outgoing XML.
        /// </summary>
        private string m_So_status;
        [System.Xml.Serialization.XmlIgnore]
        public string So_status
        {
            set { m_So_status = value; }
            get { return m_So_status; }
        }

        private string m_So_statusdt;
        [System.Xml.Serialization.XmlIgnore]
        public string So_statusdt
        {
            set { m_So_statusdt = value; }
            get { return m_So_statusdt; }
        }

        private string m_So_hsbilloutno;
        [System.Xml.Serialization.XmlIgnore]
        public string So_hsbilloutno
        {
            set { m_So_hsbilloutno = value; }
            get { return m_So_hsbilloutno; }
        }

        private string m_So_hsbillinno;
        [System.Xml.Serialization.XmlIgnore]
        public string So_hsbillinno
        {
            set { m_So_hsbillinno = value; }
            get { return m_So_hsbillinno; }
        }

        private string m_So_sendfailremark;
        [System.Xml.Serialization.XmlIgnore]
        public string So_sendfailremark
        {
            set { m_So_sendfailremark = value; }
            get { return m_So_sendfailremark; }
        }

        private string m_So_queryresultxml;
        [System.Xml.Serialization.XmlIgnore]
        public string So_queryresultxml
        {
            set { m_So_queryresultxml = value; }
            get { return m_So_queryresultxml; }
        }
    }
    #endregion

    #region 出区备案Xml实体:TALLATOR_InsideOutDetail

    /// <summary>
    /// 出区备案Xml实体:TALLATOR_InsideOutDetail
    /// </summary>
    [Serializable]
    public class TALLATOR_InsideOutDetail
    {
        /// <summary>
        /// Uses the same empty-string start as the head, so each mapped detail element is always
        /// written even when no value was assigned.
        /// </summary>
        public TALLATOR_InsideOutDetail()
        {
            m_Od_asnoutid = "";
            m_Od_serialno = "";
            m_Od_indetailid = "";
            m_Od_outqty = "";
            m_Od_outunit = "";
            m_Od_qty = "";
            m_Od_nweight = "";
            m_Od_gweight = "";
            m_Od_money = "";
            m_Od_curr = "";
            m_Od_country = "";
            m_Od_tag = "";
        }

        /// <summary>
        /// Od_asnoutid and Od_serialno are XmlIgnore: they stay on the object but are left out of
        /// the InsideOutDetail element.
        /// </summary>
        private string m_Od_asnoutid;
        [System.Xml.Serialization.XmlIgnore]
        public string Od_asnoutid
        {
            set { m_Od_asnoutid = value; }
            get { return m_Od_asnoutid; }
        }

        private string m_Od_serialno;
        [System.Xml.Serialization.XmlIgnore]
        public string Od_serialno
        {
            set { m_Od_serialno = value; }
            get { return m_Od_serialno; }
        }

        /// <summary>
        /// Orders 1 to 10 set the detail sequence as inDetailId, outQty, outUnit, qty, nWeight,
        /// gWeight, money, curr, country, tag.
        /// </summary>
        private string m_Od_indetailid;
        [System.Xml.Serialization.XmlElement(ElementName = "inDetailId", Order = 1)]
        public string Od_indetailid
        {
            set { m_Od_indetailid = value; }
            get { return m_Od_indetailid; }
        }

        private string m_Od_outqty;
        [System.Xml.Serialization.XmlElement(ElementName = "outQty", Order = 2)]
        public string Od_outqty
        {
            set { m_Od_outqty = value; }
            get { return m_Od_outqty; }
        }

        private string m_Od_outunit;
        [System.Xml.Serialization.XmlElement(ElementName = "outUnit", Order = 3)]
        public string Od_outunit
        {
            set { m_Od_outunit = value; }
            get { return m_Od_outunit; }
        }

        /// <summary>
        /// outQty and qty are written as separate elements, and nothing here derives one from the
        /// other, so the caller must set each one.
        /// </summary>
        private string m_Od_qty;
        [System.Xml.Serialization.XmlElement(ElementName = "qty", Order = 4)]
        public string Od_qty
        {
            set { m_Od_qty = value; }
            get { return m_Od_qty; }
        }
        private string m_Od_nweight;
        [System.Xml.Serialization.XmlElement(ElementName = "nWeight", Order = 5)]
        public string Od_nweight
        {
            set { m_Od_nweight = value; }
            get { return m_Od_nweight; }
        }
        private string m_Od_gweight;
        [System.Xml.Serialization.XmlElement(ElementName = "gWeight", Order = 6)]
        public string Od_gweight
        {
            set { m_Od_gweight = value; }
            get { return m_Od_gweight; }
        }
        /// <summary>
        /// Because money is a string, its precision and decimal separator are exactly what the
        /// caller puts here; it is written alongside curr below.
        /// </summary>
        private string m_Od_money;
        [System.Xml.Serialization.XmlElement(ElementName = "money", Order = 7)]
        public string Od_money
        {
            set { m_Od_money = value; }
            get { return m_Od_money; }
        }
        private string m_Od_curr;
        [System.Xml.Serialization.XmlElement(ElementName = "curr", Order = 8)]
        public string Od_curr
        {
            set { m_Od_curr = value; }
            get { return m_Od_curr; }
        }
        private string m_Od_country;
        [System.Xml.Serialization.XmlElement(ElementName = "country", Order = 9)]
        public string Od_country
        {
            set { m_Od_country = value; }
            get { return m_Od_country; }
        }
        private string m_Od_tag;
        [System.Xml.Serialization.XmlElement(ElementName = "tag", Order = 10)]
        public string Od_tag
        {
            set { m_Od_tag = value; }
            get { return m_Od_tag; }
        }
    }
    #endregion
}
