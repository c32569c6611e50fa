/*
 * Reads the AVEZAG rows for one PPSSKL value into a typed table and writes back edits to four of
 * their columns. The select and update commands are built together on the first use of Adapter and
 * bound to Connection; both are dropped when Connection is replaced. FillByPPSSKL sets the select
 * parameter on every call, so no filter value carries over from one call to the next.
 */
namespace PrinoMex.PrinoMexDataSetTableAdapters {


    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class AVEZAGTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        private global::System.Data.SqlClient.SqlConnection _connection;

        public AVEZAGTableAdapter() {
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
            this._adapter.SelectCommand = TableAdapterHelper.Command(this.Connection, "SELECT * FROM AVEZAG WHERE PPSSKL = @PPSSKL ORDER BY PDADOK DESC, PPKBRD DESC",
                    "PPSSKL");
            // Only PIZTOT, PIZTOT_UNOS, TROSAK3_UNOS and DEVIZNI_IZNOS are written, so edits to
            // other columns of the row are not saved. The row is found by plain equality on its
            // original PPKBRD, PPSVRK and PPSSKL, with no null checks.
            this._adapter.UpdateCommand = TableAdapterHelper.Command(this.Connection, "UPDATE AVEZAG SET PIZTOT = @PIZTOT, PIZTOT_UNOS = @PIZTOT_UNOS, TROSAK3_UNOS = @TROSAK3_UNOS, " +
                    "DEVIZNI_IZNOS = @DEVIZNI_IZNOS WHERE PPKBRD = @Original_PPKBRD AND PPSVRK = @Original_PPSVRK AND " +
                    "PPSSKL = @Original_PPSSKL",
                    "PIZTOT PIZTOT_UNOS TROSAK3_UNOS DEVIZNI_IZNOS Original_PPKBRD Original_PPSVRK Original_PPSSKL");
        }

        public virtual int FillByPPSSKL(PrinoMexDataSet.AVEZAGDataTable dataTable, string PPSSKL) {
            // A null filter becomes DBNull, and PPSSKL = NULL is never true in SQL, so it returns
            // no rows.
            this.Adapter.SelectCommand.Parameters[0].Value = ((object)(PPSSKL)) ?? global::System.DBNull.Value;
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }

        /// <summary>
        /// Only an update command exists, so the row should be Modified; an Unchanged row is
        /// skipped and 0 is returned.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                    dataRow});
        }
    }
}
