/*
 * Defines strongly typed tables and rows for posting and payroll data on top of System.Data. Each
 * table class builds its columns in InitClass, which the public constructor wraps in BeginInit and
 * EndInit, and keeps each DataColumn in a private field. The row classes read those fields through
 * public Column properties. The internal constructor copies only table-level settings from another
 * DataTable, and InitVars then rebinds the column fields by name, so it must run once the columns
 * exist. NewRowFromBuilder makes NewRow return the matching row class, and that row caches its
 * owning table so every property can reach its column.
 */
namespace PrinoMex {

    public partial class PrinoMexDataSet {
        public partial class PlaceFinancijskoDataTable : global::System.Data.TypedTableBase<PlaceFinancijskoRow> {
            /// <summary>
            /// Each field holds the DataColumn for one column. InitClass creates them in this
            /// order, which fixes their ordinals 0 to 15 (GrupaID is 0, IsSaldaKontiPotr is 15).
            /// InitVars can later reassign them from an existing Columns collection.
            /// </summary>
            private global::System.Data.DataColumn columnGrupaID;
            private global::System.Data.DataColumn columnOznacen;
            private global::System.Data.DataColumn columnIZNOS;
            private global::System.Data.DataColumn columnSifra;
            private global::System.Data.DataColumn columnNaziv;
            private global::System.Data.DataColumn columnSIFRA_MJESTA_TROSKA;
            private global::System.Data.DataColumn columnNAZIV_MJESTA_TROSKA;
            private global::System.Data.DataColumn columnKontoDugovna;
            private global::System.Data.DataColumn columnMjestoTroskaDugovna;
            private global::System.Data.DataColumn columnKontoPotrazna;
            private global::System.Data.DataColumn columnMjestoTroskaPotrazna;
            private global::System.Data.DataColumn columnDugovnaGrupnaSifra;
            private global::System.Data.DataColumn columnPotraznaGrupnaSifra;
            private global::System.Data.DataColumn columnPPKPAR;
            private global::System.Data.DataColumn columnIsSaldaKontiDug;
            private global::System.Data.DataColumn columnIsSaldaKontiPotr;

            /// <summary>
            /// Sets the name before building columns, then brackets InitClass with BeginInit and
            /// EndInit, the ISupportInitialize pair DataTable uses to mark that its schema is being
            /// set up.
            /// </summary>
            public PlaceFinancijskoDataTable() {
                this.TableName = "PlaceFinancijsko";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies only the name, Namespace, Prefix and MinimumCapacity of the given table. It
            /// adds no columns and does not call InitVars, so every column field here stays null
            /// until columns exist and InitVars binds them.
            /// </summary>
            internal PlaceFinancijskoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// These getters return the cached fields without any lookup. They give back whatever
            /// InitClass or InitVars last stored, so after the internal constructor alone they
            /// return null.
            /// </summary>
            public global::System.Data.DataColumn GrupaIDColumn { get { return this.columnGrupaID; } }
            public global::System.Data.DataColumn OznacenColumn { get { return this.columnOznacen; } }
            public global::System.Data.DataColumn IZNOSColumn { get { return this.columnIZNOS; } }
            public global::System.Data.DataColumn SifraColumn { get { return this.columnSifra; } }
            public global::System.Data.DataColumn NazivColumn { get { return this.columnNaziv; } }
            public global::System.Data.DataColumn SIFRA_MJESTA_TROSKAColumn { get { return this.columnSIFRA_MJESTA_TROSKA; } }
            public global::System.Data.DataColumn NAZIV_MJESTA_TROSKAColumn { get { return this.columnNAZIV_MJESTA_TROSKA; } }
            public global::System.Data.DataColumn KontoDugovnaColumn { get { return this.columnKontoDugovna; } }
            public global::System.Data.DataColumn MjestoTroskaDugovnaColumn { get { return this.columnMjestoTroskaDugovna; } }
            public global::System.Data.DataColumn KontoPotraznaColumn { get { return this.columnKontoPotrazna; } }
            public global::System.Data.DataColumn MjestoTroskaPotraznaColumn { get { return this.columnMjestoTroskaPotrazna; } }
            public global::System.Data.DataColumn DugovnaGrupnaSifraColumn { get { return this.columnDugovnaGrupnaSifra; } }
            public global::System.Data.DataColumn PotraznaGrupnaSifraColumn { get { return this.columnPotraznaGrupnaSifra; } }
            public global::System.Data.DataColumn PPKPARColumn { get { return this.columnPPKPAR; } }
            public global::System.Data.DataColumn IsSaldaKontiDugColumn { get { return this.columnIsSaldaKontiDug; } }
            public global::System.Data.DataColumn IsSaldaKontiPotrColumn { get { return this.columnIsSaldaKontiPotr; } }

            /// <summary>
            /// Counts every entry in Rows, which includes rows marked Deleted until AcceptChanges
            /// removes them, so Count can be larger than the number of live rows; for an empty
            /// table it is 0.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Casts the base row to PlaceFinancijskoRow. The cast holds because NewRowFromBuilder
            /// creates that type. An index outside 0 to Count - 1 is rejected by the Rows
            /// collection before the cast runs.
            /// </summary>
            public PlaceFinancijskoRow this[int index] { get { return ((PlaceFinancijskoRow)(this.Rows[index])); } }

            /// <summary>
            /// Looks each column up by its exact name in the existing Columns collection and stores
            /// the result. A name that is not present yields null for that field rather than an
            /// exception, so a table with fewer columns leaves those Column properties null.
            /// </summary>
            internal void InitVars() {
                this.columnGrupaID = base.Columns["GrupaID"];
                this.columnOznacen = base.Columns["Oznacen"];
                this.columnIZNOS = base.Columns["IZNOS"];
                this.columnSifra = base.Columns["Sifra"];
                this.columnNaziv = base.Columns["Naziv"];
                this.columnSIFRA_MJESTA_TROSKA = base.Columns["SIFRA_MJESTA_TROSKA"];
                this.columnNAZIV_MJESTA_TROSKA = base.Columns["NAZIV_MJESTA_TROSKA"];
                this.columnKontoDugovna = base.Columns["KontoDugovna"];
                this.columnMjestoTroskaDugovna = base.Columns["MjestoTroskaDugovna"];
                this.columnKontoPotrazna = base.Columns["KontoPotrazna"];
                this.columnMjestoTroskaPotrazna = base.Columns["MjestoTroskaPotrazna"];
                this.columnDugovnaGrupnaSifra = base.Columns["DugovnaGrupnaSifra"];
                this.columnPotraznaGrupnaSifra = base.Columns["PotraznaGrupnaSifra"];
                this.columnPPKPAR = base.Columns["PPKPAR"];
                this.columnIsSaldaKontiDug = base.Columns["IsSaldaKontiDug"];
                this.columnIsSaldaKontiPotr = base.Columns["IsSaldaKontiPotr"];
            }

            /// <summary>
            /// Adds the 16 columns with their CLR types, assigning each field inside the Add call
            /// so the field and the collection refer to the same DataColumn object. Adding a column
            /// whose name is already present throws DuplicateNameException, so this must not run
            /// twice on one table.
            /// </summary>
            private void InitClass() {
                base.Columns.Add(this.columnGrupaID = new global::System.Data.DataColumn("GrupaID", typeof(int)));
                base.Columns.Add(this.columnOznacen = new global::System.Data.DataColumn("Oznacen", typeof(bool)));
                base.Columns.Add(this.columnIZNOS = new global::System.Data.DataColumn("IZNOS", typeof(decimal)));
                base.Columns.Add(this.columnSifra = new global::System.Data.DataColumn("Sifra", typeof(string)));
                base.Columns.Add(this.columnNaziv = new global::System.Data.DataColumn("Naziv", typeof(string)));
                base.Columns.Add(this.columnSIFRA_MJESTA_TROSKA = new global::System.Data.DataColumn("SIFRA_MJESTA_TROSKA", typeof(string)));
                base.Columns.Add(this.columnNAZIV_MJESTA_TROSKA = new global::System.Data.DataColumn("NAZIV_MJESTA_TROSKA", typeof(string)));
                base.Columns.Add(this.columnKontoDugovna = new global::System.Data.DataColumn("KontoDugovna", typeof(string)));
                base.Columns.Add(this.columnMjestoTroskaDugovna = new global::System.Data.DataColumn("MjestoTroskaDugovna", typeof(string)));
                base.Columns.Add(this.columnKontoPotrazna = new global::System.Data.DataColumn("KontoPotrazna", typeof(string)));
                base.Columns.Add(this.columnMjestoTroskaPotrazna = new global::System.Data.DataColumn("MjestoTroskaPotrazna", typeof(string)));
                base.Columns.Add(this.columnDugovnaGrupnaSifra = new global::System.Data.DataColumn("DugovnaGrupnaSifra", typeof(string)));
                base.Columns.Add(this.columnPotraznaGrupnaSifra = new global::System.Data.DataColumn("PotraznaGrupnaSifra", typeof(string)));
                base.Columns.Add(this.columnPPKPAR = new global::System.Data.DataColumn("PPKPAR", typeof(string)));
                base.Columns.Add(this.columnIsSaldaKontiDug = new global::System.Data.DataColumn("IsSaldaKontiDug", typeof(bool)));
                base.Columns.Add(this.columnIsSaldaKontiPotr = new global::System.Data.DataColumn("IsSaldaKontiPotr", typeof(bool)));
                // Defaults are filled in when NewRow creates a row. For example,
                // NewPlaceFinancijskoRow() gives Oznacen true, Sifra and the other text columns
                // "", and both IsSaldaKonti flags false. GrupaID, IZNOS and Naziv have no default
                // and start as DBNull.
                this.columnOznacen.DefaultValue = ((object)(true));
                this.columnSifra.DefaultValue = ((object)(""));
                this.columnSIFRA_MJESTA_TROSKA.DefaultValue = ((object)(""));
                this.columnNAZIV_MJESTA_TROSKA.DefaultValue = ((object)(""));
                this.columnKontoDugovna.DefaultValue = ((object)(""));
                this.columnMjestoTroskaDugovna.DefaultValue = ((object)(""));
                this.columnKontoPotrazna.DefaultValue = ((object)(""));
                this.columnMjestoTroskaPotrazna.DefaultValue = ((object)(""));
                this.columnDugovnaGrupnaSifra.DefaultValue = ((object)(""));
                this.columnPotraznaGrupnaSifra.DefaultValue = ((object)(""));
                this.columnPPKPAR.DefaultValue = ((object)(""));
                this.columnIsSaldaKontiDug.DefaultValue = ((object)(false));
                this.columnIsSaldaKontiPotr.DefaultValue = ((object)(false));
            }

            /// <summary>
            /// Calls NewRow, which goes through NewRowFromBuilder below and so yields a
            /// PlaceFinancijskoRow with the defaults above. The row is detached and is not counted
            /// in Rows until it is added.
            /// </summary>
            public PlaceFinancijskoRow NewPlaceFinancijskoRow() {
                return ((PlaceFinancijskoRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls this whenever it builds a row object, so each row in this table is a
            /// PlaceFinancijskoRow and the casts in the indexer and in NewPlaceFinancijskoRow
            /// succeed.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PlaceFinancijskoRow(builder);
            }

            /// <summary>
            /// Reports the row class to the DataTable base, which uses it when it creates typed row
            /// arrays, such as the array Select returns.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(PlaceFinancijskoRow);
            }
        }

        public partial class PlaceFinancijskoRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed reference to the owning table, cast once at construction so each property can
            /// reach its Column property without casting Table again.
            /// </summary>
            private PlaceFinancijskoDataTable tablePlaceFinancijsko;

            /// <summary>
            /// The base constructor attaches the builder's table, so Table is already set when the
            /// cast runs. The cast requires that table to be a PlaceFinancijskoDataTable, which
            /// holds for rows made by that table's NewRowFromBuilder.
            /// </summary>
            internal PlaceFinancijskoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablePlaceFinancijsko = ((PlaceFinancijskoDataTable)(this.Table));
            }

