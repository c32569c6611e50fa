/*
 * Builds a strongly typed ADO.NET DataSet that holds many typed tables and the links between them,
 * for the rest of the program to fill and read. The constructor runs InitClass between BeginInit
 * and EndInit. InitClass sets the set's name, XML namespace and serialization mode, turns on
 * constraint enforcement, creates every typed table and adds it to Tables, and only then builds
 * DataRelations that pair parent key columns with child columns. Each table is kept in a private
 * field and returned by a read-only property of the same name. Value<T> reads a cell as a given
 * type and turns a failed cast into a StrongTypingException that names the column and table.
 */
namespace PrinoMex {

    public partial class PrinoMexDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Each table field is set once in InitClass to the instance also registered in Tables, so
        /// the property and Tables["name"] reach the same object.
        /// </summary>
        private AVEZAGDataTable tableAVEZAG;
        private AVEPRODataTable tableAVEPRO;
        private VIRMANIDataTable tableVIRMANI;
        private AVEPODDataTable tableAVEPOD;
        private AVEAPLDataTable tableAVEAPL;
        private AVEPOD1DataTable tableAVEPOD1;
        private GODINEDataTable tableGODINE;
        private PL_OBR_ZAGLAVLJE_OBRACUNADataTable tablePL_OBR_ZAGLAVLJE_OBRACUNA;
        private PL_OBR_ZAGLAVLJE_UGOVORADataTable tablePL_OBR_ZAGLAVLJE_UGOVORA;
        private AVEKONDataTable tableAVEKON;
        private AVEVFKDataTable tableAVEVFK;
        private MJESTA_TROSKADataTable tableMJESTA_TROSKA;
        private TEMELJNICEDataTable tableTEMELJNICE;
        private DNEVNIKDataTable tableDNEVNIK;
        private PrinoMexPZagDataTable tablePrinoMexPZag;
        private PrinoMexPStavkeDataTable tablePrinoMexPStavke;
        private AVEPARDataTable tableAVEPAR;
        private ARTIKLI_ATRIBDataTable tableARTIKLI_ATRIB;
        private OVS_EANDataTable tableOVS_EAN;
        private AVEGRUDataTable tableAVEGRU;
        private OVS_GRUPEDataTable tableOVS_GRUPE;
        private OVS_ARTIKLIDataTable tableOVS_ARTIKLI;
        private AVEKATDataTable tableAVEKAT;
        private OVS_PLDataTable tableOVS_PL;
        private AVESKLDataTable tableAVESKL;
        private OVS_MERDataTable tableOVS_MER;
        private AVEPRO_ATRIBDataTable tableAVEPRO_ATRIB;
        private AVESTADataTable tableAVESTA;
        private AVERADDataTable tableAVERAD;
        private RO_MJESTO_OTPREMEDataTable tableRO_MJESTO_OTPREME;
        private AvezagTerminalDataTable tableAvezagTerminal;
        private Avezag_StavkeTerminalDataTable tableAvezag_StavkeTerminal;
        private AVEPORDataTable tableAVEPOR;
        private Terminal_SkladistaDataTable tableTerminal_Skladista;
        private AVEVRKDataTable tableAVEVRK;
        private AVEZAG_TERMINALDataTable tableAVEZAG_TERMINAL;
        private TerminalOtvoreneKalkulacijeDataTable tableTerminalOtvoreneKalkulacije;
        private TerminalOtvKalkStavkeDataTable tableTerminalOtvKalkStavke;
        private TerminalProizvodnjaDjelatniciDataTable tableTerminalProizvodnjaDjelatnici;
        private TerminalRadniNalogDataTable tableTerminalRadniNalog;
        private PR_RADNLGSTAVDataTable tablePR_RADNLGSTAV;
        private DokumentStavkeDataTable tableDokumentStavke;
        private DokumentZaglavlje2DataTable tableDokumentZaglavlje2;
        private DokumentZaglavljeDataTable tableDokumentZaglavlje;
        private ARTIKLI_PAKIRANJADataTable tableARTIKLI_PAKIRANJA;
        private PR_RADSTAVKADataTable tablePR_RADSTAVKA;
        private PR_NORMSTVDataTable tablePR_NORMSTV;
        private PL_RADNICIDataTable tablePL_RADNICI;
        private LicenceDataTable tableLicence;
        private KibisFaktureDataTable tableKibisFakture;
        private StavkeDataTable tableStavke;
        private SoftwareDataTable tableSoftware;
        private VIRMANIGrupeDataTable tableVIRMANIGrupe;
        private BitsDataTable tableBits;
        private PlaceFinancijskoDataTable tablePlaceFinancijsko;
        private PlaceFinancijskoGrupeDataTable tablePlaceFinancijskoGrupe;
        /// <summary>
        /// DataRelation fields; each relation InitClass builds is stored here as well as in
        /// Relations, so callers can use the typed field instead of looking the relation up by
        /// name.
        /// </summary>
        private global::System.Data.DataRelation relationFK_KibisFakture_Stavke;
        private global::System.Data.DataRelation relationFK_PlaceFinancijskoGrupe_PlaceFinancijsko;
        private global::System.Data.DataRelation relationVIRMANI_VIRMANIGrupe;
        private global::System.Data.DataRelation relationFORavevfktemeljnice;
        private global::System.Data.DataRelation relationFORavekondnevnik;
        private global::System.Data.DataRelation relationFK_PrinoMexPStavke_PrinoMexPZag;
        private global::System.Data.DataRelation relationFORavepardnevnik;
        private global::System.Data.DataRelation relationFORavegruavekat;
        private global::System.Data.DataRelation relationFORaveporvekat;
        private global::System.Data.DataRelation relationFORAVEKATAVEPRO;
        private global::System.Data.DataRelation relationFORAVEPARAVEZAG;
        private global::System.Data.DataRelation relationFORAVEVRKAVEZAG;

