using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Galaxy.Client.Crab.FTZWMS
{
    /// <summary>
    /// Stock-in detail line. The C# property did carries the id element. With no Order attributes,
    /// elements follow declaration order. Unlike TALLATOR_StockOutDetail, nothing is initialised, so
    /// unset properties are null and omitted when serialized. All quantity, weight and money fields
    /// are strings, so an empty or non-numeric value still deserializes.
    /// </summary>
    [Serializable()]
    public class StockInDetail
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
        /// billNo
        /// </summary>
        [XmlElement(ElementName = "billNo")]
        public string billNo { get; set; }

        /// <summary>
        /// cid
        /// </summary>
        [XmlElement(ElementName = "cid")]
        public string cid { get; set; }

        /// <summary>
        /// stockQty
        /// </summary>
        [XmlElement(ElementName = "stockQty")]
        public string stockQty { get; set; }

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
        /// cQty
        /// </summary>
        [XmlElement(ElementName = "cQty")]
        public string cQty { get; set; }

        /// <summary>
        /// sQty
        /// </summary>
        [XmlElement(ElementName = "sQty")]
        public string sQty { get; set; }

        /// <summary>
        /// location
        /// </summary>
        [XmlElement(ElementName = "location")]
        public string location { get; set; }

        /// <summary>
        /// tag
        /// </summary>
        [XmlElement(ElementName = "tag")]
        public string tag { get; set; }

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
        /// hsCode
        /// </summary>
        [XmlElement(ElementName = "hsCode")]
        public string hsCode { get; set; }

        /// <summary>
        /// gName
        /// </summary>
        [XmlElement(ElementName = "gName")]
        public string gName { get; set; }

        /// <summary>
        /// model
        /// </summary>
        [XmlElement(ElementName = "model")]
        public string model { get; set; }

        /// <summary>
        /// unit
        /// </summary>
        [XmlElement(ElementName = "unit")]
        public string unit { get; set; }

        /// <summary>
        /// curr
        /// </summary>
        [XmlElement(ElementName = "curr")]
        public string curr { get; set; }

        /// <summary>
        /// country
        /// </summary>
        [XmlElement(ElementName = "country")]
        public string country { get; set; }

        /// <summary>
        /// cargoType
        /// </summary>
        [XmlElement(ElementName = "cargoType")]
        public string cargoType { get; set; }

        /// <summary>
        /// stockWeight
        /// </summary>
        [XmlElement(ElementName = "stockWeight")]
        public string stockWeight { get; set; }

        /// <summary>
        /// cWeight
        /// </summary>
        [XmlElement(ElementName = "cWeight")]
        public string cWeight { get; set; }

        /// <summary>
        /// sWeight
        /// </summary>
        [XmlElement(ElementName = "sWeight")]
        public string sWeight { get; set; }

        /// <summary>
        /// stockMoney
        /// </summary>
        [XmlElement(ElementName = "stockMoney")]
        public string stockMoney { get; set; }

        /// <summary>
        /// cMoney
        /// </summary>
        [XmlElement(ElementName = "cMoney")]
        public string cMoney { get; set; }

        /// <summary>
        /// sMoney
        /// </summary>
        [XmlElement(ElementName = "sMoney")]
        public string sMoney { get; set; }

        /// <summary>
        /// usdMoney
        /// </summary>
        [XmlElement(ElementName = "usdMoney")]
        public string usdMoney { get; set; }

        /// <summary>
        /// cusNo
        /// </summary>
        [XmlElement(ElementName = "cusNo")]
        public string cusNo { get; set; }

    }

    /// <summary>
    /// Root element of a stock-in detail reply.
    /// </summary>
    [Serializable()]
    [XmlRoot(ElementName = "StockInDetails")]
    public class StockInDetails
    {
        /// <summary>
        /// Count is text here, whereas TALLATOR_StockOutHeads reads it as an int. It is not checked
        /// against the number of items.
        /// </summary>
        [XmlElement(ElementName = "count")]
        public string count { get; set; }

        /// <summary>
        /// Items repeat as StockInDetail elements directly under the root. The property shares the
        /// element name but holds the whole list.
        /// </summary>
        [XmlElement(ElementName = "StockInDetail")]
        public List<StockInDetail> StockInDetail { get; set; }
    }


}
