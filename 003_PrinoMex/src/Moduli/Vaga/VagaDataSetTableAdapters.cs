/*
 * Maps the Vaga and POS tables to SQL Server through one generic base adapter. Each subclass
 * supplies only SQL text, and the base turns that text into SqlCommands. It finds parameters by
 * scanning the text for @names and types each one from the matching column of a blank instance of
 * the table. Commands are built on the first use of Adapter and all share the one lazily created
 * Connection, whose connection string the caller must set first. Fill and GetData run the plain
 * SELECT, FillBy runs a filtered one with positional values, and Update sends changed rows through
 * whichever INSERT, UPDATE or DELETE the subclass declares.
 */
namespace PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters {

    /// <summary>
    /// The part every Vaga TableAdapter shares: the connection (callers set Connection.ConnectionString), the
    /// SqlDataAdapter and Fill/GetData/Update. A parameter @X (or @Original_X for the value read) is bound to
    /// column X of the table, with that column's type.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class VagaTableAdapter<TTable> : global::System.ComponentModel.Component where TTable : global::System.Data.DataTable, new() {
        /// <summary>
        /// Built on the first read of Adapter. Fill and FillBy replace its SelectCommand on every
        /// call, while the insert, update and delete commands stay as first built.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        /// <summary>
        /// Created without a connection string. Every command this adapter builds points at this
        /// same object, so the string must be set before the first Fill or Update.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;
        /// <summary>
        /// Never filled: an empty instance kept only so Command can look up each parameter's column
        /// by name and read its DataType.
        /// </summary>
        private readonly TTable _schema = new TTable();

        /// <summary>
        /// When true, Fill and FillBy empty the target table first; when false, fetched rows are
        /// added to what the table already holds.
        /// </summary>
        public bool ClearBeforeFill { get; set; } = true;

