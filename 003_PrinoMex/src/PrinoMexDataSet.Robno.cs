/*
 * Declares typed ADO.NET tables and rows nested in PrinoMexDataSet. Each table name (AVEZAG,
 * AVEZAG_TERMINAL, AVEKAT, AVEPRO, AVEGRU, AVESTA, AVEPRO_ATRIB, ARTIKLI_ATRIB, AVEPOR, AVEVRK,
 * AVERAD) gets a DataTable subclass and a DataRow subclass. A table's public constructor names it
 * and runs InitClass between BeginInit and EndInit. Where InitClass appears below, it creates the
 * columns, keeps each in a field and adds a primary-key unique constraint. InitVars rebinds those
 * same fields by column name when the columns already exist. NewRow goes through
 * NewRowFromBuilder, so each row is the typed row, which caches its table and exposes cells as
 * typed properties.
 */
namespace PrinoMex {

    public partial class PrinoMexDataSet {
        public partial class AVEZAGDataTable : global::System.Data.TypedTableBase<AVEZAGRow> {
            /// <summary>
            /// The column fields from here down are the table's own handles on its DataColumn
            /// objects. InitVars fills each one by looking up its exact column name in
            /// base.Columns, and the typed accessors and AVEZAGRow properties read them.
            /// DataColumnCollection's name indexer returns null for a name the table does not hold,
            /// so a field whose column was never added stays null. A row property that passes that
            /// null column to the DataRow indexer throws instead of returning a value.
            /// </summary>
            private global::System.Data.DataColumn columnPPKBRD;
            /// <summary>
            /// PPSVRK, like PPKBRD and PPSSKL around it, is read by AVEZAGRow with a direct string
            /// cast rather than through Value&lt;T&gt;. A DBNull cell in any of these three columns
            /// therefore makes the getter throw InvalidCastException.
            /// </summary>
            private global::System.Data.DataColumn columnPPSVRK;
            private global::System.Data.DataColumn columnPPSSKL;
            private global::System.Data.DataColumn columnPINZAT;
            /// <summary>
            /// PSKPAR has an accessor (PSKPARColumn) and a row property below that reads it through
            /// Value&lt;T&gt;. Its neighbours TEMELJNICA, POPSK2 and the rest in this run are bound
            /// by InitVars but have no typed accessor in this part of the class.
            /// </summary>
            private global::System.Data.DataColumn columnPSKPAR;
            private global::System.Data.DataColumn columnTEMELJNICA;
            private global::System.Data.DataColumn columnPOPSK2;
            private global::System.Data.DataColumn columnVRSTA_KNJIZENJA_2;
            private global::System.Data.DataColumn columnPOPBVD;
            private global::System.Data.DataColumn columnPDAKNJ;
            private global::System.Data.DataColumn columnPINSTA;
            private global::System.Data.DataColumn columnPDADOS;
            /// <summary>
            /// PIZTOT and the PIZZT1 to PIZZT5 fields that follow are separate columns bound by
            /// name. Of this group, only PIZTOT and PIZZT3 are surfaced below through accessors,
            /// row properties and IsNull checks.
            /// </summary>
            private global::System.Data.DataColumn columnPIZTOT;
            private global::System.Data.DataColumn columnPIZZT1;
            private global::System.Data.DataColumn columnPIZZT2;
            private global::System.Data.DataColumn columnPIZZT3;
            private global::System.Data.DataColumn columnPIZZT4;
            private global::System.Data.DataColumn columnPIZZT5;
            private global::System.Data.DataColumn columnPSKVAL;
            private global::System.Data.DataColumn columnPOPNAP;
            private global::System.Data.DataColumn columnPSKRAD;
            private global::System.Data.DataColumn columnPTSPRO;
            private global::System.Data.DataColumn columnPSKIZJ;
            private global::System.Data.DataColumn columnPDABVD;
            /// <summary>
            /// The next sixteen fields form four sets with the suffixes _TRO1 to _TRO4. Each set
            /// has the same four base names: PPKBRD, PSKPAR, PDADOK and PIZPRP. Because InitVars
            /// binds by exact name, adding another suffix needs a new field here plus a matching
            /// InitVars line; no loop derives them.
            /// </summary>
            private global::System.Data.DataColumn columnPDITOT;
            private global::System.Data.DataColumn columnPINDEV;
            private global::System.Data.DataColumn columnPIZPOR;
            private global::System.Data.DataColumn columnPIZPPO;
            private global::System.Data.DataColumn columnPIZPPN;
            /// <summary>
            /// The _TRO2 set repeats the four base names of the _TRO1 set with the suffix changed.
            /// A typo in one suffix would leave that field null after InitVars, since the lookup is
            /// by exact string.
            /// </summary>
            private global::System.Data.DataColumn columnPPKBRD_TRO1;
            private global::System.Data.DataColumn columnPSKPAR_TRO1;
            private global::System.Data.DataColumn columnPDADOK_TRO1;
            private global::System.Data.DataColumn columnPIZPRP_TRO1;
            private global::System.Data.DataColumn columnPPKBRD_TRO2;
            private global::System.Data.DataColumn columnPSKPAR_TRO2;
            private global::System.Data.DataColumn columnPDADOK_TRO2;
            private global::System.Data.DataColumn columnPIZPRP_TRO2;
            private global::System.Data.DataColumn columnPPKBRD_TRO3;
            private global::System.Data.DataColumn columnPSKPAR_TRO3;
            private global::System.Data.DataColumn columnPDADOK_TRO3;
            private global::System.Data.DataColumn columnPIZPRP_TRO3;
            private global::System.Data.DataColumn columnPPKBRD_TRO4;
            private global::System.Data.DataColumn columnPSKPAR_TRO4;
            private global::System.Data.DataColumn columnPDADOK_TRO4;
            private global::System.Data.DataColumn columnPIZPRP_TRO4;
            /// <summary>
            /// PIZPLA, PDAPLA and PPKBRD_ORG sit between the _TRO sets and PDADOK. Field order here
            /// has no effect on column order in the table, because the columns exist before
            /// InitVars runs and are matched by name.
            /// </summary>
            private global::System.Data.DataColumn columnPIZPLA;
            private global::System.Data.DataColumn columnPDAPLA;
            private global::System.Data.DataColumn columnPPKBRD_ORG;
            /// <summary>
            /// PDADOK is the table's only DateTime column with an accessor and row property in this
            /// part (PDADOKColumn, AVEZAGRow.PDADOK).
            /// </summary>
            private global::System.Data.DataColumn columnPDADOK;
            /// <summary>
            /// The PLACANJE_ fields are six separately named columns, with GOTOVINA, CEKOVI,
            /// ODGODENO, KREDIT, INTERNO1 and INTERNO2 as suffixes. Each is bound on its own in
            /// InitVars; none is read through a typed property here.
            /// </summary>
            private global::System.Data.DataColumn columnPLACANJE_GOTOVINA;
            private global::System.Data.DataColumn columnPLACANJE_CEKOVI;
            private global::System.Data.DataColumn columnPLACANJE_ODGODENO;
            private global::System.Data.DataColumn columnPLACANJE_KREDIT;
            private global::System.Data.DataColumn columnPLACANJE_INTERNO1;
            private global::System.Data.DataColumn columnPLACANJE_INTERNO2;
            private global::System.Data.DataColumn columnVOZAC;
            private global::System.Data.DataColumn columnREGISTRACIJA;
            private global::System.Data.DataColumn columnZADNJI_RBR;
            /// <summary>
            /// The _TRO5 set is declared in the reverse order of the other sets: PIZPRP, PDADOK,
            /// PSKPAR, then PPKBRD. That order is harmless because each field is bound by its
            /// column name, not by position.
            /// </summary>
            private global::System.Data.DataColumn columnPIZPRP_TRO5;
            private global::System.Data.DataColumn columnPDADOK_TRO5;
            private global::System.Data.DataColumn columnPSKPAR_TRO5;
            private global::System.Data.DataColumn columnPPKBRD_TRO5;
            /// <summary>
            /// DEVIZNI_IZNOS is one of the decimal columns with a typed accessor, a row property
            /// and an IsNull check below.
            /// </summary>
            private global::System.Data.DataColumn columnDEVIZNI_IZNOS;
            private global::System.Data.DataColumn columnVLASTITA_POTROSNJA;
            private global::System.Data.DataColumn columnMJESTO_OTPREME;
            private global::System.Data.DataColumn columnPDADOK_ORG;
            private global::System.Data.DataColumn columnINDIKATOR;
            private global::System.Data.DataColumn columnVRSTA_RACUNA;
            /// <summary>
            /// PIZTOT_UNOS is exposed below as a decimal together with IsPIZTOT_UNOSNull. It is a
            /// different column from PIZTOT, with its own cell and null state.
            /// </summary>
            private global::System.Data.DataColumn columnPIZTOT_UNOS;
            private global::System.Data.DataColumn columnRABAT_POSTO;
            private global::System.Data.DataColumn columnBROJ_PROTOKOLA;
            private global::System.Data.DataColumn columnSIFRA_MT;
            private global::System.Data.DataColumn columnPOPIZJ;
            private global::System.Data.DataColumn columnZIRO_RACUN_PLACANJE;
            private global::System.Data.DataColumn columnDODATAK_POPPAR;
            private global::System.Data.DataColumn columnPOPPAR;
            private global::System.Data.DataColumn columnVRIJEDNOST_ROBE;
            private global::System.Data.DataColumn columnVRIJEDNOST_USLUGA;
            private global::System.Data.DataColumn columnVRIJEDNOST_PROIZVODA;
            private global::System.Data.DataColumn columnVRIJEDNOST_TRANZITA;
            private global::System.Data.DataColumn columnTROSAK_DOBAVLJACA;
            /// <summary>
            /// TROSAK1_UNOS to TROSAK5_UNOS are five independent columns. Of these, only
            /// TROSAK3_UNOS has a typed accessor, row property and IsNull check in this part of the
            /// class.
            /// </summary>
            private global::System.Data.DataColumn columnTROSAK1_UNOS;
            private global::System.Data.DataColumn columnTROSAK2_UNOS;
            private global::System.Data.DataColumn columnTROSAK3_UNOS;
            private global::System.Data.DataColumn columnTROSAK4_UNOS;
            private global::System.Data.DataColumn columnTROSAK5_UNOS;
            private global::System.Data.DataColumn columnDEVIZNI_TROSAK_DOBAVLJACA;
            private global::System.Data.DataColumn columnVEZANA_KALKULACIJA;
            private global::System.Data.DataColumn columnKALKULACIJA_PRIMKI;
            private global::System.Data.DataColumn columnNACIN_DOPREME;
            private global::System.Data.DataColumn columnBROJ_RADNOG_NALOGA;
            private global::System.Data.DataColumn columnBROJ_SITUACIJE;
            private global::System.Data.DataColumn columnBROJ_NARUDZBE;
            /// <summary>
            /// OBRACUNSKI_TECAJX100 is surfaced below as a decimal. The getter returns the stored
            /// cell unchanged, so any scaling implied by the name is left to the caller and not
            /// applied here.
            /// </summary>
            private global::System.Data.DataColumn columnOBRACUNSKI_TECAJX100;
            private global::System.Data.DataColumn columnOSNOVICA_0;
            private global::System.Data.DataColumn columnDODATNA_NAPOMENA;
            private global::System.Data.DataColumn columnSTATUS_2;
            private global::System.Data.DataColumn columnTMP;
            private global::System.Data.DataColumn columnKRONO_SORT;
            private global::System.Data.DataColumn columnKATEG_1;
            private global::System.Data.DataColumn columnKATEG_2;
            private global::System.Data.DataColumn columnUSKLADI;
            private global::System.Data.DataColumn columnFAKTURIRANO;
            private global::System.Data.DataColumn columnKATEG_3;
            private global::System.Data.DataColumn columnMJESTO_DOPREME;
            private global::System.Data.DataColumn columnDATUMEXPORTA;
            /// <summary>
            /// BROJ_PROTOKOLA_TRO1 to _TRO5 form a sixth suffixed family next to the four-name _TRO
            /// sets above. Each is bound individually by InitVars.
            /// </summary>
            private global::System.Data.DataColumn columnBROJ_PROTOKOLA_TRO1;
            private global::System.Data.DataColumn columnBROJ_PROTOKOLA_TRO2;
            private global::System.Data.DataColumn columnBROJ_PROTOKOLA_TRO3;
            private global::System.Data.DataColumn columnBROJ_PROTOKOLA_TRO4;
            private global::System.Data.DataColumn columnBROJ_PROTOKOLA_TRO5;
            private global::System.Data.DataColumn columnOPIS1;
            private global::System.Data.DataColumn columnOPIS2;
            private global::System.Data.DataColumn columnOPIS3;
            private global::System.Data.DataColumn columnPETIZNOS;
            private global::System.Data.DataColumn columnPOTNAK;
            /// <summary>
            /// The IZNOS_PDV and OSNOVICA fields are paired by numeric suffix (10, 22, and further
            /// down 5, plus OSNOVICA_0). Each is a distinct named column bound by InitVars; nothing
            /// in this class computes one from another.
            /// </summary>
            private global::System.Data.DataColumn columnIZNOS_PDV10;
            private global::System.Data.DataColumn columnOSNOVICA_10;
            private global::System.Data.DataColumn columnOSNOVICA_22;
            private global::System.Data.DataColumn columnIZNOS_PDV22;
            private global::System.Data.DataColumn columnNEOPOREZIVO;
            private global::System.Data.DataColumn columnSIFRA_MJESTA_OTPREME;
            private global::System.Data.DataColumn columnZAD_DJELATNIK;
            /// <summary>
            /// The field and column name cjenik is lower-case, unlike most names here, as are
            /// sifra_nk and broj_dokumenta below. InitVars looks them up using exactly these
            /// spellings.
            /// </summary>
            private global::System.Data.DataColumn columncjenik;
            private global::System.Data.DataColumn columnIZNOS_MPR;
            private global::System.Data.DataColumn columnPRIVPRIMKA;
            private global::System.Data.DataColumn columnsifra_nk;
            private global::System.Data.DataColumn columnOSNOVICA_5;
            private global::System.Data.DataColumn columnIZNOS_PDV5;
            private global::System.Data.DataColumn columnbroj_dokumenta;
            private global::System.Data.DataColumn columnREVERSE_CHARGE;
            private global::System.Data.DataColumn columnSIFRA_NARUCITELJA;
            private global::System.Data.DataColumn columnERACUN;

