/*
 * Holds one stock-out detail line for XML exchange, with private fields behind plain get/set
 * properties. The constructor sets every field to an empty string, so a new instance writes every
 * mapped element as an empty element rather than omitting it as null. Two properties are ignored
 * by XmlSerializer and exist only in memory. The remaining properties carry explicit Order values
 * that fix the element sequence.
 */
using System.Xml.Serialization;

namespace Galaxy.Client.Crab.FTZWMS
{
    public class TALLATOR_StockOutDetail
    {
        private string m_Od_asnoutid;
        private string m_Od_serialno;
        private string m_Od_billno;
        private string m_Od_indetailid;
        private string m_Od_qty;
        private string m_Od_money;
        private string m_Od_nweight;
        private string m_Od_gweight;
        private string m_Od_country;
        private string m_Od_curr;
        private string m_Od_tag;
        private string m_Od_remark;
        public TALLATOR_StockOutDetail()
        {
            m_Od_asnoutid = "";
            m_Od_serialno = "";
            m_Od_billno = "";
            m_Od_indetailid = "";
            m_Od_qty = "";
            m_Od_money = "";
            m_Od_nweight = "";
            m_Od_gweight = "";
            m_Od_country = "";
            m_Od_curr = "";
            m_Od_tag = "";
            m_Od_remark = "";
        }

        /// <summary>
        /// Because of XmlIgnore, this value is neither written to XML nor read from it, so it is
        /// lost on a serialize/deserialize round trip.
        /// </summary>
        [XmlIgnore]
        public string Od_asnoutid
        {
            get { return m_Od_asnoutid; }
            set { m_Od_asnoutid = value; }
        }

        /// <summary>
        /// Also excluded from XML; after deserializing, it keeps its empty-string default.
        /// </summary>
        [XmlIgnore]
        public string Od_serialno
        {
            get { return m_Od_serialno; }
            set { m_Od_serialno = value; }
        }

        /// <summary>
        /// Once any member uses Order, XmlSerializer requires Order on every serialized member and
        /// rejects the type otherwise, so a new element needs its own Order value.
        /// </summary>
        [XmlElement(ElementName = "billNo", Order = 0)]
        public string Od_billno
        {
            get { return m_Od_billno; }
            set { m_Od_billno = value; }
        }

        [XmlElement(ElementName = "inDetailId", Order = 1)]
        public string Od_indetailid
        {
            get { return m_Od_indetailid; }
            set { m_Od_indetailid = value; }
        }

        [XmlElement(ElementName = "qty", Order = 2)]
        public string Od_qty
        {
            get { return m_Od_qty; }
            set { m_Od_qty = value; }
        }

        [XmlElement(ElementName = "money", Order = 3)]
        public string Od_money
        {
            get { return m_Od_money; }
            set { m_Od_money = value; }
        }

        /// <summary>
        /// This has Order 5 although it is declared before gWeight, which has Order 4, so the
        /// output puts gWeight first and nWeight second regardless of declaration order.
        /// </summary>
        [XmlElement(ElementName = "nWeight", Order = 5)]
        public string Od_nweight
        {
            get { return m_Od_nweight; }
            set { m_Od_nweight = value; }
        }

        [XmlElement(ElementName = "gWeight", Order = 4)]
        public string Od_gweight
        {
            get { return m_Od_gweight; }
            set { m_Od_gweight = value; }
        }

        [XmlElement(ElementName = "country", Order = 6)]
        public string Od_country
        {
            get { return m_Od_country; }
            set { m_Od_country = value; }
        }

        [XmlElement(ElementName = "curr", Order = 7)]
        public string Od_curr
        {
            get { return m_Od_curr; }
            set { m_Od_curr = value; }
        }

        [XmlElement(ElementName = "tag", Order = 8)]
        public string Od_tag
        {
            get { return m_Od_tag; }
            set { m_Od_tag = value; }
        }

        [XmlElement(ElementName = "remark", Order = 9)]
        public string Od_remark
        {
            get { return m_Od_remark; }
            set { m_Od_remark = value; }
        }
    }
}
