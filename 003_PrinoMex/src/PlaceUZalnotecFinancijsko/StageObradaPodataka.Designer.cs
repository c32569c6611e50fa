namespace PrinoMex.PlaceUZalnotecFinancijsko
{
    partial class StageObradaPodataka
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblLicenceName = new System.Windows.Forms.Label();
            this.NazivGrupe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KnjiziGrupu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Blank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGrupe = new System.Windows.Forms.DataGridView();
            this.label9 = new System.Windows.Forms.Label();
            this.lblBrojZapisaGrupe = new System.Windows.Forms.Label();
            this.pnlGrupeInfo = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cboKontaGrupe = new System.Windows.Forms.ComboBox();
            this.radDuguje = new System.Windows.Forms.RadioButton();
            this.radPotrazuje = new System.Windows.Forms.RadioButton();
            this.radObeStrane = new System.Windows.Forms.RadioButton();
            this.btnPrimijeniNaGrupu = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cboKontaStavke = new System.Windows.Forms.ComboBox();
            this.radDugujeSt = new System.Windows.Forms.RadioButton();
            this.radPotrazujeST = new System.Windows.Forms.RadioButton();
            this.radDugIPot = new System.Windows.Forms.RadioButton();
            this.chkDodatnaRazrada = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboVrsteRada = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboMjestoTroska = new System.Windows.Forms.ComboBox();
            this.grpDodatnaRazrada = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMjestoTroskaPosebno = new System.Windows.Forms.ComboBox();
            this.btnPrimijeniNaStavke = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlObrada = new System.Windows.Forms.Panel();
            this.chkKnjizenje = new System.Windows.Forms.CheckBox();
            this.lblStatusStavki = new System.Windows.Forms.Label();
            this.groupRazradaGrupe = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSifra = new System.Windows.Forms.TextBox();
            this.txtNaziv = new System.Windows.Forms.TextBox();
            this.txtSifraMjTroska = new System.Windows.Forms.TextBox();
            this.txtMjTrNaziv = new System.Windows.Forms.TextBox();
            this.txtKontoDug = new System.Windows.Forms.TextBox();
            this.txtKontoPotr = new System.Windows.Forms.TextBox();
            this.btnResetFilter = new System.Windows.Forms.Button();
            this.chkOznaciPonistiSve = new System.Windows.Forms.CheckBox();
            this.btnUndo = new System.Windows.Forms.Button();
            this.btnRedo = new System.Windows.Forms.Button();
            this.btnResetData = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Ozn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Iznos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PodSifraVrTr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NazivVrsteRada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PodSifraMJTr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PodNazivMjTr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Konto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MjestoTroskaDug = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KontoPotrazna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OdabranoMjestoTroska = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VirtGrupaDUG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VirtGrupaPOT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartnerCbo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.podBlank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPodaci = new System.Windows.Forms.DataGridView();
            this.label7 = new System.Windows.Forms.Label();
            this.lblPodaciBrojZapisa = new System.Windows.Forms.Label();
            this.txtUkupno = new System.Windows.Forms.TextBox();
            this.pnlPodaciInfo = new System.Windows.Forms.Panel();
            this.btnKnjiziVirtualno = new System.Windows.Forms.Button();
            this.btnSpremiPostavkeGrupe = new System.Windows.Forms.Button();
            this.btnPovuciPostavkeGrupe = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlKorak1 = new System.Windows.Forms.Panel();
            this.pnlKorak2 = new System.Windows.Forms.Panel();
            this.pnlKorak3 = new System.Windows.Forms.Panel();
            this.BSGrupe = new System.Windows.Forms.BindingSource(this.components);
            this.BSPodaci = new System.Windows.Forms.BindingSource(this.components);
            this.aveparBS = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.TAPrinoMexZag = new PrinoMex.PrinoMexDataSetTableAdapters.PrinoMexPZagTableAdapter();
            this.TAEvvarenTStavke = new PrinoMex.PrinoMexDataSetTableAdapters.PrinoMexPStavkeTableAdapter();
            this.aveparTA = new PrinoMex.PrinoMexDataSetTableAdapters.AVEPARTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrupe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPodaci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSGrupe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPodaci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aveparBS)).BeginInit();
            this.pnlGrupeInfo.SuspendLayout();
            this.groupRazradaGrupe.SuspendLayout();
            this.pnlObrada.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpDodatnaRazrada.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlPodaciInfo.SuspendLayout();
            this.SuspendLayout();
            // lblLicenceName
            this.lblLicenceName.AutoSize = true;
            this.lblLicenceName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLicenceName.ForeColor = System.Drawing.Color.DimGray;
            this.lblLicenceName.Location = new System.Drawing.Point(8, 6);
            this.lblLicenceName.Name = "lblLicenceName";
            this.lblLicenceName.TabIndex = 1;
            this.lblLicenceName.Text = "Dodjela konta grupama i stavkama obračuna";
            // NazivGrupe
            this.NazivGrupe.DataPropertyName = "NazivGrupe";
            this.NazivGrupe.HeaderText = "Grupa";
            this.NazivGrupe.Name = "NazivGrupe";
            this.NazivGrupe.ReadOnly = true;
            this.NazivGrupe.Width = 190;
            // KnjiziGrupu
            this.KnjiziGrupu.DataPropertyName = "KnjiziGrupu";
            this.KnjiziGrupu.HeaderText = "Knjiži";
            this.KnjiziGrupu.Name = "KnjiziGrupu";
            this.KnjiziGrupu.ReadOnly = true;
            this.KnjiziGrupu.Width = 55;
            // Blank
            this.Blank.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Blank.HeaderText = "";
            this.Blank.Name = "Blank";
            this.Blank.ReadOnly = true;
            // dgvGrupe
            this.dgvGrupe.AllowUserToAddRows = false;
            this.dgvGrupe.AllowUserToDeleteRows = false;
            this.dgvGrupe.AllowUserToResizeRows = false;
            this.dgvGrupe.BackgroundColor = System.Drawing.Color.White;
            this.dgvGrupe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGrupe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NazivGrupe,
            this.KnjiziGrupu,
            this.Blank});
            this.dgvGrupe.Location = new System.Drawing.Point(8, 28);
            this.dgvGrupe.MultiSelect = false;
            this.dgvGrupe.Name = "dgvGrupe";
            this.dgvGrupe.ReadOnly = true;
            this.dgvGrupe.RowHeadersVisible = false;
            this.dgvGrupe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGrupe.Size = new System.Drawing.Size(300, 110);
            this.dgvGrupe.TabIndex = 2;
            this.dgvGrupe.SelectionChanged += new System.EventHandler(this.dgvGrupe_SelectionChanged);
            // label9
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Gray;
            this.label9.Location = new System.Drawing.Point(2, 3);
            this.label9.Name = "label9";
            this.label9.TabIndex = 3;
            this.label9.Text = "Broj grupa:";
            // lblBrojZapisaGrupe
            this.lblBrojZapisaGrupe.AutoSize = true;
            this.lblBrojZapisaGrupe.Location = new System.Drawing.Point(75, 3);
            this.lblBrojZapisaGrupe.Name = "lblBrojZapisaGrupe";
            this.lblBrojZapisaGrupe.TabIndex = 4;
            this.lblBrojZapisaGrupe.Text = "-";
            // pnlGrupeInfo
            this.pnlGrupeInfo.Controls.Add(this.label9);
            this.pnlGrupeInfo.Controls.Add(this.lblBrojZapisaGrupe);
            this.pnlGrupeInfo.Location = new System.Drawing.Point(8, 140);
            this.pnlGrupeInfo.Name = "pnlGrupeInfo";
            this.pnlGrupeInfo.Size = new System.Drawing.Size(300, 20);
            this.pnlGrupeInfo.TabIndex = 5;
            // label2
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(4, 4);
            this.label2.Name = "label2";
            this.label2.TabIndex = 6;
            this.label2.Text = "Konto za cijelu grupu:";
            // cboKontaGrupe
            this.cboKontaGrupe.FormattingEnabled = true;
            this.cboKontaGrupe.Location = new System.Drawing.Point(4, 20);
            this.cboKontaGrupe.Name = "cboKontaGrupe";
            this.cboKontaGrupe.Size = new System.Drawing.Size(284, 21);
            this.cboKontaGrupe.TabIndex = 7;
            this.cboKontaGrupe.DropDown += new System.EventHandler(this.comboBox_DropDown);
            // radDuguje
            this.radDuguje.Location = new System.Drawing.Point(4, 46);
            this.radDuguje.Name = "radDuguje";
            this.radDuguje.Size = new System.Drawing.Size(72, 20);
            this.radDuguje.TabIndex = 8;
            this.radDuguje.Text = "Duguje";
            this.radDuguje.UseVisualStyleBackColor = true;
            // radPotrazuje
            this.radPotrazuje.Location = new System.Drawing.Point(80, 46);
            this.radPotrazuje.Name = "radPotrazuje";
            this.radPotrazuje.Size = new System.Drawing.Size(86, 20);
            this.radPotrazuje.TabIndex = 9;
            this.radPotrazuje.Text = "Potražuje";
            this.radPotrazuje.UseVisualStyleBackColor = true;
            // radObeStrane
            this.radObeStrane.Checked = true;
            this.radObeStrane.Location = new System.Drawing.Point(170, 46);
            this.radObeStrane.Name = "radObeStrane";
            this.radObeStrane.Size = new System.Drawing.Size(110, 20);
            this.radObeStrane.TabIndex = 10;
            this.radObeStrane.TabStop = true;
            this.radObeStrane.Text = "Obje strane";
            this.radObeStrane.UseVisualStyleBackColor = true;
            // btnPrimijeniNaGrupu
            this.btnPrimijeniNaGrupu.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.btnPrimijeniNaGrupu.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPrimijeniNaGrupu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrimijeniNaGrupu.ForeColor = System.Drawing.Color.White;
            this.btnPrimijeniNaGrupu.Location = new System.Drawing.Point(4, 68);
            this.btnPrimijeniNaGrupu.Name = "btnPrimijeniNaGrupu";
            this.btnPrimijeniNaGrupu.Size = new System.Drawing.Size(284, 24);
            this.btnPrimijeniNaGrupu.TabIndex = 11;
            this.btnPrimijeniNaGrupu.Text = "Primijeni na grupu";
            this.btnPrimijeniNaGrupu.UseVisualStyleBackColor = false;
            this.btnPrimijeniNaGrupu.Click += new System.EventHandler(this.btnPrimijeniNaGrupu_Click);
            // label1
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(4, 2);
            this.label1.Name = "label1";
            this.label1.TabIndex = 12;
            this.label1.Text = "Konto za stavke:";
            // cboKontaStavke
            this.cboKontaStavke.FormattingEnabled = true;
            this.cboKontaStavke.Location = new System.Drawing.Point(4, 18);
            this.cboKontaStavke.Name = "cboKontaStavke";
            this.cboKontaStavke.Size = new System.Drawing.Size(284, 21);
            this.cboKontaStavke.TabIndex = 13;
            this.cboKontaStavke.DropDown += new System.EventHandler(this.comboBox_DropDown);
            // radDugujeSt
            this.radDugujeSt.Location = new System.Drawing.Point(4, 44);
            this.radDugujeSt.Name = "radDugujeSt";
            this.radDugujeSt.Size = new System.Drawing.Size(72, 20);
            this.radDugujeSt.TabIndex = 14;
            this.radDugujeSt.Text = "Duguje";
            this.radDugujeSt.UseVisualStyleBackColor = true;
            // radPotrazujeST
            this.radPotrazujeST.Location = new System.Drawing.Point(80, 44);
            this.radPotrazujeST.Name = "radPotrazujeST";
            this.radPotrazujeST.Size = new System.Drawing.Size(86, 20);
            this.radPotrazujeST.TabIndex = 15;
            this.radPotrazujeST.Text = "Potražuje";
            this.radPotrazujeST.UseVisualStyleBackColor = true;
            // radDugIPot
            this.radDugIPot.Checked = true;
            this.radDugIPot.Location = new System.Drawing.Point(170, 44);
            this.radDugIPot.Name = "radDugIPot";
            this.radDugIPot.Size = new System.Drawing.Size(110, 20);
            this.radDugIPot.TabIndex = 16;
            this.radDugIPot.TabStop = true;
            this.radDugIPot.Text = "Obje strane";
            this.radDugIPot.UseVisualStyleBackColor = true;
            // chkDodatnaRazrada
            this.chkDodatnaRazrada.AutoSize = true;
            this.chkDodatnaRazrada.Location = new System.Drawing.Point(4, 66);
            this.chkDodatnaRazrada.Name = "chkDodatnaRazrada";
            this.chkDodatnaRazrada.TabIndex = 17;
            this.chkDodatnaRazrada.Text = "Dodatna razrada po vrsti rada i mjestu troška";
            this.chkDodatnaRazrada.UseVisualStyleBackColor = true;
            this.chkDodatnaRazrada.CheckedChanged += new System.EventHandler(this.chkDodatnaRazrada_CheckedChanged);
            // label3
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(0, 6);
            this.label3.Name = "label3";
            this.label3.TabIndex = 18;
            this.label3.Text = "Vrsta:";
            // cboVrsteRada
            this.cboVrsteRada.FormattingEnabled = true;
            this.cboVrsteRada.Location = new System.Drawing.Point(38, 2);
            this.cboVrsteRada.Name = "cboVrsteRada";
            this.cboVrsteRada.Size = new System.Drawing.Size(100, 21);
            this.cboVrsteRada.TabIndex = 19;
            this.cboVrsteRada.DropDown += new System.EventHandler(this.comboBox_DropDown);
            // label4
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(144, 6);
            this.label4.Name = "label4";
            this.label4.TabIndex = 20;
            this.label4.Text = "MT:";
            // cboMjestoTroska
            this.cboMjestoTroska.FormattingEnabled = true;
            this.cboMjestoTroska.Location = new System.Drawing.Point(172, 2);
            this.cboMjestoTroska.Name = "cboMjestoTroska";
            this.cboMjestoTroska.Size = new System.Drawing.Size(112, 21);
            this.cboMjestoTroska.TabIndex = 21;
            this.cboMjestoTroska.DropDown += new System.EventHandler(this.comboBox_DropDown);
            // grpDodatnaRazrada
            this.grpDodatnaRazrada.Controls.Add(this.label3);
            this.grpDodatnaRazrada.Controls.Add(this.cboVrsteRada);
            this.grpDodatnaRazrada.Controls.Add(this.label4);
            this.grpDodatnaRazrada.Controls.Add(this.cboMjestoTroska);
            this.grpDodatnaRazrada.Enabled = false;
            this.grpDodatnaRazrada.Location = new System.Drawing.Point(4, 88);
            this.grpDodatnaRazrada.Name = "grpDodatnaRazrada";
            this.grpDodatnaRazrada.Size = new System.Drawing.Size(284, 28);
            this.grpDodatnaRazrada.TabIndex = 22;
            // label8
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Gray;
            this.label8.Location = new System.Drawing.Point(4, 120);
            this.label8.Name = "label8";
            this.label8.TabIndex = 23;
            this.label8.Text = "Mjesto troška knjiženja:";
            // txtMjestoTroskaPosebno
            this.txtMjestoTroskaPosebno.FormattingEnabled = true;
            this.txtMjestoTroskaPosebno.Location = new System.Drawing.Point(4, 136);
            this.txtMjestoTroskaPosebno.Name = "txtMjestoTroskaPosebno";
            this.txtMjestoTroskaPosebno.Size = new System.Drawing.Size(284, 21);
            this.txtMjestoTroskaPosebno.TabIndex = 24;
            this.txtMjestoTroskaPosebno.DropDown += new System.EventHandler(this.comboBox_DropDown);
            // btnPrimijeniNaStavke
            this.btnPrimijeniNaStavke.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.btnPrimijeniNaStavke.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPrimijeniNaStavke.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrimijeniNaStavke.ForeColor = System.Drawing.Color.White;
            this.btnPrimijeniNaStavke.Location = new System.Drawing.Point(4, 164);
            this.btnPrimijeniNaStavke.Name = "btnPrimijeniNaStavke";
            this.btnPrimijeniNaStavke.Size = new System.Drawing.Size(284, 24);
            this.btnPrimijeniNaStavke.TabIndex = 25;
            this.btnPrimijeniNaStavke.Text = "Primijeni na stavke";
            this.btnPrimijeniNaStavke.UseVisualStyleBackColor = false;
            this.btnPrimijeniNaStavke.Click += new System.EventHandler(this.btnPrimijeniNaStavke_Click);
            // panel2
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cboKontaStavke);
            this.panel2.Controls.Add(this.radDugujeSt);
            this.panel2.Controls.Add(this.radPotrazujeST);
            this.panel2.Controls.Add(this.radDugIPot);
            this.panel2.Controls.Add(this.chkDodatnaRazrada);
            this.panel2.Controls.Add(this.grpDodatnaRazrada);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.txtMjestoTroskaPosebno);
            this.panel2.Controls.Add(this.btnPrimijeniNaStavke);
            this.panel2.Location = new System.Drawing.Point(0, 96);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(292, 192);
            this.panel2.TabIndex = 26;
            // pnlObrada
            this.pnlObrada.Controls.Add(this.label2);
            this.pnlObrada.Controls.Add(this.cboKontaGrupe);
            this.pnlObrada.Controls.Add(this.radDuguje);
            this.pnlObrada.Controls.Add(this.radPotrazuje);
            this.pnlObrada.Controls.Add(this.radObeStrane);
            this.pnlObrada.Controls.Add(this.btnPrimijeniNaGrupu);
            this.pnlObrada.Controls.Add(this.panel2);
            this.pnlObrada.Enabled = false;
            this.pnlObrada.Location = new System.Drawing.Point(4, 38);
            this.pnlObrada.Name = "pnlObrada";
            this.pnlObrada.Size = new System.Drawing.Size(292, 288);
            this.pnlObrada.TabIndex = 27;
            // chkKnjizenje
            this.chkKnjizenje.AutoSize = true;
            this.chkKnjizenje.Location = new System.Drawing.Point(10, 18);
            this.chkKnjizenje.Name = "chkKnjizenje";
            this.chkKnjizenje.TabIndex = 28;
            this.chkKnjizenje.Text = "Knjiži grupu";
            this.chkKnjizenje.UseVisualStyleBackColor = true;
            this.chkKnjizenje.CheckedChanged += new System.EventHandler(this.chkKnjizenje_CheckedChanged);
            // lblStatusStavki
            this.lblStatusStavki.AutoSize = true;
            this.lblStatusStavki.ForeColor = System.Drawing.Color.FromArgb(21, 99, 139);
            this.lblStatusStavki.Location = new System.Drawing.Point(120, 19);
            this.lblStatusStavki.Name = "lblStatusStavki";
            this.lblStatusStavki.TabIndex = 29;
            this.lblStatusStavki.Text = "-";
            // groupRazradaGrupe
            this.groupRazradaGrupe.Controls.Add(this.chkKnjizenje);
            this.groupRazradaGrupe.Controls.Add(this.lblStatusStavki);
            this.groupRazradaGrupe.Controls.Add(this.pnlObrada);
            this.groupRazradaGrupe.BackColor = System.Drawing.Color.White;
            this.groupRazradaGrupe.Location = new System.Drawing.Point(8, 162);
            this.groupRazradaGrupe.Name = "groupRazradaGrupe";
            this.groupRazradaGrupe.Size = new System.Drawing.Size(300, 330);
            this.groupRazradaGrupe.TabIndex = 30;
            this.groupRazradaGrupe.TabStop = false;
            this.groupRazradaGrupe.Text = "Kontiranje odabrane grupe";
            // label6
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(0, 6);
            this.label6.Name = "label6";
            this.label6.TabIndex = 31;
            this.label6.Text = "Filter:";
            // txtSifra
            this.txtSifra.Location = new System.Drawing.Point(42, 3);
            this.txtSifra.Name = "txtSifra";
            this.txtSifra.Size = new System.Drawing.Size(60, 20);
            this.txtSifra.TabIndex = 32;
            this.txtSifra.TextChanged += new System.EventHandler(this.txtSifra_TextChanged);
            this.toolTip.SetToolTip(this.txtSifra, "Šifra");
            // txtNaziv
            this.txtNaziv.Location = new System.Drawing.Point(106, 3);
            this.txtNaziv.Name = "txtNaziv";
            this.txtNaziv.Size = new System.Drawing.Size(100, 20);
            this.txtNaziv.TabIndex = 33;
            this.txtNaziv.TextChanged += new System.EventHandler(this.txtSifra_TextChanged);
            this.toolTip.SetToolTip(this.txtNaziv, "Naziv");
            // txtSifraMjTroska
            this.txtSifraMjTroska.Location = new System.Drawing.Point(210, 3);
            this.txtSifraMjTroska.Name = "txtSifraMjTroska";
            this.txtSifraMjTroska.Size = new System.Drawing.Size(50, 20);
            this.txtSifraMjTroska.TabIndex = 34;
            this.txtSifraMjTroska.TextChanged += new System.EventHandler(this.txtSifra_TextChanged);
            this.toolTip.SetToolTip(this.txtSifraMjTroska, "Šifra mjesta troška");
            // txtMjTrNaziv
            this.txtMjTrNaziv.Location = new System.Drawing.Point(264, 3);
            this.txtMjTrNaziv.Name = "txtMjTrNaziv";
            this.txtMjTrNaziv.Size = new System.Drawing.Size(90, 20);
            this.txtMjTrNaziv.TabIndex = 35;
            this.txtMjTrNaziv.TextChanged += new System.EventHandler(this.txtSifra_TextChanged);
            this.toolTip.SetToolTip(this.txtMjTrNaziv, "Naziv mjesta troška");
            // txtKontoDug
            this.txtKontoDug.Location = new System.Drawing.Point(358, 3);
            this.txtKontoDug.Name = "txtKontoDug";
            this.txtKontoDug.Size = new System.Drawing.Size(70, 20);
            this.txtKontoDug.TabIndex = 36;
            this.txtKontoDug.TextChanged += new System.EventHandler(this.txtSifra_TextChanged);
            this.toolTip.SetToolTip(this.txtKontoDug, "Konto dugovne strane");
            // txtKontoPotr
            this.txtKontoPotr.Location = new System.Drawing.Point(432, 3);
            this.txtKontoPotr.Name = "txtKontoPotr";
            this.txtKontoPotr.Size = new System.Drawing.Size(70, 20);
            this.txtKontoPotr.TabIndex = 37;
            this.txtKontoPotr.TextChanged += new System.EventHandler(this.txtSifra_TextChanged);
            this.toolTip.SetToolTip(this.txtKontoPotr, "Konto potražne strane");
            // btnResetFilter
            this.btnResetFilter.BackColor = System.Drawing.Color.Gray;
            this.btnResetFilter.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnResetFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetFilter.ForeColor = System.Drawing.Color.White;
            this.btnResetFilter.Location = new System.Drawing.Point(506, 2);
            this.btnResetFilter.Name = "btnResetFilter";
            this.btnResetFilter.Size = new System.Drawing.Size(66, 22);
            this.btnResetFilter.TabIndex = 38;
            this.btnResetFilter.Text = "Poništi";
            this.btnResetFilter.UseVisualStyleBackColor = false;
            this.btnResetFilter.Click += new System.EventHandler(this.btnResetFilter_Click);
            // chkOznaciPonistiSve
            this.chkOznaciPonistiSve.AutoSize = true;
            this.chkOznaciPonistiSve.Checked = true;
            this.chkOznaciPonistiSve.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOznaciPonistiSve.Location = new System.Drawing.Point(42, 28);
            this.chkOznaciPonistiSve.Name = "chkOznaciPonistiSve";
            this.chkOznaciPonistiSve.TabIndex = 39;
            this.chkOznaciPonistiSve.Text = "Označi / poništi sve";
            this.chkOznaciPonistiSve.UseVisualStyleBackColor = true;
            this.chkOznaciPonistiSve.CheckedChanged += new System.EventHandler(this.chkOznaciPonistiSve_CheckedChanged);
            // btnUndo
            this.btnUndo.BackColor = System.Drawing.Color.DimGray;
            this.btnUndo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnUndo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUndo.ForeColor = System.Drawing.Color.White;
            this.btnUndo.Location = new System.Drawing.Point(200, 25);
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Size = new System.Drawing.Size(60, 22);
            this.btnUndo.TabIndex = 40;
            this.btnUndo.Text = "Natrag";
            this.btnUndo.UseVisualStyleBackColor = false;
            this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
            // btnRedo
            this.btnRedo.BackColor = System.Drawing.Color.DimGray;
            this.btnRedo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnRedo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRedo.ForeColor = System.Drawing.Color.White;
            this.btnRedo.Location = new System.Drawing.Point(264, 25);
            this.btnRedo.Name = "btnRedo";
            this.btnRedo.Size = new System.Drawing.Size(60, 22);
            this.btnRedo.TabIndex = 41;
            this.btnRedo.Text = "Naprijed";
            this.btnRedo.UseVisualStyleBackColor = false;
            this.btnRedo.Click += new System.EventHandler(this.btnRedo_Click);
            // btnResetData
            this.btnResetData.BackColor = System.Drawing.Color.DimGray;
            this.btnResetData.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnResetData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetData.ForeColor = System.Drawing.Color.White;
            this.btnResetData.Location = new System.Drawing.Point(328, 25);
            this.btnResetData.Name = "btnResetData";
            this.btnResetData.Size = new System.Drawing.Size(100, 22);
            this.btnResetData.TabIndex = 42;
            this.btnResetData.Text = "Poništi kontiranje";
            this.btnResetData.UseVisualStyleBackColor = false;
            this.btnResetData.Click += new System.EventHandler(this.btnResetData_Click);
            // button1
            this.button1.BackColor = System.Drawing.Color.DimGray;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(432, 25);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(140, 22);
            this.button1.TabIndex = 43;
            this.button1.Text = "Makni partnera sa stavke";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.toolTip.SetToolTip(this.btnUndo, "Vrati prethodni korak kontiranja");
            this.toolTip.SetToolTip(this.btnRedo, "Ponovi sljedeći korak kontiranja");
            // panel1
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtSifra);
            this.panel1.Controls.Add(this.txtNaziv);
            this.panel1.Controls.Add(this.txtSifraMjTroska);
            this.panel1.Controls.Add(this.txtMjTrNaziv);
            this.panel1.Controls.Add(this.txtKontoDug);
            this.panel1.Controls.Add(this.txtKontoPotr);
            this.panel1.Controls.Add(this.btnResetFilter);
            this.panel1.Controls.Add(this.chkOznaciPonistiSve);
            this.panel1.Controls.Add(this.btnUndo);
            this.panel1.Controls.Add(this.btnRedo);
            this.panel1.Controls.Add(this.btnResetData);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(316, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(576, 48);
            this.panel1.TabIndex = 44;
            // Ozn
            this.Ozn.DataPropertyName = "Oznacen";
            this.Ozn.HeaderText = "";
            this.Ozn.Name = "Ozn";
            this.Ozn.Width = 30;
            // Iznos
            this.Iznos.DataPropertyName = "IZNOS";
            this.Iznos.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Iznos.DefaultCellStyle.Format = "N2";
            this.Iznos.HeaderText = "Iznos";
            this.Iznos.Name = "IZNOS";
            this.Iznos.ReadOnly = true;
            this.Iznos.Width = 90;
            // PodSifraVrTr
            this.PodSifraVrTr.DataPropertyName = "Sifra";
            this.PodSifraVrTr.HeaderText = "Šifra";
            this.PodSifraVrTr.Name = "PodSifraVrTr";
            this.PodSifraVrTr.ReadOnly = true;
            this.PodSifraVrTr.Width = 60;
            // NazivVrsteRada
            this.NazivVrsteRada.DataPropertyName = "Naziv";
            this.NazivVrsteRada.HeaderText = "Naziv";
            this.NazivVrsteRada.Name = "NazivVrsteRada";
            this.NazivVrsteRada.ReadOnly = true;
            this.NazivVrsteRada.Width = 160;
            // PodSifraMJTr
            this.PodSifraMJTr.DataPropertyName = "SIFRA_MJESTA_TROSKA";
            this.PodSifraMJTr.HeaderText = "MT";
            this.PodSifraMJTr.Name = "PodSifraMJTr";
            this.PodSifraMJTr.ReadOnly = true;
            this.PodSifraMJTr.Width = 50;
            // PodNazivMjTr
            this.PodNazivMjTr.DataPropertyName = "NAZIV_MJESTA_TROSKA";
            this.PodNazivMjTr.HeaderText = "Naziv MT";
            this.PodNazivMjTr.Name = "PodNazivMjTr";
            this.PodNazivMjTr.ReadOnly = true;
            this.PodNazivMjTr.Width = 110;
            // Konto
            this.Konto.DataPropertyName = "KontoDugovna";
            this.Konto.HeaderText = "Konto dug.";
            this.Konto.Name = "Konto";
            this.Konto.ReadOnly = true;
            this.Konto.Width = 80;
            // MjestoTroskaDug
            this.MjestoTroskaDug.DataPropertyName = "MjestoTroskaDugovna";
            this.MjestoTroskaDug.HeaderText = "MT dug.";
            this.MjestoTroskaDug.Name = "MjestoTroskaDug";
            this.MjestoTroskaDug.ReadOnly = true;
            this.MjestoTroskaDug.Width = 55;
            // KontoPotrazna
            this.KontoPotrazna.DataPropertyName = "KontoPotrazna";
            this.KontoPotrazna.HeaderText = "Konto pot.";
            this.KontoPotrazna.Name = "KontoPotrazna";
            this.KontoPotrazna.ReadOnly = true;
            this.KontoPotrazna.Width = 80;
            // OdabranoMjestoTroska
            this.OdabranoMjestoTroska.DataPropertyName = "MjestoTroskaPotrazna";
            this.OdabranoMjestoTroska.HeaderText = "MT pot.";
            this.OdabranoMjestoTroska.Name = "OdabranoMjestoTroska";
            this.OdabranoMjestoTroska.ReadOnly = true;
            this.OdabranoMjestoTroska.Width = 55;
            // VirtGrupaDUG
            this.VirtGrupaDUG.DataPropertyName = "DugovnaGrupnaSifra";
            this.VirtGrupaDUG.HeaderText = "Grupa dug.";
            this.VirtGrupaDUG.Name = "VirtGrupaDUG";
            this.VirtGrupaDUG.ReadOnly = true;
            // VirtGrupaPOT
            this.VirtGrupaPOT.DataPropertyName = "PotraznaGrupnaSifra";
            this.VirtGrupaPOT.HeaderText = "Grupa pot.";
            this.VirtGrupaPOT.Name = "VirtGrupaPOT";
            this.VirtGrupaPOT.ReadOnly = true;
            // PartnerCbo
            this.PartnerCbo.DataPropertyName = "PPKPAR";
            this.PartnerCbo.HeaderText = "Partner";
            this.PartnerCbo.Name = "PartnerCbo";
            this.PartnerCbo.Width = 160;
            // podBlank
            this.podBlank.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.podBlank.HeaderText = "";
            this.podBlank.Name = "podBlank";
            this.podBlank.ReadOnly = true;
            // dgvPodaci
            this.dgvPodaci.AllowUserToAddRows = false;
            this.dgvPodaci.AllowUserToDeleteRows = false;
            this.dgvPodaci.AllowUserToResizeRows = false;
            this.dgvPodaci.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPodaci.BackgroundColor = System.Drawing.Color.White;
            this.dgvPodaci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPodaci.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Ozn,
            this.Iznos,
            this.PodSifraVrTr,
            this.NazivVrsteRada,
            this.PodSifraMJTr,
            this.PodNazivMjTr,
            this.Konto,
            this.MjestoTroskaDug,
            this.KontoPotrazna,
            this.OdabranoMjestoTroska,
            this.VirtGrupaDUG,
            this.VirtGrupaPOT,
            this.PartnerCbo,
            this.podBlank});
            this.dgvPodaci.Location = new System.Drawing.Point(316, 54);
            this.dgvPodaci.Name = "dgvPodaci";
            this.dgvPodaci.RowHeadersVisible = false;
            this.dgvPodaci.Size = new System.Drawing.Size(576, 384);
            this.dgvPodaci.TabIndex = 45;
            this.dgvPodaci.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvPodaci_CellPainting);
            this.dgvPodaci.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvPodaci_EditingControlShowing);
            this.dgvPodaci.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvPodaci_RowPrePaint);
            // label7
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(2, 5);
            this.label7.Name = "label7";
            this.label7.TabIndex = 46;
            this.label7.Text = "Broj zapisa:";
            // lblPodaciBrojZapisa
            this.lblPodaciBrojZapisa.AutoSize = true;
            this.lblPodaciBrojZapisa.Location = new System.Drawing.Point(75, 5);
            this.lblPodaciBrojZapisa.Name = "lblPodaciBrojZapisa";
            this.lblPodaciBrojZapisa.TabIndex = 47;
            this.lblPodaciBrojZapisa.Text = "-";
            // txtUkupno
            this.txtUkupno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUkupno.Location = new System.Drawing.Point(456, 2);
            this.txtUkupno.Name = "txtUkupno";
            this.txtUkupno.ReadOnly = true;
            this.txtUkupno.Size = new System.Drawing.Size(118, 20);
            this.txtUkupno.TabIndex = 48;
            this.txtUkupno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip.SetToolTip(this.txtUkupno, "Ukupan iznos prikazanih stavki");
            // pnlPodaciInfo
            this.pnlPodaciInfo.Controls.Add(this.label7);
            this.pnlPodaciInfo.Controls.Add(this.lblPodaciBrojZapisa);
            this.pnlPodaciInfo.Controls.Add(this.txtUkupno);
            this.pnlPodaciInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPodaciInfo.Location = new System.Drawing.Point(316, 440);
            this.pnlPodaciInfo.Name = "pnlPodaciInfo";
            this.pnlPodaciInfo.Size = new System.Drawing.Size(576, 24);
            this.pnlPodaciInfo.TabIndex = 49;
            // btnKnjiziVirtualno
            this.btnKnjiziVirtualno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnKnjiziVirtualno.BackColor = System.Drawing.Color.Gray;
            this.btnKnjiziVirtualno.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnKnjiziVirtualno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKnjiziVirtualno.ForeColor = System.Drawing.Color.White;
            this.btnKnjiziVirtualno.Location = new System.Drawing.Point(316, 466);
            this.btnKnjiziVirtualno.Name = "btnKnjiziVirtualno";
            this.btnKnjiziVirtualno.Size = new System.Drawing.Size(150, 24);
            this.btnKnjiziVirtualno.TabIndex = 50;
            this.btnKnjiziVirtualno.Text = "Virtualno knjiženje";
            this.btnKnjiziVirtualno.UseVisualStyleBackColor = false;
            this.btnKnjiziVirtualno.Click += new System.EventHandler(this.btnKnjiziVirtualno_Click);
            // btnSpremiPostavkeGrupe
            this.btnSpremiPostavkeGrupe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSpremiPostavkeGrupe.BackColor = System.Drawing.Color.Gray;
            this.btnSpremiPostavkeGrupe.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSpremiPostavkeGrupe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpremiPostavkeGrupe.ForeColor = System.Drawing.Color.White;
            this.btnSpremiPostavkeGrupe.Location = new System.Drawing.Point(472, 466);
            this.btnSpremiPostavkeGrupe.Name = "btnSpremiPostavkeGrupe";
            this.btnSpremiPostavkeGrupe.Size = new System.Drawing.Size(150, 24);
            this.btnSpremiPostavkeGrupe.TabIndex = 51;
            this.btnSpremiPostavkeGrupe.Text = "Spremi postavke";
            this.btnSpremiPostavkeGrupe.UseVisualStyleBackColor = false;
            this.btnSpremiPostavkeGrupe.Click += new System.EventHandler(this.btnSpremiPostavkeGrupe_Click);
            // btnPovuciPostavkeGrupe
            this.btnPovuciPostavkeGrupe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPovuciPostavkeGrupe.BackColor = System.Drawing.Color.Gray;
            this.btnPovuciPostavkeGrupe.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPovuciPostavkeGrupe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPovuciPostavkeGrupe.ForeColor = System.Drawing.Color.White;
            this.btnPovuciPostavkeGrupe.Location = new System.Drawing.Point(628, 466);
            this.btnPovuciPostavkeGrupe.Name = "btnPovuciPostavkeGrupe";
            this.btnPovuciPostavkeGrupe.Size = new System.Drawing.Size(150, 24);
            this.btnPovuciPostavkeGrupe.TabIndex = 52;
            this.btnPovuciPostavkeGrupe.Text = "Povuci postavke";
            this.btnPovuciPostavkeGrupe.UseVisualStyleBackColor = false;
            this.btnPovuciPostavkeGrupe.Click += new System.EventHandler(this.btnPovuciPostavkeGrupe_Click);
            // label5
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.ForeColor = System.Drawing.Color.Silver;
            this.label5.Location = new System.Drawing.Point(810, 490);
            this.label5.Name = "label5";
            this.label5.TabIndex = 53;
            this.label5.Text = "Korak 2 / 3";
            // pnlKorak1
            this.pnlKorak1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlKorak1.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.pnlKorak1.Location = new System.Drawing.Point(21, 497);
            this.pnlKorak1.Name = "pnlKorak1";
            this.pnlKorak1.Size = new System.Drawing.Size(330, 12);
            this.pnlKorak1.TabIndex = 54;
            // pnlKorak2
            this.pnlKorak2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlKorak2.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.pnlKorak2.Location = new System.Drawing.Point(357, 497);
            this.pnlKorak2.Name = "pnlKorak2";
            this.pnlKorak2.Size = new System.Drawing.Size(300, 12);
            this.pnlKorak2.TabIndex = 55;
            // pnlKorak3
            this.pnlKorak3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlKorak3.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlKorak3.Location = new System.Drawing.Point(663, 497);
            this.pnlKorak3.Name = "pnlKorak3";
            this.pnlKorak3.Size = new System.Drawing.Size(140, 12);
            this.pnlKorak3.TabIndex = 56;
            // BSGrupe
            this.BSGrupe.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.BSGrupe_ListChanged);
            // BSPodaci
            this.BSPodaci.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.BSPodaci_ListChanged);
            this.BSPodaci.CurrentChanged += new System.EventHandler(this.BSPodaci_CurrentChanged);
            // TAPrinoMexZag
            this.TAPrinoMexZag.ClearBeforeFill = true;
            // TAEvvarenTStavke
            this.TAEvvarenTStavke.ClearBeforeFill = true;
            // aveparTA
            this.aveparTA.ClearBeforeFill = true;
            // StageObradaPodataka
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(251, 243, 228);
            this.Controls.Add(this.lblLicenceName);
            this.Controls.Add(this.dgvGrupe);
            this.Controls.Add(this.pnlGrupeInfo);
            this.Controls.Add(this.groupRazradaGrupe);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvPodaci);
            this.Controls.Add(this.pnlPodaciInfo);
            this.Controls.Add(this.btnKnjiziVirtualno);
            this.Controls.Add(this.btnSpremiPostavkeGrupe);
            this.Controls.Add(this.btnPovuciPostavkeGrupe);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pnlKorak1);
            this.Controls.Add(this.pnlKorak2);
            this.Controls.Add(this.pnlKorak3);
            this.Name = "StageObradaPodataka";
            this.Size = new System.Drawing.Size(900, 514);
            this.Load += new System.EventHandler(this.StageObradaPodataka_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrupe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPodaci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSGrupe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPodaci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aveparBS)).EndInit();
            this.pnlGrupeInfo.ResumeLayout(false);
            this.pnlGrupeInfo.PerformLayout();
            this.groupRazradaGrupe.ResumeLayout(false);
            this.groupRazradaGrupe.PerformLayout();
            this.pnlObrada.ResumeLayout(false);
            this.pnlObrada.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grpDodatnaRazrada.ResumeLayout(false);
            this.grpDodatnaRazrada.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlPodaciInfo.ResumeLayout(false);
            this.pnlPodaciInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
