/*
 * Builds TransferiDataSet as a DataSet of eighteen tables. The constructor creates each one and
 * adds it to Tables, and a read-only property returns the same instance. Most tables derive from
 * TransferiDataSetTable<TRow>: its constructor sets the name, the subclass constructor adds
 * columns through AddColumn, and the subclass's NewRowFromBuilder returns the matching row class,
 * which is what lets the base indexer cast rows to TRow. Each row class caches its table and reads
 * or writes values through that table's internal column fields. tb_teme, TB_ARTIKLI_JMJ,
 * TB_ARTIKLI_POREZI, TB_ARTIKLI_GRUPE and TB_NAKNADE are plain named DataTables without columns of
 * their own.
 */
namespace PrinoMex.Moduli.Transferi {


    /// <summary>
    ///Represents a strongly typed in-memory cache of data: the POS tables of the transfer screens, with the
    ///columns they use. Tables whose columns no code reads take what their SELECT * returns.
    ///</summary>
    public partial class TransferiDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Each field is assigned once, inside the constructor's Tables.Add call, and is what the
        /// matching property returns. Assigning one anywhere else would leave the property and
        /// base.Tables pointing at different tables.
        /// </summary>
        private TB_FIRMEDataTable tableTB_FIRME;
        private TB_FIRME_OBJEKTIDataTable tableTB_FIRME_OBJEKTI;
        private TB_PARAMETRIDataTable tableTB_PARAMETRI;
        private tb_temeDataTable tabletb_teme;
        private TB_ARTIKLI_JMJDataTable tableTB_ARTIKLI_JMJ;
        private TB_ARTIKLI_POREZIDataTable tableTB_ARTIKLI_POREZI;
        private TB_ARTIKLI_GRUPEDataTable tableTB_ARTIKLI_GRUPE;
        private TB_NAKNADEDataTable tableTB_NAKNADE;
        private TB_ARTIKLIDataTable tableTB_ARTIKLI;
        private TB_ARTIKLI_ATRIBUTIDataTable tableTB_ARTIKLI_ATRIBUTI;
        private TB_ARTIKLI_OBJEKTIDataTable tableTB_ARTIKLI_OBJEKTI;
        private TB_RACUNIDataTable tableTB_RACUNI;
        private TB_RACUNI_STAVKEDataTable tableTB_RACUNI_STAVKE;
        private MovementMasterDataTable tableMovementMaster;
        private MovementSlaveDataTable tableMovementSlave;
        private MovementTransitInfoDataTable tableMovementTransitInfo;
        private TB_SMJENEDataTable tableTB_SMJENE;
        private TB_KORISNICIDataTable tableTB_KORISNICI;

        /// <summary>
        /// Adds the tables in the order written, so Tables[0] is TB_FIRME and Tables[17] is
        /// TB_KORISNICI, and each arrives with the columns its own constructor added. Tables.Add
        /// throws DuplicateNameException if two tables share a name; the eighteen names here all
        /// differ. The constructor sets up no relations or constraints between tables, so rows in
        /// one table are not checked against another.
        /// </summary>
        public TransferiDataSet() {
            // DataSet.WriteXml uses this name as the root element of the XML it writes.
            this.DataSetName = "TransferiDataSet";
            // The field is assigned inside the Add call, so the field and the collection entry are
            // one instance from the start.
            base.Tables.Add(this.tableTB_FIRME = new TB_FIRMEDataTable());
            base.Tables.Add(this.tableTB_FIRME_OBJEKTI = new TB_FIRME_OBJEKTIDataTable());
            base.Tables.Add(this.tableTB_PARAMETRI = new TB_PARAMETRIDataTable());
            base.Tables.Add(this.tabletb_teme = new tb_temeDataTable());
            base.Tables.Add(this.tableTB_ARTIKLI_JMJ = new TB_ARTIKLI_JMJDataTable());
            base.Tables.Add(this.tableTB_ARTIKLI_POREZI = new TB_ARTIKLI_POREZIDataTable());
            base.Tables.Add(this.tableTB_ARTIKLI_GRUPE = new TB_ARTIKLI_GRUPEDataTable());
            base.Tables.Add(this.tableTB_NAKNADE = new TB_NAKNADEDataTable());
            base.Tables.Add(this.tableTB_ARTIKLI = new TB_ARTIKLIDataTable());
            base.Tables.Add(this.tableTB_ARTIKLI_ATRIBUTI = new TB_ARTIKLI_ATRIBUTIDataTable());
            base.Tables.Add(this.tableTB_ARTIKLI_OBJEKTI = new TB_ARTIKLI_OBJEKTIDataTable());
            base.Tables.Add(this.tableTB_RACUNI = new TB_RACUNIDataTable());
            base.Tables.Add(this.tableTB_RACUNI_STAVKE = new TB_RACUNI_STAVKEDataTable());
            base.Tables.Add(this.tableMovementMaster = new MovementMasterDataTable());
            base.Tables.Add(this.tableMovementSlave = new MovementSlaveDataTable());
            base.Tables.Add(this.tableMovementTransitInfo = new MovementTransitInfoDataTable());
            base.Tables.Add(this.tableTB_SMJENE = new TB_SMJENEDataTable());
            base.Tables.Add(this.tableTB_KORISNICI = new TB_KORISNICIDataTable());
        }

        /// <summary>
        /// The properties are getter-only, so the table instances stay fixed for the set's
        /// lifetime, although their rows, and their schema through Columns, can still change.
        /// </summary>
        public TB_FIRMEDataTable TB_FIRME { get { return this.tableTB_FIRME; } }
        public TB_FIRME_OBJEKTIDataTable TB_FIRME_OBJEKTI { get { return this.tableTB_FIRME_OBJEKTI; } }
        public TB_PARAMETRIDataTable TB_PARAMETRI { get { return this.tableTB_PARAMETRI; } }
        public tb_temeDataTable tb_teme { get { return this.tabletb_teme; } }
        public TB_ARTIKLI_JMJDataTable TB_ARTIKLI_JMJ { get { return this.tableTB_ARTIKLI_JMJ; } }
        public TB_ARTIKLI_POREZIDataTable TB_ARTIKLI_POREZI { get { return this.tableTB_ARTIKLI_POREZI; } }
        public TB_ARTIKLI_GRUPEDataTable TB_ARTIKLI_GRUPE { get { return this.tableTB_ARTIKLI_GRUPE; } }
        public TB_NAKNADEDataTable TB_NAKNADE { get { return this.tableTB_NAKNADE; } }
        public TB_ARTIKLIDataTable TB_ARTIKLI { get { return this.tableTB_ARTIKLI; } }
        public TB_ARTIKLI_ATRIBUTIDataTable TB_ARTIKLI_ATRIBUTI { get { return this.tableTB_ARTIKLI_ATRIBUTI; } }
        public TB_ARTIKLI_OBJEKTIDataTable TB_ARTIKLI_OBJEKTI { get { return this.tableTB_ARTIKLI_OBJEKTI; } }
        public TB_RACUNIDataTable TB_RACUNI { get { return this.tableTB_RACUNI; } }
        public TB_RACUNI_STAVKEDataTable TB_RACUNI_STAVKE { get { return this.tableTB_RACUNI_STAVKE; } }
        public MovementMasterDataTable MovementMaster { get { return this.tableMovementMaster; } }
        public MovementSlaveDataTable MovementSlave { get { return this.tableMovementSlave; } }
        public MovementTransitInfoDataTable MovementTransitInfo { get { return this.tableMovementTransitInfo; } }
        public TB_SMJENEDataTable TB_SMJENE { get { return this.tableTB_SMJENE; } }
        public TB_KORISNICIDataTable TB_KORISNICI { get { return this.tableTB_KORISNICI; } }

