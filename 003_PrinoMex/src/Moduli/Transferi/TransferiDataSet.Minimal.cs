/*
 * Declares, as part of TransferiDataSet, private fields for a further group of tables and nine
 * relations, together with the table classes those fields are typed to. AVEZAG and AVEZAG3 are
 * typed tables built on TypedTableBase. Each keeps its DataColumn handles as private fields and
 * returns its own row class from NewRowFromBuilder, so rows the table creates are of that class.
 * The other tables are plain DataTable subclasses whose one constructor here takes an existing
 * DataTable and reuses its name. Each InitVars here has an empty body, so calling it changes
 * nothing.
 */
namespace PrinoMex.Moduli.Transferi {

    public partial class TransferiDataSet {
        /// <summary>
        /// Each field is typed to one of the table classes declared below and can hold only that
        /// class; tableAVEZAG and tableAVEZAG3 are the two whose classes derive from
        /// TypedTableBase.
        /// </summary>
        private TransferPOSNepreneseniDokumentiArtikliDataTable tableTransferPOSNepreneseniDokumentiArtikli;
        private TransferPOSNepreneseniDokumentiDataTable tableTransferPOSNepreneseniDokumenti;
        private AVESKLDataTable tableAVESKL;
        private TransferPOSPreneseniDokumentiDataTable tableTransferPOSPreneseniDokumenti;
        private ArtikliUslugeRobnoUPosDataTable tableArtikliUslugeRobnoUPos;
        private CPV_TEMEDataTable tableCPV_TEME;
        private AVEPODDataTable tableAVEPOD;
        private ARTIKLI_ATRIBDataTable tableARTIKLI_ATRIB;
        private DokumentTransferDataTable tableDokumentTransfer;
        private ImportLSBDataTable tableImportLSB;
        private ImportPLBDataTable tableImportPLB;
        private ImportPLBMasterDataTable tableImportPLBMaster;
        private AVEVRKDataTable tableAVEVRK;
        private AVEPARDataTable tableAVEPAR;
        private AVEPRODataTable tableAVEPRO;
        private AVEKATDataTable tableAVEKAT;
        private AVESTADataTable tableAVESTA;
        private POSTAVKE_2DataTable tablePOSTAVKE_2;
        private AVEGRUDataTable tableAVEGRU;
        private DRZAVEDataTable tableDRZAVE;
        private CPVDataTable tableCPV;
        private TB_KORISNICI_LOGINDataTable tableTB_KORISNICI_LOGIN;
        private DJELATNICIDataTable tableDJELATNICI;
        private PripremaMovementsRobnoDataTable tablePripremaMovementsRobno;
        private PRODAJA_ZAGLAVLJADataTable tablePRODAJA_ZAGLAVLJA;
        private PRODAJA_KARTICEDataTable tablePRODAJA_KARTICE;
        private ProdajaKarticeExpDataTable tableProdajaKarticeExp;
        private AVEZAGDataTable tableAVEZAG;
        private PreneseneSmjeneRobnoDataTable tablePreneseneSmjeneRobno;
        private ARTIKLI_ATRIB1DataTable tableARTIKLI_ATRIB1;
        private AVEPAR1DataTable tableAVEPAR1;
        private TB_KUPCIDataTable tableTB_KUPCI;
        private TB_FIRME_OBJEKTI_KASEDataTable tableTB_FIRME_OBJEKTI_KASE;
        private ProdajaZaglavljaExpDataTable tableProdajaZaglavljaExp;
        private ExportLogDataTable tableExportLog;
        private AVEPAR2DataTable tableAVEPAR2;
        private AVEZAG3DataTable tableAVEZAG3;
        /// <summary>
        /// Nine relation fields. The numbered names (FORAVESKLAVEVRK with …1 and …2,
        /// TB_SMJENE_TB_KORISNICI_LOGIN with …1) are distinct fields, each holding its own
        /// DataRelation reference, so code has to use the exact suffix it means.
        /// </summary>
        private global::System.Data.DataRelation relationFORAVESKLAVEVRK, relationFK_TB_ARTIKLI_ATRIBUTI_TB_ARTIKLI, relationFORAVESKLAVEVRK1,
            relationFORAVEKATAVESTA, relationFORAVESKLAVEVRK2, relationFORavegruavekat,
            relationTB_SMJENE_TB_KORISNICI_LOGIN, relationTB_SMJENE_TB_KORISNICI_LOGIN1, relationFORAVEKATAVEPRO;

