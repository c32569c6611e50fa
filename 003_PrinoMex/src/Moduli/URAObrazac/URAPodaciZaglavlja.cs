namespace PrinoMex.Moduli.URAObrazac
{
    /// <summary>The taxpayer and the person who made the form, for the URA form's header.</summary>
    public class URAPodaciZaglavlja
    {
        public string OdgovornaOsobaIme { get; set; }
        public string OdgovornaOsobaPrezime { get; set; }
        public string NazivTvrtke { get; set; }
        public string Adresa { get; set; }
        public string AdresaBroj { get; set; }
        public string AdresaDodatakBroju { get; set; }
        public string Mjesto { get; set; }
        public string PodrucjeDjelatnosti { get; set; }
        public string OznakaDjelatnosti { get; set; }
        public string OIB { get; set; }
        public string PdvID { get; set; }
    }
}
