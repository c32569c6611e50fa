/*
 * Reads transfer-related SQL Server tables into typed datasets and writes a few kinds of changed
 * rows back. An abstract base class gives each adapter instance one connection and one
 * SqlDataAdapter. The data adapter is built on first use, and subclasses attach their save
 * commands to it through the InitAdapter hook at that moment. Every read goes through the base
 * Fill, which builds a new select command on the current connection each time. Saves go through
 * Update, which binds the existing save commands to that same connection just before running them.
 * Each concrete adapter only supplies its SQL text, its parameters and, where it saves, its save
 * commands.
 */
using System.Data;
using System.Data.SqlClient;

namespace PrinoMex.Moduli.Transferi.TransferiDataSetTableAdapters {


    /// <summary>
    ///What the table adapters of the transfer datasets share: the connection (its callers set the connection
    ///string), the data adapter, and filling and saving through them.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class TransferiTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Built on first access to Adapter, so subclass save commands exist before the first Fill
        /// or Update.
        /// </summary>
        private SqlDataAdapter _adapter;
        /// <summary>
        /// Shared by every select and save command of this instance.
        /// </summary>
        private SqlConnection _connection;
        /// <summary>
        /// Defaults to true, so a second Fill replaces the table's rows instead of adding to them.
        /// </summary>
        private bool _clearBeforeFill = true;

