/*
 * Defines five typed ADO.NET tables with their row classes inside the partial PrinoMexDataSet.
 * Four tables hold only string columns and one adds a decimal quantity. Each table gets a primary
 * key on one column or on a group of columns. The public constructor builds the columns in
 * InitClass. The internal constructor starts with no columns and later binds its column fields by
 * name in InitVars. Rows come from the table: NewRow calls the overridden NewRowFromBuilder, whose
 * row constructor casts the owning table to its typed class and keeps it. A new row stays detached
 * until it is added to Rows, and that is when the key is checked.
 */
namespace PrinoMex {

    public partial class PrinoMexDataSet {
        public partial class Terminal_SkladistaDataTable : global::System.Data.TypedTableBase<Terminal_SkladistaRow> {
            /// <summary>
            /// Cached column references, so rows and accessors need not look columns up by name;
            /// InitClass sets them while creating the columns, and InitVars resets them from an
            /// existing column collection.
            /// </summary>
            private global::System.Data.DataColumn columnPPKSKL;
            private global::System.Data.DataColumn columnPOPSKL;

            /// <summary>
            /// InitClass runs between BeginInit and EndInit, so the columns and the key constraint
            /// are added while the table is in its initialization phase.
            /// </summary>
            public Terminal_SkladistaDataTable() {
                this.TableName = "Terminal_Skladista";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies only the name, namespace, prefix and minimum capacity and adds no columns, so
            /// the column fields stay null until InitVars finds matching columns in Columns.
            /// </summary>
            internal Terminal_SkladistaDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }


            /// <summary>
            /// Mirrors Rows.Count, which still counts a row that was deleted but not yet accepted.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Rows made by this table come from NewRowFromBuilder, so the cast matches them; index
            /// must lie between 0 and Count - 1.
            /// </summary>
            public Terminal_SkladistaRow this[int index] { get { return ((Terminal_SkladistaRow)(this.Rows[index])); } }

            /// <summary>
            /// DataColumnCollection returns null for a name it lacks, so a schema without PPKSKL or
            /// POPSKL leaves that field null instead of failing here.
            /// </summary>
            internal void InitVars() {
                this.columnPPKSKL = base.Columns["PPKSKL"];
                this.columnPOPSKL = base.Columns["POPSKL"];
            }

