/*
 * Decides at startup whether the user must pick a company for data transfers. It reads the
 * TransferiMultiMode registry value, and the mode is on only when that value is "1". When the mode
 * is on, it loads MultiServer.json from the current working directory into MultiServer, which
 * holds one TransferServerInfo per company with its stock and till server and database names. With
 * more than one entry it shows the MultiServerSelect dialog. If the file does not exist, it writes
 * a template file and shows no dialog on that run.
 */
using Newtonsoft.Json;
using PrinoMex.HelpClasses;
using System;
using System.Collections.Generic;

namespace PrinoMex.Moduli.Transferi.Multiservers
{
    /// <summary>
    /// One company's connection settings, mapped to and from MultiServer.json by property name
    /// through Json.NET.
    /// </summary>
    public class TransferServerInfo
    {
        public string NazivTvrtke { get; set; }
        public string Oib { get; set; }
        //robno
        public string RobnoServer { get; set; }
        public string RobnoBaza { get; set; }
        //kasa
        public string KasaServer { get; set; }
        public string KasaBaza { get; set; }
        public bool MultiDB { get; set; }
        public string KasaSnapshotBaza { get; set; }
        public bool TransferiNemojOdvajatR1IObicneRacune { get; set; }
    }

    public class MultiServer
    {
        public List<TransferServerInfo> ListaTvrtki { get; set; }

        /// <summary>
        /// The list is created here so a freshly built instance can be filled with Add; a JSON file
        /// without ListaTvrtki keeps this empty list.
        /// </summary>
        public MultiServer()
        {
            this.ListaTvrtki = new List<TransferServerInfo>();
        }
    }

    public static class MultiserverHandle
    {
        public const string MultiServerJSON = "MultiServer.json";
        public static void CheckMultiServer()
        {
            // The default "0" is used when the key is absent.
            var multimodeactive = HelpMethods.GetKey("TransferiMultiMode", Microsoft.Win32.RegistryValueKind.String, "0", "");

            // Any value other than the string "1", including null, leaves the multi-company mode
            // off, and nothing else in the method runs.
            if (multimodeactive != null && multimodeactive.ToString() == "1")
            {
                if (System.IO.File.Exists(MultiServerJSON))
                {
                    var lista = JsonConvert.DeserializeObject<MultiServer>(System.IO.File.ReadAllText(MultiServerJSON));

                    // With zero or one company there is nothing to choose, so no dialog appears.
                    if (lista.ListaTvrtki.Count > 1)
                    {
                        var multiForm = new MultiServerSelect();

                        // Closing the dialog without OK only shows a warning; startup continues,
                        // and no company choice is enforced here.
                        if(multiForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            System.Windows.Forms.MessageBox.Show("Odabir tvrtke nije izvršen, pripazite kod transfera podataka!!", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        }
                          
                    }
                }
                else
                {
                    // Creates an editable template so the file exists on the next start; every
                    // value in it is placeholder text.
                    var rez = new MultiServer();
                    var tr = new TransferServerInfo();

                    tr.RobnoServer = "test";
                    tr.RobnoBaza = "test";
                    tr.KasaSnapshotBaza = "test";
                    tr.KasaServer = "test";
                    tr.KasaBaza = "test";
                    tr.TransferiNemojOdvajatR1IObicneRacune = false;
                    
                    tr.MultiDB = false;
                    tr.NazivTvrtke = "Tvrtka1";
                    tr.Oib = "00000000000";
                    rez.ListaTvrtki.Add(tr);

                    rez.ListaTvrtki.Add(tr);

                    // The relative path resolves against the process's current directory, the same
                    // place the read above looks.
                    System.IO.File.WriteAllText(MultiserverHandle.MultiServerJSON, JsonConvert.SerializeObject(rez));
                }
            }
        }
    }
}
