namespace PrinoMex {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PrinoMexDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PL_RADNICIDataTable : global::System.Data.TypedTableBase<PL_RADNICIRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnSIFRA_RADNIKA = new global::System.Data.DataColumn("SIFRA_RADNIKA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIFRA_RADNIKA);
                this.columnPREZIME = new global::System.Data.DataColumn("PREZIME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPREZIME);
                this.columnIME = new global::System.Data.DataColumn("IME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIME);
                this.columnADRESA = new global::System.Data.DataColumn("ADRESA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADRESA);
                this.columnTELEFON = new global::System.Data.DataColumn("TELEFON", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELEFON);
                this.columnSPOL = new global::System.Data.DataColumn("SPOL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSPOL);
                this.columnIME_OCA = new global::System.Data.DataColumn("IME_OCA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIME_OCA);
                this.columnJMBG = new global::System.Data.DataColumn("JMBG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJMBG);
                this.columnDATUM_RODENJA = new global::System.Data.DataColumn("DATUM_RODENJA", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATUM_RODENJA);
                this.columnDATUM_ZAPOSLENJA = new global::System.Data.DataColumn("DATUM_ZAPOSLENJA", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATUM_ZAPOSLENJA);
                this.columnOJ = new global::System.Data.DataColumn("OJ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOJ);
                this.columnSIFRA_STATUSA = new global::System.Data.DataColumn("SIFRA_STATUSA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIFRA_STATUSA);
                this.columnSTRUCNA_SPREMA = new global::System.Data.DataColumn("STRUCNA_SPREMA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTRUCNA_SPREMA);
                this.columnPOTREBNA_SPREMA = new global::System.Data.DataColumn("POTREBNA_SPREMA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPOTREBNA_SPREMA);
                this.columnKVALIFIKACIJA = new global::System.Data.DataColumn("KVALIFIKACIJA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKVALIFIKACIJA);
                this.columnSIFRA_BANKE = new global::System.Data.DataColumn("SIFRA_BANKE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIFRA_BANKE);
                this.columnTIP_ISPLATE = new global::System.Data.DataColumn("TIP_ISPLATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTIP_ISPLATE);
                this.columnBROJ_RACUNA = new global::System.Data.DataColumn("BROJ_RACUNA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBROJ_RACUNA);
                this.columnSTAZ_GODINE = new global::System.Data.DataColumn("STAZ_GODINE", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTAZ_GODINE);
                this.columnSTAZ_MJESECI = new global::System.Data.DataColumn("STAZ_MJESECI", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTAZ_MJESECI);
                this.columnSTAZ_DANI = new global::System.Data.DataColumn("STAZ_DANI", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTAZ_DANI);
                this.columnOLAKSICE = new global::System.Data.DataColumn("OLAKSICE", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOLAKSICE);
                this.columnDNEVNI_SATI_RADA = new global::System.Data.DataColumn("DNEVNI_SATI_RADA", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDNEVNI_SATI_RADA);
                this.columnBRUTTO_PLACA = new global::System.Data.DataColumn("BRUTTO_PLACA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBRUTTO_PLACA);
                this.columnNETTO_PLACA = new global::System.Data.DataColumn("NETTO_PLACA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNETTO_PLACA);
                this.columnKOEF_RADNOG_MJESTA = new global::System.Data.DataColumn("KOEF_RADNOG_MJESTA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKOEF_RADNOG_MJESTA);
                this.columnBODOVI = new global::System.Data.DataColumn("BODOVI", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBODOVI);
                this.columnBODOVI_II = new global::System.Data.DataColumn("BODOVI_II", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBODOVI_II);
                this.columnKOEF_CEKANJE = new global::System.Data.DataColumn("KOEF_CEKANJE", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKOEF_CEKANJE);
                this.columnKOEF_PRIPRAVNIK = new global::System.Data.DataColumn("KOEF_PRIPRAVNIK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKOEF_PRIPRAVNIK);
                this.columnMJESTO_TROSKA = new global::System.Data.DataColumn("MJESTO_TROSKA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMJESTO_TROSKA);
                this.columnSIFRA_VRSTE_RADA = new global::System.Data.DataColumn("SIFRA_VRSTE_RADA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIFRA_VRSTE_RADA);
                this.columnSIFRA_MJESTA_RADA = new global::System.Data.DataColumn("SIFRA_MJESTA_RADA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIFRA_MJESTA_RADA);
                this.columnSIFRA_MJESTA_STANOVANJA = new global::System.Data.DataColumn("SIFRA_MJESTA_STANOVANJA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIFRA_MJESTA_STANOVANJA);
                this.columnRADNA_KNJIZICA = new global::System.Data.DataColumn("RADNA_KNJIZICA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRADNA_KNJIZICA);
                this.columnAKTIVAN = new global::System.Data.DataColumn("AKTIVAN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAKTIVAN);
                this.columnDATUM_ODLASKA = new global::System.Data.DataColumn("DATUM_ODLASKA", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATUM_ODLASKA);
                this.columnOSNOVA_OBRACUNA = new global::System.Data.DataColumn("OSNOVA_OBRACUNA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOSNOVA_OBRACUNA);
                this.columnCLAN_OMF = new global::System.Data.DataColumn("CLAN_OMF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLAN_OMF);
                this.columnRADNO_MJESTO = new global::System.Data.DataColumn("RADNO_MJESTO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRADNO_MJESTO);
                this.columnOPIS_RADNOG_MJESTA = new global::System.Data.DataColumn("OPIS_RADNOG_MJESTA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOPIS_RADNOG_MJESTA);
                this.columnDODATAK = new global::System.Data.DataColumn("DODATAK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDODATAK);
                this.columnPOSTO_MINULI_RAD = new global::System.Data.DataColumn("POSTO_MINULI_RAD", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPOSTO_MINULI_RAD);
                this.columnSIFRA_RADNE_GRUPE = new global::System.Data.DataColumn("SIFRA_RADNE_GRUPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIFRA_RADNE_GRUPE);
                this.columnKOEF_UVJETI_RADA = new global::System.Data.DataColumn("KOEF_UVJETI_RADA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKOEF_UVJETI_RADA);
                this.columnKOEF_ZDRAVSTVO = new global::System.Data.DataColumn("KOEF_ZDRAVSTVO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKOEF_ZDRAVSTVO);
                this.columnMATICNA_KNJIGA = new global::System.Data.DataColumn("MATICNA_KNJIGA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMATICNA_KNJIGA);
                this.columnOSOBNI_BROJ_MIROVINSKO = new global::System.Data.DataColumn("OSOBNI_BROJ_MIROVINSKO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOSOBNI_BROJ_MIROVINSKO);
                this.columnSTRUCNO_OBRAZOVANJE = new global::System.Data.DataColumn("STRUCNO_OBRAZOVANJE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTRUCNO_OBRAZOVANJE);
                this.columnINVALIDSKA_MIROVINA = new global::System.Data.DataColumn("INVALIDSKA_MIROVINA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINVALIDSKA_MIROVINA);
                this.columnINVALID = new global::System.Data.DataColumn("INVALID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINVALID);
                this.columnRAZLOG_PREKIDA = new global::System.Data.DataColumn("RAZLOG_PREKIDA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRAZLOG_PREKIDA);
                this.columnBODOVI_UKUPNO = new global::System.Data.DataColumn("BODOVI_UKUPNO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBODOVI_UKUPNO);
                this.columnRANIJE_PREZIME = new global::System.Data.DataColumn("RANIJE_PREZIME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRANIJE_PREZIME);
                this.columnIME_RODITELJA = new global::System.Data.DataColumn("IME_RODITELJA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIME_RODITELJA);
                this.columnOPCINA_STANOVANJA = new global::System.Data.DataColumn("OPCINA_STANOVANJA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOPCINA_STANOVANJA);
                this.columnBROJ_OSOBE_HZZO = new global::System.Data.DataColumn("BROJ_OSOBE_HZZO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBROJ_OSOBE_HZZO);
                this.columnMJESTO_RODJENJA = new global::System.Data.DataColumn("MJESTO_RODJENJA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMJESTO_RODJENJA);
                this.columnBROJ_OSOBNE = new global::System.Data.DataColumn("BROJ_OSOBNE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBROJ_OSOBNE);
                this.columnOSOBNU_IZDAO = new global::System.Data.DataColumn("OSOBNU_IZDAO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOSOBNU_IZDAO);
                this.columnRADNU_KNJIZICU_IZDAO = new global::System.Data.DataColumn("RADNU_KNJIZICU_IZDAO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRADNU_KNJIZICU_IZDAO);
                this.columnBODOVI_UKUPNI = new global::System.Data.DataColumn("BODOVI_UKUPNI", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBODOVI_UKUPNI);
                this.columnNACIONALNOST = new global::System.Data.DataColumn("NACIONALNOST", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNACIONALNOST);
                this.columnDRZAVLJANSTVO = new global::System.Data.DataColumn("DRZAVLJANSTVO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDRZAVLJANSTVO);
                this.columnDVOJNO_DRZAVLJANSTVO = new global::System.Data.DataColumn("DVOJNO_DRZAVLJANSTVO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDVOJNO_DRZAVLJANSTVO);
                this.columnPREBIVALISTE = new global::System.Data.DataColumn("PREBIVALISTE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPREBIVALISTE);
                this.columnKONTAKT_TELEFON = new global::System.Data.DataColumn("KONTAKT_TELEFON", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKONTAKT_TELEFON);
                this.columnVISINA = new global::System.Data.DataColumn("VISINA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVISINA);
                this.columnTEZINA = new global::System.Data.DataColumn("TEZINA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTEZINA);
                this.columnBROJ_OBUCE = new global::System.Data.DataColumn("BROJ_OBUCE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBROJ_OBUCE);
                this.columnKONFEKCIJSKI_BROJ = new global::System.Data.DataColumn("KONFEKCIJSKI_BROJ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKONFEKCIJSKI_BROJ);
                this.columnPUTOVNICA = new global::System.Data.DataColumn("PUTOVNICA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPUTOVNICA);
                this.columnKRVNA_GRUPA = new global::System.Data.DataColumn("KRVNA_GRUPA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKRVNA_GRUPA);
                this.columnZADNJA_SKOLA = new global::System.Data.DataColumn("ZADNJA_SKOLA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZADNJA_SKOLA);
                this.columnSKOLOVANJE_U_TIJEKU = new global::System.Data.DataColumn("SKOLOVANJE_U_TIJEKU", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSKOLOVANJE_U_TIJEKU);
                this.columnSTRANI_JEZICI = new global::System.Data.DataColumn("STRANI_JEZICI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTRANI_JEZICI);
                this.columnTECAJEVI_SEMINARI = new global::System.Data.DataColumn("TECAJEVI_SEMINARI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTECAJEVI_SEMINARI);
                this.columnOSTALA_ZNANJA = new global::System.Data.DataColumn("OSTALA_ZNANJA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOSTALA_ZNANJA);
                this.columnRAD_NA_RACUNALU = new global::System.Data.DataColumn("RAD_NA_RACUNALU", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRAD_NA_RACUNALU);
                this.columnVOZACKA_KATEGORIJA = new global::System.Data.DataColumn("VOZACKA_KATEGORIJA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVOZACKA_KATEGORIJA);
                this.columnOGRANICENJE_VOZACKE = new global::System.Data.DataColumn("OGRANICENJE_VOZACKE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOGRANICENJE_VOZACKE);
                this.columnVLASNIK_NEKRETNINE = new global::System.Data.DataColumn("VLASNIK_NEKRETNINE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVLASNIK_NEKRETNINE);
                this.columnKVADRATURA_NEKRETNINE = new global::System.Data.DataColumn("KVADRATURA_NEKRETNINE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKVADRATURA_NEKRETNINE);
                this.columnVRIJEDNOST_NEKRETNINE = new global::System.Data.DataColumn("VRIJEDNOST_NEKRETNINE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVRIJEDNOST_NEKRETNINE);
                this.columnPRIHOD_DOMACINSTVA = new global::System.Data.DataColumn("PRIHOD_DOMACINSTVA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRIHOD_DOMACINSTVA);
                this.columnVLASNIK_VOZILA = new global::System.Data.DataColumn("VLASNIK_VOZILA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVLASNIK_VOZILA);
                this.columnBOLEST = new global::System.Data.DataColumn("BOLEST", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBOLEST);
                this.columnINVALID_OPIS = new global::System.Data.DataColumn("INVALID_OPIS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINVALID_OPIS);
                this.columnVID = new global::System.Data.DataColumn("VID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVID);
                this.columnALKOHOL = new global::System.Data.DataColumn("ALKOHOL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALKOHOL);
                this.columnCIGARETE_DROGE = new global::System.Data.DataColumn("CIGARETE_DROGE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIGARETE_DROGE);
                this.columnOVISNOSTI = new global::System.Data.DataColumn("OVISNOSTI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOVISNOSTI);
                this.columnZIVOTNO_OSIGURANJE = new global::System.Data.DataColumn("ZIVOTNO_OSIGURANJE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZIVOTNO_OSIGURANJE);
                this.columnKAZNJAVANJE = new global::System.Data.DataColumn("KAZNJAVANJE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKAZNJAVANJE);
                this.columnKAZNJAVANJE_SADA = new global::System.Data.DataColumn("KAZNJAVANJE_SADA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKAZNJAVANJE_SADA);
                this.columnVOJNI_ROK = new global::System.Data.DataColumn("VOJNI_ROK", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVOJNI_ROK);
                this.columnDOMOVINSKI_RAT = new global::System.Data.DataColumn("DOMOVINSKI_RAT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOMOVINSKI_RAT);
                this.columnNASTRADAO_U_RATU = new global::System.Data.DataColumn("NASTRADAO_U_RATU", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNASTRADAO_U_RATU);
                this.columnPREPORUKA = new global::System.Data.DataColumn("PREPORUKA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPREPORUKA);
                this.columnBILJESKA_POSLODAVCA = new global::System.Data.DataColumn("BILJESKA_POSLODAVCA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBILJESKA_POSLODAVCA);
                this.columnSLIKA = new global::System.Data.DataColumn("SLIKA", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSLIKA);
                this.columnOIB = new global::System.Data.DataColumn("OIB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOIB);
                this.columnPRETOVAR = new global::System.Data.DataColumn("PRETOVAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRETOVAR);
                this.columnID_KOEF_STIMULACIJE = new global::System.Data.DataColumn("ID_KOEF_STIMULACIJE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_KOEF_STIMULACIJE);
                this.columnJOPPDoznRV = new global::System.Data.DataColumn("JOPPDoznRV", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJOPPDoznRV);
                this.columnSTARI_RACUN = new global::System.Data.DataColumn("STARI_RACUN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTARI_RACUN);
                this.columnOTPREMNINA_OD_GODINE = new global::System.Data.DataColumn("OTPREMNINA_OD_GODINE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOTPREMNINA_OD_GODINE);
                this.columnGODINE_ZA_OTPR = new global::System.Data.DataColumn("GODINE_ZA_OTPR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGODINE_ZA_OTPR);
                this.columnBRUTO_PROSJEK_ZA_OTPR = new global::System.Data.DataColumn("BRUTO_PROSJEK_ZA_OTPR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBRUTO_PROSJEK_ZA_OTPR);
                this.columnDNEVNI_ODMOR_OD = new global::System.Data.DataColumn("DNEVNI_ODMOR_OD", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDNEVNI_ODMOR_OD);
                this.columnDNEVNI_ODMOR_DO = new global::System.Data.DataColumn("DNEVNI_ODMOR_DO", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDNEVNI_ODMOR_DO);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSIFRA_RADNIKA}, true));
                this.columnSIFRA_RADNIKA.AllowDBNull = false;
                this.columnSIFRA_RADNIKA.Unique = true;
                this.columnSIFRA_RADNIKA.MaxLength = 5;
                this.columnPREZIME.AllowDBNull = false;
                this.columnPREZIME.MaxLength = 30;
                this.columnIME.AllowDBNull = false;
                this.columnIME.MaxLength = 20;
                this.columnADRESA.MaxLength = 30;
                this.columnTELEFON.MaxLength = 12;
                this.columnSPOL.MaxLength = 1;
                this.columnIME_OCA.MaxLength = 20;
                this.columnJMBG.AllowDBNull = false;
                this.columnJMBG.MaxLength = 13;
                this.columnOJ.MaxLength = 6;
                this.columnSIFRA_STATUSA.MaxLength = 1;
                this.columnSTRUCNA_SPREMA.MaxLength = 3;
                this.columnPOTREBNA_SPREMA.MaxLength = 3;
                this.columnKVALIFIKACIJA.MaxLength = 3;
                this.columnSIFRA_BANKE.MaxLength = 6;
                this.columnTIP_ISPLATE.MaxLength = 1;
                this.columnBROJ_RACUNA.MaxLength = 21;
                this.columnMJESTO_TROSKA.AllowDBNull = false;
                this.columnMJESTO_TROSKA.MaxLength = 10;
                this.columnSIFRA_VRSTE_RADA.AllowDBNull = false;
                this.columnSIFRA_VRSTE_RADA.MaxLength = 4;
                this.columnSIFRA_MJESTA_RADA.MaxLength = 6;
                this.columnSIFRA_MJESTA_STANOVANJA.MaxLength = 6;
                this.columnRADNA_KNJIZICA.MaxLength = 11;
                this.columnAKTIVAN.MaxLength = 1;
                this.columnOSNOVA_OBRACUNA.MaxLength = 6;
                this.columnCLAN_OMF.MaxLength = 1;
                this.columnRADNO_MJESTO.MaxLength = 1;
                this.columnOPIS_RADNOG_MJESTA.MaxLength = 30;
                this.columnSIFRA_RADNE_GRUPE.MaxLength = 10;
                this.columnMATICNA_KNJIGA.MaxLength = 20;
                this.columnOSOBNI_BROJ_MIROVINSKO.MaxLength = 20;
                this.columnSTRUCNO_OBRAZOVANJE.MaxLength = 50;
                this.columnINVALIDSKA_MIROVINA.MaxLength = 1;
                this.columnINVALID.MaxLength = 50;
                this.columnRAZLOG_PREKIDA.MaxLength = 50;
                this.columnRANIJE_PREZIME.MaxLength = 30;
                this.columnIME_RODITELJA.MaxLength = 30;
                this.columnOPCINA_STANOVANJA.MaxLength = 30;
                this.columnBROJ_OSOBE_HZZO.MaxLength = 20;
                this.columnMJESTO_RODJENJA.MaxLength = 30;
                this.columnBROJ_OSOBNE.MaxLength = 20;
                this.columnOSOBNU_IZDAO.MaxLength = 50;
                this.columnRADNU_KNJIZICU_IZDAO.MaxLength = 50;
                this.columnNACIONALNOST.MaxLength = 30;
                this.columnDRZAVLJANSTVO.MaxLength = 30;
                this.columnDVOJNO_DRZAVLJANSTVO.MaxLength = 40;
                this.columnPREBIVALISTE.MaxLength = 100;
                this.columnKONTAKT_TELEFON.MaxLength = 50;
                this.columnVISINA.MaxLength = 10;
                this.columnTEZINA.MaxLength = 10;
                this.columnBROJ_OBUCE.MaxLength = 10;
                this.columnKONFEKCIJSKI_BROJ.MaxLength = 10;
                this.columnPUTOVNICA.MaxLength = 50;
                this.columnKRVNA_GRUPA.MaxLength = 15;
                this.columnZADNJA_SKOLA.MaxLength = 50;
                this.columnSKOLOVANJE_U_TIJEKU.MaxLength = 50;
                this.columnSTRANI_JEZICI.MaxLength = 50;
                this.columnTECAJEVI_SEMINARI.MaxLength = 50;
                this.columnOSTALA_ZNANJA.MaxLength = 100;
                this.columnRAD_NA_RACUNALU.MaxLength = 50;
                this.columnVOZACKA_KATEGORIJA.MaxLength = 70;
                this.columnOGRANICENJE_VOZACKE.MaxLength = 100;
                this.columnVLASNIK_NEKRETNINE.MaxLength = 50;
                this.columnKVADRATURA_NEKRETNINE.MaxLength = 10;
                this.columnVRIJEDNOST_NEKRETNINE.MaxLength = 30;
                this.columnPRIHOD_DOMACINSTVA.MaxLength = 30;
                this.columnVLASNIK_VOZILA.MaxLength = 50;
                this.columnBOLEST.MaxLength = 50;
                this.columnINVALID_OPIS.MaxLength = 50;
                this.columnVID.MaxLength = 50;
                this.columnALKOHOL.MaxLength = 50;
                this.columnCIGARETE_DROGE.MaxLength = 50;
                this.columnOVISNOSTI.MaxLength = 50;
                this.columnZIVOTNO_OSIGURANJE.MaxLength = 50;
                this.columnKAZNJAVANJE.MaxLength = 80;
                this.columnKAZNJAVANJE_SADA.MaxLength = 80;
                this.columnVOJNI_ROK.MaxLength = 30;
                this.columnDOMOVINSKI_RAT.MaxLength = 50;
                this.columnNASTRADAO_U_RATU.MaxLength = 50;
                this.columnPREPORUKA.MaxLength = 245;
                this.columnBILJESKA_POSLODAVCA.MaxLength = 245;
                this.columnOIB.MaxLength = 11;
                this.columnPRETOVAR.MaxLength = 1;
                this.columnSTARI_RACUN.MaxLength = 50;
                this.columnOTPREMNINA_OD_GODINE.MaxLength = 4;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public PL_RADNICIRow NewPL_RADNICIRow() {
                return ((PL_RADNICIRow)(this.NewRow()));
            }
            

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PL_RADNICIRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(PL_RADNICIRow);
            }
        }
    }
}

#pragma warning restore 1591
