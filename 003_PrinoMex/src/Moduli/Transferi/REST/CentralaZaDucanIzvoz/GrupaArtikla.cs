/*
 * Article group data: a code and a name, both strings.
 */
namespace PrinoMex.Moduli.Transferi.REST.CentralaZaDucanIzvoz
{
    public class GrupaArtikla
    {
        public string GrupaArtikala_Sifra { get; set; }
        public string GrupaArtikala_Naziv { get; set; }
    }
}
