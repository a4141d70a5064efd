/*
 * Goods message header written to XML by XmlSerializer. Only the thirteen XmlElement properties,
 * msg_uid through in_app_no, are written, in Order 0 to 12. The record, status, agent, broker,
 * audit and _name properties are XmlIgnore and stay in memory only.
 */
using System;
using System.Xml.Serialization;
namespace Galaxy.Jobs.Providers.Msg
{
    /// <summary>
    /// Runtime serialization marker. XmlSerializer uses the member attributes instead. Without
    /// XmlRoot, a standalone root element is named Goods_head.
    /// </summary>
    [Serializable]
    public class Goods_head
    {
        #region properties

        /// <summary>
        /// The block from here through the EDI file name is ignored by the XML writer. It holds
        /// record keys, parties and status data.
        /// </summary>
        [XmlIgnore]
        public string Pi_id { get; set; }
        [XmlIgnore]
        public string Remarkcount { get; set; }
        [XmlIgnore]
        public string Pi_customerid { get; set; }

        [XmlIgnore]
        public string Pi_agentid { get; set; }

        [XmlIgnore]
        public string Pi_agent { get; set; }

        [XmlIgnore]
        public string Sp_iqbrokerid { get; set; }

        [XmlIgnore]
        public string Sp_iqbroker { get; set; }

        [XmlIgnore]
        public string Pi_statuscode { get; set; }

        [XmlIgnore]
        public string Pi_status { get; set; }

        [XmlIgnore]
        public string Pi_statusdt { get; set; }

        [XmlIgnore]
        public string Pi_statusremark { get; set; }

        [XmlIgnore]
        public string Pi_iqedifilename { get; set; }

        /// <summary>
        /// msg_uid is the first element. Every serialized member sets Order, and adding one without
        /// it makes XmlSerializer throw when built.
        /// </summary>
        [XmlElement(ElementName = "msg_uid", Order = 0)]
        public string Pi_msg_uid { get; set; }

        [XmlElement(ElementName = "traf_mode", Order = 1)]
        public string Pi_traf_mode { get; set; }

        /// <summary>
        /// The transport mode name is ignored, so only the traf_mode code is written.
        /// </summary>
        [XmlIgnore]
        public string Pi_traf_mode_name { get; set; }

        [XmlElement(ElementName = "ship_name_en", Order = 2)]
        public string Pi_ship_name_en { get; set; }

        [XmlElement(ElementName = "voyage_no", Order = 3)]
        public string Pi_voyage_no { get; set; }

        [XmlElement(ElementName = "declare_type", Order = 4)]
        public string Pi_declare_type { get; set; }

        /// <summary>
        /// The declare type name is ignored in the same way, so only its code is written.
        /// </summary>
        [XmlIgnore]
        public string Pi_declare_type_name { get; set; }

        [XmlElement(ElementName = "bl_no", Order = 5)]
        public string Pi_bl_no { get; set; }

        [XmlElement(ElementName = "applyer_no", Order = 6)]
        public string Pi_applyer_no { get; set; }

        [XmlElement(ElementName = "dec_company", Order = 7)]
        public string Pi_dec_company { get; set; }

        [XmlElement(ElementName = "warehouse_no", Order = 8)]
        public string Pi_warehouse_no { get; set; }

        [XmlElement(ElementName = "dept_code", Order = 9)]
        public string Pi_dept_code { get; set; }

        /// <summary>
        /// The department name is dropped as well, and only dept_code is written.
        /// </summary>
        [XmlIgnore]
        public string Pi_dept_code_name { get; set; }

        [XmlElement(ElementName = "inspection_no", Order = 10)]
        public string Pi_inspection_no { get; set; }

        /// <summary>
        /// This is a plain string, written exactly as assigned. Null leaves the element out.
        /// </summary>
        [XmlElement(ElementName = "port_patch_flag", Order = 11)]
        public string Pi_port_patch_flag { get; set; }

        /// <summary>
        /// in_app_no is the last serialized element (Order 12). An appended element should take
        /// Order 13.
        /// </summary>
        [XmlElement(ElementName = "in_app_no", Order = 12)]
        public string Pi_in_app_no { get; set; }

        /// <summary>
        /// The remark, confirmation, creation and last-update fields are ignored by the XML writer.
        /// </summary>
        [XmlIgnore]
        public string Pi_remark { get; set; }

        [XmlIgnore]
        public string Po_confirmuserid { get; set; }

        [XmlIgnore]
        public string Po_confirmdt { get; set; }

        [XmlIgnore]
        public string Pi_createuserid { get; set; }

        [XmlIgnore]
        public string Pi_createdt { get; set; }

        [XmlIgnore]
        public string Pi_lastupdateuserid { get; set; }

        [XmlIgnore]
        public string Pi_lastupdatedt { get; set; }
        #endregion
    }
}
