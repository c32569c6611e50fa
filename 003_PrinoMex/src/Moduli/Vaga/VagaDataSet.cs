/*
 * Builds the schema of one strongly typed DataTable inside a typed DataSet. It creates more than a
 * hundred string, DateTime, decimal and int columns and attaches them to the table in a fixed
 * order. It then declares a three-column primary key, marks six columns as non-null, sets string
 * length limits and sets up one auto-numbered column. InitClass runs straight through without
 * branching and touches only the table's Columns and Constraints collections and the column fields
 * it fills. Order matters: each column must belong to the table before the constraint that names
 * it is added, and the rules set at the end apply to every row added afterwards.
 */
namespace PrinoMex.Moduli.Vaga {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("VagaDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class VagaDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class VagaAVEZAGDataTable : global::System.Data.TypedTableBase<VagaAVEZAGRow> {
            /// <summary>
            /// Fills an empty table with its columns and rules, and must run exactly once per table
            /// instance. A second call would fail, because Columns.Add throws
            /// DuplicateNameException for a name already present and Constraints.Add does the same
            /// for a second "Constraint1". It also has to run before any data is loaded. Setting
            /// AllowDBNull to false on a column that already holds DBNull, or a MaxLength shorter
            /// than a stored string, throws instead of quietly applying the rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                // Each column is created with a null expression, so it stores assigned values
                // rather than computing them. MappingType.Element makes WriteXml and ReadXml carry
                // the value as a child element of the row rather than as an attribute. The first
                // three columns created here are the ones the primary key constraint names further
                // down.
                this.columnPPSSKL = new global::System.Data.DataColumn("PPSSKL", typeof(string), null, global::System.Data.MappingType.Element);
                // Columns.Add fixes the column's ordinal at its position of addition: PPSSKL is
                // ordinal 0, PPSVRK 1, PPKBRD 2 and so on. Any code that reads rows by index or
                // through ItemArray depends on this sequence, and inserting, removing or moving
                // one Add shifts the ordinal of every later column.
                base.Columns.Add(this.columnPPSSKL);
                this.columnPPSVRK = new global::System.Data.DataColumn("PPSVRK", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPPSVRK);
                this.columnPPKBRD = new global::System.Data.DataColumn("PPKBRD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPPKBRD);
                this.columnPINZAT = new global::System.Data.DataColumn("PINZAT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPINZAT);
                this.columnPSKPAR = new global::System.Data.DataColumn("PSKPAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPSKPAR);
                this.columnTEMELJNICA = new global::System.Data.DataColumn("TEMELJNICA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTEMELJNICA);
                this.columnPOPSK2 = new global::System.Data.DataColumn("POPSK2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPOPSK2);
                this.columnVRSTA_KNJIZENJA_2 = new global::System.Data.DataColumn("VRSTA_KNJIZENJA_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVRSTA_KNJIZENJA_2);
                this.columnPOPBVD = new global::System.Data.DataColumn("POPBVD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPOPBVD);
                // First DateTime column. MaxLength below is set only on string columns, so
                // DateTime, decimal and int columns are limited only by their type. A value of
                // another type is converted to the column type on assignment, and a failed
                // conversion raises an exception rather than storing the raw value.
                this.columnPDAKNJ = new global::System.Data.DataColumn("PDAKNJ", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDAKNJ);
                this.columnPINSTA = new global::System.Data.DataColumn("PINSTA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPINSTA);
                this.columnPDADOS = new global::System.Data.DataColumn("PDADOS", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDADOS);
                // Decimal columns carry no scale or precision of their own, so they keep a
                // System.Decimal exactly as assigned. For example, 12.345 stays 12.345 and is not
                // rounded to two places. Any rounding has to happen before the value is stored.
                this.columnPIZTOT = new global::System.Data.DataColumn("PIZTOT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPIZTOT);
                this.columnPIZZT1 = new global::System.Data.DataColumn("PIZZT1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPIZZT1);
                this.columnPIZZT2 = new global::System.Data.DataColumn("PIZZT2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPIZZT2);
                this.columnPIZZT3 = new global::System.Data.DataColumn("PIZZT3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPIZZT3);
                this.columnPIZZT4 = new global::System.Data.DataColumn("PIZZT4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPIZZT4);
                this.columnPIZZT5 = new global::System.Data.DataColumn("PIZZT5", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPIZZT5);
                this.columnPSKVAL = new global::System.Data.DataColumn("PSKVAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPSKVAL);
                this.columnPOPNAP = new global::System.Data.DataColumn("POPNAP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPOPNAP);
                this.columnPSKRAD = new global::System.Data.DataColumn("PSKRAD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPSKRAD);
                this.columnPTSPRO = new global::System.Data.DataColumn("PTSPRO", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPTSPRO);
                this.columnPSKIZJ = new global::System.Data.DataColumn("PSKIZJ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPSKIZJ);
                this.columnPDABVD = new global::System.Data.DataColumn("PDABVD", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDABVD);
                this.columnPDITOT = new global::System.Data.DataColumn("PDITOT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDITOT);
                this.columnPINDEV = new global::System.Data.DataColumn("PINDEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPINDEV);
                this.columnPIZPOR = new global::System.Data.DataColumn("PIZPOR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPIZPOR);
                this.columnPIZPPO = new global::System.Data.DataColumn("PIZPPO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPIZPPO);
                this.columnPIZPPN = new global::System.Data.DataColumn("PIZPPN", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPIZPPN);
                // The _TRO1 to _TRO4 columns form four parallel groups of four: PPKBRD, PSKPAR,
                // PDADOK and PIZPRP, added back to back. PPKBRD_TRO2 therefore sits exactly four
                // ordinals after PPKBRD_TRO1, and PPKBRD_TRO4 twelve after it. The fifth group is
                // added much further down and in a different order, so that spacing does not reach
                // it.
                this.columnPPKBRD_TRO1 = new global::System.Data.DataColumn("PPKBRD_TRO1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPPKBRD_TRO1);
                this.columnPSKPAR_TRO1 = new global::System.Data.DataColumn("PSKPAR_TRO1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPSKPAR_TRO1);
                this.columnPDADOK_TRO1 = new global::System.Data.DataColumn("PDADOK_TRO1", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDADOK_TRO1);
                this.columnPIZPRP_TRO1 = new global::System.Data.DataColumn("PIZPRP_TRO1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPIZPRP_TRO1);
                this.columnPPKBRD_TRO2 = new global::System.Data.DataColumn("PPKBRD_TRO2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPPKBRD_TRO2);
                this.columnPSKPAR_TRO2 = new global::System.Data.DataColumn("PSKPAR_TRO2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPSKPAR_TRO2);
                this.columnPDADOK_TRO2 = new global::System.Data.DataColumn("PDADOK_TRO2", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDADOK_TRO2);
                this.columnPIZPRP_TRO2 = new global::System.Data.DataColumn("PIZPRP_TRO2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPIZPRP_TRO2);
                this.columnPPKBRD_TRO3 = new global::System.Data.DataColumn("PPKBRD_TRO3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPPKBRD_TRO3);
                this.columnPSKPAR_TRO3 = new global::System.Data.DataColumn("PSKPAR_TRO3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPSKPAR_TRO3);
                this.columnPDADOK_TRO3 = new global::System.Data.DataColumn("PDADOK_TRO3", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDADOK_TRO3);
                this.columnPIZPRP_TRO3 = new global::System.Data.DataColumn("PIZPRP_TRO3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPIZPRP_TRO3);
                this.columnPPKBRD_TRO4 = new global::System.Data.DataColumn("PPKBRD_TRO4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPPKBRD_TRO4);
                this.columnPSKPAR_TRO4 = new global::System.Data.DataColumn("PSKPAR_TRO4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPSKPAR_TRO4);
                this.columnPDADOK_TRO4 = new global::System.Data.DataColumn("PDADOK_TRO4", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDADOK_TRO4);
                this.columnPIZPRP_TRO4 = new global::System.Data.DataColumn("PIZPRP_TRO4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPIZPRP_TRO4);
                // PIZPLA and PDAPLA, like every column below that is not named in a later
                // AllowDBNull line, accept DBNull. A freshly created row holds DBNull.Value in
                // them, not 0 or DateTime.MinValue.
                this.columnPIZPLA = new global::System.Data.DataColumn("PIZPLA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPIZPLA);
                this.columnPDAPLA = new global::System.Data.DataColumn("PDAPLA", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDAPLA);
                this.columnPPKBRD_ORG = new global::System.Data.DataColumn("PPKBRD_ORG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPPKBRD_ORG);
                this.columnPDADOK = new global::System.Data.DataColumn("PDADOK", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDADOK);
                // None of the six PLACANJE_ decimal columns is marked non-null. Reading one
                // straight from the row can return DBNull.Value instead of a number, so summing
                // them, as in GOTOVINA plus CEKOVI, needs a DBNull check for each cell first.
                this.columnPLACANJE_GOTOVINA = new global::System.Data.DataColumn("PLACANJE_GOTOVINA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPLACANJE_GOTOVINA);
                this.columnPLACANJE_CEKOVI = new global::System.Data.DataColumn("PLACANJE_CEKOVI", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPLACANJE_CEKOVI);
                this.columnPLACANJE_ODGODENO = new global::System.Data.DataColumn("PLACANJE_ODGODENO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPLACANJE_ODGODENO);
                this.columnPLACANJE_KREDIT = new global::System.Data.DataColumn("PLACANJE_KREDIT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPLACANJE_KREDIT);
                this.columnPLACANJE_INTERNO1 = new global::System.Data.DataColumn("PLACANJE_INTERNO1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPLACANJE_INTERNO1);
                this.columnPLACANJE_INTERNO2 = new global::System.Data.DataColumn("PLACANJE_INTERNO2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPLACANJE_INTERNO2);
                this.columnVOZAC = new global::System.Data.DataColumn("VOZAC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVOZAC);
                this.columnREGISTRACIJA = new global::System.Data.DataColumn("REGISTRACIJA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREGISTRACIJA);
                // ZADNJI_RBR is a plain int column. Unlike KRONO_SORT further down, it gets no
                // AutoIncrement settings, so its value is whatever the caller or the data source
                // assigns, and DBNull until then.
                this.columnZADNJI_RBR = new global::System.Data.DataColumn("ZADNJI_RBR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZADNJI_RBR);
                // The fifth group is added as PIZPRP, PDADOK, PSKPAR, PPKBRD, which is the reverse
                // of the order used for _TRO1 to _TRO4. Ordinal arithmetic that works for the
                // first four groups, such as "PPKBRD plus 3 gives PIZPRP", picks the wrong column
                // here.
                this.columnPIZPRP_TRO5 = new global::System.Data.DataColumn("PIZPRP_TRO5", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPIZPRP_TRO5);
                this.columnPDADOK_TRO5 = new global::System.Data.DataColumn("PDADOK_TRO5", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDADOK_TRO5);
                this.columnPSKPAR_TRO5 = new global::System.Data.DataColumn("PSKPAR_TRO5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPSKPAR_TRO5);
                this.columnPPKBRD_TRO5 = new global::System.Data.DataColumn("PPKBRD_TRO5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPPKBRD_TRO5);
                this.columnDEVIZNI_IZNOS = new global::System.Data.DataColumn("DEVIZNI_IZNOS", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEVIZNI_IZNOS);
                this.columnVLASTITA_POTROSNJA = new global::System.Data.DataColumn("VLASTITA_POTROSNJA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVLASTITA_POTROSNJA);
                this.columnMJESTO_OTPREME = new global::System.Data.DataColumn("MJESTO_OTPREME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMJESTO_OTPREME);
                this.columnPDADOK_ORG = new global::System.Data.DataColumn("PDADOK_ORG", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDADOK_ORG);
                this.columnINDIKATOR = new global::System.Data.DataColumn("INDIKATOR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINDIKATOR);
                this.columnVRSTA_RACUNA = new global::System.Data.DataColumn("VRSTA_RACUNA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVRSTA_RACUNA);
                this.columnPIZTOT_UNOS = new global::System.Data.DataColumn("PIZTOT_UNOS", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPIZTOT_UNOS);
                this.columnRABAT_POSTO = new global::System.Data.DataColumn("RABAT_POSTO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRABAT_POSTO);
                this.columnBROJ_PROTOKOLA = new global::System.Data.DataColumn("BROJ_PROTOKOLA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBROJ_PROTOKOLA);
                this.columnSIFRA_MT = new global::System.Data.DataColumn("SIFRA_MT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIFRA_MT);
                this.columnPOPIZJ = new global::System.Data.DataColumn("POPIZJ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPOPIZJ);
                this.columnZIRO_RACUN_PLACANJE = new global::System.Data.DataColumn("ZIRO_RACUN_PLACANJE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZIRO_RACUN_PLACANJE);
                this.columnDODATAK_POPPAR = new global::System.Data.DataColumn("DODATAK_POPPAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDODATAK_POPPAR);
                this.columnPOPPAR = new global::System.Data.DataColumn("POPPAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPOPPAR);
                this.columnVRIJEDNOST_ROBE = new global::System.Data.DataColumn("VRIJEDNOST_ROBE", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVRIJEDNOST_ROBE);
                this.columnVRIJEDNOST_USLUGA = new global::System.Data.DataColumn("VRIJEDNOST_USLUGA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVRIJEDNOST_USLUGA);
                this.columnVRIJEDNOST_PROIZVODA = new global::System.Data.DataColumn("VRIJEDNOST_PROIZVODA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVRIJEDNOST_PROIZVODA);
                this.columnVRIJEDNOST_TRANZITA = new global::System.Data.DataColumn("VRIJEDNOST_TRANZITA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVRIJEDNOST_TRANZITA);
                // KRONO_SORT is the only column given automatic numbering. Its AutoIncrement,
                // ReadOnly and non-null settings are applied near the end of this method, after
                // the primary key constraint.
                this.columnKRONO_SORT = new global::System.Data.DataColumn("KRONO_SORT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKRONO_SORT);
                this.columnTROSAK_DOBAVLJACA = new global::System.Data.DataColumn("TROSAK_DOBAVLJACA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTROSAK_DOBAVLJACA);
                this.columnTROSAK1_UNOS = new global::System.Data.DataColumn("TROSAK1_UNOS", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTROSAK1_UNOS);
                this.columnTROSAK2_UNOS = new global::System.Data.DataColumn("TROSAK2_UNOS", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTROSAK2_UNOS);
                this.columnTROSAK3_UNOS = new global::System.Data.DataColumn("TROSAK3_UNOS", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTROSAK3_UNOS);
                this.columnTROSAK4_UNOS = new global::System.Data.DataColumn("TROSAK4_UNOS", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTROSAK4_UNOS);
                this.columnTROSAK5_UNOS = new global::System.Data.DataColumn("TROSAK5_UNOS", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTROSAK5_UNOS);
                this.columnDEVIZNI_TROSAK_DOBAVLJACA = new global::System.Data.DataColumn("DEVIZNI_TROSAK_DOBAVLJACA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEVIZNI_TROSAK_DOBAVLJACA);
                this.columnVEZANA_KALKULACIJA = new global::System.Data.DataColumn("VEZANA_KALKULACIJA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVEZANA_KALKULACIJA);
                this.columnKALKULACIJA_PRIMKI = new global::System.Data.DataColumn("KALKULACIJA_PRIMKI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKALKULACIJA_PRIMKI);
                this.columnNACIN_DOPREME = new global::System.Data.DataColumn("NACIN_DOPREME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNACIN_DOPREME);
                this.columnBROJ_RADNOG_NALOGA = new global::System.Data.DataColumn("BROJ_RADNOG_NALOGA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBROJ_RADNOG_NALOGA);
                this.columnBROJ_SITUACIJE = new global::System.Data.DataColumn("BROJ_SITUACIJE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBROJ_SITUACIJE);
                this.columnBROJ_NARUDZBE = new global::System.Data.DataColumn("BROJ_NARUDZBE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBROJ_NARUDZBE);
                // OBRACUNSKI_TECAJX100 is an ordinary nullable decimal. Nothing in this method
                // scales or checks the values stored in it.
                this.columnOBRACUNSKI_TECAJX100 = new global::System.Data.DataColumn("OBRACUNSKI_TECAJX100", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOBRACUNSKI_TECAJX100);
                this.columnOSNOVICA_0 = new global::System.Data.DataColumn("OSNOVICA_0", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOSNOVICA_0);
                this.columnDODATNA_NAPOMENA = new global::System.Data.DataColumn("DODATNA_NAPOMENA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDODATNA_NAPOMENA);
                this.columnSTATUS_2 = new global::System.Data.DataColumn("STATUS_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTATUS_2);
                this.columnTMP = new global::System.Data.DataColumn("TMP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTMP);
                this.columnKATEG_1 = new global::System.Data.DataColumn("KATEG_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKATEG_1);
                this.columnKATEG_2 = new global::System.Data.DataColumn("KATEG_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKATEG_2);
                this.columnUSKLADI = new global::System.Data.DataColumn("USKLADI", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSKLADI);
                this.columnFAKTURIRANO = new global::System.Data.DataColumn("FAKTURIRANO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFAKTURIRANO);
                this.columnKATEG_3 = new global::System.Data.DataColumn("KATEG_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKATEG_3);
                this.columnMJESTO_DOPREME = new global::System.Data.DataColumn("MJESTO_DOPREME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMJESTO_DOPREME);
                this.columnDATUMEXPORTA = new global::System.Data.DataColumn("DATUMEXPORTA", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATUMEXPORTA);
                this.columnBROJ_PROTOKOLA_TRO1 = new global::System.Data.DataColumn("BROJ_PROTOKOLA_TRO1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBROJ_PROTOKOLA_TRO1);
                this.columnBROJ_PROTOKOLA_TRO2 = new global::System.Data.DataColumn("BROJ_PROTOKOLA_TRO2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBROJ_PROTOKOLA_TRO2);
                this.columnBROJ_PROTOKOLA_TRO3 = new global::System.Data.DataColumn("BROJ_PROTOKOLA_TRO3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBROJ_PROTOKOLA_TRO3);
                this.columnBROJ_PROTOKOLA_TRO4 = new global::System.Data.DataColumn("BROJ_PROTOKOLA_TRO4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBROJ_PROTOKOLA_TRO4);
                this.columnBROJ_PROTOKOLA_TRO5 = new global::System.Data.DataColumn("BROJ_PROTOKOLA_TRO5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBROJ_PROTOKOLA_TRO5);
                this.columnOPIS1 = new global::System.Data.DataColumn("OPIS1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOPIS1);
                this.columnOPIS2 = new global::System.Data.DataColumn("OPIS2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOPIS2);
                this.columnOPIS3 = new global::System.Data.DataColumn("OPIS3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOPIS3);
                this.columnPETIZNOS = new global::System.Data.DataColumn("PETIZNOS", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPETIZNOS);
                this.columnPOTNAK = new global::System.Data.DataColumn("POTNAK", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPOTNAK);
                // The amount and base pairs are not added in a consistent order. IZNOS_PDV10 comes
                // before OSNOVICA_10, while OSNOVICA_22 precedes IZNOS_PDV22 and OSNOVICA_5
                // precedes IZNOS_PDV5. Code that relies on ordinals must look each one up rather
                // than assume a pattern.
                this.columnIZNOS_PDV10 = new global::System.Data.DataColumn("IZNOS_PDV10", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIZNOS_PDV10);
                this.columnOSNOVICA_10 = new global::System.Data.DataColumn("OSNOVICA_10", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOSNOVICA_10);
                this.columnOSNOVICA_22 = new global::System.Data.DataColumn("OSNOVICA_22", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOSNOVICA_22);
                this.columnIZNOS_PDV22 = new global::System.Data.DataColumn("IZNOS_PDV22", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIZNOS_PDV22);
                this.columnNEOPOREZIVO = new global::System.Data.DataColumn("NEOPOREZIVO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNEOPOREZIVO);
                this.columnZAD_DJELATNIK = new global::System.Data.DataColumn("ZAD_DJELATNIK", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZAD_DJELATNIK);
                // cjenik, sifra_nk and broj_dokumenta keep their lower-case names exactly as
                // given, and these names become the XML element names. Because XML names are case
                // sensitive, ReadXml only maps data whose element names use this same casing.
                this.columncjenik = new global::System.Data.DataColumn("cjenik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncjenik);
                this.columnSIFRA_MJESTA_OTPREME = new global::System.Data.DataColumn("SIFRA_MJESTA_OTPREME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIFRA_MJESTA_OTPREME);
                this.columnIZNOS_MPR = new global::System.Data.DataColumn("IZNOS_MPR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIZNOS_MPR);
                this.columnPRIVPRIMKA = new global::System.Data.DataColumn("PRIVPRIMKA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRIVPRIMKA);
                this.columnREVERSE_CHARGE = new global::System.Data.DataColumn("REVERSE_CHARGE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREVERSE_CHARGE);
                this.columnOSNOVICA_5 = new global::System.Data.DataColumn("OSNOVICA_5", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOSNOVICA_5);
                this.columnIZNOS_PDV5 = new global::System.Data.DataColumn("IZNOS_PDV5", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIZNOS_PDV5);
                this.columnsifra_nk = new global::System.Data.DataColumn("sifra_nk", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsifra_nk);
                this.columnbroj_dokumenta = new global::System.Data.DataColumn("broj_dokumenta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbroj_dokumenta);
                this.columnSIFRA_NARUCITELJA = new global::System.Data.DataColumn("SIFRA_NARUCITELJA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIFRA_NARUCITELJA);
                this.columnERACUN = new global::System.Data.DataColumn("ERACUN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnERACUN);
                // With isPrimaryKey set to true, this UniqueConstraint makes PPSSKL, PPSVRK and
                // PPKBRD the table's PrimaryKey, in that order. Rows.Find must then be given three
                // values in that sequence. While constraints are enforced, adding a second row
                // with an existing triple throws ConstraintException. For example, ("A","B","1")
                // and ("A","B","2") can coexist, but a second ("A","B","1") is rejected. The
                // constraint can only name columns already in the table, which is why it follows
                // every Columns.Add.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPPSSKL,
                                this.columnPPSVRK,
                                this.columnPPKBRD}, true));
                // AllowDBNull false on the three key columns restates what the primary key already
                // requires. The MaxLength values of 4, 2 and 10 characters are checked on
                // assignment. A five-character PPSSKL raises an exception when set; it is not cut
                // down to four.
                this.columnPPSSKL.AllowDBNull = false;
                this.columnPPSSKL.MaxLength = 4;
                this.columnPPSVRK.AllowDBNull = false;
                this.columnPPSVRK.MaxLength = 2;
                this.columnPPKBRD.AllowDBNull = false;
                this.columnPPKBRD.MaxLength = 10;
                // From here on, most string columns get only a length limit and stay nullable.
                // PINZAT accepts DBNull or up to two characters, so "AB" is stored while "ABC" is
                // rejected when assigned.
                this.columnPINZAT.MaxLength = 2;
                this.columnPSKPAR.MaxLength = 15;
                this.columnTEMELJNICA.MaxLength = 10;
                this.columnPOPSK2.MaxLength = 4;
                this.columnVRSTA_KNJIZENJA_2.MaxLength = 2;
                this.columnPOPBVD.MaxLength = 10;
                this.columnPINSTA.MaxLength = 1;
                // PSKVAL and PSKRAD are the only string columns outside the key that refuse
                // DBNull. No DefaultValue is set for them in this method, so a new row must have
                // both filled before Rows.Add, or the add throws NoNullAllowedException.
                this.columnPSKVAL.AllowDBNull = false;
                this.columnPSKVAL.MaxLength = 3;
                this.columnPOPNAP.MaxLength = 60;
                this.columnPSKRAD.AllowDBNull = false;
                this.columnPSKRAD.MaxLength = 3;
                this.columnPSKIZJ.MaxLength = 2;
                this.columnPINDEV.MaxLength = 1;
                // All five PPKBRD_TRO and PSKPAR_TRO columns allow 15 characters, while the key
                // column PPKBRD allows only 10. A 12-character value copied from PPKBRD_TRO1 into
                // PPKBRD would therefore be rejected, even though it fit the source column.
                this.columnPPKBRD_TRO1.MaxLength = 15;
                this.columnPSKPAR_TRO1.MaxLength = 15;
                this.columnPPKBRD_TRO2.MaxLength = 15;
                this.columnPSKPAR_TRO2.MaxLength = 15;
                this.columnPPKBRD_TRO3.MaxLength = 15;
                this.columnPSKPAR_TRO3.MaxLength = 15;
                this.columnPPKBRD_TRO4.MaxLength = 15;
                this.columnPSKPAR_TRO4.MaxLength = 15;
                this.columnPPKBRD_ORG.MaxLength = 15;
                this.columnVOZAC.MaxLength = 80;
                this.columnREGISTRACIJA.MaxLength = 15;
                this.columnPSKPAR_TRO5.MaxLength = 15;
                this.columnPPKBRD_TRO5.MaxLength = 15;
                this.columnVLASTITA_POTROSNJA.MaxLength = 1;
                this.columnMJESTO_OTPREME.MaxLength = 40;
                this.columnINDIKATOR.MaxLength = 1;
                this.columnVRSTA_RACUNA.MaxLength = 1;
                this.columnBROJ_PROTOKOLA.MaxLength = 10;
                this.columnSIFRA_MT.MaxLength = 10;
                // At 200 characters, POPIZJ has the largest finite limit set in this method. Only
                // DODATNA_NAPOMENA, set further down, allows more.
                this.columnPOPIZJ.MaxLength = 200;
                this.columnZIRO_RACUN_PLACANJE.MaxLength = 25;
                this.columnDODATAK_POPPAR.MaxLength = 40;
                this.columnPOPPAR.MaxLength = 40;
                // Combined with the seed and step on the next two lines, each new row gets the
                // next value in the sequence -1, -2, -3, and so on. The first NewRow receives -1
                // and the second -2. These generated values never coincide with zero or positive
                // numbers that a row already holds in this column.
                this.columnKRONO_SORT.AutoIncrement = true;
                // The seed of -1 is the first generated value. It is used because the step below
                // is negative, so the sequence starts just under zero and keeps descending.
                this.columnKRONO_SORT.AutoIncrementSeed = -1;
                // A step of -1 makes each generated value one lower than the last. Sorting
                // ascending by this column therefore lists the newest locally created row first
                // among the negative values.
                this.columnKRONO_SORT.AutoIncrementStep = -1;
                // For rows made through NewRow, the generator always fills KRONO_SORT, so this
                // rule is met automatically. It only matters if a caller explicitly sets the cell
                // to DBNull.
                this.columnKRONO_SORT.AllowDBNull = false;
                // ReadOnly stops the value from changing once the row belongs to the table.
                // Assigning to it then raises ReadOnlyException, so the number a row received
                // stays fixed for ordering.
                this.columnKRONO_SORT.ReadOnly = true;
                this.columnVEZANA_KALKULACIJA.MaxLength = 10;
                this.columnKALKULACIJA_PRIMKI.MaxLength = 1;
                this.columnNACIN_DOPREME.MaxLength = 20;
                this.columnBROJ_RADNOG_NALOGA.MaxLength = 15;
                this.columnBROJ_SITUACIJE.MaxLength = 15;
                this.columnBROJ_NARUDZBE.MaxLength = 50;
                // 2147483647 is int.MaxValue, so DODATNA_NAPOMENA has no practical length check
                // beyond what a .NET string can hold. It is the only string column in this method
                // whose limit exceeds 200.
                this.columnDODATNA_NAPOMENA.MaxLength = 2147483647;
                this.columnSTATUS_2.MaxLength = 1;
                this.columnTMP.MaxLength = 20;
                // KATEG_1, KATEG_2 and KATEG_3 all share a six-character limit. If one of them
                // changes alone, a value valid in one category column can fail when copied to
                // another.
                this.columnKATEG_1.MaxLength = 6;
                this.columnKATEG_2.MaxLength = 6;
                this.columnFAKTURIRANO.MaxLength = 1;
                this.columnKATEG_3.MaxLength = 6;
                this.columnMJESTO_DOPREME.MaxLength = 10;
                // All five BROJ_PROTOKOLA_TRO columns allow 10 characters, the same as
                // BROJ_PROTOKOLA above. Values can therefore move between any of these six columns
                // without hitting a length check.
                this.columnBROJ_PROTOKOLA_TRO1.MaxLength = 10;
                this.columnBROJ_PROTOKOLA_TRO2.MaxLength = 10;
                this.columnBROJ_PROTOKOLA_TRO3.MaxLength = 10;
                this.columnBROJ_PROTOKOLA_TRO4.MaxLength = 10;
                this.columnBROJ_PROTOKOLA_TRO5.MaxLength = 10;
                this.columnOPIS1.MaxLength = 100;
                this.columnOPIS2.MaxLength = 100;
                this.columnOPIS3.MaxLength = 100;
                // POTNAK is one of many single-character flag-style string columns, alongside
                // PINSTA, PINDEV, INDIKATOR, VRSTA_RACUNA, STATUS_2, FAKTURIRANO, PRIVPRIMKA,
                // REVERSE_CHARGE and ERACUN. Each accepts DBNull or a string of length zero or
                // one.
                this.columnPOTNAK.MaxLength = 1;
                this.columnZAD_DJELATNIK.MaxLength = 5;
                this.columncjenik.MaxLength = 4;
                this.columnSIFRA_MJESTA_OTPREME.MaxLength = 10;
                this.columnPRIVPRIMKA.MaxLength = 1;
                this.columnREVERSE_CHARGE.MaxLength = 1;
                this.columnsifra_nk.MaxLength = 4;
                this.columnbroj_dokumenta.MaxLength = 20;
                this.columnSIFRA_NARUCITELJA.MaxLength = 10;
                // This is the last rule applied. No column here receives a DefaultValue and no
                // index is declared apart from the primary key, so every nullable column of a new
                // row starts as DBNull and lookups by anything other than the three key columns
                // scan the rows.
                this.columnERACUN.MaxLength = 1;
            }
        }
    }
}