            /// <summary>
            /// The public constructor sets TableName before building the schema, so the table
            /// already carries its name when InitClass adds columns. BeginInit and EndInit bracket
            /// that schema set-up.
            /// </summary>
            public AVEZAGDataTable() {
                this.TableName = "AVEZAG";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// This copy constructor takes name, namespace, prefix and MinimumCapacity from another
            /// DataTable, but no columns or rows. The column fields stay null until columns exist
            /// in this table and InitVars binds them.
            /// </summary>
            internal AVEZAGDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// These accessors cover the columns that AVEZAGRow's properties below read and write.
            /// Each returns whatever InitVars stored, which is null before InitVars has run or when
            /// the column is absent.
            /// </summary>
            public global::System.Data.DataColumn PPKBRDColumn { get { return this.columnPPKBRD; } }
            public global::System.Data.DataColumn PPSVRKColumn { get { return this.columnPPSVRK; } }
            public global::System.Data.DataColumn PPSSKLColumn { get { return this.columnPPSSKL; } }
            public global::System.Data.DataColumn PSKPARColumn { get { return this.columnPSKPAR; } }
            public global::System.Data.DataColumn PIZTOTColumn { get { return this.columnPIZTOT; } }
            public global::System.Data.DataColumn PIZZT3Column { get { return this.columnPIZZT3; } }
            public global::System.Data.DataColumn PDADOKColumn { get { return this.columnPDADOK; } }
            public global::System.Data.DataColumn DEVIZNI_IZNOSColumn { get { return this.columnDEVIZNI_IZNOS; } }
            public global::System.Data.DataColumn PIZTOT_UNOSColumn { get { return this.columnPIZTOT_UNOS; } }
            public global::System.Data.DataColumn TROSAK3_UNOSColumn { get { return this.columnTROSAK3_UNOS; } }
            public global::System.Data.DataColumn OBRACUNSKI_TECAJX100Column { get { return this.columnOBRACUNSKI_TECAJX100; } }

            /// <summary>
            /// Count mirrors Rows.Count. Rows marked Deleted but not yet removed by AcceptChanges
            /// are still in the collection and are counted.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The indexer reads Rows by position and casts to AVEZAGRow. The cast holds because
            /// NewRowFromBuilder creates every row of this table as an AVEZAGRow. An index outside
            /// 0 to Count - 1 throws IndexOutOfRangeException from DataRowCollection.
            /// </summary>
            public AVEZAGRow this[int index] { get { return ((AVEZAGRow)(this.Rows[index])); } }

            /// <summary>
            /// InitVars re-reads every column field from base.Columns by name. It must run after
            /// the columns have been added and before any typed accessor or row property is used,
            /// or those members see null fields.
            /// </summary>
            internal void InitVars() {
                this.columnPPKBRD = base.Columns["PPKBRD"];
                this.columnPPSVRK = base.Columns["PPSVRK"];
                this.columnPPSSKL = base.Columns["PPSSKL"];
                this.columnPINZAT = base.Columns["PINZAT"];
                this.columnPSKPAR = base.Columns["PSKPAR"];
                this.columnTEMELJNICA = base.Columns["TEMELJNICA"];
                this.columnPOPSK2 = base.Columns["POPSK2"];
                this.columnVRSTA_KNJIZENJA_2 = base.Columns["VRSTA_KNJIZENJA_2"];
                this.columnPOPBVD = base.Columns["POPBVD"];
                this.columnPDAKNJ = base.Columns["PDAKNJ"];
                this.columnPINSTA = base.Columns["PINSTA"];
                this.columnPDADOS = base.Columns["PDADOS"];
                this.columnPIZTOT = base.Columns["PIZTOT"];
                this.columnPIZZT1 = base.Columns["PIZZT1"];
                this.columnPIZZT2 = base.Columns["PIZZT2"];
                this.columnPIZZT3 = base.Columns["PIZZT3"];
                this.columnPIZZT4 = base.Columns["PIZZT4"];
                this.columnPIZZT5 = base.Columns["PIZZT5"];
                this.columnPSKVAL = base.Columns["PSKVAL"];
                this.columnPOPNAP = base.Columns["POPNAP"];
                this.columnPSKRAD = base.Columns["PSKRAD"];
                this.columnPTSPRO = base.Columns["PTSPRO"];
                this.columnPSKIZJ = base.Columns["PSKIZJ"];
                this.columnPDABVD = base.Columns["PDABVD"];
                this.columnPDITOT = base.Columns["PDITOT"];
                this.columnPINDEV = base.Columns["PINDEV"];
                this.columnPIZPOR = base.Columns["PIZPOR"];
                this.columnPIZPPO = base.Columns["PIZPPO"];
                this.columnPIZPPN = base.Columns["PIZPPN"];
                this.columnPPKBRD_TRO1 = base.Columns["PPKBRD_TRO1"];
                this.columnPSKPAR_TRO1 = base.Columns["PSKPAR_TRO1"];
                this.columnPDADOK_TRO1 = base.Columns["PDADOK_TRO1"];
                this.columnPIZPRP_TRO1 = base.Columns["PIZPRP_TRO1"];
                this.columnPPKBRD_TRO2 = base.Columns["PPKBRD_TRO2"];
                this.columnPSKPAR_TRO2 = base.Columns["PSKPAR_TRO2"];
                this.columnPDADOK_TRO2 = base.Columns["PDADOK_TRO2"];
                this.columnPIZPRP_TRO2 = base.Columns["PIZPRP_TRO2"];
                this.columnPPKBRD_TRO3 = base.Columns["PPKBRD_TRO3"];
                this.columnPSKPAR_TRO3 = base.Columns["PSKPAR_TRO3"];
                this.columnPDADOK_TRO3 = base.Columns["PDADOK_TRO3"];
                this.columnPIZPRP_TRO3 = base.Columns["PIZPRP_TRO3"];
                this.columnPPKBRD_TRO4 = base.Columns["PPKBRD_TRO4"];
                this.columnPSKPAR_TRO4 = base.Columns["PSKPAR_TRO4"];
                this.columnPDADOK_TRO4 = base.Columns["PDADOK_TRO4"];
                this.columnPIZPRP_TRO4 = base.Columns["PIZPRP_TRO4"];
                this.columnPIZPLA = base.Columns["PIZPLA"];
                this.columnPDAPLA = base.Columns["PDAPLA"];
                this.columnPPKBRD_ORG = base.Columns["PPKBRD_ORG"];
                this.columnPDADOK = base.Columns["PDADOK"];
                this.columnPLACANJE_GOTOVINA = base.Columns["PLACANJE_GOTOVINA"];
                this.columnPLACANJE_CEKOVI = base.Columns["PLACANJE_CEKOVI"];
                this.columnPLACANJE_ODGODENO = base.Columns["PLACANJE_ODGODENO"];
                this.columnPLACANJE_KREDIT = base.Columns["PLACANJE_KREDIT"];
                this.columnPLACANJE_INTERNO1 = base.Columns["PLACANJE_INTERNO1"];
                this.columnPLACANJE_INTERNO2 = base.Columns["PLACANJE_INTERNO2"];
                this.columnVOZAC = base.Columns["VOZAC"];
                this.columnREGISTRACIJA = base.Columns["REGISTRACIJA"];
                this.columnZADNJI_RBR = base.Columns["ZADNJI_RBR"];
                this.columnPIZPRP_TRO5 = base.Columns["PIZPRP_TRO5"];
                this.columnPDADOK_TRO5 = base.Columns["PDADOK_TRO5"];
                this.columnPSKPAR_TRO5 = base.Columns["PSKPAR_TRO5"];
                this.columnPPKBRD_TRO5 = base.Columns["PPKBRD_TRO5"];
                this.columnDEVIZNI_IZNOS = base.Columns["DEVIZNI_IZNOS"];
                this.columnVLASTITA_POTROSNJA = base.Columns["VLASTITA_POTROSNJA"];
                this.columnMJESTO_OTPREME = base.Columns["MJESTO_OTPREME"];
                this.columnPDADOK_ORG = base.Columns["PDADOK_ORG"];
                this.columnINDIKATOR = base.Columns["INDIKATOR"];
                this.columnVRSTA_RACUNA = base.Columns["VRSTA_RACUNA"];
                this.columnPIZTOT_UNOS = base.Columns["PIZTOT_UNOS"];
                this.columnRABAT_POSTO = base.Columns["RABAT_POSTO"];
                this.columnBROJ_PROTOKOLA = base.Columns["BROJ_PROTOKOLA"];
                this.columnSIFRA_MT = base.Columns["SIFRA_MT"];
                this.columnPOPIZJ = base.Columns["POPIZJ"];
                this.columnZIRO_RACUN_PLACANJE = base.Columns["ZIRO_RACUN_PLACANJE"];
                this.columnDODATAK_POPPAR = base.Columns["DODATAK_POPPAR"];
                this.columnPOPPAR = base.Columns["POPPAR"];
                this.columnVRIJEDNOST_ROBE = base.Columns["VRIJEDNOST_ROBE"];
                this.columnVRIJEDNOST_USLUGA = base.Columns["VRIJEDNOST_USLUGA"];
                this.columnVRIJEDNOST_PROIZVODA = base.Columns["VRIJEDNOST_PROIZVODA"];
                this.columnVRIJEDNOST_TRANZITA = base.Columns["VRIJEDNOST_TRANZITA"];
                this.columnTROSAK_DOBAVLJACA = base.Columns["TROSAK_DOBAVLJACA"];
                this.columnTROSAK1_UNOS = base.Columns["TROSAK1_UNOS"];
                this.columnTROSAK2_UNOS = base.Columns["TROSAK2_UNOS"];
                this.columnTROSAK3_UNOS = base.Columns["TROSAK3_UNOS"];
                this.columnTROSAK4_UNOS = base.Columns["TROSAK4_UNOS"];
                this.columnTROSAK5_UNOS = base.Columns["TROSAK5_UNOS"];
                this.columnDEVIZNI_TROSAK_DOBAVLJACA = base.Columns["DEVIZNI_TROSAK_DOBAVLJACA"];
                this.columnVEZANA_KALKULACIJA = base.Columns["VEZANA_KALKULACIJA"];
                this.columnKALKULACIJA_PRIMKI = base.Columns["KALKULACIJA_PRIMKI"];
                this.columnNACIN_DOPREME = base.Columns["NACIN_DOPREME"];
                this.columnBROJ_RADNOG_NALOGA = base.Columns["BROJ_RADNOG_NALOGA"];
                this.columnBROJ_SITUACIJE = base.Columns["BROJ_SITUACIJE"];
                this.columnBROJ_NARUDZBE = base.Columns["BROJ_NARUDZBE"];
                this.columnOBRACUNSKI_TECAJX100 = base.Columns["OBRACUNSKI_TECAJX100"];
                this.columnOSNOVICA_0 = base.Columns["OSNOVICA_0"];
                this.columnDODATNA_NAPOMENA = base.Columns["DODATNA_NAPOMENA"];
                this.columnSTATUS_2 = base.Columns["STATUS_2"];
                this.columnTMP = base.Columns["TMP"];
                this.columnKRONO_SORT = base.Columns["KRONO_SORT"];
                this.columnKATEG_1 = base.Columns["KATEG_1"];
                this.columnKATEG_2 = base.Columns["KATEG_2"];
                this.columnUSKLADI = base.Columns["USKLADI"];
                this.columnFAKTURIRANO = base.Columns["FAKTURIRANO"];
                this.columnKATEG_3 = base.Columns["KATEG_3"];
                this.columnMJESTO_DOPREME = base.Columns["MJESTO_DOPREME"];
                this.columnDATUMEXPORTA = base.Columns["DATUMEXPORTA"];
                this.columnBROJ_PROTOKOLA_TRO1 = base.Columns["BROJ_PROTOKOLA_TRO1"];
                this.columnBROJ_PROTOKOLA_TRO2 = base.Columns["BROJ_PROTOKOLA_TRO2"];
                this.columnBROJ_PROTOKOLA_TRO3 = base.Columns["BROJ_PROTOKOLA_TRO3"];
                this.columnBROJ_PROTOKOLA_TRO4 = base.Columns["BROJ_PROTOKOLA_TRO4"];
                this.columnBROJ_PROTOKOLA_TRO5 = base.Columns["BROJ_PROTOKOLA_TRO5"];
                this.columnOPIS1 = base.Columns["OPIS1"];
                this.columnOPIS2 = base.Columns["OPIS2"];
                this.columnOPIS3 = base.Columns["OPIS3"];
                this.columnPETIZNOS = base.Columns["PETIZNOS"];
                this.columnPOTNAK = base.Columns["POTNAK"];
                this.columnIZNOS_PDV10 = base.Columns["IZNOS_PDV10"];
                this.columnOSNOVICA_10 = base.Columns["OSNOVICA_10"];
                this.columnOSNOVICA_22 = base.Columns["OSNOVICA_22"];
                this.columnIZNOS_PDV22 = base.Columns["IZNOS_PDV22"];
                this.columnNEOPOREZIVO = base.Columns["NEOPOREZIVO"];
                this.columnSIFRA_MJESTA_OTPREME = base.Columns["SIFRA_MJESTA_OTPREME"];
                this.columnZAD_DJELATNIK = base.Columns["ZAD_DJELATNIK"];
                this.columncjenik = base.Columns["cjenik"];
                this.columnIZNOS_MPR = base.Columns["IZNOS_MPR"];
                this.columnPRIVPRIMKA = base.Columns["PRIVPRIMKA"];
                this.columnsifra_nk = base.Columns["sifra_nk"];
                this.columnOSNOVICA_5 = base.Columns["OSNOVICA_5"];
                this.columnIZNOS_PDV5 = base.Columns["IZNOS_PDV5"];
                this.columnbroj_dokumenta = base.Columns["broj_dokumenta"];
                this.columnREVERSE_CHARGE = base.Columns["REVERSE_CHARGE"];
                this.columnSIFRA_NARUCITELJA = base.Columns["SIFRA_NARUCITELJA"];
                this.columnERACUN = base.Columns["ERACUN"];
            }

            /// <summary>
            /// NewAVEZAGRow returns a detached row that has the table's schema and column defaults
            /// but is not yet in Rows. Count stays the same until the row is added, and nullability
            /// and key checks happen only at that point.
            /// </summary>
            public AVEZAGRow NewAVEZAGRow() {
                return ((AVEZAGRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls NewRowFromBuilder whenever it materializes a row, for example from
            /// NewRow or while filling. Returning AVEZAGRow here is what lets the indexer and
            /// NewAVEZAGRow cast safely to the typed row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AVEZAGRow(builder);
            }

            /// <summary>
            /// GetRowType tells DataTable which row class this table holds, so row arrays and the
            /// builder path it creates use AVEZAGRow.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(AVEZAGRow);
            }
        }

        public partial class AVEZAGRow : global::System.Data.DataRow {
            /// <summary>
            /// tableAVEZAG caches the owning table as its typed class once per row. Each property
            /// can then reach its DataColumn accessor without casting Table again on every read or
            /// write.
            /// </summary>
            private AVEZAGDataTable tableAVEZAG;

            /// <summary>
            /// The base constructor attaches the row to its table through the builder, and only
            /// after that is Table available to cast. That is why the cache is filled after
            /// base(rb) rather than before it.
            /// </summary>
            internal AVEZAGRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableAVEZAG = ((AVEZAGDataTable)(this.Table));
            }

            /// <summary>
            /// PPKBRD is read with a direct string cast. If the cell holds DBNull, for instance on
            /// a new row that was never given a value, the cast throws InvalidCastException rather
            /// than returning null.
            /// </summary>
            public string PPKBRD {
                get { return ((string)(this[this.tableAVEZAG.PPKBRDColumn])); }
                // Writing through the DataRow indexer raises the table's ColumnChanging and
                // ColumnChanged events. On a row already in the table, it also checks constraints
                // at once unless the row is inside a BeginEdit, where the check waits for EndEdit.
                set { this[this.tableAVEZAG.PPKBRDColumn] = value; }
            }

            /// <summary>
            /// PPSVRK uses the same direct cast as PPKBRD, so reading it on a row whose PPSVRK cell
            /// is DBNull throws InvalidCastException.
            /// </summary>
            public string PPSVRK {
                get { return ((string)(this[this.tableAVEZAG.PPSVRKColumn])); }
                set { this[this.tableAVEZAG.PPSVRKColumn] = value; }
            }

            /// <summary>
            /// PPSSKL is likewise a direct cast. Callers that may meet an unset value have no
            /// IsPPSSKLNull here and would need the DataRow.IsNull(DataColumn) overload with
            /// PPSSKLColumn.
            /// </summary>
            public string PPSSKL {
                get { return ((string)(this[this.tableAVEZAG.PPSSKLColumn])); }
                set { this[this.tableAVEZAG.PPSSKLColumn] = value; }
            }

            /// <summary>
            /// PSKPAR reads through the generic Value&lt;T&gt; helper instead of a direct cast.
            /// What a DBNull cell yields therefore depends on that helper, not on this getter.
            /// </summary>
            public string PSKPAR {
                get { return Value<string>(this, this.tableAVEZAG.PSKPARColumn); }
                set { this[this.tableAVEZAG.PSKPARColumn] = value; }
            }

            /// <summary>
            /// PIZTOT is a decimal property. Pair a read with IsPIZTOTNull when an unset cell must
            /// be told apart from a stored value, since the getter delegates that case to
            /// Value&lt;decimal&gt;.
            /// </summary>
            public decimal PIZTOT {
                get { return Value<decimal>(this, this.tableAVEZAG.PIZTOTColumn); }
                set { this[this.tableAVEZAG.PIZTOTColumn] = value; }
            }

            /// <summary>
            /// PIZZT3 follows the PIZTOT pattern: decimal, read through Value&lt;decimal&gt;, with
            /// IsPIZZT3Null available to test for DBNull first.
            /// </summary>
            public decimal PIZZT3 {
                get { return Value<decimal>(this, this.tableAVEZAG.PIZZT3Column); }
                set { this[this.tableAVEZAG.PIZZT3Column] = value; }
            }

            /// <summary>
            /// PDADOK is a DateTime read through Value&lt;DateTime&gt;. Its setter stores the
            /// DateTime as given, including its Kind, without conversion in this code.
            /// </summary>
            public global::System.DateTime PDADOK {
                get { return Value<global::System.DateTime>(this, this.tableAVEZAG.PDADOKColumn); }
                set { this[this.tableAVEZAG.PDADOKColumn] = value; }
            }

            /// <summary>
            /// DEVIZNI_IZNOS is a decimal column with its own null test, IsDEVIZNI_IZNOSNull,
            /// below.
            /// </summary>
            public decimal DEVIZNI_IZNOS {
                get { return Value<decimal>(this, this.tableAVEZAG.DEVIZNI_IZNOSColumn); }
                set { this[this.tableAVEZAG.DEVIZNI_IZNOSColumn] = value; }
            }

            /// <summary>
            /// PIZTOT_UNOS is a separate cell from PIZTOT. Writing one leaves the other unchanged,
            /// because neither setter touches any column but its own.
            /// </summary>
            public decimal PIZTOT_UNOS {
                get { return Value<decimal>(this, this.tableAVEZAG.PIZTOT_UNOSColumn); }
                set { this[this.tableAVEZAG.PIZTOT_UNOSColumn] = value; }
            }

            /// <summary>
            /// TROSAK3_UNOS follows the same decimal pattern and has IsTROSAK3_UNOSNull for a
            /// DBNull check.
            /// </summary>
            public decimal TROSAK3_UNOS {
                get { return Value<decimal>(this, this.tableAVEZAG.TROSAK3_UNOSColumn); }
                set { this[this.tableAVEZAG.TROSAK3_UNOSColumn] = value; }
            }

            /// <summary>
            /// The getter hands back the stored OBRACUNSKI_TECAJX100 decimal as is, with no
            /// multiplication or division. For example, a stored 750.00 is returned as 750.00.
            /// </summary>
            public decimal OBRACUNSKI_TECAJX100 {
                get { return Value<decimal>(this, this.tableAVEZAG.OBRACUNSKI_TECAJX100Column); }
                set { this[this.tableAVEZAG.OBRACUNSKI_TECAJX100Column] = value; }
            }

            /// <summary>
            /// IsPIZTOTNull delegates to DataRow.IsNull, which is true exactly when the cell holds
            /// DBNull. On a fresh row from NewAVEZAGRow, this is true unless the column has a
            /// non-null default.
            /// </summary>
            public bool IsPIZTOTNull() {
                return this.IsNull(this.tableAVEZAG.PIZTOTColumn);
            }

            /// <summary>
            /// IsPIZZT3Null tests the PIZZT3 cell for DBNull in the same way, reading the column
            /// through the cached table.
            /// </summary>
            public bool IsPIZZT3Null() {
                return this.IsNull(this.tableAVEZAG.PIZZT3Column);
            }

            /// <summary>
            /// IsDEVIZNI_IZNOSNull reports DBNull in DEVIZNI_IZNOS. It reads the current version of
            /// the row, so it reflects unaccepted edits.
            /// </summary>
            public bool IsDEVIZNI_IZNOSNull() {
                return this.IsNull(this.tableAVEZAG.DEVIZNI_IZNOSColumn);
            }

            /// <summary>
            /// IsTROSAK3_UNOSNull checks the TROSAK3_UNOS cell for DBNull before a caller reads the
            /// decimal property.
            /// </summary>
            public bool IsTROSAK3_UNOSNull() {
                return this.IsNull(this.tableAVEZAG.TROSAK3_UNOSColumn);
            }

            /// <summary>
            /// IsPIZTOT_UNOSNull is independent of IsPIZTOTNull, since the two columns hold
            /// separate cells.
            /// </summary>
            public bool IsPIZTOT_UNOSNull() {
                return this.IsNull(this.tableAVEZAG.PIZTOT_UNOSColumn);
            }

            /// <summary>
            /// IsOBRACUNSKI_TECAJX100Null lets a caller tell an unset cell from a stored zero
            /// before using the decimal.
            /// </summary>
            public bool IsOBRACUNSKI_TECAJX100Null() {
                return this.IsNull(this.tableAVEZAG.OBRACUNSKI_TECAJX100Column);
            }
        }

        public partial class AVEZAG_TERMINALDataTable : global::System.Data.TypedTableBase<AVEZAG_TERMINALRow> {
            /// <summary>
            /// AVEZAG_TERMINAL's column fields mostly match AVEZAG's names, with a few spelling
            /// differences (columnOpis1, columnSIFRA_NK). From ERACUN_PDFTIME onward they add
            /// columns that AVEZAG's field list does not hold.
            /// </summary>
            private global::System.Data.DataColumn columnPPKBRD;
            private global::System.Data.DataColumn columnPPSVRK;
            private global::System.Data.DataColumn columnPPSSKL;
            private global::System.Data.DataColumn columnPINZAT;
            private global::System.Data.DataColumn columnPSKPAR;
            private global::System.Data.DataColumn columnTEMELJNICA;
            private global::System.Data.DataColumn columnPOPSK2;
            private global::System.Data.DataColumn columnVRSTA_KNJIZENJA_2;
            private global::System.Data.DataColumn columnPOPBVD;
            private global::System.Data.DataColumn columnPDAKNJ;
            private global::System.Data.DataColumn columnPINSTA;
            private global::System.Data.DataColumn columnPDADOS;
            private global::System.Data.DataColumn columnPIZTOT;
            private global::System.Data.DataColumn columnPIZZT1;
            private global::System.Data.DataColumn columnPIZZT2;
            private global::System.Data.DataColumn columnPIZZT3;
            private global::System.Data.DataColumn columnPIZZT4;
            private global::System.Data.DataColumn columnPIZZT5;
            private global::System.Data.DataColumn columnPSKVAL;
            private global::System.Data.DataColumn columnPOPNAP;
            private global::System.Data.DataColumn columnPSKRAD;
            private global::System.Data.DataColumn columnPTSPRO;
            private global::System.Data.DataColumn columnPSKIZJ;
            private global::System.Data.DataColumn columnPDABVD;
            private global::System.Data.DataColumn columnPDITOT;
            private global::System.Data.DataColumn columnPINDEV;
            private global::System.Data.DataColumn columnPIZPOR;
            private global::System.Data.DataColumn columnPIZPPO;
            private global::System.Data.DataColumn columnPIZPPN;
            private global::System.Data.DataColumn columnPPKBRD_TRO1;
            private global::System.Data.DataColumn columnPSKPAR_TRO1;
            private global::System.Data.DataColumn columnPDADOK_TRO1;
            private global::System.Data.DataColumn columnPIZPRP_TRO1;
            private global::System.Data.DataColumn columnPPKBRD_TRO2;
            private global::System.Data.DataColumn columnPSKPAR_TRO2;
            private global::System.Data.DataColumn columnPDADOK_TRO2;
            private global::System.Data.DataColumn columnPIZPRP_TRO2;
            private global::System.Data.DataColumn columnPPKBRD_TRO3;
            private global::System.Data.DataColumn columnPSKPAR_TRO3;
            private global::System.Data.DataColumn columnPDADOK_TRO3;
            private global::System.Data.DataColumn columnPIZPRP_TRO3;
            private global::System.Data.DataColumn columnPPKBRD_TRO4;
            private global::System.Data.DataColumn columnPSKPAR_TRO4;
            private global::System.Data.DataColumn columnPDADOK_TRO4;
            private global::System.Data.DataColumn columnPIZPRP_TRO4;
            private global::System.Data.DataColumn columnPIZPLA;
            private global::System.Data.DataColumn columnPDAPLA;
            private global::System.Data.DataColumn columnPPKBRD_ORG;
            private global::System.Data.DataColumn columnPDADOK;
            private global::System.Data.DataColumn columnPLACANJE_GOTOVINA;
            private global::System.Data.DataColumn columnPLACANJE_CEKOVI;
            private global::System.Data.DataColumn columnPLACANJE_ODGODENO;
            private global::System.Data.DataColumn columnPLACANJE_KREDIT;
            private global::System.Data.DataColumn columnPLACANJE_INTERNO1;
            private global::System.Data.DataColumn columnPLACANJE_INTERNO2;
            private global::System.Data.DataColumn columnVOZAC;
            private global::System.Data.DataColumn columnREGISTRACIJA;
            private global::System.Data.DataColumn columnZADNJI_RBR;
            private global::System.Data.DataColumn columnPIZPRP_TRO5;
            private global::System.Data.DataColumn columnPDADOK_TRO5;
            private global::System.Data.DataColumn columnPSKPAR_TRO5;
            private global::System.Data.DataColumn columnPPKBRD_TRO5;
            private global::System.Data.DataColumn columnDEVIZNI_IZNOS;
            private global::System.Data.DataColumn columnVLASTITA_POTROSNJA;
            private global::System.Data.DataColumn columnMJESTO_OTPREME;
            private global::System.Data.DataColumn columnPDADOK_ORG;
            private global::System.Data.DataColumn columnINDIKATOR;
            private global::System.Data.DataColumn columnVRSTA_RACUNA;
            private global::System.Data.DataColumn columnPIZTOT_UNOS;
            private global::System.Data.DataColumn columnRABAT_POSTO;
            private global::System.Data.DataColumn columnBROJ_PROTOKOLA;
            private global::System.Data.DataColumn columnSIFRA_MT;
            private global::System.Data.DataColumn columnPOPIZJ;
            private global::System.Data.DataColumn columnZIRO_RACUN_PLACANJE;
            private global::System.Data.DataColumn columnDODATAK_POPPAR;
            private global::System.Data.DataColumn columnPOPPAR;
            private global::System.Data.DataColumn columnVRIJEDNOST_ROBE;
            private global::System.Data.DataColumn columnVRIJEDNOST_USLUGA;
            private global::System.Data.DataColumn columnVRIJEDNOST_PROIZVODA;
            private global::System.Data.DataColumn columnVRIJEDNOST_TRANZITA;
            private global::System.Data.DataColumn columnTROSAK_DOBAVLJACA;
            private global::System.Data.DataColumn columnTROSAK1_UNOS;
            private global::System.Data.DataColumn columnTROSAK2_UNOS;
            private global::System.Data.DataColumn columnTROSAK3_UNOS;
            private global::System.Data.DataColumn columnTROSAK4_UNOS;
            private global::System.Data.DataColumn columnTROSAK5_UNOS;
            private global::System.Data.DataColumn columnDEVIZNI_TROSAK_DOBAVLJACA;
            private global::System.Data.DataColumn columnVEZANA_KALKULACIJA;
            private global::System.Data.DataColumn columnKALKULACIJA_PRIMKI;
            private global::System.Data.DataColumn columnNACIN_DOPREME;
            private global::System.Data.DataColumn columnBROJ_RADNOG_NALOGA;
            private global::System.Data.DataColumn columnBROJ_SITUACIJE;
            private global::System.Data.DataColumn columnBROJ_NARUDZBE;
            private global::System.Data.DataColumn columnOBRACUNSKI_TECAJX100;
            private global::System.Data.DataColumn columnOSNOVICA_0;
            private global::System.Data.DataColumn columnDODATNA_NAPOMENA;
            private global::System.Data.DataColumn columnSTATUS_2;
            private global::System.Data.DataColumn columnTMP;
            private global::System.Data.DataColumn columnKRONO_SORT;
            private global::System.Data.DataColumn columnKATEG_1;
            private global::System.Data.DataColumn columnKATEG_2;
            private global::System.Data.DataColumn columnUSKLADI;
            private global::System.Data.DataColumn columnFAKTURIRANO;
            private global::System.Data.DataColumn columnKATEG_3;
            private global::System.Data.DataColumn columnMJESTO_DOPREME;
            private global::System.Data.DataColumn columnBROJ_PROTOKOLA_TRO1;
            private global::System.Data.DataColumn columnBROJ_PROTOKOLA_TRO2;
            private global::System.Data.DataColumn columnBROJ_PROTOKOLA_TRO3;
            private global::System.Data.DataColumn columnBROJ_PROTOKOLA_TRO4;
            private global::System.Data.DataColumn columnBROJ_PROTOKOLA_TRO5;
            /// <summary>
            /// columnOpis1 uses mixed case while the neighbouring OPIS2 and OPIS3 fields are
            /// upper-case. Any code that looks the column up by name must use the spelling the
            /// table was built with.
            /// </summary>
            private global::System.Data.DataColumn columnOpis1;
            private global::System.Data.DataColumn columnOPIS2;
            private global::System.Data.DataColumn columnDATUMEXPORTA;
            private global::System.Data.DataColumn columnOPIS3;
            private global::System.Data.DataColumn columnPETIZNOS;
            private global::System.Data.DataColumn columnPOTNAK;
            private global::System.Data.DataColumn columnIZNOS_PDV10;
            private global::System.Data.DataColumn columnOSNOVICA_10;
            private global::System.Data.DataColumn columnOSNOVICA_22;
            private global::System.Data.DataColumn columnIZNOS_PDV22;
            private global::System.Data.DataColumn columnNEOPOREZIVO;
            private global::System.Data.DataColumn columnSIFRA_MJESTA_OTPREME;
            private global::System.Data.DataColumn columnZAD_DJELATNIK;
            private global::System.Data.DataColumn columncjenik;
            private global::System.Data.DataColumn columnPRIVPRIMKA;
            /// <summary>
            /// columnSIFRA_NK is upper-case here, whereas AVEZAG's matching field is
            /// columnsifra_nk.
            /// </summary>
            private global::System.Data.DataColumn columnSIFRA_NK;
            private global::System.Data.DataColumn columnOSNOVICA_5;
            private global::System.Data.DataColumn columnIZNOS_PDV5;
            private global::System.Data.DataColumn columnbroj_dokumenta;
            private global::System.Data.DataColumn columnREVERSE_CHARGE;
            private global::System.Data.DataColumn columnSIFRA_NARUCITELJA;
            private global::System.Data.DataColumn columnERACUN;
            /// <summary>
            /// ERACUN_PDFTIME and ERACUN_PDFHASH are separate columns following ERACUN.
            /// </summary>
            private global::System.Data.DataColumn columnERACUN_PDFTIME;
            private global::System.Data.DataColumn columnERACUN_PDFHASH;
            /// <summary>
            /// UraID, IraID and Preneseno are mixed-case names, unlike most fields in this list.
            /// </summary>
            private global::System.Data.DataColumn columnUraID;
            private global::System.Data.DataColumn columnIraID;
            private global::System.Data.DataColumn columnPreneseno;
            /// <summary>
            /// IZNOS_NE_ODBITI10, 22 and 5 use the same numeric suffixes as the IZNOS_PDV and
            /// OSNOVICA columns. Each is still its own field.
            /// </summary>
            private global::System.Data.DataColumn columnIZNOS_NE_ODBITI10;
            private global::System.Data.DataColumn columnIZNOS_NE_ODBITI22;
            private global::System.Data.DataColumn columnPOREZNO_PRIZNATO;
            private global::System.Data.DataColumn columnIZNOS_NE_ODBITI5;
            private global::System.Data.DataColumn columnSIFRA_VRSTE_PLACANJA;
            private global::System.Data.DataColumn columnDATUM_ISPORUKE;
            private global::System.Data.DataColumn columnNACIN_OBRACUNA;

