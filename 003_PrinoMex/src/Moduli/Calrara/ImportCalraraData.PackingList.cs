/*
 * Imports a fixed-width packing-list text file into the OVS_PL table, then turns its rows into
 * AVEPRO lines and AVEPRO_ATRIB EAN rows for a chosen calculation. Picking a file shows an overlay
 * and starts bwUvozPackListeDat with the path. DoWork parses the lines and splits the rows into
 * batches in listaListaPacking, and RunWorkerCompleted binds the grid and hides the overlay.
 * btnOdabirKalkulacije_Click sets odabranaKalkulacija, filtering the choices by the store code
 * read from the file header. UveziPackingListe uses both: it numbers new lines after the highest
 * existing PPKBRS, saves each batch through the table adapters, and finally saves the totals it
 * accumulated on the calculation row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Calrara
{
    public partial class ImportCalraraData : UserControl
    {

        /// <summary>
        /// Runs after DoWork, which catches its own errors, so it binds whatever rows were parsed
        /// even when parsing stopped part way. It hides the overlay shown by the file click handler
        /// and enables btnPokreniUvozPackListe. A failure here is written to an error_ file named
        /// by the current time in the working directory and is also shown in a message box.
        /// </summary>
        private void BwUvozPackListeDat_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                dgvPackingList.DataSource = dataset.OVS_PL;
                // Shows the number of parsed OVS_PL rows. This is the number of kept file lines,
                // not the number of batches.
                lblPacking.Text = dataset.OVS_PL.Count.ToString();
                panelZamracenje.Visible = false;
                txtDogadjanja.ResetText();
                ResetProgressBarsAndText();
                this.btnPokreniUvozPackListe.Enabled = true;
                dgvPackingList.Refresh();
            }
            catch (Exception ex)
            {
                File.WriteAllText("error_" + DateTime.Now.ToString("dd_MM_yyyy_hh_mm_ss") + ".err", ex.Message);
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Parses the file path passed as e.Argument in three passes, and each pass resets
        /// progressBar: it filters the raw lines, cuts each kept line into an OVS_PL row, and
        /// splits those rows into batches. Any exception, for example from an empty file, is logged
        /// and written to the status text, and the remaining passes are skipped.
        /// </summary>
        private void BwUvozPackListeDat_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // These tables are cleared here on the worker thread. The click handler unbinds the
                // grid and RunWorkerCompleted binds it again, so it is not showing OVS_PL while it
                // is being refilled.
                dataset.OVS_PL.Clear();
                dataset.AVEPRO.Clear();
                dataset.AVEPRO_ATRIB.Clear();
                // Batching below writes to listaListaPacking[indexArtikala], so the index must
                // start at 0 for the new first batch.
                indexArtikala = 0;

                string pathPackingFile = (string)e.Argument;
                var referenceLines = File.ReadAllLines(pathPackingFile).ToList();
                List<string> lines = new List<string>();

                // Control changes from the worker thread go through Invoke, which waits for the UI
                // thread to apply them, so each record makes one round trip to it.
                this.Invoke(new Action(() =>
                {
                    progressBar.Minimum = 0;
                    progressBar.Maximum = referenceLines.Count;
                    progressBar.Value = 0;
                }));

                AppendStatusText("Analiziram datoteku...");
                // The header's characters at index 6 to 9 become packingListStoreID2, which later
                // filters the calculation dialog. An empty file makes referenceLines[0] throw
                // here.
                AppendStatusText("Dohvat HEADER informacija..");

                //--- mapiranje packing lista ---
                packingListStoreID2 = referenceLines[0].Substring(6, 4);
                //------------------------------

                for (int i = 1; i < referenceLines.Count; i++)
                {
                    // The loop starts at 1, so the header never becomes a record.
                    var line = referenceLines[i];
                    this.Invoke(new Action(() =>
                    {
                        progressBar.Increment(1);
                        lblStatusUvoza.Text = "Zapis " + progressBar.Value.ToString() + " / " + referenceLines.Count.ToString();
                    }));

                    //fix problem dohvata redova s JSON-om
                    if (line.ToLower().Contains("dt") && line.TrimEnd().Length <= 352)
                    {
                        // A line is kept when it contains "dt" in any letter case and is at most
                        // 352 characters long after trailing spaces are removed; longer lines are
                        // dropped. Padding to exactly 352 keeps every Substring below in range,
                        // because the last field ends at 339 + 13 = 352. A short line therefore
                        // gives space-filled fields instead of an exception.
                        lines.Add(line.PadRight(352, ' '));
                    }
                }

                AppendStatusText("Priprema packing lista...");
                //obradi zarezane packing liste
                this.Invoke(new Action(() =>
                {
                    progressBar.Minimum = 0;
                    progressBar.Maximum = lines.Count;
                    progressBar.Value = 0;
                }));



                // Each kept line becomes one OVS_PL row of string fields that keep their padding.
                // Later code trims them where it compares or converts them.
                foreach (var line in lines)
                {
                    this.Invoke(new Action(() =>
                    {
                        progressBar.Increment(1);
                        lblStatusUvoza.Text = "Zapis " + progressBar.Value.ToString() + " / " + lines.Count.ToString();
                    }));

                    PrinoMexDataSet.OVS_PLRow newOVS_PLRow = dataset.OVS_PL.NewOVS_PLRow();
                    // Each call takes a start and a length, and each field starts where the
                    // previous one ends. For example, BILL_NO covers characters 10 to 18. Changing
                    // one width shifts the start of every later field.
                    newOVS_PLRow.RECORD_TYPE = line.Substring(0, 2);
                    newOVS_PLRow.STORE_DELIVERER = line.Substring(2, 4);
                    newOVS_PLRow.STORE_RECEIVER = line.Substring(6, 4);
                    newOVS_PLRow.BILL_NO = line.Substring(10, 9);
                    newOVS_PLRow.BILL_DATE = line.Substring(19, 8);
                    newOVS_PLRow.ROW_NUMBER = line.Substring(27, 5);
                    newOVS_PLRow.PALLET_CODE = line.Substring(32, 13);
                    newOVS_PLRow.DISTRIBUTION_NUMBER = line.Substring(45, 9);
                    newOVS_PLRow.PACKAGE_GROUPING_NO = line.Substring(54, 9);
                    newOVS_PLRow.SKU_NUMBER = line.Substring(63, 9);
                    newOVS_PLRow.ITEM_NUMBER = line.Substring(72, 9);
                    newOVS_PLRow.ITEM_DESCRIPTION = line.Substring(81, 51);
                    newOVS_PLRow.ITEM_COMPOSITION = line.Substring(132, 78);
                    newOVS_PLRow.GENDER_DESCRIPTION = line.Substring(210, 10);
                    newOVS_PLRow.FABRIC = line.Substring(220, 10);
                    newOVS_PLRow.COUNTRY = line.Substring(230, 3);
                    newOVS_PLRow.CUSTOMS_CODE = line.Substring(233, 9);
                    // Stays text here. UveziPackingListe converts it with Convert.ToDecimal after
                    // trimming, so a non-numeric value makes that import stop.
                    newOVS_PLRow.QUANTITY = line.Substring(242, 9);
                    newOVS_PLRow.GROSS_WEIGHT = line.Substring(251, 11);
                    newOVS_PLRow.NET_WEIGHT = line.Substring(262, 11);
                    // UveziPackingListe divides this value by 1,000,000 to get the unit price.
                    newOVS_PLRow.UNIT_COST_PRICE = line.Substring(273, 11);
                    newOVS_PLRow.UE = line.Substring(284, 1);
                    newOVS_PLRow.ITALIAN_CC = line.Substring(285, 9);
                    newOVS_PLRow.UNIT_GROSS_WEIGHT = line.Substring(294, 11);
                    newOVS_PLRow.CURRENCY_CODE = line.Substring(305, 3);
                    newOVS_PLRow.INVOICE_NUMBER = line.Substring(308, 10);
                    newOVS_PLRow.INVOICE_DATE = line.Substring(318, 8);
                    newOVS_PLRow.EAN_NUMBER = line.Substring(326, 13);
                    newOVS_PLRow.OTHER_PALLET = line.Substring(339, 13);

                    dataset.OVS_PL.AddOVS_PLRow(newOVS_PLRow);
                }

                // Each file starts a new list with its first batch, and later batches are appended
                // as the count reaches brPojUvozaPacking. indexArtikala always points at the last
                // batch in listaListaPacking.
                listaListaPacking = new List<List<PrinoMexDataSet.OVS_PLRow>> { new List<PrinoMexDataSet.OVS_PLRow>() };
                AppendStatusText("Pripremam algoritam setova podataka...");
                // Counts the rows in the current batch. It is compared with brPojUvozaPacking to
                // decide when to open a new batch.
                int numRows = 0;

                this.Invoke(new Action(() =>
                {
                    progressBar.Minimum = 0;
                    progressBar.Maximum = dataset.OVS_ARTIKLI.Count;
                    progressBar.Value = 0;
                }));

                foreach (var item in dataset.OVS_PL)
                {
                    this.Invoke(new Action(() =>
                    {
                        progressBar.Increment(1);
                        lblStatusUvoza.Text = "Zapis " + progressBar.Value.ToString() + " / " + referenceLines.Count.ToString();
                    }));

                    // Example with brPojUvozaPacking = 3 and 8 rows: rows 1 to 3 fill batch 1. Row
                    // 4 resets numRows to 0 and opens batch 2 without counting itself, so batch 2
                    // takes rows 4 to 7. Row 8 then opens batch 3.
                    if (numRows < brPojUvozaPacking)
                    {
                        listaListaPacking[indexArtikala].Add(item);
                        numRows++;
                    }
                    else
                    {
                        numRows = 0;
                        indexArtikala++;
                        listaListaPacking.Add(new List<PrinoMexDataSet.OVS_PLRow>());
                        listaListaPacking[indexArtikala].Add(item);
                    }
                }

                AppendStatusText("Algoritam pripremljen.. ");

                // Adds up the batch sizes, so the reported total equals the OVS_PL row count.
                int brPackingListi = 0;
                foreach (var lista in listaListaPacking)
                {
                    brPackingListi += lista.Count;
                }

                AppendStatusText("Uvoz datoteke izvršen! Ukupno " + brPackingListi.ToString() + " pripremljenih packing lista!");
            }
            catch (Exception ex)
            {
                TempLog.SaveErrorInLog(ex.Message);
                AppendStatusText(ex.Message);
            }
        }

        /// <summary>
        /// Writes the parsed batches to the database for odabranaKalkulacija. It returns an empty
        /// string on success and the exception message on failure. Items with no AVEKAT match are
        /// listed in listaSifriArtikalaKojiNisuNadjeni instead of being imported. The method reads
        /// and changes shared state (listaListaPacking, the dataset tables and the calculation
        /// row), so DoWork must have finished and a calculation must be chosen first. The
        /// line-number query runs before the try, so an error there reaches the caller instead of
        /// being returned.
        /// </summary>
        private string UveziPackingListe()
        {
            // A new builder for each run, so the list of unmatched items covers only this import.
            listaSifriArtikalaKojiNisuNadjeni = new StringBuilder();
            this.Invoke(new Action(() =>
            {
                panelZamracenje.Invalidate();
                panelZamracenje.Refresh();
            }));

            //Provjerava za koji ovo uvoz packing liste
            //Konekcija na bazu
            short rbrStavkiOtpremnice;
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = new SqlConnection(connectionStr);
                command.CommandText = @"SELECT MAX(PPKBRS) FROM AVEPRO where PPSSKL = @ppsskl AND PPSVRK = @ppsvrk AND  PPSBRD = @ppsbrd";
                command.Parameters.AddWithValue("@ppsskl", odabranaKalkulacija.PPSSKL);
                command.Parameters.AddWithValue("@ppsvrk", odabranaKalkulacija.PPSVRK);
                command.Parameters.AddWithValue("@ppsbrd", odabranaKalkulacija.PPKBRD);
                command.Connection.Open();
                object result = command.ExecuteScalar();
                if (result != DBNull.Value)
                {
                    rbrStavkiOtpremnice = Convert.ToInt16(result);
                }
                else
                {
                    rbrStavkiOtpremnice = 0;
                }
            }

            StringBuilder sb2 = new StringBuilder();

            try
            {
                AppendStatusText("------- U V O Z   P A C K I N G   L I S T A---------");

                this.Invoke(new Action(() =>
                {
                    progressBar.Minimum = 0;
                    progressBar.Maximum = listaListaPacking.Count;
                    progressBar.Value = 0;
                }));


                // Holds the item numbers already seen in this run, across all batches. Only the
                // first occurrence of an item number creates an AVEPRO line; later occurrences
                // only add to EAN rows. The comparison uses the untrimmed, padded value.
                List<string> artikliKojiSeVec_Uvezeni = new List<string>();
                foreach (var lista in listaListaPacking)
                {
                    listaListaPacking.IndexOf(lista);
                    this.Invoke(new Action(() =>
                    {
                        // progressBar2 shows marquee style while the batches run. It goes back to
                        // Blocks only after all batches and the calculation update succeed.
                        this.progressBar2.Style = ProgressBarStyle.Marquee;
                        progressBar.Increment(1);
                        lblStatusUvoza.Text = "SET " + progressBar.Value.ToString() + " / " + listaListaPacking.Count.ToString();
                    }));

                    AppendStatusText("Uvozim set podataka " + (listaListaPacking.IndexOf(lista) + 1).ToString());
                    AppendStatusText("");

                    this.Invoke(new Action(() =>
                    {
                        lblStatusUvoza2.Text = "Učitavanje packing lista.. pričekajte molim..";
                    }));

                    //sada svaki od setova packing lista filtrira 

                    foreach (var item in lista)
                    {
                        bool imaDuplikat = false;
                        if (artikliKojiSeVec_Uvezeni.Contains(item.ITEM_NUMBER))
                        {
                            imaDuplikat = true;
                        }
                        else
                        {
                            artikliKojiSeVec_Uvezeni.Add(item.ITEM_NUMBER);
                        }

                        // Rows with Duplikat set are skipped here. Their QUANTITY still counts in
                        // the total summed below for the same item number.
                        if (!item.Duplikat)
                        {
                            // The line quantity is the sum over all OVS_PL rows with this trimmed
                            // item number, so rows of 5 and 3 give 8. This is why only the first
                            // occurrence writes a line.
                            var listaPackingListi = dataset.OVS_PL.Where(x => x.ITEM_NUMBER.Trim() == item.ITEM_NUMBER.Trim()).ToList();

                            decimal quantityItems = 0;
                            foreach (var i in listaPackingListi)
                            {
                                quantityItems += Convert.ToDecimal(i.QUANTITY.TrimStart().TrimEnd());
                            }

                            //spajanje s dataset atributima

                            PrinoMexDataSet.AVEPRORow artiklZaUnos;
                            artiklZaUnos = dataset.AVEPRO.NewAVEPRORow();
                            // Matches the catalog by trimmed PPKKAT and takes the first match.
                            // When nothing matches, the item goes to the not-found list instead.
                            var pronadjeniArtikl = dataset.AVEKAT.Where(x => x.PPKKAT.Trim() == item.ITEM_NUMBER.Trim()).FirstOrDefault();


                            decimal proslaVrijednost = 0;
                            decimal proslaCijena = 0;
                            decimal trosakPrethodni = 0;
                            decimal cijenasaPopustom2 = 0;

                            if (pronadjeniArtikl != null)
                            {
                                if (!imaDuplikat)
                                {
                                    decimal nadjenaKol = quantityItems;

                                    // These four values are computed first, but the later block
                                    // replaces PIZPNP, FAKTURNA_VRIJEDNOST and
                                    // PRODAJNA_VRIJEDNOST. Only cijenasaPopustom2 is kept, as
                                    // MALOPRODAJNA_VRIJEDNOST: catalog price times quantity, for
                                    // example 150 × 10 = 1500.00.
                                    proslaVrijednost = Math.Round(Convert.ToDecimal(pronadjeniArtikl.CIJENA * nadjenaKol) * izbijanjePorezaVrijednost, 2);
                                    proslaCijena = Math.Round((Convert.ToDecimal(item.UNIT_COST_PRICE.TrimStart().TrimEnd()) / 1000000) * nadjenaKol, 2);
                                    trosakPrethodni = Math.Round((pronadjeniArtikl.CIJENA * nadjenaKol) - (pronadjeniArtikl.CIJENA * nadjenaKol * izbijanjePorezaVrijednost), 2);
                                    cijenasaPopustom2 = Math.Round(Convert.ToDecimal(pronadjeniArtikl.CIJENA * nadjenaKol), 2);

                                    // The file price is divided by 1,000,000 and kept to four
                                    // decimals, so 12500000 gives 12.5. Times 10 units, that gives
                                    // a DEVIZNA_VRIJEDNOST of 125.00.
                                    decimal cijenaEuro = Math.Round((Convert.ToDecimal(item.UNIT_COST_PRICE.Trim()) / 1000000), 4);
                                    decimal euroVrijednost = Math.Round(cijenaEuro * nadjenaKol, 2);

                                    Console.WriteLine("PPSSKL:" + odabranaKalkulacija.PPSSKL + "PPSVRK:" + odabranaKalkulacija.PPSVRK + "PPSBRD:" + odabranaKalkulacija.PPKBRD + "PPKBRS: " + (rbrStavkiOtpremnice + 1).ToString());

                                    artiklZaUnos.PPSSKL = odabranaKalkulacija.PPSSKL;
                                    artiklZaUnos.PPSVRK = odabranaKalkulacija.PPSVRK;
                                    artiklZaUnos.PPSBRD = odabranaKalkulacija.PPKBRD;
                                    // Increments the counter and assigns it in one step. Each new
                                    // line takes the next number, and the counter carries on
                                    // across batches.
                                    artiklZaUnos.PPKBRS = rbrStavkiOtpremnice += 1;
                                    artiklZaUnos.PSKKAT = item.ITEM_NUMBER;
                                    artiklZaUnos.VRSTA_STAVKE = "A";
                                    artiklZaUnos.PPORAB = 0;
                                    artiklZaUnos.PIZRAB = 0;
                                    artiklZaUnos.PIZZAT = 0;
                                    artiklZaUnos.PIZMAR = 0;
                                    artiklZaUnos.PPOPNP = 25;
                                    artiklZaUnos.PIZPNP = proslaVrijednost;
                                    artiklZaUnos.PPOPOP = 0;
                                    artiklZaUnos.PIZPOP = 0;
                                    artiklZaUnos.PIZKOU = nadjenaKol;
                                    artiklZaUnos.PIZKOI = 0;
                                    artiklZaUnos.PIZSTA = 0;
                                    artiklZaUnos.PDAKNJ = DateTime.Now;
                                    artiklZaUnos.POPVRK = "";
                                    artiklZaUnos.POPBRD = "";
                                    artiklZaUnos.PINSTA = "";
                                    artiklZaUnos.PIZCJS = 0;
                                    artiklZaUnos.PIZKOS = 0;
                                    artiklZaUnos.PDICJN = 0;
                                    artiklZaUnos.POPKAT = pronadjeniArtikl.IsPOPKATNull() ? "" : pronadjeniArtikl.POPKAT;
                                    artiklZaUnos.PINOBP = "";
                                    artiklZaUnos.PINUSL = "";
                                    artiklZaUnos.PSKTBP = "25";
                                    artiklZaUnos.POPJEM = "kom";
                                    artiklZaUnos.PIZMARV = 0;
                                    artiklZaUnos.PIZCJPV = 0;
                                    artiklZaUnos.PIZMARM = 0;
                                    artiklZaUnos.PIZCJPM = pronadjeniArtikl.CIJENA;
                                    artiklZaUnos.PIZCJSMP = 0;
                                    artiklZaUnos.PIZCJSVP = 0;
                                    artiklZaUnos.FAKTURNA_VRIJEDNOST = proslaCijena;
                                    artiklZaUnos.NABAVNA_VRIJEDNOST = 0;

                                    artiklZaUnos.PRODAJNA_VRIJEDNOST = trosakPrethodni;
                                    artiklZaUnos.MALOPRODAJNA_VRIJEDNOST = cijenasaPopustom2;

                                    artiklZaUnos.VELEPRODAJNA_VRIJEDNOST = 0;
                                    artiklZaUnos.VEZNI_DOK = "";
                                    artiklZaUnos.PPOMAR = 0;
                                    artiklZaUnos.PRIMLJENA_KOLICINA = 0;
                                    artiklZaUnos.KOLICINA_PAK = 0;
                                    artiklZaUnos.PIZCJPBP = 0;
                                    artiklZaUnos.VRSTA_RABATA = "";
                                    artiklZaUnos.DEVIZNA_VRSTA = item.CURRENCY_CODE;
                                    artiklZaUnos.DEVIZNA_CIJENA = cijenaEuro;
                                    artiklZaUnos.DEVIZNA_VRIJEDNOST = euroVrijednost;
                                    artiklZaUnos.TROSAK_STOPA = 0;
                                    artiklZaUnos.TROSAK_CARINA = 0;
                                    artiklZaUnos.TROSAK_SPEDICIJA = 0;
                                    artiklZaUnos.TROSAK_PRIJEVOZ = 0;
                                    artiklZaUnos.TROSAK_OSTALO = 0;
                                    artiklZaUnos.TROSAK_OSTALO2 = 0;
                                    artiklZaUnos.INVENTURNA_KOLICINA = 0;
                                    artiklZaUnos.SKLADISNA_VRIJEDNOST = 0;
                                    artiklZaUnos.OPIS = pronadjeniArtikl.PPKKAT;
                                    artiklZaUnos.PIZCJN = 0;
                                    artiklZaUnos.PIZCJP = 0;
                                    artiklZaUnos.FAKTURNA_CIJENA = 0;
                                    artiklZaUnos.USKLADJENJE = 0;
                                    artiklZaUnos.POPKBR = "";
                                    artiklZaUnos.PPOMARV = 0;
                                    artiklZaUnos.PPOMARM = 0;
                                    artiklZaUnos.TROSAK_DOBAVLJACA = 0;

                                    var racunKalkulacije = odabranaKalkulacija;

                                    // The exchange rate is stored multiplied by 100. Example: 12.5
                                    // × 750 / 100 = 93.75 per unit, and × 10 units = 937.50. When
                                    // the rate is null, the multiplier is 100 (a rate of 1), so the
                                    // result is the foreign price.
                                    artiklZaUnos.FAKTURNA_CIJENA = Math.Round(((artiklZaUnos.DEVIZNA_CIJENA * (racunKalkulacije.IsOBRACUNSKI_TECAJX100Null() ? 100 : racunKalkulacije.OBRACUNSKI_TECAJX100)) / 100), 2);
                                    artiklZaUnos.FAKTURNA_VRIJEDNOST = Math.Round(artiklZaUnos.FAKTURNA_CIJENA * artiklZaUnos.PIZKOU, 2);
                                    artiklZaUnos.FAKTURNA_VRIJEDNOST_UKUPNO = Math.Round(artiklZaUnos.FAKTURNA_CIJENA * artiklZaUnos.PIZKOU, 2);

                                    // A null PIZZT3 or PIZTOT counts as 1. With both null, the
                                    // transport share equals the whole invoice value.
                                    var zt3 = racunKalkulacije.IsPIZZT3Null() ? 1 : racunKalkulacije.PIZZT3;
                                    var tot = racunKalkulacije.IsPIZTOTNull() ? 1 : racunKalkulacije.PIZTOT;


                                    Console.WriteLine(zt3);
                                    Console.WriteLine(tot);

                                    // Spreads transport cost in proportion to invoice value. With
                                    // PIZZT3 = 40 and PIZTOT = 1000, the result is 937.50 × 0.04 =
                                    // 37.50. A PIZTOT of 0 throws here, which ends the import
                                    // through the outer catch.
                                    artiklZaUnos.TROSAK_PRIJEVOZ = Math.Round(artiklZaUnos.FAKTURNA_VRIJEDNOST_UKUPNO * (zt3 / tot), 2);
                                    artiklZaUnos.PIZZAT = artiklZaUnos.TROSAK_PRIJEVOZ;

                                    // Purchase value is invoice value plus transport, 937.50 +
                                    // 37.50 = 975.00, so PIZCJN is 97.50 per unit. A zero quantity
                                    // makes this division throw.
                                    artiklZaUnos.NABAVNA_VRIJEDNOST = artiklZaUnos.FAKTURNA_VRIJEDNOST + artiklZaUnos.TROSAK_PRIJEVOZ;
                                    artiklZaUnos.PIZCJN = Math.Round(artiklZaUnos.NABAVNA_VRIJEDNOST / artiklZaUnos.PIZKOU, 2);

                                    // PIZPNP is the catalog price × quantity × 0.20, so 150 × 10 ×
                                    // 0.20 = 300.00, and it replaces the earlier value. The lines
                                    // below use the retail value minus this amount: PIZMARM = 1500
                                    // − 975 − 300 = 225, PIZCJP = (1500 − 300) / 10 = 120.00, and
                                    // PRODAJNA and VELEPRODAJNA both become 1200.00.
                                    artiklZaUnos.PIZPNP = Math.Round(artiklZaUnos.PIZCJPM * artiklZaUnos.PIZKOU * 0.20M, 2);
                                    artiklZaUnos.PIZMAR = 0;
                                    artiklZaUnos.PIZMARM = artiklZaUnos.MALOPRODAJNA_VRIJEDNOST - artiklZaUnos.NABAVNA_VRIJEDNOST - artiklZaUnos.PIZPNP;
                                    artiklZaUnos.PIZMARV = 0;
                                    artiklZaUnos.PIZCJP = Math.Round((artiklZaUnos.MALOPRODAJNA_VRIJEDNOST - artiklZaUnos.PIZPNP) / artiklZaUnos.PIZKOU, 2);
                                    artiklZaUnos.PRODAJNA_VRIJEDNOST = Math.Round(artiklZaUnos.PIZCJP * artiklZaUnos.PIZKOU, 2);
                                    artiklZaUnos.PIZCJPBP = Math.Round((artiklZaUnos.MALOPRODAJNA_VRIJEDNOST - artiklZaUnos.PIZPNP) / artiklZaUnos.PIZKOU, 2);
                                    artiklZaUnos.PIZCJPV = Math.Round((artiklZaUnos.MALOPRODAJNA_VRIJEDNOST - artiklZaUnos.PIZPNP) / artiklZaUnos.PIZKOU, 2);
                                    artiklZaUnos.VELEPRODAJNA_VRIJEDNOST = Math.Round(artiklZaUnos.PIZCJP * artiklZaUnos.PIZKOU, 2);
                                    // Margin as a percent of purchase value: (1200 − 975) × 100 /
                                    // 975 = 23.08. A zero purchase value throws here.
                                    artiklZaUnos.PPOMARM = Math.Round(((artiklZaUnos.VELEPRODAJNA_VRIJEDNOST - artiklZaUnos.NABAVNA_VRIJEDNOST) * 100 / artiklZaUnos.NABAVNA_VRIJEDNOST), 2);



                                    Console.WriteLine("PROŠA-" + artiklZaUnos.PSKKAT);
                                    // The row is only added to the dataset here. aveproTA.Update
                                    // writes it to the database at the end of the batch.
                                    dataset.AVEPRO.AddAVEPRORow(artiklZaUnos);


                                    // The calculation row's running totals grow by each line's
                                    // invoice value and transport cost. They reach the database
                                    // only through avezagTA.Update after all batches.
                                    odabranaKalkulacija.PIZTOT_UNOS = (odabranaKalkulacija.IsPIZTOT_UNOSNull() ? 0 : odabranaKalkulacija.PIZTOT_UNOS) + Math.Round(artiklZaUnos.FAKTURNA_CIJENA * artiklZaUnos.PIZKOU, 2);
                                    odabranaKalkulacija.TROSAK3_UNOS = (odabranaKalkulacija.IsTROSAK3_UNOSNull() ? 0 : odabranaKalkulacija.TROSAK3_UNOS) + artiklZaUnos.TROSAK_PRIJEVOZ;



                                }
                                Console.WriteLine();
                                // Finds the line for this item number among the AVEPRO rows added
                                // in this run, including rows from earlier batches. This lets
                                // later occurrences attach their EAN rows to the line that the
                                // first occurrence created.
                                var stavkaNarudzbe = dataset.AVEPRO.Where(x => x.PSKKAT.Trim() == item.ITEM_NUMBER.Trim()).FirstOrDefault();


                                Console.WriteLine(item.ITEM_NUMBER.Trim());
                                Console.WriteLine();

                                //PRETRAGA ARTIKLA
                                var attrArticle = dataset.AVEPRO_ATRIB.Where(x => x.EAN_CODE.Trim() == item.EAN_NUMBER.Trim()).FirstOrDefault();
                                // EAN rows are matched by trimmed EAN. An existing row gets its
                                // keys repointed to the line found above and its ULAZ increased; a
                                // missing row is created with this quantity. Two file rows with
                                // the same EAN and quantities 5 and 3 therefore give ULAZ 8.
                                PrinoMexDataSet.AVEPRO_ATRIBRow attrNewArticle = null;
                                bool insrt = false;

                                if (attrArticle == null)
                                {
                                    attrNewArticle = dataset.AVEPRO_ATRIB.NewAVEPRO_ATRIBRow();
                                    insrt = true;
                                }
                                else
                                {
                                    attrNewArticle = attrArticle;
                                }

                                attrNewArticle.PPSSKL = stavkaNarudzbe.PPSSKL;
                                attrNewArticle.PPSVRK = stavkaNarudzbe.PPSVRK;
                                attrNewArticle.PPKBRD = stavkaNarudzbe.PPSBRD;
                                attrNewArticle.PPKBRS = stavkaNarudzbe.PPKBRS;
                                attrNewArticle.SIFRA_ARTIKLA = stavkaNarudzbe.PSKKAT;
                                attrNewArticle.EAN_CODE = item.EAN_NUMBER;
                                if (insrt)
                                {
                                    attrNewArticle.ULAZ = Convert.ToDecimal(item.QUANTITY.TrimStart().TrimEnd());
                                }
                                else
                                {
                                    attrNewArticle.ULAZ += Convert.ToDecimal(item.QUANTITY.TrimStart().TrimEnd());
                                }
                                // IZLAZ is set to 0 on both new and existing EAN rows.
                                attrNewArticle.IZLAZ = 0;
                                if (insrt)
                                {
                                    dataset.AVEPRO_ATRIB.AddAVEPRO_ATRIBRow(attrNewArticle);
                                }
                                //END 
                            }
                            else
                            {
                                Console.WriteLine();
                                // Records the item number and EAN of an unmatched item, one line
                                // each. Such an item gets neither an AVEPRO line nor an EAN row.
                                listaSifriArtikalaKojiNisuNadjeni.AppendLine("SIFRA ARTIKLA: " + item.ITEM_NUMBER + " EAN_NUMBER: " + item.EAN_NUMBER);
                            }
                        }
                    }

                    //EKSPORT ARTIKALA U BAZU
                    int narUpdated = aveproTA.Update(dataset.AVEPRO);
                    // Saves once per batch, after all of its items. A successful Update accepts
                    // the changes of the saved rows, so the next batch sends only rows added or
                    // changed since then, such as EAN rows whose ULAZ grew.
                    int atrNarupdated = avepor_atribTA.Update(dataset.AVEPRO_ATRIB);

                    AppendStatusText("A Ž U R I R A N O " + narUpdated.ToString() + " stavki..");
                    AppendStatusText("A Ž U R I R A N O " + atrNarupdated.ToString() + " atributa..");

                    AppendStatusText("");

                    GC.Collect();
                }


                AppendStatusText("A Ž U R I R A M   K A L K U L A C I J U ... ");
                // Saves the calculation row with its accumulated totals last. A result of 0 only
                // skips the success message.
                if (avezagTA.Update(odabranaKalkulacija) > 0)
                {
                    AppendStatusText("K A L K U L A C I J A   A Ž U R I R A N A! ");
                }

                this.Invoke(new Action(() =>
                {
                    this.progressBar2.Style = ProgressBarStyle.Blocks;
                }));

                AppendStatusText("");
                AppendStatusText("------- U V O Z   P A C K I N G   L I S T A   Z A V R Š E N ---------");
                Thread.Sleep(2000); //stavi pauzu da se poruka može pročitati
                return sb2.ToString();
            }
            catch (Exception ex)
            {
                // On failure, the message is returned and logged. Batches already saved stay in
                // the database, and the calculation totals are not saved.
                sb2.Append(ex.Message);
                AppendStatusText(ex.Message);
                TempLog.SaveErrorInLog(ex.Message);

                return sb2.ToString();
            }
        }
        /// <summary>
        /// Lets the user pick a packing file, starting in pathUvozaOVSCalrara with names containing
        /// DDT, and starts the background parse with its path. The grid is unbound and OVS_PL
        /// cleared before the worker starts, and the overlay stays up until RunWorkerCompleted
        /// hides it. Calling RunWorkerAsync while the worker is still busy throws, and the message
        /// box shows that error.
        /// </summary>
        private void btnOdaberiPackingListu_Click(object sender, EventArgs e)
        {
            try
            {
                var listaString = string.Empty;
                OpenFileDialog op = new OpenFileDialog();
                this.dgvPackingList.AutoGenerateColumns = true;
                op.Filter = "txt files (DDT*.txt)|*DDT*.txt|All files (*.*)|*.*";
                op.InitialDirectory = pathUvozaOVSCalrara;
                if (op.ShowDialog(this) == DialogResult.OK)
                {
                    panelZamracenje.Visible = true;
                    panelZamracenje.BringToFront();
                    txtDogadjanja.ResetText();
                    txtPathPacking.Text = op.FileName;
                    dgvPackingList.DataSource = null;
                    dataset.OVS_PL.Clear();

                    bwUvozPackListeDat.RunWorkerAsync(op.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Opens the calculation picker filtered by packingListStoreID2, the store code from the
        /// last parsed file's header. On OK with a row, it stores that row in odabranaKalkulacija
        /// for UveziPackingListe and copies its fields to the labels.
        /// </summary>
        private void btnOdabirKalkulacije_Click(object sender, EventArgs e)
        {
            try
            {
                OdabirKalkulacije odabirKalkulacije = new OdabirKalkulacije(packingListStoreID2, false);

                if (odabirKalkulacije.ShowDialog(this) == DialogResult.OK && odabirKalkulacije.KalkulacijaRow != null)
                {
                    odabranaKalkulacija = odabirKalkulacije.KalkulacijaRow;
                    lblBrojKalkulacije.Text = odabirKalkulacije.KalkulacijaRow.PPKBRD;
                    lblPartnerKalkulacije.Text = odabirKalkulacije.KalkulacijaRow.PSKPAR;
                    lblDatumKalkulacije.Text = odabirKalkulacije.KalkulacijaRow.PDADOK.ToString("dd.MM.yyyy");
                    lblVrstaKalkulacijeDokumenta.Text = odabirKalkulacije.KalkulacijaRow.PPSVRK;
                    lblSkladisteKalkulacija.Text = odabirKalkulacije.KalkulacijaRow.PPSSKL;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
