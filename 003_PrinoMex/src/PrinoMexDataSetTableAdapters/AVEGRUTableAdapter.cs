/*
 * Reads and appends rows of the two-column AVEGRU table through a lazily built SqlDataAdapter. Its
 * only write command is an INSERT, so Update can store new rows but not edits or deletions. The
 * commands are bound to the Connection that is current when the adapter is first built, and
 * assigning a new Connection makes them rebuild.
 */
namespace PrinoMex.PrinoMexDataSetTableAdapters {


    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class AVEGRUTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        private global::System.Data.SqlClient.SqlConnection _connection;

        public AVEGRUTableAdapter() {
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
                // Dropping the adapter makes the next Adapter access rebuild both commands on the
                // new connection.
                this._adapter = null;
            }
        }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            this._adapter.SelectCommand = TableAdapterHelper.Command(this.Connection, "SELECT PPKGRU, POPGRU FROM AVEGRU",
                    null);
            // Both columns are written from parameters of the same names, which are listed in the
            // third argument.
            this._adapter.InsertCommand = TableAdapterHelper.Command(this.Connection, "INSERT INTO AVEGRU (PPKGRU, POPGRU) VALUES (@PPKGRU, @POPGRU)",
                    "PPKGRU POPGRU");
        }

        public virtual int Fill(PrinoMexDataSet.AVEGRUDataTable dataTable) {
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }

        /// <summary>
        /// Unchanged rows are skipped. SqlDataAdapter throws when the table holds modified or
        /// deleted rows, because neither an UPDATE nor a DELETE command exists.
        /// </summary>
        public virtual int Update(PrinoMexDataSet.AVEGRUDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }
}
