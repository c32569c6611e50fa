/*
 * A WinForms control that frames the weighing module: the constructor stores two SQL connection
 * strings in VagaStatics, shows the server and database names in the status strip, and binds the
 * warehouse list to a combo box. Each menu button builds a fresh child control and hands it to
 * AddControlsToMainPanel, which disposes the previous content and docks the new control over
 * pnlMain. Choosing a warehouse copies its key into the shared VagaStatics.sifraSkladista.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using PrinoMex.HelpClasses;
using Renci.SshNet;
using System.Data.SqlClient;

namespace PrinoMex.Moduli.Vaga
{
    public class VagaMain : System.Windows.Forms.UserControl
    {
        private IContainer components;
        private Panel pnlTop;
        private Button btnShowHideMAin;
        private Panel pnlMenu;
        private Button button4;
        private Button button2;
        private Button button3;
        private Button btnVozaci;
        private Button button1;
        private Panel panel1;
        private Label label1;
        private Button btnVagaUlaz;
        private Label lblKorisnikLogiran;
        private Label label2;
        private Label label3;
        private Label lblNazivSkladiste;
        private ComboBox cboSkladiste;
        private Button btnHome;
        private Button btnPartneri;
        private Button btnMjestaOtpreme;
        private Panel pnlMain;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel lblSERVER;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel lblBazaRobno;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel lblBAZAPos;

        /// <summary>
        /// Keeps the AVESKL rows as a field because the combo box stays bound to this table for the
        /// control's lifetime.
        /// </summary>
        DataTable skladiste = new DataTable();

        public VagaMain()
        {
            InitializeComponent();
            try
            {
                // Both connection strings share server, user and a 120 timeout; only the database
                // differs, the second coming from the VagaPOSNazivBaze key read through
                // HelpMethods.GetKey.
                VagaStatics.ConnString = HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.EvvarenRobnoVagaServer, PrinoMexStatic.EvvarenRobnoVagaBaza,
                   "evvaren", "PASSWORD_PLACEHOLDER", 120, false);
                string posName = HelpMethods.GetKey("VagaPOSNazivBaze", Microsoft.Win32.RegistryValueKind.String,
                      "EvvarenPOS_2009", "");

                VagaStatics.ConnStringPOS = HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.EvvarenRobnoVagaServer, posName,
                "evvaren", "PASSWORD_PLACEHOLDER", 120, false);

                lblSERVER.Text = PrinoMexStatic.EvvarenRobnoVagaServer;
                lblBazaRobno.Text = PrinoMexStatic.EvvarenRobnoVagaBaza;
                // Shows PrinoMexStatic.EvvarenVagaPOSNazivBaze, not the posName value used for the
                // POS connection string above.
                lblBAZAPos.Text = PrinoMexStatic.EvvarenVagaPOSNazivBaze;

                lblKorisnikLogiran.Text = VagaStatics.LoggedUser;
                  //Učitaj skladišta
                using (SqlDataAdapter da = new SqlDataAdapter("", VagaStatics.ConnString))
                {
                    da.SelectCommand.CommandText = "Select * from AVESKL";

                    // Any exception in this block skips every later step, including the label
                    // updates and the combo binding, and shows no message.
                    da.Fill(skladiste);
                    cboSkladiste.DisplayMember = "POPSKL";
                    cboSkladiste.ValueMember = "PPKSKL";
                    // DisplayMember and ValueMember are set before DataSource so the list binds
                    // with POPSKL as the text and PPKSKL as the value; setting SelectedIndex to -1
                    // then leaves nothing chosen.
                    cboSkladiste.DataSource = skladiste;
                    cboSkladiste.SelectedIndex = -1;
                }
                }
            catch 
            {
            }
        }

        public void AddControlsToMainPanel(UserControl uc)
        {
            // Walks backwards because disposing a child removes it from pnlMain.Controls, which
            // would make a forward index skip items; uc is spared so a control already on show can
            // be re-added.
            for (int i = pnlMain.Controls.Count - 1; i >= 0; i--)
            {
                if (pnlMain.Controls[i] != uc)
                    pnlMain.Controls[i].Dispose();
            }
            // Also detaches uc if it was already present, so it ends up as the only child.
            pnlMain.Controls.Clear();
            pnlMain.Controls.Add(uc);
            uc.Dock = DockStyle.Fill;
            uc.BringToFront();
        }

        private void btnVagaUlaz_Click(object sender, EventArgs e)
        {
            VaganjeUlaz uc = new VaganjeUlaz();
            AddControlsToMainPanel(uc);
        }

        private void btnShowHideMAin_Click(object sender, EventArgs e)
        {
            pnlMenu.Visible = !pnlMenu.Visible;
            if (pnlMenu.Visible)
                btnShowHideMAin.Text = "<<";
            else
                btnShowHideMAin.Text = ">>";
        }

        private void btnVozaci_Click(object sender, EventArgs e)
        {
            // One MaticniPodaci control serves several lists, with the MatPodaciEnum value
            // choosing which one; the trucks, partners and dispatch-location buttons follow the
            // same pattern.
            MaticniPodaci mp = new MaticniPodaci(MatPodaciEnum.Vozaci);
            AddControlsToMainPanel(mp);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            MaticniPodaci mp = new MaticniPodaci(MatPodaciEnum.Kamioni);
            AddControlsToMainPanel(mp);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            VagaIzlaz mpIzlaz = new VagaIzlaz();
            AddControlsToMainPanel(mpIzlaz);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            VagaLOG vagaLog = new VagaLOG();
            AddControlsToMainPanel(vagaLog);
        }

        
        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void LoadSkladiste()
        {
        
        }

        private void VagaMain_Load(object sender, EventArgs e)
        {
           
        }

        private void cboSkladiste_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is null when nothing is selected, as after the constructor sets
                // index -1, so ToString throws and the catch leaves sifraSkladista as it was.
                VagaStatics.sifraSkladista = cboSkladiste.SelectedValue.ToString();
            }
            catch
            {
            }
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            // Leaves pnlMain empty so its stretched background image shows; the next
            // AddControlsToMainPanel call then finds nothing to dispose.
            pnlMain.Controls.Clear();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            VagaPostavke posatvke = new VagaPostavke();
            AddControlsToMainPanel(posatvke);
        }

        private void btnPartneri_Click(object sender, EventArgs e)
        {
            MaticniPodaci mp = new MaticniPodaci(MatPodaciEnum.Partneri);
            AddControlsToMainPanel(mp);
        }

        private void btnMjestaOtpreme_Click(object sender, EventArgs e)
        {
            MaticniPodaci mp = new MaticniPodaci(MatPodaciEnum.MjestaOtpreme);
            AddControlsToMainPanel(mp);
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so child controls are released through
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are docked in reverse order of adding, so pnlMenu claims the full-height left
        /// edge first, pnlTop and the status strip take the top and bottom of what remains, and
        /// pnlMain fills the centre; the warehouse combo and its label start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new Panel();
            this.lblNazivSkladiste = new Label();
            this.cboSkladiste = new ComboBox();
            this.lblKorisnikLogiran = new Label();
            this.label2 = new Label();
            this.btnShowHideMAin = new Button();
            this.pnlMenu = new Panel();
            this.btnMjestaOtpreme = new Button();
            this.btnPartneri = new Button();
            this.btnHome = new Button();
            this.label3 = new Label();
            this.button4 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.btnVozaci = new Button();
            this.button1 = new Button();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.btnVagaUlaz = new Button();
            this.pnlMain = new Panel();
            this.statusStrip = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.lblSERVER = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.lblBazaRobno = new ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new ToolStripStatusLabel();
            this.lblBAZAPos = new ToolStripStatusLabel();
            this.pnlTop.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = Color.FromArgb(52, 118, 186);
            this.pnlTop.Controls.Add(this.lblNazivSkladiste);
            this.pnlTop.Controls.Add(this.cboSkladiste);
            this.pnlTop.Controls.Add(this.lblKorisnikLogiran);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.btnShowHideMAin);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(227, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(562, 32);
            this.pnlTop.TabIndex = 1;
            // 
            // lblNazivSkladiste
            // 
            this.lblNazivSkladiste.AutoSize = true;
            this.lblNazivSkladiste.ForeColor = Color.White;
            this.lblNazivSkladiste.Location = new Point(130, 10);
            this.lblNazivSkladiste.Name = "lblNazivSkladiste";
            this.lblNazivSkladiste.Size = new Size(53, 13);
            this.lblNazivSkladiste.TabIndex = 11;
            this.lblNazivSkladiste.Text = "Skladište:";
            this.lblNazivSkladiste.Visible = false;
            // 
            // cboSkladiste
            // 
            this.cboSkladiste.FormattingEnabled = true;
            this.cboSkladiste.Location = new Point(189, 5);
            this.cboSkladiste.Name = "cboSkladiste";
            this.cboSkladiste.Size = new Size(145, 21);
            this.cboSkladiste.TabIndex = 10;
            this.cboSkladiste.Visible = false;
            this.cboSkladiste.SelectedIndexChanged += new EventHandler(this.cboSkladiste_SelectedIndexChanged);
            // 
            // lblKorisnikLogiran
            // 
            this.lblKorisnikLogiran.AutoSize = true;
            this.lblKorisnikLogiran.ForeColor = Color.White;
            this.lblKorisnikLogiran.Location = new Point(111, 10);
            this.lblKorisnikLogiran.Name = "lblKorisnikLogiran";
            this.lblKorisnikLogiran.Size = new Size(10, 13);
            this.lblKorisnikLogiran.TabIndex = 9;
            this.lblKorisnikLogiran.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(44, 10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(61, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "KORISNIK:";
            // 
            // btnShowHideMAin
            // 
            this.btnShowHideMAin.FlatAppearance.BorderColor = Color.White;
            this.btnShowHideMAin.FlatStyle = FlatStyle.Flat;
            this.btnShowHideMAin.ForeColor = Color.White;
            this.btnShowHideMAin.Location = new Point(6, 5);
            this.btnShowHideMAin.Name = "btnShowHideMAin";
            this.btnShowHideMAin.Size = new Size(32, 22);
            this.btnShowHideMAin.TabIndex = 7;
            this.btnShowHideMAin.Text = "<<";
            this.btnShowHideMAin.UseVisualStyleBackColor = false;
            this.btnShowHideMAin.Click += new EventHandler(this.btnShowHideMAin_Click);
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = Color.FromArgb(88, 145, 204);
            this.pnlMenu.Controls.Add(this.btnMjestaOtpreme);
            this.pnlMenu.Controls.Add(this.btnPartneri);
            this.pnlMenu.Controls.Add(this.btnHome);
            this.pnlMenu.Controls.Add(this.label3);
            this.pnlMenu.Controls.Add(this.button4);
            this.pnlMenu.Controls.Add(this.button2);
            this.pnlMenu.Controls.Add(this.button3);
            this.pnlMenu.Controls.Add(this.btnVozaci);
            this.pnlMenu.Controls.Add(this.button1);
            this.pnlMenu.Controls.Add(this.panel1);
            this.pnlMenu.Controls.Add(this.btnVagaUlaz);
            this.pnlMenu.Dock = DockStyle.Left;
            this.pnlMenu.Location = new Point(0, 0);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new Size(227, 495);
            this.pnlMenu.TabIndex = 0;
            // 
            // btnMjestaOtpreme
            // 
            this.btnMjestaOtpreme.BackColor = Color.FromArgb(12, 72, 134);
            this.btnMjestaOtpreme.FlatAppearance.BorderSize = 0;
            this.btnMjestaOtpreme.FlatStyle = FlatStyle.Flat;
            this.btnMjestaOtpreme.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.btnMjestaOtpreme.ForeColor = Color.White;
            this.btnMjestaOtpreme.Image = PrinoMex.Properties.Resources.mjestaOtpreme;
            this.btnMjestaOtpreme.Location = new Point(3, 210);
            this.btnMjestaOtpreme.Name = "btnMjestaOtpreme";
            this.btnMjestaOtpreme.Size = new Size(221, 43);
            this.btnMjestaOtpreme.TabIndex = 16;
            this.btnMjestaOtpreme.Text = "  MJESTA OTPREME";
            this.btnMjestaOtpreme.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnMjestaOtpreme.UseVisualStyleBackColor = false;
            this.btnMjestaOtpreme.Click += new EventHandler(this.btnMjestaOtpreme_Click);
            // 
            // btnPartneri
            // 
            this.btnPartneri.BackColor = Color.FromArgb(12, 72, 134);
            this.btnPartneri.FlatAppearance.BorderSize = 0;
            this.btnPartneri.FlatStyle = FlatStyle.Flat;
            this.btnPartneri.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.btnPartneri.ForeColor = Color.White;
            this.btnPartneri.Image = PrinoMex.Properties.Resources.partneri;
            this.btnPartneri.Location = new Point(3, 164);
            this.btnPartneri.Name = "btnPartneri";
            this.btnPartneri.Size = new Size(221, 43);
            this.btnPartneri.TabIndex = 15;
            this.btnPartneri.Text = "    PARTNERI";
            this.btnPartneri.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnPartneri.UseVisualStyleBackColor = false;
            this.btnPartneri.Click += new EventHandler(this.btnPartneri_Click);
            // 
            // btnHome
            // 
            this.btnHome.BackColor = Color.FromArgb(12, 72, 134);
            this.btnHome.FlatAppearance.BorderSize = 0;
            this.btnHome.FlatStyle = FlatStyle.Flat;
            this.btnHome.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.btnHome.ForeColor = Color.White;
            this.btnHome.Location = new Point(3, 30);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new Size(221, 43);
            this.btnHome.TabIndex = 14;
            this.btnHome.Text = "POČETNA";
            this.btnHome.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnHome.UseVisualStyleBackColor = false;
            this.btnHome.Click += new EventHandler(this.btnHome_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label3.ForeColor = Color.FromArgb(52, 118, 186);
            this.label3.Location = new Point(47, 444);
            this.label3.Name = "label3";
            this.label3.Size = new Size(123, 29);
            this.label3.TabIndex = 13;
            this.label3.Text = "Vaga v 1.0";
            // 
            // button4
            // 
            this.button4.BackColor = Color.FromArgb(12, 72, 134);
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatStyle = FlatStyle.Flat;
            this.button4.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.button4.ForeColor = Color.White;
            this.button4.Image = PrinoMex.Properties.Resources.settingsIcon;
            this.button4.Location = new Point(3, 392);
            this.button4.Name = "button4";
            this.button4.Size = new Size(221, 43);
            this.button4.TabIndex = 12;
            this.button4.Text = "   POSTAVKE";
            this.button4.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // button2
            // 
            this.button2.BackColor = Color.FromArgb(12, 72, 134);
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.button2.ForeColor = Color.White;
            this.button2.Image = PrinoMex.Properties.Resources.logIco;
            this.button2.Location = new Point(3, 347);
            this.button2.Name = "button2";
            this.button2.Size = new Size(221, 43);
            this.button2.TabIndex = 11;
            this.button2.Text = "     DOGAĐANJA";
            this.button2.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.BackColor = Color.FromArgb(12, 72, 134);
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.button3.ForeColor = Color.White;
            this.button3.Image = PrinoMex.Properties.Resources.truck;
            this.button3.Location = new Point(3, 301);
            this.button3.Name = "button3";
            this.button3.Size = new Size(221, 43);
            this.button3.TabIndex = 10;
            this.button3.Text = "       VOZILA";
            this.button3.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // btnVozaci
            // 
            this.btnVozaci.BackColor = Color.FromArgb(12, 72, 134);
            this.btnVozaci.FlatAppearance.BorderSize = 0;
            this.btnVozaci.FlatStyle = FlatStyle.Flat;
            this.btnVozaci.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.btnVozaci.ForeColor = Color.White;
            this.btnVozaci.Image = PrinoMex.Properties.Resources.driver;
            this.btnVozaci.Location = new Point(3, 255);
            this.btnVozaci.Name = "btnVozaci";
            this.btnVozaci.Size = new Size(221, 43);
            this.btnVozaci.TabIndex = 9;
            this.btnVozaci.Text = "     VOZAČI";
            this.btnVozaci.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnVozaci.UseVisualStyleBackColor = false;
            this.btnVozaci.Click += new EventHandler(this.btnVozaci_Click);
            // 
            // button1
            // 
            this.button1.BackColor = Color.FromArgb(12, 72, 134);
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.button1.ForeColor = Color.White;
            this.button1.Image = PrinoMex.Properties.Resources.ulaz;
            this.button1.Location = new Point(3, 120);
            this.button1.Name = "button1";
            this.button1.Size = new Size(221, 43);
            this.button1.TabIndex = 8;
            this.button1.Text = "         IZLAZ";
            this.button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(3, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(221, 27);
            this.panel1.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(80, 2);
            this.label1.Name = "label1";
            this.label1.Size = new Size(58, 18);
            this.label1.TabIndex = 6;
            this.label1.Text = "Izbornik";
            // 
            // btnVagaUlaz
            // 
            this.btnVagaUlaz.BackColor = Color.FromArgb(12, 72, 134);
            this.btnVagaUlaz.FlatAppearance.BorderSize = 0;
            this.btnVagaUlaz.FlatStyle = FlatStyle.Flat;
            this.btnVagaUlaz.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.btnVagaUlaz.ForeColor = Color.White;
            this.btnVagaUlaz.Image = PrinoMex.Properties.Resources.truckImport_copy;
            this.btnVagaUlaz.Location = new Point(3, 75);
            this.btnVagaUlaz.Name = "btnVagaUlaz";
            this.btnVagaUlaz.Size = new Size(221, 43);
            this.btnVagaUlaz.TabIndex = 0;
            this.btnVagaUlaz.Text = "         ULAZ";
            this.btnVagaUlaz.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnVagaUlaz.UseVisualStyleBackColor = false;
            this.btnVagaUlaz.Click += new EventHandler(this.btnVagaUlaz_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.BackgroundImage = PrinoMex.Properties.Resources.wallpaperVaga;
            this.pnlMain.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(227, 32);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(562, 441);
            this.pnlMain.TabIndex = 2;
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = SystemColors.ActiveCaption;
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.lblSERVER,
            this.toolStripStatusLabel2,
            this.lblBazaRobno,
            this.toolStripStatusLabel3,
            this.lblBAZAPos});
            this.statusStrip.Location = new Point(227, 473);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(562, 22);
            this.statusStrip.TabIndex = 14;
            this.statusStrip.Text = "statusStrip";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = Color.WhiteSmoke;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(49, 17);
            this.toolStripStatusLabel1.Text = "SERVER:";
            // 
            // lblSERVER
            // 
            this.lblSERVER.ForeColor = Color.White;
            this.lblSERVER.Name = "lblSERVER";
            this.lblSERVER.Size = new Size(12, 17);
            this.lblSERVER.Text = "-";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.ForeColor = Color.WhiteSmoke;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new Size(34, 17);
            this.toolStripStatusLabel2.Text = "Baza:";
            // 
            // lblBazaRobno
            // 
            this.lblBazaRobno.ForeColor = Color.White;
            this.lblBazaRobno.Name = "lblBazaRobno";
            this.lblBazaRobno.Size = new Size(12, 17);
            this.lblBazaRobno.Text = "-";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.ForeColor = Color.WhiteSmoke;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new Size(59, 17);
            this.toolStripStatusLabel3.Text = "Baza POS:";
            // 
            // lblBAZAPos
            // 
            this.lblBAZAPos.ForeColor = Color.White;
            this.lblBAZAPos.Name = "lblBAZAPos";
            this.lblBAZAPos.Size = new Size(12, 17);
            this.lblBAZAPos.Text = "-";
            // 
            // VagaMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlMenu);
            this.Name = "VagaMain";
            this.Size = new Size(789, 495);
            this.Load += new EventHandler(this.VagaMain_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