        public partial class AVEZAGDataTable : global::System.Data.TypedTableBase<AVEZAGRow> {
            /// <summary>
            /// One private DataColumn handle per AVEZAG column name. Because they are private, only
            /// AVEZAGDataTable itself can reach them; AVEZAGRow is a separate nested class and
            /// cannot index its values through them, unlike the row classes in
            /// TransferiDataSet.Tables.cs, which use internal column fields.
            /// </summary>
            private global::System.Data.DataColumn columnPPSSKL, columnPPSVRK, columnPPKBRD, columnPINZAT, columnPSKPAR, columnTEMELJNICA, columnPOPSK2, columnVRSTA_KNJIZENJA_2,
                columnPOPBVD, columnPDAKNJ, columnPINSTA, columnPDADOS, columnPIZTOT, columnPIZZT1, columnPIZZT2, columnPIZZT3,
                columnPIZZT4, columnPIZZT5, columnPSKVAL, columnPOPNAP, columnPSKRAD, columnPTSPRO, columnPSKIZJ, columnPDABVD,
                columnPDITOT, columnPINDEV, columnPIZPOR, columnPIZPPO, columnPIZPPN, columnPPKBRD_TRO1, columnPSKPAR_TRO1, columnPDADOK_TRO1,
                columnPIZPRP_TRO1, columnPPKBRD_TRO2, columnPSKPAR_TRO2, columnPDADOK_TRO2, columnPIZPRP_TRO2, columnPPKBRD_TRO3, columnPSKPAR_TRO3, columnPDADOK_TRO3,
                columnPIZPRP_TRO3, columnPPKBRD_TRO4, columnPSKPAR_TRO4, columnPDADOK_TRO4, columnPIZPRP_TRO4, columnPIZPLA, columnPDAPLA, columnPPKBRD_ORG,
                columnPDADOK, columnPLACANJE_GOTOVINA, columnPLACANJE_CEKOVI, columnPLACANJE_ODGODENO, columnPLACANJE_KREDIT, columnPLACANJE_INTERNO1, columnPLACANJE_INTERNO2, columnVOZAC,
                columnREGISTRACIJA, columnZADNJI_RBR, columnPIZPRP_TRO5, columnPDADOK_TRO5, columnPSKPAR_TRO5, columnPPKBRD_TRO5, columnDEVIZNI_IZNOS, columnVLASTITA_POTROSNJA,
                columnMJESTO_OTPREME, columnPDADOK_ORG, columnINDIKATOR, columnVRSTA_RACUNA, columnPIZTOT_UNOS, columnRABAT_POSTO, columnBROJ_PROTOKOLA, columnSIFRA_MT,
                columnPOPIZJ, columnZIRO_RACUN_PLACANJE, columnDODATAK_POPPAR, columnPOPPAR, columnVRIJEDNOST_ROBE, columnVRIJEDNOST_USLUGA, columnVRIJEDNOST_PROIZVODA, columnVRIJEDNOST_TRANZITA,
                columnTROSAK_DOBAVLJACA, columnTROSAK1_UNOS, columnTROSAK2_UNOS, columnTROSAK3_UNOS, columnTROSAK4_UNOS, columnTROSAK5_UNOS, columnDEVIZNI_TROSAK_DOBAVLJACA, columnVEZANA_KALKULACIJA,
                columnKALKULACIJA_PRIMKI, columnNACIN_DOPREME, columnBROJ_RADNOG_NALOGA, columnBROJ_SITUACIJE, columnBROJ_NARUDZBE, columnOBRACUNSKI_TECAJX100, columnOSNOVICA_0, columnDODATNA_NAPOMENA,
                columnSTATUS_2, columnTMP, columnKRONO_SORT, columnKATEG_1, columnKATEG_2, columnUSKLADI, columnFAKTURIRANO, columnKATEG_3,
                columnDATUMEXPORTA, columnBROJ_PROTOKOLA_TRO1, columnBROJ_PROTOKOLA_TRO2, columnBROJ_PROTOKOLA_TRO3, columnBROJ_PROTOKOLA_TRO4, columnBROJ_PROTOKOLA_TRO5, columnOPIS1, columnOPIS2,
                columnOPIS3, columnMJESTO_DOPREME, columnPETIZNOS, columnPOTNAK, columnIZNOS_PDV10, columnSIFRA_MJESTA_OTPREME, columnOSNOVICA_10, columnOSNOVICA_22,
                columnIZNOS_PDV22, columnNEOPOREZIVO, columnZAD_DJELATNIK, columncjenik, columnIZNOS_MPR, columnPRIVPRIMKA, columnbroj_dokumenta, columnREVERSE_CHARGE,
                columnOSNOVICA_5, columnIZNOS_PDV5, columnsifra_nk, columnSIFRA_NARUCITELJA, columnERACUN, columnNACIN_OBRACUNA, columnROK_PL, columnSIFRA_VRSTE_PLACANJA,
                columnDATUM_ISPORUKE, columnUraID, columnIraID, columnPreneseno, columnIZNOS_NE_ODBITI10, columnIZNOS_NE_ODBITI22, columnPOREZNO_PRIZNATO, columnIZNOS_NE_ODBITI5,
                columnEXPORT_POS, columnTRANSFER_CloudID, columnTRANSFER_Status, columnCLOUD_TRANSFER_ID, columnIMPORT_POS;
            /// <summary>
            /// The name is set before InitClass runs, so whatever InitClass does already sees the
            /// table named AVEZAG.
            /// </summary>
            public AVEZAGDataTable() { this.TableName = "AVEZAG"; this.InitClass(); }
            /// <summary>
            /// Takes only the name of table. Its columns, rows and constraints are not copied and
            /// InitClass is not run. A null table throws NullReferenceException when TableName is
            /// read.
            /// </summary>
            internal AVEZAGDataTable(global::System.Data.DataTable table) { this.TableName = table.TableName; }
            /// <summary>
            /// Empty; calling it leaves the column fields as they are.
            /// </summary>
            internal void InitVars() { }
            /// <summary>
            /// DataTable calls this from NewRow and whenever it fills in rows, so every row in this
            /// table is an AVEZAGRow and can be cast to that class.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new AVEZAGRow(builder); }
        }

