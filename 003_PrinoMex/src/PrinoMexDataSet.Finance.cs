/*
 * Builds seven typed ADO.NET table and row class pairs nested in PrinoMexDataSet. Each pair wraps
 * a System.Data.DataTable with a fixed column set, a primary key and strongly typed accessors. A
 * public table constructor names the table and, between BeginInit and EndInit, has InitClass
 * create every column and key; InitVars instead rebinds the cached column fields by name when the
 * columns already exist. NewRow reaches each table's NewRowFromBuilder override, whose row
 * constructor caches the owning typed table, and every row property then reads or writes a cell
 * through that table's column fields. Three tables add read-only expression columns that join a
 * code and its description into one display string.
 */
namespace PrinoMex {

    public partial class PrinoMexDataSet {
        public partial class AVEKONDataTable : global::System.Data.TypedTableBase<AVEKONRow> {
            /// <summary>
            /// The column fields are the state this table shares with its rows. InitClass sets them
            /// while it creates the columns, InitVars resets them by name, and every typed row
            /// accessor passes one of them to the DataRow indexer. Until one of those two methods
            /// has run, a field holds null and any accessor that depends on it fails.
            /// </summary>
            private global::System.Data.DataColumn columnPPKKON;
            private global::System.Data.DataColumn columnPOPKON;
            private global::System.Data.DataColumn columnIsSaldaKontiKONTO;
            /// <summary>
            /// Holds the expression column built in InitClass. System.Data computes its cells from
            /// PPKKON and POPKON in the same row and keeps the column read-only, so assigning a
            /// value to it throws instead of storing text.
            /// </summary>
            private global::System.Data.DataColumn columnKontoExp;

            /// <summary>
            /// Used when the schema is built from code: the table is named "AVEKON" before any
            /// column exists. BeginInit and EndInit bracket InitClass, so the column, expression
            /// and key setup counts as one initialization and the work the table defers meanwhile
            /// is finished in a single step at EndInit.
            /// </summary>
            public AVEKONDataTable() {
                this.TableName = "AVEKON";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies only the name, XML namespace, prefix and minimum capacity of an existing
            /// DataTable; it adds no columns, keys or rows and does not call InitClass. Any columns
            /// must arrive another way, and InitVars must then run to bind the column fields, or
            /// every typed accessor meets a null column.
            /// </summary>
            internal AVEKONDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Hands out the cached column objects so row properties and callers can index cells by
            /// DataColumn, which avoids a name lookup on each access. The value returned is
            /// whatever InitClass or InitVars last stored.
            /// </summary>
            public global::System.Data.DataColumn PPKKONColumn { get { return this.columnPPKKON; } }
            public global::System.Data.DataColumn IsSaldaKontiKONTOColumn { get { return this.columnIsSaldaKontiKONTO; } }

            /// <summary>
            /// Reads Rows.Count each time, so it counts every row still held in the collection,
            /// including rows marked Deleted whose changes are not yet accepted. A freshly built
            /// table reports 0.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Casts the untyped row at the given position to AVEKONRow; the cast holds because
            /// NewRowFromBuilder builds only that class. A position below 0 or at least Count, for
            /// example index 3 in a table of 3 rows, makes the row collection throw
            /// IndexOutOfRangeException.
            /// </summary>
            public AVEKONRow this[int index] { get { return ((AVEKONRow)(this.Rows[index])); } }

            /// <summary>
            /// Rebinds each field by looking its name up in the existing Columns collection. The
            /// lookup ignores case unless two columns differ only by case, and a name that matches
            /// nothing yields null, so a renamed column leaves its field null and the error shows
            /// only at the first row property that uses it.
            /// </summary>
            internal void InitVars() {
                this.columnPPKKON = base.Columns["PPKKON"];
                this.columnPOPKON = base.Columns["POPKON"];
                this.columnIsSaldaKontiKONTO = base.Columns["IsSaldaKontiKONTO"];
                this.columnKontoExp = base.Columns["KontoExp"];
            }

            private void InitClass() {
                // Adds the columns in a fixed order, which gives them ordinals 0 to 3; code that
                // reads cells by position relies on that order. Each field is assigned inside the
                // Add call, so it refers to the very column object that joins the table.
                base.Columns.Add(this.columnPPKKON = new global::System.Data.DataColumn("PPKKON", typeof(string)));
                base.Columns.Add(this.columnPOPKON = new global::System.Data.DataColumn("POPKON", typeof(string)));
                base.Columns.Add(this.columnIsSaldaKontiKONTO = new global::System.Data.DataColumn("IsSaldaKontiKONTO", typeof(bool)));
                // In a column expression, concatenating with a null value gives null, so ISNULL
                // swaps a missing POPKON for an empty string. With PPKKON "100" and POPKON "Cash"
                // the cell reads "100 - Cash"; with POPKON null it reads "100 - ", keeping the
                // separator.
                base.Columns.Add(this.columnKontoExp = new global::System.Data.DataColumn("KontoExp", typeof(string), "PPKKON + ' - ' + ISNULL(POPKON, '')"));
                // The true argument makes this unique constraint the table's primary key. PPKKON
                // therefore identifies a row, Rows.Find can look a row up by it, and adding a
                // second row with a PPKKON already present throws ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPPKKON}, true));
                // A new row starts with PPKKON as DBNull, so adding it without setting the key
                // throws NoNullAllowedException. Together with Unique this keeps every stored
                // PPKKON present and distinct, which the direct cast in AVEKONRow.PPKKON relies
                // on.
                this.columnPPKKON.AllowDBNull = false;
                this.columnPPKKON.Unique = true;
            }

            /// <summary>
            /// Returns a detached row with this table's schema. It is not counted by Count and not
            /// checked against the key until passed to Rows.Add, so PPKKON can be filled in between
            /// creation and the add.
            /// </summary>
            public AVEKONRow NewAVEKONRow() {
                return ((AVEKONRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable.NewRow and row loading call this override to build each row, which is why
            /// every row in the table is an AVEKONRow and the typed indexer's cast succeeds.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AVEKONRow(builder);
            }

            /// <summary>
            /// Tells the DataTable base which concrete row class this table produces, for
            /// base-class code that needs the row type rather than a row instance.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(AVEKONRow);
            }
        }

        public partial class AVEKONRow : global::System.Data.DataRow {
            /// <summary>
            /// Taken once in the constructor so each property reaches the column fields without
            /// casting Table on every access. A row stays bound to the table that created it.
            /// </summary>
            private AVEKONDataTable tableAVEKON;

            /// <summary>
            /// Runs inside NewRowFromBuilder, where the builder comes from an AVEKONDataTable, so
            /// the cast of Table succeeds.
            /// </summary>
            internal AVEKONRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableAVEKON = ((AVEKONDataTable)(this.Table));
            }

            /// <summary>
            /// Uses a direct cast. It succeeds for every row already in the table because the key
            /// cannot be DBNull there, but on a fresh detached row it throws InvalidCastException
            /// until a value is set. Writing a PPKKON another stored row already has throws
            /// ConstraintException at once, or at EndEdit when inside BeginEdit.
            /// </summary>
            public string PPKKON {
                get { return ((string)(this[this.tableAVEKON.PPKKONColumn])); }
                set { this[this.tableAVEKON.PPKKONColumn] = value; }
            }

            /// <summary>
            /// Reads go through the Value&lt;bool&gt; helper instead of a cast, so what a caller
            /// receives for a DBNull cell is decided by that helper. The column has no AllowDBNull
            /// rule, so a cell never written stays DBNull.
            /// </summary>
            public bool IsSaldaKontiKONTO {
                get { return Value<bool>(this, this.tableAVEKON.IsSaldaKontiKONTOColumn); }
                set { this[this.tableAVEKON.IsSaldaKontiKONTOColumn] = value; }
            }
        }

        public partial class AVEVFKDataTable : global::System.Data.TypedTableBase<AVEVFKRow> {
            /// <summary>
            /// Every one of these nine columns is created as a string column, including the length
            /// and number fields. Values that look numeric are stored and compared as text: sorted,
            /// "10" comes before "9", and arithmetic needs an explicit parse.
            /// </summary>
            private global::System.Data.DataColumn columnPPKVRK;
            private global::System.Data.DataColumn columnVRSTA_UNOSA;
            private global::System.Data.DataColumn columnPOPVRK;
            private global::System.Data.DataColumn columnDUZINA_BROJA;
            private global::System.Data.DataColumn columnZADNJI_BROJ;
            private global::System.Data.DataColumn columnDODATAK_BROJU;
            private global::System.Data.DataColumn columnZADNJI_BROJ_2;
            private global::System.Data.DataColumn columnDODATAK_BROJU_2;
            /// <summary>
            /// Holds the read-only expression column computed from PPKVRK and POPVRK; assigning to
            /// it throws.
            /// </summary>
            private global::System.Data.DataColumn columnTemeljnicaExp;

            /// <summary>
            /// Names the table "AVEVFK" and builds its columns and composite key inside one
            /// BeginInit/EndInit initialization, as the other public table constructors do.
            /// </summary>
            public AVEVFKDataTable() {
                this.TableName = "AVEVFK";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies four table-level settings from an existing DataTable without creating
            /// columns; InitVars has to run against columns supplied some other way before any
            /// typed accessor works.
            /// </summary>
            internal AVEVFKDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// These accessors feed the row properties below; each returns the field last set by
            /// InitClass or InitVars.
            /// </summary>
            public global::System.Data.DataColumn PPKVRKColumn { get { return this.columnPPKVRK; } }
            public global::System.Data.DataColumn VRSTA_UNOSAColumn { get { return this.columnVRSTA_UNOSA; } }
            public global::System.Data.DataColumn DUZINA_BROJAColumn { get { return this.columnDUZINA_BROJA; } }
            public global::System.Data.DataColumn ZADNJI_BROJColumn { get { return this.columnZADNJI_BROJ; } }
            public global::System.Data.DataColumn DODATAK_BROJUColumn { get { return this.columnDODATAK_BROJU; } }
            public global::System.Data.DataColumn ZADNJI_BROJ_2Column { get { return this.columnZADNJI_BROJ_2; } }
            public global::System.Data.DataColumn DODATAK_BROJU_2Column { get { return this.columnDODATAK_BROJU_2; } }

            /// <summary>
            /// Live count of the rows in the collection, deleted-but-unaccepted rows included.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Typed positional access; the cast to AVEVFKRow holds because this table builds only
            /// that row class, and an out-of-range index throws IndexOutOfRangeException.
            /// </summary>
            public AVEVFKRow this[int index] { get { return ((AVEVFKRow)(this.Rows[index])); } }

            /// <summary>
            /// Each lookup is independent, so the statement order does not matter; a column name
            /// with no match leaves its field null without an error here.
            /// </summary>
            internal void InitVars() {
                this.columnPPKVRK = base.Columns["PPKVRK"];
                this.columnVRSTA_UNOSA = base.Columns["VRSTA_UNOSA"];
                this.columnPOPVRK = base.Columns["POPVRK"];
                this.columnDUZINA_BROJA = base.Columns["DUZINA_BROJA"];
                this.columnZADNJI_BROJ = base.Columns["ZADNJI_BROJ"];
                this.columnDODATAK_BROJU = base.Columns["DODATAK_BROJU"];
                this.columnZADNJI_BROJ_2 = base.Columns["ZADNJI_BROJ_2"];
                this.columnDODATAK_BROJU_2 = base.Columns["DODATAK_BROJU_2"];
                this.columnTemeljnicaExp = base.Columns["TemeljnicaExp"];
            }

            private void InitClass() {
                // Adds nine columns in a fixed order, ordinals 0 to 8, assigning each field to the
                // exact column object added.
                base.Columns.Add(this.columnPPKVRK = new global::System.Data.DataColumn("PPKVRK", typeof(string)));
                base.Columns.Add(this.columnVRSTA_UNOSA = new global::System.Data.DataColumn("VRSTA_UNOSA", typeof(string)));
                base.Columns.Add(this.columnPOPVRK = new global::System.Data.DataColumn("POPVRK", typeof(string)));
                base.Columns.Add(this.columnDUZINA_BROJA = new global::System.Data.DataColumn("DUZINA_BROJA", typeof(string)));
                base.Columns.Add(this.columnZADNJI_BROJ = new global::System.Data.DataColumn("ZADNJI_BROJ", typeof(string)));
                base.Columns.Add(this.columnDODATAK_BROJU = new global::System.Data.DataColumn("DODATAK_BROJU", typeof(string)));
                base.Columns.Add(this.columnZADNJI_BROJ_2 = new global::System.Data.DataColumn("ZADNJI_BROJ_2", typeof(string)));
                base.Columns.Add(this.columnDODATAK_BROJU_2 = new global::System.Data.DataColumn("DODATAK_BROJU_2", typeof(string)));
                // ISNULL keeps the concatenation from turning null when POPVRK is missing: PPKVRK
                // "K1" with POPVRK "Bank" reads "K1 - Bank", and with POPVRK null it reads "K1 -
                // ".
                base.Columns.Add(this.columnTemeljnicaExp = new global::System.Data.DataColumn("TemeljnicaExp", typeof(string), "PPKVRK + ' - ' + ISNULL(POPVRK, '')"));
                // A two-column primary key: uniqueness is judged on the pair, not on either column
                // alone. Rows ("A","X") and ("A","Y") can coexist, but adding a second ("A","X")
                // throws ConstraintException, and Rows.Find needs both values, in this order.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPPKVRK, this.columnVRSTA_UNOSA}, true));
                // Both key columns reject DBNull, so a row added with either left unset throws
                // NoNullAllowedException. Neither column is marked Unique by itself, since only
                // the pair must be distinct.
                this.columnPPKVRK.AllowDBNull = false;
                this.columnVRSTA_UNOSA.AllowDBNull = false;
            }

            /// <summary>
            /// Returns a detached row; both key parts can be filled in before the row is added and
            /// checked.
            /// </summary>
            public AVEVFKRow NewAVEVFKRow() {
                return ((AVEVFKRow)(this.NewRow()));
            }

            /// <summary>
            /// Called by NewRow and row loading, so every row here is an AVEVFKRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AVEVFKRow(builder);
            }

