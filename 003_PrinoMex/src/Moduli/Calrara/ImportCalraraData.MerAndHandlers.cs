/*
 * Imports the rows of a MER file into the stock document the user picked. UveziMer first resolves
 * each row's EAN to an article code. It then collapses rows that share an article into one AVEPRO
 * line, using the summed signed quantity and prices from AVEKAT and the warehouse's AVESTA row,
 * keeps per-EAN quantities in AVEPRO_ATRIB, and adds each new line's totals to the document
 * header. It reads odabraniDokument, which btnOdabirDokumenta_Click sets, and the batches in
 * listaListaMER, and sends every UI change through Invoke so it can run off the UI thread. The
 * load, click and tab handlers show the dimming panel, set tipUvoza and start the shared worker
 * bw, while the rest open previews and help or reset the progress display.
 */
using Microsoft.SqlServer.Server;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;


namespace PrinoMex.Moduli.Calrara
{
    public partial class ImportCalraraData : UserControl
    {
        /// <summary>
        /// Returns an empty string when every batch is saved. On any exception it logs the message
        /// under "MER_Error" and returns it instead. Batches saved before the failure stay in the
        /// database, because each batch is written through the table adapters as soon as it is
        /// processed.
        /// </summary>
        private string UveziMer()
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                // Repaints the dimming panel on the UI thread before the long database work
                // starts, so it shows while the import runs.
                this.Invoke(new Action(() =>
                {
                    this.panelZamracenje.Invalidate();
                    this.panelZamracenje.Refresh();
                }));
                short brojStavke = 0;
                using (SqlCommand sqlcommad = new SqlCommand())
                {
                    sqlcommad.Connection = new SqlConnection(connectionStr);
                    sqlcommad.CommandText = "SELECT MAX(PPKBRS) FROM AVEPRO where PPSSKL = @PPSSKL AND PPSVRK = @PPSVRK AND  PPSBRD = @PPSBRD";
                    sqlcommad.Parameters.AddWithValue("@PPSSKL", odabraniDokument.PPSSKL);
                    sqlcommad.Parameters.AddWithValue("@PPSVRK", odabraniDokument.PPSVRK);
                    sqlcommad.Parameters.AddWithValue("@PPSBRD", odabraniDokument.PPKBRD);
                    sqlcommad.Connection.Open();
                    object o = sqlcommad.ExecuteScalar();
                    // MAX over no rows returns DBNull, which leaves the counter at 0 so the first
                    // new line gets number 1. A maximum above 32767 makes Convert.ToInt16 throw,
                    // which ends in the catch block.
                    if (o != DBNull.Value)
                    {
                        brojStavke = Convert.ToInt16(o);
                    }
                    else
                    {
                        brojStavke = 0;
                    }
                }
                GC.Collect();
                AppendStatusText("------- U V O Z   M E R   L I S T E---------");
                this.Invoke(new Action(() =>
                {
                    this.progressBar.Minimum = 0;
                    this.progressBar.Maximum = listaListaPacking.Count;
                    this.progressBar.Value = 0;
                }));
                // Holds the article codes that have already produced an AVEPRO line during this
                // run, across all batches. Later MER rows with one of these codes only update the
                // EAN attribute rows.
                List<String> itemNos = new List<string>();
                this.Invoke(new Action(() =>
                {
                    this.progressBar2.Style = ProgressBarStyle.Blocks;
                    this.progressBar2.Minimum = 0;
                    this.progressBar2.Maximum = dataset.OVS_MER.Count;
                    this.progressBar2.Value = 0;
                    AppendStatusText("Dohvat šifri artikala MER datoteke...");
                }));
                // First pass over the whole OVS_MER table: each EAN is matched by trimmed text to
                // ARTIKLI_ATRIB and the first match's article code is stored in PPKKAT. A miss
                // stores null so the second pass can skip the row. This pass must finish first,
                // because the quantity sum below filters the whole table on PPKKAT.
                foreach (PrinoMexDataSet.OVS_MERRow mer in dataset.OVS_MER)
                {
                    this.Invoke(new Action(() =>
                    {
                        this.progressBar2.Increment(1);
                        this.lblStatusUvoza2.Text = (this.progressBar2.Value).ToString() + "/" + dataset.OVS_MER.Count.ToString();
                    }));
                    var att = dataset.ARTIKLI_ATRIB.Where((x => x.EAN_CODE.Trim() == mer.EAN_NUMBER.Trim())).FirstOrDefault();
                    if (att != null)
                    {
                        mer.PPKKAT = att.SIFRA_ARTIKLA;
                    }
                    else
                    {
                        mer.PPKKAT = null;
                    }
                }
                this.Invoke(new Action(() =>
                {
                    AppendStatusText("Dohvat sifri artikala MER datoteke završen...");
                }));
                this.Invoke(new Action(() =>
                {
                    this.progressBar.Style = ProgressBarStyle.Blocks;
                    this.progressBar.Minimum = 0;
                    this.progressBar.Maximum = listaListaMER.Count;
                    this.progressBar.Value = 0;
                }));
                // Second pass, one batch at a time. The lines and attributes built from each batch
                // are saved to the database before the next batch starts.
                foreach (List<PrinoMexDataSet.OVS_MERRow> list in listaListaMER)
                {
                    this.Invoke(new Action(() =>
                    {
                        this.progressBar2.Style = ProgressBarStyle.Blocks;
                        this.progressBar2.Minimum = 0;
                        this.progressBar2.Maximum = list.Count;
                        this.progressBar2.Value = 0;
                        this.progressBar.Increment(1);
                        AppendStatusText("Dohvat šifri artikala MER datoteke...");
                    }));
                    int _index = listaListaMER.IndexOf(list);
                    this.Invoke(new Action(() =>
                    {
                        this.progressBar.Increment(1);
                        this.lblStatusUvoza.Text = "SET " + (this.progressBar.Value).ToString() + " / " + listaListaMER.Count.ToString();
                    }));
                    AppendStatusText("Uvozim set podataka " + (listaListaMER.IndexOf(list) + 1).ToString());
                    AppendStatusText("");
                    foreach (PrinoMexDataSet.OVS_MERRow mer in list)
                    {
                        this.Invoke(new Action(() =>
                        {
                            this.progressBar2.Increment(1);
                            this.lblStatusUvoza2.Text = (this.progressBar2.Value).ToString() + " / " + list.Count.ToString();
                        }));
                        // Only a PREDZNAK of exactly "-" makes the row's quantity negative. Any
                        // other value, including blank, counts as positive.
                        bool blPredznak = false;
                        blPredznak = mer.PREDZNAK == "-" ? true : false;
                        // A row whose EAN found no article is logged and skipped, and nothing is
                        // written for it.
                        if (mer.IsPPKKATNull())
                        {
                            this.listaSifriArtikalaMERKojiNisuNadjeni.AppendLine("Artikl ne postoji za : " + mer.EAN_NUMBER + " EAN number");
                            continue;
                        }
                        bool blExists = false;
                        // The first row with a given article code builds the line. Any later row
                        // with the same code, in this batch or another, sets blExists, so the line
                        // is not added twice.
                        if (itemNos.Contains(mer.PPKKAT))
                        {
                            blExists = true;
                        }
                        else
                        {
                            itemNos.Add(mer.PPKKAT);
                        }
                        // The line's quantity is the signed sum over every MER row in the whole
                        // table with this article code, not just this batch. Example: rows "3" and
                        // "-" with "2" give 1. Quantity text that does not parse as a decimal
                        // throws and aborts the import.
                        List<PrinoMexDataSet.OVS_MERRow> art = dataset.OVS_MER.Where((x => !x.IsPPKKATNull() && x.PPKKAT == mer.PPKKAT)).ToList();
                        decimal ukupnaKolicina = 0;
                        {
                            foreach (PrinoMexDataSet.OVS_MERRow x in art)
                            {
                                bool blPredznak_ = false;
                                blPredznak_ = x.PREDZNAK == "-" ? true : false;
                                ukupnaKolicina += Convert.ToDecimal(x.QUANTITY.TrimStart().TrimEnd()) * (blPredznak_ ? -1 : 1);
                            }
                        }
                        // The new row is filled in for every row that gets this far, but it is
                        // only attached to the table when blExists is false.
                        PrinoMexDataSet.AVEPRORow avePRORow = dataset.AVEPRO.NewAVEPRORow();
                        PrinoMexDataSet.AVEKATRow avekatRow = null;
                        avekatRow = dataset.AVEKAT.Where((x => x.PPKKAT.Trim() == mer.PPKKAT.Trim())).FirstOrDefault();
                        // An article code that is not in AVEKAT (compared after trimming) is
                        // logged by EAN and skipped.
                        if (avekatRow == null)
                        {
                            this.listaSifriArtikalaMERKojiNisuNadjeni.AppendLine("Nema artikla za EAN number: " + mer.EAN_NUMBER);
                            continue; // Ne postoji artikl s ovom šifrom dalje nema smisla
                        }
                        PrinoMexDataSet.AVESTARow dtRowAVESTA = null;
                        // Fetches the stock record for this warehouse and article from the
                        // database for each row, and uses only the first result. With no record,
                        // dtRowAVESTA stays null and every value taken from it below becomes 0.
                        using (SqlConnection sqlConnectionAVESTA = new SqlConnection(connectionStr))
                        using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("", sqlConnectionAVESTA))
                        {
                            sqlDataAdapter.SelectCommand.CommandText = "SELECT  * FROM AVESTA where PPSSKL = @PPSSKL AND PPSKAT = @PPSKAT";
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@PPSSKL", odabraniDokument.PPSSKL);
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@PPSKAT", avekatRow.PPKKAT);
                            sqlDataAdapter.SelectCommand.Connection.Open();
                            PrinoMexDataSet.AVESTADataTable dt = new PrinoMexDataSet.AVESTADataTable();
                            sqlDataAdapter.Fill(dt);
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                Console.WriteLine();
                                dtRowAVESTA = (PrinoMexDataSet.AVESTARow)dt.Rows[0];
                            }
                        }
                        decimal vrijednostNab = 0, vrijednostFakt = 0, vrijednostProd = 0, cijenaMalop = 0, vrijednostMalop = 0, dcnFaktura = 0, dcnNabavna = 0;
                        if (avekatRow != null)
                        {
                            decimal iznosProduktaBezPDVa = ukupnaKolicina;
                            vrijednostNab = Math.Round(avekatRow.CIJENA * iznosProduktaBezPDVa * izbijanjePorezaVrijednost, 2);
                            // Invoice value is AVESTA's PIZNCJ times the summed quantity. It is
                            // stored both as FAKTURNA_VRIJEDNOST and, through vrijednostProd, as
                            // NABAVNA_VRIJEDNOST.
                            vrijednostFakt = dtRowAVESTA == null ? 0 : Math.Round((dtRowAVESTA.IsPIZNCJNull() ? 0 : dtRowAVESTA.PIZNCJ) * ukupnaKolicina, 2);
                            vrijednostProd = vrijednostFakt;
                            cijenaMalop = Math.Round(avekatRow.CIJENA * iznosProduktaBezPDVa, 2);
                            vrijednostMalop = Math.Round(avekatRow.CIJENA * iznosProduktaBezPDVa, 2);
                            // The foreign unit price is the row's UNIT_COST_PRICE text divided by
                            // 1000000 and rounded to 4 places, and the foreign value is that price
                            // times the summed quantity. Example: "12500000" with quantity 2 gives
                            // 12.5000 and 25.00. Only the current row's price is used, not the
                            // other rows' prices.
                            dcnFaktura = Math.Round(Convert.ToDecimal(mer.UNIT_COST_PRICE.Trim()) / 1000000, 4);
                            dcnNabavna = Math.Round(dcnFaktura * iznosProduktaBezPDVa, 2);
                        }
                        // The line is keyed to the chosen document: warehouse, document type and
                        // document number, where the number is copied from PPKBRD into PPSBRD.
                        avePRORow.PPSSKL = odabraniDokument.PPSSKL;
                        avePRORow.PPSVRK = odabraniDokument.PPSVRK;
                        avePRORow.PPSBRD = odabraniDokument.PPKBRD;
                        avePRORow.PSKKAT = avekatRow.PPKKAT;
                        // Pre-increment, so the first number used is one above the stored maximum
                        // read at the start.
                        avePRORow.PPKBRS = ++brojStavke;
                        avePRORow.VRSTA_STAVKE = "A";
                        avePRORow.PPORAB = 0;
                        avePRORow.PIZRAB = 0;
                        avePRORow.PIZZAT = 0;
                        avePRORow.PIZMAR = 0;
                        avePRORow.PPOPNP = 25;
                        avePRORow.PIZPNP = vrijednostNab;
                        avePRORow.PPOPOP = 0;
                        avePRORow.PIZPOP = 0;
                        avePRORow.PIZKOU = ukupnaKolicina;
                        avePRORow.PIZKOI = 0;
                        avePRORow.PIZSTA = 0;
                        avePRORow.PDAKNJ = DateTime.Now;
                        avePRORow.POPVRK = "";
                        avePRORow.POPBRD = "";
                        avePRORow.PINSTA = "";
                        // Each value read from the stock record falls back to 0 when there is no
                        // record or the column is null.
                        avePRORow.PIZCJS = dtRowAVESTA == null ? 0 : (dtRowAVESTA.IsPIZCJPMPNull() ? 0 : dtRowAVESTA.PIZCJPMP);
                        avePRORow.PIZKOS = dtRowAVESTA == null ? 0 : (dtRowAVESTA.IsPIZKOLNull() ? 0 : dtRowAVESTA.PIZKOL);
                        avePRORow.PDICJN = dtRowAVESTA == null ? 0 : (dtRowAVESTA.IsPIZNCJNull() ? 0 : dtRowAVESTA.PIZNCJ);
                        avePRORow.POPKAT = avekatRow.IsPOPKATNull() ? "" : avekatRow.POPKAT;
                        avePRORow.PINOBP = "";
                        avePRORow.PINUSL = "";
                        avePRORow.PSKTBP = "25";
                        avePRORow.POPJEM = "kom";
                        avePRORow.PIZMARV = 0;
                        avePRORow.PIZCJPV = 0;
                        avePRORow.PIZMARM = 0;
                        avePRORow.PIZCJPM = avekatRow.CIJENA;
                        avePRORow.PIZCJSMP = 0;
                        avePRORow.PIZCJSVP = 0;
                        avePRORow.FAKTURNA_VRIJEDNOST = vrijednostFakt;
                        avePRORow.NABAVNA_VRIJEDNOST = vrijednostProd;
                        avePRORow.PRODAJNA_VRIJEDNOST = cijenaMalop;
                        avePRORow.MALOPRODAJNA_VRIJEDNOST = vrijednostMalop;
                        avePRORow.VELEPRODAJNA_VRIJEDNOST = 0;
                        avePRORow.VEZNI_DOK = "";
                        avePRORow.PPOMAR = 0;
                        avePRORow.PRIMLJENA_KOLICINA = 0;
                        avePRORow.KOLICINA_PAK = 0;
                        avePRORow.PIZCJPBP = 0;
                        avePRORow.VRSTA_RABATA = "";
                        avePRORow.DEVIZNA_VRSTA = mer.CURR_CODE;
                        avePRORow.DEVIZNA_CIJENA = dcnFaktura;
                        avePRORow.DEVIZNA_VRIJEDNOST = dcnNabavna;
                        avePRORow.TROSAK_STOPA = 0;
                        avePRORow.TROSAK_CARINA = 0;
                        avePRORow.TROSAK_SPEDICIJA = 0;
                        avePRORow.TROSAK_PRIJEVOZ = 0;
                        avePRORow.TROSAK_OSTALO = 0;
                        avePRORow.TROSAK_OSTALO2 = 0;
                        avePRORow.INVENTURNA_KOLICINA = 0;
                        avePRORow.SKLADISNA_VRIJEDNOST = 0;
                        avePRORow.OPIS = avekatRow.PPKKAT;
                        avePRORow.PIZCJN = dtRowAVESTA == null ? 0 : (dtRowAVESTA.IsPIZNCJNull() ? 0 : dtRowAVESTA.PIZNCJ);
                        avePRORow.PIZCJP = 0;
                        avePRORow.FAKTURNA_CIJENA = 0;
                        avePRORow.USKLADJENJE = 0;
                        avePRORow.POPKBR = "";
                        avePRORow.PPOMARV = 0;
                        avePRORow.PPOMARM = 0;
                        avePRORow.TROSAK_DOBAVLJACA = 0;
                        // From here the code overwrites several fields set above, so the last
                        // assignment decides each one. PIZCJPM ends as AVESTA's PIZCJPMP rather
                        // than AVEKAT.CIJENA, and PIZPNP and MALOPRODAJNA_VRIJEDNOST are
                        // recomputed from it.
                        avePRORow.PIZCJN = dtRowAVESTA == null ? 0 : (dtRowAVESTA.IsPIZNCJNull() ? 0 : dtRowAVESTA.PIZNCJ);
                        avePRORow.PIZCJPV = dtRowAVESTA == null ? 0 : (dtRowAVESTA.IsNull("PIZCJPVP") ? 0 : dtRowAVESTA.PIZCJPVP);
                        avePRORow.PIZCJPM = dtRowAVESTA == null ? 0 : (dtRowAVESTA.IsPIZCJPMPNull() ? 0 : dtRowAVESTA.PIZCJPMP);
                        // The invoice unit price equals AVESTA's PIZNCJ, and the invoice total is
                        // that price times the quantity, rounded to 2 places.
                        avePRORow.FAKTURNA_CIJENA = avePRORow.PIZCJN;
                        avePRORow.FAKTURNA_VRIJEDNOST_UKUPNO = Math.Round(avePRORow.FAKTURNA_CIJENA * avePRORow.PIZKOU, 2);
                        // PIZPNP is 20 percent of price times quantity, and retail value is price
                        // times quantity. Example: PIZCJPM 12.50 and quantity 2 give a retail
                        // value of 25.00, PIZPNP 5.00, and PIZMARM of 20.00 minus the purchase
                        // value.
                        avePRORow.PIZPNP = Math.Round(avePRORow.PIZCJPM * avePRORow.PIZKOU * (decimal)0.2, 2);
                        avePRORow.MALOPRODAJNA_VRIJEDNOST = Math.Round(avePRORow.PIZCJPM * avePRORow.PIZKOU, 2);
                        avePRORow.PIZMARM = avePRORow.MALOPRODAJNA_VRIJEDNOST - avePRORow.NABAVNA_VRIJEDNOST - avePRORow.PIZPNP;
                        avePRORow.PIZMAR = 0;
                        avePRORow.PIZMARV = 0;
                        // Runs before PIZCJPV is overwritten on the next lines, so PIZCJP gets
                        // AVESTA's PIZCJPVP value. PRODAJNA_VRIJEDNOST and VELEPRODAJNA_VRIJEDNOST
                        // both come from that price.
                        avePRORow.PIZCJP = avePRORow.PIZCJPV;
                        avePRORow.PRODAJNA_VRIJEDNOST = Math.Round(avePRORow.PIZCJP * avePRORow.PIZKOU, 2);
                        // Net unit price is the retail value minus PIZPNP, divided by the
                        // quantity. Example: (25.00 - 5.00) / 2 = 10.00. A quantity of zero or
                        // below gives 0, which avoids a division by zero.
                        avePRORow.PIZCJPBP = avePRORow.PIZKOU > 0 ? Math.Round((avePRORow.MALOPRODAJNA_VRIJEDNOST - avePRORow.PIZPNP) / avePRORow.PIZKOU, 2) : 0;
                        avePRORow.PIZCJPV = avePRORow.PIZKOU > 0 ? Math.Round((avePRORow.MALOPRODAJNA_VRIJEDNOST - avePRORow.PIZPNP) / avePRORow.PIZKOU, 2) : 0;
                        avePRORow.PIZCJPBP = avePRORow.PIZKOU > 0 ? Math.Round((avePRORow.MALOPRODAJNA_VRIJEDNOST - avePRORow.PIZPNP) / avePRORow.PIZKOU, 2) : 0;
                        avePRORow.VELEPRODAJNA_VRIJEDNOST = Math.Round(avePRORow.PIZCJP * avePRORow.PIZKOU, 2);
                        // Percentage margin of the wholesale value over the purchase value.
                        // Example: 30.00 against 25.00 gives 20.00. It is 0 when the purchase
                        // value is not positive.
                        avePRORow.PPOMARM = avePRORow.NABAVNA_VRIJEDNOST > 0 ? Math.Round((avePRORow.VELEPRODAJNA_VRIJEDNOST - avePRORow.NABAVNA_VRIJEDNOST) * 100 / avePRORow.NABAVNA_VRIJEDNOST, 2) : 0;
                        // Only a newly added line adds to the header. Each header total starts
                        // from this line's value when it is still null and is increased otherwise,
                        // so after the run it holds the sum over all new lines.
                        if (!blExists)
                        {
                            dataset.AVEPRO.AddAVEPRORow(avePRORow);
                            if (odabraniDokument.IsDEVIZNI_IZNOSNull())
                            {
                                odabraniDokument.DEVIZNI_IZNOS = Math.Round(avePRORow.DEVIZNA_VRIJEDNOST, 2);
                            }
                            else
                            {
                                odabraniDokument.DEVIZNI_IZNOS += Math.Round(avePRORow.DEVIZNA_VRIJEDNOST, 2);
                            }
                            if (odabraniDokument.IsPIZTOTNull())
                            {
                                odabraniDokument.PIZTOT = Math.Round(avePRORow.FAKTURNA_VRIJEDNOST_UKUPNO, 2);
                            }
                            else
                            {
                                odabraniDokument.PIZTOT += Math.Round(avePRORow.FAKTURNA_VRIJEDNOST_UKUPNO, 2);
                            }
                            if (odabraniDokument.IsPIZTOT_UNOSNull())
                            {
                                odabraniDokument.PIZTOT_UNOS = Math.Round(avePRORow.FAKTURNA_VRIJEDNOST_UKUPNO, 2);
                            }
                            else
                            {
                                odabraniDokument.PIZTOT_UNOS += Math.Round(avePRORow.FAKTURNA_VRIJEDNOST_UKUPNO, 2);
                            }
                        }
                        // Takes the first AVEPRO line for this article, either the one just added
                        // or an earlier one. The attribute row copies that line's key and number,
                        // so every EAN of an article points to the same line.
                        var pr = dataset.AVEPRO.Where((x => x.PSKKAT.Trim() == mer.PPKKAT.Trim())).FirstOrDefault();
                        var att = dataset.AVEPRO_ATRIB.Where((x => x.EAN_CODE.Trim() == mer.EAN_NUMBER.Trim())).FirstOrDefault();
                        PrinoMexDataSet.AVEPRO_ATRIBRow attRow = null;
                        bool newAtt = false;
                        // Attribute rows are matched by trimmed EAN. A new one starts ULAZ at this
                        // row's signed quantity, and an existing one adds to it. Example: the same
                        // EAN arriving with 4 and then 1 ends at 5.
                        if (att == null)
                        {
                            attRow = dataset.AVEPRO_ATRIB.NewAVEPRO_ATRIBRow();
                            newAtt = true;
                        }
                        else
                        {
                            attRow = att;
                        }
                        attRow.PPSSKL = pr.PPSSKL;
                        attRow.PPSVRK = pr.PPSVRK;
                        attRow.PPKBRD = pr.PPSBRD;
                        attRow.PPKBRS = pr.PPKBRS;
                        attRow.SIFRA_ARTIKLA = pr.PSKKAT;
                        attRow.EAN_CODE = mer.EAN_NUMBER;
                        if (newAtt)
                        {
                            attRow.ULAZ = Convert.ToDecimal(mer.QUANTITY.TrimStart().TrimEnd()) * (blPredznak ? -1 : 1);
                        }
                        else
                        {
                            attRow.ULAZ += Convert.ToDecimal(mer.QUANTITY.TrimStart().TrimEnd()) * (blPredznak ? -1 : 1);
                        }
                        // IZLAZ is set to 0 whether the attribute row is new or already existed.
                        attRow.IZLAZ = 0;
                        if (newAtt)
                        {
                            dataset.AVEPRO_ATRIB.AddAVEPRO_ATRIBRow(attRow);
                        }
                        else
                        {
                            // An EAN that already had an attribute row is recorded in
                            // listaSifriArtikalaKojiNisuNadjeni with its article code.
                            this.listaSifriArtikalaKojiNisuNadjeni.AppendLine("SIFRA ARTIKLA: " + mer.PPKKAT + " EAN_NUMBER: " + mer.EAN_NUMBER);
                        }
                    } //foreach row in list 
                    // Saves the batch through the table adapters: AVEPRO lines first, then their
                    // attribute rows. The counts they return are shown to the user.
                    int countRows = aveproTA.Update(dataset.AVEPRO);
                    AppendStatusText("A Ž U R I R A N O " + countRows.ToString() + " !!");
                    AppendStatusText("");
                    int countRows2 = avepor_atribTA.Update(dataset.AVEPRO_ATRIB);
                    AppendStatusText("A Ž U R I R A N I  A T R I B U T I " + countRows2.ToString() + " !!");
                    AppendStatusText("");
                    this.Invoke(new Action(() =>
                    {
                        this.progressBar2.Style = ProgressBarStyle.Blocks;
                    }));
                }//foreach list 
                // The header is saved once, after all batches, so its accumulated totals include
                // every added line.
                int countRows3 = avezagTA.Update(odabraniDokument);
                AppendStatusText("A Ž U R I R A N O  Z A G L A V L J E " + countRows3.ToString() + " !!");
                AppendStatusText("");
                // Nothing is appended to sb inside the try block, so on this path it is empty and
                // no info log is written.
                if (sb.Length > 0)
                {
                    TempLog.SaveErrorInLog(sb.ToString(), "MER_INFO_");
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                sb.AppendLine(ex.Message);
                TempLog.SaveErrorInLog(sb.ToString(), "MER_Error");
                return sb.ToString();
            }
        }       

        /// <summary>
        /// Lets the user choose the target document from a dialog filtered by merStoreID2. On OK
        /// with a row, UveziMer later reads that row for its key and totals, and its fields are
        /// shown in the labels.
        /// </summary>
        private void btnOdabirDokumenta_Click(object sender, EventArgs e)
        {
            try
            {
                OdabirKalkulacije ok = new OdabirKalkulacije(merStoreID2, true);
                var d = ok.ShowDialog(this);
                if (d == DialogResult.OK)
                {
                    if (ok.KalkulacijaRow != null)
                    {
                        this.odabraniDokument = ok.KalkulacijaRow;
                        this.lblMerBroj.Text = ok.KalkulacijaRow.PPKBRD;
                        this.lblMerPartner.Text = ok.KalkulacijaRow.PSKPAR;
                        this.lblMerDatum.Text = ok.KalkulacijaRow.PDADOK.ToString("dd.MM.yyyy");
                        this.lblMerVrstaDok.Text = ok.KalkulacijaRow.PPSVRK;
                        this.lblMerSkladiste.Text = ok.KalkulacijaRow.PPSSKL;
                    }
                }
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message);
            }
        }

        /// <summary>
        /// The same worker bw serves every mode, so tipUvoza must be set before RunWorkerAsync
        /// starts it. The panel stays visible over the form while the import runs.
        /// </summary>
        private void btnPokreniUvozMER_Click(object sender, EventArgs e)
        {
            this.panelZamracenje.Visible = true;
            this.panelZamracenje.BringToFront();
            this.tipUvoza = TipUvoza.OVS_MER;
            this.bw.RunWorkerAsync();
        }

        /// <summary>
        /// Puts the newest message at the top of the log box. Because it goes through Invoke, it
        /// can be called from the worker thread; called on the UI thread, Invoke runs the delegate
        /// directly.
        /// </summary>
        private void AppendStatusText(string status)
        {
            this.Invoke(new Action(() =>
            {
                string vrati = txtDogadjanja.Text;
                txtDogadjanja.Text = status + "\r\n" + vrati;
                this.txtDogadjanja.Invalidate();
                this.txtDogadjanja.Refresh();
            }));
        }

        /// <summary>
        /// Lets the user pick one or more group files (GDTY pattern by default), shows their names
        /// in the list, and passes the names to the bwUvozGrupaDat worker as its argument.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = this.pathUvozaOVSCalrara;
            openFileDialog.Multiselect = true;
            openFileDialog.Filter = "txt files (GDTY*.txt)|*GDTY*.txt|All files (*.*)|*.*";
            openFileDialog.Multiselect = true;
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                txtPathGrupe.DataSource = openFileDialog.FileNames;
                this.panelZamracenje.Visible = true;
                this.panelZamracenje.BringToFront();
                this.bwUvozGrupaDat.RunWorkerAsync(openFileDialog.FileNames);
            }
        }

        /// <summary>
        /// Clears both progress bars, their labels and the event log, and ignores any exception
        /// thrown while doing so.
        /// </summary>
        private void ResetProgressBarsAndText()
        {
            try
            {
                progressBar.Value = 0;
                progressBar2.Value = 0;
                lblStatusUvoza.Text = "-";
                lblStatusUvoza2.Text = "-";
                txtDogadjanja.ResetText();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Starts the initial data load on the shared worker as soon as the control loads, behind
        /// the dimming panel.
        /// </summary>
        private void ImportCalraraData_Load(object sender, EventArgs e)
        {
            this.tipUvoza = TipUvoza.Ucitavanje;
            this.panelZamracenje.Visible = true;
            this.panelZamracenje.BringToFront();
            this.bw.RunWorkerAsync();
        }

        /// <summary>
        /// Loads a tab's data only the first time the tab is opened, while its loaded flag is
        /// false. Only one tab can be selected, so at most one branch starts the worker. If bw is
        /// still busy, RunWorkerAsync throws and the exception is ignored.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabControl.SelectedTab == this.tabPageOVSGrupe && !grupeUcitane)
                {
                    tipUvoza = TipUvoza.UcitavanjeGrupa;
                    this.panelZamracenje.Visible = true;
                    this.panelZamracenje.BringToFront();
                    bw.RunWorkerAsync();
                }
                if (tabControl.SelectedTab == this.tabPageOVSArtikli && !artikliUcitani)
                {
                    tipUvoza = TipUvoza.UcitavanjeArtikala;
                    this.panelZamracenje.Visible = true;
                    this.panelZamracenje.BringToFront();
                    bw.RunWorkerAsync();
                }
                if (tabControl.SelectedTab == this.tabPageOVSAtributi && !atributiUcitani)
                {
                    tipUvoza = TipUvoza.UcitavanjeAtributa;
                    this.panelZamracenje.Visible = true;
                    this.panelZamracenje.BringToFront();
                    bw.RunWorkerAsync();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Prepares the help for this module, then opens its URL with the system's default handler.
        /// Any failure shows a warning telling the user to try again later or restart the program.
        /// </summary>
        private void btnUpute_Click(object sender, System.EventArgs e)
        {
            try
            {
                PrinoMexHelpStatic.GetUputeCalrara();
                Process.Start(PrinoMexHelpStatic.URLZaUputeCalrara);
            }
            catch (Exception)
            {
                MessageBox.Show("Trenutno nije moguće otvoriti upute, molimo pokušajte kasnije ili ponovno pokrenite program!", "Upute!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// This preview handler and the next four differ only in ModuleCode. Each opens a modal,
        /// filtered file preview for the groups, articles, attributes, packing list or MER module,
        /// and shows any error in a message box.
        /// </summary>
        private void btnVratiDatGrupe_Click(object sender, EventArgs e)
        {
            try
            {
                new FilePreview() { FilterData = true, AppCode = appCode, ModuleCode = moduleGrupe }.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnVratiArtikleDat_Click(object sender, EventArgs e)
        {
            try
            {
                new FilePreview() { FilterData = true, AppCode = appCode, ModuleCode = moduleArtikli }.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnVratiDatAtributa_Click(object sender, EventArgs e)
        {
            try
            {
                new FilePreview() { FilterData = true, AppCode = appCode, ModuleCode = moduleAtributi }.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnVratiDatPackingList_Click(object sender, EventArgs e)
        {
            try
            {
                new FilePreview() { FilterData = true, AppCode = appCode, ModuleCode = modulePack }.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnMer_Click(object sender, EventArgs e)
        {
            try
            {
                new FilePreview() { FilterData = true, AppCode = appCode, ModuleCode = moduleMER }.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Disposes the designer's components only when called with disposing set to true, then
        /// lets the base control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
