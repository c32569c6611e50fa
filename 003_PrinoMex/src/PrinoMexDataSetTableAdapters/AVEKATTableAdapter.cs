/*
 * Reads and writes rows of the 44-column AVEKAT table through one SqlDataAdapter created on first
 * access to Adapter. InitAdapter builds a SELECT and an INSERT of every column. It also builds an
 * UPDATE that finds the target row by comparing all 44 original values, so a row changed in the
 * database since it was loaded is not overwritten. Callers load with Fill or FillForTerminal, edit
 * the DataTable, and save either the whole table with Update(dataTable) or one row with the
 * 88-argument Update. The Connection must be configured before the first query, because the
 * commands are bound to it when the adapter is built.
 */
namespace PrinoMex.PrinoMexDataSetTableAdapters {


    public partial class AVEKATTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Created by InitAdapter on first access to Adapter, and set back to null whenever
        /// Connection is replaced.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        /// <summary>
        /// Holds the connection that all three commands are bound to; the getter creates a bare
        /// SqlConnection if none was assigned.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;

        public AVEKATTableAdapter() {
            // Both fill methods empty the target table first unless this is switched off.
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Declared protected internal, so subclasses and code in this assembly can reach the
        /// adapter and its commands.
        /// </summary>
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                // Lazy creation means the commands use whatever Connection holds at first access,
                // not at construction time.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                // A connection created here has no connection string, so every query fails until
                // the caller sets one or assigns a configured connection.
                if ((this._connection == null)) {
                    this._connection = new global::System.Data.SqlClient.SqlConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                // Clearing the adapter makes the next Adapter access rebuild all commands on the
                // new connection. Without this, they would keep using the old one.
                this._adapter = null;
            }
        }

