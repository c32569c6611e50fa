/*
 * Declares the object graph serialized into the daily store report: stores, each with currency,
 * per-day sales and supplier movements, and a stock list, all describing items through skuType.
 * Members without attributes become child elements named after the property, and enums are written
 * by member name. Members marked DataType=date carry only the calendar date. Renaming a type's
 * member renames its element in the output.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PrinoMex.Moduli.Transferi.REST
{
    /// <summary>
    /// The daily store report (INFOS_*.xml) as XmlSerializer writes it: one element per member, repeated
    /// members as repeated elements, and a value with a ...Specified flag written only when the flag is set.
    /// </summary>
    public class storeCollDefinition
    {
        /// <summary>
        /// With no XmlRoot the root element is named storeCollDefinition, and each store is a
        /// direct child with no wrapping element.
        /// </summary>
        [XmlElement("store")]
        public List<storeDefinition> store { get; set; }
    }

    public class storeDefinition
    {
        public string id { get; set; }
        public string benId { get; set; }
        public currencyType currency { get; set; }
        [XmlElement("date")]
        public List<dateType> date { get; set; }
        public stockType stock { get; set; }
    }

    /// <summary>
    /// Written as the text HRK or EUR.
    /// </summary>
    public enum currencyType { HRK, EUR }

    public class dateType
    {
        /// <summary>
        /// Written as yyyy-MM-dd, so the time part of the DateTime has no effect on the output.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime day { get; set; }
        public salesType sales { get; set; }
        /// <summary>
        /// Unlike the other lists, movements get a wrapping movements element; each item's runtime
        /// type picks its element name, and an item of any other type makes serialization throw.
        /// </summary>
        [XmlArrayItem("externalSupplier", typeof(externalSupplierType))]
        [XmlArrayItem("internalSupplier", typeof(internalSupplierType))]
        public List<object> movements { get; set; }
    }

    public class salesType
    {
        [XmlElement("Sales")]
        public List<saleType> Sales { get; set; }
        public decimal SalesAmount { get; set; }
        /// <summary>
        /// Defaults to false, so SalesAmount is omitted until a caller sets this; XmlIgnore keeps
        /// the flag itself out of the output.
        /// </summary>
        [XmlIgnore]
        public bool SalesAmountSpecified { get; set; }
    }

    public class saleType
    {
        public string id { get; set; }
        public decimal ticketAmount { get; set; }
        public decimal feeAmount { get; set; }
        [XmlIgnore]
        public bool feeAmountSpecified { get; set; }
        public decimal headerDiscountAmount { get; set; }
        public string time { get; set; }
        [XmlElement("ticketRow")]
        public List<ticketRowType> ticketRow { get; set; }
    }

    public class ticketRowType
    {
        public string rowId { get; set; }
        public decimal itemAmount { get; set; }
        public decimal itemMediumCost { get; set; }
        public decimal rowDiscountAmount { get; set; }
        public decimal taxPercentage { get; set; }
        [XmlIgnore]
        public bool taxPercentageSpecified { get; set; }
        public decimal taxAmount { get; set; }
        /// <summary>
        /// Independent of taxPercentageSpecified, so either tax element can appear without the
        /// other.
        /// </summary>
        [XmlIgnore]
        public bool taxAmountSpecified { get; set; }
        public int soldQty { get; set; }
        public skuType SKU { get; set; }
    }

    public class skuType
    {
        public typeCodeType typeCode { get; set; }
        public string style { get; set; }
        public string collection { get; set; }
        public string size { get; set; }
        public string color { get; set; }
        public string skuDescription { get; set; }
        public string skuCode { get; set; }
    }

    public enum typeCodeType { A }

    public enum externalCodeType { A, F, S, X }

    public enum internalCodeType { N }

    public class externalSupplierType
    {
        public string id { get; set; }
        public string description { get; set; }
        public externalCodeType codeType { get; set; }
        [XmlElement("movement")]
        public List<externalMovementType> movement { get; set; }
    }

    /// <summary>
    /// Differs from externalSupplierType only by benId and its code enum; its movements have the
    /// same members as the external ones.
    /// </summary>
    public class internalSupplierType
    {
        public string id { get; set; }
        public string benId { get; set; }
        public string description { get; set; }
        public internalCodeType codeType { get; set; }
        [XmlElement("movement")]
        public List<internalMovementType> movement { get; set; }
    }

    public class externalMovementType
    {
        public string MRefDoc { get; set; }
        public int movedQty { get; set; }
        public skuType SKU { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime shippingDate { get; set; }
        public decimal suggestedPrice { get; set; }
        public decimal itemMediumCost { get; set; }
    }

    public class internalMovementType
    {
        public string MRefDoc { get; set; }
        public int movedQty { get; set; }
        public skuType SKU { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime shippingDate { get; set; }
        public decimal suggestedPrice { get; set; }
        public decimal itemMediumCost { get; set; }
    }

    public class stockType
    {
        /// <summary>
        /// The stock's own day, written as a date and separate from the days in
        /// storeDefinition.date.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime day { get; set; }
        [XmlElement("onHand")]
        public List<onHandType> onHand { get; set; }
    }

    public class onHandType
    {
        public skuType SKU { get; set; }
        public int onHandQty { get; set; }
        public int TransitInQty { get; set; }
        public int TransitOutQty { get; set; }
        public decimal itemOnHandCost { get; set; }
        public decimal suggestedPrice { get; set; }
    }
}
