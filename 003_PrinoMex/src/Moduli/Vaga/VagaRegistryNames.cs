/*
 * Holds the value names and the sub-key for the scale's settings; the serial-port reader passes
 * SubRegKey and the five port-setting names to HelpMethods.GetKey, each read as a string.
 */
namespace PrinoMex.Moduli.Vaga
{
    public class VagaRegistryNames
    {
        /// <summary>
        /// The leading backslash is part of the constant, and every GetKey call in the sniffer
        /// passes it as the last argument.
        /// </summary>
        public const string SubRegKey = @"\Vaga";
        public const string PortName = "PortName";
        public const string BaudRate = "BaudRate";
        public const string Parity = "Parity";
        public const string DataBits = "DataBits";
        public const string StopBits = "StopBits";
        public const string MinDopVaganje = @"MinDopustenoVaganjeUTonama";
        public const string MaxDopVaganje = @"MaxDopustenoVaganjeUTonama";
        public const string BrojKopijaIspisa = @"BrojKopijaIspisa";
        public const string EvvarenPOSBazaVaga = "VagaNazivPOSBaze";
        public const string JedinicaMjereVeleprodajneOtpremnice = "JMJVeleprOtpremnice";
        public const string IspisVerzija = @"IspisVerzija";
    }
}
