/*
 * Imports fixed-width EAN attribute files into the ARTIKLI_ATRIB table of a shared in-memory
 * PrinoMexDataSet, in two stages on a WinForms user control. BwUvozAtributaDat_DoWork runs on a
 * background worker: it parses the lines into OVS_EAN rows, marks rows that already match an
 * ARTIKLI_ATRIB row as Duplikat, and splits OVS_EAN into batches in listaListaAtributa.
 * RunWorkerCompleted then shows the parsed rows in a grid. UveziAtribute later walks those
 * batches, inserting or updating ARTIKLI_ATRIB rows, and writes each batch to the database through
 * atributiTA. It depends on the batches and Duplikat flags from the parse stage, so parsing must
 * run first; progress and label changes from worker code go through Invoke.
 */
using PrinoMex.PrinoMexDataSetTableAdapters;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Data;
using LanroRix;
using System.Xml.Linq;

namespace PrinoMex.Moduli.Calrara
{
    public partial class ImportCalraraData : UserControl
    {
        /// <summary>
        /// Table adapter that writes the added and modified ARTIKLI_ATRIB rows to the database,
        /// once per batch, at the end of each batch in UveziAtribute.
        /// </summary>
        ARTIKLI_ATRIBTableAdapter atributiTA;

        PrinoMexDataSet.AVEZAGRow odabranaKalkulacija;

        /// <summary>
        /// Number of parsed lines that matched an existing ARTIKLI_ATRIB row, copied from the local
        /// counter at the end of parsing and shown once the worker completes.
        /// </summary>
        int brojDuplikataAtributa = 0;

        /// <summary>
        /// Index of the batch in listaListaAtributa that is being filled; it is reset to 0 at the
        /// start of each parse.
        /// </summary>
        int indexAtributa = 0;

        /// <summary>
        /// Shared by both stages: the parse stage fills OVS_EAN and reads ARTIKLI_ATRIB, and the
        /// import stage reads AVEKAT and OVS_EAN batches and writes ARTIKLI_ATRIB.
        /// </summary>
        PrinoMexDataSet dataset = new PrinoMexDataSet();