        public partial class TB_FIRMEDataTable : TransferiDataSetTable<TB_FIRMERow> {
            /// <summary>
            /// These fields are internal, not private, because TB_FIRMERow is a separate class and
            /// indexes its values by these column objects.
            /// </summary>
            internal global::System.Data.DataColumn column_ID_FIRME, columnCH_NAZIV_FIRME, columnCompanyCode;
            /// <summary>
            /// AddColumn appends in call order, so the ordinals are 0 _ID_FIRME, 1 CH_NAZIV_FIRME
            /// and 2 CompanyCode, and code that reads by ordinal depends on this order. All three
            /// columns allow DBNull, the DataColumn default.
            /// </summary>
            public TB_FIRMEDataTable() : base("TB_FIRME") {
                this.column_ID_FIRME = this.AddColumn("_ID_FIRME", typeof(long));
                this.columnCH_NAZIV_FIRME = this.AddColumn("CH_NAZIV_FIRME", typeof(string));
                this.columnCompanyCode = this.AddColumn("CompanyCode", typeof(string));
            }
            /// <summary>
            /// Ignores table and runs this(), so the result is a fresh, empty TB_FIRME with the
            /// three columns above. Neither the name nor the data of table carries over, unlike the
            /// plain tables in TransferiDataSet.Minimal.cs, which take their name from the
            /// argument.
            /// </summary>
            internal TB_FIRMEDataTable(global::System.Data.DataTable table) : this() { }
            /// <summary>
            /// DataTable calls this from NewRow and when it fills in rows, so every row here is a
            /// TB_FIRMERow and TransferiDataSetTable's indexer cast succeeds.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TB_FIRMERow(builder); }
        }

