/*
 * Builds an XML customs clearance message for one shipment, either inbound or outbound, from plain
 * data objects that callers fill in. A caller creates Shipment_CDF_Bound with a direction, sets
 * values on messageControl and ccsHead (including its detail list, container and attached
 * document), then calls GetXml or SaveAs. Each of those calls runs CreateXml, which starts a new
 * document whose root name depends on the direction, then writes a message control section and a
 * CCS header section in that order. The header section in turn writes its detail rows, one
 * container node and one attached document node. Element names and their order come from the fill
 * methods, not from the order of properties in the data classes, and every value is written as
 * text.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Collections;
using Galaxy.Base.Common;
using System.Windows.Forms;

namespace Galaxy.Client.Ring_Siemens.Common
{
    /// <summary>
    /// 通关文件CFD报文
    /// </summary>
    public class Shipment_CDF_Bound
    {
        /// <summary>
        /// Stores the direction that CreateXml later uses to pick the root element, and creates
        /// empty data holders so callers can set properties at once without null checks; the
        /// direction can't change after construction because _boundType is only assigned here.
        /// </summary>
        public Shipment_CDF_Bound(BoundType type)
        {
            _boundType = type;
            this.messageControl = new INTEGRATION_MESSAGE_CONTROL();
            // CCS_HEADER's own constructor creates an empty detail list and non-null container and
            // attached document objects, so a header built here emits CONTAINER_DETAIL and
            // ATTACHED_DOCUMENT_DETAIL elements even when the caller sets nothing on them.
            this.ccsHead = new CCS_HEADER();
        }

        /// <summary>
        /// Holds the document from the most recent CreateXml call; it is null until GetXml or
        /// SaveAs runs, and each of those calls replaces it rather than extending it.
        /// </summary>
        private XmlDocument _xdDocument = null;
        /// <summary>
        /// The constructor always overwrites this initializer value, and the constructor is the
        /// only place this field is assigned.
        /// </summary>
        private BoundType _boundType = BoundType.INBOUND;
        /// <summary>
        /// Passed unchanged to XmlHelper.CreateDocument each time a document is built; nothing in
        /// this class changes it.
        /// </summary>
        private XmlHelper.XmlHeadType _xdHeadType = XmlHelper.XmlHeadType.CTM;

        #region 属性类
        /// <summary>
        /// Supplies the values written under INTEGRATION_MESSAGE_CONTROL. It is read at build time,
        /// so changes made before GetXml or SaveAs appear in the output; setting it to null makes
        /// FillMessageControl throw, and the caller sees that failure through the wrapped
        /// exception.
        /// </summary>
        public INTEGRATION_MESSAGE_CONTROL messageControl
        {
            get;
            set;
        }

        /// <summary>
        /// Supplies the CCS_HEADER section and follows the same timing and null rule as
        /// messageControl.
        /// </summary>
        public CCS_HEADER ccsHead
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// 构造xml文档
        /// </summary>
        private void CreateXml()
        {
            string bodyName = "";
            // Maps the direction to the root element name: INBOUND gives SHIPMENT_CDF_INBOUND and
            // OUTBOUND gives SHIPMENT_CDF_OUTBOUND.
            switch (_boundType)
            {
                case BoundType.INBOUND:
                    bodyName = "SHIPMENT_CDF_INBOUND";
                    break;
                case BoundType.OUTBOUND:
                    bodyName = "SHIPMENT_CDF_OUTBOUND";
                    break;
                // Reached only for a value cast from an integer outside the enum, for example
                // (BoundType)2; the exception reaches the caller of GetXml or SaveAs as their
                // message prefix followed by this text.
                default:
                    throw new Exception("没有对应类型的报文");
            }
            // A new document replaces any earlier one, so repeated GetXml or SaveAs calls never
            // pile up duplicate sections.
            this._xdDocument = XmlHelper.CreateDocument(bodyName, _xdHeadType, "", "");
            // Message control must be appended before the CCS header because both go under the
            // root element in call order, and that order is the order of the sections in the
            // output.
            this.FillMessageControl();
            this.FillCCSHead();
        }

        /// <summary>
        /// 填充消息控制区节点
        /// </summary>
        private void FillMessageControl()
        {
            // Appended under the root element; the values below become its child elements in the
            // order written here.
            XmlNode xn = XmlHelper.AppendChildNode(_xdDocument.DocumentElement, "INTEGRATION_MESSAGE_CONTROL", "", "", "");
            XmlHelper.AppendChildNode(xn, "ACTION", messageControl.ACTION, "", "");
            XmlHelper.AppendChildNode(xn, "COMPANY_CODE", messageControl.COMPANY_CODE, "", "");
            XmlHelper.AppendChildNode(xn, "ORG_CODE", messageControl.ORG_CODE, "", "");
            XmlHelper.AppendChildNode(xn, "PRIORITY", messageControl.PRIORITY, "", "");
            XmlHelper.AppendChildNode(xn, "MESSAGE_TYPE", messageControl.MESSAGE_TYPE, "", "");
            XmlHelper.AppendChildNode(xn, "USERID", messageControl.USERID, "", "");
            XmlHelper.AppendChildNode(xn, "RECEIVER", messageControl.RECEIVER, "", "");
            // SENDER, BATCH_ID and SOURCE_SYSTEM_TOKEN have no default in
            // INTEGRATION_MESSAGE_CONTROL, so they stay null unless the caller sets them before
            // building.
            XmlHelper.AppendChildNode(xn, "SENDER", messageControl.SENDER, "", "");
            XmlHelper.AppendChildNode(xn, "BATCH_ID", messageControl.BATCH_ID, "", "");
            XmlHelper.AppendChildNode(xn, "SOURCE_SYSTEM_TOKEN", messageControl.SOURCE_SYSTEM_TOKEN, "", "");
            // BUS_KEY repeats ORG_CODE from the same control object and adds SHIPMENT_NUMBER
            // beneath it.
            XmlNode xnBusKey = XmlHelper.AppendChildNode(xn, "BUS_KEY", "", "", "");
            XmlHelper.AppendChildNode(xnBusKey, "ORG_CODE", messageControl.ORG_CODE, "", "");
            // messageControl.SHIPMENT_NUMBER and ccsHead.SHIPMENT_NUMBER are separate properties
            // that the code never copies into each other, so each must be set for both elements to
            // carry a value.
            XmlHelper.AppendChildNode(xnBusKey, "SHIPMENT_NUMBER", messageControl.SHIPMENT_NUMBER, "", "");
        }

        /// <summary>
        /// 填充CCS报文头节点
        /// </summary>
        public void FillCCSHead()
        {
            // Public, but it reads _xdDocument.DocumentElement, so it needs a document already
            // built by CreateXml; before any GetXml or SaveAs call the field is null and this
            // access throws. Each call appends another CCS_HEADER under the current root.
            XmlNode xdHead = XmlHelper.AppendChildNode(_xdDocument.DocumentElement, "CCS_HEADER", "", "", "");
            XmlHelper.AppendChildNode(xdHead, "SHIPMENT_NUMBER", ccsHead.SHIPMENT_NUMBER, "", "");
            XmlHelper.AppendChildNode(xdHead, "INTERNAL_SHIPMENT_NUMBER", ccsHead.INTERNAL_SHIPMENT_NUMBER, "", "");
            XmlHelper.AppendChildNode(xdHead, "INCOMING_STATUS", ccsHead.INCOMING_STATUS, "", "");
            XmlHelper.AppendChildNode(xdHead, "CCS_NUMBER", ccsHead.CCS_NUMBER, "", "");
            XmlHelper.AppendChildNode(xdHead, "INTERNAL_CCS", ccsHead.INTERNAL_CCS, "", "");
            XmlHelper.AppendChildNode(xdHead, "HANDBOOK_NUMBER", ccsHead.HANDBOOK_NUMBER, "", "");
            XmlHelper.AppendChildNode(xdHead, "DECLARATION_PORT", ccsHead.DECLARATION_PORT, "", "");
            XmlHelper.AppendChildNode(xdHead, "IMPORT_EXPORT_PORT", ccsHead.IMPORT_EXPORT_PORT, "", "");
            XmlHelper.AppendChildNode(xdHead, "CONTRACT_NUMBER", ccsHead.CONTRACT_NUMBER, "", "");
            // Both dates are non-nullable DateTime values formatted as four-digit year, two-digit
            // month and two-digit day joined by hyphens; a field never set holds DateTime.MinValue
            // and is written with the same pattern rather than left out.
            XmlHelper.AppendChildNode(xdHead, "IMPORT_EXPORT_DATE", ccsHead.IMPORT_EXPORT_DATE.ToString("yyyy-MM-dd"), "", "");
            XmlHelper.AppendChildNode(xdHead, "DECLARATION_DATE", ccsHead.DECLARATION_DATE.ToString("yyyy-MM-dd"), "", "");
            XmlHelper.AppendChildNode(xdHead, "BL_NUMBER", ccsHead.BL_NUMBER, "", "");
            XmlHelper.AppendChildNode(xdHead, "TRANSPORTATION_METHOD", ccsHead.TRANSPORTATION_METHOD, "", "");
            XmlHelper.AppendChildNode(xdHead, "VOYAGE_NUMBER", ccsHead.VOYAGE_NUMBER, "", "");
            XmlHelper.AppendChildNode(xdHead, "PROCESSING_COMPANY", ccsHead.PROCESSING_COMPANY, "", "");
            // Count, rate, weight and similar numeric-looking fields are strings on CCS_HEADER and
            // are passed as given, with no parsing or formatting here.
            XmlHelper.AppendChildNode(xdHead, "QUANTITY_OF_CONTAINERS", ccsHead.QUANTITY_OF_CONTAINERS, "", "");
            XmlHelper.AppendChildNode(xdHead, "PAYMENT_METHOD", ccsHead.PAYMENT_METHOD, "", "");
            XmlHelper.AppendChildNode(xdHead, "COMPANY_TYPE", ccsHead.COMPANY_TYPE, "", "");
            XmlHelper.AppendChildNode(xdHead, "TRADING_COMPANY_CODE", ccsHead.TRADING_COMPANY_CODE, "", "");
            XmlHelper.AppendChildNode(xdHead, "TRADING_COMPANY_NAME", ccsHead.TRADING_COMPANY_NAME, "", "");
            XmlHelper.AppendChildNode(xdHead, "RECEIVER_COMPANY_CODE", ccsHead.RECEIVER_COMPANY_CODE, "", "");
            XmlHelper.AppendChildNode(xdHead, "RECEIVER_COMPANY_NAME", ccsHead.RECEIVER_COMPANY_NAME, "", "");
            XmlHelper.AppendChildNode(xdHead, "CUSTOMS_BROKER_CODE", ccsHead.CUSTOMS_BROKER_CODE, "", "");
            XmlHelper.AppendChildNode(xdHead, "CUSTOMS_BROKER_NAME", ccsHead.CUSTOMS_BROKER_NAME, "", "");
            XmlHelper.AppendChildNode(xdHead, "DOMESTIC_ORIGIN", ccsHead.DOMESTIC_ORIGIN, "", "");
            XmlHelper.AppendChildNode(xdHead, "COUNTRY", ccsHead.COUNTRY, "", "");
            XmlHelper.AppendChildNode(xdHead, "TAX_PAYER_COMPANY", ccsHead.TAX_PAYER_COMPANY, "", "");
            XmlHelper.AppendChildNode(xdHead, "TRADE_MODE", ccsHead.TRADE_MODE, "", "");
            XmlHelper.AppendChildNode(xdHead, "DESTINATION_PORT", ccsHead.DESTINATION_PORT, "", "");
            XmlHelper.AppendChildNode(xdHead, "TRANSACTION_METHOD", ccsHead.TRANSACTION_METHOD, "", "");
            XmlHelper.AppendChildNode(xdHead, "TAX_OPTION", ccsHead.TAX_OPTION, "", "");
            XmlHelper.AppendChildNode(xdHead, "FREIGHT_COST_BASIS", ccsHead.FREIGHT_COST_BASIS, "", "");
            XmlHelper.AppendChildNode(xdHead, "FREIGHT_RATE", ccsHead.FREIGHT_RATE, "", "");
            XmlHelper.AppendChildNode(xdHead, "FREIGHT_CURRENCY", ccsHead.FREIGHT_CURRENCY, "", "");
            XmlHelper.AppendChildNode(xdHead, "PERMIT", ccsHead.PERMIT, "", "");
            XmlHelper.AppendChildNode(xdHead, "INSURANCE_FEE_BASIS", ccsHead.INSURANCE_FEE_BASIS, "", "");
            XmlHelper.AppendChildNode(xdHead, "INSURANCE_RATE", ccsHead.INSURANCE_RATE, "", "");
            XmlHelper.AppendChildNode(xdHead, "INSURANCE_CURRENCY", ccsHead.INSURANCE_CURRENCY, "", "");
            XmlHelper.AppendChildNode(xdHead, "MOFCOM_APPROVAL_NUMBER", ccsHead.MOFCOM_APPROVAL_NUMBER, "", "");
            XmlHelper.AppendChildNode(xdHead, "MISCELLANEOUS_EXPENSE_BASIS", ccsHead.MISCELLANEOUS_EXPENSE_BASIS, "", "");
            XmlHelper.AppendChildNode(xdHead, "MISCELLANEOUS_EXPENSE_RATE", ccsHead.MISCELLANEOUS_EXPENSE_RATE, "", "");
            XmlHelper.AppendChildNode(xdHead, "MISCELLANEOUS_EXPENSE_CURRENCY", ccsHead.MISCELLANEOUS_EXPENSE_CURRENCY, "", "");
            XmlHelper.AppendChildNode(xdHead, "PACKAGING_TYPE", ccsHead.PACKAGING_TYPE, "", "");
            XmlHelper.AppendChildNode(xdHead, "PIECES", ccsHead.PIECES, "", "");
            XmlHelper.AppendChildNode(xdHead, "NET_WEIGHT", ccsHead.NET_WEIGHT, "", "");
            XmlHelper.AppendChildNode(xdHead, "GROSS_WEIGHT", ccsHead.GROSS_WEIGHT, "", "");
            XmlHelper.AppendChildNode(xdHead, "ATTACHED_DOCUMENT", ccsHead.ATTACHED_DOCUMENT, "", "");
            XmlHelper.AppendChildNode(xdHead, "REMARK", ccsHead.REMARK, "", "");
            XmlHelper.AppendChildNode(xdHead, "CCS_TYPE", ccsHead.CCS_TYPE, "", "");
            XmlHelper.AppendChildNode(xdHead, "E_PORT_DECLARATION_ID", ccsHead.E_PORT_DECLARATION_ID, "", "");

            // These eight elements use mixed-case names, unlike the upper-case names above; XML
            // names are case-sensitive, so re-casing or respelling any of them, PromiseItmes
            // included, changes the element name in the output.
            XmlHelper.AppendChildNode(xdHead, "ChkSurety", ccsHead.ChkSurety, "", "");
            XmlHelper.AppendChildNode(xdHead, "BillType", ccsHead.BillType, "", "");
            XmlHelper.AppendChildNode(xdHead, "TradeCodeScc", ccsHead.TradeCodeScc, "", "");
            XmlHelper.AppendChildNode(xdHead, "AgentCodeScc", ccsHead.AgentCodeScc, "", "");
            XmlHelper.AppendChildNode(xdHead, "OwnerCodeScc", ccsHead.OwnerCodeScc, "", "");
            XmlHelper.AppendChildNode(xdHead, "CopCodeScc", ccsHead.CopCodeScc, "", "");
            XmlHelper.AppendChildNode(xdHead, "PromiseItmes", ccsHead.PromiseItmes, "", "");
            XmlHelper.AppendChildNode(xdHead, "TradeAreaCode", ccsHead.TradeAreaCode, "", "");
            // Writes one CCS_DETAIL per list entry, in list order, after all scalar header fields;
            // an empty list writes none, null entries are skipped by FillCCSDetail, and a null
            // list makes the foreach throw.
            foreach (CCS_DETAIL ccsDetail in ccsHead.ccsDetailList)
            {
                FillCCSDetail(xdHead, ccsDetail);
            }
            // Container and attached document come after all detail rows, each at most once; a
            // null value leaves its element out.
            FillContainer(xdHead, ccsHead.container);
            FillAttachedDoc(xdHead, ccsHead.attachedDoc);
        }

        /// <summary>
        /// 填充CCS报文详细信息
        /// </summary>
        private XmlNode FillCCSDetail(XmlNode xdHead, CCS_DETAIL ccsDetail)
        {
            // A null entry adds nothing, and the loop in FillCCSHead moves on to the next one.
            if (ccsDetail == null)
            {
                return null;
            }

            // Each detail becomes its own CCS_DETAIL element under the header, so a list of three
            // entries gives three sibling CCS_DETAIL elements in list order.
            XmlNode xdDetail = XmlHelper.AppendChildNode(xdHead, "CCS_DETAIL", "", "", "");
            XmlHelper.AppendChildNode(xdDetail, "SEQUENCE_NUMBER", ccsDetail.SEQUENCE_NUMBER, "", "");
            XmlHelper.AppendChildNode(xdDetail, "CUSTOMS_ITEM_NUMBER", ccsDetail.CUSTOMS_ITEM_NUMBER, "", "");
            XmlHelper.AppendChildNode(xdDetail, "PRODUCT_VERSION_NUMBER", ccsDetail.PRODUCT_VERSION_NUMBER, "", "");
            XmlHelper.AppendChildNode(xdDetail, "HS_CODE", ccsDetail.HS_CODE, "", "");
            XmlHelper.AppendChildNode(xdDetail, "CHINESE_DESCRIPTION", ccsDetail.CHINESE_DESCRIPTION, "", "");
            XmlHelper.AppendChildNode(xdDetail, "MODEL", ccsDetail.MODEL, "", "");
            XmlHelper.AppendChildNode(xdDetail, "DECLARATION_QTY", ccsDetail.DECLARATION_QTY, "", "");
            XmlHelper.AppendChildNode(xdDetail, "CUSTOMS_UM", ccsDetail.CUSTOMS_UM, "", "");
            XmlHelper.AppendChildNode(xdDetail, "CUSTOMS_QUANTITY", ccsDetail.CUSTOMS_QUANTITY, "", "");
            XmlHelper.AppendChildNode(xdDetail, "FIRST_CUSTOMS_UM", ccsDetail.FIRST_CUSTOMS_UM, "", "");
            XmlHelper.AppendChildNode(xdDetail, "SECOND_CUSTOMS_QUANTITY", ccsDetail.SECOND_CUSTOMS_QUANTITY, "", "");
            XmlHelper.AppendChildNode(xdDetail, "SECOND_CUSTOMS_UM", ccsDetail.SECOND_CUSTOMS_UM, "", "");
            XmlHelper.AppendChildNode(xdDetail, "PROCESSING_FEE", ccsDetail.PROCESSING_FEE, "", "");
            // UNIT_PRICE and TOTAL_AMOUNT are written exactly as given; nothing here relates one
            // to the other or to any quantity.
            XmlHelper.AppendChildNode(xdDetail, "UNIT_PRICE", ccsDetail.UNIT_PRICE, "", "");
            XmlHelper.AppendChildNode(xdDetail, "TOTAL_AMOUNT", ccsDetail.TOTAL_AMOUNT, "", "");
            XmlHelper.AppendChildNode(xdDetail, "CURRENCY", ccsDetail.CURRENCY, "", "");
            XmlHelper.AppendChildNode(xdDetail, "COUNTRY", ccsDetail.COUNTRY, "", "");
            XmlHelper.AppendChildNode(xdDetail, "USAGE", ccsDetail.USAGE, "", "");
            XmlHelper.AppendChildNode(xdDetail, "TAX_OPTION", ccsDetail.TAX_OPTION, "", "");
            // Written after TAX_OPTION as the last child; it is a separate element from COUNTRY,
            // and both are written.
            XmlHelper.AppendChildNode(xdDetail, "DestinationCountry", ccsDetail.DestinationCountry, "", "");

            return xdDetail;
        }

        /// <summary>
        /// 填充集装箱节点
        /// </summary>
        private XmlNode FillContainer(XmlNode xdHead, CONTAINER_DETAIL container)
        {
            // Null means no CONTAINER_DETAIL element at all; the default instance from
            // CCS_HEADER's constructor is not null, so the element is written unless the caller
            // sets container to null.
            if (container == null)
            {
                return null;
            }

            // The header holds one CONTAINER_DETAIL object rather than a list, so at most one such
            // element appears per message.
            XmlNode xden = XmlHelper.AppendChildNode(xdHead, "CONTAINER_DETAIL", "", "", "");
            XmlHelper.AppendChildNode(xden, "CONTAINER_NUMBER", container.CONTAINER_NUMBER, "", "");
            XmlHelper.AppendChildNode(xden, "CONTAINER_TYPE", container.CONTAINER_TYPE, "", "");
            XmlHelper.AppendChildNode(xden, "CONTAINER_TARE_WEIGHT", container.CONTAINER_TARE_WEIGHT, "", "");
            return xden;
        }

        /// <summary>
        /// 填充随附单证节点
        /// </summary>
        private XmlNode FillAttachedDoc(XmlNode xdHead, ATTACHED_DOCUMENT_DETAIL attachedDoc)
        {
            // Same rule as FillContainer: null leaves out ATTACHED_DOCUMENT_DETAIL, while the
            // default instance produces it.
            if (attachedDoc == null)
            {
                return null;
            }

            // Distinct from the scalar ATTACHED_DOCUMENT header field written earlier; both can
            // appear in the same header.
            XmlNode xdAttached = XmlHelper.AppendChildNode(xdHead, "ATTACHED_DOCUMENT_DETAIL", "", "", "");
            XmlHelper.AppendChildNode(xdAttached, "DOCUMENT_TYPE", attachedDoc.DOCUMENT_TYPE, "", "");
            XmlHelper.AppendChildNode(xdAttached, "DOCUMENT_NUMBER", attachedDoc.DOCUMENT_NUMBER, "", "");
            return xdAttached;
        }


        /// <summary>
        /// 获取xml字符串
        /// </summary>
        public string GetXml()
        {
            // Rebuilds the whole document from the current property values on every call, then
            // returns it serialized as one string; SaveAs rebuilds as well, so the two outputs
            // match only if nothing changes between the calls.
            try
            {
                this.CreateXml();
                return _xdDocument.OuterXml;
            }
            catch (Exception err)
            {
                // Wraps any failure, including the unknown-direction exception and null data
                // objects, in a plain Exception that keeps only the original message after the
                // prefix; the original is not attached as the inner exception, so its type and
                // stack trace are not available to the caller.
                throw new Exception("获取xml时出错：" + err.Message);
            }
        }

        /// <summary>
        /// 把xml另存到指定目录
        /// </summary>
        /// <param name="strFullName">指定目录的全路径</param>
        public void SaveAs(string strFullName)
        {
            // Builds a fresh document the same way as GetXml and writes it to the given full file
            // path through XmlDocument.Save, which creates or overwrites that file.
            try
            {
                this.CreateXml();
                this._xdDocument.Save(strFullName);
            }
            catch (Exception err)
            {
                // Errors from building and from writing share this wrapper, so an invalid path and
                // bad data both arrive as a plain Exception with this prefix.
                throw new Exception("保存xml时出错：" + err.Message);
            }
        }

        /// <summary>
        /// 入库类型和出库类型
        /// </summary>
        public enum BoundType
        {
            /// <summary>
            /// Selects SHIPMENT_CDF_INBOUND as the root name; it is also the field initializer
            /// default, though the constructor always overwrites that default.
            /// </summary>
            INBOUND,
            /// <summary>
            /// Selects SHIPMENT_CDF_OUTBOUND; these two are the only values CreateXml accepts.
            /// </summary>
            OUTBOUND
        }

        /// <summary>
        /// 消息控制区实体
        /// </summary>
        public class INTEGRATION_MESSAGE_CONTROL
        {
            /// <summary>
            /// Presets action, company code, org code, priority, message type, user id and receiver
            /// so a caller only has to set the rest; the other four properties, SENDER, BATCH_ID,
            /// SOURCE_SYSTEM_TOKEN and SHIPMENT_NUMBER, start as null.
            /// </summary>
            public INTEGRATION_MESSAGE_CONTROL()
            {
                ACTION = "FULL_UPDATE";
                COMPANY_CODE = "SIEMENS";
                ORG_CODE = "SIEMENS_563S";
                PRIORITY = "5";
                // This default is the same for both directions; the direction shows only in the
                // root element name.
                MESSAGE_TYPE = "OUTBOUND_ENTITY_INTEGRATION";
                USERID = "demo_webservice_user";
                RECEIVER = "CTM";
            }
            /// <summary>
            /// 动作
            /// </summary>
            public string ACTION { get; set; }
            /// <summary>
            /// 公司代码
            /// </summary>
            public string COMPANY_CODE { get; set; }
            /// <summary>
            /// 操作机构
            /// </summary>
            public string ORG_CODE { get; set; }
            /// <summary>
            /// 优先级
            /// </summary>
            public string PRIORITY { get; set; }
            /// <summary>
            /// 消息类型
            /// </summary>
            public string MESSAGE_TYPE { get; set; }
            /// <summary>
            /// 用户 ID
            /// </summary>
            public string USERID { get; set; }
            /// <summary>
            /// 接收系统
            /// </summary>
            public string RECEIVER { get; set; }
            /// <summary>
            /// 发送系统
            /// </summary>
            public string SENDER { get; set; }
            /// <summary>
            /// 批次 ID，用于收发方系统自定义使用
            /// </summary>
            public string BATCH_ID { get; set; }
            /// <summary>
            /// 当前系统的唯一标识
            /// </summary>
            public string SOURCE_SYSTEM_TOKEN { get; set; }
            /// <summary>
            /// 业务主键信息，这里只包括发运单号
            /// </summary>
            public string SHIPMENT_NUMBER { get; set; }
        }

        /// <summary>
        /// CCS报文头
        /// </summary>
        public class CCS_HEADER
        {
            /// <summary>
            /// Starts with an empty detail list and empty, non-null container and attached document
            /// objects, so FillCCSHead can iterate over them and pass them on without null checks
            /// unless a caller replaces them with null.
            /// </summary>
            public CCS_HEADER()
            {
                this.ccsDetailList = new List<CCS_DETAIL>();
                this.container = new CONTAINER_DETAIL();
                this.attachedDoc = new ATTACHED_DOCUMENT_DETAIL();
            }
            /// <summary>
            /// 发运单号/出仓单号
            /// </summary>
            public string SHIPMENT_NUMBER { get; set; }
            /// <summary>
            /// Written as INTERNAL_SHIPMENT_NUMBER right after SHIPMENT_NUMBER.
            /// </summary>
            public string INTERNAL_SHIPMENT_NUMBER { get; set; }
            /// <summary>
            /// 出入库状态
            /// </summary>
            public string INCOMING_STATUS { get; set; }
            /// <summary>
            /// 核注清单编号
            /// </summary>
            public string CCS_NUMBER { get; set; }
            /// <summary>
            /// Written as INTERNAL_CCS right after CCS_NUMBER.
            /// </summary>
            public string INTERNAL_CCS { get; set; }
            /// <summary>
            /// 手册编号
            /// </summary>
            public string HANDBOOK_NUMBER { get; set; }
            /// <summary>
            /// 备案关区
            /// </summary>
            public string DECLARATION_PORT { get; set; }
            /// <summary>
            /// 进出岗口岸/出境关别
            /// </summary>
            public string IMPORT_EXPORT_PORT { get; set; }
            /// <summary>
            /// 合同协议号
            /// </summary>
            public string CONTRACT_NUMBER { get; set; }
            /// <summary>
            /// 进出岗日期/出口日期
            /// </summary>
            public DateTime IMPORT_EXPORT_DATE { get; set; }
            /// <summary>
            /// 申报日期
            /// </summary>
            public DateTime DECLARATION_DATE { get; set; }
            /// <summary>
            /// 提运单号/出仓车牌号
            /// </summary>
            public string BL_NUMBER { get; set; }
            /// <summary>
            /// 运输方式
            /// </summary>
            public string TRANSPORTATION_METHOD { get; set; }
            /// <summary>
            /// 运输工具
            /// </summary>
            public string VOYAGE_NUMBER { get; set; }
            /// <summary>
            /// 货主单位（加工贸易单）
            /// </summary>
            public string PROCESSING_COMPANY { get; set; }
            /// <summary>
            /// 集装箱数/出仓单包装件数
            /// </summary>
            public string QUANTITY_OF_CONTAINERS { get; set; }
            /// <summary>
            /// 成交方式
            /// </summary>
            public string PAYMENT_METHOD { get; set; }
            /// <summary>
            /// 经营单位类型
            /// </summary>
            public string COMPANY_TYPE { get; set; }
            /// <summary>
            /// 经营单位代码
            /// </summary>
            public string TRADING_COMPANY_CODE { get; set; }
            /// <summary>
            /// 经营单位名称（加工贸易合同对方单位名称）
            /// </summary>
            public string TRADING_COMPANY_NAME { get; set; }
            /// <summary>
            /// 收发货单位代码
            /// </summary>
            public string RECEIVER_COMPANY_CODE { get; set; }
            /// <summary>
            /// 收发货单位名称
            /// </summary>
            public string RECEIVER_COMPANY_NAME { get; set; }
            /// <summary>
            /// 报关企业代码
            /// </summary>
            public string CUSTOMS_BROKER_CODE { get; set; }
            /// <summary>
            /// 报关企业名称
            /// </summary>
            public string CUSTOMS_BROKER_NAME { get; set; }
            /// <summary>
            /// 贸易国别（原产国）
            /// </summary>
            public string DOMESTIC_ORIGIN { get; set; }
            /// <summary>
            /// 起运国（地区）
            /// </summary>
            public string COUNTRY { get; set; }
            /// <summary>
            /// 征免性质/免税方式
            /// </summary>
            public string TAX_PAYER_COMPANY { get; set; }
            /// <summary>
            /// 贸易方式
            /// </summary>
            public string TRADE_MODE { get; set; }
            /// <summary>
            /// 指运港
            /// </summary>
            public string DESTINATION_PORT { get; set; }
            /// <summary>
            /// 出入库内、外销类型（CCS标准）
            /// </summary>
            public string TRANSACTION_METHOD { get; set; }
            /// <summary>
            /// 征免税方式(经营性质)
            /// </summary>
            public string TAX_OPTION { get; set; }
            /// <summary>
            /// 运费费率类型
            /// </summary>
            public string FREIGHT_COST_BASIS { get; set; }
            /// <summary>
            /// 运费费率
            /// </summary>
            public string FREIGHT_RATE { get; set; }
            /// <summary>
            /// 运费币制
            /// </summary>
            public string FREIGHT_CURRENCY { get; set; }
            /// <summary>
            /// Written as PERMIT between FREIGHT_CURRENCY and INSURANCE_FEE_BASIS.
            /// </summary>
            public string PERMIT { get; set; }
            /// <summary>
            /// 保费类型
            /// </summary>
            public string INSURANCE_FEE_BASIS { get; set; }
            /// <summary>
            /// 保费费率
            /// </summary>
            public string INSURANCE_RATE { get; set; }
            /// <summary>
            /// 保费币制
            /// </summary>
            public string INSURANCE_CURRENCY { get; set; }
            /// <summary>
            /// 商务部门审批号（加工贸易合同号）
            /// </summary>
            public string MOFCOM_APPROVAL_NUMBER { get; set; }
            /// <summary>
            /// 杂费费率类型
            /// </summary>
            public string MISCELLANEOUS_EXPENSE_BASIS { get; set; }
            /// <summary>
            /// 杂费费率
            /// </summary>
            public string MISCELLANEOUS_EXPENSE_RATE { get; set; }
            /// <summary>
            /// 杂费币制
            /// </summary>
            public string MISCELLANEOUS_EXPENSE_CURRENCY { get; set; }
            /// <summary>
            /// These values close the upper-case part of the header and are written in this same
            /// order, ending with E_PORT_DECLARATION_ID.
            /// </summary>
            public string PACKAGING_TYPE { get; set; }
            public string PIECES { get; set; }
            public string NET_WEIGHT { get; set; }
            public string GROSS_WEIGHT { get; set; }
            /// <summary>
            /// Scalar text written as its own ATTACHED_DOCUMENT element, separate from the
            /// attachedDoc detail object below.
            /// </summary>
            public string ATTACHED_DOCUMENT { get; set; }
            public string REMARK { get; set; }
            public string CCS_TYPE { get; set; }
            public string E_PORT_DECLARATION_ID { get; set; }

            /// <summary>
            /// These are written after E_PORT_DECLARATION_ID under exactly their property names, in
            /// mixed case, ahead of all CCS_DETAIL elements.
            /// </summary>
            public string ChkSurety { get; set; }
            public string BillType { get; set; }
            public string TradeCodeScc { get; set; }
            public string AgentCodeScc { get; set; }
            public string OwnerCodeScc { get; set; }
            public string CopCodeScc { get; set; }
            /// <summary>
            /// The element written for this property uses this same spelling.
            /// </summary>
            public string PromiseItmes { get; set; }
            public string TradeAreaCode { get; set; }

            /// <summary>
            /// CCS报文明细列表
            /// </summary>
            public IList<CCS_DETAIL> ccsDetailList { get; set; }
            /// <summary>
            /// 集装箱节点
            /// </summary>
            public CONTAINER_DETAIL container { get; set; }
            /// <summary>
            /// 随附单证节点
            /// </summary>
            public ATTACHED_DOCUMENT_DETAIL attachedDoc { get; set; }
        }

        /// <summary>
        /// CCS报文明细
        /// </summary>
        public class CCS_DETAIL
        {
            /// <summary>
            /// 项号
            /// </summary>
            public string SEQUENCE_NUMBER { get; set; }
            /// <summary>
            /// 核注清单项号
            /// </summary>
            public string CUSTOMS_ITEM_NUMBER { get; set; }
            /// <summary>
            /// Written as PRODUCT_VERSION_NUMBER between CUSTOMS_ITEM_NUMBER and HS_CODE.
            /// </summary>
            public string PRODUCT_VERSION_NUMBER { get; set; }
            /// <summary>
            /// 商品编码
            /// </summary>
            public string HS_CODE { get; set; }
            /// <summary>
            /// 商品名称
            /// </summary>
            public string CHINESE_DESCRIPTION { get; set; }
            /// <summary>
            /// 规格型号
            /// </summary>
            public string MODEL { get; set; }
            /// <summary>
            /// 成交数量
            /// </summary>
            public string DECLARATION_QTY { get; set; }
            /// <summary>
            /// 报关单位
            /// </summary>
            public string CUSTOMS_UM { get; set; }
            /// <summary>
            /// 申报数量
            /// </summary>
            public string CUSTOMS_QUANTITY { get; set; }
            /// <summary>
            /// 第一法定单位
            /// </summary>
            public string FIRST_CUSTOMS_UM { get; set; }
            /// <summary>
            /// 第二申报数量
            /// </summary>
            public string SECOND_CUSTOMS_QUANTITY { get; set; }
            /// <summary>
            /// 第二法定单位
            /// </summary>
            public string SECOND_CUSTOMS_UM { get; set; }
            /// <summary>
            /// 加工费
            /// </summary>
            public string PROCESSING_FEE { get; set; }
            /// <summary>
            /// 单价
            /// </summary>
            public string UNIT_PRICE { get; set; }
            /// <summary>
            /// 总价
            /// </summary>
            public string TOTAL_AMOUNT { get; set; }
            /// <summary>
            /// 币制
            /// </summary>
            public string CURRENCY { get; set; }
            /// <summary>
            /// 最终目的国(地区)
            /// </summary>
            public string COUNTRY { get; set; }
            /// <summary>
            /// 用途
            /// </summary>
            public string USAGE { get; set; }
            /// <summary>
            /// 征免性质/免税方式
            /// </summary>
            public string TAX_OPTION { get; set; }

            /// <summary>
            /// Written under this same mixed-case name as the last child of each CCS_DETAIL, after
            /// TAX_OPTION.
            /// </summary>
            public string DestinationCountry { get; set; }
        }

        /// <summary>
        /// CCS报文的集装箱信息
        /// </summary>
        public class CONTAINER_DETAIL
        {
            /// <summary>
            /// 集装箱号
            /// </summary>
            public string CONTAINER_NUMBER { get; set; }
            /// <summary>
            /// 集装箱规格
            /// </summary>
            public string CONTAINER_TYPE { get; set; }
            /// <summary>
            /// 集装箱自重
            /// </summary>
            public string CONTAINER_TARE_WEIGHT { get; set; }
        }

        /// <summary>
        /// CCS随附单证的信息
        /// </summary>
        public class ATTACHED_DOCUMENT_DETAIL
        {
            /// <summary>
            /// 随附单证类型
            /// </summary>
            public string DOCUMENT_TYPE { get; set; }
            /// <summary>
            /// 随附单证编号
            /// </summary>
            public string DOCUMENT_NUMBER { get; set; }
        }

    }
}
