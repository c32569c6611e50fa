/*
 * Keeps in static fields the server, database and FTP settings the modules share, so modules read
 * these fields and not the registry. Load fills each of these fields through Get, which reads a
 * string value either from the root key or from the \Calrara subkey. The two ports are parsed from
 * their stored text. The Settings save handler calls Load after it writes, so the fields match
 * what was just saved. Before the first Load the fields hold empty strings and zero ports.
 * CommandLineArguments and RegistrationInfo are not touched by Load.
 */
using Microsoft.Win32;
using PrinoMex.HelpClasses;

namespace PrinoMex
{
    /// <summary>
    /// Values the modules share for the whole run: the licence and the servers and databases from the registry,
    /// under the names the Settings form reads and writes.
    /// </summary>
    public static class PrinoMexStatic
    {
        /// <summary>
        /// Starts as an empty array rather than null, so code that reads it before any assignment
        /// sees zero arguments.
        /// </summary>
        public static string[] CommandLineArguments = new string[0];
        /// <summary>
        /// Null until assigned; the UpdateForm constructor calls into it, so it must be set before
        /// that form is created.
        /// </summary>
        public static LanroRix.RegistrationMain RegistrationInfo;

        public static string TransferiKasaNazivServera = "";
        public static string TransferiKasaNazivBaze = "";
        public static string TransferiKasaNazivBazeSNAPSHOT = "";
        public static string EvvarenSepaNazivServer = "";
        public static string EvvarenSepaNazivBaze = "";
        public static string EvvarenPlaceUfinSERVER = "";
        public static string EvvarenPlaceUfinNazivBaze = "";
        public static string EvvarenRobnoVagaServer = "";
        public static string EvvarenRobnoVagaBaza = "";
        public static string EvvarenVagaPOSNazivBaze = "";
        public static string EvvarenTerminalNazivServera = "";
        public static string EvvarenTerminalNazivBaze = "";
        public static string EvvarenObvovioSERVER = "";
        public static string EvvarenObvovioNazivBaze = "";
        public static string EvvarenRobnoServer = "";
        public static string EvvarenRobnoNazivBaze = "";
        public static string ElverixNazivFTPServera = "";
        public static string ElverixUsernameFTP = "";
        public static string ElverixPassFTP = "";
        public static string ElverixFTPPath = "";
        public static int ElverixPortFTP;
        public static string InfosElverixNazivFTPServera = "";
        public static string InfosElverixUsernameFTP = "";
        public static string InfosElverixPassFTP = "";
        public static int InfosElverixPortFTP;

        /// <summary>Loads every value from the registry (after a start or a save of the settings).</summary>
        public static void Load()
        {
            TransferiKasaNazivServera = Get("TransfKasaServer");
            TransferiKasaNazivBaze = Get("TransfKasaNazBaze");
            TransferiKasaNazivBazeSNAPSHOT = Get("TransfKasaNazBazeSnapshot");
            // Both Sepa values come from the \Calrara subkey, which is where btnPrihvati_Click
            // writes them; reading them from the root key would give the empty default.
            EvvarenSepaNazivServer = Get("SepaServer", "\\Calrara");
            EvvarenSepaNazivBaze = Get("SepaBaza", "\\Calrara");
            EvvarenPlaceUfinSERVER = Get("PlaceUFinServer");
            EvvarenPlaceUfinNazivBaze = Get("PlaceUFinBaza");
            EvvarenRobnoVagaServer = Get("VagaRobnoServer");
            EvvarenRobnoVagaBaza = Get("VagaRobnoBaza");
            EvvarenVagaPOSNazivBaze = Get("VagaPOSNazivBaze");
            EvvarenTerminalNazivServera = Get("TerminalServer");
            EvvarenTerminalNazivBaze = Get("TerminalBaza");
            EvvarenObvovioSERVER = Get("ObvovioEvvarenServer");
            EvvarenObvovioNazivBaze = Get("ObvovioEvvarenNazivBaze");
            // "Server" and "BazaNaziv" are the names the Settings form saves from txtServer and
            // txtEvvarenBaza.
            EvvarenRobnoServer = Get("Server");
            EvvarenRobnoNazivBaze = Get("BazaNaziv");
            ElverixNazivFTPServera = Get("ElverixServer");
            ElverixUsernameFTP = Get("V95FTPP12USr001");
            ElverixPassFTP = Get("V95FTPP12Psw001");
            ElverixFTPPath = Get("ElverixFTPPath");
            // TryParse writes 0 to the port when parsing fails. For example, "21" gives 21, while
            // an empty or non-numeric value such as "abc" gives 0.
            int.TryParse(Get("ElverixFTPPort"), out ElverixPortFTP);
            InfosElverixNazivFTPServera = Get("InfosElverixFTP");
            InfosElverixUsernameFTP = Get("InfosElverixFTPUsername");
            InfosElverixPassFTP = Get("InfosElverixFTPPass");
            int.TryParse(Get("InfosElverixFTPPORT"), out InfosElverixPortFTP);
        }

        /// <summary>
        /// An empty subKey reads from the root key; "\\Calrara" reads from that subkey.
        /// </summary>
        private static string Get(string name, string subKey = "")
        {
            return HelpMethods.GetKey(name, RegistryValueKind.String, "", subKey);
        }
    }
}