        public partial class AVEZAGRow : global::System.Data.DataRow {
            /// <summary>
            /// Reachable only through a DataRowBuilder, which DataTable creates itself; code gets
            /// these rows from the table's NewRow and does not construct them.
            /// </summary>
            internal AVEZAGRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public partial class AVEZAG3DataTable : global::System.Data.TypedTableBase<AVEZAG3Row> {
            /// <summary>
            /// Holds a field for every column field AVEZAG declares, partly reordered (OPIS1 and
            /// OPIS2 come before the BROJ_PROTOKOLA_TRO fields, for one). It adds more, among them
            /// UgJavnaNabava, ExportPOSMovement, the ERACUN_ group, PoslanUEvvarenNGFin,
            /// DEVIZNI_IZNOS_TOTAL, TECAJ_FINANCIJE, TRENUTNI_DUG, OPIS4 to OPIS6, AVANS_AKTIVAN
            /// and AVANS_OSTATAK.
            /// </summary>
            private global::System.Data.DataColumn columnPPSSKL, columnPPSVRK, columnPPKBRD, columnPINZAT, columnPSKPAR, columnTEMELJNICA, columnPOPSK2, columnVRSTA_KNJIZENJA_2,
                columnPOPBVD, columnPDAKNJ, columnPINSTA, columnPDADOS, columnPIZTOT, columnPIZZT1, columnPIZZT2, columnPIZZT3,
                columnPIZZT4, columnPIZZT5, columnPSKVAL, columnPOPNAP, columnPSKRAD, columnPTSPRO, columnPSKIZJ, columnPDABVD,
                columnPDITOT, columnPINDEV, columnPIZPOR, columnPIZPPO, columnPIZPPN, columnPPKBRD_TRO1, columnPSKPAR_TRO1, columnPDADOK_TRO1,
                columnPIZPRP_TRO1, columnPPKBRD_TRO2, columnPSKPAR_TRO2, columnPDADOK_TRO2, columnPIZPRP_TRO2, columnPPKBRD_TRO3, columnPSKPAR_TRO3, columnPDADOK_TRO3,
                columnPIZPRP_TRO3, columnPPKBRD_TRO4, columnPSKPAR_TRO4, columnPDADOK_TRO4, columnPIZPRP_TRO4, columnPIZPLA, columnPDAPLA, columnPPKBRD_ORG,
                columnPDADOK, columnPLACANJE_GOTOVINA, columnPLACANJE_CEKOVI, columnPLACANJE_ODGODENO, columnPLACANJE_KREDIT, columnPLACANJE_INTERNO1, columnPLACANJE_INTERNO2, columnVOZAC,
                columnREGISTRACIJA, columnZADNJI_RBR, columnPIZPRP_TRO5, columnPDADOK_TRO5, columnPSKPAR_TRO5, columnPPKBRD_TRO5, columnDEVIZNI_IZNOS, columnVLASTITA_POTROSNJA,
                columnMJESTO_OTPREME, columnPDADOK_ORG, columnINDIKATOR, columnVRSTA_RACUNA, columnPIZTOT_UNOS, columnRABAT_POSTO, columnBROJ_PROTOKOLA, columnSIFRA_MT,
                columnPOPIZJ, columnZIRO_RACUN_PLACANJE, columnDODATAK_POPPAR, columnPOPPAR, columnVRIJEDNOST_ROBE, columnVRIJEDNOST_USLUGA, columnVRIJEDNOST_PROIZVODA, columnVRIJEDNOST_TRANZITA,
                columnTROSAK_DOBAVLJACA, columnTROSAK1_UNOS, columnTROSAK2_UNOS, columnTROSAK3_UNOS, columnTROSAK4_UNOS, columnTROSAK5_UNOS, columnDEVIZNI_TROSAK_DOBAVLJACA, columnVEZANA_KALKULACIJA,
                columnKALKULACIJA_PRIMKI, columnNACIN_DOPREME, columnBROJ_RADNOG_NALOGA, columnBROJ_SITUACIJE, columnBROJ_NARUDZBE, columnOBRACUNSKI_TECAJX100, columnOSNOVICA_0, columnDODATNA_NAPOMENA,
                columnSTATUS_2, columnTMP, columnKRONO_SORT, columnKATEG_1, columnKATEG_2, columnUSKLADI, columnFAKTURIRANO, columnKATEG_3,
                columnDATUMEXPORTA, columnOPIS1, columnOPIS2, columnBROJ_PROTOKOLA_TRO1, columnBROJ_PROTOKOLA_TRO2, columnBROJ_PROTOKOLA_TRO3, columnBROJ_PROTOKOLA_TRO4, columnBROJ_PROTOKOLA_TRO5,
                columnMJESTO_DOPREME, columnOPIS3, columnPETIZNOS, columnPOTNAK, columnIZNOS_PDV10, columnOSNOVICA_10, columnOSNOVICA_22, columnIZNOS_PDV22,
                columnNEOPOREZIVO, columnSIFRA_MJESTA_OTPREME, columnZAD_DJELATNIK, columncjenik, columnIZNOS_MPR, columnPRIVPRIMKA, columnOSNOVICA_5, columnIZNOS_PDV5,
                columnsifra_nk, columnREVERSE_CHARGE, columnbroj_dokumenta, columnSIFRA_NARUCITELJA, columnUraID, columnIraID, columnPreneseno, columnIZNOS_NE_ODBITI10,
                columnIZNOS_NE_ODBITI22, columnPOREZNO_PRIZNATO, columnIZNOS_NE_ODBITI5, columnSIFRA_VRSTE_PLACANJA, columnDATUM_ISPORUKE, columnERACUN, columnNACIN_OBRACUNA, columnROK_PL,
                columnEXPORT_POS, columnTRANSFER_CloudID, columnTRANSFER_Status, columnIMPORT_POS, columnUgJavnaNabava, columnExportPOSMovement, columnERACUN_UGOVOR, columnERACUN_NARUDZBENICA,
                columnERACUN_PLACANJE_MODEL, columnERACUN_PLACANJE_POZIVNABROJ, columnERACUN_PDFTIME, columnERACUN_PDFHASH, columnBARCODE_2D, columnERACUN_SIFRA_NAMJENE, columnERACUN_POSLOVNA_JEDINICA, columnERACUN_OPIS_PLACANJA,
                columnCLOUD_TRANSFER_ID, columnPoslanUEvvarenNGFin, columnDEVIZNI_IZNOS_TOTAL, columnTECAJ_FINANCIJE, columnTRENUTNI_DUG, columnOPIS4, columnOPIS5, columnOPIS6,
                columnAVANS_AKTIVAN, columnAVANS_OSTATAK;
            /// <summary>
            /// Same sequence as AVEZAG: the name first, then InitClass.
            /// </summary>
            public AVEZAG3DataTable() { this.TableName = "AVEZAG3"; this.InitClass(); }
            /// <summary>
            /// As with AVEZAG, only the name of table carries over; InitClass is skipped and a null
            /// argument throws NullReferenceException.
            /// </summary>
            internal AVEZAG3DataTable(global::System.Data.DataTable table) { this.TableName = table.TableName; }
            internal void InitVars() { }
            /// <summary>
            /// Returns AVEZAG3Row, a class separate from AVEZAGRow. A row of one table cannot be
            /// cast to the other's row type, even though the column fields overlap.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new AVEZAG3Row(builder); }
        }

