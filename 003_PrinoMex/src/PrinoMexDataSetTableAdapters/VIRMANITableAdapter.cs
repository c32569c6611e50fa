/*
 * Reads all twenty-six listed columns of every VIRMANI row into a typed data table. With only a
 * SELECT on the adapter, changes cannot be saved through it. The adapter is created from the
 * current Connection on first use and rebuilt after a new connection is assigned.
 */
namespace PrinoMex.PrinoMexDataSetTableAdapters {


    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class VIRMANITableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Null until the first Adapter read, and cleared again whenever Connection is set.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        private global::System.Data.SqlClient.SqlConnection _connection;

        public VIRMANITableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new global::System.Data.SqlClient.SqlConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                this._adapter = null;
            }
        }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            // The adapter's default mapping places each selected column into the VIRMANIDataTable
            // column of the same name.
            this._adapter.SelectCommand = TableAdapterHelper.Command(this.Connection, "SELECT APLIKACIJA, RBR, IZNOS, DATUM_VAL, DATUM_POD, NALOGODAVAC_1_RED, NALOGODAVAC_2_RED, " +
                    "BROJ_RACUNA_NALOGODAVCA, MODEL_ODB, POZ_NA_BR_ODOB, PRIMAOC_1_RED, PRIMAOC_2_RED, PRIMAOC_3_RED, " +
                    "BROJ_RACUNA_PRIMAOCA, MODEL, POZIV_NA_BROJ, SVRHA_DOZNAKE_1_RED, SVRHA_DOZNAKE_2_RED, " +
                    "SVRHA_DOZNAKE_3_RED, SIFRA_NT, VrstaOsobnogPrimanja, VrstaPlacanja, Adresa, PostanskiBroj, Grad, " +
                    "OznakaDrzave FROM VIRMANI",
                    null);
        }

        /// <summary>
        /// Removes earlier rows first unless ClearBeforeFill is false, then returns how many rows
        /// the query added.
        /// </summary>
        public virtual int Fill(PrinoMexDataSet.VIRMANIDataTable dataTable) {
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
}