            /// <summary>
            /// Reads through the Value&lt;int&gt; helper and writes through the row indexer.
            /// GrupaID has no default, so on a new row the column holds DBNull until it is set, and
            /// IsGrupaIDNull reports that state.
            /// </summary>
            public int GrupaID {
                get { return Value<int>(this, this.tablePlaceFinancijsko.GrupaIDColumn); }
                set { this[this.tablePlaceFinancijsko.GrupaIDColumn] = value; }
            }

            /// <summary>
            /// A new row already reads true here because of the column default, before any value is
            /// stored.
            /// </summary>
            public bool Oznacen {
                get { return Value<bool>(this, this.tablePlaceFinancijsko.OznacenColumn); }
                set { this[this.tablePlaceFinancijsko.OznacenColumn] = value; }
            }

            /// <summary>
            /// IZNOS is a decimal column with no default, so a fresh row holds DBNull here until
            /// set. Decimal keeps amounts exact: 0.10m + 0.20m stores as 0.30m with no binary
            /// rounding.
            /// </summary>
            public decimal IZNOS {
                get { return Value<decimal>(this, this.tablePlaceFinancijsko.IZNOSColumn); }
                set { this[this.tablePlaceFinancijsko.IZNOSColumn] = value; }
            }

            public string Sifra {
                get { return Value<string>(this, this.tablePlaceFinancijsko.SifraColumn); }
                set { this[this.tablePlaceFinancijsko.SifraColumn] = value; }
            }

            public string Naziv {
                get { return Value<string>(this, this.tablePlaceFinancijsko.NazivColumn); }
                set { this[this.tablePlaceFinancijsko.NazivColumn] = value; }
            }

            public string SIFRA_MJESTA_TROSKA {
                get { return Value<string>(this, this.tablePlaceFinancijsko.SIFRA_MJESTA_TROSKAColumn); }
                set { this[this.tablePlaceFinancijsko.SIFRA_MJESTA_TROSKAColumn] = value; }
            }

            public string NAZIV_MJESTA_TROSKA {
                get { return Value<string>(this, this.tablePlaceFinancijsko.NAZIV_MJESTA_TROSKAColumn); }
                set { this[this.tablePlaceFinancijsko.NAZIV_MJESTA_TROSKAColumn] = value; }
            }

            /// <summary>
            /// The debit account text, like every text column in this table except Naziv, defaults
            /// to "", so a new row reads an empty string rather than DBNull.
            /// </summary>
            public string KontoDugovna {
                get { return Value<string>(this, this.tablePlaceFinancijsko.KontoDugovnaColumn); }
                set { this[this.tablePlaceFinancijsko.KontoDugovnaColumn] = value; }
            }

            public string MjestoTroskaDugovna {
                get { return Value<string>(this, this.tablePlaceFinancijsko.MjestoTroskaDugovnaColumn); }
                set { this[this.tablePlaceFinancijsko.MjestoTroskaDugovnaColumn] = value; }
            }

            public string KontoPotrazna {
                get { return Value<string>(this, this.tablePlaceFinancijsko.KontoPotraznaColumn); }
                set { this[this.tablePlaceFinancijsko.KontoPotraznaColumn] = value; }
            }

            public string MjestoTroskaPotrazna {
                get { return Value<string>(this, this.tablePlaceFinancijsko.MjestoTroskaPotraznaColumn); }
                set { this[this.tablePlaceFinancijsko.MjestoTroskaPotraznaColumn] = value; }
            }

            public string DugovnaGrupnaSifra {
                get { return Value<string>(this, this.tablePlaceFinancijsko.DugovnaGrupnaSifraColumn); }
                set { this[this.tablePlaceFinancijsko.DugovnaGrupnaSifraColumn] = value; }
            }

            public string PotraznaGrupnaSifra {
                get { return Value<string>(this, this.tablePlaceFinancijsko.PotraznaGrupnaSifraColumn); }
                set { this[this.tablePlaceFinancijsko.PotraznaGrupnaSifraColumn] = value; }
            }

            public string PPKPAR {
                get { return Value<string>(this, this.tablePlaceFinancijsko.PPKPARColumn); }
                set { this[this.tablePlaceFinancijsko.PPKPARColumn] = value; }
            }

            /// <summary>
            /// Both the debit and credit flags default to false, so a new row reads false for
            /// IsSaldaKontiDug and IsSaldaKontiPotr until true is stored.
            /// </summary>
            public bool IsSaldaKontiDug {
                get { return Value<bool>(this, this.tablePlaceFinancijsko.IsSaldaKontiDugColumn); }
                set { this[this.tablePlaceFinancijsko.IsSaldaKontiDugColumn] = value; }
            }

            public bool IsSaldaKontiPotr {
                get { return Value<bool>(this, this.tablePlaceFinancijsko.IsSaldaKontiPotrColumn); }
                set { this[this.tablePlaceFinancijsko.IsSaldaKontiPotrColumn] = value; }
            }

            /// <summary>
            /// Returns true while GrupaID holds DBNull, as it does in every new row because the
            /// column has no default; callers can test it before reading GrupaID.
            /// </summary>
            public bool IsGrupaIDNull() {
                return this.IsNull(this.tablePlaceFinancijsko.GrupaIDColumn);
            }

            /// <summary>
            /// Naziv has no default either, so this returns true for a new row until a name is
            /// stored.
            /// </summary>
            public bool IsNazivNull() {
                return this.IsNull(this.tablePlaceFinancijsko.NazivColumn);
            }

            /// <summary>
            /// PPKPAR defaults to "", so a new row returns false here. It returns true only when
            /// DBNull is stored in the column explicitly.
            /// </summary>
            public bool IsPPKPARNull() {
                return this.IsNull(this.tablePlaceFinancijsko.PPKPARColumn);
            }
        }

        public partial class PlaceFinancijskoGrupeDataTable : global::System.Data.TypedTableBase<PlaceFinancijskoGrupeRow> {
            /// <summary>
            /// Column fields for the group table in ordinal order 0 to 4. GrupaID has the same name
            /// and int type as the GrupaID column of PlaceFinancijsko, though no relation between
            /// the two tables is declared here.
            /// </summary>
            private global::System.Data.DataColumn columnGrupaID;
            private global::System.Data.DataColumn columnNazivGrupe;
            private global::System.Data.DataColumn columnKnjiziGrupu;
            private global::System.Data.DataColumn columnKontoDugovne;
            private global::System.Data.DataColumn columnKontoPotrazne;

