/*
 * Describes one goods line of a clearance message for XmlSerializer. Only properties marked
 * XmlElement reach the XML. The XmlIgnore ones hold record keys, status and display names that
 * stay in memory. The Order values, not the declaration order, fix the element sequence, so
 * dept_code is written between in_app_no and hs_no.
 */
using System;
using System.Xml.Serialization;

namespace Galaxy.Jobs.Providers.Msg
{
    /// <summary>
    /// Every value is a string, so quantities and weights go out exactly as set, with no number
    /// formatting by the serializer. A property left null is left out of the XML rather than
    /// written as an empty element. Once any member in a class uses Order, XmlSerializer requires
    /// every serialized member there to have one, so a new element needs an Order too.
    /// </summary>
    [Serializable]
    public class Clear_body
    {
        /// <summary>
        /// 序号
        /// </summary>
        [XmlIgnore]
        public string Od_preiqoutformdetailid { get; set; }
        /// <summary>
        /// 关联主ID
        /// </summary>
        [XmlIgnore]
        public string Od_preiqoutformid { get; set; }

        /// <summary>
        /// 归并商品ID
        /// </summary>
        [XmlElement(ElementName = "clear_goods_no", Order = 0)]
        public string Od_clear_goods_no { get; set; }
        /// <summary>
        /// 状态代码
        /// </summary>
        [XmlIgnore]      
        public string Id_statuscode { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        [XmlIgnore]
        public string Id_status { get; set; }
        /// <summary>
        /// 填写日期
        /// </summary>
        [XmlIgnore]
        public string Id_statusdt { get; set; }
        /// <summary>
        /// 填写备注
        /// </summary>
        [XmlIgnore]
        public string Id_statusremark { get; set; }


        /// <summary>
        /// 商品编号
        /// </summary>
        [XmlElement(ElementName = "goods_no", Order = 1)]
        public string Od_goods_no { get; set; }
        /// <summary>
        /// 企业申请爱维护号
        /// </summary>
        [XmlElement(ElementName = "in_app_no", Order = 2)]
        public string Od_in_app_no { get; set; }

        /// <summary>
        /// 海关编码
        /// </summary>
        [XmlElement(ElementName = "hs_no", Order = 4)]
        public string Od_hs_no { get; set; }
        /// <summary>
        /// 第一数量
        /// </summary>
        [XmlElement(ElementName = "quantity", Order = 5)]
        public string Od_quantity { get; set; }
        /// <summary>
        /// 第一单位
        /// </summary>
        [XmlElement(ElementName = "quantity_unit", Order = 6)]
        public string Od_quantity_unit { get; set; }
        /// <summary>
        /// 第一单位名称
        /// </summary>
        [XmlIgnore]
        public string Od_quantity_unit_name { get; set; }
        /// <summary>
        /// 净重(KG)
        /// </summary>
        [XmlElement(ElementName = "net_weight", Order = 7)]
        public string Od_net_weight { get; set; }
        /// <summary>
        /// 重量单位
        /// </summary>
        [XmlElement(ElementName = "weight_unit", Order = 8)]
        public string Od_weight_unit { get; set; }
        /// <summary>
        /// 重量单位名称
        /// </summary>
        [XmlIgnore]
        public string Od_weight_unit_name { get; set; }

        /// <summary>
        /// 1291
        /// </summary>
        [XmlElement(ElementName = "clear_note", Order = 12)]
        public string Od_clear_note { get; set; }
        /// <summary>
        /// 录入单位
        /// </summary>
        [XmlElement(ElementName = "dept_code", Order = 3)]
        public string Od_dept_code { get; set; }
        /// <summary>
        /// 录入单位名称
        /// </summary>
        [XmlIgnore]
        public string Od_dept_code_name { get; set; }
        /// <summary>
        /// reserved1 to reserved3 take Orders 9 to 11. They are written after weight_unit at 8 and
        /// before clear_note at 12, even though they are declared last.
        /// </summary>
        [XmlElement(ElementName = "reserved1", Order = 9)]
        public string Od_reserved1 { get; set; }
        [XmlElement(ElementName = "reserved2", Order = 10)]
        public string Od_reserved2 { get; set; }
        [XmlElement(ElementName = "reserved3", Order = 11)]
        public string Od_reserved3 { get; set; }

    }
}
