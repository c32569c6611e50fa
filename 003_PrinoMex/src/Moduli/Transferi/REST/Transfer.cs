/*
 * Holds one transfer record as the REST API exchanges it in JSON. TransferAPIComunicator
 * deserializes lists of it from GET responses and serializes single instances as POST and PUT
 * bodies. Property names must match the JSON keys for Json.NET to map them. Only Note gets a
 * default value.
 */
using PrinoMex.HelpClasses;
using System;


namespace PrinoMex.Moduli.Transferi.REST
{
    public class Transfer
    {
        public string CloudID { get; set; }
        public string CompanyCode { get; set; }
        public DateTime DateCreated { get; set; }
        public string OperatorCreated { get; set; }
        public DateTime DateUpdated { get; set; }
        public string OperatorUpdated { get; set; }
        public string SourceWU { get; set; }
        public string SourceWUTitle { get; set; }
        public string SourceApp { get; set; }
        public string DestinationWU { get; set; }
        public string DestinationWUTitle { get; set; }
        public string DestinationApp { get; set; }
        public string TransferFile { get; set; }
        public string TransferFileType { get; set; }
        public string TransferFileExt { get; set; }
        /// <summary>
        /// TransferFileZipped and Active are ints rather than bools in the JSON contract.
        /// </summary>
        public int TransferFileZipped { get; set; }
        public string Status { get; set; }
        public int Active { get; set; }
        public string ServerCreateTime { get; set; }
        public string SaljeExp { get; set; }
        public string PrimaExp { get; set; }
        public string Note { get; set; }
        public string WUInternal { get; set; }
        /// <summary>
        /// This is a display value built from two fields. For example, SourceWU "01" and
        /// SourceWUTitle "Shop" give "01 - Shop". Json.NET also serializes public get-only
        /// properties, so it is sent in request bodies too.
        /// </summary>
        public string SourceWUExp { get { return this.SourceWU + " - " + this.SourceWUTitle; } }

        public Transfer()
        {
            // Note starts as "" rather than null, so a new Transfer serializes Note as an empty
            // string unless it is set.
            this.Note = "";
        }

    }
}
