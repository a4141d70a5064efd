/*
 * Describes the XML shape of an outbound detail list for XmlSerializer: a ProtionOutODetails root
 * holding a text count and any number of ProtionOutODetail records directly beneath it.
 * Deserializing such a document yields one ProtionOutDetails whose list holds a ProtionOutDetail
 * per record, each property filled from the child element named in its attribute. Serializing
 * works the other way, so the other side sees the ElementName values in the attributes, not the C#
 * property names. Child elements with no matching property are skipped by XmlSerializer instead of
 * failing the read.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Galaxy.Client.Crab.FTZWMS
{
    /// <summary>
    /// Every value here is kept as a string, including quantities, weights, money, statuses and
    /// times, so any text (even empty or non-numeric) deserializes without error and nothing is
    /// parsed. With no Order attributes, elements are written in declaration order. No property is
    /// initialised, so unset values stay null and XmlSerializer omits their elements on output. The
    /// id element lands in the property did, so code reading the record's own id must use did.
    /// </summary>
    [Serializable()]
    public class ProtionOutDetail
    {
        /// <summary>
        /// id
        /// </summary>
        [XmlElement(ElementName = "id")]
        public string did { get; set; }

        /// <summary>
        /// pid
        /// </summary>
        [XmlElement(ElementName = "pid")]
        public string pid { get; set; }

        /// <summary>
        /// ownerId
        /// </summary>
        [XmlElement(ElementName = "ownerId")]
        public string ownerId { get; set; }

        /// <summary>
        /// ownerCode
        /// </summary>
        [XmlElement(ElementName = "ownerCode")]
        public string ownerCode { get; set; }

        /// <summary>
        /// ownerName
        /// </summary>
        [XmlElement(ElementName = "ownerName")]
        public string ownerName { get; set; }

        /// <summary>
        /// inBillNo
        /// </summary>
        [XmlElement(ElementName = "inBillNo")]
        public string inBillNo { get; set; }

        /// <summary>
        /// inDetailId
        /// </summary>
        [XmlElement(ElementName = "inDetailId")]
        public string inDetailId { get; set; }

        /// <summary>
        /// cid
        /// </summary>
        [XmlElement(ElementName = "cid")]
        public string cid { get; set; }

        /// <summary>
        /// qty
        /// </summary>
        [XmlElement(ElementName = "qty")]
        public string qty { get; set; }

        /// <summary>
        /// money
        /// </summary>
        [XmlElement(ElementName = "money")]
        public string money { get; set; }

        /// <summary>
        /// gWeight
        /// </summary>
        [XmlElement(ElementName = "gWeight")]
        public string gWeight { get; set; }

        /// <summary>
        /// nWeight
        /// </summary>
        [XmlElement(ElementName = "nWeight")]
        public string nWeight { get; set; }

        /// <summary>
        /// mergerCargoId
        /// </summary>
        [XmlElement(ElementName = "mergerCargoId")]
        public string mergerCargoId { get; set; }

        /// <summary>
        /// orgCargoId
        /// </summary>
        [XmlElement(ElementName = "orgCargoId")]
        public string orgCargoId { get; set; }

        /// <summary>
        /// gName
        /// </summary>
        [XmlElement(ElementName = "gName")]
        public string gName { get; set; }

        /// <summary>
        /// hsCode
        /// </summary>
        [XmlElement(ElementName = "hsCode")]
        public string hsCode { get; set; }

        /// <summary>
        /// model
        /// </summary>
        [XmlElement(ElementName = "model")]
        public string model { get; set; }

        /// <summary>
        /// curr
        /// </summary>
        [XmlElement(ElementName = "curr")]
        public string curr { get; set; }

        /// <summary>
        /// unit
        /// </summary>
        [XmlElement(ElementName = "unit")]
        public string unit { get; set; }

        /// <summary>
        /// country
        /// </summary>
        [XmlElement(ElementName = "country")]
        public string country { get; set; }

        /// <summary>
        /// stockQty
        /// </summary>
        [XmlElement(ElementName = "stockQty")]
        public string stockQty { get; set; }

        /// <summary>
        /// stockWeight
        /// </summary>
        [XmlElement(ElementName = "stockWeight")]
        public string stockWeight { get; set; }

        /// <summary>
        /// stockMoney
        /// </summary>
        [XmlElement(ElementName = "stockMoney")]
        public string stockMoney { get; set; }

        /// <summary>
        /// usdMoney
        /// </summary>
        [XmlElement(ElementName = "usdMoney")]
        public string usdMoney { get; set; }

        /// <summary>
        /// cpStatus
        /// </summary>
        [XmlElement(ElementName = "cpStatus")]
        public string cpStatus { get; set; }

        /// <summary>
        /// cpTime
        /// </summary>
        [XmlElement(ElementName = "cpTime")]
        public string cpTime { get; set; }

        /// <summary>
        /// billNo
        /// </summary>
        [XmlElement(ElementName = "billNo")]
        public string billNo { get; set; }

        /// <summary>
        /// kkStatus
        /// </summary>
        [XmlElement(ElementName = "kkStatus")]
        public string kkStatus { get; set; }

        /// <summary>
        /// kkTime
        /// </summary>
        [XmlElement(ElementName = "kkTime")]
        public string kkTime { get; set; }

        /// <summary>
        /// destination
        /// </summary>
        [XmlElement(ElementName = "destination")]
        public string destination { get; set; }

        /// <summary>
        /// entryId
        /// </summary>
        [XmlElement(ElementName = "entryId")]
        public string entryId { get; set; }

        /// <summary>
        /// createTime
        /// </summary>
        [XmlElement(ElementName = "createTime")]
        public string createTime { get; set; }
    }

    /// <summary>
    /// 拆分单
    /// </summary>
    [Serializable()]
    [XmlRoot(ElementName = "ProtionOutODetails")]
    public class ProtionOutDetails
    {
        /// <summary>
        /// Kept as text and never compared with the list, so a count that disagrees with the number
        /// of records is accepted as is. Code that needs the real number of records should use the
        /// list's Count.
        /// </summary>
        [XmlElement(ElementName = "count")]
        public string count { get; set; }

        /// <summary>
        /// Using XmlElement on a list, rather than XmlArray, makes the records repeated
        /// ProtionOutODetail siblings directly under the root with no wrapper element. Each one
        /// becomes a ProtionOutDetail, kept in document order.
        /// </summary>
        [XmlElement(ElementName = "ProtionOutODetail")]
        public List<ProtionOutDetail> protionOutDetail { get; set; }
    }
}
