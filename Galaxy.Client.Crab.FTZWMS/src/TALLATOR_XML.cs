/*
 * Maps stock-in, outbound, and partial zone-transfer outbound documents to and from XML through
 * XmlSerializer attributes. It also declares a wrapper that holds a list of inside-out heads. Each
 * document has a root class, a head class and a detail-line class. Three root classes carry an int
 * count beside a list of heads, and the fourth carries only the list. Every list is written as
 * repeated sibling elements with no wrapper element around them. Members marked XmlIgnore hold
 * local bookkeeping such as internal IDs, status, timestamps and failure notes, which never appear
 * in the XML. Constructors set every string field to empty, so fresh objects write empty elements
 * rather than omitting them.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Data.SqlClient;
namespace Galaxy.Client.Crab.FTZWMS
{
    /// <summary>
    /// 入库单
    /// </summary>
    [Serializable, XmlRoot(ElementName = "StockInHeads")]
    public class TALLATOR_StockIns
    {
        /// <summary>
        /// Backs count and starts at 0, so a new root serializes &lt;count&gt;0&lt;/count&gt;.
        /// Nothing in this class sets it from the length of stockInHead. For example, adding two
        /// heads without setting count still writes count 0 followed by two StockInHead elements.
        /// The head list is an auto-property with no initializer, so it stays null, and writes no
        /// StockInHead elements, until a caller assigns it.
        /// </summary>
        private int _count;
        /// <summary>
        /// 数量
        /// </summary>
        [XmlElement(ElementName = "count")]
        public int count
        {
            get
            {
                return _count;
            }
            set
            {
                _count = value;
            }
        }
        /// <summary>
        /// 表头
        /// </summary>
        [XmlElement(ElementName = "StockInHead")]
        public List<TALLATOR_StockIn> stockInHead { get; set; }
    }

    /// <summary>
    /// One stock-in head. Only entryNo, inDate, ieDate and the StockInDetail lines are written, in
    /// Order 0 to 3. The other six properties are XmlIgnore bookkeeping. Every mapped member here
    /// sets Order, and XmlSerializer requires that once any member of a type uses Order. A new
    /// XmlElement added without an Order would make the serializer for this type fail to build.
    /// </summary>
    [Serializable]

    public class TALLATOR_StockIn
    {
        /// <summary>
        /// Internal ASN id for the head, kept in memory only. Each detail line has its own
        /// Id_asninid, which is also ignored, so any link between head and lines exists only in the
        /// objects and never in the XML.
        /// </summary>
        private string m_Si_asninid;
        /// <summary>
        /// 内部ASN入库单ID
        /// </summary>
        [XmlIgnore]
        public string Si_asninid
        {
            get
            {
                return m_Si_asninid;
            }
            set
            {
                m_Si_asninid = value;
            }
        }

        /// <summary>
        /// Written first, as entryNo, at Order 0. It is a plain string, so no format check happens
        /// here. An empty value produces an empty entryNo element, and a null value set later drops
        /// the element entirely.
        /// </summary>
        private string m_Si_entryno;
        /// <summary>
        /// 入境备案单号
        /// </summary>
        [XmlElement(ElementName = "entryNo", Order = 0)]
        public string Si_entryno
        {
            get
            {
                return m_Si_entryno;
            }
            set
            {
                m_Si_entryno = value;
            }
        }
        /// <summary>
        /// Written second, as inDate. Dates in these classes are strings, so the caller decides the
        /// text format and the serializer copies it verbatim without parsing.
        /// </summary>
        private string m_Si_indate;
        /// <summary>
        /// 入仓日期
        /// </summary>
        [XmlElement(ElementName = "inDate", Order = 1)]
        public string Si_indate
        {
            get
            {
                return m_Si_indate;
            }
            set
            {
                m_Si_indate = value;
            }
        }
        /// <summary>
        /// Written third, as ieDate, just before the detail lines at Order 3. Output follows Order,
        /// not declaration position, so moving the list declaration elsewhere in the class would
        /// not change the output.
        /// </summary>
        private string m_Si_iedate;
        /// <summary>
        /// 进出境日期
        /// </summary>
        [XmlElement(ElementName = "ieDate", Order = 2)]
        public string Si_iedate
        {
            get
            {
                return m_Si_iedate;
            }
            set
            {
                m_Si_iedate = value;
            }
        }
        /// <summary>
        /// 表体
        /// </summary>
        [XmlElement(ElementName = "StockInDetail", Order = 3)]
        public List<TALLATOR_StockInDetail> StockInDetailList { get; set; }
        /// <summary>
        /// From here down the head's remaining members are XmlIgnore. They survive only in memory
        /// and keep their constructor value of empty after deserialization, because XmlSerializer
        /// builds the object with the parameterless constructor and never sees these members.
        /// </summary>
        private string m_Si_createdt;
        /// <summary>
        /// 创建时间
        /// </summary>
        [XmlIgnore]
        public string Si_createdt
        {
            get
            {
                return m_Si_createdt;
            }
            set
            {
                m_Si_createdt = value;
            }
        }
        /// <summary>
        /// Related order number for local use. It is not written, even though the outbound classes
        /// send a billNo element of their own.
        /// </summary>
        private string m_Si_billno;
        /// <summary>
        /// 关联订单号
        /// </summary>
        [XmlIgnore]
        public string Si_billno
        {
            get
            {
                return m_Si_billno;
            }
            set
            {
                m_Si_billno = value;
            }
        }
        /// <summary>
        /// Status held as free text. The allowed words listed in the comment above are not enforced
        /// anywhere in this class, so any string is accepted.
        /// </summary>
        private string m_Si_status;
        /// <summary>
        /// 状态:草稿、已发送、已接收、已过账、审核失败
        /// </summary>
        [XmlIgnore]
        public string Si_status
        {
            get
            {
                return m_Si_status;
            }
            set
            {
                m_Si_status = value;
            }
        }
        /// <summary>
        /// Time the status was last handled, stored as a string with no format imposed here.
        /// </summary>
        private string m_Si_statusdt;
        /// <summary>
        /// 状态处理时间
        /// </summary>
        [XmlIgnore]
        public string Si_statusdt
        {
            get
            {
                return m_Si_statusdt;
            }
            set
            {
                m_Si_statusdt = value;
            }
        }
        /// <summary>
        /// Note recorded when sending fails. Because it is ignored, a failure note never leaks into
        /// the document that is later re-sent.
        /// </summary>
        private string m_Si_sendfailremark;
        /// <summary>
        /// 发送失败备注
        /// </summary>
        [XmlIgnore]
        public string Si_sendfailremark
        {
            get
            {
                return m_Si_sendfailremark;
            }
            set
            {
                m_Si_sendfailremark = value;
            }
        }
        /// <summary>
        /// Holds a whole XML reply as a string. As an XmlIgnore string it is not nested or escaped
        /// into this head's output at all.
        /// </summary>
        private string m_Si_queryresultxml;
        /// <summary>
        /// 查询结果XML
        /// </summary>
        [XmlIgnore]
        public string Si_queryresultxml
        {
            get
            {
                return m_Si_queryresultxml;
            }
            set
            {
                m_Si_queryresultxml = value;
            }
        }

        /// <summary>
        /// Sets all ten string fields to empty but leaves StockInDetailList null. For example,
        /// serializing new TALLATOR_StockIn() gives empty entryNo, inDate and ieDate elements and
        /// no StockInDetail element. Callers add lines by assigning a list first.
        /// </summary>
        public TALLATOR_StockIn()
        {
            m_Si_asninid = "";
            m_Si_entryno = "";
            m_Si_indate = "";
            m_Si_iedate = "";
            m_Si_createdt = "";
            m_Si_billno = "";
            m_Si_status = "";
            m_Si_statusdt = "";
            m_Si_sendfailremark = "";
            m_Si_queryresultxml = "";
        }
    }

    /// <summary>
    /// One stock-in detail line. Fourteen string properties are written at Order 0 to 13, and two
    /// are XmlIgnore. Quantities, weights and prices are strings, so no numeric parsing, rounding
    /// or unit conversion happens here.
    /// </summary>
    public class TALLATOR_StockInDetail
    {
        /// <summary>
        /// Parent head's internal ASN id, paired with Si_asninid on the head in memory only.
        /// </summary>
        private string m_Id_asninid;
        /// <summary>
        /// ASN入库单ID
        /// </summary>
        [XmlIgnore]
        public string Id_asninid
        {
            get
            {
                return m_Id_asninid;
            }
            set
            {
                m_Id_asninid = value;
            }
        }
        /// <summary>
        /// Line number within the head, used locally only. The XML gives lines no explicit sequence
        /// element, so their order in the list is their order in the output.
        /// </summary>
        private string m_Id_serailno;
        /// <summary>
        /// 序号
        /// </summary>
        [XmlIgnore]
        public string Id_serailno
        {
            get
            {
                return m_Id_serailno;
            }
            set
            {
                m_Id_serailno = value;
            }
        }
        /// <summary>
        /// First element of each line, orgCargoId at Order 0. The item code is written exactly as
        /// set.
        /// </summary>
        private string m_Id_orgcargoid;
        /// <summary>
        /// 发货商成品编码
        /// </summary>
        [XmlElement(ElementName = "orgCargoId", Order = 0)]
        public string Id_orgcargoid
        {
            get
            {
                return m_Id_orgcargoid;
            }
            set
            {
                m_Id_orgcargoid = value;
            }
        }
        /// <summary>
        /// HS code written as text, so leading zeros kept in the string survive into the XML.
        /// </summary>
        private string m_Id_hscode;
        /// <summary>
        /// HS商品编码
        /// </summary>
        [XmlElement(ElementName = "hsCode", Order = 1)]
        public string Id_hscode
        {
            get
            {
                return m_Id_hscode;
            }
            set
            {
                m_Id_hscode = value;
            }
        }
        /// <summary>
        /// Goods name, written third as gName.
        /// </summary>
        private string m_Id_gname;
        /// <summary>
        /// 成品名称
        /// </summary>
        [XmlElement(ElementName = "gName", Order = 2)]
        public string Id_gname
        {
            get
            {
                return m_Id_gname;
            }
            set
            {
                m_Id_gname = value;
            }
        }
        /// <summary>
        /// Specification or model text, written fourth.
        /// </summary>
        private string m_Id_model;
        /// <summary>
        /// 规格型号
        /// </summary>
        [XmlElement(ElementName = "model", Order = 3)]
        public string Id_model
        {
            get
            {
                return m_Id_model;
            }
            set
            {
                m_Id_model = value;
            }
        }
        /// <summary>
        /// Unit of measure as free text. No check ties it to the quantity written next.
        /// </summary>
        private string m_Id_unit;
        /// <summary>
        /// 计量单位
        /// </summary>
        [XmlElement(ElementName = "unit", Order = 4)]
        public string Id_unit
        {
            get
            {
                return m_Id_unit;
            }
            set
            {
                m_Id_unit = value;
            }
        }
        /// <summary>
        /// Quantity as a string. A value such as "12.50" is written unchanged, and a non-numeric
        /// value is not rejected by this class.
        /// </summary>
        private string m_Id_qty;
        /// <summary>
        /// 数量
        /// </summary>
        [XmlElement(ElementName = "qty", Order = 5)]
        public string Id_qty
        {
            get
            {
                return m_Id_qty;
            }
            set
            {
                m_Id_qty = value;
            }
        }
        /// <summary>
        /// Net weight in KG, written as nWeight at Order 6, before gWeight at Order 7. The outbound
        /// detail class uses the opposite order for these two elements.
        /// </summary>
        private string m_Id_nweight;
        /// <summary>
        /// 净重KG
        /// </summary>
        [XmlElement(ElementName = "nWeight", Order = 6)]
        public string Id_nweight
        {
            get
            {
                return m_Id_nweight;
            }
            set
            {
                m_Id_nweight = value;
            }
        }
        /// <summary>
        /// Gross weight in KG. No check here compares it with the net weight.
        /// </summary>
        private string m_Id_gweight;
        /// <summary>
        /// 毛重KG
        /// </summary>
        [XmlElement(ElementName = "gWeight", Order = 7)]
        public string Id_gweight
        {
            get
            {
                return m_Id_gweight;
            }
            set
            {
                m_Id_gweight = value;
            }
        }
        /// <summary>
        /// Transaction price in the currency held by Id_curr. It is written independently of
        /// usdMoney, and nothing here converts one into the other.
        /// </summary>
        private string m_Id_money;
        /// <summary>
        /// 成交价
        /// </summary>
        [XmlElement(ElementName = "money", Order = 8)]
        public string Id_money
        {
            get
            {
                return m_Id_money;
            }
            set
            {
                m_Id_money = value;
            }
        }
        /// <summary>
        /// Currency code for money, written as curr at Order 9.
        /// </summary>
        private string m_Id_curr;
        /// <summary>
        /// 币制
        /// </summary>
        [XmlElement(ElementName = "curr", Order = 9)]
        public string Id_curr
        {
            get
            {
                return m_Id_curr;
            }
            set
            {
                m_Id_curr = value;
            }
        }
        /// <summary>
        /// Country of origin, written as country at Order 10.
        /// </summary>
        private string m_Id_country;
        /// <summary>
        /// 原产国
        /// </summary>
        [XmlElement(ElementName = "country", Order = 10)]
        public string Id_country
        {
            get
            {
                return m_Id_country;
            }
            set
            {
                m_Id_country = value;
            }
        }
        /// <summary>
        /// Price in US dollars, set separately from money. No exchange rate is applied here, so the
        /// two values stay consistent only if the caller makes them so.
        /// </summary>
        private string m_Id_usdmoney;
        /// <summary>
        /// 美金价格
        /// </summary>
        [XmlElement(ElementName = "usdMoney", Order = 11)]
        public string Id_usdmoney
        {
            get
            {
                return m_Id_usdmoney;
            }
            set
            {
                m_Id_usdmoney = value;
            }
        }
        /// <summary>
        /// Storage location, written as location at Order 12.
        /// </summary>
        private string m_Id_location;
        /// <summary>
        /// 货位
        /// </summary>
        [XmlElement(ElementName = "location", Order = 12)]
        public string Id_location
        {
            get
            {
                return m_Id_location;
            }
            set
            {
                m_Id_location = value;
            }
        }
        /// <summary>
        /// Last element of each line, tag at Order 13.
        /// </summary>
        private string m_Id_tag;
        /// <summary>
        /// 标记
        /// </summary>
        [XmlElement(ElementName = "tag", Order = 13)]
        public string Id_tag
        {
            get
            {
                return m_Id_tag;
            }
            set
            {
                m_Id_tag = value;
            }
        }

        /// <summary>
        /// Clears all sixteen fields to empty. A blank line therefore writes fourteen empty
        /// elements inside its StockInDetail element rather than an empty element.
        /// </summary>
        public TALLATOR_StockInDetail()
        {
            m_Id_asninid = "";
            m_Id_serailno = "";
            m_Id_orgcargoid = "";
            m_Id_hscode = "";
            m_Id_gname = "";
            m_Id_model = "";
            m_Id_unit = "";
            m_Id_qty = "";
            m_Id_nweight = "";
            m_Id_gweight = "";
            m_Id_money = "";
            m_Id_curr = "";
            m_Id_country = "";
            m_Id_usdmoney = "";
            m_Id_location = "";
            m_Id_tag = "";
        }
    }


    /// <summary>
    /// 出库单
    /// </summary>
    [Serializable, XmlRoot("ProtionOutHeads")]
    public class TALLATOR_ProtionOutHeads
    {
        /// <summary>
        /// Outbound count, 0 by default. It is independent of ProtionOutHeadList, which starts null
        /// and writes one ProtionOutHead element per head once assigned.
        /// </summary>
        private int _count;
        /// <summary>
        /// 数量
        /// </summary>
        [XmlElement(ElementName = "count")]
        public int count
        {
            get
            {
                return _count;
            }
            set
            {
                _count = value;
            }
        }
        /// <summary>
        /// 表头
        /// </summary>
        [XmlElement(ElementName = "ProtionOutHead")]
        public List<TALLATOR_ProtionOut> ProtionOutHeadList { get; set; }
    }


    /// <summary>
    /// One outbound head. Thirteen strings are written at Order 0 to 12, followed by the
    /// ProtionOutODetail lines at Order 13, and six members are XmlIgnore bookkeeping. As in the
    /// stock-in head, every mapped member must keep an Order value.
    /// </summary>
    [Serializable]
    public class TALLATOR_ProtionOut
    {
        /// <summary>
        /// Internal outbound ASN id. Each detail line carries its own Od_asnoutid, and neither is
        /// serialized.
        /// </summary>
        private string m_So_asnoutid;
        /// <summary>
        /// ASN出库单ID
        /// </summary>
        [XmlIgnore]
        public string So_asnoutid
        {
            get
            {
                return m_So_asnoutid;
            }
            set
            {
                m_So_asnoutid = value;
            }
        }
        /// <summary>
        /// Bonded list number, written first as billNo. Each detail line also writes its own billNo
        /// element, so the same text may appear at both levels; nothing here copies one into the
        /// other.
        /// </summary>
        private string m_So_billno;
        /// <summary>
        /// 保税核注清单编号
        /// </summary>
        [XmlElement(ElementName = "billNo", Order = 0)]
        public string So_billno
        {
            get
            {
                return m_So_billno;
            }
            set
            {
                m_So_billno = value;
            }
        }
        /// <summary>
        /// Entry record number, written as inNo at Order 1.
        /// </summary>
        private string m_So_inno;
        /// <summary>
        /// 入境备案单号
        /// </summary>
        [XmlElement(ElementName = "inNo", Order = 1)]
        public string So_inno
        {
            get
            {
                return m_So_inno;
            }
            set
            {
                m_So_inno = value;
            }
        }
        /// <summary>
        /// Carrier code, followed by the carrier name at Order 3. The two are set separately.
        /// </summary>
        private string m_So_carriercode;
        /// <summary>
        /// 承运人代码
        /// </summary>
        [XmlElement(ElementName = "carrierCode", Order = 2)]
        public string So_carriercode
        {
            get
            {
                return m_So_carriercode;
            }
            set
            {
                m_So_carriercode = value;
            }
        }
        private string m_So_carriername;
        /// <summary>
        /// 承运人名称
        /// </summary>
        [XmlElement(ElementName = "carrierName", Order = 3)]
        public string So_carriername
        {
            get
            {
                return m_So_carriername;
            }
            set
            {
                m_So_carriername = value;
            }
        }
        /// <summary>
        /// Contract number, written as contractNo at Order 4.
        /// </summary>
        private string m_So_contractno;
        /// <summary>
        /// 合同号
        /// </summary>
        [XmlElement(ElementName = "contractNo", Order = 4)]
        public string So_contractno
        {
            get
            {
                return m_So_contractno;
            }
            set
            {
                m_So_contractno = value;
            }
        }
        /// <summary>
        /// Destination, written as destination at Order 5.
        /// </summary>
        private string m_So_destination;
        /// <summary>
        /// 目的地
        /// </summary>
        [XmlElement(ElementName = "destination", Order = 5)]
        public string So_destination
        {
            get
            {
                return m_So_destination;
            }
            set
            {
                m_So_destination = value;
            }
        }
        /// <summary>
        /// Vehicle number for clearance, written as voucherNo at Order 6.
        /// </summary>
        private string m_So_voucherno;
        /// <summary>
        /// 通关车牌编号
        /// </summary>
        [XmlElement(ElementName = "voucherNo", Order = 6)]
        public string So_voucherno
        {
            get
            {
                return m_So_voucherno;
            }
            set
            {
                m_So_voucherno = value;
            }
        }
        /// <summary>
        /// Whether a seal is needed, held as a string rather than a bool, so the exact text the
        /// caller sets is what gets written.
        /// </summary>
        private string m_So_needseal;
        /// <summary>
        /// 是否需要铅封
        /// </summary>
        [XmlElement(ElementName = "needSeal", Order = 7)]
        public string So_needseal
        {
            get
            {
                return m_So_needseal;
            }
            set
            {
                m_So_needseal = value;
            }
        }
        /// <summary>
        /// Seal number, written whether or not needSeal indicates a seal. No rule here links the
        /// two elements.
        /// </summary>
        private string m_So_sealno;
        /// <summary>
        /// 铅封号
        /// </summary>
        [XmlElement(ElementName = "sealNo", Order = 8)]
        public string So_sealno
        {
            get
            {
                return m_So_sealno;
            }
            set
            {
                m_So_sealno = value;
            }
        }
        /// <summary>
        /// Package marks, written as marks at Order 9.
        /// </summary>
        private string m_So_marks;
        /// <summary>
        /// 运输包装唛头
        /// </summary>
        [XmlElement(ElementName = "marks", Order = 9)]
        public string So_marks
        {
            get
            {
                return m_So_marks;
            }
            set
            {
                m_So_marks = value;
            }
        }
        /// <summary>
        /// Free-text remark for the document, written as remark at Order 10.
        /// </summary>
        private string m_So_remark;
        /// <summary>
        /// 单据备注
        /// </summary>
        [XmlElement(ElementName = "remark", Order = 10)]
        public string So_remark
        {
            get
            {
                return m_So_remark;
            }
            set
            {
                m_So_remark = value;
            }
        }
        /// <summary>
        /// Customer merchant id, written as orgNo at Order 11.
        /// </summary>
        private string m_So_orgno;
        /// <summary>
        /// 客户商家ID
        /// </summary>
        [XmlElement(ElementName = "orgNo", Order = 11)]
        public string So_orgno
        {
            get
            {
                return m_So_orgno;
            }
            set
            {
                m_So_orgno = value;
            }
        }
        /// <summary>
        /// Record book number, the last head element at Order 12, written just before the detail
        /// lines.
        /// </summary>
        private string m_So_guaranteeno;
        /// <summary>
        /// 备案账册号
        /// </summary>
        [XmlElement(ElementName = "guaranteeNo", Order = 12)]
        public string So_guaranteeno
        {
            get
            {
                return m_So_guaranteeno;
            }
            set
            {
                m_So_guaranteeno = value;
            }
        }
        /// <summary>
        /// 表体
        /// </summary>
        [XmlElement(ElementName = "ProtionOutODetail", Order = 13)]
        public List<TALLATOR_ProtionOutDetail> ProtionOutDetailList { get; set; }
        /// <summary>
        /// The detail list at Order 13 is declared above. From here on, every member is XmlIgnore
        /// local tracking data that is never sent.
        /// </summary>
        private string m_So_status;
        /// <summary>
        /// 状态:草稿、已发送、已接收、已过账、审核失败
        /// </summary>
        [XmlIgnore]
        public string So_status
        {
            get
            {
                return m_So_status;
            }
            set
            {
                m_So_status = value;
            }
        }
        private string m_So_statusdt;
        /// <summary>
        /// 状态处理时间
        /// </summary>
        [XmlIgnore]
        public string So_statusdt
        {
            get
            {
                return m_So_statusdt;
            }
            set
            {
                m_So_statusdt = value;
            }
        }
        /// <summary>
        /// Customs reference number kept only locally.
        /// </summary>
        private string m_So_hsbillno;
        /// <summary>
        /// 海关保留单号
        /// </summary>
        [XmlIgnore]
        public string So_hsbillno
        {
            get
            {
                return m_So_hsbillno;
            }
            set
            {
                m_So_hsbillno = value;
            }
        }
        private string m_So_sendfailremark;
        /// <summary>
        /// 发送失败备注
        /// </summary>
        [XmlIgnore]
        public string So_sendfailremark
        {
            get
            {
                return m_So_sendfailremark;
            }
            set
            {
                m_So_sendfailremark = value;
            }
        }
        private string m_So_queryresultxml;
        /// <summary>
        /// 查询结果XML
        /// </summary>
        [XmlIgnore]
        public string So_queryresultxml
        {
            get
            {
                return m_So_queryresultxml;
            }
            set
            {
                m_So_queryresultxml = value;
            }
        }
        /// <summary>
        /// Empties all nineteen strings and leaves ProtionOutDetailList null, so a new head writes
        /// thirteen empty elements and no detail lines.
        /// </summary>
        public TALLATOR_ProtionOut()
        {
            m_So_asnoutid = "";
            m_So_billno = "";
            m_So_inno = "";
            m_So_carriercode = "";
            m_So_carriername = "";
            m_So_contractno = "";
            m_So_destination = "";
            m_So_voucherno = "";
            m_So_needseal = "";
            m_So_sealno = "";
            m_So_marks = "";
            m_So_remark = "";
            m_So_orgno = "";
            m_So_guaranteeno = "";
            m_So_status = "";
            m_So_statusdt = "";
            m_So_hsbillno = "";
            m_So_sendfailremark = "";
            m_So_queryresultxml = "";
        }
    }

    /// <summary>
    /// One outbound detail line with eight written elements at Order 0 to 7. gWeight comes before
    /// nWeight here, so code that compares this output with stock-in lines must not assume one
    /// shared element order.
    /// </summary>
    [Serializable]
    public class TALLATOR_ProtionOutDetail
    {
        /// <summary>
        /// Parent outbound id, held in memory only.
        /// </summary>
        private string m_Od_asnoutid;
        /// <summary>
        /// ASN出库单ID
        /// </summary>
        [XmlIgnore]
        public string Od_asnoutid
        {
            get
            {
                return m_Od_asnoutid;
            }
            set
            {
                m_Od_asnoutid = value;
            }
        }
        /// <summary>
        /// Local line number, not serialized.
        /// </summary>
        private string m_Od_serialno;
        /// <summary>
        /// 序号
        /// </summary>
        [XmlIgnore]
        public string Od_serialno
        {
            get
            {
                return m_Od_serialno;
            }
            set
            {
                m_Od_serialno = value;
            }
        }
        /// <summary>
        /// Bonded list number, repeated on each line as billNo, Order 0.
        /// </summary>
        private string m_Od_billno;
        /// <summary>
        /// 保税核注清单编号
        /// </summary>
        [XmlElement(ElementName = "billNo", Order = 0)]
        public string Od_billno
        {
            get
            {
                return m_Od_billno;
            }
            set
            {
                m_Od_billno = value;
            }
        }
        /// <summary>
        /// Record item number, written as inDetailId.
        /// </summary>
        private string m_Od_indetailid;
        /// <summary>
        /// 备案料件序号
        /// </summary>
        [XmlElement(ElementName = "inDetailId", Order = 1)]
        public string Od_indetailid
        {
            get
            {
                return m_Od_indetailid;
            }
            set
            {
                m_Od_indetailid = value;
            }
        }
        /// <summary>
        /// Quantity as a string, written unchanged.
        /// </summary>
        private string m_Od_qty;
        /// <summary>
        /// 数量
        /// </summary>
        [XmlElement(ElementName = "qty", Order = 2)]
        public string Od_qty
        {
            get
            {
                return m_Od_qty;
            }
            set
            {
                m_Od_qty = value;
            }
        }
        /// <summary>
        /// Transaction price as a string. No currency is applied here beyond the separate curr
        /// element.
        /// </summary>
        private string m_Od_money;
        /// <summary>
        /// 成交价
        /// </summary>
        [XmlElement(ElementName = "money", Order = 3)]
        public string Od_money
        {
            get
            {
                return m_Od_money;
            }
            set
            {
                m_Od_money = value;
            }
        }
        /// <summary>
        /// Gross weight, at Order 4.
        /// </summary>
        private string m_Od_gweight;
        /// <summary>
        /// 毛重
        /// </summary>
        [XmlElement(ElementName = "gWeight", Order = 4)]
        public string Od_gweight
        {
            get
            {
                return m_Od_gweight;
            }
            set
            {
                m_Od_gweight = value;
            }
        }
        /// <summary>
        /// Net weight, at Order 5, after gross weight.
        /// </summary>
        private string m_Od_nweight;
        /// <summary>
        /// 净重
        /// </summary>
        [XmlElement(ElementName = "nWeight", Order = 5)]
        public string Od_nweight
        {
            get
            {
                return m_Od_nweight;
            }
            set
            {
                m_Od_nweight = value;
            }
        }
        /// <summary>
        /// Country of origin, at Order 6.
        /// </summary>
        private string m_Od_country;
        /// <summary>
        /// 原产国
        /// </summary>
        [XmlElement(ElementName = "country", Order = 6)]
        public string Od_country
        {
            get
            {
                return m_Od_country;
            }
            set
            {
                m_Od_country = value;
            }
        }
        /// <summary>
        /// Currency, the last element of the line at Order 7.
        /// </summary>
        private string m_Od_curr;
        /// <summary>
        /// 币制
        /// </summary>
        [XmlElement(ElementName = "curr", Order = 7)]
        public string Od_curr
        {
            get
            {
                return m_Od_curr;
            }
            set
            {
                m_Od_curr = value;
            }
        }
        /// <summary>
        /// Blanks all ten fields. Field assignment order here has no effect on the XML, which
        /// follows only the Order values.
        /// </summary>
        public TALLATOR_ProtionOutDetail()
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
        }
    }

    /// <summary>
    /// 部分转区出库
    /// </summary>
    [Serializable, XmlRoot("ProtionMOutHeads")]
    public class TALLATOR_ProtionMOutHeads
    {
        /// <summary>
        /// Count for partial zone-transfer heads, 0 by default and not derived from
        /// listProtionMOutHead. That list starts null until a caller assigns it.
        /// </summary>
        private int _count;
        /// <summary>
        /// 数量
        /// </summary>
        [XmlElement(ElementName = "count")]
        public int count
        {
            get
            {
                return _count;
            }
            set
            {
                _count = value;
            }
        }
        /// <summary>
        /// 表头信息
        /// </summary>
        [XmlElement(ElementName = "ProtionMOutHead")]
        public List<TALLATOR_ProtionMOutHead> listProtionMOutHead { get; set; }

    }

    /// <summary>
    /// One partial zone-transfer outbound head. Twenty-one strings are written at Order 0 to 20,
    /// followed by the ProtionMOutODetail lines at Order 21, and five members are XmlIgnore. The
    /// detail list is declared last, but its Order value is what places it at the end.
    /// </summary>
    [Serializable]
    public class TALLATOR_ProtionMOutHead
    {
        /// <summary>
        /// Local customs reference held apart from Df_hsbillno. Both are ignored, and this class
        /// never copies one into the other.
        /// </summary>
        private string m_Df_hsiqformid;
        /// <summary>
        /// 海关保留单号
        /// </summary>
        [XmlIgnore]
        public string Df_hsiqformid
        {
            get
            {
                return m_Df_hsiqformid;
            }
            set
            {
                m_Df_hsiqformid = value;
            }
        }
        /// <summary>
        /// Bonded list number, written first as billNo.
        /// </summary>
        private string m_Df_billno;
        /// <summary>
        /// 保税核注单
        /// </summary>
        [XmlElement(ElementName = "billNo", Order = 0)]
        public string Df_billno
        {
            get
            {
                return m_Df_billno;
            }
            set
            {
                m_Df_billno = value;
            }
        }
        /// <summary>
        /// Entry record number, written as inNo.
        /// </summary>
        private string m_Df_inno;
        /// <summary>
        /// 入境备案单号
        /// </summary>
        [XmlElement(ElementName = "inNo", Order = 1)]
        public string Df_inno
        {
            get
            {
                return m_Df_inno;
            }
            set
            {
                m_Df_inno = value;
            }
        }
        /// <summary>
        /// Receiving unit code, followed by its name at Order 3. The two are set separately.
        /// </summary>
        private string m_Df_receiveunitcode;
        /// <summary>
        /// 收货单位代码
        /// </summary>
        [XmlElement(ElementName = "receiveUnitCode", Order = 2)]
        public string Df_receiveunitcode
        {
            get
            {
                return m_Df_receiveunitcode;
            }
            set
            {
                m_Df_receiveunitcode = value;
            }
        }
        private string m_Df_receiveunitname;
        /// <summary>
        /// 收货单位名称
        /// </summary>
        [XmlElement(ElementName = "receiveUnitName", Order = 3)]
        public string Df_receiveunitname
        {
            get
            {
                return m_Df_receiveunitname;
            }
            set
            {
                m_Df_receiveunitname = value;
            }
        }
        /// <summary>
        /// Transport mode code, trafMode. It is a separate element from transMode at Order 9, and
        /// both are written.
        /// </summary>
        private string m_Df_trafmode;
        /// <summary>
        /// 运输方式代码
        /// </summary>
        [XmlElement(ElementName = "trafMode", Order = 4)]
        public string Df_trafmode
        {
            get
            {
                return m_Df_trafmode;
            }
            set
            {
                m_Df_trafmode = value;
            }
        }
        /// <summary>
        /// Transport vehicle name, written as trafName at Order 5.
        /// </summary>
        private string m_Df_trafname;
        /// <summary>
        /// 运输工具名称
        /// </summary>
        [XmlElement(ElementName = "trafName", Order = 5)]
        public string Df_trafname
        {
            get
            {
                return m_Df_trafname;
            }
            set
            {
                m_Df_trafname = value;
            }
        }
        /// <summary>
        /// Trade mode, written as tradeMode at Order 6.
        /// </summary>
        private string m_Df_trademode;
        /// <summary>
        /// 贸易方式
        /// </summary>
        [XmlElement(ElementName = "tradeMode", Order = 6)]
        public string Df_trademode
        {
            get
            {
                return m_Df_trademode;
            }
            set
            {
                m_Df_trademode = value;
            }
        }
        /// <summary>
        /// Written under the element name distinatePort at Order 7.
        /// </summary>
        private string m_Df_distinateport;
        /// <summary>
        /// 启运地
        /// </summary>
        [XmlElement(ElementName = "distinatePort", Order = 7)]
        public string Df_distinateport
        {
            get
            {
                return m_Df_distinateport;
            }
            set
            {
                m_Df_distinateport = value;
            }
        }
        /// <summary>
        /// Destination port, written as destination at Order 8.
        /// </summary>
        private string m_Df_destination;
        /// <summary>
        /// 目的港
        /// </summary>
        [XmlElement(ElementName = "destination", Order = 8)]
        public string Df_destination
        {
            get
            {
                return m_Df_destination;
            }
            set
            {
                m_Df_destination = value;
            }
        }
        /// <summary>
        /// Second transport-mode element, transMode, at Order 9.
        /// </summary>
        private string m_Df_transmode;
        /// <summary>
        /// 运输方式
        /// </summary>
        [XmlElement(ElementName = "transMode", Order = 9)]
        public string Df_transmode
        {
            get
            {
                return m_Df_transmode;
            }
            set
            {
                m_Df_transmode = value;
            }
        }
        /// <summary>
        /// Net weight in KG, written at Order 10, before gross weight at Order 11.
        /// </summary>
        private string m_Df_nweight;
        /// <summary>
        /// 净重KG
        /// </summary>
        [XmlElement(ElementName = "nWeight", Order = 10)]
        public string Df_nweight
        {
            get
            {
                return m_Df_nweight;
            }
            set
            {
                m_Df_nweight = value;
            }
        }
        /// <summary>
        /// Gross weight in KG, written as gWeight at Order 11.
        /// </summary>
        private string m_Df_gweight;
        /// <summary>
        /// 毛重KG
        /// </summary>
        [XmlElement(ElementName = "gWeight", Order = 11)]
        public string Df_gweight
        {
            get
            {
                return m_Df_gweight;
            }
            set
            {
                m_Df_gweight = value;
            }
        }
        /// <summary>
        /// Entry or exit date, written as ieDate with no date format applied.
        /// </summary>
        private string m_Df_iedate;
        /// <summary>
        /// 进出境日期
        /// </summary>
        [XmlElement(ElementName = "ieDate", Order = 12)]
        public string Df_iedate
        {
            get
            {
                return m_Df_iedate;
            }
            set
            {
                m_Df_iedate = value;
            }
        }
        /// <summary>
        /// Entry or exit port, written as iePort at Order 13.
        /// </summary>
        private string m_Df_ieport;
        /// <summary>
        /// 进出境口岸
        /// </summary>
        [XmlElement(ElementName = "iePort", Order = 13)]
        public string Df_ieport
        {
            get
            {
                return m_Df_ieport;
            }
            set
            {
                m_Df_ieport = value;
            }
        }
        /// <summary>
        /// Declaration date, written as declarationDate with no date format applied.
        /// </summary>
        private string m_Df_declarationdate;
        /// <summary>
        /// 报关单申报日期
        /// </summary>
        [XmlElement(ElementName = "declarationDate", Order = 14)]
        public string Df_declarationdate
        {
            get
            {
                return m_Df_declarationdate;
            }
            set
            {
                m_Df_declarationdate = value;
            }
        }
        /// <summary>
        /// Bill of lading number, written as blNo at Order 15.
        /// </summary>
        private string m_Df_blno;
        /// <summary>
        /// 舱单提运单号
        /// </summary>
        [XmlElement(ElementName = "blNo", Order = 15)]
        public string Df_blno
        {
            get
            {
                return m_Df_blno;
            }
            set
            {
                m_Df_blno = value;
            }
        }
        /// <summary>
        /// Freight is the first of three fee strings, at Order 16 to 18. They are not summed or
        /// checked here.
        /// </summary>
        private string m_Df_freight;
        /// <summary>
        /// 运费
        /// </summary>
        [XmlElement(ElementName = "freight", Order = 16)]
        public string Df_freight
        {
            get
            {
                return m_Df_freight;
            }
            set
            {
                m_Df_freight = value;
            }
        }
        /// <summary>
        /// Insurance fee, written as insur at Order 17.
        /// </summary>
        private string m_Df_insur;
        /// <summary>
        /// 保费
        /// </summary>
        [XmlElement(ElementName = "insur", Order = 17)]
        public string Df_insur
        {
            get
            {
                return m_Df_insur;
            }
            set
            {
                m_Df_insur = value;
            }
        }
        /// <summary>
        /// Other fees, written as otherFee at Order 18.
        /// </summary>
        private string m_Df_otherfee;
        /// <summary>
        /// 其它费用
        /// </summary>
        [XmlElement(ElementName = "otherFee", Order = 18)]
        public string Df_otherfee
        {
            get
            {
                return m_Df_otherfee;
            }
            set
            {
                m_Df_otherfee = value;
            }
        }
        /// <summary>
        /// Contract number, written as contractNo at Order 19.
        /// </summary>
        private string m_Df_contractno;
        /// <summary>
        /// 合同号
        /// </summary>
        [XmlElement(ElementName = "contractNo", Order = 19)]
        public string Df_contractno
        {
            get
            {
                return m_Df_contractno;
            }
            set
            {
                m_Df_contractno = value;
            }
        }
        /// <summary>
        /// Remark, the last head string at Order 20, just before the detail lines.
        /// </summary>
        private string m_Df_remark;
        /// <summary>
        /// 备注
        /// </summary>
        [XmlElement(ElementName = "remark", Order = 20)]
        public string Df_remark
        {
            get
            {
                return m_Df_remark;
            }
            set
            {
                m_Df_remark = value;
            }
        }
        /// <summary>
        /// Local status text. The listed states are not enforced in this class.
        /// </summary>
        private string m_Df_status;
        /// <summary>
        /// 状态:草稿、已发送、已接收、已过账、审核失败
        /// </summary>
        [XmlIgnore]
        public string Df_status
        {
            get
            {
                return m_Df_status;
            }
            set
            {
                m_Df_status = value;
            }
        }
        /// <summary>
        /// Time the status was last handled, kept locally as a string.
        /// </summary>
        private string m_Df_statusdt;
        /// <summary>
        /// 状态处理时间
        /// </summary>
        [XmlIgnore]
        public string Df_statusdt
        {
            get
            {
                return m_Df_statusdt;
            }
            set
            {
                m_Df_statusdt = value;
            }
        }
        /// <summary>
        /// Second customs reference, also kept only in memory.
        /// </summary>
        private string m_Df_hsbillno;
        /// <summary>
        /// 海关保留单号
        /// </summary>
        [XmlIgnore]
        public string Df_hsbillno
        {
            get
            {
                return m_Df_hsbillno;
            }
            set
            {
                m_Df_hsbillno = value;
            }
        }
        /// <summary>
        /// Send-failure note, never written into the XML.
        /// </summary>
        private string m_Df_sendfailremark;
        /// <summary>
        /// 发送失败备注
        /// </summary>
        [XmlIgnore]
        public string Df_sendfailremark
        {
            get
            {
                return m_Df_sendfailremark;
            }
            set
            {
                m_Df_sendfailremark = value;
            }
        }
        /// <summary>
        /// 表体
        /// </summary>
        [XmlElement(ElementName = "ProtionMOutODetail", Order = 21)]
        public List<TALLATOR_ProtionMOutDetail> listProtionMOutODetail { get; set; }

        /// <summary>
        /// Blanks all twenty-six strings and leaves listProtionMOutODetail null. A new head
        /// therefore writes twenty-one empty elements and no detail lines.
        /// </summary>
        public TALLATOR_ProtionMOutHead()
        {
            m_Df_hsiqformid = "";
            m_Df_billno = "";
            m_Df_inno = "";
            m_Df_receiveunitcode = "";
            m_Df_receiveunitname = "";
            m_Df_trafmode = "";
            m_Df_trafname = "";
            m_Df_trademode = "";
            m_Df_distinateport = "";
            m_Df_destination = "";
            m_Df_transmode = "";
            m_Df_nweight = "";
            m_Df_gweight = "";
            m_Df_iedate = "";
            m_Df_ieport = "";
            m_Df_declarationdate = "";
            m_Df_blno = "";
            m_Df_freight = "";
            m_Df_insur = "";
            m_Df_otherfee = "";
            m_Df_contractno = "";
            m_Df_remark = "";
            m_Df_status = "";
            m_Df_statusdt = "";
            m_Df_hsbillno = "";
            m_Df_sendfailremark = "";
        }
    }

    /// <summary>
    /// Partial zone-transfer detail line with three written elements: billNo, billDetailId and
    /// money.
    /// </summary>
    [Serializable]
    public class TALLATOR_ProtionMOutDetail
    {
        /// <summary>
        /// Parent customs reference, held in memory only.
        /// </summary>
        private string m_Od_hsiqformid;
        /// <summary>
        /// 海关保留单号
        /// </summary>
        [XmlIgnore]
        public string Od_hsiqformid
        {
            get
            {
                return m_Od_hsiqformid;
            }
            set
            {
                m_Od_hsiqformid = value;
            }
        }
        /// <summary>
        /// Local line number, not serialized.
        /// </summary>
        private string m_Od_serialno;
        /// <summary>
        /// 序号
        /// </summary>
        [XmlIgnore]
        public string Od_serialno
        {
            get
            {
                return m_Od_serialno;
            }
            set
            {
                m_Od_serialno = value;
            }
        }
        /// <summary>
        /// Bonded list number, repeated on each line as billNo at Order 0.
        /// </summary>
        private string m_Od_billno;
        /// <summary>
        /// 保税核注清单编号
        /// </summary>
        [XmlElement(ElementName = "billNo", Order = 0)]
        public string Od_billno
        {
            get
            {
                return m_Od_billno;
            }
            set
            {
                m_Od_billno = value;
            }
        }
        /// <summary>
        /// Item number within the bonded list, written as billDetailId at Order 1.
        /// </summary>
        private string m_Od_billdetailid;
        /// <summary>
        /// 料件序号
        /// </summary>
        [XmlElement(ElementName = "billDetailId", Order = 1)]
        public string Od_billdetailid
        {
            get
            {
                return m_Od_billdetailid;
            }
            set
            {
                m_Od_billdetailid = value;
            }
        }
        /// <summary>
        /// Price as a string, the only value this line sends after the two identifiers.
        /// </summary>
        private string m_Od_money;
        /// <summary>
        /// 成交价
        /// </summary>
        [XmlElement(ElementName = "money", Order = 2)]
        public string Od_money
        {
            get
            {
                return m_Od_money;
            }
            set
            {
                m_Od_money = value;
            }
        }
        /// <summary>
        /// Blanks all five fields, so a new line writes three empty elements.
        /// </summary>
        public TALLATOR_ProtionMOutDetail()
        {
            m_Od_hsiqformid = "";
            m_Od_serialno = "";
            m_Od_billno = "";
            m_Od_billdetailid = "";
            m_Od_money = "";
        }
    }

    /// <summary>
    /// Root for inside-out heads, with no count member. Its single list uses Order 1, which is
    /// allowed because no other member competes for ordering. The list starts null, so a new
    /// instance serializes as an empty InsideOutHeads root.
    /// </summary>
    [Serializable, XmlRoot("InsideOutHeads")]
    public class TALLATOR_InsideOutHeads
    {
        /// <summary>
        /// 表头
        /// </summary>
        [XmlElement(ElementName = "InsideOutHead", Order = 1)]
        public List<TALLATOR_InsideOutHead> listInsideOutHead { get; set; }
    }


}