        /// <summary>
        /// BeginInit and EndInit put the DataSet in initialization mode while InitClass builds the
        /// schema. InitClass must run once per instance: a second run would add relations with
        /// names already in Relations, and DataRelationCollection.Add throws DuplicateNameException
        /// on that.
        /// </summary>
        public PrinoMexDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Returns the field InitClass set; the getter does no work of its own. AVEZAG is the child
        /// side of two relations, one from AVEPAR on PSKPAR and one from AVEVRK on a two-column
        /// key, so an AVEZAG row can reach both parents through GetParentRow.
        /// </summary>
        public AVEZAGDataTable AVEZAG { get { return this.tableAVEZAG; } }

        public AVEPRODataTable AVEPRO { get { return this.tableAVEPRO; } }

        public VIRMANIDataTable VIRMANI { get { return this.tableVIRMANI; } }

        public AVEPODDataTable AVEPOD { get { return this.tableAVEPOD; } }

        public AVEAPLDataTable AVEAPL { get { return this.tableAVEAPL; } }

        public AVEPOD1DataTable AVEPOD1 { get { return this.tableAVEPOD1; } }

        public GODINEDataTable GODINE { get { return this.tableGODINE; } }

        public PL_OBR_ZAGLAVLJE_OBRACUNADataTable PL_OBR_ZAGLAVLJE_OBRACUNA { get { return this.tablePL_OBR_ZAGLAVLJE_OBRACUNA; } }

        public PL_OBR_ZAGLAVLJE_UGOVORADataTable PL_OBR_ZAGLAVLJE_UGOVORA { get { return this.tablePL_OBR_ZAGLAVLJE_UGOVORA; } }

        public AVEKONDataTable AVEKON { get { return this.tableAVEKON; } }

        public AVEVFKDataTable AVEVFK { get { return this.tableAVEVFK; } }

