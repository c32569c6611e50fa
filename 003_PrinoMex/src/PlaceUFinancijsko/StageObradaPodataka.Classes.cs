/*
 * Nested data holders for the StageObradaPodataka control. Knjizenje carries a numbered amount
 * against a konto and cost place within a group. PostavkeRow holds one settings row. Koraci
 * gathers two PostavkeRow lists under a step number. ColorizeDGV pairs a group key with a color.
 * All are plain property bags filled through their constructors, with no shared state or
 * behaviour.
 */
using LanroRix;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PrinoMex.PlaceUFinancijsko
{
    public partial class StageObradaPodataka : UserControl
    {
        #region classes
        public class Knjizenje
        {
            public int Broj { get; set; }
            public string Konto { get; set; }
            public string MjestoTroska { get; set; }
            public decimal Iznos { get; set; }
            public int GrupaID { get; set; }
            public string PPKPAR { get; set; }

            /// <summary>
            /// The parameters come in a different order from the properties: grupaID first, then
            /// broj. PPKPAR defaults to an empty string when omitted.
            /// </summary>
            public Knjizenje(int grupaID, int broj, string konto, string mjestoTroska, decimal iznos, string ppkpar = "")
            {
                Broj = broj;
                Konto = konto;
                MjestoTroska = mjestoTroska;
                Iznos = iznos;
                GrupaID = grupaID;
                PPKPAR = ppkpar;
            }
        }

        /// <summary>
        /// Private, so only the enclosing control can use it; Knjizenje is the only public nested
        /// type here.
        /// </summary>
        private class ColorizeDGV
        {
            public string Group { get; set; }
            public Color GroupColor { get; set; }

            public ColorizeDGV(string group, Color groupColor)
            {
                Group = group;
                GroupColor = groupColor;
            }
        }

        private class PostavkeRow
        {
            public string Naziv { get; set; }
            public int SifraGrupe { get; set; }
            public string Sifra { get; set; }
            public string SifraMjtroska { get; set; }
            public string Konto { get; set; }
            public bool JeDugovna { get; set; }
            public string MjestoTroskaKnjiz { get; set; }
            public string VirtualnaGrupa { get; set; }
            public bool IsSaldaKontiDug { get; set; }
            public bool IsSaldaKontiPot { get; set; }
            public string PPKPAR { get; set; }
            /// <summary>
            /// The two salda konti flags default to false and PPKPAR to an empty string when
            /// omitted; virtGrupa has no default and must always be given.
            /// </summary>
            public PostavkeRow(string naziv, int sifraGrupe, string sifra, string siframjtroska, string konto, bool jedugovna, string mjestoTroskaKnjiz, string virtGrupa, bool saldaKontiDug = false, bool saldaKontiPot = false, string ppkpar = "")
            {
                SifraGrupe = sifraGrupe;
                Naziv = naziv;
                Sifra = sifra;
                SifraMjtroska = siframjtroska;
                Konto = konto;
                JeDugovna = jedugovna;
                MjestoTroskaKnjiz = mjestoTroskaKnjiz;
                VirtualnaGrupa = virtGrupa;
                IsSaldaKontiDug = saldaKontiDug;
                IsSaldaKontiPot = saldaKontiPot;
                PPKPAR = ppkpar;
            }
        }

        private class Koraci
        {
            public int BrojKoraka { get; set; }
            public List<PostavkeRow> DugovnePostavke { get; set; }
            public List<PostavkeRow> PotraznePostavke { get; set; }
            /// <summary>
            /// Both lists start empty, so callers can add to them without null checks. A supplied
            /// list replaces that default by reference, so later changes made through either
            /// reference are seen by both. BrojKoraka is not set here and stays 0 until assigned.
            /// </summary>
            public Koraci(List<PostavkeRow> dugPost = null, List<PostavkeRow> potPost = null)
            {
                DugovnePostavke = new List<PostavkeRow>();
                PotraznePostavke = new List<PostavkeRow>();
                if (dugPost != null) { DugovnePostavke = dugPost; }
                if (potPost != null) { PotraznePostavke = potPost; }

            }
        }
        #endregion
    }
}
