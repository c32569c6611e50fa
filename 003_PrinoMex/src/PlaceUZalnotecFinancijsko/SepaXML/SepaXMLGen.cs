/*
 * A WinForms user control loads payment orders (VIRMANI) and the company record (AVEPOD) from SQL
 * Server on a background worker, sorts the orders into named groups, lets the user edit group and
 * item settings in two grids, and exports SEPA credit-transfer XML. The constructor reads a
 * grouping parameter from the database and adds a missing column. Load then starts bwUcitavanje,
 * which runs UcitajPodatke and then GrupirajPodatke; the refresh button clears state and runs the
 * same pair again. The grouping step stamps a GrupaID on each order row and builds the matching
 * VIRMANIGrupe rows, and every export walks the groups and picks out member rows by that ID.
 * Export goes through XMLSepaCreator (one file per group for app ID "l", one file for all groups
 * for "p"), or, for "p" on the newer button, through typed Sepa2023 classes serialised with
 * XmlSerializer. All steps share dataSet, potencijalneGrupe, sumAll, name and lokacijaXML.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace PrinoMex.PlaceUZalnotecFinancijsko.SepaXML
{
    public partial class SepaXMLGen : UserControl
    {
        /// <summary>
        /// Typed dataset holding the VIRMANI, VIRMANIGrupe and AVEPOD tables. UcitajPodatke and
        /// btnOsvjezi_Click replace it with a new instance, so a row or table reference taken
        /// before a refresh points into the discarded set.
        /// </summary>
        private PrinoMexDataSet dataSet = new PrinoMexDataSet();
        /// <summary>
        /// Running total of IZNOS over rows that match the app ID and are not "zbrojni".
        /// GroupAndCollectStartInfo adds onto it, so it must be zeroed before each reload, as
        /// btnOsvjezi_Click does. Both "p" exports use it as the message-level CtrlSum.
        /// </summary>
        private double sumAll;
        /// <summary>
        /// Export folder. It is read from the registry during load and can be overridden by
        /// btnLokacija or SelectLocationXML. An empty value makes each export ask for a folder
        /// before writing.
        /// </summary>
        private string lokacijaXML = string.Empty;
        /// <summary>
        /// Drives the two-state location button: true means lokacijaXML came from a folder dialog,
        /// so the next click restores the registry value.
        /// </summary>
        private bool promijenjenaXmlLokacija;  //Utvrđuje ako je korisnik promijenio XML folder download
        private BackgroundWorker bw = new BackgroundWorker();
        /// <summary>
        /// Worker that runs UcitajPodatke and then GrupirajPodatke off the UI thread; every control
        /// access inside those methods goes through Invoke.
        /// </summary>
        private BackgroundWorker bwUcitavanje = new BackgroundWorker();
        /// <summary>
        /// When true, GrupirajPodatke appends each row's VrstaOsobnogPrimanja to the group name, so
        /// the same purpose with different income types forms separate groups unless a fixed bucket
        /// name replaces it.
        /// </summary>
        private bool isGrupirajPoVrstiPrimanja; //Određuje ako je varijanta grupiranja po vrsti plaćanja.. Određeno parametrom u bazi !
        private string logUvoza = string.Empty;
        private StringBuilder greskeLogUvoza = new StringBuilder();
        /// <summary>
        /// Source of the per-day order counter: its SepaCounter seeds numRBrNalogaUdanu and is
        /// written back after each export.
        /// </summary>
        private SepaHelpMethods sepaHelp;
        /// <summary>
        /// Application code compared with the VIRMANI.APLIKACIJA column. Lowercase "l" and "p"
        /// select different grouping, naming and export paths.
        /// </summary>
        private string _appID = string.Empty;
        /// <summary>
        /// Collects messages from the background load; BwUcitavanje_RunWorkerCompleted shows them
        /// in one box and then clears the field.
        /// </summary>
        private string error = string.Empty;
        /// <summary>
        /// Company name shown in txtTvrtka. GroupAndCollectStartInfo fills it only while it is
        /// empty, and the exports reread it from the label just before building.
        /// </summary>
        private string name = string.Empty;
        /// <summary>
        /// Payer account shown in txtRacunPosiljatelja, taken from the first qualifying VIRMANI row
        /// and filled only while empty.
        /// </summary>
        private string racunPosiljatelja = string.Empty;
        /// <summary>
        /// True shows every loaded order; false filters the order grid to the current group. The
        /// constructor overwrites this initial value with radPrikaziSvePodatke.Checked, which the
        /// designer leaves unchecked, so the control starts in per-group mode.
        /// </summary>
        private bool prikaziSvePodatke = true;
        /// <summary>
        /// Caption of btnLokacija while the registry folder is in use.
        /// </summary>
        private string tekstXmlLok1 = "Promijeni lokaciju..";  //Nakon prvog pokretanja ovo je promjenjivo!
        /// <summary>
        /// Caption of btnLokacija after the user has chosen a folder; clicking again restores the
        /// registry folder.
        /// </summary>
        private string tekstXmlLok2 = "Vrati na zadanu lokaciju..";  //Nakon prvog pokretanja ovo je promjenjivo!
        /// <summary>
        /// Document source options bound to cboIzvorDokumenta; the selected Vrijednost becomes the
        /// last part of every MsgId.
        /// </summary>
        private List<IzvorDokumenta> izvoriDok = new List<IzvorDokumenta>(); //Izvori dokumenata koji će se slati
        /// <summary>
        /// Income types bound to the group editor combo cboVrstaOsobPrimanja.
        /// </summary>
        private List<VrstaOsobnogPrimanja> vrstaPrim = new List<VrstaOsobnogPrimanja>(); //Vrste osobnih primanja
        /// <summary>
        /// A second list instance for the item combo cboVrstaOsobPrimanja2. Each data source gets
        /// its own currency manager, so picking a value in one combo does not move the other.
        /// </summary>
        private List<VrstaOsobnogPrimanja> vrstaPrim2 = new List<VrstaOsobnogPrimanja>(); //Vrste osobnih primanja - 2 stavka
        /// <summary>
        /// Row filter set in UcitajPodatke. VirmaniGrupeBS_CurrentChanged restores it or extends it
        /// with a GrupaID clause.
        /// </summary>
        private string startFilter = string.Empty; //Filter koji se postavlja prilikom učitavanja
        private Slog301 slog301 = new Slog301(); //Slog s informacijama o bankama šiljateljicama
        //Potencijalne grupacije za grupiranje primitelja
        private List<Grupacija> potencijalneGrupe = new List<Grupacija>();
        /// <summary>
        /// Connection string last built by GetPoVrstiPrimanjaParametar or NadogradnjaBaze.
        /// UcitajPodatke and CreateSepaPlacePain_001_001_09 build their own local strings instead.
        /// </summary>
        private string connString = "";
        private List<Slog309> slogovi = new List<Slog309>();
        /// <summary>
        /// First AVEPOD row, set during load. Its SWIFT value supplies the debtor BIC in every
        /// export. It stays null when AVEPOD is empty, in which case the exports end in their catch
        /// blocks.
        /// </summary>
        private PrinoMexDataSet.AVEPODRow avePodRow;

        /// <summary>
        /// appID picks the application subset of VIRMANI; userLogged is only displayed. The
        /// database work here runs on the UI thread before the control is shown.
        /// </summary>
        public SepaXMLGen(string appID, string userLogged = "")
        {
            // Creates the designer controls, which every following line uses.
            this.InitializeComponent();
            this.sepaHelp = new SepaHelpMethods();
            // Shows the next order number of the day. NumericUpDown accepts 1..999 here, so a
            // counter of 999 or more makes this assignment throw.
            this.numRBrNalogaUdanu.Value = this.sepaHelp.SepaCounter + 1;
            // With auto-generation off, the grid shows only the designer columns, which bind
            // through DataPropertyName such as IZNOS or PrimateljExp.
            this.dgvData.AutoGenerateColumns = false;
            this.dgvGrupeVirmana.AutoGenerateColumns = false;
            // The designer checks radPrikaziPoGrupama, so this reads false and the first group
            // selection filters the order grid.
            this.prikaziSvePodatke = this.radPrikaziSvePodatke.Checked;
            // Fills the combo boxes before any data loads, so they are ready when the grids raise
            // selection events.
            this.PopuniIzvoreDokumenta();
            this.PopuniVrsteOsobPrimanja();
            // Reads the grouping mode once here; btnOsvjezi_Click reads it again so a changed
            // database parameter takes effect on refresh.
            this.isGrupirajPoVrstiPrimanja = GetPoVrstiPrimanjaParametar();
            // Runs the schema check before Load starts the first data fetch.
            this.NadogradnjaBaze();
            // Replaces the field-initialised workers; the handlers are attached only to these new
            // instances.
            this.bw = new BackgroundWorker();
            this.bwUcitavanje = new BackgroundWorker();
            this.bw.DoWork += new DoWorkEventHandler(this.Bw_DoWork);
            this.bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.Bw_RunWorkerCompleted);
            this.bwUcitavanje.DoWork += new DoWorkEventHandler(this.BwUcitavanje_DoWork);
            this.bwUcitavanje.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BwUcitavanje_RunWorkerCompleted);
            this.lblUser.Text = userLogged;
            this._appID = appID;
            this.promijenjenaXmlLokacija = false;
            // The button starts in the "change location" state, matching promijenjenaXmlLokacija =
            // false.
            this.btnLokacija.Text = this.tekstXmlLok1;
        }

        /// <summary>
        /// Dohvaća parametar koji je dostupan u bazi o tome na koji način se sortiraju grupe pri importu/exportu
        /// </summary>
        /// <returns></returns>
        private bool GetPoVrstiPrimanjaParametar()
        {
            // Also stores the string in the shared connString field.
            this.connString = HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.EvvarenSepaNazivServer, PrinoMexStatic.EvvarenSepaNazivBaze, "evvaren", "<db-password>");
            // The command starts with empty text, which is set inside the try so connection errors
            // fall into the catch.
            using (SqlCommand sqlComm = new SqlCommand(@"", new SqlConnection(this.connString)))
            {
                try
                {
                    // TOP 1 returns at most one row; the Tekst value decides the grouping mode.
                    sqlComm.CommandText = "SELECT TOP 1 Tekst FROM PARAMETAR WHERE Naziv = 'BtchBookg'";

                    // Opens only when needed; SqlDataAdapter.Fill would also open a closed
                    // connection itself.
                    if (sqlComm.Connection.State != ConnectionState.Open)
                        sqlComm.Connection.Open();

                    DataTable dt = new DataTable();
                    SqlDataAdapter sqlDat = new SqlDataAdapter(sqlComm);
                    try
                    {
                        dt.Rows.Clear();
                        dt.Columns.Clear();
                    }
                    catch
                    {
                    }

                    // Loads the single parameter row, if there is one, into dt.
                    sqlDat.Fill(dt);
                    sqlDat.Dispose();

                    // The comparison ignores case through ToUpper, so "PoVrstiPrimanja" and
                    // "povrstiprimanja" both give true. When no parameter row exists, Rows[0]
                    // throws and the catch returns false.
                    if (dt.Rows[0]["Tekst"].ToString().ToUpper() == "POVRSTIPRIMANJA")
                        return true;

                    // Any other Tekst value selects plain grouping by the first purpose line.
                    return false;
                }
                catch
                {
                    // Connection or query failures also fall back to plain grouping, with no
                    // message to the user.
                    return false;
                }
            }
        }

        /// <summary>
        /// Provjerava da li je potrebno proširiti bazu u smislu dodavanja novih stupaca
        /// </summary>
        private void NadogradnjaBaze()
        {
            try
            {
                // Rebuilds the shared connection string with the same server, database and login
                // as the parameter query.
                this.connString = HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.EvvarenSepaNazivServer, PrinoMexStatic.EvvarenSepaNazivBaze, "evvaren", "<db-password>");
                using (SqlCommand sqlComm = new SqlCommand(@"", new SqlConnection(this.connString)))
                {
                    // The INFORMATION_SCHEMA check makes this idempotent: VrstaOsobnogPrimanja
                    // (VARCHAR(4)) is added only when VIRMANI lacks it, so repeated starts do
                    // nothing more.
                    sqlComm.CommandText = @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS 
                                        WHERE TABLE_NAME  = 'VIRMANI' AND COLUMN_NAME = 'VrstaOsobnogPrimanja' ) 
                                        ALTER TABLE virmani ADD VrstaOsobnogPrimanja VARCHAR(4) null";

                    if (sqlComm.Connection.State != System.Data.ConnectionState.Open) sqlComm.Connection.Open();

                    // Runs the column check and add. If it throws, the catch below also skips the
                    // second statement.
                    sqlComm.ExecuteNonQuery();

                    // Sets PrinoMexPStavke.VirtualnaGrupa to VARCHAR(350) NULL on every start,
                    // with no existence check.
                    sqlComm.CommandText = "ALTER TABLE PrinoMexPStavke ALTER COLUMN VirtualnaGrupa VARCHAR(350) NULL";
                    if (sqlComm.Connection.State != System.Data.ConnectionState.Open) sqlComm.Connection.Open();

                    // Any error from either statement is swallowed, so the control opens even
                    // without ALTER rights.
                    sqlComm.ExecuteNonQuery();
                }
            }

            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Each entry pairs a label with the three-digit code that CreateSepa* methods append to
        /// MsgId.
        /// </summary>
        private void PopuniIzvoreDokumenta()
        {
            this.izvoriDok.Add(new IzvorDokumenta("300 - Nalozi banaka za svoja plaćanja i za plaćanja na teret računa svojih klijenta", "300"));
            this.izvoriDok.Add(new IzvorDokumenta("701 - nalozi klijenata inicirani putem servisa e - plaćanja Fine i na šalteru jedinica Fine", "701"));
            this.izvoriDok.Add(new IzvorDokumenta("803 - elektronski nalozi koje inicira banka za plaćanja na teret transakcijskih računa svojih klijenta radi izvršenja osnova za plaćanje", "803"));
            this.izvoriDok.Add(new IzvorDokumenta("652 - elektronski medij koji podnosi HNB i Ministarstvo financija za plaćanja putem HSVP", "652"));
            this.izvoriDok.Add(new IzvorDokumenta("530 - nalozi vezani za kolekciju države", "530"));
            this.izvoriDok.Add(new IzvorDokumenta("502 - nalozi javnih prihoda s posebnim kontrolama", "502"));
            this.izvoriDok.Add(new IzvorDokumenta("520 - posebna obrada naloga za plaćanje", "520"));
            this.izvoriDok.Add(new IzvorDokumenta("550 - povrati i preknjiženja javnih prihoda koje dostavlja Porezna uprava odnosno APIS-IT", "550"));
            // Binding the list makes SelectedValue return the Vrijednost code of the chosen entry.
            this.cboIzvorDokumenta.DataSource = this.izvoriDok;
            this.cboIzvorDokumenta.DisplayMember = "Naziv";
            this.cboIzvorDokumenta.ValueMember = "Vrijednost";
            // Starts with nothing selected. The exports then get a null SelectedValue, their
            // ToString throws, and their catch uses "0" as the source code.
            this.cboIzvorDokumenta.SelectedIndex = -1;
        }

        /// <summary>
        /// Osobne vrste primanja
        /// </summary>
        private void PopuniVrsteOsobPrimanja()
        {
            // Sifra is the code stored in VIRMANI.VrstaOsobnogPrimanja and later appended to group
            // names and references by GetModel; Naziv is the text shown in the combo.
            vrstaPrim.Add(new VrstaOsobnogPrimanja("100 Osobno primanje isplaćeno u cijelosti", "100"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("110  Isplata dijela osobnog primanja - zaštićeni dio", "110"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("120 Osobno primanje umanjeno za zaštićeni dio", "120"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("130 Ugovor o djelu –zaštićeni dio", "130"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("140 Rad za vrijeme školovanja – zaštićeni dio", "140"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("150 Isplata dividende", "150"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("160 Naknada članova Upravnog vijeća, Skupština, Nadzornih odbora", "160"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("170 Primanja od iznajmljivanja turističkih kapaciteta", "170"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("180 Najam", "180"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("190 Prijevoz – zaštićeni dio", "190"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("191 Topli obrok, do propisanih iznosa do kojih se ne smatraju oporezivim primicima", "191"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("200 Službeni put – zaštićeni dio", "200"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("210 Terenski dodatak, dnevnice za službena putovanja u tuzemstvui i iozemstvu, dnevnice za rad na terenu u tuzemstvu i inozemstvu i dnevnice za službena putovanja - zaštičeni dio", "210"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("220 Naknada za odvojeni život", "220"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("230 Naknada za bolovanje", "230"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("240 Naknada za korištenje privatnog automobila u službene svrhe", "240"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("250 Naknada za prekovremeni rad, bonusi, stimulacije, ostale nagrade", "250"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("260 Regres", "260"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("270 Božićnica, uskrsnica", "270"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("280 Dječji dar – zaštićeni dio", "280"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("290 Stipendije, pomoć studentima/učenicima za opremu, knjige i ostalo", "290"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("300 Pomoć u slučaju stupanja u brak", "300"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("310 Pomoć u slučaju rođenja djeteta – zaštićeni dio", "310"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("330 Pomoć u slučaju smrti zaposlenika/člana obitelji zaposlenika", "330"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("340 Naknada za bolovanje –zaštićeni dio ", "340"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("350 Zakonsko uzdržavanje i naknade štete ", "350"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("360 Primanja po osnovi socijalne skrbi ", "360"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("361 Sindikalne socijalne potpore", "361"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("370 Naknada za nezaposlene", "370"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("380 Doplatak za djecu ", "380"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("390 Naknada za rad osuđenika", "390"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("400 Rodiljne i roditeljske novčane potpore ", "400"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("410 Sportske stipendije za sportaše s invaliditetom", "410"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("420 Naknada za saniranje posljedica štete od katastrofa i elementarnih nepogoda ", "420"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("430 Primanje po osnovi zakonskog uzdržavanja,naknade štete nastale zbog 21/27narušenja zdravlja ili smanjenja, odnosno gubitka radne sposobnosti i naknade šteteza izgubljeno uzdržavanje zbog smrti davatelja uzdržavanja", "430"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("431 Primanja po osnovi naknade zbog tjelesnoga oštećenja prema propisima o invalidskom osiguranju", "431"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("432 Potpore zbog invalidnosti radnika i neprekidnog bolovanja radnika duljeg od 90 dana,potpore za slučaj smrti radnika i smrti člana uže obitelji radnika, do propisanih iznosa do kojih se ne smatraju oporezivim primicima po osnovi od nesamostalnog rada", "432"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("433 Novčane naknada žrtvama kaznenih djela nasilja počinjenih s namjerom", "433"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("440 Primanja po osnovi odličja i priznanja ", "440"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("441 Naknada za pričuvnike pozvane na izvršenje vojne obveze", "441"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("450 Uplate Agencije za plaćanja u poljoprivredi, ribarstvu i ruralnom razvoju", "450"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("451 Pomorski dodatak I pomorski dodatak na brodovima međunarodne plovidbe do propisanih iznosa do kojih se ne smatraju oporezivim primicima", "451"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("500 Kredit", "500"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("510 Uzdržavanje djeteta (alimentacija)", "510"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("600 Mirovina isplaćena u cijelosti", "600"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("610 Mirovina -nezaštićeni dio", "610"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("620 Mirovina -zaštićeni dio", "620"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("621 Nacionalna naknada za starije osobe", "621"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("630 Tjelesno oštećenje", "630"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("640 Potpore zbog invalidnosti –zaštićeni dio", "640"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("650 Doplatak za tuđu njegu i pomoć", "650"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("660 Isplata stambenog kredita", "660"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("690 Ostala primanja izuzeta od ovrhe", "690"));
            vrstaPrim.Add(new VrstaOsobnogPrimanja("699 Ostala osobna primanja koja nisu izuzeta od ovrhe", "699"));

            // Same entries as vrstaPrim, kept as a separate list so the item combo has its own
            // binding position.
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("100 Osobno primanje isplaćeno u cijelosti", "100"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("110  Isplata dijela osobnog primanja -zaštićeni dio", "110"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("120 Osobno primanje umanjeno za zaštićeni dio", "120"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("130 Ugovor o djelu –zaštićeni dio", "130"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("140 Rad za vrijeme školovanja – zaštićeni dio", "140"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("150 Isplata dividende", "150"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("160 Naknada članova Upravnog vijeća, Skupština, Nadzornih odbora", "160"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("170 Primanja od iznajmljivanja turističkih kapaciteta", "170"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("180 Najam", "180"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("190 Prijevoz – zaštićeni dio", "190"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("191 Topli obrok, do propisanih iznosa do kojih se ne smatraju oporezivim primicima", "191"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("200 Službeni put – zaštićeni dio", "200"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("210 Terenski dodatak, dnevnice za službena putovanja u tuzemstvui i iozemstvu, dnevnice za rad na terenu u tuzemstvu i inozemstvu i dnevnice za službena putovanja - zaštičeni dio", "210"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("220 Naknada za odvojeni život", "220"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("230 Naknada za bolovanje", "230"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("240 Naknada za korištenje privatnog automobila u službene svrhe", "240"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("250 Naknada za prekovremeni rad, bonusi, stimulacije, ostale nagrade", "250"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("260 Regres", "260"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("270 Božićnica, uskrsnica", "270"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("280 Dječji dar – zaštićeni dio", "280"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("290 Stipendije, pomoć studentima/učenicima za opremu, knjige i ostalo", "290"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("300 Pomoć u slučaju stupanja u brak", "300"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("310 Pomoć u slučaju rođenja djeteta – zaštićeni dio", "310"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("330 Pomoć u slučaju smrti zaposlenika/člana obitelji zaposlenika", "330"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("340 Naknada za bolovanje –zaštićeni dio ", "340"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("350 Zakonsko uzdržavanje i naknade štete ", "350"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("360 Primanja po osnovi socijalne skrbi ", "360"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("361 Sindikalne socijalne potpore", "361"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("370 Naknada za nezaposlene", "370"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("380 Doplatak za djecu ", "380"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("390 Naknada za rad osuđenika", "390"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("400 Rodiljne i roditeljske novčane potpore ", "400"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("410 Sportske stipendije za sportaše s invaliditetom", "410"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("420 Naknada za saniranje posljedica štete od katastrofa i elementarnih nepogoda ", "420"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("430 Primanje po osnovi zakonskog uzdržavanja,naknade štete nastale zbog 21/27narušenja zdravlja ili smanjenja, odnosno gubitka radne sposobnosti i naknade šteteza izgubljeno uzdržavanje zbog smrti davatelja uzdržavanja", "430"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("431 Primanja po osnovi naknade zbog tjelesnoga oštećenja prema propisima o invalidskom osiguranju", "431"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("432 Potpore zbog invalidnosti radnika i neprekidnog bolovanja radnika duljeg od 90 dana,potpore za slučaj smrti radnika i smrti člana uže obitelji radnika, do propisanih iznosa do kojih se ne smatraju oporezivim primicima po osnovi od nesamostalnog rada", "432"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("433 Novčane naknada žrtvama kaznenih djela nasilja počinjenih s namjerom", "433"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("440 Primanja po osnovi odličja i priznanja ", "440"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("441 Naknada za pričuvnike pozvane na izvršenje vojne obveze", "441"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("450 Uplate Agencije za plaćanja u poljoprivredi, ribarstvu i ruralnom razvoju", "450"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("451 Pomorski dodatak I pomorski dodatak na brodovima međunarodne plovidbe do propisanih iznosa do kojih se ne smatraju oporezivim primicima", "451"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("500 Kredit", "500"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("510 Uzdržavanje djeteta (alimentacija)", "510"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("600 Mirovina isplaćena u cijelosti", "600"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("610 Mirovina -nezaštićeni dio", "610"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("620 Mirovina -zaštićeni dio", "620"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("621 Nacionalna naknada za starije osobe", "621"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("630 Tjelesno oštećenje", "630"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("640 Potpore zbog invalidnosti –zaštićeni dio", "640"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("650 Doplatak za tuđu njegu i pomoć", "650"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("660 Isplata stambenog kredita", "660"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("690 Ostala primanja izuzeta od ovrhe", "690"));
            vrstaPrim2.Add(new VrstaOsobnogPrimanja("699 Ostala osobna primanja koja nisu izuzeta od ovrhe", "699"));

            // Group editor combo: SelectedValue yields the Sifra of the chosen income type.
            this.cboVrstaOsobPrimanja.DataSource = vrstaPrim;
            this.cboVrstaOsobPrimanja.DisplayMember = "Naziv";
            this.cboVrstaOsobPrimanja.ValueMember = "Sifra";
            // No preselection; btnSpremiPromjeneGrupe_Click treats index -1 as "leave unchanged"
            // unless the clear checkbox is ticked.
            this.cboVrstaOsobPrimanja.SelectedIndex = -1;

            // Group-level payment type combo; Code is written to VIRMANIGrupe.VrstaPlacanja and
            // copied to member rows.
            this.txtPaymentTypeInfoGrupa.DataSource = PrinoMex.Moduli.SepaXML.SepaPMTInfo.GETSepaPMTInfoList();
            this.txtPaymentTypeInfoGrupa.DisplayMember = "NazivExp";
            this.txtPaymentTypeInfoGrupa.ValueMember = "Code";
            this.txtPaymentTypeInfoGrupa.SelectedIndex = -1;

            // Item-level payment type combo; it gets its own list from a separate
            // GETSepaPMTInfoList call.
            this.txtPaymentTypeInfoStavka.DataSource = PrinoMex.Moduli.SepaXML.SepaPMTInfo.GETSepaPMTInfoList();
            this.txtPaymentTypeInfoStavka.DisplayMember = "NazivExp";
            this.txtPaymentTypeInfoStavka.ValueMember = "Code";
            this.txtPaymentTypeInfoStavka.SelectedIndex = -1;

            // Item income type combo, filled from dgvData_SelectionChanged and saved by
            // btnVirmaniSpremi_Click.
            this.cboVrstaOsobPrimanja2.DataSource = vrstaPrim2;
            this.cboVrstaOsobPrimanja2.DisplayMember = "Naziv";
            this.cboVrstaOsobPrimanja2.ValueMember = "Sifra";
            this.cboVrstaOsobPrimanja2.SelectedIndex = -1;
        }

        /// <summary>
        /// Runs on the UI thread after the load and grouping finish, whether or not they succeeded.
        /// </summary>
        private void BwUcitavanje_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.lblServerInfo.Text = "SERVER: " + PrinoMexStatic.EvvarenSepaNazivServer + "  -  NAZIV BAZE: " + PrinoMexStatic.EvvarenSepaNazivBaze;
            // lokacijaXML was read from the registry inside UcitajPodatke and is displayed only
            // now.
            this.lblXMLFilePath.Text = this.lokacijaXML;
            // Hides the progress overlay that btnOsvjezi_Click made visible and
            // BwUcitavanje_DoWork docked over the control.
            this.panelZamracenje.Visible = false;

            // Shows everything collected in error during the run, then clears it so the next
            // refresh starts clean.
            if (!string.IsNullOrEmpty(this.error))
            {
                MessageBox.Show("Došlo je do sljedećih grešaka: \r\n " + this.error, "GREŠKE", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.error = string.Empty;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so every control access in the called methods goes through
        /// Invoke.
        /// </summary>
        private void BwUcitavanje_DoWork(object sender, DoWorkEventArgs e)
        {
            // Docking the overlay to fill the control covers the grids while the data is being
            // rebuilt.
            this.Invoke(new Action(() =>
            {
                this.panelZamracenje.Dock = DockStyle.Fill;
            }));

            // Order matters: GrupirajPodatke reads the freshly filled dataSet.VIRMANI. If loading
            // stops early, the new empty dataset yields no groups.
            this.UcitajPodatke();
            this.GrupirajPodatke();
        }


        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// Newest line first: the status is prepended to the existing text. Invoke marshals the
        /// call from the worker; from the UI thread it runs directly.
        /// </summary>
        private void AppendStatusText(string status)
        {
            this.Invoke(new Action(() =>
            {
                string text = this.txtDogadjanja.Text;
                this.txtDogadjanja.Text = status + "\r\n" + text;
            }));
        }

        #region Events
        /// <summary>
        /// Starts the first background load once the control is loaded into its parent.
        /// </summary>
        private void SepaXMLGen_Load(object sender, EventArgs e)
        {
            this.bwUcitavanje.RunWorkerAsync();
        }

        /// <summary>
        /// Dohvaćanje već rezervirane grupe
        /// </summary>
        /// <param name="naziv">Potencijalni naziv grupe</param>
        /// <returns></returns>
        private Grupacija GetPotencijalnaGrupaItem(string naziv)
        {
            // Linear, case-sensitive search by exact name; the first match wins. Group names are
            // already uppercased and normalised, so equal purposes meet here.
            foreach (Grupacija pg in this.potencijalneGrupe)
                if (pg.NazivGrupe == naziv)
                    return pg;

            // Null tells GrupirajPodatke to create a new group.
            return null;
        }

        /// <summary>
        /// Grupira podatke iz tablice VIRMANI
        /// </summary>
        private void GrupirajPodatke()
        {
            // Walks VIRMANI once and puts each qualifying row into a group keyed by its normalised
            // name, stamping row.GrupaID. It then creates one VIRMANIGrupe row per group with the
            // same ID, which the grid, filters and exports all join on.
            try
            {
                this.AppendStatusText("Grupiranje podataka..");

                // Sequential number used only for "l" display names, giving Grupa1, Grupa2 and so
                // on in discovery order.
                int brojGrupe = 1;

                // Fixed bucket names that override purpose-based names for contributions, taxes,
                // deductions and enforcement orders.
                string defaultGrupaA = "DOPRINOSI";
                string defaultGrupaB = "POREZ I PRIREZ";
                string defaultGrupaC = "ODBITCI";
                string defaultGrupaD = "OVRHE";
                // Group IDs start at 1 through the pre-increment below and are unique only within
                // one load.
                int grupaID = 0;

                // Indexed loop over the whole table, including rows of other applications, which
                // are skipped next.
                for (int indexForG = 0; indexForG < this.dataSet.VIRMANI.Count; indexForG++)
                {
                    PrinoMexDataSet.VIRMANIRow row = this.dataSet.VIRMANI[indexForG];

                    // Exact, case-sensitive match with the app ID; rows of other applications get
                    // no GrupaID.
                    if (row.APLIKACIJA != this._appID)
                        continue;

                    //Zbrojni virmani se preskaču
                    if (row.SVRHA_DOZNAKE_1_RED.ToLower().Contains("zbrojni"))
                        continue;

                    // Empty unless set below. For "l" ovrha stays empty, so the enforcement bucket
                    // can never apply to "l" rows.
                    string groupName = string.Empty;
                    string ovrha = string.Empty;

                    // "l" groups by payer account, so each distinct BROJ_RACUNA_NALOGODAVCA
                    // becomes one group.
                    if (this._appID.ToLower() == "l")
                        groupName = row.BROJ_RACUNA_NALOGODAVCA;
                    else
                    {
                        if (isGrupirajPoVrstiPrimanja)
                        {
                            string vrstaPrimanja = string.Empty;
                            try
                            {
                                // The typed property throws when the column holds DBNull; the
                                // catch leaves vrstaPrimanja empty, so the name is the purpose
                                // alone.
                                vrstaPrimanja = row.VrstaOsobnogPrimanja;
                            }
                            catch (Exception)
                            {
                                //Vrsta primanja ne postoji u bazi.., Potrebna je nadogradnja baze! ILI je NULL
                            }

                            // Uppercase first, then ClearCroatianLetters replaces the five mapped
                            // capitals, so names with and without those letters merge.
                            groupName = this.ClearCroatianLetters(row.SVRHA_DOZNAKE_1_RED.ToUpper());

                            if (vrstaPrimanja != string.Empty)
                            {
                                // Example: purpose "Plaća za 05" with type "100" gives "PLACA ZA
                                // 05 100" (if the mapped capitals include the one in this text).
                                // Rows with type "110" form a different group.
                                groupName = groupName + " " + row.VrstaOsobnogPrimanja;
                            }
                        }

                        else
                        {
                            // Plain mode: only the normalised first purpose line decides the
                            // group.
                            groupName = this.ClearCroatianLetters(row.SVRHA_DOZNAKE_1_RED.ToUpper());
                        }

                        // The second purpose line feeds the bucket rules that follow, checked in
                        // order: enforcement words (OVRSNI, OVRHA, NEZASTICENI) beat DOPRINOS,
                        // which beats POREZ/PRIREZ, which beats ODBITAK/SINDIKAT. So "DOPRINOSI
                        // 100" with second line "OVRHA" goes to OVRHE. A bucket name also drops
                        // any appended income type, so "POREZ 100" and "POREZ 110" share one
                        // group.
                        ovrha = this.ClearCroatianLetters(row.SVRHA_DOZNAKE_2_RED.ToUpper());
                    }

                    //Ovrsne naloge seljem u posebnu grupu.

                    if (ovrha.Contains("OVRSNI") || ovrha.Contains("OVRHA") || ovrha.Contains("NEZASTICENI"))
                        groupName = defaultGrupaD;
                    else if (groupName.Contains("DOPRINOS"))
                        groupName = defaultGrupaA;
                    else if (groupName.Contains("POREZ") || groupName.Contains("PRIREZ"))
                        groupName = defaultGrupaB;
                    else if (groupName.Contains("ODBITAK") || groupName.Contains("SINDIKAT"))
                        groupName = defaultGrupaC;

                    //Prvo se pretraže potencijalne grupe prema nazivu
                    Grupacija pg = this.GetPotencijalnaGrupaItem(groupName);
                    //Ako nema potencijalnih grupa urađuje se nova
                    if (pg == null)
                    {
                        // First row with this name: a new group is created and gets the next ID.
                        Grupacija tmpG = new Grupacija(groupName);
                        // Pre-increment: the first group is 1, the second 2, and so on.
                        tmpG.GrupaID = ++grupaID;
                        // This GrupaID is the only link the grids, filters and exports use to find
                        // a row's group.
                        row.GrupaID = tmpG.GrupaID;
                        // Records the row's RBR in the group's member list.
                        tmpG.AddClanaGrupe(row.RBR);
                        // Adding the group here lets later rows with the same name find it through
                        // GetPotencijalnaGrupaItem.
                        this.potencijalneGrupe.Add(tmpG);

                        this.AppendStatusText("Pronađena nova grupa.. " + groupName.ToUpper());
                        this.AppendStatusText("Grupa rezervirana..");
                    }
                    //Radi se grupiranje na temelju već postojeće grupe
                    else
                    {
                        // Existing group: the row joins it and takes its ID.
                        pg.AddClanaGrupe(row.RBR);
                        row.GrupaID = pg.GrupaID;
                    }
                }

                // Second pass: turns the in-memory groups into VIRMANIGrupe rows in discovery
                // order.
                this.AppendStatusText("Priprema rezerviranih grupa..");

                // The index order matches the GrupaID order, since IDs were handed out as groups
                // were found.
                for (int i = 0; i < this.potencijalneGrupe.Count; i++)
                {
                    Grupacija g = this.potencijalneGrupe[i];

                    // New group row with the same ID as its Grupacija, so VIRMANI.GrupaID joins to
                    // it.
                    PrinoMexDataSet.VIRMANIGrupeRow row = this.dataSet.VIRMANIGrupe.NewVIRMANIGrupeRow();
                    row.GrupaID = g.GrupaID;

                    if (this._appID.ToLower() == "l")
                    {
                        // "l" groups show neutral numbered names, since their key is an account
                        // number rather than readable text.
                        row.NazivGrupe = "Grupa" + brojGrupe.ToString();
                        brojGrupe++;
                    }
                    else
                        row.NazivGrupe = g.NazivGrupe.ToUpper();

                    // Adds to the table behind the worker's back; binding happens only afterwards,
                    // on the UI thread.
                    this.dataSet.VIRMANIGrupe.AddVIRMANIGrupeRow(row);

                    this.AppendStatusText("Grupa: " + row.NazivGrupe + " uspješno dodana..");
                }

                // Binding raises VirmaniGrupeBS events that filter the order grid, so it must run
                // on the UI thread.
                this.Invoke(new Action(() =>
                {
                    // With zero groups the group grid keeps whatever data source it had before.
                    if (this.dataSet.VIRMANIGrupe.Count > 0)
                    {
                        this.VirmaniGrupeBS.DataSource = this.dataSet.VIRMANIGrupe;
                        this.dgvGrupeVirmana.DataSource = this.VirmaniGrupeBS;
                    }
                }));

            }
            catch (Exception ex)
            {
                // The first exception ends the whole grouping pass; its message waits in error for
                // the completion handler.
                this.error = error + "\r\n " + ex.Message;
            }
        }

        /// <summary>
        /// Učitava potrebne podatke
        /// </summary>
        private void UcitajPodatke()
        {
            // Rebuilds the dataset, fills AVEPOD and VIRMANI, then binds and filters the order
            // grid and collects the header totals on the UI thread.
            try
            {
                // A fresh dataset discards all groups, edits and GrupaID stamps from the previous
                // load.
                this.dataSet = new PrinoMexDataSet();

                String serverName = PrinoMexStatic.EvvarenSepaNazivServer;
                String dbName = PrinoMexStatic.EvvarenSepaNazivBaze;

                this.AppendStatusText("Provjeravam server..");
                if (String.IsNullOrEmpty(serverName))
                {
                    this.error = "Potrebno je navesti server spajanja!";
                }
                this.AppendStatusText("Server OK..");
                this.AppendStatusText("Provjeravam bazu..");
                // A missing database name ends loading early, leaving the dataset empty, so
                // grouping afterwards finds no rows.
                if (String.IsNullOrEmpty(dbName))
                {
                    this.error = "Potrebno je navesti bazu spajanja!";
                    return;
                }
                this.AppendStatusText("Baza OK..");

                // Local string that hides the field of the same name; both adapters use it.
                String connString = HelpClasses.HelpMethods.GenerateSQLConnectionString(serverName, dbName, "evvaren", "<db-password>");

                this.AppendStatusText("Učitavam podatke..");

                // AVEPOD is filled first; its first row supplies the company SWIFT used by the
                // exports.
                this.avepodTA.Connection.ConnectionString = connString;
                this.avepodTA.Fill(this.dataSet.AVEPOD);

                this.virmaniTA.Connection.ConnectionString = connString;
                // The designer sets ClearBeforeFill on both adapters, so a fill never adds to old
                // rows.
                this.virmaniTA.Fill(this.dataSet.VIRMANI);

                // The bindings and labels below belong to the UI thread.
                this.Invoke(new Action(() =>
                {
                    // A new DataView over the new table, so the filter and grid follow the current
                    // dataset.
                    this.virmaniBS.DataSource = new System.Data.DataView(this.dataSet.VIRMANI);
                    // Example for app ID "p": APLIKACIJA LIKE 'p' AND SVRHA_DOZNAKE_1_RED NOT LIKE
                    // 'Zbrojni virman'. With no wildcards LIKE acts as an equality test, so the
                    // second clause drops only rows whose purpose is exactly that text.
                    this.startFilter = "APLIKACIJA LIKE '" + this._appID + "' AND SVRHA_DOZNAKE_1_RED NOT LIKE 'Zbrojni virman' ";
                    this.virmaniBS.Filter = this.startFilter;

                    this.AppendStatusText("Podaci učitani..");

                    //Podaci o vlastitoj firmi
                    if (this.dataSet.AVEPOD.Count > 0)
                        this.avePodRow = this.dataSet.AVEPOD[0];


                    // The grid is bound after the filter is set, so it never shows unfiltered
                    // rows.
                    this.dgvData.DataSource = this.virmaniBS;
                    // Reads the XMLSepaExportLocFolder registry value through HelpMethods.GetKey
                    // as the default export folder.
                    this.lokacijaXML = HelpClasses.HelpMethods.GetKey("XMLSepaExportLocFolder", Microsoft.Win32.RegistryValueKind.String, null, "");

                    // Runs inside this Invoke because it writes the company, account and total
                    // labels.
                    GroupAndCollectStartInfo();

                }));
            }
            catch (Exception exc)
            {
                // Fill or connection errors are queued for the completion handler, and grouping
                // still runs on whatever was loaded.
                this.error += "\r\n " + exc.Message;
            }
        }

        /// <summary>
        /// Updates the record count whenever the filtered view changes, including after every group
        /// filter.
        /// </summary>
        private void virmaniBS_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (this.virmaniBS == null)
            {
                this.lblUkupnoZapisa.Text = "0";
                return;
            }

            // Count is the filtered count, so the label shows the rows of the current group in
            // per-group mode.
            this.lblUkupnoZapisa.Text = this.virmaniBS.Count.ToString();
        }

        /// <summary>
        /// Clears per-load state on the UI thread, shows the overlay and starts the load-and-group
        /// worker again.
        /// </summary>
        private void btnOsvjezi_Click(object sender, EventArgs e)
        {
            // Rereads the grouping parameter so a database change applies without reopening the
            // control.
            this.isGrupirajPoVrstiPrimanja = GetPoVrstiPrimanjaParametar();
            this.dataSet = new PrinoMexDataSet();
            // Must be zeroed because GroupAndCollectStartInfo adds onto the existing value.
            this.sumAll = 0;
            this.panelZamracenje.Visible = true;
            // Without a new list, GetPotencijalnaGrupaItem would find groups from the previous
            // run, and the second pass would turn them into group rows again.
            this.potencijalneGrupe = new List<Grupacija>();
            // Clears the status log, since AppendStatusText only prepends.
            this.txtDogadjanja.Text = string.Empty;
            this.bwUcitavanje.RunWorkerAsync();
        }


        /// <summary>
        /// Single pass over qualifying VIRMANI rows: takes the company name and payer account from
        /// the first usable row and sums IZNOS into sumAll. Runs on the UI thread from
        /// UcitajPodatke.
        /// </summary>
        private void GroupAndCollectStartInfo()
        {
            for (int indexForG = 0; indexForG < this.dataSet.VIRMANI.Count; indexForG++)
            {
                PrinoMexDataSet.VIRMANIRow row = this.dataSet.VIRMANI[indexForG];

                // Same app and "zbrojni" filters as GrupirajPodatke, so the total covers exactly
                // the grouped rows.
                if (row.APLIKACIJA != this._appID)
                    continue;

                //Zbrojni virmani se preskaču
                if (row.SVRHA_DOZNAKE_1_RED.ToLower().Contains("zbrojni"))
                    continue;

                // Filled only while empty. btnOsvjezi_Click does not clear name, so after a
                // refresh the label keeps the earlier company.
                if (string.IsNullOrEmpty(this.name))
                {
                    // "l" takes the name from the payer's second line, "p" from the first; any
                    // other app ID leaves it empty and retries on every row.
                    if (this._appID.ToLower() == "l")
                    {
                        this.name = row.IsNALOGODAVAC_2_REDNull() ? "" : row.NALOGODAVAC_2_RED;
                    }
                    else if (this._appID.ToLower() == "p")
                    {
                        this.name = row.IsNALOGODAVAC_1_REDNull() ? "" : row.NALOGODAVAC_1_RED;
                    }

                    this.txtTvrtka.Text = this.name;
                }

                // Account of the first qualifying row; the same reset rule as the name applies.
                if (string.IsNullOrEmpty(this.racunPosiljatelja))
                {
                    this.racunPosiljatelja = row.IsBROJ_RACUNA_NALOGODAVCANull() ? "" : row.BROJ_RACUNA_NALOGODAVCA;
                    this.txtRacunPosiljatelja.Text = this.racunPosiljatelja;
                }

                // IZNOS is cast to double for the running total.
                this.sumAll += (double)row.IZNOS;
            }

            // N2 formats with the current culture, so 1234.5 shows as "1.234,50" under Croatian
            // settings and "1,234.50" under English ones.
            this.lblUkupanIznos.Text = this.sumAll.ToString("N2");

        }


        /// <summary>
        /// Resets the per-load fields and the location flag. It touches no controls, so labels keep
        /// their text until the next load sets them.
        /// </summary>
        private void ResetData()
        {
            this.lokacijaXML = string.Empty;
            this.error = string.Empty;
            this.name = string.Empty;
            this.racunPosiljatelja = string.Empty;
            this.sumAll = 0;
            this.prikaziSvePodatke = true;
            this.promijenjenaXmlLokacija = false;
        }

        /// <summary>
        /// Handler of the old-format button, which the designer hides and disables. "l" goes to
        /// per-group files, "p" to the XMLSepaCreator single-file export.
        /// </summary>
        private void btnCreateSEPAXml_Click(object sender, EventArgs e)
        {
            if (this._appID.ToLower() == "l")
                this.CreateSepaLikvidatura();
            else if (this._appID.ToLower() == "p")
            {
                CreateSepaPlace();
            }
                
        }

        /// <summary>
        /// Izvoz xml datoteke za SEPA Likvidatura
        /// </summary>
        private void CreateSepaLikvidatura()
        {
            // Makes one XML file per group through XMLSepaCreator. Within a group the first member
            // row builds the header, and every member row adds one transaction.
            int rbNaloga = (int)this.numRBrNalogaUdanu.Value;
            // Counts successfully written files; it drives the final message and the stored
            // counter.
            int xmlFileCounter = 0;
            // Marks whether the current group's header has been built from its first member row.
            bool firstPass = false;

            // Iterates the group table, so groups appear in GrupaID order.
            foreach (PrinoMexDataSet.VIRMANIGrupeRow row in this.dataSet.VIRMANIGrupe)
            {
                // Reset per group, so each file gets its own header.
                firstPass = false;
                try
                {
                    // New message and payment-info objects per group, so transactions never leak
                    // between files.
                    XMLSepaCreator.SepaData sepaData = new XMLSepaCreator.SepaData();

                    XMLSepaCreator.SepaDataPmntInfo pmInfo = new XMLSepaCreator.SepaDataPmntInfo();

                    string tmpStr = string.Empty;

                    // Full table scan per group; cost grows with groups times rows.
                    for (int indexCollect = 0; indexCollect < this.dataSet.VIRMANI.Count; indexCollect++)
                    {
                        PrinoMexDataSet.VIRMANIRow rowV = this.dataSet.VIRMANI[indexCollect];
                        // Rows without a group, such as other applications or "zbrojni" rows, are
                        // skipped before the typed GrupaID getter could throw on null.
                        if (rowV.IsGrupaIDNull() || rowV.GrupaID != row.GrupaID)
                            continue;

                        if (!firstPass)
                        {
                            // Example: selecting the "300" source gives "300"; with nothing
                            // selected SelectedValue is null, ToString throws, and the catch keeps
                            // "0".
                            string sepaValue = "0";

                            try
                            {
                                sepaValue = this.cboIzvorDokumenta.SelectedValue.ToString();
                            }
                            catch
                            {
                                sepaValue = "0";
                            }
                            // Takes the name from the label, which also reflects any later label
                            // change.
                            this.name = this.txtTvrtka.Text;
                            // MsgId layout: "UN", the date as yyyyMMdd, the order number padded to
                            // four digits, then the source code. Order 7 with source "300" ends in
                            // "0007300". The value is also passed to the creator below.
                            tmpStr = "UN" + DateTime.Today.ToString("yyyyMMdd") + rbNaloga.ToString("D4") + sepaValue;
                            sepaData.MsgId = tmpStr;
                            // Local time with a two-digit fraction followed by a literal Z.
                            sepaData.CredDtTm = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.ffZ");
                            sepaData.Nm = this.name;

                            // Counts and sums every row stamped with this group; this is the
                            // group's NbOfTxs and CtrlSum.
                            int totalRowCount = 0;
                            decimal totalAmount = 0;
                            foreach (PrinoMexDataSet.VIRMANIRow r in this.dataSet.VIRMANI)
                            {
                                if (r.IsGrupaIDNull() || r.GrupaID != row.GrupaID)
                                    continue;

                                totalRowCount++;
                                totalAmount += r.IZNOS;
                            }

                            // Message-level totals equal the group totals, since each file holds
                            // one group.
                            sepaData.NbOfTxs = totalRowCount.ToString();
                            sepaData.CtrlSum = totalAmount.ToString("N2");

                            // GrupirajPodatke stamps GrupaID only on rows that pass the same app
                            // and "zbrojni" tests, so with freshly grouped data these checks let
                            // the row through.
                            if (rowV.APLIKACIJA != this._appID)
                                continue;

                            //Zbrojni virmani se preskaču
                            if (rowV.SVRHA_DOZNAKE_1_RED.ToLower().Contains("zbrojni"))
                                continue;

                            if (rowV.GrupaID != row.GrupaID)
                                continue;
                            /* Pravljenje row-ova u grupi  */
                            double curGrAmount = 0;
                            int curGrRows = 0;
                            string curGrSIFRA_NT = string.Empty;
                            string curGrDATUM_VAL = string.Empty;
                            string curGrAccount = string.Empty;

                            // Header fields come from this first member row: payer account,
                            // SIFRA_NT and value date.
                            if (curGrAccount == string.Empty)
                                curGrAccount = rowV.IsBROJ_RACUNA_NALOGODAVCANull() ? string.Empty : rowV.BROJ_RACUNA_NALOGODAVCA;
                            if (curGrSIFRA_NT == string.Empty)
                                curGrSIFRA_NT = rowV.IsSIFRA_NTNull() ? string.Empty : rowV.SIFRA_NT;
                            if (curGrDATUM_VAL == string.Empty)
                                curGrDATUM_VAL = rowV.IsDATUM_VALNull() ? string.Empty : rowV.DATUM_VAL.ToString("yyyy-MM-dd");

                            // The transaction count comes from the pre-count above, not from rows
                            // added so far.
                            curGrRows = totalRowCount;
                            double dRow = (double)rowV.IZNOS;

                            // The group name becomes PmtInfId, so renaming a group in the editor
                            // changes this identifier.
                            pmInfo.PmtInfId = row.NazivGrupe;
                            pmInfo.Cd = curGrSIFRA_NT;
                            // A null group payment type becomes "NOWS"; an empty one is turned
                            // into "NOWS" a few lines below.
                            pmInfo.PmtTpInfoCd = row.IsVrstaPlacanjaNull() ? "NOWS" : row.VrstaPlacanja;
                            pmInfo.ReqdExctnDt = curGrDATUM_VAL;
                            pmInfo.Nm = this.name;
                            pmInfo.IBAN = curGrAccount;
                            // BIC comes from the company record; an empty SWIFT gives an empty
                            // string.
                            pmInfo.BIC = this.avePodRow.IsSWIFTNull() ? string.Empty : this.avePodRow.SWIFT;
                            // The bool renders as "true" or "false".
                            pmInfo.BtchBookg = row.BtchBookg.ToString().ToLower();
                            pmInfo.CtrlSum = totalAmount.ToString("N2");
                            pmInfo.NbOfTxs = curGrRows.ToString();
                            // Fixed eleven-zero value passed to the creator as Othr_ID.
                            pmInfo.Othr_ID = "00000000000";
                            if (pmInfo.PmtTpInfoCd == "")
                            {
                                pmInfo.PmtTpInfoCd = "NOWS";

                            }
                            // Later rows of the group skip the header block and only add
                            // transactions.
                            firstPass = true;
                        }

                        // One transaction per member row, the header row included.
                        XMLSepaCreator.SepaDataCdtTrfTxInf stavkaInfo = new XMLSepaCreator.SepaDataCdtTrfTxInf();
                        string pnb = rowV.IsPOZIV_NA_BROJNull() ? string.Empty : rowV.POZIV_NA_BROJ;
                        // EndToEnd reference from the payer model and reference number; see
                        // GetModel for the "HR99", "HR00" and "HR"+model forms.
                        stavkaInfo.EndToEnd = rowV.IsMODELNull() ? GetModel("", pnb) : GetModel(rowV.MODEL, pnb);
                        // SLEV is written for every transaction.
                        stavkaInfo.ChrgBr = "SLEV";
                        // N2 uses the current culture's separators.
                        stavkaInfo.InstdAmt = rowV.IZNOS.ToString("N2");
                        // The three purpose lines joined by single spaces; missing lines become
                        // empty, so "PLACA", null, "05" gives "PLACA  05".
                        stavkaInfo.AddtlRmtInf =
                            (rowV.IsSVRHA_DOZNAKE_1_REDNull() ? "" : rowV.SVRHA_DOZNAKE_1_RED.Trim()) + " "
                            + (rowV.IsSVRHA_DOZNAKE_2_REDNull() ? "" : rowV.SVRHA_DOZNAKE_2_RED.Trim()) + " "
                            + (rowV.IsSVRHA_DOZNAKE_3_REDNull() ? "" : rowV.SVRHA_DOZNAKE_3_RED.Trim());

                        // Recipient account passed through unchanged.
                        stavkaInfo.CdtrAcct_ID_IBAN = rowV.BROJ_RACUNA_PRIMAOCA;
                        // SCOR is written for every transaction's creditor reference.
                        stavkaInfo.CdOrPrtry_Cd = "SCOR";

                        string pozNaBrOdo = rowV.IsPOZ_NA_BR_ODOBNull() ? "" : rowV.POZ_NA_BR_ODOB;

                        string vrstaOsobPrimanja = rowV.IsVrstaOsobnogPrimanjaNull() ? "" : rowV.VrstaOsobnogPrimanja;

                        // The creditor reference adds the row's income type, for example model
                        // "01", reference "12345", type "100" gives "HR0112345-100".
                        stavkaInfo.Ref = rowV.IsMODEL_ODBNull() ? GetModel("", pozNaBrOdo, vrstaOsobPrimanja) :
                            GetModel(rowV.MODEL_ODB, pozNaBrOdo, vrstaOsobPrimanja);
                        // Creditor name from the three recipient lines, with the same empty-line
                        // joining as above.
                        stavkaInfo.Cdtr_Nm =
                                (rowV.IsPRIMAOC_1_REDNull() ? "" : rowV.PRIMAOC_1_RED.Trim()) + " "
                                + (rowV.IsPRIMAOC_2_REDNull() ? "" : rowV.PRIMAOC_2_RED.Trim()) + " "
                                + (rowV.IsPRIMAOC_3_REDNull() ? "" : rowV.PRIMAOC_3_RED.Trim());

                        // Item type defaults to "NOWS" when null. In this path a SIFRA_NT of
                        // "sala" in any case replaces it even when the item has a type; the "p"
                        // exports do so only when the item type is an empty string.
                        stavkaInfo.PmtTpInfoCd = rowV.IsVrstaPlacanjaNull() ? "NOWS" : rowV.VrstaPlacanja;
                        if (!rowV.IsSIFRA_NTNull() && rowV.SIFRA_NT.ToLower() == "sala")
                        {
                            stavkaInfo.PmtTpInfoCd = rowV.SIFRA_NT;
                        }

                        // Adds the transaction to this group's payment info.
                        pmInfo.ADDSepaDATACdtTrfTxInf(stavkaInfo);
                    }

                    // Dodavanje info o uplatama
                    sepaData.AddPmtInfo(pmInfo);

                    // Asks for a folder only when none is set. Cancelling returns from the whole
                    // method, so the remaining groups, the summary and the counter update are all
                    // skipped.
                    if (string.IsNullOrEmpty(this.lokacijaXML))
                    {
                        if (!this.SelectLocationXML())
                            return;
                    }

                    #region generiranje i provjera valA

                    // tmpStr is this group's MsgId and is passed to the creator with the folder.
                    XMLSepaCreator creator = new XMLSepaCreator(sepaData, tmpStr, this.lokacijaXML);
                    string exception = string.Empty;
                    // On success the order number moves on, so the next group's MsgId differs.
                    if (creator.CreateSEPAXml(ref exception, false))
                    {
                        rbNaloga += 1;
                        xmlFileCounter += 1;
                        firstPass = false;
                    }
                    else
                    {
                        // A failed group is reported and the loop goes on; its number is reused by
                        // the next group.
                        MessageBox.Show("Došlo je do pogreške: \r\n" + exception, "Greška", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                    #endregion
                }
                catch (Exception exc)
                {
                    // Per-group catch, so one broken group does not stop the others.
                    MessageBox.Show(exc.Message);
                }
            }

            // Chooses the plural or singular wording; zero files also gets the singular message.
            if (xmlFileCounter > 1)
                MessageBox.Show(xmlFileCounter.ToString() + " SEPA XML dokumenta su uspješno generirana!");
            else
                MessageBox.Show(xmlFileCounter.ToString() + " SEPA XML dokument je uspješno generiran!");

            // Stores this run's file count as the counter, then shows the counter plus one as the
            // next order number.
            this.sepaHelp.SepaCounter = xmlFileCounter;
            this.numRBrNalogaUdanu.Value = this.sepaHelp.GetSepaCurrCounter() + 1;
        }

        /// <summary>
        /// Odabir lokacije XML Sepe
        /// </summary>
        /// <returns></returns>
        private bool SelectLocationXML()
        {
            // Folder prompt used by the exports when lokacijaXML is empty.
            FolderBrowserDialog fbd = new FolderBrowserDialog();

            if (fbd.ShowDialog() == DialogResult.OK)
            {
                // The chosen folder becomes the export location for the rest of the session, and
                // the location button switches to its "restore default" state.
                this.lokacijaXML = fbd.SelectedPath;
                this.lblLokacijaDatotekaXML.Text = this.lokacijaXML;
                this.btnLokacija.Text = this.tekstXmlLok2;
                this.promijenjenaXmlLokacija = true;
                return true;
            }

            // Cancelling tells the user that export cannot go on, and returns false so the caller
            // stops.
            MessageBox.Show("Nije moguće izvršiti jer nije odabrana lokacija SEPA Xml!", "LOKACIJA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }

        /// <summary>
        /// Izvoz xml datoteke za SEPA Place
        /// </summary>
        private void CreateSepaPlace()
        {
            // Builds one XMLSepaCreator message for app "p" with one payment-info block per group.
            // Group totals are summed while the rows are scanned, and the message totals come from
            // the pre-count and sumAll.
            try
            {
                int rbNaloga = (int)this.numRBrNalogaUdanu.Value;
                string sepaValue = "0";

                try
                {
                    sepaValue = this.cboIzvorDokumenta.SelectedValue.ToString();
                }
                catch
                {
                    sepaValue = "0";
                }

                this.name = this.txtTvrtka.Text;
                // Same MsgId layout as the "l" export, built once because only one file is
                // written.
                string tmpStr = "UN" + DateTime.Today.ToString("yyyyMMdd") + rbNaloga.ToString("D4") + sepaValue;
                XMLSepaCreator.SepaData sepaData = new XMLSepaCreator.SepaData();
                sepaData.MsgId = tmpStr;
                sepaData.CredDtTm = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.ffZ");
                sepaData.Nm = this.name;
                int totalRowCount = 0;
                // Counts "p" rows that are not "zbrojni"; this is the message NbOfTxs and should
                // match the number of transactions added below.
                foreach (PrinoMexDataSet.VIRMANIRow r in this.dataSet.VIRMANI)
                {
                    if (r.APLIKACIJA.ToLower() != "p" || r.SVRHA_DOZNAKE_1_RED.ToLower().Contains("zbrojni"))
                        continue;

                    totalRowCount++;
                }

                sepaData.NbOfTxs = totalRowCount.ToString();
                // Message CtrlSum is the load-time sumAll, so it matches the group sums only while
                // amounts are unchanged since loading.
                sepaData.CtrlSum = sumAll.ToString("N2");

                // One payment-info block per group, in group table order.
                foreach (PrinoMexDataSet.VIRMANIGrupeRow row in this.dataSet.VIRMANIGrupe)
                {
                    // Per-group accumulators, reset for each group.
                    double curGrAmount = 0;
                    int curGrRows = 0;
                    string curGrSIFRA_NT = string.Empty;
                    string curGrDATUM_VAL = string.Empty;
                    string curGrAccount = string.Empty;

                    XMLSepaCreator.SepaDataPmntInfo sepaDataPmntInfo = new XMLSepaCreator.SepaDataPmntInfo();

                    for (int indexCollect = 0; indexCollect < this.dataSet.VIRMANI.Count; indexCollect++)
                    {
                        XMLSepaCreator.SepaDataCdtTrfTxInf stavkaInfo = new XMLSepaCreator.SepaDataCdtTrfTxInf();

                        PrinoMexDataSet.VIRMANIRow rowV = this.dataSet.VIRMANI[indexCollect];
                        // Exact-case match with _appID; only rows passing these filters carry a
                        // GrupaID, so the GrupaID read below does not meet a null.
                        if (rowV.APLIKACIJA != this._appID)
                            continue;

                        //Zbrojni virmani se preskaču
                        if (rowV.SVRHA_DOZNAKE_1_RED.ToLower().Contains("zbrojni"))
                            continue;

                        if (rowV.GrupaID != row.GrupaID)
                            continue;

                        /* Info dokumenta - postavljanje */
                        //Recimo da su svi primatelji za grupu jednaki, jer u grupama nema drugačijih informacija
                        if (curGrAccount == string.Empty)
                            curGrAccount = rowV.IsBROJ_RACUNA_NALOGODAVCANull() ? string.Empty : rowV.BROJ_RACUNA_NALOGODAVCA;
                        // Payer account, SIFRA_NT and value date are taken from the first member
                        // row, on the assumption that they are the same across the group.
                        if (curGrSIFRA_NT == string.Empty)
                            curGrSIFRA_NT = rowV.IsSIFRA_NTNull() ? string.Empty : rowV.SIFRA_NT;
                        if (curGrDATUM_VAL == string.Empty)
                            curGrDATUM_VAL = rowV.IsDATUM_VALNull() ? string.Empty : rowV.DATUM_VAL.ToString("yyyy-MM-dd");

                        /* Pravljenje row-ova u grupi  */
                        curGrRows++;
                        double dRow = (double)rowV.IZNOS;
                        curGrAmount += dRow;

                        string pnb = rowV.IsPOZIV_NA_BROJNull() ? string.Empty : rowV.POZIV_NA_BROJ;
                        // EndToEnd reference built as in the "l" export.
                        stavkaInfo.EndToEnd = rowV.IsMODELNull() ? GetModel("", pnb) : GetModel(rowV.MODEL, pnb);
                        stavkaInfo.ChrgBr = "SLEV";
                        stavkaInfo.InstdAmt = rowV.IZNOS.ToString("N2");
                        // In this path the remittance text is built from the recipient lines, and
                        // the creditor name below from the purpose lines, the reverse of
                        // CreateSepaLikvidatura.
                        stavkaInfo.AddtlRmtInf = (rowV.IsPRIMAOC_1_REDNull() ? "" : rowV.PRIMAOC_1_RED.TrimStart().TrimEnd()) + " "
                            + (rowV.IsPRIMAOC_2_REDNull() ? "" : rowV.PRIMAOC_2_RED.TrimStart().TrimEnd()) + " "
                            + (rowV.IsPRIMAOC_3_REDNull() ? "" : rowV.PRIMAOC_3_RED.TrimStart().TrimEnd());

                        stavkaInfo.CdtrAcct_ID_IBAN = rowV.BROJ_RACUNA_PRIMAOCA;
                        stavkaInfo.CdOrPrtry_Cd = "SCOR";

                        string pozNaBrOdo = rowV.IsPOZ_NA_BR_ODOBNull() ? "" : rowV.POZ_NA_BR_ODOB;
                        string vrstaOsobPrimanja = rowV.IsVrstaOsobnogPrimanjaNull() ? "" : rowV.VrstaOsobnogPrimanja;

                        // Creditor reference with the income type suffix; see GetModel.
                        stavkaInfo.Ref = rowV.IsMODEL_ODBNull() ? GetModel("", pozNaBrOdo, vrstaOsobPrimanja)
                            : GetModel(rowV.MODEL_ODB, pozNaBrOdo, vrstaOsobPrimanja);

                        stavkaInfo.Cdtr_Nm =
                            (rowV.IsSVRHA_DOZNAKE_1_REDNull() ? "" : rowV.SVRHA_DOZNAKE_1_RED.Trim())
                            + " " + (rowV.IsSVRHA_DOZNAKE_2_REDNull() ? "" : rowV.SVRHA_DOZNAKE_2_RED.Trim())
                            + " " + (rowV.IsSVRHA_DOZNAKE_3_REDNull() ? "" : rowV.SVRHA_DOZNAKE_3_RED.Trim());

                        // "NOWS" when the item type is null. SIFRA_NT "sala" replaces it only when
                        // the item type is an empty string, for example after it was cleared in
                        // the item editor.
                        stavkaInfo.PmtTpInfoCd = rowV.IsVrstaPlacanjaNull() ? "NOWS" : rowV.VrstaPlacanja;
                        if (!rowV.IsSIFRA_NTNull() && rowV.SIFRA_NT.ToLower() == "sala" && !rowV.IsVrstaPlacanjaNull() && rowV.VrstaPlacanja == "")
                        {
                            stavkaInfo.PmtTpInfoCd = rowV.SIFRA_NT;
                        }

                        sepaDataPmntInfo.ADDSepaDATACdtTrfTxInf(stavkaInfo);
                    }

                    /* Info dokumenta - postavljanje */
                    sepaDataPmntInfo.PmtInfId = row.NazivGrupe;
                    sepaDataPmntInfo.Cd = curGrSIFRA_NT;
                    sepaDataPmntInfo.ReqdExctnDt = curGrDATUM_VAL;
                    sepaDataPmntInfo.Nm = this.name;
                    sepaDataPmntInfo.IBAN = curGrAccount;
                    sepaDataPmntInfo.BIC = this.avePodRow.IsSWIFTNull() ? string.Empty : this.avePodRow.SWIFT;
                    // Group Batch Booking flag, rendered as "true" or "false".
                    sepaDataPmntInfo.BtchBookg = row.BtchBookg.ToString().ToLower();
                    sepaDataPmntInfo.CtrlSum = curGrAmount.ToString("N2");
                    sepaDataPmntInfo.NbOfTxs = curGrRows.ToString();
                    sepaDataPmntInfo.Othr_ID = "00000000000";
                    // The group type defaults to "NOWS" when null or empty, separately from the
                    // per-item types.
                    sepaDataPmntInfo.PmtTpInfoCd = row.IsVrstaPlacanjaNull() ? "NOWS" : row.VrstaPlacanja;
                    if (sepaDataPmntInfo.PmtTpInfoCd == "")
                    {
                        sepaDataPmntInfo.PmtTpInfoCd = "NOWS";
                    }

                    // Dodavanje info o uplatama
                    sepaData.AddPmtInfo(sepaDataPmntInfo);
                }

                // The folder is asked for only after the whole message is built; cancelling
                // discards it.
                if (string.IsNullOrEmpty(this.lokacijaXML))
                {
                    if (!this.SelectLocationXML())
                        return;
                }

                XMLSepaCreator xmlSepa = new XMLSepaCreator(sepaData, tmpStr, this.lokacijaXML);
                string exumess = string.Empty;

                // true is passed here where the "l" export passes false; the creator's use of that
                // flag is inside XMLSepaCreator.
                if (xmlSepa.CreateSEPAXml(ref exumess, true))
                {
                    DialogResult dr = MessageBox.Show("SEPA XML dokument je uspješno generiran. Želite li otvoriti dokument? ", "SEPA", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        // Opens the written file with its associated program, if the creator's
                        // reported path exists.
                        if (File.Exists(xmlSepa.SepaFinalPath))
                            Process.Start(xmlSepa.SepaFinalPath);
                    }

                    // One file was written, so the stored counter becomes 1 and the spinner shows
                    // the counter plus one.
                    this.sepaHelp.SepaCounter = 1;
                    this.numRBrNalogaUdanu.Value = this.sepaHelp.GetSepaCurrCounter() + 1;
                }
                else
                {
                    // A failed build with an empty message stays silent.
                    if (!string.IsNullOrEmpty(exumess))
                        MessageBox.Show("Došlo je do pogreške: \r\n" + exumess, "Greška", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }



        /// <summary>
        /// Izvoz xml datoteke za SEPA Place pain.001.001.09
        /// </summary>
        private void CreateSepaPlacePain_001_001_09()
        {

            // Builds the pain.001.001.09 document from Sepa2023 classes: one
            // CreditTransferTransaction34 per member row, one PaymentInstruction30 per group, and
            // a GroupHeader85 with message totals. It serialises with XmlSerializer and writes
            // <MsgId>.xml into the export folder.
            try
            {
                int rbNaloga = (int)this.numRBrNalogaUdanu.Value;
                string sepaValue = "0";

                try
                {
                    sepaValue = this.cboIzvorDokumenta.SelectedValue.ToString();
                }
                catch
                {
                    sepaValue = "0";
                }

                this.name = this.txtTvrtka.Text;
                // Same MsgId layout as the other exports; it is also the file name.
                string tmpStr = "UN" + DateTime.Today.ToString("yyyyMMdd") + rbNaloga.ToString("D4") + sepaValue;

                // Reads the company address columns directly, because the debtor postal address
                // needs popad1..popad3.
                string connString = HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.EvvarenSepaNazivServer, PrinoMexStatic.EvvarenSepaNazivBaze, "evvaren", "<db-password>");
                DataTable dt = new DataTable();
                using (SqlConnection con = new SqlConnection(connString))
                {
                    using (SqlCommand cmd = new SqlCommand("SELECT popad1 as Adresa, popad2 as PostanskiBroj, popad3 as Grad from avepod", con))
                    {
                        cmd.CommandType = CommandType.Text;
                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            // All avepod rows are loaded, and only the first is used for the
                            // debtor address.
                            sda.Fill(dt);
                        }
                    }

                }


                List<Sepa2023.PaymentInstruction30> sepa_paymentInstruction30_List = new List<Sepa2023.PaymentInstruction30>();

                // Message NbOfTxs: "p" rows that are not "zbrojni", counted independently of the
                // group loop.
                int totalRowCount = 0;
                foreach (PrinoMexDataSet.VIRMANIRow r in this.dataSet.VIRMANI)
                {
                    if (r.APLIKACIJA.ToLower() != "p" || r.SVRHA_DOZNAKE_1_RED.ToLower().Contains("zbrojni"))
                        continue;

                    totalRowCount++;
                }

                #region row values and documents grouping
                // Each group becomes one payment instruction; groups follow table order.
                foreach (PrinoMexDataSet.VIRMANIGrupeRow row in this.dataSet.VIRMANIGrupe)
                {
                    double curGrAmount = 0;
                    int curGrRows = 0;

                    string curGrSIFRA_NT = string.Empty;
                    string curGrDATUM_VAL = string.Empty;
                    string curGrAccount = string.Empty;

                    // Transactions of this group, turned into an array for CdtTrfTxInf.
                    List<Sepa2023.CreditTransferTransaction34> creditTransferTransaction34_List = new List<Sepa2023.CreditTransferTransaction34>();


                    for (int indexCollect = 0; indexCollect < this.dataSet.VIRMANI.Count; indexCollect++)
                    {
                        XMLSepaCreator.SepaDataCdtTrfTxInf stavkaInfo = new XMLSepaCreator.SepaDataCdtTrfTxInf();

                        PrinoMexDataSet.VIRMANIRow rowV = this.dataSet.VIRMANI[indexCollect];
                        if (rowV.APLIKACIJA != this._appID)
                            continue;

                        //Zbrojni virmani se preskaču
                        if (rowV.SVRHA_DOZNAKE_1_RED.ToLower().Contains("zbrojni"))
                            continue;

                        // As in CreateSepaPlace, only rows stamped by GrupirajPodatke get this
                        // far.
                        if (rowV.GrupaID != row.GrupaID)
                            continue;

                        /* Info dokumenta - postavljanje */
                        //Recimo da su svi primatelji za grupu jednaki, jer u grupama nema drugačijih informacija
                        if (curGrAccount == string.Empty)
                            curGrAccount = rowV.IsBROJ_RACUNA_NALOGODAVCANull() ? string.Empty : rowV.BROJ_RACUNA_NALOGODAVCA;
                        // First member row supplies the debtor account, SIFRA_NT and requested
                        // execution date for the whole group.
                        if (curGrSIFRA_NT == string.Empty)
                            curGrSIFRA_NT = rowV.IsSIFRA_NTNull() ? string.Empty : rowV.SIFRA_NT;
                        if (curGrDATUM_VAL == string.Empty)
                            curGrDATUM_VAL = rowV.IsDATUM_VALNull() ? string.Empty : rowV.DATUM_VAL.ToString("yyyy-MM-dd");

                        /* Pravljenje row-ova u grupi  */
                        curGrRows++;
                        double dRow = (double)rowV.IZNOS;
                        curGrAmount += dRow;

                        string pnb = rowV.IsPOZIV_NA_BROJNull() ? string.Empty : rowV.POZIV_NA_BROJ;
                        string pozNaBrOdo = rowV.IsPOZ_NA_BR_ODOBNull() ? "" : rowV.POZ_NA_BR_ODOB;
                        string vrstaOsobPrimanja = rowV.IsVrstaOsobnogPrimanjaNull() ? "" : rowV.VrstaOsobnogPrimanja;
                        // Category purpose code per item: VrstaPlacanja, "NOWS" when null, or
                        // SIFRA_NT when that is "sala" and the type is an empty string.
                        string pmntInfoCD = rowV.IsVrstaPlacanjaNull() ? "NOWS" : rowV.VrstaPlacanja;
                        if (!rowV.IsSIFRA_NTNull() && rowV.SIFRA_NT.ToLower() == "sala" && !rowV.IsVrstaPlacanjaNull() && rowV.VrstaPlacanja == "")
                        {
                            pmntInfoCD = rowV.SIFRA_NT;
                        }

                        #region CdtTrfTxInf
                        #region PmtId
                        Sepa2023.PaymentIdentification6 p1_PaymentIdentification3 = new Sepa2023.PaymentIdentification6();
                        // The number is the row's position in the whole VIRMANI table plus one,
                        // not its place in the group: the table's fifth row is "Nalog 5" even when
                        // it is first in its group.
                        p1_PaymentIdentification3.InstrId = ("Nalog " + (indexCollect + 1).ToString());
                        // EndToEndId follows the GetModel rules, without the income type suffix.
                        p1_PaymentIdentification3.EndToEndId = (rowV.IsMODELNull() ? GetModel("", pnb) : GetModel(rowV.MODEL, pnb));
                        #endregion

                        #region PmtTpInf
                        Sepa2023.ServiceLevel8Choice PmtTpInf_SvcLvl = new Sepa2023.ServiceLevel8Choice();
                        // Service level SEPA and local instrument TRF are the same for every
                        // transaction.
                        PmtTpInf_SvcLvl.Cd = "SEPA";

                        Sepa2023.LocalInstrument2Choice PmtTpInf_LclInstrm = new Sepa2023.LocalInstrument2Choice();
                        PmtTpInf_LclInstrm.Item = "TRF";

                        Sepa2023.CategoryPurpose1Choice PmtTpInf_CtgyPurp = new Sepa2023.CategoryPurpose1Choice();
                        // The same code goes into CtgyPurp here and into Purp.Cd below.
                        PmtTpInf_CtgyPurp.Item = pmntInfoCD;



                        Sepa2023.PaymentTypeInformation26CdtTrfTxInf p1_PaymentTypeInformation23 = new Sepa2023.PaymentTypeInformation26CdtTrfTxInf();
                        p1_PaymentTypeInformation23.SvcLvl = PmtTpInf_SvcLvl;
                        p1_PaymentTypeInformation23.LclInstrm = PmtTpInf_LclInstrm;
                        p1_PaymentTypeInformation23.CtgyPurp = PmtTpInf_CtgyPurp;
                        #endregion

                        #region Amt
                        Sepa2023.ActiveOrHistoricCurrencyAndAmount Amt_InstdAmt = new Sepa2023.ActiveOrHistoricCurrencyAndAmount();
                        // Every amount is in EUR.
                        Amt_InstdAmt.Ccy = "EUR";
                        // IZNOS is already decimal, so this conversion keeps the value unchanged
                        // whatever the culture.
                        Amt_InstdAmt.Value = Convert.ToDecimal(rowV.IZNOS, new CultureInfo("hr-HR"));

                        Sepa2023.AmountType4Choice p1_AmountType4Choice = new Sepa2023.AmountType4Choice();
                        p1_AmountType4Choice.InstdAmt = Amt_InstdAmt;
                        #endregion 

                        #region Cdtr
                        // Splits the recipient address at its last space. Example "ILICA 10": the
                        // index is 6 and the tail "10". Despite their names, the local StrtNm
                        // holds the tail and BldgNb the street part; the assignments below swap
                        // them back.
                        int indeksZaRazmak = rowV.Adresa.Trim().LastIndexOf(" ") + 1;
                        string StrtNm = rowV.Adresa.Trim().Substring(indeksZaRazmak, rowV.Adresa.Trim().Length - indeksZaRazmak);
                        string BldgNb = rowV.Adresa.Trim();
                        int porijeba = 0;
                        // Only a positive integer tail is treated as a house number. "ILICA 10A"
                        // fails to parse, so the street stays "ILICA 10A" and the building number
                        // is "10A". An address with no space gives the whole text to both.
                        int.TryParse(StrtNm, out porijeba);
                        if (porijeba > 0 && indeksZaRazmak >= 0)
                        {
                            // Keeps the text before the number; the trailing space is trimmed on
                            // assignment.
                            BldgNb = BldgNb.Substring(0, indeksZaRazmak);
                            
                        }

                        Sepa2023.PostalAddress24 p1_PostalAddress24 = new Sepa2023.PostalAddress24();
                        // Empty parts become "-", so required address elements are never empty;
                        // the country defaults to HR.
                        p1_PostalAddress24.StrtNm = (!String.IsNullOrEmpty(BldgNb.Trim()) ? BldgNb.ToUpper().Trim(): "-");
                        p1_PostalAddress24.BldgNb = (!String.IsNullOrEmpty(StrtNm.Trim()) ? StrtNm.ToUpper().Trim() : "-");
                        p1_PostalAddress24.PstCd = (!String.IsNullOrEmpty(rowV.PostanskiBroj.Trim()) ? rowV.PostanskiBroj.ToUpper().Trim() : "-");
                        p1_PostalAddress24.TwnNm = (!String.IsNullOrEmpty(rowV.Grad.Trim()) ? rowV.Grad.ToUpper().Trim() : "-");
                        p1_PostalAddress24.Ctry = (!String.IsNullOrEmpty(rowV.OznakaDrzave.Trim()) ? rowV.OznakaDrzave.ToUpper().Trim() : "HR");
                        

                        Sepa2023.PartyIdentification135_1 Cdtr = new Sepa2023.PartyIdentification135_1();
                        // Creditor name from the three purpose lines, as in CreateSepaPlace.
                        Cdtr.Nm = ((rowV.IsSVRHA_DOZNAKE_1_REDNull() ? "" : rowV.SVRHA_DOZNAKE_1_RED.Trim())
                            + " " + (rowV.IsSVRHA_DOZNAKE_2_REDNull() ? "" : rowV.SVRHA_DOZNAKE_2_RED.Trim())
                            + " " + (rowV.IsSVRHA_DOZNAKE_3_REDNull() ? "" : rowV.SVRHA_DOZNAKE_3_RED.Trim()));
                        Cdtr.PstlAdr = p1_PostalAddress24;
                        #endregion

                        #region CdtrAcct
                        Sepa2023.AccountIdentification4Choice_2 CdtrAcct_ID = new Sepa2023.AccountIdentification4Choice_2();
                        // The recipient account goes in as the account identification choice item,
                        // unchanged.
                        CdtrAcct_ID.Item = rowV.BROJ_RACUNA_PRIMAOCA;

                        Sepa2023.CashAccount38Cdtr p1_CashAccount24 = new Sepa2023.CashAccount38Cdtr();
                        p1_CashAccount24.Id = CdtrAcct_ID;
                        #endregion

                        #region Purpose
                        Sepa2023.Purpose2Choice Purp = new Sepa2023.Purpose2Choice();
                        Purp.Cd = pmntInfoCD;
                        #endregion

                        #region Structured
                        Sepa2023.CreditorReferenceType1Choice CdtrRefInf_Tp_CdOrPrtry = new Sepa2023.CreditorReferenceType1Choice();
                        // Creditor reference type code SCOR, with the reference from GetModel
                        // including the income type suffix.
                        CdtrRefInf_Tp_CdOrPrtry.Cd = Sepa2023.DocumentType3Code.SCOR;
                        Sepa2023.CreditorReferenceType2 CdtrRefInf_Tp = new Sepa2023.CreditorReferenceType2();
                        CdtrRefInf_Tp.CdOrPrtry = CdtrRefInf_Tp_CdOrPrtry;

                        Sepa2023.CreditorReferenceInformation2 p1_CreditorReferenceInformation2 = new Sepa2023.CreditorReferenceInformation2();
                        p1_CreditorReferenceInformation2.Tp = CdtrRefInf_Tp;
                        p1_CreditorReferenceInformation2.Ref = (rowV.IsMODEL_ODBNull() ? GetModel("", pozNaBrOdo, vrstaOsobPrimanja) : GetModel(rowV.MODEL_ODB, pozNaBrOdo, vrstaOsobPrimanja));

                        Sepa2023.StructuredRemittanceInformation16 RmtInf_Strd = new Sepa2023.StructuredRemittanceInformation16();
                        // Recipient lines joined by spaces; the outer Trim removes edge spaces
                        // left by missing lines.
                        RmtInf_Strd.AddtlRmtInf = ((rowV.IsPRIMAOC_1_REDNull() ? "" : rowV.PRIMAOC_1_RED.TrimStart().TrimEnd()) + " "
                                            + (rowV.IsPRIMAOC_2_REDNull() ? "" : rowV.PRIMAOC_2_RED.TrimStart().TrimEnd()) + " "
                                                + (rowV.IsPRIMAOC_3_REDNull() ? "" : rowV.PRIMAOC_3_RED.TrimStart().TrimEnd())).Trim();
                        RmtInf_Strd.CdtrRefInf = p1_CreditorReferenceInformation2;

                        Sepa2023.RemittanceInformation16 p1_RemittanceInformation6 = new Sepa2023.RemittanceInformation16();
                        p1_RemittanceInformation6.Item = RmtInf_Strd;
                        #endregion

                        Sepa2023.CreditTransferTransaction34 p1_CreditTransferTransaction23 = new Sepa2023.CreditTransferTransaction34();
                        p1_CreditTransferTransaction23.PmtId = p1_PaymentIdentification3;
                        p1_CreditTransferTransaction23.PmtTpInf = p1_PaymentTypeInformation23;
                        p1_CreditTransferTransaction23.Amt = p1_AmountType4Choice;
                        p1_CreditTransferTransaction23.Cdtr = Cdtr;
                        p1_CreditTransferTransaction23.CdtrAcct = p1_CashAccount24;
                        p1_CreditTransferTransaction23.Purp = Purp;
                        p1_CreditTransferTransaction23.RmtInf = p1_RemittanceInformation6;
                        p1_CreditTransferTransaction23.ChrgBr = Sepa2023.ChargeBearerType1Code.SLEV;
                        // XmlSerializer writes an optional value-type element only when its
                        // Specified flag is true, so this makes ChrgBr SLEV appear.
                        p1_CreditTransferTransaction23.ChrgBrSpecified = true;




                        // Collected per group, so each payment instruction holds only its members.
                        creditTransferTransaction34_List.Add(p1_CreditTransferTransaction23);
                    }


                    Sepa2023.CreditTransferTransaction34[] curGrArray = creditTransferTransaction34_List.ToArray();


                    #endregion

                    #region PmtInf

                    Sepa2023.DateAndDateTime2Choice p1_DateAndDateTime2Choice = new Sepa2023.DateAndDateTime2Choice();
                    // Parses the first member's "yyyy-MM-dd" date. A group with no DATUM_VAL
                    // leaves an empty string, which throws here, so the catch reports it and no
                    // file is written.
                    p1_DateAndDateTime2Choice.Dt = Convert.ToDateTime(curGrDATUM_VAL);

                    #region Dbtr
                    // First avepod row; an empty table throws here and ends the export.
                    DataRow podRow = dt.Rows[0];
                    // Same last-space split as the creditor address, applied to the company
                    // address: tail as building number, prefix as street.
                    int indeksRazmakDbtr = podRow["Adresa"].ToString().Trim().LastIndexOf(" ") + 1;
                    string kucniBrojDbtr = podRow["Adresa"].ToString().Trim().Substring(indeksRazmakDbtr, podRow["Adresa"].ToString().Trim().Trim().Length - indeksRazmakDbtr);
                    string ulicaDbtr = podRow["Adresa"].ToString().Trim();
                    int brojDbtr = 0;
                    int.TryParse(kucniBrojDbtr, out brojDbtr);
                    if (brojDbtr > 0 && indeksRazmakDbtr >= 0)
                    {
                        ulicaDbtr = ulicaDbtr.Substring(0, indeksRazmakDbtr);
                    }

                    Sepa2023.PostalAddress24 dbtrPostalAddress24 = new Sepa2023.PostalAddress24();
                    dbtrPostalAddress24.StrtNm = (!String.IsNullOrEmpty(ulicaDbtr.Trim()) ? ulicaDbtr.ToUpper().Trim() : "-");
                    dbtrPostalAddress24.BldgNb = (!String.IsNullOrEmpty(kucniBrojDbtr.Trim()) ? kucniBrojDbtr.ToUpper().Trim() : "-");
                    dbtrPostalAddress24.PstCd = (!String.IsNullOrEmpty(podRow["PostanskiBroj"].ToString().Trim()) ? podRow["PostanskiBroj"].ToString().Trim().ToUpper() : "-");
                    dbtrPostalAddress24.TwnNm = (!String.IsNullOrEmpty(podRow["Grad"].ToString().Trim()) ? podRow["Grad"].ToString().Trim().ToUpper() : "-");
                    // The debtor country is always HR.
                    dbtrPostalAddress24.Ctry = "HR";

                    Sepa2023.PartyIdentification135_1 Dbtr = new Sepa2023.PartyIdentification135_1();
                    // Debtor and initiating party names both come from the company label.
                    Dbtr.Nm = this.name;
                    Dbtr.PstlAdr = dbtrPostalAddress24;

                    Sepa2023.AccountIdentification4Choice DbtrAcct_ID = new Sepa2023.AccountIdentification4Choice();
                    // Debtor IBAN is the first member row's payer account.
                    DbtrAcct_ID.IBAN = curGrAccount;

                    Sepa2023.CashAccount38Dbtr DbtrAcct = new Sepa2023.CashAccount38Dbtr();
                    DbtrAcct.Id = DbtrAcct_ID;
                    DbtrAcct.Ccy = "EUR";
                    #endregion

                    Sepa2023.BranchAndFinancialInstitutionIdentification6DbtrAgt DbtrAgt = new Sepa2023.BranchAndFinancialInstitutionIdentification6DbtrAgt();

                    Sepa2023.FinancialInstitutionIdentification18DbtrAgt p1_FinancialInstitutionIdentification8DbtrAgt = new Sepa2023.FinancialInstitutionIdentification18DbtrAgt();
                    // Without a company SWIFT the debtor agent gets an Othr Id of NOTPROVIDED;
                    // otherwise the SWIFT is the agent's identifier.
                    if (this.avePodRow.IsSWIFTNull())
                    {
                        Sepa2023.GenericFinancialIdentification1 p1_GenericFinancialIdentification1 = new Sepa2023.GenericFinancialIdentification1();
                        p1_GenericFinancialIdentification1.Id = Sepa2023.Max35Text_NP.NOTPROVIDED;

                        p1_FinancialInstitutionIdentification8DbtrAgt.Item = p1_GenericFinancialIdentification1;


                    }
                    else
                    {
                        p1_FinancialInstitutionIdentification8DbtrAgt.Item = this.avePodRow.SWIFT;
                    }

                    
                    DbtrAgt.FinInstnId = p1_FinancialInstitutionIdentification8DbtrAgt;

                    Sepa2023.PaymentInstruction30 p1_PaymentInstruction25 = new Sepa2023.PaymentInstruction30();
                    // Group name as payment information ID; group renames in the editor show up
                    // here.
                    p1_PaymentInstruction25.PmtInfId = row.NazivGrupe;
                    // The double group sum is converted to decimal for CtrlSum.
                    p1_PaymentInstruction25.CtrlSum = Convert.ToDecimal(curGrAmount, new CultureInfo("hr-HR"));
                    p1_PaymentInstruction25.NbOfTxs = curGrRows.ToString();
                    p1_PaymentInstruction25.ReqdExctnDt = p1_DateAndDateTime2Choice;
                    p1_PaymentInstruction25.BtchBookg = row.BtchBookg;
                    // The Specified flag follows the value, so BtchBookg is written only as true;
                    // groups without batch booking omit the element.
                    p1_PaymentInstruction25.BtchBookgSpecified = row.BtchBookg;
                    // Payment method TRF for every instruction.
                    p1_PaymentInstruction25.PmtMtd = Sepa2023.PaymentMethod3Code.TRF;
                    p1_PaymentInstruction25.Dbtr = Dbtr;
                    p1_PaymentInstruction25.DbtrAcct = DbtrAcct;
                    p1_PaymentInstruction25.DbtrAgt = DbtrAgt;
                    p1_PaymentInstruction25.CdtTrfTxInf = curGrArray;

                    sepa_paymentInstruction30_List.Add(p1_PaymentInstruction25);
                    #endregion
                }
                #endregion

                // All payment instructions go into one document.
                var array = sepa_paymentInstruction30_List.ToArray();
                Sepa2023.PartyIdentification135_2 InitgPty = new Sepa2023.PartyIdentification135_2();
                InitgPty.Nm = this.name;

                #region GroupHeader
                Sepa2023.GroupHeader85 o1_GroupHeader39 = new Sepa2023.GroupHeader85();
                o1_GroupHeader39.MsgId = tmpStr;
                // Header time in UTC, unlike the XMLSepaCreator paths, which format local time.
                o1_GroupHeader39.CreDtTm = DateTime.UtcNow;
                // Message CtrlSum from the load-time total, beside the row count from the
                // pre-count.
                o1_GroupHeader39.CtrlSum = Convert.ToDecimal(sumAll, new CultureInfo("hr-HR"));
                o1_GroupHeader39.NbOfTxs = totalRowCount.ToString();
                o1_GroupHeader39.InitgPty = InitgPty;
                #endregion


                #region CstmrCrdtTrfInitn

                Sepa2023.CustomerCreditTransferInitiationV09 o1_CustomerCreditTransferInitiationV09 = new Sepa2023.CustomerCreditTransferInitiationV09();
                o1_CustomerCreditTransferInitiationV09.GrpHdr = o1_GroupHeader39;
                o1_CustomerCreditTransferInitiationV09.PmtInf = array;

                Sepa2023.Document document = new Sepa2023.Document();
                document.CstmrCdtTrfInitn = o1_CustomerCreditTransferInitiationV09;

                // The folder is asked for after the document is built; cancelling leaves no file.
                if (String.IsNullOrEmpty(this.lokacijaXML))
                {
                    if (!this.SelectLocationXML())
                        return;
                }

                // Serialises the Sepa2023.Document graph; the element names and namespace come
                // from that class's attributes.
                XmlSerializer serializer = new XmlSerializer(typeof(Sepa2023.Document));

                string xml = "";

                // HelpClasses.Utf8StringWriter collects the XML text in memory.
                using (var sww = new PrinoMex.HelpClasses.Utf8StringWriter())
                {

                    using (XmlWriter writer = XmlWriter.Create(sww))
                    {
                        // Serialize writes the whole document before ToString reads the buffer.
                        serializer.Serialize(writer, document);

                        xml = sww.ToString();

                    }
                }
                // File name is MsgId plus .xml; WriteAllText overwrites a file of the same name.
                string filePath = Path.Combine(this.lokacijaXML, tmpStr + ".xml");
                File.WriteAllText(filePath,xml);

                
                
                #endregion


                // Offers to open the file with its associated program.
                DialogResult dr = MessageBox.Show("SEPA XML dokument je uspješno generiran. Želite li otvoriti dokument? ", "SEPA", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    if (File.Exists(filePath))
                        Process.Start(filePath);
                }

                // One document was written, so the stored counter becomes 1 and the spinner shows
                // the counter plus one.
                this.sepaHelp.SepaCounter = 1;
                this.numRBrNalogaUdanu.Value = this.sepaHelp.GetSepaCurrCounter() + 1;
            }

            catch (Exception exc)
            {
                // Any failure, such as a bad date, missing address data or an I/O error, ends up
                // in one message box.
                MessageBox.Show(exc.Message);
            }
        }
        #endregion Events

        #region Sepa actions

        /// <summary>
        /// Mijenja znakove - važno za formiranje naziva na primateljima, redova, datoteka
        /// </summary>
        /// <param name="value">Vrijednost iz ulaznog parametra</param>
        /// <returns></returns>
        private string ClearCroatianLetters(string value)
        {
            // Builds the result character by character; the ToUpper call's return value is not
            // kept, so the input's case passes through.
            value.ToUpper();
            string newVal = string.Empty;

            // Replaces five specific code points with the ASCII letters C, C, Z, D and S; any
            // other character is copied unchanged.
            foreach (char c in value)
            {
                if (c == 268)
                    newVal += "C";
                else if (c == 262)
                    newVal += "C";
                else if (c == 381)
                    newVal += "Z";
                else if (c == 272)
                    newVal += "D";
                else if (c == 352)
                    newVal += "S";
                else
                    newVal += c.ToString();
            }
            // The result has the same length as the input, since each character becomes exactly
            // one character.
            return newVal;
        }

        /// <summary>
        /// Builds a reference as "HR", a model part, the reference number, and optionally the
        /// income type. The income type gets a dash only when a reference number is present.
        /// </summary>
        private string GetModel(string model, string pozivNaBr, string vrstaOsobPrimanja = "")
        {
            string xmlModelString = string.Empty;
            /* 
             <EndToEndId>HR99POZIVNABROJ</EndToEndId>
             <EndToEndId>HR00</EndToEndId>
             <EndToEndId>HRxxMODELBROJpredPOZIVom</EndToEndId>
             ERROR SCENARIO: <EndToEndId>HR</EndToEndId>
             */

            if (string.IsNullOrEmpty(model) && string.IsNullOrEmpty(pozivNaBr))
            {
                // No model and no number: "HR99". Any income type passed is appended without a
                // dash, so type "100" gives "HR99100".
                xmlModelString = "HR99";
            }
            else if (string.IsNullOrEmpty(model) && !string.IsNullOrEmpty(pozivNaBr))
            {
                if (!string.IsNullOrEmpty(vrstaOsobPrimanja))
                {
                    vrstaOsobPrimanja = "-" + vrstaOsobPrimanja;
                }
                // No model but a number: "HR00" + number + optional "-type". Example: number
                // "123", type "100" gives "HR00123-100".
                xmlModelString = "HR00";
            }
            else
            {
                if (!string.IsNullOrEmpty(pozivNaBr) && !string.IsNullOrEmpty(vrstaOsobPrimanja))
                {
                    vrstaOsobPrimanja = "-" + vrstaOsobPrimanja;
                }   
                // With a model: "HR" + model + number + optional "-type". Example: model "01",
                // number "456" gives "HR01456"; with an empty number, type "100" gives "HR01100".
                xmlModelString = "HR" + model;
            }
            return xmlModelString + pozivNaBr + vrstaOsobPrimanja;
        }

        #endregion

        private void numRBrNalogaUdanu_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks every key press as handled, so the counter changes only through the spinner
            // arrows or code.
            e.Handled = true;
        }

        /// <summary>
        /// Updates the group count label after each group list change.
        /// </summary>
        private void VirmaniGrupeBS_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (this.VirmaniGrupeBS == null)
            {
                this.lblBrojGrupa.Text = "0";
                return;
            }

            this.lblBrojGrupa.Text = this.VirmaniGrupeBS.Count.ToString();
        }

        /// <summary>
        /// Filters the order grid to the selected group in per-group mode, or restores the base
        /// filter, then recomputes the sum shown in txtUkupno.
        /// </summary>
        private void VirmaniGrupeBS_CurrentChanged(object sender, EventArgs e)
        {
            if (!this.prikaziSvePodatke)
            {
                // With no current group, Current is null and the cast throws;
                // radPrikaziSvePodatke_CheckedChanged catches that, the BindingSource event does
                // not.
                PrinoMexDataSet.VIRMANIGrupeRow row = ((DataRowView)this.VirmaniGrupeBS.Current).Row as PrinoMexDataSet.VIRMANIGrupeRow;

                if (row == null)
                    return;

                // Example: group 3 gives startFilter + " AND GrupaID = 3".
                this.virmaniBS.Filter = this.startFilter + " AND GrupaID = " + row.GrupaID.ToString();
                // The sum reads the grid cells after the filter, so it covers only the visible
                // rows, formatted with N2.
                this.txtUkupno.Text = this.dgvData.Rows.OfType<DataGridViewRow>().Sum(gridRow => Convert.ToDecimal(gridRow.Cells["Iznos"].Value)).ToString("N2");
            }
            else
            {
                // All-rows mode shows every row the base filter lets through, and sums them.
                this.virmaniBS.Filter = this.startFilter;
                this.txtUkupno.Text = this.dgvData.Rows.OfType<DataGridViewRow>().Sum(row => Convert.ToDecimal(row.Cells["Iznos"].Value)).ToString("N2");
            }
        }


        /// <summary>
        /// Both radio buttons share this handler, so one switch raises it twice. Each call reads
        /// radPrikaziSvePodatke.Checked, so the final state is the same.
        /// </summary>
        private void radPrikaziSvePodatke_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.prikaziSvePodatke = this.radPrikaziSvePodatke.Checked;
                // Reuses the group handler to apply the new mode immediately; the null arguments
                // are not read.
                this.VirmaniGrupeBS_CurrentChanged(null, null);

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Writes the editor values into the current VIRMANIGrupe row and copies type settings to
        /// its member VIRMANI rows. These are in-memory dataset changes that the exports read; this
        /// method does not write them to the database.
        /// </summary>
        private void btnSpremiPromjeneGrupe_Click(object sender, EventArgs e)
        {
            try
            {


                try
                {
                    // If the user typed text without picking an item, selects the entry whose
                    // NazivExp matches, so the save below sees a selection.
                    if (this.txtPaymentTypeInfoGrupa.Text != "" && this.txtPaymentTypeInfoGrupa.SelectedItem == null)
                    {
                        var pmtInfo = PrinoMex.Moduli.SepaXML.SepaPMTInfo.GETSepaPMTInfoList().Where(x => x.NazivExp == this.txtPaymentTypeInfoGrupa.Text).FirstOrDefault();
                        if (pmtInfo != null)
                            this.txtPaymentTypeInfoGrupa.SelectedValue = pmtInfo.Code;
                    }

                }
                catch (Exception)
                {
                }

                try
                {
                    // Same reconciliation for the income type combo, matching on Naziv.
                    if (this.cboVrstaOsobPrimanja.Text != "" && this.cboVrstaOsobPrimanja.SelectedItem == null)
                    {
                        VrstaOsobnogPrimanja pmtInfo = this.vrstaPrim.Where(x => x.Naziv == this.cboVrstaOsobPrimanja.Text).FirstOrDefault();
                        if (pmtInfo != null)
                            this.cboVrstaOsobPrimanja.SelectedValue = pmtInfo.Sifra;
                    }

                }
                catch (Exception)
                {
                }

                // The group being edited is the current row of VirmaniGrupeBS.
                PrinoMexDataSet.VIRMANIGrupeRow row = ((DataRowView)this.VirmaniGrupeBS.Current).Row as PrinoMexDataSet.VIRMANIGrupeRow;

                // The new name goes through ClearCroatianLetters; the GrupaID is unchanged, so
                // membership stays the same.
                row.NazivGrupe = ClearCroatianLetters(this.txtNazivGrupe.Text);
                // An empty selection stores "" on the group row.
                row.VrstaOsobPrimanja = this.cboVrstaOsobPrimanja.SelectedItem == null ? "" : this.cboVrstaOsobPrimanja.SelectedValue.ToString();
                row.VrstaPlacanja = this.txtPaymentTypeInfoGrupa.SelectedItem == null ? "" : this.txtPaymentTypeInfoGrupa.SelectedValue.ToString();
                row.BtchBookg = this.chkBtchBookg.Checked;
                this.Cursor = Cursors.WaitCursor;

                
                // A chosen income type overwrites every member row of the group, including values
                // set per item earlier.
                if (this.cboVrstaOsobPrimanja.SelectedIndex != -1) //ako je izabrana vrijednost na OOP
                {
                    for (int indexWhile = 0; indexWhile < this.dataSet.VIRMANI.Count; indexWhile++)
                    {
                        PrinoMexDataSet.VIRMANIRow rowV = this.dataSet.VIRMANI[indexWhile];
                        if (rowV.IsGrupaIDNull() || rowV.GrupaID != row.GrupaID)
                            continue;

                        rowV.VrstaOsobnogPrimanja = this.cboVrstaOsobPrimanja.SelectedValue.ToString();
                    }
                }
                else //ako nije izabrana vrijednost na cbo
                {
                    for (int indexWhile = 0; indexWhile < this.dataSet.VIRMANI.Count; indexWhile++)
                    {
                        PrinoMexDataSet.VIRMANIRow rowV = this.dataSet.VIRMANI[indexWhile];
                        if (rowV.IsGrupaIDNull() || rowV.GrupaID != row.GrupaID)
                            continue;

                        // Without a selection, member rows are cleared only when the clear
                        // checkbox is ticked; otherwise they keep their values.
                        if (this.txtBrisiVrstuPrimanja.Checked)
                            rowV.VrstaOsobnogPrimanja = "";
                    }
                }

                // Same pattern for payment type: a chosen code overwrites all members.
                if (this.txtPaymentTypeInfoGrupa.SelectedIndex != -1) //ako je izabrana vrijednost vrste plaćanja
                {
                    for (int indexWhile = 0; indexWhile < this.dataSet.VIRMANI.Count; indexWhile++)
                    {
                        PrinoMexDataSet.VIRMANIRow rowV = this.dataSet.VIRMANI[indexWhile];
                        if (rowV.IsGrupaIDNull() || rowV.GrupaID != row.GrupaID)
                            continue;

                        rowV.VrstaPlacanja = this.txtPaymentTypeInfoGrupa.SelectedValue.ToString();
                    }
                }
                else //ako nije izabrana vrijednost na cbo
                {
                    for (int indexWhile = 0; indexWhile < this.dataSet.VIRMANI.Count; indexWhile++)
                    {
                        PrinoMexDataSet.VIRMANIRow rowV = this.dataSet.VIRMANI[indexWhile];
                        if (rowV.IsGrupaIDNull() || rowV.GrupaID != row.GrupaID)
                            continue;

                        // An empty string, not null, is stored, so in the "p" exports a member
                        // with SIFRA_NT "sala" falls back to that code.
                        if (this.txtBrisiVrstuPlacanja.Checked)
                            rowV.VrstaPlacanja = "";
                    }
                }
                // Clears the editor selections so the next save does not reapply them by accident.
                this.txtPaymentTypeInfoGrupa.SelectedIndex = -1;
                this.cboVrstaOsobPrimanja.SelectedIndex = -1;

                this.lblPodaciAzurirani.Visible = true;
                this.txtBrisiVrstuPlacanja.Checked = false;
                this.txtBrisiVrstuPrimanja.Checked = false;
                // Refresh paints the label before Sleep blocks the UI thread for one second.
                this.lblPodaciAzurirani.Refresh();
                Thread.Sleep(1000);
                this.lblPodaciAzurirani.Visible = false;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the selected group's name, income type and batch flag into the editor.
        /// </summary>
        private void dgvGrupeVirmana_SelectionChanged(object sender, EventArgs e)
        {
            try
            {


                // With no current row the cast throws, and the empty catch below leaves the editor
                // unchanged.
                PrinoMexDataSet.VIRMANIGrupeRow row = ((DataRowView)this.VirmaniGrupeBS.Current).Row as PrinoMexDataSet.VIRMANIGrupeRow;

                if (row == null)
                {
                    this.txtNazivGrupe.Text = string.Empty;
                    this.cboVrstaOsobPrimanja.SelectedIndex = -1;
                    chkBtchBookg.Checked = false;
                    return;
                }

                // Fills name, income type and batch flag; the group payment type combo is not
                // filled here.
                this.txtNazivGrupe.Text = row.NazivGrupe;
                this.cboVrstaOsobPrimanja.SelectedValue = row.IsVrstaOsobPrimanjaNull() ? "" : row.VrstaOsobPrimanja;
                chkBtchBookg.Checked = row.BtchBookg;
            }
            catch
            {
            }

        }

        /// <summary>
        /// Toggles between the registry folder and a folder chosen by the user; the path label is
        /// updated after either branch.
        /// </summary>
        private void btnLokacija_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.promijenjenaXmlLokacija) //ako je promijenio korisnik, vraća se na originalnu vrijednost
                {
                    // Reverts to the registry XMLSepaExportLocFolder value and resets the button
                    // to its first caption.
                    this.lokacijaXML = HelpClasses.HelpMethods.GetKey("XMLSepaExportLocFolder", Microsoft.Win32.RegistryValueKind.String, "", "");
                    this.btnLokacija.Text = this.tekstXmlLok1;
                    this.promijenjenaXmlLokacija = false;
                }
                else //nije još nije promijenio korisnik, poziva se dijalog za spremanje, gdje se uzima informacija o folderu
                {
                    
                    // Shows the Zamracenje form owned by this control while the folder dialog is
                    // open; leaving the using block disposes it.
                    using (Zamracenje forma = new Zamracenje())
                    {
                        forma.Show(this);
                        FolderBrowserDialog fbd = new FolderBrowserDialog();

                        // The dialog is owned by that form; cancelling keeps the current location
                        // and state.
                        if (fbd.ShowDialog(forma) == DialogResult.OK)
                        {
                            this.lokacijaXML = fbd.SelectedPath;
                            this.btnLokacija.Text = this.tekstXmlLok2;
                            this.promijenjenaXmlLokacija = true;
                        }
                    }
                }
                //ovo se postavlja svaki put jer može biti promijenjena ili vraćena vrijednost
                this.lblXMLFilePath.Text = lokacijaXML;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnConvertFromCsv_Click(object sender, EventArgs e)
        {
            MessageBox.Show("USKORO...");
        }

        private void btnUpute_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads the help link first; any failure while loading or opening it shows the
                // warning below.
                PrinoMexHelpStatic.GetUputeLinksSepa();
                // Opens the URL through the shell's default handler.
                System.Diagnostics.Process.Start(PrinoMexHelpStatic.URLZaUputeSepa);
            }
            catch (Exception)
            {
                MessageBox.Show("Trenutno nije moguće otvoriti upute, molimo pokušajte kasnije ili ponovno pokrenite program!", "Upute SEPA Xml!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shows the current order's income type in the item combo.
        /// </summary>
        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // With no current row the cast throws and the empty catch ignores it.
                PrinoMexDataSet.VIRMANIRow row = ((DataRowView)this.virmaniBS.Current).Row as PrinoMexDataSet.VIRMANIRow;

                if (row == null)
                {
                    this.cboVrstaOsobPrimanja2.SelectedIndex = -1;
                    return;
                }

                this.cboVrstaOsobPrimanja2.SelectedValue = row.IsVrstaOsobnogPrimanjaNull() ? "" : row.VrstaOsobnogPrimanja;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Stores the item combo's income type on the current order row only; other rows in its
        /// group keep their values.
        /// </summary>
        private void btnVirmaniSpremi_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // Typed text without a picked item is matched by Naziv in vrstaPrim2.
                    if (this.cboVrstaOsobPrimanja2.Text != "" && this.cboVrstaOsobPrimanja2.SelectedItem == null)
                    {
                        VrstaOsobnogPrimanja pmtInfo = this.vrstaPrim2.Where(x => x.Naziv == this.cboVrstaOsobPrimanja2.Text).FirstOrDefault();
                        if (pmtInfo != null)
                            this.cboVrstaOsobPrimanja2.SelectedValue = pmtInfo.Sifra;
                    }

                }
                catch (Exception)
                {
                }

                PrinoMexDataSet.VIRMANIRow row = ((DataRowView)this.virmaniBS.Current).Row as PrinoMexDataSet.VIRMANIRow;

                // No selection clears the field to an empty string.
                row.VrstaOsobnogPrimanja = this.cboVrstaOsobPrimanja2.SelectedIndex == -1 ? "" : this.cboVrstaOsobPrimanja2.SelectedValue.ToString();
                this.Cursor = Cursors.WaitCursor;
                this.lblPodaciAzurirani2.Visible = true;
                // Repaints the whole control so the confirmation label shows during the
                // half-second Sleep.
                this.Refresh();
                Thread.Sleep(500);
                this.lblPodaciAzurirani2.Visible = false;
                this.cboVrstaOsobPrimanja2.SelectedIndex = -1;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClearVrstaOsobPrim_Click(object sender, EventArgs e)
        {
            // Clears the group income type selection; a save with the clear checkbox unticked then
            // leaves member rows unchanged.
            this.cboVrstaOsobPrimanja.SelectedItem = null;
        }
        private void btnClearCombo_Click(object sender, EventArgs e)
        {
            // Clears the item income type combo; saving then writes an empty string.
            this.cboVrstaOsobPrimanja2.SelectedIndex = -1;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Clears the group payment type selection.
            this.txtPaymentTypeInfoGrupa.SelectedItem = null;
        }

        /// <summary>
        /// Stores the item-level payment type on the current order row only. An empty selection
        /// stores "", which lets the "p" exports apply the "sala" rule to that row.
        /// </summary>
        private void btnVrstaPlacanjaSpremi_Click(object sender, EventArgs e)
        {

            try
            {
                try
                {
                    if (this.txtPaymentTypeInfoStavka.Text != "" && this.txtPaymentTypeInfoStavka.SelectedItem == null)
                    {
                        // Matches typed text on NazivExp, as the group save does.
                        var pmtInfo = PrinoMex.Moduli.SepaXML.SepaPMTInfo.GETSepaPMTInfoList().Where(x => x.NazivExp == this.txtPaymentTypeInfoStavka.Text).FirstOrDefault();
                        if (pmtInfo != null)
                            this.txtPaymentTypeInfoStavka.SelectedValue = pmtInfo.Code;
                    }

                }
                catch (Exception)
                {
                }

                PrinoMexDataSet.VIRMANIRow row = ((DataRowView)this.virmaniBS.Current).Row as PrinoMexDataSet.VIRMANIRow;

                row.VrstaPlacanja = this.txtPaymentTypeInfoStavka.SelectedIndex == -1 ? "" : this.txtPaymentTypeInfoStavka.SelectedValue.ToString();
                this.Cursor = Cursors.WaitCursor;
                this.lblPodaciAzurirani3.Visible = true;
                this.Refresh();
                Thread.Sleep(500);
                this.lblPodaciAzurirani3.Visible = false;
                this.txtPaymentTypeInfoStavka.SelectedIndex = -1;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Clears the item payment type selection.
            this.txtPaymentTypeInfoStavka.SelectedIndex = -1;
        }

        /// <summary>
        /// Reacts only when the combo has focus, so programmatic index changes such as resets to -1
        /// are ignored.
        /// </summary>
        private void txtPaymentTypeInfoGrupa_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!txtPaymentTypeInfoGrupa.Focused) return;
                if (this.txtPaymentTypeInfoGrupa.Text != "" && this.txtPaymentTypeInfoGrupa.SelectedItem == null)
                {
                    // Matches typed text against Naziv, while the save handler matches NazivExp.
                    var pmtInfo = PrinoMex.Moduli.SepaXML.SepaPMTInfo.GETSepaPMTInfoList().Where(x => x.Naziv == this.txtPaymentTypeInfoGrupa.Text).FirstOrDefault();
                    if (pmtInfo != null)
                        this.txtPaymentTypeInfoGrupa.SelectedValue = pmtInfo.Code;
                }

            }
            catch (Exception)
            {
                throw;
            }

        }

        private void cboVrstaOsobPrimanja_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same focus guard for the group income type combo.
                if (!cboVrstaOsobPrimanja.Focused) return;
                if (this.cboVrstaOsobPrimanja.Text != "" && this.cboVrstaOsobPrimanja.SelectedItem == null)
                {
                    VrstaOsobnogPrimanja pmtInfo = this.vrstaPrim.Where(x => x.Naziv == this.cboVrstaOsobPrimanja.Text).FirstOrDefault();
                    if (pmtInfo != null)
                        this.cboVrstaOsobPrimanja.SelectedValue = pmtInfo.Sifra;
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handler of the visible export button: "l" still uses the per-group XMLSepaCreator
        /// export, "p" uses the pain.001.001.09 builder, and other app IDs do nothing.
        /// </summary>
        private void btnCreateSEPAXml_2023_09_Click_Click(object sender, EventArgs e)
        {
            if (this._appID.ToLower() == "l")
                this.CreateSepaLikvidatura();
            else if (this._appID.ToLower() == "p")
                CreateSepaPlacePain_001_001_09();
        }
        #region Classes

        /// <summary>
        /// Klasa koja sadrži grupu s ID-jem elementa u grupi
        /// </summary>
        private class Grupacija
        {
            /// <summary>
            /// Assigned by GrupirajPodatke after construction; 0 until then. It is the value
            /// stamped into VIRMANI.GrupaID.
            /// </summary>
            public int GrupaID { get; set; }
            /// <summary>
            /// Grouping key, compared exactly by GetPotencijalnaGrupaItem.
            /// </summary>
            public string NazivGrupe { get; set; }
            /// <summary>
            /// RBR values of the member rows, in the order they were added.
            /// </summary>
            public List<int> Clanovi { get; set; }

            /// <summary>
            /// Starts with ID 0 and no members; the caller sets the ID and adds the first member.
            /// </summary>
            public Grupacija(string naziv)
            {
                this.NazivGrupe = naziv;
                this.GrupaID = 0;
                this.Clanovi = new List<int>();
            }

            public void AddClanaGrupe(int id)
            {
                this.Clanovi.Add(id);
            }
        }

        /// <summary>
        /// Definira SEPA XML tipa 301
        /// </summary>
        public class Slog301
        {
            public string S301IBANPLAT { get; set; }
            public string S301VALPL { get; set; }
            public string S301RNNAK { get; set; }
            public string S301VALNAK { get; set; }
            public int S301BRNALOGAUK { get; set; }
            public Double S301IZNOSNALUK { get; set; }
            public int S301DATIZVR { get; set; }
        }

        /// <summary>
        /// 309 slog - novo verzioniranje, ali ne radi se na svakom primateljem, već na grupaciji
        /// </summary>
        public class Slog309
        {
            public string IbanPrim { get; set; }
            public string NazivPrim { get; set; }
            public string AdresaPrim { get; set; }
            public string SjedistePrim { get; set; }
            public string SfzemPrim { get; set; }
            public string BrModelaPlat { get; set; }
            public string NBPlat { get; set; }
            public string PnbPlat { get; set; }
            public string SifNam { get; set; }
            public string OpisPlacanja { get; set; }
            public string Iznos { get; set; }
            public string BrModelaPrim { get; set; }
            public string PozivNaBroj { get; set; }
            public string BicBanPrim { get; set; }
            public string NazBanPrim { get; set; }
            public string AdrbnPrim { get; set; }
            public string SjedbnPrim { get; set; }
            public string SfzembrPrim { get; set; }
            public string VrstaPrim { get; set; }
            public string ValPokr { get; set; }
            public string Trosop { get; set; }
            public string OznHitn { get; set; }
            public string Rezerva { get; set; }
            public string TipSlog { get; set; }

            /// <summary>
            /// Parses one fixed-width record of at least 1000 characters: fields run back to back
            /// from offset 0, and the record type takes the last three positions, 997 to 999. A
            /// shorter string makes Substring throw. Every field is trimmed.
            /// </summary>
            public Slog309(string slog)
            {
                // IBAN occupies the first 34 characters; the name follows at offset 34 for 70
                // characters.
                this.IbanPrim = slog.Substring(0, 34).Trim();
                this.NazivPrim = slog.Substring(34, 70).Trim();
                this.AdresaPrim = slog.Substring(104, 35).Trim();
                this.SjedistePrim = slog.Substring(139, 35).Trim();
                this.SfzemPrim = slog.Substring(174, 3).Trim();
                this.BrModelaPlat = slog.Substring(177, 4).Trim();
                this.PnbPlat = slog.Substring(181, 22).Trim();
                this.SifNam = slog.Substring(203, 4).Trim();
                this.OpisPlacanja = slog.Substring(207, 140).Trim();
                // The amount is a 15-character field turned into a comma decimal by FixIznos.
                this.Iznos = this.FixIznos(slog.Substring(347, 15).Trim());
                this.BrModelaPrim = slog.Substring(362, 4).Trim();
                this.PozivNaBroj = slog.Substring(366, 22).Trim();
                this.BicBanPrim = slog.Substring(388, 11).Trim();
                this.NazBanPrim = slog.Substring(399, 70).Trim();
                this.AdrbnPrim = slog.Substring(469, 35).Trim();
                this.SjedbnPrim = slog.Substring(504, 35).Trim();
                this.SfzembrPrim = slog.Substring(539, 3).Trim();
                this.VrstaPrim = slog.Substring(542, 1).Trim();
                this.ValPokr = slog.Substring(543, 3).Trim();
                this.Trosop = slog.Substring(546, 1).Trim();
                this.OznHitn = slog.Substring(547, 1).Trim();
                // A 449-character block sits between the urgency flag and the record type.
                this.Rezerva = slog.Substring(548, 449).Trim();
                this.TipSlog = slog.Substring(997, 3).Trim();
            }

            /// <summary>
            /// Example: "000000000012345" gives "0000000000123" (first 13) + "," + "45" (last two),
            /// so "0000000000123,45". A trimmed value shorter than 13 characters makes Substring
            /// throw.
            /// </summary>
            private string FixIznos(string iznos)
            {
                string tmpIznos = iznos.Substring(0, 13);
                string strIznos = iznos.Substring(iznos.Length - 2, 2);
                return tmpIznos + "," + strIznos;
            }
        }

        /// <summary>
        /// Klasa za izvore dokumenata
        /// </summary>
        private class IzvorDokumenta
        {
            /// <summary>
            /// Naziv is shown in the combo, and Vrijednost is the code the exports append to MsgId.
            /// </summary>
            public string Naziv { get; set; }
            public string Vrijednost { get; set; }

            public IzvorDokumenta(string naziv, string vrijednost)
            {
                this.Naziv = naziv;
                this.Vrijednost = vrijednost;
            }
        }

        /// <summary>
        /// Vrsta osobnog primanja
        /// </summary>
        private class VrstaOsobnogPrimanja
        {
            public string Sifra { get; set; }
            public string Naziv { get; set; }

            /// <summary>
            /// Takes the label first and the code second, the reverse of the property order.
            /// </summary>
            public VrstaOsobnogPrimanja(string naziv, string sifra)
            {
                this.Sifra = sifra;
                this.Naziv = naziv;
            }
        }
        #endregion
    }
}