            /// <summary>
            /// The public constructor names the table AVEZAG_TERMINAL and runs InitClass inside
            /// BeginInit and EndInit, in the same order as the other tables.
            /// </summary>
            public AVEZAG_TERMINALDataTable() {
                this.TableName = "AVEZAG_TERMINAL";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// This copy constructor takes only TableName from the source table. Namespace, Prefix
            /// and MinimumCapacity keep their DataTable defaults, unlike the copy constructors of
            /// the other tables in this class.
            /// </summary>
            internal AVEZAG_TERMINALDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }

            internal void InitVars() {
            }

            /// <summary>
            /// Returning AVEZAG_TERMINALRow means every row this table builds is that typed class.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AVEZAG_TERMINALRow(builder);
            }

            /// <summary>
            /// GetRowType reports AVEZAG_TERMINALRow to DataTable so that it matches the rows
            /// NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(AVEZAG_TERMINALRow);
            }
        }

        public partial class AVEZAG_TERMINALRow : global::System.Data.DataRow {
            /// <summary>
            /// The row constructor only passes the builder to DataRow. Unlike the other row
            /// classes, it keeps no cached table field.
            /// </summary>
            internal AVEZAG_TERMINALRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        public partial class AVEKATDataTable : global::System.Data.TypedTableBase<AVEKATRow> {
            /// <summary>
            /// AVEKAT's column fields are assigned twice over their life. InitClass sets them as it
            /// creates each column, and InitVars looks them up by name. Both spellings must agree,
            /// or InitVars overwrites a good reference with null.
            /// </summary>
            private global::System.Data.DataColumn columnPSKGRU;
            private global::System.Data.DataColumn columnPOPKAT;
            private global::System.Data.DataColumn columnPSKJEM;
            private global::System.Data.DataColumn columnPSKTBP;
            private global::System.Data.DataColumn columnPSKTBC;
            private global::System.Data.DataColumn columnPOPEAN;
            private global::System.Data.DataColumn columnPIZMIN;
            /// <summary>
            /// PDAROK is created and bound like the others, but no PDAROKColumn accessor or row
            /// property appears in this part of the class.
            /// </summary>
            private global::System.Data.DataColumn columnPDAROK;
            private global::System.Data.DataColumn columnPINNIV;
            private global::System.Data.DataColumn columnPOPTVO;
            private global::System.Data.DataColumn columnPOPKBR;
            private global::System.Data.DataColumn columnPSKKON;
            private global::System.Data.DataColumn columnPOPKAT1;
            private global::System.Data.DataColumn columnPSKJEM_PAK;
            private global::System.Data.DataColumn columnPIZKOL_PAK;
            private global::System.Data.DataColumn columnDATUM_KNJIZENJA;
            private global::System.Data.DataColumn columnCIJENA;
            private global::System.Data.DataColumn columnSIFRA_DOBAVLJACA;
            /// <summary>
            /// PPKKAT is the table's primary key column: InitClass gives it a unique constraint
            /// flagged as the key and disallows DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnPPKKAT;
            private global::System.Data.DataColumn columnVRSTA_TROSKA;
            private global::System.Data.DataColumn columnTIP_ARTIKLA;
            private global::System.Data.DataColumn columnJED_MJERE_1;
            private global::System.Data.DataColumn columnJED_MJERE_2;
            private global::System.Data.DataColumn columnKOL_MJERE_1;
            private global::System.Data.DataColumn columnKOL_MJERE_2;
            private global::System.Data.DataColumn columnSTATUS_ARTIKLA;
            private global::System.Data.DataColumn columnNOVA_SIFRA;
            private global::System.Data.DataColumn columnPOSEBNI_POREZ_INDIKATOR;
            private global::System.Data.DataColumn columnPOSEBNI_POREZ_VELICINA;
            private global::System.Data.DataColumn columnPOSEBNI_POREZ_KOEFICIJENTX100;
            private global::System.Data.DataColumn columnKONTO;
            private global::System.Data.DataColumn columnDODATNA_PRISTOJBA;
            private global::System.Data.DataColumn columnSKLADISNA_POZICIJA;
            private global::System.Data.DataColumn columnSIFRA_GRUPE_KONTA;
            private global::System.Data.DataColumn columnSkladiste;
            private global::System.Data.DataColumn columnCIJENA_MP;
            private global::System.Data.DataColumn columnPOREZ_PNP;
            private global::System.Data.DataColumn columnSIFRA_DRZAVE;
            private global::System.Data.DataColumn columnPETAMBALAZA;
            private global::System.Data.DataColumn columnSIFRA_POTNAK;
            private global::System.Data.DataColumn columnATRIBUTI;
            private global::System.Data.DataColumn columnZEMLJA_POR;
            private global::System.Data.DataColumn columnCPV_OZNAKA;
            private global::System.Data.DataColumn columnDOD_OPIS;

            /// <summary>
            /// Calling the public constructor leaves a table holding every column InitClass adds,
            /// with its constraints set up and no rows.
            /// </summary>
            public AVEKATDataTable() {
                this.TableName = "AVEKAT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The copy constructor transfers only table-level settings. Until columns are added
            /// and InitVars runs, every accessor below returns null.
            /// </summary>
            internal AVEKATDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// The accessors expose the DataColumn for each column. Callers can use them for
            /// DataRow.IsNull, for expressions, or for building DataViews and filters without
            /// repeating column name strings.
            /// </summary>
            public global::System.Data.DataColumn PSKGRUColumn { get { return this.columnPSKGRU; } }
            public global::System.Data.DataColumn POPKATColumn { get { return this.columnPOPKAT; } }
            public global::System.Data.DataColumn PSKJEMColumn { get { return this.columnPSKJEM; } }
            public global::System.Data.DataColumn PSKTBPColumn { get { return this.columnPSKTBP; } }
            public global::System.Data.DataColumn PSKTBCColumn { get { return this.columnPSKTBC; } }
            public global::System.Data.DataColumn POPEANColumn { get { return this.columnPOPEAN; } }
            public global::System.Data.DataColumn PIZMINColumn { get { return this.columnPIZMIN; } }
            public global::System.Data.DataColumn PINNIVColumn { get { return this.columnPINNIV; } }
            public global::System.Data.DataColumn POPTVOColumn { get { return this.columnPOPTVO; } }
            public global::System.Data.DataColumn POPKBRColumn { get { return this.columnPOPKBR; } }
            public global::System.Data.DataColumn PSKKONColumn { get { return this.columnPSKKON; } }
            public global::System.Data.DataColumn POPKAT1Column { get { return this.columnPOPKAT1; } }
            public global::System.Data.DataColumn PSKJEM_PAKColumn { get { return this.columnPSKJEM_PAK; } }
            public global::System.Data.DataColumn PIZKOL_PAKColumn { get { return this.columnPIZKOL_PAK; } }
            public global::System.Data.DataColumn DATUM_KNJIZENJAColumn { get { return this.columnDATUM_KNJIZENJA; } }
            public global::System.Data.DataColumn CIJENAColumn { get { return this.columnCIJENA; } }
            public global::System.Data.DataColumn SIFRA_DOBAVLJACAColumn { get { return this.columnSIFRA_DOBAVLJACA; } }
            public global::System.Data.DataColumn PPKKATColumn { get { return this.columnPPKKAT; } }
            public global::System.Data.DataColumn VRSTA_TROSKAColumn { get { return this.columnVRSTA_TROSKA; } }
            public global::System.Data.DataColumn TIP_ARTIKLAColumn { get { return this.columnTIP_ARTIKLA; } }
            public global::System.Data.DataColumn JED_MJERE_1Column { get { return this.columnJED_MJERE_1; } }
            public global::System.Data.DataColumn JED_MJERE_2Column { get { return this.columnJED_MJERE_2; } }
            public global::System.Data.DataColumn KOL_MJERE_1Column { get { return this.columnKOL_MJERE_1; } }
            public global::System.Data.DataColumn KOL_MJERE_2Column { get { return this.columnKOL_MJERE_2; } }
            public global::System.Data.DataColumn STATUS_ARTIKLAColumn { get { return this.columnSTATUS_ARTIKLA; } }
            public global::System.Data.DataColumn NOVA_SIFRAColumn { get { return this.columnNOVA_SIFRA; } }
            public global::System.Data.DataColumn POSEBNI_POREZ_INDIKATORColumn { get { return this.columnPOSEBNI_POREZ_INDIKATOR; } }
            public global::System.Data.DataColumn POSEBNI_POREZ_VELICINAColumn { get { return this.columnPOSEBNI_POREZ_VELICINA; } }
            public global::System.Data.DataColumn POSEBNI_POREZ_KOEFICIJENTX100Column { get { return this.columnPOSEBNI_POREZ_KOEFICIJENTX100; } }
            public global::System.Data.DataColumn KONTOColumn { get { return this.columnKONTO; } }
            public global::System.Data.DataColumn DODATNA_PRISTOJBAColumn { get { return this.columnDODATNA_PRISTOJBA; } }
            public global::System.Data.DataColumn SKLADISNA_POZICIJAColumn { get { return this.columnSKLADISNA_POZICIJA; } }
            public global::System.Data.DataColumn SIFRA_GRUPE_KONTAColumn { get { return this.columnSIFRA_GRUPE_KONTA; } }
            public global::System.Data.DataColumn SkladisteColumn { get { return this.columnSkladiste; } }
            public global::System.Data.DataColumn CIJENA_MPColumn { get { return this.columnCIJENA_MP; } }
            public global::System.Data.DataColumn POREZ_PNPColumn { get { return this.columnPOREZ_PNP; } }
            public global::System.Data.DataColumn SIFRA_DRZAVEColumn { get { return this.columnSIFRA_DRZAVE; } }
            public global::System.Data.DataColumn PETAMBALAZAColumn { get { return this.columnPETAMBALAZA; } }
            public global::System.Data.DataColumn SIFRA_POTNAKColumn { get { return this.columnSIFRA_POTNAK; } }
            public global::System.Data.DataColumn ATRIBUTIColumn { get { return this.columnATRIBUTI; } }
            public global::System.Data.DataColumn ZEMLJA_PORColumn { get { return this.columnZEMLJA_POR; } }
            public global::System.Data.DataColumn CPV_OZNAKAColumn { get { return this.columnCPV_OZNAKA; } }
            public global::System.Data.DataColumn DOD_OPISColumn { get { return this.columnDOD_OPIS; } }

            /// <summary>
            /// Count returns Rows.Count. Rows marked Deleted before AcceptChanges are still
            /// included.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The positional indexer casts each row to AVEKATRow. NewRowFromBuilder guarantees
            /// that type for rows this table creates.
            /// </summary>
            public AVEKATRow this[int index] { get { return ((AVEKATRow)(this.Rows[index])); } }

            /// <summary>
            /// AddAVEKATRow appends through Rows.Add, which enforces the schema. A DBNull in
            /// PSKJEM, PINNIV, POPKBR or PPKKAT throws NoNullAllowedException. A PPKKAT equal to an
            /// existing row's, for example two rows both given "K1", throws ConstraintException. A
            /// row that already belongs to a table throws ArgumentException.
            /// </summary>
            public void AddAVEKATRow(AVEKATRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// InitVars rebinds all column fields from base.Columns by name. It suits a table whose
            /// columns already exist, and it must match the names InitClass gives.
            /// </summary>
            internal void InitVars() {
                this.columnPSKGRU = base.Columns["PSKGRU"];
                this.columnPOPKAT = base.Columns["POPKAT"];
                this.columnPSKJEM = base.Columns["PSKJEM"];
                this.columnPSKTBP = base.Columns["PSKTBP"];
                this.columnPSKTBC = base.Columns["PSKTBC"];
                this.columnPOPEAN = base.Columns["POPEAN"];
                this.columnPIZMIN = base.Columns["PIZMIN"];
                this.columnPDAROK = base.Columns["PDAROK"];
                this.columnPINNIV = base.Columns["PINNIV"];
                this.columnPOPTVO = base.Columns["POPTVO"];
                this.columnPOPKBR = base.Columns["POPKBR"];
                this.columnPSKKON = base.Columns["PSKKON"];
                this.columnPOPKAT1 = base.Columns["POPKAT1"];
                this.columnPSKJEM_PAK = base.Columns["PSKJEM_PAK"];
                this.columnPIZKOL_PAK = base.Columns["PIZKOL_PAK"];
                this.columnDATUM_KNJIZENJA = base.Columns["DATUM_KNJIZENJA"];
                this.columnCIJENA = base.Columns["CIJENA"];
                this.columnSIFRA_DOBAVLJACA = base.Columns["SIFRA_DOBAVLJACA"];
                this.columnPPKKAT = base.Columns["PPKKAT"];
                this.columnVRSTA_TROSKA = base.Columns["VRSTA_TROSKA"];
                this.columnTIP_ARTIKLA = base.Columns["TIP_ARTIKLA"];
                this.columnJED_MJERE_1 = base.Columns["JED_MJERE_1"];
                this.columnJED_MJERE_2 = base.Columns["JED_MJERE_2"];
                this.columnKOL_MJERE_1 = base.Columns["KOL_MJERE_1"];
                this.columnKOL_MJERE_2 = base.Columns["KOL_MJERE_2"];
                this.columnSTATUS_ARTIKLA = base.Columns["STATUS_ARTIKLA"];
                this.columnNOVA_SIFRA = base.Columns["NOVA_SIFRA"];
                this.columnPOSEBNI_POREZ_INDIKATOR = base.Columns["POSEBNI_POREZ_INDIKATOR"];
                this.columnPOSEBNI_POREZ_VELICINA = base.Columns["POSEBNI_POREZ_VELICINA"];
                this.columnPOSEBNI_POREZ_KOEFICIJENTX100 = base.Columns["POSEBNI_POREZ_KOEFICIJENTX100"];
                this.columnKONTO = base.Columns["KONTO"];
                this.columnDODATNA_PRISTOJBA = base.Columns["DODATNA_PRISTOJBA"];
                this.columnSKLADISNA_POZICIJA = base.Columns["SKLADISNA_POZICIJA"];
                this.columnSIFRA_GRUPE_KONTA = base.Columns["SIFRA_GRUPE_KONTA"];
                this.columnSkladiste = base.Columns["Skladiste"];
                this.columnCIJENA_MP = base.Columns["CIJENA_MP"];
                this.columnPOREZ_PNP = base.Columns["POREZ_PNP"];
                this.columnSIFRA_DRZAVE = base.Columns["SIFRA_DRZAVE"];
                this.columnPETAMBALAZA = base.Columns["PETAMBALAZA"];
                this.columnSIFRA_POTNAK = base.Columns["SIFRA_POTNAK"];
                this.columnATRIBUTI = base.Columns["ATRIBUTI"];
                this.columnZEMLJA_POR = base.Columns["ZEMLJA_POR"];
                this.columnCPV_OZNAKA = base.Columns["CPV_OZNAKA"];
                this.columnDOD_OPIS = base.Columns["DOD_OPIS"];
            }

            /// <summary>
            /// InitClass builds the schema: each line creates a DataColumn with its name and .NET
            /// type, stores it in the field and adds it to Columns. Adding order sets column
            /// ordinals, so PSKGRU is ordinal 0, POPKAT is 1, and so on down to DOD_OPIS.
            /// </summary>
            private void InitClass() {
                base.Columns.Add(this.columnPSKGRU = new global::System.Data.DataColumn("PSKGRU", typeof(string)));
                base.Columns.Add(this.columnPOPKAT = new global::System.Data.DataColumn("POPKAT", typeof(string)));
                base.Columns.Add(this.columnPSKJEM = new global::System.Data.DataColumn("PSKJEM", typeof(string)));
                base.Columns.Add(this.columnPSKTBP = new global::System.Data.DataColumn("PSKTBP", typeof(string)));
                base.Columns.Add(this.columnPSKTBC = new global::System.Data.DataColumn("PSKTBC", typeof(string)));
                base.Columns.Add(this.columnPOPEAN = new global::System.Data.DataColumn("POPEAN", typeof(string)));
                // PIZMIN is typed decimal. Values written through the row property are stored as
                // decimal, and other types assigned through the raw indexer are converted by the
                // column, throwing if conversion fails.
                base.Columns.Add(this.columnPIZMIN = new global::System.Data.DataColumn("PIZMIN", typeof(decimal)));
                // PDAROK and DATUM_KNJIZENJA are the two DateTime columns in this schema.
                base.Columns.Add(this.columnPDAROK = new global::System.Data.DataColumn("PDAROK", typeof(global::System.DateTime)));
                base.Columns.Add(this.columnPINNIV = new global::System.Data.DataColumn("PINNIV", typeof(string)));
                base.Columns.Add(this.columnPOPTVO = new global::System.Data.DataColumn("POPTVO", typeof(string)));
                base.Columns.Add(this.columnPOPKBR = new global::System.Data.DataColumn("POPKBR", typeof(string)));
                base.Columns.Add(this.columnPSKKON = new global::System.Data.DataColumn("PSKKON", typeof(string)));
                base.Columns.Add(this.columnPOPKAT1 = new global::System.Data.DataColumn("POPKAT1", typeof(string)));
                base.Columns.Add(this.columnPSKJEM_PAK = new global::System.Data.DataColumn("PSKJEM_PAK", typeof(string)));
                base.Columns.Add(this.columnPIZKOL_PAK = new global::System.Data.DataColumn("PIZKOL_PAK", typeof(decimal)));
                base.Columns.Add(this.columnDATUM_KNJIZENJA = new global::System.Data.DataColumn("DATUM_KNJIZENJA", typeof(global::System.DateTime)));
                base.Columns.Add(this.columnCIJENA = new global::System.Data.DataColumn("CIJENA", typeof(decimal)));
                base.Columns.Add(this.columnSIFRA_DOBAVLJACA = new global::System.Data.DataColumn("SIFRA_DOBAVLJACA", typeof(string)));
                base.Columns.Add(this.columnPPKKAT = new global::System.Data.DataColumn("PPKKAT", typeof(string)));
                base.Columns.Add(this.columnVRSTA_TROSKA = new global::System.Data.DataColumn("VRSTA_TROSKA", typeof(string)));
                base.Columns.Add(this.columnTIP_ARTIKLA = new global::System.Data.DataColumn("TIP_ARTIKLA", typeof(string)));
                base.Columns.Add(this.columnJED_MJERE_1 = new global::System.Data.DataColumn("JED_MJERE_1", typeof(string)));
                base.Columns.Add(this.columnJED_MJERE_2 = new global::System.Data.DataColumn("JED_MJERE_2", typeof(string)));
                base.Columns.Add(this.columnKOL_MJERE_1 = new global::System.Data.DataColumn("KOL_MJERE_1", typeof(decimal)));
                base.Columns.Add(this.columnKOL_MJERE_2 = new global::System.Data.DataColumn("KOL_MJERE_2", typeof(decimal)));
                base.Columns.Add(this.columnSTATUS_ARTIKLA = new global::System.Data.DataColumn("STATUS_ARTIKLA", typeof(string)));
                base.Columns.Add(this.columnNOVA_SIFRA = new global::System.Data.DataColumn("NOVA_SIFRA", typeof(string)));
                base.Columns.Add(this.columnPOSEBNI_POREZ_INDIKATOR = new global::System.Data.DataColumn("POSEBNI_POREZ_INDIKATOR", typeof(string)));
                base.Columns.Add(this.columnPOSEBNI_POREZ_VELICINA = new global::System.Data.DataColumn("POSEBNI_POREZ_VELICINA", typeof(decimal)));
                base.Columns.Add(this.columnPOSEBNI_POREZ_KOEFICIJENTX100 = new global::System.Data.DataColumn("POSEBNI_POREZ_KOEFICIJENTX100", typeof(decimal)));
                base.Columns.Add(this.columnKONTO = new global::System.Data.DataColumn("KONTO", typeof(string)));
                base.Columns.Add(this.columnDODATNA_PRISTOJBA = new global::System.Data.DataColumn("DODATNA_PRISTOJBA", typeof(decimal)));
                base.Columns.Add(this.columnSKLADISNA_POZICIJA = new global::System.Data.DataColumn("SKLADISNA_POZICIJA", typeof(string)));
                base.Columns.Add(this.columnSIFRA_GRUPE_KONTA = new global::System.Data.DataColumn("SIFRA_GRUPE_KONTA", typeof(string)));
                base.Columns.Add(this.columnSkladiste = new global::System.Data.DataColumn("Skladiste", typeof(string)));
                base.Columns.Add(this.columnCIJENA_MP = new global::System.Data.DataColumn("CIJENA_MP", typeof(decimal)));
                base.Columns.Add(this.columnPOREZ_PNP = new global::System.Data.DataColumn("POREZ_PNP", typeof(decimal)));
                base.Columns.Add(this.columnSIFRA_DRZAVE = new global::System.Data.DataColumn("SIFRA_DRZAVE", typeof(string)));
                base.Columns.Add(this.columnPETAMBALAZA = new global::System.Data.DataColumn("PETAMBALAZA", typeof(string)));
                base.Columns.Add(this.columnSIFRA_POTNAK = new global::System.Data.DataColumn("SIFRA_POTNAK", typeof(string)));
                base.Columns.Add(this.columnATRIBUTI = new global::System.Data.DataColumn("ATRIBUTI", typeof(string)));
                base.Columns.Add(this.columnZEMLJA_POR = new global::System.Data.DataColumn("ZEMLJA_POR", typeof(string)));
                base.Columns.Add(this.columnCPV_OZNAKA = new global::System.Data.DataColumn("CPV_OZNAKA", typeof(string)));
                base.Columns.Add(this.columnDOD_OPIS = new global::System.Data.DataColumn("DOD_OPIS", typeof(string)));
                // The third argument, true, marks this constraint as the primary key. PrimaryKey
                // therefore becomes { PPKKAT }, and Rows.Find("K1") looks a row up by that value.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPPKKAT}, true));
                // PSKJEM, PINNIV, POPKBR and PPKKAT reject DBNull. Rows.Add on a row that leaves
                // any of them unset fails with NoNullAllowedException.
                this.columnPSKJEM.AllowDBNull = false;
                this.columnPINNIV.AllowDBNull = false;
                this.columnPOPKBR.AllowDBNull = false;
                this.columnPPKKAT.AllowDBNull = false;
                this.columnPPKKAT.Unique = true;
            }

            /// <summary>
            /// NewAVEKATRow gives a detached row whose four non-null columns still hold DBNull
            /// until set. The row must have them filled before AddAVEKATRow accepts it.
            /// </summary>
            public AVEKATRow NewAVEKATRow() {
                return ((AVEKATRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls this override for each row it creates, so AVEKATRow is the row type
            /// everywhere in this table.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AVEKATRow(builder);
            }

            /// <summary>
            /// GetRowType keeps DataTable's view of the row class in step with NewRowFromBuilder.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(AVEKATRow);
            }
        }

        public partial class AVEKATRow : global::System.Data.DataRow {
            /// <summary>
            /// tableAVEKAT is set once in the constructor. Every property below then reaches its
            /// column through this typed reference.
            /// </summary>
            private AVEKATDataTable tableAVEKAT;

            /// <summary>
            /// The table cast is safe because only AVEKATDataTable creates AVEKATRow, through its
            /// NewRowFromBuilder.
            /// </summary>
            internal AVEKATRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableAVEKAT = ((AVEKATDataTable)(this.Table));
            }

            /// <summary>
            /// PSKGRU reads through Value&lt;string&gt;, so the outcome for DBNull is decided by
            /// that helper rather than by a cast here.
            /// </summary>
            public string PSKGRU {
                get { return Value<string>(this, this.tableAVEKAT.PSKGRUColumn); }
                set { this[this.tableAVEKAT.PSKGRUColumn] = value; }
            }

            /// <summary>
            /// POPKAT uses Value&lt;string&gt;, and IsPOPKATNull below can test it for DBNull
            /// first.
            /// </summary>
            public string POPKAT {
                get { return Value<string>(this, this.tableAVEKAT.POPKATColumn); }
                set { this[this.tableAVEKAT.POPKATColumn] = value; }
            }

            /// <summary>
            /// PSKJEM is read with a direct cast because the column rejects DBNull once a row is in
            /// the table. On a detached new row that was never assigned PSKJEM, the cast still
            /// throws InvalidCastException.
            /// </summary>
            public string PSKJEM {
                get { return ((string)(this[this.tableAVEKAT.PSKJEMColumn])); }
                set { this[this.tableAVEKAT.PSKJEMColumn] = value; }
            }

            /// <summary>
            /// PSKTBP and PSKTBC are two independent string columns read through
            /// Value&lt;string&gt;.
            /// </summary>
            public string PSKTBP {
                get { return Value<string>(this, this.tableAVEKAT.PSKTBPColumn); }
                set { this[this.tableAVEKAT.PSKTBPColumn] = value; }
            }

            public string PSKTBC {
                get { return Value<string>(this, this.tableAVEKAT.PSKTBCColumn); }
                set { this[this.tableAVEKAT.PSKTBCColumn] = value; }
            }

            /// <summary>
            /// POPEAN has its own null test, IsPOPEANNull, below.
            /// </summary>
            public string POPEAN {
                get { return Value<string>(this, this.tableAVEKAT.POPEANColumn); }
                set { this[this.tableAVEKAT.POPEANColumn] = value; }
            }

            /// <summary>
            /// PIZMIN is a decimal read through Value&lt;decimal&gt;. No null test for it appears
            /// in this part of the row class.
            /// </summary>
            public decimal PIZMIN {
                get { return Value<decimal>(this, this.tableAVEKAT.PIZMINColumn); }
                set { this[this.tableAVEKAT.PIZMINColumn] = value; }
            }

            /// <summary>
            /// PINNIV is a non-null column read by direct cast. On a detached new row it throws
            /// InvalidCastException until a value is assigned.
            /// </summary>
            public string PINNIV {
                get { return ((string)(this[this.tableAVEKAT.PINNIVColumn])); }
                set { this[this.tableAVEKAT.PINNIVColumn] = value; }
            }

            /// <summary>
            /// POPTVO reads through Value&lt;string&gt;.
            /// </summary>
            public string POPTVO {
                get { return Value<string>(this, this.tableAVEKAT.POPTVOColumn); }
                set { this[this.tableAVEKAT.POPTVOColumn] = value; }
            }

            /// <summary>
            /// POPKBR, like PSKJEM and PINNIV, rejects DBNull in the table and is read by direct
            /// cast.
            /// </summary>
            public string POPKBR {
                get { return ((string)(this[this.tableAVEKAT.POPKBRColumn])); }
                set { this[this.tableAVEKAT.POPKBRColumn] = value; }
            }

            /// <summary>
            /// PSKKON reads through Value&lt;string&gt;. Its setter writes the string as given;
            /// nothing here trims or pads it.
            /// </summary>
            public string PSKKON {
                get { return Value<string>(this, this.tableAVEKAT.PSKKONColumn); }
                set { this[this.tableAVEKAT.PSKKONColumn] = value; }
            }

            /// <summary>
            /// POPKAT1 is a separate column from POPKAT, with its own IsPOPKAT1Null check.
            /// </summary>
            public string POPKAT1 {
                get { return Value<string>(this, this.tableAVEKAT.POPKAT1Column); }
                set { this[this.tableAVEKAT.POPKAT1Column] = value; }
            }

            /// <summary>
            /// PSKJEM_PAK is a string read through Value&lt;string&gt;. It is distinct from PSKJEM,
            /// which is non-null and read by cast.
            /// </summary>
            public string PSKJEM_PAK {
                get { return Value<string>(this, this.tableAVEKAT.PSKJEM_PAKColumn); }
                set { this[this.tableAVEKAT.PSKJEM_PAKColumn] = value; }
            }

            /// <summary>
            /// PIZKOL_PAK is decimal. Nothing in the row class ties it to PSKJEM_PAK; any relation
            /// between them lives in calling code.
            /// </summary>
            public decimal PIZKOL_PAK {
                get { return Value<decimal>(this, this.tableAVEKAT.PIZKOL_PAKColumn); }
                set { this[this.tableAVEKAT.PIZKOL_PAKColumn] = value; }
            }

            /// <summary>
            /// DATUM_KNJIZENJA is a DateTime read through Value&lt;DateTime&gt;.
            /// </summary>
            public global::System.DateTime DATUM_KNJIZENJA {
                get { return Value<global::System.DateTime>(this, this.tableAVEKAT.DATUM_KNJIZENJAColumn); }
                set { this[this.tableAVEKAT.DATUM_KNJIZENJAColumn] = value; }
            }

            /// <summary>
            /// CIJENA is a decimal column read through Value&lt;decimal&gt;.
            /// </summary>
            public decimal CIJENA {
                get { return Value<decimal>(this, this.tableAVEKAT.CIJENAColumn); }
                set { this[this.tableAVEKAT.CIJENAColumn] = value; }
            }

            /// <summary>
            /// SIFRA_DOBAVLJACA reads through Value&lt;string&gt;.
            /// </summary>
            public string SIFRA_DOBAVLJACA {
                get { return Value<string>(this, this.tableAVEKAT.SIFRA_DOBAVLJACAColumn); }
                set { this[this.tableAVEKAT.SIFRA_DOBAVLJACAColumn] = value; }
            }

            /// <summary>
            /// PPKKAT is the primary key. Reading it uses a direct cast, and setting it on a row
            /// already in the table to a value another row holds throws ConstraintException, unless
            /// the row is inside BeginEdit, where the check waits for EndEdit.
            /// </summary>
            public string PPKKAT {
                get { return ((string)(this[this.tableAVEKAT.PPKKATColumn])); }
                set { this[this.tableAVEKAT.PPKKATColumn] = value; }
            }

            /// <summary>
            /// VRSTA_TROSKA and TIP_ARTIKLA are strings read through Value&lt;string&gt;.
            /// </summary>
            public string VRSTA_TROSKA {
                get { return Value<string>(this, this.tableAVEKAT.VRSTA_TROSKAColumn); }
                set { this[this.tableAVEKAT.VRSTA_TROSKAColumn] = value; }
            }

            public string TIP_ARTIKLA {
                get { return Value<string>(this, this.tableAVEKAT.TIP_ARTIKLAColumn); }
                set { this[this.tableAVEKAT.TIP_ARTIKLAColumn] = value; }
            }

            /// <summary>
            /// JED_MJERE_1 and JED_MJERE_2 are strings, and KOL_MJERE_1 and KOL_MJERE_2 below are
            /// decimals. The row class stores each separately and computes nothing from them.
            /// </summary>
            public string JED_MJERE_1 {
                get { return Value<string>(this, this.tableAVEKAT.JED_MJERE_1Column); }
                set { this[this.tableAVEKAT.JED_MJERE_1Column] = value; }
            }

            public string JED_MJERE_2 {
                get { return Value<string>(this, this.tableAVEKAT.JED_MJERE_2Column); }
                set { this[this.tableAVEKAT.JED_MJERE_2Column] = value; }
            }

            /// <summary>
            /// KOL_MJERE_1 is a decimal read through Value&lt;decimal&gt;.
            /// </summary>
            public decimal KOL_MJERE_1 {
                get { return Value<decimal>(this, this.tableAVEKAT.KOL_MJERE_1Column); }
                set { this[this.tableAVEKAT.KOL_MJERE_1Column] = value; }
            }

            /// <summary>
            /// KOL_MJERE_2 is the second decimal of the pair, with no link to KOL_MJERE_1 in this
            /// code.
            /// </summary>
            public decimal KOL_MJERE_2 {
                get { return Value<decimal>(this, this.tableAVEKAT.KOL_MJERE_2Column); }
                set { this[this.tableAVEKAT.KOL_MJERE_2Column] = value; }
            }

            /// <summary>
            /// STATUS_ARTIKLA and NOVA_SIFRA are plain string columns.
            /// </summary>
            public string STATUS_ARTIKLA {
                get { return Value<string>(this, this.tableAVEKAT.STATUS_ARTIKLAColumn); }
                set { this[this.tableAVEKAT.STATUS_ARTIKLAColumn] = value; }
            }

            public string NOVA_SIFRA {
                get { return Value<string>(this, this.tableAVEKAT.NOVA_SIFRAColumn); }
                set { this[this.tableAVEKAT.NOVA_SIFRAColumn] = value; }
            }

            /// <summary>
            /// The three POSEBNI_POREZ_ columns are an indicator string and two decimals, each read
            /// and written on its own.
            /// </summary>
            public string POSEBNI_POREZ_INDIKATOR {
                get { return Value<string>(this, this.tableAVEKAT.POSEBNI_POREZ_INDIKATORColumn); }
                set { this[this.tableAVEKAT.POSEBNI_POREZ_INDIKATORColumn] = value; }
            }

            public decimal POSEBNI_POREZ_VELICINA {
                get { return Value<decimal>(this, this.tableAVEKAT.POSEBNI_POREZ_VELICINAColumn); }
                set { this[this.tableAVEKAT.POSEBNI_POREZ_VELICINAColumn] = value; }
            }

            /// <summary>
            /// POSEBNI_POREZ_KOEFICIJENTX100 returns the stored decimal unchanged. Any scaling
            /// implied by the name is not applied in this getter.
            /// </summary>
            public decimal POSEBNI_POREZ_KOEFICIJENTX100 {
                get { return Value<decimal>(this, this.tableAVEKAT.POSEBNI_POREZ_KOEFICIJENTX100Column); }
                set { this[this.tableAVEKAT.POSEBNI_POREZ_KOEFICIJENTX100Column] = value; }
            }

            /// <summary>
            /// KONTO is a string read through Value&lt;string&gt;.
            /// </summary>
            public string KONTO {
                get { return Value<string>(this, this.tableAVEKAT.KONTOColumn); }
                set { this[this.tableAVEKAT.KONTOColumn] = value; }
            }

            /// <summary>
            /// DODATNA_PRISTOJBA is decimal.
            /// </summary>
            public decimal DODATNA_PRISTOJBA {
                get { return Value<decimal>(this, this.tableAVEKAT.DODATNA_PRISTOJBAColumn); }
                set { this[this.tableAVEKAT.DODATNA_PRISTOJBAColumn] = value; }
            }

            /// <summary>
            /// SKLADISNA_POZICIJA and SIFRA_GRUPE_KONTA are strings.
            /// </summary>
            public string SKLADISNA_POZICIJA {
                get { return Value<string>(this, this.tableAVEKAT.SKLADISNA_POZICIJAColumn); }
                set { this[this.tableAVEKAT.SKLADISNA_POZICIJAColumn] = value; }
            }

            public string SIFRA_GRUPE_KONTA {
                get { return Value<string>(this, this.tableAVEKAT.SIFRA_GRUPE_KONTAColumn); }
                set { this[this.tableAVEKAT.SIFRA_GRUPE_KONTAColumn] = value; }
            }

            /// <summary>
            /// The property and column name Skladiste is mixed-case. The accessor and InitVars both
            /// use that exact spelling.
            /// </summary>
            public string Skladiste {
                get { return Value<string>(this, this.tableAVEKAT.SkladisteColumn); }
                set { this[this.tableAVEKAT.SkladisteColumn] = value; }
            }

            /// <summary>
            /// CIJENA_MP and POREZ_PNP are decimal columns separate from CIJENA.
            /// </summary>
            public decimal CIJENA_MP {
                get { return Value<decimal>(this, this.tableAVEKAT.CIJENA_MPColumn); }
                set { this[this.tableAVEKAT.CIJENA_MPColumn] = value; }
            }

            public decimal POREZ_PNP {
                get { return Value<decimal>(this, this.tableAVEKAT.POREZ_PNPColumn); }
                set { this[this.tableAVEKAT.POREZ_PNPColumn] = value; }
            }

            /// <summary>
            /// SIFRA_DRZAVE, PETAMBALAZA, SIFRA_POTNAK, ATRIBUTI, ZEMLJA_POR, CPV_OZNAKA and
            /// DOD_OPIS are all plain strings read through Value&lt;string&gt;.
            /// </summary>
            public string SIFRA_DRZAVE {
                get { return Value<string>(this, this.tableAVEKAT.SIFRA_DRZAVEColumn); }
                set { this[this.tableAVEKAT.SIFRA_DRZAVEColumn] = value; }
            }

            public string PETAMBALAZA {
                get { return Value<string>(this, this.tableAVEKAT.PETAMBALAZAColumn); }
                set { this[this.tableAVEKAT.PETAMBALAZAColumn] = value; }
            }

            public string SIFRA_POTNAK {
                get { return Value<string>(this, this.tableAVEKAT.SIFRA_POTNAKColumn); }
                set { this[this.tableAVEKAT.SIFRA_POTNAKColumn] = value; }
            }

            public string ATRIBUTI {
                get { return Value<string>(this, this.tableAVEKAT.ATRIBUTIColumn); }
                set { this[this.tableAVEKAT.ATRIBUTIColumn] = value; }
            }

            public string ZEMLJA_POR {
                get { return Value<string>(this, this.tableAVEKAT.ZEMLJA_PORColumn); }
                set { this[this.tableAVEKAT.ZEMLJA_PORColumn] = value; }
            }

            public string CPV_OZNAKA {
                get { return Value<string>(this, this.tableAVEKAT.CPV_OZNAKAColumn); }
                set { this[this.tableAVEKAT.CPV_OZNAKAColumn] = value; }
            }

            public string DOD_OPIS {
                get { return Value<string>(this, this.tableAVEKAT.DOD_OPISColumn); }
                set { this[this.tableAVEKAT.DOD_OPISColumn] = value; }
            }

            /// <summary>
            /// IsPOPKATNull is true when the POPKAT cell is DBNull. Check it before reading POPKAT
            /// when an unset name must be handled apart from an empty one.
            /// </summary>
            public bool IsPOPKATNull() {
                return this.IsNull(this.tableAVEKAT.POPKATColumn);
            }

            /// <summary>
            /// IsPOPEANNull tests the POPEAN cell for DBNull.
            /// </summary>
            public bool IsPOPEANNull() {
                return this.IsNull(this.tableAVEKAT.POPEANColumn);
            }

            /// <summary>
            /// IsPOPKAT1Null tests POPKAT1, independently of POPKAT.
            /// </summary>
            public bool IsPOPKAT1Null() {
                return this.IsNull(this.tableAVEKAT.POPKAT1Column);
            }
        }

        public partial class AVEPRODataTable : global::System.Data.TypedTableBase<AVEPRORow> {
            /// <summary>
            /// AVEPRO's first four fields, PPSSKL, PPSVRK, PPSBRD and PPKBRS, are its composite
            /// primary key, in the same order as in the constraint InitClass adds.
            /// </summary>
            private global::System.Data.DataColumn columnPPSSKL;
            private global::System.Data.DataColumn columnPPSVRK;
            private global::System.Data.DataColumn columnPPSBRD;
            /// <summary>
            /// PPKBRS is the table's only short column. It is the last part of the key, so rows
            /// that match in the three string key columns must differ in it.
            /// </summary>
            private global::System.Data.DataColumn columnPPKBRS;
            private global::System.Data.DataColumn columnPSKKAT;
            private global::System.Data.DataColumn columnVRSTA_STAVKE;
            private global::System.Data.DataColumn columnPPORAB;
            private global::System.Data.DataColumn columnPIZRAB;
            private global::System.Data.DataColumn columnPIZZAT;
            private global::System.Data.DataColumn columnPIZMAR;
            private global::System.Data.DataColumn columnPPOPNP;
            private global::System.Data.DataColumn columnPIZPNP;
            private global::System.Data.DataColumn columnPPOPOP;
            private global::System.Data.DataColumn columnPIZPOP;
            private global::System.Data.DataColumn columnPIZKOU;
            private global::System.Data.DataColumn columnPIZKOI;
            private global::System.Data.DataColumn columnPIZSTA;
            private global::System.Data.DataColumn columnPDAKNJ;
            private global::System.Data.DataColumn columnPOPVRK;
            private global::System.Data.DataColumn columnPOPBRD;
            private global::System.Data.DataColumn columnPINSTA;
            private global::System.Data.DataColumn columnPIZCJS;
            private global::System.Data.DataColumn columnPIZKOS;
            private global::System.Data.DataColumn columnPDICJN;
            private global::System.Data.DataColumn columnPOPKAT;
            private global::System.Data.DataColumn columnPINOBP;
            private global::System.Data.DataColumn columnPINUSL;
            private global::System.Data.DataColumn columnPSKTBP;
            private global::System.Data.DataColumn columnPOPJEM;
            private global::System.Data.DataColumn columnPIZMARV;
            private global::System.Data.DataColumn columnPIZCJPV;
            private global::System.Data.DataColumn columnPIZMARM;
            private global::System.Data.DataColumn columnPIZCJPM;
            private global::System.Data.DataColumn columnPIZCJSMP;
            private global::System.Data.DataColumn columnPIZCJSVP;
            private global::System.Data.DataColumn columnFAKTURNA_VRIJEDNOST;
            private global::System.Data.DataColumn columnNABAVNA_VRIJEDNOST;
            private global::System.Data.DataColumn columnPRODAJNA_VRIJEDNOST;
            private global::System.Data.DataColumn columnMALOPRODAJNA_VRIJEDNOST;
            private global::System.Data.DataColumn columnVELEPRODAJNA_VRIJEDNOST;
            private global::System.Data.DataColumn columnVEZNI_DOK;
            private global::System.Data.DataColumn columnPPOMAR;
            private global::System.Data.DataColumn columnPRIMLJENA_KOLICINA;
            private global::System.Data.DataColumn columnKOLICINA_PAK;
            private global::System.Data.DataColumn columnPIZCJPBP;
            private global::System.Data.DataColumn columnVRSTA_RABATA;
            private global::System.Data.DataColumn columnDEVIZNA_VRSTA;
            private global::System.Data.DataColumn columnDEVIZNA_CIJENA;
            private global::System.Data.DataColumn columnDEVIZNA_VRIJEDNOST;
            private global::System.Data.DataColumn columnTROSAK_STOPA;
            private global::System.Data.DataColumn columnTROSAK_CARINA;
            private global::System.Data.DataColumn columnTROSAK_SPEDICIJA;
            private global::System.Data.DataColumn columnTROSAK_PRIJEVOZ;
            private global::System.Data.DataColumn columnTROSAK_OSTALO;
            private global::System.Data.DataColumn columnTROSAK_OSTALO2;
            private global::System.Data.DataColumn columnINVENTURNA_KOLICINA;
            private global::System.Data.DataColumn columnSKLADISNA_VRIJEDNOST;
            private global::System.Data.DataColumn columnOPIS;
            private global::System.Data.DataColumn columnPIZCJN;
            private global::System.Data.DataColumn columnPIZCJP;
            private global::System.Data.DataColumn columnFAKTURNA_CIJENA;
            private global::System.Data.DataColumn columnUSKLADJENJE;
            private global::System.Data.DataColumn columnPOPKBR;
            private global::System.Data.DataColumn columnPPOMARV;
            private global::System.Data.DataColumn columnPPOMARM;
            private global::System.Data.DataColumn columnTROSAK_DOBAVLJACA;
            private global::System.Data.DataColumn columnFAKTURNA_VRIJEDNOST_UKUPNO;

            /// <summary>
            /// The public constructor leaves an empty AVEPRO table with every column InitClass adds
            /// and the four-column key in place.
            /// </summary>
            public AVEPRODataTable() {
                this.TableName = "AVEPRO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The copy constructor carries only table settings across. Column fields stay null
            /// until InitVars runs on a table that has the columns.
            /// </summary>
            internal AVEPRODataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// These accessors return the DataColumn objects that AVEPRORow uses. Each is null
            /// until InitClass or InitVars has assigned it.
            /// </summary>
            public global::System.Data.DataColumn PPSSKLColumn { get { return this.columnPPSSKL; } }
            public global::System.Data.DataColumn PPSVRKColumn { get { return this.columnPPSVRK; } }
            public global::System.Data.DataColumn PPSBRDColumn { get { return this.columnPPSBRD; } }
            public global::System.Data.DataColumn PPKBRSColumn { get { return this.columnPPKBRS; } }
            public global::System.Data.DataColumn PSKKATColumn { get { return this.columnPSKKAT; } }
            public global::System.Data.DataColumn VRSTA_STAVKEColumn { get { return this.columnVRSTA_STAVKE; } }
            public global::System.Data.DataColumn PPORABColumn { get { return this.columnPPORAB; } }
            public global::System.Data.DataColumn PIZRABColumn { get { return this.columnPIZRAB; } }
            public global::System.Data.DataColumn PIZZATColumn { get { return this.columnPIZZAT; } }
            public global::System.Data.DataColumn PIZMARColumn { get { return this.columnPIZMAR; } }
            public global::System.Data.DataColumn PPOPNPColumn { get { return this.columnPPOPNP; } }
            public global::System.Data.DataColumn PIZPNPColumn { get { return this.columnPIZPNP; } }
            public global::System.Data.DataColumn PPOPOPColumn { get { return this.columnPPOPOP; } }
            public global::System.Data.DataColumn PIZPOPColumn { get { return this.columnPIZPOP; } }
            public global::System.Data.DataColumn PIZKOUColumn { get { return this.columnPIZKOU; } }
            public global::System.Data.DataColumn PIZKOIColumn { get { return this.columnPIZKOI; } }
            public global::System.Data.DataColumn PIZSTAColumn { get { return this.columnPIZSTA; } }
            public global::System.Data.DataColumn PDAKNJColumn { get { return this.columnPDAKNJ; } }
            public global::System.Data.DataColumn POPVRKColumn { get { return this.columnPOPVRK; } }
            public global::System.Data.DataColumn POPBRDColumn { get { return this.columnPOPBRD; } }
            public global::System.Data.DataColumn PINSTAColumn { get { return this.columnPINSTA; } }
            public global::System.Data.DataColumn PIZCJSColumn { get { return this.columnPIZCJS; } }
            public global::System.Data.DataColumn PIZKOSColumn { get { return this.columnPIZKOS; } }
            public global::System.Data.DataColumn PDICJNColumn { get { return this.columnPDICJN; } }
            public global::System.Data.DataColumn POPKATColumn { get { return this.columnPOPKAT; } }
            public global::System.Data.DataColumn PINOBPColumn { get { return this.columnPINOBP; } }
            public global::System.Data.DataColumn PINUSLColumn { get { return this.columnPINUSL; } }
            public global::System.Data.DataColumn PSKTBPColumn { get { return this.columnPSKTBP; } }
            public global::System.Data.DataColumn POPJEMColumn { get { return this.columnPOPJEM; } }
            public global::System.Data.DataColumn PIZMARVColumn { get { return this.columnPIZMARV; } }
            public global::System.Data.DataColumn PIZCJPVColumn { get { return this.columnPIZCJPV; } }
            public global::System.Data.DataColumn PIZMARMColumn { get { return this.columnPIZMARM; } }
            public global::System.Data.DataColumn PIZCJPMColumn { get { return this.columnPIZCJPM; } }
            public global::System.Data.DataColumn PIZCJSMPColumn { get { return this.columnPIZCJSMP; } }
            public global::System.Data.DataColumn PIZCJSVPColumn { get { return this.columnPIZCJSVP; } }
            public global::System.Data.DataColumn FAKTURNA_VRIJEDNOSTColumn { get { return this.columnFAKTURNA_VRIJEDNOST; } }
            public global::System.Data.DataColumn NABAVNA_VRIJEDNOSTColumn { get { return this.columnNABAVNA_VRIJEDNOST; } }
            public global::System.Data.DataColumn PRODAJNA_VRIJEDNOSTColumn { get { return this.columnPRODAJNA_VRIJEDNOST; } }
            public global::System.Data.DataColumn MALOPRODAJNA_VRIJEDNOSTColumn { get { return this.columnMALOPRODAJNA_VRIJEDNOST; } }
            public global::System.Data.DataColumn VELEPRODAJNA_VRIJEDNOSTColumn { get { return this.columnVELEPRODAJNA_VRIJEDNOST; } }
            public global::System.Data.DataColumn VEZNI_DOKColumn { get { return this.columnVEZNI_DOK; } }
            public global::System.Data.DataColumn PPOMARColumn { get { return this.columnPPOMAR; } }
            public global::System.Data.DataColumn PRIMLJENA_KOLICINAColumn { get { return this.columnPRIMLJENA_KOLICINA; } }
            public global::System.Data.DataColumn KOLICINA_PAKColumn { get { return this.columnKOLICINA_PAK; } }
            public global::System.Data.DataColumn PIZCJPBPColumn { get { return this.columnPIZCJPBP; } }
            public global::System.Data.DataColumn VRSTA_RABATAColumn { get { return this.columnVRSTA_RABATA; } }
            public global::System.Data.DataColumn DEVIZNA_VRSTAColumn { get { return this.columnDEVIZNA_VRSTA; } }
            public global::System.Data.DataColumn DEVIZNA_CIJENAColumn { get { return this.columnDEVIZNA_CIJENA; } }
            public global::System.Data.DataColumn DEVIZNA_VRIJEDNOSTColumn { get { return this.columnDEVIZNA_VRIJEDNOST; } }
            public global::System.Data.DataColumn TROSAK_STOPAColumn { get { return this.columnTROSAK_STOPA; } }
            public global::System.Data.DataColumn TROSAK_CARINAColumn { get { return this.columnTROSAK_CARINA; } }
            public global::System.Data.DataColumn TROSAK_SPEDICIJAColumn { get { return this.columnTROSAK_SPEDICIJA; } }
            public global::System.Data.DataColumn TROSAK_PRIJEVOZColumn { get { return this.columnTROSAK_PRIJEVOZ; } }
            public global::System.Data.DataColumn TROSAK_OSTALOColumn { get { return this.columnTROSAK_OSTALO; } }
            public global::System.Data.DataColumn TROSAK_OSTALO2Column { get { return this.columnTROSAK_OSTALO2; } }
            public global::System.Data.DataColumn INVENTURNA_KOLICINAColumn { get { return this.columnINVENTURNA_KOLICINA; } }
            public global::System.Data.DataColumn SKLADISNA_VRIJEDNOSTColumn { get { return this.columnSKLADISNA_VRIJEDNOST; } }
            public global::System.Data.DataColumn OPISColumn { get { return this.columnOPIS; } }
            public global::System.Data.DataColumn PIZCJNColumn { get { return this.columnPIZCJN; } }
            public global::System.Data.DataColumn PIZCJPColumn { get { return this.columnPIZCJP; } }
            public global::System.Data.DataColumn FAKTURNA_CIJENAColumn { get { return this.columnFAKTURNA_CIJENA; } }
            public global::System.Data.DataColumn USKLADJENJEColumn { get { return this.columnUSKLADJENJE; } }
            public global::System.Data.DataColumn POPKBRColumn { get { return this.columnPOPKBR; } }
            public global::System.Data.DataColumn PPOMARVColumn { get { return this.columnPPOMARV; } }
            public global::System.Data.DataColumn PPOMARMColumn { get { return this.columnPPOMARM; } }
            public global::System.Data.DataColumn TROSAK_DOBAVLJACAColumn { get { return this.columnTROSAK_DOBAVLJACA; } }
            public global::System.Data.DataColumn FAKTURNA_VRIJEDNOST_UKUPNOColumn { get { return this.columnFAKTURNA_VRIJEDNOST_UKUPNO; } }

            /// <summary>
            /// Count is Rows.Count, so rows marked Deleted but not yet accepted are included.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Rows are cast to AVEPRORow by position. DataRowCollection throws
            /// IndexOutOfRangeException past the end.
            /// </summary>
            public AVEPRORow this[int index] { get { return ((AVEPRORow)(this.Rows[index])); } }

            /// <summary>
            /// AddAVEPRORow goes through Rows.Add. All four key columns must be set, and the
            /// combination must be new. For example, ("S1","V1","B1",1) and ("S1","V1","B1",2) can
            /// both be added, but a second ("S1","V1","B1",1) throws ConstraintException.
            /// </summary>
            public void AddAVEPRORow(AVEPRORow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// InitVars re-binds every AVEPRO column field by exact name. A renamed column in the
            /// schema leaves its field null.
            /// </summary>
            internal void InitVars() {
                this.columnPPSSKL = base.Columns["PPSSKL"];
                this.columnPPSVRK = base.Columns["PPSVRK"];
                this.columnPPSBRD = base.Columns["PPSBRD"];
                this.columnPPKBRS = base.Columns["PPKBRS"];
                this.columnPSKKAT = base.Columns["PSKKAT"];
                this.columnVRSTA_STAVKE = base.Columns["VRSTA_STAVKE"];
                this.columnPPORAB = base.Columns["PPORAB"];
                this.columnPIZRAB = base.Columns["PIZRAB"];
                this.columnPIZZAT = base.Columns["PIZZAT"];
                this.columnPIZMAR = base.Columns["PIZMAR"];
                this.columnPPOPNP = base.Columns["PPOPNP"];
                this.columnPIZPNP = base.Columns["PIZPNP"];
                this.columnPPOPOP = base.Columns["PPOPOP"];
                this.columnPIZPOP = base.Columns["PIZPOP"];
                this.columnPIZKOU = base.Columns["PIZKOU"];
                this.columnPIZKOI = base.Columns["PIZKOI"];
                this.columnPIZSTA = base.Columns["PIZSTA"];
                this.columnPDAKNJ = base.Columns["PDAKNJ"];
                this.columnPOPVRK = base.Columns["POPVRK"];
                this.columnPOPBRD = base.Columns["POPBRD"];
                this.columnPINSTA = base.Columns["PINSTA"];
                this.columnPIZCJS = base.Columns["PIZCJS"];
                this.columnPIZKOS = base.Columns["PIZKOS"];
                this.columnPDICJN = base.Columns["PDICJN"];
                this.columnPOPKAT = base.Columns["POPKAT"];
                this.columnPINOBP = base.Columns["PINOBP"];
                this.columnPINUSL = base.Columns["PINUSL"];
                this.columnPSKTBP = base.Columns["PSKTBP"];
                this.columnPOPJEM = base.Columns["POPJEM"];
                this.columnPIZMARV = base.Columns["PIZMARV"];
                this.columnPIZCJPV = base.Columns["PIZCJPV"];
                this.columnPIZMARM = base.Columns["PIZMARM"];
                this.columnPIZCJPM = base.Columns["PIZCJPM"];
                this.columnPIZCJSMP = base.Columns["PIZCJSMP"];
                this.columnPIZCJSVP = base.Columns["PIZCJSVP"];
                this.columnFAKTURNA_VRIJEDNOST = base.Columns["FAKTURNA_VRIJEDNOST"];
                this.columnNABAVNA_VRIJEDNOST = base.Columns["NABAVNA_VRIJEDNOST"];
                this.columnPRODAJNA_VRIJEDNOST = base.Columns["PRODAJNA_VRIJEDNOST"];
                this.columnMALOPRODAJNA_VRIJEDNOST = base.Columns["MALOPRODAJNA_VRIJEDNOST"];
                this.columnVELEPRODAJNA_VRIJEDNOST = base.Columns["VELEPRODAJNA_VRIJEDNOST"];
                this.columnVEZNI_DOK = base.Columns["VEZNI_DOK"];
                this.columnPPOMAR = base.Columns["PPOMAR"];
                this.columnPRIMLJENA_KOLICINA = base.Columns["PRIMLJENA_KOLICINA"];
                this.columnKOLICINA_PAK = base.Columns["KOLICINA_PAK"];
                this.columnPIZCJPBP = base.Columns["PIZCJPBP"];
                this.columnVRSTA_RABATA = base.Columns["VRSTA_RABATA"];
                this.columnDEVIZNA_VRSTA = base.Columns["DEVIZNA_VRSTA"];
                this.columnDEVIZNA_CIJENA = base.Columns["DEVIZNA_CIJENA"];
                this.columnDEVIZNA_VRIJEDNOST = base.Columns["DEVIZNA_VRIJEDNOST"];
                this.columnTROSAK_STOPA = base.Columns["TROSAK_STOPA"];
                this.columnTROSAK_CARINA = base.Columns["TROSAK_CARINA"];
                this.columnTROSAK_SPEDICIJA = base.Columns["TROSAK_SPEDICIJA"];
                this.columnTROSAK_PRIJEVOZ = base.Columns["TROSAK_PRIJEVOZ"];
                this.columnTROSAK_OSTALO = base.Columns["TROSAK_OSTALO"];
                this.columnTROSAK_OSTALO2 = base.Columns["TROSAK_OSTALO2"];
                this.columnINVENTURNA_KOLICINA = base.Columns["INVENTURNA_KOLICINA"];
                this.columnSKLADISNA_VRIJEDNOST = base.Columns["SKLADISNA_VRIJEDNOST"];
                this.columnOPIS = base.Columns["OPIS"];
                this.columnPIZCJN = base.Columns["PIZCJN"];
                this.columnPIZCJP = base.Columns["PIZCJP"];
                this.columnFAKTURNA_CIJENA = base.Columns["FAKTURNA_CIJENA"];
                this.columnUSKLADJENJE = base.Columns["USKLADJENJE"];
                this.columnPOPKBR = base.Columns["POPKBR"];
                this.columnPPOMARV = base.Columns["PPOMARV"];
                this.columnPPOMARM = base.Columns["PPOMARM"];
                this.columnTROSAK_DOBAVLJACA = base.Columns["TROSAK_DOBAVLJACA"];
                this.columnFAKTURNA_VRIJEDNOST_UKUPNO = base.Columns["FAKTURNA_VRIJEDNOST_UKUPNO"];
            }

            /// <summary>
            /// InitClass adds the columns in declaration order, which fixes their ordinals. Most
            /// are decimal; PPKBRS is short, PDAKNJ is DateTime, and the key, code and text columns
            /// are strings.
            /// </summary>
            private void InitClass() {
                base.Columns.Add(this.columnPPSSKL = new global::System.Data.DataColumn("PPSSKL", typeof(string)));
                base.Columns.Add(this.columnPPSVRK = new global::System.Data.DataColumn("PPSVRK", typeof(string)));
                base.Columns.Add(this.columnPPSBRD = new global::System.Data.DataColumn("PPSBRD", typeof(string)));
                // typeof(short) means PPKBRS stores Int16. The row getter can then unbox it with a
                // short cast, and values outside -32768 to 32767 cannot be stored.
                base.Columns.Add(this.columnPPKBRS = new global::System.Data.DataColumn("PPKBRS", typeof(short)));
                base.Columns.Add(this.columnPSKKAT = new global::System.Data.DataColumn("PSKKAT", typeof(string)));
                base.Columns.Add(this.columnVRSTA_STAVKE = new global::System.Data.DataColumn("VRSTA_STAVKE", typeof(string)));
                base.Columns.Add(this.columnPPORAB = new global::System.Data.DataColumn("PPORAB", typeof(decimal)));
                base.Columns.Add(this.columnPIZRAB = new global::System.Data.DataColumn("PIZRAB", typeof(decimal)));
                base.Columns.Add(this.columnPIZZAT = new global::System.Data.DataColumn("PIZZAT", typeof(decimal)));
                base.Columns.Add(this.columnPIZMAR = new global::System.Data.DataColumn("PIZMAR", typeof(decimal)));
                base.Columns.Add(this.columnPPOPNP = new global::System.Data.DataColumn("PPOPNP", typeof(decimal)));
                base.Columns.Add(this.columnPIZPNP = new global::System.Data.DataColumn("PIZPNP", typeof(decimal)));
                base.Columns.Add(this.columnPPOPOP = new global::System.Data.DataColumn("PPOPOP", typeof(decimal)));
                base.Columns.Add(this.columnPIZPOP = new global::System.Data.DataColumn("PIZPOP", typeof(decimal)));
                base.Columns.Add(this.columnPIZKOU = new global::System.Data.DataColumn("PIZKOU", typeof(decimal)));
                base.Columns.Add(this.columnPIZKOI = new global::System.Data.DataColumn("PIZKOI", typeof(decimal)));
                base.Columns.Add(this.columnPIZSTA = new global::System.Data.DataColumn("PIZSTA", typeof(decimal)));
                // PDAKNJ is the only DateTime column in AVEPRO.
                base.Columns.Add(this.columnPDAKNJ = new global::System.Data.DataColumn("PDAKNJ", typeof(global::System.DateTime)));
                base.Columns.Add(this.columnPOPVRK = new global::System.Data.DataColumn("POPVRK", typeof(string)));
                base.Columns.Add(this.columnPOPBRD = new global::System.Data.DataColumn("POPBRD", typeof(string)));
                base.Columns.Add(this.columnPINSTA = new global::System.Data.DataColumn("PINSTA", typeof(string)));
                base.Columns.Add(this.columnPIZCJS = new global::System.Data.DataColumn("PIZCJS", typeof(decimal)));
                base.Columns.Add(this.columnPIZKOS = new global::System.Data.DataColumn("PIZKOS", typeof(decimal)));
                base.Columns.Add(this.columnPDICJN = new global::System.Data.DataColumn("PDICJN", typeof(decimal)));
                base.Columns.Add(this.columnPOPKAT = new global::System.Data.DataColumn("POPKAT", typeof(string)));
                base.Columns.Add(this.columnPINOBP = new global::System.Data.DataColumn("PINOBP", typeof(string)));
                base.Columns.Add(this.columnPINUSL = new global::System.Data.DataColumn("PINUSL", typeof(string)));
                base.Columns.Add(this.columnPSKTBP = new global::System.Data.DataColumn("PSKTBP", typeof(string)));
                base.Columns.Add(this.columnPOPJEM = new global::System.Data.DataColumn("POPJEM", typeof(string)));
                base.Columns.Add(this.columnPIZMARV = new global::System.Data.DataColumn("PIZMARV", typeof(decimal)));
                base.Columns.Add(this.columnPIZCJPV = new global::System.Data.DataColumn("PIZCJPV", typeof(decimal)));
                base.Columns.Add(this.columnPIZMARM = new global::System.Data.DataColumn("PIZMARM", typeof(decimal)));
                base.Columns.Add(this.columnPIZCJPM = new global::System.Data.DataColumn("PIZCJPM", typeof(decimal)));
                base.Columns.Add(this.columnPIZCJSMP = new global::System.Data.DataColumn("PIZCJSMP", typeof(decimal)));
                base.Columns.Add(this.columnPIZCJSVP = new global::System.Data.DataColumn("PIZCJSVP", typeof(decimal)));
                base.Columns.Add(this.columnFAKTURNA_VRIJEDNOST = new global::System.Data.DataColumn("FAKTURNA_VRIJEDNOST", typeof(decimal)));
                base.Columns.Add(this.columnNABAVNA_VRIJEDNOST = new global::System.Data.DataColumn("NABAVNA_VRIJEDNOST", typeof(decimal)));
                base.Columns.Add(this.columnPRODAJNA_VRIJEDNOST = new global::System.Data.DataColumn("PRODAJNA_VRIJEDNOST", typeof(decimal)));
                base.Columns.Add(this.columnMALOPRODAJNA_VRIJEDNOST = new global::System.Data.DataColumn("MALOPRODAJNA_VRIJEDNOST", typeof(decimal)));
                base.Columns.Add(this.columnVELEPRODAJNA_VRIJEDNOST = new global::System.Data.DataColumn("VELEPRODAJNA_VRIJEDNOST", typeof(decimal)));
                base.Columns.Add(this.columnVEZNI_DOK = new global::System.Data.DataColumn("VEZNI_DOK", typeof(string)));
                base.Columns.Add(this.columnPPOMAR = new global::System.Data.DataColumn("PPOMAR", typeof(decimal)));
                base.Columns.Add(this.columnPRIMLJENA_KOLICINA = new global::System.Data.DataColumn("PRIMLJENA_KOLICINA", typeof(decimal)));
                base.Columns.Add(this.columnKOLICINA_PAK = new global::System.Data.DataColumn("KOLICINA_PAK", typeof(decimal)));
                base.Columns.Add(this.columnPIZCJPBP = new global::System.Data.DataColumn("PIZCJPBP", typeof(decimal)));
                base.Columns.Add(this.columnVRSTA_RABATA = new global::System.Data.DataColumn("VRSTA_RABATA", typeof(string)));
                base.Columns.Add(this.columnDEVIZNA_VRSTA = new global::System.Data.DataColumn("DEVIZNA_VRSTA", typeof(string)));
                base.Columns.Add(this.columnDEVIZNA_CIJENA = new global::System.Data.DataColumn("DEVIZNA_CIJENA", typeof(decimal)));
                base.Columns.Add(this.columnDEVIZNA_VRIJEDNOST = new global::System.Data.DataColumn("DEVIZNA_VRIJEDNOST", typeof(decimal)));
                base.Columns.Add(this.columnTROSAK_STOPA = new global::System.Data.DataColumn("TROSAK_STOPA", typeof(decimal)));
                base.Columns.Add(this.columnTROSAK_CARINA = new global::System.Data.DataColumn("TROSAK_CARINA", typeof(decimal)));
                base.Columns.Add(this.columnTROSAK_SPEDICIJA = new global::System.Data.DataColumn("TROSAK_SPEDICIJA", typeof(decimal)));
                base.Columns.Add(this.columnTROSAK_PRIJEVOZ = new global::System.Data.DataColumn("TROSAK_PRIJEVOZ", typeof(decimal)));
                base.Columns.Add(this.columnTROSAK_OSTALO = new global::System.Data.DataColumn("TROSAK_OSTALO", typeof(decimal)));
                base.Columns.Add(this.columnTROSAK_OSTALO2 = new global::System.Data.DataColumn("TROSAK_OSTALO2", typeof(decimal)));
                base.Columns.Add(this.columnINVENTURNA_KOLICINA = new global::System.Data.DataColumn("INVENTURNA_KOLICINA", typeof(decimal)));
                base.Columns.Add(this.columnSKLADISNA_VRIJEDNOST = new global::System.Data.DataColumn("SKLADISNA_VRIJEDNOST", typeof(decimal)));
                base.Columns.Add(this.columnOPIS = new global::System.Data.DataColumn("OPIS", typeof(string)));
                base.Columns.Add(this.columnPIZCJN = new global::System.Data.DataColumn("PIZCJN", typeof(decimal)));
                base.Columns.Add(this.columnPIZCJP = new global::System.Data.DataColumn("PIZCJP", typeof(decimal)));
                base.Columns.Add(this.columnFAKTURNA_CIJENA = new global::System.Data.DataColumn("FAKTURNA_CIJENA", typeof(decimal)));
                base.Columns.Add(this.columnUSKLADJENJE = new global::System.Data.DataColumn("USKLADJENJE", typeof(decimal)));
                base.Columns.Add(this.columnPOPKBR = new global::System.Data.DataColumn("POPKBR", typeof(string)));
                base.Columns.Add(this.columnPPOMARV = new global::System.Data.DataColumn("PPOMARV", typeof(decimal)));
                base.Columns.Add(this.columnPPOMARM = new global::System.Data.DataColumn("PPOMARM", typeof(decimal)));
                base.Columns.Add(this.columnTROSAK_DOBAVLJACA = new global::System.Data.DataColumn("TROSAK_DOBAVLJACA", typeof(decimal)));
                base.Columns.Add(this.columnFAKTURNA_VRIJEDNOST_UKUPNO = new global::System.Data.DataColumn("FAKTURNA_VRIJEDNOST_UKUPNO", typeof(decimal)));
                // This constraint, flagged as primary key, sets PrimaryKey to the four columns in
                // this order. Rows.Find therefore takes four values in the same order, for example
                // Find(new object[] { "S1", "V1", "B1", (short)1 }).
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPPSSKL, this.columnPPSVRK, this.columnPPSBRD, this.columnPPKBRS}, true));
                // The four key columns reject DBNull. A row missing any of them fails on Rows.Add
                // with NoNullAllowedException.
                this.columnPPSSKL.AllowDBNull = false;
                this.columnPPSVRK.AllowDBNull = false;
                this.columnPPSBRD.AllowDBNull = false;
                this.columnPPKBRS.AllowDBNull = false;
            }

            /// <summary>
            /// NewAVEPRORow returns a detached row. Its key cells are DBNull until assigned, so the
            /// key getters below throw on it until set.
            /// </summary>
            public AVEPRORow NewAVEPRORow() {
                return ((AVEPRORow)(this.NewRow()));
            }

            /// <summary>
            /// Returning AVEPRORow makes every AVEPRO row the typed class that the indexer and
            /// NewAVEPRORow cast to.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AVEPRORow(builder);
            }

            /// <summary>
            /// GetRowType matches the class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(AVEPRORow);
            }
        }