        public partial class AVEZAG3Row : global::System.Data.DataRow {
            internal AVEZAG3Row(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public partial class TransferPOSNepreneseniDokumentiArtikliDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Passes the name of table to DataTable's constructor. Nothing else is taken from it:
            /// the new table starts with no columns, rows or constraints. A null argument throws
            /// NullReferenceException before the base constructor runs.
            /// </summary>
            internal TransferPOSNepreneseniDokumentiArtikliDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            /// <summary>
            /// Empty, like every InitVars here.
            /// </summary>
            internal void InitVars() { }
        }

        public partial class TransferPOSNepreneseniDokumentiDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Same pattern: the name is copied and the table starts empty.
            /// </summary>
            internal TransferPOSNepreneseniDokumentiDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class AVESKLDataTable : global::System.Data.DataTable {
            /// <summary>
            /// There is no NewRowFromBuilder override, so NewRow on this table returns a plain
            /// DataRow whose values are read by column name or index and cast at the call site.
            /// </summary>
            internal AVESKLDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class TransferPOSPreneseniDokumentiDataTable : global::System.Data.DataTable {
            /// <summary>
            /// TransferPOSPreneseniDokumenti and TransferPOSNepreneseniDokumenti are unrelated
            /// classes with a common base; a table of one cannot be cast to the other.
            /// </summary>
            internal TransferPOSPreneseniDokumentiDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class ArtikliUslugeRobnoUPosDataTable : global::System.Data.DataTable {
            internal ArtikliUslugeRobnoUPosDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class CPV_TEMEDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Derives from DataTable rather than TypedTableBase, so it does not enumerate as typed
            /// rows; LINQ over it goes through DataTableExtensions.AsEnumerable.
            /// </summary>
            internal CPV_TEMEDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class AVEPODDataTable : global::System.Data.DataTable {
            internal AVEPODDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class ARTIKLI_ATRIBDataTable : global::System.Data.DataTable {
            /// <summary>
            /// ARTIKLI_ATRIB1DataTable further down has the same shape but is a separate class. The
            /// two share nothing but the DataTable base.
            /// </summary>
            internal ARTIKLI_ATRIBDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class DokumentTransferDataTable : global::System.Data.DataTable {
            /// <summary>
            /// The constructor is internal, so only code in this assembly can create a
            /// DokumentTransfer table.
            /// </summary>
            internal DokumentTransferDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class ImportLSBDataTable : global::System.Data.DataTable {
            internal ImportLSBDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class ImportPLBDataTable : global::System.Data.DataTable {
            /// <summary>
            /// A table made here is standalone: its DataSet stays null until some code adds it to a
            /// set's Tables.
            /// </summary>
            internal ImportPLBDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class ImportPLBMasterDataTable : global::System.Data.DataTable {
            internal ImportPLBMasterDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class AVEVRKDataTable : global::System.Data.DataTable {
            internal AVEVRKDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class AVEPARDataTable : global::System.Data.DataTable {
            /// <summary>
            /// AVEPAR, AVEPAR1 and AVEPAR2 are three separate classes, and each takes its name from
            /// the argument. Two of them built from the same source table end up with the same
            /// TableName, and DataTableCollection.Add throws DuplicateNameException when the second
            /// is added to the same set.
            /// </summary>
            internal AVEPARDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class AVEPRODataTable : global::System.Data.DataTable {
            internal AVEPRODataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class AVEKATDataTable : global::System.Data.DataTable {
            internal AVEKATDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class AVESTADataTable : global::System.Data.DataTable {
            /// <summary>
            /// The constructor adds no columns, so NewRow on this table yields rows that carry only
            /// the columns added to it afterwards.
            /// </summary>
            internal AVESTADataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class POSTAVKE_2DataTable : global::System.Data.DataTable {
            internal POSTAVKE_2DataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class AVEGRUDataTable : global::System.Data.DataTable {
            internal AVEGRUDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class DRZAVEDataTable : global::System.Data.DataTable {
            internal DRZAVEDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class CPVDataTable : global::System.Data.DataTable {
            internal CPVDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class TB_KORISNICI_LOGINDataTable : global::System.Data.DataTable {
            /// <summary>
            /// This is a different class from TB_KORISNICIDataTable in TransferiDataSet.Tables.cs,
            /// which declares typed columns; this one declares none.
            /// </summary>
            internal TB_KORISNICI_LOGINDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class DJELATNICIDataTable : global::System.Data.DataTable {
            internal DJELATNICIDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class PripremaMovementsRobnoDataTable : global::System.Data.DataTable {
            internal PripremaMovementsRobnoDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class PRODAJA_ZAGLAVLJADataTable : global::System.Data.DataTable {
            /// <summary>
            /// PRODAJA_ZAGLAVLJA here and ProdajaZaglavljaExp below are separate tables with
            /// separate fields; filling one leaves the other untouched.
            /// </summary>
            internal PRODAJA_ZAGLAVLJADataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class PRODAJA_KARTICEDataTable : global::System.Data.DataTable {
            internal PRODAJA_KARTICEDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class ProdajaKarticeExpDataTable : global::System.Data.DataTable {
            /// <summary>
            /// ProdajaKarticeExp follows the same pattern as PRODAJA_KARTICE above: the name comes
            /// from the argument and the table starts empty.
            /// </summary>
            internal ProdajaKarticeExpDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class PreneseneSmjeneRobnoDataTable : global::System.Data.DataTable {
            internal PreneseneSmjeneRobnoDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class ARTIKLI_ATRIB1DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Same shape as ARTIKLI_ATRIB, with its own class and field.
            /// </summary>
            internal ARTIKLI_ATRIB1DataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class AVEPAR1DataTable : global::System.Data.DataTable {
            internal AVEPAR1DataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class TB_KUPCIDataTable : global::System.Data.DataTable {
            internal TB_KUPCIDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class TB_FIRME_OBJEKTI_KASEDataTable : global::System.Data.DataTable {
            internal TB_FIRME_OBJEKTI_KASEDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class ProdajaZaglavljaExpDataTable : global::System.Data.DataTable {
            /// <summary>
            /// The name comes from the argument, so this table's TableName is whatever the source
            /// table was called, not the class name.
            /// </summary>
            internal ProdajaZaglavljaExpDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class ExportLogDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Like the other plain tables, ExportLog has no typed row class, and its values are
            /// read through the base DataRow indexer.
            /// </summary>
            internal ExportLogDataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }

        public partial class AVEPAR2DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Last of the three AVEPAR classes; it copies only the name, as AVEPAR and AVEPAR1 do.
            /// </summary>
            internal AVEPAR2DataTable(global::System.Data.DataTable table) : base(table.TableName) { }
            internal void InitVars() { }
        }
    }
}
