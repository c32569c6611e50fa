/*
 * Builds the URLs of the transfer REST service by appending fixed route suffixes to a base of
 * Server + "/" + Path. The plain URL fields are computed once, when the class is first used.
 * Static initializers run in textual order, so Server and Path must stay declared above them; if
 * either were moved below, those fields would be built with null in its place. The methods rebuild
 * the base on every call and add the caller's status or id.
 */
namespace PrinoMex.Moduli.Transferi.REST
{
    public class APIRoutesAndStuff
    {
        /// <summary>
        /// The base URL is read from the TransferiRESTServer registry value, and the constant is
        /// used when that value is missing. It is read only once per process.
        /// </summary>
        public static string Server = PrinoMex.HelpClasses.HelpMethods.GetKey("TransferiRESTServer", Microsoft.Win32.RegistryValueKind.String, @"https://api.transferservice.example", "");
        public static string Path = @"api/produkcija/transfer/public";
        /// <summary>
        /// These credentials are sent with every request made by TransferAPIComunicator.
        /// </summary>
        public static string APIUsername = "<API_USERNAME>";
        public static string APIPass = "<API_PASSWORD>";

        //dohvat podataka
        public static string SelectAllTransfers = GetServerCombinedString() + @"/sel/all/active/transfers";
        public static string SelectAllWUnits = GetServerCombinedString() + @"/sel/all/active/transferwu";
        public static string SelectAllArtikle = GetServerCombinedString() + @"/sel/all/artikal";
        public static string SelectAllPartnere = GetServerCombinedString() + @"/sel/all/partner";
        public static string SelectAllOperatere = GetServerCombinedString() + @"/sel/all/operater";
        public static string SelectAllMjestaOtpreme = GetServerCombinedString() + @"/sel/all/mjotp";
        public static string SelectAllDokumentZaglavlje = GetServerCombinedString() + @"/sel/all/dokzag";
        public static string SelectAllDokumentStavke = GetServerCombinedString() + @"/sel/all/doksta";
        /// <summary>
        /// The status is appended as-is, without URL escaping. For example, "A" yields base +
        /// "/sel/all/dokzag/by/status/A".
        /// </summary>
        public static string SelectAllDokumentZaglavljeByStatus(string status)
        {
            return GetServerCombinedString() + @"/sel/all/dokzag/by/status/"+status; 
        }
        /// <summary>
        /// The same pattern as above, for document lines selected by the status of their header.
        /// </summary>
        public static string SelectAllDokumentStavkeByZaglavljeStatus(string status)
        {
            return GetServerCombinedString() + @"/sel/all/doksta/by/dokid/status/" + status;
        }

        //unos podataka:
        public static string AddNewTransfer = GetServerCombinedString() + @"/add/transfer";
        public static string AddNewTransferWU = GetServerCombinedString() + @"/add/transfer/wu";

        //update itema
        public static string UpdateTransferWU(int id)
        {
            // The id is formatted with ToString. For example, 5 gives base +
            // "/upd/transferwu/by/id/5".
            return GetServerCombinedString() + @"/upd/transferwu/by/id/" + id.ToString();
        }
        public static string UpdateTransfer(int id)
        {
            return GetServerCombinedString() + @"/upd/transfer/meta/by/id/" + id.ToString();
        }

        //delete
        public static string DeleteTransferWUById(string id)
        {
            // This takes the id already as a string; the caller converts its int id before
            // calling.
            return GetServerCombinedString() + @"/del/transfer/wu/by/id/" + id ;
        }

        private static string GetServerCombinedString()
        {
            // The parts are joined with a single "/", so a Server value that ends with "/" would
            // produce a double slash in every route.
            return Server +"/"+ Path;
        }
    }
}