            /// <summary>
            /// The true argument makes PPKSKL the primary key, and AllowDBNull and Unique repeat
            /// the rule on the column; while constraints are enforced, adding a second row with the
            /// same PPKSKL throws ConstraintException.
            /// </summary>
            private void InitClass() {
                base.Columns.Add(this.columnPPKSKL = new global::System.Data.DataColumn("PPKSKL", typeof(string)));
                base.Columns.Add(this.columnPOPSKL = new global::System.Data.DataColumn("POPSKL", typeof(string)));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPPKSKL}, true));
                this.columnPPKSKL.AllowDBNull = false;
                this.columnPPKSKL.Unique = true;
            }

            /// <summary>
            /// The returned row is detached: it is not in Rows, and its key is not checked until it
            /// is passed to Rows.Add.
            /// </summary>
            public Terminal_SkladistaRow NewTerminal_SkladistaRow() {
                return ((Terminal_SkladistaRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable builds its rows through this hook, so overriding it is what makes rows
            /// created here Terminal_SkladistaRow instances.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Terminal_SkladistaRow(builder);
            }

            /// <summary>
            /// Gives the base DataTable the typed row class, which it uses when it allocates arrays
            /// of this table's rows.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(Terminal_SkladistaRow);
            }
        }

        public partial class Terminal_SkladistaRow : global::System.Data.DataRow {
            private Terminal_SkladistaDataTable tableTerminal_Skladista;

            /// <summary>
            /// The cast throws InvalidCastException if the builder belongs to a table that is not a
            /// Terminal_SkladistaDataTable.
            /// </summary>
            internal Terminal_SkladistaRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableTerminal_Skladista = ((Terminal_SkladistaDataTable)(this.Table));
            }
        }

        public partial class TerminalOtvoreneKalkulacijeDataTable : global::System.Data.TypedTableBase<TerminalOtvoreneKalkulacijeRow> {
            /// <summary>
            /// These three strings form the key together: none may be null, and only their
            /// combination has to be unique.
            /// </summary>
            private global::System.Data.DataColumn columnPPSSKL;
            private global::System.Data.DataColumn columnPPSVRK;
            private global::System.Data.DataColumn columnPPKBRD;

            public TerminalOtvoreneKalkulacijeDataTable() {
                this.TableName = "TerminalOtvoreneKalkulacije";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Like the other typed tables, this path creates no columns of its own.
            /// </summary>
            internal TerminalOtvoreneKalkulacijeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }


            public int Count { get { return this.Rows.Count; } }

            public TerminalOtvoreneKalkulacijeRow this[int index] { get { return ((TerminalOtvoreneKalkulacijeRow)(this.Rows[index])); } }

            internal void InitVars() {
                this.columnPPSSKL = base.Columns["PPSSKL"];
                this.columnPPSVRK = base.Columns["PPSVRK"];
                this.columnPPKBRD = base.Columns["PPKBRD"];
            }

            /// <summary>
            /// The key spans PPSSKL, PPSVRK and PPKBRD, so rows ('A','B','1') and ('A','B','2') can
            /// coexist while a second ('A','B','1') is rejected; no column is marked Unique on its
            /// own, because each single value may repeat.
            /// </summary>
            private void InitClass() {
                base.Columns.Add(this.columnPPSSKL = new global::System.Data.DataColumn("PPSSKL", typeof(string)));
                base.Columns.Add(this.columnPPSVRK = new global::System.Data.DataColumn("PPSVRK", typeof(string)));
                base.Columns.Add(this.columnPPKBRD = new global::System.Data.DataColumn("PPKBRD", typeof(string)));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPPSSKL, this.columnPPSVRK, this.columnPPKBRD}, true));
                this.columnPPSSKL.AllowDBNull = false;
                this.columnPPSVRK.AllowDBNull = false;
                this.columnPPKBRD.AllowDBNull = false;
            }

            public TerminalOtvoreneKalkulacijeRow NewTerminalOtvoreneKalkulacijeRow() {
                return ((TerminalOtvoreneKalkulacijeRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TerminalOtvoreneKalkulacijeRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TerminalOtvoreneKalkulacijeRow);
            }
        }

        public partial class TerminalOtvoreneKalkulacijeRow : global::System.Data.DataRow {
            private TerminalOtvoreneKalkulacijeDataTable tableTerminalOtvoreneKalkulacije;

            internal TerminalOtvoreneKalkulacijeRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableTerminalOtvoreneKalkulacije = ((TerminalOtvoreneKalkulacijeDataTable)(this.Table));
            }
        }

        public partial class TerminalProizvodnjaDjelatniciDataTable : global::System.Data.TypedTableBase<TerminalProizvodnjaDjelatniciRow> {
            /// <summary>
            /// SIFRA_RADNIKA is the key; PREZIME and IME accept nulls and repeats.
            /// </summary>
            private global::System.Data.DataColumn columnSIFRA_RADNIKA;
            private global::System.Data.DataColumn columnPREZIME;
            private global::System.Data.DataColumn columnIME;

            public TerminalProizvodnjaDjelatniciDataTable() {
                this.TableName = "TerminalProizvodnjaDjelatnici";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TerminalProizvodnjaDjelatniciDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }


            public int Count { get { return this.Rows.Count; } }

            public TerminalProizvodnjaDjelatniciRow this[int index] { get { return ((TerminalProizvodnjaDjelatniciRow)(this.Rows[index])); } }

            internal void InitVars() {
                this.columnSIFRA_RADNIKA = base.Columns["SIFRA_RADNIKA"];
                this.columnPREZIME = base.Columns["PREZIME"];
                this.columnIME = base.Columns["IME"];
            }

            /// <summary>
            /// Two rows with the same PREZIME and IME are accepted as long as their SIFRA_RADNIKA
            /// values differ.
            /// </summary>
            private void InitClass() {
                base.Columns.Add(this.columnSIFRA_RADNIKA = new global::System.Data.DataColumn("SIFRA_RADNIKA", typeof(string)));
                base.Columns.Add(this.columnPREZIME = new global::System.Data.DataColumn("PREZIME", typeof(string)));
                base.Columns.Add(this.columnIME = new global::System.Data.DataColumn("IME", typeof(string)));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSIFRA_RADNIKA}, true));
                this.columnSIFRA_RADNIKA.AllowDBNull = false;
                this.columnSIFRA_RADNIKA.Unique = true;
            }

            public TerminalProizvodnjaDjelatniciRow NewTerminalProizvodnjaDjelatniciRow() {
                return ((TerminalProizvodnjaDjelatniciRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TerminalProizvodnjaDjelatniciRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TerminalProizvodnjaDjelatniciRow);
            }
        }

        public partial class TerminalProizvodnjaDjelatniciRow : global::System.Data.DataRow {
            private TerminalProizvodnjaDjelatniciDataTable tableTerminalProizvodnjaDjelatnici;

            internal TerminalProizvodnjaDjelatniciRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableTerminalProizvodnjaDjelatnici = ((TerminalProizvodnjaDjelatniciDataTable)(this.Table));
            }
        }

        public partial class RO_MJESTO_OTPREMEDataTable : global::System.Data.TypedTableBase<RO_MJESTO_OTPREMERow> {
            private global::System.Data.DataColumn columnSifra;
            private global::System.Data.DataColumn columnNaziv;
            private global::System.Data.DataColumn columnPartner;

            public RO_MJESTO_OTPREMEDataTable() {
                this.TableName = "RO_MJESTO_OTPREME";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal RO_MJESTO_OTPREMEDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// The row's typed properties use these handles; they return the cached fields, so they
            /// are null until InitClass or InitVars has run.
            /// </summary>
            public global::System.Data.DataColumn SifraColumn { get { return this.columnSifra; } }
            public global::System.Data.DataColumn NazivColumn { get { return this.columnNaziv; } }
            public global::System.Data.DataColumn PartnerColumn { get { return this.columnPartner; } }

            public int Count { get { return this.Rows.Count; } }

            public RO_MJESTO_OTPREMERow this[int index] { get { return ((RO_MJESTO_OTPREMERow)(this.Rows[index])); } }

            internal void InitVars() {
                this.columnSifra = base.Columns["Sifra"];
                this.columnNaziv = base.Columns["Naziv"];
                this.columnPartner = base.Columns["Partner"];
            }

            /// <summary>
            /// Sifra is the key, while Naziv and Partner stay optional, which is why the row offers
            /// IsNazivNull and IsPartnerNull but no null check for Sifra.
            /// </summary>
            private void InitClass() {
                base.Columns.Add(this.columnSifra = new global::System.Data.DataColumn("Sifra", typeof(string)));
                base.Columns.Add(this.columnNaziv = new global::System.Data.DataColumn("Naziv", typeof(string)));
                base.Columns.Add(this.columnPartner = new global::System.Data.DataColumn("Partner", typeof(string)));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSifra}, true));
                this.columnSifra.AllowDBNull = false;
                this.columnSifra.Unique = true;
            }

            public RO_MJESTO_OTPREMERow NewRO_MJESTO_OTPREMERow() {
                return ((RO_MJESTO_OTPREMERow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RO_MJESTO_OTPREMERow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(RO_MJESTO_OTPREMERow);
            }
        }

        public partial class RO_MJESTO_OTPREMERow : global::System.Data.DataRow {
            private RO_MJESTO_OTPREMEDataTable tableRO_MJESTO_OTPREME;

            internal RO_MJESTO_OTPREMERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableRO_MJESTO_OTPREME = ((RO_MJESTO_OTPREMEDataTable)(this.Table));
            }

            /// <summary>
            /// Reads with a direct cast: on a new row whose Sifra has not been set, the cell is
            /// DBNull and the cast to string throws InvalidCastException, so assign Sifra before
            /// reading it.
            /// </summary>
            public string Sifra {
                get { return ((string)(this[this.tableRO_MJESTO_OTPREME.SifraColumn])); }
                set { this[this.tableRO_MJESTO_OTPREME.SifraColumn] = value; }
            }

            /// <summary>
            /// Reads through Value&lt;string&gt; instead of a direct cast; call IsNazivNull first
            /// when a stored null must be told apart from a value.
            /// </summary>
            public string Naziv {
                get { return Value<string>(this, this.tableRO_MJESTO_OTPREME.NazivColumn); }
                set { this[this.tableRO_MJESTO_OTPREME.NazivColumn] = value; }
            }

            public string Partner {
                get { return Value<string>(this, this.tableRO_MJESTO_OTPREME.PartnerColumn); }
                set { this[this.tableRO_MJESTO_OTPREME.PartnerColumn] = value; }
            }

            /// <summary>
            /// True when the Naziv cell holds DBNull, which this column allows.
            /// </summary>
            public bool IsNazivNull() {
                return this.IsNull(this.tableRO_MJESTO_OTPREME.NazivColumn);
            }

            public bool IsPartnerNull() {
                return this.IsNull(this.tableRO_MJESTO_OTPREME.PartnerColumn);
            }
        }

        public partial class ARTIKLI_PAKIRANJADataTable : global::System.Data.TypedTableBase<ARTIKLI_PAKIRANJARow> {
            /// <summary>
            /// The article code and barcode strings make up the key; KOLICINA_ARTIKLA is the one
            /// non-string column in this file.
            /// </summary>
            private global::System.Data.DataColumn columnARTIKAL_SIFRA;
            private global::System.Data.DataColumn columnPAKIRANJE_EANCODE;
            private global::System.Data.DataColumn columnKOLICINA_ARTIKLA;

            public ARTIKLI_PAKIRANJADataTable() {
                this.TableName = "ARTIKLI_PAKIRANJA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ARTIKLI_PAKIRANJADataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn ARTIKAL_SIFRAColumn { get { return this.columnARTIKAL_SIFRA; } }
            public global::System.Data.DataColumn PAKIRANJE_EANCODEColumn { get { return this.columnPAKIRANJE_EANCODE; } }
            public global::System.Data.DataColumn KOLICINA_ARTIKLAColumn { get { return this.columnKOLICINA_ARTIKLA; } }

            public int Count { get { return this.Rows.Count; } }

            public ARTIKLI_PAKIRANJARow this[int index] { get { return ((ARTIKLI_PAKIRANJARow)(this.Rows[index])); } }

            internal void InitVars() {
                this.columnARTIKAL_SIFRA = base.Columns["ARTIKAL_SIFRA"];
                this.columnPAKIRANJE_EANCODE = base.Columns["PAKIRANJE_EANCODE"];
                this.columnKOLICINA_ARTIKLA = base.Columns["KOLICINA_ARTIKLA"];
            }

            /// <summary>
            /// The pair key lets one article have several barcodes, and one barcode appear under
            /// several articles, but each (ARTIKAL_SIFRA, PAKIRANJE_EANCODE) pair only once;
            /// KOLICINA_ARTIKLA keeps the default AllowDBNull and accepts DBNull.
            /// </summary>
            private void InitClass() {
                base.Columns.Add(this.columnARTIKAL_SIFRA = new global::System.Data.DataColumn("ARTIKAL_SIFRA", typeof(string)));
                base.Columns.Add(this.columnPAKIRANJE_EANCODE = new global::System.Data.DataColumn("PAKIRANJE_EANCODE", typeof(string)));
                base.Columns.Add(this.columnKOLICINA_ARTIKLA = new global::System.Data.DataColumn("KOLICINA_ARTIKLA", typeof(decimal)));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnARTIKAL_SIFRA, this.columnPAKIRANJE_EANCODE}, true));
                this.columnARTIKAL_SIFRA.AllowDBNull = false;
                this.columnPAKIRANJE_EANCODE.AllowDBNull = false;
            }

            public ARTIKLI_PAKIRANJARow NewARTIKLI_PAKIRANJARow() {
                return ((ARTIKLI_PAKIRANJARow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ARTIKLI_PAKIRANJARow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ARTIKLI_PAKIRANJARow);
            }
        }

        public partial class ARTIKLI_PAKIRANJARow : global::System.Data.DataRow {
            private ARTIKLI_PAKIRANJADataTable tableARTIKLI_PAKIRANJA;

            internal ARTIKLI_PAKIRANJARow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableARTIKLI_PAKIRANJA = ((ARTIKLI_PAKIRANJADataTable)(this.Table));
            }

            /// <summary>
            /// Both key properties cast directly, so on a fresh row they must be assigned before
            /// they are read.
            /// </summary>
            public string ARTIKAL_SIFRA {
                get { return ((string)(this[this.tableARTIKLI_PAKIRANJA.ARTIKAL_SIFRAColumn])); }
                set { this[this.tableARTIKLI_PAKIRANJA.ARTIKAL_SIFRAColumn] = value; }
            }

            public string PAKIRANJE_EANCODE {
                get { return ((string)(this[this.tableARTIKLI_PAKIRANJA.PAKIRANJE_EANCODEColumn])); }
                set { this[this.tableARTIKLI_PAKIRANJA.PAKIRANJE_EANCODEColumn] = value; }
            }

            /// <summary>
            /// There is no IsKOLICINA_ARTIKLANull, so a caller who must detect a missing quantity
            /// can call IsNull with KOLICINA_ARTIKLAColumn before reading through
            /// Value&lt;decimal&gt;.
            /// </summary>
            public decimal KOLICINA_ARTIKLA {
                get { return Value<decimal>(this, this.tableARTIKLI_PAKIRANJA.KOLICINA_ARTIKLAColumn); }
                set { this[this.tableARTIKLI_PAKIRANJA.KOLICINA_ARTIKLAColumn] = value; }
            }
        }
    }
}
