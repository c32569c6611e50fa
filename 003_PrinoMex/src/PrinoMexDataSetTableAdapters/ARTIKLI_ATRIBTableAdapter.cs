/*
 * Loads and saves ARTIKLI_ATRIB rows through one SqlDataAdapter that is built on first access to
 * Adapter. InitAdapter binds its SELECT, INSERT and UPDATE to the current Connection, so the
 * connection must be configured before the first Fill or Update. Assigning a new Connection
 * discards the adapter, and the commands are rebuilt on next use.
 */
namespace PrinoMex.PrinoMexDataSetTableAdapters {


    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class ARTIKLI_ATRIBTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        private global::System.Data.SqlClient.SqlConnection _connection;

        public ARTIKLI_ATRIBTableAdapter() {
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
                // Without this reset the cached commands would keep running on the previous
                // connection.
                this._adapter = null;
            }
        }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            this._adapter.SelectCommand = TableAdapterHelper.Command(this.Connection, "SELECT SIFRA_ARTIKLA, EAN_CODE, ATRIBUT1, ATRIBUT2, ATRIBUT3 FROM ARTIKLI_ATRIB",
                    null);
            this._adapter.InsertCommand = TableAdapterHelper.Command(this.Connection, "INSERT INTO ARTIKLI_ATRIB (SIFRA_ARTIKLA, EAN_CODE, ATRIBUT1, ATRIBUT2, ATRIBUT3) VALUES " +
                    "(@SIFRA_ARTIKLA, @EAN_CODE, @ATRIBUT1, @ATRIBUT2, @ATRIBUT3)",
                    "SIFRA_ARTIKLA EAN_CODE ATRIBUT1 ATRIBUT2 ATRIBUT3");
            // The row is found by its original SIFRA_ARTIKLA and EAN_CODE, so both values may be
            // changed in one save. Because this is plain equality, a NULL original value never
            // matches, and a row with no match makes the adapter report a concurrency error.
            this._adapter.UpdateCommand = TableAdapterHelper.Command(this.Connection, "UPDATE ARTIKLI_ATRIB SET SIFRA_ARTIKLA = @SIFRA_ARTIKLA, EAN_CODE = @EAN_CODE, ATRIBUT1 = @ATRIBUT1, " +
                    "ATRIBUT2 = @ATRIBUT2, ATRIBUT3 = @ATRIBUT3 WHERE SIFRA_ARTIKLA = @Original_SIFRA_ARTIKLA AND EAN_CODE " +
                    "= @Original_EAN_CODE",
                    "SIFRA_ARTIKLA EAN_CODE ATRIBUT1 ATRIBUT2 ATRIBUT3 Original_SIFRA_ARTIKLA Original_EAN_CODE");
        }

        public virtual int Fill(PrinoMexDataSet.ARTIKLI_ATRIBDataTable dataTable) {
            // When ClearBeforeFill is false, existing rows stay and fetched rows are appended, or
            // are merged into matching rows if the table has a primary key.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }

        /// <summary>
        /// Added rows go through the INSERT and modified rows through the UPDATE. No DeleteCommand
        /// is built, so a deleted row makes SqlDataAdapter throw.
        /// </summary>
        public virtual int Update(PrinoMexDataSet.ARTIKLI_ATRIBDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }
}