            /// <summary>
            /// Names the table, then builds the five columns between BeginInit and EndInit, as the
            /// other typed tables in this class do.
            /// </summary>
            public PlaceFinancijskoGrupeDataTable() {
                this.TableName = "PlaceFinancijskoGrupe";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Takes over the name, Namespace, Prefix and MinimumCapacity only. The column fields
            /// stay null until InitVars binds them to columns that exist by then.
            /// </summary>
            internal PlaceFinancijskoGrupeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn GrupaIDColumn { get { return this.columnGrupaID; } }
            public global::System.Data.DataColumn NazivGrupeColumn { get { return this.columnNazivGrupe; } }
            public global::System.Data.DataColumn KnjiziGrupuColumn { get { return this.columnKnjiziGrupu; } }
            public global::System.Data.DataColumn KontoDugovneColumn { get { return this.columnKontoDugovne; } }
            public global::System.Data.DataColumn KontoPotrazneColumn { get { return this.columnKontoPotrazne; } }

            /// <summary>
            /// The number of entries in Rows, which still counts rows marked Deleted until their
            /// changes are accepted.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            public PlaceFinancijskoGrupeRow this[int index] { get { return ((PlaceFinancijskoGrupeRow)(this.Rows[index])); } }

            /// <summary>
            /// Adds a row created by NewPlaceFinancijskoGrupeRow. A row that already belongs to a
            /// table, this one included, is rejected with ArgumentException, and a null row throws
            /// ArgumentNullException.
            /// </summary>
            public void AddPlaceFinancijskoGrupeRow(PlaceFinancijskoGrupeRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Rebinds the five fields by exact column name; any name that is absent leaves its
            /// field null.
            /// </summary>
            internal void InitVars() {
                this.columnGrupaID = base.Columns["GrupaID"];
                this.columnNazivGrupe = base.Columns["NazivGrupe"];
                this.columnKnjiziGrupu = base.Columns["KnjiziGrupu"];
                this.columnKontoDugovne = base.Columns["KontoDugovne"];
                this.columnKontoPotrazne = base.Columns["KontoPotrazne"];
            }

            /// <summary>
            /// Adds the columns in ordinal order GrupaID, NazivGrupe, KnjiziGrupu, KontoDugovne,
            /// KontoPotrazne. GrupaID gets no uniqueness or null rule here, so two group rows with
            /// the same GrupaID can both be added.
            /// </summary>
            private void InitClass() {
                base.Columns.Add(this.columnGrupaID = new global::System.Data.DataColumn("GrupaID", typeof(int)));
                base.Columns.Add(this.columnNazivGrupe = new global::System.Data.DataColumn("NazivGrupe", typeof(string)));
                base.Columns.Add(this.columnKnjiziGrupu = new global::System.Data.DataColumn("KnjiziGrupu", typeof(bool)));
                base.Columns.Add(this.columnKontoDugovne = new global::System.Data.DataColumn("KontoDugovne", typeof(string)));
                base.Columns.Add(this.columnKontoPotrazne = new global::System.Data.DataColumn("KontoPotrazne", typeof(string)));
                // Only the flag and the two account texts get defaults. A new group row starts
                // with KnjiziGrupu false and both Konto columns "", while GrupaID and NazivGrupe
                // start as DBNull.
                this.columnKnjiziGrupu.DefaultValue = ((object)(false));
                this.columnKontoDugovne.DefaultValue = ((object)(""));
                this.columnKontoPotrazne.DefaultValue = ((object)(""));
            }

            /// <summary>
            /// Returns a detached typed row with those defaults filled in; it joins Rows when
            /// passed to AddPlaceFinancijskoGrupeRow.
            /// </summary>
            public PlaceFinancijskoGrupeRow NewPlaceFinancijskoGrupeRow() {
                return ((PlaceFinancijskoGrupeRow)(this.NewRow()));
            }

            /// <summary>
            /// Makes every row object this table builds a PlaceFinancijskoGrupeRow, which the cast
            /// in the indexer relies on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PlaceFinancijskoGrupeRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PlaceFinancijskoGrupeRow);
            }
        }

        public partial class PlaceFinancijskoGrupeRow : global::System.Data.DataRow {
            private PlaceFinancijskoGrupeDataTable tablePlaceFinancijskoGrupe;

            /// <summary>
            /// Caches the owning table as its typed class. The cast succeeds when the row was
            /// created by that table's NewRowFromBuilder.
            /// </summary>
            internal PlaceFinancijskoGrupeRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablePlaceFinancijskoGrupe = ((PlaceFinancijskoGrupeDataTable)(this.Table));
            }

            /// <summary>
            /// GrupaID has no default, so on a new row the getter reads a column that holds DBNull
            /// through Value&lt;int&gt;.
            /// </summary>
            public int GrupaID {
                get { return Value<int>(this, this.tablePlaceFinancijskoGrupe.GrupaIDColumn); }
                set { this[this.tablePlaceFinancijskoGrupe.GrupaIDColumn] = value; }
            }

            public string NazivGrupe {
                get { return Value<string>(this, this.tablePlaceFinancijskoGrupe.NazivGrupeColumn); }
                set { this[this.tablePlaceFinancijskoGrupe.NazivGrupeColumn] = value; }
            }

            /// <summary>
            /// Defaults to false, so a group reads as marked only after true is stored here.
            /// </summary>
            public bool KnjiziGrupu {
                get { return Value<bool>(this, this.tablePlaceFinancijskoGrupe.KnjiziGrupuColumn); }
                set { this[this.tablePlaceFinancijskoGrupe.KnjiziGrupuColumn] = value; }
            }

            public string KontoDugovne {
                get { return Value<string>(this, this.tablePlaceFinancijskoGrupe.KontoDugovneColumn); }
                set { this[this.tablePlaceFinancijskoGrupe.KontoDugovneColumn] = value; }
            }

            public string KontoPotrazne {
                get { return Value<string>(this, this.tablePlaceFinancijskoGrupe.KontoPotrazneColumn); }
                set { this[this.tablePlaceFinancijskoGrupe.KontoPotrazneColumn] = value; }
            }
        }

        public partial class PrinoMexPZagDataTable : global::System.Data.TypedTableBase<PrinoMexPZagRow> {
            /// <summary>
            /// Fields for the five header columns. ID, at ordinal 0, carries the key,
            /// auto-increment and read-only rules set in InitClass.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnDatum;
            private global::System.Data.DataColumn columnKoristi;
            private global::System.Data.DataColumn columnNazivZaglavlja;
            private global::System.Data.DataColumn columnNapomena;

            /// <summary>
            /// Builds the schema, including the primary key on ID, between BeginInit and EndInit.
            /// </summary>
            public PrinoMexPZagDataTable() {
                this.TableName = "PrinoMexPZag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings only, so neither the columns nor the key on ID exist
            /// yet, and the fields stay null until InitVars binds them.
            /// </summary>
            internal PrinoMexPZagDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn DatumColumn { get { return this.columnDatum; } }
            public global::System.Data.DataColumn KoristiColumn { get { return this.columnKoristi; } }
            public global::System.Data.DataColumn NazivZaglavljaColumn { get { return this.columnNazivZaglavlja; } }
            public global::System.Data.DataColumn NapomenaColumn { get { return this.columnNapomena; } }

            public int Count { get { return this.Rows.Count; } }

            public PrinoMexPZagRow this[int index] { get { return ((PrinoMexPZagRow)(this.Rows[index])); } }

            /// <summary>
            /// Adding runs the table's constraints: ID must be unique and non-null, so adding a row
            /// whose ID repeats one already in the table throws ConstraintException. Rows from
            /// NewPrinoMexPZagRow already carry a generated ID.
            /// </summary>
            public void AddPrinoMexPZagRow(PrinoMexPZagRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Rebinds the five fields by name. The constraint on ID belongs to the table's
            /// Constraints collection and is not touched here.
            /// </summary>
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnDatum = base.Columns["Datum"];
                this.columnKoristi = base.Columns["Koristi"];
                this.columnNazivZaglavlja = base.Columns["NazivZaglavlja"];
                this.columnNapomena = base.Columns["Napomena"];
            }

            /// <summary>
            /// Declares ID, Datum, Koristi, NazivZaglavlja and Napomena in that order, then sets
            /// the rules on ID. None of the other four columns gets a default, so they start as
            /// DBNull.
            /// </summary>
            private void InitClass() {
                base.Columns.Add(this.columnID = new global::System.Data.DataColumn("ID", typeof(int)));
                base.Columns.Add(this.columnDatum = new global::System.Data.DataColumn("Datum", typeof(global::System.DateTime)));
                base.Columns.Add(this.columnKoristi = new global::System.Data.DataColumn("Koristi", typeof(bool)));
                base.Columns.Add(this.columnNazivZaglavlja = new global::System.Data.DataColumn("NazivZaglavlja", typeof(string)));
                base.Columns.Add(this.columnNapomena = new global::System.Data.DataColumn("Napomena", typeof(string)));
                // The third argument, true, makes this unique constraint the table's primary key,
                // so PrimaryKey is { ID } and Rows.Find(id) looks rows up by ID.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                // With seed -1 and step -1, each new row gets the next value downward: the first
                // NewRow on a fresh table gives -1, the next -2, then -3, so generated IDs are
                // negative.
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                // ID may not hold DBNull. ReadOnly means the value can no longer change once the
                // row is in the table, so the ID setter on an added row throws ReadOnlyException.
                this.columnID.AllowDBNull = false;
                this.columnID.ReadOnly = true;
                // Restates on the column the same single-column uniqueness that the constraint
                // above already enforces.
                this.columnID.Unique = true;
            }

            /// <summary>
            /// NewRow takes the next auto-increment value at creation, so the detached row already
            /// holds its ID, for example -1 on a fresh table. A row that is never added still uses
            /// up its number, which leaves a gap in the sequence.
            /// </summary>
            public PrinoMexPZagRow NewPrinoMexPZagRow() {
                return ((PrinoMexPZagRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrinoMexPZagRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PrinoMexPZagRow);
            }
        }

        public partial class PrinoMexPZagRow : global::System.Data.DataRow {
            private PrinoMexPZagDataTable tablePrinoMexPZag;

            /// <summary>
            /// Caches the owning header table as its typed class so that ID and the other
            /// properties can reach their columns.
            /// </summary>
            internal PrinoMexPZagRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablePrinoMexPZag = ((PrinoMexPZagDataTable)(this.Table));
            }

            /// <summary>
            /// Unlike the other properties, ID reads by a direct (int) cast of the row indexer
            /// instead of Value&lt;int&gt;, so a DBNull here would throw InvalidCastException. Rows
            /// from NewPrinoMexPZagRow start with a generated value.
            /// </summary>
            public int ID {
                get { return ((int)(this[this.tablePrinoMexPZag.IDColumn])); }
                set { this[this.tablePrinoMexPZag.IDColumn] = value; }
            }

            /// <summary>
            /// Datum has no default, so a new row holds DBNull in it until a date is set.
            /// </summary>
            public global::System.DateTime Datum {
                get { return Value<global::System.DateTime>(this, this.tablePrinoMexPZag.DatumColumn); }
                set { this[this.tablePrinoMexPZag.DatumColumn] = value; }
            }

            /// <summary>
            /// Koristi has no default, so on a new row it is DBNull rather than true or false until
            /// a value is stored.
            /// </summary>
            public bool Koristi {
                get { return Value<bool>(this, this.tablePrinoMexPZag.KoristiColumn); }
                set { this[this.tablePrinoMexPZag.KoristiColumn] = value; }
            }

            public string NazivZaglavlja {
                get { return Value<string>(this, this.tablePrinoMexPZag.NazivZaglavljaColumn); }
                set { this[this.tablePrinoMexPZag.NazivZaglavljaColumn] = value; }
            }

            public string Napomena {
                get { return Value<string>(this, this.tablePrinoMexPZag.NapomenaColumn); }
                set { this[this.tablePrinoMexPZag.NapomenaColumn] = value; }
            }
        }