        /// <summary>
        /// Read by Fill and FillForTerminal; the constructor sets it to true.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        private void InitAdapter() {
            // Every command below is built from this.Connection, which the getter creates if it is
            // still null.
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            // The SELECT has no WHERE clause, so every fill loads the whole table.
            this._adapter.SelectCommand = TableAdapterHelper.Command(this.Connection, "SELECT PSKGRU, POPKAT, PSKJEM, PSKTBP, PSKTBC, POPEAN, PIZMIN, PDAROK, PINNIV, POPTVO, POPKBR, " +
                    "PSKKON, POPKAT1, PSKJEM_PAK, PIZKOL_PAK, DATUM_KNJIZENJA, CIJENA, SIFRA_DOBAVLJACA, PPKKAT, " +
                    "VRSTA_TROSKA, TIP_ARTIKLA, JED_MJERE_1, JED_MJERE_2, KOL_MJERE_1, KOL_MJERE_2, STATUS_ARTIKLA, " +
                    "NOVA_SIFRA, POSEBNI_POREZ_INDIKATOR, POSEBNI_POREZ_VELICINA, POSEBNI_POREZ_KOEFICIJENTX100, KONTO, " +
                    "DODATNA_PRISTOJBA, SKLADISNA_POZICIJA, SIFRA_GRUPE_KONTA, Skladiste, CIJENA_MP, POREZ_PNP, " +
                    "SIFRA_DRZAVE, PETAMBALAZA, SIFRA_POTNAK, ATRIBUTI, ZEMLJA_POR, CPV_OZNAKA, DOD_OPIS FROM AVEKAT",
                    null);
            // Each of the 44 columns is inserted from a parameter of the same name, in the same
            // order as the column list. The third argument names those parameters.
            this._adapter.InsertCommand = TableAdapterHelper.Command(this.Connection, "INSERT INTO AVEKAT (PSKGRU, POPKAT, PSKJEM, PSKTBP, PSKTBC, POPEAN, PIZMIN, PDAROK, PINNIV, POPTVO, " +
                    "POPKBR, PSKKON, POPKAT1, PSKJEM_PAK, PIZKOL_PAK, DATUM_KNJIZENJA, CIJENA, SIFRA_DOBAVLJACA, PPKKAT, " +
                    "VRSTA_TROSKA, TIP_ARTIKLA, JED_MJERE_1, JED_MJERE_2, KOL_MJERE_1, KOL_MJERE_2, STATUS_ARTIKLA, " +
                    "NOVA_SIFRA, POSEBNI_POREZ_INDIKATOR, POSEBNI_POREZ_VELICINA, POSEBNI_POREZ_KOEFICIJENTX100, KONTO, " +
                    "DODATNA_PRISTOJBA, SKLADISNA_POZICIJA, SIFRA_GRUPE_KONTA, Skladiste, CIJENA_MP, POREZ_PNP, " +
                    "SIFRA_DRZAVE, PETAMBALAZA, SIFRA_POTNAK, ATRIBUTI, ZEMLJA_POR, CPV_OZNAKA, DOD_OPIS) VALUES (@PSKGRU, " +
                    "@POPKAT, @PSKJEM, @PSKTBP, @PSKTBC, @POPEAN, @PIZMIN, @PDAROK, @PINNIV, @POPTVO, @POPKBR, @PSKKON, " +
                    "@POPKAT1, @PSKJEM_PAK, @PIZKOL_PAK, @DATUM_KNJIZENJA, @CIJENA, @SIFRA_DOBAVLJACA, @PPKKAT, " +
                    "@VRSTA_TROSKA, @TIP_ARTIKLA, @JED_MJERE_1, @JED_MJERE_2, @KOL_MJERE_1, @KOL_MJERE_2, @STATUS_ARTIKLA, " +
                    "@NOVA_SIFRA, @POSEBNI_POREZ_INDIKATOR, @POSEBNI_POREZ_VELICINA, @POSEBNI_POREZ_KOEFICIJENTX100, " +
                    "@KONTO, @DODATNA_PRISTOJBA, @SKLADISNA_POZICIJA, @SIFRA_GRUPE_KONTA, @Skladiste, @CIJENA_MP, " +
                    "@POREZ_PNP, @SIFRA_DRZAVE, @PETAMBALAZA, @SIFRA_POTNAK, @ATRIBUTI, @ZEMLJA_POR, @CPV_OZNAKA, " +
                    "@DOD_OPIS)",
                    "PSKGRU POPKAT PSKJEM PSKTBP PSKTBC POPEAN PIZMIN PDAROK PINNIV POPTVO POPKBR PSKKON POPKAT1 " +
                    "PSKJEM_PAK PIZKOL_PAK DATUM_KNJIZENJA CIJENA SIFRA_DOBAVLJACA PPKKAT VRSTA_TROSKA TIP_ARTIKLA " +
                    "JED_MJERE_1 JED_MJERE_2 KOL_MJERE_1 KOL_MJERE_2 STATUS_ARTIKLA NOVA_SIFRA POSEBNI_POREZ_INDIKATOR " +
                    "POSEBNI_POREZ_VELICINA POSEBNI_POREZ_KOEFICIJENTX100 KONTO DODATNA_PRISTOJBA SKLADISNA_POZICIJA " +
                    "SIFRA_GRUPE_KONTA Skladiste CIJENA_MP POREZ_PNP SIFRA_DRZAVE PETAMBALAZA SIFRA_POTNAK ATRIBUTI " +
                    "ZEMLJA_POR CPV_OZNAKA DOD_OPIS");
            // SET writes all 44 columns from the new values. WHERE requires the row to still hold
            // every original value. For nullable columns it uses (@IsNull_X = 1 AND X IS NULL) OR
            // (X = @Original_X), because X = NULL is never true in SQL. For example, when
            // @IsNull_PSKGRU is 1, a NULL PSKGRU matches; when it is 0, only PSKGRU =
            // @Original_PSKGRU can match. PSKJEM, PINNIV, POPKBR and PPKKAT use plain equality, so
            // a NULL in those columns never matches, and zero rows change.
            this._adapter.UpdateCommand = TableAdapterHelper.Command(this.Connection, "UPDATE AVEKAT SET PSKGRU = @PSKGRU, POPKAT = @POPKAT, PSKJEM = @PSKJEM, PSKTBP = @PSKTBP, PSKTBC = " +
                    "@PSKTBC, POPEAN = @POPEAN, PIZMIN = @PIZMIN, PDAROK = @PDAROK, PINNIV = @PINNIV, POPTVO = @POPTVO, " +
                    "POPKBR = @POPKBR, PSKKON = @PSKKON, POPKAT1 = @POPKAT1, PSKJEM_PAK = @PSKJEM_PAK, PIZKOL_PAK = " +
                    "@PIZKOL_PAK, DATUM_KNJIZENJA = @DATUM_KNJIZENJA, CIJENA = @CIJENA, SIFRA_DOBAVLJACA = " +
                    "@SIFRA_DOBAVLJACA, PPKKAT = @PPKKAT, VRSTA_TROSKA = @VRSTA_TROSKA, TIP_ARTIKLA = @TIP_ARTIKLA, " +
                    "JED_MJERE_1 = @JED_MJERE_1, JED_MJERE_2 = @JED_MJERE_2, KOL_MJERE_1 = @KOL_MJERE_1, KOL_MJERE_2 = " +
                    "@KOL_MJERE_2, STATUS_ARTIKLA = @STATUS_ARTIKLA, NOVA_SIFRA = @NOVA_SIFRA, POSEBNI_POREZ_INDIKATOR = " +
                    "@POSEBNI_POREZ_INDIKATOR, POSEBNI_POREZ_VELICINA = @POSEBNI_POREZ_VELICINA, " +
                    "POSEBNI_POREZ_KOEFICIJENTX100 = @POSEBNI_POREZ_KOEFICIJENTX100, KONTO = @KONTO, DODATNA_PRISTOJBA = " +
                    "@DODATNA_PRISTOJBA, SKLADISNA_POZICIJA = @SKLADISNA_POZICIJA, SIFRA_GRUPE_KONTA = @SIFRA_GRUPE_KONTA, " +
                    "Skladiste = @Skladiste, CIJENA_MP = @CIJENA_MP, POREZ_PNP = @POREZ_PNP, SIFRA_DRZAVE = @SIFRA_DRZAVE, " +
                    "PETAMBALAZA = @PETAMBALAZA, SIFRA_POTNAK = @SIFRA_POTNAK, ATRIBUTI = @ATRIBUTI, ZEMLJA_POR = " +
                    "@ZEMLJA_POR, CPV_OZNAKA = @CPV_OZNAKA, DOD_OPIS = @DOD_OPIS WHERE (((@IsNull_PSKGRU = 1 AND PSKGRU IS " +
                    "NULL) OR (PSKGRU = @Original_PSKGRU)) AND ((@IsNull_POPKAT = 1 AND POPKAT IS NULL) OR (POPKAT = " +
                    "@Original_POPKAT)) AND (PSKJEM = @Original_PSKJEM) AND ((@IsNull_PSKTBP = 1 AND PSKTBP IS NULL) OR " +
                    "(PSKTBP = @Original_PSKTBP)) AND ((@IsNull_PSKTBC = 1 AND PSKTBC IS NULL) OR (PSKTBC = " +
                    "@Original_PSKTBC)) AND ((@IsNull_POPEAN = 1 AND POPEAN IS NULL) OR (POPEAN = @Original_POPEAN)) AND " +
                    "((@IsNull_PIZMIN = 1 AND PIZMIN IS NULL) OR (PIZMIN = @Original_PIZMIN)) AND ((@IsNull_PDAROK = 1 AND " +
                    "PDAROK IS NULL) OR (PDAROK = @Original_PDAROK)) AND (PINNIV = @Original_PINNIV) AND ((@IsNull_POPTVO " +
                    "= 1 AND POPTVO IS NULL) OR (POPTVO = @Original_POPTVO)) AND (POPKBR = @Original_POPKBR) AND " +
                    "((@IsNull_PSKKON = 1 AND PSKKON IS NULL) OR (PSKKON = @Original_PSKKON)) AND ((@IsNull_POPKAT1 = 1 " +
                    "AND POPKAT1 IS NULL) OR (POPKAT1 = @Original_POPKAT1)) AND ((@IsNull_PSKJEM_PAK = 1 AND PSKJEM_PAK IS " +
                    "NULL) OR (PSKJEM_PAK = @Original_PSKJEM_PAK)) AND ((@IsNull_PIZKOL_PAK = 1 AND PIZKOL_PAK IS NULL) OR " +
                    "(PIZKOL_PAK = @Original_PIZKOL_PAK)) AND ((@IsNull_DATUM_KNJIZENJA = 1 AND DATUM_KNJIZENJA IS NULL) " +
                    "OR (DATUM_KNJIZENJA = @Original_DATUM_KNJIZENJA)) AND ((@IsNull_CIJENA = 1 AND CIJENA IS NULL) OR " +
                    "(CIJENA = @Original_CIJENA)) AND ((@IsNull_SIFRA_DOBAVLJACA = 1 AND SIFRA_DOBAVLJACA IS NULL) OR " +
                    "(SIFRA_DOBAVLJACA = @Original_SIFRA_DOBAVLJACA)) AND (PPKKAT = @Original_PPKKAT) AND " +
                    "((@IsNull_VRSTA_TROSKA = 1 AND VRSTA_TROSKA IS NULL) OR (VRSTA_TROSKA = @Original_VRSTA_TROSKA)) AND " +
                    "((@IsNull_TIP_ARTIKLA = 1 AND TIP_ARTIKLA IS NULL) OR (TIP_ARTIKLA = @Original_TIP_ARTIKLA)) AND " +
                    "((@IsNull_JED_MJERE_1 = 1 AND JED_MJERE_1 IS NULL) OR (JED_MJERE_1 = @Original_JED_MJERE_1)) AND " +
                    "((@IsNull_JED_MJERE_2 = 1 AND JED_MJERE_2 IS NULL) OR (JED_MJERE_2 = @Original_JED_MJERE_2)) AND " +
                    "((@IsNull_KOL_MJERE_1 = 1 AND KOL_MJERE_1 IS NULL) OR (KOL_MJERE_1 = @Original_KOL_MJERE_1)) AND " +
                    "((@IsNull_KOL_MJERE_2 = 1 AND KOL_MJERE_2 IS NULL) OR (KOL_MJERE_2 = @Original_KOL_MJERE_2)) AND " +
                    "((@IsNull_STATUS_ARTIKLA = 1 AND STATUS_ARTIKLA IS NULL) OR (STATUS_ARTIKLA = " +
                    "@Original_STATUS_ARTIKLA)) AND ((@IsNull_NOVA_SIFRA = 1 AND NOVA_SIFRA IS NULL) OR (NOVA_SIFRA = " +
                    "@Original_NOVA_SIFRA)) AND ((@IsNull_POSEBNI_POREZ_INDIKATOR = 1 AND POSEBNI_POREZ_INDIKATOR IS NULL) " +
                    "OR (POSEBNI_POREZ_INDIKATOR = @Original_POSEBNI_POREZ_INDIKATOR)) AND " +
                    "((@IsNull_POSEBNI_POREZ_VELICINA = 1 AND POSEBNI_POREZ_VELICINA IS NULL) OR (POSEBNI_POREZ_VELICINA = " +
                    "@Original_POSEBNI_POREZ_VELICINA)) AND ((@IsNull_POSEBNI_POREZ_KOEFICIJENTX100 = 1 AND " +
                    "POSEBNI_POREZ_KOEFICIJENTX100 IS NULL) OR (POSEBNI_POREZ_KOEFICIJENTX100 = " +
                    "@Original_POSEBNI_POREZ_KOEFICIJENTX100)) AND ((@IsNull_KONTO = 1 AND KONTO IS NULL) OR (KONTO = " +
                    "@Original_KONTO)) AND ((@IsNull_DODATNA_PRISTOJBA = 1 AND DODATNA_PRISTOJBA IS NULL) OR " +
                    "(DODATNA_PRISTOJBA = @Original_DODATNA_PRISTOJBA)) AND ((@IsNull_SKLADISNA_POZICIJA = 1 AND " +
                    "SKLADISNA_POZICIJA IS NULL) OR (SKLADISNA_POZICIJA = @Original_SKLADISNA_POZICIJA)) AND " +
                    "((@IsNull_SIFRA_GRUPE_KONTA = 1 AND SIFRA_GRUPE_KONTA IS NULL) OR (SIFRA_GRUPE_KONTA = " +
                    "@Original_SIFRA_GRUPE_KONTA)) AND ((@IsNull_Skladiste = 1 AND Skladiste IS NULL) OR (Skladiste = " +
                    "@Original_Skladiste)) AND ((@IsNull_CIJENA_MP = 1 AND CIJENA_MP IS NULL) OR (CIJENA_MP = " +
                    "@Original_CIJENA_MP)) AND ((@IsNull_POREZ_PNP = 1 AND POREZ_PNP IS NULL) OR (POREZ_PNP = " +
                    "@Original_POREZ_PNP)) AND ((@IsNull_SIFRA_DRZAVE = 1 AND SIFRA_DRZAVE IS NULL) OR (SIFRA_DRZAVE = " +
                    "@Original_SIFRA_DRZAVE)) AND ((@IsNull_PETAMBALAZA = 1 AND PETAMBALAZA IS NULL) OR (PETAMBALAZA = " +
                    "@Original_PETAMBALAZA)) AND ((@IsNull_SIFRA_POTNAK = 1 AND SIFRA_POTNAK IS NULL) OR (SIFRA_POTNAK = " +
                    "@Original_SIFRA_POTNAK)) AND ((@IsNull_ATRIBUTI = 1 AND ATRIBUTI IS NULL) OR (ATRIBUTI = " +
                    "@Original_ATRIBUTI)) AND ((@IsNull_ZEMLJA_POR = 1 AND ZEMLJA_POR IS NULL) OR (ZEMLJA_POR = " +
                    "@Original_ZEMLJA_POR)) AND ((@IsNull_CPV_OZNAKA = 1 AND CPV_OZNAKA IS NULL) OR (CPV_OZNAKA = " +
                    "@Original_CPV_OZNAKA)) AND ((@IsNull_DOD_OPIS = 1 AND DOD_OPIS IS NULL) OR (DOD_OPIS = " +
                    "@Original_DOD_OPIS)))",
                    "PSKGRU POPKAT PSKJEM PSKTBP PSKTBC POPEAN PIZMIN PDAROK PINNIV POPTVO POPKBR PSKKON POPKAT1 " +
                    "PSKJEM_PAK PIZKOL_PAK DATUM_KNJIZENJA CIJENA SIFRA_DOBAVLJACA PPKKAT VRSTA_TROSKA TIP_ARTIKLA " +
                    "JED_MJERE_1 JED_MJERE_2 KOL_MJERE_1 KOL_MJERE_2 STATUS_ARTIKLA NOVA_SIFRA POSEBNI_POREZ_INDIKATOR " +
                    "POSEBNI_POREZ_VELICINA POSEBNI_POREZ_KOEFICIJENTX100 KONTO DODATNA_PRISTOJBA SKLADISNA_POZICIJA " +
                    "SIFRA_GRUPE_KONTA Skladiste CIJENA_MP POREZ_PNP SIFRA_DRZAVE PETAMBALAZA SIFRA_POTNAK ATRIBUTI " +
                    "ZEMLJA_POR CPV_OZNAKA DOD_OPIS ?Original_PSKGRU ?Original_POPKAT Original_PSKJEM ?Original_PSKTBP " +
                    "?Original_PSKTBC ?Original_POPEAN ?Original_PIZMIN ?Original_PDAROK Original_PINNIV ?Original_POPTVO " +
                    "Original_POPKBR ?Original_PSKKON ?Original_POPKAT1 ?Original_PSKJEM_PAK ?Original_PIZKOL_PAK " +
                    "?Original_DATUM_KNJIZENJA ?Original_CIJENA ?Original_SIFRA_DOBAVLJACA Original_PPKKAT " +
                    "?Original_VRSTA_TROSKA ?Original_TIP_ARTIKLA ?Original_JED_MJERE_1 ?Original_JED_MJERE_2 " +
                    "?Original_KOL_MJERE_1 ?Original_KOL_MJERE_2 ?Original_STATUS_ARTIKLA ?Original_NOVA_SIFRA " +
                    "?Original_POSEBNI_POREZ_INDIKATOR ?Original_POSEBNI_POREZ_VELICINA " +
                    "?Original_POSEBNI_POREZ_KOEFICIJENTX100 ?Original_KONTO ?Original_DODATNA_PRISTOJBA " +
                    "?Original_SKLADISNA_POZICIJA ?Original_SIFRA_GRUPE_KONTA ?Original_Skladiste ?Original_CIJENA_MP " +
                    "?Original_POREZ_PNP ?Original_SIFRA_DRZAVE ?Original_PETAMBALAZA ?Original_SIFRA_POTNAK " +
                    "?Original_ATRIBUTI ?Original_ZEMLJA_POR ?Original_CPV_OZNAKA ?Original_DOD_OPIS");
        }

        /// <summary>
        /// Loads every AVEKAT row and returns the number of rows that SqlDataAdapter.Fill added or
        /// refreshed.
        /// </summary>
        public virtual int Fill(PrinoMexDataSet.AVEKATDataTable dataTable) {
            // When ClearBeforeFill is false, existing rows stay and fetched rows are appended, or
            // are merged into matching rows if the table has a primary key.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }

        /// <summary>
        /// Runs the same adapter and SELECT as Fill, under the same clearing rule, so it loads the
        /// same full table.
        /// </summary>
        public virtual int FillForTerminal(PrinoMexDataSet.AVEKATDataTable dataTable) {
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }

        /// <summary>
        /// Sends each added row through the INSERT and each modified row through the UPDATE, and
        /// skips unchanged rows. No DeleteCommand is built, so SqlDataAdapter throws on a deleted
        /// row. An UPDATE that changes nothing, because some original value no longer matches,
        /// raises a DBConcurrencyException.
        /// </summary>
        public virtual int Update(PrinoMexDataSet.AVEKATDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        /// <summary>
        /// The attribute marks this overload as the default update method for data-binding
        /// designers. It updates a single row without a DataTable. The first 44 arguments are the
        /// new values. The 44 Original_ arguments must equal the row's stored values, under the
        /// NULL rules of the WHERE clause in InitAdapter, or no row is changed.
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(
                string PSKGRU,
                string POPKAT,
                string PSKJEM,
                string PSKTBP,
                string PSKTBC,
                string POPEAN,
                global::System.Nullable<decimal> PIZMIN,
                global::System.Nullable<global::System.DateTime> PDAROK,
                string PINNIV,
                string POPTVO,
                string POPKBR,
                string PSKKON,
                string POPKAT1,
                string PSKJEM_PAK,
                global::System.Nullable<decimal> PIZKOL_PAK,
                global::System.Nullable<global::System.DateTime> DATUM_KNJIZENJA,
                global::System.Nullable<decimal> CIJENA,
                string SIFRA_DOBAVLJACA,
                string PPKKAT,
                string VRSTA_TROSKA,
                string TIP_ARTIKLA,
                string JED_MJERE_1,
                string JED_MJERE_2,
                global::System.Nullable<decimal> KOL_MJERE_1,
                global::System.Nullable<decimal> KOL_MJERE_2,
                string STATUS_ARTIKLA,
                string NOVA_SIFRA,
                string POSEBNI_POREZ_INDIKATOR,
                global::System.Nullable<decimal> POSEBNI_POREZ_VELICINA,
                global::System.Nullable<decimal> POSEBNI_POREZ_KOEFICIJENTX100,
                string KONTO,
                global::System.Nullable<decimal> DODATNA_PRISTOJBA,
                string SKLADISNA_POZICIJA,
                string SIFRA_GRUPE_KONTA,
                string Skladiste,
                global::System.Nullable<decimal> CIJENA_MP,
                global::System.Nullable<decimal> POREZ_PNP,
                string SIFRA_DRZAVE,
                string PETAMBALAZA,
                string SIFRA_POTNAK,
                string ATRIBUTI,
                string ZEMLJA_POR,
                string CPV_OZNAKA,
                string DOD_OPIS,
                string Original_PSKGRU,
                string Original_POPKAT,
                string Original_PSKJEM,
                string Original_PSKTBP,
                string Original_PSKTBC,
                string Original_POPEAN,
                global::System.Nullable<decimal> Original_PIZMIN,
                global::System.Nullable<global::System.DateTime> Original_PDAROK,
                string Original_PINNIV,
                string Original_POPTVO,
                string Original_POPKBR,
                string Original_PSKKON,
                string Original_POPKAT1,
                string Original_PSKJEM_PAK,
                global::System.Nullable<decimal> Original_PIZKOL_PAK,
                global::System.Nullable<global::System.DateTime> Original_DATUM_KNJIZENJA,
                global::System.Nullable<decimal> Original_CIJENA,
                string Original_SIFRA_DOBAVLJACA,
                string Original_PPKKAT,
                string Original_VRSTA_TROSKA,
                string Original_TIP_ARTIKLA,
                string Original_JED_MJERE_1,
                string Original_JED_MJERE_2,
                global::System.Nullable<decimal> Original_KOL_MJERE_1,
                global::System.Nullable<decimal> Original_KOL_MJERE_2,
                string Original_STATUS_ARTIKLA,
                string Original_NOVA_SIFRA,
                string Original_POSEBNI_POREZ_INDIKATOR,
                global::System.Nullable<decimal> Original_POSEBNI_POREZ_VELICINA,
                global::System.Nullable<decimal> Original_POSEBNI_POREZ_KOEFICIJENTX100,
                string Original_KONTO,
                global::System.Nullable<decimal> Original_DODATNA_PRISTOJBA,
                string Original_SKLADISNA_POZICIJA,
                string Original_SIFRA_GRUPE_KONTA,
                string Original_Skladiste,
                global::System.Nullable<decimal> Original_CIJENA_MP,
                global::System.Nullable<decimal> Original_POREZ_PNP,
                string Original_SIFRA_DRZAVE,
                string Original_PETAMBALAZA,
                string Original_SIFRA_POTNAK,
                string Original_ATRIBUTI,
                string Original_ZEMLJA_POR,
                string Original_CPV_OZNAKA,
                string Original_DOD_OPIS) {
            // The arguments follow the order of the name list given for the UpdateCommand in
            // InitAdapter: 44 new values, then 44 Original_ values. In that list, the Original_
            // names marked with ? are exactly the columns whose WHERE test pairs them with an
            // @IsNull_ flag.
            return TableAdapterHelper.Execute(this.Adapter.UpdateCommand,
                    PSKGRU, POPKAT, PSKJEM, PSKTBP, PSKTBC, POPEAN, PIZMIN, PDAROK, PINNIV, POPTVO, POPKBR, PSKKON, POPKAT1,
                    PSKJEM_PAK, PIZKOL_PAK, DATUM_KNJIZENJA, CIJENA, SIFRA_DOBAVLJACA, PPKKAT, VRSTA_TROSKA, TIP_ARTIKLA,
                    JED_MJERE_1, JED_MJERE_2, KOL_MJERE_1, KOL_MJERE_2, STATUS_ARTIKLA, NOVA_SIFRA, POSEBNI_POREZ_INDIKATOR,
                    POSEBNI_POREZ_VELICINA, POSEBNI_POREZ_KOEFICIJENTX100, KONTO, DODATNA_PRISTOJBA, SKLADISNA_POZICIJA,
                    SIFRA_GRUPE_KONTA, Skladiste, CIJENA_MP, POREZ_PNP, SIFRA_DRZAVE, PETAMBALAZA, SIFRA_POTNAK, ATRIBUTI,
                    ZEMLJA_POR, CPV_OZNAKA, DOD_OPIS, Original_PSKGRU, Original_POPKAT, Original_PSKJEM, Original_PSKTBP,
                    Original_PSKTBC, Original_POPEAN, Original_PIZMIN, Original_PDAROK, Original_PINNIV, Original_POPTVO,
                    Original_POPKBR, Original_PSKKON, Original_POPKAT1, Original_PSKJEM_PAK, Original_PIZKOL_PAK,
                    Original_DATUM_KNJIZENJA, Original_CIJENA, Original_SIFRA_DOBAVLJACA, Original_PPKKAT, Original_VRSTA_TROSKA,
                    Original_TIP_ARTIKLA, Original_JED_MJERE_1, Original_JED_MJERE_2, Original_KOL_MJERE_1, Original_KOL_MJERE_2,
                    Original_STATUS_ARTIKLA, Original_NOVA_SIFRA, Original_POSEBNI_POREZ_INDIKATOR,
                    Original_POSEBNI_POREZ_VELICINA, Original_POSEBNI_POREZ_KOEFICIJENTX100, Original_KONTO,
                    Original_DODATNA_PRISTOJBA, Original_SKLADISNA_POZICIJA, Original_SIFRA_GRUPE_KONTA, Original_Skladiste,
                    Original_CIJENA_MP, Original_POREZ_PNP, Original_SIFRA_DRZAVE, Original_PETAMBALAZA, Original_SIFRA_POTNAK,
                    Original_ATRIBUTI, Original_ZEMLJA_POR, Original_CPV_OZNAKA, Original_DOD_OPIS);
        }
    }
}