        public MJESTA_TROSKADataTable MJESTA_TROSKA { get { return this.tableMJESTA_TROSKA; } }

        /// <summary>
        /// TEMELJNICE rows find their AVEVFK parent only when both columns of the two-column key
        /// match, as set up in InitClass.
        /// </summary>
        public TEMELJNICEDataTable TEMELJNICE { get { return this.tableTEMELJNICE; } }

        /// <summary>
        /// DNEVNIK is a child in two relations, from AVEKON through KONTO and from AVEPAR through
        /// SIFRA_PARTNERA, so one journal row can have a parent in each table, or in neither.
        /// </summary>
        public DNEVNIKDataTable DNEVNIK { get { return this.tableDNEVNIK; } }

        /// <summary>
        /// PrinoMexPZag is the parent side of FK_PrinoMexPStavke_PrinoMexPZag; its ID column is
        /// matched against postZagID in PrinoMexPStavke.
        /// </summary>
        public PrinoMexPZagDataTable PrinoMexPZag { get { return this.tablePrinoMexPZag; } }

        public PrinoMexPStavkeDataTable PrinoMexPStavke { get { return this.tablePrinoMexPStavke; } }

        /// <summary>
        /// AVEPAR is the parent in two relations that use the same PPKPAR column, one to DNEVNIK
        /// and one to AVEZAG, so GetChildRows on an AVEPAR row needs the relation to say which
        /// children to return.
        /// </summary>
        public AVEPARDataTable AVEPAR { get { return this.tableAVEPAR; } }

        public ARTIKLI_ATRIBDataTable ARTIKLI_ATRIB { get { return this.tableARTIKLI_ATRIB; } }

        public OVS_EANDataTable OVS_EAN { get { return this.tableOVS_EAN; } }

        public AVEGRUDataTable AVEGRU { get { return this.tableAVEGRU; } }

        public OVS_GRUPEDataTable OVS_GRUPE { get { return this.tableOVS_GRUPE; } }

        public OVS_ARTIKLIDataTable OVS_ARTIKLI { get { return this.tableOVS_ARTIKLI; } }

        /// <summary>
        /// AVEKAT sits in the middle of the relations: it is the child of AVEGRU and of AVEPOR, and
        /// the parent of AVEPRO, so a row in AVEPRO can walk up through AVEKAT to both of those
        /// tables.
        /// </summary>
        public AVEKATDataTable AVEKAT { get { return this.tableAVEKAT; } }

        public OVS_PLDataTable OVS_PL { get { return this.tableOVS_PL; } }

        public AVESKLDataTable AVESKL { get { return this.tableAVESKL; } }

        public OVS_MERDataTable OVS_MER { get { return this.tableOVS_MER; } }

        public AVEPRO_ATRIBDataTable AVEPRO_ATRIB { get { return this.tableAVEPRO_ATRIB; } }

        public AVESTADataTable AVESTA { get { return this.tableAVESTA; } }

        public AVERADDataTable AVERAD { get { return this.tableAVERAD; } }

        public RO_MJESTO_OTPREMEDataTable RO_MJESTO_OTPREME { get { return this.tableRO_MJESTO_OTPREME; } }

        public AvezagTerminalDataTable AvezagTerminal { get { return this.tableAvezagTerminal; } }

        public Avezag_StavkeTerminalDataTable Avezag_StavkeTerminal { get { return this.tableAvezag_StavkeTerminal; } }

        public AVEPORDataTable AVEPOR { get { return this.tableAVEPOR; } }

        public Terminal_SkladistaDataTable Terminal_Skladista { get { return this.tableTerminal_Skladista; } }

        /// <summary>
        /// AVEVRK is the parent side of FORAVEVRKAVEZAG, keyed on two columns, PPSSKL and PPKVRK.
        /// </summary>
        public AVEVRKDataTable AVEVRK { get { return this.tableAVEVRK; } }