        /// <summary>
        /// The field is assigned before InitAdapter runs, so an override that reads this.Adapter
        /// gets this same instance instead of recursing.
        /// </summary>
        protected internal SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this._adapter = new SqlDataAdapter();
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// If nothing was assigned, a connection with no connection string is created. A later
        /// assignment is picked up by the next Fill or Update, because both read this property at
        /// call time.
        /// </summary>
        internal SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new SqlConnection();
                }
                return this._connection;
            }
            set { this._connection = value; }
        }

        /// <summary>
        /// When false, rows already in the table are kept and the fetched rows are loaded alongside
        /// them.
        /// </summary>
        public bool ClearBeforeFill {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        /// <summary>
        /// Called once per instance, the first time Adapter is read. Overrides set InsertCommand,
        /// UpdateCommand or DeleteCommand; adapters that only read keep this empty body.
        /// </summary>
        protected virtual void InitAdapter() {
        }

        /// <summary>
        /// Replaces the adapter's SelectCommand on every call, so the SQL of the previous fill is
        /// never reused. Returns the row count reported by SqlDataAdapter.Fill.
        /// </summary>
        protected int Fill(DataTable dataTable, string commandText, params SqlParameter[] parameters) {
            SqlCommand command = new SqlCommand(commandText, this.Connection);
            // With no parameters passed, the array is empty and nothing is added.
            command.Parameters.AddRange(parameters);
            this.Adapter.SelectCommand = command;
            if ((this.ClearBeforeFill == true)) {
                // The table is cleared before the query runs, so a query that throws leaves it
                // empty.
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }

        /// <summary>
        /// Builds a parameter with a fixed value for a select command, unlike RowCommand, whose
        /// parameters take their values from each saved row.
        /// </summary>
        protected static SqlParameter Parameter(string name, SqlDbType type, object value) {
            SqlParameter parameter = new SqlParameter(name, type);
            parameter.Value = value;
            return parameter;
        }

        /// <summary>A save command: @X takes column X of the row being saved, @Original_X the value it was read with.</summary>
        protected static SqlCommand RowCommand(DataTable table, string commandText, params string[] parameters) {
            // Created without a connection; Update assigns one before the command runs.
            SqlCommand command = new SqlCommand(commandText);
            foreach (string name in parameters) {
                // The prefix is 9 characters long. "Original_Id" therefore reads column Id, and
                // "Original__ID_SMJENE" reads column _ID_SMJENE.
                bool original = name.StartsWith("Original_");
                // A name with no matching column leaves column null, and the next line then
                // throws.
                DataColumn column = table.Columns[original ? name.Substring(9) : name];
                // The SQL parameter keeps the full name, prefix included, while its source column
                // is the stripped name.
                SqlParameter parameter = new SqlParameter("@" + name, SqlType(column.DataType), 0, column.ColumnName);
                // Original values let a WHERE clause find the row by the key it was read with,
                // even if the current value has since changed.
                parameter.SourceVersion = original ? DataRowVersion.Original : DataRowVersion.Current;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// Only the five listed types are recognised; every other column type maps to DateTime.
        /// </summary>
        private static SqlDbType SqlType(global::System.Type type) {
            if (type == typeof(string)) return SqlDbType.NVarChar;
            if (type == typeof(long)) return SqlDbType.BigInt;
            if (type == typeof(int)) return SqlDbType.Int;
            if (type == typeof(decimal)) return SqlDbType.Decimal;
            if (type == typeof(bool)) return SqlDbType.Bit;
            return SqlDbType.DateTime;
        }

        public virtual int Update(DataRow dataRow) {
            return this.Update(new DataRow[] { dataRow });
        }

        public virtual int Update(DataRow[] dataRows) {
            // The save commands are built without a connection, so each existing one gets this
            // instance's connection here. Null commands are skipped.
            foreach (SqlCommand command in new SqlCommand[] { this.Adapter.InsertCommand, this.Adapter.UpdateCommand, this.Adapter.DeleteCommand }) {
                if ((command != null)) {
                    command.Connection = this.Connection;
                }
            }
            // SqlDataAdapter sends only Added, Modified and Deleted rows. A row whose command is
            // missing makes the call throw.
            return this.Adapter.Update(dataRows);
        }
    }

    public partial class TB_FIRMETableAdapter : TransferiTableAdapter {
        public virtual int Fill(TransferiDataSet.TB_FIRMEDataTable dataTable) {
            return this.Fill(dataTable, "SELECT _ID_FIRME, CH_NAZIV_FIRME, CompanyCode FROM TB_FIRME");
        }
    }

    public partial class TB_FIRME_OBJEKTITableAdapter : TransferiTableAdapter {
        public virtual int Fill(TransferiDataSet.TB_FIRME_OBJEKTIDataTable dataTable, long ID_FIRME) {
            // The long key is sent as BigInt.
            return this.Fill(dataTable, "SELECT WUCode FROM TB_FIRME_OBJEKTI WHERE ID_FIRME = @ID_FIRME", Parameter("@ID_FIRME", SqlDbType.BigInt, ID_FIRME));
        }
    }

    public partial class TB_PARAMETRITableAdapter : TransferiTableAdapter {
        public virtual int Fill(TransferiDataSet.TB_PARAMETRIDataTable dataTable, long ID_FIRME_OBJEKTI) {
            return this.Fill(dataTable, "SELECT CH_NAZIV, CH_VRIJEDNOST FROM TB_PARAMETRI WHERE ID_FIRME_OBJEKTI = @ID_FIRME_OBJEKTI",
                Parameter("@ID_FIRME_OBJEKTI", SqlDbType.BigInt, ID_FIRME_OBJEKTI));
        }
    }

    public partial class tb_temeTableAdapter : TransferiTableAdapter {
        public virtual int Fill(TransferiDataSet.tb_temeDataTable dataTable) {
            // SELECT * takes whatever columns the table has; the adapter maps them onto the typed
            // table by name.
            return this.Fill(dataTable, "SELECT * FROM tb_teme");
        }
    }

    public partial class TB_ARTIKLI_JMJTableAdapter : TransferiTableAdapter {
        public virtual int Fill(TransferiDataSet.TB_ARTIKLI_JMJDataTable dataTable) {
            return this.Fill(dataTable, "SELECT * FROM TB_ARTIKLI_JMJ");
        }
    }

    public partial class TB_ARTIKLI_POREZITableAdapter : TransferiTableAdapter {
        public virtual int Fill(TransferiDataSet.TB_ARTIKLI_POREZIDataTable dataTable) {
            return this.Fill(dataTable, "SELECT * FROM TB_ARTIKLI_POREZI");
        }
    }

    public partial class TB_ARTIKLI_GRUPETableAdapter : TransferiTableAdapter {
        public virtual int Fill(TransferiDataSet.TB_ARTIKLI_GRUPEDataTable dataTable) {
            return this.Fill(dataTable, "SELECT * FROM TB_ARTIKLI_GRUPE");
        }
    }

    public partial class TB_NAKNADETableAdapter : TransferiTableAdapter {
        public virtual int Fill(TransferiDataSet.TB_NAKNADEDataTable dataTable) {
            return this.Fill(dataTable, "SELECT * FROM TB_NAKNADE");
        }
    }

    public partial class TB_ARTIKLITableAdapter : TransferiTableAdapter {
        public virtual int Fill(TransferiDataSet.TB_ARTIKLIDataTable dataTable) {
            return this.Fill(dataTable, "SELECT _ID_ARTIKLI, CH_SIFRA_ARTIKLA, CH_SIFRA_ARTIKLA_ROBNO FROM TB_ARTIKLI");
        }
    }

    public partial class TB_ARTIKLI_ATRIBUTITableAdapter : TransferiTableAdapter {
        public virtual int FillBy(TransferiDataSet.TB_ARTIKLI_ATRIBUTIDataTable dataTable, long ID_ARTIKLI) {
            // Fetches four attribute columns for a single article.
            return this.Fill(dataTable, "SELECT CH_ATRIBUT_1, CH_ATRIBUT_2, CH_ATRIBUT_6, CH_ATRIBUT_10 FROM TB_ARTIKLI_ATRIBUTI WHERE ID_ARTIKLI = @ID_ARTIKLI",
                Parameter("@ID_ARTIKLI", SqlDbType.BigInt, ID_ARTIKLI));
        }
    }

    public partial class TB_ARTIKLI_OBJEKTITableAdapter : TransferiTableAdapter {
        public virtual int FillBy(TransferiDataSet.TB_ARTIKLI_OBJEKTIDataTable dataTable, long ID_ARTIKLI) {
            return this.Fill(dataTable, "SELECT DE_ZALIHA, DE_CIJENA, DE_CIJENA_NABAVA FROM TB_ARTIKLI_OBJEKTI WHERE ID_ARTIKLI = @ID_ARTIKLI",
                Parameter("@ID_ARTIKLI", SqlDbType.BigInt, ID_ARTIKLI));
        }
    }

    public partial class TB_RACUNITableAdapter : TransferiTableAdapter {
        /// <param name="DATUM">the day, yyyy-MM-dd</param>
        public virtual int FillBy(TransferiDataSet.TB_RACUNIDataTable dataTable, string DATUM) {
            // The string is converted to a date on the server, and CONVERT(date, ...) on both
            // sides drops the time, so every receipt of that day matches.
            return this.Fill(dataTable, "SELECT _ID_RACUNI, DE_IZNOS_ZA_PLATITI, DE_IZNOS_POPUSTA, DT_DATUM FROM TB_RACUNI WHERE CONVERT(date, DT_DATUM) = CONVERT(date, @DATUM)",
                Parameter("@DATUM", SqlDbType.NVarChar, DATUM));
        }
    }

    public partial class TB_RACUNI_STAVKETableAdapter : TransferiTableAdapter {
        public virtual int FillBy(TransferiDataSet.TB_RACUNI_STAVKEDataTable dataTable, long ID_RACUNI) {
            return this.Fill(dataTable, "SELECT ID_ARTIKLI, DE_CIJENA, DE_CIJENA_NABAVA, DE_POPUST_IZNOS, DE_POPUST_STOPA, DE_POREZ_STOPA, DE_POREZ_IZNOS, DE_KOLICINA " +
                "FROM TB_RACUNI_STAVKE WHERE ID_RACUNI = @ID_RACUNI", Parameter("@ID_RACUNI", SqlDbType.BigInt, ID_RACUNI));
        }
    }

    public partial class MovementMasterTableAdapter : TransferiTableAdapter {
        /// <summary>
        /// Shared by both fill methods, which differ only in ordering.
        /// </summary>
        private const string Select = "SELECT Id, Type, MovementDoc, DateCreated, DateExportedData FROM MovementMaster";

        /// <summary>
        /// Only DateExportedData can be saved, and each row is found by the Id it was read with.
        /// </summary>
        protected override void InitAdapter() {
            // The new empty table is used only to look up column types.
            this.Adapter.UpdateCommand = RowCommand(new TransferiDataSet.MovementMasterDataTable(),
                "UPDATE MovementMaster SET DateExportedData = @DateExportedData WHERE Id = @Original_Id", "DateExportedData", "Original_Id");
        }

        public virtual int Fill(TransferiDataSet.MovementMasterDataTable dataTable) {
            return this.Fill(dataTable, Select);
        }

        public virtual int FillBy(TransferiDataSet.MovementMasterDataTable dataTable) {
            // Same columns as Fill, sorted by Id.
            return this.Fill(dataTable, Select + " ORDER BY Id");
        }
    }

    public partial class MovementSlaveTableAdapter : TransferiTableAdapter {
        /// <summary>
        /// MovementMasterId is not among the selected columns, yet the other queries filter or sort
        /// by it.
        /// </summary>
        private const string Select = "SELECT MovedQty, SKUStyle, Season, SKUSize, SKUColor, SKUTypeCode, ShippingDate, SuggestedPrice, ItemMediumCost, SifraEvvaren, SenderCode FROM MovementSlave";

        public virtual int Fill(TransferiDataSet.MovementSlaveDataTable dataTable) {
            return this.Fill(dataTable, Select);
        }

        public virtual int FillBy(TransferiDataSet.MovementSlaveDataTable dataTable) {
            // Sorts on a column the query does not return.
            return this.Fill(dataTable, Select + " ORDER BY MovementMasterId");
        }

        public virtual int FillBy1(TransferiDataSet.MovementSlaveDataTable dataTable, int MovementMasterId) {
            // The id is sent as Int here, while the other id parameters in this file use BigInt.
            return this.Fill(dataTable, Select + " WHERE MovementMasterId = @MovementMasterId", Parameter("@MovementMasterId", SqlDbType.Int, MovementMasterId));
        }
    }

    public partial class MovementTransitInfoTableAdapter : TransferiTableAdapter {
        /// <summary>
        /// Reused in the INSERT, its follow-up SELECT and the FillBy query, so all three list the
        /// same columns.
        /// </summary>
        private const string Columns = "Active, Color, Size, Collection, SifraEvvaren, Style, TransitInQty, TransitOutQty";

        protected override void InitAdapter() {
            TransferiDataSet.MovementTransitInfoDataTable table = new TransferiDataSet.MovementTransitInfoDataTable();
            // Kept in the same order as Columns. The leading "@" plus string.Join(", @", ...)
            // gives "@Active, @Color, ..., @TransitOutQty", which lines up with the column list.
            string[] values = { "Active", "Color", "Size", "Collection", "SifraEvvaren", "Style", "TransitInQty", "TransitOutQty" };
            // The SELECT after the INSERT returns the new row by SCOPE_IDENTITY(). By default a
            // SqlCommand's returned row is written back into the saved DataRow, so the row
            // receives its database Id.
            this.Adapter.InsertCommand = RowCommand(table, "INSERT INTO MovementTransitInfo (" + Columns + ") VALUES (@" + string.Join(", @", values) + "); " +
                "SELECT Id, " + Columns + " FROM MovementTransitInfo WHERE (Id = SCOPE_IDENTITY())", values);
            // Writes every listed column and locates the row by its original Id.
            this.Adapter.UpdateCommand = RowCommand(table, "UPDATE MovementTransitInfo SET Active = @Active, Color = @Color, Size = @Size, Collection = @Collection, " +
                "SifraEvvaren = @SifraEvvaren, Style = @Style, TransitInQty = @TransitInQty, TransitOutQty = @TransitOutQty WHERE Id = @Original_Id",
                "Active", "Color", "Size", "Collection", "SifraEvvaren", "Style", "TransitInQty", "TransitOutQty", "Original_Id");
            this.Adapter.DeleteCommand = RowCommand(table, "DELETE FROM MovementTransitInfo WHERE Id = @Original_Id", "Original_Id");
        }

        /// <summary>The rows stored on the given day.</summary>
        public virtual int FillBy(TransferiDataSet.MovementTransitInfoDataTable dataTable, global::System.DateTime DateCreated) {
            // DateCreated is only compared on the server. Converting both sides to date drops the
            // time, so every row stored on that calendar day matches.
            return this.Fill(dataTable, "SELECT Id, " + Columns + " FROM MovementTransitInfo WHERE CONVERT(date, DateCreated) = CONVERT(date, @DateCreated)",
                Parameter("@DateCreated", SqlDbType.DateTime, DateCreated));
        }

        public virtual int Update(TransferiDataSet.MovementTransitInfoDataTable dataTable) {
            // Copies every row, unchanged ones included, and the base Update then skips the
            // unchanged rows.
            DataRow[] rows = new DataRow[dataTable.Rows.Count];
            dataTable.Rows.CopyTo(rows, 0);
            return this.Update(rows);
        }
    }

    public partial class TB_SMJENETableAdapter : TransferiTableAdapter {
        private const string Select = "SELECT _ID_SMJENE, IN_SMJENA, DT_POCETAK_SMJENE, DT_KRAJ_SMJENE, ID_KORISNICI_OTVORIO, ID_KORISNICI_ZATVORIO, EXPORT_DATE, EXPORT_OPERATOR FROM TB_SMJENE";

        protected override void InitAdapter() {
            // Saves only the export mark of a shift, locating it by its original _ID_SMJENE.
            this.Adapter.UpdateCommand = RowCommand(new TransferiDataSet.TB_SMJENEDataTable(),
                "UPDATE TB_SMJENE SET EXPORT_DATE = @EXPORT_DATE, EXPORT_OPERATOR = @EXPORT_OPERATOR WHERE _ID_SMJENE = @Original__ID_SMJENE",
                "EXPORT_DATE", "EXPORT_OPERATOR", "Original__ID_SMJENE");
        }

        /// <summary>The shifts not yet transferred.</summary>
        public virtual int FillByNeposlane(TransferiDataSet.TB_SMJENEDataTable dataTable) {
            // A null EXPORT_DATE is what marks a shift as not yet sent.
            return this.Fill(dataTable, Select + " WHERE EXPORT_DATE IS NULL ORDER BY _ID_SMJENE");
        }

        /// <summary>The transferred shifts.</summary>
        public virtual int FillByPoslani(TransferiDataSet.TB_SMJENEDataTable dataTable) {
            // The opposite filter to FillByNeposlane, with the same ordering.
            return this.Fill(dataTable, Select + " WHERE EXPORT_DATE IS NOT NULL ORDER BY _ID_SMJENE");
        }
    }

    public partial class TB_KORISNICITableAdapter : TransferiTableAdapter {
        public virtual int Fill(TransferiDataSet.TB_KORISNICIDataTable dataTable) {
            return this.Fill(dataTable, "SELECT _ID_KORISNICI, CH_IME_KORISNIKA FROM TB_KORISNICI");
        }
    }

    public partial class POSTAVKE_2TableAdapter : TransferiTableAdapter {
    }
}

namespace PrinoMex.Moduli.Transferi.Transferi2DSTableAdapters {


    public partial class POS_STOCKTableAdapter : TransferiDataSetTableAdapters.TransferiTableAdapter {
        /// <param name="DATE_SNAPSHOT">the day, yyyy-MM-dd</param>
        public virtual int FillBy(Transferi2DS.POS_STOCKDataTable dataTable, string DATE_SNAPSHOT, int ID_ARTIKLI) {
            // Both conditions must hold: a snapshot taken on the given day for the given article.
            // The date string is converted on the server, as in TB_RACUNI.
            return this.Fill(dataTable, "SELECT ID_ARTIKLI, DATE_SNAPSHOT, CH_ATRIBUT_1, CH_ATRIBUT_2, CH_ATRIBUT_6, CH_ATRIBUT_10, CH_SIFRA_ARTIKLA, CH_SIFRA_ARTIKLA_ROBNO, " +
                "DE_ZALIHA, DE_CIJENA, DE_CIJENA_NABAVA FROM POS_STOCK WHERE CONVERT(date, DATE_SNAPSHOT) = CONVERT(date, @DATE_SNAPSHOT) AND ID_ARTIKLI = @ID_ARTIKLI",
                Parameter("@DATE_SNAPSHOT", SqlDbType.NVarChar, DATE_SNAPSHOT), Parameter("@ID_ARTIKLI", SqlDbType.Int, ID_ARTIKLI));
        }
    }
}
