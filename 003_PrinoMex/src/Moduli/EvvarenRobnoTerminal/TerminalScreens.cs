using System.Windows.Forms;

namespace PrinoMex.Moduli.EvvarenRobnoTerminal
{
    // The five terminal screens are known only by their names and constructors (outside the fragment).

    public class TerminalOtpremnice : UserControl
    {
        public TerminalOtpremnice(string user, string userId) { }
    }

    public class TerminalPrijemnice : UserControl
    {
        public TerminalPrijemnice(string user, string userId) { }
    }

    public class TerminalRadniNalozi : UserControl
    {
        public TerminalRadniNalozi(string user, string userId) { }
    }

    public class UparivanjeDjelatnika : UserControl
    {
        public UparivanjeDjelatnika(string user, string userId) { }
    }

    public class ArtikliPakiranja : UserControl
    {
        public ArtikliPakiranja(string user, string userId) { }
    }
}
