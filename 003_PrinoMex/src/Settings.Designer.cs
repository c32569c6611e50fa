using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Security.AccessControl;
using System.Windows.Forms;

namespace PrinoMex
{
    public partial class Settings : Form
    {
        /// <summary>
        /// Tree node names use the same constants as panels; selection handler matches on Name.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Općenito");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode(EvvarenKibis);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode(SepaXML);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("PlaceUFinancijsko");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode(Calrara);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode(CalraraOVSIzvoz);
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode(GeneriranjeUgovora);
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode(Vaga);
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Evvaren terminal");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode(Elverix);
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode(ZalnotecIspisiPOS);
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode(Transferi);
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Evvaren U-RA");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Atlantic izvoz podataka");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode(NazivModula, new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14});
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("E-mail");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Ispisi i izvještaji");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Sigurnost");
            this.treeView = new System.Windows.Forms.TreeView();
            this.btnOdustani = new System.Windows.Forms.Button();
            this.btnPrihvati = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlOpcenito = new System.Windows.Forms.Panel();
            this.chkPrekoCijelogEkrana = new System.Windows.Forms.CheckBox();
            this.btnResetPokr = new System.Windows.Forms.Button();
            this.txtModulPokretanja = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtToolsBaza = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtToolsServer = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNazivFirme = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtOib = new System.Windows.Forms.TextBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlKibisEvvaren = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtEvvarenBaza = new System.Windows.Forms.TextBox();
            this.btnPonisti = new System.Windows.Forms.Button();
            this.btnOpenLocation = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtXmlKibisEvvarenLocation = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlSepaXML = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSepaNazivBaze = new System.Windows.Forms.TextBox();
            this.btnSepaPonisti = new System.Windows.Forms.Button();
            this.btnSelectSepaLoc = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSepaXMLLocation = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSepaNazivServer = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.pnlPlaceUfinancijsko = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPlaceuFinBaza = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtPlaceUfinServer = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.pnlCalraraUvoz = new System.Windows.Forms.Panel();
            this.btnPretraziOVSLokUvoza = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.txtOVSCalraraUvozLOKacija = new System.Windows.Forms.TextBox();
            this.numPackList = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.numAtrubuti = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.numArtikli = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.numGrupe = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtCalraraBaza = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtCalraraServer = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.pnlCalraraOVSIzvoz = new System.Windows.Forms.Panel();
            this.chkDromosAutom = new System.Windows.Forms.CheckBox();
            this.btnPonistiLokacijuDromosBAT = new System.Windows.Forms.Button();
            this.btnOdabirBATDRomos = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.txtOVSDromosBAT = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtOVSIzvozPrefiksDatoteke = new System.Windows.Forms.TextBox();
            this.btnPonitiOVSExportLokaciju = new System.Windows.Forms.Button();
            this.btnOdaberiOVSExportLokacija = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.txtCalraraOVSIzvozLokacija = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtOVSIzvozStoreID = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtOVSIzvozEvvarenPOSBaza = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtOVSIzvozEvvarenPOSServer = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label38 = new System.Windows.Forms.Label();
            this.txtGenUgovoraServer = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtGenUgovoraBaza = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtGenUgovoraLokIzvoza = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.btnOdaberiLokIzvozaUgovora = new System.Windows.Forms.Button();
            this.pnlGenUgovora = new System.Windows.Forms.Panel();
            this.label59 = new System.Windows.Forms.Label();
            this.txtUgovoriToolsBaza = new System.Windows.Forms.TextBox();
            this.pnlVagaPostavke = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.txtVagaEvvarenPosBAZANaziv = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtVagaEvvarenBaza = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtVagaServer = new System.Windows.Forms.TextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.pnlEvvarenTerminalPanel = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.txtTerminalNazivBaze = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtTerminalNazivServera = new System.Windows.Forms.TextBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label47 = new System.Windows.Forms.Label();
            this.pnlZalnotecIspisi = new System.Windows.Forms.Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.txtNazivBazeZalnotecIspisiPOS = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtnazivServerZalnotecIspisiPOS = new System.Windows.Forms.TextBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label50 = new System.Windows.Forms.Label();
            this.pnlTransferi = new System.Windows.Forms.Panel();
            this.label80 = new System.Windows.Forms.Label();
            this.txtOIBPoslovnogSubjekta = new System.Windows.Forms.TextBox();
            this.txtMultiDB = new System.Windows.Forms.CheckBox();
            this.txtNemojRazdvajatiR1Racune = new System.Windows.Forms.CheckBox();
            this.label68 = new System.Windows.Forms.Label();
            this.txtTransferKasaBazaSnapshot = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.txtTransferKasaBaza = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtTransferKasaServer = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtTransferRobaBaza = new System.Windows.Forms.TextBox();
            this.txtTransferRobaServer = new System.Windows.Forms.TextBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.pnlEvvarenURA = new System.Windows.Forms.Panel();
            this.btnResetEvvarenURALokacija = new System.Windows.Forms.Button();
            this.btnOdaberiEvvarenURALokaciju = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.txtEvvarenURALokacijaIzvoza = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txtEvvarenURABaza = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.txtEvvarenURAServer = new System.Windows.Forms.TextBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label65 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label46 = new System.Windows.Forms.Label();
            this.txtMikrostrategijaPath = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.btnMikrostrategijaLokacijaOdabirt = new System.Windows.Forms.Button();
            this.btnResetMicrostrategy = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label71 = new System.Windows.Forms.Label();
            this.txtElverixFTPMicPATH = new System.Windows.Forms.TextBox();
            this.txtElverixFTPPORTMicrostrategy = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.txtElverixFTPPassMicrostrategy = new System.Windows.Forms.TextBox();
            this.txtElverixFTPMicrostrategyServer = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtElverixUsernameFTPMicro = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtInfosFtpPort = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.txtInfosFtpPass = new System.Windows.Forms.TextBox();
            this.txtInfosFTP = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.txtInfosFtpUsername = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.pnlElverix = new System.Windows.Forms.Panel();
            this.panelAtlantic = new System.Windows.Forms.Panel();
            this.label79 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.txtAtlanticDnevniPrometiLozinka = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.txtAtlanticUsernameDnevniPrometi = new System.Windows.Forms.TextBox();
            this.btnAtlanticResetLokacijaBruttoBilanca = new System.Windows.Forms.Button();
            this.btnAtlanticLokacijaBruttoBilanc = new System.Windows.Forms.Button();
            this.label76 = new System.Windows.Forms.Label();
            this.txtAtlanticLokacijaBruttoBilanca = new System.Windows.Forms.TextBox();
            this.btnAtlanticResetLokacijeDnevniPrometi = new System.Windows.Forms.Button();
            this.btnAtlanticOdabirLokacijeDnevniPrometi = new System.Windows.Forms.Button();
            this.label72 = new System.Windows.Forms.Label();
            this.txtAtlanticLokacijaDnevniPrometi = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.txtAtlanticSourceSystemId = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.txtAtlanticCompanyCode = new System.Windows.Forms.TextBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label75 = new System.Windows.Forms.Label();
            this.txtTransferiMultiServer = new System.Windows.Forms.CheckBox();
            this.panel6.SuspendLayout();
            this.pnlOpcenito.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.pnlKibisEvvaren.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlSepaXML.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlPlaceUfinancijsko.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlCalraraUvoz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPackList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAtrubuti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numArtikli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGrupe)).BeginInit();
            this.panel5.SuspendLayout();
            this.pnlCalraraOVSIzvoz.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.pnlGenUgovora.SuspendLayout();
            this.pnlVagaPostavke.SuspendLayout();
            this.panel9.SuspendLayout();
            this.pnlEvvarenTerminalPanel.SuspendLayout();
            this.panel10.SuspendLayout();
            this.pnlZalnotecIspisi.SuspendLayout();
            this.panel12.SuspendLayout();
            this.pnlTransferi.SuspendLayout();
            this.panel13.SuspendLayout();
            this.pnlEvvarenURA.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel11.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlElverix.SuspendLayout();
            this.panelAtlantic.SuspendLayout();
            this.panel15.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView
            // 
            this.treeView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.treeView.Location = new System.Drawing.Point(11, 12);
            this.treeView.Name = "treeView";
            treeNode1.Name = Opcenito;
            treeNode1.SelectedImageIndex = 0;
            treeNode1.Text = "Općenito";
            treeNode2.Name = EvvarenKibis;
            treeNode2.Text = EvvarenKibis;
            treeNode3.Name = SepaXML;
            treeNode3.Text = SepaXML;
            treeNode4.Name = PlaceUFin;
            treeNode4.Text = "PlaceUFinancijsko";
            treeNode5.Name = Calrara;
            treeNode5.Text = Calrara;
            treeNode6.Name = CalraraOVSIzvoz;
            treeNode6.Text = CalraraOVSIzvoz;
            treeNode7.Name = GeneriranjeUgovora;
            treeNode7.Text = GeneriranjeUgovora;
            treeNode8.Name = Vaga;
            treeNode8.Text = Vaga;
            treeNode9.Name = EvvarenTerminal;
            treeNode9.Text = "Evvaren terminal";
            treeNode10.Name = Elverix;
            treeNode10.Text = Elverix;
            treeNode11.Name = ZalnotecIspisiPOS;
            treeNode11.Text = ZalnotecIspisiPOS;
            treeNode12.Name = Transferi;
            treeNode12.Text = Transferi;
            treeNode13.Name = EvvarenURA;
            treeNode13.Text = "Evvaren U-RA";
            treeNode14.Name = AtlanticExport;
            treeNode14.Text = "Atlantic izvoz podataka";
            treeNode15.Name = NazivModula;
            treeNode15.Text = NazivModula;
            treeNode16.Name = "Email";
            treeNode16.Text = "E-mail";
            treeNode17.Name = "Ispis";
            treeNode17.Text = "Ispisi i izvještaji";
            treeNode18.Name = "Sigurnost";
            treeNode18.Text = "Sigurnost";
            this.treeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18});
            this.treeView.Size = new System.Drawing.Size(176, 318);
            this.treeView.TabIndex = 27;
            // 
            // btnOdustani
            // 
            this.btnOdustani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOdustani.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOdustani.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnOdustani.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOdustani.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOdustani.ForeColor = System.Drawing.Color.White;
            this.btnOdustani.Location = new System.Drawing.Point(526, 334);
            this.btnOdustani.Name = "btnOdustani";
            this.btnOdustani.Size = new System.Drawing.Size(116, 38);
            this.btnOdustani.TabIndex = 35;
            this.btnOdustani.Text = "Odustani";
            this.btnOdustani.UseVisualStyleBackColor = false;
            this.btnOdustani.Click += new System.EventHandler(this.btnOdustani_Click);
            // 
            // btnPrihvati
            // 
            this.btnPrihvati.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrihvati.BackColor = System.Drawing.Color.Green;
            this.btnPrihvati.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPrihvati.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrihvati.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPrihvati.ForeColor = System.Drawing.Color.White;
            this.btnPrihvati.Location = new System.Drawing.Point(391, 334);
            this.btnPrihvati.Name = "btnPrihvati";
            this.btnPrihvati.Size = new System.Drawing.Size(129, 38);
            this.btnPrihvati.TabIndex = 34;
            this.btnPrihvati.Text = "Prihvati";
            this.btnPrihvati.UseVisualStyleBackColor = false;
            this.btnPrihvati.Click += new System.EventHandler(this.btnPrihvati_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.label10);
            this.panel6.Location = new System.Drawing.Point(6, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(434, 27);
            this.panel6.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(10, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 15);
            this.label10.TabIndex = 0;
            this.label10.Text = "OPĆENITO";
            // 
            // pnlOpcenito
            // 
            this.pnlOpcenito.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOpcenito.Controls.Add(this.chkPrekoCijelogEkrana);
            this.pnlOpcenito.Controls.Add(this.btnResetPokr);
            this.pnlOpcenito.Controls.Add(this.txtModulPokretanja);
            this.pnlOpcenito.Controls.Add(this.label41);
            this.pnlOpcenito.Controls.Add(this.label32);
            this.pnlOpcenito.Controls.Add(this.txtToolsBaza);
            this.pnlOpcenito.Controls.Add(this.label31);
            this.pnlOpcenito.Controls.Add(this.txtToolsServer);
            this.pnlOpcenito.Controls.Add(this.label6);
            this.pnlOpcenito.Controls.Add(this.txtNazivFirme);
            this.pnlOpcenito.Controls.Add(this.label5);
            this.pnlOpcenito.Controls.Add(this.txtOib);
            this.pnlOpcenito.Controls.Add(this.panel6);
            this.pnlOpcenito.Location = new System.Drawing.Point(193, 12);
            this.pnlOpcenito.Name = "pnlOpcenito";
            this.pnlOpcenito.Size = new System.Drawing.Size(449, 316);
            this.pnlOpcenito.TabIndex = 29;
            // 
            // chkPrekoCijelogEkrana
            // 
            this.chkPrekoCijelogEkrana.AutoSize = true;
            this.chkPrekoCijelogEkrana.Location = new System.Drawing.Point(24, 211);
            this.chkPrekoCijelogEkrana.Name = "chkPrekoCijelogEkrana";
            this.chkPrekoCijelogEkrana.Size = new System.Drawing.Size(249, 17);
            this.chkPrekoCijelogEkrana.TabIndex = 88;
            this.chkPrekoCijelogEkrana.Text = "Pokreni aplikaciju u maksimalno veličini prozora";
            this.chkPrekoCijelogEkrana.UseVisualStyleBackColor = true;
            // 
            // btnResetPokr
            // 
            this.btnResetPokr.Location = new System.Drawing.Point(300, 174);
            this.btnResetPokr.Name = "btnResetPokr";
            this.btnResetPokr.Size = new System.Drawing.Size(75, 23);
            this.btnResetPokr.TabIndex = 87;
            this.btnResetPokr.Text = "Reset";
            this.btnResetPokr.UseVisualStyleBackColor = true;
            this.btnResetPokr.Click += new System.EventHandler(this.btnResetPokr_Click);
            // 
            // txtModulPokretanja
            // 
            this.txtModulPokretanja.FormattingEnabled = true;
            this.txtModulPokretanja.Location = new System.Drawing.Point(119, 176);
            this.txtModulPokretanja.Name = "txtModulPokretanja";
            this.txtModulPokretanja.Size = new System.Drawing.Size(178, 21);
            this.txtModulPokretanja.TabIndex = 86;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(21, 178);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(92, 13);
            this.label41.TabIndex = 85;
            this.label41.Text = "Modul pokretanja:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(12, 118);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(93, 13);
            this.label32.TabIndex = 84;
            this.label32.Text = "PrinoMex baza:";
            // 
            // txtToolsBaza
            // 
            this.txtToolsBaza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToolsBaza.Location = new System.Drawing.Point(105, 116);
            this.txtToolsBaza.MaxLength = 250;
            this.txtToolsBaza.Name = "txtToolsBaza";
            this.txtToolsBaza.Size = new System.Drawing.Size(270, 20);
            this.txtToolsBaza.TabIndex = 83;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(27, 95);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(72, 13);
            this.label31.TabIndex = 82;
            this.label31.Text = "Glavni server:";
            // 
            // txtToolsServer
            // 
            this.txtToolsServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToolsServer.Location = new System.Drawing.Point(105, 93);
            this.txtToolsServer.MaxLength = 250;
            this.txtToolsServer.Name = "txtToolsServer";
            this.txtToolsServer.Size = new System.Drawing.Size(270, 20);
            this.txtToolsServer.TabIndex = 81;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 80;
            this.label6.Text = "Naziv tvrtke:";
            // 
            // txtNazivFirme
            // 
            this.txtNazivFirme.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNazivFirme.Location = new System.Drawing.Point(84, 70);
            this.txtNazivFirme.MaxLength = 250;
            this.txtNazivFirme.Name = "txtNazivFirme";
            this.txtNazivFirme.Size = new System.Drawing.Size(291, 20);
            this.txtNazivFirme.TabIndex = 77;
            this.txtNazivFirme.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOib_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(49, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 13);
            this.label5.TabIndex = 78;
            this.label5.Text = "OIB:";
            // 
            // txtOib
            // 
            this.txtOib.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOib.Location = new System.Drawing.Point(84, 46);
            this.txtOib.MaxLength = 11;
            this.txtOib.Name = "txtOib";
            this.txtOib.Size = new System.Drawing.Size(291, 20);
            this.txtOib.TabIndex = 76;
            this.txtOib.TextChanged += new System.EventHandler(this.txtOib_TextChanged);
            this.txtOib.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOib_KeyDown);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // pnlKibisEvvaren
            // 
            this.pnlKibisEvvaren.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlKibisEvvaren.Controls.Add(this.label7);
            this.pnlKibisEvvaren.Controls.Add(this.txtEvvarenBaza);
            this.pnlKibisEvvaren.Controls.Add(this.btnPonisti);
            this.pnlKibisEvvaren.Controls.Add(this.btnOpenLocation);
            this.pnlKibisEvvaren.Controls.Add(this.label4);
            this.pnlKibisEvvaren.Controls.Add(this.txtXmlKibisEvvarenLocation);
            this.pnlKibisEvvaren.Controls.Add(this.label8);
            this.pnlKibisEvvaren.Controls.Add(this.txtServer);
            this.pnlKibisEvvaren.Controls.Add(this.panel2);
            this.pnlKibisEvvaren.Location = new System.Drawing.Point(193, 12);
            this.pnlKibisEvvaren.Name = "pnlKibisEvvaren";
            this.pnlKibisEvvaren.Size = new System.Drawing.Size(449, 316);
            this.pnlKibisEvvaren.TabIndex = 81;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 13);
            this.label7.TabIndex = 88;
            this.label7.Text = "Naziv evvaren baze:";
            // 
            // txtEvvarenBaza
            // 
            this.txtEvvarenBaza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEvvarenBaza.Location = new System.Drawing.Point(107, 71);
            this.txtEvvarenBaza.Name = "txtEvvarenBaza";
            this.txtEvvarenBaza.Size = new System.Drawing.Size(291, 20);
            this.txtEvvarenBaza.TabIndex = 82;
            this.txtEvvarenBaza.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOib_KeyDown);
            // 
            // btnPonisti
            // 
            this.btnPonisti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPonisti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPonisti.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPonisti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPonisti.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPonisti.ForeColor = System.Drawing.Color.White;
            this.btnPonisti.Location = new System.Drawing.Point(341, 143);
            this.btnPonisti.Name = "btnPonisti";
            this.btnPonisti.Size = new System.Drawing.Size(56, 28);
            this.btnPonisti.TabIndex = 87;
            this.btnPonisti.Text = "Ponisti";
            this.btnPonisti.UseVisualStyleBackColor = false;
            this.btnPonisti.Click += new System.EventHandler(this.btnPonisti_Click);
            // 
            // btnOpenLocation
            // 
            this.btnOpenLocation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOpenLocation.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnOpenLocation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOpenLocation.Location = new System.Drawing.Point(105, 115);
            this.btnOpenLocation.Name = "btnOpenLocation";
            this.btnOpenLocation.Size = new System.Drawing.Size(43, 23);
            this.btnOpenLocation.TabIndex = 83;
            this.btnOpenLocation.TabStop = false;
            this.btnOpenLocation.Text = "...";
            this.btnOpenLocation.UseVisualStyleBackColor = false;
            this.btnOpenLocation.Click += new System.EventHandler(this.btnOpenLocation_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(172, 13);
            this.label4.TabIndex = 86;
            this.label4.Text = "Lokacija XML uvoza Kibis u Evvaren";
            // 
            // txtXmlKibisEvvarenLocation
            // 
            this.txtXmlKibisEvvarenLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtXmlKibisEvvarenLocation.Location = new System.Drawing.Point(105, 143);
            this.txtXmlKibisEvvarenLocation.Multiline = true;
            this.txtXmlKibisEvvarenLocation.Name = "txtXmlKibisEvvarenLocation";
            this.txtXmlKibisEvvarenLocation.ReadOnly = true;
            this.txtXmlKibisEvvarenLocation.Size = new System.Drawing.Size(229, 44);
            this.txtXmlKibisEvvarenLocation.TabIndex = 84;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(60, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 85;
            this.label8.Text = "Server:";
            // 
            // txtServer
            // 
            this.txtServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtServer.Location = new System.Drawing.Point(107, 49);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(291, 20);
            this.txtServer.TabIndex = 81;
            this.txtServer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOib_KeyDown);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(169)))), ((int)(((byte)(236)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(6, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(438, 27);
            this.panel2.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(10, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "Kibis => Evvaren";
            // 
            // pnlSepaXML
            // 
            this.pnlSepaXML.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSepaXML.Controls.Add(this.label1);
            this.pnlSepaXML.Controls.Add(this.txtSepaNazivBaze);
            this.pnlSepaXML.Controls.Add(this.btnSepaPonisti);
            this.pnlSepaXML.Controls.Add(this.btnSelectSepaLoc);
            this.pnlSepaXML.Controls.Add(this.label2);
            this.pnlSepaXML.Controls.Add(this.txtSepaXMLLocation);
            this.pnlSepaXML.Controls.Add(this.label9);
            this.pnlSepaXML.Controls.Add(this.txtSepaNazivServer);
            this.pnlSepaXML.Controls.Add(this.panel3);
            this.pnlSepaXML.Location = new System.Drawing.Point(193, 12);
            this.pnlSepaXML.Name = "pnlSepaXML";
            this.pnlSepaXML.Size = new System.Drawing.Size(449, 316);
            this.pnlSepaXML.TabIndex = 89;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 88;
            this.label1.Text = "Naziv evvaren baze:";
            // 
            // txtSepaNazivBaze
            // 
            this.txtSepaNazivBaze.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSepaNazivBaze.Location = new System.Drawing.Point(107, 71);
            this.txtSepaNazivBaze.Name = "txtSepaNazivBaze";
            this.txtSepaNazivBaze.Size = new System.Drawing.Size(291, 20);
            this.txtSepaNazivBaze.TabIndex = 82;
            // 
            // btnSepaPonisti
            // 
            this.btnSepaPonisti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSepaPonisti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSepaPonisti.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSepaPonisti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSepaPonisti.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSepaPonisti.ForeColor = System.Drawing.Color.White;
            this.btnSepaPonisti.Location = new System.Drawing.Point(341, 143);
            this.btnSepaPonisti.Name = "btnSepaPonisti";
            this.btnSepaPonisti.Size = new System.Drawing.Size(56, 28);
            this.btnSepaPonisti.TabIndex = 87;
            this.btnSepaPonisti.Text = "Ponisti";
            this.btnSepaPonisti.UseVisualStyleBackColor = false;
            this.btnSepaPonisti.Click += new System.EventHandler(this.btnSepaPonisti_Click);
            // 
            // btnSelectSepaLoc
            // 
            this.btnSelectSepaLoc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSelectSepaLoc.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSelectSepaLoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectSepaLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSelectSepaLoc.Location = new System.Drawing.Point(105, 115);
            this.btnSelectSepaLoc.Name = "btnSelectSepaLoc";
            this.btnSelectSepaLoc.Size = new System.Drawing.Size(43, 23);
            this.btnSelectSepaLoc.TabIndex = 83;
            this.btnSelectSepaLoc.TabStop = false;
            this.btnSelectSepaLoc.Text = "...";
            this.btnSelectSepaLoc.UseVisualStyleBackColor = false;
            this.btnSelectSepaLoc.Click += new System.EventHandler(this.btnOpenLocationSepa_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 13);
            this.label2.TabIndex = 86;
            this.label2.Text = "Lokacija XML SEPA izvoza";
            // 
            // txtSepaXMLLocation
            // 
            this.txtSepaXMLLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSepaXMLLocation.Location = new System.Drawing.Point(105, 143);
            this.txtSepaXMLLocation.Multiline = true;
            this.txtSepaXMLLocation.Name = "txtSepaXMLLocation";
            this.txtSepaXMLLocation.ReadOnly = true;
            this.txtSepaXMLLocation.Size = new System.Drawing.Size(229, 44);
            this.txtSepaXMLLocation.TabIndex = 84;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(60, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 13);
            this.label9.TabIndex = 85;
            this.label9.Text = "Server:";
            // 
            // txtSepaNazivServer
            // 
            this.txtSepaNazivServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSepaNazivServer.Location = new System.Drawing.Point(107, 49);
            this.txtSepaNazivServer.Name = "txtSepaNazivServer";
            this.txtSepaNazivServer.Size = new System.Drawing.Size(291, 20);
            this.txtSepaNazivServer.TabIndex = 81;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label11);
            this.panel3.Location = new System.Drawing.Point(6, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(438, 27);
            this.panel3.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(10, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(97, 15);
            this.label11.TabIndex = 0;
            this.label11.Text = "SEPA XML Izvoz";
            // 
            // pnlPlaceUfinancijsko
            // 
            this.pnlPlaceUfinancijsko.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPlaceUfinancijsko.Controls.Add(this.label12);
            this.pnlPlaceUfinancijsko.Controls.Add(this.txtPlaceuFinBaza);
            this.pnlPlaceUfinancijsko.Controls.Add(this.label14);
            this.pnlPlaceUfinancijsko.Controls.Add(this.txtPlaceUfinServer);
            this.pnlPlaceUfinancijsko.Controls.Add(this.panel4);
            this.pnlPlaceUfinancijsko.Location = new System.Drawing.Point(193, 12);
            this.pnlPlaceUfinancijsko.Name = "pnlPlaceUfinancijsko";
            this.pnlPlaceUfinancijsko.Size = new System.Drawing.Size(449, 316);
            this.pnlPlaceUfinancijsko.TabIndex = 89;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 74);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(96, 13);
            this.label12.TabIndex = 88;
            this.label12.Text = "Naziv evvaren baze:";
            // 
            // txtPlaceuFinBaza
            // 
            this.txtPlaceuFinBaza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlaceuFinBaza.Location = new System.Drawing.Point(107, 71);
            this.txtPlaceuFinBaza.Name = "txtPlaceuFinBaza";
            this.txtPlaceuFinBaza.Size = new System.Drawing.Size(291, 20);
            this.txtPlaceuFinBaza.TabIndex = 82;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(60, 52);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 13);
            this.label14.TabIndex = 85;
            this.label14.Text = "Server:";
            // 
            // txtPlaceUfinServer
            // 
            this.txtPlaceUfinServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlaceUfinServer.Location = new System.Drawing.Point(107, 49);
            this.txtPlaceUfinServer.Name = "txtPlaceUfinServer";
            this.txtPlaceUfinServer.Size = new System.Drawing.Size(291, 20);
            this.txtPlaceUfinServer.TabIndex = 81;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(52)))), ((int)(((byte)(56)))));
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label15);
            this.panel4.Location = new System.Drawing.Point(6, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(438, 27);
            this.panel4.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(10, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(113, 15);
            this.label15.TabIndex = 0;
            this.label15.Text = "Plaće u Financijsko";
            // 
            // pnlCalraraUvoz
            // 
            this.pnlCalraraUvoz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCalraraUvoz.Controls.Add(this.btnPretraziOVSLokUvoza);
            this.pnlCalraraUvoz.Controls.Add(this.label26);
            this.pnlCalraraUvoz.Controls.Add(this.txtOVSCalraraUvozLOKacija);
            this.pnlCalraraUvoz.Controls.Add(this.numPackList);
            this.pnlCalraraUvoz.Controls.Add(this.label22);
            this.pnlCalraraUvoz.Controls.Add(this.numAtrubuti);
            this.pnlCalraraUvoz.Controls.Add(this.label21);
            this.pnlCalraraUvoz.Controls.Add(this.numArtikli);
            this.pnlCalraraUvoz.Controls.Add(this.label20);
            this.pnlCalraraUvoz.Controls.Add(this.numGrupe);
            this.pnlCalraraUvoz.Controls.Add(this.label19);
            this.pnlCalraraUvoz.Controls.Add(this.label18);
            this.pnlCalraraUvoz.Controls.Add(this.label13);
            this.pnlCalraraUvoz.Controls.Add(this.txtCalraraBaza);
            this.pnlCalraraUvoz.Controls.Add(this.label16);
            this.pnlCalraraUvoz.Controls.Add(this.txtCalraraServer);
            this.pnlCalraraUvoz.Controls.Add(this.panel5);
            this.pnlCalraraUvoz.Location = new System.Drawing.Point(193, 12);
            this.pnlCalraraUvoz.Name = "pnlCalraraUvoz";
            this.pnlCalraraUvoz.Size = new System.Drawing.Size(449, 316);
            this.pnlCalraraUvoz.TabIndex = 90;
            // 
            // btnPretraziOVSLokUvoza
            // 
            this.btnPretraziOVSLokUvoza.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPretraziOVSLokUvoza.BackColor = System.Drawing.Color.Gray;
            this.btnPretraziOVSLokUvoza.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPretraziOVSLokUvoza.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPretraziOVSLokUvoza.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPretraziOVSLokUvoza.ForeColor = System.Drawing.Color.White;
            this.btnPretraziOVSLokUvoza.Location = new System.Drawing.Point(131, 99);
            this.btnPretraziOVSLokUvoza.Name = "btnPretraziOVSLokUvoza";
            this.btnPretraziOVSLokUvoza.Size = new System.Drawing.Size(95, 25);
            this.btnPretraziOVSLokUvoza.TabIndex = 100;
            this.btnPretraziOVSLokUvoza.Text = "Odaberi...";
            this.btnPretraziOVSLokUvoza.UseVisualStyleBackColor = false;
            this.btnPretraziOVSLokUvoza.Click += new System.EventHandler(this.btnPretraziOVSLokUvoza_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 105);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(117, 13);
            this.label26.TabIndex = 100;
            this.label26.Text = "Lokacija foldera uvoza:";
            // 
            // txtOVSCalraraUvozLOKacija
            // 
            this.txtOVSCalraraUvozLOKacija.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOVSCalraraUvozLOKacija.Location = new System.Drawing.Point(131, 129);
            this.txtOVSCalraraUvozLOKacija.Multiline = true;
            this.txtOVSCalraraUvozLOKacija.Name = "txtOVSCalraraUvozLOKacija";
            this.txtOVSCalraraUvozLOKacija.Size = new System.Drawing.Size(291, 48);
            this.txtOVSCalraraUvozLOKacija.TabIndex = 99;
            // 
            // numPackList
            // 
            this.numPackList.Location = new System.Drawing.Point(131, 281);
            this.numPackList.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPackList.Name = "numPackList";
            this.numPackList.Size = new System.Drawing.Size(68, 20);
            this.numPackList.TabIndex = 98;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(50, 283);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 13);
            this.label22.TabIndex = 97;
            this.label22.Text = "Packing liste:";
            // 
            // numAtrubuti
            // 
            this.numAtrubuti.Location = new System.Drawing.Point(131, 255);
            this.numAtrubuti.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numAtrubuti.Name = "numAtrubuti";
            this.numAtrubuti.Size = new System.Drawing.Size(68, 20);
            this.numAtrubuti.TabIndex = 96;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(50, 257);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(42, 13);
            this.label21.TabIndex = 95;
            this.label21.Text = "Atributi:";
            // 
            // numArtikli
            // 
            this.numArtikli.Location = new System.Drawing.Point(131, 229);
            this.numArtikli.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numArtikli.Name = "numArtikli";
            this.numArtikli.Size = new System.Drawing.Size(68, 20);
            this.numArtikli.TabIndex = 94;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(50, 231);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 13);
            this.label20.TabIndex = 93;
            this.label20.Text = "Artikli:";
            // 
            // numGrupe
            // 
            this.numGrupe.Location = new System.Drawing.Point(131, 203);
            this.numGrupe.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numGrupe.Name = "numGrupe";
            this.numGrupe.Size = new System.Drawing.Size(68, 20);
            this.numGrupe.TabIndex = 92;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 180);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(200, 13);
            this.label19.TabIndex = 91;
            this.label19.Text = "Postavke broja paketa po setu podataka";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(50, 205);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(39, 13);
            this.label18.TabIndex = 90;
            this.label18.Text = "Grupe:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(32, 73);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(96, 13);
            this.label13.TabIndex = 88;
            this.label13.Text = "Naziv evvaren baze:";
            // 
            // txtCalraraBaza
            // 
            this.txtCalraraBaza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCalraraBaza.Location = new System.Drawing.Point(131, 70);
            this.txtCalraraBaza.Name = "txtCalraraBaza";
            this.txtCalraraBaza.Size = new System.Drawing.Size(291, 20);
            this.txtCalraraBaza.TabIndex = 82;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(84, 51);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 13);
            this.label16.TabIndex = 85;
            this.label16.Text = "Server:";
            // 
            // txtCalraraServer
            // 
            this.txtCalraraServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCalraraServer.Location = new System.Drawing.Point(131, 48);
            this.txtCalraraServer.Name = "txtCalraraServer";
            this.txtCalraraServer.Size = new System.Drawing.Size(291, 20);
            this.txtCalraraServer.TabIndex = 81;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Teal;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label17);
            this.panel5.Location = new System.Drawing.Point(6, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(438, 27);
            this.panel5.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(10, 6);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(92, 15);
            this.label17.TabIndex = 0;
            this.label17.Text = "Calrara uvoz/ izvoz";
            // 
            // pnlCalraraOVSIzvoz
            // 
            this.pnlCalraraOVSIzvoz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCalraraOVSIzvoz.Controls.Add(this.chkDromosAutom);
            this.pnlCalraraOVSIzvoz.Controls.Add(this.btnPonistiLokacijuDromosBAT);
            this.pnlCalraraOVSIzvoz.Controls.Add(this.btnOdabirBATDRomos);
            this.pnlCalraraOVSIzvoz.Controls.Add(this.label33);
            this.pnlCalraraOVSIzvoz.Controls.Add(this.txtOVSDromosBAT);
            this.pnlCalraraOVSIzvoz.Controls.Add(this.label24);
            this.pnlCalraraOVSIzvoz.Controls.Add(this.txtOVSIzvozPrefiksDatoteke);
            this.pnlCalraraOVSIzvoz.Controls.Add(this.btnPonitiOVSExportLokaciju);
            this.pnlCalraraOVSIzvoz.Controls.Add(this.btnOdaberiOVSExportLokacija);
            this.pnlCalraraOVSIzvoz.Controls.Add(this.label25);
            this.pnlCalraraOVSIzvoz.Controls.Add(this.txtCalraraOVSIzvozLokacija);
            this.pnlCalraraOVSIzvoz.Controls.Add(this.label23);
            this.pnlCalraraOVSIzvoz.Controls.Add(this.txtOVSIzvozStoreID);
            this.pnlCalraraOVSIzvoz.Controls.Add(this.label28);
            this.pnlCalraraOVSIzvoz.Controls.Add(this.txtOVSIzvozEvvarenPOSBaza);
            this.pnlCalraraOVSIzvoz.Controls.Add(this.label29);
            this.pnlCalraraOVSIzvoz.Controls.Add(this.txtOVSIzvozEvvarenPOSServer);
            this.pnlCalraraOVSIzvoz.Controls.Add(this.panel7);
            this.pnlCalraraOVSIzvoz.Location = new System.Drawing.Point(191, 12);
            this.pnlCalraraOVSIzvoz.Name = "pnlCalraraOVSIzvoz";
            this.pnlCalraraOVSIzvoz.Size = new System.Drawing.Size(449, 316);
            this.pnlCalraraOVSIzvoz.TabIndex = 99;
            // 
            // chkDromosAutom
            // 
            this.chkDromosAutom.AutoSize = true;
            this.chkDromosAutom.Location = new System.Drawing.Point(89, 250);
            this.chkDromosAutom.Name = "chkDromosAutom";
            this.chkDromosAutom.Size = new System.Drawing.Size(197, 17);
            this.chkDromosAutom.TabIndex = 103;
            this.chkDromosAutom.Text = "Automatski pokreni servis DROMOS";
            this.chkDromosAutom.UseVisualStyleBackColor = true;
            // 
            // btnPonistiLokacijuDromosBAT
            // 
            this.btnPonistiLokacijuDromosBAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPonistiLokacijuDromosBAT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPonistiLokacijuDromosBAT.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPonistiLokacijuDromosBAT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPonistiLokacijuDromosBAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPonistiLokacijuDromosBAT.ForeColor = System.Drawing.Color.White;
            this.btnPonistiLokacijuDromosBAT.Location = new System.Drawing.Point(376, 221);
            this.btnPonistiLokacijuDromosBAT.Name = "btnPonistiLokacijuDromosBAT";
            this.btnPonistiLokacijuDromosBAT.Size = new System.Drawing.Size(56, 28);
            this.btnPonistiLokacijuDromosBAT.TabIndex = 102;
            this.btnPonistiLokacijuDromosBAT.Text = "Ponisti";
            this.btnPonistiLokacijuDromosBAT.UseVisualStyleBackColor = false;
            this.btnPonistiLokacijuDromosBAT.Click += new System.EventHandler(this.btnPonistiLokacijuDromosBAT_Click);
            // 
            // btnOdabirBATDRomos
            // 
            this.btnOdabirBATDRomos.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOdabirBATDRomos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnOdabirBATDRomos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOdabirBATDRomos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOdabirBATDRomos.Location = new System.Drawing.Point(91, 221);
            this.btnOdabirBATDRomos.Name = "btnOdabirBATDRomos";
            this.btnOdabirBATDRomos.Size = new System.Drawing.Size(43, 23);
            this.btnOdabirBATDRomos.TabIndex = 99;
            this.btnOdabirBATDRomos.TabStop = false;
            this.btnOdabirBATDRomos.Text = "...";
            this.btnOdabirBATDRomos.UseVisualStyleBackColor = false;
            this.btnOdabirBATDRomos.Click += new System.EventHandler(this.btnOdabirBATDRomos_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(7, 204);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(270, 13);
            this.label33.TabIndex = 101;
            this.label33.Text = "Lokacija BAT datoteke za pokretanje servisa DROMOS";
            // 
            // txtOVSDromosBAT
            // 
            this.txtOVSDromosBAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOVSDromosBAT.Location = new System.Drawing.Point(140, 221);
            this.txtOVSDromosBAT.Multiline = true;
            this.txtOVSDromosBAT.Name = "txtOVSDromosBAT";
            this.txtOVSDromosBAT.ReadOnly = true;
            this.txtOVSDromosBAT.Size = new System.Drawing.Size(229, 23);
            this.txtOVSDromosBAT.TabIndex = 100;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(14, 125);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(120, 13);
            this.label24.TabIndex = 98;
            this.label24.Text = "Prefiks datoteke izvoza:";
            // 
            // txtOVSIzvozPrefiksDatoteke
            // 
            this.txtOVSIzvozPrefiksDatoteke.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOVSIzvozPrefiksDatoteke.Location = new System.Drawing.Point(140, 123);
            this.txtOVSIzvozPrefiksDatoteke.Name = "txtOVSIzvozPrefiksDatoteke";
            this.txtOVSIzvozPrefiksDatoteke.Size = new System.Drawing.Size(123, 20);
            this.txtOVSIzvozPrefiksDatoteke.TabIndex = 97;
            // 
            // btnPonitiOVSExportLokaciju
            // 
            this.btnPonitiOVSExportLokaciju.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPonitiOVSExportLokaciju.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPonitiOVSExportLokaciju.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPonitiOVSExportLokaciju.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPonitiOVSExportLokaciju.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPonitiOVSExportLokaciju.ForeColor = System.Drawing.Color.White;
            this.btnPonitiOVSExportLokaciju.Location = new System.Drawing.Point(376, 170);
            this.btnPonitiOVSExportLokaciju.Name = "btnPonitiOVSExportLokaciju";
            this.btnPonitiOVSExportLokaciju.Size = new System.Drawing.Size(56, 28);
            this.btnPonitiOVSExportLokaciju.TabIndex = 96;
            this.btnPonitiOVSExportLokaciju.Text = "Ponisti";
            this.btnPonitiOVSExportLokaciju.UseVisualStyleBackColor = false;
            this.btnPonitiOVSExportLokaciju.Click += new System.EventHandler(this.btnPonitiOVSExportLokaciju_Click);
            // 
            // btnOdaberiOVSExportLokacija
            // 
            this.btnOdaberiOVSExportLokacija.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOdaberiOVSExportLokacija.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnOdaberiOVSExportLokacija.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOdaberiOVSExportLokacija.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOdaberiOVSExportLokacija.Location = new System.Drawing.Point(91, 170);
            this.btnOdaberiOVSExportLokacija.Name = "btnOdaberiOVSExportLokacija";
            this.btnOdaberiOVSExportLokacija.Size = new System.Drawing.Size(43, 23);
            this.btnOdaberiOVSExportLokacija.TabIndex = 93;
            this.btnOdaberiOVSExportLokacija.TabStop = false;
            this.btnOdaberiOVSExportLokacija.Text = "...";
            this.btnOdaberiOVSExportLokacija.UseVisualStyleBackColor = false;
            this.btnOdaberiOVSExportLokacija.Click += new System.EventHandler(this.btnOdaberiOVSExportLokacija_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 151);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(209, 13);
            this.label25.TabIndex = 95;
            this.label25.Text = "Lokacija izvoza datoteke izvješća o prodaji";
            // 
            // txtCalraraOVSIzvozLokacija
            // 
            this.txtCalraraOVSIzvozLokacija.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCalraraOVSIzvozLokacija.Location = new System.Drawing.Point(140, 170);
            this.txtCalraraOVSIzvozLokacija.Multiline = true;
            this.txtCalraraOVSIzvozLokacija.Name = "txtCalraraOVSIzvozLokacija";
            this.txtCalraraOVSIzvozLokacija.ReadOnly = true;
            this.txtCalraraOVSIzvozLokacija.Size = new System.Drawing.Size(229, 23);
            this.txtCalraraOVSIzvozLokacija.TabIndex = 94;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(73, 100);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(61, 13);
            this.label23.TabIndex = 90;
            this.label23.Text = "STORE ID:";
            // 
            // txtOVSIzvozStoreID
            // 
            this.txtOVSIzvozStoreID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOVSIzvozStoreID.Location = new System.Drawing.Point(140, 98);
            this.txtOVSIzvozStoreID.Name = "txtOVSIzvozStoreID";
            this.txtOVSIzvozStoreID.Size = new System.Drawing.Size(123, 20);
            this.txtOVSIzvozStoreID.TabIndex = 89;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 74);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(121, 13);
            this.label28.TabIndex = 88;
            this.label28.Text = "Naziv evvaren POS baze:";
            // 
            // txtOVSIzvozEvvarenPOSBaza
            // 
            this.txtOVSIzvozEvvarenPOSBaza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOVSIzvozEvvarenPOSBaza.Location = new System.Drawing.Point(140, 71);
            this.txtOVSIzvozEvvarenPOSBaza.Name = "txtOVSIzvozEvvarenPOSBaza";
            this.txtOVSIzvozEvvarenPOSBaza.Size = new System.Drawing.Size(291, 20);
            this.txtOVSIzvozEvvarenPOSBaza.TabIndex = 82;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(4, 49);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(100, 13);
            this.label29.TabIndex = 85;
            this.label29.Text = "Evvaren POS Server:";
            // 
            // txtOVSIzvozEvvarenPOSServer
            // 
            this.txtOVSIzvozEvvarenPOSServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOVSIzvozEvvarenPOSServer.Location = new System.Drawing.Point(140, 44);
            this.txtOVSIzvozEvvarenPOSServer.Name = "txtOVSIzvozEvvarenPOSServer";
            this.txtOVSIzvozEvvarenPOSServer.Size = new System.Drawing.Size(291, 20);
            this.txtOVSIzvozEvvarenPOSServer.TabIndex = 81;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Teal;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.label30);
            this.panel7.Location = new System.Drawing.Point(6, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(438, 27);
            this.panel7.TabIndex = 1;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(10, 6);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(155, 15);
            this.label30.TabIndex = 0;
            this.label30.Text = "Calrara VELVEVAN Izvješće o prodaji";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.MediumAquamarine;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.label38);
            this.panel8.Location = new System.Drawing.Point(6, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(438, 27);
            this.panel8.TabIndex = 1;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label38.ForeColor = System.Drawing.Color.White;
            this.label38.Location = new System.Drawing.Point(10, 6);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(119, 15);
            this.label38.TabIndex = 0;
            this.label38.Text = "Generiranje ugovora";
            // 
            // txtGenUgovoraServer
            // 
            this.txtGenUgovoraServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenUgovoraServer.Location = new System.Drawing.Point(131, 48);
            this.txtGenUgovoraServer.Name = "txtGenUgovoraServer";
            this.txtGenUgovoraServer.Size = new System.Drawing.Size(291, 20);
            this.txtGenUgovoraServer.TabIndex = 81;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(84, 51);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(41, 13);
            this.label37.TabIndex = 85;
            this.label37.Text = "Server:";
            // 
            // txtGenUgovoraBaza
            // 
            this.txtGenUgovoraBaza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenUgovoraBaza.Location = new System.Drawing.Point(131, 70);
            this.txtGenUgovoraBaza.Name = "txtGenUgovoraBaza";
            this.txtGenUgovoraBaza.Size = new System.Drawing.Size(291, 20);
            this.txtGenUgovoraBaza.TabIndex = 82;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(32, 73);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(96, 13);
            this.label36.TabIndex = 88;
            this.label36.Text = "Naziv evvaren baze:";
            // 
            // txtGenUgovoraLokIzvoza
            // 
            this.txtGenUgovoraLokIzvoza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenUgovoraLokIzvoza.Location = new System.Drawing.Point(133, 167);
            this.txtGenUgovoraLokIzvoza.Multiline = true;
            this.txtGenUgovoraLokIzvoza.Name = "txtGenUgovoraLokIzvoza";
            this.txtGenUgovoraLokIzvoza.Size = new System.Drawing.Size(291, 48);
            this.txtGenUgovoraLokIzvoza.TabIndex = 99;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 143);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(118, 13);
            this.label27.TabIndex = 100;
            this.label27.Text = "Lokacija foldera izvoza:";
            // 
            // btnOdaberiLokIzvozaUgovora
            // 
            this.btnOdaberiLokIzvozaUgovora.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOdaberiLokIzvozaUgovora.BackColor = System.Drawing.Color.Gray;
            this.btnOdaberiLokIzvozaUgovora.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnOdaberiLokIzvozaUgovora.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOdaberiLokIzvozaUgovora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOdaberiLokIzvozaUgovora.ForeColor = System.Drawing.Color.White;
            this.btnOdaberiLokIzvozaUgovora.Location = new System.Drawing.Point(133, 137);
            this.btnOdaberiLokIzvozaUgovora.Name = "btnOdaberiLokIzvozaUgovora";
            this.btnOdaberiLokIzvozaUgovora.Size = new System.Drawing.Size(95, 25);
            this.btnOdaberiLokIzvozaUgovora.TabIndex = 100;
            this.btnOdaberiLokIzvozaUgovora.Text = "Odaberi...";
            this.btnOdaberiLokIzvozaUgovora.UseVisualStyleBackColor = false;
            this.btnOdaberiLokIzvozaUgovora.Click += new System.EventHandler(this.btnOdaberiLokIzvozaUgovora_Click);
            // 
            // pnlGenUgovora
            // 
            this.pnlGenUgovora.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGenUgovora.Controls.Add(this.label59);
            this.pnlGenUgovora.Controls.Add(this.txtUgovoriToolsBaza);
            this.pnlGenUgovora.Controls.Add(this.btnOdaberiLokIzvozaUgovora);
            this.pnlGenUgovora.Controls.Add(this.label27);
            this.pnlGenUgovora.Controls.Add(this.txtGenUgovoraLokIzvoza);
            this.pnlGenUgovora.Controls.Add(this.label36);
            this.pnlGenUgovora.Controls.Add(this.txtGenUgovoraBaza);
            this.pnlGenUgovora.Controls.Add(this.label37);
            this.pnlGenUgovora.Controls.Add(this.txtGenUgovoraServer);
            this.pnlGenUgovora.Controls.Add(this.panel8);
            this.pnlGenUgovora.Location = new System.Drawing.Point(191, 12);
            this.pnlGenUgovora.Name = "pnlGenUgovora";
            this.pnlGenUgovora.Size = new System.Drawing.Size(449, 316);
            this.pnlGenUgovora.TabIndex = 101;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(32, 95);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(88, 13);
            this.label59.TabIndex = 102;
            this.label59.Text = "Naziv tools baze:";
            // 
            // txtUgovoriToolsBaza
            // 
            this.txtUgovoriToolsBaza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUgovoriToolsBaza.Location = new System.Drawing.Point(131, 92);
            this.txtUgovoriToolsBaza.Name = "txtUgovoriToolsBaza";
            this.txtUgovoriToolsBaza.Size = new System.Drawing.Size(291, 20);
            this.txtUgovoriToolsBaza.TabIndex = 101;
            // 
            // pnlVagaPostavke
            // 
            this.pnlVagaPostavke.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVagaPostavke.Controls.Add(this.label34);
            this.pnlVagaPostavke.Controls.Add(this.txtVagaEvvarenPosBAZANaziv);
            this.pnlVagaPostavke.Controls.Add(this.label35);
            this.pnlVagaPostavke.Controls.Add(this.txtVagaEvvarenBaza);
            this.pnlVagaPostavke.Controls.Add(this.label39);
            this.pnlVagaPostavke.Controls.Add(this.txtVagaServer);
            this.pnlVagaPostavke.Controls.Add(this.panel9);
            this.pnlVagaPostavke.Location = new System.Drawing.Point(191, 12);
            this.pnlVagaPostavke.Name = "pnlVagaPostavke";
            this.pnlVagaPostavke.Size = new System.Drawing.Size(449, 316);
            this.pnlVagaPostavke.TabIndex = 102;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(58, 98);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(69, 13);
            this.label34.TabIndex = 90;
            this.label34.Text = "Evvaren POS :";
            // 
            // txtVagaEvvarenPosBAZANaziv
            // 
            this.txtVagaEvvarenPosBAZANaziv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVagaEvvarenPosBAZANaziv.Location = new System.Drawing.Point(131, 93);
            this.txtVagaEvvarenPosBAZANaziv.Name = "txtVagaEvvarenPosBAZANaziv";
            this.txtVagaEvvarenPosBAZANaziv.Size = new System.Drawing.Size(291, 20);
            this.txtVagaEvvarenPosBAZANaziv.TabIndex = 89;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(32, 73);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(96, 13);
            this.label35.TabIndex = 88;
            this.label35.Text = "Naziv evvaren baze:";
            // 
            // txtVagaEvvarenBaza
            // 
            this.txtVagaEvvarenBaza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVagaEvvarenBaza.Location = new System.Drawing.Point(131, 70);
            this.txtVagaEvvarenBaza.Name = "txtVagaEvvarenBaza";
            this.txtVagaEvvarenBaza.Size = new System.Drawing.Size(291, 20);
            this.txtVagaEvvarenBaza.TabIndex = 82;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(84, 51);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(41, 13);
            this.label39.TabIndex = 85;
            this.label39.Text = "Server:";
            // 
            // txtVagaServer
            // 
            this.txtVagaServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVagaServer.Location = new System.Drawing.Point(131, 48);
            this.txtVagaServer.Name = "txtVagaServer";
            this.txtVagaServer.Size = new System.Drawing.Size(291, 20);
            this.txtVagaServer.TabIndex = 81;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.MediumAquamarine;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.label40);
            this.panel9.Location = new System.Drawing.Point(6, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(438, 27);
            this.panel9.TabIndex = 1;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(10, 6);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(90, 15);
            this.label40.TabIndex = 0;
            this.label40.Text = "Postavke VAGE";
            // 
            // pnlEvvarenTerminalPanel
            // 
            this.pnlEvvarenTerminalPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEvvarenTerminalPanel.Controls.Add(this.label43);
            this.pnlEvvarenTerminalPanel.Controls.Add(this.txtTerminalNazivBaze);
            this.pnlEvvarenTerminalPanel.Controls.Add(this.label44);
            this.pnlEvvarenTerminalPanel.Controls.Add(this.txtTerminalNazivServera);
            this.pnlEvvarenTerminalPanel.Controls.Add(this.panel10);
            this.pnlEvvarenTerminalPanel.Location = new System.Drawing.Point(193, 12);
            this.pnlEvvarenTerminalPanel.Name = "pnlEvvarenTerminalPanel";
            this.pnlEvvarenTerminalPanel.Size = new System.Drawing.Size(449, 316);
            this.pnlEvvarenTerminalPanel.TabIndex = 87;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(36, 74);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(63, 13);
            this.label43.TabIndex = 84;
            this.label43.Text = "Naziv baze:";
            // 
            // txtTerminalNazivBaze
            // 
            this.txtTerminalNazivBaze.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTerminalNazivBaze.Location = new System.Drawing.Point(107, 70);
            this.txtTerminalNazivBaze.MaxLength = 250;
            this.txtTerminalNazivBaze.Name = "txtTerminalNazivBaze";
            this.txtTerminalNazivBaze.Size = new System.Drawing.Size(270, 20);
            this.txtTerminalNazivBaze.TabIndex = 83;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(29, 49);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(75, 13);
            this.label44.TabIndex = 82;
            this.label44.Text = "Naziv servera:";
            // 
            // txtTerminalNazivServera
            // 
            this.txtTerminalNazivServera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTerminalNazivServera.Location = new System.Drawing.Point(107, 47);
            this.txtTerminalNazivServera.MaxLength = 250;
            this.txtTerminalNazivServera.Name = "txtTerminalNazivServera";
            this.txtTerminalNazivServera.Size = new System.Drawing.Size(270, 20);
            this.txtTerminalNazivServera.TabIndex = 81;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.label47);
            this.panel10.Location = new System.Drawing.Point(6, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(434, 27);
            this.panel10.TabIndex = 1;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label47.ForeColor = System.Drawing.Color.White;
            this.label47.Location = new System.Drawing.Point(10, 6);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(119, 15);
            this.label47.TabIndex = 0;
            this.label47.Text = "EVVAREN TERMINAL";
            // 
            // pnlZalnotecIspisi
            // 
            this.pnlZalnotecIspisi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlZalnotecIspisi.Controls.Add(this.label48);
            this.pnlZalnotecIspisi.Controls.Add(this.txtNazivBazeZalnotecIspisiPOS);
            this.pnlZalnotecIspisi.Controls.Add(this.label49);
            this.pnlZalnotecIspisi.Controls.Add(this.txtnazivServerZalnotecIspisiPOS);
            this.pnlZalnotecIspisi.Controls.Add(this.panel12);
            this.pnlZalnotecIspisi.Location = new System.Drawing.Point(191, 12);
            this.pnlZalnotecIspisi.Name = "pnlZalnotecIspisi";
            this.pnlZalnotecIspisi.Size = new System.Drawing.Size(449, 316);
            this.pnlZalnotecIspisi.TabIndex = 89;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(36, 74);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(88, 13);
            this.label48.TabIndex = 84;
            this.label48.Text = "Naziv baze POS:";
            // 
            // txtNazivBazeZalnotecIspisiPOS
            // 
            this.txtNazivBazeZalnotecIspisiPOS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNazivBazeZalnotecIspisiPOS.Location = new System.Drawing.Point(140, 70);
            this.txtNazivBazeZalnotecIspisiPOS.MaxLength = 250;
            this.txtNazivBazeZalnotecIspisiPOS.Name = "txtNazivBazeZalnotecIspisiPOS";
            this.txtNazivBazeZalnotecIspisiPOS.Size = new System.Drawing.Size(237, 20);
            this.txtNazivBazeZalnotecIspisiPOS.TabIndex = 83;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(29, 49);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(100, 13);
            this.label49.TabIndex = 82;
            this.label49.Text = "Naziv servera POS:";
            // 
            // txtnazivServerZalnotecIspisiPOS
            // 
            this.txtnazivServerZalnotecIspisiPOS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnazivServerZalnotecIspisiPOS.Location = new System.Drawing.Point(140, 47);
            this.txtnazivServerZalnotecIspisiPOS.MaxLength = 250;
            this.txtnazivServerZalnotecIspisiPOS.Name = "txtnazivServerZalnotecIspisiPOS";
            this.txtnazivServerZalnotecIspisiPOS.Size = new System.Drawing.Size(237, 20);
            this.txtnazivServerZalnotecIspisiPOS.TabIndex = 81;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Blue;
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.label50);
            this.panel12.Location = new System.Drawing.Point(6, 3);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(434, 27);
            this.panel12.TabIndex = 1;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label50.ForeColor = System.Drawing.Color.White;
            this.label50.Location = new System.Drawing.Point(10, 6);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(57, 15);
            this.label50.TabIndex = 0;
            this.label50.Text = "ZalnotecIspisi";
            // 
            // pnlTransferi
            // 
            this.pnlTransferi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTransferi.Controls.Add(this.label80);
            this.pnlTransferi.Controls.Add(this.txtOIBPoslovnogSubjekta);
            this.pnlTransferi.Controls.Add(this.txtMultiDB);
            this.pnlTransferi.Controls.Add(this.txtNemojRazdvajatiR1Racune);
            this.pnlTransferi.Controls.Add(this.label68);
            this.pnlTransferi.Controls.Add(this.txtTransferKasaBazaSnapshot);
            this.pnlTransferi.Controls.Add(this.label57);
            this.pnlTransferi.Controls.Add(this.label56);
            this.pnlTransferi.Controls.Add(this.label54);
            this.pnlTransferi.Controls.Add(this.txtTransferKasaBaza);
            this.pnlTransferi.Controls.Add(this.label55);
            this.pnlTransferi.Controls.Add(this.txtTransferKasaServer);
            this.pnlTransferi.Controls.Add(this.label51);
            this.pnlTransferi.Controls.Add(this.txtTransferRobaBaza);
            this.pnlTransferi.Controls.Add(this.txtTransferRobaServer);
            this.pnlTransferi.Controls.Add(this.panel13);
            this.pnlTransferi.Controls.Add(this.label52);
            this.pnlTransferi.Location = new System.Drawing.Point(191, 14);
            this.pnlTransferi.Name = "pnlTransferi";
            this.pnlTransferi.Size = new System.Drawing.Size(449, 316);
            this.pnlTransferi.TabIndex = 90;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(9, 257);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(124, 13);
            this.label80.TabIndex = 96;
            this.label80.Text = "OIB Poslovnog subjekta:";
            // 
            // txtOIBPoslovnogSubjekta
            // 
            this.txtOIBPoslovnogSubjekta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOIBPoslovnogSubjekta.Location = new System.Drawing.Point(138, 253);
            this.txtOIBPoslovnogSubjekta.MaxLength = 11;
            this.txtOIBPoslovnogSubjekta.Name = "txtOIBPoslovnogSubjekta";
            this.txtOIBPoslovnogSubjekta.Size = new System.Drawing.Size(237, 20);
            this.txtOIBPoslovnogSubjekta.TabIndex = 95;
            // 
            // txtMultiDB
            // 
            this.txtMultiDB.AutoSize = true;
            this.txtMultiDB.Location = new System.Drawing.Point(138, 232);
            this.txtMultiDB.Name = "txtMultiDB";
            this.txtMultiDB.Size = new System.Drawing.Size(66, 17);
            this.txtMultiDB.TabIndex = 94;
            this.txtMultiDB.Text = "Multi DB";
            this.txtMultiDB.UseVisualStyleBackColor = true;
            // 
            // txtNemojRazdvajatiR1Racune
            // 
            this.txtNemojRazdvajatiR1Racune.AutoSize = true;
            this.txtNemojRazdvajatiR1Racune.Location = new System.Drawing.Point(140, 197);
            this.txtNemojRazdvajatiR1Racune.Name = "txtNemojRazdvajatiR1Racune";
            this.txtNemojRazdvajatiR1Racune.Size = new System.Drawing.Size(241, 17);
            this.txtNemojRazdvajatiR1Racune.TabIndex = 93;
            this.txtNemojRazdvajatiR1Racune.Text = "Ne razdvajaj R1 račune u dnevnim prometima";
            this.txtNemojRazdvajatiR1Racune.UseVisualStyleBackColor = true;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(11, 173);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(125, 13);
            this.label68.TabIndex = 92;
            this.label68.Text = "Naziv SNAPSHOT baze:";
            // 
            // txtTransferKasaBazaSnapshot
            // 
            this.txtTransferKasaBazaSnapshot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransferKasaBazaSnapshot.Location = new System.Drawing.Point(140, 169);
            this.txtTransferKasaBazaSnapshot.MaxLength = 250;
            this.txtTransferKasaBazaSnapshot.Name = "txtTransferKasaBazaSnapshot";
            this.txtTransferKasaBazaSnapshot.Size = new System.Drawing.Size(237, 20);
            this.txtTransferKasaBazaSnapshot.TabIndex = 91;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label57.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label57.Location = new System.Drawing.Point(128, 37);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(70, 13);
            this.label57.TabIndex = 90;
            this.label57.Text = "Transfer roba";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label56.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label56.Location = new System.Drawing.Point(121, 108);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(72, 13);
            this.label56.TabIndex = 89;
            this.label56.Text = "Transfer kasa";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(36, 151);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(88, 13);
            this.label54.TabIndex = 88;
            this.label54.Text = "Naziv baze POS:";
            // 
            // txtTransferKasaBaza
            // 
            this.txtTransferKasaBaza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransferKasaBaza.Location = new System.Drawing.Point(140, 147);
            this.txtTransferKasaBaza.MaxLength = 250;
            this.txtTransferKasaBaza.Name = "txtTransferKasaBaza";
            this.txtTransferKasaBaza.Size = new System.Drawing.Size(237, 20);
            this.txtTransferKasaBaza.TabIndex = 87;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(29, 126);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(100, 13);
            this.label55.TabIndex = 86;
            this.label55.Text = "Naziv servera POS:";
            // 
            // txtTransferKasaServer
            // 
            this.txtTransferKasaServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransferKasaServer.Location = new System.Drawing.Point(140, 124);
            this.txtTransferKasaServer.MaxLength = 250;
            this.txtTransferKasaServer.Name = "txtTransferKasaServer";
            this.txtTransferKasaServer.Size = new System.Drawing.Size(237, 20);
            this.txtTransferKasaServer.TabIndex = 85;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(32, 80);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(105, 13);
            this.label51.TabIndex = 84;
            this.label51.Text = "Naziv baze ROBNO:";
            // 
            // txtTransferRobaBaza
            // 
            this.txtTransferRobaBaza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransferRobaBaza.Location = new System.Drawing.Point(140, 76);
            this.txtTransferRobaBaza.MaxLength = 250;
            this.txtTransferRobaBaza.Name = "txtTransferRobaBaza";
            this.txtTransferRobaBaza.Size = new System.Drawing.Size(237, 20);
            this.txtTransferRobaBaza.TabIndex = 83;
            // 
            // txtTransferRobaServer
            // 
            this.txtTransferRobaServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransferRobaServer.Location = new System.Drawing.Point(140, 53);
            this.txtTransferRobaServer.MaxLength = 250;
            this.txtTransferRobaServer.Name = "txtTransferRobaServer";
            this.txtTransferRobaServer.Size = new System.Drawing.Size(237, 20);
            this.txtTransferRobaServer.TabIndex = 81;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.LightSlateGray;
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.txtTransferiMultiServer);
            this.panel13.Controls.Add(this.label53);
            this.panel13.Location = new System.Drawing.Point(6, 3);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(434, 27);
            this.panel13.TabIndex = 1;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label53.ForeColor = System.Drawing.Color.White;
            this.label53.Location = new System.Drawing.Point(10, 6);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(55, 15);
            this.label53.TabIndex = 0;
            this.label53.Text = Transferi;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(17, 56);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(117, 13);
            this.label52.TabIndex = 82;
            this.label52.Text = "Naziv servera ROBNO:";
            // 
            // pnlEvvarenURA
            // 
            this.pnlEvvarenURA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEvvarenURA.Controls.Add(this.btnResetEvvarenURALokacija);
            this.pnlEvvarenURA.Controls.Add(this.btnOdaberiEvvarenURALokaciju);
            this.pnlEvvarenURA.Controls.Add(this.label61);
            this.pnlEvvarenURA.Controls.Add(this.txtEvvarenURALokacijaIzvoza);
            this.pnlEvvarenURA.Controls.Add(this.label63);
            this.pnlEvvarenURA.Controls.Add(this.txtEvvarenURABaza);
            this.pnlEvvarenURA.Controls.Add(this.label64);
            this.pnlEvvarenURA.Controls.Add(this.txtEvvarenURAServer);
            this.pnlEvvarenURA.Controls.Add(this.panel14);
            this.pnlEvvarenURA.Location = new System.Drawing.Point(193, 14);
            this.pnlEvvarenURA.Name = "pnlEvvarenURA";
            this.pnlEvvarenURA.Size = new System.Drawing.Size(449, 316);
            this.pnlEvvarenURA.TabIndex = 105;
            // 
            // btnResetEvvarenURALokacija
            // 
            this.btnResetEvvarenURALokacija.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResetEvvarenURALokacija.BackColor = System.Drawing.Color.Gray;
            this.btnResetEvvarenURALokacija.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnResetEvvarenURALokacija.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetEvvarenURALokacija.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnResetEvvarenURALokacija.ForeColor = System.Drawing.Color.White;
            this.btnResetEvvarenURALokacija.Location = new System.Drawing.Point(131, 157);
            this.btnResetEvvarenURALokacija.Name = "btnResetEvvarenURALokacija";
            this.btnResetEvvarenURALokacija.Size = new System.Drawing.Size(95, 25);
            this.btnResetEvvarenURALokacija.TabIndex = 104;
            this.btnResetEvvarenURALokacija.Text = "Reset";
            this.btnResetEvvarenURALokacija.UseVisualStyleBackColor = false;
            this.btnResetEvvarenURALokacija.Click += new System.EventHandler(this.btnResetEvvarenURALokacija_Click);
            // 
            // btnOdaberiEvvarenURALokaciju
            // 
            this.btnOdaberiEvvarenURALokaciju.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOdaberiEvvarenURALokaciju.BackColor = System.Drawing.Color.Gray;
            this.btnOdaberiEvvarenURALokaciju.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnOdaberiEvvarenURALokaciju.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOdaberiEvvarenURALokaciju.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOdaberiEvvarenURALokaciju.ForeColor = System.Drawing.Color.White;
            this.btnOdaberiEvvarenURALokaciju.Location = new System.Drawing.Point(30, 157);
            this.btnOdaberiEvvarenURALokaciju.Name = "btnOdaberiEvvarenURALokaciju";
            this.btnOdaberiEvvarenURALokaciju.Size = new System.Drawing.Size(95, 25);
            this.btnOdaberiEvvarenURALokaciju.TabIndex = 103;
            this.btnOdaberiEvvarenURALokaciju.Text = "Odaberi...";
            this.btnOdaberiEvvarenURALokaciju.UseVisualStyleBackColor = false;
            this.btnOdaberiEvvarenURALokaciju.Click += new System.EventHandler(this.btnOdaberiEvvarenURALokaciju_Click);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(16, 124);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(119, 13);
            this.label61.TabIndex = 102;
            this.label61.Text = "Zadana lokacija izvoza:";
            // 
            // txtEvvarenURALokacijaIzvoza
            // 
            this.txtEvvarenURALokacijaIzvoza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEvvarenURALokacijaIzvoza.Location = new System.Drawing.Point(64, 188);
            this.txtEvvarenURALokacijaIzvoza.Multiline = true;
            this.txtEvvarenURALokacijaIzvoza.Name = "txtEvvarenURALokacijaIzvoza";
            this.txtEvvarenURALokacijaIzvoza.Size = new System.Drawing.Size(291, 48);
            this.txtEvvarenURALokacijaIzvoza.TabIndex = 101;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(7, 76);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(34, 13);
            this.label63.TabIndex = 84;
            this.label63.Text = "Baza:";
            // 
            // txtEvvarenURABaza
            // 
            this.txtEvvarenURABaza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEvvarenURABaza.Location = new System.Drawing.Point(64, 71);
            this.txtEvvarenURABaza.MaxLength = 250;
            this.txtEvvarenURABaza.Name = "txtEvvarenURABaza";
            this.txtEvvarenURABaza.Size = new System.Drawing.Size(270, 20);
            this.txtEvvarenURABaza.TabIndex = 83;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(7, 50);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(41, 13);
            this.label64.TabIndex = 82;
            this.label64.Text = "Server:";
            // 
            // txtEvvarenURAServer
            // 
            this.txtEvvarenURAServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEvvarenURAServer.Location = new System.Drawing.Point(64, 48);
            this.txtEvvarenURAServer.MaxLength = 250;
            this.txtEvvarenURAServer.Name = "txtEvvarenURAServer";
            this.txtEvvarenURAServer.Size = new System.Drawing.Size(270, 20);
            this.txtEvvarenURAServer.TabIndex = 81;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.IndianRed;
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.label65);
            this.panel14.Location = new System.Drawing.Point(6, 3);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(434, 27);
            this.panel14.TabIndex = 1;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label65.ForeColor = System.Drawing.Color.White;
            this.label65.Location = new System.Drawing.Point(10, 6);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(119, 15);
            this.label65.TabIndex = 0;
            this.label65.Text = "Evvaren URA obrazac";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Green;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.label46);
            this.panel11.Location = new System.Drawing.Point(6, 3);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(434, 27);
            this.panel11.TabIndex = 1;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label46.ForeColor = System.Drawing.Color.White;
            this.label46.Location = new System.Drawing.Point(10, 6);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(72, 15);
            this.label46.TabIndex = 0;
            this.label46.Text = "ELVERIX";
            // 
            // txtMikrostrategijaPath
            // 
            this.txtMikrostrategijaPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMikrostrategijaPath.Location = new System.Drawing.Point(98, 273);
            this.txtMikrostrategijaPath.Multiline = true;
            this.txtMikrostrategijaPath.Name = "txtMikrostrategijaPath";
            this.txtMikrostrategijaPath.Size = new System.Drawing.Size(291, 30);
            this.txtMikrostrategijaPath.TabIndex = 101;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(11, 247);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(188, 13);
            this.label60.TabIndex = 102;
            this.label60.Text = "Lokacija foldera izvoza mikrostrategije:";
            // 
            // btnMikrostrategijaLokacijaOdabirt
            // 
            this.btnMikrostrategijaLokacijaOdabirt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMikrostrategijaLokacijaOdabirt.BackColor = System.Drawing.Color.Gray;
            this.btnMikrostrategijaLokacijaOdabirt.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnMikrostrategijaLokacijaOdabirt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMikrostrategijaLokacijaOdabirt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnMikrostrategijaLokacijaOdabirt.ForeColor = System.Drawing.Color.White;
            this.btnMikrostrategijaLokacijaOdabirt.Location = new System.Drawing.Point(205, 242);
            this.btnMikrostrategijaLokacijaOdabirt.Name = "btnMikrostrategijaLokacijaOdabirt";
            this.btnMikrostrategijaLokacijaOdabirt.Size = new System.Drawing.Size(95, 25);
            this.btnMikrostrategijaLokacijaOdabirt.TabIndex = 103;
            this.btnMikrostrategijaLokacijaOdabirt.Text = "Odaberi...";
            this.btnMikrostrategijaLokacijaOdabirt.UseVisualStyleBackColor = false;
            this.btnMikrostrategijaLokacijaOdabirt.Click += new System.EventHandler(this.btnMikrostrategijaLokacijaOdabirt_Click);
            // 
            // btnResetMicrostrategy
            // 
            this.btnResetMicrostrategy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResetMicrostrategy.BackColor = System.Drawing.Color.Gray;
            this.btnResetMicrostrategy.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnResetMicrostrategy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetMicrostrategy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnResetMicrostrategy.ForeColor = System.Drawing.Color.White;
            this.btnResetMicrostrategy.Location = new System.Drawing.Point(306, 242);
            this.btnResetMicrostrategy.Name = "btnResetMicrostrategy";
            this.btnResetMicrostrategy.Size = new System.Drawing.Size(95, 25);
            this.btnResetMicrostrategy.TabIndex = 104;
            this.btnResetMicrostrategy.Text = "Reset";
            this.btnResetMicrostrategy.UseVisualStyleBackColor = false;
            this.btnResetMicrostrategy.Click += new System.EventHandler(this.btnResetMicrostrategy_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label71);
            this.groupBox1.Controls.Add(this.txtElverixFTPMicPATH);
            this.groupBox1.Controls.Add(this.txtElverixFTPPORTMicrostrategy);
            this.groupBox1.Controls.Add(this.label69);
            this.groupBox1.Controls.Add(this.txtElverixFTPPassMicrostrategy);
            this.groupBox1.Controls.Add(this.txtElverixFTPMicrostrategyServer);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.txtElverixUsernameFTPMicro);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.label58);
            this.groupBox1.Location = new System.Drawing.Point(11, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(427, 110);
            this.groupBox1.TabIndex = 105;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Elverix FTP:";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(13, 43);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(39, 13);
            this.label71.TabIndex = 90;
            this.label71.Text = "PATH:";
            // 
            // txtElverixFTPMicPATH
            // 
            this.txtElverixFTPMicPATH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtElverixFTPMicPATH.Location = new System.Drawing.Point(76, 39);
            this.txtElverixFTPMicPATH.MaxLength = 250;
            this.txtElverixFTPMicPATH.Name = "txtElverixFTPMicPATH";
            this.txtElverixFTPMicPATH.Size = new System.Drawing.Size(270, 20);
            this.txtElverixFTPMicPATH.TabIndex = 89;
            // 
            // txtElverixFTPPORTMicrostrategy
            // 
            this.txtElverixFTPPORTMicrostrategy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtElverixFTPPORTMicrostrategy.Location = new System.Drawing.Point(255, 84);
            this.txtElverixFTPPORTMicrostrategy.MaxLength = 250;
            this.txtElverixFTPPORTMicrostrategy.Name = "txtElverixFTPPORTMicrostrategy";
            this.txtElverixFTPPORTMicrostrategy.Size = new System.Drawing.Size(133, 20);
            this.txtElverixFTPPORTMicrostrategy.TabIndex = 88;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(255, 65);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(63, 13);
            this.label69.TabIndex = 87;
            this.label69.Text = "FTP PORT:";
            // 
            // txtElverixFTPPassMicrostrategy
            // 
            this.txtElverixFTPPassMicrostrategy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtElverixFTPPassMicrostrategy.Location = new System.Drawing.Point(73, 84);
            this.txtElverixFTPPassMicrostrategy.MaxLength = 250;
            this.txtElverixFTPPassMicrostrategy.Name = "txtElverixFTPPassMicrostrategy";
            this.txtElverixFTPPassMicrostrategy.Size = new System.Drawing.Size(164, 20);
            this.txtElverixFTPPassMicrostrategy.TabIndex = 85;
            this.txtElverixFTPPassMicrostrategy.UseSystemPasswordChar = true;
            // 
            // txtElverixFTPMicrostrategyServer
            // 
            this.txtElverixFTPMicrostrategyServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtElverixFTPMicrostrategyServer.Location = new System.Drawing.Point(75, 17);
            this.txtElverixFTPMicrostrategyServer.MaxLength = 250;
            this.txtElverixFTPMicrostrategyServer.Name = "txtElverixFTPMicrostrategyServer";
            this.txtElverixFTPMicrostrategyServer.Size = new System.Drawing.Size(270, 20);
            this.txtElverixFTPMicrostrategyServer.TabIndex = 81;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(18, 19);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(60, 13);
            this.label45.TabIndex = 82;
            this.label45.Text = "SFTP host:";
            // 
            // txtElverixUsernameFTPMicro
            // 
            this.txtElverixUsernameFTPMicro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtElverixUsernameFTPMicro.Location = new System.Drawing.Point(73, 61);
            this.txtElverixUsernameFTPMicro.MaxLength = 250;
            this.txtElverixUsernameFTPMicro.Name = "txtElverixUsernameFTPMicro";
            this.txtElverixUsernameFTPMicro.Size = new System.Drawing.Size(164, 20);
            this.txtElverixUsernameFTPMicro.TabIndex = 83;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(2, 65);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(58, 13);
            this.label42.TabIndex = 84;
            this.label42.Text = "Username:";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(2, 88);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(56, 13);
            this.label58.TabIndex = 86;
            this.label58.Text = "Password:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtInfosFtpPort);
            this.groupBox2.Controls.Add(this.label70);
            this.groupBox2.Controls.Add(this.txtInfosFtpPass);
            this.groupBox2.Controls.Add(this.txtInfosFTP);
            this.groupBox2.Controls.Add(this.label62);
            this.groupBox2.Controls.Add(this.txtInfosFtpUsername);
            this.groupBox2.Controls.Add(this.label66);
            this.groupBox2.Controls.Add(this.label67);
            this.groupBox2.Location = new System.Drawing.Point(11, 151);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(427, 87);
            this.groupBox2.TabIndex = 106;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Infos FTP:";
            // 
            // txtInfosFtpPort
            // 
            this.txtInfosFtpPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInfosFtpPort.Location = new System.Drawing.Point(254, 63);
            this.txtInfosFtpPort.MaxLength = 250;
            this.txtInfosFtpPort.Name = "txtInfosFtpPort";
            this.txtInfosFtpPort.Size = new System.Drawing.Size(133, 20);
            this.txtInfosFtpPort.TabIndex = 90;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(254, 44);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(63, 13);
            this.label70.TabIndex = 89;
            this.label70.Text = "FTP PORT:";
            // 
            // txtInfosFtpPass
            // 
            this.txtInfosFtpPass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInfosFtpPass.Location = new System.Drawing.Point(75, 63);
            this.txtInfosFtpPass.MaxLength = 250;
            this.txtInfosFtpPass.Name = "txtInfosFtpPass";
            this.txtInfosFtpPass.Size = new System.Drawing.Size(164, 20);
            this.txtInfosFtpPass.TabIndex = 85;
            this.txtInfosFtpPass.UseSystemPasswordChar = true;
            // 
            // txtInfosFTP
            // 
            this.txtInfosFTP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInfosFTP.Location = new System.Drawing.Point(75, 17);
            this.txtInfosFTP.MaxLength = 250;
            this.txtInfosFTP.Name = "txtInfosFTP";
            this.txtInfosFTP.Size = new System.Drawing.Size(270, 20);
            this.txtInfosFTP.TabIndex = 81;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(18, 19);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(30, 13);
            this.label62.TabIndex = 82;
            this.label62.Text = "FTP:";
            // 
            // txtInfosFtpUsername
            // 
            this.txtInfosFtpUsername.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInfosFtpUsername.Location = new System.Drawing.Point(75, 40);
            this.txtInfosFtpUsername.MaxLength = 250;
            this.txtInfosFtpUsername.Name = "txtInfosFtpUsername";
            this.txtInfosFtpUsername.Size = new System.Drawing.Size(164, 20);
            this.txtInfosFtpUsername.TabIndex = 83;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(4, 44);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(58, 13);
            this.label66.TabIndex = 84;
            this.label66.Text = "Username:";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(4, 67);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(56, 13);
            this.label67.TabIndex = 86;
            this.label67.Text = "Password:";
            // 
            // pnlElverix
            // 
            this.pnlElverix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlElverix.Controls.Add(this.groupBox2);
            this.pnlElverix.Controls.Add(this.groupBox1);
            this.pnlElverix.Controls.Add(this.btnResetMicrostrategy);
            this.pnlElverix.Controls.Add(this.btnMikrostrategijaLokacijaOdabirt);
            this.pnlElverix.Controls.Add(this.label60);
            this.pnlElverix.Controls.Add(this.txtMikrostrategijaPath);
            this.pnlElverix.Controls.Add(this.panel11);
            this.pnlElverix.Location = new System.Drawing.Point(193, 12);
            this.pnlElverix.Name = "pnlElverix";
            this.pnlElverix.Size = new System.Drawing.Size(449, 316);
            this.pnlElverix.TabIndex = 88;
            // 
            // panelAtlantic
            // 
            this.panelAtlantic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAtlantic.Controls.Add(this.label79);
            this.panelAtlantic.Controls.Add(this.label77);
            this.panelAtlantic.Controls.Add(this.txtAtlanticDnevniPrometiLozinka);
            this.panelAtlantic.Controls.Add(this.label78);
            this.panelAtlantic.Controls.Add(this.txtAtlanticUsernameDnevniPrometi);
            this.panelAtlantic.Controls.Add(this.btnAtlanticResetLokacijaBruttoBilanca);
            this.panelAtlantic.Controls.Add(this.btnAtlanticLokacijaBruttoBilanc);
            this.panelAtlantic.Controls.Add(this.label76);
            this.panelAtlantic.Controls.Add(this.txtAtlanticLokacijaBruttoBilanca);
            this.panelAtlantic.Controls.Add(this.btnAtlanticResetLokacijeDnevniPrometi);
            this.panelAtlantic.Controls.Add(this.btnAtlanticOdabirLokacijeDnevniPrometi);
            this.panelAtlantic.Controls.Add(this.label72);
            this.panelAtlantic.Controls.Add(this.txtAtlanticLokacijaDnevniPrometi);
            this.panelAtlantic.Controls.Add(this.label73);
            this.panelAtlantic.Controls.Add(this.txtAtlanticSourceSystemId);
            this.panelAtlantic.Controls.Add(this.label74);
            this.panelAtlantic.Controls.Add(this.txtAtlanticCompanyCode);
            this.panelAtlantic.Controls.Add(this.panel15);
            this.panelAtlantic.Location = new System.Drawing.Point(193, 14);
            this.panelAtlantic.Name = "panelAtlantic";
            this.panelAtlantic.Size = new System.Drawing.Size(449, 316);
            this.panelAtlantic.TabIndex = 106;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(2, 224);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(120, 13);
            this.label79.TabIndex = 113;
            this.label79.Text = "Pristupni podaci putanje";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(231, 252);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(47, 13);
            this.label77.TabIndex = 112;
            this.label77.Text = "Lozinka:";
            // 
            // txtAtlanticDnevniPrometiLozinka
            // 
            this.txtAtlanticDnevniPrometiLozinka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtlanticDnevniPrometiLozinka.Location = new System.Drawing.Point(284, 248);
            this.txtAtlanticDnevniPrometiLozinka.MaxLength = 250;
            this.txtAtlanticDnevniPrometiLozinka.Name = "txtAtlanticDnevniPrometiLozinka";
            this.txtAtlanticDnevniPrometiLozinka.Size = new System.Drawing.Size(131, 20);
            this.txtAtlanticDnevniPrometiLozinka.TabIndex = 111;
            this.txtAtlanticDnevniPrometiLozinka.UseSystemPasswordChar = true;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(8, 250);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(78, 13);
            this.label78.TabIndex = 110;
            this.label78.Text = "Korisničko ime:";
            // 
            // txtAtlanticUsernameDnevniPrometi
            // 
            this.txtAtlanticUsernameDnevniPrometi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtlanticUsernameDnevniPrometi.Location = new System.Drawing.Point(89, 248);
            this.txtAtlanticUsernameDnevniPrometi.MaxLength = 250;
            this.txtAtlanticUsernameDnevniPrometi.Name = "txtAtlanticUsernameDnevniPrometi";
            this.txtAtlanticUsernameDnevniPrometi.Size = new System.Drawing.Size(130, 20);
            this.txtAtlanticUsernameDnevniPrometi.TabIndex = 109;
            // 
            // btnAtlanticResetLokacijaBruttoBilanca
            // 
            this.btnAtlanticResetLokacijaBruttoBilanca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAtlanticResetLokacijaBruttoBilanca.BackColor = System.Drawing.Color.Gray;
            this.btnAtlanticResetLokacijaBruttoBilanca.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAtlanticResetLokacijaBruttoBilanca.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAtlanticResetLokacijaBruttoBilanca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnAtlanticResetLokacijaBruttoBilanca.ForeColor = System.Drawing.Color.White;
            this.btnAtlanticResetLokacijaBruttoBilanca.Location = new System.Drawing.Point(342, 149);
            this.btnAtlanticResetLokacijaBruttoBilanca.Name = "btnAtlanticResetLokacijaBruttoBilanca";
            this.btnAtlanticResetLokacijaBruttoBilanca.Size = new System.Drawing.Size(95, 25);
            this.btnAtlanticResetLokacijaBruttoBilanca.TabIndex = 108;
            this.btnAtlanticResetLokacijaBruttoBilanca.Text = "Reset";
            this.btnAtlanticResetLokacijaBruttoBilanca.UseVisualStyleBackColor = false;
            this.btnAtlanticResetLokacijaBruttoBilanca.Click += new System.EventHandler(this.btnAtlanticResetLokacijaBruttoBilanca_Click);
            // 
            // btnAtlanticLokacijaBruttoBilanc
            // 
            this.btnAtlanticLokacijaBruttoBilanc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAtlanticLokacijaBruttoBilanc.BackColor = System.Drawing.Color.Gray;
            this.btnAtlanticLokacijaBruttoBilanc.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAtlanticLokacijaBruttoBilanc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAtlanticLokacijaBruttoBilanc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnAtlanticLokacijaBruttoBilanc.ForeColor = System.Drawing.Color.White;
            this.btnAtlanticLokacijaBruttoBilanc.Location = new System.Drawing.Point(241, 148);
            this.btnAtlanticLokacijaBruttoBilanc.Name = "btnAtlanticLokacijaBruttoBilanc";
            this.btnAtlanticLokacijaBruttoBilanc.Size = new System.Drawing.Size(95, 25);
            this.btnAtlanticLokacijaBruttoBilanc.TabIndex = 107;
            this.btnAtlanticLokacijaBruttoBilanc.Text = "Odaberi...";
            this.btnAtlanticLokacijaBruttoBilanc.UseVisualStyleBackColor = false;
            this.btnAtlanticLokacijaBruttoBilanc.Click += new System.EventHandler(this.btnAtlanticLokacijaBruttoBilanc_Click);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(15, 152);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(150, 13);
            this.label76.TabIndex = 106;
            this.label76.Text = "Lokacija izvoza brutto bilanca:";
            // 
            // txtAtlanticLokacijaBruttoBilanca
            // 
            this.txtAtlanticLokacijaBruttoBilanca.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtlanticLokacijaBruttoBilanca.Location = new System.Drawing.Point(15, 175);
            this.txtAtlanticLokacijaBruttoBilanca.Multiline = true;
            this.txtAtlanticLokacijaBruttoBilanca.Name = "txtAtlanticLokacijaBruttoBilanca";
            this.txtAtlanticLokacijaBruttoBilanca.Size = new System.Drawing.Size(424, 33);
            this.txtAtlanticLokacijaBruttoBilanca.TabIndex = 105;
            // 
            // btnAtlanticResetLokacijeDnevniPrometi
            // 
            this.btnAtlanticResetLokacijeDnevniPrometi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAtlanticResetLokacijeDnevniPrometi.BackColor = System.Drawing.Color.Gray;
            this.btnAtlanticResetLokacijeDnevniPrometi.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAtlanticResetLokacijeDnevniPrometi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAtlanticResetLokacijeDnevniPrometi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnAtlanticResetLokacijeDnevniPrometi.ForeColor = System.Drawing.Color.White;
            this.btnAtlanticResetLokacijeDnevniPrometi.Location = new System.Drawing.Point(342, 89);
            this.btnAtlanticResetLokacijeDnevniPrometi.Name = "btnAtlanticResetLokacijeDnevniPrometi";
            this.btnAtlanticResetLokacijeDnevniPrometi.Size = new System.Drawing.Size(95, 25);
            this.btnAtlanticResetLokacijeDnevniPrometi.TabIndex = 104;
            this.btnAtlanticResetLokacijeDnevniPrometi.Text = "Reset";
            this.btnAtlanticResetLokacijeDnevniPrometi.UseVisualStyleBackColor = false;
            this.btnAtlanticResetLokacijeDnevniPrometi.Click += new System.EventHandler(this.btnAtlanticResetLokacijeDnevniPrometi_Click);
            // 
            // btnAtlanticOdabirLokacijeDnevniPrometi
            // 
            this.btnAtlanticOdabirLokacijeDnevniPrometi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAtlanticOdabirLokacijeDnevniPrometi.BackColor = System.Drawing.Color.Gray;
            this.btnAtlanticOdabirLokacijeDnevniPrometi.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAtlanticOdabirLokacijeDnevniPrometi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAtlanticOdabirLokacijeDnevniPrometi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnAtlanticOdabirLokacijeDnevniPrometi.ForeColor = System.Drawing.Color.White;
            this.btnAtlanticOdabirLokacijeDnevniPrometi.Location = new System.Drawing.Point(241, 90);
            this.btnAtlanticOdabirLokacijeDnevniPrometi.Name = "btnAtlanticOdabirLokacijeDnevniPrometi";
            this.btnAtlanticOdabirLokacijeDnevniPrometi.Size = new System.Drawing.Size(95, 25);
            this.btnAtlanticOdabirLokacijeDnevniPrometi.TabIndex = 103;
            this.btnAtlanticOdabirLokacijeDnevniPrometi.Text = "Odaberi...";
            this.btnAtlanticOdabirLokacijeDnevniPrometi.UseVisualStyleBackColor = false;
            this.btnAtlanticOdabirLokacijeDnevniPrometi.Click += new System.EventHandler(this.btnAtlanticOdabirLokacijeDnevniPrometi_Click);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(12, 88);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(155, 13);
            this.label72.TabIndex = 102;
            this.label72.Text = "Lokacija izvoza dnevni prometi:";
            // 
            // txtAtlanticLokacijaDnevniPrometi
            // 
            this.txtAtlanticLokacijaDnevniPrometi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtlanticLokacijaDnevniPrometi.Location = new System.Drawing.Point(12, 114);
            this.txtAtlanticLokacijaDnevniPrometi.Multiline = true;
            this.txtAtlanticLokacijaDnevniPrometi.Name = "txtAtlanticLokacijaDnevniPrometi";
            this.txtAtlanticLokacijaDnevniPrometi.Size = new System.Drawing.Size(423, 33);
            this.txtAtlanticLokacijaDnevniPrometi.TabIndex = 101;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(8, 63);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(91, 13);
            this.label73.TabIndex = 84;
            this.label73.Text = "Source system Id:";
            // 
            // txtAtlanticSourceSystemId
            // 
            this.txtAtlanticSourceSystemId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtlanticSourceSystemId.Location = new System.Drawing.Point(105, 61);
            this.txtAtlanticSourceSystemId.MaxLength = 250;
            this.txtAtlanticSourceSystemId.Name = "txtAtlanticSourceSystemId";
            this.txtAtlanticSourceSystemId.Size = new System.Drawing.Size(270, 20);
            this.txtAtlanticSourceSystemId.TabIndex = 83;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(8, 42);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(81, 13);
            this.label74.TabIndex = 82;
            this.label74.Text = "Company code:";
            // 
            // txtAtlanticCompanyCode
            // 
            this.txtAtlanticCompanyCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtlanticCompanyCode.Location = new System.Drawing.Point(105, 40);
            this.txtAtlanticCompanyCode.MaxLength = 250;
            this.txtAtlanticCompanyCode.Name = "txtAtlanticCompanyCode";
            this.txtAtlanticCompanyCode.Size = new System.Drawing.Size(270, 20);
            this.txtAtlanticCompanyCode.TabIndex = 81;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.IndianRed;
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.label75);
            this.panel15.Location = new System.Drawing.Point(6, 3);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(434, 27);
            this.panel15.TabIndex = 1;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label75.ForeColor = System.Drawing.Color.White;
            this.label75.Location = new System.Drawing.Point(10, 6);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(130, 15);
            this.label75.TabIndex = 0;
            this.label75.Text = "Atlantic izvoz podataka";
            // 
            // txtTransferiMultiServer
            // 
            this.txtTransferiMultiServer.AutoSize = true;
            this.txtTransferiMultiServer.ForeColor = System.Drawing.Color.White;
            this.txtTransferiMultiServer.Location = new System.Drawing.Point(76, 6);
            this.txtTransferiMultiServer.Name = "txtTransferiMultiServer";
            this.txtTransferiMultiServer.Size = new System.Drawing.Size(194, 17);
            this.txtTransferiMultiServer.TabIndex = 97;
            this.txtTransferiMultiServer.Text = "Koristi više servera/baza za transfer";
            this.txtTransferiMultiServer.UseVisualStyleBackColor = true;
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(651, 384);
            this.Controls.Add(this.btnOdustani);
            this.Controls.Add(this.btnPrihvati);
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.pnlTransferi);
            this.Controls.Add(this.pnlZalnotecIspisi);
            this.Controls.Add(this.panelAtlantic);
            this.Controls.Add(this.pnlEvvarenURA);
            this.Controls.Add(this.pnlElverix);
            this.Controls.Add(this.pnlEvvarenTerminalPanel);
            this.Controls.Add(this.pnlGenUgovora);
            this.Controls.Add(this.pnlCalraraUvoz);
            this.Controls.Add(this.pnlPlaceUfinancijsko);
            this.Controls.Add(this.pnlKibisEvvaren);
            this.Controls.Add(this.pnlOpcenito);
            this.Controls.Add(this.pnlSepaXML);
            this.Controls.Add(this.pnlCalraraOVSIzvoz);
            this.Controls.Add(this.pnlVagaPostavke);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "Settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Postavke PrinoMex";
            this.Load += new System.EventHandler(this.Settings_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Settings_KeyDown);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnlOpcenito.ResumeLayout(false);
            this.pnlOpcenito.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.pnlKibisEvvaren.ResumeLayout(false);
            this.pnlKibisEvvaren.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlSepaXML.ResumeLayout(false);
            this.pnlSepaXML.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlPlaceUfinancijsko.ResumeLayout(false);
            this.pnlPlaceUfinancijsko.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnlCalraraUvoz.ResumeLayout(false);
            this.pnlCalraraUvoz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPackList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAtrubuti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numArtikli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGrupe)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pnlCalraraOVSIzvoz.ResumeLayout(false);
            this.pnlCalraraOVSIzvoz.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.pnlGenUgovora.ResumeLayout(false);
            this.pnlGenUgovora.PerformLayout();
            this.pnlVagaPostavke.ResumeLayout(false);
            this.pnlVagaPostavke.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.pnlEvvarenTerminalPanel.ResumeLayout(false);
            this.pnlEvvarenTerminalPanel.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.pnlZalnotecIspisi.ResumeLayout(false);
            this.pnlZalnotecIspisi.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.pnlTransferi.ResumeLayout(false);
            this.pnlTransferi.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.pnlEvvarenURA.ResumeLayout(false);
            this.pnlEvvarenURA.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlElverix.ResumeLayout(false);
            this.pnlElverix.PerformLayout();
            this.panelAtlantic.ResumeLayout(false);
            this.panelAtlantic.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
