/*
 * Reads AVEVFK rows and writes back only two of their columns. Fill runs a SELECT of eight
 * columns, and Update(DataRow) saves one edited row through an UPDATE that sets ZADNJI_BROJ and
 * ZADNJI_BROJ_2. Both commands share one adapter that is built lazily and rebuilt after Connection
 * is assigned.
 */
namespace PrinoMex.PrinoMexDataSetTableAdapters {


    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class AVEVFKTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        private global::System.Data.SqlClient.SqlConnection _connection;

        public AVEVFKTableAdapter() {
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
            this._adapter.SelectCommand = TableAdapterHelper.Command(this.Connection, "SELECT PPKVRK, VRSTA_UNOSA, POPVRK, DUZINA_BROJA, ZADNJI_BROJ, DODATAK_BROJU, ZADNJI_BROJ_2, " +
                    "DODATAK_BROJU_2 FROM AVEVFK",
                    null);
            // Rows are matched by their original PPKVRK and VRSTA_UNOSA values. Edits to any other
            // column, such as DUZINA_BROJA or POPVRK, stay in the data table and are not written.
            this._adapter.UpdateCommand = TableAdapterHelper.Command(this.Connection, "UPDATE AVEVFK SET ZADNJI_BROJ = @ZADNJI_BROJ, ZADNJI_BROJ_2 = @ZADNJI_BROJ_2 WHERE PPKVRK = " +
                    "@Original_PPKVRK AND VRSTA_UNOSA = @Original_VRSTA_UNOSA",
                    "ZADNJI_BROJ ZADNJI_BROJ_2 Original_PPKVRK Original_VRSTA_UNOSA");
        }

        public virtual int Fill(PrinoMexDataSet.AVEVFKDataTable dataTable) {
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }

        public virtual int Update(global::System.Data.DataRow dataRow) {
            // The row is wrapped in a one-element array for the adapter. If the row is unchanged,
            // nothing runs and 0 is returned. A modified row that matches no database row raises
            // DBConcurrencyException by default.
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                    dataRow});
        }
    }
}
