/*
 * Reads the ViewsAndTables table into a PrinoMexDB.ViewsAndTablesDataTable through a select-only
 * adapter that is built on first use. The connection is also created lazily, and if it is replaced
 * after the adapter exists, the new one is passed on to the select command.
 */
#pragma warning disable 1591

namespace PrinoMex.PrinoMexDBTableAdapters {

    public partial class ViewsAndTablesTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;

        public bool ClearBeforeFill { get; set; } = true;

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if (this._adapter == null)
                    this._adapter = new global::System.Data.SqlClient.SqlDataAdapter("SELECT ID, Naziv, NazivZaPregled, MasterTablica, NazivIDPolja, PoljeIDZaChildTablicu, ChildTablicaNaziv, DodatakNazivuDatoteke FROM ViewsAndTables", this.Connection);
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
                if (this._adapter != null)
                    this._adapter.SelectCommand.Connection = value;
            }
        }

        public virtual int Fill(PrinoMexDB.ViewsAndTablesDataTable dataTable) {
            // Rebinding here makes Fill use whatever Connection holds now, even if the select
            // command was pointed at another connection in between.
            this.Adapter.SelectCommand.Connection = this.Connection;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }
    }
}
