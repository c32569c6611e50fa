/*
 * Sales point data: a mark, a number, a warehouse and a name, all strings.
 */
namespace PrinoMex.Moduli.Transferi.REST.CentralaZaDucanIzvoz
{
    public class ProdajnoMjesto
    {
        public string Oznaka { get; set; }
        public string Broj { get; set; }
        public string Skladiste { get; set; }
        public string Naziv { get; set; }
    }
}