        // UVOZ ATRIBUTA
        private string UveziAtribute()
        {
            // On success nothing is appended here, so the method returns an empty string; only the
            // catch block adds text, which is the exception message.
            StringBuilder logger = new StringBuilder();
            try
            {
                int i = 0;
                AppendStatusText("------- U V O Z   A T R I B U T A ---------");
                AppendStatusText("");
                // Control.Invoke runs the lambda synchronously on the UI thread, because controls
                // must not be touched from the worker thread; the outer bar counts batches and the
                // inner bar counts rows within the current batch.
                this.Invoke(new Action(() =>
                {
                    progressBar.Minimum = 0;
                    progressBar.Maximum = listaListaAtributa.Count;
                    progressBar.Value = 0;
                }));
                foreach (var lista in listaListaAtributa)
                {
                    int indexListe = listaListaAtributa.IndexOf(lista);
                    this.Invoke(new Action(() =>
                    {
                        progressBar2.Style = ProgressBarStyle.Blocks;
                        progressBar2.Minimum = 0;
                        progressBar2.Maximum = lista.Count;
                        progressBar2.Value = 0;
                        progressBar.Increment(1);
                        lblStatusUvoza.Text = "SET " + progressBar.Value.ToString() + " / " + listaListaAtributa.Count.ToString();
                    }));
                    AppendStatusText("Uvozim set podataka " + (listaListaAtributa.IndexOf(lista) + 1).ToString());
                    AppendStatusText("");
                    int dodano = 0;
                    int azurirano = 0;
                    foreach (var atri in lista)
                    {
                        // Rows that are not duplicates become new ARTIKLI_ATRIB rows, but only if
                        // their item number, compared after trimming, exists in AVEKAT; otherwise
                        // the item is only recorded in uvozAtributaArtikliKojihNema and nothing is
                        // added.
                        if (atri.Duplikat == false)
                        {
                            this.Invoke(new Action(() =>
                            {
                                progressBar2.Increment(1);
                                lblStatusUvoza2.Text = "Dodajem atribut " + progressBar2.Value.ToString() + " / " + lista.Count.ToString();
                            }));
                            if (dataset.AVEKAT.Where(x => x.PPKKAT.Trim() == atri.ITEM_NUMBER.Trim()).FirstOrDefault() == null)
                            {
                                uvozAtributaArtikliKojihNema.AppendLine("ITEM MISSING IN DATABAE: " + atri.ITEM_NUMBER);
                            }
                            else
                            {
                                var newRow = dataset.ARTIKLI_ATRIB.NewARTIKLI_ATRIBRow();
                                newRow.SIFRA_ARTIKLA = atri.ITEM_NUMBER;
                                newRow.EAN_CODE = atri.EAN_NUMBER;
                                newRow.ATRIBUT1 = atri.SIZE_DESCR;
                                var pRow = dataset.AVEKAT.Where(X => X.PPKKAT.Trim() == atri.ITEM_NUMBER.Trim()).FirstOrDefault();
                                if (pRow != null)
                                {
                                    string atributi = pRow.ATRIBUTI;
                                    // ATRIBUT2 takes at most the first 15 characters of the AVEKAT
                                    // ATRIBUTI text; on insert a shorter value is stored as it is.
                                    if (atributi.Length > 15)
                                    {
                                        atributi = atributi.Substring(0, 15);
                                    }
                                    newRow.ATRIBUT2 = atributi;
                                }
                                else
                                {
                                    newRow.ATRIBUT2 = "";
                                }
                                // The SKU is left-padded with zeros to 9 characters, so "1234567"
                                // is stored as "001234567"; the duplicate lookups compare ATRIBUT3
                                // against this same padded form.
                                newRow.ATRIBUT3 = atri.SKU_NUMBER.PadLeft(9, '0');
                                dataset.ARTIKLI_ATRIB.AddARTIKLI_ATRIBRow(newRow);
                                dodano++;
                            }
                        }
                        else
                        {
                            this.Invoke(new Action(() =>
                            {
                                progressBar2.Increment(1);
                                lblStatusUvoza2.Text = "Ažuriram atribut " + progressBar2.Value.ToString() + " / " + lista.Count.ToString();
                            }));
                            // Duplicates are updated only when the skip-duplicates box is
                            // unchecked; the existing row is found by trimmed item number, trimmed
                            // EAN and padded SKU, and if no such row is found nothing is done.
                            if (chkPreskociDuplikateAtributa.Checked == false)
                            {
                                var u = dataset.ARTIKLI_ATRIB.Where(x => x.SIFRA_ARTIKLA.Trim() == atri.ITEM_NUMBER.Trim() && x.EAN_CODE.Trim() == atri.EAN_NUMBER.Trim() && x.ATRIBUT3 == atri.SKU_NUMBER.PadLeft(9, '0')).FirstOrDefault();
                                if (u != null)
                                {
                                    u.SIFRA_ARTIKLA = atri.ITEM_NUMBER;
                                    u.EAN_CODE = atri.EAN_NUMBER;
                                    u.ATRIBUT1 = atri.SIZE_DESCR;
                                    var pRow = dataset.AVEKAT.Where(X => X.PPKKAT.Trim() == atri.ITEM_NUMBER.Trim()).FirstOrDefault();
                                    if (pRow != null)
                                    {
                                        string atributi = pRow.ATRIBUTI;
                                        if (atributi.Length > 15)
                                        {
                                            atributi = atributi.Substring(0, 15);
                                        }
                                        // On update ATRIBUT2 is right-padded with '0' to exactly
                                        // 15 characters, so "AB" becomes "AB0000000000000"; if
                                        // AVEKAT has no row for the item, ATRIBUT2 keeps its old
                                        // value.
                                        u.ATRIBUT2 = atributi.PadRight(15, '0');
                                    }
                                    u.ATRIBUT3 = atri.SKU_NUMBER.PadLeft(9, '0');
                                    azurirano++;
                                }
                            }
                        }
                    }
                    i++;
                    AppendStatusText("Ažuriram set " + (listaListaAtributa.IndexOf(lista) + 1).ToString() + " u bazu..Ažuriranje u tijeku..");
                    AppendStatusText("");
                    // The update returns the number of rows the database reported as changed; if
                    // it equals inserts plus updates counted for this batch, the per-batch counts
                    // are printed, otherwise only the total is shown.
                    var opet = atributiTA.Update(dataset.ARTIKLI_ATRIB);
                    AppendStatusText("");
                    if (opet == (dodano + azurirano))
                    {
                        AppendStatusText("----------------------------------------------");
                        AppendStatusText("A Ž U R I R A N O : " + azurirano.ToString());
                        AppendStatusText("N O V O  : " + dodano.ToString());
                        AppendStatusText("STATISTIKA SET-a :  " + (listaListaAtributa.IndexOf(lista) + 1).ToString());
                        AppendStatusText("----------------------------------------------");
                    }
                    else
                    {
                        AppendStatusText("----------------------------------------------");
                        AppendStatusText("S V E U K U P N O    A Ž U R I R A N O " + opet.ToString());
                        AppendStatusText("NEPOZNATA STATISTIKA...");
                        AppendStatusText("STATISTIKA SET-a :  " + (listaListaAtributa.IndexOf(lista) + 1).ToString());
                        AppendStatusText("----------------------------------------------");
                    }
                    // Runs a full garbage collection after each batch, once per 20000-row set.
                    GC.Collect();
                }
                AppendStatusText("------- U V O Z   A T R I B U T A   Z A V R Š E N ---------");

                // Blocks the calling thread for two seconds before the method returns.
                System.Threading.Thread.Sleep(2000);

                return logger.ToString();
            }
            catch (Exception ex)
            {
                // Writes the message to an .err file in the working directory, named with the
                // current time (hh is the 12-hour hour), and returns the message instead of
                // rethrowing.
                File.WriteAllText("error_" + DateTime.Now.ToString("dd_MM_yyyy_hh_mm_ss") + ".err", ex.Message);
                logger.Append(ex.Message);
                return logger.ToString();
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the UI thread after DoWork returns, so the grid, labels
        /// and button can be set directly without Invoke.
        /// </summary>
        private void BwUvozAtributaDat_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The grid shows the parsed OVS_EAN rows, including ones flagged Duplikat, not the
                // ARTIKLI_ATRIB table.
                dgvAtributi.DataSource = dataset.OVS_EAN;
                lblBrojAtributa.Text = dataset.OVS_EAN.Count.ToString();
                panelZamracenje.Visible = false;
                txtDogadjanja.ResetText();
                lblBrojDuplikataAtributi.Text = brojDuplikataAtributa.ToString();
                ResetProgressBarsAndText();
                btnUvozAtributa.Enabled = true;
                dgvAtributi.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Batch size for the import stage; see the split loop in BwUvozAtributaDat_DoWork for how
        /// many rows each batch actually gets.
        /// </summary>
        int brPojUvozaAtributa = 20000;

        private void BwUvozAtributaDat_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                listaListaAtributa = new List<List<PrinoMexDataSet.OVS_EANRow>>();
                indexAtributa = 0;

                int brojDuplikataU = 0;

                // The worker argument must be a string array of file paths; each file is parsed in
                // turn into the same OVS_EAN table.
                string[] filepath = (string[])e.Argument;

                List<string> newARTIKLI = new List<string>();

                // 1. pročitaj sve linije
                List<string> fileList = new List<string>();
                foreach (var file in filepath)
                {
                    fileList = File.ReadAllLines(file).ToList();

                    // 2. sve linije poravnaj razmacima na dužinu 46
                    List<string> tmpList = new List<string>();
                    this.Invoke(new Action(() =>
                    {
                        progressBar.Minimum = 0;
                        progressBar.Maximum = fileList.Count;
                        progressBar.Value = 0;
                    }));
                    AppendStatusText("Analiziram datoteku...");
                    foreach (string line in fileList)
                    {
                        this.Invoke(new Action(() =>
                        {
                            progressBar.Increment(1);
                            lblStatusUvoza.Text = "Analiziram " + (fileList.IndexOf(line) + 1).ToString() + " / " + fileList.Count.ToString();
                        }));
                        // Brings every line to at least 46 characters so that the fixed-position
                        // Substring calls below, which reach up to position 46, cannot run past
                        // the end; a line whose trimmed text is longer keeps its full length.
                        if (line.Trim().Length <= 46)
                        {
                            tmpList.Add(line.PadRight(46, ' '));
                        }
                        else
                        {
                            var tmpLine = line.TrimEnd().PadRight(46, ' ');
                            tmpList.Add(tmpLine);
                        }
                    }
                    this.Invoke(new Action(() =>
                    {
                        progressBar.Minimum = 0;
                        progressBar.Maximum = tmpList.Count;
                        progressBar.Value = 0;
                    }));
                    // 3. Počni uvoz
                    foreach (string line in tmpList)
                    {
                        // Only lines carrying the "eanlist" marker are parsed; the check is
                        // case-insensitive, and lines that start with "init" or "fine" are
                        // skipped even when they have the marker (header and trailer).
                        if (line.ToLower().StartsWith("init") == false && line.ToLower().StartsWith("fine") == false && line.ToLower().Contains("eanlist"))
                        {
                            this.Invoke(new Action(() =>
                            {
                                progressBar.Increment(1);
                                lblStatusUvoza.Text = "Zapisujem " + (fileList.IndexOf(line) + 1).ToString() + " / " + tmpList.Count.ToString();
                            }));
                            // Fixed layout of 46 characters: procedure 0–7, action 8, item number
                            // 9–17, size 18–20, size description 21–25, SKU 26–32 (7 characters)
                            // and EAN 33–45 (13 characters).
                            string procedure = line.Substring(0, 8);
                            string action = line.Substring(8, 1);
                            string item_number = line.Substring(9, 9);
                            string size = line.Substring(18, 3);
                            string size_descr = line.Substring(21, 5);
                            string sku_number = line.Substring(26, 7);
                            string ean_number = line.Substring(33, 13);
                            // A line counts as a duplicate when ARTIKLI_ATRIB already has a row
                            // with the same trimmed EAN and item number and the same 9-digit
                            // zero-padded SKU.
                            var dupli = dataset.ARTIKLI_ATRIB.Where(x => x.EAN_CODE.Trim() == ean_number.Trim() && x.SIFRA_ARTIKLA.Trim() == item_number.Trim() && x.ATRIBUT3 == sku_number.PadLeft(9, '0'))
                                .Count();
                            var dodj = dataset.OVS_EAN.NewOVS_EANRow();
                            dodj.ACTION = action;
                            dodj.PROCEDURE = procedure;
                            dodj.ITEM_NUMBER = item_number;
                            dodj.SIZE = size;
                            dodj.SKU_NUMBER = sku_number;
                            dodj.SIZE_DESCR = size_descr;
                            dodj.EAN_NUMBER = ean_number;
                            // The duplicate counter is increased before the EAN check below, so a
                            // line that is then dropped for a repeated EAN can still be counted.
                            if (dupli > 0)
                            {
                                dodj.Duplikat = true;
                                brojDuplikataU++;
                            }
                            // Only the first line with a given EAN (exact, untrimmed match) is
                            // kept, across all files of this run; later lines with the same EAN
                            // are dropped.
                            if (dataset.OVS_EAN.Where(x => x.EAN_NUMBER == dodj.EAN_NUMBER).FirstOrDefault() == null)
                            {
                                dataset.OVS_EAN.AddOVS_EANRow(dodj);
                            }
                        }
                    }
                }
                // One empty batch always exists, so an empty OVS_EAN still yields a single empty
                // batch for the import stage.
                listaListaAtributa.Add(new List<PrinoMexDataSet.OVS_EANRow>());
                AppendStatusText("Pripremam algoritam setova podataka...");
                int count = 1;
                this.Invoke(new Action(() =>
                {
                    progressBar.Minimum = 0;
                    progressBar.Maximum = dataset.OVS_EAN.Count;
                    progressBar.Value = 0;
                }));
                foreach (var u in dataset.OVS_EAN)
                {
                    this.Invoke(new Action(() =>
                    {
                        progressBar.Increment(1);
                        lblStatusUvoza.Text = "Zapis " + progressBar.Value.ToString() + " / " + fileList.Count.ToString();
                    }));
                    // count starts at 1 and the switch happens when it reaches 20000, so the first
                    // batch holds 19999 rows and each later batch 20000; for 45000 rows that gives
                    // batches of 19999, 20000 and 5001.
                    if (count < brPojUvozaAtributa)
                    {
                        listaListaAtributa[indexAtributa].Add(u);
                        count++;
                    }
                    else
                    {
                        count = 1;
                        indexAtributa++;
                        listaListaAtributa.Add(new List<PrinoMexDataSet.OVS_EANRow>());
                        listaListaAtributa[indexAtributa].Add(u);
                    }
                }
                brojDuplikataAtributa = brojDuplikataU;
                AppendStatusText("Algoritam pripremljen.. ");
                int brojRetkaAtributaIzDatoteke = 0;
                foreach (var item in listaListaAtributa)
                {
                    brojRetkaAtributaIzDatoteke += item.Count;
                }
                AppendStatusText("Uvoz datoteke izvršen! Ukupno " + brojRetkaAtributaIzDatoteke.ToString() + " pripremljenih atributa!");

                // Delays completion by three seconds; RunWorkerCompleted runs only after DoWork
                // returns.
                System.Threading.Thread.Sleep(3000);
            }
            catch (Exception ex)
            {
                // The exception is logged and shown but not rethrown, so the worker still
                // completes normally and RunWorkerCompleted shows whatever was parsed before the
                // failure.
                TempLog.SaveErrorInLog(ex.Message, "");
                AppendStatusText((ex.Message));
            }
        }

