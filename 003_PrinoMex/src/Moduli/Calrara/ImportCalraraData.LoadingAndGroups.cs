/*
 * Sets up the Calrara import control and handles its group-import path. The constructor reads
 * batch sizes and a folder from the \Calrara registry settings and gives each table adapter its
 * own connection built from the same string. The Ucitavanje methods fill reference tables in the
 * shared dataset. The group worker parses GDTY files into OVS_GRUPE and flags duplicates against
 * AVEGRU and earlier lines, and UveziGrupeUBazu writes the unflagged rows back to AVEGRU. Buttons
 * dim the form with panelZamracenje and start a background worker, either with the chosen file
 * names or with tipUvoza set for the shared worker bw.
 */
using Microsoft.Win32;
using PrinoMex.HelpClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Calrara
{
    public partial class ImportCalraraData : UserControl
    {
        string connectionStr;
        string pathUvozaOVSCalrara;
        string _userLoggedIN;

        // Archive codes of the imported source files (SaveFiles / FilePreview).
        string appCode = "CALRARA";
        string moduleGrupe = "OVS_GRUPE";
        string moduleArtikli = "OVS_ARTIKLI";
        string moduleAtributi = "OVS_EAN";
        string modulePack = "OVS_PL";
        string moduleMER = "OVS_MER";

        int brPojUvozaArtikala = 500;
        int brPojUvozaPacking = 500;
        int brPojUvozMer = 500;

        List<List<PrinoMexDataSet.OVS_ARTIKLIRow>> listaListaArtikala = new List<List<PrinoMexDataSet.OVS_ARTIKLIRow>>();
        List<List<PrinoMexDataSet.OVS_PLRow>> listaListaPacking = new List<List<PrinoMexDataSet.OVS_PLRow>>();
        List<List<PrinoMexDataSet.OVS_MERRow>> listaListaMER = new List<List<PrinoMexDataSet.OVS_MERRow>>();
        int indexArtikala = 0;

        /// <summary>Tax part of a retail amount at the 25 % rate (25 / 125).</summary>
        decimal izbijanjePorezaVrijednost = 0.20M;

        string merStoreID2 = "";
        string packingListStoreID2 = "";
        PrinoMexDataSet.AVEZAGRow odabraniDokument;

        bool grupeUcitane = false;
        bool artikliUcitani = false;
        bool atributiUcitani = false;

        int brojDuplikataArtikala = 0;
        int brojDuplikataGrupa = 0;

        StringBuilder uvozArtikalaGrupeNePronadjene = new StringBuilder();
        StringBuilder listaSifriArtikalaKojiNisuNadjeni = new StringBuilder();
        StringBuilder listaSifriArtikalaMERKojiNisuNadjeni = new StringBuilder();

        /// <summary>
        /// Each batch-size field keeps its initializer value unless the registry holds a parseable
        /// number under the matching key.
        /// </summary>
        public ImportCalraraData(string userLoggedIn)
        {
            InitializeComponent();

            _userLoggedIN = userLoggedIn;
            connectionStr = ConnectionString();
            pathUvozaOVSCalrara = HelpMethods.GetKey("CalraraOVSImportLocation", RegistryValueKind.String, "", "\\Calrara");
            brPojUvozaArtikala = Postavka("CalraraMAXSetArtikli", brPojUvozaArtikala);
            brPojUvozaAtributa = Postavka("CalraraMAXSetAtributi", brPojUvozaAtributa);
            brPojUvozaPacking = Postavka("CalraraMAXSetPackingList", brPojUvozaPacking);

            // The adapters do not share a connection object, although all of them point to the
            // same database.
            avegruTA.Connection = new SqlConnection(connectionStr);
            avekatTA.Connection = new SqlConnection(connectionStr);
            atributiTA.Connection = new SqlConnection(connectionStr);
            aveproTA.Connection = new SqlConnection(connectionStr);
            avepor_atribTA.Connection = new SqlConnection(connectionStr);
            avezagTA.Connection = new SqlConnection(connectionStr);
        }

        /// <summary>The Calrara database named in the settings (registry subkey \Calrara).</summary>
        internal static string ConnectionString()
        {
            // Server and database names both come from the \Calrara registry subkey; an empty
            // setting is passed on unchanged to GenerateSQLConnectionString.
            return HelpMethods.GenerateSQLConnectionString(HelpMethods.GetKey("CalraraServer", RegistryValueKind.String, "", "\\Calrara"),
                HelpMethods.GetKey("CalraraNazivBAZE", RegistryValueKind.String, "", "\\Calrara"), "evvaren", "<db-password>", 120, false);
        }

        /// <summary>A batch size from the settings; an empty or invalid value keeps the default (as Settings shows it).</summary>
        private static int Postavka(string kljuc, int zadano)
        {
            // The default is also handed to GetKey as text, and a non-numeric stored value falls
            // back to it: "abc" keeps 500, while "1000" gives 1000.
            int vrijednost;
            return int.TryParse(HelpMethods.GetKey(kljuc, RegistryValueKind.String, zadano.ToString(), "\\Calrara"), out vrijednost) ? vrijednost : zadano;
        }

        #region Učitavanje iz baze
        private void UcitavanjeGrupa()
        {
            try
            {
                AppendStatusText("Učitavanje grupa...");
                // A failed fill is only logged and shown in the status box, not rethrown, so later
                // steps run against whatever the table holds.
                avegruTA.Fill(dataset.AVEGRU);
                AppendStatusText("Učitano grupa: " + dataset.AVEGRU.Count);
            }
            catch (Exception ex)
            {
                TempLog.SaveErrorInLog(ex.Message, "");
                AppendStatusText(ex.Message);
            }
        }

        private void UcitavanjeAtributa()
        {
            try
            {
                AppendStatusText("Učitavanje atributa...");
                atributiTA.Fill(dataset.ARTIKLI_ATRIB);
                AppendStatusText("Učitano atributa: " + dataset.ARTIKLI_ATRIB.Count);
            }
            catch (Exception ex)
            {
                TempLog.SaveErrorInLog(ex.Message, "");
                AppendStatusText(ex.Message);
            }
        }

        private void UcitavanjeArtikala()
        {
            try
            {
                AppendStatusText("Učitavanje artikala...");
                avekatTA.Fill(dataset.AVEKAT);
                AppendStatusText("Učitano artikala: " + dataset.AVEKAT.Count);
            }
            catch (Exception ex)
            {
                TempLog.SaveErrorInLog(ex.Message, "");
                AppendStatusText(ex.Message);
            }
        }
        #endregion

        #region UvozGrupa
        /// <summary>
        /// Reads GDTY files: "GDTY" records (not "init"/"fine"), padded to 43:
        /// PROCEDURE(0,8) ACTION(8,1) GOODS_TYPE(9,9) DESCRIPTION(18,25). A group whose code
        /// ("O" + last four of GOODS_TYPE, as UveziArtikle derives it) is already in AVEGRU or earlier in
        /// the files is a duplicate and is not imported.
        /// </summary>
        private void BwUvozGrupaDat_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Clearing first stops a second read-in from adding to rows parsed by an earlier
                // run.
                dataset.OVS_GRUPE.Clear();
                int brojDuplikata = 0;
                // Collects every derived code seen in this run across all selected files, so a
                // group repeated in a later file is flagged as well.
                List<string> sifre = new List<string>();

                foreach (var datoteka in (string[])e.Argument)
                {
                    AppendStatusText("Analiziram datoteku " + Path.GetFileName(datoteka) + "...");

                    foreach (var line in File.ReadAllLines(datoteka))
                    {
                        // Unlike the attribute read-in, lines longer than 43 characters after
                        // trimming trailing blanks are skipped instead of kept, so a record with
                        // extra text is not imported at all.
                        if (line.ToLower().StartsWith("fine") || line.ToLower().StartsWith("init") || !line.ToLower().Contains("gdty") || line.TrimEnd().Length > 43)
                        {
                            continue;
                        }

                        // Padding to 43 keeps every Substring in range: 8 + 1 + 9 + 25 = 43.
                        string item = line.PadRight(43, ' ');
                        var r = dataset.OVS_GRUPE.NewOVS_GRUPERow();
                        r.PROCEDURE = item.Substring(0, 8);
                        r.ACTION = item.Substring(8, 1);
                        r.GOODS_TYPE = item.Substring(9, 9);
                        r.DESCRIPTION = item.Substring(18, 25);

                        // GOODS_TYPE is always nine characters here, so the last four exist. For
                        // example "000001234" gives "O1234", and a value with trailing blanks such
                        // as "12" padded gives just "O" after Trim.
                        string sifra = ("O" + r.GOODS_TYPE.Substring(r.GOODS_TYPE.Length - 4)).Trim();
                        // AVEGRU codes are compared trimmed because saved codes are padded to six
                        // characters. Without a prior UcitavanjeGrupa, only repeats within the
                        // files are caught.
                        if (sifre.Contains(sifra) || dataset.AVEGRU.Any(x => x.PPKGRU.Trim() == sifra))
                        {
                            r.Duplikat = true;
                            brojDuplikata++;
                        }
                        // Codes are recorded even when already flagged, which makes no difference
                        // to the later Contains checks.
                        sifre.Add(sifra);

                        dataset.OVS_GRUPE.AddOVS_GRUPERow(r);
                    }
                }

                // The field is set only when parsing finishes without an exception; otherwise the
                // label keeps the previous count.
                brojDuplikataGrupa = brojDuplikata;
                AppendStatusText("Uvoz datoteke izvršen! Ukupno " + dataset.OVS_GRUPE.Count + " grupa, " + brojDuplikata + " duplikata.");
            }
            catch (Exception ex)
            {
                TempLog.SaveErrorInLog(ex.Message, "");
                AppendStatusText(ex.Message);
            }
        }

        private void BwUvozGrupaDat_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                dgvGrupe.DataSource = dataset.OVS_GRUPE;
                lblBrojDuplikataGrupa.Text = brojDuplikataGrupa.ToString();
                panelZamracenje.Visible = false;
                txtDogadjanja.ResetText();
                ResetProgressBarsAndText();
                btnUveziGrupe.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void UveziGrupeUBazu()
        {
            try
            {
                AppendStatusText("------- U V O Z   G R U P A ---------");

                int novo = 0;
                // Flagged rows are skipped, so each derived code is inserted at most once per run
                // and none that AVEGRU already held is inserted.
                foreach (var grupa in dataset.OVS_GRUPE.Where(x => !x.Duplikat))
                {
                    var row = dataset.AVEGRU.NewAVEGRURow();
                    // Uses the same code derivation as the duplicate check, padded to six
                    // characters, so "O1234" is stored as "O1234 ".
                    row.PPKGRU = ("O" + grupa.GOODS_TYPE.Substring(grupa.GOODS_TYPE.Length - 4)).PadRight(6, ' ');
                    row.POPGRU = grupa.DESCRIPTION.Trim();
                    dataset.AVEGRU.AddAVEGRURow(row);
                    novo++;
                }

                // The adapter saves every pending change in AVEGRU, so rezultat can differ from
                // novo if the table held other changes.
                int rezultat = avegruTA.Update(dataset.AVEGRU);
                AppendStatusText("N O V O  : " + novo + " (spremljeno " + rezultat + ")");
                AppendStatusText("------- U V O Z   G R U P A   Z A V R Š E N ---------");
            }
            catch (Exception ex)
            {
                TempLog.SaveErrorInLog(ex.Message, "");
                AppendStatusText(ex.Message);
            }
        }

        private void btnUveziGrupe_Click(object sender, EventArgs e)
        {
            panelZamracenje.Visible = true;
            panelZamracenje.BringToFront();

            // The shared worker decides what to run from tipUvoza, so it has to be set before the
            // worker starts.
            tipUvoza = TipUvoza.OVS_Grupe;
            bw.RunWorkerAsync();
        }
        #endregion

        private void btnOdaberiArtikle_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog otvori = new OpenFileDialog();

                // Columns are generated from the bound table, so the grid follows whatever columns
                // the parsed rows have.
                dgvArtikli.AutoGenerateColumns = true;

                otvori.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                otvori.InitialDirectory = pathUvozaOVSCalrara;
                otvori.Multiselect = true;

                // Cancelling the dialog leaves the screen as it was; the dimming panel is shown
                // only once files have been picked.
                if (otvori.ShowDialog(this) == DialogResult.OK)
                {
                    panelZamracenje.Visible = true; panelZamracenje.BringToFront();
                    txtDogadjanja.ResetText();

                    // The chosen paths are listed through a data binding to the FileNames array.
                    txtPathArtikli.DataSource = otvori.FileNames;

                    // The selected paths go to the article read-in worker as its argument, and the
                    // dimming panel stays until its completion handler runs.
                    bwUvozArtiklaDat.RunWorkerAsync(otvori.FileNames);
                }
            }
            catch (Exception xx)
            {
                MessageBox.Show(xx.Message);
            }
        }

        private void btnUveziArtikle_Click(object sender, EventArgs e)
        {
            panelZamracenje.Visible = true;
            panelZamracenje.BringToFront();

            // Like the group button, this starts the shared worker with an import type of articles
            // instead of reading files.
            tipUvoza = TipUvoza.OVS_Artikli;
            bw.RunWorkerAsync();
        }
    }
}
