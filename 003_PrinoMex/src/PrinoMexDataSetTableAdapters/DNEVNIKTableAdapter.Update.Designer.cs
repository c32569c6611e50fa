#pragma warning disable 1591

namespace PrinoMex.PrinoMexDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class DNEVNIKTableAdapter : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(
                    string GODINA, 
                    string TEMELJNICA, 
                    int RBR, 
                    string VEZNI_BROJ, 
                    string PRIORITET, 
                    string KONTO, 
                    string PROTUKONTO, 
                    string KNJIZENO_PROTUKONTO, 
                    string VRSTA_VALUTE, 
                    string BROJ_DOKUMENTA, 
                    string NAPOMENA, 
                    string MJESEC, 
                    System.Nullable<System.DateTime> DATUM_KNJIZENJA, 
                    System.Nullable<System.DateTime> DATUM_DOKUMENTA, 
                    System.Nullable<System.DateTime> DATUM_DVO, 
                    System.Nullable<System.DateTime> DATUM_VALUTE, 
                    System.Nullable<decimal> DUGUJE, 
                    System.Nullable<decimal> POTRAZUJE, 
                    string STATUS, 
                    System.Nullable<decimal> SALDO_DUGOVNI, 
                    System.Nullable<decimal> SALDO_POTRAZNI, 
                    System.Nullable<decimal> SALDO_DOKUMENTA, 
                    System.Nullable<decimal> DUGUJE_U_VALUTI, 
                    System.Nullable<decimal> POTRAZUJE_U_VALUTI, 
                    string SIFRA_PARTNERA, 
                    System.Nullable<System.DateTime> DATUM_PDV, 
                    string INDIKATOR, 
                    string VRSTA_RACUNA, 
                    System.Nullable<decimal> IZNOS_PDV, 
                    System.Nullable<decimal> OSNOVICA_PDV, 
                    string ORGINALNI_BROJ, 
                    string POREZNI_PERIOD, 
                    string BROJ_PROTOKOLA, 
                    string SIFRA_MT, 
                    string SIFRA_OPISA, 
                    string UPLATA, 
                    System.Nullable<double> TECAJ, 
                    string NACIN_PLACANJA, 
                    string BROJ_CESIJE_KOMPENZACIJE, 
                    string VISESTRUKO_ZATVARANJE, 
                    string Broj_radnog_naloga, 
                    string Broj_situacije, 
                    System.Nullable<decimal> OSNOVICA_0, 
                    string PPKBAN, 
                    string VEZNA_STAVKA, 
                    string VRSTA_PARTNERA, 
                    string PUG_UGOVOR, 
                    string PORGRUPA, 
                    System.Nullable<short> PORSTOPA, 
                    System.Nullable<decimal> IZNOS_PDV10, 
                    System.Nullable<decimal> IZNOS_NE_PODLIJEZE, 
                    System.Nullable<decimal> IZNOS_IZVOZ, 
                    System.Nullable<decimal> IZNOS_TUZEMSTVO, 
                    System.Nullable<decimal> IZNOS_OSTALO, 
                    System.Nullable<decimal> OSNOVICA_10, 
                    System.Nullable<decimal> OSNOVICA_22, 
                    System.Nullable<decimal> IZNOS_NE_ODBITI10, 
                    System.Nullable<decimal> IZNOS_NE_ODBITI22, 
                    System.Nullable<decimal> IZNOS_PDV22, 
                    System.Nullable<decimal> POREZNO_PRIZNATO, 
                    string POSAO, 
                    System.Nullable<decimal> IZNOS_MPR, 
                    System.Nullable<decimal> PROLAZNE_STAVKE, 
                    System.Nullable<int> UGOVOR, 
                    System.Nullable<decimal> OSNOVICA_5, 
                    System.Nullable<decimal> IZNOS_PDV5, 
                    System.Nullable<decimal> IZNOS_NE_ODBITI5, 
                    string SIFRA_DRZAVE, 
                    System.Nullable<decimal> TUZEMNI_PRIJENOS_POR_OSN, 
                    System.Nullable<decimal> ISPORUKE_DOBARA_DRUGIM_CLAN, 
                    System.Nullable<decimal> ISPORUKE_DOBARA_EU, 
                    System.Nullable<decimal> OBAVLJENE_USLUGE_EU, 
                    System.Nullable<decimal> USLUGE_SJEDISTE_IZVAN_RH, 
                    System.Nullable<decimal> DOBRA_U_DRUGOJ_CLANICI_EU, 
                    System.Nullable<decimal> ISPORUKA_NPS_EU, 
                    System.Nullable<decimal> ISPORUKA_USLUGA, 
                    string REVERSE_CHARGE, 
                    string URA_IRA, 
                    System.Nullable<decimal> ROBA_SJEDISTE_IZVAN_RH, 
                    string Original_GODINA, 
                    string Original_TEMELJNICA, 
                    int Original_RBR, 
                    string Original_VEZNI_BROJ, 
                    string Original_PRIORITET, 
                    string Original_KONTO, 
                    string Original_PROTUKONTO, 
                    string Original_KNJIZENO_PROTUKONTO, 
                    string Original_VRSTA_VALUTE, 
                    string Original_BROJ_DOKUMENTA, 
                    string Original_NAPOMENA, 
                    string Original_MJESEC, 
                    System.Nullable<System.DateTime> Original_DATUM_KNJIZENJA, 
                    System.Nullable<System.DateTime> Original_DATUM_DOKUMENTA, 
                    System.Nullable<System.DateTime> Original_DATUM_DVO, 
                    System.Nullable<System.DateTime> Original_DATUM_VALUTE, 
                    System.Nullable<decimal> Original_DUGUJE, 
                    System.Nullable<decimal> Original_POTRAZUJE, 
                    string Original_STATUS, 
                    System.Nullable<decimal> Original_SALDO_DUGOVNI, 
                    System.Nullable<decimal> Original_SALDO_POTRAZNI, 
                    System.Nullable<decimal> Original_SALDO_DOKUMENTA, 
                    System.Nullable<decimal> Original_DUGUJE_U_VALUTI, 
                    System.Nullable<decimal> Original_POTRAZUJE_U_VALUTI, 
                    string Original_SIFRA_PARTNERA, 
                    System.Nullable<System.DateTime> Original_DATUM_PDV, 
                    string Original_INDIKATOR, 
                    string Original_VRSTA_RACUNA, 
                    System.Nullable<decimal> Original_IZNOS_PDV, 
                    System.Nullable<decimal> Original_OSNOVICA_PDV, 
                    string Original_ORGINALNI_BROJ, 
                    string Original_POREZNI_PERIOD, 
                    string Original_BROJ_PROTOKOLA, 
                    string Original_SIFRA_MT, 
                    string Original_SIFRA_OPISA, 
                    string Original_UPLATA, 
                    System.Nullable<double> Original_TECAJ, 
                    string Original_NACIN_PLACANJA, 
                    string Original_BROJ_CESIJE_KOMPENZACIJE, 
                    string Original_VISESTRUKO_ZATVARANJE, 
                    string Original_Broj_radnog_naloga, 
                    string Original_Broj_situacije, 
                    System.Nullable<decimal> Original_OSNOVICA_0, 
                    string Original_PPKBAN, 
                    string Original_VEZNA_STAVKA, 
                    string Original_VRSTA_PARTNERA, 
                    string Original_PUG_UGOVOR, 
                    string Original_PORGRUPA, 
                    System.Nullable<short> Original_PORSTOPA, 
                    System.Nullable<decimal> Original_IZNOS_PDV10, 
                    System.Nullable<decimal> Original_IZNOS_NE_PODLIJEZE, 
                    System.Nullable<decimal> Original_IZNOS_IZVOZ, 
                    System.Nullable<decimal> Original_IZNOS_TUZEMSTVO, 
                    System.Nullable<decimal> Original_IZNOS_OSTALO, 
                    System.Nullable<decimal> Original_OSNOVICA_10, 
                    System.Nullable<decimal> Original_OSNOVICA_22, 
                    System.Nullable<decimal> Original_IZNOS_NE_ODBITI10, 
                    System.Nullable<decimal> Original_IZNOS_NE_ODBITI22, 
                    System.Nullable<decimal> Original_IZNOS_PDV22, 
                    System.Nullable<decimal> Original_POREZNO_PRIZNATO, 
                    string Original_POSAO, 
                    System.Nullable<decimal> Original_IZNOS_MPR, 
                    System.Nullable<decimal> Original_PROLAZNE_STAVKE, 
                    System.Nullable<int> Original_UGOVOR, 
                    System.Nullable<decimal> Original_OSNOVICA_5, 
                    System.Nullable<decimal> Original_IZNOS_PDV5, 
                    System.Nullable<decimal> Original_IZNOS_NE_ODBITI5, 
                    string Original_SIFRA_DRZAVE, 
                    System.Nullable<decimal> Original_TUZEMNI_PRIJENOS_POR_OSN, 
                    System.Nullable<decimal> Original_ISPORUKE_DOBARA_DRUGIM_CLAN, 
                    System.Nullable<decimal> Original_ISPORUKE_DOBARA_EU, 
                    System.Nullable<decimal> Original_OBAVLJENE_USLUGE_EU, 
                    System.Nullable<decimal> Original_USLUGE_SJEDISTE_IZVAN_RH, 
                    System.Nullable<decimal> Original_DOBRA_U_DRUGOJ_CLANICI_EU, 
                    System.Nullable<decimal> Original_ISPORUKA_NPS_EU, 
                    System.Nullable<decimal> Original_ISPORUKA_USLUGA, 
                    string Original_REVERSE_CHARGE, 
                    string Original_URA_IRA, 
                    System.Nullable<decimal> Original_ROBA_SJEDISTE_IZVAN_RH) {
            if ((GODINA == null)) {
                throw new global::System.ArgumentNullException("GODINA");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((string)(GODINA));
            }
            if ((TEMELJNICA == null)) {
                throw new global::System.ArgumentNullException("TEMELJNICA");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(TEMELJNICA));
            }
            this.Adapter.UpdateCommand.Parameters[2].Value = ((int)(RBR));
            if ((VEZNI_BROJ == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(VEZNI_BROJ));
            }
            if ((PRIORITET == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(PRIORITET));
            }
            if ((KONTO == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(KONTO));
            }
            if ((PROTUKONTO == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(PROTUKONTO));
            }
            if ((KNJIZENO_PROTUKONTO == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(KNJIZENO_PROTUKONTO));
            }
            if ((VRSTA_VALUTE == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(VRSTA_VALUTE));
            }
            if ((BROJ_DOKUMENTA == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(BROJ_DOKUMENTA));
            }
            if ((NAPOMENA == null)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((string)(NAPOMENA));
            }
            if ((MJESEC == null)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((string)(MJESEC));
            }
            if ((DATUM_KNJIZENJA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((System.DateTime)(DATUM_KNJIZENJA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((DATUM_DOKUMENTA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((System.DateTime)(DATUM_DOKUMENTA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((DATUM_DVO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((System.DateTime)(DATUM_DVO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((DATUM_VALUTE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((System.DateTime)(DATUM_VALUTE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((DUGUJE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((decimal)(DUGUJE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((POTRAZUJE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((decimal)(POTRAZUJE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((STATUS == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(STATUS));
            }
            if ((SALDO_DUGOVNI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((decimal)(SALDO_DUGOVNI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((SALDO_POTRAZNI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((decimal)(SALDO_POTRAZNI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((SALDO_DOKUMENTA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((decimal)(SALDO_DOKUMENTA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((DUGUJE_U_VALUTI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((decimal)(DUGUJE_U_VALUTI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((POTRAZUJE_U_VALUTI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((decimal)(POTRAZUJE_U_VALUTI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((SIFRA_PARTNERA == null)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((string)(SIFRA_PARTNERA));
            }
            if ((DATUM_PDV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((System.DateTime)(DATUM_PDV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((INDIKATOR == null)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((string)(INDIKATOR));
            }
            if ((VRSTA_RACUNA == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((string)(VRSTA_RACUNA));
            }
            if ((IZNOS_PDV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((decimal)(IZNOS_PDV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((OSNOVICA_PDV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((decimal)(OSNOVICA_PDV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((ORGINALNI_BROJ == null)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((string)(ORGINALNI_BROJ));
            }
            if ((POREZNI_PERIOD == null)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((string)(POREZNI_PERIOD));
            }
            if ((BROJ_PROTOKOLA == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(BROJ_PROTOKOLA));
            }
            if ((SIFRA_MT == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((string)(SIFRA_MT));
            }
            if ((SIFRA_OPISA == null)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((string)(SIFRA_OPISA));
            }
            if ((UPLATA == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((string)(UPLATA));
            }
            if ((TECAJ.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((double)(TECAJ.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((NACIN_PLACANJA == null)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((string)(NACIN_PLACANJA));
            }
            if ((BROJ_CESIJE_KOMPENZACIJE == null)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((string)(BROJ_CESIJE_KOMPENZACIJE));
            }
            if ((VISESTRUKO_ZATVARANJE == null)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((string)(VISESTRUKO_ZATVARANJE));
            }
            if ((Broj_radnog_naloga == null)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((string)(Broj_radnog_naloga));
            }
            if ((Broj_situacije == null)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((string)(Broj_situacije));
            }
            if ((OSNOVICA_0.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((decimal)(OSNOVICA_0.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((PPKBAN == null)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((string)(PPKBAN));
            }
            if ((VEZNA_STAVKA == null)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((string)(VEZNA_STAVKA));
            }
            if ((VRSTA_PARTNERA == null)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((string)(VRSTA_PARTNERA));
            }
            if ((PUG_UGOVOR == null)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((string)(PUG_UGOVOR));
            }
            if ((PORGRUPA == null)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((string)(PORGRUPA));
            }
            if ((PORSTOPA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((short)(PORSTOPA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((IZNOS_PDV10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((decimal)(IZNOS_PDV10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((IZNOS_NE_PODLIJEZE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((decimal)(IZNOS_NE_PODLIJEZE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((IZNOS_IZVOZ.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((decimal)(IZNOS_IZVOZ.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((IZNOS_TUZEMSTVO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((decimal)(IZNOS_TUZEMSTVO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((IZNOS_OSTALO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((decimal)(IZNOS_OSTALO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((OSNOVICA_10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((decimal)(OSNOVICA_10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((OSNOVICA_22.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((decimal)(OSNOVICA_22.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((IZNOS_NE_ODBITI10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((decimal)(IZNOS_NE_ODBITI10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((IZNOS_NE_ODBITI22.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((decimal)(IZNOS_NE_ODBITI22.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((IZNOS_PDV22.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((decimal)(IZNOS_PDV22.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((POREZNO_PRIZNATO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((decimal)(POREZNO_PRIZNATO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((POSAO == null)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((string)(POSAO));
            }
            if ((IZNOS_MPR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((decimal)(IZNOS_MPR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((PROLAZNE_STAVKE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((decimal)(PROLAZNE_STAVKE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((UGOVOR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((int)(UGOVOR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((OSNOVICA_5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((decimal)(OSNOVICA_5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((IZNOS_PDV5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((decimal)(IZNOS_PDV5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((IZNOS_NE_ODBITI5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((decimal)(IZNOS_NE_ODBITI5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((SIFRA_DRZAVE == null)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((string)(SIFRA_DRZAVE));
            }
            if ((TUZEMNI_PRIJENOS_POR_OSN.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((decimal)(TUZEMNI_PRIJENOS_POR_OSN.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((ISPORUKE_DOBARA_DRUGIM_CLAN.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((decimal)(ISPORUKE_DOBARA_DRUGIM_CLAN.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((ISPORUKE_DOBARA_EU.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((decimal)(ISPORUKE_DOBARA_EU.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((OBAVLJENE_USLUGE_EU.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((decimal)(OBAVLJENE_USLUGE_EU.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((USLUGE_SJEDISTE_IZVAN_RH.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((decimal)(USLUGE_SJEDISTE_IZVAN_RH.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((DOBRA_U_DRUGOJ_CLANICI_EU.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((decimal)(DOBRA_U_DRUGOJ_CLANICI_EU.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((ISPORUKA_NPS_EU.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((decimal)(ISPORUKA_NPS_EU.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((ISPORUKA_USLUGA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((decimal)(ISPORUKA_USLUGA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((REVERSE_CHARGE == null)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((string)(REVERSE_CHARGE));
            }
            if ((URA_IRA == null)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((string)(URA_IRA));
            }
            if ((ROBA_SJEDISTE_IZVAN_RH.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((decimal)(ROBA_SJEDISTE_IZVAN_RH.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((Original_GODINA == null)) {
                throw new global::System.ArgumentNullException("Original_GODINA");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((string)(Original_GODINA));
            }
            if ((Original_TEMELJNICA == null)) {
                throw new global::System.ArgumentNullException("Original_TEMELJNICA");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((string)(Original_TEMELJNICA));
            }
            this.Adapter.UpdateCommand.Parameters[81].Value = ((int)(Original_RBR));
            if ((Original_VEZNI_BROJ == null)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[83].Value = ((string)(Original_VEZNI_BROJ));
            }
            if ((Original_PRIORITET == null)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[85].Value = ((string)(Original_PRIORITET));
            }
            if ((Original_KONTO == null)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[87].Value = ((string)(Original_KONTO));
            }
            if ((Original_PROTUKONTO == null)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[89].Value = ((string)(Original_PROTUKONTO));
            }
            if ((Original_KNJIZENO_PROTUKONTO == null)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[91].Value = ((string)(Original_KNJIZENO_PROTUKONTO));
            }
            if ((Original_VRSTA_VALUTE == null)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[93].Value = ((string)(Original_VRSTA_VALUTE));
            }
            if ((Original_BROJ_DOKUMENTA == null)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[95].Value = ((string)(Original_BROJ_DOKUMENTA));
            }
            if ((Original_NAPOMENA == null)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[97].Value = ((string)(Original_NAPOMENA));
            }
            if ((Original_MJESEC == null)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[99].Value = ((string)(Original_MJESEC));
            }
            if ((Original_DATUM_KNJIZENJA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[101].Value = ((System.DateTime)(Original_DATUM_KNJIZENJA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            if ((Original_DATUM_DOKUMENTA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[103].Value = ((System.DateTime)(Original_DATUM_DOKUMENTA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            if ((Original_DATUM_DVO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[105].Value = ((System.DateTime)(Original_DATUM_DVO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            if ((Original_DATUM_VALUTE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[107].Value = ((System.DateTime)(Original_DATUM_VALUTE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            if ((Original_DUGUJE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[109].Value = ((decimal)(Original_DUGUJE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            if ((Original_POTRAZUJE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[111].Value = ((decimal)(Original_POTRAZUJE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            if ((Original_STATUS == null)) {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[113].Value = ((string)(Original_STATUS));
            }
            if ((Original_SALDO_DUGOVNI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[115].Value = ((decimal)(Original_SALDO_DUGOVNI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            if ((Original_SALDO_POTRAZNI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[117].Value = ((decimal)(Original_SALDO_POTRAZNI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            if ((Original_SALDO_DOKUMENTA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[119].Value = ((decimal)(Original_SALDO_DOKUMENTA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            if ((Original_DUGUJE_U_VALUTI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[121].Value = ((decimal)(Original_DUGUJE_U_VALUTI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            if ((Original_POTRAZUJE_U_VALUTI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[123].Value = ((decimal)(Original_POTRAZUJE_U_VALUTI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            if ((Original_SIFRA_PARTNERA == null)) {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[125].Value = ((string)(Original_SIFRA_PARTNERA));
            }
            if ((Original_DATUM_PDV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[127].Value = ((System.DateTime)(Original_DATUM_PDV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            if ((Original_INDIKATOR == null)) {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[129].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[129].Value = ((string)(Original_INDIKATOR));
            }
            if ((Original_VRSTA_RACUNA == null)) {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[131].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[131].Value = ((string)(Original_VRSTA_RACUNA));
            }
            if ((Original_IZNOS_PDV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[133].Value = ((decimal)(Original_IZNOS_PDV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            if ((Original_OSNOVICA_PDV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[135].Value = ((decimal)(Original_OSNOVICA_PDV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            if ((Original_ORGINALNI_BROJ == null)) {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[137].Value = ((string)(Original_ORGINALNI_BROJ));
            }
            if ((Original_POREZNI_PERIOD == null)) {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[139].Value = ((string)(Original_POREZNI_PERIOD));
            }
            if ((Original_BROJ_PROTOKOLA == null)) {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[141].Value = ((string)(Original_BROJ_PROTOKOLA));
            }
            if ((Original_SIFRA_MT == null)) {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[143].Value = ((string)(Original_SIFRA_MT));
            }
            if ((Original_SIFRA_OPISA == null)) {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[145].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[145].Value = ((string)(Original_SIFRA_OPISA));
            }
            if ((Original_UPLATA == null)) {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[147].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[147].Value = ((string)(Original_UPLATA));
            }
            if ((Original_TECAJ.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[149].Value = ((double)(Original_TECAJ.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[149].Value = global::System.DBNull.Value;
            }
            if ((Original_NACIN_PLACANJA == null)) {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[151].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[151].Value = ((string)(Original_NACIN_PLACANJA));
            }
            if ((Original_BROJ_CESIJE_KOMPENZACIJE == null)) {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[153].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[153].Value = ((string)(Original_BROJ_CESIJE_KOMPENZACIJE));
            }
            if ((Original_VISESTRUKO_ZATVARANJE == null)) {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[155].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[155].Value = ((string)(Original_VISESTRUKO_ZATVARANJE));
            }
            if ((Original_Broj_radnog_naloga == null)) {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[157].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[157].Value = ((string)(Original_Broj_radnog_naloga));
            }
            if ((Original_Broj_situacije == null)) {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[159].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[159].Value = ((string)(Original_Broj_situacije));
            }
            if ((Original_OSNOVICA_0.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[161].Value = ((decimal)(Original_OSNOVICA_0.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[161].Value = global::System.DBNull.Value;
            }
            if ((Original_PPKBAN == null)) {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[163].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[163].Value = ((string)(Original_PPKBAN));
            }
            if ((Original_VEZNA_STAVKA == null)) {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[165].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[165].Value = ((string)(Original_VEZNA_STAVKA));
            }
            if ((Original_VRSTA_PARTNERA == null)) {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[167].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[167].Value = ((string)(Original_VRSTA_PARTNERA));
            }
            if ((Original_PUG_UGOVOR == null)) {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[169].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[169].Value = ((string)(Original_PUG_UGOVOR));
            }
            if ((Original_PORGRUPA == null)) {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[171].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[171].Value = ((string)(Original_PORGRUPA));
            }
            if ((Original_PORSTOPA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[173].Value = ((short)(Original_PORSTOPA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[173].Value = global::System.DBNull.Value;
            }
            if ((Original_IZNOS_PDV10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[175].Value = ((decimal)(Original_IZNOS_PDV10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[175].Value = global::System.DBNull.Value;
            }
            if ((Original_IZNOS_NE_PODLIJEZE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[177].Value = ((decimal)(Original_IZNOS_NE_PODLIJEZE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[177].Value = global::System.DBNull.Value;
            }
            if ((Original_IZNOS_IZVOZ.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[179].Value = ((decimal)(Original_IZNOS_IZVOZ.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[179].Value = global::System.DBNull.Value;
            }
            if ((Original_IZNOS_TUZEMSTVO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[181].Value = ((decimal)(Original_IZNOS_TUZEMSTVO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[181].Value = global::System.DBNull.Value;
            }
            if ((Original_IZNOS_OSTALO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[183].Value = ((decimal)(Original_IZNOS_OSTALO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[183].Value = global::System.DBNull.Value;
            }
            if ((Original_OSNOVICA_10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[185].Value = ((decimal)(Original_OSNOVICA_10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[185].Value = global::System.DBNull.Value;
            }
            if ((Original_OSNOVICA_22.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[187].Value = ((decimal)(Original_OSNOVICA_22.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[187].Value = global::System.DBNull.Value;
            }
            if ((Original_IZNOS_NE_ODBITI10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[189].Value = ((decimal)(Original_IZNOS_NE_ODBITI10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[189].Value = global::System.DBNull.Value;
            }
            if ((Original_IZNOS_NE_ODBITI22.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[191].Value = ((decimal)(Original_IZNOS_NE_ODBITI22.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[191].Value = global::System.DBNull.Value;
            }
            if ((Original_IZNOS_PDV22.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[193].Value = ((decimal)(Original_IZNOS_PDV22.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[193].Value = global::System.DBNull.Value;
            }
            if ((Original_POREZNO_PRIZNATO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[195].Value = ((decimal)(Original_POREZNO_PRIZNATO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[195].Value = global::System.DBNull.Value;
            }
            if ((Original_POSAO == null)) {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[197].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[197].Value = ((string)(Original_POSAO));
            }
            if ((Original_IZNOS_MPR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[199].Value = ((decimal)(Original_IZNOS_MPR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[199].Value = global::System.DBNull.Value;
            }
            if ((Original_PROLAZNE_STAVKE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[201].Value = ((decimal)(Original_PROLAZNE_STAVKE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[201].Value = global::System.DBNull.Value;
            }
            if ((Original_UGOVOR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[203].Value = ((int)(Original_UGOVOR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[203].Value = global::System.DBNull.Value;
            }
            if ((Original_OSNOVICA_5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[205].Value = ((decimal)(Original_OSNOVICA_5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[205].Value = global::System.DBNull.Value;
            }
            if ((Original_IZNOS_PDV5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[207].Value = ((decimal)(Original_IZNOS_PDV5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[207].Value = global::System.DBNull.Value;
            }
            if ((Original_IZNOS_NE_ODBITI5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[209].Value = ((decimal)(Original_IZNOS_NE_ODBITI5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[209].Value = global::System.DBNull.Value;
            }
            if ((Original_SIFRA_DRZAVE == null)) {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[211].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[211].Value = ((string)(Original_SIFRA_DRZAVE));
            }
            if ((Original_TUZEMNI_PRIJENOS_POR_OSN.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[213].Value = ((decimal)(Original_TUZEMNI_PRIJENOS_POR_OSN.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[213].Value = global::System.DBNull.Value;
            }
            if ((Original_ISPORUKE_DOBARA_DRUGIM_CLAN.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[215].Value = ((decimal)(Original_ISPORUKE_DOBARA_DRUGIM_CLAN.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[215].Value = global::System.DBNull.Value;
            }
            if ((Original_ISPORUKE_DOBARA_EU.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[217].Value = ((decimal)(Original_ISPORUKE_DOBARA_EU.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[217].Value = global::System.DBNull.Value;
            }
            if ((Original_OBAVLJENE_USLUGE_EU.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[219].Value = ((decimal)(Original_OBAVLJENE_USLUGE_EU.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[219].Value = global::System.DBNull.Value;
            }
            if ((Original_USLUGE_SJEDISTE_IZVAN_RH.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[221].Value = ((decimal)(Original_USLUGE_SJEDISTE_IZVAN_RH.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[221].Value = global::System.DBNull.Value;
            }
            if ((Original_DOBRA_U_DRUGOJ_CLANICI_EU.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[223].Value = ((decimal)(Original_DOBRA_U_DRUGOJ_CLANICI_EU.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[223].Value = global::System.DBNull.Value;
            }
            if ((Original_ISPORUKA_NPS_EU.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[225].Value = ((decimal)(Original_ISPORUKA_NPS_EU.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[225].Value = global::System.DBNull.Value;
            }
            if ((Original_ISPORUKA_USLUGA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[227].Value = ((decimal)(Original_ISPORUKA_USLUGA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[227].Value = global::System.DBNull.Value;
            }
            if ((Original_REVERSE_CHARGE == null)) {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[229].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[229].Value = ((string)(Original_REVERSE_CHARGE));
            }
            if ((Original_URA_IRA == null)) {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[231].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[231].Value = ((string)(Original_URA_IRA));
            }
            if ((Original_ROBA_SJEDISTE_IZVAN_RH.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[233].Value = ((decimal)(Original_ROBA_SJEDISTE_IZVAN_RH.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[233].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
#pragma warning restore 1591
