/*
 * Goods item record written to XML by XmlSerializer. Properties marked XmlElement are written in
 * their Order sequence, 0 through 35, under the lower-case element names given. Properties marked
 * XmlIgnore hold identifiers, status and name fields and are never written. Every property is a
 * string, so each value is written exactly as set, with no number or date formatting.
 */
using System;
using System.Xml.Serialization;
namespace Galaxy.Jobs.Providers.Msg
{
    /// <summary>
    /// This attribute serves runtime serialization. XmlSerializer ignores it and relies on the
    /// XmlElement and XmlIgnore attributes below. With no XmlRoot, the element is named Goods_body
    /// when the class is serialized on its own.
    /// </summary>
    [Serializable]
    public class Goods_body
    {
        #region properties

        /// <summary>
        /// The two identifiers and the four status fields below are all XmlIgnore, so they stay in
        /// memory and never reach the XML output.
        /// </summary>
        [XmlIgnore]
        public string Id_preiqinformdetailid { get; set; }

        [XmlIgnore]
        public string Id_preiqinformid { get; set; }

        /// <summary>
        /// Once any member sets Order, XmlSerializer requires Order on every serialized member, or
        /// it throws when the serializer is built. A new XmlElement property must therefore carry
        /// an Order too.
        /// </summary>
        [XmlElement(ElementName = "goods_no", Order = 0)]
        public string Id_goods_no { get; set; }

        [XmlIgnore]
        public string Id_statuscode { get; set; }

        [XmlIgnore]
        public string Id_status { get; set; }

        [XmlIgnore]
        public string Id_statusdt { get; set; }

        [XmlIgnore]
        public string Id_statusremark { get; set; }

        /// <summary>
        /// A null string property is left out of the output rather than written as an empty
        /// element, because IsNullable is not set.
        /// </summary>
        [XmlElement(ElementName = "hs_no", Order = 1)]
        public string Id_hs_no { get; set; }

        [XmlElement(ElementName = "good_type", Order = 2)]
        public string Id_good_type { get; set; }

        /// <summary>
        /// Each _name property beside a code property (good type, quantity unit, weight unit,
        /// makeup type) is ignored, so only the code is written.
        /// </summary>
        [XmlIgnore]
        public string Id_good_type_name { get; set; }

        [XmlElement(ElementName = "goods_name_cn", Order = 3)]
        public string Id_goods_name_cn { get; set; }

        [XmlElement(ElementName = "goods_name_en", Order = 4)]
        public string Id_goods_name_en { get; set; }

        [XmlElement(ElementName = "brand_cn", Order = 5)]
        public string Id_brand_cn { get; set; }


        [XmlElement(ElementName = "brand_en", Order = 6)]
        public string Id_brand_en { get; set; }

        [XmlElement(ElementName = "original_country", Order = 7)]
        public string Id_original_country { get; set; }

        /// <summary>
        /// Unlike the other code and name pairs, both the country code and its name are written, as
        /// Order 7 and 8.
        /// </summary>
        [XmlElement(ElementName = "original_country_name", Order = 8)]
        public string Id_original_country_name { get; set; }

        [XmlElement(ElementName = "specification", Order = 9)]
        public string Id_specification { get; set; }

        /// <summary>
        /// Quantity, weight and value are strings and are emitted verbatim. Any rounding or unit
        /// conversion has to happen before they are assigned.
        /// </summary>
        [XmlElement(ElementName = "quantity", Order = 10)]
        public string Id_quantity { get; set; }

        [XmlElement(ElementName = "quantity_unit", Order = 11)]
        public string Id_quantity_unit { get; set; }

        [XmlIgnore]
        public string Id_quantity_unit_name { get; set; }

        [XmlElement(ElementName = "net_weight", Order = 12)]
        public string Id_net_weight { get; set; }

        [XmlElement(ElementName = "weight_unit", Order = 13)]
        public string Id_weight_unit { get; set; }

        [XmlIgnore]
        public string Id_weight_unit_name { get; set; }

        /// <summary>
        /// Goods value (Order 14) is followed by its value type (Order 15), so the two stay next to
        /// each other in the output.
        /// </summary>
        [XmlElement(ElementName = "goods_value", Order = 14)]
        public string Id_goods_value { get; set; }

        [XmlElement(ElementName = "value_type", Order = 15)]
        public string Id_value_type { get; set; }

        [XmlElement(ElementName = "manufacturer", Order = 16)]
        public string Id_manufacturer { get; set; }

        [XmlElement(ElementName = "mark", Order = 17)]
        public string Id_mark { get; set; }

        [XmlElement(ElementName = "receiver", Order = 18)]
        public string Id_receiver { get; set; }

        [XmlElement(ElementName = "direction", Order = 19)]
        public string Id_direction { get; set; }

        [XmlElement(ElementName = "manufacture_date", Order = 20)]
        public string Id_manufacture_date { get; set; }

        [XmlElement(ElementName = "guarantee_period", Order = 21)]
        public string Id_guarantee_period { get; set; }

        [XmlElement(ElementName = "valid_till", Order = 22)]
        public string Id_valid_till { get; set; }

        [XmlElement(ElementName = "remarks", Order = 23)]
        public string Id_remarks { get; set; }

        /// <summary>
        /// Order 24 is the makeup type code and 25 to 29 are the makeup fields. Only the code is
        /// serialized, and Id_makeup_type_name is not.
        /// </summary>
        [XmlElement(ElementName = "makeup_type", Order = 24)]
        public string Id_makeup_type { get; set; }

        [XmlIgnore]
        public string Id_makeup_type_name { get; set; }

        [XmlElement(ElementName = "makeup_not_for_sale", Order = 25)]
        public string Id_makeup_not_for_sale { get; set; }

        [XmlElement(ElementName = "makeup_license_no", Order = 26)]
        public string Id_makeup_license_no { get; set; }

        [XmlElement(ElementName = "makeup_license_expire_date", Order = 27)]
        public string Id_makeup_license_expire_date { get; set; }

        [XmlElement(ElementName = "makeup_license_type", Order = 28)]
        public string Id_makeup_license_type { get; set; }

        [XmlElement(ElementName = "makeup_label_audit_no", Order = 29)]
        public string Id_makeup_label_audit_no { get; set; }

        [XmlElement(ElementName = "receiver_no", Order = 30)]
        public string Id_receiver_no { get; set; }

        [XmlElement(ElementName = "receiver_name_cn", Order = 31)]
        public string Id_receiver_name_cn { get; set; }

        [XmlElement(ElementName = "goods_usage", Order = 32)]
        public string Id_goods_usage { get; set; }

        /// <summary>
        /// The three reserved elements take Orders 33 to 35. A value set here is written like any
        /// other field.
        /// </summary>
        [XmlElement(ElementName = "reserved1", Order = 33)]
        public string Id_reserved1 { get; set; }

        [XmlElement(ElementName = "reserved2", Order = 34)]
        public string Id_reserved2 { get; set; }

        /// <summary>
        /// This is the highest Order. An appended element should use 36, or the existing numbers
        /// must be renumbered to keep the sequence consistent.
        /// </summary>
        [XmlElement(ElementName = "reserved3", Order = 35)]
        public string Id_reserved3 { get; set; }
        #endregion
    }
}