        public partial class AVEPRORow : global::System.Data.DataRow {
            /// <summary>
            /// tableAVEPRO is cached at construction so each property reaches its DataColumn
            /// without recasting Table.
            /// </summary>
            private AVEPRODataTable tableAVEPRO;

            /// <summary>
            /// Table is valid only after base(rb) has attached the row, which is why the cast
            /// follows the base call.
            /// </summary>
            internal AVEPRORow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableAVEPRO = ((AVEPRODataTable)(this.Table));
            }

            /// <summary>
            /// The key columns PPSSKL, PPSVRK and PPSBRD are read with direct casts. They are
            /// non-null in the table, but on a detached row without a value each cast throws
            /// InvalidCastException.
            /// </summary>
            public string PPSSKL {
                get { return ((string)(this[this.tableAVEPRO.PPSSKLColumn])); }
                // Changing a key column of a row already in the table is checked against the
                // primary key right away. Outside BeginEdit, a value that duplicates another row's
                // full key throws ConstraintException.
                set { this[this.tableAVEPRO.PPSSKLColumn] = value; }
            }

            public string PPSVRK {
                get { return ((string)(this[this.tableAVEPRO.PPSVRKColumn])); }
                set { this[this.tableAVEPRO.PPSVRKColumn] = value; }
            }

