/*
 * Writes AVEPRO rows back to the database. Only insert and update commands are set here, with no
 * SELECT, so rows reach this adapter from elsewhere and Update is its single entry point. Update
 * hands the whole table to the adapter, which uses the insert command for added rows and the
 * update command for modified ones. Both commands are built together lazily and rebuilt after
 * Connection is replaced.
 */
namespace PrinoMex.PrinoMexDataSetTableAdapters {


    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class AVEPROTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Holds both commands. It stays null until Adapter is first read, and the Connection
        /// setter resets it to null.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        private global::System.Data.SqlClient.SqlConnection _connection;

        /// <summary>
        /// Protected internal, so code in this assembly and in subclasses can reach the adapter,
        /// and every access goes through the lazy check below.
        /// </summary>
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                // One InitAdapter call creates both commands, so an adapter never holds one
                // without the other.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Reading Connection never returns null: if nothing was assigned, an empty SqlConnection
        /// is created here and kept.
        /// </summary>
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new global::System.Data.SqlClient.SqlConnection();
                }
                return this._connection;
            }
            set {
                // The connection may change between calls; the next Update then rebuilds both
                // commands from the new connection.
                this._connection = value;
                this._adapter = null;
            }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            // The column list, the VALUES list and the third argument name the same columns in the
            // same order. Adding a column to AVEPRO means editing all three in step, because the
            // name list is passed to the helper together with the SQL.
            this._adapter.InsertCommand = TableAdapterHelper.Command(this.Connection, "INSERT INTO AVEPRO (PPSSKL, PPSVRK, PPSBRD, PPKBRS, PSKKAT, VRSTA_STAVKE, PPORAB, PIZRAB, PIZZAT, " +
                    "PIZMAR, PPOPNP, PIZPNP, PPOPOP, PIZPOP, PIZKOU, PIZKOI, PIZSTA, PDAKNJ, POPVRK, POPBRD, PINSTA, " +
                    "PIZCJS, PIZKOS, PDICJN, POPKAT, PINOBP, PINUSL, PSKTBP, POPJEM, PIZMARV, PIZCJPV, PIZMARM, PIZCJPM, " +
                    "PIZCJSMP, PIZCJSVP, FAKTURNA_VRIJEDNOST, NABAVNA_VRIJEDNOST, PRODAJNA_VRIJEDNOST, " +
                    "MALOPRODAJNA_VRIJEDNOST, VELEPRODAJNA_VRIJEDNOST, VEZNI_DOK, PPOMAR, PRIMLJENA_KOLICINA, " +
                    "KOLICINA_PAK, PIZCJPBP, VRSTA_RABATA, DEVIZNA_VRSTA, DEVIZNA_CIJENA, DEVIZNA_VRIJEDNOST, " +
                    "TROSAK_STOPA, TROSAK_CARINA, TROSAK_SPEDICIJA, TROSAK_PRIJEVOZ, TROSAK_OSTALO, TROSAK_OSTALO2, " +
                    "INVENTURNA_KOLICINA, SKLADISNA_VRIJEDNOST, OPIS, PIZCJN, PIZCJP, FAKTURNA_CIJENA, USKLADJENJE, " +
                    "POPKBR, PPOMARV, PPOMARM, TROSAK_DOBAVLJACA, FAKTURNA_VRIJEDNOST_UKUPNO) VALUES (@PPSSKL, @PPSVRK, " +
                    "@PPSBRD, @PPKBRS, @PSKKAT, @VRSTA_STAVKE, @PPORAB, @PIZRAB, @PIZZAT, @PIZMAR, @PPOPNP, @PIZPNP, " +
                    "@PPOPOP, @PIZPOP, @PIZKOU, @PIZKOI, @PIZSTA, @PDAKNJ, @POPVRK, @POPBRD, @PINSTA, @PIZCJS, @PIZKOS, " +
                    "@PDICJN, @POPKAT, @PINOBP, @PINUSL, @PSKTBP, @POPJEM, @PIZMARV, @PIZCJPV, @PIZMARM, @PIZCJPM, " +
                    "@PIZCJSMP, @PIZCJSVP, @FAKTURNA_VRIJEDNOST, @NABAVNA_VRIJEDNOST, @PRODAJNA_VRIJEDNOST, " +
                    "@MALOPRODAJNA_VRIJEDNOST, @VELEPRODAJNA_VRIJEDNOST, @VEZNI_DOK, @PPOMAR, @PRIMLJENA_KOLICINA, " +
                    "@KOLICINA_PAK, @PIZCJPBP, @VRSTA_RABATA, @DEVIZNA_VRSTA, @DEVIZNA_CIJENA, @DEVIZNA_VRIJEDNOST, " +
                    "@TROSAK_STOPA, @TROSAK_CARINA, @TROSAK_SPEDICIJA, @TROSAK_PRIJEVOZ, @TROSAK_OSTALO, @TROSAK_OSTALO2, " +
                    "@INVENTURNA_KOLICINA, @SKLADISNA_VRIJEDNOST, @OPIS, @PIZCJN, @PIZCJP, @FAKTURNA_CIJENA, @USKLADJENJE, " +
                    "@POPKBR, @PPOMARV, @PPOMARM, @TROSAK_DOBAVLJACA, @FAKTURNA_VRIJEDNOST_UKUPNO)",
                    "PPSSKL PPSVRK PPSBRD PPKBRS PSKKAT VRSTA_STAVKE PPORAB PIZRAB PIZZAT PIZMAR PPOPNP PIZPNP PPOPOP " +
                    "PIZPOP PIZKOU PIZKOI PIZSTA PDAKNJ POPVRK POPBRD PINSTA PIZCJS PIZKOS PDICJN POPKAT PINOBP PINUSL " +
                    "PSKTBP POPJEM PIZMARV PIZCJPV PIZMARM PIZCJPM PIZCJSMP PIZCJSVP FAKTURNA_VRIJEDNOST " +
                    "NABAVNA_VRIJEDNOST PRODAJNA_VRIJEDNOST MALOPRODAJNA_VRIJEDNOST VELEPRODAJNA_VRIJEDNOST VEZNI_DOK " +
                    "PPOMAR PRIMLJENA_KOLICINA KOLICINA_PAK PIZCJPBP VRSTA_RABATA DEVIZNA_VRSTA DEVIZNA_CIJENA " +
                    "DEVIZNA_VRIJEDNOST TROSAK_STOPA TROSAK_CARINA TROSAK_SPEDICIJA TROSAK_PRIJEVOZ TROSAK_OSTALO " +
                    "TROSAK_OSTALO2 INVENTURNA_KOLICINA SKLADISNA_VRIJEDNOST OPIS PIZCJN PIZCJP FAKTURNA_CIJENA " +
                    "USKLADJENJE POPKBR PPOMARV PPOMARM TROSAK_DOBAVLJACA FAKTURNA_VRIJEDNOST_UKUPNO");
            // The SET list covers every column except PPSSKL, PPSVRK, PPSBRD and PPKBRS, which
            // appear only in the WHERE clause through Original_ parameters. Those four act as the
            // row key and are never changed by this command. For example, a modified row is found
            // by those four values and only its other columns are overwritten.
            this._adapter.UpdateCommand = TableAdapterHelper.Command(this.Connection, "UPDATE AVEPRO SET PSKKAT = @PSKKAT, VRSTA_STAVKE = @VRSTA_STAVKE, PPORAB = @PPORAB, PIZRAB = @PIZRAB, " +
                    "PIZZAT = @PIZZAT, PIZMAR = @PIZMAR, PPOPNP = @PPOPNP, PIZPNP = @PIZPNP, PPOPOP = @PPOPOP, PIZPOP = " +
                    "@PIZPOP, PIZKOU = @PIZKOU, PIZKOI = @PIZKOI, PIZSTA = @PIZSTA, PDAKNJ = @PDAKNJ, POPVRK = @POPVRK, " +
                    "POPBRD = @POPBRD, PINSTA = @PINSTA, PIZCJS = @PIZCJS, PIZKOS = @PIZKOS, PDICJN = @PDICJN, POPKAT = " +
                    "@POPKAT, PINOBP = @PINOBP, PINUSL = @PINUSL, PSKTBP = @PSKTBP, POPJEM = @POPJEM, PIZMARV = @PIZMARV, " +
                    "PIZCJPV = @PIZCJPV, PIZMARM = @PIZMARM, PIZCJPM = @PIZCJPM, PIZCJSMP = @PIZCJSMP, PIZCJSVP = " +
                    "@PIZCJSVP, FAKTURNA_VRIJEDNOST = @FAKTURNA_VRIJEDNOST, NABAVNA_VRIJEDNOST = @NABAVNA_VRIJEDNOST, " +
                    "PRODAJNA_VRIJEDNOST = @PRODAJNA_VRIJEDNOST, MALOPRODAJNA_VRIJEDNOST = @MALOPRODAJNA_VRIJEDNOST, " +
                    "VELEPRODAJNA_VRIJEDNOST = @VELEPRODAJNA_VRIJEDNOST, VEZNI_DOK = @VEZNI_DOK, PPOMAR = @PPOMAR, " +
                    "PRIMLJENA_KOLICINA = @PRIMLJENA_KOLICINA, KOLICINA_PAK = @KOLICINA_PAK, PIZCJPBP = @PIZCJPBP, " +
                    "VRSTA_RABATA = @VRSTA_RABATA, DEVIZNA_VRSTA = @DEVIZNA_VRSTA, DEVIZNA_CIJENA = @DEVIZNA_CIJENA, " +
                    "DEVIZNA_VRIJEDNOST = @DEVIZNA_VRIJEDNOST, TROSAK_STOPA = @TROSAK_STOPA, TROSAK_CARINA = " +
                    "@TROSAK_CARINA, TROSAK_SPEDICIJA = @TROSAK_SPEDICIJA, TROSAK_PRIJEVOZ = @TROSAK_PRIJEVOZ, " +
                    "TROSAK_OSTALO = @TROSAK_OSTALO, TROSAK_OSTALO2 = @TROSAK_OSTALO2, INVENTURNA_KOLICINA = " +
                    "@INVENTURNA_KOLICINA, SKLADISNA_VRIJEDNOST = @SKLADISNA_VRIJEDNOST, OPIS = @OPIS, PIZCJN = @PIZCJN, " +
                    "PIZCJP = @PIZCJP, FAKTURNA_CIJENA = @FAKTURNA_CIJENA, USKLADJENJE = @USKLADJENJE, POPKBR = @POPKBR, " +
                    "PPOMARV = @PPOMARV, PPOMARM = @PPOMARM, TROSAK_DOBAVLJACA = @TROSAK_DOBAVLJACA, " +
                    "FAKTURNA_VRIJEDNOST_UKUPNO = @FAKTURNA_VRIJEDNOST_UKUPNO WHERE PPSSKL = @Original_PPSSKL AND PPSVRK = " +
                    "@Original_PPSVRK AND PPSBRD = @Original_PPSBRD AND PPKBRS = @Original_PPKBRS",
                    "PSKKAT VRSTA_STAVKE PPORAB PIZRAB PIZZAT PIZMAR PPOPNP PIZPNP PPOPOP PIZPOP PIZKOU PIZKOI PIZSTA " +
                    "PDAKNJ POPVRK POPBRD PINSTA PIZCJS PIZKOS PDICJN POPKAT PINOBP PINUSL PSKTBP POPJEM PIZMARV PIZCJPV " +
                    "PIZMARM PIZCJPM PIZCJSMP PIZCJSVP FAKTURNA_VRIJEDNOST NABAVNA_VRIJEDNOST PRODAJNA_VRIJEDNOST " +
                    "MALOPRODAJNA_VRIJEDNOST VELEPRODAJNA_VRIJEDNOST VEZNI_DOK PPOMAR PRIMLJENA_KOLICINA KOLICINA_PAK " +
                    "PIZCJPBP VRSTA_RABATA DEVIZNA_VRSTA DEVIZNA_CIJENA DEVIZNA_VRIJEDNOST TROSAK_STOPA TROSAK_CARINA " +
                    "TROSAK_SPEDICIJA TROSAK_PRIJEVOZ TROSAK_OSTALO TROSAK_OSTALO2 INVENTURNA_KOLICINA " +
                    "SKLADISNA_VRIJEDNOST OPIS PIZCJN PIZCJP FAKTURNA_CIJENA USKLADJENJE POPKBR PPOMARV PPOMARM " +
                    "TROSAK_DOBAVLJACA FAKTURNA_VRIJEDNOST_UKUPNO Original_PPSSKL Original_PPSVRK Original_PPSBRD " +
                    "Original_PPKBRS");
        }

        /// <summary>
        /// For each row, the adapter runs InsertCommand if the row was added and UpdateCommand if
        /// it was modified, and it skips unchanged rows. It returns the number of rows written. By
        /// default it throws DBConcurrencyException when an update matches no database row. After
        /// success the adapter accepts the changes, so a second call with no new edits writes
        /// nothing and returns 0.
        /// </summary>
        public virtual int Update(PrinoMexDataSet.AVEPRODataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }
}
