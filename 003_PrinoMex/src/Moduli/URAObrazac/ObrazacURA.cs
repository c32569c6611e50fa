/*
 * Maps the form's XML onto plain fields for XmlSerializer: the root holds metadata, a header and a
 * body, and each class mirrors one element. Metadata types are in the Metapodaci v2-0 namespace
 * and the rest in the ObrazacURA v1-0 namespace, so each XmlType decides the namespace of the
 * elements it describes. Simple metadata values are written as element text, mostly with a dc
 * attribute. Three single-member enums fix the format, language and type to one allowed text each.
 * The body is a list of R rows plus one totals element, and value-type fields are always written,
 * as 0 when unset.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

// Serializer classes for the Porezna uprava form "ObrazacURA" v1.0 (book of received invoices), in the shape xsd.exe
// gives them, cut down to the members U_RAObrazacCreate sets.
namespace PrinoMex.Moduli.URAObrazac
{
    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/zahtjevi/ObrazacURA/v1-0")]
    [XmlRoot("ObrazacURA", Namespace = "http://e-porezna.porezna-uprava.hr/sheme/zahtjevi/ObrazacURA/v1-0", IsNullable = false)]
    public partial class sObrazacURA
    {
        /// <summary>
        /// Needed because a child element takes its parent's namespace by default; this puts
        /// Metapodaci in the metadata namespace while its siblings stay in the form namespace.
        /// </summary>
        [XmlElement(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/Metapodaci/v2-0")]
        public sURAmetapodaci Metapodaci;
        public sZaglavlje Zaglavlje;
        public sTijelo Tijelo;
        /// <summary>
        /// Written as an attribute on the root element and omitted when null.
        /// </summary>
        [XmlAttribute]
        public string verzijaSheme;
    }

    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/Metapodaci/v2-0")]
    public partial class sURAmetapodaci
    {
        public sNaslovTemeljni Naslov;
        public sAutorTemeljni Autor;
        public sDatumTemeljni Datum;
        public sFormatTemeljni Format;
        public sJezikTemeljni Jezik;
        public sIdentifikatorTemeljni Identifikator;
        public sUskladjenost Uskladjenost;
        public sTipTemeljni Tip;
        public sAdresantTemeljni Adresant;
    }

    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/Metapodaci/v2-0")]
    public partial class sNaslovTemeljni
    {
        /// <summary>
        /// The dc attribute has no namespace of its own, so it is written unqualified beside the
        /// element text held in Value.
        /// </summary>
        [XmlAttribute]
        public string dc;
        [XmlText]
        public string Value;
    }

    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/Metapodaci/v2-0")]
    public partial class sAutorTemeljni
    {
        [XmlAttribute]
        public string dc;
        [XmlText]
        public string Value;
    }

    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/Metapodaci/v2-0")]
    public partial class sDatumTemeljni
    {
        [XmlAttribute]
        public string dc;
        /// <summary>
        /// With no DataType given, the DateTime text is written in full dateTime form with a time
        /// of day, unlike the date-only header fields.
        /// </summary>
        [XmlText]
        public DateTime Value;
    }

    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/Metapodaci/v2-0")]
    public partial class sFormatTemeljni
    {
        [XmlAttribute]
        public string dc;
        [XmlText]
        public tFormat Value;
    }

    /// <summary>
    /// With one member, whose value is 0, an unset Value still serializes as the XmlEnum text.
    /// </summary>
    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/Metapodaci/v2-0")]
    public enum tFormat
    {
        [XmlEnum("text/xml")]
        textxml,
    }

    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/Metapodaci/v2-0")]
    public partial class sJezikTemeljni
    {
        [XmlAttribute]
        public string dc;
        [XmlText]
        public tJezik Value;
    }

    /// <summary>
    /// Same pattern: hrHR is value 0, so an unset Value also writes the hr-HR text.
    /// </summary>
    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/Metapodaci/v2-0")]
    public enum tJezik
    {
        [XmlEnum("hr-HR")]
        hrHR,
    }

    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/Metapodaci/v2-0")]
    public partial class sIdentifikatorTemeljni
    {
        [XmlAttribute]
        public string dc;
        [XmlText]
        public string Value;
    }

    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/Metapodaci/v2-0")]
    public partial class sUskladjenost
    {
        [XmlAttribute]
        public string dc;
        [XmlText]
        public string Value;
    }

    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/Metapodaci/v2-0")]
    public partial class sTipTemeljni
    {
        [XmlAttribute]
        public string dc;
        [XmlText]
        public tTip Value;
    }

    /// <summary>
    /// The member name cannot contain a space, so XmlEnum supplies the exact text that is written.
    /// </summary>
    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/Metapodaci/v2-0")]
    public enum tTip
    {
        [XmlEnum("Elektronički obrazac")]
        Elektroničkiobrazac,
    }

    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/Metapodaci/v2-0")]
    public partial class sAdresantTemeljni
    {
        /// <summary>
        /// Text only: unlike the other metadata classes this element has no dc attribute.
        /// </summary>
        [XmlText]
        public string Value;
    }

    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/zahtjevi/ObrazacURA/v1-0")]
    public partial class sZaglavlje
    {
        public sRazdoblje Razdoblje;
        public sPorezniObveznik Obveznik;
        public sIspunjavatelj ObracunSastavio;
    }

    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/zahtjevi/ObrazacURA/v1-0")]
    public partial class sRazdoblje
    {
        /// <summary>
        /// DataType date writes only the year-month-day part, so any time of day on the value is
        /// dropped.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DatumOd;
        [XmlElement(DataType = "date")]
        public DateTime DatumDo;
    }

    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/zahtjevi/ObrazacURA/v1-0")]
    public partial class sPorezniObveznik
    {
        /// <summary>
        /// The serializer writes Item as an OIB or a PDVID element depending on ItemElementName, so
        /// the two fields must be set together.
        /// </summary>
        [XmlElement("OIB", typeof(string))]
        [XmlElement("PDVID", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;
        /// <summary>
        /// XmlIgnore keeps this selector out of the XML; its default value, 0, means OIB.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType ItemElementName;
        /// <summary>
        /// Each Items entry takes its element name from the entry at the same index in
        /// ItemsElementName, so both arrays must have the same length.
        /// </summary>
        [XmlElement("Naziv", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items;
        /// <summary>
        /// Kept out of the output by XmlIgnore; entry i only names the element written for
        /// Items[i].
        /// </summary>
        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType[] ItemsElementName;
        public sAdresa Adresa;
        public string PodrucjeDjelatnosti;
        public string SifraDjelatnosti;
    }

    /// <summary>
    /// IncludeInSchema = false keeps this selector enum out of generated schemas; its member names
    /// are the element names Item can take.
    /// </summary>
    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/zahtjevi/ObrazacURA/v1-0", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        OIB,
        PDVID,
    }

    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/zahtjevi/ObrazacURA/v1-0", IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        Naziv,
    }

    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/zahtjevi/ObrazacURA/v1-0")]
    public partial class sAdresa
    {
        /// <summary>
        /// Any of these left null is omitted from the XML rather than written as an empty element.
        /// </summary>
        public string Mjesto;
        public string Ulica;
        public string Broj;
        public string DodatakKucnomBroju;
    }

    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/zahtjevi/ObrazacURA/v1-0")]
    public partial class sIspunjavatelj
    {
        public string Ime;
        public string Prezime;
    }

    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/zahtjevi/ObrazacURA/v1-0")]
    public partial class sTijelo
    {
        /// <summary>
        /// Written as a Racuni wrapper with one R element per list entry; a null list omits the
        /// wrapper.
        /// </summary>
        [XmlArrayItem("R", IsNullable = false)]
        public List<sRacun> Racuni;
        public sRacuniUkupno Ukupno;
    }

    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/zahtjevi/ObrazacURA/v1-0")]
    public partial class sRacun
    {
        /// <summary>
        /// Null strings among R1, R2, R4, R5 and R7 are omitted, while R6 and R8 to R18 are value
        /// types and always appear, as 0 when unset.
        /// </summary>
        public string R1;
        public string R2;
        /// <summary>
        /// Only the date part of R3 is written.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime R3;
        public string R4;
        public string R5;
        public int R6;
        public string R7;
        public decimal R8;
        public decimal R9;
        public decimal R10;
        public decimal R11;
        public decimal R12;
        public decimal R13;
        public decimal R14;
        public decimal R15;
        public decimal R16;
        public decimal R17;
        public decimal R18;
    }

    [XmlType(Namespace = "http://e-porezna.porezna-uprava.hr/sheme/zahtjevi/ObrazacURA/v1-0")]
    public partial class sRacuniUkupno
    {
        /// <summary>
        /// Nothing in these classes sums Racuni; each U field holds whatever the caller assigns and
        /// is written as 0 when unset.
        /// </summary>
        public decimal U8;
        public decimal U9;
        public decimal U10;
        public decimal U11;
        public decimal U12;
        public decimal U13;
        public decimal U14;
        public decimal U15;
        public decimal U16;
        public decimal U17;
        public decimal U18;
    }
}
