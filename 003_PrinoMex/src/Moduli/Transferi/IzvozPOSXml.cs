/*
 * A Windows Forms control that points a set of typed table adapters at one transfer database, plus
 * a separate snapshot database, and loads reference data into a shared dataset. Letting the user
 * pick a company caches that company's codes, its first site row and its named parameter rows in
 * fields, and the export button passes control to IzvozDatoteke. The constructor sets every
 * connection string before any Fill runs. The company combo's selection handler keeps companyCode,
 * wuCode, objektiTvrtke and the parameter fields in step with the chosen company.
 */
using Ionic.Zip;
using Newtonsoft.Json;
using PrinoMex.HelpClasses;
using PrinoMex.Moduli.Transferi.REST;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Schema;
namespace PrinoMex.Moduli.Transferi
{
    public partial class IzvozPOSXml : UserControl
    {
        bool adminMode = false;
        /// <summary>
        /// Order matters here: adapters get their connection strings first, then the Load methods
        /// fill the dataset, then the export path is read. userLoggedIn is shown in the label and
        /// kept in UserLoggedIn.
        /// </summary>
        public IzvozPOSXml(string userLoggedIn)
        {
            InitializeComponent();
            lblKorisnik.Text = userLoggedIn;
            UserLoggedIn = userLoggedIn;
            lblStatus.Text = "SERVER: " + PrinoMexStatic.TransferiKasaNazivServera + " , BAZA: " + PrinoMexStatic.TransferiKasaNazivBaze;
            // One connection string, built from the transfer server and database settings, is
            // shared by every adapter except snapshotTA.
            connString = HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, PrinoMexStatic.TransferiKasaNazivBaze, "evvaren", "DB_PASSWORD_PLACEHOLDER", 1000, false);
            // Only snapshotTA uses the snapshot database name, so stock snapshot reads go to a
            // different database than all other tables.
            snapshotTA.Connection.ConnectionString = HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, PrinoMexStatic.TransferiKasaNazivBazeSNAPSHOT, "evvaren", "DB_PASSWORD_PLACEHOLDER", 1000, false);
            firmeTA.Connection.ConnectionString = connString;
            firme_objektiTA.Connection.ConnectionString = connString;
            parametriTA.Connection.ConnectionString = connString;
            temeTA.Connection.ConnectionString = connString;
            jedMjereTA.Connection.ConnectionString = connString;
            poreziTA.Connection.ConnectionString = connString;
            grupeTA.Connection.ConnectionString = connString;
            artikliTA.Connection.ConnectionString = connString;
            artAtribTA.Connection.ConnectionString = connString;
            artObjektiTA.Connection.ConnectionString = connString;
            naknadaTA.Connection.ConnectionString = connString;
            artObjektiTA.Connection.ConnectionString = connString;
            racuniTA.Connection.ConnectionString = connString;
            movMasterTA.Connection.ConnectionString = connString;
            racuniStavkeTA.Connection.ConnectionString = connString;
            movSlaveTA.Connection.ConnectionString = connString;
            movTransitTA.Connection.ConnectionString = connString;
            // Only bwUvoz gets handlers here; bwIzvoz and bwIzvozBulk are created without any
            // wiring in this constructor.
            bwUvoz.DoWork += BwUvoz_DoWork;
            bwUvoz.RunWorkerCompleted += BwUvoz_RunWorkerCompleted;
            // These loads happen after the company combo gets its data, since LoadPodaciFirmeRobno
            // binds cboTvrtke and selects a row.
            LoadPodatke();
            LoadTeme();
            LoadPodaciFirmeRobno();
            LoadCloudTransfere();
            lblLokacijaSpremanja.Text = (HelpMethods.GetKey("ElverixMicroStrategyPath", Microsoft.Win32.RegistryValueKind.String, "", ""));
            // The same registry value fills both the label and xmlPATH, so the displayed location
            // and the path held in xmlPATH match when the control opens.
            xmlPATH = HelpMethods.GetKey("ElverixMicroStrategyPath", Microsoft.Win32.RegistryValueKind.String, "", "");
            // The warning does not stop construction; the control still opens with snapshotTA
            // built from the empty database name.
            if (PrinoMexStatic.TransferiKasaNazivBazeSNAPSHOT == "")
            {
                MessageBox.Show("Potrebno je unijeti naziv SNAPSHOT baze u postavkama transfera!", "naziv baze!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Returns true only if the XML loads, the schema loads and validation reports no problem.
        /// On false, error holds the text of the last validation exception reported; each new one
        /// overwrites the previous.
        /// </summary>
        public static bool IsValidXml(string xmlFilePath, string xsdFilePath, ref string error)
        {
            try
            {
                var doc = XDocument.Load(xmlFilePath);
                var schemas = new XmlSchemaSet();
                // The empty namespace argument registers the schema for elements with no target
                // namespace.
                schemas.Add("", xsdFilePath);
                bool result = true;
                string er = "";
                // The handler does not throw, so validation runs to the end of the document and
                // only sets flags instead of stopping at the first error.
                doc.Validate(schemas, (sender, e) =>
                {
                    er = e.Exception.ToString();
                    result = false;
                });
                error = er;
                return result;
            }
            catch (Exception ex)
            {
                // A file or schema that cannot be read lands here; error keeps whatever value the
                // caller passed in.
                Console.WriteLine(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// A load failure is reported to the user, since a missing table would otherwise only show up later as empty data.
        /// </summary>
        private void LoadPodatke()
        {
            try
            {
                jedMjereTA.Fill(dsTransfer.TB_ARTIKLI_JMJ);
                poreziTA.Fill(dsTransfer.TB_ARTIKLI_POREZI);
                grupeTA.Fill(dsTransfer.TB_ARTIKLI_GRUPE);
                artikliTA.Fill(dsTransfer.TB_ARTIKLI);
                naknadaTA.Fill(dsTransfer.TB_NAKNADE);
                movMasterTA.Fill(dsTransfer.MovementMaster);
                movSlaveTA.Fill(dsTransfer.MovementSlave);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška kod učitavanja podataka: " + ex.Message, "Greška!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Any failure is swallowed, leaving tb_teme empty with no message to the user.
        /// </summary>
        private void LoadTeme()
        {
            try
            {
                temeTA.Fill(dsTransfer.tb_teme);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Binds the company combo to TB_FIRME, caches a company row and the first of its site
        /// rows, then sets the combo selection. Changing SelectedIndex raises
        /// cboTvrtke_SelectedIndexChanged, which is where the parameters get loaded.
        /// </summary>
        private void LoadPodaciFirmeRobno()
        {
            try
            {
                firmeTA.Fill(dsTransfer.TB_FIRME);
                cboTvrtke.DataSource = dsTransfer.TB_FIRME;
                cboTvrtke.DisplayMember = "CH_NAZIV_FIRME";
                if (dsTransfer.TB_FIRME.Count > 0)
                {
                    podaciTvrtke = dsTransfer.TB_FIRME[1];

                    // A database null becomes an empty string, so companyCode is never null after
                    // this line.
                    companyCode = podaciTvrtke.IsCompanyCodeNull() ? "" : podaciTvrtke.CompanyCode;

                    // Clearing first guarantees that index 0 below is a site of this company, not
                    // a leftover row.
                    dsTransfer.TB_FIRME_OBJEKTI.Clear();
                    firme_objektiTA.Fill(dsTransfer.TB_FIRME_OBJEKTI, podaciTvrtke._ID_FIRME);
                    if (dsTransfer.TB_FIRME_OBJEKTI.Count > 0)
                    {
                        objektiTvrtke = dsTransfer.TB_FIRME_OBJEKTI[0];
                        wuCode = objektiTvrtke.IsWUCodeNull() ? "" : objektiTvrtke.WUCode;
                    }
                    else
                    {
                        objektiTvrtke = null;
                        wuCode = "";
                    }
                    // Setting the index fires the selection handler when the index changes, which
                    // refills sites and calls LoadParametre.
                    cboTvrtke.SelectedIndex = 1;
                }
            }
            catch (Exception ex)
            {
                // Errors go only to the console; the combo may then be bound but have no cached
                // company.
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// These two rows are the current selection state; objektiTvrtke is null whenever the
        /// chosen company has no site rows.
        /// </summary>
        TransferiDataSet.TB_FIRMERow podaciTvrtke;
        TransferiDataSet.TB_FIRME_OBJEKTIRow objektiTvrtke;
        bool vecPoslana = false;
        /// <summary>
        /// Repeats the company, site and code caching for the newly selected row, then loads
        /// parameters. Both branches pass the company id to LoadParametre, so the parameters are
        /// chosen by company whether or not a site exists.
        /// </summary>
        private void cboTvrtke_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboTvrtke.SelectedItem != null)
                {
                    // The combo items are DataRowView wrappers over TB_FIRME, so the typed row is
                    // taken from Row.
                    podaciTvrtke = ((DataRowView)cboTvrtke.SelectedItem).Row as TransferiDataSet.TB_FIRMERow;
                    companyCode = podaciTvrtke.IsCompanyCodeNull() ? "" : podaciTvrtke.CompanyCode;
                    dsTransfer.TB_FIRME_OBJEKTI.Clear();
                    firme_objektiTA.Fill(dsTransfer.TB_FIRME_OBJEKTI, podaciTvrtke._ID_FIRME);
                    if (dsTransfer.TB_FIRME_OBJEKTI.Count > 0)
                    {
                        objektiTvrtke = dsTransfer.TB_FIRME_OBJEKTI[0];
                        wuCode = objektiTvrtke.IsWUCodeNull() ? "" : objektiTvrtke.WUCode;
                        LoadParametre(podaciTvrtke._ID_FIRME);
                    }
                    else
                    {
                        objektiTvrtke = null;
                        wuCode = "";
                        LoadParametre(podaciTvrtke._ID_FIRME);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A relative path, so the log file is created in the process's current working directory.
        /// </summary>
        string errorPath = "microstrategy_log.txt";
        /// <summary>
        /// These strings are matched against CH_NAZIV in LoadParametre without regard to case, e.g.
        /// a row named "storeid" still fills storeId.
        /// </summary>
        string parametarGlavnaSifraExtSifra = "GLAVNA_SIFRA=EXTERNA_SIFRA";
        string parametarArtikalJedanAtr = "ARTIKAL=JEDAN_ATRIBUT";
        string parametarGlavnaStoreID = "StoreID";
        string parametarGlavnaElverixId = "ElverixID";
        string parametarGlavnaCurrency = "Currency";
        string xmlPATH = "";
        TransferiDataSet.TB_PARAMETRIRow glavnaSifra;
        TransferiDataSet.TB_PARAMETRIRow artikalAtribut;
        TransferiDataSet.TB_PARAMETRIRow storeId;
        TransferiDataSet.TB_PARAMETRIRow elverixID;
        TransferiDataSet.TB_PARAMETRIRow currency;
        /// <summary>
        /// Fills TB_PARAMETRI for the given id and picks five named rows into fields; each field is
        /// null when no row has that name, so callers must check for null.
        /// </summary>
        private void LoadParametre(Int64 _ID_FIRME_OBJEKTI)
        {
            try
            {
                // -1 is a sentinel meaning no selection: all five fields are cleared and nothing
                // is queried.
                if (_ID_FIRME_OBJEKTI == -1)
                {
                    glavnaSifra = null;
                    artikalAtribut = null;
                    storeId = null;
                    elverixID = null;
                    currency = null;
                    return;
                }
                dsTransfer.TB_PARAMETRI.Clear();
                parametriTA.Fill(dsTransfer.TB_PARAMETRI, _ID_FIRME_OBJEKTI);
                // When the table is empty the five fields are cleared, so values of the previous
                // company do not carry over.
                if (dsTransfer.TB_PARAMETRI.Count > 0)
                {
                    // FirstOrDefault means that with duplicate names the first row in table order
                    // wins.
                    glavnaSifra = dsTransfer.TB_PARAMETRI.Where(x => x.CH_NAZIV.ToLower() == parametarGlavnaSifraExtSifra.ToLower()).FirstOrDefault();
                    artikalAtribut = dsTransfer.TB_PARAMETRI.Where(x => x.CH_NAZIV.ToLower() == parametarArtikalJedanAtr.ToLower()).FirstOrDefault();
                    storeId = dsTransfer.TB_PARAMETRI.Where(x => x.CH_NAZIV.ToLower() == parametarGlavnaStoreID.ToLower()).FirstOrDefault();
                    elverixID = dsTransfer.TB_PARAMETRI.Where(x => x.CH_NAZIV.ToLower() == parametarGlavnaElverixId.ToLower()).FirstOrDefault();
                    currency = dsTransfer.TB_PARAMETRI.Where(x => x.CH_NAZIV.ToLower() == parametarGlavnaCurrency.ToLower()).FirstOrDefault();
                }
                else
                {
                    glavnaSifra = null;
                    artikalAtribut = null;
                    storeId = null;
                    elverixID = null;
                    currency = null;
                }
            }
            catch
            {
            }
            // The early return for -1 skips this, so the log file is only ensured after a real
            // parameter query.
            if (!File.Exists(errorPath))
            {
                File.WriteAllText(errorPath, "");
            }
        }
        SplashTransferi splash = new SplashTransferi();
        List<TransferWU> listaWU = new List<TransferWU>();
        private void LoadCloudTransfere()
        {

        }
        List<Transfer> listaDostupnih = new List<Transfer>();
        #region Baze podataka
        string connString = "";
        string companyCode = "";
        string wuCode = "";
        string UserLoggedIn = "";
        /// <summary>
        /// All adapters on connString fill into this one dataset, so its tables are shared state
        /// across the load and selection methods.
        /// </summary>
        TransferiDataSet dsTransfer = new TransferiDataSet();
        TransferiDataSetTableAdapters.TB_FIRMETableAdapter firmeTA = new TransferiDataSetTableAdapters.TB_FIRMETableAdapter();
        TransferiDataSetTableAdapters.TB_FIRME_OBJEKTITableAdapter firme_objektiTA = new TransferiDataSetTableAdapters.TB_FIRME_OBJEKTITableAdapter();
        TransferiDataSetTableAdapters.TB_PARAMETRITableAdapter parametriTA = new TransferiDataSetTableAdapters.TB_PARAMETRITableAdapter();
        TransferiDataSetTableAdapters.tb_temeTableAdapter temeTA = new TransferiDataSetTableAdapters.tb_temeTableAdapter();
        TransferiDataSetTableAdapters.TB_ARTIKLI_JMJTableAdapter jedMjereTA = new TransferiDataSetTableAdapters.TB_ARTIKLI_JMJTableAdapter();
        TransferiDataSetTableAdapters.TB_ARTIKLI_POREZITableAdapter poreziTA = new TransferiDataSetTableAdapters.TB_ARTIKLI_POREZITableAdapter();
        TransferiDataSetTableAdapters.TB_ARTIKLI_GRUPETableAdapter grupeTA = new TransferiDataSetTableAdapters.TB_ARTIKLI_GRUPETableAdapter();
        TransferiDataSetTableAdapters.TB_ARTIKLITableAdapter artikliTA = new TransferiDataSetTableAdapters.TB_ARTIKLITableAdapter();
        TransferiDataSetTableAdapters.TB_ARTIKLI_ATRIBUTITableAdapter artAtribTA = new TransferiDataSetTableAdapters.TB_ARTIKLI_ATRIBUTITableAdapter();
        TransferiDataSetTableAdapters.TB_ARTIKLI_OBJEKTITableAdapter artObjektiTA = new TransferiDataSetTableAdapters.TB_ARTIKLI_OBJEKTITableAdapter();
        TransferiDataSetTableAdapters.TB_NAKNADETableAdapter naknadaTA = new TransferiDataSetTableAdapters.TB_NAKNADETableAdapter();
        TransferiDataSetTableAdapters.TB_RACUNITableAdapter racuniTA = new TransferiDataSetTableAdapters.TB_RACUNITableAdapter();
        TransferiDataSetTableAdapters.TB_RACUNI_STAVKETableAdapter racuniStavkeTA = new TransferiDataSetTableAdapters.TB_RACUNI_STAVKETableAdapter();
        TransferiDataSetTableAdapters.MovementMasterTableAdapter movMasterTA = new TransferiDataSetTableAdapters.MovementMasterTableAdapter();
        TransferiDataSetTableAdapters.MovementSlaveTableAdapter movSlaveTA = new TransferiDataSetTableAdapters.MovementSlaveTableAdapter();
        TransferiDataSetTableAdapters.MovementTransitInfoTableAdapter movTransitTA = new TransferiDataSetTableAdapters.MovementTransitInfoTableAdapter();
        /// <summary>
        /// Snapshot data lives in its own dataset, dataset2, separate from dsTransfer.
        /// </summary>
        Transferi2DSTableAdapters.POS_STOCKTableAdapter snapshotTA = new Transferi2DSTableAdapters.POS_STOCKTableAdapter();
        Transferi2DS dataset2 = new Transferi2DS();
        #endregion
        #region Izvoz
        string xmlCompletePath = "";
        string xmlCompletePathBlank = "";
        SplashElverix splash2 = new SplashElverix();
        BackgroundWorker bwUvoz = new BackgroundWorker();
        BackgroundWorker bwIzvoz = new BackgroundWorker();
        BackgroundWorker bwIzvozBulk = new BackgroundWorker();
        /// <summary>
        /// Resetting the label keeps a later ShowSplash call without a message from showing the
        /// previous text.
        /// </summary>
        private void HideSplash()
        {
            splash2.labelPoruka.ResetText();
            splash2.Hide();
        }

        /// <summary>
        /// Shows the splash with an optional message; calling it with no argument shows an empty
        /// label.
        /// </summary>
        private void ShowSplash(string poruka = "")
        {
            splash2.labelPoruka.Text = poruka;
            // Refresh repaints right away instead of waiting for the message loop, so the message
            // and picture appear even if the UI thread is busy straight after.
            splash2.labelPoruka.Refresh();
            splash2.labelPoruka.Invalidate();
            splash2.pictureBox.Refresh();
            splash2.pictureBox.Invalidate();
            splash2.Invalidate();
            splash2.Show();
        }
        StringBuilder sb = new StringBuilder();
        bool gotovo = true;
        bool uspjeh = false;
        List<DateTime> listaDatumaBulk = new List<DateTime>();
        bool useSnapshot = false;
        bool bulk = false;
        bool poPeriodu = true;
        /// <summary>
        /// The button only delegates; all export work is in IzvozDatoteke.
        /// </summary>
        private void btnPokreniUvoz_Click(object sender, EventArgs e)
        {
            IzvozDatoteke();
        }
        #endregion
        #region Kontrole
        /// <summary>
        /// Designer controls referenced from code, created by InitializeComponent at the start of
        /// the constructor.
        /// </summary>
        private IContainer components;
        private Label label3;
        private Label lblKorisnik;
        private Panel pnlTop;
        private Button btnOsvjeziPodatke;
        private Button btnPokreniUvoz;
        private Label label1;
        private ComboBox cboTvrtke;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel lblStatus;
        private Label lblZaDan;
        private Button btnDohvatiPodataka;
        private DateTimePicker txtDatum;
        private Button btnBackToDashboard;
        private Label label2;
        private Label lblBrojRacuna;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label lblLokacijaSpremanja;
        private Button button1;
        private Label label8;
        private Label label7;
        private Button btnSlanjeElverix;
        private Button button2;
        private Label lblDatotekaZaSlanje;
        private Button btnIzvozPodataka;
        private GroupBox groupBox1;
        private Button btnAdmin;
        private Button btnBulkMikrostrategija;
        private DateTimePicker txtDatumMikDo;
        private Label label10;
        private DateTimePicker txtDatumMikOd;
        private Label label9;
        private Label lblStatusMikrostrategija;
        private ProgressBar progressBarBulk;
        private Button btnListaDatuma;
        private RadioButton radUcitajListu;
        private RadioButton radPoPeriodu;
        #endregion
    }
}
