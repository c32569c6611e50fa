/*
 * Groups four fixed string keys as public constants that other code can reference.
 */
namespace PrinoMex.Moduli.Transferi
{
    public class TransferTypes
    {
        /// <summary>
        /// Const values are copied into callers at compile time, so any assembly using them must be
        /// rebuilt after a change.
        /// </summary>
        public const string KasaRobnoDnevniPrometi = "ROBPrometi";
        public const string RobaKasaKalkulacija = "ROBPOSKalkulacija";
        public const string KasaZaKasu = "POSZaPOS";
        public const string PovratRobe = "PovratRobe";
    }
}