        private System.Windows.Forms.Label lblStatusUvoza;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.TextBox txtDogadjanja;
        private System.Windows.Forms.Panel panelZamracenje;
        private System.Windows.Forms.Label lblStatusUvoza2;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Button btnUvozAtributa;
        private System.Windows.Forms.Label lblBrojAtributa;
        private System.Windows.Forms.DataGridView dgvAtributi;
        private System.Windows.Forms.Label lblBrojDuplikataAtributi;
        private CheckBox chkPreskociDuplikateAtributa;
        private DataGridViewTextBoxColumn Duplikat;
        private BackgroundWorker bw;

        private void btnPokreniUvozPackListe_Click(object sender, EventArgs e)
        {
            // A calculation must be selected before a packing-list import can start; otherwise the
            // user is warned and nothing runs.
            if (odabranaKalkulacija == null)
            {
                MessageBox.Show("Potrebno je odabrati kalkulaciju za uvoz packing lista!", "Kalkulacija!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                // The overlay panel is shown in front while the worker runs; tipUvoza is set
                // before RunWorkerAsync so the worker code can branch on the import type. Calling
                // RunWorkerAsync while the worker is still busy throws InvalidOperationException.
                panelZamracenje.Visible = true;
                panelZamracenje.BringToFront();
                tipUvoza = TipUvoza.OVS_PackingList;
                bw.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Batches of OVS_EAN rows built by the parse stage and consumed in order by UveziAtribute;
        /// the parse stage replaces this list at its start.
        /// </summary>
        List<List<PrinoMexDataSet.OVS_EANRow>> listaListaAtributa = new List<List<PrinoMexDataSet.OVS_EANRow>>();

        TipUvoza tipUvoza;

        /// <summary>
        /// Collects one line per item number that has no AVEKAT row during import; it is only
        /// appended to in this code.
        /// </summary>
        StringBuilder uvozAtributaArtikliKojihNema = new StringBuilder();
    }
}
