/*
 * Runs a wizard that posts one chosen calculation to the financial ledger. Next and Back swap a
 * fresh stage control into pnlStage through AddUserControlToMainPanel, which also records
 * stageActive and lets RefreshByStages set which buttons are enabled; ValidateParameters and
 * ValidateObrada decide whether the user may move forward. Finish starts bw, whose DoWork either
 * writes a TEMELJNICE header, advances the AVEVFK counter and adds DNEVNIK lines built from
 * args.dugKnjizenje and args.potrKnjizenje, or, when PlFinStatics.EvvarenNGFin is set, inserts a
 * single TemeljnicaRadna row. The worker and the UI share PlFinStatics.args and the error string,
 * and Bw_RunWorkerCompleted reports the result on the UI thread.
 */
using PrinoMex.HelpClasses;
using PrinoMex.PlaceUFinancijsko;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PrinoMex
{
    public partial class PlaceFinPrijenos : UserControl
    {
        /// <summary>
        /// Taken from PlFinStatics.args when the control is built. Choosing another calculation
        /// replaces args.dataSet, so validation and posting read args.dataSet, not this field.
        /// </summary>
        PrinoMexDataSet dataSet = PrinoMex.PlaceUFinancijsko.PlFinStatics.args.dataSet;
        /// <summary>
        /// Runs the posting in Bw_DoWork when Završi is pressed. The constructor replaces this
        /// instance before attaching its handlers, so only the constructor's instance raises them.
        /// </summary>
        private BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// Started from the Load handler. Its completion handler is what shows and clears any text
        /// gathered in error.
        /// </summary>
        private BackgroundWorker bwUcitavanje = new BackgroundWorker();
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds error text shared by the worker and the completion handlers. Bw_DoWork appends a
        /// new line plus each exception message, and an empty value is what Bw_RunWorkerCompleted
        /// treats as success.
        /// </summary>
        private string error = String.Empty;
        private Panel pnlHeader;
        private Label lblLicenceName;
        private Label lblUser;

        private Button btnUpute;
        /// <summary>
        /// Current wizard step. RefreshByStages reads it to enable buttons, and the Next and Back
        /// handlers switch on it to pick the following stage.
        /// </summary>
        private EnumStages stageActive = EnumStages.None;
        private Panel pnlStage;
        private Button btnZavrsi;
        private PictureBox pictureBox1;
        private Button btnDalje;
        private Button btnNatrag;
        private string connstring;
        /// <summary>
        /// Built once in the constructor and published through args.SQLConnection. All three table
        /// adapters and the counter query in Bw_DoWork use it.
        /// </summary>
        private SqlConnection sqlConn;
        private PrinoMexDataSetTableAdapters.TEMELJNICETableAdapter temeljniceTA;
        private PrinoMexDataSetTableAdapters.AVEVFKTableAdapter TAAvevfk;
        private PrinoMexDataSetTableAdapters.DNEVNIKTableAdapter TADnevnik;
        /// <summary>
        /// Read from PlFinStatics.args when the control is built. The constructor stores the
        /// connection and the logged-in user here, and Bw_DoWork takes every selection and posting
        /// list from it.
        /// </summary>
        private PlaceFinArgs args = PrinoMex.PlaceUFinancijsko.PlFinStatics.args;
        private Panel panelZamracenje;
        private TextBox txtDogadjanja;
        private Label label9;
        private Panel pnlProgress;
        private Label label11;

        /// <summary>
        /// Compared as a string with the year of args.DatumTemeljnice. A match selects ZADNJI_BROJ
        /// and DODATAK_BROJU for numbering the header, and any other value selects ZADNJI_BROJ_2
        /// and DODATAK_BROJU_2.
        /// </summary>
        public string GodinaRadneBaze { get; set; }

        /// <summary>
        /// Creates the designer controls, then the workers and their handlers, then the connection,
        /// which is stored in args before the first stage is shown. GodinaRadneBaze is set last
        /// because only Bw_DoWork reads it.
        /// </summary>
        public PlaceFinPrijenos(string userLoggedIN_ID, string userLoggedIN, string godinaRadneBaze)
        {
            InitializeComponent();
            bw = new BackgroundWorker();
            bwUcitavanje = new BackgroundWorker();

            this.bw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bw_DoWork);
            this.bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bw_RunWorkerCompleted);
            this.bwUcitavanje.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BwUcitavanje_DoWork);
            this.bwUcitavanje.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BwUcitavanje_RunWorkerCompleted);


            // Server and database names come from PrinoMexStatic, so every posting writes to the
            // database those values point at.
            connstring = PrinoMex.HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.EvvarenPlaceUfinSERVER,
                PrinoMexStatic.EvvarenPlaceUfinNazivBaze, "evvaren", "<PASSWORD_PLACEHOLDER>", 120, false);
            sqlConn = new SqlConnection(connstring);

            // Bw_DoWork assigns this same connection to the TEMELJNICE, AVEVFK and DNEVNIK
            // adapters.
            args.SQLConnection = sqlConn;
            //ucitavanje usera prijavljenog prilikom ucitavanja aplikacije
            args.UserLoggedIn = userLoggedIN;
            args.UserLoggedInID = userLoggedIN_ID;
            lblUser.Text = args.UserLoggedIn;

            // Opens on StageParametri in the None step, where RefreshByStages enables only Next.
            AddUserControlToMainPanel(new StageParametri(), EnumStages.None);

            GodinaRadneBaze = godinaRadneBaze;


        }

        /// <summary>
        /// Runs on the UI thread once bwUcitavanje finishes. It shows whatever error holds and then
        /// clears it, so the same text is not shown a second time.
        /// </summary>
        private void BwUcitavanje_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!string.IsNullOrEmpty(error))
            {
                MessageBox.Show("Došlo je do sljedećih grešaka: " + Environment.NewLine + " " + error, "GREŠKE", MessageBoxButtons.OK, MessageBoxIcon.Error);
                error = string.Empty;
            }
        }

        /// <summary>
        /// Does no work, so starting bwUcitavanje only leads to the completion handler above.
        /// </summary>
        private void BwUcitavanje_DoWork(object sender, DoWorkEventArgs e)
        {
        }
        /// <summary>
        /// Runs on the UI thread after the posting. On success it hides the overlay and clears the
        /// log. On failure it leaves both visible so the user can read the steps that ran before
        /// the error.
        /// </summary>
        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                Cursor = Cursors.Default;
                if (error == string.Empty)
                {
                    panelZamracenje.Visible = false;
                    txtDogadjanja.ResetText();
                    MessageBox.Show("Knjiženje je dovršeno!", "Knjiženje!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Knjiženje nije uspjelo! " + error, "Knjiženje!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Knjiženje nije uspjelo! " + ex.Message, "Knjiženje!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs on the worker thread, so it reaches controls only through AppendStatusText. The
        /// first branch writes straight into the ledger tables through the adapters. The else
        /// branch inserts one TemeljnicaRadna row through an adapter it creates itself.
        /// </summary>
        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (!PrinoMex.PlaceUFinancijsko.PlFinStatics.EvvarenNGFin)
                {
                    // The row is only created here. It is added to TEMELJNICE and saved after
                    // every field has been filled.
                    PrinoMexDataSet.TEMELJNICERow temeljnica = args.dataSet.TEMELJNICE.NewTEMELJNICERow();
                    AppendStatusText("Pripremam spajanje...");
                    temeljniceTA.Connection = args.SQLConnection;
                    TAAvevfk.Connection = args.SQLConnection;
                    TADnevnik.Connection = args.SQLConnection;
                    AppendStatusText("Spajanje OK...");
                    // If DatumTemeljnice has no value, .Value throws, the empty catch swallows the
                    // exception, and the second counter and suffix are used.
                    bool knjizenjeUGodiniRadneBaze = false;
                    try
                    {
                        knjizenjeUGodiniRadneBaze = args.DatumTemeljnice.Value.Year.ToString() == GodinaRadneBaze;
                    }
                    catch { }

                    // Starts from the cached counter in args.TemeljnicaRow. A null or blank
                    // counter counts as 0, and text that is not numeric makes Convert.ToInt32
                    // throw before anything has been written.
                    int zadnjiBroj = 0;
                    //Ažuriranje temeljnice-------------------------------------------
                    if (knjizenjeUGodiniRadneBaze)
                    {
                        if (!args.TemeljnicaRow.IsZADNJI_BROJNull() && args.TemeljnicaRow.ZADNJI_BROJ.Trim() != "")
                        {
                            zadnjiBroj = Convert.ToInt32(args.TemeljnicaRow.ZADNJI_BROJ.Trim());
                        }
                    }
                    else
                    {
                        if (!args.TemeljnicaRow.IsZADNJI_BROJ_2Null() && args.TemeljnicaRow.ZADNJI_BROJ_2.Trim() != "")
                        {
                            zadnjiBroj = Convert.ToInt32(args.TemeljnicaRow.ZADNJI_BROJ_2.Trim());
                        }
                    }
                    // For example, a cached counter of "0041" gives 41, so the proposed number is
                    // 42.
                    int novibroj = zadnjiBroj + 1;//zadnji + 1
                    AppendStatusText("Pripremam temeljnicu...");
                    //All ok, napuni temeljnicu
                    using (var selectKomanda = new SqlCommand("", args.SQLConnection))
                    {
                        // Opens the shared connection explicitly and closes it again after the
                        // read. The outer catch closes it if the query fails in between.
                        selectKomanda.Connection.Open();
                        if (knjizenjeUGodiniRadneBaze)
                        {
                            selectKomanda.CommandText = "SELECT ZADNJI_BROJ FROM AVEVFK WHERE PPKVRK = @PPKVRK AND VRSTA_UNOSA = @VRSTAUNOSA";
                        }
                        else
                        {
                            selectKomanda.CommandText = "SELECT ZADNJI_BROJ_2 FROM AVEVFK WHERE PPKVRK = @PPKVRK AND VRSTA_UNOSA = @VRSTAUNOSA";
                        }
                        selectKomanda.Parameters.Add("PPKVRK", SqlDbType.VarChar);
                        selectKomanda.Parameters.Add("VRSTAUNOSA", SqlDbType.VarChar);
                        selectKomanda.Parameters["PPKVRK"].Value = args.TemeljnicaRow.PPKVRK;
                        selectKomanda.Parameters["VRSTAUNOSA"].Value = args.TemeljnicaRow.VRSTA_UNOSA;
                        // Re-reads the counter from the database. If it differs from the cached
                        // value, the database value wins, so a cached 41 and a stored 43 give 44.
                        // ExecuteScalar returns null when no row matches, which keeps the cached
                        // guess. A DBNull column makes Convert.ToInt32 throw, which becomes 0 and
                        // gives number 1 when the cached value was not 0.
                        object zadBrSQL = selectKomanda.ExecuteScalar();

                        if (zadBrSQL != null)
                        {
                            int zadBr = 0;
                            try
                            {
                                zadBr = Convert.ToInt32(zadBrSQL);
                            }
                            catch
                            {
                                zadBr = 0;
                            }
                            if (zadBr != zadnjiBroj)
                            {
                                novibroj = zadBr + 1;
                            }
                        }
                        selectKomanda.Connection.Close();

                    }
                    string duzinaBroja = args.TemeljnicaRow.DUZINA_BROJA;
                    string pocetakTemeljnice = args.TemeljnicaRow.PPKVRK.Trim() + "/";
                    // Zero-pads the number to DUZINA_BROJA digits with the "D" format. For
                    // example, PPKVRK "PL", length "4", number 44 and suffix "A" build "PL/0044A".
                    // An empty length gives no padding, and text that is not numeric throws
                    // FormatException.
                    string zadnjibroj = novibroj.ToString("D" + duzinaBroja);
                    string dodatakBroju = "";
                    if (knjizenjeUGodiniRadneBaze)
                        dodatakBroju = args.TemeljnicaRow.DODATAK_BROJU.Trim();
                    else
                        dodatakBroju = args.TemeljnicaRow.DODATAK_BROJU_2.Trim();
                    string brojBez = zadnjibroj + dodatakBroju;
                    string brojTemeljnice = pocetakTemeljnice + brojBez;
                    // The header year comes from the document date, not from GodinaRadneBaze.
                    temeljnica.GODINA = args.DatumTemeljnice.Value.Year.ToString();
                    temeljnica.TEMELJNICA = brojTemeljnice;
                    // The description uses the month and year of whichever calculation header
                    // matches VrstaObracuna. The same text later becomes each line's
                    // BROJ_DOKUMENTA.
                    if (args.VrstaObracuna == VrstaObracuna.ObracunPlace)
                    {
                        temeljnica.OPIS_TEMELJNICE = "Plaća za " + args.PlOBR_Zaglavlje_Obracuna.MJESEC + "/" + args.PlOBR_Zaglavlje_Obracuna.GODINA;
                    }
                    else
                    {
                        temeljnica.OPIS_TEMELJNICE = "Plaća za " + args.PlOBR_Zaglavlje_Obracuna2Dohodak.MJESEC + "/" + args.PlOBR_Zaglavlje_Obracuna2Dohodak.GODINA;
                    }
                    temeljnica.SIFRA_MJESTA_TROSKA = null;
                    temeljnica.SIFRA_VRSTE_KNJIZENJA = args.TemeljnicaRow.PPKVRK;
                    temeljnica.DATUM_TEMELJNICE = args.DatumTemeljnice.Value.Date; //populiraj datumom
                    // Totals and ZADNJI_RBR start at zero. They are filled in after the lines have
                    // been built.
                    temeljnica.DUGUJE = 0;
                    temeljnica.POTRAZUJE = 0;
                    temeljnica.DEVIZNO_DUGUJE = 0;
                    temeljnica.DEVIZNO_POTRAZUJE = 0;
                    temeljnica.STATUS = "1";
                    temeljnica.DATUM_KNJIZENJA = DateTime.Today;
                    temeljnica.ZADNJI_RBR = 0;
                    temeljnica.SIFRA_RADNIKA = args.UserLoggedInID;
                    temeljnica.REFVRSTA_UNOSA = "TE";
                    args.dataSet.TEMELJNICE.AddTEMELJNICERow(temeljnica);
                    // Saves only this new row, so the header exists in the database before the
                    // counter and the lines are written.
                    temeljniceTA.Update(temeljnica);
                    AppendStatusText("Temeljnica uspješno dodana...");
                    #region UpdateBrojevaVRK
                    if (knjizenjeUGodiniRadneBaze)
                    {
                        // Stores the new number back, padded the same way, in the same counter
                        // column that chose it. TAAvevfk.Update then saves the changed AVEVFK row.
                        args.TemeljnicaRow.ZADNJI_BROJ = novibroj.ToString("D" + duzinaBroja);
                    }
                    else
                    {
                        args.TemeljnicaRow.ZADNJI_BROJ_2 = novibroj.ToString("D" + duzinaBroja);
                    }
                    TAAvevfk.Update(args.TemeljnicaRow);
                    #endregion
                    // The line number and both totals run across all groups. This gives one
                    // continuous RBR sequence under the header and running sums for it.
                    int rednibroj = 0;
                    decimal iznosDuguje = 0;
                    decimal iznosPotrazuje = 0;

                    #region Ažuriranje stavki temeljnice
                    AppendStatusText("Pripremam podatke knjiženja...");
                    // Collects the distinct GrupaID values in order of first appearance, taking
                    // debit items before credit items. For example, debit groups 2, 1 and credit
                    // groups 1, 3 give the order 2, 1, 3, and each group writes its debits before
                    // its credits. If both lists are empty, the header is left with zero totals
                    // and no lines.
                    List<int> grupe = new List<int>();
                    foreach (var item in args.dugKnjizenje)
                    {
                        if (!grupe.Contains(item.GrupaID))
                        {
                            grupe.Add(item.GrupaID);
                        }
                    }
                    foreach (var item in args.potrKnjizenje)
                    {
                        if (!grupe.Contains(item.GrupaID))
                        {
                            grupe.Add(item.GrupaID);
                        }
                    }
                    AppendStatusText("Podaci knjiženja pripremljeni....");
                    foreach (var grupa in grupe)
                    {
                        // Debit lines. The amount goes into DUGUJE, currency is fixed to "kn" at
                        // rate 1, and the cost centre comes from the item.
                        foreach (var item in args.dugKnjizenje)
                        {
                            if (grupa == item.GrupaID)
                            {
                                PrinoMexDataSet.DNEVNIKRow staviDnevnika = args.dataSet.DNEVNIK.NewDNEVNIKRow();
                                staviDnevnika.GODINA = args.DatumTemeljnice.Value.Year.ToString();
                                staviDnevnika.TEMELJNICA = brojTemeljnice;
                                staviDnevnika.RBR = ++rednibroj;
                                staviDnevnika.VEZNI_BROJ = null;
                                staviDnevnika.KONTO = item.Konto;
                                staviDnevnika.VRSTA_VALUTE = "kn";
                                if (args.VrstaObracuna == VrstaObracuna.ObracunPlace)
                                {
                                    staviDnevnika.BROJ_DOKUMENTA = "Plaća za " + args.PlOBR_Zaglavlje_Obracuna.MJESEC + "/" + args.PlOBR_Zaglavlje_Obracuna.GODINA;
                                }
                                else
                                {
                                    staviDnevnika.BROJ_DOKUMENTA = "Plaća za " + args.PlOBR_Zaglavlje_Obracuna2Dohodak.MJESEC + "/" + args.PlOBR_Zaglavlje_Obracuna2Dohodak.GODINA;
                                }
                                staviDnevnika.NAPOMENA = staviDnevnika.BROJ_DOKUMENTA;
                                staviDnevnika.DATUM_KNJIZENJA = DateTime.Today;
                                staviDnevnika.DATUM_DOKUMENTA = args.DatumTemeljnice.Value.Date;
                                staviDnevnika.DATUM_DVO = args.DatumTemeljnice.Value.Date;
                                staviDnevnika.DATUM_VALUTE = args.DatumTemeljnice.Value.Date;
                                staviDnevnika.DUGUJE = item.Iznos; //iznos
                                staviDnevnika.POTRAZUJE = 0;
                                staviDnevnika.STATUS = "1";
                                staviDnevnika.SALDO_DUGOVNI = 0;
                                staviDnevnika.SALDO_POTRAZNI = 0;
                                staviDnevnika.SALDO_DOKUMENTA = 0;
                                staviDnevnika.DUGUJE_U_VALUTI = 0;
                                staviDnevnika.POTRAZUJE_U_VALUTI = 0;
                                staviDnevnika.SIFRA_PARTNERA = null;
                                staviDnevnika.DATUM_PDV = args.DatumTemeljnice.Value.Date;
                                staviDnevnika.INDIKATOR = null;
                                staviDnevnika.VRSTA_RACUNA = "0";
                                staviDnevnika.IZNOS_PDV = 0;
                                staviDnevnika.OSNOVICA_PDV = 0;
                                staviDnevnika.ORGINALNI_BROJ = null;
                                staviDnevnika.SIFRA_MT = item.MjestoTroska;
                                staviDnevnika.TECAJ = 1;

                                // Adds to the running debit total that is later written to the
                                // header.
                                iznosDuguje += item.Iznos;
                                AppendStatusText("Knjižim dugovno... " + item.Iznos.ToString("N2"));

                                args.dataSet.DNEVNIK.AddDNEVNIKRow(staviDnevnika);
                            }
                        }
                        // Credit lines. Apart from the amount going into POTRAZUJE, they are built
                        // the same way as the debit lines.
                        foreach (var item in args.potrKnjizenje)
                        {
                            if (grupa == item.GrupaID)
                            {
                                PrinoMexDataSet.DNEVNIKRow staviDnevnika = args.dataSet.DNEVNIK.NewDNEVNIKRow();
                                staviDnevnika.GODINA = args.DatumTemeljnice.Value.Year.ToString();
                                staviDnevnika.TEMELJNICA = brojTemeljnice;
                                staviDnevnika.RBR = ++rednibroj;
                                staviDnevnika.VEZNI_BROJ = null;
                                staviDnevnika.KONTO = item.Konto;
                                staviDnevnika.VRSTA_VALUTE = "kn";
                                if (args.VrstaObracuna == VrstaObracuna.ObracunPlace)
                                {
                                    staviDnevnika.BROJ_DOKUMENTA = "Plaća za " + args.PlOBR_Zaglavlje_Obracuna.MJESEC + "/" + args.PlOBR_Zaglavlje_Obracuna.GODINA;
                                }
                                else
                                {
                                    staviDnevnika.BROJ_DOKUMENTA = "Plaća za " + args.PlOBR_Zaglavlje_Obracuna2Dohodak.MJESEC + "/" + args.PlOBR_Zaglavlje_Obracuna2Dohodak.GODINA;
                                }
                                staviDnevnika.NAPOMENA = staviDnevnika.BROJ_DOKUMENTA;
                                staviDnevnika.DATUM_KNJIZENJA = DateTime.Today;
                                staviDnevnika.DATUM_DOKUMENTA = args.DatumTemeljnice.Value.Date;
                                staviDnevnika.DATUM_DVO = args.DatumTemeljnice.Value.Date;
                                staviDnevnika.DATUM_VALUTE = args.DatumTemeljnice.Value.Date;
                                staviDnevnika.DUGUJE = 0;
                                staviDnevnika.POTRAZUJE = item.Iznos;
                                staviDnevnika.STATUS = "1";
                                staviDnevnika.SALDO_DUGOVNI = 0;
                                staviDnevnika.SALDO_POTRAZNI = 0;
                                staviDnevnika.SALDO_DOKUMENTA = 0;
                                staviDnevnika.DUGUJE_U_VALUTI = 0;
                                staviDnevnika.POTRAZUJE_U_VALUTI = 0;
                                staviDnevnika.SIFRA_PARTNERA = null;
                                staviDnevnika.DATUM_PDV = args.DatumTemeljnice.Value.Date;
                                staviDnevnika.INDIKATOR = null;
                                staviDnevnika.VRSTA_RACUNA = "0";
                                staviDnevnika.IZNOS_PDV = 0;
                                staviDnevnika.OSNOVICA_PDV = 0;
                                staviDnevnika.ORGINALNI_BROJ = null;
                                staviDnevnika.SIFRA_MT = item.MjestoTroska;
                                staviDnevnika.TECAJ = 1;
                                // Only credit lines with a non-empty PPKPAR receive a partner. For
                                // these, VEZNI_BROJ is set to the document text.
                                if (item.PPKPAR != string.Empty)
                                {
                                    staviDnevnika.SIFRA_PARTNERA = item.PPKPAR;
                                    staviDnevnika.VEZNI_BROJ = staviDnevnika.BROJ_DOKUMENTA;
                                }

                                iznosPotrazuje += item.Iznos;
                                args.dataSet.DNEVNIK.AddDNEVNIKRow(staviDnevnika);
                                AppendStatusText("Knjižim potražno... " + item.Iznos.ToString("N2"));
                            }
                        }
                        // Runs once per group, so the header totals and ZADNJI_RBR are rewritten
                        // after each group with the running sums. After the last group they hold
                        // the totals of every line.
                        temeljnica.DUGUJE = iznosDuguje;
                        temeljnica.POTRAZUJE = iznosPotrazuje;
                        temeljnica.ZADNJI_RBR = rednibroj;
                        temeljniceTA.Update(temeljnica);
                        #endregion

                        System.Console.WriteLine("5");
                        AppendStatusText("Ažuriram dnevnik... ");
                        // Saves every added row in the DNEVNIK table of args.dataSet. Once the
                        // adapter accepts changes, rows saved for an earlier group count as
                        // unchanged and are not inserted again.
                        TADnevnik.Update(args.dataSet.DNEVNIK);
                        AppendStatusText("Dnevnik uspješno ažuriran..");
                        AppendStatusText("Knjiženje dovršeno..");
                    }
                }
                else
                {
                    // NG branch: it points a new adapter at PlFinStatics.NGConnString and inserts
                    // one header row with TemeljnicaBroj fixed at 100. No counter or lines are
                    // written here.
                    EvvarenNGDataSetTableAdapters.TemeljnicaRadnaTableAdapter temeljnicaRadnaTA = new EvvarenNGDataSetTableAdapters.TemeljnicaRadnaTableAdapter();
                    temeljnicaRadnaTA.Connection.ConnectionString = PrinoMex.PlaceUFinancijsko.PlFinStatics.NGConnString;
                    EvvarenNGDataSet dataSetNG = PrinoMex.PlaceUFinancijsko.PlFinStatics.args.dataSetNG;
                    EvvarenNGDataSet.TemeljnicaRadnaRow temeljnicaRadna = dataSetNG.TemeljnicaRadna.NewTemeljnicaRadnaRow();
                    temeljnicaRadna.TemeljnicaBroj = 100;
                    temeljnicaRadna.NalogVrsta_Id = args.TemeljnicaRowNG.Id;
                    temeljnicaRadna.Datum = args.DatumTemeljnice.Value;
                    temeljnicaRadna.Mjesec = args.DatumTemeljnice.Value.Month;
                    temeljnicaRadna.Godina = args.DatumTemeljnice.Value.Year;
                    temeljnicaRadna.Aktivan = true;
                    temeljnicaRadna.Opis = "TEMELJNICA STVORENA IZ TOOLSA - PLAĆE U FINANCIJSKO";
                    temeljnicaRadna.PrviUnos = true;
                    temeljnicaRadna.StvorioOperater_Id = "";
                    dataSetNG.TemeljnicaRadna.AddTemeljnicaRadnaRow(temeljnicaRadna);
                    temeljnicaRadnaTA.Update(temeljnicaRadna);
                }
            }
            catch (Exception ex)
            {
                // Updates run one by one, so rows saved before the exception stay saved. The
                // message is collected in error, which Bw_RunWorkerCompleted reports. The counter
                // query opens the shared connection itself, so a failure there leaves it open for
                // the next posting unless it is closed here.
                AppendStatusText(ex.Message);
                error += Environment.NewLine + ex.Message;
                args.SQLConnection.Close();
            }
        }
        /// <summary>
        /// Called from the worker thread. Invoke runs the update on the UI thread and blocks until
        /// it finishes, and each new message is placed above the older ones.
        /// </summary>
        private void AppendStatusText(string status)
        {
            Invoke((Action)(() =>
            {
                var staraPoruka = txtDogadjanja.Text;
                txtDogadjanja.Text = status + Environment.NewLine + staraPoruka;
            }));
        }
        /// <summary>
        /// Starting bwUcitavanje on Load means its completion handler reports any error text
        /// present at that moment.
        /// </summary>
        private void SepaXMLGen_Load(object sender, EventArgs e)
        {
            bwUcitavanje.RunWorkerAsync();
        }

        private void UcitajPodatke()
        {

        }

        /// <summary>
        /// Replaces only the dataSet field, which is not what validation and posting read, and then
        /// runs the load worker again.
        /// </summary>
        private void btnOsvjezi_Click(object sender, EventArgs e)
        {
            dataSet = new PrinoMexDataSet();
            bwUcitavanje.RunWorkerAsync();
        }
        /// <summary>
        /// Clears the shared error text so that Bw_RunWorkerCompleted treats an empty value as
        /// success.
        /// </summary>
        private void ResetData()
        {
            error = string.Empty;

        }

        /// <summary>
        /// Asks PrinoMexHelpStatic to prepare the guide and then opens UrlUputePlaceUFin with the
        /// shell. Any failure in either step shows a warning.
        /// </summary>
        private void btnUpute_Click(object sender, EventArgs e)
        {
            try
            {

                PrinoMexHelpStatic.GetUputePlaceUFin();
                Process.Start(PrinoMexHelpStatic.UrlUputePlaceUFin);
            }
            catch (Exception)
            {

                MessageBox.Show("Trenutno nije moguće otvoriti upute, molimo pokušajte kasnije ili ponovno pokrenite program!", "Upute Plaće u financijsko!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnDohvatiPodatke_Click(object sender, EventArgs e)
        {

        }

        private void CreateGrupa(string query, string nazivGrupe)
        {
        }
        /// <summary>
        /// Records the stage and refreshes the buttons first, then clears the panel and adds the
        /// new control. Because the panel was just cleared, Controls[0] is the control passed in.
        /// Controls.Clear does not dispose the control it removes.
        /// </summary>
        private void AddUserControlToMainPanel(UserControl uc, EnumStages stage)
        {
            try
            {
                stageActive = stage;
                RefreshByStages();
                pnlStage.Controls.Clear();
                pnlStage.Controls.Add(uc);
                pnlStage.Controls[0].Dock = DockStyle.Fill;
                pnlStage.Controls[0].BringToFront();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "GREŠKA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// None enables only Next, Stage1 enables Next and Back, and Stage2 enables Back and
        /// Finish. StageFinish and any other value leave the buttons as they were.
        /// </summary>
        private void RefreshByStages()
        {
            switch (stageActive)
            {
                case EnumStages.None:
                    {
                        btnDalje.Enabled = true;
                        btnNatrag.Enabled = false;
                        btnZavrsi.Enabled = false;
                        break;
                    }
                case EnumStages.Stage1:
                    {
                        btnDalje.Enabled = true;
                        btnNatrag.Enabled = true;
                        btnZavrsi.Enabled = false;
                        break;
                    }
                case EnumStages.Stage2:
                    {
                        btnDalje.Enabled = false;
                        btnNatrag.Enabled = true;
                        btnZavrsi.Enabled = true;
                        break;
                    }
                case EnumStages.StageFinish:
                    {
                        break;
                    }
                default:
                    break;
            }
        }
        /// <summary>
        /// From None it goes to Stage1 only if the parameters pass validation. From Stage1 it first
        /// has the current StageObradaPodataka calculate the postings and then checks them before
        /// going to Stage2. In Stage2 it does nothing.
        /// </summary>
        private void btnDalje_Click(object sender, EventArgs e)
        {
            try
            {

                switch (stageActive)
                {
                    case EnumStages.None:
                        {
                            if (ValidateParameters())
                            {
                                AddUserControlToMainPanel(new StageObradaPodataka(), EnumStages.Stage1);
                            }

                            break;
                        }
                    case EnumStages.Stage1:
                        {
                            (pnlStage.Controls[0] as StageObradaPodataka).CalculateKnjizenja();

                            if (ValidateObrada())
                            {
                                AddUserControlToMainPanel(new StagePreFinish(), EnumStages.Stage2);
                            }

                            break;
                        }
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "GREŠKA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Scans args.dataSet.PlaceFinancijsko. It counts salda-konti rows whose PPKPAR is null or
        /// empty, and it flags any other row that has a partner. For example, three such
        /// salda-konti rows produce the "Postoje 3 konta" message, and either finding blocks the
        /// step. Any exception is shown and also returns false.
        /// </summary>
        private bool ValidateObrada()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                int saldaKontiNemajuPartner = 0;
                bool finKontiSaPartner = false;
                foreach (PrinoMexDataSet.PlaceFinancijskoRow item in args.dataSet.PlaceFinancijsko)
                {
                    if (item.IsSaldaKontiPotr)
                    {
                        if (item.IsPPKPARNull() || item.PPKPAR == string.Empty)
                        {
                            saldaKontiNemajuPartner++;
                        }
                    }
                    else
                    {
                        if (!item.IsPPKPARNull() && item.PPKPAR != string.Empty)
                        {
                            finKontiSaPartner = true;
                        }
                    }
                }
                if (finKontiSaPartner)
                {
                    sb.AppendLine("Postoje partneri na financijskim kontima!");
                }
                if (saldaKontiNemajuPartner > 0)
                {
                    sb.AppendLine("Postoje " + saldaKontiNemajuPartner.ToString() + " konta tipa saldakonti kojima nije dodijeljen partner! Molimo dodijelite partnere za saldakonti konta!");
                }
                if (sb.Length > 0)
                {
                    MessageBox.Show("Nije moguće nastaviti, neki podaci nisu ispravni! " + sb.ToString(), "Podaci!", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Collects every problem before showing one message, so the user sees them all at once.
        /// Only the calculation header that matches VrstaObracuna is required, so at most one of
        /// the two identical messages can appear.
        /// </summary>
        private bool ValidateParameters()
        {
            StringBuilder sb = new StringBuilder();
            if (PrinoMex.PlaceUFinancijsko.PlFinStatics.args.VrstaObracuna == VrstaObracuna.ObracunPlace &&
                PrinoMex.PlaceUFinancijsko.PlFinStatics.args.PlOBR_Zaglavlje_Obracuna == null)
            {
                sb.AppendLine("Potrebno je odabrati obračun!");
            }
            if (PrinoMex.PlaceUFinancijsko.PlFinStatics.args.VrstaObracuna == VrstaObracuna.ObracunDrugogDohotka &&
                PrinoMex.PlaceUFinancijsko.PlFinStatics.args.PlOBR_Zaglavlje_Obracuna2Dohodak == null)
            {
                sb.AppendLine("Potrebno je odabrati obračun!");
            }
            if (PrinoMex.PlaceUFinancijsko.PlFinStatics.args.OsnovnoMjestoTroska == string.Empty)
            {
                sb.AppendLine("Potrebno je odabrati osnovno mjesto troška!");
            }
            if (PrinoMex.PlaceUFinancijsko.PlFinStatics.args.DatumTemeljnice == null)
            {
                sb.AppendLine("Potrebno je odabrati datum temeljnice!");
            }
            if (sb.Length > 0)
            {
                MessageBox.Show("Neki podaci nisu ispravni!" + Environment.NewLine + sb.ToString(), "Podaci!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Each step back builds a new stage control instead of reusing the earlier one. From None,
        /// Back does nothing.
        /// </summary>
        private void btnNatrag_Click(object sender, EventArgs e)
        {
            try
            {

                switch (stageActive)
                {
                    case EnumStages.Stage1:
                        {
                            AddUserControlToMainPanel(new StageParametri(), EnumStages.None);
                            break;
                        }
                    case EnumStages.Stage2:
                        {
                            AddUserControlToMainPanel(new StageObradaPodataka(), EnumStages.Stage1);
                            break;
                        }

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "GREŠKA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Shows the overlay and wait cursor and then starts the posting. If starting fails, only
        /// the cursor is reset.
        /// </summary>
        private void btnZavrsi_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                panelZamracenje.Visible = true;
                // Each posting reports only its own errors.
                ResetData();
                bw.RunWorkerAsync();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "TS: " + ex.TargetSite);
                Cursor = Cursors.Default;
            }
        }

        private void TestKnjizenje()
        {

        }


    }
}
