/*
 * Uploads an exported XML file and its blank companion over FTP STOR to two servers, one
 * configured by the Elverix settings and one by the InfosElverix settings in PrinoMexStatic. The
 * full file goes first to the Elverix server with up to three attempts, and each failure is logged
 * to errorPath. The blank file then gets up to three attempts at the same server, followed by a
 * single attempt for each file at the InfosElverix server. xmlPoslan carries the full file's
 * outcome into the blank stage, where it is copied into the shared uspjeh field. xmlCompletePath,
 * xmlCompletePathBlank, errorPath and splash2 are class state that must be set before the call.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Data.SqlClient;

namespace PrinoMex.Moduli.Transferi
{
    public partial class IzvozPOSXml : UserControl
    {
        #region Izvoz Dokumenata     

        /// <summary>
        /// Runs synchronously and blocks for each upload and each one-second pause; the label
        /// update goes through Invoke so it reaches the control's thread when this runs on a worker
        /// thread.
        /// </summary>
        private void FileUploadFTP()
        {
            // Becomes true if any of the three attempts at the full file succeeds, so it stays
            // false only when all three fail.
            bool xmlPoslan = false;

            // fajl XML upload

            // izvoz HOUSTON   

            try
            {
                this.Invoke(new Action(() => { splash2.labelPoruka.Text = "Izvoz datoteke FTP-o,.."; }));
                using (WebClient client = new WebClient())
                {
                    client.Credentials = new NetworkCredential(PrinoMexStatic.ElverixUsernameFTP, PrinoMexStatic.ElverixPassFTP);
                    // The remote URI is the server prefix joined directly to the local file name
                    // with no separator added, so the prefix must already end with a slash.
                    client.UploadFile(PrinoMexStatic.ElverixNazivFTPServera + Path.GetFileName(xmlCompletePath), "STOR",
                                         xmlCompletePath);
                }
                xmlPoslan = true;
            }
            catch (Exception ex)
            {
                try
                {
                    // The log writes have their own empty catch, so a failure to write the log
                    // cannot stop the retry that follows.
                    File.AppendAllText(errorPath, "--------------------------------------------------------------------------------------------------------------");
                    File.AppendAllText(errorPath, Environment.NewLine + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + " - greška prilikom slanja xml datoteke - pokušaj 1. Pokušaj 2 u tijeku.. " + "\r\n" + ex.Message);
                    File.AppendAllText(errorPath, "--------------------------------------------------------------------------------------------------------------");
                }
                catch
                {

                }

                // The first retry waits one second, while the third attempt follows the second
                // failure with no pause.
                System.Threading.Thread.Sleep(1000);
                //ponovni pokusaj

                try
                {
                    using (WebClient client = new WebClient())
                    {
                        client.Credentials = new NetworkCredential(PrinoMexStatic.ElverixUsernameFTP, PrinoMexStatic.ElverixPassFTP);
                        client.UploadFile(PrinoMexStatic.ElverixNazivFTPServera + Path.GetFileName(xmlCompletePath), "STOR",
                                             xmlCompletePath);
                    }
                    xmlPoslan = true;
                }
                catch (Exception ex2)
                {
                    try
                    {
                        File.AppendAllText(errorPath, "--------------------------------------------------------------------------------------------------------------");
                        File.AppendAllText(errorPath, Environment.NewLine + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + " - greška prilikom slanja xml datoteke - pokušaj 2. Pokušaj 3 u tijeku.. " + "\r\n" + ex2.Message);
                        File.AppendAllText(errorPath, "--------------------------------------------------------------------------------------------------------------");
                    }
                    catch
                    {

                    }

                    // This is the last attempt for the full file; its failure is reported to the
                    // user instead of being retried.
                    try
                    {
                        using (WebClient client = new WebClient())
                        {
                            client.Credentials = new NetworkCredential(PrinoMexStatic.ElverixUsernameFTP, PrinoMexStatic.ElverixPassFTP);
                            client.UploadFile(PrinoMexStatic.ElverixNazivFTPServera + Path.GetFileName(xmlCompletePath), "STOR",
                                                 xmlCompletePath);
                        }
                        xmlPoslan = true;
                    }
                    catch (Exception ex3)
                    {
                        try
                        {
                            File.AppendAllText(errorPath, "--------------------------------------------------------------------------------------------------------------");
                            File.AppendAllText(errorPath, Environment.NewLine + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + " - greška prilikom slanja xml datoteke - pokušaj 3.  " + "\r\n" + ex3.Message);
                            File.AppendAllText(errorPath, "--------------------------------------------------------------------------------------------------------------");
                        }
                        catch
                        {

                        }

                        // After the third failure the cursor is reset and the message is shown,
                        // but execution still continues to the blank-file stage, so the blank file
                        // is uploaded anyway.
                        Cursor = Cursors.Default;
                        MessageBox.Show(ex3.Message);
                        Console.WriteLine(ex3.Message);
                    }
                }
            }

            // fajl XML Blank upload

            // izvoz HOUSTON   

            try
            {
                this.Invoke(new Action(() => { splash2.labelPoruka.Text = "Izvoz datoteke FTP-o,.."; }));
                using (WebClient client = new WebClient())
                {
                    client.Credentials = new NetworkCredential(PrinoMexStatic.ElverixUsernameFTP, PrinoMexStatic.ElverixPassFTP);
                    // The blank file uses the same credentials and prefix, with its own local name
                    // as the remote name.
                    client.UploadFile(PrinoMexStatic.ElverixNazivFTPServera + Path.GetFileName(xmlCompletePathBlank), "STOR",
                                         xmlCompletePathBlank);
                }
                // This flag is set whenever the blank file succeeds on any attempt, and is true
                // only if the full file was also delivered.
                uspjeh = xmlPoslan;
            }
            catch (Exception)
            {
                // Failed attempts at the blank file are not written to errorPath, and both of its
                // retries wait one second first.
                System.Threading.Thread.Sleep(1000);
                try
                {
                    //ponovni pokusaj
                    using (WebClient client = new WebClient())
                    {
                        client.Credentials = new NetworkCredential(PrinoMexStatic.ElverixUsernameFTP, PrinoMexStatic.ElverixPassFTP);
                        client.UploadFile(PrinoMexStatic.ElverixNazivFTPServera + Path.GetFileName(xmlCompletePathBlank), "STOR",
                                             xmlCompletePathBlank);
                    }
                    uspjeh = xmlPoslan;

                }
                catch (Exception)
                {
                    try
                    {
                        System.Threading.Thread.Sleep(1000);
                        using (WebClient client = new WebClient())
                        {
                            client.Credentials = new NetworkCredential(PrinoMexStatic.ElverixUsernameFTP, PrinoMexStatic.ElverixPassFTP);
                            client.UploadFile(PrinoMexStatic.ElverixNazivFTPServera + Path.GetFileName(xmlCompletePathBlank), "STOR",
                                                 xmlCompletePathBlank);
                        }
                        uspjeh = xmlPoslan;

                    }
                    catch (Exception ex)
                    {
                        // If all three blank attempts fail, uspjeh is never assigned in this
                        // method and keeps whatever value it had before the call.
                        Cursor = Cursors.Default;
                        MessageBox.Show(ex.Message);
                        Console.WriteLine(ex.Message);
                    }
                }
            }

            // izvoz INFOS     

            try
            {
                // The InfosElverix server gets one attempt per file, with no retry and no log
                // entry, and its outcome never changes uspjeh.
                using (WebClient client = new WebClient())
                {
                    client.Credentials = new NetworkCredential(PrinoMexStatic.InfosElverixUsernameFTP, PrinoMexStatic.InfosElverixPassFTP);
                    client.UploadFile(PrinoMexStatic.InfosElverixNazivFTPServera + Path.GetFileName(xmlCompletePath), "STOR",
                                         xmlCompletePath);

                }
            }
            catch (Exception ex)
            {
                // A failure here only shows the message, and the blank upload below is still
                // attempted.
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
                Console.WriteLine(ex.Message);
            }

            // The blank file is uploaded in its own try, so it is sent even if the full file to
            // this server failed just above.
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Credentials = new NetworkCredential(PrinoMexStatic.InfosElverixUsernameFTP, PrinoMexStatic.InfosElverixPassFTP);
                    client.UploadFile(PrinoMexStatic.InfosElverixNazivFTPServera + Path.GetFileName(xmlCompletePathBlank), "STOR",
                                         xmlCompletePathBlank);
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
                Console.WriteLine(ex.Message);
            }

        }

        #endregion Izvoz Dokumenata
    }
}