        public partial class PrinoMexPStavkeDataTable : global::System.Data.TypedTableBase<PrinoMexPStavkeRow> {
            /// <summary>
            /// Twelve fields in ordinal order 0 to 11, with postZagID first and IsSaldaKontiPot
            /// last.
            /// </summary>
            private global::System.Data.DataColumn columnpostZagID;
            private global::System.Data.DataColumn columnSifra;
            private global::System.Data.DataColumn columnNaziv;
            private global::System.Data.DataColumn columnGrupa;
            private global::System.Data.DataColumn columnKonto;
            private global::System.Data.DataColumn columnBoolDuguje;
            private global::System.Data.DataColumn columnSifraMjestaTroska;
            private global::System.Data.DataColumn columnSifraMjestTroskaKnjizenja;
            private global::System.Data.DataColumn columnVirtualnaGrupa;
            private global::System.Data.DataColumn columnPPKPAR;
            private global::System.Data.DataColumn columnIsSaldaKontiDug;
            private global::System.Data.DataColumn columnIsSaldaKontiPot;

            /// <summary>
            /// Builds the twelve columns between BeginInit and EndInit; no key or constraint is
            /// created for this table.
            /// </summary>
            public PrinoMexPStavkeDataTable() {
                this.TableName = "PrinoMexPStavke";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings only, leaving every column field null until InitVars
            /// runs against existing columns.
            /// </summary>
            internal PrinoMexPStavkeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn postZagIDColumn { get { return this.columnpostZagID; } }
            public global::System.Data.DataColumn SifraColumn { get { return this.columnSifra; } }
            public global::System.Data.DataColumn NazivColumn { get { return this.columnNaziv; } }
            public global::System.Data.DataColumn GrupaColumn { get { return this.columnGrupa; } }
            public global::System.Data.DataColumn KontoColumn { get { return this.columnKonto; } }
            public global::System.Data.DataColumn BoolDugujeColumn { get { return this.columnBoolDuguje; } }
            public global::System.Data.DataColumn SifraMjestaTroskaColumn { get { return this.columnSifraMjestaTroska; } }
            public global::System.Data.DataColumn SifraMjestTroskaKnjizenjaColumn { get { return this.columnSifraMjestTroskaKnjizenja; } }
            public global::System.Data.DataColumn VirtualnaGrupaColumn { get { return this.columnVirtualnaGrupa; } }
            public global::System.Data.DataColumn PPKPARColumn { get { return this.columnPPKPAR; } }
            public global::System.Data.DataColumn IsSaldaKontiDugColumn { get { return this.columnIsSaldaKontiDug; } }
            public global::System.Data.DataColumn IsSaldaKontiPotColumn { get { return this.columnIsSaldaKontiPot; } }

            /// <summary>
            /// Counts all entries in Rows, including rows marked Deleted until changes are
            /// accepted.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            public PrinoMexPStavkeRow this[int index] { get { return ((PrinoMexPStavkeRow)(this.Rows[index])); } }

            /// <summary>
            /// Adds the row under no key or uniqueness rule, so repeated values in any column,
            /// postZagID and Sifra included, are accepted; a row already in a table is rejected
            /// with ArgumentException.
            /// </summary>
            public void AddPrinoMexPStavkeRow(PrinoMexPStavkeRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Rebinds the twelve fields by exact column name, so the spelling IsSaldaKontiPot must
            /// match the column exactly or that field stays null.
            /// </summary>
            internal void InitVars() {
                this.columnpostZagID = base.Columns["postZagID"];
                this.columnSifra = base.Columns["Sifra"];
                this.columnNaziv = base.Columns["Naziv"];
                this.columnGrupa = base.Columns["Grupa"];
                this.columnKonto = base.Columns["Konto"];
                this.columnBoolDuguje = base.Columns["BoolDuguje"];
                this.columnSifraMjestaTroska = base.Columns["SifraMjestaTroska"];
                this.columnSifraMjestTroskaKnjizenja = base.Columns["SifraMjestTroskaKnjizenja"];
                this.columnVirtualnaGrupa = base.Columns["VirtualnaGrupa"];
                this.columnPPKPAR = base.Columns["PPKPAR"];
                this.columnIsSaldaKontiDug = base.Columns["IsSaldaKontiDug"];
                this.columnIsSaldaKontiPot = base.Columns["IsSaldaKontiPot"];
            }

            /// <summary>
            /// Adds the twelve columns with no defaults, keys or null rules, so every column of a
            /// new row starts as DBNull until it is set.
            /// </summary>
            private void InitClass() {
                base.Columns.Add(this.columnpostZagID = new global::System.Data.DataColumn("postZagID", typeof(int)));
                base.Columns.Add(this.columnSifra = new global::System.Data.DataColumn("Sifra", typeof(string)));
                base.Columns.Add(this.columnNaziv = new global::System.Data.DataColumn("Naziv", typeof(string)));
                base.Columns.Add(this.columnGrupa = new global::System.Data.DataColumn("Grupa", typeof(int)));
                base.Columns.Add(this.columnKonto = new global::System.Data.DataColumn("Konto", typeof(string)));
                base.Columns.Add(this.columnBoolDuguje = new global::System.Data.DataColumn("BoolDuguje", typeof(bool)));
                base.Columns.Add(this.columnSifraMjestaTroska = new global::System.Data.DataColumn("SifraMjestaTroska", typeof(string)));
                base.Columns.Add(this.columnSifraMjestTroskaKnjizenja = new global::System.Data.DataColumn("SifraMjestTroskaKnjizenja", typeof(string)));
                base.Columns.Add(this.columnVirtualnaGrupa = new global::System.Data.DataColumn("VirtualnaGrupa", typeof(string)));
                base.Columns.Add(this.columnPPKPAR = new global::System.Data.DataColumn("PPKPAR", typeof(string)));
                base.Columns.Add(this.columnIsSaldaKontiDug = new global::System.Data.DataColumn("IsSaldaKontiDug", typeof(bool)));
                base.Columns.Add(this.columnIsSaldaKontiPot = new global::System.Data.DataColumn("IsSaldaKontiPot", typeof(bool)));
            }

            /// <summary>
            /// Returns a detached PrinoMexPStavkeRow in which every column holds DBNull, since no
            /// column here has a default.
            /// </summary>
            public PrinoMexPStavkeRow NewPrinoMexPStavkeRow() {
                return ((PrinoMexPStavkeRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrinoMexPStavkeRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PrinoMexPStavkeRow);
            }
        }

        public partial class PrinoMexPStavkeRow : global::System.Data.DataRow {
            private PrinoMexPStavkeDataTable tablePrinoMexPStavke;

            /// <summary>
            /// Caches the owning table as its typed class; the cast holds for rows built by that
            /// table's NewRowFromBuilder.
            /// </summary>
            internal PrinoMexPStavkeRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablePrinoMexPStavke = ((PrinoMexPStavkeDataTable)(this.Table));
            }

            /// <summary>
            /// postZagID is an int column with no default and no declared relation, so a new row
            /// holds DBNull here until it is set.
            /// </summary>
            public int postZagID {
                get { return Value<int>(this, this.tablePrinoMexPStavke.postZagIDColumn); }
                set { this[this.tablePrinoMexPStavke.postZagIDColumn] = value; }
            }

            public string Sifra {
                get { return Value<string>(this, this.tablePrinoMexPStavke.SifraColumn); }
                set { this[this.tablePrinoMexPStavke.SifraColumn] = value; }
            }

            public string Naziv {
                get { return Value<string>(this, this.tablePrinoMexPStavke.NazivColumn); }
                set { this[this.tablePrinoMexPStavke.NazivColumn] = value; }
            }

            /// <summary>
            /// Grupa is stored as an int, while VirtualnaGrupa is a string column; both start as
            /// DBNull on a new row.
            /// </summary>
            public int Grupa {
                get { return Value<int>(this, this.tablePrinoMexPStavke.GrupaColumn); }
                set { this[this.tablePrinoMexPStavke.GrupaColumn] = value; }
            }

            public string Konto {
                get { return Value<string>(this, this.tablePrinoMexPStavke.KontoColumn); }
                set { this[this.tablePrinoMexPStavke.KontoColumn] = value; }
            }

            /// <summary>
            /// BoolDuguje has no default, so it holds DBNull, not false, on a new row.
            /// </summary>
            public bool BoolDuguje {
                get { return Value<bool>(this, this.tablePrinoMexPStavke.BoolDugujeColumn); }
                set { this[this.tablePrinoMexPStavke.BoolDugujeColumn] = value; }
            }

            public string SifraMjestaTroska {
                get { return Value<string>(this, this.tablePrinoMexPStavke.SifraMjestaTroskaColumn); }
                set { this[this.tablePrinoMexPStavke.SifraMjestaTroskaColumn] = value; }
            }

            public string SifraMjestTroskaKnjizenja {
                get { return Value<string>(this, this.tablePrinoMexPStavke.SifraMjestTroskaKnjizenjaColumn); }
                set { this[this.tablePrinoMexPStavke.SifraMjestTroskaKnjizenjaColumn] = value; }
            }

            public string VirtualnaGrupa {
                get { return Value<string>(this, this.tablePrinoMexPStavke.VirtualnaGrupaColumn); }
                set { this[this.tablePrinoMexPStavke.VirtualnaGrupaColumn] = value; }
            }

            public string PPKPAR {
                get { return Value<string>(this, this.tablePrinoMexPStavke.PPKPARColumn); }
                set { this[this.tablePrinoMexPStavke.PPKPARColumn] = value; }
            }

            public bool IsSaldaKontiDug {
                get { return Value<bool>(this, this.tablePrinoMexPStavke.IsSaldaKontiDugColumn); }
                set { this[this.tablePrinoMexPStavke.IsSaldaKontiDugColumn] = value; }
            }

            public bool IsSaldaKontiPot {
                get { return Value<bool>(this, this.tablePrinoMexPStavke.IsSaldaKontiPotColumn); }
                set { this[this.tablePrinoMexPStavke.IsSaldaKontiPotColumn] = value; }
            }

            /// <summary>
            /// True while PPKPAR holds DBNull, which is the state of every new row because this
            /// table sets no default for it. The PPKPAR column of PlaceFinancijsko, by contrast,
            /// defaults to "".
            /// </summary>
            public bool IsPPKPARNull() {
                return this.IsNull(this.tablePrinoMexPStavke.PPKPARColumn);
            }

            /// <summary>
            /// Because IsSaldaKontiDug has no default in this table, a new row reports true here
            /// until a bool is stored.
            /// </summary>
            public bool IsIsSaldaKontiDugNull() {
                return this.IsNull(this.tablePrinoMexPStavke.IsSaldaKontiDugColumn);
            }

            /// <summary>
            /// The same check for the credit-side flag, whose column name here ends in Pot rather
            /// than the Potr used by PlaceFinancijsko.
            /// </summary>
            public bool IsIsSaldaKontiPotNull() {
                return this.IsNull(this.tablePrinoMexPStavke.IsSaldaKontiPotColumn);
            }
        }

        public partial class PL_OBR_ZAGLAVLJE_OBRACUNADataTable : global::System.Data.TypedTableBase<PL_OBR_ZAGLAVLJE_OBRACUNARow> {
            /// <summary>
            /// Fields for the five columns of the calculation header, with ID at ordinal 0 as its
            /// key.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnGODINA;
            private global::System.Data.DataColumn columnMJESEC;
            private global::System.Data.DataColumn columnDATUM_OBRACUNA;
            private global::System.Data.DataColumn columnDATUM_ISPLATE;

            /// <summary>
            /// Builds the columns and the primary key on ID between BeginInit and EndInit.
            /// </summary>
            public PL_OBR_ZAGLAVLJE_OBRACUNADataTable() {
                this.TableName = "PL_OBR_ZAGLAVLJE_OBRACUNA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings only; the key and columns are not created, so the fields
            /// stay null until InitVars binds them.
            /// </summary>
            internal PL_OBR_ZAGLAVLJE_OBRACUNADataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn GODINAColumn { get { return this.columnGODINA; } }
            public global::System.Data.DataColumn MJESECColumn { get { return this.columnMJESEC; } }
            public global::System.Data.DataColumn DATUM_OBRACUNAColumn { get { return this.columnDATUM_OBRACUNA; } }
            public global::System.Data.DataColumn DATUM_ISPLATEColumn { get { return this.columnDATUM_ISPLATE; } }

            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Casts the row at the given position. Rows are held in insertion order, not sorted by
            /// ID.
            /// </summary>
            public PL_OBR_ZAGLAVLJE_OBRACUNARow this[int index] { get { return ((PL_OBR_ZAGLAVLJE_OBRACUNARow)(this.Rows[index])); } }

            /// <summary>
            /// Rebinds the five fields by exact column name, leaving any absent one null.
            /// </summary>
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnGODINA = base.Columns["GODINA"];
                this.columnMJESEC = base.Columns["MJESEC"];
                this.columnDATUM_OBRACUNA = base.Columns["DATUM_OBRACUNA"];
                this.columnDATUM_ISPLATE = base.Columns["DATUM_ISPLATE"];
            }

            /// <summary>
            /// Columns are an int ID, text GODINA and MJESEC, and two DateTime columns. Because
            /// year and month are strings they sort as text: MJESEC "10" orders before "9" in an
            /// ordinal comparison.
            /// </summary>
            private void InitClass() {
                base.Columns.Add(this.columnID = new global::System.Data.DataColumn("ID", typeof(int)));
                base.Columns.Add(this.columnGODINA = new global::System.Data.DataColumn("GODINA", typeof(string)));
                base.Columns.Add(this.columnMJESEC = new global::System.Data.DataColumn("MJESEC", typeof(string)));
                base.Columns.Add(this.columnDATUM_OBRACUNA = new global::System.Data.DataColumn("DATUM_OBRACUNA", typeof(global::System.DateTime)));
                base.Columns.Add(this.columnDATUM_ISPLATE = new global::System.Data.DataColumn("DATUM_ISPLATE", typeof(global::System.DateTime)));
                // The true argument makes ID the primary key, so Rows.Find(id) locates a header by
                // its ID.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                // ID is not auto-incremented or read-only in this table, so it must be set
                // explicitly. A row added while ID still holds DBNull throws
                // NoNullAllowedException, and a repeated ID throws ConstraintException.
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }

            /// <summary>
            /// The returned row has ID as DBNull, since the column has neither a default nor
            /// auto-increment, so ID must be set before the row is added.
            /// </summary>
            public PL_OBR_ZAGLAVLJE_OBRACUNARow NewPL_OBR_ZAGLAVLJE_OBRACUNARow() {
                return ((PL_OBR_ZAGLAVLJE_OBRACUNARow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PL_OBR_ZAGLAVLJE_OBRACUNARow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PL_OBR_ZAGLAVLJE_OBRACUNARow);
            }
        }

        public partial class PL_OBR_ZAGLAVLJE_OBRACUNARow : global::System.Data.DataRow {
            private PL_OBR_ZAGLAVLJE_OBRACUNADataTable tablePL_OBR_ZAGLAVLJE_OBRACUNA;

            /// <summary>
            /// Caches the owning table as its typed class for the properties below.
            /// </summary>
            internal PL_OBR_ZAGLAVLJE_OBRACUNARow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablePL_OBR_ZAGLAVLJE_OBRACUNA = ((PL_OBR_ZAGLAVLJE_OBRACUNADataTable)(this.Table));
            }

            /// <summary>
            /// Reads ID by a direct (int) cast, so on a new row whose ID is not yet set this getter
            /// throws InvalidCastException instead of returning a value.
            /// </summary>
            public int ID {
                get { return ((int)(this[this.tablePL_OBR_ZAGLAVLJE_OBRACUNA.IDColumn])); }
                set { this[this.tablePL_OBR_ZAGLAVLJE_OBRACUNA.IDColumn] = value; }
            }

            /// <summary>
            /// The year is kept as text, so its value is stored exactly as written, for example
            /// "2023" and not a number.
            /// </summary>
            public string GODINA {
                get { return Value<string>(this, this.tablePL_OBR_ZAGLAVLJE_OBRACUNA.GODINAColumn); }
                set { this[this.tablePL_OBR_ZAGLAVLJE_OBRACUNA.GODINAColumn] = value; }
            }

            public string MJESEC {
                get { return Value<string>(this, this.tablePL_OBR_ZAGLAVLJE_OBRACUNA.MJESECColumn); }
                set { this[this.tablePL_OBR_ZAGLAVLJE_OBRACUNA.MJESECColumn] = value; }
            }

            /// <summary>
            /// DATUM_OBRACUNA has no default, so it is DBNull on a new row until a date is stored.
            /// </summary>
            public global::System.DateTime DATUM_OBRACUNA {
                get { return Value<global::System.DateTime>(this, this.tablePL_OBR_ZAGLAVLJE_OBRACUNA.DATUM_OBRACUNAColumn); }
                set { this[this.tablePL_OBR_ZAGLAVLJE_OBRACUNA.DATUM_OBRACUNAColumn] = value; }
            }

            /// <summary>
            /// DATUM_ISPLATE is a separate DateTime column with no default, so it can be set
            /// independently of DATUM_OBRACUNA.
            /// </summary>
            public global::System.DateTime DATUM_ISPLATE {
                get { return Value<global::System.DateTime>(this, this.tablePL_OBR_ZAGLAVLJE_OBRACUNA.DATUM_ISPLATEColumn); }
                set { this[this.tablePL_OBR_ZAGLAVLJE_OBRACUNA.DATUM_ISPLATEColumn] = value; }
            }
        }

        public partial class PL_OBR_ZAGLAVLJE_UGOVORADataTable : global::System.Data.TypedTableBase<PL_OBR_ZAGLAVLJE_UGOVORARow> {
            /// <summary>
            /// Fields for the contract header table; the columns have the same names and types as
            /// PL_OBR_ZAGLAVLJE_OBRACUNA but belong to a separate table.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnGODINA;
            private global::System.Data.DataColumn columnMJESEC;
            private global::System.Data.DataColumn columnDATUM_OBRACUNA;
            private global::System.Data.DataColumn columnDATUM_ISPLATE;

            /// <summary>
            /// Builds the columns and the primary key on ID between BeginInit and EndInit.
            /// </summary>
            public PL_OBR_ZAGLAVLJE_UGOVORADataTable() {
                this.TableName = "PL_OBR_ZAGLAVLJE_UGOVORA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings only, leaving the column fields null until InitVars
            /// runs.
            /// </summary>
            internal PL_OBR_ZAGLAVLJE_UGOVORADataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn GODINAColumn { get { return this.columnGODINA; } }
            public global::System.Data.DataColumn MJESECColumn { get { return this.columnMJESEC; } }
            public global::System.Data.DataColumn DATUM_OBRACUNAColumn { get { return this.columnDATUM_OBRACUNA; } }
            public global::System.Data.DataColumn DATUM_ISPLATEColumn { get { return this.columnDATUM_ISPLATE; } }

            public int Count { get { return this.Rows.Count; } }

            public PL_OBR_ZAGLAVLJE_UGOVORARow this[int index] { get { return ((PL_OBR_ZAGLAVLJE_UGOVORARow)(this.Rows[index])); } }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnGODINA = base.Columns["GODINA"];
                this.columnMJESEC = base.Columns["MJESEC"];
                this.columnDATUM_OBRACUNA = base.Columns["DATUM_OBRACUNA"];
                this.columnDATUM_ISPLATE = base.Columns["DATUM_ISPLATE"];
            }

            /// <summary>
            /// Same schema as the calculation header: an int ID plus string GODINA and MJESEC and
            /// two DateTime columns, with MJESEC compared as text.
            /// </summary>
            private void InitClass() {
                base.Columns.Add(this.columnID = new global::System.Data.DataColumn("ID", typeof(int)));
                base.Columns.Add(this.columnGODINA = new global::System.Data.DataColumn("GODINA", typeof(string)));
                base.Columns.Add(this.columnMJESEC = new global::System.Data.DataColumn("MJESEC", typeof(string)));
                base.Columns.Add(this.columnDATUM_OBRACUNA = new global::System.Data.DataColumn("DATUM_OBRACUNA", typeof(global::System.DateTime)));
                base.Columns.Add(this.columnDATUM_ISPLATE = new global::System.Data.DataColumn("DATUM_ISPLATE", typeof(global::System.DateTime)));
                // Makes ID the primary key of this table, independent of the key with the same
                // constraint name on the calculation header table.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                // Without auto-increment, ID has to be supplied; a DBNull ID fails when the row is
                // added, and a duplicate fails with ConstraintException.
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }

            /// <summary>
            /// The new row starts with ID as DBNull, so ID must be assigned before the row is
            /// added.
            /// </summary>
            public PL_OBR_ZAGLAVLJE_UGOVORARow NewPL_OBR_ZAGLAVLJE_UGOVORARow() {
                return ((PL_OBR_ZAGLAVLJE_UGOVORARow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PL_OBR_ZAGLAVLJE_UGOVORARow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PL_OBR_ZAGLAVLJE_UGOVORARow);
            }
        }

        public partial class PL_OBR_ZAGLAVLJE_UGOVORARow : global::System.Data.DataRow {
            private PL_OBR_ZAGLAVLJE_UGOVORADataTable tablePL_OBR_ZAGLAVLJE_UGOVORA;

            /// <summary>
            /// Caches the owning table as its typed class; the cast holds for rows built by this
            /// table's NewRowFromBuilder.
            /// </summary>
            internal PL_OBR_ZAGLAVLJE_UGOVORARow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablePL_OBR_ZAGLAVLJE_UGOVORA = ((PL_OBR_ZAGLAVLJE_UGOVORADataTable)(this.Table));
            }

            /// <summary>
            /// The direct (int) cast makes this getter throw InvalidCastException while ID still
            /// holds DBNull.
            /// </summary>
            public int ID {
                get { return ((int)(this[this.tablePL_OBR_ZAGLAVLJE_UGOVORA.IDColumn])); }
                set { this[this.tablePL_OBR_ZAGLAVLJE_UGOVORA.IDColumn] = value; }
            }

            public string GODINA {
                get { return Value<string>(this, this.tablePL_OBR_ZAGLAVLJE_UGOVORA.GODINAColumn); }
                set { this[this.tablePL_OBR_ZAGLAVLJE_UGOVORA.GODINAColumn] = value; }
            }

            public string MJESEC {
                get { return Value<string>(this, this.tablePL_OBR_ZAGLAVLJE_UGOVORA.MJESECColumn); }
                set { this[this.tablePL_OBR_ZAGLAVLJE_UGOVORA.MJESECColumn] = value; }
            }

            public global::System.DateTime DATUM_OBRACUNA {
                get { return Value<global::System.DateTime>(this, this.tablePL_OBR_ZAGLAVLJE_UGOVORA.DATUM_OBRACUNAColumn); }
                set { this[this.tablePL_OBR_ZAGLAVLJE_UGOVORA.DATUM_OBRACUNAColumn] = value; }
            }

            public global::System.DateTime DATUM_ISPLATE {
                get { return Value<global::System.DateTime>(this, this.tablePL_OBR_ZAGLAVLJE_UGOVORA.DATUM_ISPLATEColumn); }
                set { this[this.tablePL_OBR_ZAGLAVLJE_UGOVORA.DATUM_ISPLATEColumn] = value; }
            }
        }

        public partial class PL_RADNICIDataTable : global::System.Data.TypedTableBase<PL_RADNICIRow> {
            /// <summary>
            /// One field per worker column, 111 in all. SIFRA_RADNIKA is the first one bound by
            /// InitVars and DNEVNI_ODMOR_DO the last.
            /// </summary>
            private global::System.Data.DataColumn columnSIFRA_RADNIKA;
            private global::System.Data.DataColumn columnPREZIME;
            private global::System.Data.DataColumn columnIME;
            private global::System.Data.DataColumn columnADRESA;
            private global::System.Data.DataColumn columnTELEFON;
            private global::System.Data.DataColumn columnSPOL;
            private global::System.Data.DataColumn columnIME_OCA;
            private global::System.Data.DataColumn columnJMBG;
            private global::System.Data.DataColumn columnDATUM_RODENJA;
            private global::System.Data.DataColumn columnDATUM_ZAPOSLENJA;
            private global::System.Data.DataColumn columnOJ;
            private global::System.Data.DataColumn columnSIFRA_STATUSA;
            private global::System.Data.DataColumn columnSTRUCNA_SPREMA;
            private global::System.Data.DataColumn columnPOTREBNA_SPREMA;
            private global::System.Data.DataColumn columnKVALIFIKACIJA;
            private global::System.Data.DataColumn columnSIFRA_BANKE;
            private global::System.Data.DataColumn columnTIP_ISPLATE;
            private global::System.Data.DataColumn columnBROJ_RACUNA;
            private global::System.Data.DataColumn columnSTAZ_GODINE;
            private global::System.Data.DataColumn columnSTAZ_MJESECI;
            private global::System.Data.DataColumn columnSTAZ_DANI;
            private global::System.Data.DataColumn columnOLAKSICE;
            private global::System.Data.DataColumn columnDNEVNI_SATI_RADA;
            private global::System.Data.DataColumn columnBRUTTO_PLACA;
            private global::System.Data.DataColumn columnNETTO_PLACA;
            private global::System.Data.DataColumn columnKOEF_RADNOG_MJESTA;
            private global::System.Data.DataColumn columnBODOVI;
            private global::System.Data.DataColumn columnBODOVI_II;
            private global::System.Data.DataColumn columnKOEF_CEKANJE;
            private global::System.Data.DataColumn columnKOEF_PRIPRAVNIK;
            private global::System.Data.DataColumn columnMJESTO_TROSKA;
            private global::System.Data.DataColumn columnSIFRA_VRSTE_RADA;
            private global::System.Data.DataColumn columnSIFRA_MJESTA_RADA;
            private global::System.Data.DataColumn columnSIFRA_MJESTA_STANOVANJA;
            private global::System.Data.DataColumn columnRADNA_KNJIZICA;
            private global::System.Data.DataColumn columnAKTIVAN;
            private global::System.Data.DataColumn columnDATUM_ODLASKA;
            private global::System.Data.DataColumn columnOSNOVA_OBRACUNA;
            private global::System.Data.DataColumn columnCLAN_OMF;
            private global::System.Data.DataColumn columnRADNO_MJESTO;
            private global::System.Data.DataColumn columnOPIS_RADNOG_MJESTA;
            private global::System.Data.DataColumn columnDODATAK;
            private global::System.Data.DataColumn columnPOSTO_MINULI_RAD;
            private global::System.Data.DataColumn columnSIFRA_RADNE_GRUPE;
            private global::System.Data.DataColumn columnKOEF_UVJETI_RADA;
            private global::System.Data.DataColumn columnKOEF_ZDRAVSTVO;
            private global::System.Data.DataColumn columnMATICNA_KNJIGA;
            private global::System.Data.DataColumn columnOSOBNI_BROJ_MIROVINSKO;
            private global::System.Data.DataColumn columnSTRUCNO_OBRAZOVANJE;
            private global::System.Data.DataColumn columnINVALIDSKA_MIROVINA;
            private global::System.Data.DataColumn columnINVALID;
            private global::System.Data.DataColumn columnRAZLOG_PREKIDA;
            private global::System.Data.DataColumn columnBODOVI_UKUPNO;
            private global::System.Data.DataColumn columnRANIJE_PREZIME;
            private global::System.Data.DataColumn columnIME_RODITELJA;
            private global::System.Data.DataColumn columnOPCINA_STANOVANJA;
            private global::System.Data.DataColumn columnBROJ_OSOBE_HZZO;
            private global::System.Data.DataColumn columnMJESTO_RODJENJA;
            private global::System.Data.DataColumn columnBROJ_OSOBNE;
            private global::System.Data.DataColumn columnOSOBNU_IZDAO;
            private global::System.Data.DataColumn columnRADNU_KNJIZICU_IZDAO;
            private global::System.Data.DataColumn columnBODOVI_UKUPNI;
            private global::System.Data.DataColumn columnNACIONALNOST;
            private global::System.Data.DataColumn columnDRZAVLJANSTVO;
            private global::System.Data.DataColumn columnDVOJNO_DRZAVLJANSTVO;
            private global::System.Data.DataColumn columnPREBIVALISTE;
            private global::System.Data.DataColumn columnKONTAKT_TELEFON;
            private global::System.Data.DataColumn columnVISINA;
            private global::System.Data.DataColumn columnTEZINA;
            private global::System.Data.DataColumn columnBROJ_OBUCE;
            private global::System.Data.DataColumn columnKONFEKCIJSKI_BROJ;
            private global::System.Data.DataColumn columnPUTOVNICA;
            private global::System.Data.DataColumn columnKRVNA_GRUPA;
            private global::System.Data.DataColumn columnZADNJA_SKOLA;
            private global::System.Data.DataColumn columnSKOLOVANJE_U_TIJEKU;
            private global::System.Data.DataColumn columnSTRANI_JEZICI;
            private global::System.Data.DataColumn columnTECAJEVI_SEMINARI;
            private global::System.Data.DataColumn columnOSTALA_ZNANJA;
            private global::System.Data.DataColumn columnRAD_NA_RACUNALU;
            private global::System.Data.DataColumn columnVOZACKA_KATEGORIJA;
            private global::System.Data.DataColumn columnOGRANICENJE_VOZACKE;
            private global::System.Data.DataColumn columnVLASNIK_NEKRETNINE;
            private global::System.Data.DataColumn columnKVADRATURA_NEKRETNINE;
            private global::System.Data.DataColumn columnVRIJEDNOST_NEKRETNINE;
            private global::System.Data.DataColumn columnPRIHOD_DOMACINSTVA;
            private global::System.Data.DataColumn columnVLASNIK_VOZILA;
            private global::System.Data.DataColumn columnBOLEST;
            private global::System.Data.DataColumn columnINVALID_OPIS;
            private global::System.Data.DataColumn columnVID;
            private global::System.Data.DataColumn columnALKOHOL;
            private global::System.Data.DataColumn columnCIGARETE_DROGE;
            private global::System.Data.DataColumn columnOVISNOSTI;
            private global::System.Data.DataColumn columnZIVOTNO_OSIGURANJE;
            private global::System.Data.DataColumn columnKAZNJAVANJE;
            private global::System.Data.DataColumn columnKAZNJAVANJE_SADA;
            private global::System.Data.DataColumn columnVOJNI_ROK;
            private global::System.Data.DataColumn columnDOMOVINSKI_RAT;
            private global::System.Data.DataColumn columnNASTRADAO_U_RATU;
            private global::System.Data.DataColumn columnPREPORUKA;
            private global::System.Data.DataColumn columnBILJESKA_POSLODAVCA;
            private global::System.Data.DataColumn columnSLIKA;
            private global::System.Data.DataColumn columnOIB;
            private global::System.Data.DataColumn columnPRETOVAR;
            private global::System.Data.DataColumn columnID_KOEF_STIMULACIJE;
            private global::System.Data.DataColumn columnJOPPDoznRV;
            private global::System.Data.DataColumn columnSTARI_RACUN;
            private global::System.Data.DataColumn columnOTPREMNINA_OD_GODINE;
            private global::System.Data.DataColumn columnGODINE_ZA_OTPR;
            private global::System.Data.DataColumn columnBRUTO_PROSJEK_ZA_OTPR;
            private global::System.Data.DataColumn columnDNEVNI_ODMOR_OD;
            private global::System.Data.DataColumn columnDNEVNI_ODMOR_DO;

            /// <summary>
            /// Like the other typed tables, names the table first and then runs InitClass between
            /// BeginInit and EndInit.
            /// </summary>
            public PL_RADNICIDataTable() {
                this.TableName = "PL_RADNICI";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies the name, Namespace, Prefix and MinimumCapacity only, so all 111 column
            /// fields stay null until InitVars binds them.
            /// </summary>
            internal PL_RADNICIDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// These properties expose the columns from BRUTTO_PLACA to BROJ_OBUCE. Each one
            /// returns the field as last stored, which is null until that column is bound.
            /// </summary>
            public global::System.Data.DataColumn BRUTTO_PLACAColumn { get { return this.columnBRUTTO_PLACA; } }
            public global::System.Data.DataColumn NETTO_PLACAColumn { get { return this.columnNETTO_PLACA; } }
            public global::System.Data.DataColumn KOEF_RADNOG_MJESTAColumn { get { return this.columnKOEF_RADNOG_MJESTA; } }
            public global::System.Data.DataColumn BODOVIColumn { get { return this.columnBODOVI; } }
            public global::System.Data.DataColumn BODOVI_IIColumn { get { return this.columnBODOVI_II; } }
            public global::System.Data.DataColumn KOEF_CEKANJEColumn { get { return this.columnKOEF_CEKANJE; } }
            public global::System.Data.DataColumn KOEF_PRIPRAVNIKColumn { get { return this.columnKOEF_PRIPRAVNIK; } }
            public global::System.Data.DataColumn MJESTO_TROSKAColumn { get { return this.columnMJESTO_TROSKA; } }
            public global::System.Data.DataColumn SIFRA_VRSTE_RADAColumn { get { return this.columnSIFRA_VRSTE_RADA; } }
            public global::System.Data.DataColumn SIFRA_MJESTA_RADAColumn { get { return this.columnSIFRA_MJESTA_RADA; } }
            public global::System.Data.DataColumn SIFRA_MJESTA_STANOVANJAColumn { get { return this.columnSIFRA_MJESTA_STANOVANJA; } }
            public global::System.Data.DataColumn RADNA_KNJIZICAColumn { get { return this.columnRADNA_KNJIZICA; } }
            public global::System.Data.DataColumn AKTIVANColumn { get { return this.columnAKTIVAN; } }
            public global::System.Data.DataColumn DATUM_ODLASKAColumn { get { return this.columnDATUM_ODLASKA; } }
            public global::System.Data.DataColumn OSNOVA_OBRACUNAColumn { get { return this.columnOSNOVA_OBRACUNA; } }
            public global::System.Data.DataColumn CLAN_OMFColumn { get { return this.columnCLAN_OMF; } }
            public global::System.Data.DataColumn RADNO_MJESTOColumn { get { return this.columnRADNO_MJESTO; } }
            public global::System.Data.DataColumn OPIS_RADNOG_MJESTAColumn { get { return this.columnOPIS_RADNOG_MJESTA; } }
            public global::System.Data.DataColumn DODATAKColumn { get { return this.columnDODATAK; } }
            public global::System.Data.DataColumn POSTO_MINULI_RADColumn { get { return this.columnPOSTO_MINULI_RAD; } }
            public global::System.Data.DataColumn SIFRA_RADNE_GRUPEColumn { get { return this.columnSIFRA_RADNE_GRUPE; } }
            public global::System.Data.DataColumn KOEF_UVJETI_RADAColumn { get { return this.columnKOEF_UVJETI_RADA; } }
            public global::System.Data.DataColumn KOEF_ZDRAVSTVOColumn { get { return this.columnKOEF_ZDRAVSTVO; } }
            public global::System.Data.DataColumn MATICNA_KNJIGAColumn { get { return this.columnMATICNA_KNJIGA; } }
            public global::System.Data.DataColumn OSOBNI_BROJ_MIROVINSKOColumn { get { return this.columnOSOBNI_BROJ_MIROVINSKO; } }
            public global::System.Data.DataColumn STRUCNO_OBRAZOVANJEColumn { get { return this.columnSTRUCNO_OBRAZOVANJE; } }
            public global::System.Data.DataColumn INVALIDSKA_MIROVINAColumn { get { return this.columnINVALIDSKA_MIROVINA; } }
            public global::System.Data.DataColumn INVALIDColumn { get { return this.columnINVALID; } }
            public global::System.Data.DataColumn RAZLOG_PREKIDAColumn { get { return this.columnRAZLOG_PREKIDA; } }
            public global::System.Data.DataColumn BODOVI_UKUPNOColumn { get { return this.columnBODOVI_UKUPNO; } }
            public global::System.Data.DataColumn RANIJE_PREZIMEColumn { get { return this.columnRANIJE_PREZIME; } }
            public global::System.Data.DataColumn IME_RODITELJAColumn { get { return this.columnIME_RODITELJA; } }
            public global::System.Data.DataColumn OPCINA_STANOVANJAColumn { get { return this.columnOPCINA_STANOVANJA; } }
            public global::System.Data.DataColumn BROJ_OSOBE_HZZOColumn { get { return this.columnBROJ_OSOBE_HZZO; } }
            public global::System.Data.DataColumn MJESTO_RODJENJAColumn { get { return this.columnMJESTO_RODJENJA; } }
            public global::System.Data.DataColumn BROJ_OSOBNEColumn { get { return this.columnBROJ_OSOBNE; } }
            public global::System.Data.DataColumn OSOBNU_IZDAOColumn { get { return this.columnOSOBNU_IZDAO; } }
            public global::System.Data.DataColumn RADNU_KNJIZICU_IZDAOColumn { get { return this.columnRADNU_KNJIZICU_IZDAO; } }
            public global::System.Data.DataColumn BODOVI_UKUPNIColumn { get { return this.columnBODOVI_UKUPNI; } }
            public global::System.Data.DataColumn NACIONALNOSTColumn { get { return this.columnNACIONALNOST; } }
            public global::System.Data.DataColumn DRZAVLJANSTVOColumn { get { return this.columnDRZAVLJANSTVO; } }
            public global::System.Data.DataColumn DVOJNO_DRZAVLJANSTVOColumn { get { return this.columnDVOJNO_DRZAVLJANSTVO; } }
            public global::System.Data.DataColumn PREBIVALISTEColumn { get { return this.columnPREBIVALISTE; } }
            public global::System.Data.DataColumn KONTAKT_TELEFONColumn { get { return this.columnKONTAKT_TELEFON; } }
            public global::System.Data.DataColumn VISINAColumn { get { return this.columnVISINA; } }
            public global::System.Data.DataColumn TEZINAColumn { get { return this.columnTEZINA; } }
            public global::System.Data.DataColumn BROJ_OBUCEColumn { get { return this.columnBROJ_OBUCE; } }

            /// <summary>
            /// Binds all 111 fields by exact column name, including the mixed-case JOPPDoznRV. Any
            /// name not found leaves its field null without raising an error.
            /// </summary>
            internal void InitVars() {
                this.columnSIFRA_RADNIKA = base.Columns["SIFRA_RADNIKA"];
                this.columnPREZIME = base.Columns["PREZIME"];
                this.columnIME = base.Columns["IME"];
                this.columnADRESA = base.Columns["ADRESA"];
                this.columnTELEFON = base.Columns["TELEFON"];
                this.columnSPOL = base.Columns["SPOL"];
                this.columnIME_OCA = base.Columns["IME_OCA"];
                this.columnJMBG = base.Columns["JMBG"];
                this.columnDATUM_RODENJA = base.Columns["DATUM_RODENJA"];
                this.columnDATUM_ZAPOSLENJA = base.Columns["DATUM_ZAPOSLENJA"];
                this.columnOJ = base.Columns["OJ"];
                this.columnSIFRA_STATUSA = base.Columns["SIFRA_STATUSA"];
                this.columnSTRUCNA_SPREMA = base.Columns["STRUCNA_SPREMA"];
                this.columnPOTREBNA_SPREMA = base.Columns["POTREBNA_SPREMA"];
                this.columnKVALIFIKACIJA = base.Columns["KVALIFIKACIJA"];
                this.columnSIFRA_BANKE = base.Columns["SIFRA_BANKE"];
                this.columnTIP_ISPLATE = base.Columns["TIP_ISPLATE"];
                this.columnBROJ_RACUNA = base.Columns["BROJ_RACUNA"];
                this.columnSTAZ_GODINE = base.Columns["STAZ_GODINE"];
                this.columnSTAZ_MJESECI = base.Columns["STAZ_MJESECI"];
                this.columnSTAZ_DANI = base.Columns["STAZ_DANI"];
                this.columnOLAKSICE = base.Columns["OLAKSICE"];
                this.columnDNEVNI_SATI_RADA = base.Columns["DNEVNI_SATI_RADA"];
                this.columnBRUTTO_PLACA = base.Columns["BRUTTO_PLACA"];
                this.columnNETTO_PLACA = base.Columns["NETTO_PLACA"];
                this.columnKOEF_RADNOG_MJESTA = base.Columns["KOEF_RADNOG_MJESTA"];
                this.columnBODOVI = base.Columns["BODOVI"];
                this.columnBODOVI_II = base.Columns["BODOVI_II"];
                this.columnKOEF_CEKANJE = base.Columns["KOEF_CEKANJE"];
                this.columnKOEF_PRIPRAVNIK = base.Columns["KOEF_PRIPRAVNIK"];
                this.columnMJESTO_TROSKA = base.Columns["MJESTO_TROSKA"];
                this.columnSIFRA_VRSTE_RADA = base.Columns["SIFRA_VRSTE_RADA"];
                this.columnSIFRA_MJESTA_RADA = base.Columns["SIFRA_MJESTA_RADA"];
                this.columnSIFRA_MJESTA_STANOVANJA = base.Columns["SIFRA_MJESTA_STANOVANJA"];
                this.columnRADNA_KNJIZICA = base.Columns["RADNA_KNJIZICA"];
                this.columnAKTIVAN = base.Columns["AKTIVAN"];
                this.columnDATUM_ODLASKA = base.Columns["DATUM_ODLASKA"];
                this.columnOSNOVA_OBRACUNA = base.Columns["OSNOVA_OBRACUNA"];
                this.columnCLAN_OMF = base.Columns["CLAN_OMF"];
                this.columnRADNO_MJESTO = base.Columns["RADNO_MJESTO"];
                this.columnOPIS_RADNOG_MJESTA = base.Columns["OPIS_RADNOG_MJESTA"];
                this.columnDODATAK = base.Columns["DODATAK"];
                this.columnPOSTO_MINULI_RAD = base.Columns["POSTO_MINULI_RAD"];
                this.columnSIFRA_RADNE_GRUPE = base.Columns["SIFRA_RADNE_GRUPE"];
                this.columnKOEF_UVJETI_RADA = base.Columns["KOEF_UVJETI_RADA"];
                this.columnKOEF_ZDRAVSTVO = base.Columns["KOEF_ZDRAVSTVO"];
                this.columnMATICNA_KNJIGA = base.Columns["MATICNA_KNJIGA"];
                this.columnOSOBNI_BROJ_MIROVINSKO = base.Columns["OSOBNI_BROJ_MIROVINSKO"];
                this.columnSTRUCNO_OBRAZOVANJE = base.Columns["STRUCNO_OBRAZOVANJE"];
                this.columnINVALIDSKA_MIROVINA = base.Columns["INVALIDSKA_MIROVINA"];
                this.columnINVALID = base.Columns["INVALID"];
                this.columnRAZLOG_PREKIDA = base.Columns["RAZLOG_PREKIDA"];
                this.columnBODOVI_UKUPNO = base.Columns["BODOVI_UKUPNO"];
                this.columnRANIJE_PREZIME = base.Columns["RANIJE_PREZIME"];
                this.columnIME_RODITELJA = base.Columns["IME_RODITELJA"];
                this.columnOPCINA_STANOVANJA = base.Columns["OPCINA_STANOVANJA"];
                this.columnBROJ_OSOBE_HZZO = base.Columns["BROJ_OSOBE_HZZO"];
                this.columnMJESTO_RODJENJA = base.Columns["MJESTO_RODJENJA"];
                this.columnBROJ_OSOBNE = base.Columns["BROJ_OSOBNE"];
                this.columnOSOBNU_IZDAO = base.Columns["OSOBNU_IZDAO"];
                this.columnRADNU_KNJIZICU_IZDAO = base.Columns["RADNU_KNJIZICU_IZDAO"];
                this.columnBODOVI_UKUPNI = base.Columns["BODOVI_UKUPNI"];
                this.columnNACIONALNOST = base.Columns["NACIONALNOST"];
                this.columnDRZAVLJANSTVO = base.Columns["DRZAVLJANSTVO"];
                this.columnDVOJNO_DRZAVLJANSTVO = base.Columns["DVOJNO_DRZAVLJANSTVO"];
                this.columnPREBIVALISTE = base.Columns["PREBIVALISTE"];
                this.columnKONTAKT_TELEFON = base.Columns["KONTAKT_TELEFON"];
                this.columnVISINA = base.Columns["VISINA"];
                this.columnTEZINA = base.Columns["TEZINA"];
                this.columnBROJ_OBUCE = base.Columns["BROJ_OBUCE"];
                this.columnKONFEKCIJSKI_BROJ = base.Columns["KONFEKCIJSKI_BROJ"];
                this.columnPUTOVNICA = base.Columns["PUTOVNICA"];
                this.columnKRVNA_GRUPA = base.Columns["KRVNA_GRUPA"];
                this.columnZADNJA_SKOLA = base.Columns["ZADNJA_SKOLA"];
                this.columnSKOLOVANJE_U_TIJEKU = base.Columns["SKOLOVANJE_U_TIJEKU"];
                this.columnSTRANI_JEZICI = base.Columns["STRANI_JEZICI"];
                this.columnTECAJEVI_SEMINARI = base.Columns["TECAJEVI_SEMINARI"];
                this.columnOSTALA_ZNANJA = base.Columns["OSTALA_ZNANJA"];
                this.columnRAD_NA_RACUNALU = base.Columns["RAD_NA_RACUNALU"];
                this.columnVOZACKA_KATEGORIJA = base.Columns["VOZACKA_KATEGORIJA"];
                this.columnOGRANICENJE_VOZACKE = base.Columns["OGRANICENJE_VOZACKE"];
                this.columnVLASNIK_NEKRETNINE = base.Columns["VLASNIK_NEKRETNINE"];
                this.columnKVADRATURA_NEKRETNINE = base.Columns["KVADRATURA_NEKRETNINE"];
                this.columnVRIJEDNOST_NEKRETNINE = base.Columns["VRIJEDNOST_NEKRETNINE"];
                this.columnPRIHOD_DOMACINSTVA = base.Columns["PRIHOD_DOMACINSTVA"];
                this.columnVLASNIK_VOZILA = base.Columns["VLASNIK_VOZILA"];
                this.columnBOLEST = base.Columns["BOLEST"];
                this.columnINVALID_OPIS = base.Columns["INVALID_OPIS"];
                this.columnVID = base.Columns["VID"];
                this.columnALKOHOL = base.Columns["ALKOHOL"];
                this.columnCIGARETE_DROGE = base.Columns["CIGARETE_DROGE"];
                this.columnOVISNOSTI = base.Columns["OVISNOSTI"];
                this.columnZIVOTNO_OSIGURANJE = base.Columns["ZIVOTNO_OSIGURANJE"];
                this.columnKAZNJAVANJE = base.Columns["KAZNJAVANJE"];
                this.columnKAZNJAVANJE_SADA = base.Columns["KAZNJAVANJE_SADA"];
                this.columnVOJNI_ROK = base.Columns["VOJNI_ROK"];
                this.columnDOMOVINSKI_RAT = base.Columns["DOMOVINSKI_RAT"];
                this.columnNASTRADAO_U_RATU = base.Columns["NASTRADAO_U_RATU"];
                this.columnPREPORUKA = base.Columns["PREPORUKA"];
                this.columnBILJESKA_POSLODAVCA = base.Columns["BILJESKA_POSLODAVCA"];
                this.columnSLIKA = base.Columns["SLIKA"];
                this.columnOIB = base.Columns["OIB"];
                this.columnPRETOVAR = base.Columns["PRETOVAR"];
                this.columnID_KOEF_STIMULACIJE = base.Columns["ID_KOEF_STIMULACIJE"];
                this.columnJOPPDoznRV = base.Columns["JOPPDoznRV"];
                this.columnSTARI_RACUN = base.Columns["STARI_RACUN"];
                this.columnOTPREMNINA_OD_GODINE = base.Columns["OTPREMNINA_OD_GODINE"];
                this.columnGODINE_ZA_OTPR = base.Columns["GODINE_ZA_OTPR"];
                this.columnBRUTO_PROSJEK_ZA_OTPR = base.Columns["BRUTO_PROSJEK_ZA_OTPR"];
                this.columnDNEVNI_ODMOR_OD = base.Columns["DNEVNI_ODMOR_OD"];
                this.columnDNEVNI_ODMOR_DO = base.Columns["DNEVNI_ODMOR_DO"];
            }

        }

        public partial class PL_RADNICIRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed reference to the owning worker table, cast once so that column access does not
            /// repeat the cast.
            /// </summary>
            private PL_RADNICIDataTable tablePL_RADNICI;

            /// <summary>
            /// The base constructor sets Table from the builder; the cast requires that table to be
            /// a PL_RADNICIDataTable.
            /// </summary>
            internal PL_RADNICIRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablePL_RADNICI = ((PL_RADNICIDataTable)(this.Table));
            }
        }
    }
}
