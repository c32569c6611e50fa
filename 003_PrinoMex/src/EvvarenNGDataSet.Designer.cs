#pragma warning disable 1591

namespace PrinoMex {

    /// <summary>
    /// Typed DataSet of the newer ("NG") finance database, cut down to the tables and columns the payroll-to-finance
    /// wizards use. The Zalnotec finance database has the same schema (see Zalnotec).
    /// </summary>
    public partial class EvvarenNGDataSet : global::System.Data.DataSet {

        private NalogVrstaDataTable tableNalogVrsta;
        private MjestoTroskaDataTable tableMjestoTroska;
        private PartnerDataTable tablePartner;
        private TemeljnicaRadnaDataTable tableTemeljnicaRadna;

        public EvvarenNGDataSet() {
            this.DataSetName = "EvvarenNGDataSet";
            this.tableNalogVrsta = new NalogVrstaDataTable();
            base.Tables.Add(this.tableNalogVrsta);
            this.tableMjestoTroska = new MjestoTroskaDataTable();
            base.Tables.Add(this.tableMjestoTroska);
            this.tablePartner = new PartnerDataTable();
            base.Tables.Add(this.tablePartner);
            this.tableTemeljnicaRadna = new TemeljnicaRadnaDataTable();
            base.Tables.Add(this.tableTemeljnicaRadna);
        }

        public NalogVrstaDataTable NalogVrsta => this.tableNalogVrsta;
        public MjestoTroskaDataTable MjestoTroska => this.tableMjestoTroska;
        public PartnerDataTable Partner => this.tablePartner;
        public TemeljnicaRadnaDataTable TemeljnicaRadna => this.tableTemeljnicaRadna;

        /// <summary>Voucher (journal) types.</summary>
        public partial class NalogVrstaDataTable : global::System.Data.TypedTableBase<NalogVrstaRow> {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnSifra;
            private global::System.Data.DataColumn columnNaziv;
            private global::System.Data.DataColumn columnTemeljnicaExp;
            private global::System.Data.DataColumn columnNazivExp;