            /// <summary>
            /// Reports AVEVFKRow as the concrete row class to the DataTable base.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(AVEVFKRow);
            }
        }

        public partial class AVEVFKRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached at construction so property accessors avoid repeated casts of Table.
            /// </summary>
            private AVEVFKDataTable tableAVEVFK;

            /// <summary>
            /// The builder comes from an AVEVFKDataTable, so casting Table here succeeds.
            /// </summary>
            internal AVEVFKRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableAVEVFK = ((AVEVFKDataTable)(this.Table));
            }

            /// <summary>
            /// Direct cast: it succeeds on stored rows because the key column rejects DBNull, and
            /// throws InvalidCastException on a detached row whose key is still unset.
            /// </summary>
            public string PPKVRK {
                get { return ((string)(this[this.tableAVEVFK.PPKVRKColumn])); }
                set { this[this.tableAVEVFK.PPKVRKColumn] = value; }
            }

            /// <summary>
            /// Second key part, read the same way as PPKVRK; changing it on a stored row re-checks
            /// the pair against the other rows.
            /// </summary>
            public string VRSTA_UNOSA {
                get { return ((string)(this[this.tableAVEVFK.VRSTA_UNOSAColumn])); }
                set { this[this.tableAVEVFK.VRSTA_UNOSAColumn] = value; }
            }

            /// <summary>
            /// Read through Value&lt;string&gt;; the result for a DBNull cell depends on that
            /// helper.
            /// </summary>
            public string DUZINA_BROJA {
                get { return Value<string>(this, this.tableAVEVFK.DUZINA_BROJAColumn); }
                set { this[this.tableAVEVFK.DUZINA_BROJAColumn] = value; }
            }

            /// <summary>
            /// Read through Value&lt;string&gt;; IsZADNJI_BROJNull tells a DBNull cell apart from
            /// whatever value the helper gives for it.
            /// </summary>
            public string ZADNJI_BROJ {
                get { return Value<string>(this, this.tableAVEVFK.ZADNJI_BROJColumn); }
                set { this[this.tableAVEVFK.ZADNJI_BROJColumn] = value; }
            }

            /// <summary>
            /// Checks IsNull first and returns string.Empty for DBNull, so this getter never casts
            /// DBNull. A DBNull cell and a cell holding "" both read as "" through this property;
            /// writing "" back stores an empty string, not DBNull.
            /// </summary>
            public string DODATAK_BROJU {
                get { return this.IsNull(this.tableAVEVFK.DODATAK_BROJUColumn) ? string.Empty : ((string)(this[this.tableAVEVFK.DODATAK_BROJUColumn])); }
                set { this[this.tableAVEVFK.DODATAK_BROJUColumn] = value; }
            }

            /// <summary>
            /// Second number field, read through Value&lt;string&gt; like ZADNJI_BROJ;
            /// IsZADNJI_BROJ_2Null reports DBNull directly.
            /// </summary>
            public string ZADNJI_BROJ_2 {
                get { return Value<string>(this, this.tableAVEVFK.ZADNJI_BROJ_2Column); }
                set { this[this.tableAVEVFK.ZADNJI_BROJ_2Column] = value; }
            }

            /// <summary>
            /// Same DBNull rule as DODATAK_BROJU: DBNull reads as "", so a caller joining a number
            /// with this suffix gets the bare number, e.g. "42" + "" is "42".
            /// </summary>
            public string DODATAK_BROJU_2 {
                get { return this.IsNull(this.tableAVEVFK.DODATAK_BROJU_2Column) ? string.Empty : ((string)(this[this.tableAVEVFK.DODATAK_BROJU_2Column])); }
                set { this[this.tableAVEVFK.DODATAK_BROJU_2Column] = value; }
            }

            /// <summary>
            /// True only when the ZADNJI_BROJ cell holds DBNull; an empty string counts as a value
            /// and returns false.
            /// </summary>
            public bool IsZADNJI_BROJNull() {
                return this.IsNull(this.tableAVEVFK.ZADNJI_BROJColumn);
            }