            public string PPSBRD {
                get { return ((string)(this[this.tableAVEPRO.PPSBRDColumn])); }
                set { this[this.tableAVEPRO.PPSBRDColumn] = value; }
            }

            /// <summary>
            /// PPKBRS unboxes the stored Int16 directly. The setter takes a short, so an int
            /// variable needs an explicit cast, such as (short)3.
            /// </summary>
            public short PPKBRS {
                get { return ((short)(this[this.tableAVEPRO.PPKBRSColumn])); }
                set { this[this.tableAVEPRO.PPKBRSColumn] = value; }
            }

            /// <summary>
            /// PSKKAT reads through Value&lt;string&gt;.
            /// </summary>
            public string PSKKAT {
                get { return Value<string>(this, this.tableAVEPRO.PSKKATColumn); }
                set { this[this.tableAVEPRO.PSKKATColumn] = value; }
            }

            /// <summary>
            /// VRSTA_STAVKE is a string read through Value&lt;string&gt;.
            /// </summary>
            public string VRSTA_STAVKE {
                get { return Value<string>(this, this.tableAVEPRO.VRSTA_STAVKEColumn); }
                set { this[this.tableAVEPRO.VRSTA_STAVKEColumn] = value; }
            }

            /// <summary>
            /// PPORAB and PIZRAB are separate decimal columns. The row stores what each setter is
            /// given and derives neither from the other.
            /// </summary>
            public decimal PPORAB {
                get { return Value<decimal>(this, this.tableAVEPRO.PPORABColumn); }
                set { this[this.tableAVEPRO.PPORABColumn] = value; }
            }

