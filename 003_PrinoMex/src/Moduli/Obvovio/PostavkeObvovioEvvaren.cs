#pragma warning disable 1591

namespace PrinoMex.Moduli.Obvovio {

    /// <summary>
    /// Typed DataSet of the Obvovio import settings, written as XML to ObvovioEvvarenStatics.FolderPostavkePath:
    /// per invoice group a default account and a fallback partner (first row only), and per-OIB skip or special-account rows.
    /// </summary>
    public partial class PostavkeObvovioEvvaren : global::System.Data.DataSet {

        /// <summary>
        /// These fields are set once in the constructor and returned by the table properties;
        /// adding them to Tables is what lets the set's XML reading and writing cover all four
        /// tables.
        /// </summary>
        private UlazniRacuniDataTable tableUlazniRacuni;
        private IzlazniRacuniDataTable tableIzlazniRacuni;
        private NepozeljniOIBUlazniDataTable tableNepozeljniOIBUlazni;
        private NepozeljniOIBIzlazniDataTable tableNepozeljniOIBIzlazni;

        public PostavkeObvovioEvvaren() {
            // DataSetName becomes the root element of the written XML.
            this.DataSetName = "PostavkeObvovioEvvaren";
            // The table and column names given in the table constructors are the element names in
            // the XML, so renaming one means rows saved under the old name no longer load into
            // that table.
            base.Tables.Add(this.tableUlazniRacuni = new UlazniRacuniDataTable());
            base.Tables.Add(this.tableIzlazniRacuni = new IzlazniRacuniDataTable());
            base.Tables.Add(this.tableNepozeljniOIBUlazni = new NepozeljniOIBUlazniDataTable());
            base.Tables.Add(this.tableNepozeljniOIBIzlazni = new NepozeljniOIBIzlazniDataTable());
        }

        public UlazniRacuniDataTable UlazniRacuni => this.tableUlazniRacuni;
        public IzlazniRacuniDataTable IzlazniRacuni => this.tableIzlazniRacuni;
        public NepozeljniOIBUlazniDataTable NepozeljniOIBUlazni => this.tableNepozeljniOIBUlazni;
        public NepozeljniOIBIzlazniDataTable NepozeljniOIBIzlazni => this.tableNepozeljniOIBIzlazni;

        /// <summary>
        /// Indexing a row gives DBNull.Value for an empty cell, and casting that to string or bool
        /// throws InvalidCastException; the cast error is rethrown as StrongTypingException naming
        /// the column and table. Example: a new NepozeljniOIBUlazni row with only Oib set throws on
        /// reading PreskociPartnera or PosebniKonto.
        /// </summary>
        private static T Value<T>(global::System.Data.DataRow row, global::System.Data.DataColumn column) {
            try {
                return ((T)(row[column]));
            }
            catch (global::System.InvalidCastException e) {
                // The message names DBNull for any InvalidCastException; because the columns are
                // typed string or bool and store values of that type, an empty cell is the case
                // that reaches here.
                throw new global::System.Data.StrongTypingException("The value for column \'" + column.ColumnName + "\' in table \'" + column.Table.TableName + "\' is DBNull.", e);
            }
        }

        public partial class UlazniRacuniDataTable : global::System.Data.TypedTableBase<UlazniRacuniRow> {
            /// <summary>
            /// No DefaultValue is set on these columns, so a new row's Konto and
            /// AlternativniPartner are DBNull until assigned.
            /// </summary>
            private global::System.Data.DataColumn columnKonto;
            private global::System.Data.DataColumn columnAlternativniPartner;

            public UlazniRacuniDataTable() {
                this.TableName = "UlazniRacuni";
                base.Columns.Add(this.columnKonto = new global::System.Data.DataColumn("Konto", typeof(string)));
                base.Columns.Add(this.columnAlternativniPartner = new global::System.Data.DataColumn("AlternativniPartner", typeof(string)));
            }

