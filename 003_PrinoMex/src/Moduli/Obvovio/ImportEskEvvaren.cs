/*
 * Loads outgoing and incoming invoices from a chosen Obvovio file, lets the user pick lines,
 * account, side and cost centre, and posts the chosen ones to the database as one journal header
 * with one journal line per invoice. btnOdaberiGrupe_Click fills the two invoice lists and then
 * runs ApplySettingsOnData, which sets default accounts and clears selections from the saved
 * settings. dgvGrupe decides which list dgvData shows, and the bulk buttons act only on that list.
 * The import runs in Bw_DoWork on a BackgroundWorker. It reads every control through Invoke and
 * reports through AppendStatusText. It hands its outcome to Bw_RunWorkerCompleted through the
 * shared error field. All table adapters and the partner lookup share the single sqlConn, which
 * each query opens and closes again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using PrinoMex.PrinoMexDataSetTableAdapters;
using System.Text;

namespace PrinoMex.Moduli.Obvovio
{
    public partial class ImportEskEvvaren : UserControl
    {
        #region INICIJALIZER

        /// <summary>
        /// Year of the working database as text; Bw_DoWork compares it with the journal date's year
        /// to choose which counter and suffix fields of the journal type are used.
        /// </summary>
        public string GodinaRadneBaze { get; set; }

        /// <summary>
        /// Connection string built from the static server and database name; every adapter and
        /// query in this control uses it through sqlConn.
        /// </summary>
        private string connstring = HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.EvvarenObvovioSERVER,
            PrinoMexStatic.EvvarenObvovioNazivBaze, "<DB_USER>", "<DB_PASSWORD>", 120, false);

        /// <summary>
        /// The two groups shown in dgvGrupe; their codes "12" and "13" are the values
        /// dgvGrupe_SelectionChanged tests, and the same list is handed to the settings dialog.
        /// </summary>
        private List<DeskriptorNames> listaImena = new List<DeskriptorNames>();
        private BindingSource grupeBS = new BindingSource();

        /// <summary>
        /// First AVEPOD row, whose PPKPOD is the base cost centre preselected in cboMjestaTroska.
        /// </summary>
        private PrinoMexDataSet.AVEPODRow avepod;
        private BackgroundWorker bw = new BackgroundWorker();
        /// <summary>
        /// Empty when the last import succeeded; Bw_DoWork sets it to the exception message and
        /// Bw_RunWorkerCompleted reads it to choose the final message.
        /// </summary>
        private string error = string.Empty;
        /// <summary>
        /// One connection shared by all adapters and GetPartnera; each user opens it and closes it
        /// again, so it stays closed between steps.
        /// </summary>
        private SqlConnection sqlConn;

        #endregion

        /// <summary>
        /// Which invoice list dgvData currently shows; the bulk buttons and a per-group import act
        /// only on this list, and None makes them do nothing.
        /// </summary>
        private Deskriptori activeDesk = Deskriptori.None;
        private List<ObvovioIRA> IzlazniRacuni = new List<ObvovioIRA>();
        private List<ObvovioURA> UlazniRacuni = new List<ObvovioURA>();
        /// <summary>
        /// Fallback partner codes from the settings, used when an invoice has no OIB or no partner
        /// matches it; they keep their old value when the settings have no rows.
        /// </summary>
        private string alternativnaSifraPartneraUlazni = "";
        private string alternativnaSifraPartneraIlazni = "";

        public ImportEskEvvaren(string godinaRadneBaze)
        {
            this.InitializeComponent();

            try
            {
                // The connection must exist before the adapters below are pointed at it and
                // filled.
                this.sqlConn = new System.Data.SqlClient.SqlConnection(this.connstring);

                bw.DoWork += Bw_DoWork;
                bw.RunWorkerCompleted += Bw_RunWorkerCompleted;

                // Codes here must match the string tests in dgvGrupe_SelectionChanged;
                // DeskriptorSifra and Naziv feed the designer columns Sifra and Naziv by
                // DataPropertyName.
                listaImena.Add(new DeskriptorNames("IZLAZNI RAČUNI", "12"));
                listaImena.Add(new DeskriptorNames("ULAZNI RAČUNI", "13"));

                GodinaRadneBaze = godinaRadneBaze;

                dgvGrupe.AutoGenerateColumns = false;
                grupeBS.DataSource = listaImena;
                dgvGrupe.DataSource = grupeBS;

                kontaTA.Connection = sqlConn;

                kontaTA.Fill(dataSet.AVEKON);
                cboKonta.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboKonta.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboKonta.DataSource = new DataView(dataSet.AVEKON);
                cboKonta.DisplayMember = "KontoExp";
                cboKonta.ValueMember = "PPKKON";
                // Starts with no account chosen, so btnPrimijeniNaGrupu does nothing until the
                // user picks one.
                cboKonta.SelectedIndex = -1;

                TAavepod.Connection = sqlConn;
                TAavepod.Fill(dataSet.AVEPOD);

                TAVrsteTemeljnice.Connection = sqlConn;
                TAVrsteTemeljnice.Fill(dataSet.AVEVFK);

                this.BSVrsteTemeljnice.DataSource = new DataView(this.dataSet.AVEVFK);

                this.cboVrstaTemeljnice.DataSource = BSVrsteTemeljnice;
                this.cboVrstaTemeljnice.DisplayMember = "TemeljnicaExp";
                this.cboVrstaTemeljnice.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                this.cboVrstaTemeljnice.AutoCompleteSource = AutoCompleteSource.ListItems;

                TAmjestaTroska.Connection = sqlConn;
                TAmjestaTroska.Fill(dataSet.MJESTA_TROSKA);

                this.BSmjestaTroska.DataSource = new DataView(this.dataSet.MJESTA_TROSKA);

                this.cboMjestaTroska.DataSource = BSmjestaTroska;
                this.cboMjestaTroska.DisplayMember = "MjestaTroskaExp";
                this.cboMjestaTroska.ValueMember = "SIFRA_MJESTA_TROSKA";
                this.cboMjestaTroska.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                this.cboMjestaTroska.AutoCompleteSource = AutoCompleteSource.ListItems;

                // Assumes AVEPOD has at least one row; with none this throws, the catch shows the
                // message, and the cost centre is left unset.
                avepod = dataSet.AVEPOD[0];
                // The base cost centre is selected even while the combo is hidden, because
                // Bw_DoWork reads cboMjestaTroska.SelectedValue for every journal line whether or
                // not the user changes it.
                cboMjestaTroska.SelectedValue = avepod.PPKPOD;
                lblOsnovnoMjesto.Text = avepod.PPKPOD + "-" + avepod.POPPOD;


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Prepends so the newest message is on top: with "A" shown, adding "B" leaves "B\r\nA".
        /// Invoke runs the update on the UI thread and waits for it, so the worker can call this
        /// safely.
        /// </summary>
        private void AppendStatusText(string status)
        {
            this.Invoke(new Action(() => {
                
                string prevText = this.txtDogadjanja.Text;

                this.txtDogadjanja.Text = status + "\r\n" + prevText;

            }));
        }

        /// <summary>
        /// Replaces both invoice lists with the ones read from the chosen file; a cancelled dialog
        /// leaves everything as it was.
        /// </summary>
        private void btnOdaberiGrupe_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    ObvovioDeserializer deserializer = new ObvovioDeserializer(ofd.FileName);
                    deserializer.DeserializeObvovioFile();

                    UlazniRacuni = deserializer.UlazniRacuni;
                    IzlazniRacuni = deserializer.IzlazniRacuni;

                    // The lists are new objects, so the grid is rebound by rerunning the selection
                    // handler for the current group.
                    dgvGrupe_SelectionChanged(null, null);

                    // Default accounts and deselections from the settings are applied to the fresh
                    // lists, overwriting nothing the user has set yet.
                    this.ApplySettingsOnData();

                }

            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Row type for dgvGrupe: a display name and the group code that selects the invoice list.
        /// </summary>
        public class DeskriptorNames
        {
            public string Naziv { get; set; }
            public string DeskriptorSifra { get; set; }

            public DeskriptorNames(string naziv, string sifra)
            {
                this.Naziv = naziv;
                this.DeskriptorSifra = sifra;
            }
        }

        /// <summary>
        /// Binds dgvData to the list of the current group and records it in activeDesk. With no
        /// current item, dn is null, the access throws, and activeDesk falls back to None.
        /// </summary>
        private void dgvGrupe_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                DeskriptorNames dn = grupeBS.Current as DeskriptorNames;

                if (dn.DeskriptorSifra == "12")
                {
                    activeDesk = Deskriptori.IzlazniRacuni;
                    dgvData.DataSource = IzlazniRacuni;
                }
                if (dn.DeskriptorSifra == "13")
                {
                    activeDesk = Deskriptori.UlazniRacuni;
                    dgvData.DataSource = UlazniRacuni;
                }

                this.DisableColumns();
            }
            catch
            {
                activeDesk = Deskriptori.None;
            }
        }

        public enum Deskriptori
        {
            UlazniRacuni, IzlazniRacuni, None
        }

        /// <summary>
        /// Every column from index 1 on becomes read-only, leaving the first column, which in the
        /// designer is the Selected checkbox, as the only one the user can edit.
        /// </summary>
        private void DisableColumns()
        {
            try
            {
                for (int i = 1; i < dgvData.Columns.Count; i++)
                {
                    dgvData.Columns[i].ReadOnly = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Copies the account chosen in cboKonta to every selected invoice of the active list. With
        /// no account chosen, SelectedValue is null, ToString throws, and the click silently
        /// changes nothing.
        /// </summary>
        private void btnPrimijeniNaGrupu_Click(object sender, EventArgs e)
        {
            try
            {
                switch (activeDesk)
                {
                    case Deskriptori.UlazniRacuni:
                        foreach (ObvovioURA ura in UlazniRacuni)
                        {
                            if (ura.Selected)
                                ura.Konto = cboKonta.SelectedValue.ToString();
                        }
                        break;
                    case Deskriptori.IzlazniRacuni:
                        foreach (ObvovioIRA ira in IzlazniRacuni)
                        {
                            if (ira.Selected)
                                ira.Konto = cboKonta.SelectedValue.ToString();
                        }
                        break;              

                }

                // The grid is bound to a plain List, which raises no change events, so it is
                // repainted to show the new values.
                dgvData.Refresh();
            }
            catch { }
        }

        /// <summary>
        /// Marks every selected invoice of the active list for the debit side; Bw_DoWork then puts
        /// its gross amount in DUGUJE instead of POTRAZUJE.
        /// </summary>
        private void btnPostaviNaDugovnu_Click(object sender, EventArgs e)
        {
            try
            {
                switch (activeDesk)
                {
                    case Deskriptori.UlazniRacuni:
                        foreach (ObvovioURA ura in UlazniRacuni)
                        {
                            if (ura.Selected)
                                ura.Dugovna = true;
                        }
                        break;
                    case Deskriptori.IzlazniRacuni:
                        foreach (ObvovioIRA ira in IzlazniRacuni)
                        {
                            if (ira.Selected)
                                ira.Dugovna = true;
                        }
                        break;                    
                }

                dgvData.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Counterpart of btnPostaviNaDugovnu_Click: selected invoices of the active list go to the
        /// credit side, POTRAZUJE.
        /// </summary>
        private void btnPostaviNaPotraznu_Click(object sender, EventArgs e)
        {
            try
            {
                switch (activeDesk)
                {
                    case Deskriptori.UlazniRacuni:
                        foreach (ObvovioURA ura in UlazniRacuni)
                        {
                            if (ura.Selected)
                                ura.Dugovna = false;
                        }
                        break;
                    case Deskriptori.IzlazniRacuni:
                        foreach (ObvovioIRA ira in IzlazniRacuni)
                        {
                            if (ira.Selected)
                                ira.Dugovna = false;
                        }
                        break;                    
                }

                dgvData.Refresh();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets Selected on every invoice of the active list to the checkbox state, so it both
        /// selects all and clears all; the other list is untouched.
        /// </summary>
        private void chkOznaciSve_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                switch (activeDesk)
                {
                    case Deskriptori.UlazniRacuni:
                        foreach (ObvovioURA ura in UlazniRacuni)
                        {
                            ura.Selected = chkOznaciSve.Checked;
                        }
                        break;
                    case Deskriptori.IzlazniRacuni:
                        foreach (ObvovioIRA ira in IzlazniRacuni)
                        {
                            ira.Selected = chkOznaciSve.Checked;
                        }
                        break;                   
                }

                dgvData.Refresh();

            }
            catch { }
        }

        /// <summary>
        /// Hiding the combo does not clear its value, so the preselected base cost centre still
        /// reaches each journal line.
        /// </summary>
        private void chkPromijeniMjestoTroska_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.cboMjestaTroska.Visible = this.chkPromijeniMjestoTroska.Checked;
                this.cboMjestaTroska.Enabled = this.chkPromijeniMjestoTroska.Checked;
                this.lblOsnovnoMjesto.Visible = !this.chkPromijeniMjestoTroska.Checked;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Turns "1234.50" into "1234,50" before Convert.ToDecimal, which parses with the current
        /// culture, so the amounts are read as if comma were the decimal separator.
        /// </summary>
        private string ChangeDotsAndComma(string number)
        {
            return number.Replace('.', ',');
        }

        /// <summary>
        /// Returns the first PPKPAR whose OIB matches, or an empty string when nothing matches or
        /// the query fails; callers treat the empty string as the cue to use the fallback partner
        /// code.
        /// </summary>
        private string GetPartnera(string oib)
        {
            try
            {
                using (SqlCommand command = new SqlCommand("", sqlConn))
                {
                    command.Connection.Open();

                    command.CommandText = "SELECT  Top 1 PPKPAR FROM AVEPAR WHERE OIB = @OIB";
                    command.Parameters.AddWithValue("@OIB", oib);
                    object ret = command.ExecuteScalar();

                    command.Connection.Close();

                    if (ret != null)
                        return ret.ToString();

                    return "";

                }
            }
            catch
            {
                // Closes the shared connection in case the failure happened after Open, so the
                // next lookup can open it again.
                sqlConn.Close();
                return "";
            }
        }

        /// <summary>
        /// Validacija must pass before anything is posted. The overlay then fills and covers the
        /// tab while the worker runs, and error is cleared so a previous failure does not leak into
        /// this run's result.
        /// </summary>
        private void btnUveziGrupeUBazu_Click(object sender, EventArgs e)
        {
            if (!this.Validacija())
                return;

            error = "";
            panelZamracenje.Visible = true;
            panelZamracenje.BringToFront();
            panelZamracenje.Dock = DockStyle.Fill;

            bw.RunWorkerAsync();
        }

        

        /// <summary>
        /// Builds one journal header and one line per selected invoice, then writes header, counter
        /// and lines in that order. Runs on the worker thread, so every control is read through
        /// Invoke.
        /// </summary>
        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Read once at the start; decides below whether only the active group or both
                // groups are posted.
                bool pojedinacanUvoz = true;
             
                this.Invoke(new Action(() =>
                {
                    pojedinacanUvoz = chkPojedinacanUvoz.Checked;
                }));


                PrinoMexDataSet.TEMELJNICERow temRow = dataSet.TEMELJNICE.NewTEMELJNICERow();
     
                AppendStatusText("Pripremam spajanje...");

                temeljniceTA.Connection = sqlConn;
                TAAvevfk.Connection = sqlConn;
                TADnevnik.Connection = sqlConn;

                AppendStatusText("Spajanje OK...");

                bool koristiPoljeBrojaca = false;

                try
                {
                    this.Invoke(new Action(() =>
                    {
                        DateTime dc = dtDatumTemeljnice.Value;
                        // For example, a date in the working year's database year picks
                        // ZADNJI_BROJ and DODATAK_BROJU; any other year picks ZADNJI_BROJ_2 and
                        // DODATAK_BROJU_2.
                        koristiPoljeBrojaca = dc.Year.ToString() == GodinaRadneBaze;

                    }));

                }
                catch
                {
                }

                int BrojTemeljnice = 0;

                PrinoMexDataSet.AVEVFKRow temeljnicaRow = null;

                this.Invoke(new Action(() =>
                {
                    // Validacija has already required a journal type, so SelectedItem is a
                    // DataRowView over an AVEVFK row.
                    temeljnicaRow = ((DataRowView)cboVrstaTemeljnice.SelectedItem).Row as PrinoMexDataSet.AVEVFKRow;
                }));

                if (koristiPoljeBrojaca)
                {
                    // A null or blank counter leaves BrojTemeljnice at 0, so the first number
                    // handed out is 1.
                    if (!temeljnicaRow.IsZADNJI_BROJNull() && temeljnicaRow.ZADNJI_BROJ.Trim() != string.Empty)
                    {
                        BrojTemeljnice = Convert.ToInt32(temeljnicaRow.ZADNJI_BROJ.Trim());
                    }
                }
                else
                {
                    if (!temeljnicaRow.IsZADNJI_BROJ_2Null() && temeljnicaRow.ZADNJI_BROJ_2.Trim() != string.Empty)
                    {
                        BrojTemeljnice = Convert.ToInt32(temeljnicaRow.ZADNJI_BROJ_2.Trim());
                    }
                }

                int brojtemeljniceNovi = BrojTemeljnice + 1;

                AppendStatusText("Pripremam temeljnicu...");

                // Re-reads the counter from the database, since the cached row was filled when the
                // control opened and may be behind. If the stored value differs from the cached
                // one, it wins. For example, cached 41 gives 42, but a stored 43 gives 44. With no
                // matching row ExecuteScalar returns null and the cached value stands; a value
                // that will not convert counts as 0, giving 1.
                using (SqlCommand command = new SqlCommand("", sqlConn))
                {
                    command.Connection.Open();

                    if (koristiPoljeBrojaca)
                    {
                        command.CommandText = "SELECT ZADNJI_BROJ FROM AVEVFK WHERE PPKVRK = @PPKVRK AND VRSTA_UNOSA = @VRSTAUNOSA";
                    }
                    else
                    {
                        command.CommandText = "SELECT ZADNJI_BROJ_2 FROM AVEVFK WHERE PPKVRK = @PPKVRK AND VRSTA_UNOSA = @VRSTAUNOSA";
                    }

                    command.Parameters.Add("PPKVRK", SqlDbType.VarChar);
                    command.Parameters.Add("VRSTAUNOSA", SqlDbType.VarChar);

                    command.Parameters["PPKVRK"].Value = temeljnicaRow.PPKVRK;
                    command.Parameters["VRSTAUNOSA"].Value = temeljnicaRow.VRSTA_UNOSA;

                    object ret = command.ExecuteScalar();

                    if (ret != null)
                    {
                        int retValue = 0;
                        try
                        {
                            retValue = Convert.ToInt32(ret);
                        }
                        catch
                        {
                            retValue = 0;
                        }

                        if (retValue != BrojTemeljnice)
                        {
                            brojtemeljniceNovi = retValue + 1;

                        }
                    }

                    command.Connection.Close();
                }

                string duzinaBroja = temeljnicaRow.DUZINA_BROJA;

                string temeljnica = temeljnicaRow.PPKVRK.Trim() + "/";

                // The number is zero-padded to DUZINA_BROJA digits: with "4", 44 becomes "0044". A
                // PPKVRK of "A " and a suffix "-B" then give "A/0044-B".
                string brojNovi = brojtemeljniceNovi.ToString("D" + duzinaBroja);

                string dodatakBroju = "";
                if (koristiPoljeBrojaca)
                {
                    dodatakBroju = temeljnicaRow.DODATAK_BROJU.Trim();
                }
                else
                {
                    dodatakBroju = temeljnicaRow.DODATAK_BROJU_2.Trim();
                }

                string BrojCijeliTemeljnice = temeljnica + brojNovi + dodatakBroju;

                this.Invoke(new Action(() =>
                {
                    temRow.GODINA = dtDatumTemeljnice.Value.Year.ToString();
                }));

                // The full number ties the header to every DNEVNIK row below, which all receive
                // the same TEMELJNICA value.
                temRow.TEMELJNICA = BrojCijeliTemeljnice;
                temRow.OPIS_TEMELJNICE = "Uvoz OBVOVIO";
                temRow.SIFRA_MJESTA_TROSKA = null;
                temRow.SIFRA_VRSTE_KNJIZENJA = temeljnicaRow.PPKVRK;
                this.Invoke(new Action(() =>
                {
                    temRow.DATUM_TEMELJNICE = dtDatumTemeljnice.Value.Date;
                }));
                // Totals and the last line number start at zero and are filled in after all lines
                // are built.
                temRow.DUGUJE = 0;
                temRow.POTRAZUJE = 0;
                temRow.DEVIZNO_DUGUJE = 0;
                temRow.DEVIZNO_POTRAZUJE = 0;
                temRow.STATUS = "1";
                temRow.DATUM_KNJIZENJA = DateTime.Today;
                temRow.ZADNJI_RBR = 0;
                temRow.SIFRA_RADNIKA = "";
                temRow.REFVRSTA_UNOSA = temeljnicaRow.VRSTA_UNOSA;

                // The header and the counter are written only once every line is built, so a line
                // that fails to convert leaves neither behind and the number is not used up.
                dataSet.TEMELJNICE.AddTEMELJNICERow(temRow);

                // The counter change stays in the cached AVEVFK row until TAAvevfk.Update writes
                // it after the header.
                if (koristiPoljeBrojaca)
                {
                    // The counter is set with the same padding and into the same field that was
                    // read. This means the next run continues from brojtemeljniceNovi.
                    temeljnicaRow.ZADNJI_BROJ = brojtemeljniceNovi.ToString("D" + duzinaBroja);
                }
                else
                {
                    temeljnicaRow.ZADNJI_BROJ_2 = brojtemeljniceNovi.ToString("D" + duzinaBroja);
                }

                // rbr numbers the lines across both groups: three outgoing invoices then two
                // incoming ones get RBR 1 to 5, and ZADNJI_RBR ends as 5.
                int rbr = 0;
                decimal Duguje = 0;
                decimal Potrazuje = 0;

                AppendStatusText("Pripremam podatke knjiženja...");

                bool obradiUlazne = true;
                bool obradiIzlazne = true;

                // Per group, only the active list is posted. If activeDesk is None, neither branch
                // changes the flags, so both lists are posted, as when the box is cleared.
                if (pojedinacanUvoz)
                {
                    if (activeDesk == Deskriptori.IzlazniRacuni)
                    {
                        obradiIzlazne = true;
                        obradiUlazne = false;
                    }
                    else
                    {
                        if (activeDesk == Deskriptori.UlazniRacuni)
                        {
                            obradiIzlazne = false;
                            obradiUlazne = true;
                        }
                    }

                }
                else
                {
                    obradiIzlazne = true;
                    obradiUlazne = true;
                }

                if (obradiIzlazne)
                {
                    foreach (ObvovioIRA ira in IzlazniRacuni)
                    {
                        if (ira.Selected)
                        {
                            PrinoMexDataSet.DNEVNIKRow dnRow = dataSet.DNEVNIK.NewDNEVNIKRow();


                            this.Invoke(new Action(() =>
                            {
                                dnRow.GODINA = dtDatumTemeljnice.Value.Year.ToString();
                            }));


                            dnRow.TEMELJNICA = BrojCijeliTemeljnice;
                            dnRow.RBR = ++rbr;
                            dnRow.KONTO = ira.Konto;
                            dnRow.VRSTA_VALUTE = "kn";
                            dnRow.BROJ_DOKUMENTA = ira.FiskalniBrojRacuna;
                            dnRow.NAPOMENA = "";
                            // A date that fails to parse here is only written to the console; the
                            // line keeps whatever date values were set before the failure and the
                            // import goes on.
                            try
                            {
                                dnRow.DATUM_KNJIZENJA = DateTime.Today;
                                dnRow.DATUM_DOKUMENTA = DateTime.Parse(ira.Datum);
                                dnRow.DATUM_DVO = dnRow.DATUM_DOKUMENTA;
                                dnRow.DATUM_VALUTE = DateTime.Parse(ira.DatumDospijecaRacuna);

                            }
                            catch
                            {
                                Console.WriteLine("GREŠKICA: " + ira.BrojRacuna);
                            }
                            // The whole gross amount goes to one side only, chosen by Dugovna; the
                            // other side is set to zero.
                            if (ira.Dugovna)
                            {
                                dnRow.DUGUJE = Convert.ToDecimal(this.ChangeDotsAndComma(ira.IznosSPDVOm));
                                dnRow.POTRAZUJE = 0;
                            }
                            else
                            {
                                dnRow.POTRAZUJE = Convert.ToDecimal(this.ChangeDotsAndComma(ira.IznosSPDVOm));
                                dnRow.DUGUJE = 0;
                            }

                            // Each amount string is passed through ChangeDotsAndComma and
                            // Convert.ToDecimal into the columns as mapped here; an empty or
                            // non-numeric string throws, and the outer catch stops the whole
                            // import.
                            dnRow.IZNOS_TUZEMSTVO = Convert.ToDecimal(this.ChangeDotsAndComma(ira.NePodOp));
                            dnRow.IZNOS_OSTALO = Convert.ToDecimal(this.ChangeDotsAndComma(ira.Ostalo));
                            dnRow.IZNOS_NE_PODLIJEZE = Convert.ToDecimal(this.ChangeDotsAndComma(ira.Izvoz));
                            dnRow.OSNOVICA_22 = Convert.ToDecimal(this.ChangeDotsAndComma(ira.Osnovica25));
                            dnRow.IZNOS_PDV22 = Convert.ToDecimal(this.ChangeDotsAndComma(ira.Pdv25));
                            dnRow.OSNOVICA_10 = Convert.ToDecimal(this.ChangeDotsAndComma(ira.Osnovica13));
                            dnRow.IZNOS_PDV10 = Convert.ToDecimal(this.ChangeDotsAndComma(ira.Pdv13));
                            dnRow.OSNOVICA_5 = Convert.ToDecimal(this.ChangeDotsAndComma(ira.Osnovica5));
                            dnRow.IZNOS_PDV5 = Convert.ToDecimal(this.ChangeDotsAndComma(ira.Pdv5));

                            dnRow.STATUS = "1";
                            dnRow.SALDO_DUGOVNI = 0;
                            dnRow.SALDO_POTRAZNI = 0;
                            dnRow.SALDO_DOKUMENTA = 0;
                            dnRow.DUGUJE_U_VALUTI = 0;
                            dnRow.POTRAZUJE_U_VALUTI = 0;

                            string sifraZamjenskaPartner = alternativnaSifraPartneraIlazni;

                            // The outgoing invoice's MaticniBroj is used as the OIB for the
                            // partner lookup; a blank value or a failed match falls back to the
                            // outgoing fallback code from the settings.
                            if (ira.MaticniBroj.Trim() != string.Empty)
                            {
                                string sifraPartnera = this.GetPartnera(ira.MaticniBroj);

                                if (sifraPartnera == string.Empty)
                                    sifraPartnera = sifraZamjenskaPartner;

                                dnRow.SIFRA_PARTNERA = sifraPartnera;

                            }
                            else
                            {
                                dnRow.SIFRA_PARTNERA = sifraZamjenskaPartner;
                            }

                            dnRow.DATUM_PDV = dnRow.DATUM_DOKUMENTA;
                            dnRow.INDIKATOR = null;
                            dnRow.VRSTA_RACUNA = "0";
                            dnRow.IZNOS_PDV = 0;
                            dnRow.OSNOVICA_PDV = 0;
                            dnRow.ORGINALNI_BROJ = null;
                            // SelectedValue is read on the UI thread for every line; it is the
                            // base cost centre unless the user chose another.
                            this.Invoke(new Action(() =>
                            {
                                dnRow.SIFRA_MT = cboMjestaTroska.SelectedValue.ToString();
                            }));
                            dnRow.TECAJ = 1;
                            dnRow.VEZNI_BROJ = dnRow.BROJ_DOKUMENTA;

                            // Running totals for the header: an outgoing debit of 100 and an
                            // incoming credit of 40.50 leave Duguje 100 and Potrazuje 40.50.
                            Duguje += dnRow.DUGUJE;
                            Potrazuje += dnRow.POTRAZUJE;




                            // Rows are only added to the in-memory table here; nothing reaches the
                            // database until TADnevnik.Update at the end.
                            dataSet.DNEVNIK.AddDNEVNIKRow(dnRow);
                            AppendStatusText("Dodajem izlazni račun : " + ira.FiskalniBrojRacuna);

                        }
                    }
                }

                if (obradiUlazne)
                {
                    foreach (ObvovioURA ura in UlazniRacuni)
                    {
                        if (ura.Selected)
                        {
                            PrinoMexDataSet.DNEVNIKRow dnRow = dataSet.DNEVNIK.NewDNEVNIKRow();

                            this.Invoke(new Action(() =>
                            {
                                dnRow.GODINA = dtDatumTemeljnice.Value.Year.ToString();
                            }));

                            dnRow.TEMELJNICA = BrojCijeliTemeljnice;
                            dnRow.RBR = ++rbr;
                            dnRow.KONTO = ura.Konto;
                            dnRow.VRSTA_VALUTE = "kn";
                            dnRow.BROJ_DOKUMENTA = ura.DostDok;
                            dnRow.NAPOMENA = "";
                            dnRow.DATUM_KNJIZENJA = DateTime.Today;
                            // Unlike the outgoing branch, these parses are not guarded, so a bad
                            // date on an incoming invoice throws to the outer catch and stops the
                            // import.
                            dnRow.DATUM_DOKUMENTA = DateTime.Parse(ura.Datum);
                            dnRow.DATUM_DVO = DateTime.Parse(ura.Datum);
                            dnRow.DATUM_VALUTE = DateTime.Parse(ura.DatumDospijecaRacuna);


                            if (ura.Dugovna)
                            {
                                dnRow.DUGUJE = Convert.ToDecimal(this.ChangeDotsAndComma(ura.IznosSPor));
                                dnRow.POTRAZUJE = 0;
                            }
                            else
                            {
                                dnRow.POTRAZUJE = Convert.ToDecimal(this.ChangeDotsAndComma(ura.IznosSPor));
                                dnRow.DUGUJE = 0;
                            }

                            // Same conversion as for outgoing invoices, with the non-deductible
                            // VAT amounts in addition; an empty or non-numeric string aborts the
                            // import.
                            dnRow.OSNOVICA_22 = Convert.ToDecimal(this.ChangeDotsAndComma(ura.Osnovica25));
                            dnRow.IZNOS_PDV22 = Convert.ToDecimal(this.ChangeDotsAndComma(ura.Pdv25));
                            dnRow.IZNOS_NE_ODBITI22 = Convert.ToDecimal(this.ChangeDotsAndComma(ura.NeMozeSeOdbiti25));
                            dnRow.OSNOVICA_10 = Convert.ToDecimal(this.ChangeDotsAndComma(ura.Osnovica13));
                            dnRow.IZNOS_PDV10 = Convert.ToDecimal(this.ChangeDotsAndComma(ura.Pdv13));
                            dnRow.IZNOS_NE_ODBITI10 = Convert.ToDecimal(this.ChangeDotsAndComma(ura.NeMozeSeOdbiti13));
                            dnRow.OSNOVICA_5 = Convert.ToDecimal(this.ChangeDotsAndComma(ura.Osnovica5));
                            dnRow.IZNOS_PDV5 = Convert.ToDecimal(this.ChangeDotsAndComma(ura.Pdv5));
                            dnRow.IZNOS_NE_ODBITI5 = Convert.ToDecimal(this.ChangeDotsAndComma(ura.NeMozeSeOdbiti5));

                            dnRow.STATUS = "1";
                            dnRow.SALDO_DUGOVNI = 0;
                            dnRow.SALDO_POTRAZNI = 0;
                            dnRow.SALDO_DOKUMENTA = 0;
                            dnRow.DUGUJE_U_VALUTI = 0;
                            dnRow.POTRAZUJE_U_VALUTI = 0;

                            string zamjenskaSifra = alternativnaSifraPartneraUlazni;

                            // Incoming invoices look the partner up by Oib, falling back to the
                            // incoming fallback code when it is blank or not found.
                            if (ura.Oib.Trim() != string.Empty)
                            {
                                string sifraPartnera = this.GetPartnera(ura.Oib);

                                if (sifraPartnera == string.Empty)
                                    sifraPartnera = zamjenskaSifra;

                                dnRow.SIFRA_PARTNERA = sifraPartnera;
                            }
                            else
                            {
                                dnRow.SIFRA_PARTNERA = zamjenskaSifra;
                            }

                            dnRow.DATUM_PDV = dnRow.DATUM_DOKUMENTA;

                            dnRow.INDIKATOR = null;
                            dnRow.VRSTA_RACUNA = "0";
                            dnRow.IZNOS_PDV = 0;
                            dnRow.OSNOVICA_PDV = 0;
                            dnRow.ORGINALNI_BROJ = null;
                            this.Invoke(new Action(() =>
                            {
                                dnRow.SIFRA_MT = cboMjestaTroska.SelectedValue.ToString();
                            }));
                            dnRow.TECAJ = 1;
                            dnRow.VEZNI_BROJ = dnRow.BROJ_DOKUMENTA;

                            Duguje += dnRow.DUGUJE;
                            Potrazuje += dnRow.POTRAZUJE;

                         

                            dataSet.DNEVNIK.AddDNEVNIKRow(dnRow);

                            AppendStatusText("Dodajem ulazni račun : " + ura.DostDok);

                        }
                    }
                }

                // The header is stored with the real totals and the last line number. The lines
                // themselves are only sent afterwards, in a single Update of the whole DNEVNIK
                // table.
                temRow.DUGUJE = Duguje;
                // Totals and the last line number overwrite the zeros set when the header was
                // built.
                temRow.POTRAZUJE = Potrazuje;
                temRow.ZADNJI_RBR = rbr;
                // Header first, then the journal type counter, then all lines. A failure in a
                // later step leaves the earlier writes in place.
                temeljniceTA.Update(temRow);
                AppendStatusText("Temeljnica uspješno dodana...");
                TAAvevfk.Update(temeljnicaRow);

                AppendStatusText("Ažuriram dnevnik... ");
                TADnevnik.Update(dataSet.DNEVNIK);
                AppendStatusText("Dnevnik uspješno ažuriran..");

                AppendStatusText("Knjiženje dovršeno..");

            }
            catch (Exception ex)
            {
                AppendStatusText("Došlo je do pogreške, uvoz nije moguće nastaviti...");
                AppendStatusText(ex.Message);
                error = ex.Message;
                // Removes the lines added in this run from the in-memory table, so a later import
                // does not send them again.
                dataSet.DNEVNIK.RejectChanges();
                // The counter query opens the shared connection itself; a failure there leaves it
                // open, and the next import could not open it again.
                sqlConn.Close();

                // Keeps the overlay and its error messages on screen for 3.5 seconds before
                // Bw_RunWorkerCompleted hides it.
                Thread.Sleep(3500);

                Console.WriteLine("Došlo je do pogreške, uvoz nije moguće nastaviti...");
            }
        }

        /// <summary>
        /// Gathers every problem into one message instead of stopping at the first. It requires a
        /// journal type and a cost centre. It also requires an account on each selected invoice in
        /// both lists, even when only one group will be posted. Returns false when anything is
        /// listed or a check throws, such as on a null Konto.
        /// </summary>
        private bool Validacija()
        {
            try
            {

                StringBuilder sb = new StringBuilder();

                if (cboVrstaTemeljnice.SelectedItem == null || cboVrstaTemeljnice.SelectedIndex == -1)
                {
                    sb.AppendLine("Potrebno je odabrati vrstu temeljnice!");

                }
                if (cboMjestaTroska.SelectedIndex == -1 || cboMjestaTroska.SelectedItem == null)
                {
                    sb.AppendLine("Potrebno je odabrati mjesto troška!");
                }

                // Counts selected invoices whose account is blank; an unselected invoice may stay
                // without an account.
                int NeobradjeniIzlazniRacuni = 0;
                foreach (ObvovioIRA ira in IzlazniRacuni)
                {
                    if (ira.Selected && ira.Konto.Trim() == string.Empty)
                        NeobradjeniIzlazniRacuni++;
                }
                int NeobradjeniUlazniRacuni = 0;
                foreach (ObvovioURA ura in UlazniRacuni)
                {
                    if (ura.Selected && ura.Konto.Trim() == string.Empty)
                        NeobradjeniUlazniRacuni++;
                }
                if (NeobradjeniIzlazniRacuni > 0)
                {
                    sb.AppendLine("Postoji " + NeobradjeniIzlazniRacuni.ToString() + " izlaznih računa bez postavljenog konta!");
                }
                if (NeobradjeniUlazniRacuni > 0)
                {
                    sb.AppendLine("Postoji " + NeobradjeniUlazniRacuni.ToString() + " ulaznih računa bez postavljenog konta!");
                }

                if (sb.Length > 0)
                {
                    MessageBox.Show("Neki podaci nisu ispravni: " + sb.ToString(), "Podaci!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs on the UI thread after the worker ends and reports the outcome held in error.
        /// </summary>
        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Default;

                panelZamracenje.Visible = false;

                if (error == string.Empty)
                {
                    // The event log is cleared only on success, so after a failure its messages
                    // stay for the user to read.
                    txtDogadjanja.ResetText();
                    MessageBox.Show("Knjiženje je dovršeno!", "Knjiženje!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Knjiženje nije uspjelo! " + error, "Knjiženje!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Clears the journal type and account, so Validacija rejects the next import until
                // a journal type is chosen again.
                cboVrstaTemeljnice.SelectedIndex = -1;
                cboKonta.SelectedIndex = -1;


            }
            catch (Exception ex)
            {
                MessageBox.Show("Knjiženje nije uspjelo! " + ex.Message, "Knjiženje!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the settings dialog with the shared connection and the group list; on OK the saved
        /// settings are applied again, replacing accounts and clearing selections on the loaded
        /// invoices.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            try
            {

                PostavkeObvovio cps = new PostavkeObvovio(sqlConn, listaImena);

                if (cps.ShowDialog(this) == DialogResult.OK)
                {

                    this.ApplySettingsOnData();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Applies the saved settings to the loaded invoices. The order matters: default accounts
        /// are written first and per-OIB special accounts afterwards, so the special ones win. If
        /// the settings cannot be read, nothing changes. The method only clears selections and
        /// never sets them, so invoices the user has already cleared stay cleared.
        /// </summary>
        private void ApplySettingsOnData()
        {
            try
            {

                PostavkeObvovioEvvaren pesk = new PostavkeObvovioEvvaren();
                if (!ObvovioEvvarenStatics.ReadXmlToDataset(pesk))
                    return;

                // Invoices with a blank OIB whose partner name contains "promet", in any letter
                // case, are cleared.
                foreach (ObvovioURA ura in UlazniRacuni)
                {
                    if (ura.Oib.Trim() == string.Empty && ura.NazivPartnera.ToLower().Contains("promet"))
                    {
                        ura.Selected = false;
                    }
                }
                foreach (ObvovioIRA ira in IzlazniRacuni)
                {
                    if (ira.MaticniBroj.Trim() == string.Empty && ira.NazivKupca.ToLower().Contains("promet"))
                    {
                        ira.Selected = false;
                    }
                }

                string konto = "";

                List<string> oibs = new List<string>();


                // The first settings row supplies the default account and fallback partner; with
                // no rows the account becomes "" for every invoice, and Validacija will then flag
                // any selected one.
                if (pesk.UlazniRacuni.Count > 0)
                {
                    konto = pesk.UlazniRacuni[0].IsKontoNull() ? "" : pesk.UlazniRacuni[0].Konto;
                    this.alternativnaSifraPartneraUlazni = pesk.UlazniRacuni[0].IsAlternativniPartnerNull() ? "" : pesk.UlazniRacuni[0].AlternativniPartner;
                }

                // Overwrites every incoming invoice's account, including any set by hand.
                foreach (ObvovioURA ura in UlazniRacuni)
                {
                    ura.Konto = konto;
                }

                // OIBs marked PreskociPartnera are collected once each; matching incoming invoices
                // are then cleared. OIBs are compared exactly, without trimming.
                foreach (PostavkeObvovioEvvaren.NepozeljniOIBUlazniRow nepozeljnirow in pesk.NepozeljniOIBUlazni)
                {
                    if (!nepozeljnirow.IsOibNull())
                    {
                        if (nepozeljnirow.PreskociPartnera && !oibs.Contains(nepozeljnirow.Oib))
                        {
                            oibs.Add(nepozeljnirow.Oib);
                        }
                    }
                }

                foreach (string oib in oibs)
                {
                    foreach (ObvovioURA ura in UlazniRacuni)
                    {
                        if (ura.Selected && ura.Oib == oib)
                        {
                            ura.Selected = false;
                        }
                    }
                }

                // A fresh list, so the outgoing pass does not reuse the incoming OIBs.
                oibs = new List<string>();


                konto = "";
                if (pesk.IzlazniRacuni.Count > 0)
                {
                    konto = pesk.IzlazniRacuni[0].IsKontoNull() ? "" : pesk.IzlazniRacuni[0].Konto;
                    this.alternativnaSifraPartneraIlazni = pesk.IzlazniRacuni[0].IsAlternativniPartnerNull() ? "" : pesk.IzlazniRacuni[0].AlternativniPartner;
                }

                foreach (ObvovioIRA ira in IzlazniRacuni)
                {
                    ira.Konto = konto;

                }

                foreach (PostavkeObvovioEvvaren.NepozeljniOIBIzlazniRow nepozeljnirow in pesk.NepozeljniOIBIzlazni)
                {
                    if (!nepozeljnirow.IsOibNull())
                    {
                        if (nepozeljnirow.PreskociPartnera && !oibs.Contains(nepozeljnirow.Oib))
                        {
                            oibs.Add(nepozeljnirow.Oib);
                        }
                    }
                }

                // Outgoing invoices are matched on MaticniBroj, the same field used as the OIB in
                // the partner lookup.
                foreach (string oib in oibs)
                {
                    foreach (ObvovioIRA ira in IzlazniRacuni)
                    {
                        if (ira.Selected && ira.MaticniBroj == oib)
                        {
                            ira.Selected = false;
                        }
                    }
                }

                // Rows without PreskociPartnera give their OIB a special account, replacing the
                // default set above whether or not the invoice is selected.
                foreach (PostavkeObvovioEvvaren.NepozeljniOIBIzlazniRow nepozeljnirow in pesk.NepozeljniOIBIzlazni)
                {
                    if (!nepozeljnirow.IsOibNull() && !nepozeljnirow.PreskociPartnera)
                    {
                        foreach (ObvovioIRA ira in IzlazniRacuni)
                        {
                            if (ira.MaticniBroj == nepozeljnirow.Oib)
                            {
                                ira.Konto = nepozeljnirow.PosebniKonto;
                            }
                        }
                    }
                }

                foreach (PostavkeObvovioEvvaren.NepozeljniOIBUlazniRow nepozeljnirow in pesk.NepozeljniOIBUlazni)
                {
                    if (!nepozeljnirow.IsOibNull() && !nepozeljnirow.PreskociPartnera)
                    {
                        foreach (ObvovioURA ura in UlazniRacuni)
                        {
                            if (ura.Oib == nepozeljnirow.Oib)
                            {
                                ura.Konto = nepozeljnirow.PosebniKonto;
                            }
                        }
                    }
                }



            }
            catch
            {

            }

        }
    }
}
