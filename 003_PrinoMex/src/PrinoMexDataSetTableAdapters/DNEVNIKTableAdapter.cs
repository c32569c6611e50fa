/*
 * Saves edits from a DNEVNIKDataTable to the DNEVNIK table through a lazily built SqlDataAdapter
 * that has only an insert and an update command, so it writes rows but never reads them. Update
 * hands the whole table to the adapter, which runs the INSERT for each added row and the UPDATE
 * for each modified row. The UPDATE uses optimistic concurrency: it touches a stored row only
 * while that row still equals the Original_ values passed in. Every column except GODINA,
 * TEMELJNICA and RBR is tested in a null-aware way. Both commands share the connection held in
 * Connection, and replacing that connection discards the adapter.
 */
namespace PrinoMex.PrinoMexDataSetTableAdapters {


    public partial class DNEVNIKTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Stays null until the Adapter getter first runs. After that it holds both commands, which
        /// stay bound to the connection object current at that moment. The Connection setter resets
        /// it to null so that the commands are rebuilt.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        /// <summary>
        /// Shared by both commands. It stays null until first asked for, then holds a bare
        /// SqlConnection with no connection string. A string must be set on it, or another
        /// connection assigned, before Update can open it.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;

        public DNEVNIKTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Every path to the database goes through this getter, so InitAdapter runs once on the
        /// first access and again on the first access after Connection is replaced. Reading it also
        /// forces Connection to exist, since InitAdapter passes Connection to each command.
        /// </summary>
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Creates the connection on first read, so the commands never receive a null connection;
        /// the same object is returned on every later read.
        /// </summary>
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new global::System.Data.SqlClient.SqlConnection();
                }
                return this._connection;
            }
            // Assigning a connection, even the same one, throws away the adapter and both
            // commands. They are rebuilt against the new value on the next Adapter access, so any
            // settings changed earlier on Adapter or its commands are lost at this point.
            set {
                this._connection = value;
                this._adapter = null;
            }
        }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            // The INSERT writes every listed column of the row, has no WHERE clause and returns no
            // result set, so no database-generated values flow back into the row. The second
            // argument is a space-separated list of the same names used as @ placeholders. A
            // column added to the SQL must also be added to the list, and the reverse, since the
            // helper gets no other description of the parameters.
            this._adapter.InsertCommand = TableAdapterHelper.Command(this.Connection, "INSERT INTO DNEVNIK (GODINA, TEMELJNICA, RBR, VEZNI_BROJ, PRIORITET, KONTO, PROTUKONTO, " +
                    "KNJIZENO_PROTUKONTO, VRSTA_VALUTE, BROJ_DOKUMENTA, NAPOMENA, MJESEC, DATUM_KNJIZENJA, " +
                    "DATUM_DOKUMENTA, DATUM_DVO, DATUM_VALUTE, DUGUJE, POTRAZUJE, STATUS, SALDO_DUGOVNI, SALDO_POTRAZNI, " +
                    "SALDO_DOKUMENTA, DUGUJE_U_VALUTI, POTRAZUJE_U_VALUTI, SIFRA_PARTNERA, DATUM_PDV, INDIKATOR, " +
                    "VRSTA_RACUNA, IZNOS_PDV, OSNOVICA_PDV, ORGINALNI_BROJ, POREZNI_PERIOD, BROJ_PROTOKOLA, SIFRA_MT, " +
                    "SIFRA_OPISA, UPLATA, TECAJ, NACIN_PLACANJA, BROJ_CESIJE_KOMPENZACIJE, VISESTRUKO_ZATVARANJE, " +
                    "Broj_radnog_naloga, Broj_situacije, OSNOVICA_0, PPKBAN, VEZNA_STAVKA, VRSTA_PARTNERA, PUG_UGOVOR, " +
                    "PORGRUPA, PORSTOPA, IZNOS_PDV10, IZNOS_NE_PODLIJEZE, IZNOS_IZVOZ, IZNOS_TUZEMSTVO, IZNOS_OSTALO, " +
                    "OSNOVICA_10, OSNOVICA_22, IZNOS_NE_ODBITI10, IZNOS_NE_ODBITI22, IZNOS_PDV22, POREZNO_PRIZNATO, POSAO, " +
                    "IZNOS_MPR, PROLAZNE_STAVKE, UGOVOR, OSNOVICA_5, IZNOS_PDV5, IZNOS_NE_ODBITI5, SIFRA_DRZAVE, " +
                    "TUZEMNI_PRIJENOS_POR_OSN, ISPORUKE_DOBARA_DRUGIM_CLAN, ISPORUKE_DOBARA_EU, OBAVLJENE_USLUGE_EU, " +
                    "USLUGE_SJEDISTE_IZVAN_RH, DOBRA_U_DRUGOJ_CLANICI_EU, ISPORUKA_NPS_EU, ISPORUKA_USLUGA, " +
                    "REVERSE_CHARGE, URA_IRA, ROBA_SJEDISTE_IZVAN_RH) VALUES (@GODINA, @TEMELJNICA, @RBR, @VEZNI_BROJ, " +
                    "@PRIORITET, @KONTO, @PROTUKONTO, @KNJIZENO_PROTUKONTO, @VRSTA_VALUTE, @BROJ_DOKUMENTA, @NAPOMENA, " +
                    "@MJESEC, @DATUM_KNJIZENJA, @DATUM_DOKUMENTA, @DATUM_DVO, @DATUM_VALUTE, @DUGUJE, @POTRAZUJE, @STATUS, " +
                    "@SALDO_DUGOVNI, @SALDO_POTRAZNI, @SALDO_DOKUMENTA, @DUGUJE_U_VALUTI, @POTRAZUJE_U_VALUTI, " +
                    "@SIFRA_PARTNERA, @DATUM_PDV, @INDIKATOR, @VRSTA_RACUNA, @IZNOS_PDV, @OSNOVICA_PDV, @ORGINALNI_BROJ, " +
                    "@POREZNI_PERIOD, @BROJ_PROTOKOLA, @SIFRA_MT, @SIFRA_OPISA, @UPLATA, @TECAJ, @NACIN_PLACANJA, " +
                    "@BROJ_CESIJE_KOMPENZACIJE, @VISESTRUKO_ZATVARANJE, @Broj_radnog_naloga, @Broj_situacije, @OSNOVICA_0, " +
                    "@PPKBAN, @VEZNA_STAVKA, @VRSTA_PARTNERA, @PUG_UGOVOR, @PORGRUPA, @PORSTOPA, @IZNOS_PDV10, " +
                    "@IZNOS_NE_PODLIJEZE, @IZNOS_IZVOZ, @IZNOS_TUZEMSTVO, @IZNOS_OSTALO, @OSNOVICA_10, @OSNOVICA_22, " +
                    "@IZNOS_NE_ODBITI10, @IZNOS_NE_ODBITI22, @IZNOS_PDV22, @POREZNO_PRIZNATO, @POSAO, @IZNOS_MPR, " +
                    "@PROLAZNE_STAVKE, @UGOVOR, @OSNOVICA_5, @IZNOS_PDV5, @IZNOS_NE_ODBITI5, @SIFRA_DRZAVE, " +
                    "@TUZEMNI_PRIJENOS_POR_OSN, @ISPORUKE_DOBARA_DRUGIM_CLAN, @ISPORUKE_DOBARA_EU, @OBAVLJENE_USLUGE_EU, " +
                    "@USLUGE_SJEDISTE_IZVAN_RH, @DOBRA_U_DRUGOJ_CLANICI_EU, @ISPORUKA_NPS_EU, @ISPORUKA_USLUGA, " +
                    "@REVERSE_CHARGE, @URA_IRA, @ROBA_SJEDISTE_IZVAN_RH)",
                    "GODINA TEMELJNICA RBR VEZNI_BROJ PRIORITET KONTO PROTUKONTO KNJIZENO_PROTUKONTO VRSTA_VALUTE " +
                    "BROJ_DOKUMENTA NAPOMENA MJESEC DATUM_KNJIZENJA DATUM_DOKUMENTA DATUM_DVO DATUM_VALUTE DUGUJE " +
                    "POTRAZUJE STATUS SALDO_DUGOVNI SALDO_POTRAZNI SALDO_DOKUMENTA DUGUJE_U_VALUTI POTRAZUJE_U_VALUTI " +
                    "SIFRA_PARTNERA DATUM_PDV INDIKATOR VRSTA_RACUNA IZNOS_PDV OSNOVICA_PDV ORGINALNI_BROJ POREZNI_PERIOD " +
                    "BROJ_PROTOKOLA SIFRA_MT SIFRA_OPISA UPLATA TECAJ NACIN_PLACANJA BROJ_CESIJE_KOMPENZACIJE " +
                    "VISESTRUKO_ZATVARANJE Broj_radnog_naloga Broj_situacije OSNOVICA_0 PPKBAN VEZNA_STAVKA VRSTA_PARTNERA " +
                    "PUG_UGOVOR PORGRUPA PORSTOPA IZNOS_PDV10 IZNOS_NE_PODLIJEZE IZNOS_IZVOZ IZNOS_TUZEMSTVO IZNOS_OSTALO " +
                    "OSNOVICA_10 OSNOVICA_22 IZNOS_NE_ODBITI10 IZNOS_NE_ODBITI22 IZNOS_PDV22 POREZNO_PRIZNATO POSAO " +
                    "IZNOS_MPR PROLAZNE_STAVKE UGOVOR OSNOVICA_5 IZNOS_PDV5 IZNOS_NE_ODBITI5 SIFRA_DRZAVE " +
                    "TUZEMNI_PRIJENOS_POR_OSN ISPORUKE_DOBARA_DRUGIM_CLAN ISPORUKE_DOBARA_EU OBAVLJENE_USLUGE_EU " +
                    "USLUGE_SJEDISTE_IZVAN_RH DOBRA_U_DRUGOJ_CLANICI_EU ISPORUKA_NPS_EU ISPORUKA_USLUGA REVERSE_CHARGE " +
                    "URA_IRA ROBA_SJEDISTE_IZVAN_RH");
            // SET writes every column, including GODINA, TEMELJNICA and RBR, so a row's
            // identifying values can change, while WHERE finds the stored row by the Original_
            // values. Those three use plain equality; each other column passes when its @IsNull_
            // flag is 1 and the column is null, or when it equals its original. Since col = NULL
            // is never true in SQL, a null original matches only through the flag. Example: KONTO
            // loaded as null, flag 1; if someone has since set KONTO, neither branch holds, zero
            // rows change and the adapter raises DBConcurrencyException.
            this._adapter.UpdateCommand = TableAdapterHelper.Command(this.Connection, "UPDATE DNEVNIK SET GODINA = @GODINA, TEMELJNICA = @TEMELJNICA, RBR = @RBR, VEZNI_BROJ = @VEZNI_BROJ, " +
                    "PRIORITET = @PRIORITET, KONTO = @KONTO, PROTUKONTO = @PROTUKONTO, KNJIZENO_PROTUKONTO = " +
                    "@KNJIZENO_PROTUKONTO, VRSTA_VALUTE = @VRSTA_VALUTE, BROJ_DOKUMENTA = @BROJ_DOKUMENTA, NAPOMENA = " +
                    "@NAPOMENA, MJESEC = @MJESEC, DATUM_KNJIZENJA = @DATUM_KNJIZENJA, DATUM_DOKUMENTA = @DATUM_DOKUMENTA, " +
                    "DATUM_DVO = @DATUM_DVO, DATUM_VALUTE = @DATUM_VALUTE, DUGUJE = @DUGUJE, POTRAZUJE = @POTRAZUJE, " +
                    "STATUS = @STATUS, SALDO_DUGOVNI = @SALDO_DUGOVNI, SALDO_POTRAZNI = @SALDO_POTRAZNI, SALDO_DOKUMENTA = " +
                    "@SALDO_DOKUMENTA, DUGUJE_U_VALUTI = @DUGUJE_U_VALUTI, POTRAZUJE_U_VALUTI = @POTRAZUJE_U_VALUTI, " +
                    "SIFRA_PARTNERA = @SIFRA_PARTNERA, DATUM_PDV = @DATUM_PDV, INDIKATOR = @INDIKATOR, VRSTA_RACUNA = " +
                    "@VRSTA_RACUNA, IZNOS_PDV = @IZNOS_PDV, OSNOVICA_PDV = @OSNOVICA_PDV, ORGINALNI_BROJ = " +
                    "@ORGINALNI_BROJ, POREZNI_PERIOD = @POREZNI_PERIOD, BROJ_PROTOKOLA = @BROJ_PROTOKOLA, SIFRA_MT = " +
                    "@SIFRA_MT, SIFRA_OPISA = @SIFRA_OPISA, UPLATA = @UPLATA, TECAJ = @TECAJ, NACIN_PLACANJA = " +
                    "@NACIN_PLACANJA, BROJ_CESIJE_KOMPENZACIJE = @BROJ_CESIJE_KOMPENZACIJE, VISESTRUKO_ZATVARANJE = " +
                    "@VISESTRUKO_ZATVARANJE, Broj_radnog_naloga = @Broj_radnog_naloga, Broj_situacije = @Broj_situacije, " +
                    "OSNOVICA_0 = @OSNOVICA_0, PPKBAN = @PPKBAN, VEZNA_STAVKA = @VEZNA_STAVKA, VRSTA_PARTNERA = " +
                    "@VRSTA_PARTNERA, PUG_UGOVOR = @PUG_UGOVOR, PORGRUPA = @PORGRUPA, PORSTOPA = @PORSTOPA, IZNOS_PDV10 = " +
                    "@IZNOS_PDV10, IZNOS_NE_PODLIJEZE = @IZNOS_NE_PODLIJEZE, IZNOS_IZVOZ = @IZNOS_IZVOZ, IZNOS_TUZEMSTVO = " +
                    "@IZNOS_TUZEMSTVO, IZNOS_OSTALO = @IZNOS_OSTALO, OSNOVICA_10 = @OSNOVICA_10, OSNOVICA_22 = " +
                    "@OSNOVICA_22, IZNOS_NE_ODBITI10 = @IZNOS_NE_ODBITI10, IZNOS_NE_ODBITI22 = @IZNOS_NE_ODBITI22, " +
                    "IZNOS_PDV22 = @IZNOS_PDV22, POREZNO_PRIZNATO = @POREZNO_PRIZNATO, POSAO = @POSAO, IZNOS_MPR = " +
                    "@IZNOS_MPR, PROLAZNE_STAVKE = @PROLAZNE_STAVKE, UGOVOR = @UGOVOR, OSNOVICA_5 = @OSNOVICA_5, " +
                    "IZNOS_PDV5 = @IZNOS_PDV5, IZNOS_NE_ODBITI5 = @IZNOS_NE_ODBITI5, SIFRA_DRZAVE = @SIFRA_DRZAVE, " +
                    "TUZEMNI_PRIJENOS_POR_OSN = @TUZEMNI_PRIJENOS_POR_OSN, ISPORUKE_DOBARA_DRUGIM_CLAN = " +
                    "@ISPORUKE_DOBARA_DRUGIM_CLAN, ISPORUKE_DOBARA_EU = @ISPORUKE_DOBARA_EU, OBAVLJENE_USLUGE_EU = " +
                    "@OBAVLJENE_USLUGE_EU, USLUGE_SJEDISTE_IZVAN_RH = @USLUGE_SJEDISTE_IZVAN_RH, DOBRA_U_DRUGOJ_CLANICI_EU " +
                    "= @DOBRA_U_DRUGOJ_CLANICI_EU, ISPORUKA_NPS_EU = @ISPORUKA_NPS_EU, ISPORUKA_USLUGA = @ISPORUKA_USLUGA, " +
                    "REVERSE_CHARGE = @REVERSE_CHARGE, URA_IRA = @URA_IRA, ROBA_SJEDISTE_IZVAN_RH = " +
                    "@ROBA_SJEDISTE_IZVAN_RH WHERE ((GODINA = @Original_GODINA) AND (TEMELJNICA = @Original_TEMELJNICA) " +
                    "AND (RBR = @Original_RBR) AND ((@IsNull_VEZNI_BROJ = 1 AND VEZNI_BROJ IS NULL) OR (VEZNI_BROJ = " +
                    "@Original_VEZNI_BROJ)) AND ((@IsNull_PRIORITET = 1 AND PRIORITET IS NULL) OR (PRIORITET = " +
                    "@Original_PRIORITET)) AND ((@IsNull_KONTO = 1 AND KONTO IS NULL) OR (KONTO = @Original_KONTO)) AND " +
                    "((@IsNull_PROTUKONTO = 1 AND PROTUKONTO IS NULL) OR (PROTUKONTO = @Original_PROTUKONTO)) AND " +
                    "((@IsNull_KNJIZENO_PROTUKONTO = 1 AND KNJIZENO_PROTUKONTO IS NULL) OR (KNJIZENO_PROTUKONTO = " +
                    "@Original_KNJIZENO_PROTUKONTO)) AND ((@IsNull_VRSTA_VALUTE = 1 AND VRSTA_VALUTE IS NULL) OR " +
                    "(VRSTA_VALUTE = @Original_VRSTA_VALUTE)) AND ((@IsNull_BROJ_DOKUMENTA = 1 AND BROJ_DOKUMENTA IS NULL) " +
                    "OR (BROJ_DOKUMENTA = @Original_BROJ_DOKUMENTA)) AND ((@IsNull_NAPOMENA = 1 AND NAPOMENA IS NULL) OR " +
                    "(NAPOMENA = @Original_NAPOMENA)) AND ((@IsNull_MJESEC = 1 AND MJESEC IS NULL) OR (MJESEC = " +
                    "@Original_MJESEC)) AND ((@IsNull_DATUM_KNJIZENJA = 1 AND DATUM_KNJIZENJA IS NULL) OR (DATUM_KNJIZENJA " +
                    "= @Original_DATUM_KNJIZENJA)) AND ((@IsNull_DATUM_DOKUMENTA = 1 AND DATUM_DOKUMENTA IS NULL) OR " +
                    "(DATUM_DOKUMENTA = @Original_DATUM_DOKUMENTA)) AND ((@IsNull_DATUM_DVO = 1 AND DATUM_DVO IS NULL) OR " +
                    "(DATUM_DVO = @Original_DATUM_DVO)) AND ((@IsNull_DATUM_VALUTE = 1 AND DATUM_VALUTE IS NULL) OR " +
                    "(DATUM_VALUTE = @Original_DATUM_VALUTE)) AND ((@IsNull_DUGUJE = 1 AND DUGUJE IS NULL) OR (DUGUJE = " +
                    "@Original_DUGUJE)) AND ((@IsNull_POTRAZUJE = 1 AND POTRAZUJE IS NULL) OR (POTRAZUJE = " +
                    "@Original_POTRAZUJE)) AND ((@IsNull_STATUS = 1 AND STATUS IS NULL) OR (STATUS = @Original_STATUS)) " +
                    "AND ((@IsNull_SALDO_DUGOVNI = 1 AND SALDO_DUGOVNI IS NULL) OR (SALDO_DUGOVNI = " +
                    "@Original_SALDO_DUGOVNI)) AND ((@IsNull_SALDO_POTRAZNI = 1 AND SALDO_POTRAZNI IS NULL) OR " +
                    "(SALDO_POTRAZNI = @Original_SALDO_POTRAZNI)) AND ((@IsNull_SALDO_DOKUMENTA = 1 AND SALDO_DOKUMENTA IS " +
                    "NULL) OR (SALDO_DOKUMENTA = @Original_SALDO_DOKUMENTA)) AND ((@IsNull_DUGUJE_U_VALUTI = 1 AND " +
                    "DUGUJE_U_VALUTI IS NULL) OR (DUGUJE_U_VALUTI = @Original_DUGUJE_U_VALUTI)) AND " +
                    "((@IsNull_POTRAZUJE_U_VALUTI = 1 AND POTRAZUJE_U_VALUTI IS NULL) OR (POTRAZUJE_U_VALUTI = " +
                    "@Original_POTRAZUJE_U_VALUTI)) AND ((@IsNull_SIFRA_PARTNERA = 1 AND SIFRA_PARTNERA IS NULL) OR " +
                    "(SIFRA_PARTNERA = @Original_SIFRA_PARTNERA)) AND ((@IsNull_DATUM_PDV = 1 AND DATUM_PDV IS NULL) OR " +
                    "(DATUM_PDV = @Original_DATUM_PDV)) AND ((@IsNull_INDIKATOR = 1 AND INDIKATOR IS NULL) OR (INDIKATOR = " +
                    "@Original_INDIKATOR)) AND ((@IsNull_VRSTA_RACUNA = 1 AND VRSTA_RACUNA IS NULL) OR (VRSTA_RACUNA = " +
                    "@Original_VRSTA_RACUNA)) AND ((@IsNull_IZNOS_PDV = 1 AND IZNOS_PDV IS NULL) OR (IZNOS_PDV = " +
                    "@Original_IZNOS_PDV)) AND ((@IsNull_OSNOVICA_PDV = 1 AND OSNOVICA_PDV IS NULL) OR (OSNOVICA_PDV = " +
                    "@Original_OSNOVICA_PDV)) AND ((@IsNull_ORGINALNI_BROJ = 1 AND ORGINALNI_BROJ IS NULL) OR " +
                    "(ORGINALNI_BROJ = @Original_ORGINALNI_BROJ)) AND ((@IsNull_POREZNI_PERIOD = 1 AND POREZNI_PERIOD IS " +
                    "NULL) OR (POREZNI_PERIOD = @Original_POREZNI_PERIOD)) AND ((@IsNull_BROJ_PROTOKOLA = 1 AND " +
                    "BROJ_PROTOKOLA IS NULL) OR (BROJ_PROTOKOLA = @Original_BROJ_PROTOKOLA)) AND ((@IsNull_SIFRA_MT = 1 " +
                    "AND SIFRA_MT IS NULL) OR (SIFRA_MT = @Original_SIFRA_MT)) AND ((@IsNull_SIFRA_OPISA = 1 AND " +
                    "SIFRA_OPISA IS NULL) OR (SIFRA_OPISA = @Original_SIFRA_OPISA)) AND ((@IsNull_UPLATA = 1 AND UPLATA IS " +
                    "NULL) OR (UPLATA = @Original_UPLATA)) AND ((@IsNull_TECAJ = 1 AND TECAJ IS NULL) OR (TECAJ = " +
                    "@Original_TECAJ)) AND ((@IsNull_NACIN_PLACANJA = 1 AND NACIN_PLACANJA IS NULL) OR (NACIN_PLACANJA = " +
                    "@Original_NACIN_PLACANJA)) AND ((@IsNull_BROJ_CESIJE_KOMPENZACIJE = 1 AND BROJ_CESIJE_KOMPENZACIJE IS " +
                    "NULL) OR (BROJ_CESIJE_KOMPENZACIJE = @Original_BROJ_CESIJE_KOMPENZACIJE)) AND " +
                    "((@IsNull_VISESTRUKO_ZATVARANJE = 1 AND VISESTRUKO_ZATVARANJE IS NULL) OR (VISESTRUKO_ZATVARANJE = " +
                    "@Original_VISESTRUKO_ZATVARANJE)) AND ((@IsNull_Broj_radnog_naloga = 1 AND Broj_radnog_naloga IS " +
                    "NULL) OR (Broj_radnog_naloga = @Original_Broj_radnog_naloga)) AND ((@IsNull_Broj_situacije = 1 AND " +
                    "Broj_situacije IS NULL) OR (Broj_situacije = @Original_Broj_situacije)) AND ((@IsNull_OSNOVICA_0 = 1 " +
                    "AND OSNOVICA_0 IS NULL) OR (OSNOVICA_0 = @Original_OSNOVICA_0)) AND ((@IsNull_PPKBAN = 1 AND PPKBAN " +
                    "IS NULL) OR (PPKBAN = @Original_PPKBAN)) AND ((@IsNull_VEZNA_STAVKA = 1 AND VEZNA_STAVKA IS NULL) OR " +
                    "(VEZNA_STAVKA = @Original_VEZNA_STAVKA)) AND ((@IsNull_VRSTA_PARTNERA = 1 AND VRSTA_PARTNERA IS NULL) " +
                    "OR (VRSTA_PARTNERA = @Original_VRSTA_PARTNERA)) AND ((@IsNull_PUG_UGOVOR = 1 AND PUG_UGOVOR IS NULL) " +
                    "OR (PUG_UGOVOR = @Original_PUG_UGOVOR)) AND ((@IsNull_PORGRUPA = 1 AND PORGRUPA IS NULL) OR (PORGRUPA " +
                    "= @Original_PORGRUPA)) AND ((@IsNull_PORSTOPA = 1 AND PORSTOPA IS NULL) OR (PORSTOPA = " +
                    "@Original_PORSTOPA)) AND ((@IsNull_IZNOS_PDV10 = 1 AND IZNOS_PDV10 IS NULL) OR (IZNOS_PDV10 = " +
                    "@Original_IZNOS_PDV10)) AND ((@IsNull_IZNOS_NE_PODLIJEZE = 1 AND IZNOS_NE_PODLIJEZE IS NULL) OR " +
                    "(IZNOS_NE_PODLIJEZE = @Original_IZNOS_NE_PODLIJEZE)) AND ((@IsNull_IZNOS_IZVOZ = 1 AND IZNOS_IZVOZ IS " +
                    "NULL) OR (IZNOS_IZVOZ = @Original_IZNOS_IZVOZ)) AND ((@IsNull_IZNOS_TUZEMSTVO = 1 AND IZNOS_TUZEMSTVO " +
                    "IS NULL) OR (IZNOS_TUZEMSTVO = @Original_IZNOS_TUZEMSTVO)) AND ((@IsNull_IZNOS_OSTALO = 1 AND " +
                    "IZNOS_OSTALO IS NULL) OR (IZNOS_OSTALO = @Original_IZNOS_OSTALO)) AND ((@IsNull_OSNOVICA_10 = 1 AND " +
                    "OSNOVICA_10 IS NULL) OR (OSNOVICA_10 = @Original_OSNOVICA_10)) AND ((@IsNull_OSNOVICA_22 = 1 AND " +
                    "OSNOVICA_22 IS NULL) OR (OSNOVICA_22 = @Original_OSNOVICA_22)) AND ((@IsNull_IZNOS_NE_ODBITI10 = 1 " +
                    "AND IZNOS_NE_ODBITI10 IS NULL) OR (IZNOS_NE_ODBITI10 = @Original_IZNOS_NE_ODBITI10)) AND " +
                    "((@IsNull_IZNOS_NE_ODBITI22 = 1 AND IZNOS_NE_ODBITI22 IS NULL) OR (IZNOS_NE_ODBITI22 = " +
                    "@Original_IZNOS_NE_ODBITI22)) AND ((@IsNull_IZNOS_PDV22 = 1 AND IZNOS_PDV22 IS NULL) OR (IZNOS_PDV22 " +
                    "= @Original_IZNOS_PDV22)) AND ((@IsNull_POREZNO_PRIZNATO = 1 AND POREZNO_PRIZNATO IS NULL) OR " +
                    "(POREZNO_PRIZNATO = @Original_POREZNO_PRIZNATO)) AND ((@IsNull_POSAO = 1 AND POSAO IS NULL) OR (POSAO " +
                    "= @Original_POSAO)) AND ((@IsNull_IZNOS_MPR = 1 AND IZNOS_MPR IS NULL) OR (IZNOS_MPR = " +
                    "@Original_IZNOS_MPR)) AND ((@IsNull_PROLAZNE_STAVKE = 1 AND PROLAZNE_STAVKE IS NULL) OR " +
                    "(PROLAZNE_STAVKE = @Original_PROLAZNE_STAVKE)) AND ((@IsNull_UGOVOR = 1 AND UGOVOR IS NULL) OR " +
                    "(UGOVOR = @Original_UGOVOR)) AND ((@IsNull_OSNOVICA_5 = 1 AND OSNOVICA_5 IS NULL) OR (OSNOVICA_5 = " +
                    "@Original_OSNOVICA_5)) AND ((@IsNull_IZNOS_PDV5 = 1 AND IZNOS_PDV5 IS NULL) OR (IZNOS_PDV5 = " +
                    "@Original_IZNOS_PDV5)) AND ((@IsNull_IZNOS_NE_ODBITI5 = 1 AND IZNOS_NE_ODBITI5 IS NULL) OR " +
                    "(IZNOS_NE_ODBITI5 = @Original_IZNOS_NE_ODBITI5)) AND ((@IsNull_SIFRA_DRZAVE = 1 AND SIFRA_DRZAVE IS " +
                    "NULL) OR (SIFRA_DRZAVE = @Original_SIFRA_DRZAVE)) AND ((@IsNull_TUZEMNI_PRIJENOS_POR_OSN = 1 AND " +
                    "TUZEMNI_PRIJENOS_POR_OSN IS NULL) OR (TUZEMNI_PRIJENOS_POR_OSN = @Original_TUZEMNI_PRIJENOS_POR_OSN)) " +
                    "AND ((@IsNull_ISPORUKE_DOBARA_DRUGIM_CLAN = 1 AND ISPORUKE_DOBARA_DRUGIM_CLAN IS NULL) OR " +
                    "(ISPORUKE_DOBARA_DRUGIM_CLAN = @Original_ISPORUKE_DOBARA_DRUGIM_CLAN)) AND " +
                    "((@IsNull_ISPORUKE_DOBARA_EU = 1 AND ISPORUKE_DOBARA_EU IS NULL) OR (ISPORUKE_DOBARA_EU = " +
                    "@Original_ISPORUKE_DOBARA_EU)) AND ((@IsNull_OBAVLJENE_USLUGE_EU = 1 AND OBAVLJENE_USLUGE_EU IS NULL) " +
                    "OR (OBAVLJENE_USLUGE_EU = @Original_OBAVLJENE_USLUGE_EU)) AND ((@IsNull_USLUGE_SJEDISTE_IZVAN_RH = 1 " +
                    "AND USLUGE_SJEDISTE_IZVAN_RH IS NULL) OR (USLUGE_SJEDISTE_IZVAN_RH = " +
                    "@Original_USLUGE_SJEDISTE_IZVAN_RH)) AND ((@IsNull_DOBRA_U_DRUGOJ_CLANICI_EU = 1 AND " +
                    "DOBRA_U_DRUGOJ_CLANICI_EU IS NULL) OR (DOBRA_U_DRUGOJ_CLANICI_EU = " +
                    "@Original_DOBRA_U_DRUGOJ_CLANICI_EU)) AND ((@IsNull_ISPORUKA_NPS_EU = 1 AND ISPORUKA_NPS_EU IS NULL) " +
                    "OR (ISPORUKA_NPS_EU = @Original_ISPORUKA_NPS_EU)) AND ((@IsNull_ISPORUKA_USLUGA = 1 AND " +
                    "ISPORUKA_USLUGA IS NULL) OR (ISPORUKA_USLUGA = @Original_ISPORUKA_USLUGA)) AND " +
                    "((@IsNull_REVERSE_CHARGE = 1 AND REVERSE_CHARGE IS NULL) OR (REVERSE_CHARGE = " +
                    "@Original_REVERSE_CHARGE)) AND ((@IsNull_URA_IRA = 1 AND URA_IRA IS NULL) OR (URA_IRA = " +
                    "@Original_URA_IRA)) AND ((@IsNull_ROBA_SJEDISTE_IZVAN_RH = 1 AND ROBA_SJEDISTE_IZVAN_RH IS NULL) OR " +
                    "(ROBA_SJEDISTE_IZVAN_RH = @Original_ROBA_SJEDISTE_IZVAN_RH)))",
                    "GODINA TEMELJNICA RBR VEZNI_BROJ PRIORITET KONTO PROTUKONTO KNJIZENO_PROTUKONTO VRSTA_VALUTE " +
                    "BROJ_DOKUMENTA NAPOMENA MJESEC DATUM_KNJIZENJA DATUM_DOKUMENTA DATUM_DVO DATUM_VALUTE DUGUJE " +
                    "POTRAZUJE STATUS SALDO_DUGOVNI SALDO_POTRAZNI SALDO_DOKUMENTA DUGUJE_U_VALUTI POTRAZUJE_U_VALUTI " +
                    "SIFRA_PARTNERA DATUM_PDV INDIKATOR VRSTA_RACUNA IZNOS_PDV OSNOVICA_PDV ORGINALNI_BROJ POREZNI_PERIOD " +
                    "BROJ_PROTOKOLA SIFRA_MT SIFRA_OPISA UPLATA TECAJ NACIN_PLACANJA BROJ_CESIJE_KOMPENZACIJE " +
                    "VISESTRUKO_ZATVARANJE Broj_radnog_naloga Broj_situacije OSNOVICA_0 PPKBAN VEZNA_STAVKA VRSTA_PARTNERA " +
                    "PUG_UGOVOR PORGRUPA PORSTOPA IZNOS_PDV10 IZNOS_NE_PODLIJEZE IZNOS_IZVOZ IZNOS_TUZEMSTVO IZNOS_OSTALO " +
                    "OSNOVICA_10 OSNOVICA_22 IZNOS_NE_ODBITI10 IZNOS_NE_ODBITI22 IZNOS_PDV22 POREZNO_PRIZNATO POSAO " +
                    "IZNOS_MPR PROLAZNE_STAVKE UGOVOR OSNOVICA_5 IZNOS_PDV5 IZNOS_NE_ODBITI5 SIFRA_DRZAVE " +
                    "TUZEMNI_PRIJENOS_POR_OSN ISPORUKE_DOBARA_DRUGIM_CLAN ISPORUKE_DOBARA_EU OBAVLJENE_USLUGE_EU " +
                    "USLUGE_SJEDISTE_IZVAN_RH DOBRA_U_DRUGOJ_CLANICI_EU ISPORUKA_NPS_EU ISPORUKA_USLUGA REVERSE_CHARGE " +
                    "URA_IRA ROBA_SJEDISTE_IZVAN_RH Original_GODINA Original_TEMELJNICA Original_RBR ?Original_VEZNI_BROJ " +
                    "?Original_PRIORITET ?Original_KONTO ?Original_PROTUKONTO ?Original_KNJIZENO_PROTUKONTO " +
                    "?Original_VRSTA_VALUTE ?Original_BROJ_DOKUMENTA ?Original_NAPOMENA ?Original_MJESEC " +
                    "?Original_DATUM_KNJIZENJA ?Original_DATUM_DOKUMENTA ?Original_DATUM_DVO ?Original_DATUM_VALUTE " +
                    "?Original_DUGUJE ?Original_POTRAZUJE ?Original_STATUS ?Original_SALDO_DUGOVNI " +
                    "?Original_SALDO_POTRAZNI ?Original_SALDO_DOKUMENTA ?Original_DUGUJE_U_VALUTI " +
                    "?Original_POTRAZUJE_U_VALUTI ?Original_SIFRA_PARTNERA ?Original_DATUM_PDV ?Original_INDIKATOR " +
                    "?Original_VRSTA_RACUNA ?Original_IZNOS_PDV ?Original_OSNOVICA_PDV ?Original_ORGINALNI_BROJ " +
                    "?Original_POREZNI_PERIOD ?Original_BROJ_PROTOKOLA ?Original_SIFRA_MT ?Original_SIFRA_OPISA " +
                    "?Original_UPLATA ?Original_TECAJ ?Original_NACIN_PLACANJA ?Original_BROJ_CESIJE_KOMPENZACIJE " +
                    "?Original_VISESTRUKO_ZATVARANJE ?Original_Broj_radnog_naloga ?Original_Broj_situacije " +
                    "?Original_OSNOVICA_0 ?Original_PPKBAN ?Original_VEZNA_STAVKA ?Original_VRSTA_PARTNERA " +
                    "?Original_PUG_UGOVOR ?Original_PORGRUPA ?Original_PORSTOPA ?Original_IZNOS_PDV10 " +
                    "?Original_IZNOS_NE_PODLIJEZE ?Original_IZNOS_IZVOZ ?Original_IZNOS_TUZEMSTVO ?Original_IZNOS_OSTALO " +
                    "?Original_OSNOVICA_10 ?Original_OSNOVICA_22 ?Original_IZNOS_NE_ODBITI10 ?Original_IZNOS_NE_ODBITI22 " +
                    "?Original_IZNOS_PDV22 ?Original_POREZNO_PRIZNATO ?Original_POSAO ?Original_IZNOS_MPR " +
                    "?Original_PROLAZNE_STAVKE ?Original_UGOVOR ?Original_OSNOVICA_5 ?Original_IZNOS_PDV5 " +
                    "?Original_IZNOS_NE_ODBITI5 ?Original_SIFRA_DRZAVE ?Original_TUZEMNI_PRIJENOS_POR_OSN " +
                    "?Original_ISPORUKE_DOBARA_DRUGIM_CLAN ?Original_ISPORUKE_DOBARA_EU ?Original_OBAVLJENE_USLUGE_EU " +
                    "?Original_USLUGE_SJEDISTE_IZVAN_RH ?Original_DOBRA_U_DRUGOJ_CLANICI_EU ?Original_ISPORUKA_NPS_EU " +
                    "?Original_ISPORUKA_USLUGA ?Original_REVERSE_CHARGE ?Original_URA_IRA ?Original_ROBA_SJEDISTE_IZVAN_RH");
        }

        /// <summary>
        /// Sends every pending change in the table, walking the rows in table order. Added rows get
        /// the INSERT, Modified rows the UPDATE, Unchanged rows are skipped, and each row's changes
        /// are accepted once its statement succeeds. The result is the number of rows saved: with 3
        /// added and 2 modified rows that all succeed it is 5, and a second call right after
        /// returns 0. No delete command is set, so the table passed in should hold no rows marked
        /// Deleted.
        /// </summary>
        public virtual int Update(PrinoMexDataSet.DNEVNIKDataTable dataTable) {
            // A failure such as a concurrency conflict ends the call with an exception. Rows
            // handled before it are already written and accepted, while the failing row and the
            // rows after it keep their pending changes.
            return this.Adapter.Update(dataTable);
        }
    }
}
