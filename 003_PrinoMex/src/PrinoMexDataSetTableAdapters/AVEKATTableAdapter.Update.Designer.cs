namespace PrinoMex.PrinoMexDataSetTableAdapters {

    // AVEKAT table adapter methods

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class AVEKATTableAdapter : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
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
            string POPTVO,
            string POPKBR,
            string PSKKON,
            string POPKAT1,
            string PSKJEM_PAK,
            global::System.Nullable<decimal> PIZKOL_PAK,
            global::System.Nullable<global::System.DateTime> DATUM_KNJIZENJA,
            global::System.Nullable<decimal> CIJENA,
            string SIFRA_DOBAVLJACA,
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
            return this.Update(PSKGRU, POPKAT, PSKJEM, PSKTBP, PSKTBC, POPEAN, PIZMIN, PDAROK, Original_PINNIV, POPTVO, POPKBR, PSKKON, POPKAT1, PSKJEM_PAK, PIZKOL_PAK, DATUM_KNJIZENJA, CIJENA, SIFRA_DOBAVLJACA, Original_PPKKAT, VRSTA_TROSKA, TIP_ARTIKLA, JED_MJERE_1, JED_MJERE_2, KOL_MJERE_1, KOL_MJERE_2, STATUS_ARTIKLA, NOVA_SIFRA, POSEBNI_POREZ_INDIKATOR, POSEBNI_POREZ_VELICINA, POSEBNI_POREZ_KOEFICIJENTX100, KONTO, DODATNA_PRISTOJBA, SKLADISNA_POZICIJA, SIFRA_GRUPE_KONTA, Skladiste, CIJENA_MP, POREZ_PNP, SIFRA_DRZAVE, PETAMBALAZA, SIFRA_POTNAK, ATRIBUTI, ZEMLJA_POR, CPV_OZNAKA, DOD_OPIS, Original_PSKGRU, Original_POPKAT, Original_PSKJEM, Original_PSKTBP, Original_PSKTBC, Original_POPEAN, Original_PIZMIN, Original_PDAROK, Original_PINNIV, Original_POPTVO, Original_POPKBR, Original_PSKKON, Original_POPKAT1, Original_PSKJEM_PAK, Original_PIZKOL_PAK, Original_DATUM_KNJIZENJA, Original_CIJENA, Original_SIFRA_DOBAVLJACA, Original_PPKKAT, Original_VRSTA_TROSKA, Original_TIP_ARTIKLA, Original_JED_MJERE_1, Original_JED_MJERE_2, Original_KOL_MJERE_1, Original_KOL_MJERE_2, Original_STATUS_ARTIKLA, Original_NOVA_SIFRA, Original_POSEBNI_POREZ_INDIKATOR, Original_POSEBNI_POREZ_VELICINA, Original_POSEBNI_POREZ_KOEFICIJENTX100, Original_KONTO, Original_DODATNA_PRISTOJBA, Original_SKLADISNA_POZICIJA, Original_SIFRA_GRUPE_KONTA, Original_Skladiste, Original_CIJENA_MP, Original_POREZ_PNP, Original_SIFRA_DRZAVE, Original_PETAMBALAZA, Original_SIFRA_POTNAK, Original_ATRIBUTI, Original_ZEMLJA_POR, Original_CPV_OZNAKA, Original_DOD_OPIS);
        }
    }
}
