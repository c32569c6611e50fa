/*
 * Defines the VIRMANI and VIRMANIGrupe typed tables with their row classes inside the partial
 * PrinoMexDataSet. VIRMANI holds an int RBR, a decimal IZNOS and two DateTime columns. It also
 * holds string columns for the NALOGODAVAC, PRIMAOC, MODEL, POZIV_NA_BROJ and SVRHA_DOZNAKE
 * fields, an int GrupaID, and two computed strings that join the PRIMAOC and SVRHA_DOZNAKE lines.
 * VIRMANIGrupe stores a GrupaID, NazivGrupe, a boolean BtchBookg that defaults to false, and two
 * strings, plus a computed column that renders the flag as 'DA' or 'NE'. Neither table declares a
 * key or a unique constraint. Rows are read and written through typed properties that go through
 * the public column handles.
 */
namespace PrinoMex {

    public partial class PrinoMexDataSet {
        public partial class VIRMANIDataTable : global::System.Data.TypedTableBase<VIRMANIRow> {
            /// <summary>
            /// One field per column, 29 in all: 27 stored values plus PrimateljExp and ZaExp, which
            /// are expression columns computed from other columns.
            /// </summary>
            private global::System.Data.DataColumn columnAPLIKACIJA;
            private global::System.Data.DataColumn columnRBR;
            private global::System.Data.DataColumn columnIZNOS;
            private global::System.Data.DataColumn columnDATUM_VAL;
            private global::System.Data.DataColumn columnDATUM_POD;
            private global::System.Data.DataColumn columnNALOGODAVAC_1_RED;
            private global::System.Data.DataColumn columnNALOGODAVAC_2_RED;
            private global::System.Data.DataColumn columnBROJ_RACUNA_NALOGODAVCA;
            private global::System.Data.DataColumn columnMODEL_ODB;
            private global::System.Data.DataColumn columnPOZ_NA_BR_ODOB;
            private global::System.Data.DataColumn columnPRIMAOC_1_RED;
            private global::System.Data.DataColumn columnPRIMAOC_2_RED;
            private global::System.Data.DataColumn columnPRIMAOC_3_RED;
            private global::System.Data.DataColumn columnBROJ_RACUNA_PRIMAOCA;
            private global::System.Data.DataColumn columnMODEL;
            private global::System.Data.DataColumn columnPOZIV_NA_BROJ;
            private global::System.Data.DataColumn columnSVRHA_DOZNAKE_1_RED;
            private global::System.Data.DataColumn columnSVRHA_DOZNAKE_2_RED;
            private global::System.Data.DataColumn columnSVRHA_DOZNAKE_3_RED;
            private global::System.Data.DataColumn columnSIFRA_NT;
            private global::System.Data.DataColumn columnVrstaOsobnogPrimanja;
            private global::System.Data.DataColumn columnVrstaPlacanja;
            private global::System.Data.DataColumn columnAdresa;
            private global::System.Data.DataColumn columnPostanskiBroj;
            private global::System.Data.DataColumn columnGrad;
            private global::System.Data.DataColumn columnOznakaDrzave;
            private global::System.Data.DataColumn columnGrupaID;
            private global::System.Data.DataColumn columnPrimateljExp;
            private global::System.Data.DataColumn columnZaExp;

