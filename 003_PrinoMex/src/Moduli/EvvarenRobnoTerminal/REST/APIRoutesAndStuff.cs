/*
 * Builds the add, update and delete URLs of the terminal service by appending a fixed route to
 * Server + "/" + Path, both inherited from the base class. The add routes are static fields,
 * concatenated once when this class is first initialized, so they keep the Server and Path of that
 * moment. The update and delete methods read Server and Path again on each call. Each update and
 * delete route ends in /by/id/ followed by the id.
 */
namespace EvvarenRobnoTerminal.CentarLicenciranja.REST
{
    /// <summary>
    /// Route strings for the terminal catalogue, which the transfer service serves: its read routes and server
    /// setting are those of PrinoMex.Moduli.Transferi.REST.APIRoutesAndStuff; the add, update and delete routes follow them.
    /// </summary>
    public class APIRoutesAndStuff : PrinoMex.Moduli.Transferi.REST.APIRoutesAndStuff
    {
        //unos podataka:
        public static string AddNewArtikal = GetServerCombinedString() + @"/add/artikal";
        public static string AddNewPartner = GetServerCombinedString() + @"/add/partner";
        public static string AddNewOperater = GetServerCombinedString() + @"/add/operater";
        public static string AddNewMjestoOtpreme = GetServerCombinedString() + @"/add/mjotp";
        public static string AddNewDokumentZaglavlje = GetServerCombinedString() + @"/add/dokzag";
        public static string AddNewDokumentStavke = GetServerCombinedString() + @"/add/doksta";

        //update itema
        public static string UpdateArtikal(int id)
        {
            // Example: with id 42 the result ends in /upd/artikal/by/id/42; every update route
            // takes an int and formats it with ToString.
            return GetServerCombinedString() + @"/upd/artikal/by/id/" + id.ToString();
        }
        public static string UpdatePartner(int id)
        {
            return GetServerCombinedString() + @"/upd/partner/by/id/" + id.ToString();
        }
        public static string UpdateOperater(int id)
        {
            return GetServerCombinedString() + @"/upd/operater/by/id/" + id.ToString();
        }
        public static string UpdateMjestoOtpreme(int id)
        {
            return GetServerCombinedString() + @"/upd/mjotp/by/id/" + id.ToString();
        }
        public static string UpdateDokumentZaglavlje(int id)
        {
            return GetServerCombinedString() + @"/upd/dokzag/by/id/" + id.ToString();
        }
        public static string UpdateDokumentStavke(int id)
        {
            return GetServerCombinedString() + @"/upd/doksta/by/id/" + id.ToString();
        }

        //delete
        public static string DeleteArtikalById(string id)
        {
            // Delete routes take the id as a string and append it unchanged, with no escaping, so
            // the caller has to pass text that is valid in a URL path.
            return GetServerCombinedString() + @"/del/artikal/by/id/" + id;
        }
        public static string DeletePartnerById(string id)
        {
            return GetServerCombinedString() + @"/del/partner/by/id/" + id;
        }
        public static string DeleteOperaterById(string id)
        {
            return GetServerCombinedString() + @"/del/operater/by/id/" + id;
        }
        public static string DeleteMjestoOtpremeById(string id)
        {
            return GetServerCombinedString() + @"/del/mjotp/by/id/" + id;
        }
        public static string DeleteDokumentZaglavlje(string id)
        {
            return GetServerCombinedString() + @"/del/dokzag/by/id/" + id;
        }
        public static string DeleteDokumentStavke(string id)
        {
            return GetServerCombinedString() + @"/del/doksta/by/id/" + id;
        }

        /// <summary>
        /// No slash is trimmed here: Server should not end in '/' and Path should not start with
        /// one, or the URL gets '//' between them.
        /// </summary>
        private static string GetServerCombinedString()
        {
            return Server + "/" + Path;
        }
    }
}