            public global::System.Data.DataColumn KontoColumn => this.columnKonto;
            public global::System.Data.DataColumn AlternativniPartnerColumn => this.columnAlternativniPartner;
            /// <summary>
            /// Count and the indexer go through Rows, which still holds rows marked Deleted until
            /// AcceptChanges; reading a field of such a row throws.
            /// </summary>
            public int Count => this.Rows.Count;
            public UlazniRacuniRow this[int index] => (UlazniRacuniRow)this.Rows[index];

            /// <summary>
            /// NewUlazniRacuniRow gives a detached row that joins the table only through
            /// AddUlazniRacuniRow. The cast holds because NewRowFromBuilder below builds
            /// UlazniRacuniRow. Adding a row that is already in a table throws.
            /// </summary>
            public UlazniRacuniRow NewUlazniRacuniRow() => (UlazniRacuniRow)this.NewRow();
            public void AddUlazniRacuniRow(UlazniRacuniRow row) => this.Rows.Add(row);

            protected override global::System.Data.DataTable CreateInstance() => new UlazniRacuniDataTable();
            /// <summary>
            /// Without this override NewRow would build a plain DataRow, and the casts in
            /// NewUlazniRacuniRow and the indexer would throw InvalidCastException.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) => new UlazniRacuniRow(builder);
            protected override global::System.Type GetRowType() => typeof(UlazniRacuniRow);
        }

        public partial class IzlazniRacuniDataTable : global::System.Data.TypedTableBase<IzlazniRacuniRow> {
            /// <summary>
            /// This table has the same layout as UlazniRacuniDataTable under the table name
            /// IzlazniRacuni, so the two groups' settings are stored apart; a change to one table's
            /// columns has to be repeated in the other to keep them alike.
            /// </summary>
            private global::System.Data.DataColumn columnKonto;
            private global::System.Data.DataColumn columnAlternativniPartner;

            public IzlazniRacuniDataTable() {
                this.TableName = "IzlazniRacuni";
                base.Columns.Add(this.columnKonto = new global::System.Data.DataColumn("Konto", typeof(string)));
                base.Columns.Add(this.columnAlternativniPartner = new global::System.Data.DataColumn("AlternativniPartner", typeof(string)));
            }

            public global::System.Data.DataColumn KontoColumn => this.columnKonto;
            public global::System.Data.DataColumn AlternativniPartnerColumn => this.columnAlternativniPartner;
            public int Count => this.Rows.Count;
            public IzlazniRacuniRow this[int index] => (IzlazniRacuniRow)this.Rows[index];

            public IzlazniRacuniRow NewIzlazniRacuniRow() => (IzlazniRacuniRow)this.NewRow();
            public void AddIzlazniRacuniRow(IzlazniRacuniRow row) => this.Rows.Add(row);

            protected override global::System.Data.DataTable CreateInstance() => new IzlazniRacuniDataTable();
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) => new IzlazniRacuniRow(builder);
            protected override global::System.Type GetRowType() => typeof(IzlazniRacuniRow);
        }

        public partial class NepozeljniOIBUlazniDataTable : global::System.Data.TypedTableBase<NepozeljniOIBUlazniRow> {
            /// <summary>
            /// No key or unique constraint is put on Oib, so the table accepts the same OIB more
            /// than once and an empty Oib too; IsOibNull is the check for the empty case.
            /// </summary>
            private global::System.Data.DataColumn columnOib;
            private global::System.Data.DataColumn columnPreskociPartnera;
            private global::System.Data.DataColumn columnPosebniKonto;

            public NepozeljniOIBUlazniDataTable() {
                this.TableName = "NepozeljniOIBUlazni";
                base.Columns.Add(this.columnOib = new global::System.Data.DataColumn("Oib", typeof(string)));
                // A new row's PreskociPartnera is DBNull rather than false, and there is no
                // IsPreskociPartneraNull, so the value has to be set before its getter is read.
                base.Columns.Add(this.columnPreskociPartnera = new global::System.Data.DataColumn("PreskociPartnera", typeof(bool)));
                base.Columns.Add(this.columnPosebniKonto = new global::System.Data.DataColumn("PosebniKonto", typeof(string)));
            }

