/*
 * Reads stored settings into a settings form, together with a tree view that is built before any
 * value is read. Settings_Load prepares the tree and then runs a fixed chain of loaders. Each
 * loader reads named values through HelpMethods.GetKey and copies them into its own section's text
 * boxes, check boxes, numeric fields or combo box. Some sections read under the "\\Calrara"
 * subpath and others read from the root. A few values go through a Base64 decode or DecryptString
 * before they are shown, and the start-module choices depend on bits in
 * PrinoMexStatic.RegistrationInfo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Windows.Forms;
using Ionic.Zip;
using Microsoft.Win32;
using LanroRix;
using PrinoMex.HelpClasses;
using System.Data.OleDb;
using System.Resources;

namespace PrinoMex
{
    public partial class Settings : Form
    {
        #region Konstante
        /// <summary>
        /// Section names for the settings groups. The Calrara constant holds "CalraraOVSUvoz", so
        /// its name and its value differ. NazivModula is the one constant whose value, "Moduli",
        /// matches none of the loaders below.
        /// </summary>
        private const string NazivModula = "Moduli";
        private const string EvvarenKibis = "KibisEvvaren";
        private const string SepaXML = "SepaXML";
        private const string Opcenito = "Opcenito";
        private const string PlaceUFin = "PlaceUFin";
        private const string EvvarenURA = "EvvarenURA";
        private const string Calrara = "CalraraOVSUvoz";
        private const string CalraraOVSIzvoz = "CalraraOVSIzvoz";
        private const string GeneriranjeUgovora = "GeneriranjeUgovora";
        private const string Vaga = "Vaga";
        private const string EvvarenTerminal = "EvvarenTerminal";
        private const string Elverix = "Elverix";
        private const string ZalnotecIspisiPOS = "ZalnotecIspisiPOS";
        private const string Transferi = "Transferi";
        private const string AtlanticExport = "AtlanticExport";
        #endregion

        /// <summary>
        /// Designer-created controls. The "txt" prefix does not always mean a TextBox: some fields
        /// with that prefix are a ComboBox or CheckBoxes, as noted where they appear.
        /// </summary>
        private IContainer components;
        private TreeView treeView;
        private Button btnOdustani;
        private Button btnPrihvati;
        private Panel panel6;
        private Label label10;
        private Panel pnlOpcenito;
        private Label label6;
        private TextBox txtNazivFirme;
        private Label label5;
        private TextBox txtOib;
        private ErrorProvider errorProvider;
        private Panel pnlKibisEvvaren;
        private Panel panel2;
        private Label label3;
        private Label label7;
        private TextBox txtEvvarenBaza;
        private Button btnPonisti;
        private Button btnOpenLocation;
        private Label label4;
        private TextBox txtXmlKibisEvvarenLocation;
        private Label label8;
        private TextBox txtServer;
        private Panel pnlSepaXML;
        private Label label1;
        private TextBox txtSepaNazivBaze;
        private Button btnSepaPonisti;
        private Button btnSelectSepaLoc;
        private Label label2;
        private TextBox txtSepaXMLLocation;
        private Label label9;
        private TextBox txtSepaNazivServer;
        private Panel panel3;
        private Label label11;
        private Panel pnlPlaceUfinancijsko;
        private Label label12;
        private TextBox txtPlaceuFinBaza;
        private Label label14;
        private TextBox txtPlaceUfinServer;
        private Panel panel4;
        private Label label15;
        private Panel pnlCalraraUvoz;
        private Label label13;
        private TextBox txtCalraraBaza;
        private Label label16;
        private TextBox txtCalraraServer;
        private Panel panel5;
        private Label label17;
        private NumericUpDown numPackList;
        private Label label22;
        private NumericUpDown numAtrubuti;
        private Label label21;
        private NumericUpDown numArtikli;
        private Label label20;
        private NumericUpDown numGrupe;
        private Label label19;
        private Label label18;
        private Panel pnlCalraraOVSIzvoz;
        private Label label28;
        private TextBox txtOVSIzvozEvvarenPOSBaza;
        private Label label29;
        private TextBox txtOVSIzvozEvvarenPOSServer;
        private Panel panel7;
        private Label label30;
        private Label label24;
        private TextBox txtOVSIzvozPrefiksDatoteke;
        private Button btnPonitiOVSExportLokaciju;
        private Button btnOdaberiOVSExportLokacija;
        private Label label25;
        private TextBox txtCalraraOVSIzvozLokacija;
        private Label label23;
        private TextBox txtOVSIzvozStoreID;
        private Button btnPretraziOVSLokUvoza;
        private Label label26;
        private TextBox txtOVSCalraraUvozLOKacija;
        private Label label32;
        private TextBox txtToolsBaza;
        private Label label31;
        private TextBox txtToolsServer;
        private Button btnPonistiLokacijuDromosBAT;
        private Button btnOdabirBATDRomos;
        private Label label33;
        private TextBox txtOVSDromosBAT;
        private CheckBox chkDromosAutom;
        private Panel pnlGenUgovora;
        private Button btnOdaberiLokIzvozaUgovora;
        private Label label27;
        private TextBox txtGenUgovoraLokIzvoza;
        private Label label36;
        private TextBox txtGenUgovoraBaza;
        private Label label37;
        private TextBox txtGenUgovoraServer;
        private Panel panel8;
        private Label label38;
        private Panel pnlVagaPostavke;
        private Label label34;
        private TextBox txtVagaEvvarenPosBAZANaziv;
        private Label label35;
        private TextBox txtVagaEvvarenBaza;
        private Label label39;
        private TextBox txtVagaServer;
        private Panel panel9;
        private Label label40;
        /// <summary>
        /// Despite its prefix this is a ComboBox. UcitajModulePokretanja binds it to the list of
        /// start modules and selects the stored "ModulPokretanja" value.
        /// </summary>
        private ComboBox txtModulPokretanja;
        private Label label41;
        private Panel pnlEvvarenTerminalPanel;
        private Label label43;
        private TextBox txtTerminalNazivBaze;
        private Label label44;
        private TextBox txtTerminalNazivServera;
        private Panel panel10;
        private Label label47;
        private Button btnResetPokr;
        private CheckBox chkPrekoCijelogEkrana;
        private Panel pnlZalnotecIspisi;
        private Label label48;
        private TextBox txtNazivBazeZalnotecIspisiPOS;
        private Label label49;
        private TextBox txtnazivServerZalnotecIspisiPOS;
        private Panel panel12;
        private Label label50;
        private Panel pnlTransferi;
        private Label label57;
        private Label label56;
        private Label label54;
        private TextBox txtTransferKasaBaza;
        private Label label55;
        private TextBox txtTransferKasaServer;
        private Label label51;
        private TextBox txtTransferRobaBaza;
        private Label label52;
        private TextBox txtTransferRobaServer;
        private Panel panel13;
        private Label label53;
        private Label label59;
        private TextBox txtUgovoriToolsBaza;
        private Panel pnlEvvarenURA;
        private Button btnResetEvvarenURALokacija;
        private Button btnOdaberiEvvarenURALokaciju;
        private Label label61;
        private TextBox txtEvvarenURALokacijaIzvoza;
        private Label label63;
        private TextBox txtEvvarenURABaza;
        private Label label64;
        private TextBox txtEvvarenURAServer;
        private Panel panel14;
        private Label label65;
        private Panel pnlElverix;
        private GroupBox groupBox2;
        private TextBox txtInfosFtpPass;
        private TextBox txtInfosFTP;
        private Label label62;
        private TextBox txtInfosFtpUsername;
        private Label label66;
        private Label label67;
        private GroupBox groupBox1;
        private TextBox txtElverixFTPPassMicrostrategy;
        private TextBox txtElverixFTPMicrostrategyServer;
        private Label label45;
        private TextBox txtElverixUsernameFTPMicro;
        private Label label42;
        private Label label58;
        private Button btnResetMicrostrategy;
        private Button btnMikrostrategijaLokacijaOdabirt;
        private Label label60;
        private TextBox txtMikrostrategijaPath;
        private Panel panel11;
        private Label label46;
        private Label label68;
        private TextBox txtTransferKasaBazaSnapshot;
        private TextBox txtInfosFtpPort;
        private Label label70;
        private TextBox txtElverixFTPPORTMicrostrategy;
        private Label label69;
        private Label label71;
        private TextBox txtElverixFTPMicPATH;
        /// <summary>
        /// A CheckBox despite its prefix. It is checked only when "TransferSkupiR1IObicne" is
        /// stored as exactly "1".
        /// </summary>
        private CheckBox txtNemojRazdvajatiR1Racune;
        private Panel panelAtlantic;
        private Button btnAtlanticResetLokacijaBruttoBilanca;
        private Button btnAtlanticLokacijaBruttoBilanc;
        private Label label76;
        private TextBox txtAtlanticLokacijaBruttoBilanca;
        private Button btnAtlanticResetLokacijeDnevniPrometi;
        private Button btnAtlanticOdabirLokacijeDnevniPrometi;
        private Label label72;
        private TextBox txtAtlanticLokacijaDnevniPrometi;
        private Label label73;
        private TextBox txtAtlanticSourceSystemId;
        private Label label74;
        private TextBox txtAtlanticCompanyCode;
        private Panel panel15;
        private Label label75;
        private Label label79;
        private Label label77;
        private TextBox txtAtlanticDnevniPrometiLozinka;
        private Label label78;
        private TextBox txtAtlanticUsernameDnevniPrometi;
        private Label label80;
        private TextBox txtOIBPoslovnogSubjekta;
        /// <summary>
        /// Both of these are CheckBoxes. They reflect "TransfMultiDB" and "TransferiMultiMode", and
        /// each is checked only for the value "1".
        /// </summary>
        private CheckBox txtMultiDB;
        private CheckBox txtTransferiMultiServer;

        /// <summary>
        /// The controls declared above exist only after InitializeComponent has run. The loaders
        /// write into them during Load, which runs after construction, so they are in place by
        /// then.
        /// </summary>
        public Settings()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets up the tree, then fills every section. The loaders run in sequence inside one try,
        /// so an exception from any of them skips every loader after it. Those later sections then
        /// keep their designer defaults, while the message box shows the error text.
        /// </summary>
        private void Settings_Load(object sender, EventArgs e)
        {
            try
            {
                // The tree gets a new image list holding one folder image, at index 0, before
                // BuildTreeView runs.
                this.treeView.ImageList = new ImageList();
                this.treeView.ImageList.Images.Add(Properties.Resources.folder2);
                BuildTreeView();
                // The handler is attached only after the tree is built, so any selection change
                // raised while building does not reach treeView_AfterSelect.
                this.treeView.AfterSelect += treeView_AfterSelect;
                //Učitavanje postavki
                UcitajPostavkeOpcenito();
                // The call order matters only for failures. UcitajModulePokretanja and
                // UcitajPostavkeCalraraIvoz catch their own exceptions, but the other loaders pass
                // theirs up, and that stops the rest of this chain.
                UcitajPostavkeKibisEvvaren();
                UcitajPostavkeSepaXML();
                UcitajPostavkeCalraraUvoz();
                UcitajPostavkePlaceUFinancijsko();
                UcitajPostavkeCalraraIvoz();
                UcitajPostavkeUgovori();
                UcitajPostavkeVaga();
                UcitajPostavkeEvvarenTerminal();

                UcitajModulePokretanja();

                UcitajPostavkeelverix();
                UcitajPostavkeZalnotecIspisiPOS();
                UcitajPostavkeTransferi();
                UcitajPostavkeEvvarenURA();
                UcitajPostavkeAtlanticExport();
            }
            catch (Exception ex)
            {
                // Only the exception message is shown; the form stays open with whatever had been
                // loaded before the failure.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Both values are read from the root with an empty third argument, so an unset key shows
        /// as an empty box.
        /// </summary>
        private void UcitajPostavkeZalnotecIspisiPOS()
        {
            this.txtnazivServerZalnotecIspisiPOS.Text = HelpMethods.GetKey("ZalnotecIspisiPOSServer"
                                         , RegistryValueKind.String, "", "");
            this.txtNazivBazeZalnotecIspisiPOS.Text = HelpMethods.GetKey("ZalnotecIspisiPOSBaza"
                                         , RegistryValueKind.String, "", "");
        }

        /// <summary>
        /// Reads four plain Atlantic export values, then the two credentials. The credentials are
        /// stored encrypted and are decrypted before display.
        /// </summary>
        private void UcitajPostavkeAtlanticExport()
        {
            this.txtAtlanticCompanyCode.Text = HelpMethods.GetKey("AtlanticCompanyCode"
                                , RegistryValueKind.String, "", "");
            this.txtAtlanticLokacijaBruttoBilanca.Text = HelpMethods.GetKey("AtlanticBruttoBilancaLokacija"
                                        , RegistryValueKind.String, "", "");
            this.txtAtlanticLokacijaDnevniPrometi.Text = HelpMethods.GetKey("AtlanticDnevniPrometiLokacija"
                                       , RegistryValueKind.String, "", "");
            this.txtAtlanticSourceSystemId.Text = HelpMethods.GetKey("AtlanticSourceSytemID"
                                     , RegistryValueKind.String, "", "");

            // Each credential key is read twice: once to test for an empty string, then again as
            // input to DecryptString with a fixed key string. An empty stored value never reaches
            // DecryptString and simply clears the box.
            if (HelpMethods.GetKey("AtlanticUsername",
                      RegistryValueKind.String, "", "") != "")
            {
                this.txtAtlanticUsernameDnevniPrometi.Text = HelpMethods.DecryptString("ENCRYPTION_KEY_PLACEHOLDER", HelpMethods.GetKey("AtlanticUsername",
                                              RegistryValueKind.String, "", ""));

            }
            else
            {
                this.txtAtlanticUsernameDnevniPrometi.Text = "";
            }

            // Same rule for the password: an empty stored value gives an empty box; otherwise the
            // decrypted text is shown.
            if (HelpMethods.GetKey("AtlanticPassword",
                    RegistryValueKind.String, "", "") != "")
            {
                this.txtAtlanticDnevniPrometiLozinka.Text = HelpMethods.DecryptString("ENCRYPTION_KEY_PLACEHOLDER", HelpMethods.GetKey("AtlanticPassword",
                                          RegistryValueKind.String, "", ""));
            }
            else
            {
                this.txtAtlanticDnevniPrometiLozinka.Text = "";
            }


        }

        /// <summary>
        /// Server, database and export folder for this section are all read from the root key.
        /// </summary>
        private void UcitajPostavkeEvvarenURA()
        {
            this.txtEvvarenURAServer.Text = HelpMethods.GetKey("EvvarenURAServer"
                                         , RegistryValueKind.String, "", "");
            this.txtEvvarenURABaza.Text = HelpMethods.GetKey("EvvarenURABaza"
                                        , RegistryValueKind.String, "", "");
            this.txtEvvarenURALokacijaIzvoza.Text = HelpMethods.GetKey("EvvarenURALokacijaIzvoza"
                                        , RegistryValueKind.String, "", "");
        }

        /// <summary>
        /// Fills the transfer section from two groups of values: goods server and database, and
        /// cash register server, database and snapshot database. It also sets three flags and reads
        /// the OIB of the business entity.
        /// </summary>
        private void UcitajPostavkeTransferi()
        {
            this.txtTransferRobaServer.Text = HelpMethods.GetKey("TransfRobaServer"
                                         , RegistryValueKind.String, "", "");
            this.txtTransferRobaBaza.Text = HelpMethods.GetKey("TransfRobaNazBaze"
                                        , RegistryValueKind.String, "", "");
            // This read passes "0" as the third argument where the other reads pass "". The box is
            // still checked only when the result equals "1", so "0", an empty string or any other
            // text leaves it unchecked.
            this.txtTransferiMultiServer.Checked = (HelpMethods.GetKey("TransferiMultiMode"
                                        , RegistryValueKind.String, "0", "") == "1") ? true : false;

            this.txtTransferKasaServer.Text = HelpMethods.GetKey("TransfKasaServer"
                                         , RegistryValueKind.String, "", "");
            this.txtTransferKasaBaza.Text = HelpMethods.GetKey("TransfKasaNazBaze"
                                        , RegistryValueKind.String, "", "");
            this.txtTransferKasaBazaSnapshot.Text = HelpMethods.GetKey("TransfKasaNazBazeSnapshot"
                                  , RegistryValueKind.String, "", "");

            // A flag is on only for the exact text "1". For example, a stored "true" or "1 "
            // leaves the box unchecked.
            this.txtNemojRazdvajatiR1Racune.Checked = (HelpMethods.GetKey("TransferSkupiR1IObicne"
                                    , RegistryValueKind.String, "", "") == "1") ? true : false;
            this.txtMultiDB.Checked = (HelpMethods.GetKey("TransfMultiDB"
                                   , RegistryValueKind.String, "", "") == "1" ? true : false);
            this.txtOIBPoslovnogSubjekta.Text = HelpMethods.GetKey("TransfPoslOIB"
                                           , RegistryValueKind.String, "", "");

        }

        /// <summary>
        /// Sets the full-screen flag, then builds the list of start modules allowed by the
        /// registration bits and binds it to the combo box. Any exception is swallowed here, so a
        /// failure only leaves this section partly filled and does not stop Settings_Load.
        /// </summary>
        private void UcitajModulePokretanja()
        {
            try
            {
                // Full screen is on only when "MaximizeOnStart" is exactly "1"; every other value
                // turns it off.
                if (HelpMethods.GetKey("MaximizeOnStart"
                                          , RegistryValueKind.String, "", "") == "1")
                {
                    this.chkPrekoCijelogEkrana.Checked = true;
                }
                else
                {
                    this.chkPrekoCijelogEkrana.Checked = false;
                }

                // The list depends on two registration bits. With bit 51 set and bit 49 clear, the
                // only choice is Id "4"; with both set, the list is "4" followed by "5"; with
                // neither, it is empty.
                List<ModuliPokretanja> listAvailableModuli = new List<ModuliPokretanja>();

                //Provejra za evvaren terminala
                if (PrinoMexStatic.RegistrationInfo.CheckBit(51))
                {
                    listAvailableModuli.Add(new ModuliPokretanja("4", "Terminal evvaren robno"));
                }
                //Provera za betenton module
                if (PrinoMexStatic.RegistrationInfo.CheckBit(49))
                {
                    listAvailableModuli.Add(new ModuliPokretanja("5", "Elverix moduli"));
                }

                // DisplayMember and ValueMember must be set before SelectedValue. A ListControl
                // rejects SelectedValue while ValueMember is empty, and the match is made on the
                // "Id" string, such as "4" or "5".
                this.txtModulPokretanja.DataSource = listAvailableModuli;
                this.txtModulPokretanja.DisplayMember = "Naziv";
                this.txtModulPokretanja.ValueMember = "Id";
                this.txtModulPokretanja.SelectedValue = HelpMethods.GetKey(
                                "ModulPokretanja", RegistryValueKind.String, "", "");

            }
            catch { }
        }

        /// <summary>
        /// Reads the scale section: server, goods database and POS database name, all from the
        /// root.
        /// </summary>
        private void UcitajPostavkeVaga()
        {
            this.txtVagaServer.Text = HelpMethods.GetKey("VagaRobnoServer"
                                          , RegistryValueKind.String, "", "");
            this.txtVagaEvvarenBaza.Text = HelpMethods.GetKey("VagaRobnoBaza"
                                          , RegistryValueKind.String, "", "");
            this.txtVagaEvvarenPosBAZANaziv.Text = HelpMethods.GetKey("VagaPOSNazivBaze"
                                         , RegistryValueKind.String, "", "");


        }


        /// <summary>
        /// Terminal server and database come from the root key; an unset key shows as an empty box.
        /// </summary>
        private void UcitajPostavkeEvvarenTerminal()
        {
            this.txtTerminalNazivServera.Text = HelpMethods.GetKey("TerminalServer"
                                          , RegistryValueKind.String, "", "");
            this.txtTerminalNazivBaze.Text = HelpMethods.GetKey("TerminalBaza"
                                          , RegistryValueKind.String, "", "");


        }
        /// <summary>
        /// Fills the SEPA XML section. Its values come from two different places in the stored
        /// settings, as the comment inside explains.
        /// </summary>
        private void UcitajPostavkeSepaXML()
        {
            #region Prikaz SepaXML postavki
            // Server and database are read under "\\Calrara"; the folder from the root, where
            // SepaXMLGen reads it.
            this.txtSepaNazivServer.Text = HelpMethods.GetKey("SepaServer"
                                          , RegistryValueKind.String, "", "\\Calrara");
            this.txtSepaNazivBaze.Text = HelpMethods.GetKey("SepaBaza"
                                          , RegistryValueKind.String, "", "\\Calrara");
            this.txtSepaXMLLocation.Text = HelpMethods.GetKey("XMLSepaExportLocFolder"
                                          , RegistryValueKind.String, "", "");
            #endregion
        }


        /// <summary>
        /// Reads the Calrara import server and database, then four numeric batch limits, all under
        /// "\\Calrara". If any limit cannot be converted or does not fit its control, that limit
        /// and every limit after it fall back to 500.
        /// </summary>
        private void UcitajPostavkeCalraraUvoz()
        {
            #region Prikaz podataka za OVS module
            this.txtCalraraServer.Text = HelpMethods.GetKey("CalraraServer"
                                          , RegistryValueKind.String, "", "\\Calrara");
            this.txtCalraraBaza.Text = HelpMethods.GetKey("CalraraNazivBAZE"
                                          , RegistryValueKind.String, "", "\\Calrara");

            // One flag per numeric control. Each flag is raised only after its Value has been
            // assigned, so the catch block can tell which controls already hold a stored value.
            bool isGrupeSet = false;
            bool isArtikleSet = false;
            bool isAtributeSet = false;
            bool isPackingListSet = false;
            try
            {
                // Convert.ToInt32 throws on an empty string or on non-numeric text, and
                // NumericUpDown.Value throws when the number is outside the control's Minimum to
                // Maximum range. Either case jumps to the catch block and skips the remaining
                // reads.
                this.numGrupe.Value = Convert.ToInt32(HelpMethods.GetKey("CalraraMAXSetGrupe"
                                            , RegistryValueKind.String, "", "\\Calrara"));
                isGrupeSet = true;

                this.numArtikli.Value = Convert.ToInt32(HelpMethods.GetKey("CalraraMAXSetArtikli"
                                          , RegistryValueKind.String, "", "\\Calrara"));
                isArtikleSet = true;

                this.numAtrubuti.Value = Convert.ToInt32(HelpMethods.GetKey("CalraraMAXSetAtributi"
                                                , RegistryValueKind.String, "", "\\Calrara"));
                isAtributeSet = true;

                this.numPackList.Value = Convert.ToInt32(HelpMethods.GetKey("CalraraMAXSetPackingList"
                                                , RegistryValueKind.String, "", "\\Calrara"));
                isPackingListSet = true;
            }
            catch (Exception)
            {
                // Only the controls not reached or rejected get the default. For example, if
                // "CalraraMAXSetArtikli" is empty, numGrupe keeps its stored value and the other
                // three show 500.
                if (!isGrupeSet)
                {
                    this.numGrupe.Value = 500;
                }

                if (!isArtikleSet)
                {
                    this.numArtikli.Value = 500;
                }

                if (!isAtributeSet)
                {
                    this.numAtrubuti.Value = 500;
                }

                if (!isPackingListSet)
                {
                    this.numPackList.Value = 500;
                }
            }


            #endregion
        }
        /// <summary>
        /// Reads the Calrara export settings under "\\Calrara" into text boxes and the automatic
        /// BAT check box. Any exception is swallowed, so boxes after the failing read keep their
        /// current text and Settings_Load continues with the next loader.
        /// </summary>
        private void UcitajPostavkeCalraraIvoz()
        {
            #region Postavke za CALRARA modul export podataka
            try
            {
                this.txtOVSIzvozEvvarenPOSServer.Text = HelpMethods.GetKey("CalraraOVSIzvozServer"
                                         , RegistryValueKind.String, "", "\\Calrara");
                this.txtOVSIzvozEvvarenPOSBaza.Text = HelpMethods.GetKey("CalraraOVSIzvozEvvarenPOSBaza"
                                         , RegistryValueKind.String, "", "\\Calrara");
                this.txtOVSIzvozPrefiksDatoteke.Text = HelpMethods.GetKey("CalraraOVSPredefIDDatoteke"
                                         , RegistryValueKind.String, "", "\\Calrara");
                this.txtOVSIzvozStoreID.Text = HelpMethods.GetKey("CalraraOVSIzvozSTORE_ID"
                                         , RegistryValueKind.String, "", "\\Calrara");
                this.txtCalraraOVSIzvozLokacija.Text = HelpMethods.GetKey("CalraraOVSIzvozLokacijaDatoteke"
                                         , RegistryValueKind.String, "", "\\Calrara");

                this.txtOVSCalraraUvozLOKacija.Text = HelpMethods.GetKey("CalraraOVSImportLocation"
                                           , RegistryValueKind.String, "", "\\Calrara");
                this.txtOVSDromosBAT.Text = HelpMethods.GetKey("OVSExportBAT"
                                            , RegistryValueKind.String, "", "\\Calrara");
                // Unlike the "1" checks elsewhere, any non-empty stored value counts as on here.
                // For example, a stored "0" still checks the box.
                this.chkDromosAutom.Checked = (HelpMethods.GetKey("OVSExportPokreniBATAutomatski"
                                             , RegistryValueKind.String, "", "\\Calrara") != "" ? true : false);
            }
            catch (Exception)
            {

            }


            #endregion
        }
        /// <summary>
        /// Uses the general root keys "Server" and "BazaNaziv", together with the XML export
        /// location.
        /// </summary>
        private void UcitajPostavkeKibisEvvaren()
        {
            #region kibis to evvaren export
            this.txtServer.Text = HelpMethods.GetKey("Server"
                                          , RegistryValueKind.String, "", "");
            this.txtEvvarenBaza.Text = HelpMethods.GetKey("BazaNaziv"
                                          , RegistryValueKind.String, "", "");
            this.txtXmlKibisEvvarenLocation.Text = HelpMethods.GetKey("XMLKibisToEvvarenLoc"
                                          , RegistryValueKind.String, "", "");
            #endregion
        }
        /// <summary>
        /// Server and database for the payroll-to-finance transfer are both read from the root.
        /// </summary>
        private void UcitajPostavkePlaceUFinancijsko()
        {
            #region Naziv SERVERA I BAZE EVVAREN
            this.txtPlaceUfinServer.Text = HelpMethods.GetKey("PlaceUFinServer"
                                          , RegistryValueKind.String, "", "");
            this.txtPlaceuFinBaza.Text = HelpMethods.GetKey("PlaceUFinBaza"
                                          , RegistryValueKind.String, "", "");
            #endregion
        }
        /// <summary>
        /// Fills two FTP groups plus the MicroStrategy path, all from the root key. The key names
        /// "V95FTPP12USr001" and "V95FTPP12Psw001" are used exactly as they stand.
        /// </summary>
        private void UcitajPostavkeelverix()
        {
            #region Elverix dionamika
            //Server za elverix dinamics
            this.txtElverixFTPMicrostrategyServer.Text = HelpMethods.GetKey("ElverixServer"
                                          , RegistryValueKind.String, "", "");
            this.txtElverixUsernameFTPMicro.Text = HelpMethods.GetKey("V95FTPP12USr001"
                                          , RegistryValueKind.String, "", "");
            // The password is shown exactly as stored, without the DecryptString step used for the
            // Atlantic credentials.
            this.txtElverixFTPPassMicrostrategy.Text = HelpMethods.GetKey("V95FTPP12Psw001"
                                          , RegistryValueKind.String, "", "");
            this.txtElverixFTPPORTMicrostrategy.Text = HelpMethods.GetKey("ElverixFTPPort"
                                          , RegistryValueKind.String, "", "");
            this.txtElverixFTPMicPATH.Text = HelpMethods.GetKey("ElverixFTPPath"
                                          , RegistryValueKind.String, "", "");


            //Za infos FTP
            this.txtInfosFTP.Text = HelpMethods.GetKey(
                                "InfosElverixFTP", RegistryValueKind.String, "", "");
            this.txtInfosFtpUsername.Text = HelpMethods.GetKey(
                                "InfosElverixFTPUsername", RegistryValueKind.String, "", "");
            this.txtInfosFtpPass.Text = HelpMethods.GetKey(
                                "InfosElverixFTPPass", RegistryValueKind.String, "", "");
            // The port is kept as text; nothing here checks that it is numeric.
            this.txtInfosFtpPort.Text = HelpMethods.GetKey(
                               "InfosElverixFTPPORT", RegistryValueKind.String, "", "");

            this.txtMikrostrategijaPath.Text = HelpMethods.GetKey("ElverixMicroStrategyPath"
                                          , RegistryValueKind.String, "", "");



            #endregion
        }

        /// <summary>
        /// "ToolsBazaNaziv" and "MainServerName" are the same keys that UcitajPostavkeOpcenito
        /// reads into txtToolsBaza and txtToolsServer. The contract section and the general section
        /// therefore show the same stored values.
        /// </summary>
        private void UcitajPostavkeUgovori()
        {
            #region Postavke port ugovora ispisa
            this.txtUgovoriToolsBaza.Text = HelpMethods.GetKey("ToolsBazaNaziv"
                                         , RegistryValueKind.String, "", "");

            this.txtGenUgovoraServer.Text = HelpMethods.GetKey("MainServerName"
                                                   , RegistryValueKind.String, "", "");

            this.txtGenUgovoraBaza.Text = HelpMethods.GetKey("UgovoriBaza"
                                            , RegistryValueKind.String, "", "");

            this.txtGenUgovoraLokIzvoza.Text = HelpMethods.GetKey("UgovoriLokacijaIzvoza"
                                              , RegistryValueKind.String, "", "");
            #endregion
        }

        /// <summary>
        /// Fills the company identifier, the company name and the tools server and database. The
        /// identifier is taken from one of two keys, depending on which is present.
        /// </summary>
        private void UcitajPostavkeOpcenito()
        {
            #region Prikaz Općih postavki
            string identa = HelpMethods.GetKey("Identifier"
                                    , RegistryValueKind.String, "", "");
            // A non-empty "Identifier" is treated as Base64 text and decoded for display.
            // Otherwise the plain "OIB" key is shown as stored. For example, with "Identifier"
            // empty and "OIB" set to "12345678901", the box shows "12345678901".
            if (string.IsNullOrEmpty(identa))
            {
                identa = HelpMethods.GetKey("OIB"
                                             , RegistryValueKind.String, "", "");
                txtOib.Text = identa;
            }
            else
            {
                txtOib.Text = HelpMethods.DecodeFromBase64ToString(identa);
            }

            // The only read in this file that passes a non-empty third argument other than "0".
            // Here it is the text "test d.o.o.", in the position the other reads leave empty.
            this.txtNazivFirme.Text = HelpMethods.GetKey("Name"
                                          , RegistryValueKind.String, "test d.o.o.", "");

            this.txtToolsServer.Text = HelpMethods.GetKey("MainServerName"
                                          , RegistryValueKind.String, "", "");

            this.txtToolsBaza.Text = HelpMethods.GetKey("ToolsBazaNaziv"
                                          , RegistryValueKind.String, "", "");
            #endregion
        }
    }
}
