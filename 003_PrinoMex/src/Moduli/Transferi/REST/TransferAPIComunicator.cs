/*
 * Wraps every call to the transfer REST service in a static method: GET lists of transfers and
 * work units, PUT updates, POST inserts and DELETE by id. Each call builds a new client or
 * request, takes its URL from APIRoutesAndStuff and sends the fixed API credentials. No method
 * lets an exception escape. Reads return null on failure, writes return false and put the
 * exception message into the ref string, and every error message is also written to the console.
 */
using Newtonsoft.Json;
using PrinoMex.HelpClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace PrinoMex.Moduli.Transferi.REST
{
    public class TransferAPIComunicator
    {
        /// <summary>
        /// Downloads every active transfer as JSON and deserializes it into a list. A caller must
        /// tell null, which means a network or parse failure, apart from an empty list.
        /// </summary>
        public static List<Transfer> GetAllTransfers()
        {
            try
            {
                string response = String.Empty;

                // NXWebClient is assigned to a WebClient variable, so it derives from WebClient;
                // the using block disposes it right after the download.
                using (WebClient client = new NXWebClient())
                {
                    client.Credentials = new NetworkCredential(APIRoutesAndStuff.APIUsername, APIRoutesAndStuff.APIPass);
                    // Retrieve the response from the API and set it in the string variable
                    response = client.DownloadString(APIRoutesAndStuff.SelectAllTransfers);
                }

                // Deserialize the retrieved response from json to generic list
                return JsonConvert.DeserializeObject<List<Transfer>>(response);
            }
            catch (Exception ex)
            {
                // In case of exception, write it to the console
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same pattern as GetAllTransfers, for the active work units.
        /// </summary>
        public static List<TransferWU> GetAllWU()
        {
            try
            {
                string response = String.Empty;

                using (WebClient client = new NXWebClient())
                {
                    client.Credentials = new NetworkCredential(APIRoutesAndStuff.APIUsername, APIRoutesAndStuff.APIPass);
                    // Retrieve the response from the API and set it in the string variable
                    response = client.DownloadString(APIRoutesAndStuff.SelectAllWUnits);
                }

                // Deserialize the retrieved response from json to generic list
                return JsonConvert.DeserializeObject<List<TransferWU>>(response);
            }
            catch (Exception ex)
            {
                // In case of exception, write it to the console
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Sends the item as indented JSON with PUT. The route takes the separate id argument, not
        /// item.Id, so the caller must pass the matching id.
        /// </summary>
        public static bool UpdateTransferWU(TransferWU item, int id, ref string responseStr)
        {
            try
            {
                var json = JsonConvert.SerializeObject(item, Formatting.Indented);

                using (NXWebClient client = new NXWebClient())
                {
                    var credentials = new NetworkCredential(APIRoutesAndStuff.APIUsername, APIRoutesAndStuff.APIPass);

                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    // UTF-8 makes non-ASCII text such as Croatian letters in the JSON body go out
                    // as UTF-8 bytes.
                    client.Encoding = System.Text.Encoding.UTF8;
                    client.Credentials = credentials;
                    responseStr = client.UploadString(APIRoutesAndStuff.UpdateTransferWU(id), "PUT", json); //PUT METODA
                    
                }

                // True means only that no exception occurred; the body in responseStr is not
                // inspected. WebClient throws WebException on an HTTP error status, so those cases
                // reach the catch instead.
                return true;

            }
            catch (Exception ex)
            {

                // On failure, the ref string holds the exception text instead of a response body,
                // so callers can show it either way.
                responseStr = ex.Message;
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Same as UpdateTransferWU, but for a transfer, on the transfer meta route.
        /// </summary>
        public static bool UpdateTransfer(Transfer item, int id, ref string responseStr)
        {
            try
            {
                var json = JsonConvert.SerializeObject(item, Formatting.Indented);

                using (NXWebClient client = new NXWebClient())
                {
                    var credentials = new NetworkCredential(APIRoutesAndStuff.APIUsername, APIRoutesAndStuff.APIPass);

                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    client.Encoding = System.Text.Encoding.UTF8;
                    client.Credentials = credentials;
                    responseStr = client.UploadString(APIRoutesAndStuff.UpdateTransfer(id), "PUT", json); //PUT METODA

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
        /// Posts a new transfer with HttpWebRequest. Unlike the update methods, responseStr
        /// receives the status line and headers, not the response body.
        /// </summary>
        public static bool AddNewTransfer(Transfer item, ref string responseStr)
        {
            try
            {
                GC.Collect();

                var json = JsonConvert.SerializeObject(item, Formatting.Indented);

                HttpWebRequest req = null;
                req = (HttpWebRequest)WebRequest.Create(APIRoutesAndStuff.AddNewTransfer);

                // No Timeout is set here, so HttpWebRequest's default of 100 seconds applies,
                // whereas AddNewTransferWU uses 3 seconds.
                req.Credentials = new NetworkCredential(APIRoutesAndStuff.APIUsername, APIRoutesAndStuff.APIPass);
                req.ContentType = "application/json";
                req.Method = "POST";
                req.Accept = "Accept=application/json";
                // With chunking off, the body is sent with a Content-Length header.
                req.SendChunked = false;

                // Disposing the writer closes the request stream, which must happen before
                // GetResponse sends the request.
                using (var streamWriter = new System.IO.StreamWriter(req.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                // GetResponse throws WebException for 4xx and 5xx statuses, so those return false
                // through the catch.
                var httpResponse = (HttpWebResponse)req.GetResponse();

                StringBuilder respStr = new StringBuilder();
                
                // For a 200 response this line reads "STATUS CODE: OK", because the HttpStatusCode
                // enum prints its name.
                respStr.AppendLine("STATUS CODE: " + httpResponse.StatusCode);
                respStr.AppendLine("STATUS DESCRIPTION: " + httpResponse.StatusDescription);
                respStr.AppendLine("HEADER: " + httpResponse.Headers.ToString());
                responseStr = respStr.ToString();
               

                // Close releases the connection without reading the response body.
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
        /// Same flow as AddNewTransfer, for a new work unit.
        /// </summary>
        public static bool AddNewTransferWU(TransferWU item, ref string responseStr)
        {
            try
            {
                GC.Collect();
                                
                var json = JsonConvert.SerializeObject(item, Formatting.Indented);

                HttpWebRequest req = null;
                req = (HttpWebRequest)WebRequest.Create(APIRoutesAndStuff.AddNewTransferWU);
                // The 3000 ms limit covers getting the request stream and the response, so a
                // server slower than 3 s makes the call return false.
                req.Timeout = 3000;
                req.Credentials = new NetworkCredential(APIRoutesAndStuff.APIUsername, APIRoutesAndStuff.APIPass);
                req.ContentType = "application/json";
                req.Method = "POST";
                req.Accept = "Accept=application/json";
                req.SendChunked = false;

                using (var streamWriter = new System.IO.StreamWriter(req.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                var httpResponse = (HttpWebResponse)req.GetResponse();

                StringBuilder respStr = new StringBuilder();

                respStr.AppendLine("STATUS CODE: " + httpResponse.StatusCode);
                respStr.AppendLine("STATUS DESCRIPTION: " + httpResponse.StatusDescription);
                respStr.AppendLine("HEADER: " + httpResponse.Headers.ToString());
                responseStr = respStr.ToString();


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
        /// Sends DELETE with an empty body. The call succeeds only when the server's JSON response
        /// deserializes to a string equal to "true", ignoring case.
        /// </summary>
        public static bool DeleteTransferWUById(int id)
        {
            try
            {
                string response = String.Empty;

                using (WebClient client = new NXWebClient())
                {
                    client.Credentials = new NetworkCredential(APIRoutesAndStuff.APIUsername, APIRoutesAndStuff.APIPass);

                    response = client.UploadString(APIRoutesAndStuff.DeleteTransferWUById(id.ToString()), "DELETE", "");
                }

                // For a body of "\"True\"", this gives "True", which lowercases to "true" and
                // yields true. An empty body deserializes to null, and ToLower then throws inside
                // the try, so the method returns false.
                return JsonConvert.DeserializeObject<string>(response).ToLower() == "true";
            }
            catch (Exception ex)
            {
                // In case of exception, write it to the console
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Maps an int flag to a bool: only 1 gives true, and 0, 2 or -1 give false.
        /// </summary>
        public static bool ByteToBoolConvert(int rez)
        {
            try
            {
                if (rez == 1)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }
    }
}