            public global::System.Data.DataColumn OibColumn => this.columnOib;
            public global::System.Data.DataColumn PreskociPartneraColumn => this.columnPreskociPartnera;
            public global::System.Data.DataColumn PosebniKontoColumn => this.columnPosebniKonto;
            public int Count => this.Rows.Count;
            public NepozeljniOIBUlazniRow this[int index] => (NepozeljniOIBUlazniRow)this.Rows[index];

            public NepozeljniOIBUlazniRow NewNepozeljniOIBUlazniRow() => (NepozeljniOIBUlazniRow)this.NewRow();
            public void AddNepozeljniOIBUlazniRow(NepozeljniOIBUlazniRow row) => this.Rows.Add(row);

            protected override global::System.Data.DataTable CreateInstance() => new NepozeljniOIBUlazniDataTable();
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) => new NepozeljniOIBUlazniRow(builder);
            protected override global::System.Type GetRowType() => typeof(NepozeljniOIBUlazniRow);
        }

        public partial class NepozeljniOIBIzlazniDataTable : global::System.Data.TypedTableBase<NepozeljniOIBIzlazniRow> {
            /// <summary>
            /// Mirrors NepozeljniOIBUlazniDataTable column for column under the name
            /// NepozeljniOIBIzlazni; the duplicate and empty-cell rules are the same.
            /// </summary>
            private global::System.Data.DataColumn columnOib;
            private global::System.Data.DataColumn columnPreskociPartnera;
            private global::System.Data.DataColumn columnPosebniKonto;

            public NepozeljniOIBIzlazniDataTable() {
                this.TableName = "NepozeljniOIBIzlazni";
                base.Columns.Add(this.columnOib = new global::System.Data.DataColumn("Oib", typeof(string)));
                base.Columns.Add(this.columnPreskociPartnera = new global::System.Data.DataColumn("PreskociPartnera", typeof(bool)));
                base.Columns.Add(this.columnPosebniKonto = new global::System.Data.DataColumn("PosebniKonto", typeof(string)));
            }

            public global::System.Data.DataColumn OibColumn => this.columnOib;
            public global::System.Data.DataColumn PreskociPartneraColumn => this.columnPreskociPartnera;
            public global::System.Data.DataColumn PosebniKontoColumn => this.columnPosebniKonto;
            public int Count => this.Rows.Count;
            public NepozeljniOIBIzlazniRow this[int index] => (NepozeljniOIBIzlazniRow)this.Rows[index];

            public NepozeljniOIBIzlazniRow NewNepozeljniOIBIzlazniRow() => (NepozeljniOIBIzlazniRow)this.NewRow();
            public void AddNepozeljniOIBIzlazniRow(NepozeljniOIBIzlazniRow row) => this.Rows.Add(row);

            protected override global::System.Data.DataTable CreateInstance() => new NepozeljniOIBIzlazniDataTable();
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) => new NepozeljniOIBIzlazniRow(builder);
            protected override global::System.Type GetRowType() => typeof(NepozeljniOIBIzlazniRow);
        }

        public partial class UlazniRacuniRow : global::System.Data.DataRow {
            /// <summary>
            /// The owning table is cast once, when the row is created; the cast holds for rows made
            /// by UlazniRacuniDataTable.NewRowFromBuilder.
            /// </summary>
            private readonly UlazniRacuniDataTable tableUlazniRacuni;
            internal UlazniRacuniRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableUlazniRacuni = (UlazniRacuniDataTable)this.Table;
            }
            public string Konto {
                // Read IsKontoNull first, because on an empty cell this getter throws
                // StrongTypingException through Value.
                get { return Value<string>(this, this.tableUlazniRacuni.KontoColumn); }
                set { this[this.tableUlazniRacuni.KontoColumn] = value; }
            }
            public string AlternativniPartner {
                get { return Value<string>(this, this.tableUlazniRacuni.AlternativniPartnerColumn); }
                set { this[this.tableUlazniRacuni.AlternativniPartnerColumn] = value; }
            }
            /// <summary>
            /// These tests are the way to check a cell before calling its typed getter.
            /// </summary>
            public bool IsKontoNull() => this.IsNull(this.tableUlazniRacuni.KontoColumn);
            public bool IsAlternativniPartnerNull() => this.IsNull(this.tableUlazniRacuni.AlternativniPartnerColumn);
        }

        public partial class IzlazniRacuniRow : global::System.Data.DataRow {
            /// <summary>
            /// Same caching and DBNull behaviour as UlazniRacuniRow, for IzlazniRacuni rows.
            /// </summary>
            private readonly IzlazniRacuniDataTable tableIzlazniRacuni;
            internal IzlazniRacuniRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableIzlazniRacuni = (IzlazniRacuniDataTable)this.Table;
            }
            public string Konto {
                get { return Value<string>(this, this.tableIzlazniRacuni.KontoColumn); }
                set { this[this.tableIzlazniRacuni.KontoColumn] = value; }
            }
            public string AlternativniPartner {
                get { return Value<string>(this, this.tableIzlazniRacuni.AlternativniPartnerColumn); }
                set { this[this.tableIzlazniRacuni.AlternativniPartnerColumn] = value; }
            }
            public bool IsKontoNull() => this.IsNull(this.tableIzlazniRacuni.KontoColumn);
            public bool IsAlternativniPartnerNull() => this.IsNull(this.tableIzlazniRacuni.AlternativniPartnerColumn);
        }

        public partial class NepozeljniOIBUlazniRow : global::System.Data.DataRow {
            private readonly NepozeljniOIBUlazniDataTable tableNepozeljniOIBUlazni;
            internal NepozeljniOIBUlazniRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableNepozeljniOIBUlazni = (NepozeljniOIBUlazniDataTable)this.Table;
            }
            public string Oib {
                get { return Value<string>(this, this.tableNepozeljniOIBUlazni.OibColumn); }
                set { this[this.tableNepozeljniOIBUlazni.OibColumn] = value; }
            }
            /// <summary>
            /// Value&lt;bool&gt; unboxes the cell, so DBNull throws instead of reading as false.
            /// </summary>
            public bool PreskociPartnera {
                get { return Value<bool>(this, this.tableNepozeljniOIBUlazni.PreskociPartneraColumn); }
                set { this[this.tableNepozeljniOIBUlazni.PreskociPartneraColumn] = value; }
            }
            /// <summary>
            /// PosebniKonto stays DBNull when it is never set, and its getter then throws; with no
            /// IsPosebniKontoNull, the check is IsNull on the table's PosebniKontoColumn.
            /// </summary>
            public string PosebniKonto {
                get { return Value<string>(this, this.tableNepozeljniOIBUlazni.PosebniKontoColumn); }
                set { this[this.tableNepozeljniOIBUlazni.PosebniKontoColumn] = value; }
            }
            /// <summary>
            /// Oib is the only column with a null test in this row class.
            /// </summary>
            public bool IsOibNull() => this.IsNull(this.tableNepozeljniOIBUlazni.OibColumn);
        }

        public partial class NepozeljniOIBIzlazniRow : global::System.Data.DataRow {
            /// <summary>
            /// Same as NepozeljniOIBUlazniRow, bound to the NepozeljniOIBIzlazni table.
            /// </summary>
            private readonly NepozeljniOIBIzlazniDataTable tableNepozeljniOIBIzlazni;
            internal NepozeljniOIBIzlazniRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableNepozeljniOIBIzlazni = (NepozeljniOIBIzlazniDataTable)this.Table;
            }
            public string Oib {
                get { return Value<string>(this, this.tableNepozeljniOIBIzlazni.OibColumn); }
                set { this[this.tableNepozeljniOIBIzlazni.OibColumn] = value; }
            }
            public bool PreskociPartnera {
                get { return Value<bool>(this, this.tableNepozeljniOIBIzlazni.PreskociPartneraColumn); }
                set { this[this.tableNepozeljniOIBIzlazni.PreskociPartneraColumn] = value; }
            }
            public string PosebniKonto {
                get { return Value<string>(this, this.tableNepozeljniOIBIzlazni.PosebniKontoColumn); }
                set { this[this.tableNepozeljniOIBIzlazni.PosebniKontoColumn] = value; }
            }
            public bool IsOibNull() => this.IsNull(this.tableNepozeljniOIBIzlazni.OibColumn);
        }
    }
}
