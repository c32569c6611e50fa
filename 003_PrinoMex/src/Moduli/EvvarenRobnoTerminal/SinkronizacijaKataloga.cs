/*
 * Mirrors the local catalogue of articles, packages, partners, operators and dispatch places into
 * a cloud service on a background thread. PokreniSinkronizaciju starts a BackgroundWorker; its
 * DoWork handler points every table adapter at one connection string, fills the shared dataset,
 * then runs the article, partner, operator and dispatch-place syncs in that order. Each sync
 * downloads the cloud list, marks cloud entries with no local counterpart for deletion, and queues
 * new or changed local rows. It then sends adds, updates and deletes one at a time through
 * TerminalComunicatorAPI. Progress text goes out through RefreshStatusUI, and invalid article and
 * package barcodes collect in a shared buffer that the completion handler offers to the user as a
 * text file before raising Finished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZXing.Common;
using ZXing;

using PrinoMex.Moduli.EvvarenRobnoTerminal.REST;
using Artikal = PrinoMex.Moduli.EvvarenRobnoTerminal.REST.Artikal;
using Operater = PrinoMex.Moduli.EvvarenRobnoTerminal.REST.Operater;
using Partner = PrinoMex.Moduli.EvvarenRobnoTerminal.REST.Partner;
using MjestoOtpreme = PrinoMex.Moduli.EvvarenRobnoTerminal.REST.MjestoOtpreme;


namespace PrinoMex.Moduli.EvvarenRobnoTerminal
{
    /// <summary>
    /// One instance holds one dataset and one worker, so a run must finish before
    /// PokreniSinkronizaciju is called again; BackgroundWorker throws InvalidOperationException if
    /// it is started while still busy.
    /// </summary>
    public class SinkronizacijaKataloga 
    {
        /// <summary>
        /// Raised with a null sender on every assignment to StatusSinkronizacije. The sync methods
        /// set the status from the worker thread, so handlers run there and must marshal to the UI
        /// thread before touching controls.
        /// </summary>
        public event EventHandler RefreshStatusUI;
        /// <summary>
        /// Raised with a null sender from the completion handler, after the error prompt has been
        /// answered or skipped.
        /// </summary>
        public event EventHandler Finished;

        /// <summary>
        /// Every set raises RefreshStatusUI, even when the new text equals the old one; subscribers
        /// read the current text back from this getter.
        /// </summary>
        public string StatusSinkronizacije 
        {
            get 
            {
                return _status;
            }
            set 
            {
                _status = value;
                RaiseRefreshStatusUI();
            }
        }

        /// <summary>
        /// Exposes the dataset the worker fills. Tables are loaded during DoWork, so they are
        /// complete only once Finished has been raised. Tables the sync methods never read, such as
        /// AVEPOR or AVESTA, are still loaded and reachable here.
        /// </summary>
        public PrinoMexDataSet DS
        {
            get { return ds; }
        }

        private string _status = "";
        /// <summary>
        /// Every adapter gets its connection string in Bw_DoWork before any Fill, so the ones
        /// declared here are not usable for this purpose until a run starts.
        /// </summary>
        private PrinoMexDataSetTableAdapters.AVEKATTableAdapter avekatTA = new PrinoMexDataSetTableAdapters.AVEKATTableAdapter();
        private PrinoMexDataSetTableAdapters.AVEPARTableAdapter aveparTA = new PrinoMexDataSetTableAdapters.AVEPARTableAdapter();
        private PrinoMexDataSetTableAdapters.AVERADTableAdapter averadTA = new PrinoMexDataSetTableAdapters.AVERADTableAdapter();
        private PrinoMexDataSetTableAdapters.AVESTATableAdapter avestaTA = new PrinoMexDataSetTableAdapters.AVESTATableAdapter();
        private PrinoMexDataSetTableAdapters.AVEPORTableAdapter aveporTA = new PrinoMexDataSetTableAdapters.AVEPORTableAdapter();
        private PrinoMexDataSetTableAdapters.Terminal_SkladistaTableAdapter skladistaTerTA = new PrinoMexDataSetTableAdapters.Terminal_SkladistaTableAdapter();
        private PrinoMexDataSetTableAdapters.ARTIKLI_PAKIRANJATableAdapter kutijeTA = new PrinoMexDataSetTableAdapters.ARTIKLI_PAKIRANJATableAdapter();
        private PrinoMexDataSetTableAdapters.RO_MJESTO_OTPREMETableAdapter romjestootpremeTA = new PrinoMexDataSetTableAdapters.RO_MJESTO_OTPREMETableAdapter();
        private PrinoMexDataSetTableAdapters.AVEVRKTableAdapter avevrkTA = new PrinoMexDataSetTableAdapters.AVEVRKTableAdapter();
        private PrinoMexDataSetTableAdapters.TerminalOtvoreneKalkulacijeTableAdapter otvorKalkTA = new PrinoMexDataSetTableAdapters.TerminalOtvoreneKalkulacijeTableAdapter();
        private PrinoMexDataSetTableAdapters.TerminalProizvodnjaDjelatniciTableAdapter djelatTA = new PrinoMexDataSetTableAdapters.TerminalProizvodnjaDjelatniciTableAdapter();

        /// <summary>
        /// Shared between the worker, which fills it, and callers of DS; the sync methods read only
        /// from this in-memory copy, never from the database directly.
        /// </summary>
        private PrinoMexDataSet ds = new PrinoMexDataSet();
        private BackgroundWorker bw = new BackgroundWorker();
        /// <summary>
        /// Collects one line per rejected article or package. SyncArtikli replaces it at its start,
        /// and the completion handler decides from its length whether to prompt the user.
        /// </summary>
        private StringBuilder sbNevaljali = new StringBuilder();

        /// <summary>
        /// Both handlers are attached once, so repeated runs reuse the same worker without doubling
        /// the handlers.
        /// </summary>
        public SinkronizacijaKataloga()
        {
            bw.DoWork += Bw_DoWork;
            bw.RunWorkerCompleted += Bw_RunWorkerCompleted;
        }

        /// <summary>
        /// Returns immediately; the sync itself runs in Bw_DoWork, and Finished signals the end.
        /// </summary>
        public void PokreniSinkronizaciju() 
        {
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Returns a check digit from 0 to 9 computed from the first 12 characters, or -1 when the
        /// length is not 12 or 13 or any character is not a digit. A 13th character is only checked
        /// for being a digit and does not enter the sum.
        /// </summary>
        private static int _checksum_ean13(string data)
        {
            if (data.Length != 12 && data.Length != 13)
            {
                return -1;
            }

            //check the input is numeric
            foreach (char c in data)
            {
                if (c < '0' || c > '9')
                {
                    return -1;
                }
            }

            //calculate sum per EAN-13
            int sum = 0;
            // Digits at odd indices count once and digits at even indices count three times. For
            // "000000000001" the sum is 1, giving 10 - 1 = 9; for "100000000000" the sum is 3,
            // giving 7.
            for (int i = 11; i >= 0; i--)
            {
                int n = data[i] - 0x30;
                if ((i & 1) == 1)
                {
                    sum += n;
                }
                else
                {
                    sum += n * 3;
                }
            }
            // A sum that is already a multiple of 10 yields 0 rather than 10, so the result always
            // fits in one digit.
            int checksum = sum % 10;
            if (checksum != 0)
            {
                return 10 - checksum;
            }
            return 0;
        }

        /// <summary>
        /// Asks ZXing to render the string as an EAN-13 barcode with default options; content the
        /// encoder rejects makes Write throw, and that, or a null image, becomes false. The catch
        /// also swallows any other rendering failure, which counts as invalid as well.
        /// </summary>
        private bool CheckEAN13Code(string input)
        {
            try
            {
                var wr = new BarcodeWriter();
                var encOps = new EncodingOptions();
                wr.Format = BarcodeFormat.EAN_13;
                wr.Options = encOps;
                var result = wr.Write(input);
                if (result == null) return false;
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Same approach as the EAN-13 check, but with the Code 128 encoder. It therefore only
        /// tests whether the string can be encoded as Code 128 and does not verify any EAN check
        /// digit.
        /// </summary>
        private bool CheckEANCode128(string input)
        {
            try
            {
                var wr = new BarcodeWriter();
                var encOps = new EncodingOptions();
                wr.Format = BarcodeFormat.CODE_128;
                wr.Options = encOps;
                var result = wr.Write(input);
                if (result == null) return false;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Runs when DoWork returns, including after DoWork has caught its own exception, so
        /// Finished is normally raised even when no data was loaded.
        /// </summary>
        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {


                if (sbNevaljali.Length > 0)
                {
                    // The name is built from a day_month_year_hour_minute_second stamp in the
                    // user's temp folder, so each run writes a separate file; it is written only
                    // if the user answers Yes.
                    var greskeFilePath = Path.Combine(Path.GetTempPath(), "Greske" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss")) + ".txt";
                    if (MessageBox.Show("Program je detektirao neispravne stavke u katalogu koje nisu sinkronizirane u CLOUD! Želite li pregledati datoteku s neispravnim stavkama?", "Greške!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        File.WriteAllText(greskeFilePath, sbNevaljali.ToString());
                        // Passing a file path lets the shell open it with the program associated
                        // with .txt files.
                        System.Diagnostics.Process.Start(greskeFilePath);
                    }
                    
                }
   
                // Raised whatever the user answered. If writing or opening the file throws,
                // control jumps to the catch and Finished is not raised for this run.
                RaiseFinished();
            }
            catch (Exception x)
            {
                Console.WriteLine(x.Message);
                Console.WriteLine();
            }
        }

        /// <summary>
        /// Returns false only when something outside the per-item send loops throws; the caller
        /// ignores the result. Plain articles are cloud entries with Pakiranje 0, and packages are
        /// entries with Pakiranje 1 keyed by article code plus package EAN.
        /// </summary>
        private bool SyncArtikli() 
        {
            try
            {

                // Starting with an empty buffer keeps errors from an earlier run out of this run's
                // prompt.
                sbNevaljali = new StringBuilder();
                StatusSinkronizacije = "Sinkroniziram artikle...";
                var cloudArtikli = TerminalComunicatorAPI.GetAllArtikli();
                var updateArtikli = new List<Artikal>();
                var deleteArtikli = new List<Artikal>();
                // The table rows are copied into lists once, and every lookup below scans these
                // lists.
                List<PrinoMexDataSet.AVEKATRow> avekatRows = ds.AVEKAT.ToList();
                List<PrinoMexDataSet.ARTIKLI_PAKIRANJARow> pakiranja = ds.ARTIKLI_PAKIRANJA.ToList();


                // A cloud plain article is deleted when no local AVEKAT row has the same trimmed
                // code. This is decided before barcode validation, so a local article with an
                // invalid EAN keeps its existing cloud entry unchanged instead of losing it.
                foreach (var artikal in cloudArtikli.Where(x => x.Pakiranje == 0).ToList())
                {
                    if (avekatRows.Where(x => x.PPKKAT.Trim() == artikal.Sifra.Trim()).FirstOrDefault() == null)
                    {
                        deleteArtikli.Add(artikal);
                    }
                }

                // A cloud package survives only if its article still exists locally and a local
                // package row has the same article code and EAN. For example, code A1 with EAN 111
                // is deleted once A1's package row changes its EAN to 222, and the new pair is
                // then added below.
                foreach (var artikal in cloudArtikli.Where(x => x.Pakiranje == 1).ToList())
                {
                    // A null cloud EAN is compared as an empty string.
                    var pakiranjeRow = pakiranja.Where(x => x.ARTIKAL_SIFRA.Trim() == artikal.Sifra.Trim() && x.PAKIRANJE_EANCODE.Trim() == (artikal.EAN ?? "").Trim()).FirstOrDefault();
                    if (avekatRows.Where(x => x.PPKKAT.Trim() == artikal.Sifra.Trim()).FirstOrDefault() == null)
                    {
                        deleteArtikli.Add(artikal);
                    }
                    else if (pakiranjeRow == null)
                    {
                        deleteArtikli.Add(artikal);
                    }
                }


                foreach (var artikal in avekatRows)
                {
                    // A null POPEAN becomes an empty string; an article without a barcode passes
                    // every check below and is synced with an empty EAN.
                    var ean13 = (artikal.IsPOPEANNull() ? "" : artikal.POPEAN).Trim();
                    if (ean13 != "")
                    {
                        // Only lengths 12 and 13 are accepted. An 8-digit code, for instance, is
                        // logged with the length message and the article is skipped entirely for
                        // this run.
                        if (ean13.Length < 12 || ean13.Length > 13)
                        {
                            sbNevaljali.AppendLine("ARTIKAL (" + artikal.PPKKAT.ToString().Trim() + "): EAN: " + ean13 + " nije valjan! (dužina EAN- a nije dužina EAN13 ili EAN CODE128!)");
                            continue;
                        }
                    }


                    // Thirteen characters must pass the EAN-13 encoder, and twelve must pass the
                    // Code 128 encoder. The empty-string condition keeps barcode-less articles out
                    // of both checks.
                    if (ean13.Length == 13 && ean13 != "" && !CheckEAN13Code(ean13))
                    {
                        sbNevaljali.AppendLine("ARTIKAL (" + artikal.PPKKAT.ToString().Trim() + "): EAN: " + ean13 + " nije valjan!");
                            continue;
                    }
                    else if (ean13.Length == 12 && ean13 != "" && !CheckEANCode128(ean13))
                    {
                        sbNevaljali.AppendLine("ARTIKAL (" + artikal.PPKKAT.ToString().Trim() + "): EAN: " + ean13 + " nije valjan!");
                        continue;
                    }


                    // Only plain entries are matched here, so a package entry with the same code
                    // is never mistaken for the article itself.
                    var artikalCloud = cloudArtikli.Where(x => x.Sifra.Trim() == artikal.PPKKAT.Trim() && x.Pakiranje == 0).FirstOrDefault();
                    if (artikalCloud != null)
                    {
                        if (artikalCloud.Pakiranje == 0)
                        {
                            // A change in either EAN or name triggers an update. A null POPKAT is
                            // compared, and stored, as "-".
                            if (artikalCloud.EAN != ean13 || (artikal.IsPOPKATNull() ? "-" : artikal.POPKAT.Trim()) != artikalCloud.Naziv)
                            {
                                // Azuriraj makes the send loop call UpdateArtikal with this
                                // entry's cloud Id instead of adding a new one; the existing entry
                                // object is modified in place and queued.
                                artikalCloud.Azuriraj = true;
                                artikalCloud.Aktivan = 1; // uvijek kada se azurira mora biti aktivan;
                                artikalCloud.EAN = ean13;
                                artikalCloud.Kolicina = 1;
                                artikalCloud.Naziv = artikal.IsPOPKATNull() ? "-" : artikal.POPKAT.Trim();
                                updateArtikli.Add(artikalCloud);
                            }
                        }
                    }
                    else
                    {
                        // A new entry leaves Azuriraj and Id unset, so it reaches the add branch
                        // of the send loop when Azuriraj keeps a false default. Its name falls
                        // back from POPKAT to POPKAT1 to an empty string.
                        Artikal update = new Artikal();
                        update.Aktivan = 1;
                        update.EAN = ean13;
                        update.Kolicina = 1;
                        update.Naziv = artikal.IsPOPKATNull() ? artikal.IsPOPKAT1Null() ? "" : artikal.POPKAT1 : artikal.POPKAT.Trim();
                        update.Sifra = artikal.PPKKAT;
                        updateArtikli.Add(update);
                    }

                
                }


                // Packages follow the same validation rules as articles, but problems are logged
                // with the article code of the package.
                foreach (var pakiranje in pakiranja)
                {
                    var ean13 = (pakiranje.PAKIRANJE_EANCODE).Trim();
                    if (ean13 != "")
                    {
                        if (ean13.Length < 12 || ean13.Length > 13)
                        {
                            sbNevaljali.AppendLine("PAKIRANJE (SIFRA: " + pakiranje.ARTIKAL_SIFRA.Trim() + "): EAN: " + ean13 + " nije valjan! (dužina EAN- a nije 13!)");
                            continue;
                        }
                    }

                    if (ean13.Length == 13 && ean13 != "" && !CheckEAN13Code(ean13))
                    {
                        sbNevaljali.AppendLine("PAKIRANJE ARTIKAL (" + pakiranje.ARTIKAL_SIFRA.ToString().Trim() + "): EAN: " + ean13 + " nije valjan!");
                        continue;
                    }
                    else if (ean13.Length == 12 && ean13 != "" && !CheckEANCode128(ean13))
                    {
                        sbNevaljali.AppendLine("PAKIRANJE ARTIKAL (" + pakiranje.ARTIKAL_SIFRA.ToString().Trim() + "): EAN: " + ean13 + " nije valjan!");
                        continue;
                    }


                    // The match requires the trimmed EAN to be equal already, so a package whose
                    // EAN changed is not found here; it goes to the add branch, while its old
                    // cloud entry was queued for deletion above.
                    var artikalCloud = cloudArtikli.Where(x => x.Sifra.Trim() == pakiranje.ARTIKAL_SIFRA.Trim() && x.EAN.Trim() == pakiranje.PAKIRANJE_EANCODE.Trim() && x.Pakiranje == 1).FirstOrDefault();
                    if (artikalCloud != null)
                    {
                        if (artikalCloud.Pakiranje == 1)
                        {
                            // Because the trimmed EANs already match, an update here is triggered
                            // by a different quantity, or by surrounding whitespace on the stored
                            // cloud EAN.
                            if (artikalCloud.EAN != pakiranje.PAKIRANJE_EANCODE.Trim() || artikalCloud.Kolicina != pakiranje.KOLICINA_ARTIKLA)
                            {
                                artikalCloud.Azuriraj = true;
                                artikalCloud.Aktivan = 1; // uvijek kada se azurira mora biti aktivan;
                                artikalCloud.EAN = ean13;
                                artikalCloud.Kolicina = Convert.ToInt32(pakiranje.KOLICINA_ARTIKLA);
                                artikalCloud.Pakiranje = 1;
                                updateArtikli.Add(artikalCloud);
                            }
                        }
                    }
                    else
                    {
                        // The package name comes from its article; a package whose article code is
                        // not in AVEKAT is logged and not sent.
                        var artikalNazivRow = avekatRows.Where(x => x.PPKKAT.Trim() == pakiranje.ARTIKAL_SIFRA.Trim()).FirstOrDefault();
                        if (artikalNazivRow == null)
                        {
                            sbNevaljali.AppendLine("PAKIRANJE ARTIKAL SIFRA: " + pakiranje.ARTIKAL_SIFRA + " ne postoji u listi artikala!");
                            continue;
                        }
                        var nazivArtikla = artikalNazivRow.IsPOPKATNull() ? (artikalNazivRow.IsPOPKAT1Null() ? "" : artikalNazivRow.POPKAT1) : artikalNazivRow.POPKAT.Trim();


                        Artikal update = new Artikal();
                        update.Aktivan = 1;
                        // The EAN is sent as stored locally, without the trimming used in the
                        // checks above.
                        update.EAN = pakiranje.PAKIRANJE_EANCODE;
                        update.Kolicina = Convert.ToInt32(pakiranje.KOLICINA_ARTIKLA);
                        update.Naziv = nazivArtikla;
                        update.Sifra = pakiranje.ARTIKAL_SIFRA.Trim();
                        update.Pakiranje = 1;
                        updateArtikli.Add(update);
                    }



                }

                // Adds and updates go out one request at a time. A failure is written to the
                // console and the loop continues, so one rejected item does not stop the rest. The
                // status reads like "Sinkronizacija artikla  3/10" for the third of ten queued
                // items.
                foreach (var artikal in updateArtikli)
                {
                    try
                    {
                        StatusSinkronizacije = "Sinkronizacija artikla  " + (updateArtikli.IndexOf(artikal) + 1).ToString() + "/" + updateArtikli.Count.ToString();
                        string msg = "";
                        // The msg text filled in by the API is not examined, so only exceptions
                        // count as failures here.
                        if (!artikal.Azuriraj)
                        {
                           TerminalComunicatorAPI.AddNewArtikal(artikal, ref msg);
                        }
                        else
                        {
                           TerminalComunicatorAPI.UpdateArtikal(artikal, artikal.Id, ref msg);
                        }
                    }
                    catch (Exception x) 
                    {
                        Console.WriteLine(x.Message);
                    }
                }


                // Deletes run after all adds and updates and do not report progress through the
                // status text.
                foreach (var artikal in deleteArtikli)
                {
                    try
                    {
                        TerminalComunicatorAPI.DeleteArtikalById(artikal.Id);
                    }
                    catch (Exception x)
                    {
                        Console.WriteLine(x.Message);
                    }
                }
                
                return true;
            }
            catch (Exception x)
            {
                Console.WriteLine(x.Message);
                // Adding the exception text to the buffer makes an aborted article sync show up in
                // the completion prompt alongside any invalid barcodes.
                sbNevaljali.AppendLine("ARTIKLI: sinkronizacija nije dovršena! " + x.Message);
                return false;
            }
        }

        /// <summary>
        /// Partners are matched by trimmed code (PPKPAR against Sifra), and only the name is
        /// compared. Any exception outside the per-item loops ends the method with false and leaves
        /// no trace, not even on the console.
        /// </summary>
        private bool SyncPartneri() 
        {
            try
            {
                StatusSinkronizacije = "Sinkroniziram partnere...";
                var cloudPartneri = TerminalComunicatorAPI.GetAllPartneri();
                var updatePartneri = new List<Partner>();
                var deletePartneri = new List<Partner>();
                List<PrinoMexDataSet.AVEPARRow> aveparRows = ds.AVEPAR.ToList();

                // A cloud partner with no local row of the same trimmed code is queued for
                // deletion.
                foreach (var partner in cloudPartneri) 
                {
                    if (aveparRows.Where(x => x.PPKPAR.Trim() == partner.Sifra.Trim()).FirstOrDefault() == null)
                    {
                        deletePartneri.Add(partner);
                    }
                }

                foreach (var partner in aveparRows) 
                {
                    var cloudPartner = cloudPartneri.Where(x => x.Sifra.Trim() == partner.PPKPAR.Trim()).FirstOrDefault();
                    if (cloudPartner != null)
                    {
                        var naziv = partner.IsPOPPARNull() ? "" : partner.POPPAR.Trim();
                        // A null POPPAR counts as an empty name, both in the comparison and in the
                        // value sent.
                        if (cloudPartner.Naziv != naziv)
                        {
                            cloudPartner.Azuriraj = true;
                            cloudPartner.Aktivan = 1; // uvijek kada se azurira mora biti aktivan;
                            cloudPartner.Naziv = naziv;
                            updatePartneri.Add(cloudPartner);
                        }
                    }
                    else
                    {
                        // New partners are sent with the untrimmed local code, while matching
                        // always trims both sides.
                        Partner update = new Partner();
                        update.Aktivan = 1;
                        update.Naziv = partner.IsPOPPARNull() ? "" : partner.POPPAR.Trim();
                        update.Sifra = partner.PPKPAR;
                        updatePartneri.Add(update);
                    }
                }

                // The status text is set before each call, whether the call adds or updates.
                foreach (var partner in updatePartneri)
                {
                    try
                    {
                        string msg = "";
                        if (!partner.Azuriraj)
                        {
                            StatusSinkronizacije = "Sinkronizacija partnera  " + (updatePartneri.IndexOf(partner) + 1).ToString() + "/" + updatePartneri.Count.ToString();
                            TerminalComunicatorAPI.AddNewPartner(partner, ref msg);
                        }
                        else
                        {
                            StatusSinkronizacije = "Sinkronizacija partnera  " + (updatePartneri.IndexOf(partner) + 1).ToString() + "/" + updatePartneri.Count.ToString();
                            TerminalComunicatorAPI.UpdatePartner(partner, partner.Id, ref msg);
                        }
                    }
                    catch (Exception x)
                    {
                        Console.WriteLine(x.Message);
                    }

                }

                // Deletes run last; a failed delete is logged to the console and the loop
                // continues with the next one.
                foreach (var partner in deletePartneri) 
                {
                    try
                    {
                        TerminalComunicatorAPI.DeletePartnerById(partner.Id);
                    }
                    catch (Exception x)
                    {
                        Console.WriteLine(x.Message);
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Operators are matched by trimmed code (PPKRAD against Sifra); name, password and
        /// username are compared and sent as stored locally. As in the other syncs, per-item
        /// failures are logged to the console and skipped, and an outer failure returns false.
        /// </summary>
        private bool SyncOperatere() 
        {
            try
            {
                StatusSinkronizacije = "Sinkroniziram operatere...";
                var cloudOperater = TerminalComunicatorAPI.GetAllOperateri();
                var updateOperater = new List<Operater>();
                var deleteOperater = new List<Operater>();
                List<PrinoMexDataSet.AVERADRow> averadRows = ds.AVERAD.ToList();

                foreach (var operater in cloudOperater)
                {
                    if (averadRows.Where(x => x.PPKRAD.Trim() == operater.Sifra.Trim()).FirstOrDefault() == null)
                    {
                        deleteOperater.Add(operater);
                    }
                }

                foreach (var operater in averadRows) 
                {
                    var cloudOperator = cloudOperater.Where(x => x.Sifra.Trim() == operater.PPKRAD.Trim()).FirstOrDefault();
                    if (cloudOperator != null)
                    {
                        var naziv = operater.POPRAD.Trim();
                        // A null local USERNAME alone makes the condition true, so such an
                        // operator is sent as an update, with an empty username, on every run even
                        // when nothing else changed.
                        if (cloudOperator.Naziv != naziv || cloudOperator.Password != operater.POPLOZ.Trim() || (operater.IsUSERNAMENull() || cloudOperator.Username != operater.USERNAME.Trim()))
                        {
                            cloudOperator.Azuriraj = true;
                            cloudOperator.Aktivan = 1; // uvijek kada se azurira mora biti aktivan;
                            cloudOperator.Naziv = naziv;
                            cloudOperator.Password = operater.POPLOZ.Trim();
                            cloudOperator.Username = operater.IsUSERNAMENull() ? "" : operater.USERNAME.Trim();
                            updateOperater.Add(cloudOperator);
                        }
                    }
                    else
                    {
                        // New operators get an empty DjelatnikSifra; the update path leaves the
                        // cloud value untouched.
                        Operater update = new Operater();
                        update.Aktivan = 1;
                        update.Naziv = operater.POPRAD.Trim();
                        update.Password = operater.POPLOZ.Trim();
                        update.Username = operater.IsUSERNAMENull() ? "" : operater.USERNAME.Trim();
                        update.Sifra = operater.PPKRAD;
                        update.DjelatnikSifra = "";
                        updateOperater.Add(update);
                    }
                }

                // The add and update branches differ only in the API call; the status text is
                // identical in both.
                foreach (var operater in updateOperater)
                {
                    try
                    {
                        string msg = "";
                        if (!operater.Azuriraj)
                        {
                            StatusSinkronizacije = "Sinkronizacija operatera  " + (updateOperater.IndexOf(operater) + 1).ToString() + "/" + updateOperater.Count.ToString();
                            TerminalComunicatorAPI.AddNewOperater(operater, ref msg);
                        }
                        else
                        {
                            StatusSinkronizacije = "Sinkronizacija operatera  " + (updateOperater.IndexOf(operater) + 1).ToString() + "/" + updateOperater.Count.ToString();
                            TerminalComunicatorAPI.UpdateOperater(operater, operater.Id, ref msg);
                        }
                    }
                    catch (Exception x)
                    {
                        Console.WriteLine(x.Message);
                    }

                }


                // Cloud operators whose code no longer exists locally are deleted after all adds
                // and updates.
                foreach (var operater in deleteOperater)
                {
                    try
                    {
                        TerminalComunicatorAPI.DeleteOperaterById(operater.Id);
                    }
                    catch (Exception x)
                    {
                        Console.WriteLine(x.Message);
                    }
                }
                return true;
            }
            catch(Exception x)
            {
                Console.WriteLine(x.Message);
                return false;
            }
        }

        /// <summary>
        /// Dispatch places are matched by trimmed Sifra, and name and partner decide whether an
        /// update is needed. It follows the same order as the other syncs: list, compare, then add
        /// or update, then delete.
        /// </summary>
        private bool SyncMjestaOtpreme()
        {
            try
            {
                StatusSinkronizacije = "Sinkroniziram mjesta otpreme...";
                var cloudMjestaOtpreme = TerminalComunicatorAPI.GetAllMjestaOtpreme();
                var updateMjestaOtpreme = new List<MjestoOtpreme>();
                var deleteMjestaOtpreme = new List<MjestoOtpreme>();
                List<PrinoMexDataSet.RO_MJESTO_OTPREMERow> mjestaOtpremeRows = ds.RO_MJESTO_OTPREME.ToList();

                foreach (var mjestoOtpreme in cloudMjestaOtpreme)
                {
                    if (mjestaOtpremeRows.Where(x => x.Sifra.Trim() == mjestoOtpreme.Sifra.Trim()).FirstOrDefault() == null)
                    {
                        deleteMjestaOtpreme.Add(mjestoOtpreme);
                    }
                }

                foreach (var avemojRow in mjestaOtpremeRows)
                {
                    var cloudMojOtp = cloudMjestaOtpreme.Where(x => x.Sifra.Trim() == avemojRow.Sifra.Trim()).FirstOrDefault();
                    if (cloudMojOtp != null)
                    {
                        var naziv = avemojRow.IsNazivNull() ? "" : avemojRow.Naziv.Trim();
                        var partner = avemojRow.IsPartnerNull() ? "" : avemojRow.Partner;
                        // A null partner on either side is treated as an empty string, and both
                        // partners are trimmed before comparing.
                        if (cloudMojOtp.Naziv != naziv || (cloudMojOtp.Partner ?? "").Trim() != partner.Trim())
                        { 
                            cloudMojOtp.Naziv = avemojRow.IsNazivNull() ? "" : avemojRow.Naziv;
                            cloudMojOtp.Sifra = avemojRow.Sifra;
                            cloudMojOtp.Partner = partner;
                            cloudMojOtp.Azuriraj = true;
                            cloudMojOtp.Aktivan = 1; // uvijek kada se azurira mora biti aktivan;
                            updateMjestaOtpreme.Add(cloudMojOtp);
                        }
                    }
                    else
                    {
                        // New entries trim the name and Sifra, but the partner is sent as stored.
                        MjestoOtpreme update = new MjestoOtpreme();
                        update.Aktivan = 1;
                        update.Naziv = avemojRow.IsNazivNull() ? "" : avemojRow.Naziv.Trim();
                        update.Sifra = avemojRow.Sifra.Trim();
                        update.Partner = avemojRow.IsPartnerNull() ? "" : avemojRow.Partner;                       
                        updateMjestaOtpreme.Add(update);
                    }
                }

                // The add and update branches differ only in the API call; both report progress as
                // position/count.
                foreach (var mojOtp in updateMjestaOtpreme)
                {
                    try
                    {
                        string msg = "";
                        if (!mojOtp.Azuriraj)
                        {
                            StatusSinkronizacije = "Sinkronizacija mjesta otpreme  " + (updateMjestaOtpreme.IndexOf(mojOtp) + 1).ToString() + "/" + updateMjestaOtpreme.Count.ToString();
                            TerminalComunicatorAPI.AddNewMjestoOtpreme(mojOtp, ref msg);
                        }
                        else
                        {
                            StatusSinkronizacije = "Sinkronizacija mjesta otpreme  " + (updateMjestaOtpreme.IndexOf(mojOtp) + 1).ToString() + "/" + updateMjestaOtpreme.Count.ToString();
                            TerminalComunicatorAPI.UpdateMjestoOtpreme(mojOtp, mojOtp.Id, ref msg);
                        }
                    }
                    catch (Exception x)
                    {
                        Console.WriteLine(x.Message);
                    }

                }

                // Deletes run after all adds and updates; each failure is logged to the console
                // and the loop moves on.
                foreach (var avemojRow in deleteMjestaOtpreme)
                {
                    try
                    {
                        TerminalComunicatorAPI.DeleteMjestoOtpremeById(avemojRow.Id);
                    }
                    catch (Exception x)
                    {
                        Console.WriteLine(x.Message);
                    }
                }
                return true;
            }
            catch(Exception x)
            {
                Console.WriteLine(x.Message);
                return false;
            }
        }

        #region Events

        /// <summary>
        /// Runs on the worker thread. Any failure while connecting or filling skips all four syncs,
        /// but the completion handler still runs afterwards.
        /// </summary>
        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

                string connectionString =
                    HelpClasses.HelpMethods.GenerateSQLConnectionString(
                        PrinoMexStatic.EvvarenTerminalNazivServera,
                        PrinoMexStatic.EvvarenTerminalNazivBaze, "evvaren", "<db-password>", 120, false);

                // Every adapter must carry the connection string before the Fill calls below; they
                // all share one string, so they all read from the same database.
                avekatTA.Connection.ConnectionString = connectionString;
                aveparTA.Connection.ConnectionString = connectionString;
                averadTA.Connection.ConnectionString = connectionString;
                avestaTA.Connection.ConnectionString = connectionString;
                aveporTA.Connection.ConnectionString = connectionString;
                skladistaTerTA.Connection.ConnectionString = connectionString;
                avevrkTA.Connection.ConnectionString = connectionString;
                otvorKalkTA.Connection.ConnectionString = connectionString;
                djelatTA.Connection.ConnectionString = connectionString;
                romjestootpremeTA.Connection.ConnectionString = connectionString;

                kutijeTA.Connection.ConnectionString = connectionString;



                // All tables are loaded before the first sync, because the sync methods work only
                // on the in-memory dataset.
                djelatTA.Fill(ds.TerminalProizvodnjaDjelatnici);
                avekatTA.FillForTerminal(ds.AVEKAT);
                aveparTA.FillALL(ds.AVEPAR);
                averadTA.Fill(ds.AVERAD);
                romjestootpremeTA.Fill(ds.RO_MJESTO_OTPREME);
                aveporTA.Fill(ds.AVEPOR);
                avestaTA.Fill(ds.AVESTA);
                kutijeTA.Fill(ds.ARTIKLI_PAKIRANJA);
                skladistaTerTA.Fill(ds.Terminal_Skladista);
                avevrkTA.Fill(ds.AVEVRK);
                otvorKalkTA.Fill(ds.TerminalOtvoreneKalkulacije);

                // SyncArtikli must run first because it resets the error buffer. The later syncs
                // never write to that buffer, and each one catches its own exceptions, so a
                // failure in one does not stop the next and its return value is not checked.
                SyncArtikli();
                SyncPartneri();
                SyncOperatere();
                SyncMjestaOtpreme();
            }
            catch (Exception x) 
            {
                // The message box is shown from the worker thread. After it is dismissed, DoWork
                // returns and the completion handler runs normally.
                MessageBox.Show(x.Message);
            }
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Handler exceptions are caught here, so a failing status subscriber cannot abort the sync
        /// that set the status.
        /// </summary>
        private void RaiseRefreshStatusUI()
        {
            try
            {
                if (RefreshStatusUI != null)
                {
                    RefreshStatusUI.Invoke(null, EventArgs.Empty);
                }
            }
            catch (Exception x)
            {
                Console.WriteLine(x.Message);
            }
        }

        /// <summary>
        /// Handler exceptions are logged and swallowed, so the completion handler returns normally
        /// even when a Finished subscriber throws.
        /// </summary>
        private void RaiseFinished() 
        {
            try
            {
                if (Finished != null) 
                {
                    Finished.Invoke(null, EventArgs.Empty);
                }
            }
            catch (Exception x)
            {
                Console.WriteLine(x.Message);
            }
        }
        #endregion
    }
}
