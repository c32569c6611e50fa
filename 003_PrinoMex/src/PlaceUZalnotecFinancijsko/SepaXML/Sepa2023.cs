/*
 * XmlSerializer object model for a SEPA pain.001.001.09 credit transfer file. Document is the
 * root; its CstmrCdtTrfInitn holds one group header and any number of payment instructions, and
 * each instruction holds its own credit transfer transactions. Every type is tagged with the same
 * namespace, so all elements are written in the pain namespace. XmlSerializer writes properties in
 * declaration order, so reordering properties changes the element order in the output. Optional
 * elements are left out when their reference is null, or through the bool "Specified" companions.
 */
using System;
using System.Xml.Serialization;

// XmlSerializer classes for the SEPA credit transfer initiation ISO 20022 pain.001.001.09 (Croatian rules from
// 2023), cut down to the elements the payroll export fills. Members follow the schema's element order.
namespace PrinoMex.PlaceUZalnotecFinancijsko.SepaXML.Sepa2023
{
    internal static class Ns
    {
        /// <summary>
        /// Shared by every XmlType and XmlRoot below, so changing it moves the whole document into
        /// another namespace.
        /// </summary>
        internal const string Pain00100109 = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.09";
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    [XmlRoot("Document", Namespace = Ns.Pain00100109, IsNullable = false)]
    public class Document
    {
        public CustomerCreditTransferInitiationV09 CstmrCdtTrfInitn { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class CustomerCreditTransferInitiationV09
    {
        public GroupHeader85 GrpHdr { get; set; }

        /// <summary>
        /// XmlElement on an array writes each item as a repeated PmtInf sibling, with no wrapper
        /// element; null writes none.
        /// </summary>
        [XmlElement("PmtInf")]
        public PaymentInstruction30[] PmtInf { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class GroupHeader85
    {
        public string MsgId { get; set; }
        /// <summary>
        /// Written as xs:dateTime; the DateTime Kind decides the offset, where Local adds the
        /// machine offset and Unspecified adds none.
        /// </summary>
        public DateTime CreDtTm { get; set; }
        /// <summary>
        /// Held as text, so the caller must format the transaction count itself; CtrlSum is written
        /// as a plain invariant decimal.
        /// </summary>
        public string NbOfTxs { get; set; }
        public decimal CtrlSum { get; set; }
        public PartyIdentification135_2 InitgPty { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class PartyIdentification135_2
    {
        public string Nm { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class PaymentInstruction30
    {
        public string PmtInfId { get; set; }
        public PaymentMethod3Code PmtMtd { get; set; }
        public bool BtchBookg { get; set; }
        /// <summary>
        /// XmlSerializer "Specified" convention: BtchBookg is written only while this is true, so
        /// by default the element is omitted. XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        [XmlIgnore]
        public bool BtchBookgSpecified { get; set; }
        public string NbOfTxs { get; set; }
        public decimal CtrlSum { get; set; }
        public DateAndDateTime2Choice ReqdExctnDt { get; set; }
        public PartyIdentification135_1 Dbtr { get; set; }
        public CashAccount38Dbtr DbtrAcct { get; set; }
        public BranchAndFinancialInstitutionIdentification6DbtrAgt DbtrAgt { get; set; }

        /// <summary>
        /// Repeated CdtTrfTxInf siblings directly inside PmtInf, one per array item.
        /// </summary>
        [XmlElement("CdtTrfTxInf")]
        public CreditTransferTransaction34[] CdtTrfTxInf { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public enum PaymentMethod3Code
    {
        /// <summary>
        /// The only member and the enum default (0), so PmtMtd is always written as TRF.
        /// </summary>
        TRF
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class DateAndDateTime2Choice
    {
        /// <summary>
        /// DataType "date" writes only the yyyy-MM-dd part, so any time of day is dropped.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime Dt { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class PartyIdentification135_1
    {
        public string Nm { get; set; }
        public PostalAddress24 PstlAdr { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class PostalAddress24
    {
        public string StrtNm { get; set; }
        public string BldgNb { get; set; }
        public string PstCd { get; set; }
        public string TwnNm { get; set; }
        public string Ctry { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class CashAccount38Dbtr
    {
        public AccountIdentification4Choice Id { get; set; }
        public string Ccy { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class AccountIdentification4Choice
    {
        public string IBAN { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class BranchAndFinancialInstitutionIdentification6DbtrAgt
    {
        public FinancialInstitutionIdentification18DbtrAgt FinInstnId { get; set; }
    }

    /// <summary>
    /// The runtime type of Item picks the element name: a string is written as BICFI and a
    /// GenericFinancialIdentification1 as Othr. Any other type makes serialization throw.
    /// </summary>
    [XmlType(Namespace = Ns.Pain00100109)]
    public class FinancialInstitutionIdentification18DbtrAgt
    {
        /// <summary>The BIC (string) or, without one, Othr/Id NOTPROVIDED.</summary>
        [XmlElement("BICFI", typeof(string))]
        [XmlElement("Othr", typeof(GenericFinancialIdentification1))]
        public object Item { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class GenericFinancialIdentification1
    {
        public Max35Text_NP Id { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public enum Max35Text_NP
    {
        /// <summary>
        /// Enum members serialize by name, so Id is written as the text NOTPROVIDED.
        /// </summary>
        NOTPROVIDED
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class CreditTransferTransaction34
    {
        public PaymentIdentification6 PmtId { get; set; }
        public PaymentTypeInformation26CdtTrfTxInf PmtTpInf { get; set; }
        public AmountType4Choice Amt { get; set; }
        public ChargeBearerType1Code ChrgBr { get; set; }
        /// <summary>
        /// ChrgBr is written only when this is true; otherwise the element is left out even though
        /// the enum defaults to SLEV.
        /// </summary>
        [XmlIgnore]
        public bool ChrgBrSpecified { get; set; }
        public PartyIdentification135_1 Cdtr { get; set; }
        public CashAccount38Cdtr CdtrAcct { get; set; }
        public Purpose2Choice Purp { get; set; }
        public RemittanceInformation16 RmtInf { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public enum ChargeBearerType1Code
    {
        /// <summary>
        /// Single member, so a ChrgBr that is emitted always reads SLEV.
        /// </summary>
        SLEV
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class PaymentIdentification6
    {
        public string InstrId { get; set; }
        public string EndToEndId { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class PaymentTypeInformation26CdtTrfTxInf
    {
        public ServiceLevel8Choice SvcLvl { get; set; }
        public LocalInstrument2Choice LclInstrm { get; set; }
        public CategoryPurpose1Choice CtgyPurp { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class ServiceLevel8Choice
    {
        public string Cd { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class LocalInstrument2Choice
    {
        /// <summary>
        /// Renames Item to Cd, so the code value appears as &lt;Cd&gt;.
        /// </summary>
        [XmlElement("Cd")]
        public string Item { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class CategoryPurpose1Choice
    {
        [XmlElement("Cd")]
        public string Item { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class AmountType4Choice
    {
        public ActiveOrHistoricCurrencyAndAmount InstdAmt { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class ActiveOrHistoricCurrencyAndAmount
    {
        /// <summary>
        /// Becomes the Ccy attribute on InstdAmt, while Value is the element text.
        /// </summary>
        [XmlAttribute]
        public string Ccy { get; set; }

        /// <summary>
        /// Decimal text keeps its scale: 1234.50m writes "1234.50" and 1234.5m writes "1234.5".
        /// </summary>
        [XmlText]
        public decimal Value { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class CashAccount38Cdtr
    {
        public AccountIdentification4Choice_2 Id { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class AccountIdentification4Choice_2
    {
        /// <summary>
        /// Item is written as the IBAN element inside Id.
        /// </summary>
        [XmlElement("IBAN")]
        public string Item { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class Purpose2Choice
    {
        public string Cd { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class RemittanceInformation16
    {
        /// <summary>
        /// The structured remittance block is written as Strd; null omits it.
        /// </summary>
        [XmlElement("Strd")]
        public StructuredRemittanceInformation16 Item { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class StructuredRemittanceInformation16
    {
        public CreditorReferenceInformation2 CdtrRefInf { get; set; }
        public string AddtlRmtInf { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class CreditorReferenceInformation2
    {
        public CreditorReferenceType2 Tp { get; set; }
        public string Ref { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class CreditorReferenceType2
    {
        public CreditorReferenceType1Choice CdOrPrtry { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public class CreditorReferenceType1Choice
    {
        /// <summary>
        /// DocumentType3Code has one member, so Cd is always SCOR when CdOrPrtry is present.
        /// </summary>
        public DocumentType3Code Cd { get; set; }
    }

    [XmlType(Namespace = Ns.Pain00100109)]
    public enum DocumentType3Code
    {
        SCOR
    }
}
