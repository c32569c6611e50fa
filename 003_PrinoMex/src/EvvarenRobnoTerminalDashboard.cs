/*
 * A dashboard that launches the terminal modules. Most buttons show an EvvarenLogin dialog, and
 * only on OK build a module control from the logged-in user's name and ID. That control goes to
 * the first open form, cast to Glavna, through AddControlsToMainPanel. Some handlers first check a
 * license bit and two block flags, and stop non-admin users with a warning. On load, the upgrade
 * panel's visibility is taken from Glavna.UpgradeAvailable, and ArrangeGUIButtons lays out the
 * buttons in listaModula as a grid. A nested seven-string record and a WebClient with a
 * per-request timeout sit alongside.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using LanroRix;
using PrinoMex.LoginAndStuff;

namespace PrinoMex
{
    public class EvvarenRobnoTerminalDashboard : UserControl
    {
        /// <summary>
        /// Dispose only disposes this container when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label lblNaziv;
        private Panel panelNadogradnja;
        private Button btnCloseUpgPanel;
        private Button btnNadogradi;
        private Label label1;
        private Label label3;
        private Button btnApp1;
        private Button btnApp2;
        private Label label2;
        private PictureBox pictureBox;
        private Button btnApp3;
        private Button btnDjelatnici;
        private Label label5;
        private Button btnPakiranja;
        private Label lblDebug;
        private Button btnSinkronizacija;

        /// <summary>
        /// Only btnApp1 and btnApp3 are added to this list, in that order, so ArrangeGUIButtons
        /// moves just those two.
        /// </summary>
        private List<Button> listaModula = new List<Button>();
        private System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
        public EvvarenRobnoTerminalDashboard()
        {
            InitializeComponent();

            listaModula.Add(this.btnApp1);
            listaModula.Add(this.btnApp3);
        }

        private void btn1_Click(object sender, EventArgs e)
        {
            try
            {
                // The first open form must be a Glavna, or the cast in the OK branch throws; here
                // that exception lands in the catch below.
                EvvarenLogin pl = new EvvarenLogin(ModulesEnum.EvvarenRobnoTerminal, false);
                DialogResult dr = pl.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    ((Glavna)Application.OpenForms[0]).AddControlsToMainPanel(new Moduli.EvvarenRobnoTerminal.TerminalOtpremnice(pl.UserLoggedIn, pl.UserLoggedInID));
                }
            }
            catch (Exception ex)
            {


            }
        }

        /// <summary>
        /// RefreshControls gets the admin flag first, and then the upgrade panel's visibility is
        /// set from Glavna.UpgradeAvailable on every branch.
        /// </summary>
        private void DashboardUser_Load(object sender, EventArgs e)
        {
            if (Glavna.Admin)
            {
                RefreshControls(true);
            }
            else
            {
                RefreshControls(false);
            }

            if (Glavna.Admin == false)
            {
                if (PrinoMexStatic.RegistrationInfo.Args != null && PrinoMexStatic.RegistrationInfo.Args.NotifyForUpgrade)
                    panelNadogradnja.Visible = Glavna.UpgradeAvailable;
                else
                    panelNadogradnja.Visible = Glavna.UpgradeAvailable;
            }
            else
            {
                panelNadogradnja.Visible = Glavna.UpgradeAvailable;
            }
        }

        /// <summary>
        /// Every button in the list is resized to btnApp1's size, and the visible ones are placed
        /// left to right in rows that wrap when a row is full.
        /// </summary>
        public void ArrangeGUIButtons()
        {
            int sizeW = this.btnApp1.Width;
            int sizeH = this.btnApp1.Height;
            int LeftMargin = 25;
            int TopMargin = 60;
            int Margin = 10;
            int sizeHDefault = this.btnApp1.Height;
            int sizeWDefault = this.btnApp1.Width;
            var Width = this.Width;
            var Height = this.Height;
            // This is how many cells fit across the control, using integer division. For example,
            // a width of 826 with 167-pixel buttons gives 826 / (167 + 20) = 4 columns.
            int MaxBrojStupaca = this.Width / (sizeWDefault + 2 * Margin);
            int BrojStupaca = 0;
            int Top = TopMargin;
            int BrojRedova = 0;
            int BrojStupacaZaRed = 0;
            bool prviStupac = true;

            for (int i = 0; i < listaModula.Count; i++)
            {
                var btn = listaModula[i];
                btn.Width = sizeW;
                btn.Height = sizeH;

                // The wrap check runs before placement, so the button that would overflow starts
                // the next row at column 0.
                if (BrojStupaca == MaxBrojStupaca)
                {
                    BrojStupaca = 0;
                    BrojStupacaZaRed = 0;
                    prviStupac = true;
                    BrojRedova++;
                }

                // Each row is one button height plus the margin below the previous one. With a
                // height of 140, row 1 starts at 60 + 150 = 210.
                Top = TopMargin + (BrojRedova * (sizeHDefault + Margin));

                // Hidden buttons take no slot and don't advance the column counters, so visible
                // buttons close up the gap.
                if (btn.Visible)
                {
                    if (prviStupac == true)
                    {
                        btn.Location = new Point(LeftMargin, Top);
                        prviStupac = false;
                        BrojStupaca++;
                        BrojStupacaZaRed++;
                    }
                    else
                    {
                        // The x position grows by a button width plus the margin per column. The
                        // third visible button in a row lands at 25 + 2 * 177 = 379.
                        btn.Location = new Point(LeftMargin + BrojStupacaZaRed * (sizeW + Margin), Top);
                        BrojStupaca++;
                        BrojStupacaZaRed++;
                    }
                }
            }
        }

        private void RefreshControls(bool admin = false)
        {

        }

        private void btnNadogradi_Click(object sender, EventArgs e)
        {
            // The update form is shown modally, with this control as its owner.
            UpdateForm uf = new UpdateForm();
            uf.ShowDialog(this);
        }

        private void btnCloseUpgPanel_Click(object sender, EventArgs e)
        {
            // This hides the upgrade notice only on this instance; a new dashboard sets it again
            // from Glavna.UpgradeAvailable when it loads.
            panelNadogradnja.Visible = false;
        }

        private void btn2_Click(object sender, EventArgs e)
        {
            // The braceless nested if means the warning and the early return apply only to
            // non-admins. Admins go on to the login even when bit 58 is unset or a block flag is
            // set.
            if (PrinoMexStatic.RegistrationInfo.CheckBit(58) == false || PrinoMexStatic.RegistrationInfo.BlockAllLicences || PrinoMexStatic.RegistrationInfo.BlockThisLicence)
                if (Glavna.Admin == false)
                {
                    MessageBox.Show("Nemate ovlasti korištenja, kontaktirajte ALMENIX d.o.o. za podršku!", "NISTE OVLAŠTENI!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            // After a successful login, ChooseApp must also return OK. Its AppID and the logged-in
            // user name then build the SepaXMLGen control.
            EvvarenLogin pl = new EvvarenLogin(ModulesEnum.SepaXML, true);
            if (pl.ShowDialog() == DialogResult.OK)
            {
                ChooseApp ca = new ChooseApp();
                DialogResult dr = ca.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    var test = new PlaceUZalnotecFinancijsko.SepaXML.SepaXMLGen(ca.AppID, pl.UserLoggedIn);
                    ((Glavna)Application.OpenForms[0]).AddControlsToMainPanel(test);
                }
            }
        }

        private void btn3_Click(object sender, EventArgs e)
        {
            // This uses the same gate as the other licensed handlers, but with bit 57. On success
            // it opens FiskCertFix directly, with no login.
            if (PrinoMexStatic.RegistrationInfo.CheckBit(57) == false || PrinoMexStatic.RegistrationInfo.BlockAllLicences || PrinoMexStatic.RegistrationInfo.BlockThisLicence)
                if (Glavna.Admin == false)
                {
                    MessageBox.Show("Nemate ovlasti korištenja, kontaktirajte ALMENIX d.o.o. za podršku!", "NISTE OVLAŠTENI!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            ((Glavna)Application.OpenForms[0]).AddControlsToMainPanel(new FiskCertFIX.FiskCertFix());
        }

        private void btn4_Click(object sender, EventArgs e)
        {
            // This is gated on bit 56, with non-admins stopped by the same warning.
            if (PrinoMexStatic.RegistrationInfo.CheckBit(56) == false || PrinoMexStatic.RegistrationInfo.BlockAllLicences || PrinoMexStatic.RegistrationInfo.BlockThisLicence)
                if (Glavna.Admin == false)
                {
                    MessageBox.Show("Nemate ovlasti korištenja, kontaktirajte ALMENIX d.o.o. za podršku!", "NISTE OVLAŠTENI!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            EvvarenLogin pl = new EvvarenLogin(ModulesEnum.PlaceUFinancijsko, true);
            if (pl.ShowDialog() == DialogResult.OK)
            {
                // The shared PlFinStatics.args are reset before PlaceFinPrijenos is built, so the
                // new control starts from reset arguments rather than ones left by an earlier
                // session.
                PlaceUFinancijsko.PlFinStatics.args.ResetAllArgs();
                ((Glavna)Application.OpenForms[0]).AddControlsToMainPanel(new PlaceFinPrijenos(pl.UserLoggedInID, pl.UserLoggedIn, pl.NazivBaze));
            }
        }

        private void btn5_Click(object sender, EventArgs e)
        {
        }

        private void Bw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
        }

        private void btnApp2_Click(object sender, EventArgs e)
        {
            try
            {
                // This follows the same login-then-open pattern as btn1_Click, but opens
                // TerminalPrijemnice.
                EvvarenLogin pl = new EvvarenLogin(ModulesEnum.EvvarenRobnoTerminal, false);
                DialogResult dr = pl.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    ((Glavna)Application.OpenForms[0]).AddControlsToMainPanel(new Moduli.EvvarenRobnoTerminal.TerminalPrijemnice(pl.UserLoggedIn, pl.UserLoggedInID));
                }
            }
            catch (Exception ex)
            {


            }
        }

        private void btnApp3_Click(object sender, EventArgs e)
        {
            try
            {
                // The same login flow opens TerminalRadniNalozi.
                EvvarenLogin pl = new EvvarenLogin(ModulesEnum.EvvarenRobnoTerminal, false);
                DialogResult dr = pl.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    ((Glavna)Application.OpenForms[0]).AddControlsToMainPanel(new Moduli.EvvarenRobnoTerminal.TerminalRadniNalozi(pl.UserLoggedIn, pl.UserLoggedInID));
                }
            }
            catch (Exception ex)
            {


            }
        }

        private void btnDjelatnici_Click(object sender, EventArgs e)
        {
            try
            {
                // The same login flow opens UparivanjeDjelatnika.
                EvvarenLogin pl = new EvvarenLogin(ModulesEnum.EvvarenRobnoTerminal, false);
                DialogResult dr = pl.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    ((Glavna)Application.OpenForms[0]).AddControlsToMainPanel(new Moduli.EvvarenRobnoTerminal.UparivanjeDjelatnika(pl.UserLoggedIn, pl.UserLoggedInID));
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void btnPakiranja_Click(object sender, EventArgs e)
        {
            // Unlike the other terminal handlers, this one has no try/catch, so a failure in the
            // login or in ArtikliPakiranja propagates to the caller.
            EvvarenLogin pl = new EvvarenLogin(ModulesEnum.EvvarenRobnoTerminal, false);
            DialogResult dr = pl.ShowDialog();
            if (dr == DialogResult.OK)
            {
                ((Glavna)Application.OpenForms[0]).AddControlsToMainPanel(new Moduli.EvvarenRobnoTerminal.ArtikliPakiranja(pl.UserLoggedIn, pl.UserLoggedInID));
            }
        }

        // The sync raises its events on its worker thread, so the button shows them through BeginInvoke.
        private void btnSinkronizacija_Click(object sender, EventArgs e)
        {
            // Both handlers are attached before PokreniSinkronizaciju runs, so no status or finish
            // event raised during the run is missed.
            var sinkronizacija = new Moduli.EvvarenRobnoTerminal.SinkronizacijaKataloga();
            sinkronizacija.RefreshStatusUI += (s, a) => BeginInvoke((Action)(() => btnSinkronizacija.Text = sinkronizacija.StatusSinkronizacije));
            sinkronizacija.Finished += (s, a) => BeginInvoke((Action)(() => { btnSinkronizacija.Text = "Sinkronizacija kataloga"; btnSinkronizacija.Enabled = true; }));
            // The button is disabled before the sync starts, so further clicks can't start a
            // second run. Only the Finished handler enables it again and restores its caption.
            btnSinkronizacija.Enabled = false;
            sinkronizacija.PokreniSinkronizaciju();
        }



        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing is true for an explicit Dispose call and false when called from a
            // finalizer; managed components are released only in the first case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            lblNaziv = new System.Windows.Forms.Label();
            panelNadogradnja = new System.Windows.Forms.Panel();
            btnCloseUpgPanel = new System.Windows.Forms.Button();
            btnNadogradi = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            btnDjelatnici = new System.Windows.Forms.Button();
            label5 = new System.Windows.Forms.Label();
            pictureBox = new System.Windows.Forms.PictureBox();
            btnApp2 = new System.Windows.Forms.Button();
            btnApp3 = new System.Windows.Forms.Button();
            btnApp1 = new System.Windows.Forms.Button();
            btnPakiranja = new System.Windows.Forms.Button();
            lblDebug = new System.Windows.Forms.Label();
            btnSinkronizacija = new System.Windows.Forms.Button();
            panelNadogradnja.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox).BeginInit();
            SuspendLayout();
            // 
            // lblNaziv
            // 
            lblNaziv.AutoSize = true;
            lblNaziv.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblNaziv.ForeColor = System.Drawing.Color.DimGray;
            lblNaziv.Location = new System.Drawing.Point(119, 52);
            lblNaziv.Name = "lblNaziv";
            lblNaziv.Size = new System.Drawing.Size(458, 30);
            lblNaziv.TabIndex = 3;
            lblNaziv.Text = "EVVAREN ROBNO TERMINAL APLIKACIJE";
            // 
            // panelNadogradnja
            // 
            panelNadogradnja.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            panelNadogradnja.BackColor = System.Drawing.Color.FromArgb(67, 75, 86);
            panelNadogradnja.Controls.Add(btnCloseUpgPanel);
            panelNadogradnja.Controls.Add(btnNadogradi);
            panelNadogradnja.Controls.Add(label1);
            panelNadogradnja.Location = new System.Drawing.Point(572, 1048);
            panelNadogradnja.Name = "panelNadogradnja";
            panelNadogradnja.Size = new System.Drawing.Size(230, 100);
            panelNadogradnja.TabIndex = 14;
            panelNadogradnja.Tag = "1";
            panelNadogradnja.Visible = false;
            // 
            // btnCloseUpgPanel
            // 
            btnCloseUpgPanel.FlatAppearance.BorderSize = 0;
            btnCloseUpgPanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCloseUpgPanel.Image = Properties.Resources.stop;
            btnCloseUpgPanel.Location = new System.Drawing.Point(208, 6);
            btnCloseUpgPanel.Name = "btnCloseUpgPanel";
            btnCloseUpgPanel.Size = new System.Drawing.Size(15, 15);
            btnCloseUpgPanel.TabIndex = 2;
            btnCloseUpgPanel.UseVisualStyleBackColor = true;
            btnCloseUpgPanel.Click += btnCloseUpgPanel_Click;
            // 
            // btnNadogradi
            // 
            btnNadogradi.BackColor = System.Drawing.Color.White;
            btnNadogradi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNadogradi.ForeColor = System.Drawing.Color.SteelBlue;
            btnNadogradi.Location = new System.Drawing.Point(15, 47);
            btnNadogradi.Name = "btnNadogradi";
            btnNadogradi.Size = new System.Drawing.Size(203, 29);
            btnNadogradi.TabIndex = 1;
            btnNadogradi.Text = "NADOGRADI PROGRAM";
            btnNadogradi.UseVisualStyleBackColor = false;
            btnNadogradi.Click += btnNadogradi_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(15, 14);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(140, 30);
            label1.TabIndex = 0;
            label1.Text = "Dostupna je nadogradnja \r\nprograma..\r\n";
            label1.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.Color.Silver;
            label3.Location = new System.Drawing.Point(24, 82);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(715, 13);
            label3.TabIndex = 42;
            label3.Text = "______________________________________________________________________________________________________________________";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.Silver;
            label2.Location = new System.Drawing.Point(24, 246);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(715, 13);
            label2.TabIndex = 41;
            label2.Text = "______________________________________________________________________________________________________________________";
            // 
            // btnDjelatnici
            // 
            btnDjelatnici.BackColor = System.Drawing.Color.Gray;
            btnDjelatnici.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnDjelatnici.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnDjelatnici.FlatAppearance.BorderSize = 0;
            btnDjelatnici.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDjelatnici.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            btnDjelatnici.ForeColor = System.Drawing.Color.White;
            btnDjelatnici.Location = new System.Drawing.Point(27, 318);
            btnDjelatnici.Name = "btnDjelatnici";
            btnDjelatnici.Size = new System.Drawing.Size(167, 65);
            btnDjelatnici.TabIndex = 46;
            btnDjelatnici.Text = "Djelatnici";
            btnDjelatnici.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btnDjelatnici.UseVisualStyleBackColor = false;
            btnDjelatnici.Click += btnDjelatnici_Click;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label5.ForeColor = System.Drawing.Color.DimGray;
            label5.Location = new System.Drawing.Point(22, 276);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(217, 30);
            label5.TabIndex = 47;
            label5.Text = "MATIČNI PODACI";
            // 
            // pictureBox
            // 
            pictureBox.Image = Properties.Resources.terminal;
            pictureBox.Location = new System.Drawing.Point(27, 7);
            pictureBox.Name = "pictureBox";
            pictureBox.Size = new System.Drawing.Size(86, 78);
            pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox.TabIndex = 44;
            pictureBox.TabStop = false;
            // 
            // btnApp2
            // 
            btnApp2.BackColor = System.Drawing.Color.Green;
            btnApp2.BackgroundImage = Properties.Resources.deliver;
            btnApp2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnApp2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnApp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnApp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            btnApp2.ForeColor = System.Drawing.Color.White;
            btnApp2.Location = new System.Drawing.Point(200, 103);
            btnApp2.Name = "btnApp2";
            btnApp2.Size = new System.Drawing.Size(170, 140);
            btnApp2.TabIndex = 43;
            btnApp2.Text = "PRIJEMNICE";
            btnApp2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnApp2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btnApp2.UseVisualStyleBackColor = false;
            btnApp2.Click += btnApp2_Click;
            // 
            // btnApp3
            // 
            btnApp3.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            btnApp3.BackgroundImage = Properties.Resources.rn;
            btnApp3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnApp3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnApp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnApp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            btnApp3.ForeColor = System.Drawing.Color.White;
            btnApp3.Location = new System.Drawing.Point(376, 103);
            btnApp3.Name = "btnApp3";
            btnApp3.Size = new System.Drawing.Size(174, 140);
            btnApp3.TabIndex = 39;
            btnApp3.Text = "RADNI NALOZI";
            btnApp3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnApp3.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            btnApp3.UseVisualStyleBackColor = false;
            btnApp3.Click += btnApp3_Click;
            // 
            // btnApp1
            // 
            btnApp1.BackColor = System.Drawing.Color.RoyalBlue;
            btnApp1.BackgroundImage = Properties.Resources.narudzba;
            btnApp1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnApp1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnApp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnApp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            btnApp1.ForeColor = System.Drawing.Color.White;
            btnApp1.Location = new System.Drawing.Point(27, 103);
            btnApp1.Name = "btnApp1";
            btnApp1.Size = new System.Drawing.Size(167, 140);
            btnApp1.TabIndex = 2;
            btnApp1.Text = "NARUDŽBE";
            btnApp1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnApp1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btnApp1.UseVisualStyleBackColor = false;
            btnApp1.Click += btn1_Click;
            // 
            // btnPakiranja
            // 
            btnPakiranja.BackColor = System.Drawing.Color.Gray;
            btnPakiranja.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnPakiranja.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnPakiranja.FlatAppearance.BorderSize = 0;
            btnPakiranja.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPakiranja.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            btnPakiranja.ForeColor = System.Drawing.Color.White;
            btnPakiranja.Location = new System.Drawing.Point(203, 318);
            btnPakiranja.Name = "btnPakiranja";
            btnPakiranja.Size = new System.Drawing.Size(167, 65);
            btnPakiranja.TabIndex = 48;
            btnPakiranja.Text = "Artikli pakiranja";
            btnPakiranja.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btnPakiranja.UseVisualStyleBackColor = false;
            btnPakiranja.Click += btnPakiranja_Click;
            // 
            // lblDebug
            // 
            lblDebug.AutoSize = true;
            lblDebug.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblDebug.ForeColor = System.Drawing.Color.Red;
            lblDebug.Location = new System.Drawing.Point(580, 48);
            lblDebug.Name = "lblDebug";
            lblDebug.Size = new System.Drawing.Size(135, 37);
            lblDebug.TabIndex = 49;
            lblDebug.Text = "DEBUG";
            lblDebug.Visible = false;
            // 
            // btnSinkronizacija
            // 
            btnSinkronizacija.BackColor = System.Drawing.Color.Gray;
            btnSinkronizacija.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSinkronizacija.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            btnSinkronizacija.ForeColor = System.Drawing.Color.White;
            btnSinkronizacija.Location = new System.Drawing.Point(379, 318);
            btnSinkronizacija.Name = "btnSinkronizacija";
            btnSinkronizacija.Size = new System.Drawing.Size(167, 65);
            btnSinkronizacija.TabIndex = 50;
            btnSinkronizacija.Text = "Sinkronizacija kataloga";
            btnSinkronizacija.UseVisualStyleBackColor = false;
            btnSinkronizacija.Click += btnSinkronizacija_Click;
            // 
            // EvvarenRobnoTerminalDashboard
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = System.Drawing.Color.White;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Controls.Add(btnSinkronizacija);
            Controls.Add(lblDebug);
            Controls.Add(btnPakiranja);
            Controls.Add(label5);
            Controls.Add(btnDjelatnici);
            Controls.Add(pictureBox);
            Controls.Add(btnApp2);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(btnApp3);
            Controls.Add(panelNadogradnja);
            Controls.Add(lblNaziv);
            Controls.Add(btnApp1);
            DoubleBuffered = true;
            Name = "EvvarenRobnoTerminalDashboard";
            Size = new System.Drawing.Size(826, 610);
            Load += DashboardUser_Load;
            panelNadogradnja.ResumeLayout(false);
            panelNadogradnja.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// A plain record of seven string properties, all set through its constructor.
        /// </summary>
        public class CalraraEAM
        {
            public string Procedure { get; set; }
            public string Action { get; set; }
            public string Item_Number { get; set; }
            public string Size { get; set; }
            public string Size_Descr { get; set; }
            public string Sku_number { get; set; }
            public string Ean_Number { get; set; }

            /// <summary>
            /// The arguments map one-to-one, in order, onto the properties with matching names.
            /// </summary>
            public CalraraEAM(string procedure, string action, string item_number, string size, string size_descr, string sku_number,string ean_number)
            {
                Procedure = procedure;
                Action = action;
                Item_Number = item_number;
                Size = size;
                Size_Descr = size_descr;
                Sku_number = sku_number;
                Ean_Number = ean_number;
            }
        }

       

        #endregion
    }

    /// <summary>
    /// A WebClient whose every request gets the Timeout value, in milliseconds, applied before it
    /// is used.
    /// </summary>
    public class NXWebClient : WebClient
    {
        // Timeout in milliSeconds
        public int Timeout
        {
            get { return _timeout; }
            set { _timeout = value; }
        }

        /// <summary>
        /// The base class builds the request, and the current Timeout is copied onto it. Changing
        /// Timeout therefore affects only requests created after the change.
        /// </summary>
        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest objWebRequest = base.GetWebRequest(address);
            objWebRequest.Timeout = Timeout;
            return objWebRequest;
        }
        /// <summary>
        /// The default is 3000 ms, which applies when Timeout is never set.
        /// </summary>
        private int _timeout = 3000;//3 sec
    }
}
