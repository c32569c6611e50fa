/*
 * A typed DataSet holding one table, POS_STOCK, whose rows carry an article id, a snapshot date,
 * attribute and code strings, and the decimals DE_ZALIHA, DE_CIJENA and DE_CIJENA_NABAVA. The
 * DataSet constructor creates the table and registers it in Tables. The table constructor adds the
 * eleven columns and keeps each DataColumn in a field, and the row class reads and writes its
 * cells through those fields rather than by name. Rows are built by the table's NewRowFromBuilder,
 * which calls the row's internal constructor.
 */
namespace PrinoMex.Moduli.Transferi {


    /// <summary>
    ///Represents a strongly typed in-memory cache of data: POS_STOCK of the snapshot database (stock per article and day).
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("Transferi2DS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class Transferi2DS : global::System.Data.DataSet {
        private POS_STOCKDataTable tablePOS_STOCK;

        public Transferi2DS() {
            this.DataSetName = "Transferi2DS";
            // Assigning the field inside the Add call makes the POS_STOCK property and Tables hold
            // the same instance.
            base.Tables.Add(this.tablePOS_STOCK = new POS_STOCKDataTable());
        }

        /// <summary>
        /// Read-only: the table is fixed at construction.
        /// </summary>
        public POS_STOCKDataTable POS_STOCK { get { return this.tablePOS_STOCK; } }

        public partial class POS_STOCKDataTable : TransferiDataSetTable<POS_STOCKRow> {
            /// <summary>
            /// Internal so the row class can index cells by DataColumn; each field is filled from
            /// AddColumn's return value in the constructor.
            /// </summary>
            internal global::System.Data.DataColumn columnID_ARTIKLI, columnDATE_SNAPSHOT, columnCH_ATRIBUT_1, columnCH_ATRIBUT_2, columnCH_ATRIBUT_6, columnCH_ATRIBUT_10, columnCH_SIFRA_ARTIKLA, columnCH_SIFRA_ARTIKLA_ROBNO, columnDE_ZALIHA, columnDE_CIJENA, columnDE_CIJENA_NABAVA;
            public POS_STOCKDataTable() : base("POS_STOCK") {
                // The types set here are what the row getters cast to; changing one without the
                // matching property makes that getter throw InvalidCastException.
                this.columnID_ARTIKLI = this.AddColumn("ID_ARTIKLI", typeof(long));
                this.columnDATE_SNAPSHOT = this.AddColumn("DATE_SNAPSHOT", typeof(global::System.DateTime));
                this.columnCH_ATRIBUT_1 = this.AddColumn("CH_ATRIBUT_1", typeof(string));
                this.columnCH_ATRIBUT_2 = this.AddColumn("CH_ATRIBUT_2", typeof(string));
                this.columnCH_ATRIBUT_6 = this.AddColumn("CH_ATRIBUT_6", typeof(string));
                this.columnCH_ATRIBUT_10 = this.AddColumn("CH_ATRIBUT_10", typeof(string));
                this.columnCH_SIFRA_ARTIKLA = this.AddColumn("CH_SIFRA_ARTIKLA", typeof(string));
                this.columnCH_SIFRA_ARTIKLA_ROBNO = this.AddColumn("CH_SIFRA_ARTIKLA_ROBNO", typeof(string));
                this.columnDE_ZALIHA = this.AddColumn("DE_ZALIHA", typeof(decimal));
                this.columnDE_CIJENA = this.AddColumn("DE_CIJENA", typeof(decimal));
                this.columnDE_CIJENA_NABAVA = this.AddColumn("DE_CIJENA_NABAVA", typeof(decimal));
            }
            /// <summary>
            /// DataTable.NewRow calls this, so rows made from the table are POS_STOCKRow instances
            /// whose typed properties work.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new POS_STOCKRow(builder); }
        }

        public partial class POS_STOCKRow : global::System.Data.DataRow {
            private POS_STOCKDataTable tablePOS_STOCK;
            /// <summary>
            /// The cast caches the typed table once, so each accessor reaches its column field
            /// without a lookup by name.
            /// </summary>
            internal POS_STOCKRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablePOS_STOCK = ((POS_STOCKDataTable)(this.Table)); }
            /// <summary>
            /// Each getter casts the cell directly, so a DBNull value throws InvalidCastException;
            /// check the matching Is...Null method first where one exists.
            /// </summary>
            public long ID_ARTIKLI { get { return ((long)(this[this.tablePOS_STOCK.columnID_ARTIKLI])); } set { this[this.tablePOS_STOCK.columnID_ARTIKLI] = value; } }
            public global::System.DateTime DATE_SNAPSHOT { get { return ((global::System.DateTime)(this[this.tablePOS_STOCK.columnDATE_SNAPSHOT])); } set { this[this.tablePOS_STOCK.columnDATE_SNAPSHOT] = value; } }
            public string CH_ATRIBUT_1 { get { return ((string)(this[this.tablePOS_STOCK.columnCH_ATRIBUT_1])); } set { this[this.tablePOS_STOCK.columnCH_ATRIBUT_1] = value; } }
            public bool IsCH_ATRIBUT_1Null() { return this.IsNull(this.tablePOS_STOCK.columnCH_ATRIBUT_1); }
            public string CH_ATRIBUT_2 { get { return ((string)(this[this.tablePOS_STOCK.columnCH_ATRIBUT_2])); } set { this[this.tablePOS_STOCK.columnCH_ATRIBUT_2] = value; } }
            public bool IsCH_ATRIBUT_2Null() { return this.IsNull(this.tablePOS_STOCK.columnCH_ATRIBUT_2); }
            public string CH_ATRIBUT_6 { get { return ((string)(this[this.tablePOS_STOCK.columnCH_ATRIBUT_6])); } set { this[this.tablePOS_STOCK.columnCH_ATRIBUT_6] = value; } }
            public bool IsCH_ATRIBUT_6Null() { return this.IsNull(this.tablePOS_STOCK.columnCH_ATRIBUT_6); }
            public string CH_ATRIBUT_10 { get { return ((string)(this[this.tablePOS_STOCK.columnCH_ATRIBUT_10])); } set { this[this.tablePOS_STOCK.columnCH_ATRIBUT_10] = value; } }
            public bool IsCH_ATRIBUT_10Null() { return this.IsNull(this.tablePOS_STOCK.columnCH_ATRIBUT_10); }
            public string CH_SIFRA_ARTIKLA { get { return ((string)(this[this.tablePOS_STOCK.columnCH_SIFRA_ARTIKLA])); } set { this[this.tablePOS_STOCK.columnCH_SIFRA_ARTIKLA] = value; } }
            public bool IsCH_SIFRA_ARTIKLANull() { return this.IsNull(this.tablePOS_STOCK.columnCH_SIFRA_ARTIKLA); }
            /// <summary>
            /// Like ID_ARTIKLI, DATE_SNAPSHOT and DE_CIJENA, this property has no Is...Null
            /// companion; IsNull with the column tests it.
            /// </summary>
            public string CH_SIFRA_ARTIKLA_ROBNO { get { return ((string)(this[this.tablePOS_STOCK.columnCH_SIFRA_ARTIKLA_ROBNO])); } set { this[this.tablePOS_STOCK.columnCH_SIFRA_ARTIKLA_ROBNO] = value; } }
            /// <summary>
            /// Setters store through the same DataColumn indexer, so a detached row from NewRow can
            /// be filled before Rows.Add.
            /// </summary>
            public decimal DE_ZALIHA { get { return ((decimal)(this[this.tablePOS_STOCK.columnDE_ZALIHA])); } set { this[this.tablePOS_STOCK.columnDE_ZALIHA] = value; } }
            public bool IsDE_ZALIHANull() { return this.IsNull(this.tablePOS_STOCK.columnDE_ZALIHA); }
            public decimal DE_CIJENA { get { return ((decimal)(this[this.tablePOS_STOCK.columnDE_CIJENA])); } set { this[this.tablePOS_STOCK.columnDE_CIJENA] = value; } }
            public decimal DE_CIJENA_NABAVA { get { return ((decimal)(this[this.tablePOS_STOCK.columnDE_CIJENA_NABAVA])); } set { this[this.tablePOS_STOCK.columnDE_CIJENA_NABAVA] = value; } }
            public bool IsDE_CIJENA_NABAVANull() { return this.IsNull(this.tablePOS_STOCK.columnDE_CIJENA_NABAVA); }
        }
    }
}
