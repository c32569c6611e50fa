namespace PrinoMex.PrinoMexDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class DNEVNIKTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string GODINA, string TEMELJNICA, int RBR, string VEZNI_BROJ, string PRIORITET, string KONTO, string PROTUKONTO, 
                    string KNJIZENO_PROTUKONTO, string VRSTA_VALUTE, string BROJ_DOKUMENTA, string NAPOMENA, string MJESEC, System.Nullable<System.DateTime> DATUM_KNJIZENJA, System.Nullable<System.DateTime> DATUM_DOKUMENTA, System.Nullable<System.DateTime> DATUM_DVO, System.Nullable<System.DateTime> DATUM_VALUTE, System.Nullable<decimal> DUGUJE, System.Nullable<decimal> POTRAZUJE, 
                    string STATUS, System.Nullable<decimal> SALDO_DUGOVNI, System.Nullable<decimal> SALDO_POTRAZNI, System.Nullable<decimal> SALDO_DOKUMENTA, System.Nullable<decimal> DUGUJE_U_VALUTI, System.Nullable<decimal> POTRAZUJE_U_VALUTI, string SIFRA_PARTNERA, System.Nullable<System.DateTime> DATUM_PDV, 
                    string INDIKATOR, string VRSTA_RACUNA, System.Nullable<decimal> IZNOS_PDV, System.Nullable<decimal> OSNOVICA_PDV, string ORGINALNI_BROJ, string POREZNI_PERIOD, string BROJ_PROTOKOLA, string SIFRA_MT, string SIFRA_OPISA, string UPLATA, 
                    System.Nullable<double> TECAJ, string NACIN_PLACANJA, string BROJ_CESIJE_KOMPENZACIJE, string VISESTRUKO_ZATVARANJE, string Broj_radnog_naloga, string Broj_situacije, System.Nullable<decimal> OSNOVICA_0, string PPKBAN, string VEZNA_STAVKA, 
                    string VRSTA_PARTNERA, string PUG_UGOVOR, string PORGRUPA, System.Nullable<short> PORSTOPA, System.Nullable<decimal> IZNOS_PDV10, System.Nullable<decimal> IZNOS_NE_PODLIJEZE, System.Nullable<decimal> IZNOS_IZVOZ, System.Nullable<decimal> IZNOS_TUZEMSTVO, System.Nullable<decimal> IZNOS_OSTALO, System.Nullable<decimal> OSNOVICA_10, 
                    System.Nullable<decimal> OSNOVICA_22, System.Nullable<decimal> IZNOS_NE_ODBITI10, System.Nullable<decimal> IZNOS_NE_ODBITI22, System.Nullable<decimal> IZNOS_PDV22, System.Nullable<decimal> POREZNO_PRIZNATO, string POSAO, System.Nullable<decimal> IZNOS_MPR, System.Nullable<decimal> PROLAZNE_STAVKE, 
                    System.Nullable<int> UGOVOR, System.Nullable<decimal> OSNOVICA_5, System.Nullable<decimal> IZNOS_PDV5, System.Nullable<decimal> IZNOS_NE_ODBITI5, string SIFRA_DRZAVE, System.Nullable<decimal> TUZEMNI_PRIJENOS_POR_OSN, System.Nullable<decimal> ISPORUKE_DOBARA_DRUGIM_CLAN, System.Nullable<decimal> ISPORUKE_DOBARA_EU, 
                    System.Nullable<decimal> OBAVLJENE_USLUGE_EU, System.Nullable<decimal> USLUGE_SJEDISTE_IZVAN_RH, System.Nullable<decimal> DOBRA_U_DRUGOJ_CLANICI_EU, System.Nullable<decimal> ISPORUKA_NPS_EU, System.Nullable<decimal> ISPORUKA_USLUGA, string REVERSE_CHARGE, string URA_IRA, System.Nullable<decimal> ROBA_SJEDISTE_IZVAN_RH) {
            if ((GODINA == null)) {
                throw new global::System.ArgumentNullException("GODINA");
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(GODINA));
            }
            if ((TEMELJNICA == null)) {
                throw new global::System.ArgumentNullException("TEMELJNICA");
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(TEMELJNICA));
            }
            this.Adapter.InsertCommand.Parameters[2].Value = ((int)(RBR));
            if ((VEZNI_BROJ == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(VEZNI_BROJ));
            }
            if ((PRIORITET == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(PRIORITET));
            }
            if ((KONTO == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(KONTO));
            }
            if ((PROTUKONTO == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(PROTUKONTO));
            }
            if ((KNJIZENO_PROTUKONTO == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(KNJIZENO_PROTUKONTO));
            }
            if ((VRSTA_VALUTE == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(VRSTA_VALUTE));
            }
            if ((BROJ_DOKUMENTA == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(BROJ_DOKUMENTA));
            }
            if ((NAPOMENA == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(NAPOMENA));
            }
            if ((MJESEC == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(MJESEC));
            }
            if ((DATUM_KNJIZENJA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((System.DateTime)(DATUM_KNJIZENJA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((DATUM_DOKUMENTA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((System.DateTime)(DATUM_DOKUMENTA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((DATUM_DVO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((System.DateTime)(DATUM_DVO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((DATUM_VALUTE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((System.DateTime)(DATUM_VALUTE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((DUGUJE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((decimal)(DUGUJE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((POTRAZUJE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((decimal)(POTRAZUJE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((STATUS == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(STATUS));
            }
            if ((SALDO_DUGOVNI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((decimal)(SALDO_DUGOVNI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((SALDO_POTRAZNI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((decimal)(SALDO_POTRAZNI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((SALDO_DOKUMENTA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((decimal)(SALDO_DOKUMENTA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((DUGUJE_U_VALUTI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((decimal)(DUGUJE_U_VALUTI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((POTRAZUJE_U_VALUTI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((decimal)(POTRAZUJE_U_VALUTI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((SIFRA_PARTNERA == null)) {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(SIFRA_PARTNERA));
            }
            if ((DATUM_PDV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((System.DateTime)(DATUM_PDV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((INDIKATOR == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(INDIKATOR));
            }
            if ((VRSTA_RACUNA == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(VRSTA_RACUNA));
            }
            if ((IZNOS_PDV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((decimal)(IZNOS_PDV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((OSNOVICA_PDV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((decimal)(OSNOVICA_PDV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((ORGINALNI_BROJ == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(ORGINALNI_BROJ));
            }
            if ((POREZNI_PERIOD == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(POREZNI_PERIOD));
            }
            if ((BROJ_PROTOKOLA == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(BROJ_PROTOKOLA));
            }
            if ((SIFRA_MT == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(SIFRA_MT));
            }
            if ((SIFRA_OPISA == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(SIFRA_OPISA));
            }
            if ((UPLATA == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(UPLATA));
            }
            if ((TECAJ.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((double)(TECAJ.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((NACIN_PLACANJA == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(NACIN_PLACANJA));
            }
            if ((BROJ_CESIJE_KOMPENZACIJE == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(BROJ_CESIJE_KOMPENZACIJE));
            }
            if ((VISESTRUKO_ZATVARANJE == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(VISESTRUKO_ZATVARANJE));
            }
            if ((Broj_radnog_naloga == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(Broj_radnog_naloga));
            }
            if ((Broj_situacije == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(Broj_situacije));
            }
            if ((OSNOVICA_0.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((decimal)(OSNOVICA_0.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((PPKBAN == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(PPKBAN));
            }
            if ((VEZNA_STAVKA == null)) {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(VEZNA_STAVKA));
            }
            if ((VRSTA_PARTNERA == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(VRSTA_PARTNERA));
            }
            if ((PUG_UGOVOR == null)) {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(PUG_UGOVOR));
            }
            if ((PORGRUPA == null)) {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = ((string)(PORGRUPA));
            }
            if ((PORSTOPA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((short)(PORSTOPA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((IZNOS_PDV10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((decimal)(IZNOS_PDV10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((IZNOS_NE_PODLIJEZE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((decimal)(IZNOS_NE_PODLIJEZE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((IZNOS_IZVOZ.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((decimal)(IZNOS_IZVOZ.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((IZNOS_TUZEMSTVO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((decimal)(IZNOS_TUZEMSTVO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((IZNOS_OSTALO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((decimal)(IZNOS_OSTALO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((OSNOVICA_10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((decimal)(OSNOVICA_10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((OSNOVICA_22.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((decimal)(OSNOVICA_22.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((IZNOS_NE_ODBITI10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((decimal)(IZNOS_NE_ODBITI10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((IZNOS_NE_ODBITI22.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((decimal)(IZNOS_NE_ODBITI22.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((IZNOS_PDV22.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((decimal)(IZNOS_PDV22.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((POREZNO_PRIZNATO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((decimal)(POREZNO_PRIZNATO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((POSAO == null)) {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = ((string)(POSAO));
            }
            if ((IZNOS_MPR.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[61].Value = ((decimal)(IZNOS_MPR.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((PROLAZNE_STAVKE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[62].Value = ((decimal)(PROLAZNE_STAVKE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((UGOVOR.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[63].Value = ((int)(UGOVOR.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((OSNOVICA_5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[64].Value = ((decimal)(OSNOVICA_5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((IZNOS_PDV5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[65].Value = ((decimal)(IZNOS_PDV5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((IZNOS_NE_ODBITI5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[66].Value = ((decimal)(IZNOS_NE_ODBITI5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((SIFRA_DRZAVE == null)) {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = ((string)(SIFRA_DRZAVE));
            }
            if ((TUZEMNI_PRIJENOS_POR_OSN.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[68].Value = ((decimal)(TUZEMNI_PRIJENOS_POR_OSN.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((ISPORUKE_DOBARA_DRUGIM_CLAN.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[69].Value = ((decimal)(ISPORUKE_DOBARA_DRUGIM_CLAN.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((ISPORUKE_DOBARA_EU.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[70].Value = ((decimal)(ISPORUKE_DOBARA_EU.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((OBAVLJENE_USLUGE_EU.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[71].Value = ((decimal)(OBAVLJENE_USLUGE_EU.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((USLUGE_SJEDISTE_IZVAN_RH.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[72].Value = ((decimal)(USLUGE_SJEDISTE_IZVAN_RH.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((DOBRA_U_DRUGOJ_CLANICI_EU.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[73].Value = ((decimal)(DOBRA_U_DRUGOJ_CLANICI_EU.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((ISPORUKA_NPS_EU.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[74].Value = ((decimal)(ISPORUKA_NPS_EU.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((ISPORUKA_USLUGA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[75].Value = ((decimal)(ISPORUKA_USLUGA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((REVERSE_CHARGE == null)) {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = ((string)(REVERSE_CHARGE));
            }
            if ((URA_IRA == null)) {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = ((string)(URA_IRA));
            }
            if ((ROBA_SJEDISTE_IZVAN_RH.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[78].Value = ((decimal)(ROBA_SJEDISTE_IZVAN_RH.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
#pragma warning restore 1591