        public AVEZAG_TERMINALDataTable AVEZAG_TERMINAL { get { return this.tableAVEZAG_TERMINAL; } }

        public TerminalOtvoreneKalkulacijeDataTable TerminalOtvoreneKalkulacije { get { return this.tableTerminalOtvoreneKalkulacije; } }

        public TerminalOtvKalkStavkeDataTable TerminalOtvKalkStavke { get { return this.tableTerminalOtvKalkStavke; } }

        public TerminalProizvodnjaDjelatniciDataTable TerminalProizvodnjaDjelatnici { get { return this.tableTerminalProizvodnjaDjelatnici; } }

        public TerminalRadniNalogDataTable TerminalRadniNalog { get { return this.tableTerminalRadniNalog; } }

        public PR_RADNLGSTAVDataTable PR_RADNLGSTAV { get { return this.tablePR_RADNLGSTAV; } }

        public DokumentStavkeDataTable DokumentStavke { get { return this.tableDokumentStavke; } }

        public DokumentZaglavlje2DataTable DokumentZaglavlje2 { get { return this.tableDokumentZaglavlje2; } }

        public DokumentZaglavljeDataTable DokumentZaglavlje { get { return this.tableDokumentZaglavlje; } }

        public ARTIKLI_PAKIRANJADataTable ARTIKLI_PAKIRANJA { get { return this.tableARTIKLI_PAKIRANJA; } }

        public PR_RADSTAVKADataTable PR_RADSTAVKA { get { return this.tablePR_RADSTAVKA; } }

        public PR_NORMSTVDataTable PR_NORMSTV { get { return this.tablePR_NORMSTV; } }

        public PL_RADNICIDataTable PL_RADNICI { get { return this.tablePL_RADNICI; } }

        public LicenceDataTable Licence { get { return this.tableLicence; } }

        public KibisFaktureDataTable KibisFakture { get { return this.tableKibisFakture; } }

        public StavkeDataTable Stavke { get { return this.tableStavke; } }

        public SoftwareDataTable Software { get { return this.tableSoftware; } }

        /// <summary>
        /// VIRMANIGrupe is the parent side of VIRMANI_VIRMANIGrupe, matched on GrupaID in both
        /// tables.
        /// </summary>
        public VIRMANIGrupeDataTable VIRMANIGrupe { get { return this.tableVIRMANIGrupe; } }

        public BitsDataTable Bits { get { return this.tableBits; } }

        public PlaceFinancijskoDataTable PlaceFinancijsko { get { return this.tablePlaceFinancijsko; } }

        /// <summary>
        /// PlaceFinancijskoGrupe is the parent side of FK_PlaceFinancijskoGrupe_PlaceFinancijsko,
        /// matched on GrupaID in both tables.
        /// </summary>
        public PlaceFinancijskoGrupeDataTable PlaceFinancijskoGrupe { get { return this.tablePlaceFinancijskoGrupe; } }

        /// <summary>
        /// Typed read of a row value; DBNull gives the StrongTypingException of generated rows.
        /// </summary>
        private static T Value<T>(global::System.Data.DataRow row, global::System.Data.DataColumn column) {
            // The cast is an unboxing or reference cast of the stored object. A DBNull.Value cell
            // fails it for any T but object, for example T = int or T = string, and that
            // InvalidCastException is what the catch below turns into the typed error.
            try {
                return ((T)(row[column]));
            }
            catch (global::System.InvalidCastException e) {
                // The original InvalidCastException is kept as the inner exception, and the
                // message carries both the column name and its table's name, so the caller can
                // tell which cell was empty.
                throw new global::System.Data.StrongTypingException("The value for column \'" + column.ColumnName + "\' in table \'" + column.Table.TableName + "\' is DBNull.", e);
            }
        }

