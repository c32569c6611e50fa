using System.Collections.Generic;

namespace PrinoMex.Moduli.Transferi.REST
{
    /// <summary>One item of a transfer's payload (Transfer.TransferFile: Base64 of compressed UTF-8 JSON of a list of these).</summary>
    public class ArtikliUslugeJSON
    {
        public string Artikal_Sifra { get; set; }
        public string Artikal_Sifra_Externa { get; set; }
        public decimal Artikal_Stanje_Kolicina { get; set; }
        public List<ArtikliUslugeAtributi> ListaAtributa { get; set; }
    }

    /// <summary>Attributes of a transferred item: 1 size, 2 colour, 6 collection.</summary>
    public class ArtikliUslugeAtributi
    {
        public string Artikal_Atribut_1 { get; set; }
        public string Artikal_Atribut_2 { get; set; }
        public string Artikal_Atribut_6 { get; set; }
    }
}
