/*
 * Declares, nested in the VaganjeUlaz control, a private holder for one article's code,
 * description, quantity, unit, tax rate and price fields, plus two public enums naming retail and
 * wholesale kinds.
 */
using System.Windows.Forms;

namespace PrinoMex.Moduli.Vaga
{
    public partial class VaganjeUlaz : UserControl
    {
        private class ArtikliVage
        {
            public string SifraArtikla { get; set; }
            public string OpisArtikla { get; set; }
            public decimal Kolicina { get; set; }
            public string PINNIV { get; set; }
            public string PSKJEM { get; set; }
            public string POPKBR { get; set; }
            public string JedinicaMjere { get; set; }
            public decimal StopaPoreza { get; set; }
            public decimal PIZNCJ { get; set; }
            public decimal PIZCJP { get; set; }
            public bool JeUsluga { get; set; }

            /// <summary>
            /// pizcjn is stored in PIZNCJ, while PIZCJP is not set here and stays 0 until assigned
            /// later; the unit defaults to "KG" and the tax rate to 0.
            /// </summary>
            public ArtikliVage(string sifraArtikla, string opis, decimal kolicina, string pinniv, string pskjem, string popkbr, decimal pizcjn, decimal stopaPoreza = 0M, string jmj = "KG", bool jeUsluga = false)
            {
                SifraArtikla = sifraArtikla;
                OpisArtikla = opis;
                Kolicina = kolicina;
                PINNIV = pinniv;
                PSKJEM = pskjem;
                POPKBR = popkbr;
                JedinicaMjere = jmj;
                StopaPoreza = stopaPoreza;
                PIZNCJ = pizcjn;
                JeUsluga = jeUsluga;
            }
        }
        
        public enum Maloprodaja
        {
            None,
            Maloprodaja,
            Pravaga
        }

        /// <summary>
        /// None is the last member here (value 3), unlike Maloprodaja, so default(Veleprodaja) is
        /// Otpremnica.
        /// </summary>
        public enum Veleprodaja { Otpremnica, Primka, Izdatnica, None }
    }
}
