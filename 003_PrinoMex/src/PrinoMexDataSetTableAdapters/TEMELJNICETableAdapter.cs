/*
 * Writes rows of the TEMELJNICE table, one DataRow per call, through an INSERT for added rows and
 * an UPDATE for changed ones. There is no SELECT, so this adapter cannot load rows itself. The
 * SqlDataAdapter is built on first use of Adapter from the current Connection, and replacing
 * Connection forces the commands to be rebuilt.
 */
namespace PrinoMex.PrinoMexDataSetTableAdapters {


    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class TEMELJNICETableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        private global::System.Data.SqlClient.SqlConnection _connection;

        public TEMELJNICETableAdapter() {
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
            // All fifteen columns, both key columns included, are sent from the row's Current
            // values.
            this._adapter.InsertCommand = TableAdapterHelper.Command(this.Connection, "INSERT INTO TEMELJNICE (GODINA, TEMELJNICA, OPIS_TEMELJNICE, SIFRA_MJESTA_TROSKA, " +
                    "SIFRA_VRSTE_KNJIZENJA, DATUM_TEMELJNICE, DUGUJE, POTRAZUJE, DEVIZNO_DUGUJE, DEVIZNO_POTRAZUJE, " +
                    "STATUS, DATUM_KNJIZENJA, ZADNJI_RBR, SIFRA_RADNIKA, REFVRSTA_UNOSA) VALUES (@GODINA, @TEMELJNICA, " +
                    "@OPIS_TEMELJNICE, @SIFRA_MJESTA_TROSKA, @SIFRA_VRSTE_KNJIZENJA, @DATUM_TEMELJNICE, @DUGUJE, " +
                    "@POTRAZUJE, @DEVIZNO_DUGUJE, @DEVIZNO_POTRAZUJE, @STATUS, @DATUM_KNJIZENJA, @ZADNJI_RBR, " +
                    "@SIFRA_RADNIKA, @REFVRSTA_UNOSA)",
                    "GODINA TEMELJNICA OPIS_TEMELJNICE SIFRA_MJESTA_TROSKA SIFRA_VRSTE_KNJIZENJA DATUM_TEMELJNICE DUGUJE " +
                    "POTRAZUJE DEVIZNO_DUGUJE DEVIZNO_POTRAZUJE STATUS DATUM_KNJIZENJA ZADNJI_RBR SIFRA_RADNIKA " +
                    "REFVRSTA_UNOSA");
            // The SET list takes Current values of the thirteen non-key columns, while the WHERE
            // uses the Original versions of GODINA and TEMELJNICA, which the helper maps from the
            // Original_ prefix; the key itself is never rewritten. For example, a row whose
            // original GODINA is 5 and TEMELJNICA is 12 is matched by GODINA = 5 AND TEMELJNICA =
            // 12, even if its key fields were edited as well. If no database row matches, the
            // adapter raises a concurrency exception rather than reporting zero.
            this._adapter.UpdateCommand = TableAdapterHelper.Command(this.Connection, "UPDATE TEMELJNICE SET OPIS_TEMELJNICE = @OPIS_TEMELJNICE, SIFRA_MJESTA_TROSKA = @SIFRA_MJESTA_TROSKA, " +
                    "SIFRA_VRSTE_KNJIZENJA = @SIFRA_VRSTE_KNJIZENJA, DATUM_TEMELJNICE = @DATUM_TEMELJNICE, DUGUJE = " +
                    "@DUGUJE, POTRAZUJE = @POTRAZUJE, DEVIZNO_DUGUJE = @DEVIZNO_DUGUJE, DEVIZNO_POTRAZUJE = " +
                    "@DEVIZNO_POTRAZUJE, STATUS = @STATUS, DATUM_KNJIZENJA = @DATUM_KNJIZENJA, ZADNJI_RBR = @ZADNJI_RBR, " +
                    "SIFRA_RADNIKA = @SIFRA_RADNIKA, REFVRSTA_UNOSA = @REFVRSTA_UNOSA WHERE GODINA = @Original_GODINA AND " +
                    "TEMELJNICA = @Original_TEMELJNICA",
                    "OPIS_TEMELJNICE SIFRA_MJESTA_TROSKA SIFRA_VRSTE_KNJIZENJA DATUM_TEMELJNICE DUGUJE POTRAZUJE " +
                    "DEVIZNO_DUGUJE DEVIZNO_POTRAZUJE STATUS DATUM_KNJIZENJA ZADNJI_RBR SIFRA_RADNIKA REFVRSTA_UNOSA " +
                    "Original_GODINA Original_TEMELJNICA");
        }

        /// <summary>
        /// Saves only this row: an Added row goes through the INSERT and a Modified row through the
        /// UPDATE, while a Deleted row has no command to run.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                    dataRow});
        }
    }
}
