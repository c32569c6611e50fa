/*
 * Declares plain data holders nested in the StageObradaPodataka control. Knjizenje carries one
 * entry with its group, number, Konto, MjestoTroska and Iznos. PostavkeRow carries one settings
 * row, Koraci bundles two lists of PostavkeRow under a step number, and ColorizeDGV pairs a group
 * string with a Color. None of them have behaviour beyond constructors that fill their properties.
 */
using Ionic.Zip;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoMex.PlaceUZalnotecFinancijsko
{
    public partial class StageObradaPodataka : UserControl
    {
    

        public class Knjizenje
        {
            public int Broj { get; set; }
            public string Konto { get; set; }
            public string MjestoTroska { get; set;}
            public string Naziv { get; set; }
            public decimal Iznos { get; set; }
            public int GrupaID { get; set; }
            public string PPKPAR { get; set; }
            /// <summary>
            /// The parameter order puts grupaID before broj, unlike the property order. The two
            /// optional strings default to empty rather than null, so Naziv and PPKPAR start
            /// non-null unless a caller passes null.
            /// </summary>
            public Knjizenje(int grupaID, int broj, string konto, string mjestoTroska, decimal iznos, string ppkpar = "", string naziv = "")
            {
                this.Broj = broj;  
                this.Konto = konto;
                this.MjestoTroska = mjestoTroska;
                this.Naziv = naziv;
                this.Iznos = iznos;
                this.GrupaID = grupaID;
                this.PPKPAR = ppkpar;
            }
        }

        private class ColorizeDGV
        {
            public string Group { get; set; }
            public Color GroupColor { get; set; }
            /// <summary>
            /// Both values are stored as given, with no check on the group string.
            /// </summary>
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
            /// When omitted, the two IsSaldaKonti flags default to false and PPKPAR defaults to an
            /// empty string. Every other field must be supplied and is copied without validation.
            /// </summary>
            public PostavkeRow(string naziv, int sifraGrupe, string sifra, string siframjtroska, string konto, 
                bool jedugovna, string mjestoTroskaKnjiz, string virtGrupa, bool saldaKontiDug = false, bool saldaKontiPot = false, string ppkpar = "")
            {
                this.SifraGrupe = sifraGrupe;
                this.Naziv = naziv;
                this.Sifra = sifra;
                this.SifraMjtroska = siframjtroska;
                this.Konto = konto;
                this.JeDugovna = jedugovna;
                this.MjestoTroskaKnjiz = mjestoTroskaKnjiz;
                this.VirtualnaGrupa = virtGrupa;
                this.IsSaldaKontiDug = saldaKontiDug;
                this.IsSaldaKontiPot = saldaKontiPot;
                this.PPKPAR = ppkpar;
            }
        }

        private class Koraci
        {
            public int BrojKoraka { get; set; }
            public List<PostavkeRow> DugovnePostavke { get; set; }
            public List<PostavkeRow> PotraznePostavke { get; set; }
            /// <summary>
            /// Both lists start empty and are replaced only by non-null arguments, so
            /// DugovnePostavke and PotraznePostavke are never null after construction. A passed
            /// list is kept by reference, so later changes the caller makes to it show here.
            /// BrojKoraka stays 0 until assigned.
            /// </summary>
            public Koraci(List<PostavkeRow> dugPost = null, List<PostavkeRow> potPost = null)
            {
                DugovnePostavke = new List<PostavkeRow>();
                PotraznePostavke = new List<PostavkeRow>();
                if (dugPost != null) { this.DugovnePostavke = dugPost; }
                if (potPost != null) { this.PotraznePostavke = potPost; }
            }
        }
    }
}
