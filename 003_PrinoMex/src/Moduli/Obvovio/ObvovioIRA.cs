/*
 * Holds one outgoing invoice record as strings, plus selection, account and debit settings.
 * ObvovioDeserializer fills the properties from Datum to Pdv13, in declaration order, from fields
 * 2 to 31 of a "12" line. Selected, Konto and Dugovna are never read from the file and keep the
 * constructor's values.
 */
namespace PrinoMex.Moduli.Obvovio {
    public class ObvovioIRA {
        public bool Selected { get; set; }
        public string Konto { get; set; }
        public bool Dugovna { get; set; }
        public string Datum { get; set; }
        public string NazivKupca { get; set; }
        public string IznosSPDVOm { get; set; }
        public string NePodOp { get; set; }
        public string Izvoz { get; set; }
        public string Ostalo { get; set; }
        public string NulaOsn { get; set; }
        public string Cl115Osn { get; set; }
        public string Cl15PDV { get; set; }
        public string KrajPotOsn { get; set; }
        public string KrajPotPDV { get; set; }
        public string SifraKupca { get; set; }
        public string BrojRacuna { get; set; }
        public string MaticniBroj { get; set; }
        public string SjedisteKupca { get; set; }
        public string RedniBroj { get; set; }
        public string DatumDospijecaRacuna { get; set; }
        public string Donacija { get; set; }
        public string Filijala { get; set; }
        /// <summary>
        /// The suffixed properties come in base/tax pairs on consecutive fields, e.g. Osnovica10
        /// and Pdv10 at indexes 21 and 22. FiskalniBrojRacuna at 29 sits between the 5 pair and the
        /// 13 pair.
        /// </summary>
        public string Osnovica10 { get; set; }
        public string Pdv10 { get; set; }
        public string Osnovica23 { get; set; }
        public string Pdv23 { get; set; }
        public string Osnovica25 { get; set; }
        public string Pdv25 { get; set; }
        public string Osnovica5 { get; set; }
        public string Pdv5 { get; set; }
        public string FiskalniBrojRacuna { get; set; }
        public string Osnovica13 { get; set; }
        public string Pdv13 { get; set; }

        /// <summary>
        /// Every string starts as "" rather than null, so an instance made outside the deserializer
        /// can be read without null checks.
        /// </summary>
        public ObvovioIRA() {
            string emptyText = "";
            // New records start selected, with Dugovna true, the opposite of ObvovioURA.
            Selected = true;
            // The trailing spaces are part of the stored account value.
            Konto = "1200      ";
            Dugovna = true;
            Datum = emptyText;
            NazivKupca = emptyText;
            IznosSPDVOm = emptyText;
            NePodOp = emptyText;
            Izvoz = emptyText;
            Ostalo = emptyText;
            NulaOsn = emptyText;
            Cl115Osn = emptyText;
            Cl15PDV = emptyText;
            KrajPotOsn = emptyText;
            KrajPotPDV = emptyText;
            SifraKupca = emptyText;
            BrojRacuna = emptyText;
            MaticniBroj = emptyText;
            SjedisteKupca = emptyText;
            RedniBroj = emptyText;
            DatumDospijecaRacuna = emptyText;
            Donacija = emptyText;
            Filijala = emptyText;
            Osnovica10 = emptyText;
            Pdv10 = emptyText;
            Osnovica23 = emptyText;
            Pdv23 = emptyText;
            Osnovica25 = emptyText;
            Pdv25 = emptyText;
            Osnovica5 = emptyText;
            Pdv5 = emptyText;
            FiskalniBrojRacuna = emptyText;
            Osnovica13 = emptyText;
            Pdv13 = emptyText;
        }
    }
}