            public decimal PIZRAB {
                get { return Value<decimal>(this, this.tableAVEPRO.PIZRABColumn); }
                set { this[this.tableAVEPRO.PIZRABColumn] = value; }
            }

            /// <summary>
            /// PIZZAT and PIZMAR are independent decimals read through Value&lt;decimal&gt;.
            /// </summary>
            public decimal PIZZAT {
                get { return Value<decimal>(this, this.tableAVEPRO.PIZZATColumn); }
                set { this[this.tableAVEPRO.PIZZATColumn] = value; }
            }

            public decimal PIZMAR {
                get { return Value<decimal>(this, this.tableAVEPRO.PIZMARColumn); }
                set { this[this.tableAVEPRO.PIZMARColumn] = value; }
            }

            /// <summary>
            /// PPOPNP and PIZPNP, and after them PPOPOP and PIZPOP, are further independent decimal
            /// pairs. No setter updates another column.
            /// </summary>
            public decimal PPOPNP {
                get { return Value<decimal>(this, this.tableAVEPRO.PPOPNPColumn); }
                set { this[this.tableAVEPRO.PPOPNPColumn] = value; }
            }

            public decimal PIZPNP {
                get { return Value<decimal>(this, this.tableAVEPRO.PIZPNPColumn); }
                set { this[this.tableAVEPRO.PIZPNPColumn] = value; }
            }

            public decimal PPOPOP {
                get { return Value<decimal>(this, this.tableAVEPRO.PPOPOPColumn); }
                set { this[this.tableAVEPRO.PPOPOPColumn] = value; }
            }

            public decimal PIZPOP {
                get { return Value<decimal>(this, this.tableAVEPRO.PIZPOPColumn); }
                set { this[this.tableAVEPRO.PIZPOPColumn] = value; }
            }

            /// <summary>
            /// PIZKOU, PIZKOI and PIZSTA are separate decimal cells read through
            /// Value&lt;decimal&gt;.
            /// </summary>
            public decimal PIZKOU {
                get { return Value<decimal>(this, this.tableAVEPRO.PIZKOUColumn); }
                set { this[this.tableAVEPRO.PIZKOUColumn] = value; }
            }

            public decimal PIZKOI {
                get { return Value<decimal>(this, this.tableAVEPRO.PIZKOIColumn); }
                set { this[this.tableAVEPRO.PIZKOIColumn] = value; }
            }

            public decimal PIZSTA {
                get { return Value<decimal>(this, this.tableAVEPRO.PIZSTAColumn); }
                set { this[this.tableAVEPRO.PIZSTAColumn] = value; }
            }

            /// <summary>
            /// PDAKNJ is read through Value&lt;DateTime&gt;. Its setter stores the DateTime without
            /// conversion.
            /// </summary>
            public global::System.DateTime PDAKNJ {
                get { return Value<global::System.DateTime>(this, this.tableAVEPRO.PDAKNJColumn); }
                set { this[this.tableAVEPRO.PDAKNJColumn] = value; }
            }

            /// <summary>
            /// POPVRK, POPBRD and PINSTA are string columns read through Value&lt;string&gt;.
            /// </summary>
            public string POPVRK {
                get { return Value<string>(this, this.tableAVEPRO.POPVRKColumn); }
                set { this[this.tableAVEPRO.POPVRKColumn] = value; }
            }

            public string POPBRD {
                get { return Value<string>(this, this.tableAVEPRO.POPBRDColumn); }
                set { this[this.tableAVEPRO.POPBRDColumn] = value; }
            }

            public string PINSTA {
                get { return Value<string>(this, this.tableAVEPRO.PINSTAColumn); }
                set { this[this.tableAVEPRO.PINSTAColumn] = value; }
            }

            /// <summary>
            /// PIZCJS, PIZKOS and PDICJN are decimals.
            /// </summary>
            public decimal PIZCJS {
                get { return Value<decimal>(this, this.tableAVEPRO.PIZCJSColumn); }
                set { this[this.tableAVEPRO.PIZCJSColumn] = value; }
            }

            public decimal PIZKOS {
                get { return Value<decimal>(this, this.tableAVEPRO.PIZKOSColumn); }
                set { this[this.tableAVEPRO.PIZKOSColumn] = value; }
            }

            public decimal PDICJN {
                get { return Value<decimal>(this, this.tableAVEPRO.PDICJNColumn); }
                set { this[this.tableAVEPRO.PDICJNColumn] = value; }
            }

            /// <summary>
            /// POPKAT, PINOBP, PINUSL, PSKTBP and POPJEM are strings read through
            /// Value&lt;string&gt;.
            /// </summary>
            public string POPKAT {
                get { return Value<string>(this, this.tableAVEPRO.POPKATColumn); }
                set { this[this.tableAVEPRO.POPKATColumn] = value; }
            }

            public string PINOBP {
                get { return Value<string>(this, this.tableAVEPRO.PINOBPColumn); }
                set { this[this.tableAVEPRO.PINOBPColumn] = value; }
            }

            public string PINUSL {
                get { return Value<string>(this, this.tableAVEPRO.PINUSLColumn); }
                set { this[this.tableAVEPRO.PINUSLColumn] = value; }
            }

            public string PSKTBP {
                get { return Value<string>(this, this.tableAVEPRO.PSKTBPColumn); }
                set { this[this.tableAVEPRO.PSKTBPColumn] = value; }
            }

            public string POPJEM {
                get { return Value<string>(this, this.tableAVEPRO.POPJEMColumn); }
                set { this[this.tableAVEPRO.POPJEMColumn] = value; }
            }

            /// <summary>
            /// PIZMARV, PIZCJPV, PIZMARM and PIZCJPM are four separate decimal columns. The V and M
            /// suffixed pairs are stored independently of each other.
            /// </summary>
            public decimal PIZMARV {
                get { return Value<decimal>(this, this.tableAVEPRO.PIZMARVColumn); }
                set { this[this.tableAVEPRO.PIZMARVColumn] = value; }
            }

            public decimal PIZCJPV {
                get { return Value<decimal>(this, this.tableAVEPRO.PIZCJPVColumn); }
                set { this[this.tableAVEPRO.PIZCJPVColumn] = value; }
            }

            public decimal PIZMARM {
                get { return Value<decimal>(this, this.tableAVEPRO.PIZMARMColumn); }
                set { this[this.tableAVEPRO.PIZMARMColumn] = value; }
            }

            public decimal PIZCJPM {
                get { return Value<decimal>(this, this.tableAVEPRO.PIZCJPMColumn); }
                set { this[this.tableAVEPRO.PIZCJPMColumn] = value; }
            }

            /// <summary>
            /// PIZCJSMP and PIZCJSVP are decimals distinct from PIZCJS.
            /// </summary>
            public decimal PIZCJSMP {
                get { return Value<decimal>(this, this.tableAVEPRO.PIZCJSMPColumn); }
                set { this[this.tableAVEPRO.PIZCJSMPColumn] = value; }
            }

            public decimal PIZCJSVP {
                get { return Value<decimal>(this, this.tableAVEPRO.PIZCJSVPColumn); }
                set { this[this.tableAVEPRO.PIZCJSVPColumn] = value; }
            }

            /// <summary>
            /// The five _VRIJEDNOST columns (FAKTURNA, NABAVNA, PRODAJNA, MALOPRODAJNA,
            /// VELEPRODAJNA) are independent decimals. Their values come from whatever code sets
            /// them, not from this class.
            /// </summary>
            public decimal FAKTURNA_VRIJEDNOST {
                get { return Value<decimal>(this, this.tableAVEPRO.FAKTURNA_VRIJEDNOSTColumn); }
                set { this[this.tableAVEPRO.FAKTURNA_VRIJEDNOSTColumn] = value; }
            }

            public decimal NABAVNA_VRIJEDNOST {
                get { return Value<decimal>(this, this.tableAVEPRO.NABAVNA_VRIJEDNOSTColumn); }
                set { this[this.tableAVEPRO.NABAVNA_VRIJEDNOSTColumn] = value; }
            }

            public decimal PRODAJNA_VRIJEDNOST {
                get { return Value<decimal>(this, this.tableAVEPRO.PRODAJNA_VRIJEDNOSTColumn); }
                set { this[this.tableAVEPRO.PRODAJNA_VRIJEDNOSTColumn] = value; }
            }

            public decimal MALOPRODAJNA_VRIJEDNOST {
                get { return Value<decimal>(this, this.tableAVEPRO.MALOPRODAJNA_VRIJEDNOSTColumn); }
                set { this[this.tableAVEPRO.MALOPRODAJNA_VRIJEDNOSTColumn] = value; }
            }

            public decimal VELEPRODAJNA_VRIJEDNOST {
                get { return Value<decimal>(this, this.tableAVEPRO.VELEPRODAJNA_VRIJEDNOSTColumn); }
                set { this[this.tableAVEPRO.VELEPRODAJNA_VRIJEDNOSTColumn] = value; }
            }

            /// <summary>
            /// VEZNI_DOK is a string column.
            /// </summary>
            public string VEZNI_DOK {
                get { return Value<string>(this, this.tableAVEPRO.VEZNI_DOKColumn); }
                set { this[this.tableAVEPRO.VEZNI_DOKColumn] = value; }
            }

            /// <summary>
            /// PPOMAR is a decimal, separate from the PPOMARV and PPOMARM columns near the end of
            /// the row.
            /// </summary>
            public decimal PPOMAR {
                get { return Value<decimal>(this, this.tableAVEPRO.PPOMARColumn); }
                set { this[this.tableAVEPRO.PPOMARColumn] = value; }
            }

