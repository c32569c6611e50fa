namespace PrinoMex.PrinoMexDataSetTableAdapters {


    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class PL_RADNICITableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        private global::System.Data.SqlClient.SqlConnection _connection;

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new global::System.Data.SqlClient.SqlConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                this._adapter = null;
            }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            this._adapter.UpdateCommand = TableAdapterHelper.Command(this.Connection, "UPDATE PL_RADNICI SET SIFRA_RADNIKA = @SIFRA_RADNIKA, PREZIME = @PREZIME, IME = @IME, ADRESA = " +
                    "@ADRESA, TELEFON = @TELEFON, SPOL = @SPOL, IME_OCA = @IME_OCA, JMBG = @JMBG, DATUM_RODENJA = " +
                    "@DATUM_RODENJA, DATUM_ZAPOSLENJA = @DATUM_ZAPOSLENJA, OJ = @OJ, SIFRA_STATUSA = @SIFRA_STATUSA, " +
                    "STRUCNA_SPREMA = @STRUCNA_SPREMA, POTREBNA_SPREMA = @POTREBNA_SPREMA, KVALIFIKACIJA = @KVALIFIKACIJA, " +
                    "SIFRA_BANKE = @SIFRA_BANKE, TIP_ISPLATE = @TIP_ISPLATE, BROJ_RACUNA = @BROJ_RACUNA, STAZ_GODINE = " +
                    "@STAZ_GODINE, STAZ_MJESECI = @STAZ_MJESECI, STAZ_DANI = @STAZ_DANI, OLAKSICE = @OLAKSICE, " +
                    "DNEVNI_SATI_RADA = @DNEVNI_SATI_RADA, BRUTTO_PLACA = @BRUTTO_PLACA, NETTO_PLACA = @NETTO_PLACA, " +
                    "KOEF_RADNOG_MJESTA = @KOEF_RADNOG_MJESTA, BODOVI = @BODOVI, BODOVI_II = @BODOVI_II, KOEF_CEKANJE = " +
                    "@KOEF_CEKANJE, KOEF_PRIPRAVNIK = @KOEF_PRIPRAVNIK, MJESTO_TROSKA = @MJESTO_TROSKA, SIFRA_VRSTE_RADA = " +
                    "@SIFRA_VRSTE_RADA, SIFRA_MJESTA_RADA = @SIFRA_MJESTA_RADA, SIFRA_MJESTA_STANOVANJA = " +
                    "@SIFRA_MJESTA_STANOVANJA, RADNA_KNJIZICA = @RADNA_KNJIZICA, AKTIVAN = @AKTIVAN, DATUM_ODLASKA = " +
                    "@DATUM_ODLASKA, OSNOVA_OBRACUNA = @OSNOVA_OBRACUNA, CLAN_OMF = @CLAN_OMF, RADNO_MJESTO = " +
                    "@RADNO_MJESTO, OPIS_RADNOG_MJESTA = @OPIS_RADNOG_MJESTA, DODATAK = @DODATAK, POSTO_MINULI_RAD = " +
                    "@POSTO_MINULI_RAD, SIFRA_RADNE_GRUPE = @SIFRA_RADNE_GRUPE, KOEF_UVJETI_RADA = @KOEF_UVJETI_RADA, " +
                    "KOEF_ZDRAVSTVO = @KOEF_ZDRAVSTVO, MATICNA_KNJIGA = @MATICNA_KNJIGA, OSOBNI_BROJ_MIROVINSKO = " +
                    "@OSOBNI_BROJ_MIROVINSKO, STRUCNO_OBRAZOVANJE = @STRUCNO_OBRAZOVANJE, INVALIDSKA_MIROVINA = " +
                    "@INVALIDSKA_MIROVINA, INVALID = @INVALID, RAZLOG_PREKIDA = @RAZLOG_PREKIDA, BODOVI_UKUPNO = " +
                    "@BODOVI_UKUPNO, RANIJE_PREZIME = @RANIJE_PREZIME, IME_RODITELJA = @IME_RODITELJA, OPCINA_STANOVANJA = " +
                    "@OPCINA_STANOVANJA, BROJ_OSOBE_HZZO = @BROJ_OSOBE_HZZO, MJESTO_RODJENJA = @MJESTO_RODJENJA, " +
                    "BROJ_OSOBNE = @BROJ_OSOBNE, OSOBNU_IZDAO = @OSOBNU_IZDAO, RADNU_KNJIZICU_IZDAO = " +
                    "@RADNU_KNJIZICU_IZDAO, BODOVI_UKUPNI = @BODOVI_UKUPNI, NACIONALNOST = @NACIONALNOST, DRZAVLJANSTVO = " +
                    "@DRZAVLJANSTVO, DVOJNO_DRZAVLJANSTVO = @DVOJNO_DRZAVLJANSTVO, PREBIVALISTE = @PREBIVALISTE, " +
                    "KONTAKT_TELEFON = @KONTAKT_TELEFON, VISINA = @VISINA, TEZINA = @TEZINA, BROJ_OBUCE = @BROJ_OBUCE, " +
                    "KONFEKCIJSKI_BROJ = @KONFEKCIJSKI_BROJ, PUTOVNICA = @PUTOVNICA, KRVNA_GRUPA = @KRVNA_GRUPA, " +
                    "ZADNJA_SKOLA = @ZADNJA_SKOLA, SKOLOVANJE_U_TIJEKU = @SKOLOVANJE_U_TIJEKU, STRANI_JEZICI = " +
                    "@STRANI_JEZICI, TECAJEVI_SEMINARI = @TECAJEVI_SEMINARI, OSTALA_ZNANJA = @OSTALA_ZNANJA, " +
                    "RAD_NA_RACUNALU = @RAD_NA_RACUNALU, VOZACKA_KATEGORIJA = @VOZACKA_KATEGORIJA, OGRANICENJE_VOZACKE = " +
                    "@OGRANICENJE_VOZACKE, VLASNIK_NEKRETNINE = @VLASNIK_NEKRETNINE, KVADRATURA_NEKRETNINE = " +
                    "@KVADRATURA_NEKRETNINE, VRIJEDNOST_NEKRETNINE = @VRIJEDNOST_NEKRETNINE, PRIHOD_DOMACINSTVA = " +
                    "@PRIHOD_DOMACINSTVA, VLASNIK_VOZILA = @VLASNIK_VOZILA, BOLEST = @BOLEST, INVALID_OPIS = " +
                    "@INVALID_OPIS, VID = @VID, ALKOHOL = @ALKOHOL, CIGARETE_DROGE = @CIGARETE_DROGE, OVISNOSTI = " +
                    "@OVISNOSTI, ZIVOTNO_OSIGURANJE = @ZIVOTNO_OSIGURANJE, KAZNJAVANJE = @KAZNJAVANJE, KAZNJAVANJE_SADA = " +
                    "@KAZNJAVANJE_SADA, VOJNI_ROK = @VOJNI_ROK, DOMOVINSKI_RAT = @DOMOVINSKI_RAT, NASTRADAO_U_RATU = " +
                    "@NASTRADAO_U_RATU, PREPORUKA = @PREPORUKA, BILJESKA_POSLODAVCA = @BILJESKA_POSLODAVCA, SLIKA = " +
                    "@SLIKA, OIB = @OIB, PRETOVAR = @PRETOVAR, ID_KOEF_STIMULACIJE = @ID_KOEF_STIMULACIJE, JOPPDoznRV = " +
                    "@JOPPDoznRV, STARI_RACUN = @STARI_RACUN, OTPREMNINA_OD_GODINE = @OTPREMNINA_OD_GODINE, GODINE_ZA_OTPR " +
                    "= @GODINE_ZA_OTPR, BRUTO_PROSJEK_ZA_OTPR = @BRUTO_PROSJEK_ZA_OTPR, DNEVNI_ODMOR_OD = " +
                    "@DNEVNI_ODMOR_OD, DNEVNI_ODMOR_DO = @DNEVNI_ODMOR_DO WHERE ((SIFRA_RADNIKA = @Original_SIFRA_RADNIKA) " +
                    "AND (PREZIME = @Original_PREZIME) AND (IME = @Original_IME) AND ((@IsNull_ADRESA = 1 AND ADRESA IS " +
                    "NULL) OR (ADRESA = @Original_ADRESA)) AND ((@IsNull_TELEFON = 1 AND TELEFON IS NULL) OR (TELEFON = " +
                    "@Original_TELEFON)) AND ((@IsNull_SPOL = 1 AND SPOL IS NULL) OR (SPOL = @Original_SPOL)) AND " +
                    "((@IsNull_IME_OCA = 1 AND IME_OCA IS NULL) OR (IME_OCA = @Original_IME_OCA)) AND (JMBG = " +
                    "@Original_JMBG) AND ((@IsNull_DATUM_RODENJA = 1 AND DATUM_RODENJA IS NULL) OR (DATUM_RODENJA = " +
                    "@Original_DATUM_RODENJA)) AND ((@IsNull_DATUM_ZAPOSLENJA = 1 AND DATUM_ZAPOSLENJA IS NULL) OR " +
                    "(DATUM_ZAPOSLENJA = @Original_DATUM_ZAPOSLENJA)) AND ((@IsNull_OJ = 1 AND OJ IS NULL) OR (OJ = " +
                    "@Original_OJ)) AND ((@IsNull_SIFRA_STATUSA = 1 AND SIFRA_STATUSA IS NULL) OR (SIFRA_STATUSA = " +
                    "@Original_SIFRA_STATUSA)) AND ((@IsNull_STRUCNA_SPREMA = 1 AND STRUCNA_SPREMA IS NULL) OR " +
                    "(STRUCNA_SPREMA = @Original_STRUCNA_SPREMA)) AND ((@IsNull_POTREBNA_SPREMA = 1 AND POTREBNA_SPREMA IS " +
                    "NULL) OR (POTREBNA_SPREMA = @Original_POTREBNA_SPREMA)) AND ((@IsNull_KVALIFIKACIJA = 1 AND " +
                    "KVALIFIKACIJA IS NULL) OR (KVALIFIKACIJA = @Original_KVALIFIKACIJA)) AND ((@IsNull_SIFRA_BANKE = 1 " +
                    "AND SIFRA_BANKE IS NULL) OR (SIFRA_BANKE = @Original_SIFRA_BANKE)) AND ((@IsNull_TIP_ISPLATE = 1 AND " +
                    "TIP_ISPLATE IS NULL) OR (TIP_ISPLATE = @Original_TIP_ISPLATE)) AND ((@IsNull_BROJ_RACUNA = 1 AND " +
                    "BROJ_RACUNA IS NULL) OR (BROJ_RACUNA = @Original_BROJ_RACUNA)) AND ((@IsNull_STAZ_GODINE = 1 AND " +
                    "STAZ_GODINE IS NULL) OR (STAZ_GODINE = @Original_STAZ_GODINE)) AND ((@IsNull_STAZ_MJESECI = 1 AND " +
                    "STAZ_MJESECI IS NULL) OR (STAZ_MJESECI = @Original_STAZ_MJESECI)) AND ((@IsNull_STAZ_DANI = 1 AND " +
                    "STAZ_DANI IS NULL) OR (STAZ_DANI = @Original_STAZ_DANI)) AND ((@IsNull_OLAKSICE = 1 AND OLAKSICE IS " +
                    "NULL) OR (OLAKSICE = @Original_OLAKSICE)) AND ((@IsNull_DNEVNI_SATI_RADA = 1 AND DNEVNI_SATI_RADA IS " +
                    "NULL) OR (DNEVNI_SATI_RADA = @Original_DNEVNI_SATI_RADA)) AND ((@IsNull_BRUTTO_PLACA = 1 AND " +
                    "BRUTTO_PLACA IS NULL) OR (BRUTTO_PLACA = @Original_BRUTTO_PLACA)) AND ((@IsNull_NETTO_PLACA = 1 AND " +
                    "NETTO_PLACA IS NULL) OR (NETTO_PLACA = @Original_NETTO_PLACA)) AND ((@IsNull_KOEF_RADNOG_MJESTA = 1 " +
                    "AND KOEF_RADNOG_MJESTA IS NULL) OR (KOEF_RADNOG_MJESTA = @Original_KOEF_RADNOG_MJESTA)) AND " +
                    "((@IsNull_BODOVI = 1 AND BODOVI IS NULL) OR (BODOVI = @Original_BODOVI)) AND ((@IsNull_BODOVI_II = 1 " +
                    "AND BODOVI_II IS NULL) OR (BODOVI_II = @Original_BODOVI_II)) AND ((@IsNull_KOEF_CEKANJE = 1 AND " +
                    "KOEF_CEKANJE IS NULL) OR (KOEF_CEKANJE = @Original_KOEF_CEKANJE)) AND ((@IsNull_KOEF_PRIPRAVNIK = 1 " +
                    "AND KOEF_PRIPRAVNIK IS NULL) OR (KOEF_PRIPRAVNIK = @Original_KOEF_PRIPRAVNIK)) AND (MJESTO_TROSKA = " +
                    "@Original_MJESTO_TROSKA) AND (SIFRA_VRSTE_RADA = @Original_SIFRA_VRSTE_RADA) AND " +
                    "((@IsNull_SIFRA_MJESTA_RADA = 1 AND SIFRA_MJESTA_RADA IS NULL) OR (SIFRA_MJESTA_RADA = " +
                    "@Original_SIFRA_MJESTA_RADA)) AND ((@IsNull_SIFRA_MJESTA_STANOVANJA = 1 AND SIFRA_MJESTA_STANOVANJA " +
                    "IS NULL) OR (SIFRA_MJESTA_STANOVANJA = @Original_SIFRA_MJESTA_STANOVANJA)) AND " +
                    "((@IsNull_RADNA_KNJIZICA = 1 AND RADNA_KNJIZICA IS NULL) OR (RADNA_KNJIZICA = " +
                    "@Original_RADNA_KNJIZICA)) AND ((@IsNull_AKTIVAN = 1 AND AKTIVAN IS NULL) OR (AKTIVAN = " +
                    "@Original_AKTIVAN)) AND ((@IsNull_DATUM_ODLASKA = 1 AND DATUM_ODLASKA IS NULL) OR (DATUM_ODLASKA = " +
                    "@Original_DATUM_ODLASKA)) AND ((@IsNull_OSNOVA_OBRACUNA = 1 AND OSNOVA_OBRACUNA IS NULL) OR " +
                    "(OSNOVA_OBRACUNA = @Original_OSNOVA_OBRACUNA)) AND ((@IsNull_CLAN_OMF = 1 AND CLAN_OMF IS NULL) OR " +
                    "(CLAN_OMF = @Original_CLAN_OMF)) AND ((@IsNull_RADNO_MJESTO = 1 AND RADNO_MJESTO IS NULL) OR " +
                    "(RADNO_MJESTO = @Original_RADNO_MJESTO)) AND ((@IsNull_OPIS_RADNOG_MJESTA = 1 AND OPIS_RADNOG_MJESTA " +
                    "IS NULL) OR (OPIS_RADNOG_MJESTA = @Original_OPIS_RADNOG_MJESTA)) AND ((@IsNull_DODATAK = 1 AND " +
                    "DODATAK IS NULL) OR (DODATAK = @Original_DODATAK)) AND ((@IsNull_POSTO_MINULI_RAD = 1 AND " +
                    "POSTO_MINULI_RAD IS NULL) OR (POSTO_MINULI_RAD = @Original_POSTO_MINULI_RAD)) AND " +
                    "((@IsNull_SIFRA_RADNE_GRUPE = 1 AND SIFRA_RADNE_GRUPE IS NULL) OR (SIFRA_RADNE_GRUPE = " +
                    "@Original_SIFRA_RADNE_GRUPE)) AND ((@IsNull_KOEF_UVJETI_RADA = 1 AND KOEF_UVJETI_RADA IS NULL) OR " +
                    "(KOEF_UVJETI_RADA = @Original_KOEF_UVJETI_RADA)) AND ((@IsNull_KOEF_ZDRAVSTVO = 1 AND KOEF_ZDRAVSTVO " +
                    "IS NULL) OR (KOEF_ZDRAVSTVO = @Original_KOEF_ZDRAVSTVO)) AND ((@IsNull_MATICNA_KNJIGA = 1 AND " +
                    "MATICNA_KNJIGA IS NULL) OR (MATICNA_KNJIGA = @Original_MATICNA_KNJIGA)) AND " +
                    "((@IsNull_OSOBNI_BROJ_MIROVINSKO = 1 AND OSOBNI_BROJ_MIROVINSKO IS NULL) OR (OSOBNI_BROJ_MIROVINSKO = " +
                    "@Original_OSOBNI_BROJ_MIROVINSKO)) AND ((@IsNull_STRUCNO_OBRAZOVANJE = 1 AND STRUCNO_OBRAZOVANJE IS " +
                    "NULL) OR (STRUCNO_OBRAZOVANJE = @Original_STRUCNO_OBRAZOVANJE)) AND ((@IsNull_INVALIDSKA_MIROVINA = 1 " +
                    "AND INVALIDSKA_MIROVINA IS NULL) OR (INVALIDSKA_MIROVINA = @Original_INVALIDSKA_MIROVINA)) AND " +
                    "((@IsNull_INVALID = 1 AND INVALID IS NULL) OR (INVALID = @Original_INVALID)) AND " +
                    "((@IsNull_RAZLOG_PREKIDA = 1 AND RAZLOG_PREKIDA IS NULL) OR (RAZLOG_PREKIDA = " +
                    "@Original_RAZLOG_PREKIDA)) AND ((@IsNull_BODOVI_UKUPNO = 1 AND BODOVI_UKUPNO IS NULL) OR " +
                    "(BODOVI_UKUPNO = @Original_BODOVI_UKUPNO)) AND ((@IsNull_RANIJE_PREZIME = 1 AND RANIJE_PREZIME IS " +
                    "NULL) OR (RANIJE_PREZIME = @Original_RANIJE_PREZIME)) AND ((@IsNull_IME_RODITELJA = 1 AND " +
                    "IME_RODITELJA IS NULL) OR (IME_RODITELJA = @Original_IME_RODITELJA)) AND ((@IsNull_OPCINA_STANOVANJA " +
                    "= 1 AND OPCINA_STANOVANJA IS NULL) OR (OPCINA_STANOVANJA = @Original_OPCINA_STANOVANJA)) AND " +
                    "((@IsNull_BROJ_OSOBE_HZZO = 1 AND BROJ_OSOBE_HZZO IS NULL) OR (BROJ_OSOBE_HZZO = " +
                    "@Original_BROJ_OSOBE_HZZO)) AND ((@IsNull_MJESTO_RODJENJA = 1 AND MJESTO_RODJENJA IS NULL) OR " +
                    "(MJESTO_RODJENJA = @Original_MJESTO_RODJENJA)) AND ((@IsNull_BROJ_OSOBNE = 1 AND BROJ_OSOBNE IS NULL) " +
                    "OR (BROJ_OSOBNE = @Original_BROJ_OSOBNE)) AND ((@IsNull_OSOBNU_IZDAO = 1 AND OSOBNU_IZDAO IS NULL) OR " +
                    "(OSOBNU_IZDAO = @Original_OSOBNU_IZDAO)) AND ((@IsNull_RADNU_KNJIZICU_IZDAO = 1 AND " +
                    "RADNU_KNJIZICU_IZDAO IS NULL) OR (RADNU_KNJIZICU_IZDAO = @Original_RADNU_KNJIZICU_IZDAO)) AND " +
                    "((@IsNull_BODOVI_UKUPNI = 1 AND BODOVI_UKUPNI IS NULL) OR (BODOVI_UKUPNI = @Original_BODOVI_UKUPNI)) " +
                    "AND ((@IsNull_NACIONALNOST = 1 AND NACIONALNOST IS NULL) OR (NACIONALNOST = @Original_NACIONALNOST)) " +
                    "AND ((@IsNull_DRZAVLJANSTVO = 1 AND DRZAVLJANSTVO IS NULL) OR (DRZAVLJANSTVO = " +
                    "@Original_DRZAVLJANSTVO)) AND ((@IsNull_DVOJNO_DRZAVLJANSTVO = 1 AND DVOJNO_DRZAVLJANSTVO IS NULL) OR " +
                    "(DVOJNO_DRZAVLJANSTVO = @Original_DVOJNO_DRZAVLJANSTVO)) AND ((@IsNull_PREBIVALISTE = 1 AND " +
                    "PREBIVALISTE IS NULL) OR (PREBIVALISTE = @Original_PREBIVALISTE)) AND ((@IsNull_KONTAKT_TELEFON = 1 " +
                    "AND KONTAKT_TELEFON IS NULL) OR (KONTAKT_TELEFON = @Original_KONTAKT_TELEFON)) AND ((@IsNull_VISINA = " +
                    "1 AND VISINA IS NULL) OR (VISINA = @Original_VISINA)) AND ((@IsNull_TEZINA = 1 AND TEZINA IS NULL) OR " +
                    "(TEZINA = @Original_TEZINA)) AND ((@IsNull_BROJ_OBUCE = 1 AND BROJ_OBUCE IS NULL) OR (BROJ_OBUCE = " +
                    "@Original_BROJ_OBUCE)) AND ((@IsNull_KONFEKCIJSKI_BROJ = 1 AND KONFEKCIJSKI_BROJ IS NULL) OR " +
                    "(KONFEKCIJSKI_BROJ = @Original_KONFEKCIJSKI_BROJ)) AND ((@IsNull_PUTOVNICA = 1 AND PUTOVNICA IS NULL) " +
                    "OR (PUTOVNICA = @Original_PUTOVNICA)) AND ((@IsNull_KRVNA_GRUPA = 1 AND KRVNA_GRUPA IS NULL) OR " +
                    "(KRVNA_GRUPA = @Original_KRVNA_GRUPA)) AND ((@IsNull_ZADNJA_SKOLA = 1 AND ZADNJA_SKOLA IS NULL) OR " +
                    "(ZADNJA_SKOLA = @Original_ZADNJA_SKOLA)) AND ((@IsNull_SKOLOVANJE_U_TIJEKU = 1 AND " +
                    "SKOLOVANJE_U_TIJEKU IS NULL) OR (SKOLOVANJE_U_TIJEKU = @Original_SKOLOVANJE_U_TIJEKU)) AND " +
                    "((@IsNull_STRANI_JEZICI = 1 AND STRANI_JEZICI IS NULL) OR (STRANI_JEZICI = @Original_STRANI_JEZICI)) " +
                    "AND ((@IsNull_TECAJEVI_SEMINARI = 1 AND TECAJEVI_SEMINARI IS NULL) OR (TECAJEVI_SEMINARI = " +
                    "@Original_TECAJEVI_SEMINARI)) AND ((@IsNull_OSTALA_ZNANJA = 1 AND OSTALA_ZNANJA IS NULL) OR " +
                    "(OSTALA_ZNANJA = @Original_OSTALA_ZNANJA)) AND ((@IsNull_RAD_NA_RACUNALU = 1 AND RAD_NA_RACUNALU IS " +
                    "NULL) OR (RAD_NA_RACUNALU = @Original_RAD_NA_RACUNALU)) AND ((@IsNull_VOZACKA_KATEGORIJA = 1 AND " +
                    "VOZACKA_KATEGORIJA IS NULL) OR (VOZACKA_KATEGORIJA = @Original_VOZACKA_KATEGORIJA)) AND " +
                    "((@IsNull_OGRANICENJE_VOZACKE = 1 AND OGRANICENJE_VOZACKE IS NULL) OR (OGRANICENJE_VOZACKE = " +
                    "@Original_OGRANICENJE_VOZACKE)) AND ((@IsNull_VLASNIK_NEKRETNINE = 1 AND VLASNIK_NEKRETNINE IS NULL) " +
                    "OR (VLASNIK_NEKRETNINE = @Original_VLASNIK_NEKRETNINE)) AND ((@IsNull_KVADRATURA_NEKRETNINE = 1 AND " +
                    "KVADRATURA_NEKRETNINE IS NULL) OR (KVADRATURA_NEKRETNINE = @Original_KVADRATURA_NEKRETNINE)) AND " +
                    "((@IsNull_VRIJEDNOST_NEKRETNINE = 1 AND VRIJEDNOST_NEKRETNINE IS NULL) OR (VRIJEDNOST_NEKRETNINE = " +
                    "@Original_VRIJEDNOST_NEKRETNINE)) AND ((@IsNull_PRIHOD_DOMACINSTVA = 1 AND PRIHOD_DOMACINSTVA IS " +
                    "NULL) OR (PRIHOD_DOMACINSTVA = @Original_PRIHOD_DOMACINSTVA)) AND ((@IsNull_VLASNIK_VOZILA = 1 AND " +
                    "VLASNIK_VOZILA IS NULL) OR (VLASNIK_VOZILA = @Original_VLASNIK_VOZILA)) AND ((@IsNull_BOLEST = 1 AND " +
                    "BOLEST IS NULL) OR (BOLEST = @Original_BOLEST)) AND ((@IsNull_INVALID_OPIS = 1 AND INVALID_OPIS IS " +
                    "NULL) OR (INVALID_OPIS = @Original_INVALID_OPIS)) AND ((@IsNull_VID = 1 AND VID IS NULL) OR (VID = " +
                    "@Original_VID)) AND ((@IsNull_ALKOHOL = 1 AND ALKOHOL IS NULL) OR (ALKOHOL = @Original_ALKOHOL)) AND " +
                    "((@IsNull_CIGARETE_DROGE = 1 AND CIGARETE_DROGE IS NULL) OR (CIGARETE_DROGE = " +
                    "@Original_CIGARETE_DROGE)) AND ((@IsNull_OVISNOSTI = 1 AND OVISNOSTI IS NULL) OR (OVISNOSTI = " +
                    "@Original_OVISNOSTI)) AND ((@IsNull_ZIVOTNO_OSIGURANJE = 1 AND ZIVOTNO_OSIGURANJE IS NULL) OR " +
                    "(ZIVOTNO_OSIGURANJE = @Original_ZIVOTNO_OSIGURANJE)) AND ((@IsNull_KAZNJAVANJE = 1 AND KAZNJAVANJE IS " +
                    "NULL) OR (KAZNJAVANJE = @Original_KAZNJAVANJE)) AND ((@IsNull_KAZNJAVANJE_SADA = 1 AND " +
                    "KAZNJAVANJE_SADA IS NULL) OR (KAZNJAVANJE_SADA = @Original_KAZNJAVANJE_SADA)) AND ((@IsNull_VOJNI_ROK " +
                    "= 1 AND VOJNI_ROK IS NULL) OR (VOJNI_ROK = @Original_VOJNI_ROK)) AND ((@IsNull_DOMOVINSKI_RAT = 1 AND " +
                    "DOMOVINSKI_RAT IS NULL) OR (DOMOVINSKI_RAT = @Original_DOMOVINSKI_RAT)) AND " +
                    "((@IsNull_NASTRADAO_U_RATU = 1 AND NASTRADAO_U_RATU IS NULL) OR (NASTRADAO_U_RATU = " +
                    "@Original_NASTRADAO_U_RATU)) AND ((@IsNull_PREPORUKA = 1 AND PREPORUKA IS NULL) OR (PREPORUKA = " +
                    "@Original_PREPORUKA)) AND ((@IsNull_BILJESKA_POSLODAVCA = 1 AND BILJESKA_POSLODAVCA IS NULL) OR " +
                    "(BILJESKA_POSLODAVCA = @Original_BILJESKA_POSLODAVCA)) AND ((@IsNull_OIB = 1 AND OIB IS NULL) OR (OIB " +
                    "= @Original_OIB)) AND ((@IsNull_PRETOVAR = 1 AND PRETOVAR IS NULL) OR (PRETOVAR = " +
                    "@Original_PRETOVAR)) AND ((@IsNull_ID_KOEF_STIMULACIJE = 1 AND ID_KOEF_STIMULACIJE IS NULL) OR " +
                    "(ID_KOEF_STIMULACIJE = @Original_ID_KOEF_STIMULACIJE)) AND ((@IsNull_JOPPDoznRV = 1 AND JOPPDoznRV IS " +
                    "NULL) OR (JOPPDoznRV = @Original_JOPPDoznRV)) AND ((@IsNull_STARI_RACUN = 1 AND STARI_RACUN IS NULL) " +
                    "OR (STARI_RACUN = @Original_STARI_RACUN)) AND ((@IsNull_OTPREMNINA_OD_GODINE = 1 AND " +
                    "OTPREMNINA_OD_GODINE IS NULL) OR (OTPREMNINA_OD_GODINE = @Original_OTPREMNINA_OD_GODINE)) AND " +
                    "((@IsNull_GODINE_ZA_OTPR = 1 AND GODINE_ZA_OTPR IS NULL) OR (GODINE_ZA_OTPR = " +
                    "@Original_GODINE_ZA_OTPR)) AND ((@IsNull_BRUTO_PROSJEK_ZA_OTPR = 1 AND BRUTO_PROSJEK_ZA_OTPR IS NULL) " +
                    "OR (BRUTO_PROSJEK_ZA_OTPR = @Original_BRUTO_PROSJEK_ZA_OTPR)) AND ((@IsNull_DNEVNI_ODMOR_OD = 1 AND " +
                    "DNEVNI_ODMOR_OD IS NULL) OR (DNEVNI_ODMOR_OD = @Original_DNEVNI_ODMOR_OD)) AND " +
                    "((@IsNull_DNEVNI_ODMOR_DO = 1 AND DNEVNI_ODMOR_DO IS NULL) OR (DNEVNI_ODMOR_DO = " +
                    "@Original_DNEVNI_ODMOR_DO)))",
                    "SIFRA_RADNIKA PREZIME IME ADRESA TELEFON SPOL IME_OCA JMBG DATUM_RODENJA DATUM_ZAPOSLENJA OJ " +
                    "SIFRA_STATUSA STRUCNA_SPREMA POTREBNA_SPREMA KVALIFIKACIJA SIFRA_BANKE TIP_ISPLATE BROJ_RACUNA " +
                    "STAZ_GODINE STAZ_MJESECI STAZ_DANI OLAKSICE DNEVNI_SATI_RADA BRUTTO_PLACA NETTO_PLACA " +
                    "KOEF_RADNOG_MJESTA BODOVI BODOVI_II KOEF_CEKANJE KOEF_PRIPRAVNIK MJESTO_TROSKA SIFRA_VRSTE_RADA " +
                    "SIFRA_MJESTA_RADA SIFRA_MJESTA_STANOVANJA RADNA_KNJIZICA AKTIVAN DATUM_ODLASKA OSNOVA_OBRACUNA " +
                    "CLAN_OMF RADNO_MJESTO OPIS_RADNOG_MJESTA DODATAK POSTO_MINULI_RAD SIFRA_RADNE_GRUPE KOEF_UVJETI_RADA " +
                    "KOEF_ZDRAVSTVO MATICNA_KNJIGA OSOBNI_BROJ_MIROVINSKO STRUCNO_OBRAZOVANJE INVALIDSKA_MIROVINA INVALID " +
                    "RAZLOG_PREKIDA BODOVI_UKUPNO RANIJE_PREZIME IME_RODITELJA OPCINA_STANOVANJA BROJ_OSOBE_HZZO " +
                    "MJESTO_RODJENJA BROJ_OSOBNE OSOBNU_IZDAO RADNU_KNJIZICU_IZDAO BODOVI_UKUPNI NACIONALNOST " +
                    "DRZAVLJANSTVO DVOJNO_DRZAVLJANSTVO PREBIVALISTE KONTAKT_TELEFON VISINA TEZINA BROJ_OBUCE " +
                    "KONFEKCIJSKI_BROJ PUTOVNICA KRVNA_GRUPA ZADNJA_SKOLA SKOLOVANJE_U_TIJEKU STRANI_JEZICI " +
                    "TECAJEVI_SEMINARI OSTALA_ZNANJA RAD_NA_RACUNALU VOZACKA_KATEGORIJA OGRANICENJE_VOZACKE " +
                    "VLASNIK_NEKRETNINE KVADRATURA_NEKRETNINE VRIJEDNOST_NEKRETNINE PRIHOD_DOMACINSTVA VLASNIK_VOZILA " +
                    "BOLEST INVALID_OPIS VID ALKOHOL CIGARETE_DROGE OVISNOSTI ZIVOTNO_OSIGURANJE KAZNJAVANJE " +
                    "KAZNJAVANJE_SADA VOJNI_ROK DOMOVINSKI_RAT NASTRADAO_U_RATU PREPORUKA BILJESKA_POSLODAVCA SLIKA OIB " +
                    "PRETOVAR ID_KOEF_STIMULACIJE JOPPDoznRV STARI_RACUN OTPREMNINA_OD_GODINE GODINE_ZA_OTPR " +
                    "BRUTO_PROSJEK_ZA_OTPR DNEVNI_ODMOR_OD DNEVNI_ODMOR_DO Original_SIFRA_RADNIKA Original_PREZIME " +
                    "Original_IME ?Original_ADRESA ?Original_TELEFON ?Original_SPOL ?Original_IME_OCA Original_JMBG " +
                    "?Original_DATUM_RODENJA ?Original_DATUM_ZAPOSLENJA ?Original_OJ ?Original_SIFRA_STATUSA " +
                    "?Original_STRUCNA_SPREMA ?Original_POTREBNA_SPREMA ?Original_KVALIFIKACIJA ?Original_SIFRA_BANKE " +
                    "?Original_TIP_ISPLATE ?Original_BROJ_RACUNA ?Original_STAZ_GODINE ?Original_STAZ_MJESECI " +
                    "?Original_STAZ_DANI ?Original_OLAKSICE ?Original_DNEVNI_SATI_RADA ?Original_BRUTTO_PLACA " +
                    "?Original_NETTO_PLACA ?Original_KOEF_RADNOG_MJESTA ?Original_BODOVI ?Original_BODOVI_II " +
                    "?Original_KOEF_CEKANJE ?Original_KOEF_PRIPRAVNIK Original_MJESTO_TROSKA Original_SIFRA_VRSTE_RADA " +
                    "?Original_SIFRA_MJESTA_RADA ?Original_SIFRA_MJESTA_STANOVANJA ?Original_RADNA_KNJIZICA " +
                    "?Original_AKTIVAN ?Original_DATUM_ODLASKA ?Original_OSNOVA_OBRACUNA ?Original_CLAN_OMF " +
                    "?Original_RADNO_MJESTO ?Original_OPIS_RADNOG_MJESTA ?Original_DODATAK ?Original_POSTO_MINULI_RAD " +
                    "?Original_SIFRA_RADNE_GRUPE ?Original_KOEF_UVJETI_RADA ?Original_KOEF_ZDRAVSTVO " +
                    "?Original_MATICNA_KNJIGA ?Original_OSOBNI_BROJ_MIROVINSKO ?Original_STRUCNO_OBRAZOVANJE " +
                    "?Original_INVALIDSKA_MIROVINA ?Original_INVALID ?Original_RAZLOG_PREKIDA ?Original_BODOVI_UKUPNO " +
                    "?Original_RANIJE_PREZIME ?Original_IME_RODITELJA ?Original_OPCINA_STANOVANJA " +
                    "?Original_BROJ_OSOBE_HZZO ?Original_MJESTO_RODJENJA ?Original_BROJ_OSOBNE ?Original_OSOBNU_IZDAO " +
                    "?Original_RADNU_KNJIZICU_IZDAO ?Original_BODOVI_UKUPNI ?Original_NACIONALNOST ?Original_DRZAVLJANSTVO " +
                    "?Original_DVOJNO_DRZAVLJANSTVO ?Original_PREBIVALISTE ?Original_KONTAKT_TELEFON ?Original_VISINA " +
                    "?Original_TEZINA ?Original_BROJ_OBUCE ?Original_KONFEKCIJSKI_BROJ ?Original_PUTOVNICA " +
                    "?Original_KRVNA_GRUPA ?Original_ZADNJA_SKOLA ?Original_SKOLOVANJE_U_TIJEKU ?Original_STRANI_JEZICI " +
                    "?Original_TECAJEVI_SEMINARI ?Original_OSTALA_ZNANJA ?Original_RAD_NA_RACUNALU " +
                    "?Original_VOZACKA_KATEGORIJA ?Original_OGRANICENJE_VOZACKE ?Original_VLASNIK_NEKRETNINE " +
                    "?Original_KVADRATURA_NEKRETNINE ?Original_VRIJEDNOST_NEKRETNINE ?Original_PRIHOD_DOMACINSTVA " +
                    "?Original_VLASNIK_VOZILA ?Original_BOLEST ?Original_INVALID_OPIS ?Original_VID ?Original_ALKOHOL " +
                    "?Original_CIGARETE_DROGE ?Original_OVISNOSTI ?Original_ZIVOTNO_OSIGURANJE ?Original_KAZNJAVANJE " +
                    "?Original_KAZNJAVANJE_SADA ?Original_VOJNI_ROK ?Original_DOMOVINSKI_RAT ?Original_NASTRADAO_U_RATU " +
                    "?Original_PREPORUKA ?Original_BILJESKA_POSLODAVCA ?Original_OIB ?Original_PRETOVAR " +
                    "?Original_ID_KOEF_STIMULACIJE ?Original_JOPPDoznRV ?Original_STARI_RACUN " +
                    "?Original_OTPREMNINA_OD_GODINE ?Original_GODINE_ZA_OTPR ?Original_BRUTO_PROSJEK_ZA_OTPR " +
                    "?Original_DNEVNI_ODMOR_OD ?Original_DNEVNI_ODMOR_DO");
        }

        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(
                string SIFRA_RADNIKA,
                string PREZIME,
                string IME,
                string ADRESA,
                string TELEFON,
                string SPOL,
                string IME_OCA,
                string JMBG,
                global::System.Nullable<global::System.DateTime> DATUM_RODENJA,
                global::System.Nullable<global::System.DateTime> DATUM_ZAPOSLENJA,
                string OJ,
                string SIFRA_STATUSA,
                string STRUCNA_SPREMA,
                string POTREBNA_SPREMA,
                string KVALIFIKACIJA,
                string SIFRA_BANKE,
                string TIP_ISPLATE,
                string BROJ_RACUNA,
                global::System.Nullable<short> STAZ_GODINE,
                global::System.Nullable<short> STAZ_MJESECI,
                global::System.Nullable<short> STAZ_DANI,
                global::System.Nullable<decimal> OLAKSICE,
                global::System.Nullable<short> DNEVNI_SATI_RADA,
                global::System.Nullable<decimal> BRUTTO_PLACA,
                global::System.Nullable<decimal> NETTO_PLACA,
                global::System.Nullable<decimal> KOEF_RADNOG_MJESTA,
                global::System.Nullable<decimal> BODOVI,
                global::System.Nullable<decimal> BODOVI_II,
                global::System.Nullable<decimal> KOEF_CEKANJE,
                global::System.Nullable<decimal> KOEF_PRIPRAVNIK,
                string MJESTO_TROSKA,
                string SIFRA_VRSTE_RADA,
                string SIFRA_MJESTA_RADA,
                string SIFRA_MJESTA_STANOVANJA,
                string RADNA_KNJIZICA,
                string AKTIVAN,
                global::System.Nullable<global::System.DateTime> DATUM_ODLASKA,
                string OSNOVA_OBRACUNA,
                string CLAN_OMF,
                string RADNO_MJESTO,
                string OPIS_RADNOG_MJESTA,
                global::System.Nullable<decimal> DODATAK,
                global::System.Nullable<decimal> POSTO_MINULI_RAD,
                string SIFRA_RADNE_GRUPE,
                global::System.Nullable<decimal> KOEF_UVJETI_RADA,
                global::System.Nullable<decimal> KOEF_ZDRAVSTVO,
                string MATICNA_KNJIGA,
                string OSOBNI_BROJ_MIROVINSKO,
                string STRUCNO_OBRAZOVANJE,
                string INVALIDSKA_MIROVINA,
                string INVALID,
                string RAZLOG_PREKIDA,
                global::System.Nullable<decimal> BODOVI_UKUPNO,
                string RANIJE_PREZIME,
                string IME_RODITELJA,
                string OPCINA_STANOVANJA,
                string BROJ_OSOBE_HZZO,
                string MJESTO_RODJENJA,
                string BROJ_OSOBNE,
                string OSOBNU_IZDAO,
                string RADNU_KNJIZICU_IZDAO,
                global::System.Nullable<decimal> BODOVI_UKUPNI,
                string NACIONALNOST,
                string DRZAVLJANSTVO,
                string DVOJNO_DRZAVLJANSTVO,
                string PREBIVALISTE,
                string KONTAKT_TELEFON,
                string VISINA,
                string TEZINA,
                string BROJ_OBUCE,
                string KONFEKCIJSKI_BROJ,
                string PUTOVNICA,
                string KRVNA_GRUPA,
                string ZADNJA_SKOLA,
                string SKOLOVANJE_U_TIJEKU,
                string STRANI_JEZICI,
                string TECAJEVI_SEMINARI,
                string OSTALA_ZNANJA,
                string RAD_NA_RACUNALU,
                string VOZACKA_KATEGORIJA,
                string OGRANICENJE_VOZACKE,
                string VLASNIK_NEKRETNINE,
                string KVADRATURA_NEKRETNINE,
                string VRIJEDNOST_NEKRETNINE,
                string PRIHOD_DOMACINSTVA,
                string VLASNIK_VOZILA,
                string BOLEST,
                string INVALID_OPIS,
                string VID,
                string ALKOHOL,
                string CIGARETE_DROGE,
                string OVISNOSTI,
                string ZIVOTNO_OSIGURANJE,
                string KAZNJAVANJE,
                string KAZNJAVANJE_SADA,
                string VOJNI_ROK,
                string DOMOVINSKI_RAT,
                string NASTRADAO_U_RATU,
                string PREPORUKA,
                string BILJESKA_POSLODAVCA,
                byte[] SLIKA,
                string OIB,
                string PRETOVAR,
                global::System.Nullable<int> ID_KOEF_STIMULACIJE,
                global::System.Nullable<short> JOPPDoznRV,
                string STARI_RACUN,
                string OTPREMNINA_OD_GODINE,
                global::System.Nullable<decimal> GODINE_ZA_OTPR,
                global::System.Nullable<decimal> BRUTO_PROSJEK_ZA_OTPR,
                global::System.Nullable<global::System.DateTime> DNEVNI_ODMOR_OD,
                global::System.Nullable<global::System.DateTime> DNEVNI_ODMOR_DO,
                string Original_SIFRA_RADNIKA,
                string Original_PREZIME,
                string Original_IME,
                string Original_ADRESA,
                string Original_TELEFON,
                string Original_SPOL,
                string Original_IME_OCA,
                string Original_JMBG,
                global::System.Nullable<global::System.DateTime> Original_DATUM_RODENJA,
                global::System.Nullable<global::System.DateTime> Original_DATUM_ZAPOSLENJA,
                string Original_OJ,
                string Original_SIFRA_STATUSA,
                string Original_STRUCNA_SPREMA,
                string Original_POTREBNA_SPREMA,
                string Original_KVALIFIKACIJA,
                string Original_SIFRA_BANKE,
                string Original_TIP_ISPLATE,
                string Original_BROJ_RACUNA,
                global::System.Nullable<short> Original_STAZ_GODINE,
                global::System.Nullable<short> Original_STAZ_MJESECI,
                global::System.Nullable<short> Original_STAZ_DANI,
                global::System.Nullable<decimal> Original_OLAKSICE,
                global::System.Nullable<short> Original_DNEVNI_SATI_RADA,
                global::System.Nullable<decimal> Original_BRUTTO_PLACA,
                global::System.Nullable<decimal> Original_NETTO_PLACA,
                global::System.Nullable<decimal> Original_KOEF_RADNOG_MJESTA,
                global::System.Nullable<decimal> Original_BODOVI,
                global::System.Nullable<decimal> Original_BODOVI_II,
                global::System.Nullable<decimal> Original_KOEF_CEKANJE,
                global::System.Nullable<decimal> Original_KOEF_PRIPRAVNIK,
                string Original_MJESTO_TROSKA,
                string Original_SIFRA_VRSTE_RADA,
                string Original_SIFRA_MJESTA_RADA,
                string Original_SIFRA_MJESTA_STANOVANJA,
                string Original_RADNA_KNJIZICA,
                string Original_AKTIVAN,
                global::System.Nullable<global::System.DateTime> Original_DATUM_ODLASKA,
                string Original_OSNOVA_OBRACUNA,
                string Original_CLAN_OMF,
                string Original_RADNO_MJESTO,
                string Original_OPIS_RADNOG_MJESTA,
                global::System.Nullable<decimal> Original_DODATAK,
                global::System.Nullable<decimal> Original_POSTO_MINULI_RAD,
                string Original_SIFRA_RADNE_GRUPE,
                global::System.Nullable<decimal> Original_KOEF_UVJETI_RADA,
                global::System.Nullable<decimal> Original_KOEF_ZDRAVSTVO,
                string Original_MATICNA_KNJIGA,
                string Original_OSOBNI_BROJ_MIROVINSKO,
                string Original_STRUCNO_OBRAZOVANJE,
                string Original_INVALIDSKA_MIROVINA,
                string Original_INVALID,
                string Original_RAZLOG_PREKIDA,
                global::System.Nullable<decimal> Original_BODOVI_UKUPNO,
                string Original_RANIJE_PREZIME,
                string Original_IME_RODITELJA,
                string Original_OPCINA_STANOVANJA,
                string Original_BROJ_OSOBE_HZZO,
                string Original_MJESTO_RODJENJA,
                string Original_BROJ_OSOBNE,
                string Original_OSOBNU_IZDAO,
                string Original_RADNU_KNJIZICU_IZDAO,
                global::System.Nullable<decimal> Original_BODOVI_UKUPNI,
                string Original_NACIONALNOST,
                string Original_DRZAVLJANSTVO,
                string Original_DVOJNO_DRZAVLJANSTVO,
                string Original_PREBIVALISTE,
                string Original_KONTAKT_TELEFON,
                string Original_VISINA,
                string Original_TEZINA,
                string Original_BROJ_OBUCE,
                string Original_KONFEKCIJSKI_BROJ,
                string Original_PUTOVNICA,
                string Original_KRVNA_GRUPA,
                string Original_ZADNJA_SKOLA,
                string Original_SKOLOVANJE_U_TIJEKU,
                string Original_STRANI_JEZICI,
                string Original_TECAJEVI_SEMINARI,
                string Original_OSTALA_ZNANJA,
                string Original_RAD_NA_RACUNALU,
                string Original_VOZACKA_KATEGORIJA,
                string Original_OGRANICENJE_VOZACKE,
                string Original_VLASNIK_NEKRETNINE,
                string Original_KVADRATURA_NEKRETNINE,
                string Original_VRIJEDNOST_NEKRETNINE,
                string Original_PRIHOD_DOMACINSTVA,
                string Original_VLASNIK_VOZILA,
                string Original_BOLEST,
                string Original_INVALID_OPIS,
                string Original_VID,
                string Original_ALKOHOL,
                string Original_CIGARETE_DROGE,
                string Original_OVISNOSTI,
                string Original_ZIVOTNO_OSIGURANJE,
                string Original_KAZNJAVANJE,
                string Original_KAZNJAVANJE_SADA,
                string Original_VOJNI_ROK,
                string Original_DOMOVINSKI_RAT,
                string Original_NASTRADAO_U_RATU,
                string Original_PREPORUKA,
                string Original_BILJESKA_POSLODAVCA,
                string Original_OIB,
                string Original_PRETOVAR,
                global::System.Nullable<int> Original_ID_KOEF_STIMULACIJE,
                global::System.Nullable<short> Original_JOPPDoznRV,
                string Original_STARI_RACUN,
                string Original_OTPREMNINA_OD_GODINE,
                global::System.Nullable<decimal> Original_GODINE_ZA_OTPR,
                global::System.Nullable<decimal> Original_BRUTO_PROSJEK_ZA_OTPR,
                global::System.Nullable<global::System.DateTime> Original_DNEVNI_ODMOR_OD,
                global::System.Nullable<global::System.DateTime> Original_DNEVNI_ODMOR_DO) {
            return TableAdapterHelper.Execute(this.Adapter.UpdateCommand,
                    SIFRA_RADNIKA, PREZIME, IME, ADRESA, TELEFON, SPOL, IME_OCA, JMBG, DATUM_RODENJA, DATUM_ZAPOSLENJA, OJ,
                    SIFRA_STATUSA, STRUCNA_SPREMA, POTREBNA_SPREMA, KVALIFIKACIJA, SIFRA_BANKE, TIP_ISPLATE, BROJ_RACUNA,
                    STAZ_GODINE, STAZ_MJESECI, STAZ_DANI, OLAKSICE, DNEVNI_SATI_RADA, BRUTTO_PLACA, NETTO_PLACA,
                    KOEF_RADNOG_MJESTA, BODOVI, BODOVI_II, KOEF_CEKANJE, KOEF_PRIPRAVNIK, MJESTO_TROSKA, SIFRA_VRSTE_RADA,
                    SIFRA_MJESTA_RADA, SIFRA_MJESTA_STANOVANJA, RADNA_KNJIZICA, AKTIVAN, DATUM_ODLASKA, OSNOVA_OBRACUNA, CLAN_OMF,
                    RADNO_MJESTO, OPIS_RADNOG_MJESTA, DODATAK, POSTO_MINULI_RAD, SIFRA_RADNE_GRUPE, KOEF_UVJETI_RADA,
                    KOEF_ZDRAVSTVO, MATICNA_KNJIGA, OSOBNI_BROJ_MIROVINSKO, STRUCNO_OBRAZOVANJE, INVALIDSKA_MIROVINA, INVALID,
                    RAZLOG_PREKIDA, BODOVI_UKUPNO, RANIJE_PREZIME, IME_RODITELJA, OPCINA_STANOVANJA, BROJ_OSOBE_HZZO,
                    MJESTO_RODJENJA, BROJ_OSOBNE, OSOBNU_IZDAO, RADNU_KNJIZICU_IZDAO, BODOVI_UKUPNI, NACIONALNOST, DRZAVLJANSTVO,
                    DVOJNO_DRZAVLJANSTVO, PREBIVALISTE, KONTAKT_TELEFON, VISINA, TEZINA, BROJ_OBUCE, KONFEKCIJSKI_BROJ, PUTOVNICA,
                    KRVNA_GRUPA, ZADNJA_SKOLA, SKOLOVANJE_U_TIJEKU, STRANI_JEZICI, TECAJEVI_SEMINARI, OSTALA_ZNANJA,
                    RAD_NA_RACUNALU, VOZACKA_KATEGORIJA, OGRANICENJE_VOZACKE, VLASNIK_NEKRETNINE, KVADRATURA_NEKRETNINE,
                    VRIJEDNOST_NEKRETNINE, PRIHOD_DOMACINSTVA, VLASNIK_VOZILA, BOLEST, INVALID_OPIS, VID, ALKOHOL, CIGARETE_DROGE,
                    OVISNOSTI, ZIVOTNO_OSIGURANJE, KAZNJAVANJE, KAZNJAVANJE_SADA, VOJNI_ROK, DOMOVINSKI_RAT, NASTRADAO_U_RATU,
                    PREPORUKA, BILJESKA_POSLODAVCA, SLIKA, OIB, PRETOVAR, ID_KOEF_STIMULACIJE, JOPPDoznRV, STARI_RACUN,
                    OTPREMNINA_OD_GODINE, GODINE_ZA_OTPR, BRUTO_PROSJEK_ZA_OTPR, DNEVNI_ODMOR_OD, DNEVNI_ODMOR_DO,
                    Original_SIFRA_RADNIKA, Original_PREZIME, Original_IME, Original_ADRESA, Original_TELEFON, Original_SPOL,
                    Original_IME_OCA, Original_JMBG, Original_DATUM_RODENJA, Original_DATUM_ZAPOSLENJA, Original_OJ,
                    Original_SIFRA_STATUSA, Original_STRUCNA_SPREMA, Original_POTREBNA_SPREMA, Original_KVALIFIKACIJA,
                    Original_SIFRA_BANKE, Original_TIP_ISPLATE, Original_BROJ_RACUNA, Original_STAZ_GODINE, Original_STAZ_MJESECI,
                    Original_STAZ_DANI, Original_OLAKSICE, Original_DNEVNI_SATI_RADA, Original_BRUTTO_PLACA, Original_NETTO_PLACA,
                    Original_KOEF_RADNOG_MJESTA, Original_BODOVI, Original_BODOVI_II, Original_KOEF_CEKANJE,
                    Original_KOEF_PRIPRAVNIK, Original_MJESTO_TROSKA, Original_SIFRA_VRSTE_RADA, Original_SIFRA_MJESTA_RADA,
                    Original_SIFRA_MJESTA_STANOVANJA, Original_RADNA_KNJIZICA, Original_AKTIVAN, Original_DATUM_ODLASKA,
                    Original_OSNOVA_OBRACUNA, Original_CLAN_OMF, Original_RADNO_MJESTO, Original_OPIS_RADNOG_MJESTA,
                    Original_DODATAK, Original_POSTO_MINULI_RAD, Original_SIFRA_RADNE_GRUPE, Original_KOEF_UVJETI_RADA,
                    Original_KOEF_ZDRAVSTVO, Original_MATICNA_KNJIGA, Original_OSOBNI_BROJ_MIROVINSKO,
                    Original_STRUCNO_OBRAZOVANJE, Original_INVALIDSKA_MIROVINA, Original_INVALID, Original_RAZLOG_PREKIDA,
                    Original_BODOVI_UKUPNO, Original_RANIJE_PREZIME, Original_IME_RODITELJA, Original_OPCINA_STANOVANJA,
                    Original_BROJ_OSOBE_HZZO, Original_MJESTO_RODJENJA, Original_BROJ_OSOBNE, Original_OSOBNU_IZDAO,
                    Original_RADNU_KNJIZICU_IZDAO, Original_BODOVI_UKUPNI, Original_NACIONALNOST, Original_DRZAVLJANSTVO,
                    Original_DVOJNO_DRZAVLJANSTVO, Original_PREBIVALISTE, Original_KONTAKT_TELEFON, Original_VISINA,
                    Original_TEZINA, Original_BROJ_OBUCE, Original_KONFEKCIJSKI_BROJ, Original_PUTOVNICA, Original_KRVNA_GRUPA,
                    Original_ZADNJA_SKOLA, Original_SKOLOVANJE_U_TIJEKU, Original_STRANI_JEZICI, Original_TECAJEVI_SEMINARI,
                    Original_OSTALA_ZNANJA, Original_RAD_NA_RACUNALU, Original_VOZACKA_KATEGORIJA, Original_OGRANICENJE_VOZACKE,
                    Original_VLASNIK_NEKRETNINE, Original_KVADRATURA_NEKRETNINE, Original_VRIJEDNOST_NEKRETNINE,
                    Original_PRIHOD_DOMACINSTVA, Original_VLASNIK_VOZILA, Original_BOLEST, Original_INVALID_OPIS, Original_VID,
                    Original_ALKOHOL, Original_CIGARETE_DROGE, Original_OVISNOSTI, Original_ZIVOTNO_OSIGURANJE,
                    Original_KAZNJAVANJE, Original_KAZNJAVANJE_SADA, Original_VOJNI_ROK, Original_DOMOVINSKI_RAT,
                    Original_NASTRADAO_U_RATU, Original_PREPORUKA, Original_BILJESKA_POSLODAVCA, Original_OIB, Original_PRETOVAR,
                    Original_ID_KOEF_STIMULACIJE, Original_JOPPDoznRV, Original_STARI_RACUN, Original_OTPREMNINA_OD_GODINE,
                    Original_GODINE_ZA_OTPR, Original_BRUTO_PROSJEK_ZA_OTPR, Original_DNEVNI_ODMOR_OD, Original_DNEVNI_ODMOR_DO);
        }
    }
}
