/*
 * Saves AVEPRO_ATRIB rows. Update sends a table to a lazily built adapter that holds an INSERT for
 * added rows and an UPDATE for modified ones, with no SELECT. The adapter is rebuilt after
 * Connection changes.
 */
namespace PrinoMex.PrinoMexDataSetTableAdapters {


    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class AVEPRO_ATRIBTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        private global::System.Data.SqlClient.SqlConnection _connection;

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

        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            // The column list, the VALUES list and the name string all give the same eight columns
            // in the same order. This table uses PPKBRD where AVEPRO uses PPSBRD.
            this._adapter.InsertCommand = TableAdapterHelper.Command(this.Connection, "INSERT INTO AVEPRO_ATRIB (PPSSKL, PPSVRK, PPKBRD, PPKBRS, SIFRA_ARTIKLA, EAN_CODE, ULAZ, IZLAZ) " +
                    "VALUES (@PPSSKL, @PPSVRK, @PPKBRD, @PPKBRS, @SIFRA_ARTIKLA, @EAN_CODE, @ULAZ, @IZLAZ)",
                    "PPSSKL PPSVRK PPKBRD PPKBRS SIFRA_ARTIKLA EAN_CODE ULAZ IZLAZ");
            // Unlike AVEPRO, the SET list includes the matching columns themselves, so an edit may
            // change PPSSKL, PPSVRK, PPKBRD, PPKBRS or EAN_CODE. The row is found through the
            // Original_ values of those five columns, and SIFRA_ARTIKLA, ULAZ and IZLAZ play no
            // part in matching.
            this._adapter.UpdateCommand = TableAdapterHelper.Command(this.Connection, "UPDATE AVEPRO_ATRIB SET PPSSKL = @PPSSKL, PPSVRK = @PPSVRK, PPKBRD = @PPKBRD, PPKBRS = @PPKBRS, " +
                    "SIFRA_ARTIKLA = @SIFRA_ARTIKLA, EAN_CODE = @EAN_CODE, ULAZ = @ULAZ, IZLAZ = @IZLAZ WHERE PPSSKL = " +
                    "@Original_PPSSKL AND PPSVRK = @Original_PPSVRK AND PPKBRD = @Original_PPKBRD AND PPKBRS = " +
                    "@Original_PPKBRS AND EAN_CODE = @Original_EAN_CODE",
                    "PPSSKL PPSVRK PPKBRD PPKBRS SIFRA_ARTIKLA EAN_CODE ULAZ IZLAZ Original_PPSSKL Original_PPSVRK " +
                    "Original_PPKBRD Original_PPKBRS Original_EAN_CODE");
        }

        public virtual int Update(PrinoMexDataSet.AVEPRO_ATRIBDataTable dataTable) {
            // Returns the number of rows written. A modified row whose five Original_ values match
            // no database row makes the adapter throw DBConcurrencyException by default.
            return this.Adapter.Update(dataTable);
        }
    }
}