            /// <summary>
            /// PRIMLJENA_KOLICINA and KOLICINA_PAK are decimals read through Value&lt;decimal&gt;.
            /// </summary>
            public decimal PRIMLJENA_KOLICINA {
                get { return Value<decimal>(this, this.tableAVEPRO.PRIMLJENA_KOLICINAColumn); }
                set { this[this.tableAVEPRO.PRIMLJENA_KOLICINAColumn] = value; }
            }

            public decimal KOLICINA_PAK {
                get { return Value<decimal>(this, this.tableAVEPRO.KOLICINA_PAKColumn); }
                set { this[this.tableAVEPRO.KOLICINA_PAKColumn] = value; }
            }

            /// <summary>
            /// PIZCJPBP is a decimal.
            /// </summary>
            public decimal PIZCJPBP {
                get { return Value<decimal>(this, this.tableAVEPRO.PIZCJPBPColumn); }
                set { this[this.tableAVEPRO.PIZCJPBPColumn] = value; }
            }

            /// <summary>
            /// VRSTA_RABATA and DEVIZNA_VRSTA are strings.
            /// </summary>
            public string VRSTA_RABATA {
                get { return Value<string>(this, this.tableAVEPRO.VRSTA_RABATAColumn); }
                set { this[this.tableAVEPRO.VRSTA_RABATAColumn] = value; }
            }

            public string DEVIZNA_VRSTA {
                get { return Value<string>(this, this.tableAVEPRO.DEVIZNA_VRSTAColumn); }
                set { this[this.tableAVEPRO.DEVIZNA_VRSTAColumn] = value; }
            }

            /// <summary>
            /// DEVIZNA_CIJENA and DEVIZNA_VRIJEDNOST are separate decimals. Neither is computed
            /// from the other here.
            /// </summary>
            public decimal DEVIZNA_CIJENA {
                get { return Value<decimal>(this, this.tableAVEPRO.DEVIZNA_CIJENAColumn); }
                set { this[this.tableAVEPRO.DEVIZNA_CIJENAColumn] = value; }
            }

            public decimal DEVIZNA_VRIJEDNOST {
                get { return Value<decimal>(this, this.tableAVEPRO.DEVIZNA_VRIJEDNOSTColumn); }
                set { this[this.tableAVEPRO.DEVIZNA_VRIJEDNOSTColumn] = value; }
            }

            /// <summary>
            /// The TROSAK_ columns (STOPA, CARINA, SPEDICIJA, PRIJEVOZ, OSTALO, OSTALO2) are each
            /// their own decimal cell.
            /// </summary>
            public decimal TROSAK_STOPA {
                get { return Value<decimal>(this, this.tableAVEPRO.TROSAK_STOPAColumn); }
                set { this[this.tableAVEPRO.TROSAK_STOPAColumn] = value; }
            }

            public decimal TROSAK_CARINA {
                get { return Value<decimal>(this, this.tableAVEPRO.TROSAK_CARINAColumn); }
                set { this[this.tableAVEPRO.TROSAK_CARINAColumn] = value; }
            }

            public decimal TROSAK_SPEDICIJA {
                get { return Value<decimal>(this, this.tableAVEPRO.TROSAK_SPEDICIJAColumn); }
                set { this[this.tableAVEPRO.TROSAK_SPEDICIJAColumn] = value; }
            }

            public decimal TROSAK_PRIJEVOZ {
                get { return Value<decimal>(this, this.tableAVEPRO.TROSAK_PRIJEVOZColumn); }
                set { this[this.tableAVEPRO.TROSAK_PRIJEVOZColumn] = value; }
            }

            public decimal TROSAK_OSTALO {
                get { return Value<decimal>(this, this.tableAVEPRO.TROSAK_OSTALOColumn); }
                set { this[this.tableAVEPRO.TROSAK_OSTALOColumn] = value; }
            }

            public decimal TROSAK_OSTALO2 {
                get { return Value<decimal>(this, this.tableAVEPRO.TROSAK_OSTALO2Column); }
                set { this[this.tableAVEPRO.TROSAK_OSTALO2Column] = value; }
            }

            /// <summary>
            /// INVENTURNA_KOLICINA and SKLADISNA_VRIJEDNOST are decimals.
            /// </summary>
            public decimal INVENTURNA_KOLICINA {
                get { return Value<decimal>(this, this.tableAVEPRO.INVENTURNA_KOLICINAColumn); }
                set { this[this.tableAVEPRO.INVENTURNA_KOLICINAColumn] = value; }
            }

            public decimal SKLADISNA_VRIJEDNOST {
                get { return Value<decimal>(this, this.tableAVEPRO.SKLADISNA_VRIJEDNOSTColumn); }
                set { this[this.tableAVEPRO.SKLADISNA_VRIJEDNOSTColumn] = value; }
            }

            /// <summary>
            /// OPIS is a string read through Value&lt;string&gt;.
            /// </summary>
            public string OPIS {
                get { return Value<string>(this, this.tableAVEPRO.OPISColumn); }
                set { this[this.tableAVEPRO.OPISColumn] = value; }
            }

            /// <summary>
            /// PIZCJN, PIZCJP and FAKTURNA_CIJENA are decimals.
            /// </summary>
            public decimal PIZCJN {
                get { return Value<decimal>(this, this.tableAVEPRO.PIZCJNColumn); }
                set { this[this.tableAVEPRO.PIZCJNColumn] = value; }
            }

            public decimal PIZCJP {
                get { return Value<decimal>(this, this.tableAVEPRO.PIZCJPColumn); }
                set { this[this.tableAVEPRO.PIZCJPColumn] = value; }
            }

            public decimal FAKTURNA_CIJENA {
                get { return Value<decimal>(this, this.tableAVEPRO.FAKTURNA_CIJENAColumn); }
                set { this[this.tableAVEPRO.FAKTURNA_CIJENAColumn] = value; }
            }

            /// <summary>
            /// USKLADJENJE is typed decimal in this table.
            /// </summary>
            public decimal USKLADJENJE {
                get { return Value<decimal>(this, this.tableAVEPRO.USKLADJENJEColumn); }
                set { this[this.tableAVEPRO.USKLADJENJEColumn] = value; }
            }

            /// <summary>
            /// POPKBR is a string here. AVEPRO does not declare it non-null, unlike AVEKAT's
            /// POPKBR, which is why it is read through Value&lt;string&gt;.
            /// </summary>
            public string POPKBR {
                get { return Value<string>(this, this.tableAVEPRO.POPKBRColumn); }
                set { this[this.tableAVEPRO.POPKBRColumn] = value; }
            }

            /// <summary>
            /// PPOMARV and PPOMARM are decimals next to PPOMAR.
            /// </summary>
            public decimal PPOMARV {
                get { return Value<decimal>(this, this.tableAVEPRO.PPOMARVColumn); }
                set { this[this.tableAVEPRO.PPOMARVColumn] = value; }
            }

            public decimal PPOMARM {
                get { return Value<decimal>(this, this.tableAVEPRO.PPOMARMColumn); }
                set { this[this.tableAVEPRO.PPOMARMColumn] = value; }
            }

            /// <summary>
            /// TROSAK_DOBAVLJACA is a decimal column.
            /// </summary>
            public decimal TROSAK_DOBAVLJACA {
                get { return Value<decimal>(this, this.tableAVEPRO.TROSAK_DOBAVLJACAColumn); }
                set { this[this.tableAVEPRO.TROSAK_DOBAVLJACAColumn] = value; }
            }