            public NalogVrstaDataTable() {
                this.TableName = "NalogVrsta";
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int));
                this.columnSifra = new global::System.Data.DataColumn("Sifra", typeof(string));
                this.columnNaziv = new global::System.Data.DataColumn("Naziv", typeof(string));
                this.columnTemeljnicaExp = new global::System.Data.DataColumn("TemeljnicaExp", typeof(string), "Sifra + ' - ' + Naziv");
                this.columnNazivExp = new global::System.Data.DataColumn("NazivExp", typeof(string), "Sifra + ' - ' + Naziv");
                this.Columns.AddRange(new global::System.Data.DataColumn[] { this.columnId, this.columnSifra, this.columnNaziv, this.columnTemeljnicaExp, this.columnNazivExp });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnId };
            }

            public global::System.Data.DataColumn IdColumn => this.columnId;
            public global::System.Data.DataColumn NazivExpColumn => this.columnNazivExp;
            public NalogVrstaRow this[int index] => (NalogVrstaRow)this.Rows[index];

            protected override global::System.Data.DataTable CreateInstance() => new NalogVrstaDataTable();
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) => new NalogVrstaRow(builder);
            protected override global::System.Type GetRowType() => typeof(NalogVrstaRow);
        }

        /// <summary>Cost centres.</summary>
        public partial class MjestoTroskaDataTable : global::System.Data.TypedTableBase<MjestoTroskaRow> {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnSifra;
            private global::System.Data.DataColumn columnNaziv;
            private global::System.Data.DataColumn columnOsnovno;
            private global::System.Data.DataColumn columnAktivan;
            private global::System.Data.DataColumn columnMjestaTroskaExp;
            private global::System.Data.DataColumn columnNazivExp;

            public MjestoTroskaDataTable() {
                this.TableName = "MjestoTroska";
                this.columnId = new global::System.Data.DataColumn("Id", typeof(short));
                this.columnSifra = new global::System.Data.DataColumn("Sifra", typeof(string));
                this.columnNaziv = new global::System.Data.DataColumn("Naziv", typeof(string));
                this.columnOsnovno = new global::System.Data.DataColumn("Osnovno", typeof(bool)) { DefaultValue = false };
                this.columnAktivan = new global::System.Data.DataColumn("Aktivan", typeof(bool)) { DefaultValue = true };
                this.columnMjestaTroskaExp = new global::System.Data.DataColumn("MjestaTroskaExp", typeof(string), "Sifra + ' - ' + Naziv");
                this.columnNazivExp = new global::System.Data.DataColumn("NazivExp", typeof(string), "Sifra + ' - ' + Naziv");
                this.Columns.AddRange(new global::System.Data.DataColumn[] { this.columnId, this.columnSifra, this.columnNaziv, this.columnOsnovno, this.columnAktivan, this.columnMjestaTroskaExp, this.columnNazivExp });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnId };
            }

            public global::System.Data.DataColumn IdColumn => this.columnId;
            public global::System.Data.DataColumn SifraColumn => this.columnSifra;
            public global::System.Data.DataColumn OsnovnoColumn => this.columnOsnovno;
            public global::System.Data.DataColumn AktivanColumn => this.columnAktivan;
            public global::System.Data.DataColumn NazivExpColumn => this.columnNazivExp;
            public MjestoTroskaRow this[int index] => (MjestoTroskaRow)this.Rows[index];

            protected override global::System.Data.DataTable CreateInstance() => new MjestoTroskaDataTable();
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) => new MjestoTroskaRow(builder);
            protected override global::System.Type GetRowType() => typeof(MjestoTroskaRow);
        }

        /// <summary>Business partners.</summary>
        public partial class PartnerDataTable : global::System.Data.TypedTableBase<PartnerRow> {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnNaziv;

            public PartnerDataTable() {
                this.TableName = "Partner";
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int));
                this.columnNaziv = new global::System.Data.DataColumn("Naziv", typeof(string));
                this.Columns.AddRange(new global::System.Data.DataColumn[] { this.columnId, this.columnNaziv });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnId };
            }

            public PartnerRow this[int index] => (PartnerRow)this.Rows[index];

            protected override global::System.Data.DataTable CreateInstance() => new PartnerDataTable();
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) => new PartnerRow(builder);
            protected override global::System.Type GetRowType() => typeof(PartnerRow);
        }

        /// <summary>Working (not yet posted) voucher headers.</summary>
        public partial class TemeljnicaRadnaDataTable : global::System.Data.TypedTableBase<TemeljnicaRadnaRow> {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnTemeljnicaBroj;
            private global::System.Data.DataColumn columnNalogVrsta_Id;
            private global::System.Data.DataColumn columnDatum;
            private global::System.Data.DataColumn columnMjesec;
            private global::System.Data.DataColumn columnGodina;
            private global::System.Data.DataColumn columnAktivan;
            private global::System.Data.DataColumn columnOpis;
            private global::System.Data.DataColumn columnPrviUnos;
            private global::System.Data.DataColumn columnStvorioOperater_Id;

            public TemeljnicaRadnaDataTable() {
                this.TableName = "TemeljnicaRadna";
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int)) { AutoIncrement = true, AutoIncrementSeed = -1, AutoIncrementStep = -1 };
                this.columnTemeljnicaBroj = new global::System.Data.DataColumn("TemeljnicaBroj", typeof(int));
                this.columnNalogVrsta_Id = new global::System.Data.DataColumn("NalogVrsta_Id", typeof(int));
                this.columnDatum = new global::System.Data.DataColumn("Datum", typeof(global::System.DateTime));
                this.columnMjesec = new global::System.Data.DataColumn("Mjesec", typeof(int));
                this.columnGodina = new global::System.Data.DataColumn("Godina", typeof(int));
                this.columnAktivan = new global::System.Data.DataColumn("Aktivan", typeof(bool));
                this.columnOpis = new global::System.Data.DataColumn("Opis", typeof(string));
                this.columnPrviUnos = new global::System.Data.DataColumn("PrviUnos", typeof(bool));
                this.columnStvorioOperater_Id = new global::System.Data.DataColumn("StvorioOperater_Id", typeof(string));
                this.Columns.AddRange(new global::System.Data.DataColumn[] { this.columnId, this.columnTemeljnicaBroj, this.columnNalogVrsta_Id, this.columnDatum, this.columnMjesec, this.columnGodina, this.columnAktivan, this.columnOpis, this.columnPrviUnos, this.columnStvorioOperater_Id });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnId };
            }

            public global::System.Data.DataColumn TemeljnicaBrojColumn => this.columnTemeljnicaBroj;
            public global::System.Data.DataColumn NalogVrsta_IdColumn => this.columnNalogVrsta_Id;
            public global::System.Data.DataColumn DatumColumn => this.columnDatum;
            public global::System.Data.DataColumn MjesecColumn => this.columnMjesec;
            public global::System.Data.DataColumn GodinaColumn => this.columnGodina;
            public global::System.Data.DataColumn AktivanColumn => this.columnAktivan;
            public global::System.Data.DataColumn OpisColumn => this.columnOpis;
            public global::System.Data.DataColumn PrviUnosColumn => this.columnPrviUnos;
            public global::System.Data.DataColumn StvorioOperater_IdColumn => this.columnStvorioOperater_Id;
            public TemeljnicaRadnaRow this[int index] => (TemeljnicaRadnaRow)this.Rows[index];

            public TemeljnicaRadnaRow NewTemeljnicaRadnaRow() => (TemeljnicaRadnaRow)this.NewRow();
            public void AddTemeljnicaRadnaRow(TemeljnicaRadnaRow row) => this.Rows.Add(row);

            protected override global::System.Data.DataTable CreateInstance() => new TemeljnicaRadnaDataTable();
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) => new TemeljnicaRadnaRow(builder);
            protected override global::System.Type GetRowType() => typeof(TemeljnicaRadnaRow);
        }

        public partial class NalogVrstaRow : global::System.Data.DataRow {
            private readonly NalogVrstaDataTable tableNalogVrsta;
            internal NalogVrstaRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableNalogVrsta = (NalogVrstaDataTable)this.Table;
            }
            public int Id {
                get { return (int)this[this.tableNalogVrsta.IdColumn]; }
                set { this[this.tableNalogVrsta.IdColumn] = value; }
            }
            public string NazivExp => this[this.tableNalogVrsta.NazivExpColumn] as string;
        }

        public partial class MjestoTroskaRow : global::System.Data.DataRow {
            private readonly MjestoTroskaDataTable tableMjestoTroska;
            internal MjestoTroskaRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableMjestoTroska = (MjestoTroskaDataTable)this.Table;
            }
            public short Id {
                get { return (short)this[this.tableMjestoTroska.IdColumn]; }
                set { this[this.tableMjestoTroska.IdColumn] = value; }
            }
            public string Sifra {
                get { return this[this.tableMjestoTroska.SifraColumn] as string; }
                set { this[this.tableMjestoTroska.SifraColumn] = value; }
            }
            public bool Osnovno {
                get { return (bool)this[this.tableMjestoTroska.OsnovnoColumn]; }
                set { this[this.tableMjestoTroska.OsnovnoColumn] = value; }
            }
            public bool Aktivan {
                get { return (bool)this[this.tableMjestoTroska.AktivanColumn]; }
                set { this[this.tableMjestoTroska.AktivanColumn] = value; }
            }
            public string NazivExp => this[this.tableMjestoTroska.NazivExpColumn] as string;
        }

        public partial class PartnerRow : global::System.Data.DataRow {
            internal PartnerRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        public partial class TemeljnicaRadnaRow : global::System.Data.DataRow {
            private readonly TemeljnicaRadnaDataTable tableTemeljnicaRadna;
            internal TemeljnicaRadnaRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableTemeljnicaRadna = (TemeljnicaRadnaDataTable)this.Table;
            }
            public int TemeljnicaBroj {
                get { return (int)this[this.tableTemeljnicaRadna.TemeljnicaBrojColumn]; }
                set { this[this.tableTemeljnicaRadna.TemeljnicaBrojColumn] = value; }
            }
            public int NalogVrsta_Id {
                get { return (int)this[this.tableTemeljnicaRadna.NalogVrsta_IdColumn]; }
                set { this[this.tableTemeljnicaRadna.NalogVrsta_IdColumn] = value; }
            }
            public global::System.DateTime Datum {
                get { return (global::System.DateTime)this[this.tableTemeljnicaRadna.DatumColumn]; }
                set { this[this.tableTemeljnicaRadna.DatumColumn] = value; }
            }
            public int Mjesec {
                get { return (int)this[this.tableTemeljnicaRadna.MjesecColumn]; }
                set { this[this.tableTemeljnicaRadna.MjesecColumn] = value; }
            }
            public int Godina {
                get { return (int)this[this.tableTemeljnicaRadna.GodinaColumn]; }
                set { this[this.tableTemeljnicaRadna.GodinaColumn] = value; }
            }
            public bool Aktivan {
                get { return (bool)this[this.tableTemeljnicaRadna.AktivanColumn]; }
                set { this[this.tableTemeljnicaRadna.AktivanColumn] = value; }
            }
            public string Opis {
                get { return this[this.tableTemeljnicaRadna.OpisColumn] as string; }
                set { this[this.tableTemeljnicaRadna.OpisColumn] = value; }
            }
            public bool PrviUnos {
                get { return (bool)this[this.tableTemeljnicaRadna.PrviUnosColumn]; }
                set { this[this.tableTemeljnicaRadna.PrviUnosColumn] = value; }
            }
            public string StvorioOperater_Id {
                get { return this[this.tableTemeljnicaRadna.StvorioOperater_IdColumn] as string; }
                set { this[this.tableTemeljnicaRadna.StvorioOperater_IdColumn] = value; }
            }
        }
    }
}

