/*
 * Holds compile-time constants for printing: a layout version string, a folder name, and the
 * layout file names for the delivery-note and reweighing printouts.
 */
namespace PrinoMex.Moduli.Vaga.Ispisi
{
    public partial class IspisVerzija
    {
        /// <summary>
        /// Because these are const, other assemblies keep the compiled-in values until they are
        /// rebuilt after a change.
        /// </summary>
        public const string VerzijaIspisa = "4";
        public const string folder = @"InfosRep";
        public const string filenameVelOtprToneIM3 = "RudarOtpremnica.repx";
        public const string filenameVelOtprTone = "RudarOtpremnicaTone.repx";
        public const string filenameVelOtprM3 = "RudarOtpremnicaM3.repx";
        public const string filenameMaloprodajnaOtpr = "OtpremnicaRudarMaloprodajniRacun.repx";

        public const string filenamePrevaga = "OtpremnicaPrevaga.repx";
    }
}
