using System;
using System.Xml.Serialization;

namespace Galaxy.Jobs.Providers.Msg
{
    /// <summary>
    /// Header of a clearance request. Only seven properties reach the XML, in Order 0-6:
    /// out_app_no, declare_type, from_warehouse_no, to_warehouse_no, clear_custom_id,
    /// clear_inspection_no, port_patch_flag. Everything marked XmlIgnore is local bookkeeping: ids,
    /// status, audit users and dates, file name, remark count and display names. Because the
    /// serialized members use Order, any newly serialized member must also get an Order, or
    /// XmlSerializer throws when the serializer is created. All values are strings with no checks
    /// here. The lengths noted in the comments, 7 for clear_custom_id and 18 for
    /// clear_inspection_no, are not enforced. The port flag codes 0, 1, 2 and 9 are not validated
    /// either, so callers must supply conforming text. A null property is left out of the output
    /// instead of being written as an empty element.
    /// </summary>
    [Serializable]
    public class Clear_head
    {
        /// <summary>
        /// 申报单编号
        /// </summary>
        [XmlIgnore]
        public string Po_id { get; set; }
        /// <summary>
        /// 备注数量
        /// </summary>
        [XmlIgnore]
        public string Remarkcount { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        [XmlIgnore]
        public string Po_customerid { get; set; }
        /// <summary>
        /// 仓储企业ID
        /// </summary>
        [XmlIgnore]
        public string Po_agentid { get; set; }
        /// <summary>
        /// 仓储企业
        /// </summary>
        [XmlIgnore]
        public string Po_agent { get; set; }
        /// <summary>
        /// 境外发货人ID
        /// </summary>
        [XmlIgnore]
        public string Sp_iqbrokerid { get; set; }
        /// <summary>
        /// 境外发货人
        /// </summary>
        [XmlIgnore]
        public string Sp_iqbroker { get; set; }
        /// <summary>
        /// 进出口标志ID
        /// </summary>
        [XmlIgnore]
        public string Sp_ieflagid { get; set; }
        /// <summary>
        /// 进出口标志
        /// </summary>
        [XmlIgnore]
        public string Sp_ieflag { get; set; }
        /// <summary>
        /// 状态代码
        /// </summary>
        [XmlIgnore]
        public string Po_statuscode { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        [XmlIgnore]
        public string Po_status { get; set; }
        /// <summary>
        /// 最后状态更新日期
        /// </summary>
        [XmlIgnore]
        public string Po_statusdt { get; set; }
        /// <summary>
        /// 最后状态备注
        /// </summary>
        [XmlIgnore]
        public string Po_statusremark { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        [XmlIgnore]
        public string Po_iqedifilename { get; set; }


        /// <summary>
        /// 企业申请单号
        /// </summary>
        [XmlElement(ElementName = "out_app_no",Order =0)]
        public string Po_out_app_no { get; set; }
        /// <summary>
        /// 报关类型 
        /// </summary>
        [XmlElement(ElementName = "declare_type", Order = 1)]
        public string Po_declare_type { get; set; }
        /// <summary>
        /// 申报类型名称
        /// </summary>
        [XmlIgnore]
        public string Po_declare_type_name { get; set; }
        /// <summary>
        /// 输出账册号
        /// </summary>
        [XmlElement(ElementName = "from_warehouse_no", Order = 2)]
        public string Po_from_warehouse_no { get; set; }
        /// <summary>
        /// 输入账册号
        /// </summary>
        [XmlElement(ElementName = "to_warehouse_no", Order = 3)]
        public string Po_to_warehouse_no { get; set; }
        /// <summary>
        /// 报关企业备案号（7）
        /// </summary>
        [XmlElement(ElementName = "clear_custom_id", Order = 4)]
        public string Po_clear_custom_id { get; set; }
        /// <summary>
        /// 报关企业备案号名称
        /// </summary>
        [XmlIgnore]
        public string Po_clear_custom_name { get; set; }
        /// <summary>
        /// 出区核放单编号（18）
        /// </summary>
        [XmlElement(ElementName = "clear_inspection_no", Order = 5)]
        public string Po_clear_inspection_no { get; set; }
        /// <summary>
        /// 口岸标识（0：码头 1：机场 2：公路 9：其他）
        /// </summary>
        [XmlElement(ElementName = "port_patch_flag", Order = 6)]
        public string Po_port_patch_flag{get;set;}
        /// <summary>
        /// 备注
        /// </summary>
        [XmlIgnore]
        public string Po_remark { get; set; }
        /// <summary>
        /// 确认人ID
        /// </summary>
        [XmlIgnore]
        public string Po_confirmuserid { get; set; }
        /// <summary>
        /// 确认日期
        /// </summary>
        [XmlIgnore]
        public string Po_confirmdt { get; set; }
        /// <summary>
        /// 创建人ID
        /// </summary>
        [XmlIgnore]
        public string Po_createuserid { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        [XmlIgnore]
        public string Po_createdt { get; set; }
        /// <summary>
        /// 最后更新人ID
        /// </summary>
        [XmlIgnore]
        public string Po_lastupdateuserid { get; set; }
        /// <summary>
        /// 最后更新日
        /// </summary>
        [XmlIgnore]
        public string Po_lastupdatedt { get; set; }

    }
}