        private void InitClass() {
            // DataSetName and Namespace become the root element name and target namespace when the
            // set writes XML or its schema, so readers of that XML must use the same values.
            this.DataSetName = "PrinoMexDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/PrinoMexDataSet.xsd";
            // With EnforceConstraints true, the constraints the tables define are checked on every
            // row change. Setting it back to true after a load throws ConstraintException if the
            // data then breaks a constraint, so bulk loads that turn it off must leave the data
            // valid.
            this.EnforceConstraints = true;
            // IncludeSchema makes binary or remoting serialization carry the full schema with the
            // data, so the receiving side can rebuild the tables without this class.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Tables are added in this order, so an index into Tables depends on it: AVEZAG is
            // Tables[0], AVEPRO is Tables[1], and so on. Adding, removing or moving a table here
            // shifts every index after it.
            this.tableAVEZAG = new AVEZAGDataTable();
            base.Tables.Add(this.tableAVEZAG);
            this.tableAVEPRO = new AVEPRODataTable();
            base.Tables.Add(this.tableAVEPRO);
            this.tableVIRMANI = new VIRMANIDataTable();
            base.Tables.Add(this.tableVIRMANI);
            this.tableAVEPOD = new AVEPODDataTable();
            base.Tables.Add(this.tableAVEPOD);
            this.tableAVEAPL = new AVEAPLDataTable();
            base.Tables.Add(this.tableAVEAPL);
            this.tableAVEPOD1 = new AVEPOD1DataTable();
            base.Tables.Add(this.tableAVEPOD1);
            this.tableGODINE = new GODINEDataTable();
            base.Tables.Add(this.tableGODINE);
            this.tablePL_OBR_ZAGLAVLJE_OBRACUNA = new PL_OBR_ZAGLAVLJE_OBRACUNADataTable();
            base.Tables.Add(this.tablePL_OBR_ZAGLAVLJE_OBRACUNA);
            this.tablePL_OBR_ZAGLAVLJE_UGOVORA = new PL_OBR_ZAGLAVLJE_UGOVORADataTable();
            base.Tables.Add(this.tablePL_OBR_ZAGLAVLJE_UGOVORA);
            this.tableAVEKON = new AVEKONDataTable();
            base.Tables.Add(this.tableAVEKON);
            this.tableAVEVFK = new AVEVFKDataTable();
            base.Tables.Add(this.tableAVEVFK);
            this.tableMJESTA_TROSKA = new MJESTA_TROSKADataTable();
            base.Tables.Add(this.tableMJESTA_TROSKA);
            this.tableTEMELJNICE = new TEMELJNICEDataTable();
            base.Tables.Add(this.tableTEMELJNICE);
            this.tableDNEVNIK = new DNEVNIKDataTable();
            base.Tables.Add(this.tableDNEVNIK);
            this.tablePrinoMexPZag = new PrinoMexPZagDataTable();
            base.Tables.Add(this.tablePrinoMexPZag);
            this.tablePrinoMexPStavke = new PrinoMexPStavkeDataTable();
            base.Tables.Add(this.tablePrinoMexPStavke);
            this.tableAVEPAR = new AVEPARDataTable();
            base.Tables.Add(this.tableAVEPAR);
            this.tableARTIKLI_ATRIB = new ARTIKLI_ATRIBDataTable();
            base.Tables.Add(this.tableARTIKLI_ATRIB);
            this.tableOVS_EAN = new OVS_EANDataTable();
            base.Tables.Add(this.tableOVS_EAN);
            this.tableAVEGRU = new AVEGRUDataTable();
            base.Tables.Add(this.tableAVEGRU);
            this.tableOVS_GRUPE = new OVS_GRUPEDataTable();
            base.Tables.Add(this.tableOVS_GRUPE);
            this.tableOVS_ARTIKLI = new OVS_ARTIKLIDataTable();
            base.Tables.Add(this.tableOVS_ARTIKLI);
            this.tableAVEKAT = new AVEKATDataTable();
            base.Tables.Add(this.tableAVEKAT);
            this.tableOVS_PL = new OVS_PLDataTable();
            base.Tables.Add(this.tableOVS_PL);
            this.tableAVESKL = new AVESKLDataTable();
            base.Tables.Add(this.tableAVESKL);
            this.tableOVS_MER = new OVS_MERDataTable();
            base.Tables.Add(this.tableOVS_MER);
            this.tableAVEPRO_ATRIB = new AVEPRO_ATRIBDataTable();
            base.Tables.Add(this.tableAVEPRO_ATRIB);
            this.tableAVESTA = new AVESTADataTable();
            base.Tables.Add(this.tableAVESTA);
            this.tableAVERAD = new AVERADDataTable();
            base.Tables.Add(this.tableAVERAD);
            this.tableRO_MJESTO_OTPREME = new RO_MJESTO_OTPREMEDataTable();
            base.Tables.Add(this.tableRO_MJESTO_OTPREME);
            this.tableAvezagTerminal = new AvezagTerminalDataTable();
            base.Tables.Add(this.tableAvezagTerminal);
            this.tableAvezag_StavkeTerminal = new Avezag_StavkeTerminalDataTable();
            base.Tables.Add(this.tableAvezag_StavkeTerminal);
            this.tableAVEPOR = new AVEPORDataTable();
            base.Tables.Add(this.tableAVEPOR);
            this.tableTerminal_Skladista = new Terminal_SkladistaDataTable();
            base.Tables.Add(this.tableTerminal_Skladista);
            this.tableAVEVRK = new AVEVRKDataTable();
            base.Tables.Add(this.tableAVEVRK);
            this.tableAVEZAG_TERMINAL = new AVEZAG_TERMINALDataTable();
            base.Tables.Add(this.tableAVEZAG_TERMINAL);
            this.tableTerminalOtvoreneKalkulacije = new TerminalOtvoreneKalkulacijeDataTable();
            base.Tables.Add(this.tableTerminalOtvoreneKalkulacije);
            this.tableTerminalOtvKalkStavke = new TerminalOtvKalkStavkeDataTable();
            base.Tables.Add(this.tableTerminalOtvKalkStavke);
            this.tableTerminalProizvodnjaDjelatnici = new TerminalProizvodnjaDjelatniciDataTable();
            base.Tables.Add(this.tableTerminalProizvodnjaDjelatnici);
            this.tableTerminalRadniNalog = new TerminalRadniNalogDataTable();
            base.Tables.Add(this.tableTerminalRadniNalog);
            this.tablePR_RADNLGSTAV = new PR_RADNLGSTAVDataTable();
            base.Tables.Add(this.tablePR_RADNLGSTAV);
            this.tableDokumentStavke = new DokumentStavkeDataTable();
            base.Tables.Add(this.tableDokumentStavke);
            this.tableDokumentZaglavlje2 = new DokumentZaglavlje2DataTable();
            base.Tables.Add(this.tableDokumentZaglavlje2);
            this.tableDokumentZaglavlje = new DokumentZaglavljeDataTable();
            base.Tables.Add(this.tableDokumentZaglavlje);
            this.tableARTIKLI_PAKIRANJA = new ARTIKLI_PAKIRANJADataTable();
            base.Tables.Add(this.tableARTIKLI_PAKIRANJA);
            this.tablePR_RADSTAVKA = new PR_RADSTAVKADataTable();
            base.Tables.Add(this.tablePR_RADSTAVKA);
            this.tablePR_NORMSTV = new PR_NORMSTVDataTable();
            base.Tables.Add(this.tablePR_NORMSTV);
            this.tablePL_RADNICI = new PL_RADNICIDataTable();
            base.Tables.Add(this.tablePL_RADNICI);
            this.tableLicence = new LicenceDataTable();
            base.Tables.Add(this.tableLicence);
            this.tableKibisFakture = new KibisFaktureDataTable();
            base.Tables.Add(this.tableKibisFakture);
            this.tableStavke = new StavkeDataTable();
            base.Tables.Add(this.tableStavke);
            this.tableSoftware = new SoftwareDataTable();
            base.Tables.Add(this.tableSoftware);
            this.tableVIRMANIGrupe = new VIRMANIGrupeDataTable();
            base.Tables.Add(this.tableVIRMANIGrupe);
            this.tableBits = new BitsDataTable();
            base.Tables.Add(this.tableBits);
            this.tablePlaceFinancijsko = new PlaceFinancijskoDataTable();
            base.Tables.Add(this.tablePlaceFinancijsko);
            this.tablePlaceFinancijskoGrupe = new PlaceFinancijskoGrupeDataTable();
            base.Tables.Add(this.tablePlaceFinancijskoGrupe);
            // Each relation lists the parent columns first and the child columns second. The last
            // argument, false, means no UniqueConstraint is added on the parent columns and no
            // ForeignKeyConstraint on the child columns, so a child whose key has no parent row is
            // accepted and a parent key may repeat. GetParentRow then returns null for an orphan
            // child, and GetChildRows still works.
            this.relationFK_PlaceFinancijskoGrupe_PlaceFinancijsko = new global::System.Data.DataRelation("FK_PlaceFinancijskoGrupe_PlaceFinancijsko", new global::System.Data.DataColumn[] {
                    this.tablePlaceFinancijskoGrupe.GrupaIDColumn}, new global::System.Data.DataColumn[] {
                    this.tablePlaceFinancijsko.GrupaIDColumn}, false);
            // Relations.Add checks that both tables belong to this DataSet, which is why every
            // Tables.Add call comes before the first relation; moving a relation above its tables'
            // Tables.Add would make it throw.
            this.Relations.Add(this.relationFK_PlaceFinancijskoGrupe_PlaceFinancijsko);
            this.relationVIRMANI_VIRMANIGrupe = new global::System.Data.DataRelation("VIRMANI_VIRMANIGrupe", new global::System.Data.DataColumn[] {
                    this.tableVIRMANIGrupe.GrupaIDColumn}, new global::System.Data.DataColumn[] {
                    this.tableVIRMANI.GrupaIDColumn}, false);
            this.Relations.Add(this.relationVIRMANI_VIRMANIGrupe);
            // Multi-column keys pair columns by position: PPKVRK with SIFRA_VRSTE_KNJIZENJA and
            // VRSTA_UNOSA with REFVRSTA_UNOSA. A TEMELJNICE row is linked to an AVEVFK row only
            // when both pairs are equal; if just the first pair matches, GetParentRow gives null.
            this.relationFORavevfktemeljnice = new global::System.Data.DataRelation("FORavevfktemeljnice", new global::System.Data.DataColumn[] {
                    this.tableAVEVFK.PPKVRKColumn, this.tableAVEVFK.VRSTA_UNOSAColumn}, new global::System.Data.DataColumn[] {
                    this.tableTEMELJNICE.SIFRA_VRSTE_KNJIZENJAColumn, this.tableTEMELJNICE.REFVRSTA_UNOSAColumn}, false);
            this.Relations.Add(this.relationFORavevfktemeljnice);
            // DNEVNIK.KONTO must have the same data type as AVEKON.PPKKON; the DataRelation
            // constructor throws when paired columns differ in type, so changing a column type in
            // one table means changing it in the other.
            this.relationFORavekondnevnik = new global::System.Data.DataRelation("FORavekondnevnik", new global::System.Data.DataColumn[] {
                    this.tableAVEKON.PPKKONColumn}, new global::System.Data.DataColumn[] {
                    this.tableDNEVNIK.KONTOColumn}, false);
            this.Relations.Add(this.relationFORavekondnevnik);
            // Parent and child column names differ here, ID in the header table and postZagID in
            // the item table; the relation pairs them by position, not by name.
            this.relationFK_PrinoMexPStavke_PrinoMexPZag = new global::System.Data.DataRelation("FK_PrinoMexPStavke_PrinoMexPZag", new global::System.Data.DataColumn[] {
                    this.tablePrinoMexPZag.IDColumn}, new global::System.Data.DataColumn[] {
                    this.tablePrinoMexPStavke.postZagIDColumn}, false);
            this.Relations.Add(this.relationFK_PrinoMexPStavke_PrinoMexPZag);
            // Second relation into DNEVNIK, from AVEPAR. It is independent of FORavekondnevnik, so
            // a journal row may link to a partner, an account, both or neither.
            this.relationFORavepardnevnik = new global::System.Data.DataRelation("FORavepardnevnik", new global::System.Data.DataColumn[] {
                    this.tableAVEPAR.PPKPARColumn}, new global::System.Data.DataColumn[] {
                    this.tableDNEVNIK.SIFRA_PARTNERAColumn}, false);
            this.Relations.Add(this.relationFORavepardnevnik);
            // AVEGRU and AVEPOR both feed AVEKAT, through PSKGRU and PSKTBP, so an AVEKAT row has
            // up to two parents reached through different relations.
            this.relationFORavegruavekat = new global::System.Data.DataRelation("FORavegruavekat", new global::System.Data.DataColumn[] {
                    this.tableAVEGRU.PPKGRUColumn}, new global::System.Data.DataColumn[] {
                    this.tableAVEKAT.PSKGRUColumn}, false);
            this.Relations.Add(this.relationFORavegruavekat);
            this.relationFORaveporvekat = new global::System.Data.DataRelation("FORaveporvekat", new global::System.Data.DataColumn[] {
                    this.tableAVEPOR.PPKTBPColumn}, new global::System.Data.DataColumn[] {
                    this.tableAVEKAT.PSKTBPColumn}, false);
            this.Relations.Add(this.relationFORaveporvekat);
            // Links AVEKAT to AVEPRO through PSKKAT, giving the chain AVEGRU or AVEPOR, then
            // AVEKAT, then AVEPRO; an AVEPRO row reaches an AVEGRU row in two GetParentRow steps.
            this.relationFORAVEKATAVEPRO = new global::System.Data.DataRelation("FORAVEKATAVEPRO", new global::System.Data.DataColumn[] {
                    this.tableAVEKAT.PPKKATColumn}, new global::System.Data.DataColumn[] {
                    this.tableAVEPRO.PSKKATColumn}, false);
            this.Relations.Add(this.relationFORAVEKATAVEPRO);
            // Reuses AVEPAR.PPKPAR as a parent key, this time for AVEZAG.PSKPAR. Since no unique
            // constraint is made, two AVEPAR rows with the same PPKPAR are allowed, and
            // GetParentRow on a matching child then returns just one of them.
            this.relationFORAVEPARAVEZAG = new global::System.Data.DataRelation("FORAVEPARAVEZAG", new global::System.Data.DataColumn[] {
                    this.tableAVEPAR.PPKPARColumn}, new global::System.Data.DataColumn[] {
                    this.tableAVEZAG.PSKPARColumn}, false);
            this.Relations.Add(this.relationFORAVEPARAVEZAG);
            // Second two-column key, paired by position: PPSSKL with PPSSKL and PPKVRK with
            // PPSVRK. An AVEZAG row matches an AVEVRK row only when both pairs are equal.
            this.relationFORAVEVRKAVEZAG = new global::System.Data.DataRelation("FORAVEVRKAVEZAG", new global::System.Data.DataColumn[] {
                    this.tableAVEVRK.PPSSKLColumn, this.tableAVEVRK.PPKVRKColumn}, new global::System.Data.DataColumn[] {
                    this.tableAVEZAG.PPSSKLColumn, this.tableAVEZAG.PPSVRKColumn}, false);
            this.Relations.Add(this.relationFORAVEVRKAVEZAG);
        }
    }
}
