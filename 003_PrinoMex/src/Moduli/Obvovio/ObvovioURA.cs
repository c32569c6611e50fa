/*
 * Holds one incoming invoice record as strings, plus selection, account and debit settings.
 * ObvovioDeserializer copies fields 2 to 38 of a "13" line into the properties from Datum to
 * NeMozeSeOdbiti13, in declaration order. Selected, Konto and Dugovna are never read from the file
 * and come only from the constructor.
 */
namespace PrinoMex.Moduli.Obvovio {
    public class ObvovioURA {
        public bool Selected { get; set; }
        public string Konto { get; set; }
        public bool Dugovna { get; set; }
        public string Datum { get; set; }
        public string SifraDob { get; set; }
        public string DostDok { get; set; }
        public string Valuta { get; set; }
        public string IznosBezPoreza { get; set; }
        public string IznosSPor { get; set; }
        public string Pretporez { get; set; }
        public string MozeSeOdbiti { get; set; }
        public string RedniBroj { get; set; }
        public string CassaSKonto { get; set; }
        public string OsnovicaNulteStope { get; set; }
        public string OznakaStorno { get; set; }
        public string ProlaznaStavka { get; set; }
        public string Napomena { get; set; }
        public string DatumDospijecaRacuna { get; set; }
        public string RedniBrojKufa { get; set; }
        public string RedniBrojPrimke { get; set; }
        public string TipPrimke { get; set; }
        public string NazivPartnera { get; set; }
        public string StornoIzBrojaKufa { get; set; }
        public string Otpremnnica { get; set; }
        /// <summary>
        /// Each suffix has three consecutive fields, base, tax and non-deductible: e.g. Osnovica10,
        /// Pdv10 and NeMozeSeOdbiti10 at indexes 23, 24 and 25. Oib at 35 sits between the 5 group
        /// and the 13 group.
        /// </summary>
        public string Osnovica10 { get; set; }
        public string Pdv10 { get; set; }
        public string NeMozeSeOdbiti10 { get; set; }
        public string Osnovica23 { get; set; }
        public string Pdv23 { get; set; }
        public string NeMozeSeOdbiti23 { get; set; }
        public string Osnovica25 { get; set; }
        public string Pdv25 { get; set; }
        public string NeMozeSeOdbiti25 { get; set; }
        public string Osnovica5 { get; set; }
        public string Pdv5 { get; set; }
        public string NeMozeSeOdbiti5 { get; set; }
        public string Oib { get; set; }
        public string Osnovica13 { get; set; }
        public string Pdv13 { get; set; }
        public string NeMozeSeOdbiti13 { get; set; }

        /// <summary>
        /// Oib, Osnovica13, Pdv13 and NeMozeSeOdbiti13 are not assigned here. On an instance built
        /// outside the deserializer they are null, while all other strings are "".
        /// </summary>
        public ObvovioURA() {
            string emptyText = "";
            Selected = true;
            // Account code padded with trailing spaces, which are part of the value; ObvovioIRA
            // defaults to "1200      " instead.
            Konto = "2200      ";
            // False here but true in ObvovioIRA, so the two record kinds start on opposite sides.
            Dugovna = false;
            Datum = emptyText;
            SifraDob = emptyText;
            DostDok = emptyText;
            Valuta = emptyText;
            IznosBezPoreza = emptyText;
            IznosSPor = emptyText;
            Pretporez = emptyText;
            MozeSeOdbiti = emptyText;
            RedniBroj = emptyText;
            CassaSKonto = emptyText;
            OsnovicaNulteStope = emptyText;
            OznakaStorno = emptyText;
            ProlaznaStavka = emptyText;
            Napomena = emptyText;
            DatumDospijecaRacuna = emptyText;
            RedniBrojKufa = emptyText;
            RedniBrojPrimke = emptyText;
            TipPrimke = emptyText;
            NazivPartnera = emptyText;
            StornoIzBrojaKufa = emptyText;
            Otpremnnica = emptyText;
            Osnovica10 = emptyText;
            Pdv10 = emptyText;
            NeMozeSeOdbiti10 = emptyText;
            Osnovica23 = emptyText;
            Pdv23 = emptyText;
            NeMozeSeOdbiti23 = emptyText;
            Osnovica25 = emptyText;
            Pdv25 = emptyText;
            NeMozeSeOdbiti25 = emptyText;
            Osnovica5 = emptyText;
            Pdv5 = emptyText;
            NeMozeSeOdbiti5 = emptyText;
        }
    }
}