        /// <summary>
        /// Required. The base runs it for Fill and GetData, and subclasses append WHERE clauses to
        /// it for their filtered queries.
        /// </summary>
        protected abstract string SelectSql { get; }
        /// <summary>
        /// Null means no command of that kind is built. Update then throws for any row whose state
        /// needs that command, for example an edited row on an adapter with no UpdateSql.
        /// </summary>
        protected virtual string InsertSql { get { return null; } }
        protected virtual string UpdateSql { get { return null; } }
        protected virtual string DeleteSql { get { return null; } }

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
        }

        /// <summary>
        /// Builds each command once from the SQL properties; each override returns fixed text, so
        /// reading a property twice gives the same SQL.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            this._adapter.SelectCommand = this.Command(this.SelectSql);
            // With FirstReturnedRecord the adapter writes the selected key into the row's column
            // of the same name, for example the new UlazID into a VAGA_ULAZ row. Inserts without
            // that select, such as VAGA_LOG's, return no key to the row.
            if ((this.InsertSql != null)) {
                this._adapter.InsertCommand = this.Command(this.InsertSql);
                // An identity key comes back from the SELECT after the INSERT into the new row.
                this._adapter.InsertCommand.UpdatedRowSource = this.InsertSql.Contains("SCOPE_IDENTITY()")
                    ? global::System.Data.UpdateRowSource.FirstReturnedRecord : global::System.Data.UpdateRowSource.None;
            }
            if ((this.UpdateSql != null)) {
                this._adapter.UpdateCommand = this.Command(this.UpdateSql);
            }
            if ((this.DeleteSql != null)) {
                this._adapter.DeleteCommand = this.Command(this.DeleteSql);
            }
        }

        protected global::System.Data.SqlClient.SqlCommand Command(string sql) {
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand(sql, this.Connection);
            // Example: @Original_UlazID gives the Value "@Original_UlazID", group 1 "Original_"
            // and group 2 "UlazID", so it binds to column UlazID as loaded. @UlazTezina has no
            // group 1 and binds to the current value.
            foreach (global::System.Text.RegularExpressions.Match m in global::System.Text.RegularExpressions.Regex.Matches(sql, @"@(Original_)?(\w+)")) {
                // A name used twice in one statement gets a single parameter, which keeps
                // parameter indexes in step with distinct names.
                if (command.Parameters.Contains(m.Value)) {
                    continue;
                }
                global::System.Data.SqlClient.SqlParameter parameter = new global::System.Data.SqlClient.SqlParameter();
                parameter.ParameterName = m.Value;
                // DataColumnCollection's string indexer returns null for an unknown name. A
                // parameter that matches no column then stays untyped with no source column, and
                // it gets a value only when FillBy sets one.
                global::System.Data.DataColumn column = this._schema.Columns[m.Groups[2].Value];
                if ((column != null)) {
                    parameter.SqlDbType = SqlType(column.DataType);
                    parameter.SourceColumn = column.ColumnName;
                    // Original makes WHERE clauses match the row as it was loaded, so a row whose
                    // key was edited still finds its database row.
                    parameter.SourceVersion = m.Groups[1].Success ? global::System.Data.DataRowVersion.Original : global::System.Data.DataRowVersion.Current;
                }
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// The CLR types listed get their SQL types; string and every other type become NVarChar.
        /// </summary>
        private static global::System.Data.SqlDbType SqlType(global::System.Type type) {
            if ((type == typeof(decimal))) return global::System.Data.SqlDbType.Decimal;
            if ((type == typeof(int))) return global::System.Data.SqlDbType.Int;
            if ((type == typeof(short))) return global::System.Data.SqlDbType.SmallInt;
            if ((type == typeof(global::System.DateTime))) return global::System.Data.SqlDbType.DateTime;
            if ((type == typeof(bool))) return global::System.Data.SqlDbType.Bit;
            return global::System.Data.SqlDbType.NVarChar;
        }

        public virtual int Fill(TTable dataTable) {
            // Rebuilt on each call because FillBy swaps in its own filtered SelectCommand. Without
            // this, a Fill after FillBy would rerun the filtered query with the old values.
            this.Adapter.SelectCommand = this.Command(this.SelectSql);
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Returns the count the SqlDataAdapter reports for rows added or refreshed; the
            // adapter opens Connection itself if it is closed and closes it again afterwards.
            return this.Adapter.Fill(dataTable);
        }

        /// <summary>
        /// Always fills a new empty table, so ClearBeforeFill makes no difference here.
        /// </summary>
        public virtual TTable GetData() {
            TTable dataTable = new TTable();
            this.Fill(dataTable);
            return dataTable;
        }

        /// <summary>Fills with another query; values go to its parameters in order.</summary>
        protected int FillBy(TTable dataTable, string sql, params object[] values) {
            // Values must come one per distinct parameter name, in the order the names first
            // appear in the SQL; more values than parameters makes Parameters[i] throw.
            this.Adapter.SelectCommand = this.Command(sql);
            for (int i = 0; (i < values.Length); i++) {
                // A null is sent as DBNull.Value because SqlClient treats a parameter whose Value
                // is null as not supplied.
                this.Adapter.SelectCommand.Parameters[i].Value = values[i] ?? global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }

        /// <summary>
        /// Sends each added, changed or deleted row through its matching command and returns the
        /// number of rows affected.
        /// </summary>
        public virtual int Update(TTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        /// <summary>
        /// Same as above, limited to one row; for example, saving one new driver row reads its
        /// VozacID back into it.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] { dataRow });
        }
    }

    public partial class VAGA_ULAZTableAdapter : VagaTableAdapter<VagaDataSet.VAGA_ULAZDataTable> {
        /// <summary>
        /// UlazID is selected but not inserted: the INSERT's trailing select supplies it. There is
        /// no UpdateSql, so only added and deleted rows can be saved.
        /// </summary>
        protected override string SelectSql { get { return "SELECT UlazID, UlazTezina, UlazVozacID, UlazVoziloID, UlazOperater, UlazDatum, UlazNapomena, UlazVoziloPrazno, BrojNarudzbe FROM VAGA_ULAZ"; } }
        protected override string InsertSql { get { return "INSERT INTO VAGA_ULAZ (UlazTezina, UlazVozacID, UlazVoziloID, UlazOperater, UlazDatum, UlazNapomena, UlazVoziloPrazno, BrojNarudzbe) VALUES (@UlazTezina, @UlazVozacID, @UlazVoziloID, @UlazOperater, @UlazDatum, @UlazNapomena, @UlazVoziloPrazno, @BrojNarudzbe); SELECT UlazID FROM VAGA_ULAZ WHERE (UlazID = SCOPE_IDENTITY())"; } }
        protected override string DeleteSql { get { return "DELETE FROM VAGA_ULAZ WHERE (UlazID = @Original_UlazID)"; } }
    }

    public partial class VAGA_IZLAZTableAdapter : VagaTableAdapter<VagaDataSet.VAGA_IZLAZDataTable> {
        /// <summary>
        /// One column list shared by SELECT and INSERT. Names must be separated by exactly a comma
        /// and a space for the Replace in InsertSql to prefix every one.
        /// </summary>
        private const string Stupci = "IzlazAktivan, UlazVozacID, IzlazVoziloID, IzlazVozacID, UlazTezina, UlazDatum, UlazOperater, UlazNapomena, IzlazTezina, IzlazTip, IzlazUtovar, IzlazDatum, IzlazNapomena, IzlazProtokoliran, IzlazOtpremnicaBroj, IzlazPOSBroj, IzlazOperater, IzlazPrijevoznik, IzlazPrimatelj, VoziloUsloPrazno, Godina, PPKBRD, PPSSKL, PPSVRK, TipRacuna, BrojNarudzbe, BrojOtpremnice";
        protected override string SelectSql { get { return "SELECT IzlazID, " + Stupci + " FROM VAGA_IZLAZ"; } }
        protected override string InsertSql { get { return "INSERT INTO VAGA_IZLAZ (" + Stupci + ") VALUES (@" + Stupci.Replace(", ", ", @") + "); SELECT IzlazID FROM VAGA_IZLAZ WHERE (IzlazID = SCOPE_IDENTITY())"; } }
    }

    public partial class VAGA_LOGTableAdapter : VagaTableAdapter<VagaDataSet.VAGA_LOGDataTable> {
        protected override string SelectSql { get { return "SELECT LogID, Date, Opis, Osoba FROM VAGA_LOG"; } }
        /// <summary>
        /// The INSERT selects no key, so a saved row's LogID is not refreshed from the database.
        /// </summary>
        protected override string InsertSql { get { return "INSERT INTO VAGA_LOG (Date, Opis, Osoba) VALUES (@Date, @Opis, @Osoba)"; } }
    }

    public partial class VAGA_ARTIKALTableAdapter : VagaTableAdapter<VagaDataSet.VAGA_ARTIKALDataTable> {
        protected override string SelectSql { get { return "SELECT ArtikalID, IzlazID, ArtikalSifra, ArtikalNaziv, Kolicina, JedinicaMjere FROM VAGA_ARTIKAL"; } }
        /// <summary>
        /// No SCOPE_IDENTITY select follows the INSERT, so ArtikalID in a saved row is not read
        /// back.
        /// </summary>
        protected override string InsertSql { get { return "INSERT INTO VAGA_ARTIKAL (IzlazID, ArtikalSifra, ArtikalNaziv, Kolicina, JedinicaMjere) VALUES (@IzlazID, @ArtikalSifra, @ArtikalNaziv, @Kolicina, @JedinicaMjere)"; } }
    }

    public partial class VAGA_VOZACTableAdapter : VagaTableAdapter<VagaDataSet.VAGA_VOZACDataTable> {
        protected override string SelectSql { get { return "SELECT VozacID, VozacImePrezime FROM VAGA_VOZAC"; } }
        protected override string InsertSql { get { return "INSERT INTO VAGA_VOZAC (VozacImePrezime) VALUES (@VozacImePrezime); SELECT VozacID FROM VAGA_VOZAC WHERE (VozacID = SCOPE_IDENTITY())"; } }
        /// <summary>
        /// SET changes only the name, and WHERE matches the VozacID as loaded.
        /// </summary>
        protected override string UpdateSql { get { return "UPDATE VAGA_VOZAC SET VozacImePrezime = @VozacImePrezime WHERE (VozacID = @Original_VozacID)"; } }
    }

    public partial class VAGA_VOZILOTableAdapter : VagaTableAdapter<VagaDataSet.VAGA_VOZILODataTable> {
        protected override string SelectSql { get { return "SELECT VoziloID, VoziloRegOznaka, VoziloTara FROM VAGA_VOZILO"; } }
        protected override string InsertSql { get { return "INSERT INTO VAGA_VOZILO (VoziloRegOznaka, VoziloTara) VALUES (@VoziloRegOznaka, @VoziloTara); SELECT VoziloID FROM VAGA_VOZILO WHERE (VoziloID = SCOPE_IDENTITY())"; } }
        /// <summary>
        /// Both columns are rewritten for the row whose original VoziloID matches.
        /// </summary>
        protected override string UpdateSql { get { return "UPDATE VAGA_VOZILO SET VoziloRegOznaka = @VoziloRegOznaka, VoziloTara = @VoziloTara WHERE (VoziloID = @Original_VoziloID)"; } }
    }

    public partial class VagaAVEPARTableAdapter : VagaTableAdapter<VagaDataSet.VagaAVEPARDataTable> {
        /// <summary>
        /// Read-only, with no insert, update or delete SQL, so Update succeeds only when the table
        /// holds no pending changes.
        /// </summary>
        protected override string SelectSql { get { return "SELECT PPKPAR, POPPAR, ZIRO_RACUN_PLACANJE, DODATAK_POPPAR FROM AVEPAR"; } }
    }

    public partial class VagaAVEZAGTableAdapter : VagaTableAdapter<VagaDataSet.VagaAVEZAGDataTable> {
        private const string Stupci = "PPSSKL, PPSVRK, PPKBRD, PINZAT, PSKPAR, PDAKNJ, PDADOS, PSKVAL, PSKRAD, PDADOK_TRO1, PDADOK_TRO2, PDADOK_TRO3, PDADOK_TRO4, PDADOK_TRO5, PDADOK, VLASTITA_POTROSNJA, SIFRA_MJESTA_OTPREME, PDADOK_ORG, VRSTA_RACUNA, RABAT_POSTO, SIFRA_MT, ZIRO_RACUN_PLACANJE, DODATAK_POPPAR, POPPAR, OSNOVICA_0, STATUS_2, FAKTURIRANO, PETIZNOS, POTNAK, IZNOS_PDV10, IZNOS_PDV22, IZNOS_PDV5, OSNOVICA_10, OSNOVICA_22, OSNOVICA_5, PINSTA, broj_dokumenta, ERACUN, PSKPAR_TRO1";
        /// <summary>
        /// KRONO_SORT is read but left out of the INSERT, so this adapter never writes it.
        /// </summary>
        protected override string SelectSql { get { return "SELECT " + Stupci + ", KRONO_SORT FROM AVEZAG"; } }
        protected override string InsertSql { get { return "INSERT INTO AVEZAG (" + Stupci + ") VALUES (@" + Stupci.Replace(", ", ", @") + ")"; } }
    }

    public partial class VagaAVEPROTableAdapter : VagaTableAdapter<VagaDataSet.VagaAVEPRODataTable> {
        private const string Stupci = "PPSSKL, PPSVRK, PPSBRD, PPKBRS, PSKKAT, VRSTA_STAVKE, PPORAB, PIZRAB, PIZZAT, PIZMAR, PPOPNP, PRIMLJENA_KOLICINA, PIZKOI, PIZPNP, PDAKNJ, PIZCJS, POPKAT, POPJEM, PIZCJPV, PIZCJP, PIZCJPBP, PIZCJPM, NABAVNA_VRIJEDNOST, PRODAJNA_VRIJEDNOST, MALOPRODAJNA_VRIJEDNOST, VELEPRODAJNA_VRIJEDNOST, PPOMAR, VRSTA_RABATA, DEVIZNA_VRSTA, SKLADISNA_VRIJEDNOST, OPIS, PIZCJN, FAKTURNA_CIJENA, USKLADJENJE, POPKBR, NOV_PRODCJN, Oznaka, IZNOS_PNP, POREZ_PNP, POT_NAK, PETIZNOS, ZAD_DJELATNIK, INDIKATOR, FAKTURNA_VRIJEDNOST";
        protected override string SelectSql { get { return "SELECT " + Stupci + " FROM AVEPRO"; } }
        /// <summary>
        /// No key is selected after the insert and there is no UpdateSql, so edited rows cannot be
        /// saved through this adapter.
        /// </summary>
        protected override string InsertSql { get { return "INSERT INTO AVEPRO (" + Stupci + ") VALUES (@" + Stupci.Replace(", ", ", @") + ")"; } }
    }

    public partial class RO_MJESTO_OTPREMETableAdapter : VagaTableAdapter<VagaDataSet.RO_MJESTO_OTPREMEDataTable> {
        protected override string SelectSql { get { return "SELECT Sifra, Naziv, DodatakNazivu, Adresa, Grad, PostBroj, Telefon, Fax, Partner, BrojNarudzbe FROM RO_MJESTO_OTPREME"; } }
        protected override string InsertSql { get { return "INSERT INTO RO_MJESTO_OTPREME (Sifra, Naziv, DodatakNazivu, Adresa, Grad, PostBroj, Telefon, Fax, Partner, BrojNarudzbe) VALUES (@Sifra, @Naziv, @DodatakNazivu, @Adresa, @Grad, @PostBroj, @Telefon, @Fax, @Partner, @BrojNarudzbe)"; } }
        /// <summary>
        /// Sifra is both set and matched: SET takes the current value and WHERE the original, so a
        /// changed code replaces the old one in the same row.
        /// </summary>
        protected override string UpdateSql { get { return "UPDATE RO_MJESTO_OTPREME SET Sifra = @Sifra, Naziv = @Naziv, DodatakNazivu = @DodatakNazivu, Adresa = @Adresa, Grad = @Grad, PostBroj = @PostBroj, Telefon = @Telefon, Fax = @Fax, Partner = @Partner, BrojNarudzbe = @BrojNarudzbe WHERE (Sifra = @Original_Sifra)"; } }
    }

    // The POS database's tables (the caller sets the connection to VagaStatics.ConnStringPOS).
    public partial class TB_ARTIKLITableAdapter : VagaTableAdapter<VagaDataSet.TB_ARTIKLIDataTable> {
        /// <summary>
        /// Has no insert, update or delete SQL; this adapter only reads.
        /// </summary>
        protected override string SelectSql { get { return "SELECT _ID_ARTIKLI, CH_SIFRA_ARTIKLA, CH_NAZIV_ARTIKLA, DE_CIJENA, ID_ARTIKLI_POREZI, ID_ARTIKLI_JMJ FROM TB_ARTIKLI"; } }

        public virtual int GetBySifra(VagaDataSet.TB_ARTIKLIDataTable dataTable, string CH_SIFRA_ARTIKLA) {
            // Example: sifra "100" runs the SELECT with this WHERE bound to "100". A null sifra is
            // sent as DBNull, which under default ANSI_NULLS equals no row.
            return this.FillBy(dataTable, this.SelectSql + " WHERE (CH_SIFRA_ARTIKLA = @CH_SIFRA_ARTIKLA)", CH_SIFRA_ARTIKLA);
        }
    }

    public partial class TB_ARTIKLI_POREZITableAdapter : VagaTableAdapter<VagaDataSet.TB_ARTIKLI_POREZIDataTable> {
        protected override string SelectSql { get { return "SELECT _ID_ARTIKLI_POREZI, CH_OPIS_POREZA, DE_STOPA_POREZA FROM TB_ARTIKLI_POREZI"; } }

        public virtual int GetBySifraPoreza(VagaDataSet.TB_ARTIKLI_POREZIDataTable dataTable, int ID_ARTIKLI_POREZI) {
            // The integer is boxed into the params array and assigned to the only parameter,
            // @ID_ARTIKLI_POREZI.
            return this.FillBy(dataTable, this.SelectSql + " WHERE (_ID_ARTIKLI_POREZI = @ID_ARTIKLI_POREZI)", ID_ARTIKLI_POREZI);
        }
    }

    public partial class TB_ARTIKLI_JMJTableAdapter : VagaTableAdapter<VagaDataSet.TB_ARTIKLI_JMJDataTable> {
        protected override string SelectSql { get { return "SELECT CH_JMJ FROM TB_ARTIKLI_JMJ"; } }

        /// <summary>
        /// Shares its name with the base method, but with three arguments only the protected params
        /// overload applies, so this method does not call itself.
        /// </summary>
        public virtual int FillBy(VagaDataSet.TB_ARTIKLI_JMJDataTable dataTable, int ID_ARTIKLI_JMJ) {
            // Filters on _ID_ARTIKLI_JMJ while selecting only CH_JMJ, so the filled rows carry no
            // id.
            return this.FillBy(dataTable, this.SelectSql + " WHERE (_ID_ARTIKLI_JMJ = @ID_ARTIKLI_JMJ)", ID_ARTIKLI_JMJ);
        }
    }

    public partial class TB_PRIPREMA_STAVKETableAdapter : VagaTableAdapter<VagaDataSet.TB_PRIPREMA_STAVKEDataTable> {
        private const string Stupci = "ID_PRIPREMA, ID_ARTIKLI, DE_KOLICINA, CH_NAZIV_ARTIKLA, CH_SIFRA_ARTIKLA, DE_CIJENA, DE_IZNOS, ID_ARTIKLI_POREZI, CH_OPIS_POREZA, DE_STOPA_POREZA, DE_STOPA_POPUSTA, DE_ZALIHA, DE_IZNOS_NAKNADE, CH_JMJ, CH_EAN, ID_NAKNADE, CH_VRSTA_STAVKE, DE_IZNOS_POPUSTA";
        protected override string SelectSql { get { return "SELECT " + Stupci + " FROM TB_PRIPREMA_STAVKE"; } }
        /// <summary>
        /// Inserts every listed column, ID_PRIPREMA included, and reads no key back.
        /// </summary>
        protected override string InsertSql { get { return "INSERT INTO TB_PRIPREMA_STAVKE (" + Stupci + ") VALUES (@" + Stupci.Replace(", ", ", @") + ")"; } }
    }
}
