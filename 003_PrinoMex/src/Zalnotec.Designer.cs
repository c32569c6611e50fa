#pragma warning disable 1591

namespace PrinoMex {

    /// <summary>
    /// Typed DataSet of the Zalnotec finance database: the same schema as the NG finance database
    /// (NalogVrsta, MjestoTroska, TemeljnicaRadna) plus the chart of accounts.
    /// </summary>
    public partial class Zalnotec : EvvarenNGDataSet {

        private KontniPlanDataTable tableKontniPlan;

        public Zalnotec() {
            this.DataSetName = "Zalnotec";
            this.tableKontniPlan = new KontniPlanDataTable();
            base.Tables.Add(this.tableKontniPlan);
        }

        public KontniPlanDataTable KontniPlan => this.tableKontniPlan;

        /// <summary>Chart of accounts.</summary>
        public partial class KontniPlanDataTable : global::System.Data.TypedTableBase<KontniPlanRow> {
            private global::System.Data.DataColumn columnKonto;
            private global::System.Data.DataColumn columnNaziv;
            private global::System.Data.DataColumn columnKontoExp;

            public KontniPlanDataTable() {
                this.TableName = "KontniPlan";
                this.columnKonto = new global::System.Data.DataColumn("Konto", typeof(string));
                this.columnNaziv = new global::System.Data.DataColumn("Naziv", typeof(string));
                this.columnKontoExp = new global::System.Data.DataColumn("KontoExp", typeof(string), "Konto + ' - ' + Naziv");
                this.Columns.AddRange(new global::System.Data.DataColumn[] { this.columnKonto, this.columnNaziv, this.columnKontoExp });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnKonto };
            }

            public KontniPlanRow this[int index] => (KontniPlanRow)this.Rows[index];

            protected override global::System.Data.DataTable CreateInstance() => new KontniPlanDataTable();
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) => new KontniPlanRow(builder);
            protected override global::System.Type GetRowType() => typeof(KontniPlanRow);
        }

        public partial class KontniPlanRow : global::System.Data.DataRow {
            internal KontniPlanRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
    }
}

namespace PrinoMex.ZalnotecTableAdapters {

    public partial class KontniPlanTableAdapter : EvvarenNGDataSetTableAdapters.NGTableAdapterBase {
        protected override string SelectCommandText => "SELECT Konto, Naziv FROM KontniPlan";
        public virtual int Fill(Zalnotec.KontniPlanDataTable dataTable) => this.FillTable(dataTable);
    }

    public partial class MjestoTroskaTableAdapter : EvvarenNGDataSetTableAdapters.MjestoTroskaTableAdapter {
    }

    public partial class NalogVrstaTableAdapter : EvvarenNGDataSetTableAdapters.NalogVrstaTableAdapter {
    }
}
