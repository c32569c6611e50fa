namespace PrinoMex.Moduli.EvvarenRobnoTerminal.REST
{
    /// <summary>
    /// Catalogue items as the terminal service stores them. Aktivan is an int flag (1 = active), as in Partner;
    /// Azuriraj marks an item the sync updates instead of adding.
    /// </summary>
    public class Artikal
    {
        public int Id { get; set; }
        public string Sifra { get; set; }
        public string Naziv { get; set; }
        public string EAN { get; set; }
        public int Kolicina { get; set; }
        /// <summary>0 = article, 1 = package of the article (ARTIKLI_PAKIRANJA).</summary>
        public int Pakiranje { get; set; }
        public int Aktivan { get; set; }
        public bool Azuriraj { get; set; }
    }

    public class Operater
    {
        public int Id { get; set; }
        public string Sifra { get; set; }
        public string Naziv { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string DjelatnikSifra { get; set; }
        public int Aktivan { get; set; }
        public bool Azuriraj { get; set; }
    }

    public class MjestoOtpreme
    {
        public int Id { get; set; }
        public string Sifra { get; set; }
        public string Naziv { get; set; }
        public string Partner { get; set; }
        public int Aktivan { get; set; }
        public bool Azuriraj { get; set; }
    }

    // The document header and lines are sent and received by TerminalComunicatorAPI, but no member of theirs is used.
    public class DokumentZaglavlje
    {
    }

    public class DokumentStavke
    {
    }
}
