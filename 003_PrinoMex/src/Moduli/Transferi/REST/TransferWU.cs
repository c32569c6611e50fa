/*
 * Holds a work-unit record that TransferAPIComunicator deserializes from GET responses and sends
 * as JSON in POST and PUT bodies.
 */
using PrinoMex.HelpClasses;

namespace PrinoMex.Moduli.Transferi.REST
{
    public class TransferWU
    {
        public int Id { get; set; }
        public string CompanyCode { get; set; }
        public string WUCode { get; set; }
        public string WUTitle { get; set; }
        public string WUinternal { get; set; }
        /// <summary>
        /// Active is an int in the JSON contract, not a bool.
        /// </summary>
        public int Active { get; set; }
    }
}
