/*
 * Wraps the terminal's REST endpoints for Artikal, Partner, Operater, MjestoOtpreme,
 * DokumentZaglavlje and DokumentStavke records in static calls that serialize with Newtonsoft.Json
 * and send basic network credentials taken from APIRoutesAndStuff. Each call builds its own route,
 * opens a fresh NXWebClient or HttpWebRequest, and keeps no state afterwards, so the calls need no
 * particular order. Reads download a body and deserialize it into a list. Creates POST through
 * HttpWebRequest with a 3000 ms timeout, updates PUT through either client, and deletes send an
 * empty DELETE and parse a string verdict. Every method catches every exception, prints its
 * message to the console, and turns it into null, an empty list or false, copying the message into
 * responseStr where there is one.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace PrinoMex.Moduli.EvvarenRobnoTerminal.REST
{
    /// <summary>
    /// Holds no fields, so concurrent calls share only the static route and credential values they
    /// read.
    /// </summary>
    public static class TerminalComunicatorAPI
    {
        #region ARTIKLI

        /// <summary>
        /// Downloads the full Artikal list and deserializes it. Any failure returns null rather
        /// than an empty list, so callers must check for null before iterating. A body of [] gives
        /// an empty list, while a body of JSON null also gives null.
        /// </summary>
        public static List<Artikal> GetAllArtikli()
        {
            try
            {
                string jsonString = string.Empty;
                // The client is disposed at the end of this block, before deserialization starts,
                // so a parse error below cannot leave it open.
                using (var wc = new NXWebClient())
                {
                    wc.Credentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                    // DownloadString throws WebException on an error status, and that exception
                    // lands in the catch below.
                    jsonString = wc.DownloadString(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.SelectAllArtikle);
                }
                return JsonConvert.DeserializeObject<List<Artikal>>(jsonString);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Posts a new Artikal and reports the outcome as a bool. On success responseStr holds a
        /// three-line summary of status code, description and headers. On failure it holds the
        /// exception message. The response body is never read, so anything the server echoes back
        /// is discarded.
        /// </summary>
        public static bool AddNewArtikal(Artikal item, ref string responseStr)
        {
            try
            {
                GC.Collect();
                // Indented formatting only adds whitespace, so the server receives the same JSON
                // values that compact output would carry.
                var js = JsonConvert.SerializeObject(item, Newtonsoft.Json.Formatting.Indented);
                HttpWebRequest request = null;
                request = (HttpWebRequest)WebRequest.Create(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.AddNewArtikal);
                // The 3000 ms limit covers getting the request stream and waiting in GetResponse.
                // A slower server makes the call throw and the method return false.
                request.Timeout = 3000;
                request.Credentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Accept = "Accept=application/json";
                request.SendChunked = false;
                // The writer must be disposed before GetResponse is called. Disposing flushes the
                // JSON into the request stream and closes it, and the request body is complete
                // only after that. StreamWriter writes UTF-8 by default.
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(js);
                }
                // The response is closed once its status and headers are read, which frees its
                // connection.
                HttpWebResponse httpResponse = (HttpWebResponse)request.GetResponse();

                var sb = new StringBuilder();
                // The enum's name is printed, not its number. For example, a 201 reply gives
                // STATUS CODE: Created.
                sb.AppendLine("STATUS CODE: " + httpResponse.StatusCode.ToString());
                sb.AppendLine("STATUS DESCRIPTION: " + httpResponse.StatusDescription);
                // WebHeaderCollection.ToString puts each header on its own name: value line, so
                // this entry spans several lines of responseStr.
                sb.AppendLine("HEADER: " + httpResponse.Headers.ToString());

                responseStr = sb.ToString();
                httpResponse.Close();

                return true;
            }
            catch (Exception ex)
            {
                responseStr = ex.Message;
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends the Artikal as a PUT to the route built from id. On success responseStr receives
        /// the server's raw reply body, and on failure the exception message. No timeout is set in
        /// this method, unlike the HttpWebRequest paths.
        /// </summary>
        public static bool UpdateArtikal(Artikal item, int id, ref string responseStr)
        {
            try
            {
                string data = JsonConvert.SerializeObject(item, Formatting.Indented);

                using (var wc = new NXWebClient())
                {
                    NetworkCredential myCredentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                    wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                    // UploadString uses this encoding to send the JSON text as UTF-8 and to decode
                    // the reply, so non-ASCII characters survive in both directions.
                    wc.Encoding = Encoding.UTF8;
                    wc.Credentials = myCredentials;

                    responseStr = wc.UploadString(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.UpdateArtikal(id), "PUT", data);
                }
                return true;
            }
            catch (Exception ex)
            {
                responseStr = ex.Message;
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends an empty-bodied DELETE and expects a JSON string back. For example, a body of
        /// "True" with its quotes deserializes to True, lowers to true and returns true. "False" or
        /// any other text returns false.
        /// </summary>
        public static bool DeleteArtikalById(int id)
        {
            try
            {
                string jsonString = string.Empty;

                using (var wc = new NXWebClient())
                {
                    wc.Credentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                    jsonString = wc.UploadString(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.DeleteArtikalById(id.ToString()), "DELETE", "");
                }

                // If the body is empty or JSON null, DeserializeObject returns null and ToLower
                // throws. The catch then turns that into false.
                return JsonConvert.DeserializeObject<string>(jsonString).ToLower() == "true";
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        #endregion

        #region PARTNERI

        /// <summary>
        /// Follows the same download-and-deserialize flow as GetAllArtikli against the partner
        /// route, with null as the failure value.
        /// </summary>
        public static List<Partner> GetAllPartneri()
        {
            try
            {
                string jsonString = string.Empty;
                using (var wc = new NXWebClient())
                {
                    wc.Credentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                    jsonString = wc.DownloadString(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.SelectAllPartnere);
                }
                return JsonConvert.DeserializeObject<List<Partner>>(jsonString);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Mirrors AddNewArtikal for Partner records: the same 3000 ms POST, the same status
        /// summary in responseStr, and the response body left unread.
        /// </summary>
        public static bool AddNewPartner(Partner item, ref string responseStr)
        {
            try
            {
                GC.Collect();
                var js = JsonConvert.SerializeObject(item, Newtonsoft.Json.Formatting.Indented);
                HttpWebRequest request = null;
                request = (HttpWebRequest)WebRequest.Create(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.AddNewPartner);
                request.Credentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 3000;
                request.Accept = "Accept=application/json";
                request.SendChunked = false;
                // Disposing the writer completes the body. GetResponse below then sends nothing
                // more and only waits for the reply.
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(js);
                }
                // Error status codes (4xx and 5xx) make GetResponse throw WebException, so they
                // end in the catch with a false result.
                HttpWebResponse httpResponse = (HttpWebResponse)request.GetResponse();

                var sb = new StringBuilder();
                sb.AppendLine("STATUS CODE: " + httpResponse.StatusCode.ToString());
                sb.AppendLine("STATUS DESCRIPTION: " + httpResponse.StatusDescription);
                sb.AppendLine("HEADER: " + httpResponse.Headers.ToString());

                responseStr = sb.ToString();
                // Closing the response releases its connection so a later request can reuse it.
                httpResponse.Close();

                return true;
            }
            catch (Exception ex)
            {
                responseStr = ex.Message;
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Uses the same PUT-through-NXWebClient pattern as UpdateArtikal. A true result only means
        /// no exception was thrown, and responseStr then holds whatever body the server returned.
        /// </summary>
        public static bool UpdatePartner(Partner item, int id, ref string responseStr)
        {
            try
            {
                string data = JsonConvert.SerializeObject(item, Formatting.Indented);

                using (var wc = new NXWebClient())
                {
                    NetworkCredential myCredentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                    wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                    wc.Encoding = Encoding.UTF8;
                    wc.Credentials = myCredentials;

                    // UploadString with PUT returns the reply body, decoded with the UTF-8
                    // encoding set above.
                    responseStr = wc.UploadString(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.UpdatePartner(id), "PUT", data);
                }
                return true;
            }
            catch (Exception ex)
            {
                responseStr = ex.Message;
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Uses the same verdict rule as DeleteArtikalById: only a JSON string equal to true, in
        /// any letter case, gives true. Network errors, error statuses and unparsable bodies all
        /// give false, so false does not separate a refusal from a failure.
        /// </summary>
        public static bool DeletePartnerById(int id)
        {
            try
            {
                string jsonString = string.Empty;

                using (var wc = new NXWebClient())
                {
                    wc.Credentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                    jsonString = wc.UploadString(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.DeletePartnerById(id.ToString()), "DELETE", "");
                }

                // ToLower makes the comparison ignore letter case, so "TRUE" and "true" both count
                // as success.
                return JsonConvert.DeserializeObject<string>(jsonString).ToLower() == "true";
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        #endregion

        #region OPERATERI

        /// <summary>
        /// Downloads the Operater list and returns null on failure, like the Artikal and Partner
        /// reads.
        /// </summary>
        public static List<Operater> GetAllOperateri()
        {
            try
            {
                string jsonString = string.Empty;
                using (var wc = new NXWebClient())
                {
                    wc.Credentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                    jsonString = wc.DownloadString(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.SelectAllOperatere);
                }
                return JsonConvert.DeserializeObject<List<Operater>>(jsonString);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// POSTs a new Operater with the same request settings as AddNewArtikal. The caller gets
        /// only true or false plus the status summary, not any body the server returns.
        /// </summary>
        public static bool AddNewOperater(Operater item, ref string responseStr)
        {
            try
            {
                GC.Collect();
                var js = JsonConvert.SerializeObject(item, Newtonsoft.Json.Formatting.Indented);
                HttpWebRequest request = null;
                request = (HttpWebRequest)WebRequest.Create(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.AddNewOperater);
                request.Credentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 3000;
                request.Accept = "Accept=application/json";
                request.SendChunked = false;
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(js);
                }
                // GetResponse is where the reply is awaited and the 3000 ms limit applies. Error
                // statuses thrown here reach the catch as WebException.
                HttpWebResponse httpResponse = (HttpWebResponse)request.GetResponse();

                var sb = new StringBuilder();
                sb.AppendLine("STATUS CODE: " + httpResponse.StatusCode.ToString());
                sb.AppendLine("STATUS DESCRIPTION: " + httpResponse.StatusDescription);
                sb.AppendLine("HEADER: " + httpResponse.Headers.ToString());

                responseStr = sb.ToString();
                httpResponse.Close();

                return true;
            }
            catch (Exception ex)
            {
                responseStr = ex.Message;
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Does a PUT through NXWebClient like UpdateArtikal, preceded by a forced garbage
        /// collection that does not change what is sent.
        /// </summary>
        public static bool UpdateOperater(Operater item, int id, ref string responseStr)
        {
            try
            {
                GC.Collect();
                string data = JsonConvert.SerializeObject(item, Formatting.Indented);

                using (var wc = new NXWebClient())
                {
                    NetworkCredential myCredentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                    wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                    wc.Encoding = Encoding.UTF8;
                    wc.Credentials = myCredentials;

                    // responseStr is overwritten on both paths, with the raw reply here or the
                    // exception message in the catch. Whatever value the caller passed in is
                    // always replaced.
                    responseStr = wc.UploadString(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.UpdateOperater(id), "PUT", data);
                }
                return true;
            }
            catch (Exception ex)
            {
                responseStr = ex.Message;
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends an empty DELETE to the Operater route and applies the same "true" string check as
        /// the other deletes.
        /// </summary>
        public static bool DeleteOperaterById(int id)
        {
            try
            {
                string jsonString = string.Empty;

                using (var wc = new NXWebClient())
                {
                    wc.Credentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                    // An empty string is passed as the body because UploadString rejects null
                    // data, even for a DELETE.
                    jsonString = wc.UploadString(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.DeleteOperaterById(id.ToString()), "DELETE", "");
                }

                return JsonConvert.DeserializeObject<string>(jsonString).ToLower() == "true";
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        #endregion

        #region MINJESTA_OTPREME

        /// <summary>
        /// Reads every MjestoOtpreme record and returns null on failure, matching the earlier list
        /// reads.
        /// </summary>
        public static List<MjestoOtpreme> GetAllMjestaOtpreme()
        {
            try
            {
                string jsonString = string.Empty;
                using (var wc = new NXWebClient())
                {
                    wc.Credentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                    jsonString = wc.DownloadString(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.SelectAllMjestaOtpreme);
                }
                // A JSON null body deserializes to null here, which looks the same to the caller
                // as the failure value from the catch.
                return JsonConvert.DeserializeObject<List<MjestoOtpreme>>(jsonString);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Uses the same POST flow as AddNewArtikal for MjestoOtpreme records, returning true with
        /// a status summary or false with the exception message.
        /// </summary>
        public static bool AddNewMjestoOtpreme(MjestoOtpreme item, ref string responseStr)
        {
            try
            {
                GC.Collect();
                var js = JsonConvert.SerializeObject(item, Newtonsoft.Json.Formatting.Indented);
                HttpWebRequest request = null;
                request = (HttpWebRequest)WebRequest.Create(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.AddNewMjestoOtpreme);
                request.Credentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 3000;
                request.Accept = "Accept=application/json";
                request.SendChunked = false;
                // The JSON goes out as UTF-8 through the writer, matching the application/json
                // content type set above.
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(js);
                }
                HttpWebResponse httpResponse = (HttpWebResponse)request.GetResponse();

                var sb = new StringBuilder();
                sb.AppendLine("STATUS CODE: " + httpResponse.StatusCode.ToString());
                sb.AppendLine("STATUS DESCRIPTION: " + httpResponse.StatusDescription);
                sb.AppendLine("HEADER: " + httpResponse.Headers.ToString());

                responseStr = sb.ToString();
                httpResponse.Close();

                return true;
            }
            catch (Exception ex)
            {
                responseStr = ex.Message;
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Does a PUT through NXWebClient for a MjestoOtpreme record, following the same steps and
        /// results as UpdateOperater.
        /// </summary>
        public static bool UpdateMjestoOtpreme(MjestoOtpreme item, int id, ref string responseStr)
        {
            try
            {
                GC.Collect();
                string data = JsonConvert.SerializeObject(item, Formatting.Indented);

                using (var wc = new NXWebClient())
                {
                    NetworkCredential myCredentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                    wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                    wc.Encoding = Encoding.UTF8;
                    wc.Credentials = myCredentials;

                    // UploadString throws WebException on an error status, so reaching the return
                    // below means the server answered the PUT without an error status.
                    responseStr = wc.UploadString(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.UpdateMjestoOtpreme(id), "PUT", data);
                }
                return true;
            }
            catch (Exception ex)
            {
                responseStr = ex.Message;
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Deletes one MjestoOtpreme by id and returns true only when the reply is the JSON string
        /// true.
        /// </summary>
        public static bool DeleteMjestoOtpremeById(int id)
        {
            try
            {
                string jsonString = string.Empty;

                using (var wc = new NXWebClient())
                {
                    wc.Credentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                    // id.ToString() turns 42 into "42", because this route builder takes a string
                    // while the update route takes the int directly.
                    jsonString = wc.UploadString(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.DeleteMjestoOtpremeById(id.ToString()), "DELETE", "");
                }

                return JsonConvert.DeserializeObject<string>(jsonString).ToLower() == "true";
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        #endregion

        #region DOKUMENTI_ZAGLAVLJE

        /// <summary>
        /// Unlike the reads above, a failure here returns an empty list instead of null. Callers
        /// can iterate without a null check but cannot tell a failed download from an empty result.
        /// A JSON null body still returns null, since that path never reaches the catch.
        /// </summary>
        public static List<DokumentZaglavlje> GetAllDokumentZaglavlje()
        {
            try
            {
                string jsonString = string.Empty;
                using (var wc = new NXWebClient())
                {
                    wc.Credentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                    jsonString = wc.DownloadString(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.SelectAllDokumentZaglavlje);
                }
                return JsonConvert.DeserializeObject<List<DokumentZaglavlje>>(jsonString);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return new List<DokumentZaglavlje>();
            }
        }

        /// <summary>
        /// Filters the headers by status through the route builder, which receives id as text. This
        /// read returns null on failure, unlike the unfiltered GetAllDokumentZaglavlje.
        /// </summary>
        public static List<DokumentZaglavlje> GetAllDokumentZaglavljeByStatusId(string id)
        {
            try
            {
                string jsonString = string.Empty;
                using (var wc = new NXWebClient())
                {
                    wc.Credentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                    jsonString = wc.DownloadString(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.SelectAllDokumentZaglavljeByStatus(id));
                }
                return JsonConvert.DeserializeObject<List<DokumentZaglavlje>>(jsonString);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Posts a new DokumentZaglavlje and returns the object deserialized from the server's
        /// reply body. A null result means failure, with the message in responseStr. On success
        /// responseStr is left exactly as the caller passed it.
        /// </summary>
        public static DokumentZaglavlje AddNewDokumentZaglavlje(DokumentZaglavlje item, ref string responseStr)
        {
            try
            {
                GC.Collect();
                var js = JsonConvert.SerializeObject(item, Newtonsoft.Json.Formatting.Indented);
                HttpWebRequest request = null;
                request = (HttpWebRequest)WebRequest.Create(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.AddNewDokumentZaglavlje);
                request.Credentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 3000;
                request.Accept = "application/json";
                request.SendChunked = false;
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(js);
                }
                HttpWebResponse httpResponse = (HttpWebResponse)request.GetResponse();
                var response = httpResponse.ToString();
                // Disposing the reader closes the response stream, which releases the connection
                // without a separate Close call.
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    response = streamReader.ReadToEnd();
                }

                // The raw reply is printed before parsing, so it stays visible on the console even
                // when deserialization fails.
                Console.WriteLine(response);

                // An empty or JSON null body deserializes to null, which the caller cannot tell
                // apart from the failure value.
                return JsonConvert.DeserializeObject<DokumentZaglavlje>(response);
            }
            catch (Exception ex)
            {
                responseStr = ex.Message;
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Uses HttpWebRequest with PUT rather than NXWebClient, so the 3000 ms timeout applies. It
        /// fills responseStr with the status summary that the Add methods build, not with the reply
        /// body.
        /// </summary>
        public static bool UpdateDokumentZaglavljeById(DokumentZaglavlje item, int id, ref string responseStr)
        {
            try
            {
                GC.Collect();
                var js = JsonConvert.SerializeObject(item, Newtonsoft.Json.Formatting.Indented);
                HttpWebRequest request = null;
                request = (HttpWebRequest)WebRequest.Create(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.UpdateDokumentZaglavlje(id));
                request.Credentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                request.ContentType = "application/json";
                request.Method = "PUT";
                request.Timeout = 3000;
                request.Accept = "Accept=application/json";
                request.SendChunked = false;
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(js);
                }
                // A 4xx or 5xx reply throws here and ends as false, with the WebException message
                // in responseStr.
                HttpWebResponse httpResponse = (HttpWebResponse)request.GetResponse();

                var sb = new StringBuilder();
                sb.AppendLine("STATUS CODE: " + httpResponse.StatusCode.ToString());
                sb.AppendLine("STATUS DESCRIPTION: " + httpResponse.StatusDescription);
                sb.AppendLine("HEADER: " + httpResponse.Headers.ToString());

                responseStr = sb.ToString();
                httpResponse.Close();
                return true;
            }
            catch (Exception ex)
            {
                responseStr = ex.Message;
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Deletes one DokumentZaglavlje by id with the same string-verdict rule as the other
        /// deletes. Nothing in this method deletes related DokumentStavke records first.
        /// </summary>
        public static bool DeleteDokumentZaglavljeById(int id)
        {
            try
            {
                string jsonString = string.Empty;

                using (var wc = new NXWebClient())
                {
                    wc.Credentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                    jsonString = wc.UploadString(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.DeleteDokumentZaglavlje(id.ToString()), "DELETE", "");
                }

                return JsonConvert.DeserializeObject<string>(jsonString).ToLower() == "true";
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        #endregion

        #region DOKUMENT_STAVKE

        /// <summary>
        /// Reads every DokumentStavke and returns an empty list on failure, like
        /// GetAllDokumentZaglavlje, rather than null.
        /// </summary>
        public static List<DokumentStavke> GetAllDokumentStavke()
        {
            try
            {
                string jsonString = string.Empty;
                using (var wc = new NXWebClient())
                {
                    wc.Credentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                    jsonString = wc.DownloadString(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.SelectAllDokumentStavke);
                }
                return JsonConvert.DeserializeObject<List<DokumentStavke>>(jsonString);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return new List<DokumentStavke>();
            }
        }

        /// <summary>
        /// Selects items through the route builder using a status id passed as text. Unlike
        /// GetAllDokumentStavke, it returns null on failure.
        /// </summary>
        public static List<DokumentStavke> GetAllDokumentStavkeByZaglavljeStatusId(string id)
        {
            try
            {
                string jsonString = string.Empty;
                using (var wc = new NXWebClient())
                {
                    wc.Credentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                    jsonString = wc.DownloadString(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.SelectAllDokumentStavkeByZaglavljeStatus(id));
                }
                return JsonConvert.DeserializeObject<List<DokumentStavke>>(jsonString);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// POSTs a DokumentStavke and returns the record deserialized from the reply body. null
        /// signals failure, and on success responseStr is not touched.
        /// </summary>
        public static DokumentStavke AddNewDokumentStavke(DokumentStavke item, ref string responseStr)
        {
            try
            {
                GC.Collect();
                var js = JsonConvert.SerializeObject(item, Newtonsoft.Json.Formatting.Indented);
                HttpWebRequest request = null;
                request = (HttpWebRequest)WebRequest.Create(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.AddNewDokumentStavke);
                request.Credentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 3000;
                request.Accept = "Accept=application/json";
                request.SendChunked = false;
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(js);
                }
                HttpWebResponse httpResponse = (HttpWebResponse)request.GetResponse();

                // Starting from an empty string means an empty body ends as a null result from
                // DeserializeObject rather than a leftover value.
                var response = "";
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    response = streamReader.ReadToEnd();
                }

                // If the reply is not valid JSON for DokumentStavke, the exception is caught and
                // the caller gets null with the parse message in responseStr.
                return JsonConvert.DeserializeObject<DokumentStavke>(response);
            }
            catch (Exception ex)
            {
                responseStr = ex.Message;
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// This is the only update here that returns a record. It PUTs with HttpWebRequest and
        /// deserializes the reply into a DokumentStavke, so null covers both a failed call and an
        /// empty reply.
        /// </summary>
        public static DokumentStavke UpdateDokumentStavkeById(DokumentStavke item, int id, ref string responseStr)
        {
            try
            {
                GC.Collect();
                var js = JsonConvert.SerializeObject(item, Newtonsoft.Json.Formatting.Indented);
                HttpWebRequest request = null;
                request = (HttpWebRequest)WebRequest.Create(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.UpdateDokumentStavke(id));
                request.Credentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                request.ContentType = "application/json";
                request.Method = "PUT";
                request.Timeout = 3000;
                request.Accept = "Accept=application/json";
                request.SendChunked = false;
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(js);
                }
                HttpWebResponse httpResponse = (HttpWebResponse)request.GetResponse();

                var response = "";
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    response = streamReader.ReadToEnd();
                }

                // The raw reply is printed before parsing, so a body that fails to deserialize
                // still appears on the console next to the exception message.
                Console.WriteLine(response);

                return JsonConvert.DeserializeObject<DokumentStavke>(response);
            }
            catch (Exception ex)
            {
                responseStr = ex.Message;
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Deletes one DokumentStavke by id. Only a JSON string reading true in any case returns
        /// true, and every error path returns false.
        /// </summary>
        public static bool DeleteDokumentStavkeById(int id)
        {
            try
            {
                string jsonString = string.Empty;

                using (var wc = new NXWebClient())
                {
                    wc.Credentials = new NetworkCredential(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIUsername, global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.APIPass);
                    // The route builder receives the id as text, and the empty body satisfies
                    // UploadString's need for non-null data.
                    jsonString = wc.UploadString(global::EvvarenRobnoTerminal.CentarLicenciranja.REST.APIRoutesAndStuff.DeleteDokumentStavke(id.ToString()), "DELETE", "");
                }

                return JsonConvert.DeserializeObject<string>(jsonString).ToLower() == "true";
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }

        }

        #endregion

        #region GLOBALNE_METODE

        /// <summary>
        /// Maps 1 to true and every other value to false. For example, 0, 2 and -1 all give false.
        /// </summary>
        public static bool ByteToBoolConvert(int rez)
        {

            try
            {
                if (rez == 1)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        #endregion
    }

    /// <summary>
    /// Plain record serialized as-is by the Partner calls above. No JSON attributes are shown, so
    /// Newtonsoft uses the property names as keys, and renaming a property changes the wire format.
    /// </summary>
    public class Partner
    {
        public int Id { get; set; }
        public string Sifra { get; set; }
        public string Naziv { get; set; }
        /// <summary>
        /// Stored as an int, so it serializes as a number rather than true or false.
        /// ByteToBoolConvert can turn such a value into a bool, treating only 1 as true.
        /// </summary>
        public int Aktivan { get; set; }
        /// <summary>
        /// Public and without an ignore attribute, so this flag travels in the JSON that
        /// AddNewPartner and UpdatePartner send.
        /// </summary>
        public bool Azuriraj { get; set; }

        /// <summary>
        /// Sets Azuriraj to false. A new Partner otherwise starts with Id and Aktivan at 0 and both
        /// strings null, all of which would be serialized as they are.
        /// </summary>
        public Partner()
        {
            Azuriraj = false;
        }
    }
}