            /// <summary>
            /// True only when ZADNJI_BROJ_2 holds DBNull, mirroring IsZADNJI_BROJNull.
            /// </summary>
            public bool IsZADNJI_BROJ_2Null() {
                return this.IsNull(this.tableAVEVFK.ZADNJI_BROJ_2Column);
            }
        }

        public partial class MJESTA_TROSKADataTable : global::System.Data.TypedTableBase<MJESTA_TROSKARow> {
            /// <summary>
            /// Three column fields set by InitClass or InitVars and read by the row class through
            /// this table.
            /// </summary>
            private global::System.Data.DataColumn columnSIFRA_MJESTA_TROSKA;
            private global::System.Data.DataColumn columnNAZIV_MJESTA_TROSKA;
            /// <summary>
            /// Holds the read-only expression column joining SIFRA_MJESTA_TROSKA and
            /// NAZIV_MJESTA_TROSKA.
            /// </summary>
            private global::System.Data.DataColumn columnMjestaTroskaExp;

            /// <summary>
            /// Names the table "MJESTA_TROSKA" and builds its columns and key within one
            /// BeginInit/EndInit initialization.
            /// </summary>
            public MJESTA_TROSKADataTable() {
                this.TableName = "MJESTA_TROSKA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies name, namespace, prefix and minimum capacity only; InitVars must later bind
            /// the fields to columns that already exist.
            /// </summary>
            internal MJESTA_TROSKADataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }


            /// <summary>
            /// Live count of rows in the collection, including rows marked Deleted until changes
            /// are accepted.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Typed positional access; an index outside 0 to Count minus 1 throws
            /// IndexOutOfRangeException.
            /// </summary>
            public MJESTA_TROSKARow this[int index] { get { return ((MJESTA_TROSKARow)(this.Rows[index])); } }

            /// <summary>
            /// Rebinds the three fields by column name; an unmatched name leaves its field null.
            /// </summary>
            internal void InitVars() {
                this.columnSIFRA_MJESTA_TROSKA = base.Columns["SIFRA_MJESTA_TROSKA"];
                this.columnNAZIV_MJESTA_TROSKA = base.Columns["NAZIV_MJESTA_TROSKA"];
                this.columnMjestaTroskaExp = base.Columns["MjestaTroskaExp"];
            }

            private void InitClass() {
                // Creates the columns at ordinals 0 to 2 in this order.
                base.Columns.Add(this.columnSIFRA_MJESTA_TROSKA = new global::System.Data.DataColumn("SIFRA_MJESTA_TROSKA", typeof(string)));
                base.Columns.Add(this.columnNAZIV_MJESTA_TROSKA = new global::System.Data.DataColumn("NAZIV_MJESTA_TROSKA", typeof(string)));
                // SIFRA_MJESTA_TROSKA "01" with NAZIV_MJESTA_TROSKA "Workshop" reads "01 -
                // Workshop"; a missing name gives "01 - " because ISNULL stops the null from
                // swallowing the whole string.
                base.Columns.Add(this.columnMjestaTroskaExp = new global::System.Data.DataColumn("MjestaTroskaExp", typeof(string), "SIFRA_MJESTA_TROSKA + ' - ' + ISNULL(NAZIV_MJESTA_TROSKA, '')"));
                // Makes SIFRA_MJESTA_TROSKA the primary key, so each code appears once and
                // Rows.Find can look a row up by it; a duplicate code throws ConstraintException
                // when added.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSIFRA_MJESTA_TROSKA}, true));
                // A row added without a code throws NoNullAllowedException, since new rows start
                // with DBNull in this column.
                this.columnSIFRA_MJESTA_TROSKA.AllowDBNull = false;
                this.columnSIFRA_MJESTA_TROSKA.Unique = true;
            }

            /// <summary>
            /// Returns a detached row that is neither counted nor key-checked until added to Rows.
            /// </summary>
            public MJESTA_TROSKARow NewMJESTA_TROSKARow() {
                return ((MJESTA_TROSKARow)(this.NewRow()));
            }

            /// <summary>
            /// Called by NewRow and row loading, so every row here is a MJESTA_TROSKARow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MJESTA_TROSKARow(builder);
            }

            /// <summary>
            /// Reports MJESTA_TROSKARow as the concrete row class to the DataTable base.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(MJESTA_TROSKARow);
            }
        }

        public partial class MJESTA_TROSKARow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table, the only state this row class adds to DataRow.
            /// </summary>
            private MJESTA_TROSKADataTable tableMJESTA_TROSKA;

            /// <summary>
            /// The builder comes from a MJESTA_TROSKADataTable, so casting Table succeeds here.
            /// </summary>
            internal MJESTA_TROSKARow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableMJESTA_TROSKA = ((MJESTA_TROSKADataTable)(this.Table));
            }
        }

        public partial class TEMELJNICEDataTable : global::System.Data.TypedTableBase<TEMELJNICERow> {
            /// <summary>
            /// Fifteen column fields shared with TEMELJNICERow; each row property reads its cell
            /// through one of them.
            /// </summary>
            private global::System.Data.DataColumn columnGODINA;
            private global::System.Data.DataColumn columnTEMELJNICA;
            private global::System.Data.DataColumn columnOPIS_TEMELJNICE;
            /// <summary>
            /// Holds a code column with the same name as the MJESTA_TROSKA key, but nothing in this
            /// table's InitClass links the two, so a value here is not checked against that table.
            /// </summary>
            private global::System.Data.DataColumn columnSIFRA_MJESTA_TROSKA;
            private global::System.Data.DataColumn columnSIFRA_VRSTE_KNJIZENJA;
            private global::System.Data.DataColumn columnDATUM_TEMELJNICE;
            private global::System.Data.DataColumn columnDUGUJE;
            private global::System.Data.DataColumn columnPOTRAZUJE;
            private global::System.Data.DataColumn columnDEVIZNO_DUGUJE;
            private global::System.Data.DataColumn columnDEVIZNO_POTRAZUJE;
            private global::System.Data.DataColumn columnSTATUS;
            private global::System.Data.DataColumn columnDATUM_KNJIZENJA;
            private global::System.Data.DataColumn columnZADNJI_RBR;
            private global::System.Data.DataColumn columnSIFRA_RADNIKA;
            private global::System.Data.DataColumn columnREFVRSTA_UNOSA;

            /// <summary>
            /// Names the table "TEMELJNICE" and builds its fifteen columns and composite key within
            /// one initialization.
            /// </summary>
            public TEMELJNICEDataTable() {
                this.TableName = "TEMELJNICE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies four table-level settings and creates no columns; InitVars must bind the
            /// fields once columns exist.
            /// </summary>
            internal TEMELJNICEDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Column accessors used by TEMELJNICERow and open to callers for filtering, sorting or
            /// binding by DataColumn.
            /// </summary>
            public global::System.Data.DataColumn GODINAColumn { get { return this.columnGODINA; } }
            public global::System.Data.DataColumn TEMELJNICAColumn { get { return this.columnTEMELJNICA; } }
            public global::System.Data.DataColumn OPIS_TEMELJNICEColumn { get { return this.columnOPIS_TEMELJNICE; } }
            public global::System.Data.DataColumn SIFRA_MJESTA_TROSKAColumn { get { return this.columnSIFRA_MJESTA_TROSKA; } }
            public global::System.Data.DataColumn SIFRA_VRSTE_KNJIZENJAColumn { get { return this.columnSIFRA_VRSTE_KNJIZENJA; } }
            public global::System.Data.DataColumn DATUM_TEMELJNICEColumn { get { return this.columnDATUM_TEMELJNICE; } }
            public global::System.Data.DataColumn DUGUJEColumn { get { return this.columnDUGUJE; } }
            public global::System.Data.DataColumn POTRAZUJEColumn { get { return this.columnPOTRAZUJE; } }
            public global::System.Data.DataColumn DEVIZNO_DUGUJEColumn { get { return this.columnDEVIZNO_DUGUJE; } }
            public global::System.Data.DataColumn DEVIZNO_POTRAZUJEColumn { get { return this.columnDEVIZNO_POTRAZUJE; } }
            public global::System.Data.DataColumn STATUSColumn { get { return this.columnSTATUS; } }
            public global::System.Data.DataColumn DATUM_KNJIZENJAColumn { get { return this.columnDATUM_KNJIZENJA; } }
            public global::System.Data.DataColumn ZADNJI_RBRColumn { get { return this.columnZADNJI_RBR; } }
            public global::System.Data.DataColumn SIFRA_RADNIKAColumn { get { return this.columnSIFRA_RADNIKA; } }
            public global::System.Data.DataColumn REFVRSTA_UNOSAColumn { get { return this.columnREFVRSTA_UNOSA; } }

            /// <summary>
            /// Live count of rows held in the collection, deleted-but-unaccepted rows included.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Typed positional access; the cast holds because this table builds only
            /// TEMELJNICERow, and a bad index throws IndexOutOfRangeException.
            /// </summary>
            public TEMELJNICERow this[int index] { get { return ((TEMELJNICERow)(this.Rows[index])); } }

            /// <summary>
            /// Attaches a row built by NewTEMELJNICERow. Rows.Add enforces the key, so a GODINA and
            /// TEMELJNICA pair already present throws ConstraintException, either part left unset
            /// throws NoNullAllowedException, and a row already held by another table throws
            /// ArgumentException.
            /// </summary>
            public void AddTEMELJNICERow(TEMELJNICERow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Rebinds all fifteen fields by column name; any name without a match leaves its field
            /// null and breaks the matching row property later.
            /// </summary>
            internal void InitVars() {
                this.columnGODINA = base.Columns["GODINA"];
                this.columnTEMELJNICA = base.Columns["TEMELJNICA"];
                this.columnOPIS_TEMELJNICE = base.Columns["OPIS_TEMELJNICE"];
                this.columnSIFRA_MJESTA_TROSKA = base.Columns["SIFRA_MJESTA_TROSKA"];
                this.columnSIFRA_VRSTE_KNJIZENJA = base.Columns["SIFRA_VRSTE_KNJIZENJA"];
                this.columnDATUM_TEMELJNICE = base.Columns["DATUM_TEMELJNICE"];
                this.columnDUGUJE = base.Columns["DUGUJE"];
                this.columnPOTRAZUJE = base.Columns["POTRAZUJE"];
                this.columnDEVIZNO_DUGUJE = base.Columns["DEVIZNO_DUGUJE"];
                this.columnDEVIZNO_POTRAZUJE = base.Columns["DEVIZNO_POTRAZUJE"];
                this.columnSTATUS = base.Columns["STATUS"];
                this.columnDATUM_KNJIZENJA = base.Columns["DATUM_KNJIZENJA"];
                this.columnZADNJI_RBR = base.Columns["ZADNJI_RBR"];
                this.columnSIFRA_RADNIKA = base.Columns["SIFRA_RADNIKA"];
                this.columnREFVRSTA_UNOSA = base.Columns["REFVRSTA_UNOSA"];
            }

            private void InitClass() {
                // Adds the columns at ordinals 0 to 14; GODINA is created as a string column, so
                // its values compare as text.
                base.Columns.Add(this.columnGODINA = new global::System.Data.DataColumn("GODINA", typeof(string)));
                base.Columns.Add(this.columnTEMELJNICA = new global::System.Data.DataColumn("TEMELJNICA", typeof(string)));
                base.Columns.Add(this.columnOPIS_TEMELJNICE = new global::System.Data.DataColumn("OPIS_TEMELJNICE", typeof(string)));
                base.Columns.Add(this.columnSIFRA_MJESTA_TROSKA = new global::System.Data.DataColumn("SIFRA_MJESTA_TROSKA", typeof(string)));
                base.Columns.Add(this.columnSIFRA_VRSTE_KNJIZENJA = new global::System.Data.DataColumn("SIFRA_VRSTE_KNJIZENJA", typeof(string)));
                // DATUM_TEMELJNICE and DATUM_KNJIZENJA hold DateTime values; amounts use decimal
                // and ZADNJI_RBR uses int, so a cell only accepts values convertible to its column
                // type.
                base.Columns.Add(this.columnDATUM_TEMELJNICE = new global::System.Data.DataColumn("DATUM_TEMELJNICE", typeof(global::System.DateTime)));
                // Decimal amounts add exactly in base ten: 0.10 plus 0.20 gives 0.30, so summed
                // debits and credits keep their cents.
                base.Columns.Add(this.columnDUGUJE = new global::System.Data.DataColumn("DUGUJE", typeof(decimal)));
                base.Columns.Add(this.columnPOTRAZUJE = new global::System.Data.DataColumn("POTRAZUJE", typeof(decimal)));
                base.Columns.Add(this.columnDEVIZNO_DUGUJE = new global::System.Data.DataColumn("DEVIZNO_DUGUJE", typeof(decimal)));
                base.Columns.Add(this.columnDEVIZNO_POTRAZUJE = new global::System.Data.DataColumn("DEVIZNO_POTRAZUJE", typeof(decimal)));
                base.Columns.Add(this.columnSTATUS = new global::System.Data.DataColumn("STATUS", typeof(string)));
                base.Columns.Add(this.columnDATUM_KNJIZENJA = new global::System.Data.DataColumn("DATUM_KNJIZENJA", typeof(global::System.DateTime)));
                // ZADNJI_RBR is the only integer column here; it rejects text that cannot convert
                // to int, throwing ArgumentException when set.
                base.Columns.Add(this.columnZADNJI_RBR = new global::System.Data.DataColumn("ZADNJI_RBR", typeof(int)));
                base.Columns.Add(this.columnSIFRA_RADNIKA = new global::System.Data.DataColumn("SIFRA_RADNIKA", typeof(string)));
                base.Columns.Add(this.columnREFVRSTA_UNOSA = new global::System.Data.DataColumn("REFVRSTA_UNOSA", typeof(string)));
                // Composite primary key over GODINA and TEMELJNICA: the same TEMELJNICA value may
                // repeat across different GODINA values, e.g. ("A","1") and ("B","1"), but not
                // within one.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnGODINA, this.columnTEMELJNICA}, true));
                // Both key parts reject DBNull, which the direct casts in TEMELJNICERow.GODINA and
                // TEMELJNICA rely on for stored rows.
                this.columnGODINA.AllowDBNull = false;
                this.columnTEMELJNICA.AllowDBNull = false;
            }

            /// <summary>
            /// Returns a detached row; set GODINA and TEMELJNICA before passing it to
            /// AddTEMELJNICERow.
            /// </summary>
            public TEMELJNICERow NewTEMELJNICERow() {
                return ((TEMELJNICERow)(this.NewRow()));
            }

            /// <summary>
            /// Called by NewRow and row loading, so every row here is a TEMELJNICERow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TEMELJNICERow(builder);
            }

            /// <summary>
            /// Reports TEMELJNICERow as the concrete row class to the DataTable base.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(TEMELJNICERow);
            }
        }

        public partial class TEMELJNICERow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table so the properties reach its column fields without casting Table
            /// each time.
            /// </summary>
            private TEMELJNICEDataTable tableTEMELJNICE;

            /// <summary>
            /// The builder comes from a TEMELJNICEDataTable, so this cast succeeds.
            /// </summary>
            internal TEMELJNICERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableTEMELJNICE = ((TEMELJNICEDataTable)(this.Table));
            }

            /// <summary>
            /// Direct cast: it succeeds on stored rows, where GODINA cannot be DBNull, and throws
            /// InvalidCastException on a detached row that has not been given a GODINA.
            /// </summary>
            public string GODINA {
                get { return ((string)(this[this.tableTEMELJNICE.GODINAColumn])); }
                set { this[this.tableTEMELJNICE.GODINAColumn] = value; }
            }

            /// <summary>
            /// Second key part with the same direct cast; changing it on a stored row re-checks the
            /// GODINA and TEMELJNICA pair against the other rows.
            /// </summary>
            public string TEMELJNICA {
                get { return ((string)(this[this.tableTEMELJNICE.TEMELJNICAColumn])); }
                set { this[this.tableTEMELJNICE.TEMELJNICAColumn] = value; }
            }

            /// <summary>
            /// Optional text read through Value&lt;string&gt;; the result for a DBNull cell is
            /// whatever that helper gives.
            /// </summary>
            public string OPIS_TEMELJNICE {
                get { return Value<string>(this, this.tableTEMELJNICE.OPIS_TEMELJNICEColumn); }
                set { this[this.tableTEMELJNICE.OPIS_TEMELJNICEColumn] = value; }
            }

            public string SIFRA_MJESTA_TROSKA {
                get { return Value<string>(this, this.tableTEMELJNICE.SIFRA_MJESTA_TROSKAColumn); }
                set { this[this.tableTEMELJNICE.SIFRA_MJESTA_TROSKAColumn] = value; }
            }

            public string SIFRA_VRSTE_KNJIZENJA {
                get { return Value<string>(this, this.tableTEMELJNICE.SIFRA_VRSTE_KNJIZENJAColumn); }
                set { this[this.tableTEMELJNICE.SIFRA_VRSTE_KNJIZENJAColumn] = value; }
            }

            /// <summary>
            /// DateTime is a value type, so a DBNull date cannot come back as null here; whatever
            /// Value&lt;DateTime&gt; does with DBNull decides what callers see.
            /// </summary>
            public global::System.DateTime DATUM_TEMELJNICE {
                get { return Value<global::System.DateTime>(this, this.tableTEMELJNICE.DATUM_TEMELJNICEColumn); }
                set { this[this.tableTEMELJNICE.DATUM_TEMELJNICEColumn] = value; }
            }

            /// <summary>
            /// Decimal is a value type as well, so a missing amount cannot come back as null;
            /// callers that must tell DBNull from a stored 0 need IsNull on DUGUJEColumn.
            /// </summary>
            public decimal DUGUJE {
                get { return Value<decimal>(this, this.tableTEMELJNICE.DUGUJEColumn); }
                set { this[this.tableTEMELJNICE.DUGUJEColumn] = value; }
            }

            public decimal POTRAZUJE {
                get { return Value<decimal>(this, this.tableTEMELJNICE.POTRAZUJEColumn); }
                set { this[this.tableTEMELJNICE.POTRAZUJEColumn] = value; }
            }

            /// <summary>
            /// Separate decimal amount columns from DUGUJE and POTRAZUJE; nothing in this table
            /// derives one pair from the other, so each is set on its own.
            /// </summary>
            public decimal DEVIZNO_DUGUJE {
                get { return Value<decimal>(this, this.tableTEMELJNICE.DEVIZNO_DUGUJEColumn); }
                set { this[this.tableTEMELJNICE.DEVIZNO_DUGUJEColumn] = value; }
            }

            public decimal DEVIZNO_POTRAZUJE {
                get { return Value<decimal>(this, this.tableTEMELJNICE.DEVIZNO_POTRAZUJEColumn); }
                set { this[this.tableTEMELJNICE.DEVIZNO_POTRAZUJEColumn] = value; }
            }

            /// <summary>
            /// Read through Value&lt;string&gt;; the column has no AllowDBNull rule, so it may stay
            /// DBNull.
            /// </summary>
            public string STATUS {
                get { return Value<string>(this, this.tableTEMELJNICE.STATUSColumn); }
                set { this[this.tableTEMELJNICE.STATUSColumn] = value; }
            }

            /// <summary>
            /// A DateTime read through Value&lt;DateTime&gt;, with the same value-type rule as
            /// DATUM_TEMELJNICE.
            /// </summary>
            public global::System.DateTime DATUM_KNJIZENJA {
                get { return Value<global::System.DateTime>(this, this.tableTEMELJNICE.DATUM_KNJIZENJAColumn); }
                set { this[this.tableTEMELJNICE.DATUM_KNJIZENJAColumn] = value; }
            }

            /// <summary>
            /// An int read through Value&lt;int&gt;; a DBNull cell cannot come back as null, so
            /// IsNull on ZADNJI_RBRColumn is the way to see that it was never set.
            /// </summary>
            public int ZADNJI_RBR {
                get { return Value<int>(this, this.tableTEMELJNICE.ZADNJI_RBRColumn); }
                set { this[this.tableTEMELJNICE.ZADNJI_RBRColumn] = value; }
            }

            /// <summary>
            /// Optional text read through Value&lt;string&gt;.
            /// </summary>
            public string SIFRA_RADNIKA {
                get { return Value<string>(this, this.tableTEMELJNICE.SIFRA_RADNIKAColumn); }
                set { this[this.tableTEMELJNICE.SIFRA_RADNIKAColumn] = value; }
            }

            /// <summary>
            /// Optional text read through Value&lt;string&gt;.
            /// </summary>
            public string REFVRSTA_UNOSA {
                get { return Value<string>(this, this.tableTEMELJNICE.REFVRSTA_UNOSAColumn); }
                set { this[this.tableTEMELJNICE.REFVRSTA_UNOSAColumn] = value; }
            }
        }

        public partial class DNEVNIKDataTable : global::System.Data.TypedTableBase<DNEVNIKRow> {
            /// <summary>
            /// Seventy-nine column fields; InitVars binds every one, but only the columns given an
            /// accessor below are reachable through typed properties.
            /// </summary>
            private global::System.Data.DataColumn columnGODINA;
            private global::System.Data.DataColumn columnTEMELJNICA;
            /// <summary>
            /// RBR is the third part of the primary key.
            /// </summary>
            private global::System.Data.DataColumn columnRBR;
            private global::System.Data.DataColumn columnVEZNI_BROJ;
            private global::System.Data.DataColumn columnPRIORITET;
            private global::System.Data.DataColumn columnKONTO;
            private global::System.Data.DataColumn columnPROTUKONTO;
            private global::System.Data.DataColumn columnKNJIZENO_PROTUKONTO;
            private global::System.Data.DataColumn columnVRSTA_VALUTE;
            private global::System.Data.DataColumn columnBROJ_DOKUMENTA;
            private global::System.Data.DataColumn columnNAPOMENA;
            private global::System.Data.DataColumn columnMJESEC;
            private global::System.Data.DataColumn columnDATUM_KNJIZENJA;
            private global::System.Data.DataColumn columnDATUM_DOKUMENTA;
            private global::System.Data.DataColumn columnDATUM_DVO;
            private global::System.Data.DataColumn columnDATUM_VALUTE;
            private global::System.Data.DataColumn columnDUGUJE;
            private global::System.Data.DataColumn columnPOTRAZUJE;
            private global::System.Data.DataColumn columnSTATUS;
            private global::System.Data.DataColumn columnSALDO_DUGOVNI;
            private global::System.Data.DataColumn columnSALDO_POTRAZNI;
            private global::System.Data.DataColumn columnSALDO_DOKUMENTA;
            private global::System.Data.DataColumn columnDUGUJE_U_VALUTI;
            private global::System.Data.DataColumn columnPOTRAZUJE_U_VALUTI;
            private global::System.Data.DataColumn columnSIFRA_PARTNERA;
            private global::System.Data.DataColumn columnDATUM_PDV;
            private global::System.Data.DataColumn columnINDIKATOR;
            private global::System.Data.DataColumn columnVRSTA_RACUNA;
            private global::System.Data.DataColumn columnIZNOS_PDV;
            private global::System.Data.DataColumn columnOSNOVICA_PDV;
            private global::System.Data.DataColumn columnORGINALNI_BROJ;
            private global::System.Data.DataColumn columnPOREZNI_PERIOD;
            private global::System.Data.DataColumn columnBROJ_PROTOKOLA;
            private global::System.Data.DataColumn columnSIFRA_MT;
            private global::System.Data.DataColumn columnSIFRA_OPISA;
            private global::System.Data.DataColumn columnUPLATA;
            /// <summary>
            /// TECAJ is the only double column in this table, while the amounts around it are
            /// decimal.
            /// </summary>
            private global::System.Data.DataColumn columnTECAJ;
            private global::System.Data.DataColumn columnNACIN_PLACANJA;
            private global::System.Data.DataColumn columnBROJ_CESIJE_KOMPENZACIJE;
            private global::System.Data.DataColumn columnVISESTRUKO_ZATVARANJE;
            private global::System.Data.DataColumn columnBroj_radnog_naloga;
            private global::System.Data.DataColumn columnBroj_situacije;
            private global::System.Data.DataColumn columnOSNOVICA_0;
            private global::System.Data.DataColumn columnPPKBAN;
            private global::System.Data.DataColumn columnVEZNA_STAVKA;
            private global::System.Data.DataColumn columnVRSTA_PARTNERA;
            private global::System.Data.DataColumn columnPUG_UGOVOR;
            private global::System.Data.DataColumn columnPORGRUPA;
            private global::System.Data.DataColumn columnPORSTOPA;
            private global::System.Data.DataColumn columnIZNOS_PDV10;
            private global::System.Data.DataColumn columnIZNOS_NE_PODLIJEZE;
            private global::System.Data.DataColumn columnIZNOS_IZVOZ;
            private global::System.Data.DataColumn columnIZNOS_TUZEMSTVO;
            private global::System.Data.DataColumn columnIZNOS_OSTALO;
            private global::System.Data.DataColumn columnOSNOVICA_10;
            private global::System.Data.DataColumn columnOSNOVICA_22;
            private global::System.Data.DataColumn columnIZNOS_NE_ODBITI10;
            private global::System.Data.DataColumn columnIZNOS_NE_ODBITI22;
            private global::System.Data.DataColumn columnIZNOS_PDV22;
            private global::System.Data.DataColumn columnPOREZNO_PRIZNATO;
            private global::System.Data.DataColumn columnPOSAO;
            private global::System.Data.DataColumn columnIZNOS_MPR;
            private global::System.Data.DataColumn columnPROLAZNE_STAVKE;
            private global::System.Data.DataColumn columnUGOVOR;
            private global::System.Data.DataColumn columnOSNOVICA_5;
            private global::System.Data.DataColumn columnIZNOS_PDV5;
            private global::System.Data.DataColumn columnIZNOS_NE_ODBITI5;
            private global::System.Data.DataColumn columnSIFRA_DRZAVE;
            private global::System.Data.DataColumn columnTUZEMNI_PRIJENOS_POR_OSN;
            private global::System.Data.DataColumn columnISPORUKE_DOBARA_DRUGIM_CLAN;
            private global::System.Data.DataColumn columnISPORUKE_DOBARA_EU;
            private global::System.Data.DataColumn columnOBAVLJENE_USLUGE_EU;
            private global::System.Data.DataColumn columnUSLUGE_SJEDISTE_IZVAN_RH;
            private global::System.Data.DataColumn columnDOBRA_U_DRUGOJ_CLANICI_EU;
            private global::System.Data.DataColumn columnISPORUKA_NPS_EU;
            private global::System.Data.DataColumn columnISPORUKA_USLUGA;
            private global::System.Data.DataColumn columnREVERSE_CHARGE;
            private global::System.Data.DataColumn columnURA_IRA;
            private global::System.Data.DataColumn columnROBA_SJEDISTE_IZVAN_RH;

            /// <summary>
            /// Names the table "DNEVNIK" and builds all seventy-nine columns and the three-part key
            /// within one initialization.
            /// </summary>
            public DNEVNIKDataTable() {
                this.TableName = "DNEVNIK";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies four table-level settings without creating columns; InitVars must then run
            /// against columns supplied another way.
            /// </summary>
            internal DNEVNIKDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Column accessors used by DNEVNIKRow and available to callers for filters, sorts and
            /// binding.
            /// </summary>
            public global::System.Data.DataColumn GODINAColumn { get { return this.columnGODINA; } }
            public global::System.Data.DataColumn TEMELJNICAColumn { get { return this.columnTEMELJNICA; } }
            public global::System.Data.DataColumn RBRColumn { get { return this.columnRBR; } }
            public global::System.Data.DataColumn VEZNI_BROJColumn { get { return this.columnVEZNI_BROJ; } }
            public global::System.Data.DataColumn KONTOColumn { get { return this.columnKONTO; } }
            public global::System.Data.DataColumn VRSTA_VALUTEColumn { get { return this.columnVRSTA_VALUTE; } }
            public global::System.Data.DataColumn BROJ_DOKUMENTAColumn { get { return this.columnBROJ_DOKUMENTA; } }
            public global::System.Data.DataColumn NAPOMENAColumn { get { return this.columnNAPOMENA; } }
            public global::System.Data.DataColumn DATUM_KNJIZENJAColumn { get { return this.columnDATUM_KNJIZENJA; } }
            public global::System.Data.DataColumn DATUM_DOKUMENTAColumn { get { return this.columnDATUM_DOKUMENTA; } }
            public global::System.Data.DataColumn DATUM_DVOColumn { get { return this.columnDATUM_DVO; } }
            public global::System.Data.DataColumn DATUM_VALUTEColumn { get { return this.columnDATUM_VALUTE; } }
            public global::System.Data.DataColumn DUGUJEColumn { get { return this.columnDUGUJE; } }
            public global::System.Data.DataColumn POTRAZUJEColumn { get { return this.columnPOTRAZUJE; } }
            public global::System.Data.DataColumn STATUSColumn { get { return this.columnSTATUS; } }
            public global::System.Data.DataColumn SALDO_DUGOVNIColumn { get { return this.columnSALDO_DUGOVNI; } }
            public global::System.Data.DataColumn SALDO_POTRAZNIColumn { get { return this.columnSALDO_POTRAZNI; } }
            public global::System.Data.DataColumn SALDO_DOKUMENTAColumn { get { return this.columnSALDO_DOKUMENTA; } }
            public global::System.Data.DataColumn DUGUJE_U_VALUTIColumn { get { return this.columnDUGUJE_U_VALUTI; } }
            public global::System.Data.DataColumn POTRAZUJE_U_VALUTIColumn { get { return this.columnPOTRAZUJE_U_VALUTI; } }
            public global::System.Data.DataColumn SIFRA_PARTNERAColumn { get { return this.columnSIFRA_PARTNERA; } }
            public global::System.Data.DataColumn DATUM_PDVColumn { get { return this.columnDATUM_PDV; } }
            public global::System.Data.DataColumn INDIKATORColumn { get { return this.columnINDIKATOR; } }
            public global::System.Data.DataColumn VRSTA_RACUNAColumn { get { return this.columnVRSTA_RACUNA; } }
            public global::System.Data.DataColumn IZNOS_PDVColumn { get { return this.columnIZNOS_PDV; } }
            public global::System.Data.DataColumn OSNOVICA_PDVColumn { get { return this.columnOSNOVICA_PDV; } }
            public global::System.Data.DataColumn ORGINALNI_BROJColumn { get { return this.columnORGINALNI_BROJ; } }
            public global::System.Data.DataColumn SIFRA_MTColumn { get { return this.columnSIFRA_MT; } }
            public global::System.Data.DataColumn TECAJColumn { get { return this.columnTECAJ; } }
            public global::System.Data.DataColumn IZNOS_PDV10Column { get { return this.columnIZNOS_PDV10; } }
            public global::System.Data.DataColumn IZNOS_NE_PODLIJEZEColumn { get { return this.columnIZNOS_NE_PODLIJEZE; } }
            public global::System.Data.DataColumn IZNOS_TUZEMSTVOColumn { get { return this.columnIZNOS_TUZEMSTVO; } }
            public global::System.Data.DataColumn IZNOS_OSTALOColumn { get { return this.columnIZNOS_OSTALO; } }
            public global::System.Data.DataColumn OSNOVICA_10Column { get { return this.columnOSNOVICA_10; } }
            public global::System.Data.DataColumn OSNOVICA_22Column { get { return this.columnOSNOVICA_22; } }
            public global::System.Data.DataColumn IZNOS_NE_ODBITI10Column { get { return this.columnIZNOS_NE_ODBITI10; } }
            public global::System.Data.DataColumn IZNOS_NE_ODBITI22Column { get { return this.columnIZNOS_NE_ODBITI22; } }
            public global::System.Data.DataColumn IZNOS_PDV22Column { get { return this.columnIZNOS_PDV22; } }
            public global::System.Data.DataColumn OSNOVICA_5Column { get { return this.columnOSNOVICA_5; } }
            public global::System.Data.DataColumn IZNOS_PDV5Column { get { return this.columnIZNOS_PDV5; } }
            public global::System.Data.DataColumn IZNOS_NE_ODBITI5Column { get { return this.columnIZNOS_NE_ODBITI5; } }

            /// <summary>
            /// Live count of rows held in the collection, including rows marked Deleted until
            /// changes are accepted.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Typed positional access; the cast holds because this table builds only DNEVNIKRow,
            /// and an index outside 0 to Count minus 1 throws IndexOutOfRangeException.
            /// </summary>
            public DNEVNIKRow this[int index] { get { return ((DNEVNIKRow)(this.Rows[index])); } }

            /// <summary>
            /// Rows.Add enforces the three-part key, throwing ConstraintException for a repeated
            /// GODINA, TEMELJNICA and RBR triple and NoNullAllowedException when any part is unset.
            /// </summary>
            public void AddDNEVNIKRow(DNEVNIKRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Rebinds every field by column name; the order of the lookups does not matter, and a
            /// name without a match leaves its field null.
            /// </summary>
            internal void InitVars() {
                this.columnGODINA = base.Columns["GODINA"];
                this.columnTEMELJNICA = base.Columns["TEMELJNICA"];
                this.columnRBR = base.Columns["RBR"];
                this.columnVEZNI_BROJ = base.Columns["VEZNI_BROJ"];
                this.columnPRIORITET = base.Columns["PRIORITET"];
                this.columnKONTO = base.Columns["KONTO"];
                this.columnPROTUKONTO = base.Columns["PROTUKONTO"];
                this.columnKNJIZENO_PROTUKONTO = base.Columns["KNJIZENO_PROTUKONTO"];
                this.columnVRSTA_VALUTE = base.Columns["VRSTA_VALUTE"];
                this.columnBROJ_DOKUMENTA = base.Columns["BROJ_DOKUMENTA"];
                this.columnNAPOMENA = base.Columns["NAPOMENA"];
                this.columnMJESEC = base.Columns["MJESEC"];
                this.columnDATUM_KNJIZENJA = base.Columns["DATUM_KNJIZENJA"];
                this.columnDATUM_DOKUMENTA = base.Columns["DATUM_DOKUMENTA"];
                this.columnDATUM_DVO = base.Columns["DATUM_DVO"];
                this.columnDATUM_VALUTE = base.Columns["DATUM_VALUTE"];
                this.columnDUGUJE = base.Columns["DUGUJE"];
                this.columnPOTRAZUJE = base.Columns["POTRAZUJE"];
                this.columnSTATUS = base.Columns["STATUS"];
                this.columnSALDO_DUGOVNI = base.Columns["SALDO_DUGOVNI"];
                this.columnSALDO_POTRAZNI = base.Columns["SALDO_POTRAZNI"];
                this.columnSALDO_DOKUMENTA = base.Columns["SALDO_DOKUMENTA"];
                this.columnDUGUJE_U_VALUTI = base.Columns["DUGUJE_U_VALUTI"];
                this.columnPOTRAZUJE_U_VALUTI = base.Columns["POTRAZUJE_U_VALUTI"];
                this.columnSIFRA_PARTNERA = base.Columns["SIFRA_PARTNERA"];
                this.columnDATUM_PDV = base.Columns["DATUM_PDV"];
                this.columnINDIKATOR = base.Columns["INDIKATOR"];
                this.columnVRSTA_RACUNA = base.Columns["VRSTA_RACUNA"];
                this.columnIZNOS_PDV = base.Columns["IZNOS_PDV"];
                this.columnOSNOVICA_PDV = base.Columns["OSNOVICA_PDV"];
                this.columnORGINALNI_BROJ = base.Columns["ORGINALNI_BROJ"];
                this.columnPOREZNI_PERIOD = base.Columns["POREZNI_PERIOD"];
                this.columnBROJ_PROTOKOLA = base.Columns["BROJ_PROTOKOLA"];
                this.columnSIFRA_MT = base.Columns["SIFRA_MT"];
                this.columnSIFRA_OPISA = base.Columns["SIFRA_OPISA"];
                this.columnUPLATA = base.Columns["UPLATA"];
                this.columnTECAJ = base.Columns["TECAJ"];
                this.columnNACIN_PLACANJA = base.Columns["NACIN_PLACANJA"];
                this.columnBROJ_CESIJE_KOMPENZACIJE = base.Columns["BROJ_CESIJE_KOMPENZACIJE"];
                this.columnVISESTRUKO_ZATVARANJE = base.Columns["VISESTRUKO_ZATVARANJE"];
                this.columnBroj_radnog_naloga = base.Columns["Broj_radnog_naloga"];
                this.columnBroj_situacije = base.Columns["Broj_situacije"];
                this.columnOSNOVICA_0 = base.Columns["OSNOVICA_0"];
                this.columnPPKBAN = base.Columns["PPKBAN"];
                this.columnVEZNA_STAVKA = base.Columns["VEZNA_STAVKA"];
                this.columnVRSTA_PARTNERA = base.Columns["VRSTA_PARTNERA"];
                this.columnPUG_UGOVOR = base.Columns["PUG_UGOVOR"];
                this.columnPORGRUPA = base.Columns["PORGRUPA"];
                this.columnPORSTOPA = base.Columns["PORSTOPA"];
                this.columnIZNOS_PDV10 = base.Columns["IZNOS_PDV10"];
                this.columnIZNOS_NE_PODLIJEZE = base.Columns["IZNOS_NE_PODLIJEZE"];
                this.columnIZNOS_IZVOZ = base.Columns["IZNOS_IZVOZ"];
                this.columnIZNOS_TUZEMSTVO = base.Columns["IZNOS_TUZEMSTVO"];
                this.columnIZNOS_OSTALO = base.Columns["IZNOS_OSTALO"];
                this.columnOSNOVICA_10 = base.Columns["OSNOVICA_10"];
                this.columnOSNOVICA_22 = base.Columns["OSNOVICA_22"];
                this.columnIZNOS_NE_ODBITI10 = base.Columns["IZNOS_NE_ODBITI10"];
                this.columnIZNOS_NE_ODBITI22 = base.Columns["IZNOS_NE_ODBITI22"];
                this.columnIZNOS_PDV22 = base.Columns["IZNOS_PDV22"];
                this.columnPOREZNO_PRIZNATO = base.Columns["POREZNO_PRIZNATO"];
                this.columnPOSAO = base.Columns["POSAO"];
                this.columnIZNOS_MPR = base.Columns["IZNOS_MPR"];
                this.columnPROLAZNE_STAVKE = base.Columns["PROLAZNE_STAVKE"];
                this.columnUGOVOR = base.Columns["UGOVOR"];
                this.columnOSNOVICA_5 = base.Columns["OSNOVICA_5"];
                this.columnIZNOS_PDV5 = base.Columns["IZNOS_PDV5"];
                this.columnIZNOS_NE_ODBITI5 = base.Columns["IZNOS_NE_ODBITI5"];
                this.columnSIFRA_DRZAVE = base.Columns["SIFRA_DRZAVE"];
                this.columnTUZEMNI_PRIJENOS_POR_OSN = base.Columns["TUZEMNI_PRIJENOS_POR_OSN"];
                this.columnISPORUKE_DOBARA_DRUGIM_CLAN = base.Columns["ISPORUKE_DOBARA_DRUGIM_CLAN"];
                this.columnISPORUKE_DOBARA_EU = base.Columns["ISPORUKE_DOBARA_EU"];
                this.columnOBAVLJENE_USLUGE_EU = base.Columns["OBAVLJENE_USLUGE_EU"];
                this.columnUSLUGE_SJEDISTE_IZVAN_RH = base.Columns["USLUGE_SJEDISTE_IZVAN_RH"];
                this.columnDOBRA_U_DRUGOJ_CLANICI_EU = base.Columns["DOBRA_U_DRUGOJ_CLANICI_EU"];
                this.columnISPORUKA_NPS_EU = base.Columns["ISPORUKA_NPS_EU"];
                this.columnISPORUKA_USLUGA = base.Columns["ISPORUKA_USLUGA"];
                this.columnREVERSE_CHARGE = base.Columns["REVERSE_CHARGE"];
                this.columnURA_IRA = base.Columns["URA_IRA"];
                this.columnROBA_SJEDISTE_IZVAN_RH = base.Columns["ROBA_SJEDISTE_IZVAN_RH"];
            }

            private void InitClass() {
                // Adds seventy-nine columns at ordinals 0 to 78 in this order; code that reads
                // cells by position depends on it.
                base.Columns.Add(this.columnGODINA = new global::System.Data.DataColumn("GODINA", typeof(string)));
                base.Columns.Add(this.columnTEMELJNICA = new global::System.Data.DataColumn("TEMELJNICA", typeof(string)));
                // RBR is an int column, so numbering within a TEMELJNICA compares numerically: 10
                // sorts after 9.
                base.Columns.Add(this.columnRBR = new global::System.Data.DataColumn("RBR", typeof(int)));
                base.Columns.Add(this.columnVEZNI_BROJ = new global::System.Data.DataColumn("VEZNI_BROJ", typeof(string)));
                base.Columns.Add(this.columnPRIORITET = new global::System.Data.DataColumn("PRIORITET", typeof(string)));
                base.Columns.Add(this.columnKONTO = new global::System.Data.DataColumn("KONTO", typeof(string)));
                base.Columns.Add(this.columnPROTUKONTO = new global::System.Data.DataColumn("PROTUKONTO", typeof(string)));
                base.Columns.Add(this.columnKNJIZENO_PROTUKONTO = new global::System.Data.DataColumn("KNJIZENO_PROTUKONTO", typeof(string)));
                base.Columns.Add(this.columnVRSTA_VALUTE = new global::System.Data.DataColumn("VRSTA_VALUTE", typeof(string)));
                base.Columns.Add(this.columnBROJ_DOKUMENTA = new global::System.Data.DataColumn("BROJ_DOKUMENTA", typeof(string)));
                base.Columns.Add(this.columnNAPOMENA = new global::System.Data.DataColumn("NAPOMENA", typeof(string)));
                base.Columns.Add(this.columnMJESEC = new global::System.Data.DataColumn("MJESEC", typeof(string)));
                // Four DateTime columns in a row; each accepts only values convertible to
                // DateTime.
                base.Columns.Add(this.columnDATUM_KNJIZENJA = new global::System.Data.DataColumn("DATUM_KNJIZENJA", typeof(global::System.DateTime)));
                base.Columns.Add(this.columnDATUM_DOKUMENTA = new global::System.Data.DataColumn("DATUM_DOKUMENTA", typeof(global::System.DateTime)));
                base.Columns.Add(this.columnDATUM_DVO = new global::System.Data.DataColumn("DATUM_DVO", typeof(global::System.DateTime)));
                base.Columns.Add(this.columnDATUM_VALUTE = new global::System.Data.DataColumn("DATUM_VALUTE", typeof(global::System.DateTime)));
                base.Columns.Add(this.columnDUGUJE = new global::System.Data.DataColumn("DUGUJE", typeof(decimal)));
                base.Columns.Add(this.columnPOTRAZUJE = new global::System.Data.DataColumn("POTRAZUJE", typeof(decimal)));
                base.Columns.Add(this.columnSTATUS = new global::System.Data.DataColumn("STATUS", typeof(string)));
                base.Columns.Add(this.columnSALDO_DUGOVNI = new global::System.Data.DataColumn("SALDO_DUGOVNI", typeof(decimal)));
                base.Columns.Add(this.columnSALDO_POTRAZNI = new global::System.Data.DataColumn("SALDO_POTRAZNI", typeof(decimal)));
                base.Columns.Add(this.columnSALDO_DOKUMENTA = new global::System.Data.DataColumn("SALDO_DOKUMENTA", typeof(decimal)));
                base.Columns.Add(this.columnDUGUJE_U_VALUTI = new global::System.Data.DataColumn("DUGUJE_U_VALUTI", typeof(decimal)));
                base.Columns.Add(this.columnPOTRAZUJE_U_VALUTI = new global::System.Data.DataColumn("POTRAZUJE_U_VALUTI", typeof(decimal)));
                base.Columns.Add(this.columnSIFRA_PARTNERA = new global::System.Data.DataColumn("SIFRA_PARTNERA", typeof(string)));
                base.Columns.Add(this.columnDATUM_PDV = new global::System.Data.DataColumn("DATUM_PDV", typeof(global::System.DateTime)));
                base.Columns.Add(this.columnINDIKATOR = new global::System.Data.DataColumn("INDIKATOR", typeof(string)));
                base.Columns.Add(this.columnVRSTA_RACUNA = new global::System.Data.DataColumn("VRSTA_RACUNA", typeof(string)));
                base.Columns.Add(this.columnIZNOS_PDV = new global::System.Data.DataColumn("IZNOS_PDV", typeof(decimal)));
                base.Columns.Add(this.columnOSNOVICA_PDV = new global::System.Data.DataColumn("OSNOVICA_PDV", typeof(decimal)));
                base.Columns.Add(this.columnORGINALNI_BROJ = new global::System.Data.DataColumn("ORGINALNI_BROJ", typeof(string)));
                base.Columns.Add(this.columnPOREZNI_PERIOD = new global::System.Data.DataColumn("POREZNI_PERIOD", typeof(string)));
                base.Columns.Add(this.columnBROJ_PROTOKOLA = new global::System.Data.DataColumn("BROJ_PROTOKOLA", typeof(string)));
                base.Columns.Add(this.columnSIFRA_MT = new global::System.Data.DataColumn("SIFRA_MT", typeof(string)));
                base.Columns.Add(this.columnSIFRA_OPISA = new global::System.Data.DataColumn("SIFRA_OPISA", typeof(string)));
                base.Columns.Add(this.columnUPLATA = new global::System.Data.DataColumn("UPLATA", typeof(string)));
                // TECAJ is a double while amounts are decimal; C# requires an explicit conversion
                // to multiply the two, and converting a NaN or infinite double to decimal throws
                // OverflowException.
                base.Columns.Add(this.columnTECAJ = new global::System.Data.DataColumn("TECAJ", typeof(double)));
                base.Columns.Add(this.columnNACIN_PLACANJA = new global::System.Data.DataColumn("NACIN_PLACANJA", typeof(string)));
                base.Columns.Add(this.columnBROJ_CESIJE_KOMPENZACIJE = new global::System.Data.DataColumn("BROJ_CESIJE_KOMPENZACIJE", typeof(string)));
                base.Columns.Add(this.columnVISESTRUKO_ZATVARANJE = new global::System.Data.DataColumn("VISESTRUKO_ZATVARANJE", typeof(string)));
                base.Columns.Add(this.columnBroj_radnog_naloga = new global::System.Data.DataColumn("Broj_radnog_naloga", typeof(string)));
                base.Columns.Add(this.columnBroj_situacije = new global::System.Data.DataColumn("Broj_situacije", typeof(string)));
                base.Columns.Add(this.columnOSNOVICA_0 = new global::System.Data.DataColumn("OSNOVICA_0", typeof(decimal)));
                base.Columns.Add(this.columnPPKBAN = new global::System.Data.DataColumn("PPKBAN", typeof(string)));
                base.Columns.Add(this.columnVEZNA_STAVKA = new global::System.Data.DataColumn("VEZNA_STAVKA", typeof(string)));
                base.Columns.Add(this.columnVRSTA_PARTNERA = new global::System.Data.DataColumn("VRSTA_PARTNERA", typeof(string)));
                base.Columns.Add(this.columnPUG_UGOVOR = new global::System.Data.DataColumn("PUG_UGOVOR", typeof(string)));
                base.Columns.Add(this.columnPORGRUPA = new global::System.Data.DataColumn("PORGRUPA", typeof(string)));
                // PORSTOPA is a short column, so it holds whole numbers from -32768 to 32767; a
                // value outside that range fails to convert when set.
                base.Columns.Add(this.columnPORSTOPA = new global::System.Data.DataColumn("PORSTOPA", typeof(short)));
                base.Columns.Add(this.columnIZNOS_PDV10 = new global::System.Data.DataColumn("IZNOS_PDV10", typeof(decimal)));
                base.Columns.Add(this.columnIZNOS_NE_PODLIJEZE = new global::System.Data.DataColumn("IZNOS_NE_PODLIJEZE", typeof(decimal)));
                base.Columns.Add(this.columnIZNOS_IZVOZ = new global::System.Data.DataColumn("IZNOS_IZVOZ", typeof(decimal)));
                base.Columns.Add(this.columnIZNOS_TUZEMSTVO = new global::System.Data.DataColumn("IZNOS_TUZEMSTVO", typeof(decimal)));
                base.Columns.Add(this.columnIZNOS_OSTALO = new global::System.Data.DataColumn("IZNOS_OSTALO", typeof(decimal)));
                base.Columns.Add(this.columnOSNOVICA_10 = new global::System.Data.DataColumn("OSNOVICA_10", typeof(decimal)));
                base.Columns.Add(this.columnOSNOVICA_22 = new global::System.Data.DataColumn("OSNOVICA_22", typeof(decimal)));
                base.Columns.Add(this.columnIZNOS_NE_ODBITI10 = new global::System.Data.DataColumn("IZNOS_NE_ODBITI10", typeof(decimal)));
                base.Columns.Add(this.columnIZNOS_NE_ODBITI22 = new global::System.Data.DataColumn("IZNOS_NE_ODBITI22", typeof(decimal)));
                base.Columns.Add(this.columnIZNOS_PDV22 = new global::System.Data.DataColumn("IZNOS_PDV22", typeof(decimal)));
                base.Columns.Add(this.columnPOREZNO_PRIZNATO = new global::System.Data.DataColumn("POREZNO_PRIZNATO", typeof(decimal)));
                base.Columns.Add(this.columnPOSAO = new global::System.Data.DataColumn("POSAO", typeof(string)));
                base.Columns.Add(this.columnIZNOS_MPR = new global::System.Data.DataColumn("IZNOS_MPR", typeof(decimal)));
                base.Columns.Add(this.columnPROLAZNE_STAVKE = new global::System.Data.DataColumn("PROLAZNE_STAVKE", typeof(decimal)));
                // UGOVOR is an int column, unlike the string PUG_UGOVOR created earlier.
                base.Columns.Add(this.columnUGOVOR = new global::System.Data.DataColumn("UGOVOR", typeof(int)));
                base.Columns.Add(this.columnOSNOVICA_5 = new global::System.Data.DataColumn("OSNOVICA_5", typeof(decimal)));
                base.Columns.Add(this.columnIZNOS_PDV5 = new global::System.Data.DataColumn("IZNOS_PDV5", typeof(decimal)));
                base.Columns.Add(this.columnIZNOS_NE_ODBITI5 = new global::System.Data.DataColumn("IZNOS_NE_ODBITI5", typeof(decimal)));
                base.Columns.Add(this.columnSIFRA_DRZAVE = new global::System.Data.DataColumn("SIFRA_DRZAVE", typeof(string)));
                base.Columns.Add(this.columnTUZEMNI_PRIJENOS_POR_OSN = new global::System.Data.DataColumn("TUZEMNI_PRIJENOS_POR_OSN", typeof(decimal)));
                base.Columns.Add(this.columnISPORUKE_DOBARA_DRUGIM_CLAN = new global::System.Data.DataColumn("ISPORUKE_DOBARA_DRUGIM_CLAN", typeof(decimal)));
                base.Columns.Add(this.columnISPORUKE_DOBARA_EU = new global::System.Data.DataColumn("ISPORUKE_DOBARA_EU", typeof(decimal)));
                base.Columns.Add(this.columnOBAVLJENE_USLUGE_EU = new global::System.Data.DataColumn("OBAVLJENE_USLUGE_EU", typeof(decimal)));
                base.Columns.Add(this.columnUSLUGE_SJEDISTE_IZVAN_RH = new global::System.Data.DataColumn("USLUGE_SJEDISTE_IZVAN_RH", typeof(decimal)));
                base.Columns.Add(this.columnDOBRA_U_DRUGOJ_CLANICI_EU = new global::System.Data.DataColumn("DOBRA_U_DRUGOJ_CLANICI_EU", typeof(decimal)));
                base.Columns.Add(this.columnISPORUKA_NPS_EU = new global::System.Data.DataColumn("ISPORUKA_NPS_EU", typeof(decimal)));
                base.Columns.Add(this.columnISPORUKA_USLUGA = new global::System.Data.DataColumn("ISPORUKA_USLUGA", typeof(decimal)));
                base.Columns.Add(this.columnREVERSE_CHARGE = new global::System.Data.DataColumn("REVERSE_CHARGE", typeof(string)));
                base.Columns.Add(this.columnURA_IRA = new global::System.Data.DataColumn("URA_IRA", typeof(string)));
                base.Columns.Add(this.columnROBA_SJEDISTE_IZVAN_RH = new global::System.Data.DataColumn("ROBA_SJEDISTE_IZVAN_RH", typeof(decimal)));
                // Three-part primary key: the triple must be unique, so ("A","1",1) and
                // ("A","1",2) coexist while a second ("A","1",1) throws ConstraintException. Rows
                // sharing GODINA and TEMELJNICA with a TEMELJNICE row can be grouped by those
                // values.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnGODINA, this.columnTEMELJNICA, this.columnRBR}, true));
                // All three key parts reject DBNull, which the direct casts in DNEVNIKRow.GODINA,
                // TEMELJNICA and RBR rely on for stored rows.
                this.columnGODINA.AllowDBNull = false;
                this.columnTEMELJNICA.AllowDBNull = false;
                this.columnRBR.AllowDBNull = false;
            }

            /// <summary>
            /// Returns a detached row; fill GODINA, TEMELJNICA and RBR before AddDNEVNIKRow checks
            /// the key.
            /// </summary>
            public DNEVNIKRow NewDNEVNIKRow() {
                return ((DNEVNIKRow)(this.NewRow()));
            }

            /// <summary>
            /// Called by NewRow and row loading, so every row in this table is a DNEVNIKRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DNEVNIKRow(builder);
            }

            /// <summary>
            /// Reports DNEVNIKRow as the concrete row class to the DataTable base.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(DNEVNIKRow);
            }
        }

        public partial class DNEVNIKRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table, so each of the many properties reaches its column field without
            /// a cast per access.
            /// </summary>
            private DNEVNIKDataTable tableDNEVNIK;

            /// <summary>
            /// The builder comes from a DNEVNIKDataTable, so this cast succeeds.
            /// </summary>
            internal DNEVNIKRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableDNEVNIK = ((DNEVNIKDataTable)(this.Table));
            }

            /// <summary>
            /// Direct cast; it throws InvalidCastException only while GODINA is still DBNull on a
            /// detached row.
            /// </summary>
            public string GODINA {
                get { return ((string)(this[this.tableDNEVNIK.GODINAColumn])); }
                set { this[this.tableDNEVNIK.GODINAColumn] = value; }
            }

            /// <summary>
            /// Direct cast of the second key part, with the same DBNull rule as GODINA.
            /// </summary>
            public string TEMELJNICA {
                get { return ((string)(this[this.tableDNEVNIK.TEMELJNICAColumn])); }
                set { this[this.tableDNEVNIK.TEMELJNICAColumn] = value; }
            }

            /// <summary>
            /// Direct unboxing cast to int; it succeeds on stored rows because RBR rejects DBNull,
            /// and throws InvalidCastException on a detached row with no RBR.
            /// </summary>
            public int RBR {
                get { return ((int)(this[this.tableDNEVNIK.RBRColumn])); }
                set { this[this.tableDNEVNIK.RBRColumn] = value; }
            }

            /// <summary>
            /// Optional text read through Value&lt;string&gt;, which decides what a DBNull cell
            /// yields.
            /// </summary>
            public string VEZNI_BROJ {
                get { return Value<string>(this, this.tableDNEVNIK.VEZNI_BROJColumn); }
                set { this[this.tableDNEVNIK.VEZNI_BROJColumn] = value; }
            }

            /// <summary>
            /// Optional text read through Value&lt;string&gt;; nothing here checks it against
            /// another table's codes.
            /// </summary>
            public string KONTO {
                get { return Value<string>(this, this.tableDNEVNIK.KONTOColumn); }
                set { this[this.tableDNEVNIK.KONTOColumn] = value; }
            }

            public string VRSTA_VALUTE {
                get { return Value<string>(this, this.tableDNEVNIK.VRSTA_VALUTEColumn); }
                set { this[this.tableDNEVNIK.VRSTA_VALUTEColumn] = value; }
            }

            public string BROJ_DOKUMENTA {
                get { return Value<string>(this, this.tableDNEVNIK.BROJ_DOKUMENTAColumn); }
                set { this[this.tableDNEVNIK.BROJ_DOKUMENTAColumn] = value; }
            }

            public string NAPOMENA {
                get { return Value<string>(this, this.tableDNEVNIK.NAPOMENAColumn); }
                set { this[this.tableDNEVNIK.NAPOMENAColumn] = value; }
            }

            /// <summary>
            /// DateTime is a value type, so a missing date cannot come back as null;
            /// Value&lt;DateTime&gt; decides what callers get for DBNull.
            /// </summary>
            public global::System.DateTime DATUM_KNJIZENJA {
                get { return Value<global::System.DateTime>(this, this.tableDNEVNIK.DATUM_KNJIZENJAColumn); }
                set { this[this.tableDNEVNIK.DATUM_KNJIZENJAColumn] = value; }
            }

            public global::System.DateTime DATUM_DOKUMENTA {
                get { return Value<global::System.DateTime>(this, this.tableDNEVNIK.DATUM_DOKUMENTAColumn); }
                set { this[this.tableDNEVNIK.DATUM_DOKUMENTAColumn] = value; }
            }

            public global::System.DateTime DATUM_DVO {
                get { return Value<global::System.DateTime>(this, this.tableDNEVNIK.DATUM_DVOColumn); }
                set { this[this.tableDNEVNIK.DATUM_DVOColumn] = value; }
            }

            public global::System.DateTime DATUM_VALUTE {
                get { return Value<global::System.DateTime>(this, this.tableDNEVNIK.DATUM_VALUTEColumn); }
                set { this[this.tableDNEVNIK.DATUM_VALUTEColumn] = value; }
            }

            /// <summary>
            /// Decimal amounts add exactly: 19.99 plus 0.01 gives 20.00. A DBNull cell cannot come
            /// back as null; callers use IsNull on DUGUJEColumn to tell it apart from 0.
            /// </summary>
            public decimal DUGUJE {
                get { return Value<decimal>(this, this.tableDNEVNIK.DUGUJEColumn); }
                set { this[this.tableDNEVNIK.DUGUJEColumn] = value; }
            }

            public decimal POTRAZUJE {
                get { return Value<decimal>(this, this.tableDNEVNIK.POTRAZUJEColumn); }
                set { this[this.tableDNEVNIK.POTRAZUJEColumn] = value; }
            }

            public string STATUS {
                get { return Value<string>(this, this.tableDNEVNIK.STATUSColumn); }
                set { this[this.tableDNEVNIK.STATUSColumn] = value; }
            }

            /// <summary>
            /// Stored balance amounts; nothing in this row class computes them from DUGUJE and
            /// POTRAZUJE, so they hold only what was written or loaded.
            /// </summary>
            public decimal SALDO_DUGOVNI {
                get { return Value<decimal>(this, this.tableDNEVNIK.SALDO_DUGOVNIColumn); }
                set { this[this.tableDNEVNIK.SALDO_DUGOVNIColumn] = value; }
            }

            public decimal SALDO_POTRAZNI {
                get { return Value<decimal>(this, this.tableDNEVNIK.SALDO_POTRAZNIColumn); }
                set { this[this.tableDNEVNIK.SALDO_POTRAZNIColumn] = value; }
            }

            public decimal SALDO_DOKUMENTA {
                get { return Value<decimal>(this, this.tableDNEVNIK.SALDO_DOKUMENTAColumn); }
                set { this[this.tableDNEVNIK.SALDO_DOKUMENTAColumn] = value; }
            }

            /// <summary>
            /// Foreign-currency amounts kept in their own decimal columns, independent of DUGUJE
            /// and POTRAZUJE.
            /// </summary>
            public decimal DUGUJE_U_VALUTI {
                get { return Value<decimal>(this, this.tableDNEVNIK.DUGUJE_U_VALUTIColumn); }
                set { this[this.tableDNEVNIK.DUGUJE_U_VALUTIColumn] = value; }
            }

            public decimal POTRAZUJE_U_VALUTI {
                get { return Value<decimal>(this, this.tableDNEVNIK.POTRAZUJE_U_VALUTIColumn); }
                set { this[this.tableDNEVNIK.POTRAZUJE_U_VALUTIColumn] = value; }
            }

            public string SIFRA_PARTNERA {
                get { return Value<string>(this, this.tableDNEVNIK.SIFRA_PARTNERAColumn); }
                set { this[this.tableDNEVNIK.SIFRA_PARTNERAColumn] = value; }
            }

            /// <summary>
            /// Another DateTime read through Value&lt;DateTime&gt;, under the same value-type rule
            /// as the other dates.
            /// </summary>
            public global::System.DateTime DATUM_PDV {
                get { return Value<global::System.DateTime>(this, this.tableDNEVNIK.DATUM_PDVColumn); }
                set { this[this.tableDNEVNIK.DATUM_PDVColumn] = value; }
            }

            public string INDIKATOR {
                get { return Value<string>(this, this.tableDNEVNIK.INDIKATORColumn); }
                set { this[this.tableDNEVNIK.INDIKATORColumn] = value; }
            }

            public string VRSTA_RACUNA {
                get { return Value<string>(this, this.tableDNEVNIK.VRSTA_RACUNAColumn); }
                set { this[this.tableDNEVNIK.VRSTA_RACUNAColumn] = value; }
            }

            /// <summary>
            /// Decimal tax amount read through Value&lt;decimal&gt;; the column has no AllowDBNull
            /// rule, so it may stay DBNull.
            /// </summary>
            public decimal IZNOS_PDV {
                get { return Value<decimal>(this, this.tableDNEVNIK.IZNOS_PDVColumn); }
                set { this[this.tableDNEVNIK.IZNOS_PDVColumn] = value; }
            }

            public decimal OSNOVICA_PDV {
                get { return Value<decimal>(this, this.tableDNEVNIK.OSNOVICA_PDVColumn); }
                set { this[this.tableDNEVNIK.OSNOVICA_PDVColumn] = value; }
            }

            public string ORGINALNI_BROJ {
                get { return Value<string>(this, this.tableDNEVNIK.ORGINALNI_BROJColumn); }
                set { this[this.tableDNEVNIK.ORGINALNI_BROJColumn] = value; }
            }

            public string SIFRA_MT {
                get { return Value<string>(this, this.tableDNEVNIK.SIFRA_MTColumn); }
                set { this[this.tableDNEVNIK.SIFRA_MTColumn] = value; }
            }

            /// <summary>
            /// Read through Value&lt;double&gt;; because TECAJ is double, converting it to decimal
            /// for use with the amounts needs an explicit cast.
            /// </summary>
            public double TECAJ {
                get { return Value<double>(this, this.tableDNEVNIK.TECAJColumn); }
                set { this[this.tableDNEVNIK.TECAJColumn] = value; }
            }

            /// <summary>
            /// The following decimal properties each read one column through Value&lt;decimal&gt;
            /// and write the value as given; none derives its value from another column.
            /// </summary>
            public decimal IZNOS_PDV10 {
                get { return Value<decimal>(this, this.tableDNEVNIK.IZNOS_PDV10Column); }
                set { this[this.tableDNEVNIK.IZNOS_PDV10Column] = value; }
            }

            public decimal IZNOS_NE_PODLIJEZE {
                get { return Value<decimal>(this, this.tableDNEVNIK.IZNOS_NE_PODLIJEZEColumn); }
                set { this[this.tableDNEVNIK.IZNOS_NE_PODLIJEZEColumn] = value; }
            }

            public decimal IZNOS_TUZEMSTVO {
                get { return Value<decimal>(this, this.tableDNEVNIK.IZNOS_TUZEMSTVOColumn); }
                set { this[this.tableDNEVNIK.IZNOS_TUZEMSTVOColumn] = value; }
            }

            public decimal IZNOS_OSTALO {
                get { return Value<decimal>(this, this.tableDNEVNIK.IZNOS_OSTALOColumn); }
                set { this[this.tableDNEVNIK.IZNOS_OSTALOColumn] = value; }
            }

            public decimal OSNOVICA_10 {
                get { return Value<decimal>(this, this.tableDNEVNIK.OSNOVICA_10Column); }
                set { this[this.tableDNEVNIK.OSNOVICA_10Column] = value; }
            }

            public decimal OSNOVICA_22 {
                get { return Value<decimal>(this, this.tableDNEVNIK.OSNOVICA_22Column); }
                set { this[this.tableDNEVNIK.OSNOVICA_22Column] = value; }
            }

            public decimal IZNOS_NE_ODBITI10 {
                get { return Value<decimal>(this, this.tableDNEVNIK.IZNOS_NE_ODBITI10Column); }
                set { this[this.tableDNEVNIK.IZNOS_NE_ODBITI10Column] = value; }
            }

            public decimal IZNOS_NE_ODBITI22 {
                get { return Value<decimal>(this, this.tableDNEVNIK.IZNOS_NE_ODBITI22Column); }
                set { this[this.tableDNEVNIK.IZNOS_NE_ODBITI22Column] = value; }
            }

            public decimal IZNOS_PDV22 {
                get { return Value<decimal>(this, this.tableDNEVNIK.IZNOS_PDV22Column); }
                set { this[this.tableDNEVNIK.IZNOS_PDV22Column] = value; }
            }

            public decimal OSNOVICA_5 {
                get { return Value<decimal>(this, this.tableDNEVNIK.OSNOVICA_5Column); }
                set { this[this.tableDNEVNIK.OSNOVICA_5Column] = value; }
            }

            public decimal IZNOS_PDV5 {
                get { return Value<decimal>(this, this.tableDNEVNIK.IZNOS_PDV5Column); }
                set { this[this.tableDNEVNIK.IZNOS_PDV5Column] = value; }
            }

            public decimal IZNOS_NE_ODBITI5 {
                get { return Value<decimal>(this, this.tableDNEVNIK.IZNOS_NE_ODBITI5Column); }
                set { this[this.tableDNEVNIK.IZNOS_NE_ODBITI5Column] = value; }
            }
        }

        public partial class AVEPARDataTable : global::System.Data.TypedTableBase<AVEPARRow> {
            /// <summary>
            /// Three column fields; the key field is read directly by the row class.
            /// </summary>
            private global::System.Data.DataColumn columnPPKPAR;
            private global::System.Data.DataColumn columnPOPPAR;
            /// <summary>
            /// OIB is bound by InitClass and InitVars like the other fields.
            /// </summary>
            private global::System.Data.DataColumn columnOIB;

            /// <summary>
            /// Names the table "AVEPAR" and builds its columns and key within one initialization.
            /// </summary>
            public AVEPARDataTable() {
                this.TableName = "AVEPAR";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies four table-level settings without creating columns; InitVars must bind the
            /// fields afterwards.
            /// </summary>
            internal AVEPARDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Column accessors used by AVEPARRow for cell access by DataColumn.
            /// </summary>
            public global::System.Data.DataColumn PPKPARColumn { get { return this.columnPPKPAR; } }
            public global::System.Data.DataColumn POPPARColumn { get { return this.columnPOPPAR; } }

            /// <summary>
            /// Live count of rows in the collection.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Typed positional access; an out-of-range index throws IndexOutOfRangeException.
            /// </summary>
            public AVEPARRow this[int index] { get { return ((AVEPARRow)(this.Rows[index])); } }

            /// <summary>
            /// Rebinds the three fields by column name; an unmatched name leaves its field null.
            /// </summary>
            internal void InitVars() {
                this.columnPPKPAR = base.Columns["PPKPAR"];
                this.columnPOPPAR = base.Columns["POPPAR"];
                this.columnOIB = base.Columns["OIB"];
            }

            private void InitClass() {
                // Creates three string columns at ordinals 0 to 2.
                base.Columns.Add(this.columnPPKPAR = new global::System.Data.DataColumn("PPKPAR", typeof(string)));
                base.Columns.Add(this.columnPOPPAR = new global::System.Data.DataColumn("POPPAR", typeof(string)));
                base.Columns.Add(this.columnOIB = new global::System.Data.DataColumn("OIB", typeof(string)));
                // Makes PPKPAR the primary key, so each code appears once and Rows.Find looks rows
                // up by it; a duplicate throws ConstraintException on add.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPPKPAR}, true));
                // A row added without PPKPAR throws NoNullAllowedException, since new rows start
                // with DBNull in it.
                this.columnPPKPAR.AllowDBNull = false;
                this.columnPPKPAR.Unique = true;
            }

            /// <summary>
            /// Returns a detached row that is not counted or key-checked until added to Rows.
            /// </summary>
            public AVEPARRow NewAVEPARRow() {
                return ((AVEPARRow)(this.NewRow()));
            }

            /// <summary>
            /// Called by NewRow and row loading, so every row here is an AVEPARRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AVEPARRow(builder);
            }

            /// <summary>
            /// Reports AVEPARRow as the concrete row class to the DataTable base.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(AVEPARRow);
            }
        }

        public partial class AVEPARRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table used by the property accessors.
            /// </summary>
            private AVEPARDataTable tableAVEPAR;

            /// <summary>
            /// The builder comes from an AVEPARDataTable, so this cast succeeds.
            /// </summary>
            internal AVEPARRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableAVEPAR = ((AVEPARDataTable)(this.Table));
            }

            /// <summary>
            /// Direct cast that succeeds on stored rows and throws InvalidCastException on a
            /// detached row with no PPKPAR yet.
            /// </summary>
            public string PPKPAR {
                get { return ((string)(this[this.tableAVEPAR.PPKPARColumn])); }
                set { this[this.tableAVEPAR.PPKPARColumn] = value; }
            }

            /// <summary>
            /// Read through Value&lt;string&gt;; IsPOPPARNull reports DBNull without going through
            /// that helper.
            /// </summary>
            public string POPPAR {
                get { return Value<string>(this, this.tableAVEPAR.POPPARColumn); }
                set { this[this.tableAVEPAR.POPPARColumn] = value; }
            }

            /// <summary>
            /// True only for DBNull; an empty string in POPPAR counts as a value.
            /// </summary>
            public bool IsPOPPARNull() {
                return this.IsNull(this.tableAVEPAR.POPPARColumn);
            }
        }

        public partial class AVEPODDataTable : global::System.Data.TypedTableBase<AVEPODRow> {
            /// <summary>
            /// Three column fields bound by InitClass or InitVars and read by AVEPODRow.
            /// </summary>
            private global::System.Data.DataColumn columnPPKPOD;
            private global::System.Data.DataColumn columnPOPPOD;
            private global::System.Data.DataColumn columnSWIFT;

            /// <summary>
            /// Names the table "AVEPOD" and builds its columns and key within one initialization.
            /// </summary>
            public AVEPODDataTable() {
                this.TableName = "AVEPOD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies four table-level settings without creating columns; InitVars must bind the
            /// fields once columns exist.
            /// </summary>
            internal AVEPODDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Column accessors for all three columns, used by AVEPODRow and callers.
            /// </summary>
            public global::System.Data.DataColumn PPKPODColumn { get { return this.columnPPKPOD; } }
            public global::System.Data.DataColumn POPPODColumn { get { return this.columnPOPPOD; } }
            public global::System.Data.DataColumn SWIFTColumn { get { return this.columnSWIFT; } }

            /// <summary>
            /// Live count of rows in the collection, deleted-but-unaccepted rows included.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Typed positional access; the cast holds because this table builds only AVEPODRow.
            /// </summary>
            public AVEPODRow this[int index] { get { return ((AVEPODRow)(this.Rows[index])); } }

            /// <summary>
            /// Rebinds the three fields by column name; an unmatched name leaves its field null.
            /// </summary>
            internal void InitVars() {
                this.columnPPKPOD = base.Columns["PPKPOD"];
                this.columnPOPPOD = base.Columns["POPPOD"];
                this.columnSWIFT = base.Columns["SWIFT"];
            }

            private void InitClass() {
                // Creates three string columns at ordinals 0 to 2.
                base.Columns.Add(this.columnPPKPOD = new global::System.Data.DataColumn("PPKPOD", typeof(string)));
                base.Columns.Add(this.columnPOPPOD = new global::System.Data.DataColumn("POPPOD", typeof(string)));
                base.Columns.Add(this.columnSWIFT = new global::System.Data.DataColumn("SWIFT", typeof(string)));
                // Makes PPKPOD the primary key; a second row with the same PPKPOD throws
                // ConstraintException when added.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPPKPOD}, true));
                // A row added without PPKPOD throws NoNullAllowedException.
                this.columnPPKPOD.AllowDBNull = false;
                this.columnPPKPOD.Unique = true;
            }

            /// <summary>
            /// Returns a detached row, checked against the key only when added to Rows.
            /// </summary>
            public AVEPODRow NewAVEPODRow() {
                return ((AVEPODRow)(this.NewRow()));
            }

            /// <summary>
            /// Called by NewRow and row loading, so every row here is an AVEPODRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AVEPODRow(builder);
            }

            /// <summary>
            /// Reports AVEPODRow as the concrete row class to the DataTable base.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(AVEPODRow);
            }
        }

        public partial class AVEPODRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table used by the property accessors.
            /// </summary>
            private AVEPODDataTable tableAVEPOD;

            /// <summary>
            /// The builder comes from an AVEPODDataTable, so this cast succeeds.
            /// </summary>
            internal AVEPODRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableAVEPOD = ((AVEPODDataTable)(this.Table));
            }

            /// <summary>
            /// Direct cast; succeeds on stored rows and throws InvalidCastException while a
            /// detached row's PPKPOD is still DBNull.
            /// </summary>
            public string PPKPOD {
                get { return ((string)(this[this.tableAVEPOD.PPKPODColumn])); }
                set { this[this.tableAVEPOD.PPKPODColumn] = value; }
            }

            /// <summary>
            /// Read through Value&lt;string&gt;, which decides what a DBNull cell yields.
            /// </summary>
            public string POPPOD {
                get { return Value<string>(this, this.tableAVEPOD.POPPODColumn); }
                set { this[this.tableAVEPOD.POPPODColumn] = value; }
            }

            /// <summary>
            /// Read through Value&lt;string&gt;; use IsSWIFTNull to tell DBNull apart from the
            /// helper's result.
            /// </summary>
            public string SWIFT {
                get { return Value<string>(this, this.tableAVEPOD.SWIFTColumn); }
                set { this[this.tableAVEPOD.SWIFTColumn] = value; }
            }

            /// <summary>
            /// True only when SWIFT holds DBNull; an empty string counts as a value.
            /// </summary>
            public bool IsSWIFTNull() {
                return this.IsNull(this.tableAVEPOD.SWIFTColumn);
            }
        }
    }
}