            /// <summary>
            /// InitClass adds no key or unique constraint, so VIRMANI accepts any number of
            /// identical rows.
            /// </summary>
            public VIRMANIDataTable() {
                this.TableName = "VIRMANI";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Leaves Columns empty; InitVars later fills the fields from whatever columns the
            /// table then holds.
            /// </summary>
            internal VIRMANIDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// DATUM_POD, PrimateljExp and ZaExp have fields but no public handle here; outside
            /// code can still reach them by name through Columns.
            /// </summary>
            public global::System.Data.DataColumn APLIKACIJAColumn { get { return this.columnAPLIKACIJA; } }
            public global::System.Data.DataColumn RBRColumn { get { return this.columnRBR; } }
            public global::System.Data.DataColumn IZNOSColumn { get { return this.columnIZNOS; } }
            public global::System.Data.DataColumn DATUM_VALColumn { get { return this.columnDATUM_VAL; } }
            public global::System.Data.DataColumn NALOGODAVAC_1_REDColumn { get { return this.columnNALOGODAVAC_1_RED; } }
            public global::System.Data.DataColumn NALOGODAVAC_2_REDColumn { get { return this.columnNALOGODAVAC_2_RED; } }
            public global::System.Data.DataColumn BROJ_RACUNA_NALOGODAVCAColumn { get { return this.columnBROJ_RACUNA_NALOGODAVCA; } }
            public global::System.Data.DataColumn MODEL_ODBColumn { get { return this.columnMODEL_ODB; } }
            public global::System.Data.DataColumn POZ_NA_BR_ODOBColumn { get { return this.columnPOZ_NA_BR_ODOB; } }
            public global::System.Data.DataColumn PRIMAOC_1_REDColumn { get { return this.columnPRIMAOC_1_RED; } }
            public global::System.Data.DataColumn PRIMAOC_2_REDColumn { get { return this.columnPRIMAOC_2_RED; } }
            public global::System.Data.DataColumn PRIMAOC_3_REDColumn { get { return this.columnPRIMAOC_3_RED; } }
            public global::System.Data.DataColumn BROJ_RACUNA_PRIMAOCAColumn { get { return this.columnBROJ_RACUNA_PRIMAOCA; } }
            public global::System.Data.DataColumn MODELColumn { get { return this.columnMODEL; } }
            public global::System.Data.DataColumn POZIV_NA_BROJColumn { get { return this.columnPOZIV_NA_BROJ; } }
            public global::System.Data.DataColumn SVRHA_DOZNAKE_1_REDColumn { get { return this.columnSVRHA_DOZNAKE_1_RED; } }
            public global::System.Data.DataColumn SVRHA_DOZNAKE_2_REDColumn { get { return this.columnSVRHA_DOZNAKE_2_RED; } }
            public global::System.Data.DataColumn SVRHA_DOZNAKE_3_REDColumn { get { return this.columnSVRHA_DOZNAKE_3_RED; } }
            public global::System.Data.DataColumn SIFRA_NTColumn { get { return this.columnSIFRA_NT; } }
            public global::System.Data.DataColumn VrstaOsobnogPrimanjaColumn { get { return this.columnVrstaOsobnogPrimanja; } }
            public global::System.Data.DataColumn VrstaPlacanjaColumn { get { return this.columnVrstaPlacanja; } }
            public global::System.Data.DataColumn AdresaColumn { get { return this.columnAdresa; } }
            public global::System.Data.DataColumn PostanskiBrojColumn { get { return this.columnPostanskiBroj; } }
            public global::System.Data.DataColumn GradColumn { get { return this.columnGrad; } }
            public global::System.Data.DataColumn OznakaDrzaveColumn { get { return this.columnOznakaDrzave; } }
            public global::System.Data.DataColumn GrupaIDColumn { get { return this.columnGrupaID; } }

            /// <summary>
            /// Counts every entry in Rows, including deleted rows not yet accepted.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The cast matches rows made by this table, which come from NewRowFromBuilder; index
            /// must lie between 0 and Count - 1.
            /// </summary>
            public VIRMANIRow this[int index] { get { return ((VIRMANIRow)(this.Rows[index])); } }

            /// <summary>
            /// Rebinds all 29 fields by name, the two expression columns included; a name missing
            /// from Columns leaves its field null.
            /// </summary>
            internal void InitVars() {
                this.columnAPLIKACIJA = base.Columns["APLIKACIJA"];
                this.columnRBR = base.Columns["RBR"];
                this.columnIZNOS = base.Columns["IZNOS"];
                this.columnDATUM_VAL = base.Columns["DATUM_VAL"];
                this.columnDATUM_POD = base.Columns["DATUM_POD"];
                this.columnNALOGODAVAC_1_RED = base.Columns["NALOGODAVAC_1_RED"];
                this.columnNALOGODAVAC_2_RED = base.Columns["NALOGODAVAC_2_RED"];
                this.columnBROJ_RACUNA_NALOGODAVCA = base.Columns["BROJ_RACUNA_NALOGODAVCA"];
                this.columnMODEL_ODB = base.Columns["MODEL_ODB"];
                this.columnPOZ_NA_BR_ODOB = base.Columns["POZ_NA_BR_ODOB"];
                this.columnPRIMAOC_1_RED = base.Columns["PRIMAOC_1_RED"];
                this.columnPRIMAOC_2_RED = base.Columns["PRIMAOC_2_RED"];
                this.columnPRIMAOC_3_RED = base.Columns["PRIMAOC_3_RED"];
                this.columnBROJ_RACUNA_PRIMAOCA = base.Columns["BROJ_RACUNA_PRIMAOCA"];
                this.columnMODEL = base.Columns["MODEL"];
                this.columnPOZIV_NA_BROJ = base.Columns["POZIV_NA_BROJ"];
                this.columnSVRHA_DOZNAKE_1_RED = base.Columns["SVRHA_DOZNAKE_1_RED"];
                this.columnSVRHA_DOZNAKE_2_RED = base.Columns["SVRHA_DOZNAKE_2_RED"];
                this.columnSVRHA_DOZNAKE_3_RED = base.Columns["SVRHA_DOZNAKE_3_RED"];
                this.columnSIFRA_NT = base.Columns["SIFRA_NT"];
                this.columnVrstaOsobnogPrimanja = base.Columns["VrstaOsobnogPrimanja"];
                this.columnVrstaPlacanja = base.Columns["VrstaPlacanja"];
                this.columnAdresa = base.Columns["Adresa"];
                this.columnPostanskiBroj = base.Columns["PostanskiBroj"];
                this.columnGrad = base.Columns["Grad"];
                this.columnOznakaDrzave = base.Columns["OznakaDrzave"];
                this.columnGrupaID = base.Columns["GrupaID"];
                this.columnPrimateljExp = base.Columns["PrimateljExp"];
                this.columnZaExp = base.Columns["ZaExp"];
            }

            /// <summary>
            /// The order of Add calls sets the ordinals: APLIKACIJA is 0, RBR 1, IZNOS 2, and so on
            /// up to ZaExp at 28. No stored column sets AllowDBNull to false or has a default, so
            /// every one of them allows DBNull. The expression columns come last, after the columns
            /// they read, because an expression that names a column not yet in the table fails when
            /// it is added.
            /// </summary>
            private void InitClass() {
                base.Columns.Add(this.columnAPLIKACIJA = new global::System.Data.DataColumn("APLIKACIJA", typeof(string)));
                base.Columns.Add(this.columnRBR = new global::System.Data.DataColumn("RBR", typeof(int)));
                // A decimal column keeps exact decimal digits for amounts rather than binary
                // floating-point values.
                base.Columns.Add(this.columnIZNOS = new global::System.Data.DataColumn("IZNOS", typeof(decimal)));
                base.Columns.Add(this.columnDATUM_VAL = new global::System.Data.DataColumn("DATUM_VAL", typeof(global::System.DateTime)));
                base.Columns.Add(this.columnDATUM_POD = new global::System.Data.DataColumn("DATUM_POD", typeof(global::System.DateTime)));
                base.Columns.Add(this.columnNALOGODAVAC_1_RED = new global::System.Data.DataColumn("NALOGODAVAC_1_RED", typeof(string)));
                base.Columns.Add(this.columnNALOGODAVAC_2_RED = new global::System.Data.DataColumn("NALOGODAVAC_2_RED", typeof(string)));
                base.Columns.Add(this.columnBROJ_RACUNA_NALOGODAVCA = new global::System.Data.DataColumn("BROJ_RACUNA_NALOGODAVCA", typeof(string)));
                base.Columns.Add(this.columnMODEL_ODB = new global::System.Data.DataColumn("MODEL_ODB", typeof(string)));
                base.Columns.Add(this.columnPOZ_NA_BR_ODOB = new global::System.Data.DataColumn("POZ_NA_BR_ODOB", typeof(string)));
                base.Columns.Add(this.columnPRIMAOC_1_RED = new global::System.Data.DataColumn("PRIMAOC_1_RED", typeof(string)));
                base.Columns.Add(this.columnPRIMAOC_2_RED = new global::System.Data.DataColumn("PRIMAOC_2_RED", typeof(string)));
                base.Columns.Add(this.columnPRIMAOC_3_RED = new global::System.Data.DataColumn("PRIMAOC_3_RED", typeof(string)));
                base.Columns.Add(this.columnBROJ_RACUNA_PRIMAOCA = new global::System.Data.DataColumn("BROJ_RACUNA_PRIMAOCA", typeof(string)));
                base.Columns.Add(this.columnMODEL = new global::System.Data.DataColumn("MODEL", typeof(string)));
                base.Columns.Add(this.columnPOZIV_NA_BROJ = new global::System.Data.DataColumn("POZIV_NA_BROJ", typeof(string)));
                base.Columns.Add(this.columnSVRHA_DOZNAKE_1_RED = new global::System.Data.DataColumn("SVRHA_DOZNAKE_1_RED", typeof(string)));
                base.Columns.Add(this.columnSVRHA_DOZNAKE_2_RED = new global::System.Data.DataColumn("SVRHA_DOZNAKE_2_RED", typeof(string)));
                base.Columns.Add(this.columnSVRHA_DOZNAKE_3_RED = new global::System.Data.DataColumn("SVRHA_DOZNAKE_3_RED", typeof(string)));
                base.Columns.Add(this.columnSIFRA_NT = new global::System.Data.DataColumn("SIFRA_NT", typeof(string)));
                base.Columns.Add(this.columnVrstaOsobnogPrimanja = new global::System.Data.DataColumn("VrstaOsobnogPrimanja", typeof(string)));
                base.Columns.Add(this.columnVrstaPlacanja = new global::System.Data.DataColumn("VrstaPlacanja", typeof(string)));
                base.Columns.Add(this.columnAdresa = new global::System.Data.DataColumn("Adresa", typeof(string)));
                base.Columns.Add(this.columnPostanskiBroj = new global::System.Data.DataColumn("PostanskiBroj", typeof(string)));
                base.Columns.Add(this.columnGrad = new global::System.Data.DataColumn("Grad", typeof(string)));
                base.Columns.Add(this.columnOznakaDrzave = new global::System.Data.DataColumn("OznakaDrzave", typeof(string)));
                base.Columns.Add(this.columnGrupaID = new global::System.Data.DataColumn("GrupaID", typeof(int)));
                // Joins PRIMAOC_1_RED and PRIMAOC_2_RED with one space, after ISNULL turns each
                // null into an empty string. 'A' and 'B' give 'A B', 'A' and null give 'A ', and
                // two nulls give a single space. PRIMAOC_3_RED is not part of it. Being computed,
                // the column cannot be assigned directly and follows any change to its two
                // sources.
                base.Columns.Add(this.columnPrimateljExp = new global::System.Data.DataColumn("PrimateljExp", typeof(string), "ISNULL(PRIMAOC_1_RED, '') + ' ' + ISNULL(PRIMAOC_2_RED, '')"));
                // Same pattern for the three SVRHA_DOZNAKE lines, joined by two single spaces:
                // 'X', null, 'Z' gives 'X  Z' with two spaces, and three nulls give two spaces.
                base.Columns.Add(this.columnZaExp = new global::System.Data.DataColumn("ZaExp", typeof(string), "ISNULL(SVRHA_DOZNAKE_1_RED, '') + ' ' + ISNULL(SVRHA_DOZNAKE_2_RED, '') + ' ' + ISNULL(SVRHA_DOZNAKE_3_RED, '')"));
            }

            /// <summary>
            /// Every stored column of the detached row starts as DBNull, because no column here has
            /// a default; the row joins the table only through Rows.Add.
            /// </summary>
            public VIRMANIRow NewVIRMANIRow() {
                return ((VIRMANIRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VIRMANIRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(VIRMANIRow);
            }
        }

        public partial class VIRMANIRow : global::System.Data.DataRow {
            private VIRMANIDataTable tableVIRMANI;

            /// <summary>
            /// Throws InvalidCastException if the builder comes from a table that is not a
            /// VIRMANIDataTable.
            /// </summary>
            internal VIRMANIRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableVIRMANI = ((VIRMANIDataTable)(this.Table));
            }

            /// <summary>
            /// Each VIRMANIRow property reads through Value&lt;T&gt; and writes straight to the
            /// DataRow indexer with the cached handle, so an assignment to a row that is already in
            /// the table and unchanged moves it to the Modified state.
            /// </summary>
            public string APLIKACIJA {
                get { return Value<string>(this, this.tableVIRMANI.APLIKACIJAColumn); }
                set { this[this.tableVIRMANI.APLIKACIJAColumn] = value; }
            }

            /// <summary>
            /// There is no uniqueness rule, so two rows may share an RBR.
            /// </summary>
            public int RBR {
                get { return Value<int>(this, this.tableVIRMANI.RBRColumn); }
                set { this[this.tableVIRMANI.RBRColumn] = value; }
            }

            public decimal IZNOS {
                get { return Value<decimal>(this, this.tableVIRMANI.IZNOSColumn); }
                set { this[this.tableVIRMANI.IZNOSColumn] = value; }
            }

            /// <summary>
            /// DATUM_VAL may be DBNull; IsDATUM_VALNull reports that case, so a missing date can be
            /// told apart from a value read through Value&lt;DateTime&gt;.
            /// </summary>
            public global::System.DateTime DATUM_VAL {
                get { return Value<global::System.DateTime>(this, this.tableVIRMANI.DATUM_VALColumn); }
                set { this[this.tableVIRMANI.DATUM_VALColumn] = value; }
            }

            public string NALOGODAVAC_1_RED {
                get { return Value<string>(this, this.tableVIRMANI.NALOGODAVAC_1_REDColumn); }
                set { this[this.tableVIRMANI.NALOGODAVAC_1_REDColumn] = value; }
            }

            public string NALOGODAVAC_2_RED {
                get { return Value<string>(this, this.tableVIRMANI.NALOGODAVAC_2_REDColumn); }
                set { this[this.tableVIRMANI.NALOGODAVAC_2_REDColumn] = value; }
            }

            public string BROJ_RACUNA_NALOGODAVCA {
                get { return Value<string>(this, this.tableVIRMANI.BROJ_RACUNA_NALOGODAVCAColumn); }
                set { this[this.tableVIRMANI.BROJ_RACUNA_NALOGODAVCAColumn] = value; }
            }

            public string MODEL_ODB {
                get { return Value<string>(this, this.tableVIRMANI.MODEL_ODBColumn); }
                set { this[this.tableVIRMANI.MODEL_ODBColumn] = value; }
            }

            public string POZ_NA_BR_ODOB {
                get { return Value<string>(this, this.tableVIRMANI.POZ_NA_BR_ODOBColumn); }
                set { this[this.tableVIRMANI.POZ_NA_BR_ODOBColumn] = value; }
            }

            /// <summary>
            /// Assigning PRIMAOC_1_RED or PRIMAOC_2_RED also changes PrimateljExp, which is
            /// recomputed from them.
            /// </summary>
            public string PRIMAOC_1_RED {
                get { return Value<string>(this, this.tableVIRMANI.PRIMAOC_1_REDColumn); }
                set { this[this.tableVIRMANI.PRIMAOC_1_REDColumn] = value; }
            }

            public string PRIMAOC_2_RED {
                get { return Value<string>(this, this.tableVIRMANI.PRIMAOC_2_REDColumn); }
                set { this[this.tableVIRMANI.PRIMAOC_2_REDColumn] = value; }
            }

            public string PRIMAOC_3_RED {
                get { return Value<string>(this, this.tableVIRMANI.PRIMAOC_3_REDColumn); }
                set { this[this.tableVIRMANI.PRIMAOC_3_REDColumn] = value; }
            }

            public string BROJ_RACUNA_PRIMAOCA {
                get { return Value<string>(this, this.tableVIRMANI.BROJ_RACUNA_PRIMAOCAColumn); }
                set { this[this.tableVIRMANI.BROJ_RACUNA_PRIMAOCAColumn] = value; }
            }

            public string MODEL {
                get { return Value<string>(this, this.tableVIRMANI.MODELColumn); }
                set { this[this.tableVIRMANI.MODELColumn] = value; }
            }

            public string POZIV_NA_BROJ {
                get { return Value<string>(this, this.tableVIRMANI.POZIV_NA_BROJColumn); }
                set { this[this.tableVIRMANI.POZIV_NA_BROJColumn] = value; }
            }

            /// <summary>
            /// Each of the three SVRHA_DOZNAKE lines feeds ZaExp, so setting any of them changes
            /// that computed value.
            /// </summary>
            public string SVRHA_DOZNAKE_1_RED {
                get { return Value<string>(this, this.tableVIRMANI.SVRHA_DOZNAKE_1_REDColumn); }
                set { this[this.tableVIRMANI.SVRHA_DOZNAKE_1_REDColumn] = value; }
            }

            public string SVRHA_DOZNAKE_2_RED {
                get { return Value<string>(this, this.tableVIRMANI.SVRHA_DOZNAKE_2_REDColumn); }
                set { this[this.tableVIRMANI.SVRHA_DOZNAKE_2_REDColumn] = value; }
            }

            public string SVRHA_DOZNAKE_3_RED {
                get { return Value<string>(this, this.tableVIRMANI.SVRHA_DOZNAKE_3_REDColumn); }
                set { this[this.tableVIRMANI.SVRHA_DOZNAKE_3_REDColumn] = value; }
            }

            public string SIFRA_NT {
                get { return Value<string>(this, this.tableVIRMANI.SIFRA_NTColumn); }
                set { this[this.tableVIRMANI.SIFRA_NTColumn] = value; }
            }

            public string VrstaOsobnogPrimanja {
                get { return Value<string>(this, this.tableVIRMANI.VrstaOsobnogPrimanjaColumn); }
                set { this[this.tableVIRMANI.VrstaOsobnogPrimanjaColumn] = value; }
            }

            public string VrstaPlacanja {
                get { return Value<string>(this, this.tableVIRMANI.VrstaPlacanjaColumn); }
                set { this[this.tableVIRMANI.VrstaPlacanjaColumn] = value; }
            }

            public string Adresa {
                get { return Value<string>(this, this.tableVIRMANI.AdresaColumn); }
                set { this[this.tableVIRMANI.AdresaColumn] = value; }
            }

            public string PostanskiBroj {
                get { return Value<string>(this, this.tableVIRMANI.PostanskiBrojColumn); }
                set { this[this.tableVIRMANI.PostanskiBrojColumn] = value; }
            }

            public string Grad {
                get { return Value<string>(this, this.tableVIRMANI.GradColumn); }
                set { this[this.tableVIRMANI.GradColumn] = value; }
            }

            public string OznakaDrzave {
                get { return Value<string>(this, this.tableVIRMANI.OznakaDrzaveColumn); }
                set { this[this.tableVIRMANI.OznakaDrzaveColumn] = value; }
            }

            /// <summary>
            /// GrupaID allows DBNull; IsGrupaIDNull tells an unset value apart from one read
            /// through Value&lt;int&gt;.
            /// </summary>
            public int GrupaID {
                get { return Value<int>(this, this.tableVIRMANI.GrupaIDColumn); }
                set { this[this.tableVIRMANI.GrupaIDColumn] = value; }
            }

            /// <summary>
            /// APLIKACIJA, RBR, IZNOS, BROJ_RACUNA_PRIMAOCA, Adresa, PostanskiBroj, Grad and
            /// OznakaDrzave also allow DBNull but have no method like this one; IsNull with their
            /// column handle gives the same answer.
            /// </summary>
            public bool IsDATUM_VALNull() {
                return this.IsNull(this.tableVIRMANI.DATUM_VALColumn);
            }

            public bool IsNALOGODAVAC_1_REDNull() {
                return this.IsNull(this.tableVIRMANI.NALOGODAVAC_1_REDColumn);
            }

            public bool IsNALOGODAVAC_2_REDNull() {
                return this.IsNull(this.tableVIRMANI.NALOGODAVAC_2_REDColumn);
            }

            public bool IsBROJ_RACUNA_NALOGODAVCANull() {
                return this.IsNull(this.tableVIRMANI.BROJ_RACUNA_NALOGODAVCAColumn);
            }

            public bool IsMODEL_ODBNull() {
                return this.IsNull(this.tableVIRMANI.MODEL_ODBColumn);
            }

            public bool IsPOZ_NA_BR_ODOBNull() {
                return this.IsNull(this.tableVIRMANI.POZ_NA_BR_ODOBColumn);
            }

            public bool IsPRIMAOC_1_REDNull() {
                return this.IsNull(this.tableVIRMANI.PRIMAOC_1_REDColumn);
            }

            public bool IsPRIMAOC_2_REDNull() {
                return this.IsNull(this.tableVIRMANI.PRIMAOC_2_REDColumn);
            }

            public bool IsPRIMAOC_3_REDNull() {
                return this.IsNull(this.tableVIRMANI.PRIMAOC_3_REDColumn);
            }

            public bool IsMODELNull() {
                return this.IsNull(this.tableVIRMANI.MODELColumn);
            }

            public bool IsPOZIV_NA_BROJNull() {
                return this.IsNull(this.tableVIRMANI.POZIV_NA_BROJColumn);
            }

            public bool IsSVRHA_DOZNAKE_1_REDNull() {
                return this.IsNull(this.tableVIRMANI.SVRHA_DOZNAKE_1_REDColumn);
            }

            public bool IsSVRHA_DOZNAKE_2_REDNull() {
                return this.IsNull(this.tableVIRMANI.SVRHA_DOZNAKE_2_REDColumn);
            }

            public bool IsSVRHA_DOZNAKE_3_REDNull() {
                return this.IsNull(this.tableVIRMANI.SVRHA_DOZNAKE_3_REDColumn);
            }

            public bool IsSIFRA_NTNull() {
                return this.IsNull(this.tableVIRMANI.SIFRA_NTColumn);
            }

            public bool IsVrstaOsobnogPrimanjaNull() {
                return this.IsNull(this.tableVIRMANI.VrstaOsobnogPrimanjaColumn);
            }

            public bool IsVrstaPlacanjaNull() {
                return this.IsNull(this.tableVIRMANI.VrstaPlacanjaColumn);
            }

            public bool IsGrupaIDNull() {
                return this.IsNull(this.tableVIRMANI.GrupaIDColumn);
            }
        }

        public partial class VIRMANIGrupeDataTable : global::System.Data.TypedTableBase<VIRMANIGrupeRow> {
            /// <summary>
            /// Six fields; BtchBookgExp is computed from BtchBookg and has no public handle.
            /// </summary>
            private global::System.Data.DataColumn columnGrupaID;
            private global::System.Data.DataColumn columnNazivGrupe;
            private global::System.Data.DataColumn columnBtchBookg;
            private global::System.Data.DataColumn columnVrstaOsobPrimanja;
            private global::System.Data.DataColumn columnVrstaPlacanja;
            private global::System.Data.DataColumn columnBtchBookgExp;

            /// <summary>
            /// No key is declared, so several rows may carry the same GrupaID or NazivGrupe.
            /// </summary>
            public VIRMANIGrupeDataTable() {
                this.TableName = "VIRMANIGrupe";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal VIRMANIGrupeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn GrupaIDColumn { get { return this.columnGrupaID; } }
            public global::System.Data.DataColumn NazivGrupeColumn { get { return this.columnNazivGrupe; } }
            public global::System.Data.DataColumn BtchBookgColumn { get { return this.columnBtchBookg; } }
            public global::System.Data.DataColumn VrstaOsobPrimanjaColumn { get { return this.columnVrstaOsobPrimanja; } }
            public global::System.Data.DataColumn VrstaPlacanjaColumn { get { return this.columnVrstaPlacanja; } }

            public int Count { get { return this.Rows.Count; } }

            public VIRMANIGrupeRow this[int index] { get { return ((VIRMANIGrupeRow)(this.Rows[index])); } }

            /// <summary>
            /// Adds a row from NewVIRMANIGrupeRow to Rows; DataRowCollection.Add throws
            /// ArgumentException for a row that already belongs to a table.
            /// </summary>
            public void AddVIRMANIGrupeRow(VIRMANIGrupeRow row) {
                this.Rows.Add(row);
            }

            internal void InitVars() {
                this.columnGrupaID = base.Columns["GrupaID"];
                this.columnNazivGrupe = base.Columns["NazivGrupe"];
                this.columnBtchBookg = base.Columns["BtchBookg"];
                this.columnVrstaOsobPrimanja = base.Columns["VrstaOsobPrimanja"];
                this.columnVrstaPlacanja = base.Columns["VrstaPlacanja"];
                this.columnBtchBookgExp = base.Columns["BtchBookgExp"];
            }

            /// <summary>
            /// BtchBookg defaults to false, so a new row reads false and BtchBookgExp shows 'NE'
            /// until the flag is set to true, when IIF yields 'DA'. No other column has a default
            /// or a null rule.
            /// </summary>
            private void InitClass() {
                base.Columns.Add(this.columnGrupaID = new global::System.Data.DataColumn("GrupaID", typeof(int)));
                base.Columns.Add(this.columnNazivGrupe = new global::System.Data.DataColumn("NazivGrupe", typeof(string)));
                base.Columns.Add(this.columnBtchBookg = new global::System.Data.DataColumn("BtchBookg", typeof(bool)));
                base.Columns.Add(this.columnVrstaOsobPrimanja = new global::System.Data.DataColumn("VrstaOsobPrimanja", typeof(string)));
                base.Columns.Add(this.columnVrstaPlacanja = new global::System.Data.DataColumn("VrstaPlacanja", typeof(string)));
                // Added after BtchBookg, the column its IIF expression reads.
                base.Columns.Add(this.columnBtchBookgExp = new global::System.Data.DataColumn("BtchBookgExp", typeof(string), "IIF(BtchBookg, 'DA', 'NE')"));
                this.columnBtchBookg.DefaultValue = ((object)(false));
            }

            /// <summary>
            /// The new row has BtchBookg set to false and every other stored column set to DBNull,
            /// and it stays detached until AddVIRMANIGrupeRow or Rows.Add.
            /// </summary>
            public VIRMANIGrupeRow NewVIRMANIGrupeRow() {
                return ((VIRMANIGrupeRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VIRMANIGrupeRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(VIRMANIGrupeRow);
            }
        }

        public partial class VIRMANIGrupeRow : global::System.Data.DataRow {
            private VIRMANIGrupeDataTable tableVIRMANIGrupe;

            /// <summary>
            /// Throws InvalidCastException if the builder comes from a table that is not a
            /// VIRMANIGrupeDataTable.
            /// </summary>
            internal VIRMANIGrupeRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableVIRMANIGrupe = ((VIRMANIGrupeDataTable)(this.Table));
            }

            public int GrupaID {
                get { return Value<int>(this, this.tableVIRMANIGrupe.GrupaIDColumn); }
                set { this[this.tableVIRMANIGrupe.GrupaIDColumn] = value; }
            }

            public string NazivGrupe {
                get { return Value<string>(this, this.tableVIRMANIGrupe.NazivGrupeColumn); }
                set { this[this.tableVIRMANIGrupe.NazivGrupeColumn] = value; }
            }

            /// <summary>
            /// There is no IsBtchBookgNull; the false default means new rows start at false rather
            /// than DBNull.
            /// </summary>
            public bool BtchBookg {
                get { return Value<bool>(this, this.tableVIRMANIGrupe.BtchBookgColumn); }
                set { this[this.tableVIRMANIGrupe.BtchBookgColumn] = value; }
            }

            public string VrstaOsobPrimanja {
                get { return Value<string>(this, this.tableVIRMANIGrupe.VrstaOsobPrimanjaColumn); }
                set { this[this.tableVIRMANIGrupe.VrstaOsobPrimanjaColumn] = value; }
            }

            public string VrstaPlacanja {
                get { return Value<string>(this, this.tableVIRMANIGrupe.VrstaPlacanjaColumn); }
                set { this[this.tableVIRMANIGrupe.VrstaPlacanjaColumn] = value; }
            }

            /// <summary>
            /// VrstaOsobPrimanja and VrstaPlacanja may hold DBNull, and these checks let a caller
            /// tell that apart before reading through Value&lt;string&gt;.
            /// </summary>
            public bool IsVrstaOsobPrimanjaNull() {
                return this.IsNull(this.tableVIRMANIGrupe.VrstaOsobPrimanjaColumn);
            }

            public bool IsVrstaPlacanjaNull() {
                return this.IsNull(this.tableVIRMANIGrupe.VrstaPlacanjaColumn);
            }
        }
    }
}
