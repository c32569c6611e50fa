/*
 * Runs the Calrara import and data-load jobs on BackgroundWorker threads and restores the form
 * when they finish. The shared tipUvoza field picks the job. A click handler sets it before
 * starting bw. Bw_DoWork dispatches on it to the matching routine, and Bw_RunWorkerCompleted uses
 * the same value to clear grids, write logs of unmatched codes, set the loaded flags and open a
 * SaveFiles dialog before setting it back to None. MER files take a separate path: bwUvozMERDat
 * parses a fixed-width file into dataset.OVS_MER and splits the rows into batches held in
 * listaListaMER, and its completion handler binds the result to dgvMER.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Calrara
{
    public partial class ImportCalraraData : UserControl
    {
        /// <summary>
        /// Job kinds that tipUvoza can hold. OVS_ values dispatch to the Uvezi routines, Ucitavanje
        /// values dispatch to the Ucitavanje routines, and None marks that no job is pending.
        /// </summary>
        public enum TipUvoza
        {
            None,
            OVS_Grupe,
            OVS_Artikli,
            OVS_Atributi,
            OVS_PackingList,
            OVS_MER,
            UcitavanjeGrupa,
            UcitavanjeArtikala,
            UcitavanjeAtributa,
            Ucitavanje
        }

        /// <summary>
        /// Runs after bw finishes. Every branch below keys off the tipUvoza value that Bw_DoWork
        /// used, so tipUvoza must not change while the worker runs.
        /// </summary>
        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // On a worker error the handler restores the UI, clears the job kind and shows the
                // message, then returns early. The loaded flags stay unset, grids are not cleared
                // and no SaveFiles dialog opens.
                if (e.Error != null)
                {
                    progressBar2.Visible = true;
                    progressBar.Style = ProgressBarStyle.Blocks;
                    panelZamracenje.Visible = false;
                    ResetProgressBarsAndText();
                    tipUvoza = TipUvoza.None;
                    MessageBox.Show(e.Error.Message, "Greška!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (tipUvoza == TipUvoza.OVS_Artikli)
                {
                    dataset.OVS_ARTIKLI.Clear();
                    dgvArtikli.Refresh();
                    lblBrojDuplikataArtikli.Text = "-";
                    lblArtiklliCount.Text = "-";
                    brojDuplikataArtikala = 0;
                    // Non-empty means the import collected at least one group code it could not
                    // match. The collected text is written as a log file.
                    if (uvozArtikalaGrupeNePronadjene.Length > 0)
                    {
                        AppendStatusText("Postoje grupe koje nisu pronadjene...otvaranje datoteke u tijeku..Pričekajte molim..");
                        // Sleeping here blocks the UI thread for two seconds, so the form neither
                        // repaints nor responds until the log is written.
                        System.Threading.Thread.Sleep(2000);
                        // The hh specifier is a 12-hour clock with no AM/PM marker, so runs at
                        // 01:05:09 and 13:05:09 on the same day produce the same file name.
                        TempLog.SaveFileInLog("ArtikliSIFRA_GRUPA_KOJE_NISU_PRONADJENE_" + DateTime.Now.ToString("dd_MM_yyyy__hh_mm_ss") + ".txt", uvozArtikalaGrupeNePronadjene.ToString(), true);
                    }
                }
                if (tipUvoza == TipUvoza.OVS_MER)
                {
                    dataset.OVS_MER.Clear();
                    dgvMER.Refresh();
                    lblBrojMERZapisa.Text = "-";
                    // Same pattern as the articles branch, but for MER codes that were not found.
                    // Here the timestamp follows the name prefix directly, with no separator.
                    if (listaSifriArtikalaMERKojiNisuNadjeni.Length > 0)
                    {
                        AppendStatusText("Postoje artikli ili ostalo koji nisu pronadjeni...otvaranje datoteke u tijeku..Pričekajte molim..");
                        System.Threading.Thread.Sleep(2000);
                        TempLog.SaveFileInLog("MER_NEPRAVILNOSTI" + DateTime.Now.ToString("dd_MM_yyyy__hh_mm_ss") + ".txt", listaSifriArtikalaMERKojiNisuNadjeni.ToString(), true);
                    }
                }
                if (tipUvoza == TipUvoza.OVS_Atributi)
                {
                    dataset.OVS_EAN.Clear();
                    dgvAtributi.Refresh();
                    lblBrojDuplikataAtributi.Text = "-";
                    lblBrojAtributa.Text = "-";
                    brojDuplikataAtributa = 0;

                    if (uvozAtributaArtikliKojihNema.Length > 0)
                    {
                        AppendStatusText("Postoje artikli u bazi koji nisu pronadjeni pa neki od atrubuta ne mogu biti uvezeni...otvaranje datoteke u tijeku..Pričekajte molim..");
                        System.Threading.Thread.Sleep(2000);
                        TempLog.SaveFileInLog("AtributiSIFRA_ARTIKALA_KOJI_NISU_PRONADJENI_" + DateTime.Now.ToString("dd_MM_yyyy__hh_mm_ss") + ".txt", uvozAtributaArtikliKojihNema.ToString(), true);
                    }
                }
                if (tipUvoza == TipUvoza.OVS_Grupe)
                {
                    dataset.OVS_GRUPE.Clear();
                    dgvGrupe.Refresh();
                    brojDuplikataGrupa = 0;
                    lblBrojDuplikataGrupa.Text = "-";
                }
                if (tipUvoza == TipUvoza.UcitavanjeArtikala)
                {
                    artikliUcitani = true;
                }
                if (tipUvoza == TipUvoza.UcitavanjeAtributa)
                {
                    atributiUcitani = true;
                }
                // The combo is rebound after a group load so that it lists the refreshed AVEGRU
                // rows, with PPKGRU as the value and POPGRU as the text.
                if (tipUvoza == TipUvoza.UcitavanjeGrupa)
                {
                    grupeUcitane = true;
                    cboGrupe.DataSource = dataset.AVEGRU;
                    cboGrupe.ValueMember = "PPKGRU";
                    cboGrupe.DisplayMember = "POPGRU";
                }
                if (tipUvoza == TipUvoza.OVS_PackingList)
                {
                    dataset.OVS_PL.Clear();
                    dgvPackingList.Refresh();
                    lblPacking.Text = "-";

                    if (listaSifriArtikalaKojiNisuNadjeni.Length > 0)
                    {
                        AppendStatusText("Postoje artikli koji nisu pronadjeni...otvaranje datoteke u tijeku..Pričekajte molim..");
                        System.Threading.Thread.Sleep(2000);
                        TempLog.SaveFileInLog("PackingListSIFRA_ARTIKALA_KOJI_NISU_PRONADJENI_" + DateTime.Now.ToString("dd_MM_yyyy__hh_mm_ss") + ".txt", listaSifriArtikalaKojiNisuNadjeni.ToString(), true);
                    }
                }
                // A full load creates a new PrinoMexDataSet in Bw_DoWork, so all three loaded
                // flags are set and the group combo is rebound to the new instance.
                if (tipUvoza == TipUvoza.Ucitavanje)
                {
                    artikliUcitani = true;
                    grupeUcitane = true;
                    atributiUcitani = true;
                    cboGrupe.DataSource = dataset.AVEGRU;
                    cboGrupe.ValueMember = "PPKGRU";
                    cboGrupe.DisplayMember = "POPGRU";
                }
                // Every load kind shows the completion banner. Invalidate plus Refresh forces the
                // status box to repaint before Sleep stalls the UI thread for 1.5 seconds.
                if (tipUvoza == TipUvoza.UcitavanjeArtikala ||
                    tipUvoza == TipUvoza.UcitavanjeAtributa ||
                    tipUvoza == TipUvoza.UcitavanjeGrupa ||
                    tipUvoza == TipUvoza.Ucitavanje)
                {
                    AppendStatusText("----------U Č I T A V A N J E    Z A V R Š E N O ------------");
                    txtDogadjanja.Invalidate();
                    txtDogadjanja.Refresh();
                    Thread.Sleep(1500);
                }

                // This common reset runs for every job that completed without a worker error,
                // including None.
                progressBar2.Visible = true;
                lblStatusUvoza.Text = "-";
                progressBar.Style = ProgressBarStyle.Blocks;

                // Clears the group selection through the index, the text and the item, so the
                // combo shows no stale value.
                txtSifraGrupe.ResetText();
                cboGrupe.SelectedIndex = -1;
                cboGrupe.Text = string.Empty;
                cboGrupe.SelectedItem = null;
                panelZamracenje.Visible = false;
                ResetProgressBarsAndText();

                // Forces a collection after the import tables above have been cleared.
                GC.Collect();
                Refresh();

                // The SaveFiles dialogs open modally only after the UI reset. Groups, articles and
                // attributes pass their path control's DataSource as a string array, which is null
                // if that DataSource is not a string[]. Packing lists and MER pass the single path
                // from their text box.
                if (tipUvoza == TipUvoza.OVS_Grupe)
                {
                    new SaveFiles(_userLoggedIN, true, appCode, moduleGrupe, "Calrara OVS") { FileNames = txtPathGrupe.DataSource as string[] }.ShowDialog();
                }
                if (tipUvoza == TipUvoza.OVS_Artikli)
                {
                    new SaveFiles(_userLoggedIN, true, appCode, moduleArtikli, "Calrara OVS") { FileNames = txtPathArtikli.DataSource as string[] }.ShowDialog();
                }
                if (tipUvoza == TipUvoza.OVS_Atributi)
                {
                    new SaveFiles(_userLoggedIN, true, appCode, moduleAtributi, "Calrara OVS") { FileNames = txtPathAtributi.DataSource as string[] }.ShowDialog();
                }
                if (tipUvoza == TipUvoza.OVS_PackingList)
                {
                    new SaveFiles(_userLoggedIN, true, appCode, modulePack, "Calrara OVS") { FileNames = new[] { txtPathPacking.Text } }.ShowDialog();
                }
                if (tipUvoza == TipUvoza.OVS_MER)
                {
                    new SaveFiles(_userLoggedIN, true, appCode, moduleMER, "Calrara OVS") { FileNames = new[] { txtMerPath.Text } }.ShowDialog();
                }
                // This line is reached only if nothing above threw. If a dialog or a log write
                // fails, the catch shows the message and tipUvoza keeps its old value.
                tipUvoza = TipUvoza.None;
            }
            catch (Exception jow)
            {
                MessageBox.Show(jow.Message, "Greška!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on the worker thread, so UI changes below go through Invoke. Each job kind matches
        /// exactly one routine branch. The four load kinds also share the marquee and banner block
        /// first.
        /// </summary>
        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            ResetProgressBarsAndText();
            if (tipUvoza == TipUvoza.OVS_Artikli)
            {
                UveziArtikle();
            }
            if (tipUvoza == TipUvoza.OVS_Atributi)
            {
                UveziAtribute();
            }
            if (tipUvoza == TipUvoza.Ucitavanje || tipUvoza == TipUvoza.UcitavanjeArtikala ||
                tipUvoza == TipUvoza.UcitavanjeAtributa || tipUvoza == TipUvoza.UcitavanjeGrupa)
            {
                Invoke((Action)(() =>
                {
                    progressBar2.Visible = false;
                    progressBar.Style = ProgressBarStyle.Marquee;
                    lblStatusUvoza.Text = "Učitavanje podataka može potrajati.. Pričekajte molim...";
                }));
                AppendStatusText("-------U Č I T A V A N J E   P O D A T A K A----------");
            }
            // A full load fills the fresh instance in a fixed order: groups, then attributes, then
            // articles.
            if (tipUvoza == TipUvoza.Ucitavanje)
            {
                dataset = new PrinoMexDataSet();
                UcitavanjeGrupa();
                UcitavanjeAtributa();
                UcitavanjeArtikala();
            }
            if (tipUvoza == TipUvoza.OVS_PackingList)
            {
                UveziPackingListe();
            }
            if (tipUvoza == TipUvoza.UcitavanjeGrupa)
            {
                UcitavanjeGrupa();
            }
            if (tipUvoza == TipUvoza.UcitavanjeArtikala)
            {
                UcitavanjeArtikala();
            }
            if (tipUvoza == TipUvoza.UcitavanjeAtributa)
            {
                UcitavanjeAtributa();
            }
            if (tipUvoza == TipUvoza.OVS_Grupe)
            {
                UveziGrupeUBazu();
            }
            if (tipUvoza == TipUvoza.OVS_MER)
            {
                UveziMer();
            }
        }

        /// <summary>
        /// Shows the dimming overlay and starts a full reload. Any exception is ignored, including
        /// the InvalidOperationException that RunWorkerAsync throws while bw is still busy.
        /// </summary>
        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            try
            {
                GC.Collect();
                panelZamracenje.Visible = true;
                panelZamracenje.BringToFront();
                tipUvoza = TipUvoza.Ucitavanje;
                bw.RunWorkerAsync();
            }
            catch { }
        }

        private void btnOdabirMERDatoteke_Click(object sender, EventArgs e)
        {
            try
            {
                var sPath = string.Empty;
                var opf = new OpenFileDialog();
                dgvMER.AutoGenerateColumns = true;
                // The first filter matches any .txt name containing "mer" (for example
                // "MER123.txt" or "summer.txt"), not only names that start with MER.
                opf.Filter = @"txt files (MER*.txt)|*mer*.txt|All files (*.*)|*.*";
                opf.InitialDirectory = pathUvozaOVSCalrara;
                if (opf.ShowDialog(this) == DialogResult.OK)
                {
                    panelZamracenje.Visible = true;
                    panelZamracenje.BringToFront();
                    txtDogadjanja.ResetText();
                    txtMerPath.Text = opf.FileName;

                    // The grid is unbound before the table is cleared, so it is not bound to
                    // OVS_MER while the worker refills that table.
                    dgvMER.DataSource = null;
                    dataset.OVS_MER.Clear();
                    // The chosen path travels to BwUvozMERDat_DoWork as e.Argument.
                    bwUvozMERDat.RunWorkerAsync(opf.FileName);

                }
            }
            catch (Exception jow)
            {
                TempLog.SaveErrorInLog(jow.Message, "");
                MessageBox.Show(jow.Message);
            }
        }

        /// <summary>
        /// This handler does not check e.Error, because BwUvozMERDat_DoWork catches its own
        /// exceptions. After a parse failure it still binds and counts whatever rows were added
        /// before the failure.
        /// </summary>
        private void BwUvozMERDat_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                dgvMER.AutoGenerateColumns = true;
                dgvMER.DataSource = dataset.OVS_MER;
                lblBrojMERZapisa.Text = dataset.OVS_MER.Count.ToString();
                panelZamracenje.Visible = false;
                txtDogadjanja.ResetText();
                ResetProgressBarsAndText();
                dgvMER.Refresh();
            }
            catch (Exception jow)
            {
                TempLog.SaveErrorInLog(jow.Message, "");
                MessageBox.Show(jow.Message);
            }
        }

        /// <summary>
        /// Parses the MER file on the worker thread. It filters the data lines, cuts each one into
        /// fixed-width fields, then groups the rows into batches of brPojUvozMer for later
        /// processing.
        /// </summary>
        private void BwUvozMERDat_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<PrinoMexDataSet.OVS_MERRow> listTemp = new List<PrinoMexDataSet.OVS_MERRow>();
                string token = string.Empty;

                int listaBr = 0;
                // The whole file is read into memory at once.
                var textArray = File.ReadAllLines(e.Argument.ToString());
                dataset.AVEPRO.Clear();
                dataset.AVEPRO_ATRIB.Clear();
                listaSifriArtikalaMERKojiNisuNadjeni.Clear();
                // Starts over with a single empty batch, so listaListaMER[0] always exists before
                // any rows are added.
                listaListaMER = new List<List<PrinoMexDataSet.OVS_MERRow>> { new List<PrinoMexDataSet.OVS_MERRow>() };
                List<string> listatemp = new List<string>();


                for (int i = 0; i < textArray.Count(); i++)
                {
                    string line = textArray[i];

                    if (line.ToLower().Contains("init") && i == 0)
                    {
                        merStoreID2 = line.Trim().Substring(line.Trim().Length - 4);
                    }

                    // Keeps only lines that contain "merctran", do not start with "fine" or
                    // "init", and are at most 165 characters after trailing spaces are removed.
                    // Longer lines are dropped without notice. Padding to 165 guarantees that
                    // every Substring below stays in range.
                    if (!line.ToLower().StartsWith("fine") && !line.ToLower().StartsWith("init") && line.ToLower().Contains("merctran") && line.TrimEnd().Length <= 165)
                    {
                        listatemp.Add(line.PadRight(165, ' '));
                    }
                }

                foreach (string item in listatemp)
                {
                    // The fixed-width offsets run back to back from 0 to 165; CAUSE_DESC is the
                    // last field, covering 140–164. Values are stored untrimmed, so padding spaces
                    // remain in the fields.
                    var row = dataset.OVS_MER.NewOVS_MERRow();
                    row.PROCEDURE = item.Substring(0, 8);
                    row.STORE_ID = item.Substring(8, 4);
                    row.TRANSACTION_DATE = item.Substring(12, 8);
                    row.TRANSACTION_CODE = item.Substring(20, 4);
                    row.EAN_NUMBER = item.Substring(24, 13);
                    row.QUANTITY = item.Substring(37, 7);
                    row.PREDZNAK = item.Substring(44, 1);
                    row.RECIPIENT_STORE = item.Substring(45, 4);
                    row.DELIVERY_NUMBER = item.Substring(49, 16);
                    row.DELIVERY_DATE = item.Substring(65, 8);
                    row.PACKAGE_EAN = item.Substring(73, 13);
                    row.TRANSFER_EAN = item.Substring(86, 13);
                    row.TO_NUMBER = item.Substring(99, 9);
                    row.RETURN_NUMBER = item.Substring(108, 9);
                    row.RECOND_FLAG = item.Substring(117, 1);
                    row.CURR_CODE = item.Substring(118, 3);
                    row.UNIT_COST_PRICE = item.Substring(121, 15);
                    row.CAUSE = item.Substring(136, 4);
                    row.CAUSE_DESC = item.Substring(140, 25);

                    dataset.OVS_MER.AddOVS_MERRow(row);
                }

                // brojac counts rows in the current batch. When it reaches brPojUvozMer, the else
                // branch starts a new batch with the current row and resets brojac to 0. With
                // brPojUvozMer = 2 and five rows, the batches are [r1,r2] and [r3,r4,r5]. With
                // brPojUvozMer = 0, batch 0 stays empty and every row gets its own batch.
                int brojac = 0;
                foreach (PrinoMexDataSet.OVS_MERRow item in dataset.OVS_MER)
                {
                    // Invoke blocks the worker for each row until the UI thread has updated the
                    // bar. The label shows the bar's Value, and ProgressBar keeps that value
                    // within its Minimum and Maximum.
                    Invoke((Action)(() =>
                    {
                        progressBar.Increment(1);
                        lblStatusUvoza.Text = "Zapis " + progressBar.Value.ToString() + " / " + dataset.OVS_MER.Count.ToString();
                    }));
                    if (brojac < brPojUvozMer)
                    {
                        listaListaMER[listaBr].Add(item);
                        brojac += 1;
                        continue;
                    }
                    else
                    {
                        brojac = 0;
                        listaBr += 1;
                        listaListaMER.Add(new List<PrinoMexDataSet.OVS_MERRow>());
                        listaListaMER[listaBr].Add(item);
                    }
                }

            }
            catch (Exception jow)
            {
                TempLog.SaveErrorInLog(jow.Message, "");
                Console.WriteLine(jow.Message);
                AppendStatusText(jow.Message);
            }
        }
    }
}