            /// <summary>
            /// FAKTURNA_VRIJEDNOST_UKUPNO is its own decimal cell. The setter does not add up
            /// FAKTURNA_VRIJEDNOST or any other column.
            /// </summary>
            public decimal FAKTURNA_VRIJEDNOST_UKUPNO {
                get { return Value<decimal>(this, this.tableAVEPRO.FAKTURNA_VRIJEDNOST_UKUPNOColumn); }
                set { this[this.tableAVEPRO.FAKTURNA_VRIJEDNOST_UKUPNOColumn] = value; }
            }
        }

        public partial class AVEGRUDataTable : global::System.Data.TypedTableBase<AVEGRURow> {
            /// <summary>
            /// AVEGRU has two columns: the key PPKGRU and POPGRU.
            /// </summary>
            private global::System.Data.DataColumn columnPPKGRU;
            private global::System.Data.DataColumn columnPOPGRU;

            /// <summary>
            /// The constructor leaves an empty AVEGRU table keyed on PPKGRU.
            /// </summary>
            public AVEGRUDataTable() {
                this.TableName = "AVEGRU";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The copy constructor carries only table settings. The two column fields stay null
            /// until InitVars binds them.
            /// </summary>
            internal AVEGRUDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn PPKGRUColumn { get { return this.columnPPKGRU; } }
            public global::System.Data.DataColumn POPGRUColumn { get { return this.columnPOPGRU; } }

            /// <summary>
            /// Count is Rows.Count.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The positional indexer casts to AVEGRURow and throws IndexOutOfRangeException past
            /// the end.
            /// </summary>
            public AVEGRURow this[int index] { get { return ((AVEGRURow)(this.Rows[index])); } }

            /// <summary>
            /// AddAVEGRURow calls Rows.Add. A row with DBNull in PPKGRU throws
            /// NoNullAllowedException, and a PPKGRU already used, for example a second "G1", throws
            /// ConstraintException.
            /// </summary>
            public void AddAVEGRURow(AVEGRURow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// InitVars rebinds both fields by name.
            /// </summary>
            internal void InitVars() {
                this.columnPPKGRU = base.Columns["PPKGRU"];
                this.columnPOPGRU = base.Columns["POPGRU"];
            }

            /// <summary>
            /// InitClass creates both string columns in order, PPKGRU at ordinal 0 and POPGRU at 1,
            /// then sets the key.
            /// </summary>
            private void InitClass() {
                base.Columns.Add(this.columnPPKGRU = new global::System.Data.DataColumn("PPKGRU", typeof(string)));
                base.Columns.Add(this.columnPOPGRU = new global::System.Data.DataColumn("POPGRU", typeof(string)));
                // Flagged as primary key, so Rows.Find("G1") looks up by PPKGRU.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPPKGRU}, true));
                this.columnPPKGRU.AllowDBNull = false;
                this.columnPPKGRU.Unique = true;
            }

            /// <summary>
            /// NewAVEGRURow returns a detached row whose PPKGRU must be set before the row is
            /// added.
            /// </summary>
            public AVEGRURow NewAVEGRURow() {
                return ((AVEGRURow)(this.NewRow()));
            }

            /// <summary>
            /// Returns the typed AVEGRURow for every row the table builds.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AVEGRURow(builder);
            }

            /// <summary>
            /// GetRowType matches NewRowFromBuilder.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(AVEGRURow);
            }
        }

        public partial class AVEGRURow : global::System.Data.DataRow {
            /// <summary>
            /// tableAVEGRU caches the typed table for the two properties.
            /// </summary>
            private AVEGRUDataTable tableAVEGRU;

            internal AVEGRURow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableAVEGRU = ((AVEGRUDataTable)(this.Table));
            }

            /// <summary>
            /// PPKGRU is read by direct cast. It is non-null in the table, but on an unset detached
            /// row the cast throws InvalidCastException.
            /// </summary>
            public string PPKGRU {
                get { return ((string)(this[this.tableAVEGRU.PPKGRUColumn])); }
                set { this[this.tableAVEGRU.PPKGRUColumn] = value; }
            }

            /// <summary>
            /// POPGRU reads through Value&lt;string&gt;.
            /// </summary>
            public string POPGRU {
                get { return Value<string>(this, this.tableAVEGRU.POPGRUColumn); }
                set { this[this.tableAVEGRU.POPGRUColumn] = value; }
            }
        }

        public partial class AVESTADataTable : global::System.Data.TypedTableBase<AVESTARow> {
            /// <summary>
            /// AVESTA's key is the pair PPSSKL and PPSKAT. The remaining four fields are decimal
            /// columns.
            /// </summary>
            private global::System.Data.DataColumn columnPPSSKL;
            private global::System.Data.DataColumn columnPPSKAT;
            private global::System.Data.DataColumn columnPIZKOL;
            private global::System.Data.DataColumn columnPIZNCJ;
            private global::System.Data.DataColumn columnPIZCJPVP;
            private global::System.Data.DataColumn columnPIZCJPMP;

            /// <summary>
            /// The constructor leaves an empty AVESTA table keyed on (PPSSKL, PPSKAT).
            /// </summary>
            public AVESTADataTable() {
                this.TableName = "AVESTA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The copy constructor carries only table settings.
            /// </summary>
            internal AVESTADataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// The accessors here cover the four decimal columns that AVESTARow's properties use.
            /// </summary>
            public global::System.Data.DataColumn PIZKOLColumn { get { return this.columnPIZKOL; } }
            public global::System.Data.DataColumn PIZNCJColumn { get { return this.columnPIZNCJ; } }
            public global::System.Data.DataColumn PIZCJPVPColumn { get { return this.columnPIZCJPVP; } }
            public global::System.Data.DataColumn PIZCJPMPColumn { get { return this.columnPIZCJPMP; } }

            /// <summary>
            /// Count is Rows.Count.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The positional indexer casts each row to AVESTARow.
            /// </summary>
            public AVESTARow this[int index] { get { return ((AVESTARow)(this.Rows[index])); } }

            /// <summary>
            /// InitVars rebinds all six fields by column name.
            /// </summary>
            internal void InitVars() {
                this.columnPPSSKL = base.Columns["PPSSKL"];
                this.columnPPSKAT = base.Columns["PPSKAT"];
                this.columnPIZKOL = base.Columns["PIZKOL"];
                this.columnPIZNCJ = base.Columns["PIZNCJ"];
                this.columnPIZCJPVP = base.Columns["PIZCJPVP"];
                this.columnPIZCJPMP = base.Columns["PIZCJPMP"];
            }

            /// <summary>
            /// InitClass adds two string key columns and four decimal columns in order, so PIZKOL
            /// has ordinal 2.
            /// </summary>
            private void InitClass() {
                base.Columns.Add(this.columnPPSSKL = new global::System.Data.DataColumn("PPSSKL", typeof(string)));
                base.Columns.Add(this.columnPPSKAT = new global::System.Data.DataColumn("PPSKAT", typeof(string)));
                base.Columns.Add(this.columnPIZKOL = new global::System.Data.DataColumn("PIZKOL", typeof(decimal)));
                base.Columns.Add(this.columnPIZNCJ = new global::System.Data.DataColumn("PIZNCJ", typeof(decimal)));
                base.Columns.Add(this.columnPIZCJPVP = new global::System.Data.DataColumn("PIZCJPVP", typeof(decimal)));
                base.Columns.Add(this.columnPIZCJPMP = new global::System.Data.DataColumn("PIZCJPMP", typeof(decimal)));
                // This is a composite primary key. ("S1","A1") and ("S1","A2") can coexist, but a
                // second ("S1","A1") throws ConstraintException on Rows.Add. Rows.Find takes both
                // values in this order.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPPSSKL, this.columnPPSKAT}, true));
                // Both key columns reject DBNull.
                this.columnPPSSKL.AllowDBNull = false;
                this.columnPPSKAT.AllowDBNull = false;
            }

            /// <summary>
            /// NewAVESTARow returns a detached row with both key cells unset.
            /// </summary>
            public AVESTARow NewAVESTARow() {
                return ((AVESTARow)(this.NewRow()));
            }

            /// <summary>
            /// Builds AVESTARow for every row in this table.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AVESTARow(builder);
            }

            /// <summary>
            /// GetRowType matches the row class built above.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(AVESTARow);
            }
        }

        public partial class AVESTARow : global::System.Data.DataRow {
            /// <summary>
            /// tableAVESTA caches the typed table for the properties below.
            /// </summary>
            private AVESTADataTable tableAVESTA;

            internal AVESTARow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableAVESTA = ((AVESTADataTable)(this.Table));
            }

            /// <summary>
            /// PIZKOL is read through Value&lt;decimal&gt;. IsPIZKOLNull tells an unset cell apart
            /// before reading.
            /// </summary>
            public decimal PIZKOL {
                get { return Value<decimal>(this, this.tableAVESTA.PIZKOLColumn); }
                set { this[this.tableAVESTA.PIZKOLColumn] = value; }
            }

            /// <summary>
            /// PIZNCJ has its own null test, IsPIZNCJNull.
            /// </summary>
            public decimal PIZNCJ {
                get { return Value<decimal>(this, this.tableAVESTA.PIZNCJColumn); }
                set { this[this.tableAVESTA.PIZNCJColumn] = value; }
            }

            /// <summary>
            /// PIZCJPVP is a decimal. No IsPIZCJPVPNull appears in this part of the class.
            /// </summary>
            public decimal PIZCJPVP {
                get { return Value<decimal>(this, this.tableAVESTA.PIZCJPVPColumn); }
                set { this[this.tableAVESTA.PIZCJPVPColumn] = value; }
            }

            /// <summary>
            /// PIZCJPMP is paired with IsPIZCJPMPNull below.
            /// </summary>
            public decimal PIZCJPMP {
                get { return Value<decimal>(this, this.tableAVESTA.PIZCJPMPColumn); }
                set { this[this.tableAVESTA.PIZCJPMPColumn] = value; }
            }

            /// <summary>
            /// IsPIZKOLNull is true exactly when the PIZKOL cell holds DBNull.
            /// </summary>
            public bool IsPIZKOLNull() {
                return this.IsNull(this.tableAVESTA.PIZKOLColumn);
            }

            /// <summary>
            /// IsPIZNCJNull tests the PIZNCJ cell.
            /// </summary>
            public bool IsPIZNCJNull() {
                return this.IsNull(this.tableAVESTA.PIZNCJColumn);
            }

            /// <summary>
            /// IsPIZCJPMPNull tests the PIZCJPMP cell.
            /// </summary>
            public bool IsPIZCJPMPNull() {
                return this.IsNull(this.tableAVESTA.PIZCJPMPColumn);
            }
        }

        public partial class AVEPRO_ATRIBDataTable : global::System.Data.TypedTableBase<AVEPRO_ATRIBRow> {
            /// <summary>
            /// AVEPRO_ATRIB's key spans five columns: PPSSKL, PPSVRK, PPKBRD, PPKBRS and EAN_CODE.
            /// SIFRA_ARTIKLA, ULAZ and IZLAZ are ordinary columns.
            /// </summary>
            private global::System.Data.DataColumn columnPPSSKL;
            private global::System.Data.DataColumn columnPPSVRK;
            private global::System.Data.DataColumn columnPPKBRD;
            /// <summary>
            /// PPKBRS here is also a short, as in AVEPRO.
            /// </summary>
            private global::System.Data.DataColumn columnPPKBRS;
            private global::System.Data.DataColumn columnSIFRA_ARTIKLA;
            private global::System.Data.DataColumn columnEAN_CODE;
            private global::System.Data.DataColumn columnULAZ;
            private global::System.Data.DataColumn columnIZLAZ;

            /// <summary>
            /// The constructor leaves an empty table keyed on five columns.
            /// </summary>
            public AVEPRO_ATRIBDataTable() {
                this.TableName = "AVEPRO_ATRIB";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The copy constructor carries only table settings.
            /// </summary>
            internal AVEPRO_ATRIBDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// The accessors return the fields set by InitClass or InitVars.
            /// </summary>
            public global::System.Data.DataColumn PPSSKLColumn { get { return this.columnPPSSKL; } }
            public global::System.Data.DataColumn PPSVRKColumn { get { return this.columnPPSVRK; } }
            public global::System.Data.DataColumn PPKBRDColumn { get { return this.columnPPKBRD; } }
            public global::System.Data.DataColumn PPKBRSColumn { get { return this.columnPPKBRS; } }
            public global::System.Data.DataColumn SIFRA_ARTIKLAColumn { get { return this.columnSIFRA_ARTIKLA; } }
            public global::System.Data.DataColumn EAN_CODEColumn { get { return this.columnEAN_CODE; } }
            public global::System.Data.DataColumn ULAZColumn { get { return this.columnULAZ; } }
            public global::System.Data.DataColumn IZLAZColumn { get { return this.columnIZLAZ; } }

            /// <summary>
            /// Count is Rows.Count.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Rows are cast to AVEPRO_ATRIBRow by position.
            /// </summary>
            public AVEPRO_ATRIBRow this[int index] { get { return ((AVEPRO_ATRIBRow)(this.Rows[index])); } }

            /// <summary>
            /// AddAVEPRO_ATRIBRow calls Rows.Add. All five key cells must be non-null, and the
            /// five-value combination must be new, so two rows differing only in EAN_CODE are both
            /// accepted.
            /// </summary>
            public void AddAVEPRO_ATRIBRow(AVEPRO_ATRIBRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// InitVars rebinds all eight fields by name.
            /// </summary>
            internal void InitVars() {
                this.columnPPSSKL = base.Columns["PPSSKL"];
                this.columnPPSVRK = base.Columns["PPSVRK"];
                this.columnPPKBRD = base.Columns["PPKBRD"];
                this.columnPPKBRS = base.Columns["PPKBRS"];
                this.columnSIFRA_ARTIKLA = base.Columns["SIFRA_ARTIKLA"];
                this.columnEAN_CODE = base.Columns["EAN_CODE"];
                this.columnULAZ = base.Columns["ULAZ"];
                this.columnIZLAZ = base.Columns["IZLAZ"];
            }

            /// <summary>
            /// InitClass adds the columns in order: four strings with PPKBRS as short, then two
            /// strings and two decimals.
            /// </summary>
            private void InitClass() {
                base.Columns.Add(this.columnPPSSKL = new global::System.Data.DataColumn("PPSSKL", typeof(string)));
                base.Columns.Add(this.columnPPSVRK = new global::System.Data.DataColumn("PPSVRK", typeof(string)));
                base.Columns.Add(this.columnPPKBRD = new global::System.Data.DataColumn("PPKBRD", typeof(string)));
                base.Columns.Add(this.columnPPKBRS = new global::System.Data.DataColumn("PPKBRS", typeof(short)));
                base.Columns.Add(this.columnSIFRA_ARTIKLA = new global::System.Data.DataColumn("SIFRA_ARTIKLA", typeof(string)));
                base.Columns.Add(this.columnEAN_CODE = new global::System.Data.DataColumn("EAN_CODE", typeof(string)));
                base.Columns.Add(this.columnULAZ = new global::System.Data.DataColumn("ULAZ", typeof(decimal)));
                base.Columns.Add(this.columnIZLAZ = new global::System.Data.DataColumn("IZLAZ", typeof(decimal)));
                // Flagged as primary key, so Rows.Find takes five values in this order, with
                // PPKBRS as a short.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPPSSKL, this.columnPPSVRK, this.columnPPKBRD, this.columnPPKBRS, this.columnEAN_CODE}, true));
                // Each of the five key columns rejects DBNull. SIFRA_ARTIKLA, ULAZ and IZLAZ
                // accept it.
                this.columnPPSSKL.AllowDBNull = false;
                this.columnPPSVRK.AllowDBNull = false;
                this.columnPPKBRD.AllowDBNull = false;
                this.columnPPKBRS.AllowDBNull = false;
                this.columnEAN_CODE.AllowDBNull = false;
            }

            /// <summary>
            /// NewAVEPRO_ATRIBRow returns a detached row whose five key cells start unset.
            /// </summary>
            public AVEPRO_ATRIBRow NewAVEPRO_ATRIBRow() {
                return ((AVEPRO_ATRIBRow)(this.NewRow()));
            }

            /// <summary>
            /// Builds AVEPRO_ATRIBRow for every row of this table.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AVEPRO_ATRIBRow(builder);
            }

            /// <summary>
            /// GetRowType matches that row class.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(AVEPRO_ATRIBRow);
            }
        }

        public partial class AVEPRO_ATRIBRow : global::System.Data.DataRow {
            /// <summary>
            /// tableAVEPRO_ATRIB caches the typed table for the properties below.
            /// </summary>
            private AVEPRO_ATRIBDataTable tableAVEPRO_ATRIB;

            internal AVEPRO_ATRIBRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableAVEPRO_ATRIB = ((AVEPRO_ATRIBDataTable)(this.Table));
            }

            /// <summary>
            /// The key strings PPSSKL, PPSVRK and PPKBRD are read by direct cast. Each throws
            /// InvalidCastException if its cell is still DBNull on a detached row.
            /// </summary>
            public string PPSSKL {
                get { return ((string)(this[this.tableAVEPRO_ATRIB.PPSSKLColumn])); }
                set { this[this.tableAVEPRO_ATRIB.PPSSKLColumn] = value; }
            }

            public string PPSVRK {
                get { return ((string)(this[this.tableAVEPRO_ATRIB.PPSVRKColumn])); }
                set { this[this.tableAVEPRO_ATRIB.PPSVRKColumn] = value; }
            }

            public string PPKBRD {
                get { return ((string)(this[this.tableAVEPRO_ATRIB.PPKBRDColumn])); }
                set { this[this.tableAVEPRO_ATRIB.PPKBRDColumn] = value; }
            }

            /// <summary>
            /// PPKBRS unboxes the stored Int16. The setter needs a short value.
            /// </summary>
            public short PPKBRS {
                get { return ((short)(this[this.tableAVEPRO_ATRIB.PPKBRSColumn])); }
                set { this[this.tableAVEPRO_ATRIB.PPKBRSColumn] = value; }
            }

            /// <summary>
            /// SIFRA_ARTIKLA is not part of this table's key and reads through Value&lt;string&gt;.
            /// </summary>
            public string SIFRA_ARTIKLA {
                get { return Value<string>(this, this.tableAVEPRO_ATRIB.SIFRA_ARTIKLAColumn); }
                set { this[this.tableAVEPRO_ATRIB.SIFRA_ARTIKLAColumn] = value; }
            }

            /// <summary>
            /// EAN_CODE is a key column read by direct cast.
            /// </summary>
            public string EAN_CODE {
                get { return ((string)(this[this.tableAVEPRO_ATRIB.EAN_CODEColumn])); }
                set { this[this.tableAVEPRO_ATRIB.EAN_CODEColumn] = value; }
            }

            /// <summary>
            /// ULAZ and IZLAZ are separate decimals read through Value&lt;decimal&gt;. Neither
            /// setter changes the other.
            /// </summary>
            public decimal ULAZ {
                get { return Value<decimal>(this, this.tableAVEPRO_ATRIB.ULAZColumn); }
                set { this[this.tableAVEPRO_ATRIB.ULAZColumn] = value; }
            }

            public decimal IZLAZ {
                get { return Value<decimal>(this, this.tableAVEPRO_ATRIB.IZLAZColumn); }
                set { this[this.tableAVEPRO_ATRIB.IZLAZColumn] = value; }
            }
        }

        public partial class ARTIKLI_ATRIBDataTable : global::System.Data.TypedTableBase<ARTIKLI_ATRIBRow> {
            /// <summary>
            /// ARTIKLI_ATRIB is keyed on SIFRA_ARTIKLA together with EAN_CODE and carries three
            /// string attribute columns.
            /// </summary>
            private global::System.Data.DataColumn columnSIFRA_ARTIKLA;
            private global::System.Data.DataColumn columnEAN_CODE;
            private global::System.Data.DataColumn columnATRIBUT1;
            private global::System.Data.DataColumn columnATRIBUT2;
            private global::System.Data.DataColumn columnATRIBUT3;

            /// <summary>
            /// The constructor leaves an empty table keyed on (SIFRA_ARTIKLA, EAN_CODE).
            /// </summary>
            public ARTIKLI_ATRIBDataTable() {
                this.TableName = "ARTIKLI_ATRIB";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The copy constructor carries only table settings.
            /// </summary>
            internal ARTIKLI_ATRIBDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn SIFRA_ARTIKLAColumn { get { return this.columnSIFRA_ARTIKLA; } }
            public global::System.Data.DataColumn EAN_CODEColumn { get { return this.columnEAN_CODE; } }
            public global::System.Data.DataColumn ATRIBUT1Column { get { return this.columnATRIBUT1; } }
            public global::System.Data.DataColumn ATRIBUT2Column { get { return this.columnATRIBUT2; } }
            public global::System.Data.DataColumn ATRIBUT3Column { get { return this.columnATRIBUT3; } }

            /// <summary>
            /// Count is Rows.Count.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The positional indexer casts to ARTIKLI_ATRIBRow.
            /// </summary>
            public ARTIKLI_ATRIBRow this[int index] { get { return ((ARTIKLI_ATRIBRow)(this.Rows[index])); } }

            /// <summary>
            /// AddARTIKLI_ATRIBRow calls Rows.Add. One SIFRA_ARTIKLA may appear with several
            /// EAN_CODE values, but a repeated pair throws ConstraintException.
            /// </summary>
            public void AddARTIKLI_ATRIBRow(ARTIKLI_ATRIBRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// InitVars rebinds the five fields by name.
            /// </summary>
            internal void InitVars() {
                this.columnSIFRA_ARTIKLA = base.Columns["SIFRA_ARTIKLA"];
                this.columnEAN_CODE = base.Columns["EAN_CODE"];
                this.columnATRIBUT1 = base.Columns["ATRIBUT1"];
                this.columnATRIBUT2 = base.Columns["ATRIBUT2"];
                this.columnATRIBUT3 = base.Columns["ATRIBUT3"];
            }

            /// <summary>
            /// InitClass adds five string columns in order, then the key.
            /// </summary>
            private void InitClass() {
                base.Columns.Add(this.columnSIFRA_ARTIKLA = new global::System.Data.DataColumn("SIFRA_ARTIKLA", typeof(string)));
                base.Columns.Add(this.columnEAN_CODE = new global::System.Data.DataColumn("EAN_CODE", typeof(string)));
                base.Columns.Add(this.columnATRIBUT1 = new global::System.Data.DataColumn("ATRIBUT1", typeof(string)));
                base.Columns.Add(this.columnATRIBUT2 = new global::System.Data.DataColumn("ATRIBUT2", typeof(string)));
                base.Columns.Add(this.columnATRIBUT3 = new global::System.Data.DataColumn("ATRIBUT3", typeof(string)));
                // Flagged as primary key, so Rows.Find takes (SIFRA_ARTIKLA, EAN_CODE) in this
                // order.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSIFRA_ARTIKLA, this.columnEAN_CODE}, true));
                // Both key columns reject DBNull. ATRIBUT1 to ATRIBUT3 accept it.
                this.columnSIFRA_ARTIKLA.AllowDBNull = false;
                this.columnEAN_CODE.AllowDBNull = false;
            }

            /// <summary>
            /// Returns a detached row with both key cells unset.
            /// </summary>
            public ARTIKLI_ATRIBRow NewARTIKLI_ATRIBRow() {
                return ((ARTIKLI_ATRIBRow)(this.NewRow()));
            }

            /// <summary>
            /// Builds ARTIKLI_ATRIBRow for every row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ARTIKLI_ATRIBRow(builder);
            }

            /// <summary>
            /// GetRowType matches that row class.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(ARTIKLI_ATRIBRow);
            }
        }

        public partial class ARTIKLI_ATRIBRow : global::System.Data.DataRow {
            /// <summary>
            /// tableARTIKLI_ATRIB caches the typed table.
            /// </summary>
            private ARTIKLI_ATRIBDataTable tableARTIKLI_ATRIB;

            internal ARTIKLI_ATRIBRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableARTIKLI_ATRIB = ((ARTIKLI_ATRIBDataTable)(this.Table));
            }

            /// <summary>
            /// SIFRA_ARTIKLA and EAN_CODE are key columns read by direct cast. On a detached row
            /// that is still unset, each throws InvalidCastException.
            /// </summary>
            public string SIFRA_ARTIKLA {
                get { return ((string)(this[this.tableARTIKLI_ATRIB.SIFRA_ARTIKLAColumn])); }
                set { this[this.tableARTIKLI_ATRIB.SIFRA_ARTIKLAColumn] = value; }
            }

            public string EAN_CODE {
                get { return ((string)(this[this.tableARTIKLI_ATRIB.EAN_CODEColumn])); }
                set { this[this.tableARTIKLI_ATRIB.EAN_CODEColumn] = value; }
            }

            /// <summary>
            /// ATRIBUT1 to ATRIBUT3 are independent strings read through Value&lt;string&gt;.
            /// </summary>
            public string ATRIBUT1 {
                get { return Value<string>(this, this.tableARTIKLI_ATRIB.ATRIBUT1Column); }
                set { this[this.tableARTIKLI_ATRIB.ATRIBUT1Column] = value; }
            }

            public string ATRIBUT2 {
                get { return Value<string>(this, this.tableARTIKLI_ATRIB.ATRIBUT2Column); }
                set { this[this.tableARTIKLI_ATRIB.ATRIBUT2Column] = value; }
            }

            public string ATRIBUT3 {
                get { return Value<string>(this, this.tableARTIKLI_ATRIB.ATRIBUT3Column); }
                set { this[this.tableARTIKLI_ATRIB.ATRIBUT3Column] = value; }
            }
        }

        public partial class AVEPORDataTable : global::System.Data.TypedTableBase<AVEPORRow> {
            /// <summary>
            /// AVEPOR holds a single column, PPKTBP, which is also its key.
            /// </summary>
            private global::System.Data.DataColumn columnPPKTBP;

            /// <summary>
            /// The constructor leaves an empty one-column table keyed on PPKTBP.
            /// </summary>
            public AVEPORDataTable() {
                this.TableName = "AVEPOR";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The copy constructor carries only table settings.
            /// </summary>
            internal AVEPORDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn PPKTBPColumn { get { return this.columnPPKTBP; } }

            /// <summary>
            /// Count is Rows.Count.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The positional indexer casts to AVEPORRow.
            /// </summary>
            public AVEPORRow this[int index] { get { return ((AVEPORRow)(this.Rows[index])); } }

            /// <summary>
            /// InitVars rebinds the single field by name.
            /// </summary>
            internal void InitVars() {
                this.columnPPKTBP = base.Columns["PPKTBP"];
            }

            /// <summary>
            /// InitClass adds PPKTBP as a string and makes it the primary key, so each row's PPKTBP
            /// must be distinct and non-null.
            /// </summary>
            private void InitClass() {
                base.Columns.Add(this.columnPPKTBP = new global::System.Data.DataColumn("PPKTBP", typeof(string)));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPPKTBP}, true));
                this.columnPPKTBP.AllowDBNull = false;
                this.columnPPKTBP.Unique = true;
            }

            /// <summary>
            /// Returns a detached row whose PPKTBP is unset.
            /// </summary>
            public AVEPORRow NewAVEPORRow() {
                return ((AVEPORRow)(this.NewRow()));
            }

            /// <summary>
            /// Builds AVEPORRow for every row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AVEPORRow(builder);
            }

            /// <summary>
            /// GetRowType matches that row class.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(AVEPORRow);
            }
        }

        public partial class AVEPORRow : global::System.Data.DataRow {
            /// <summary>
            /// tableAVEPOR caches the typed table reference at construction.
            /// </summary>
            private AVEPORDataTable tableAVEPOR;

            internal AVEPORRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableAVEPOR = ((AVEPORDataTable)(this.Table));
            }
        }

        public partial class AVEVRKDataTable : global::System.Data.TypedTableBase<AVEVRKRow> {
            /// <summary>
            /// AVEVRK is keyed on (PPSSKL, PPKVRK). POPVRK is its third, non-key column.
            /// </summary>
            private global::System.Data.DataColumn columnPPSSKL;
            private global::System.Data.DataColumn columnPPKVRK;
            private global::System.Data.DataColumn columnPOPVRK;

            /// <summary>
            /// The constructor leaves an empty table keyed on the two columns.
            /// </summary>
            public AVEVRKDataTable() {
                this.TableName = "AVEVRK";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The copy constructor carries only table settings.
            /// </summary>
            internal AVEVRKDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn PPSSKLColumn { get { return this.columnPPSSKL; } }
            public global::System.Data.DataColumn PPKVRKColumn { get { return this.columnPPKVRK; } }

            /// <summary>
            /// Count is Rows.Count.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The positional indexer casts to AVEVRKRow.
            /// </summary>
            public AVEVRKRow this[int index] { get { return ((AVEVRKRow)(this.Rows[index])); } }

            /// <summary>
            /// InitVars rebinds the three fields by name.
            /// </summary>
            internal void InitVars() {
                this.columnPPSSKL = base.Columns["PPSSKL"];
                this.columnPPKVRK = base.Columns["PPKVRK"];
                this.columnPOPVRK = base.Columns["POPVRK"];
            }

            /// <summary>
            /// InitClass adds three string columns and then the composite key. ("S1","V1") and
            /// ("S2","V1") can both exist, but a repeated pair cannot.
            /// </summary>
            private void InitClass() {
                base.Columns.Add(this.columnPPSSKL = new global::System.Data.DataColumn("PPSSKL", typeof(string)));
                base.Columns.Add(this.columnPPKVRK = new global::System.Data.DataColumn("PPKVRK", typeof(string)));
                base.Columns.Add(this.columnPOPVRK = new global::System.Data.DataColumn("POPVRK", typeof(string)));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPPSSKL, this.columnPPKVRK}, true));
                this.columnPPSSKL.AllowDBNull = false;
                this.columnPPKVRK.AllowDBNull = false;
            }

            /// <summary>
            /// Returns a detached row with both key cells unset.
            /// </summary>
            public AVEVRKRow NewAVEVRKRow() {
                return ((AVEVRKRow)(this.NewRow()));
            }

            /// <summary>
            /// Builds AVEVRKRow for every row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AVEVRKRow(builder);
            }

            /// <summary>
            /// GetRowType matches that row class.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(AVEVRKRow);
            }
        }

        public partial class AVEVRKRow : global::System.Data.DataRow {
            /// <summary>
            /// tableAVEVRK caches the typed table reference.
            /// </summary>
            private AVEVRKDataTable tableAVEVRK;

            internal AVEVRKRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableAVEVRK = ((AVEVRKDataTable)(this.Table));
            }
        }

        public partial class AVERADDataTable : global::System.Data.TypedTableBase<AVERADRow> {
            /// <summary>
            /// AVERAD is keyed on PPKRAD and holds three more string columns.
            /// </summary>
            private global::System.Data.DataColumn columnPPKRAD;
            private global::System.Data.DataColumn columnPOPRAD;
            private global::System.Data.DataColumn columnPOPLOZ;
            private global::System.Data.DataColumn columnUSERNAME;

            /// <summary>
            /// The constructor leaves an empty table keyed on PPKRAD.
            /// </summary>
            public AVERADDataTable() {
                this.TableName = "AVERAD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The copy constructor carries only table settings.
            /// </summary>
            internal AVERADDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn PPKRADColumn { get { return this.columnPPKRAD; } }
            public global::System.Data.DataColumn POPRADColumn { get { return this.columnPOPRAD; } }
            public global::System.Data.DataColumn POPLOZColumn { get { return this.columnPOPLOZ; } }
            public global::System.Data.DataColumn USERNAMEColumn { get { return this.columnUSERNAME; } }

            /// <summary>
            /// Count is Rows.Count.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The positional indexer casts to AVERADRow.
            /// </summary>
            public AVERADRow this[int index] { get { return ((AVERADRow)(this.Rows[index])); } }

            /// <summary>
            /// InitVars rebinds all four fields by name.
            /// </summary>
            internal void InitVars() {
                this.columnPPKRAD = base.Columns["PPKRAD"];
                this.columnPOPRAD = base.Columns["POPRAD"];
                this.columnPOPLOZ = base.Columns["POPLOZ"];
                this.columnUSERNAME = base.Columns["USERNAME"];
            }

            /// <summary>
            /// InitClass adds four string columns in order and makes PPKRAD the primary key.
            /// Rows.Find("R1") then looks a row up by it.
            /// </summary>
            private void InitClass() {
                base.Columns.Add(this.columnPPKRAD = new global::System.Data.DataColumn("PPKRAD", typeof(string)));
                base.Columns.Add(this.columnPOPRAD = new global::System.Data.DataColumn("POPRAD", typeof(string)));
                base.Columns.Add(this.columnPOPLOZ = new global::System.Data.DataColumn("POPLOZ", typeof(string)));
                base.Columns.Add(this.columnUSERNAME = new global::System.Data.DataColumn("USERNAME", typeof(string)));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPPKRAD}, true));
                // PPKRAD rejects DBNull. POPRAD, POPLOZ and USERNAME accept it.
                this.columnPPKRAD.AllowDBNull = false;
                this.columnPPKRAD.Unique = true;
            }

            /// <summary>
            /// Returns a detached row whose PPKRAD must be set before Rows.Add.
            /// </summary>
            public AVERADRow NewAVERADRow() {
                return ((AVERADRow)(this.NewRow()));
            }

            /// <summary>
            /// Builds AVERADRow for every row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AVERADRow(builder);
            }

            /// <summary>
            /// GetRowType matches that row class.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(AVERADRow);
            }
        }

        public partial class AVERADRow : global::System.Data.DataRow {
            /// <summary>
            /// tableAVERAD caches the typed table for the properties.
            /// </summary>
            private AVERADDataTable tableAVERAD;

            internal AVERADRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableAVERAD = ((AVERADDataTable)(this.Table));
            }

            /// <summary>
            /// PPKRAD is read by direct cast. It is non-null in the table, but on an unset detached
            /// row the cast throws InvalidCastException.
            /// </summary>
            public string PPKRAD {
                get { return ((string)(this[this.tableAVERAD.PPKRADColumn])); }
                set { this[this.tableAVERAD.PPKRADColumn] = value; }
            }

            /// <summary>
            /// POPRAD reads through Value&lt;string&gt;.
            /// </summary>
            public string POPRAD {
                get { return Value<string>(this, this.tableAVERAD.POPRADColumn); }
                set { this[this.tableAVERAD.POPRADColumn] = value; }
            }

            /// <summary>
            /// POPLOZ reads through Value&lt;string&gt;. Its setter stores the string exactly as
            /// given.
            /// </summary>
            public string POPLOZ {
                get { return Value<string>(this, this.tableAVERAD.POPLOZColumn); }
                set { this[this.tableAVERAD.POPLOZColumn] = value; }
            }

            /// <summary>
            /// USERNAME reads through Value&lt;string&gt;. IsUSERNAMENull below tells an unset cell
            /// apart.
            /// </summary>
            public string USERNAME {
                get { return Value<string>(this, this.tableAVERAD.USERNAMEColumn); }
                set { this[this.tableAVERAD.USERNAMEColumn] = value; }
            }

            /// <summary>
            /// IsUSERNAMENull is true exactly when the USERNAME cell holds DBNull.
            /// </summary>
            public bool IsUSERNAMENull() {
                return this.IsNull(this.tableAVERAD.USERNAMEColumn);
            }
        }
    }
}
