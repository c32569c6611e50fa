/*
 * Loads fixed-width item-list text files into the OVS_ARTIKLI table, flags rows whose item number
 * already exists in AVEKAT, and writes them into AVEKAT set by set through avekatTA.
 * BwUvozArtiklaDat_DoWork parses the files, marks duplicates and splits the rows into the shared
 * listaListaArtikala. UveziArtikle then walks those sets and inserts or overwrites AVEKAT rows,
 * saving after each set. Between those two steps, the group controls can replace GOODS_TYPE on
 * marked rows and set PromijenjenaGrupa, which changes how UveziArtikle picks the group code. Both
 * long steps update the form's controls through Invoke, and the attribute buttons start other
 * background workers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Calrara
{
    public partial class ImportCalraraData : UserControl
    {
        #region UvozArtikala
        /// <summary>
        /// Writes every set in listaListaArtikala into dataset.AVEKAT and saves each set before
        /// starting the next one. On success it returns an empty string, because sbStatus is only
        /// filled in the catch. On any exception it returns the exception's message and stops the
        /// whole import, while sets that were already saved stay in the database.
        /// </summary>
        private string UveziArtikle()
        {
            // Collects the group codes that have no AVEGRU row; it is cleared on each call, so it
            // only describes the latest import.
            uvozArtikalaGrupeNePronadjene = new StringBuilder();
            StringBuilder sbStatus = new StringBuilder();

            try
            {
                int BrojSetova = 0;

                AppendStatusText("------- U V O Z   A R T I K A L A ---------");


                // Control.Invoke runs these changes on the UI thread and waits for them, so this
                // method can run on a worker thread. The outer bar counts sets and the second bar
                // counts rows within the current set.
                this.Invoke(new Action(() =>
                {
                    progressBar.Minimum = 0;
                    progressBar.Maximum = listaListaArtikala.Count;
                    progressBar.Value = 0;
                }));

                foreach (List<PrinoMexDataSet.OVS_ARTIKLIRow> artikl in listaListaArtikala)
                {
                    int indeksArtikla = listaListaArtikala.IndexOf(artikl);

                    this.Invoke(new Action(() =>
                    {
                        progressBar2.Style = ProgressBarStyle.Blocks;
                        progressBar2.Minimum = 0;
                        progressBar2.Maximum = artikl.Count;
                        progressBar2.Value = 0;

                        progressBar.Increment(1);

                        lblStatusUvoza.Text = "SET " + progressBar.Value + " / " + listaListaArtikala.Count;
                    }));






                    AppendStatusText("Uvozim set podataka " + (listaListaArtikala.IndexOf(artikl) + 1));
                    AppendStatusText("Uvoz može potrajati, pričekajte molim..");

                    // brojnih counts inserted rows and brojaz counts overwritten rows in this set;
                    // both are compared with the number of rows the save reports.
                    int brojnih = 0;
                    int brojaz = 0;

                    foreach (PrinoMexDataSet.OVS_ARTIKLIRow item in artikl)
                    {

                        // Duplikat was set by BwUvozArtiklaDat_DoWork when ITEM_NUMBER already
                        // matched an AVEKAT PPKKAT.
                        if (!item.Duplikat)
                        {
                            this.Invoke(new Action(() =>
                            {
                                progressBar2.Increment(1);
                                lblStatusUvoza2.Text = "Dodajem artikal " + progressBar2.Value + " / " + artikl.Count;
                            }));

                            PrinoMexDataSet.AVEKATRow row = dataset.AVEKAT.NewAVEKATRow();

                            string sifra = string.Empty;

                            // Without a user-chosen group, the code is "O" plus the last four
                            // characters of GOODS_TYPE, padded to six. For example, "000012345"
                            // gives "O2345 ". A GOODS_TYPE shorter than four characters makes
                            // Substring throw, which ends the import. With PromijenjenaGrupa set,
                            // GOODS_TYPE already holds a PPKGRU and is used as it stands.
                            if (!item.PromijenjenaGrupa)
                            {
                                sifra = ("O" + item.GOODS_TYPE.Substring(item.GOODS_TYPE.Length - 4)).PadRight(6, ' ');
                            }
                            else
                            {
                                sifra = item.GOODS_TYPE;
                            }

                            // Compares trimmed codes, so padding on either side does not stop a
                            // match.
                            var temp = dataset.AVEGRU.Where(x => x.PPKGRU.Trim() == sifra.Trim()).FirstOrDefault();

                            // With no matching group, the new row is dropped before AddAVEKATRow
                            // and is not counted in brojnih. The code goes into
                            // uvozArtikalaGrupeNePronadjene instead.
                            if (temp == null)
                            {
                                uvozArtikalaGrupeNePronadjene.AppendLine("GRUPA: " + sifra + $" SIFRA GRUPE IZ DATOTEKE UVOZA: {item.GOODS_TYPE}");
                                continue;
                            }

                            row.PSKGRU = sifra;
                            row.POPKAT = item.FUNCTION_DESCRIPTION;
                            row.PSKJEM = "kom";
                            row.PSKTBP = "25";
                            row.PSKTBC = null;
                            row.POPEAN = "-";
                            row.PIZMIN = 0;
                            row.PINNIV = "A";
                            row.POPTVO = "";
                            row.POPKBR = "-";
                            row.PSKKON = "";
                            row.POPKAT1 = item.IsITEM_DESCRIPTIONNull() ? "-" : item.ITEM_DESCRIPTION;
                            row.PSKJEM_PAK = "";
                            row.PIZKOL_PAK = 0;
                            row.DATUM_KNJIZENJA = DateTime.Today;
                            // RETAIL_PRICE_1 is an 11-character text field holding the price in
                            // hundredths. For example, "00000012990" becomes 129.90. A blank or
                            // non-numeric field makes Convert.ToDecimal throw, which ends the
                            // import.
                            row.CIJENA = Math.Round(Convert.ToDecimal(item.RETAIL_PRICE_1) / 100, 2);

                            row.SIFRA_DOBAVLJACA = null;
                            // PPKKAT takes ITEM_NUMBER and is the key that the duplicate check and
                            // the update branch below match on, after trimming.
                            row.PPKKAT = item.ITEM_NUMBER;
                            row.VRSTA_TROSKA = "";
                            row.TIP_ARTIKLA = "R";
                            row.JED_MJERE_1 = "";
                            row.JED_MJERE_2 = "";
                            row.KOL_MJERE_1 = 0;
                            row.KOL_MJERE_2 = 0;
                            row.STATUS_ARTIKLA = "D";
                            row.NOVA_SIFRA = "";
                            row.POSEBNI_POREZ_INDIKATOR = "";
                            row.POSEBNI_POREZ_VELICINA = 0;
                            row.POSEBNI_POREZ_KOEFICIJENTX100 = 0;
                            row.KONTO = "";
                            row.DODATNA_PRISTOJBA = 0;


                            string skladistePozicija = "";

                            // A GENDER of "d" maps to "F" and "u" maps to "M", ignoring case and the
                            // padding of its 3-character field. Any other value is copied as it
                            // stands, padding included.
                            if (item.GENDER.Trim().ToLower() == "d")
                            {
                                skladistePozicija = "F";
                            }
                            else
                            {
                                if (item.GENDER.Trim().ToLower() == "u")
                                {
                                    skladistePozicija = "M";
                                }
                                else
                                {
                                    skladistePozicija = item.GENDER;
                                }
                            }

                            row.SKLADISNA_POZICIJA = skladistePozicija;
                            row.SIFRA_GRUPE_KONTA = null;
                            row.Skladiste = "";
                            // CIJENA_MP is the same retail price as CIJENA above.
                            row.CIJENA_MP = Math.Round(Convert.ToDecimal(item.RETAIL_PRICE_1) / 100, 2);
                            row.POREZ_PNP = 0;
                            row.SIFRA_DRZAVE = item.COUNTRY;
                            row.PETAMBALAZA = "";
                            row.SIFRA_POTNAK = "";
                            row.ATRIBUTI = item.COLOUR;
                            row.ZEMLJA_POR = item.COUNTRY;
                            row.CPV_OZNAKA = null;
                            // Joins the trimmed department and subdepartment codes with one space.
                            // For example, "D01 " and "S2  " give "D01 S2".
                            row.DOD_OPIS = item.DEPARTMENT_CODE.Trim() + " " + item.SUBDEPARTMENT_CODE.Trim();


                            // The row only reaches the database at the avekatTA.Update call after
                            // this set's loop.
                            dataset.AVEKAT.AddAVEKATRow(row);

                            brojnih++;
                        }
                        else
                        {
                            // Duplicate rows move the second progress bar whether they are
                            // overwritten or skipped.
                            this.Invoke(new Action(() =>
                            {
                                progressBar2.Increment(1);
                                lblStatusUvoza2.Text = "Ažuriram artikal " + progressBar2.Value + " / " + artikl.Count;
                            }));

                            // When the skip box is checked, duplicates are left untouched and are
                            // not counted in brojaz.
                            if (!chkPreskociDuplikateArtikli.Checked)
                            {

                                string PPKKAT = item.ITEM_NUMBER;
                                string sifra = string.Empty;

                                if (!item.PromijenjenaGrupa)
                                {
                                    sifra = ("O" + item.GOODS_TYPE.Substring(item.GOODS_TYPE.Length - 4)).PadRight(6, ' ');
                                }
                                else
                                {
                                    sifra = item.GOODS_TYPE;
                                }

                                // Finds the existing AVEKAT row by trimmed item number. If none is
                                // found, the item is neither changed nor counted.
                                var result = dataset.AVEKAT.Where(x => x.PPKKAT.Trim() == PPKKAT.Trim()).FirstOrDefault();

                                if (result != null)
                                {



                                    // This branch writes sifra without checking it against AVEGRU,
                                    // unlike the insert branch. PPKKAT is not reassigned because
                                    // it is the match key.
                                    result.POPKAT = item.FUNCTION_DESCRIPTION;
                                    result.PSKGRU = sifra;
                                    result.PSKJEM = "kom";
                                    result.PSKTBP = "25";
                                    result.PSKTBC = null;
                                    result.POPEAN = "-";
                                    result.PIZMIN = 0;
                                    result.PINNIV = "A";
                                    result.POPTVO = "";
                                    result.POPKBR = "-";
                                    result.PSKKON = "";
                                    result.POPKAT1 = item.IsITEM_DESCRIPTIONNull() ? "-" : item.ITEM_DESCRIPTION;
                                    result.PSKJEM_PAK = "";
                                    result.PIZKOL_PAK = 0;
                                    result.DATUM_KNJIZENJA = DateTime.Today;
                                    result.CIJENA = Math.Round(Convert.ToDecimal(item.RETAIL_PRICE_1) / 100, 2);
                                    result.SIFRA_DOBAVLJACA = null;
                                    result.VRSTA_TROSKA = "";
                                    result.TIP_ARTIKLA = "R";
                                    result.JED_MJERE_1 = "";
                                    result.JED_MJERE_2 = "";
                                    result.KOL_MJERE_1 = 0;
                                    result.KOL_MJERE_2 = 0;
                                    result.STATUS_ARTIKLA = "D";
                                    result.NOVA_SIFRA = "";
                                    result.POSEBNI_POREZ_INDIKATOR = "";
                                    result.POSEBNI_POREZ_VELICINA = 0;
                                    result.POSEBNI_POREZ_KOEFICIJENTX100 = 0;
                                    result.KONTO = "";
                                    result.DODATNA_PRISTOJBA = 100;


                                    string skladistePozicija = "";

                                    if (item.GENDER.Trim().ToLower() == "d")
                                    {
                                        skladistePozicija = "F";
                                    }
                                    else
                                    {
                                        if (item.GENDER.Trim().ToLower() == "u")
                                        {
                                            skladistePozicija = "M";
                                        }
                                        else
                                        {
                                            skladistePozicija = item.GENDER;
                                        }
                                    }

                                    result.SKLADISNA_POZICIJA = skladistePozicija;
                                    result.SIFRA_GRUPE_KONTA = null;
                                    result.Skladiste = "";
                                    result.CIJENA_MP = Math.Round(Convert.ToDecimal(item.RETAIL_PRICE_1) / 100, 2);
                                    result.POREZ_PNP = 0;
                                    result.SIFRA_DRZAVE = item.COUNTRY;
                                    result.PETAMBALAZA = "";
                                    result.SIFRA_POTNAK = "";
                                    result.ATRIBUTI = item.COLOUR;
                                    result.ZEMLJA_POR = item.COUNTRY;
                                    result.CPV_OZNAKA = null;
                                    result.DOD_OPIS = item.DEPARTMENT_CODE.Trim() + " " + item.SUBDEPARTMENT_CODE.Trim();





                                    brojaz++;
                                }
                            }
                        }

                    }

                    AppendStatusText("Ažuriram set " + (listaListaArtikala.IndexOf(artikl) + 1) + " u bazu.. ažuriranje u tijeku...");

                    // The table adapter sends every pending change in AVEKAT and returns the
                    // number of affected rows. By default it accepts changes after a successful
                    // save, so each call carries only the rows added or changed since the previous
                    // set.
                    int rezultat = avekatTA.Update(dataset.AVEKAT);

                    AppendStatusText("");

                    // If the affected count equals inserts plus overwrites, the split between new
                    // and updated rows is shown. Otherwise only the total is shown.
                    if (rezultat == brojnih + brojaz)
                    {
                        AppendStatusText("----------------------------------------------");

                        AppendStatusText("A Ž U R I R A N O : " + brojaz);
                        AppendStatusText("N O V O  : " + brojnih);
                        AppendStatusText("STATISTIKA SET-a :  " + (listaListaArtikala.IndexOf(artikl) + 1));
                        AppendStatusText("----------------------------------------------");
                    }
                    else
                    {
                        AppendStatusText("----------------------------------------------");

                        AppendStatusText("S V E U K U P N O    A Ž U R I R A N O " + rezultat);
                        AppendStatusText("NEPOZNATA STATISTIKA...");
                        AppendStatusText("STATISTIKA SET-a :  " + (listaListaArtikala.IndexOf(artikl) + 1));
                        AppendStatusText("----------------------------------------------");
                    }
                    BrojSetova++;

                    // Forces a garbage collection after each saved set.
                    GC.Collect();

                }

                AppendStatusText("------- U V O Z   A R T I K A L A   Z A V R Š E N ---------");

                AppendStatusText("");

                // Blocks the calling thread for two seconds before returning.
                System.Threading.Thread.Sleep(2000);

                return sbStatus.ToString();
            }

            catch (Exception err)
            {
                // Logs the message through TempLog and returns it to the caller instead of
                // rethrowing.
                TempLog.SaveErrorInLog(err.Message, "");

                sbStatus.Append(err.Message);
                return sbStatus.ToString();
            }
        }
        #endregion

        /// <summary>
        /// Runs on the UI thread after parsing finishes. It binds the grid to OVS_ARTIKLI, shows
        /// the row and duplicate counts, hides the dimming panel and enables the import button
        /// again. Any exception here is swallowed.
        /// </summary>
        private void BwUvozArtiklaDat_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                dgvArtikli.DataSource = dataset.OVS_ARTIKLI;

                lblArtiklliCount.Text = dataset.OVS_ARTIKLI.Count.ToString();

                panelZamracenje.Visible = false;

                lblBrojDuplikataArtikli.Text = brojDuplikataArtikala.ToString();

                txtDogadjanja.ResetText();

                ResetProgressBarsAndText();

                btnUveziArtikle.Enabled = true;

                // The cursor ends as Default, because the second assignment overrides the first.
                this.Cursor = Cursors.WaitCursor;
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Background work for reading item files. It runs three passes over dataset.OVS_ARTIKLI:
        /// fill it from the files, flag duplicates against AVEKAT, and split the rows into sets in
        /// listaListaArtikala. Any exception stops the remaining passes, writes the message to an
        /// error_&lt;timestamp&gt;.err file in the working directory, and echoes it to the status
        /// text.
        /// </summary>
        private void BwUvozArtiklaDat_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Clears rows from any earlier parse, so each run starts from the chosen files
                // only. listaListaArtikala and indexArtikala are rebuilt for the same reason.
                dataset.OVS_ARTIKLI.Clear();
                List<PrinoMexDataSet.OVS_ARTIKLIRow> preUvozArtikala = new List<PrinoMexDataSet.OVS_ARTIKLIRow>();
                listaListaArtikala = new List<List<PrinoMexDataSet.OVS_ARTIKLIRow>>();

                indexArtikala = 0;

                // The argument must be the string[] of file paths passed to RunWorkerAsync; any
                // other type makes the cast throw.
                string[] temp = (string[])e.Argument;

                List<string> tempFileLines = new List<string>();


                foreach (var datoteka in temp)
                {

                    // Each file is read in full, and tempFileLines is replaced per file. After the
                    // loop it holds only the last file's lines, and the later progress labels show
                    // that count.
                    tempFileLines = File.ReadAllLines(datoteka).ToList();


                    List<string> x = new List<string>();

                    this.Invoke(new Action(() =>
                    {
                        progressBar.Minimum = 0;
                        progressBar.Maximum = tempFileLines.Count;
                        progressBar.Value = 0;
                    }));

                    AppendStatusText("Analiziram datoteku...");

                    foreach (var line in tempFileLines)
                    {
                        this.Invoke(new Action(() =>
                        {
                            progressBar.Increment(1);

                            lblStatusUvoza.Text = "Zapis " + progressBar.Value + " / " + tempFileLines.Count;
                        }));

                        // Keeps only lines that contain "itemlist", don't start with "fine" or
                        // "init" (all checked case-insensitively), and are at most 547 characters
                        // without trailing spaces. Longer lines are dropped rather than cut.
                        if (!line.ToLower().StartsWith("fine") && !line.ToLower().StartsWith("init") && line.ToLower().Contains("itemlist") && line.TrimEnd().Length <= 547)
                        {
                            // Padding to 547 keeps every Substring below in range, so short
                            // records get blank trailing fields instead of throwing.
                            x.Add(line.PadRight(547, ' '));
                        }
                    }


                    AppendStatusText("Priprema artikala...");

                    foreach (var item in x)
                    {


                        // Slices the record into fixed-width fields by offset and length. Each
                        // field keeps its padding, which is why later comparisons trim.
                        PrinoMexDataSet.OVS_ARTIKLIRow r = dataset.OVS_ARTIKLI.NewOVS_ARTIKLIRow();
                        r.PROCEDURE = item.Substring(0, 8);
                        r.ACTION = item.Substring(8, 1);
                        r.ITEM_NUMBER = item.Substring(9, 9);
                        r.ITEM_DESCRIPTION = item.Substring(18, 25);
                        r.GOODS_TYPE = item.Substring(43, 9);
                        r.COLOUR = item.Substring(52, 25);
                        r.COMPOSITION = item.Substring(77, 78);
                        r.VAT_CODE = item.Substring(155, 4);
                        r.FUNCTION_DESCRIPTION = item.Substring(159, 25);
                        r.SUBDEPARTMENT_CODE = item.Substring(184, 4);
                        r.SUBDEPARTMENT_DESCRIPTION = item.Substring(188, 25);
                        r.DEPARTMENT_CODE = item.Substring(213, 4);
                        r.DEPARTMENT_DESCRIPTION = item.Substring(217, 25);
                        r.SEASON_CODE = item.Substring(242, 2);
                        r.SEASON_DESCRIPTION = item.Substring(244, 25);
                        r.GENDER = item.Substring(269, 3);
                        r.GENDER_DESCRIPTION = item.Substring(272, 15);
                        r.COUNTRY = item.Substring(287, 3);
                        r.PRICE_START = item.Substring(290, 8);
                        r.CURRENCY_CODE_1 = item.Substring(298, 3);
                        r.RETAIL_PRICE_1 = item.Substring(301, 11);
                        r.CURRENCY_CODE_2 = item.Substring(312, 3);
                        r.RETAIL_PRICE_2 = item.Substring(315, 11);
                        r.VAT = item.Substring(326, 5);
                        r.CUSTDESC = item.Substring(331, 4);
                        r.COMPOS_CODE_OLD = item.Substring(335, 4);
                        r.YEAR = item.Substring(339, 4);
                        r.CATEGORY_CODE = item.Substring(343, 4);
                        r.CATEGORY_DESCRIPTION = item.Substring(347, 4);
                        r.COLOURSTORY = item.Substring(351, 47);
                        r.COMMERCIAL_REFERENCE = item.Substring(398, 15);
                        r.FUNCTION_CODE = item.Substring(413, 5);
                        r.SIZE_GROUP_CODE1 = item.Substring(418, 4);
                        r.SIZE_GROUP_CODE2 = item.Substring(422, 4);
                        r.ITALIAN_CC = item.Substring(426, 9);
                        r.NET_WEIGHT = item.Substring(435, 11);
                        r.GROSS_WEIGHT = item.Substring(446, 11);
                        r.KNITTED_WOVEN = item.Substring(457, 1);
                        r.KIT = item.Substring(458, 9);
                        r.LOCAL_MONTH = item.Substring(467, 9);
                        r.COMPOSITION_CODE = item.Substring(476, 9);
                        r.ITEM_MASTER = item.Substring(485, 9);
                        r.DATE_RELEASE = item.Substring(494, 8);
                        r.PERIOD = item.Substring(502, 1);
                        r.BRAND_CODE = item.Substring(503, 4);
                        r.BRAND_DESCRIPTION = item.Substring(507, 25);
                        // The last field ends exactly at 547 (532 + 15), matching the padded
                        // width.
                        r.UNIT_COST_PRICE = item.Substring(532, 15);

                        dataset.OVS_ARTIKLI.AddOVS_ARTIKLIRow(r);
                    }
                }

                #region Provjera duplikata
                int brojDuplikata = 0;



                AppendStatusText("Ispitujem duplikate u bazi...");

                this.Invoke(new Action(() =>
                {
                    progressBar.Minimum = 0;
                    progressBar.Maximum = dataset.OVS_ARTIKLI.Count;
                    progressBar.Value = 0;
                }));

                // Compares every parsed row with AVEKAT on trimmed item number. Matches get
                // Duplikat = true, which sends them to the update branch of UveziArtikle.
                foreach (var row in dataset.OVS_ARTIKLI)
                {
                    this.Invoke(new Action(() =>
                    {
                        progressBar.Increment(1);

                        lblStatusUvoza.Text = "Zapis " + progressBar.Value + " / " + tempFileLines.Count;
                    }));

                    string sifra = row.ITEM_NUMBER;

                    if (dataset.AVEKAT.Where(x => x.PPKKAT.Trim() == sifra.Trim()).FirstOrDefault() != null)
                    {
                        row.Duplikat = true;

                        brojDuplikata++;
                    }
                }

                // The duplicate count is kept in a field so RunWorkerCompleted can show it on the
                // UI thread.
                brojDuplikataArtikala = brojDuplikata;

                AppendStatusText("Postoji " + brojDuplikata + " duplikata.. Program će ih ažurirati..");

                #endregion

                #region Pretvaranje u listu setova artikala

                // Starts with one empty set, so an empty file list still leaves one empty set for
                // UveziArtikle.
                listaListaArtikala.Add(new List<PrinoMexDataSet.OVS_ARTIKLIRow>());

                AppendStatusText("Pripremam algoritam setova podataka...");

                int brojac = 1;

                this.Invoke(new Action(() =>
                {
                    progressBar.Minimum = 0;
                    progressBar.Maximum = dataset.OVS_ARTIKLI.Count;
                    progressBar.Value = 0;
                }));

                foreach (var item in dataset.OVS_ARTIKLI)
                {
                    this.Invoke(new Action(() =>
                    {
                        progressBar.Increment(1);

                        lblStatusUvoza.Text = "Zapis " + progressBar.Value + " / " + tempFileLines.Count;
                    }));

                    // brojac starts at 1, so the first set gets brPojUvozaArtikala − 1 rows and
                    // each later set gets brPojUvozaArtikala rows. With a limit of 3 and 7 rows,
                    // the sets are [1,2], [3,4,5], [6,7]. With a limit of 1 or less, the first set
                    // stays empty and every row gets its own set.
                    if (brojac < brPojUvozaArtikala)
                    {
                        listaListaArtikala[indexArtikala].Add(item);
                        brojac++;
                    }
                    else
                    {
                        brojac = 1;
                        indexArtikala++;
                        listaListaArtikala.Add(new List<PrinoMexDataSet.OVS_ARTIKLIRow>());
                        listaListaArtikala[indexArtikala].Add(item);
                    }

                }

                AppendStatusText("Algoritam pripremljen.. ");

                #endregion

                // Adds up the set sizes, giving the number of rows handed on to UveziArtikle.
                int brojProizvoda = 0;


                foreach (var lista in listaListaArtikala)
                {
                    brojProizvoda += lista.Count;
                }

                AppendStatusText("Uvoz datoteke izvršen! Ukupno " + brojProizvoda + " pripremljenih artikala!");

            }
            catch (Exception err)
            {
                File.WriteAllText("error_" + DateTime.Now.ToString("dd_MM_yyyy_hh_mm_ss") + ".err", err.Message);
                AppendStatusText(err.Message);
            }
        }

        /// <summary>
        /// Sets the Oznacen flag on every parsed row to match the check box. That flag decides
        /// which rows the group button below changes.
        /// </summary>
        private void chkOznaciSveArtikle_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool stanje = chkOznaciSveArtikle.Checked;

                foreach (var row in dataset.OVS_ARTIKLI)
                {
                    row.Oznacen = stanje;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the group picker and selects the chosen group's PPKGRU in cboGrupe. That selection
        /// then fills txtSifraGrupe through cboGrupe_SelectedIndexChanged.
        /// </summary>
        private void btnOdabirGrupe_Click(object sender, EventArgs e)
        {
            try
            {
                OdabirGrupe od = new OdabirGrupe();

                if (od.ShowDialog() == DialogResult.OK)
                {
                    cboGrupe.SelectedValue = od.GrupaRow.PPKGRU;
                }
            }
            catch (Exception xx)
            {
                MessageBox.Show(xx.Message);
            }
        }

        /// <summary>
        /// Copies the selected group code into GOODS_TYPE of every marked row. It warns and returns
        /// when no group is selected.
        /// </summary>
        private void btnPrimijeniGrupeNaOdArtikle_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboGrupe.SelectedItem == null)
                {
                    MessageBox.Show("Potrebno je odabrati grupu!", "Grupa!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var sifra = cboGrupe.SelectedValue;

                foreach (var row in dataset.OVS_ARTIKLI)
                {
                    if (row.Oznacen)
                    {
                        row.GOODS_TYPE = sifra.ToString();
                        // PromijenjenaGrupa tells UveziArtikle to use GOODS_TYPE as the group code
                        // instead of deriving "O" plus its last four characters.
                        row.PromijenjenaGrupa = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Looks up a typed group code in AVEGRU, ignoring case and surrounding spaces, and selects
        /// it in cboGrupe.
        /// </summary>
        private void txtSifraGrupe_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs only while the text box has focus, so when cboGrupe_SelectedIndexChanged
                // sets the text, this lookup does not run.
                if (txtSifraGrupe.Focused)
                {
                    PrinoMexDataSet.AVEGRURow redak = dataset.AVEGRU.Where(x => x.PPKGRU.ToLower().Trim() == txtSifraGrupe.Text.ToLower().Trim()).FirstOrDefault();

                    if (redak != null)
                    {
                        cboGrupe.SelectedValue = redak.PPKGRU;
                    }
                    else
                    {
                        // An unknown code clears the combo selection.
                        cboGrupe.SelectedIndex = -1;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Mirrors the combo's selected group code into txtSifraGrupe, or clears the text box when
        /// nothing is selected.
        /// </summary>
        private void cboGrupe_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var vrijednost = cboGrupe.SelectedValue;

                if (vrijednost != null)
                {
                    txtSifraGrupe.Text = vrijednost.ToString();
                }
                else
                {
                    txtSifraGrupe.ResetText();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Lets the user pick one or more EAN attribute files. It then shows the dimming panel,
        /// lists the chosen paths, clears OVS_EAN and passes the paths to bwUvozAtributaDat.
        /// </summary>
        private void btnOdaberiAtribute_Click(object sender, EventArgs e)
        {
            try
            {
                string path = string.Empty;


                OpenFileDialog otvori = new OpenFileDialog();

                dgvAtributi.AutoGenerateColumns = true;

                // The first filter lists only .txt files with "ean" in the name; the second shows
                // all files.
                otvori.Filter = "txt files (EAN*.txt)|*ean*.txt|All files (*.*)|*.*";
                otvori.InitialDirectory = pathUvozaOVSCalrara;
                otvori.Multiselect = true;

                if (otvori.ShowDialog(this) == DialogResult.OK)
                {
                    panelZamracenje.Visible = true; panelZamracenje.BringToFront();
                    txtDogadjanja.ResetText();

                    txtPathAtributi.DataSource = otvori.FileNames;

                    // OVS_EAN is cleared before the worker starts, so only the newly chosen files
                    // fill it.
                    dataset.OVS_EAN.Clear();
                    bwUvozAtributaDat.RunWorkerAsync(otvori.FileNames);
                }
            }
            catch (Exception xx)
            {
                MessageBox.Show(xx.Message);
            }
        }

        /// <summary>
        /// Starts the shared bw worker in attribute mode. tipUvoza must be set before
        /// RunWorkerAsync so the worker knows which import to run. Calling this while bw is busy
        /// makes RunWorkerAsync throw InvalidOperationException.
        /// </summary>
        private void btnUvozAtributa_Click(object sender, EventArgs e)
        {
            panelZamracenje.Visible = true;
            panelZamracenje.BringToFront();

            tipUvoza = TipUvoza.OVS_Atributi;
            bw.RunWorkerAsync();
        }
    }
}
