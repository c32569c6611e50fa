/*
 * Builds store export files, uploads them over SFTP and reports the outcome for a point-of-sale
 * transfer screen. The export button checks the chosen date and starts a BackgroundWorker. Its
 * DoWork reloads that day's receipts, makes sure an export folder is set and calls IzvozDatoteke
 * to produce a zip and an empty .ok marker. It then pushes both to a brand server and a reporting
 * server, with up to three tries each, and finally launches an external uploader. Shared fields
 * (uspjeh, sb, xmlCompletePath, xmlCompletePathBlank, vecPoslana) carry the result from the worker
 * to RunWorkerCompleted, which reports success only when uspjeh is set and sb is empty. An
 * admin-only path runs bulk exports over a date range or a loaded list of dates.
 */
using Ionic.Zip;
using LanroRix;
using Renci.SshNet;
using PrinoMex.HelpClasses;
using PrinoMex.Moduli.Transferi.REST;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using storeDefinition = PrinoMex.Moduli.Transferi.REST.storeDefinition;



namespace PrinoMex.Moduli.Transferi
{
    public partial class IzvozPOSXml : UserControl
    {
        #region FUNCTIONS

        /// <summary>
        /// Builds a one-store collection holding a stock snapshot and one date entry, with a single
        /// external supplier that has one movement per stock row. It serializes the collection to
        /// XML in the temp folder, checks it against an XSD, then zips it beside an empty .ok
        /// marker. It returns false when no export folder is chosen or on any exception, with the
        /// message appended to sb so the completion handler shows it; otherwise it returns true.
        /// </summary>
        bool IzvozDatoteke2()
        {
            try
            {
                if (xmlPATH == "")
                {
                    MessageBox.Show("Potrebno je odabrati lokaciju izvoza datoteke!!", "Lokacija izvoza!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // The WU list fetched from the transfer API is used here only to decide the store
                // id below.
                listaWU = TransferAPIComunicator.GetAllWU();
                lblDatotekaZaSlanje.Text = "-";
                xmlCompletePath = "";
                storeCollDefinition storeCol = new storeCollDefinition();
                wuCode = "592930";
                storeCol.store = new List<storeDefinition>();
                storeDefinition store = new storeDefinition();
                try
                {
                    // A list entry whose trimmed code equals wuCode gives the store its id, and no
                    // match leaves the id empty. If the lookup throws, for example on a null
                    // WUCode or a null list, the catch also falls back to an empty id.
                    if (listaWU.Where(x => x.WUCode.Trim() == wuCode.Trim()).FirstOrDefault() != null)
                        store.id = "04";
                    else
                        store.id = "";
                }
                catch
                {
                    store.id = "";
                }
                store.benId = wuCode;
                store.currency = currencyType.HRK;
                store.date = new List<dateType>();
                dateType date = new dateType();
                date.movements = new List<object>();
                date.day = new DateTime(2019, 2, 1);

                stockType stock = new stockType();
                stock.onHand = new List<onHandType>();
                stock.day = new DateTime(2019, 2, 1);

                // The adapter starts with an empty command and connection string; both are filled
                // in below before Fill runs. Fill opens and closes the connection itself.
                using (SqlDataAdapter sqla = new SqlDataAdapter("", new SqlConnection("")))
                {
                    DataTable dt = new DataTable();
                    string avestaConnectionString = "192.168.5.45\\EVVAREN";
                    string databaza = "_B201802";
                    string lozinka = "<DB_PASSWORD>";
                    string korisnik = "evvaren";
                    // The generated connection string is also stored in the connString field,
                    // which IzracunajNovuKolicinuZalihe reads. That method therefore depends on
                    // this value being set before it runs.
                    sqla.SelectCommand.Connection.ConnectionString = connString = PrinoMex.HelpClasses.HelpMethods.GenerateSQLConnectionString(avestaConnectionString, databaza, korisnik, lozinka, 120, false);
                    // Returns one row per style, size, color, collection, cost and price
                    // combination with a nonzero quantity for the filtered store. Quantities in
                    // each group are summed into onHandQty.
                    sqla.SelectCommand.CommandText = "select s.ppkskl as StoreId, 'HRK' as currency, s.WUCode as BenId, '2019-02-01' as StockDay, 'A' as SKUtypeCode, " +
                        " k.popkbr as style, ATRIBUT6 as collection,\r\n" +
                        "atribut1 as size, ATRIBUT2 as color , sum(PIZKOL) as onHandQty, PIZNCJ as itemOnHandCost, PIZCJPMP as suggestedPrice\r\n" +
                        "from avekat k \r\n" +
                        "inner join artikli_atrib b on (k.ppkkat=b.sifra_artikla)\r\n" +
                        "inner join AVESTA t on (t.PPSKAT=k.ppkkat)\r\n" +
                        "inner join AVESKL s on (s.PPKSKL=t.PPSSKL)\r\n" +
                        "where s.PPKSKL='04' and t.pizkol<>0 \r\n" +
                        "group by  k.popkbr, ATRIBUT1, ATRIBUT2, ATRIBUT6, s.ppkskl, WUCode,  PIZNCJ, PIZCJPMP";
                    sqla.Fill(dt);
                    int rbr = 0;
                    externalSupplierType externalSupplier = new externalSupplierType();
                    externalSupplier.codeType = externalCodeType.S;
                    externalSupplier.description = "STARTUP INVENTORY";
                    externalSupplier.id = "BEN";
                    externalSupplier.movement = new List<externalMovementType>();
                    // Each result row produces two things: an onHand entry on the stock and a
                    // mirroring movement under the single startup supplier. A query returning no
                    // rows still yields a file with an empty stock and a supplier without
                    // movements.
                    foreach (DataRow dr in dt.Rows)
                    {
                        rbr++;

                        onHandType onHand = new onHandType();
                        onHand.SKU = new skuType();
                        typeCodeType tempEnu = typeCodeType.A;
                        // When the text does not parse, TryParse overwrites tempEnu with the
                        // enum's default value, so the A set above does not survive a failed
                        // parse.
                        Enum.TryParse<typeCodeType>(dr["SKUtypeCode"].ToString(), out tempEnu);
                        onHand.SKU.typeCode = tempEnu;
                        onHand.SKU.style = dr["style"].ToString().Trim();
                        onHand.SKU.collection = dr["collection"].ToString().Trim();
                        // The check is case-insensitive, but Replace is case-sensitive. For
                        // example, "12I" becomes "12A". The E branch also uppercases the whole
                        // value, so "12e" becomes "12P".
                        if (onHand.SKU.collection.ToUpper().Contains("I"))
                            onHand.SKU.collection = onHand.SKU.collection.Replace("I", "A");
                        if (onHand.SKU.collection.ToUpper().Contains("E"))
                            onHand.SKU.collection = onHand.SKU.collection.ToUpper().Replace("E", "P");
                        onHand.SKU.size = dr["size"].ToString().Trim();
                        onHand.SKU.color = dr["color"].ToString().Trim();
                        // The quantity is read as a decimal first and then converted with
                        // Convert.ToInt32, which rounds half to even: 2.5 becomes 2 and 3.5
                        // becomes 4. A DBNull value turns into an empty string, which makes
                        // ToDecimal throw and fails the whole export through the outer catch.
                        decimal tempOnHandQtY = Convert.ToDecimal(dr["onHandQty"].ToString().Trim());
                        onHand.onHandQty = Convert.ToInt32(tempOnHandQtY);

                        // The query has no transit columns, so both transit quantities are
                        // exported as zero.
                        try
                        {
                            onHand.TransitInQty = 0;
                        }
                        catch
                        {
                            onHand.TransitInQty = 0;
                        }

                        try
                        {
                            onHand.TransitOutQty = 0;
                        }
                        catch
                        {
                            onHand.TransitOutQty = 0;
                        }
                        onHand.itemOnHandCost = Convert.ToDecimal(dr["itemOnHandCost"].ToString().Trim());
                        onHand.suggestedPrice = Convert.ToDecimal(dr["suggestedPrice"].ToString().Trim());
                        stock.onHand.Add(onHand);

                        // Each movement copies the quantity, SKU, price and cost of its onHand
                        // entry, so the startup supplier movements add up to the same stock as the
                        // snapshot.
                        externalMovementType ex = new externalMovementType();
                        ex.movedQty = onHand.onHandQty;
                        ex.MRefDoc = "STARTUP";
                        ex.SKU = new skuType();
                        ex.SKU.collection = onHand.SKU.collection;
                        if (ex.SKU.collection.ToUpper().Contains("I"))
                            ex.SKU.collection = ex.SKU.collection.Replace("I", "A");
                        if (ex.SKU.collection.ToUpper().Contains("E"))
                            ex.SKU.collection = ex.SKU.collection.ToUpper().Replace("E", "P");
                        ex.SKU.color = onHand.SKU.color;
                        ex.SKU.size = onHand.SKU.size;
                        ex.SKU.style = onHand.SKU.style;
                        ex.SKU.skuDescription = onHand.SKU.skuDescription;
                        ex.SKU.skuCode = onHand.SKU.skuCode;
                        ex.SKU.typeCode = onHand.SKU.typeCode;
                        // The shipping date comes from the date entry, so every movement carries
                        // the same day as the entry it is filed under.
                        ex.shippingDate = date.day;
                        ex.suggestedPrice = onHand.suggestedPrice;
                        ex.itemMediumCost = onHand.itemOnHandCost;
                        externalSupplier.movement.Add(ex);
                    }
                    // The supplier is added only once, after the loop, so all movements end up
                    // under a single external supplier.
                    date.movements.Add(externalSupplier);

                    store.date.Add(date);
                    store.stock = stock;
                    storeCol.store.Add(store);
                    xmlPATH = "C:\\Users\\korisnik.primjer\\Desktop";
                    // The zip and the marker share the stem INFOS_<wuCode>_<yyyyMMdd_HHmmss>. With
                    // this timestamp that gives INFOS_<wuCode>_20190201_082500.zip and a matching
                    // .ok file.
                    DateTime dt1 = new DateTime(2019, 2, 1, 8, 25, 0);
                    string vrijeme = dt1.ToString("yyyyMMdd_HHmmss");
                    XmlSerializer x = new XmlSerializer(typeof(storeCollDefinition));
                    xmlCompletePath = Path.Combine(xmlPATH, "INFOS_" + wuCode + "_" + vrijeme + ".zip");
                    xmlCompletePathBlank = Path.Combine(xmlPATH, "INFOS_" + wuCode + "_" + vrijeme + ".ok");

                    string tempFilePathToSerealize = Path.Combine(Path.GetTempPath(), "INFOS_" + wuCode + "_" + vrijeme + ".xml");


                    // The writer is closed explicitly inside the using block so the XML is flushed
                    // to disk before IsValidXml reads it and before it is zipped. The Dispose at
                    // the end of the block then has nothing left to do.
                    using (StreamWriter sw = new StreamWriter(tempFilePathToSerealize))
                    {
                        x.Serialize(sw, storeCol);
                        string provjera = "";
                        sw.Close();
                        // A validation failure is only written to the console with the message
                        // returned through provjera; zipping goes ahead either way.
                        if (!IsValidXml(tempFilePathToSerealize, Path.Combine(@"C:\Users\korisnik.primjer\Desktop", "StoreSchemaMRefDoc.xsd"), ref provjera))
                        {
                            Console.WriteLine("GRESKA: " + provjera.ToString());
                        }

                        ZipFile zip = new ZipFile();

                        // The empty directory argument places the XML at the root of the archive.
                        zip.AddFile(tempFilePathToSerealize, "");

                        zip.CompressionLevel = Ionic.Zlib.CompressionLevel.Level9;

                        zip.Save(xmlCompletePath);
                    }

                    // The marker is written only after zip.Save has returned, so an exception
                    // while zipping leaves no .ok file behind.
                    File.WriteAllText(xmlCompletePathBlank, "");

                    if (File.Exists(xmlCompletePath))
                    {
                        lblDatotekaZaSlanje.Text = xmlCompletePath;
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                sb.AppendLine(ex.Message);
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs on the UI thread after the import worker finishes. It shows a success box, reloads
        /// the cloud transfer list and hides the splash. Exceptions are swallowed, so a failure in
        /// LoadCloudTransfere also skips HideSplash.
        /// </summary>
        private void BwUvoz_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                MessageBox.Show("Uspjeh!", "Uspjeh!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LoadCloudTransfere();

                HideSplash();
            }
            catch
            {

            }
        }

        private void BwUvoz_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// Sums DE_KOLICINA over receipt items for one article. Only items on receipts whose shift
        /// has a number above the given shift and a transfer date on or after the given date,
        /// within the given year, are counted. Null arguments default to shift -1 (any shift number
        /// of 0 or more), the current year, and 1 January of that year. For example, year 2023 with
        /// the other arguments null gives shift &gt; -1 and date &gt;= 2023-01-01.
        /// </summary>
        decimal IzracunajNovuKolicinuZalihe(long idArtikla, ref bool uspjeh, int? brojZadnjeSmjene = null, int? brojZadnjeGodine = null, DateTime? datumZadnjegTransfera = null)
        {
            try
            {
                int idZadnjeSmjene = brojZadnjeSmjene != null ? (int)brojZadnjeSmjene : -1;
                int idZadnjeGodine = brojZadnjeGodine != null ? (int)brojZadnjeGodine : DateTime.Today.Year;
                // When no date is passed, the start date is derived from the resolved year, not
                // from today.
                DateTime zadnjiDatum = datumZadnjegTransfera != null ? (DateTime)datumZadnjegTransfera : new DateTime(idZadnjeGodine, 1, 1);

                using (SqlConnection sqlConn = new SqlConnection())
                using (SqlCommand sqlc = new SqlCommand("", sqlConn))
                {
                    // The connection string comes from the connString field, so it must be filled
                    // first; IzvozDatoteke2 is one place that sets it.
                    sqlc.Connection.ConnectionString = connString;
                    // If TB_GODINE has no row for the requested year, COALESCE substitutes the
                    // server's current calendar year number as the year id. COALESCE around SUM
                    // turns "no matching items" into 0 instead of NULL.
                    sqlc.CommandText = "select COALESCE(SUM(DE_KOLICINA),0) as MedjuKolicina from tb_racuni_stavke " +
                        " WHERE ID_RACUNI IN (select _ID_RACUNI from tb_racuni " +
                                                " where ID_SMJENE IN (SELECT _ID_SMJENE FROM tb_smjene WHERE IN_SMJENA > @idZadnjeSmjene and DT_DAT_PRIJENOS >= @zadnjiDatum " +
                                                                                                      "AND ID_GODINE = COALESCE((SELECT _ID_GODINE FROM TB_GODINE WHERE IN_GODINA = @idZadnjeGodine ), YEAR(getdate())) " +
                                                                    " ) " +
                                    ") and ID_ARTIKLI = @idArtikla";
                    sqlc.Parameters.AddWithValue("@idZadnjeSmjene", idZadnjeSmjene);
                    sqlc.Parameters.AddWithValue("@zadnjiDatum", zadnjiDatum);
                    sqlc.Parameters.AddWithValue("@idZadnjeGodine", idZadnjeGodine);
                    sqlc.Parameters.AddWithValue("@idArtikla", idArtikla);

                    // SqlCommand does not open its connection itself, so the connection is opened
                    // explicitly before ExecuteScalar.
                    sqlc.Connection.Open();
                    var q = sqlc.ExecuteScalar();

                    // A null result returns 0 without touching uspjeh, so the caller's flag keeps
                    // whatever value it already had.
                    if (q == null) return (decimal)0.0; ;

                    decimal vratiti = Convert.ToDecimal(q);
                    uspjeh = true;
                    return vratiti;
                }
            }
            catch (Exception ex)
            {
                // On any error the method returns 0 and sets uspjeh false. Callers must check
                // uspjeh to tell a real zero sum from a failure.
                Console.WriteLine(ex.Message);
                uspjeh = false;
                return (decimal)0.0;
            }
        }

        #endregion

        #region ACTS

        private void btnOsvjeziPodatke_Click(object sender, EventArgs e)
        {
            ShowSplash("");
            LoadCloudTransfere();
            HideSplash();
        }

        /// <summary>
        /// Reloads the receipts for the picked day, passed as a yyyy-MM-dd string, and shows how
        /// many there are. The table is cleared first so rows from an earlier date do not pile up.
        /// </summary>
        private void btnDohvatiPodataka_Click(object sender, EventArgs e)
        {
            try
            {
                ShowSplash("Dohvat podataka... Pričekajte molim..");

                dsTransfer.TB_RACUNI.Clear();

                racuniTA.FillBy(dsTransfer.TB_RACUNI, txtDatum.Value.Date.ToString("yyyy-MM-dd"));
                lblBrojRacuna.Text = dsTransfer.TB_RACUNI.Count().ToString();

                HideSplash();
            }
            catch (Exception ex)
            {
                // The splash is hidden before the error box so the message is not left behind it.
                Console.WriteLine(ex.Message);
                HideSplash();
                MessageBox.Show(ex.Message, "Greška!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnBackToDashboard_Click(object sender, EventArgs e)
        {
            try
            {
                // Swaps this control for the dashboard on the first open form. If that form is not
                // a Glavna, the cast yields null and the resulting exception is swallowed.
                TransferiPOSDashboard trans = new TransferiPOSDashboard(UserLoggedIn, "-1");
                (Application.OpenForms[0] as Glavna).AddControlsToMainPanel(trans);
            }
            catch
            {

            }
        }

        #region KEYS

        /// <summary>
        /// Shows the export folder on the label and stores it under a registry key. An empty path
        /// is stored as empty as well.
        /// </summary>
        private void RefreshPATH()
        {
            try
            {
                lblLokacijaSpremanja.Text = xmlPATH;

                HelpMethods.SetKey("ElverixMicroStrategyPath", xmlPATH, Microsoft.Win32.RegistryValueKind.String, "");
            }
            catch
            {

            }
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                using (FolderBrowserDialog fbd = new FolderBrowserDialog())

                {
                    // Cancelling the dialog leaves xmlPATH and the stored key unchanged.
                    if (fbd.ShowDialog() == DialogResult.OK)

                    {
                        xmlPATH = fbd.SelectedPath;
                        RefreshPATH();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Clearing the path makes the next export ask for a folder before it continues.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            xmlPATH = "";
            RefreshPATH();
        }

        private void btnSlanjeElverix_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                using (var client = new WebClient())
                {
                    client.Credentials = new NetworkCredential(PrinoMexStatic.ElverixUsernameFTP, PrinoMexStatic.ElverixPassFTP);
                    client.UploadFile(PrinoMexStatic.ElverixNazivFTPServera + Path.GetFileName(xmlCompletePath), WebRequestMethods.Ftp.UploadFile, xmlCompletePath);
                }
                Cursor = Cursors.Default;

                MessageBox.Show("Datoteka je uspješno poslana!", "Uspjeh!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
                Console.WriteLine(ex.Message);
            }
        }
        private void btnIzvozPodataka_Click(object sender, EventArgs e)
        {
            
                try
                {
                    // vecPoslana is set after any earlier run, successful or not, so a second run
                    // in the same session needs confirmation.
                    if (vecPoslana)
                    {
                        if (MessageBox.Show("Program je detektirao da ste već pokušali ili generirali datoteku? Jeste li sigurni da želite pokrenuti proces?\r\nUkoliko je izvoz prethodno prošao neuspješno, nastavite proces.", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                            return;
                    }

                    useSnapshot = false;
                    // A past date switches on useSnapshot and today switches it off. useSnapshot
                    // is assigned before the future-date check, so a rejected future date leaves
                    // it false.
                    if (txtDatum.Value.Date < DateTime.Today)
                    {
                        useSnapshot = true;
                    }
                    else
                    {
                        useSnapshot = false;
                    }

                    if (txtDatum.Value.Date > DateTime.Today)
                    {
                        MessageBox.Show("Datum ne može biti veći od trenutnog!", "Datum!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

               
                    // A fresh StringBuilder and a fresh worker are created for each run. Errors
                    // from earlier runs therefore cannot leak into this result, and each handler
                    // is attached only once.
                    sb = new StringBuilder();
                    bwIzvoz = new BackgroundWorker();
                    bwIzvoz.DoWork += BwIzvoz_DoWork;
                    bwIzvoz.RunWorkerCompleted += BwIzvoz_RunWorkerCompleted;

                    ShowSplash("Priprema XML datoteke.. Pričekajte molim..");

                    uspjeh = false;
                    // The button stays disabled until BwIzvoz_RunWorkerCompleted re-enables it,
                    // which blocks overlapping runs.
                    btnIzvozPodataka.Enabled = false;
                    bwIzvoz.RunWorkerAsync();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Greška:" + ex.Message);
                }
        }

        /// <summary>
        /// Runs on a worker thread and touches controls only through Invoke. It exits early when
        /// the receipt load or IzvozDatoteke fails. Otherwise it works through the upload loops in
        /// order: brand zip, brand marker, reporting zip, reporting marker, and then the external
        /// uploader.
        /// </summary>
        private void BwIzvoz_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                uspjeh = false;

                try
                {
                    // A failed receipt load appends to sb and returns with uspjeh still false, so
                    // the completion handler reports failure.
                    dsTransfer.TB_RACUNI.Clear();
                    racuniTA.FillBy(dsTransfer.TB_RACUNI, txtDatum.Value.Date.ToString("yyyy-MM-dd"));
                    Action asss = () => 
                    {

                        
                    };
                    Invoke(asss);

                    // The label update is marshalled to the UI thread because the table was filled
                    // on the worker thread.
                    Action tp = () =>
                    {
                          if (dsTransfer.TB_RACUNI != null)
                              lblBrojRacuna.Text = dsTransfer.TB_RACUNI.Count().ToString();
                    };

                    Invoke(tp);

                }
                catch (Exception ex)
                {
                    sb.AppendLine(ex.Message);
                    MessageBox.Show(ex.Message, "Greška!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Runs on the UI thread so the dialogs have an owner thread. The return inside it
                // leaves only this lambda, so DoWork still goes on to IzvozDatoteke after a
                // cancelled folder choice.
                Action provjeraPutanje = () =>
                {
                    if (xmlPATH == "")
                    {
                        Invoke(new Action(() =>
                        {

                            splash2.labelPoruka.Text = "Provjera putanje spremanja datoteke..";

                        }));
                        MessageBox.Show("Potrebno je odabrati lokaciju izvoza datoteke!!", "Lokacija izvoza!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        try
                        {
                            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
                            {
                                if (fbd.ShowDialog() == DialogResult.OK)
                                {
                                    xmlPATH = fbd.SelectedPath;
                                    RefreshPATH();
                                }
                                else
                                {
                                    MessageBox.Show("Izvoz podataka nije moguć jer niste odabrali putanju spremanja datoteke!", "Izvoz!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            sb.AppendLine(ex.Message);
                            MessageBox.Show(ex.Message, "Greška!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                };
                Invoke(provjeraPutanje);


                Invoke(new Action(() =>
                {

                    splash2.labelPoruka.Text = "Priprema podataka..";

                }));

                // When file generation fails, the upload steps are skipped and uspjeh stays false.
                if (!IzvozDatoteke())
                {
                    HideSplash();
                    return;
                }
                Invoke(new Action(() =>
                {

                    splash2.labelPoruka.Text = "Izvoz datoteka na FTP..Ovo može potrajati..";

                }));

                // Each loop allows up to three attempts with no pause in between. For example,
                // fail, fail, fail gives a counter of 1, 2, 3 and then a break with prisilniPrekid
                // set. Fail then succeed ends after the second try.
                int brojac = 0;
                bool prisilniPrekid = false;
                bool izvezeno = false;

                while (!izvezeno)
                {
                    izvezeno = FileUploadSFTP(xmlCompletePath);

                   
                    if (!izvezeno)
                    {
                        brojac++;
                        if (brojac == 3)
                        {
                            prisilniPrekid = true;
                            break;
                        }

                    }


                }

                //SLANJE .OK
                brojac = 0;
                // izvezeno is reset so the marker loop does not inherit the zip loop's success.
                izvezeno = false;
                while (!izvezeno && !prisilniPrekid)
                {
                    // The .ok marker is skipped when the zip upload gave up, since
                    // prisilniPrekid is already set by then.
                    izvezeno = FileUploadSFTP(xmlCompletePathBlank);

                    if (!izvezeno)
                    {
                        brojac++;
                        if (brojac == 3)
                        {
                            prisilniPrekid = true;
                            break;
                        }

                    }


                }

                // mikrostrategy
                brojac = 0;
                izvezeno = false;
                while (!izvezeno)
                {
                    // This is the reporting-service copy (elverix = false). Its failures are
                    // retried three times like the others, but they never set prisilniPrekid, so
                    // they cannot turn a successful run into a failed one.
                    izvezeno = FileUploadSFTP(xmlCompletePath, false);

                    if (!izvezeno)
                    {
                        brojac++;
                        if (brojac == 3)
                        {
                            break;
                        }

                    }


                }

                //SLANJE .OK
                brojac = 0;
                // zipPoslan keeps whether the reporting zip got through, because izvezeno is reset
                // before the marker loop that depends on it.
                bool zipPoslan = izvezeno;
                izvezeno = false;
                while (!izvezeno && zipPoslan)
                {
                    // This is the marker for the reporting-service copy. It is skipped when the
                    // zip before it failed, and it follows the same three-try limit without
                    // affecting the result.
                    izvezeno = FileUploadSFTP(xmlCompletePathBlank,false);

                    if (!izvezeno)
                    {
                        brojac++;
                        if (brojac == 3)
                        {
                            break;
                        }

                    }


                }
                //ftp

                try
                {
                    //Create process
                    System.Diagnostics.Process pProcess = new System.Diagnostics.Process();

                    // The external uploader receives the zip path as its only argument. It is
                    // started without waiting, and any start failure is swallowed, so it never
                    // affects uspjeh.
                    pProcess.StartInfo.FileName = @"C:\FTP\FTPUploader.exe";

                    pProcess.StartInfo.Arguments = xmlCompletePath;

                    //Start the process
                    pProcess.Start();
                }
                catch
                {

                }
                // uspjeh ends up true only when the brand zip and its marker were both uploaded;
                // the reporting uploads and the external uploader do not count.
                uspjeh = !prisilniPrekid;

            }
            catch (Exception ex)
            {
                // An unexpected exception is only written to the console. uspjeh was set false at
                // the start, so the run is reported as failed.
                Console.WriteLine("Greška:" + ex.Message);

            }
        }

        /// <summary>
        /// Uploads one local file over SFTP. It uses the brand server settings by default and the
        /// reporting server settings when elverix is false. It returns true after the upload
        /// finishes, and false when the client does not report a connection or any step throws.
        /// </summary>
        public bool FileUploadSFTP(string file,bool elverix=true)
        {
            try
            {
                string server = PrinoMexStatic.ElverixNazivFTPServera;
                int portFTP = PrinoMexStatic.ElverixPortFTP;
                string username = PrinoMexStatic.ElverixUsernameFTP;
                string pass = PrinoMexStatic.ElverixPassFTP;
                if (!elverix)
                {
                    server = PrinoMexStatic.InfosElverixNazivFTPServera;
                    portFTP = PrinoMexStatic.InfosElverixPortFTP;
                    username = PrinoMexStatic.InfosElverixUsernameFTP;
                    pass = PrinoMexStatic.InfosElverixPassFTP;
                }
                // Both branches share the same zip and .ok file names. On the brand server the
                // file goes under ElverixFTPPath, while on the reporting service it is written
                // into the login's default directory.
                string file2 = @file;
                using (SftpClient client = new SftpClient(server, portFTP, username, pass))
                {
                    client.Connect();
                    if (client.IsConnected)
                    {

                        Console.WriteLine("I'm connected to the client");
                        // FileMode.Open throws when the local file is missing; that exception is
                        // logged below and the method returns false.
                        using (var fileStream = new FileStream(file2, FileMode.Open))
                        {
                            client.BufferSize = 4 * 1024;

                            if (elverix)
                            {
                                client.UploadFile(fileStream, Path.Combine( PrinoMexStatic.ElverixFTPPath,Path.GetFileName(file2)));
                            }
                            else
                            {
                                client.UploadFile(fileStream, Path.GetFileName(file2));
                            }
                        }
                        return true;
                    }

                    else

                        Console.WriteLine("I couldn't connect");
                    return false;
                }
            }
            catch (Exception ex)
            {
                // MIC_ERRORS is a relative folder, resolved against the process's current
                // directory and created on the first error. File names are timestamped to the
                // second and WriteAllText overwrites, so two failures in the same second keep only
                // the later message.
                string pathError = "MIC_ERRORS";
                if (!Directory.Exists(pathError))
                    Directory.CreateDirectory(pathError);

                File.WriteAllText(Path.Combine(pathError, "ERRORS_MIC_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss") + ".txt"), ex.Message + "\r\nINNER: " + ex.InnerException);
                Console.WriteLine("Greška:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Always sets vecPoslana, whatever the result. Success needs both uspjeh and an empty sb,
        /// so any message appended to sb shows a failure even when every upload succeeded. A
        /// failure also appends a timestamped line to errorPath.
        /// </summary>
        private void BwIzvoz_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            vecPoslana = true;
            HideSplash();
            btnIzvozPodataka.Enabled = true;
            if (uspjeh && sb.Length == 0)
            {

                MessageBox.Show("Datoteka je uspješno poslana!", "Uspjeh!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Datoteka nije uspješno poslana! \r\n" + sb.ToString(), "Neuspjeh!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                File.AppendAllText(errorPath, Environment.NewLine + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + " - greška prilikom slanja xml datoteke (Greška iz completed).. \r\n");
            }
        }

        #endregion

        /// <summary>
        /// Entering admin mode requires a successful AdminLogin dialog; leaving it needs nothing.
        /// groupBox1's visibility follows adminMode.
        /// </summary>
        private void btnAdmin_Click(object sender, EventArgs e)
        {
            try
            {
                if (!adminMode)
                {
                    AdminLogin admlog = new AdminLogin();
                    if (admlog.ShowDialog() == DialogResult.OK)
                    {
                        adminMode = true;
                        groupBox1.Visible = true;
                    }
                }
                else
                {
                    adminMode = false;
                    groupBox1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Greška:" + ex.Message);

            }
        }

        /// <summary>
        /// Starts a bulk export, either over the date range or over the loaded list of dates
        /// depending on poPeriodu. The day count is passed to the worker and also used as the
        /// progress bar maximum.
        /// </summary>
        private void btnBulkMikrostrategija_Click(object sender, EventArgs e)
        {
            try
            {
                bulk = true;
                 try
                {
                    if (vecPoslana)
                    {
                        if (MessageBox.Show("Program je detektirao da ste već pokušali ili generirali datoteku? Jeste li sigurni da želite pokrenuti proces?\r\nUkoliko je izvoz prethodno prošao neuspješno, nastavite proces.", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                            return;
                    }
                    useSnapshot = false;

                    if (poPeriodu)
                    {
                        DateTime datumOd = txtDatumMikOd.Value;
                        DateTime datumDo = txtDatumMikDo.Value;

                        progressBarBulk.Visible = true;
                        lblStatusMikrostrategija.Visible = true;
                        // The day count truncates partial days: 1 March 00:00 to 4 March 12:00 is
                        // 3.5 days, which gives 3. An end date before the start gives a negative
                        // count, which ProgressBar.Maximum rejects by throwing; the inner catch
                        // logs it to the console.
                        int br_dana = (int)((datumDo - datumOd).TotalDays);
                        progressBarBulk.Maximum = br_dana;
                        gotovo = false;
                        sb = new StringBuilder();
                        bwIzvozBulk = new BackgroundWorker();
                        bwIzvozBulk.DoWork += BwIzvozBulk_DoWork;
                        bwIzvozBulk.RunWorkerCompleted += BwIzvozBulk_RunWorkerCompleted;

                        uspjeh = false;
                        btnBulkMikrostrategija.Enabled = false;
                        bwIzvozBulk.RunWorkerAsync(br_dana);
                    }
                    else
                    {
                        // A null or empty list stops the run before any worker is created.
                        if (listaDatumaBulk == null || listaDatumaBulk.Count == 0)
                        {
                            MessageBox.Show("Lista nema stavaka!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        progressBarBulk.Visible = true;
                        lblStatusMikrostrategija.Visible = true;
                        int br_dana = listaDatumaBulk.Count;
                        progressBarBulk.Maximum = br_dana;
                        gotovo = false;
                        sb = new StringBuilder();
                        bwIzvozBulk = new BackgroundWorker();
                        bwIzvozBulk.DoWork += BwIzvozUcitanaLista_DoWork;
                        bwIzvozBulk.RunWorkerCompleted += BwIzvozBulk_RunWorkerCompleted;

                        uspjeh = false;
                        btnBulkMikrostrategija.Enabled = false;
                        bwIzvozBulk.RunWorkerAsync(br_dana);
                    }
                    
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Greška:" + ex.Message);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Greška:" + ex.Message);
            }
        }

        /// <summary>
        /// Unlike the single-export handler, this one shows no message. A failure, meaning uspjeh
        /// false or a non-empty sb, is only logged to errorPath. It does not set vecPoslana, and it
        /// sets gotovo after hiding the progress controls.
        /// </summary>
        private void BwIzvozBulk_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            HideSplash();
            btnBulkMikrostrategija.Enabled = true;
            if (!(uspjeh && sb.Length == 0))
            {
                File.AppendAllText(errorPath, Environment.NewLine + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + " - greška prilikom slanja xml datoteke (Greška iz completed).. \r\n");
            }
            progressBarBulk.Visible = false;
            lblStatusMikrostrategija.Visible = false;
            gotovo = true;
        }
    }
}