        public partial class TB_FIRMERow : global::System.Data.DataRow {
            private TB_FIRMEDataTable tableTB_FIRME;
            /// <summary>
            /// Caches the owning table, cast to its type, for the accessors below. The builder
            /// comes from this table's NewRowFromBuilder, so the cast holds.
            /// </summary>
            internal TB_FIRMERow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTB_FIRME = ((TB_FIRMEDataTable)(this.Table)); }
            /// <summary>
            /// Unboxes the stored value, so a DBNull in _ID_FIRME throws InvalidCastException on
            /// read.
            /// </summary>
            public long _ID_FIRME { get { return ((long)(this[this.tableTB_FIRME.column_ID_FIRME])); } set { this[this.tableTB_FIRME.column_ID_FIRME] = value; } }
            public string CompanyCode { get { return ((string)(this[this.tableTB_FIRME.columnCompanyCode])); } set { this[this.tableTB_FIRME.columnCompanyCode] = value; } }
            /// <summary>
            /// Check this before reading CompanyCode: DBNull fails the string cast with
            /// InvalidCastException, while an empty string is returned as it is.
            /// </summary>
            public bool IsCompanyCodeNull() { return this.IsNull(this.tableTB_FIRME.columnCompanyCode); }
        }

        public partial class TB_FIRME_OBJEKTIDataTable : TransferiDataSetTable<TB_FIRME_OBJEKTIRow> {
            /// <summary>
            /// Only WUCode is declared, at ordinal 0.
            /// </summary>
            internal global::System.Data.DataColumn columnWUCode;
            public TB_FIRME_OBJEKTIDataTable() : base("TB_FIRME_OBJEKTI") {
                this.columnWUCode = this.AddColumn("WUCode", typeof(string));
            }
            internal TB_FIRME_OBJEKTIDataTable(global::System.Data.DataTable table) : this() { }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TB_FIRME_OBJEKTIRow(builder); }
        }

        public partial class TB_FIRME_OBJEKTIRow : global::System.Data.DataRow {
            private TB_FIRME_OBJEKTIDataTable tableTB_FIRME_OBJEKTI;
            internal TB_FIRME_OBJEKTIRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTB_FIRME_OBJEKTI = ((TB_FIRME_OBJEKTIDataTable)(this.Table)); }
            /// <summary>
            /// Reading WUCode when it holds DBNull throws InvalidCastException; IsWUCodeNull is the
            /// guard.
            /// </summary>
            public string WUCode { get { return ((string)(this[this.tableTB_FIRME_OBJEKTI.columnWUCode])); } set { this[this.tableTB_FIRME_OBJEKTI.columnWUCode] = value; } }
            public bool IsWUCodeNull() { return this.IsNull(this.tableTB_FIRME_OBJEKTI.columnWUCode); }
        }

        public partial class TB_PARAMETRIDataTable : TransferiDataSetTable<TB_PARAMETRIRow> {
            /// <summary>
            /// No key or unique constraint is set, so two rows with the same CH_NAZIV can coexist,
            /// and a search by name has to pick one of them.
            /// </summary>
            internal global::System.Data.DataColumn columnCH_NAZIV, columnCH_VRIJEDNOST;
            public TB_PARAMETRIDataTable() : base("TB_PARAMETRI") {
                this.columnCH_NAZIV = this.AddColumn("CH_NAZIV", typeof(string));
                this.columnCH_VRIJEDNOST = this.AddColumn("CH_VRIJEDNOST", typeof(string));
            }
            internal TB_PARAMETRIDataTable(global::System.Data.DataTable table) : this() { }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TB_PARAMETRIRow(builder); }
        }

        public partial class TB_PARAMETRIRow : global::System.Data.DataRow {
            private TB_PARAMETRIDataTable tableTB_PARAMETRI;
            internal TB_PARAMETRIRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTB_PARAMETRI = ((TB_PARAMETRIDataTable)(this.Table)); }
            /// <summary>
            /// Neither CH_NAZIV nor CH_VRIJEDNOST has an Is…Null test, and a DBNull in either
            /// throws InvalidCastException when read.
            /// </summary>
            public string CH_NAZIV { get { return ((string)(this[this.tableTB_PARAMETRI.columnCH_NAZIV])); } set { this[this.tableTB_PARAMETRI.columnCH_NAZIV] = value; } }
            public string CH_VRIJEDNOST { get { return ((string)(this[this.tableTB_PARAMETRI.columnCH_VRIJEDNOST])); } set { this[this.tableTB_PARAMETRI.columnCH_VRIJEDNOST] = value; } }
        }

        public partial class tb_temeDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Only the name is fixed. The table starts with no columns, so its columns are
            /// whatever the code that fills it brings, and its rows are plain DataRow objects read
            /// by column name.
            /// </summary>
            public tb_temeDataTable() : base("tb_teme") { }
            /// <summary>
            /// Discards table and calls this(), which gives an empty table named tb_teme whatever
            /// the argument was.
            /// </summary>
            internal tb_temeDataTable(global::System.Data.DataTable table) : this() { }
            /// <summary>
            /// Empty; calling it has no effect.
            /// </summary>
            internal void InitVars() { }
        }

        public partial class TB_ARTIKLI_JMJDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Same shape as tb_teme: a fixed name, no declared columns and untyped rows. The
            /// DataTable-taking constructor again ignores its argument.
            /// </summary>
            public TB_ARTIKLI_JMJDataTable() : base("TB_ARTIKLI_JMJ") { }
            internal TB_ARTIKLI_JMJDataTable(global::System.Data.DataTable table) : this() { }
            internal void InitVars() { }
        }

        public partial class TB_ARTIKLI_POREZIDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Same pattern under the name TB_ARTIKLI_POREZI.
            /// </summary>
            public TB_ARTIKLI_POREZIDataTable() : base("TB_ARTIKLI_POREZI") { }
            internal TB_ARTIKLI_POREZIDataTable(global::System.Data.DataTable table) : this() { }
            internal void InitVars() { }
        }

        public partial class TB_ARTIKLI_GRUPEDataTable : global::System.Data.DataTable {
            public TB_ARTIKLI_GRUPEDataTable() : base("TB_ARTIKLI_GRUPE") { }
            internal TB_ARTIKLI_GRUPEDataTable(global::System.Data.DataTable table) : this() { }
            internal void InitVars() { }
        }

        public partial class TB_NAKNADEDataTable : global::System.Data.DataTable {
            /// <summary>
            /// TB_NAKNADE is the last of the five plain tables in this set; as with the others,
            /// every value read from it needs a column name and a cast at the call site.
            /// </summary>
            public TB_NAKNADEDataTable() : base("TB_NAKNADE") { }
            internal TB_NAKNADEDataTable(global::System.Data.DataTable table) : this() { }
            internal void InitVars() { }
        }

        public partial class TB_ARTIKLIDataTable : TransferiDataSetTable<TB_ARTIKLIRow> {
            internal global::System.Data.DataColumn column_ID_ARTIKLI, columnCH_SIFRA_ARTIKLA, columnCH_SIFRA_ARTIKLA_ROBNO;
            /// <summary>
            /// Column order is 0 _ID_ARTIKLI, 1 CH_SIFRA_ARTIKLA and 2 CH_SIFRA_ARTIKLA_ROBNO.
            /// _ID_ARTIKLI is long, the same type as TB_RACUNI_STAVKE.ID_ARTIKLI, so values from
            /// the two compare without conversion.
            /// </summary>
            public TB_ARTIKLIDataTable() : base("TB_ARTIKLI") {
                this.column_ID_ARTIKLI = this.AddColumn("_ID_ARTIKLI", typeof(long));
                this.columnCH_SIFRA_ARTIKLA = this.AddColumn("CH_SIFRA_ARTIKLA", typeof(string));
                this.columnCH_SIFRA_ARTIKLA_ROBNO = this.AddColumn("CH_SIFRA_ARTIKLA_ROBNO", typeof(string));
            }
            internal TB_ARTIKLIDataTable(global::System.Data.DataTable table) : this() { }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TB_ARTIKLIRow(builder); }
        }

        public partial class TB_ARTIKLIRow : global::System.Data.DataRow {
            private TB_ARTIKLIDataTable tableTB_ARTIKLI;
            internal TB_ARTIKLIRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTB_ARTIKLI = ((TB_ARTIKLIDataTable)(this.Table)); }
            public long _ID_ARTIKLI { get { return ((long)(this[this.tableTB_ARTIKLI.column_ID_ARTIKLI])); } set { this[this.tableTB_ARTIKLI.column_ID_ARTIKLI] = value; } }
            public string CH_SIFRA_ARTIKLA { get { return ((string)(this[this.tableTB_ARTIKLI.columnCH_SIFRA_ARTIKLA])); } set { this[this.tableTB_ARTIKLI.columnCH_SIFRA_ARTIKLA] = value; } }
            /// <summary>
            /// CH_SIFRA_ARTIKLA has a null test; CH_SIFRA_ARTIKLA_ROBNO below does not, so a DBNull
            /// there throws InvalidCastException when its getter runs.
            /// </summary>
            public bool IsCH_SIFRA_ARTIKLANull() { return this.IsNull(this.tableTB_ARTIKLI.columnCH_SIFRA_ARTIKLA); }
            public string CH_SIFRA_ARTIKLA_ROBNO { get { return ((string)(this[this.tableTB_ARTIKLI.columnCH_SIFRA_ARTIKLA_ROBNO])); } set { this[this.tableTB_ARTIKLI.columnCH_SIFRA_ARTIKLA_ROBNO] = value; } }
        }

        public partial class TB_ARTIKLI_ATRIBUTIDataTable : TransferiDataSetTable<TB_ARTIKLI_ATRIBUTIRow> {
            /// <summary>
            /// Only attributes 1, 2, 6 and 10 get typed columns. Any other attribute column added
            /// to the table later can be read only by name through the base DataRow indexer.
            /// </summary>
            internal global::System.Data.DataColumn columnCH_ATRIBUT_1, columnCH_ATRIBUT_2, columnCH_ATRIBUT_6, columnCH_ATRIBUT_10;
            public TB_ARTIKLI_ATRIBUTIDataTable() : base("TB_ARTIKLI_ATRIBUTI") {
                this.columnCH_ATRIBUT_1 = this.AddColumn("CH_ATRIBUT_1", typeof(string));
                this.columnCH_ATRIBUT_2 = this.AddColumn("CH_ATRIBUT_2", typeof(string));
                this.columnCH_ATRIBUT_6 = this.AddColumn("CH_ATRIBUT_6", typeof(string));
                this.columnCH_ATRIBUT_10 = this.AddColumn("CH_ATRIBUT_10", typeof(string));
            }
            internal TB_ARTIKLI_ATRIBUTIDataTable(global::System.Data.DataTable table) : this() { }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TB_ARTIKLI_ATRIBUTIRow(builder); }
        }

        public partial class TB_ARTIKLI_ATRIBUTIRow : global::System.Data.DataRow {
            private TB_ARTIKLI_ATRIBUTIDataTable tableTB_ARTIKLI_ATRIBUTI;
            internal TB_ARTIKLI_ATRIBUTIRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTB_ARTIKLI_ATRIBUTI = ((TB_ARTIKLI_ATRIBUTIDataTable)(this.Table)); }
            /// <summary>
            /// Each attribute here has an Is…Null pair. Test it first, because a DBNull value makes
            /// the string cast throw.
            /// </summary>
            public string CH_ATRIBUT_1 { get { return ((string)(this[this.tableTB_ARTIKLI_ATRIBUTI.columnCH_ATRIBUT_1])); } set { this[this.tableTB_ARTIKLI_ATRIBUTI.columnCH_ATRIBUT_1] = value; } }
            public bool IsCH_ATRIBUT_1Null() { return this.IsNull(this.tableTB_ARTIKLI_ATRIBUTI.columnCH_ATRIBUT_1); }
            public string CH_ATRIBUT_2 { get { return ((string)(this[this.tableTB_ARTIKLI_ATRIBUTI.columnCH_ATRIBUT_2])); } set { this[this.tableTB_ARTIKLI_ATRIBUTI.columnCH_ATRIBUT_2] = value; } }
            public bool IsCH_ATRIBUT_2Null() { return this.IsNull(this.tableTB_ARTIKLI_ATRIBUTI.columnCH_ATRIBUT_2); }
            public string CH_ATRIBUT_6 { get { return ((string)(this[this.tableTB_ARTIKLI_ATRIBUTI.columnCH_ATRIBUT_6])); } set { this[this.tableTB_ARTIKLI_ATRIBUTI.columnCH_ATRIBUT_6] = value; } }
            public bool IsCH_ATRIBUT_6Null() { return this.IsNull(this.tableTB_ARTIKLI_ATRIBUTI.columnCH_ATRIBUT_6); }
            public string CH_ATRIBUT_10 { get { return ((string)(this[this.tableTB_ARTIKLI_ATRIBUTI.columnCH_ATRIBUT_10])); } set { this[this.tableTB_ARTIKLI_ATRIBUTI.columnCH_ATRIBUT_10] = value; } }
            public bool IsCH_ATRIBUT_10Null() { return this.IsNull(this.tableTB_ARTIKLI_ATRIBUTI.columnCH_ATRIBUT_10); }
        }

        public partial class TB_ARTIKLI_OBJEKTIDataTable : TransferiDataSetTable<TB_ARTIKLI_OBJEKTIRow> {
            internal global::System.Data.DataColumn columnDE_ZALIHA, columnDE_CIJENA, columnDE_CIJENA_NABAVA;
            /// <summary>
            /// All three columns are decimal, at ordinals 0 DE_ZALIHA, 1 DE_CIJENA and 2
            /// DE_CIJENA_NABAVA.
            /// </summary>
            public TB_ARTIKLI_OBJEKTIDataTable() : base("TB_ARTIKLI_OBJEKTI") {
                this.columnDE_ZALIHA = this.AddColumn("DE_ZALIHA", typeof(decimal));
                this.columnDE_CIJENA = this.AddColumn("DE_CIJENA", typeof(decimal));
                this.columnDE_CIJENA_NABAVA = this.AddColumn("DE_CIJENA_NABAVA", typeof(decimal));
            }
            internal TB_ARTIKLI_OBJEKTIDataTable(global::System.Data.DataTable table) : this() { }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TB_ARTIKLI_OBJEKTIRow(builder); }
        }

        public partial class TB_ARTIKLI_OBJEKTIRow : global::System.Data.DataRow {
            private TB_ARTIKLI_OBJEKTIDataTable tableTB_ARTIKLI_OBJEKTI;
            internal TB_ARTIKLI_OBJEKTIRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTB_ARTIKLI_OBJEKTI = ((TB_ARTIKLI_OBJEKTIDataTable)(this.Table)); }
            /// <summary>
            /// DE_ZALIHA and DE_CIJENA unbox with no null test, so a DBNull in either throws
            /// InvalidCastException. Of the three, only DE_CIJENA_NABAVA has an Is…Null check.
            /// </summary>
            public decimal DE_ZALIHA { get { return ((decimal)(this[this.tableTB_ARTIKLI_OBJEKTI.columnDE_ZALIHA])); } set { this[this.tableTB_ARTIKLI_OBJEKTI.columnDE_ZALIHA] = value; } }
            public decimal DE_CIJENA { get { return ((decimal)(this[this.tableTB_ARTIKLI_OBJEKTI.columnDE_CIJENA])); } set { this[this.tableTB_ARTIKLI_OBJEKTI.columnDE_CIJENA] = value; } }
            public decimal DE_CIJENA_NABAVA { get { return ((decimal)(this[this.tableTB_ARTIKLI_OBJEKTI.columnDE_CIJENA_NABAVA])); } set { this[this.tableTB_ARTIKLI_OBJEKTI.columnDE_CIJENA_NABAVA] = value; } }
            public bool IsDE_CIJENA_NABAVANull() { return this.IsNull(this.tableTB_ARTIKLI_OBJEKTI.columnDE_CIJENA_NABAVA); }
        }

        public partial class TB_RACUNIDataTable : TransferiDataSetTable<TB_RACUNIRow> {
            internal global::System.Data.DataColumn column_ID_RACUNI, columnDE_IZNOS_ZA_PLATITI, columnDE_IZNOS_POPUSTA, columnDT_DATUM;
            /// <summary>
            /// _ID_RACUNI is long, the two amounts are decimal and DT_DATUM is DateTime, at
            /// ordinals 0 to 3 in that order.
            /// </summary>
            public TB_RACUNIDataTable() : base("TB_RACUNI") {
                this.column_ID_RACUNI = this.AddColumn("_ID_RACUNI", typeof(long));
                this.columnDE_IZNOS_ZA_PLATITI = this.AddColumn("DE_IZNOS_ZA_PLATITI", typeof(decimal));
                this.columnDE_IZNOS_POPUSTA = this.AddColumn("DE_IZNOS_POPUSTA", typeof(decimal));
                this.columnDT_DATUM = this.AddColumn("DT_DATUM", typeof(global::System.DateTime));
            }
            internal TB_RACUNIDataTable(global::System.Data.DataTable table) : this() { }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TB_RACUNIRow(builder); }
        }

        public partial class TB_RACUNIRow : global::System.Data.DataRow {
            private TB_RACUNIDataTable tableTB_RACUNI;
            internal TB_RACUNIRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTB_RACUNI = ((TB_RACUNIDataTable)(this.Table)); }
            /// <summary>
            /// None of the four TB_RACUNI accessors tests for DBNull, so a null value in any of
            /// these columns throws InvalidCastException on read.
            /// </summary>
            public long _ID_RACUNI { get { return ((long)(this[this.tableTB_RACUNI.column_ID_RACUNI])); } set { this[this.tableTB_RACUNI.column_ID_RACUNI] = value; } }
            public decimal DE_IZNOS_ZA_PLATITI { get { return ((decimal)(this[this.tableTB_RACUNI.columnDE_IZNOS_ZA_PLATITI])); } set { this[this.tableTB_RACUNI.columnDE_IZNOS_ZA_PLATITI] = value; } }
            public decimal DE_IZNOS_POPUSTA { get { return ((decimal)(this[this.tableTB_RACUNI.columnDE_IZNOS_POPUSTA])); } set { this[this.tableTB_RACUNI.columnDE_IZNOS_POPUSTA] = value; } }
            public global::System.DateTime DT_DATUM { get { return ((global::System.DateTime)(this[this.tableTB_RACUNI.columnDT_DATUM])); } set { this[this.tableTB_RACUNI.columnDT_DATUM] = value; } }
        }

        public partial class TB_RACUNI_STAVKEDataTable : TransferiDataSetTable<TB_RACUNI_STAVKERow> {
            internal global::System.Data.DataColumn columnID_ARTIKLI, columnDE_CIJENA, columnDE_CIJENA_NABAVA, columnDE_POPUST_IZNOS, columnDE_POPUST_STOPA, columnDE_POREZ_STOPA, columnDE_POREZ_IZNOS, columnDE_KOLICINA;
            /// <summary>
            /// Eight columns, at ordinals 0 to 7 in the order below. ID_ARTIKLI is long, so it
            /// compares directly with TB_ARTIKLI._ID_ARTIKLI.
            /// </summary>
            public TB_RACUNI_STAVKEDataTable() : base("TB_RACUNI_STAVKE") {
                this.columnID_ARTIKLI = this.AddColumn("ID_ARTIKLI", typeof(long));
                this.columnDE_CIJENA = this.AddColumn("DE_CIJENA", typeof(decimal));
                this.columnDE_CIJENA_NABAVA = this.AddColumn("DE_CIJENA_NABAVA", typeof(decimal));
                this.columnDE_POPUST_IZNOS = this.AddColumn("DE_POPUST_IZNOS", typeof(decimal));
                this.columnDE_POPUST_STOPA = this.AddColumn("DE_POPUST_STOPA", typeof(decimal));
                this.columnDE_POREZ_STOPA = this.AddColumn("DE_POREZ_STOPA", typeof(decimal));
                this.columnDE_POREZ_IZNOS = this.AddColumn("DE_POREZ_IZNOS", typeof(decimal));
                this.columnDE_KOLICINA = this.AddColumn("DE_KOLICINA", typeof(decimal));
            }
            internal TB_RACUNI_STAVKEDataTable(global::System.Data.DataTable table) : this() { }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TB_RACUNI_STAVKERow(builder); }
        }

        public partial class TB_RACUNI_STAVKERow : global::System.Data.DataRow {
            private TB_RACUNI_STAVKEDataTable tableTB_RACUNI_STAVKE;
            internal TB_RACUNI_STAVKERow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTB_RACUNI_STAVKE = ((TB_RACUNI_STAVKEDataTable)(this.Table)); }
            /// <summary>
            /// ID_ARTIKLI has no null test and throws on DBNull.
            /// </summary>
            public long ID_ARTIKLI { get { return ((long)(this[this.tableTB_RACUNI_STAVKE.columnID_ARTIKLI])); } set { this[this.tableTB_RACUNI_STAVKE.columnID_ARTIKLI] = value; } }
            public decimal DE_CIJENA { get { return ((decimal)(this[this.tableTB_RACUNI_STAVKE.columnDE_CIJENA])); } set { this[this.tableTB_RACUNI_STAVKE.columnDE_CIJENA] = value; } }
            /// <summary>
            /// Null tests exist for DE_CIJENA, DE_CIJENA_NABAVA, DE_POPUST_IZNOS, DE_POPUST_STOPA
            /// and DE_KOLICINA; call them before the getter wherever the value may be absent.
            /// </summary>
            public bool IsDE_CIJENANull() { return this.IsNull(this.tableTB_RACUNI_STAVKE.columnDE_CIJENA); }
            public decimal DE_CIJENA_NABAVA { get { return ((decimal)(this[this.tableTB_RACUNI_STAVKE.columnDE_CIJENA_NABAVA])); } set { this[this.tableTB_RACUNI_STAVKE.columnDE_CIJENA_NABAVA] = value; } }
            public bool IsDE_CIJENA_NABAVANull() { return this.IsNull(this.tableTB_RACUNI_STAVKE.columnDE_CIJENA_NABAVA); }
            public decimal DE_POPUST_IZNOS { get { return ((decimal)(this[this.tableTB_RACUNI_STAVKE.columnDE_POPUST_IZNOS])); } set { this[this.tableTB_RACUNI_STAVKE.columnDE_POPUST_IZNOS] = value; } }
            public bool IsDE_POPUST_IZNOSNull() { return this.IsNull(this.tableTB_RACUNI_STAVKE.columnDE_POPUST_IZNOS); }
            public decimal DE_POPUST_STOPA { get { return ((decimal)(this[this.tableTB_RACUNI_STAVKE.columnDE_POPUST_STOPA])); } set { this[this.tableTB_RACUNI_STAVKE.columnDE_POPUST_STOPA] = value; } }
            public bool IsDE_POPUST_STOPANull() { return this.IsNull(this.tableTB_RACUNI_STAVKE.columnDE_POPUST_STOPA); }
            /// <summary>
            /// DE_POREZ_STOPA and DE_POREZ_IZNOS have no null test, and reading either when it
            /// holds DBNull throws InvalidCastException.
            /// </summary>
            public decimal DE_POREZ_STOPA { get { return ((decimal)(this[this.tableTB_RACUNI_STAVKE.columnDE_POREZ_STOPA])); } set { this[this.tableTB_RACUNI_STAVKE.columnDE_POREZ_STOPA] = value; } }
            public decimal DE_POREZ_IZNOS { get { return ((decimal)(this[this.tableTB_RACUNI_STAVKE.columnDE_POREZ_IZNOS])); } set { this[this.tableTB_RACUNI_STAVKE.columnDE_POREZ_IZNOS] = value; } }
            public decimal DE_KOLICINA { get { return ((decimal)(this[this.tableTB_RACUNI_STAVKE.columnDE_KOLICINA])); } set { this[this.tableTB_RACUNI_STAVKE.columnDE_KOLICINA] = value; } }
            public bool IsDE_KOLICINANull() { return this.IsNull(this.tableTB_RACUNI_STAVKE.columnDE_KOLICINA); }
        }

        public partial class MovementMasterDataTable : TransferiDataSetTable<MovementMasterRow> {
            internal global::System.Data.DataColumn columnId, columnType, columnMovementDoc, columnDateCreated, columnDateExportedData;
            /// <summary>
            /// Id here is int, while the TB_ tables use long identifiers; DateCreated and
            /// DateExportedData are DateTime.
            /// </summary>
            public MovementMasterDataTable() : base("MovementMaster") {
                this.columnId = this.AddColumn("Id", typeof(int));
                this.columnType = this.AddColumn("Type", typeof(string));
                this.columnMovementDoc = this.AddColumn("MovementDoc", typeof(string));
                this.columnDateCreated = this.AddColumn("DateCreated", typeof(global::System.DateTime));
                this.columnDateExportedData = this.AddColumn("DateExportedData", typeof(global::System.DateTime));
            }
            /// <summary>
            /// Ignores table, so a MovementMaster built this way is empty even if table held rows.
            /// </summary>
            internal MovementMasterDataTable(global::System.Data.DataTable table) : this() { }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new MovementMasterRow(builder); }
        }

        public partial class MovementMasterRow : global::System.Data.DataRow {
            private MovementMasterDataTable tableMovementMaster;
            internal MovementMasterRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableMovementMaster = ((MovementMasterDataTable)(this.Table)); }
            public int Id { get { return ((int)(this[this.tableMovementMaster.columnId])); } set { this[this.tableMovementMaster.columnId] = value; } }
            public string Type { get { return ((string)(this[this.tableMovementMaster.columnType])); } set { this[this.tableMovementMaster.columnType] = value; } }
            public string MovementDoc { get { return ((string)(this[this.tableMovementMaster.columnMovementDoc])); } set { this[this.tableMovementMaster.columnMovementDoc] = value; } }
            /// <summary>
            /// DateCreated has no null test and throws on DBNull; DateExportedData below has one.
            /// </summary>
            public global::System.DateTime DateCreated { get { return ((global::System.DateTime)(this[this.tableMovementMaster.columnDateCreated])); } set { this[this.tableMovementMaster.columnDateCreated] = value; } }
            public global::System.DateTime DateExportedData { get { return ((global::System.DateTime)(this[this.tableMovementMaster.columnDateExportedData])); } set { this[this.tableMovementMaster.columnDateExportedData] = value; } }
            /// <summary>
            /// Test this before reading DateExportedData. A row with no export date holds DBNull,
            /// and the getter would throw InvalidCastException.
            /// </summary>
            public bool IsDateExportedDataNull() { return this.IsNull(this.tableMovementMaster.columnDateExportedData); }
        }

        public partial class MovementSlaveDataTable : TransferiDataSetTable<MovementSlaveRow> {
            internal global::System.Data.DataColumn columnMovedQty, columnSKUStyle, columnSeason, columnSKUSize, columnSKUColor, columnSKUTypeCode, columnShippingDate, columnSuggestedPrice, columnItemMediumCost, columnSifraEvvaren, columnSenderCode;
            /// <summary>
            /// Eleven columns: MovedQty, SuggestedPrice and ItemMediumCost are decimal,
            /// ShippingDate is DateTime, and the rest are strings.
            /// </summary>
            public MovementSlaveDataTable() : base("MovementSlave") {
                this.columnMovedQty = this.AddColumn("MovedQty", typeof(decimal));
                this.columnSKUStyle = this.AddColumn("SKUStyle", typeof(string));
                this.columnSeason = this.AddColumn("Season", typeof(string));
                this.columnSKUSize = this.AddColumn("SKUSize", typeof(string));
                this.columnSKUColor = this.AddColumn("SKUColor", typeof(string));
                this.columnSKUTypeCode = this.AddColumn("SKUTypeCode", typeof(string));
                this.columnShippingDate = this.AddColumn("ShippingDate", typeof(global::System.DateTime));
                this.columnSuggestedPrice = this.AddColumn("SuggestedPrice", typeof(decimal));
                this.columnItemMediumCost = this.AddColumn("ItemMediumCost", typeof(decimal));
                this.columnSifraEvvaren = this.AddColumn("SifraEvvaren", typeof(string));
                this.columnSenderCode = this.AddColumn("SenderCode", typeof(string));
            }
            internal MovementSlaveDataTable(global::System.Data.DataTable table) : this() { }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new MovementSlaveRow(builder); }
        }

        public partial class MovementSlaveRow : global::System.Data.DataRow {
            private MovementSlaveDataTable tableMovementSlave;
            internal MovementSlaveRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableMovementSlave = ((MovementSlaveDataTable)(this.Table)); }
            /// <summary>
            /// MovedQty is unboxed with no null test.
            /// </summary>
            public decimal MovedQty { get { return ((decimal)(this[this.tableMovementSlave.columnMovedQty])); } set { this[this.tableMovementSlave.columnMovedQty] = value; } }
            public string SKUStyle { get { return ((string)(this[this.tableMovementSlave.columnSKUStyle])); } set { this[this.tableMovementSlave.columnSKUStyle] = value; } }
            public string Season { get { return ((string)(this[this.tableMovementSlave.columnSeason])); } set { this[this.tableMovementSlave.columnSeason] = value; } }
            /// <summary>
            /// Season and SenderCode are the only MovementSlave columns with Is…Null tests; every
            /// other getter here throws InvalidCastException on DBNull.
            /// </summary>
            public bool IsSeasonNull() { return this.IsNull(this.tableMovementSlave.columnSeason); }
            public string SKUSize { get { return ((string)(this[this.tableMovementSlave.columnSKUSize])); } set { this[this.tableMovementSlave.columnSKUSize] = value; } }
            public string SKUColor { get { return ((string)(this[this.tableMovementSlave.columnSKUColor])); } set { this[this.tableMovementSlave.columnSKUColor] = value; } }
            public string SKUTypeCode { get { return ((string)(this[this.tableMovementSlave.columnSKUTypeCode])); } set { this[this.tableMovementSlave.columnSKUTypeCode] = value; } }
            /// <summary>
            /// ShippingDate has no null test, so reading it on a row whose date is unset throws.
            /// </summary>
            public global::System.DateTime ShippingDate { get { return ((global::System.DateTime)(this[this.tableMovementSlave.columnShippingDate])); } set { this[this.tableMovementSlave.columnShippingDate] = value; } }
            public decimal SuggestedPrice { get { return ((decimal)(this[this.tableMovementSlave.columnSuggestedPrice])); } set { this[this.tableMovementSlave.columnSuggestedPrice] = value; } }
            public decimal ItemMediumCost { get { return ((decimal)(this[this.tableMovementSlave.columnItemMediumCost])); } set { this[this.tableMovementSlave.columnItemMediumCost] = value; } }
            public string SifraEvvaren { get { return ((string)(this[this.tableMovementSlave.columnSifraEvvaren])); } set { this[this.tableMovementSlave.columnSifraEvvaren] = value; } }
            public string SenderCode { get { return ((string)(this[this.tableMovementSlave.columnSenderCode])); } set { this[this.tableMovementSlave.columnSenderCode] = value; } }
            public bool IsSenderCodeNull() { return this.IsNull(this.tableMovementSlave.columnSenderCode); }
        }

        public partial class MovementTransitInfoDataTable : TransferiDataSetTable<MovementTransitInfoRow> {
            internal global::System.Data.DataColumn columnId, columnActive, columnColor, columnSize, columnCollection, columnSifraEvvaren, columnStyle, columnTransitInQty, columnTransitOutQty;
            /// <summary>
            /// Nine columns: Id is int, Active is bool, the two quantities are decimal, and the
            /// rest are strings.
            /// </summary>
            public MovementTransitInfoDataTable() : base("MovementTransitInfo") {
                this.columnId = this.AddColumn("Id", typeof(int));
                this.columnActive = this.AddColumn("Active", typeof(bool));
                this.columnColor = this.AddColumn("Color", typeof(string));
                this.columnSize = this.AddColumn("Size", typeof(string));
                this.columnCollection = this.AddColumn("Collection", typeof(string));
                this.columnSifraEvvaren = this.AddColumn("SifraEvvaren", typeof(string));
                this.columnStyle = this.AddColumn("Style", typeof(string));
                this.columnTransitInQty = this.AddColumn("TransitInQty", typeof(decimal));
                this.columnTransitOutQty = this.AddColumn("TransitOutQty", typeof(decimal));
                // Id numbers itself downward from -1. The first row gets -1, the next -2, then -3,
                // so values generated here never equal any non-negative Id that other code puts
                // in.
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = -1;
                this.columnId.AutoIncrementStep = -1;
                // Making Id the primary key also makes it unique and non-null. Adding a row whose
                // Id is already present throws ConstraintException, and Rows.Find(id) can locate a
                // row by its Id.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnId };
            }
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast to MovementTransitInfoRow holds.
            /// The row stays detached until AddMovementTransitInfoRow is called, and every column
            /// except Id starts as DBNull.
            /// </summary>
            public MovementTransitInfoRow NewMovementTransitInfoRow() { return ((MovementTransitInfoRow)(this.NewRow())); }
            /// <summary>
            /// Rows.Add attaches the row. It throws ConstraintException on a duplicate Id and
            /// ArgumentException if the row already belongs to a table.
            /// </summary>
            public void AddMovementTransitInfoRow(MovementTransitInfoRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Ignores table; the fresh table gets the same key and downward numbering as one built
            /// with new.
            /// </summary>
            internal MovementTransitInfoDataTable(global::System.Data.DataTable table) : this() { }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new MovementTransitInfoRow(builder); }
        }

        public partial class MovementTransitInfoRow : global::System.Data.DataRow {
            private MovementTransitInfoDataTable tableMovementTransitInfo;
            internal MovementTransitInfoRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableMovementTransitInfo = ((MovementTransitInfoDataTable)(this.Table)); }
            /// <summary>
            /// Active, Color, Size, Collection, SifraEvvaren and Style have no null test, so on a
            /// row from NewMovementTransitInfoRow each of them throws InvalidCastException until it
            /// is set.
            /// </summary>
            public bool Active { get { return ((bool)(this[this.tableMovementTransitInfo.columnActive])); } set { this[this.tableMovementTransitInfo.columnActive] = value; } }
            public string Color { get { return ((string)(this[this.tableMovementTransitInfo.columnColor])); } set { this[this.tableMovementTransitInfo.columnColor] = value; } }
            public string Size { get { return ((string)(this[this.tableMovementTransitInfo.columnSize])); } set { this[this.tableMovementTransitInfo.columnSize] = value; } }
            public string Collection { get { return ((string)(this[this.tableMovementTransitInfo.columnCollection])); } set { this[this.tableMovementTransitInfo.columnCollection] = value; } }
            public string SifraEvvaren { get { return ((string)(this[this.tableMovementTransitInfo.columnSifraEvvaren])); } set { this[this.tableMovementTransitInfo.columnSifraEvvaren] = value; } }
            public string Style { get { return ((string)(this[this.tableMovementTransitInfo.columnStyle])); } set { this[this.tableMovementTransitInfo.columnStyle] = value; } }
            public decimal TransitInQty { get { return ((decimal)(this[this.tableMovementTransitInfo.columnTransitInQty])); } set { this[this.tableMovementTransitInfo.columnTransitInQty] = value; } }
            /// <summary>
            /// TransitInQty has a null test; TransitOutQty below does not and throws on DBNull.
            /// </summary>
            public bool IsTransitInQtyNull() { return this.IsNull(this.tableMovementTransitInfo.columnTransitInQty); }
            public decimal TransitOutQty { get { return ((decimal)(this[this.tableMovementTransitInfo.columnTransitOutQty])); } set { this[this.tableMovementTransitInfo.columnTransitOutQty] = value; } }
        }

        public partial class TB_SMJENEDataTable : TransferiDataSetTable<TB_SMJENERow> {
            internal global::System.Data.DataColumn column_ID_SMJENE, columnIN_SMJENA, columnDT_POCETAK_SMJENE, columnDT_KRAJ_SMJENE, columnID_KORISNICI_OTVORIO, columnID_KORISNICI_ZATVORIO, columnEXPORT_DATE, columnEXPORT_OPERATOR, columnGodinaExp, columnKorisnikOtvorioExp, columnKorisnikZatvorioExp;
            /// <summary>
            /// Eleven columns. The two user ids are long, like TB_KORISNICI._ID_KORISNICI.
            /// EXPORT_DATE, EXPORT_OPERATOR and the three …Exp strings follow the shift number and
            /// times.
            /// </summary>
            public TB_SMJENEDataTable() : base("TB_SMJENE") {
                this.column_ID_SMJENE = this.AddColumn("_ID_SMJENE", typeof(long));
                this.columnIN_SMJENA = this.AddColumn("IN_SMJENA", typeof(int));
                this.columnDT_POCETAK_SMJENE = this.AddColumn("DT_POCETAK_SMJENE", typeof(global::System.DateTime));
                this.columnDT_KRAJ_SMJENE = this.AddColumn("DT_KRAJ_SMJENE", typeof(global::System.DateTime));
                this.columnID_KORISNICI_OTVORIO = this.AddColumn("ID_KORISNICI_OTVORIO", typeof(long));
                this.columnID_KORISNICI_ZATVORIO = this.AddColumn("ID_KORISNICI_ZATVORIO", typeof(long));
                this.columnEXPORT_DATE = this.AddColumn("EXPORT_DATE", typeof(global::System.DateTime));
                this.columnEXPORT_OPERATOR = this.AddColumn("EXPORT_OPERATOR", typeof(string));
                this.columnGodinaExp = this.AddColumn("GodinaExp", typeof(string));
                this.columnKorisnikOtvorioExp = this.AddColumn("KorisnikOtvorioExp", typeof(string));
                this.columnKorisnikZatvorioExp = this.AddColumn("KorisnikZatvorioExp", typeof(string));
            }
            internal TB_SMJENEDataTable(global::System.Data.DataTable table) : this() { }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TB_SMJENERow(builder); }
        }

        public partial class TB_SMJENERow : global::System.Data.DataRow {
            private TB_SMJENEDataTable tableTB_SMJENE;
            internal TB_SMJENERow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTB_SMJENE = ((TB_SMJENEDataTable)(this.Table)); }
            /// <summary>
            /// DT_POCETAK_SMJENE and both user ids have no null test and throw on DBNull.
            /// </summary>
            public global::System.DateTime DT_POCETAK_SMJENE { get { return ((global::System.DateTime)(this[this.tableTB_SMJENE.columnDT_POCETAK_SMJENE])); } set { this[this.tableTB_SMJENE.columnDT_POCETAK_SMJENE] = value; } }
            public long ID_KORISNICI_OTVORIO { get { return ((long)(this[this.tableTB_SMJENE.columnID_KORISNICI_OTVORIO])); } set { this[this.tableTB_SMJENE.columnID_KORISNICI_OTVORIO] = value; } }
            public long ID_KORISNICI_ZATVORIO { get { return ((long)(this[this.tableTB_SMJENE.columnID_KORISNICI_ZATVORIO])); } set { this[this.tableTB_SMJENE.columnID_KORISNICI_ZATVORIO] = value; } }
            public global::System.DateTime EXPORT_DATE { get { return ((global::System.DateTime)(this[this.tableTB_SMJENE.columnEXPORT_DATE])); } set { this[this.tableTB_SMJENE.columnEXPORT_DATE] = value; } }
            /// <summary>
            /// Writes DBNull into EXPORT_DATE. From then on the EXPORT_DATE getter throws until a
            /// date is assigned again, and a row that was Unchanged becomes Modified.
            /// </summary>
            public void SetEXPORT_DATENull() { this[this.tableTB_SMJENE.columnEXPORT_DATE] = global::System.Convert.DBNull; }
            public string EXPORT_OPERATOR { get { return ((string)(this[this.tableTB_SMJENE.columnEXPORT_OPERATOR])); } set { this[this.tableTB_SMJENE.columnEXPORT_OPERATOR] = value; } }
            /// <summary>
            /// Does for EXPORT_OPERATOR what SetEXPORT_DATENull does for EXPORT_DATE. The two are
            /// separate calls, so clearing one leaves the other as it was.
            /// </summary>
            public void SetEXPORT_OPERATORNull() { this[this.tableTB_SMJENE.columnEXPORT_OPERATOR] = global::System.Convert.DBNull; }
            /// <summary>
            /// GodinaExp, KorisnikOtvorioExp and KorisnikZatvorioExp are string columns read with
            /// no null test.
            /// </summary>
            public string GodinaExp { get { return ((string)(this[this.tableTB_SMJENE.columnGodinaExp])); } set { this[this.tableTB_SMJENE.columnGodinaExp] = value; } }
            public string KorisnikOtvorioExp { get { return ((string)(this[this.tableTB_SMJENE.columnKorisnikOtvorioExp])); } set { this[this.tableTB_SMJENE.columnKorisnikOtvorioExp] = value; } }
            public string KorisnikZatvorioExp { get { return ((string)(this[this.tableTB_SMJENE.columnKorisnikZatvorioExp])); } set { this[this.tableTB_SMJENE.columnKorisnikZatvorioExp] = value; } }
        }

        public partial class TB_KORISNICIDataTable : TransferiDataSetTable<TB_KORISNICIRow> {
            internal global::System.Data.DataColumn column_ID_KORISNICI, columnCH_IME_KORISNIKA;
            /// <summary>
            /// Two columns: 0 _ID_KORISNICI (long) and 1 CH_IME_KORISNIKA (string).
            /// </summary>
            public TB_KORISNICIDataTable() : base("TB_KORISNICI") {
                this.column_ID_KORISNICI = this.AddColumn("_ID_KORISNICI", typeof(long));
                this.columnCH_IME_KORISNIKA = this.AddColumn("CH_IME_KORISNIKA", typeof(string));
            }
            internal TB_KORISNICIDataTable(global::System.Data.DataTable table) : this() { }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TB_KORISNICIRow(builder); }
        }

        public partial class TB_KORISNICIRow : global::System.Data.DataRow {
            private TB_KORISNICIDataTable tableTB_KORISNICI;
            internal TB_KORISNICIRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTB_KORISNICI = ((TB_KORISNICIDataTable)(this.Table)); }
            /// <summary>
            /// Neither accessor tests for DBNull, and both throw InvalidCastException on a null
            /// value.
            /// </summary>
            public long _ID_KORISNICI { get { return ((long)(this[this.tableTB_KORISNICI.column_ID_KORISNICI])); } set { this[this.tableTB_KORISNICI.column_ID_KORISNICI] = value; } }
            public string CH_IME_KORISNIKA { get { return ((string)(this[this.tableTB_KORISNICI.columnCH_IME_KORISNIKA])); } set { this[this.tableTB_KORISNICI.columnCH_IME_KORISNIKA] = value; } }
        }
    }

    /// <summary>What the typed tables of the transfer datasets share: typed rows by index and their columns.</summary>
    public abstract class TransferiDataSetTable<TRow> : global::System.Data.TypedTableBase<TRow> where TRow : global::System.Data.DataRow {
        /// <summary>
        /// The name is set before the subclass constructor body runs, so every AddColumn call works
        /// on a table that already has its name.
        /// </summary>
        protected TransferiDataSetTable(string tableName) { this.TableName = tableName; }
        /// <summary>
        /// Counts Rows, which still holds rows marked Deleted until AcceptChanges removes them, so
        /// Count can exceed the number of live rows.
        /// </summary>
        public int Count { get { return this.Rows.Count; } }
        /// <summary>
        /// Casts Rows[index] to TRow, and an index outside 0..Count-1 makes Rows throw
        /// IndexOutOfRangeException. The cast holds as long as the subclass's NewRowFromBuilder
        /// returns TRow. Example: on a TB_RACUNI with two rows, this[1] is the second TB_RACUNIRow
        /// and this[2] throws.
        /// </summary>
        public TRow this[int index] { get { return ((TRow)(this.Rows[index])); } }
        /// <summary>
        /// Creates a value column with no expression and element mapping, so WriteXml writes each
        /// value as a child element. It adds the column to Columns and returns it so the caller can
        /// keep it in a field. Columns.Add throws DuplicateNameException if the table already has a
        /// column with that name.
        /// </summary>
        protected global::System.Data.DataColumn AddColumn(string name, global::System.Type type) {
            global::System.Data.DataColumn column = new global::System.Data.DataColumn(name, type, null, global::System.Data.MappingType.Element);
            this.Columns.Add(column);
            return column;
        }
        /// <summary>
        /// Empty; calling it changes nothing.
        /// </summary>
        internal void InitVars() { }
        /// <summary>
        /// Reports TRow as the row type. It has to name the same class that the subclass's
        /// NewRowFromBuilder returns.
        /// </summary>
        protected override global::System.Type GetRowType() { return typeof(TRow); }
    }
}
