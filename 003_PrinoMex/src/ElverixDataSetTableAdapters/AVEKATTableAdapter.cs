/*
 * Writes one row through the adapter's InsertCommand. It copies the forty-four Insert arguments,
 * in order, into that command's parameters 0 through 43 and then executes it. Absent values become
 * DBNull, whether a null string or a nullable decimal or DateTime without a value. Four strings,
 * PSKJEM, PINNIV, POPKBR and PPKKAT, are required, and a null in any of them raises
 * ArgumentNullException before the database is touched. Execution borrows the command's
 * connection, opening it only when it is not already open and closing it afterwards only if it had
 * been closed, so a caller's open connection is left as it was.
 */
namespace PrinoMex.ElverixDataSetTableAdapters {
    
    
    public partial class AVEKATTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Inserts a single row and returns the count from ExecuteNonQuery. The DataObjectMethod
        /// attribute marks it as the default insert method for design-time data binding. Arguments
        /// bind by position, not by name: the n-th argument lands in Parameters[n-1], so CIJENA,
        /// the seventeenth, goes to Parameters[16]. Adding, removing or reordering parameters on
        /// InsertCommand without changing this list in step shifts every later value into the wrong
        /// column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string PSKGRU, string POPKAT, string PSKJEM, string PSKTBP, string PSKTBC, string POPEAN, global::System.Nullable<decimal> PIZMIN, global::System.Nullable<global::System.DateTime> PDAROK, string PINNIV, string POPTVO, string POPKBR, string PSKKON, string POPKAT1, string PSKJEM_PAK, global::System.Nullable<decimal> PIZKOL_PAK, global::System.Nullable<global::System.DateTime> DATUM_KNJIZENJA, global::System.Nullable<decimal> CIJENA, string SIFRA_DOBAVLJACA, string PPKKAT, string VRSTA_TROSKA, string TIP_ARTIKLA, string JED_MJERE_1, string JED_MJERE_2, global::System.Nullable<decimal> KOL_MJERE_1, global::System.Nullable<decimal> KOL_MJERE_2, string STATUS_ARTIKLA, string NOVA_SIFRA, string POSEBNI_POREZ_INDIKATOR, global::System.Nullable<decimal> POSEBNI_POREZ_VELICINA, global::System.Nullable<decimal> POSEBNI_POREZ_KOEFICIJENTX100, string KONTO, global::System.Nullable<decimal> DODATNA_PRISTOJBA, string SKLADISNA_POZICIJA, string SIFRA_GRUPE_KONTA, string Skladiste, global::System.Nullable<decimal> CIJENA_MP, global::System.Nullable<decimal> POREZ_PNP, string SIFRA_DRZAVE, string PETAMBALAZA, string SIFRA_POTNAK, string ATRIBUTI, string ZEMLJA_POR, string CPV_OZNAKA, string DOD_OPIS) {
            // Optional string: null is sent as DBNull.Value, the ADO.NET marker for a database
            // NULL, while any other value, including an empty string, is passed through unchanged.
            if ((PSKGRU == null)) {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(PSKGRU));
            }
            if ((POPKAT == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(POPKAT));
            }
            // PSKJEM is required, and null throws ArgumentNullException naming the argument.
            // Parameters 0 and 1 have already been overwritten at this point, so a call that
            // throws here leaves InsertCommand holding a mix of this call's values and those of an
            // earlier call, though nothing is executed.
            if ((PSKJEM == null)) {
                throw new global::System.ArgumentNullException("PSKJEM");
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(PSKJEM));
            }
            if ((PSKTBP == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(PSKTBP));
            }
            if ((PSKTBC == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(PSKTBC));
            }
            if ((POPEAN == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(POPEAN));
            }
            // Nullable numeric arguments test HasValue instead of null: a present value is
            // unwrapped and stored, and only a missing one becomes DBNull. Example: PIZMIN = 12.5m
            // stores 12.5, PIZMIN = null stores DBNull, and zero is a real value stored as 0.
            if ((PIZMIN.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((decimal)(PIZMIN.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // Dates follow the same rule, and the DateTime is stored exactly as given, with no
            // change to its kind or time zone here.
            if ((PDAROK.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((System.DateTime)(PDAROK.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            // PINNIV is required like PSKJEM. The required checks sit in argument order rather
            // than all up front, so a null here throws only after parameters 0 to 7 have been
            // assigned.
            if ((PINNIV == null)) {
                throw new global::System.ArgumentNullException("PINNIV");
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(PINNIV));
            }
            if ((POPTVO == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(POPTVO));
            }
            // POPKBR is the third required string, and an empty string passes this check because
            // only null is rejected.
            if ((POPKBR == null)) {
                throw new global::System.ArgumentNullException("POPKBR");
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(POPKBR));
            }
            if ((PSKKON == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(PSKKON));
            }
            if ((POPKAT1 == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(POPKAT1));
            }
            if ((PSKJEM_PAK == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(PSKJEM_PAK));
            }
            if ((PIZKOL_PAK.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((decimal)(PIZKOL_PAK.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((DATUM_KNJIZENJA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((System.DateTime)(DATUM_KNJIZENJA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((CIJENA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((decimal)(CIJENA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((SIFRA_DOBAVLJACA == null)) {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(SIFRA_DOBAVLJACA));
            }
            // PPKKAT is the last of the four required strings, and every argument after it is
            // optional and maps to DBNull when absent.
            if ((PPKKAT == null)) {
                throw new global::System.ArgumentNullException("PPKKAT");
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(PPKKAT));
            }
            if ((VRSTA_TROSKA == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(VRSTA_TROSKA));
            }
            if ((TIP_ARTIKLA == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(TIP_ARTIKLA));
            }
            if ((JED_MJERE_1 == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(JED_MJERE_1));
            }
            if ((JED_MJERE_2 == null)) {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = ((string)(JED_MJERE_2));
            }
            if ((KOL_MJERE_1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((decimal)(KOL_MJERE_1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((KOL_MJERE_2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((decimal)(KOL_MJERE_2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((STATUS_ARTIKLA == null)) {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = ((string)(STATUS_ARTIKLA));
            }
            if ((NOVA_SIFRA == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(NOVA_SIFRA));
            }
            if ((POSEBNI_POREZ_INDIKATOR == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(POSEBNI_POREZ_INDIKATOR));
            }
            if ((POSEBNI_POREZ_VELICINA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((decimal)(POSEBNI_POREZ_VELICINA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((POSEBNI_POREZ_KOEFICIJENTX100.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((decimal)(POSEBNI_POREZ_KOEFICIJENTX100.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((KONTO == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(KONTO));
            }
            if ((DODATNA_PRISTOJBA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((decimal)(DODATNA_PRISTOJBA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((SKLADISNA_POZICIJA == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(SKLADISNA_POZICIJA));
            }
            if ((SIFRA_GRUPE_KONTA == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(SIFRA_GRUPE_KONTA));
            }
            // Skladiste binds to Parameters[34] like its neighbours, and its differently cased
            // name has no effect because binding is by index.
            if ((Skladiste == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(Skladiste));
            }
            if ((CIJENA_MP.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((decimal)(CIJENA_MP.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((POREZ_PNP.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((decimal)(POREZ_PNP.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((SIFRA_DRZAVE == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(SIFRA_DRZAVE));
            }
            if ((PETAMBALAZA == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(PETAMBALAZA));
            }
            if ((SIFRA_POTNAK == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(SIFRA_POTNAK));
            }
            if ((ATRIBUTI == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(ATRIBUTI));
            }
            if ((ZEMLJA_POR == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(ZEMLJA_POR));
            }
            if ((CPV_OZNAKA == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(CPV_OZNAKA));
            }
            // The last argument fills Parameters[43], so InsertCommand must expose at least
            // forty-four parameters in this exact order for every assignment above to reach a
            // column.
            if ((DOD_OPIS == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(DOD_OPIS));
            }
            // The state is captured before any Open call so the finally block can restore it.
            // Reading it after opening would always report Open, and the connection would then
            // never be closed by this method.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enumeration, so the test masks for the Open bit instead
            // of comparing for equality. A state such as Open combined with Executing or Fetching
            // therefore counts as open and is reused as is.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Opening happens outside the try block, so if Open throws, the finally clause is
                // not reached and no Close is attempted on a connection that never opened.
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of rows affected as reported by the provider,
                // and that number is handed back unchanged as the method's result.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was Closed on entry is closed again, and this runs even
                // when ExecuteNonQuery throws. Example: a caller who opened the connection to
                // share it across several inserts has previousConnectionState equal to Open and
                // keeps it open. A caller who left it closed gets it opened and closed within this
                // one call.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // returnValue is read only after the finally clause has run, so by the time the count
            // is returned the connection is already back in its original open or closed state.
            return returnValue;
        }
    }
}