namespace PrinoMex.EvvarenNGDataSetTableAdapters {

    /// <summary>Common part of the adapters: one connection shared by the commands, filled by a SELECT.</summary>
    public abstract class NGTableAdapterBase : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;

        public bool ClearBeforeFill { get; set; } = true;

        protected abstract string SelectCommandText { get; }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if (this._adapter == null) {
                    this._adapter = new global::System.Data.SqlClient.SqlDataAdapter(this.SelectCommandText, this.Connection);
                    this.InitCommands(this._adapter);
                }
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if (this._connection == null)
                    this._connection = new global::System.Data.SqlClient.SqlConnection();
                return this._connection;
            }
            set {
                this._connection = value;
                if (this._adapter != null) {
                    foreach (var cmd in new[] { this._adapter.SelectCommand, this._adapter.InsertCommand })
                        if (cmd != null) cmd.Connection = value;
                }
            }
        }

        protected virtual void InitCommands(global::System.Data.SqlClient.SqlDataAdapter adapter) {
        }

        protected int FillTable(global::System.Data.DataTable dataTable) {
            this.Adapter.SelectCommand.Connection = this.Connection;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }
    }

    public partial class NalogVrstaTableAdapter : NGTableAdapterBase {
        protected override string SelectCommandText => "SELECT Id, Sifra, Naziv FROM NalogVrsta";
        public virtual int Fill(EvvarenNGDataSet.NalogVrstaDataTable dataTable) => this.FillTable(dataTable);
    }

    public partial class MjestoTroskaTableAdapter : NGTableAdapterBase {
        protected override string SelectCommandText => "SELECT Id, Sifra, Naziv, Osnovno, Aktivan FROM MjestoTroska";
        public virtual int Fill(EvvarenNGDataSet.MjestoTroskaDataTable dataTable) => this.FillTable(dataTable);
    }

    public partial class PartnerTableAdapter : NGTableAdapterBase {
        protected override string SelectCommandText => "SELECT Id, Naziv FROM Partner";
        public virtual int Fill(EvvarenNGDataSet.PartnerDataTable dataTable) => this.FillTable(dataTable);
    }

    public partial class TemeljnicaRadnaTableAdapter : NGTableAdapterBase {
        protected override string SelectCommandText => "SELECT Id, TemeljnicaBroj, NalogVrsta_Id, Datum, Mjesec, Godina, Aktivan, Opis, PrviUnos, StvorioOperater_Id FROM TemeljnicaRadna";

        protected override void InitCommands(global::System.Data.SqlClient.SqlDataAdapter adapter) {
            var insert = new global::System.Data.SqlClient.SqlCommand(
                "INSERT INTO TemeljnicaRadna (TemeljnicaBroj, NalogVrsta_Id, Datum, Mjesec, Godina, Aktivan, Opis, PrviUnos, StvorioOperater_Id) " +
                "VALUES (@TemeljnicaBroj, @NalogVrsta_Id, @Datum, @Mjesec, @Godina, @Aktivan, @Opis, @PrviUnos, @StvorioOperater_Id)", this.Connection);
            insert.Parameters.Add("@TemeljnicaBroj", global::System.Data.SqlDbType.Int, 0, "TemeljnicaBroj");
            insert.Parameters.Add("@NalogVrsta_Id", global::System.Data.SqlDbType.Int, 0, "NalogVrsta_Id");
            insert.Parameters.Add("@Datum", global::System.Data.SqlDbType.DateTime, 0, "Datum");
            insert.Parameters.Add("@Mjesec", global::System.Data.SqlDbType.Int, 0, "Mjesec");
            insert.Parameters.Add("@Godina", global::System.Data.SqlDbType.Int, 0, "Godina");
            insert.Parameters.Add("@Aktivan", global::System.Data.SqlDbType.Bit, 0, "Aktivan");
            insert.Parameters.Add("@Opis", global::System.Data.SqlDbType.NVarChar, 0, "Opis");
            insert.Parameters.Add("@PrviUnos", global::System.Data.SqlDbType.Bit, 0, "PrviUnos");
            insert.Parameters.Add("@StvorioOperater_Id", global::System.Data.SqlDbType.NVarChar, 0, "StvorioOperater_Id");
            adapter.InsertCommand = insert;
        }

        public virtual int Update(global::System.Data.DataRow dataRow) {
            this.Adapter.InsertCommand.Connection = this.Connection;
            return this.Adapter.Update(new global::System.Data.DataRow[] { dataRow });
        }
    }
}
