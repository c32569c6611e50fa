namespace PrinoMex.Moduli.Vaga
{
    partial class VaganjeUlaz
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vagaDS = new PrinoMex.Moduli.Vaga.VagaDataSet();
            this.vagaUlazTA = new PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VAGA_ULAZTableAdapter();
            this.vagaIzlazTA = new PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VAGA_IZLAZTableAdapter();
            this.vagaArtikalTA = new PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VAGA_ARTIKALTableAdapter();
            this.vagaVozacTA = new PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VAGA_VOZACTableAdapter();
            this.vagaVoziloTA = new PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VAGA_VOZILOTableAdapter();
            this.vagaAveparTA = new PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VagaAVEPARTableAdapter();
            this.vagaAvezagTA = new PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VagaAVEZAGTableAdapter();
            this.vagaAveproTA = new PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VagaAVEPROTableAdapter();
            this.roMjestoOtpremeTA = new PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.RO_MJESTO_OTPREMETableAdapter();
            this.artikliPosTA = new PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.TB_ARTIKLITableAdapter();
            this.tbPorezPosTA = new PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.TB_ARTIKLI_POREZITableAdapter();
            this.tbjediniceMjere = new PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.TB_ARTIKLI_JMJTableAdapter();
            this.pripremaPOSStavkeTA = new PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.TB_PRIPREMA_STAVKETableAdapter();
            this.vagaUlazBS = new System.Windows.Forms.BindingSource(this.components);
            this.artikliVageBS = new System.Windows.Forms.BindingSource(this.components);
            this.uslugeVageBS = new System.Windows.Forms.BindingSource(this.components);
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageUlaz = new System.Windows.Forms.TabPage();
            this.tabPageIzlaz = new System.Windows.Forms.TabPage();
            this.txtRegOznaka = new System.Windows.Forms.ComboBox();
            this.btnIskoristiTaruVozila = new System.Windows.Forms.Button();
            this.txtUlazVozac = new System.Windows.Forms.ComboBox();
            this.txtRezVaganja = new PrinoMex.HelpClasses.NumericTextBox();
            this.btnVaganje = new System.Windows.Forms.Button();
            this.btnPonovi = new System.Windows.Forms.Button();
            this.txtDatum = new System.Windows.Forms.DateTimePicker();
            this.chkVoziloPrazno = new System.Windows.Forms.CheckBox();
            this.txtNapomena = new System.Windows.Forms.TextBox();
            this.btnSpremiUlaz = new System.Windows.Forms.Button();
            this.txtFilterOperater = new System.Windows.Forms.TextBox();
            this.txtFilterVozac = new System.Windows.Forms.TextBox();
            this.txtFilterVozilo = new System.Windows.Forms.TextBox();
            this.btnResetFilter = new System.Windows.Forms.Button();
            this.btnPrebaciUIzlaz = new System.Windows.Forms.Button();
            this.dgvUlaz = new PrinoMex.Moduli.Vaga.VDGView();
            this.lblUlazPodaci = new System.Windows.Forms.Label();
            this.txtIzlazRezVaganja = new PrinoMex.HelpClasses.NumericTextBox();
            this.btnVaganjeIzlaz = new System.Windows.Forms.Button();
            this.btnPonovi2 = new System.Windows.Forms.Button();
            this.txtIzlazDatum = new System.Windows.Forms.DateTimePicker();
            this.txtIzlazVozac = new System.Windows.Forms.ComboBox();
            this.txtNetoTezina = new PrinoMex.HelpClasses.NumericTextBox();
            this.pnlVrstaIzlaza = new System.Windows.Forms.Panel();
            this.radVeleprodaja = new System.Windows.Forms.RadioButton();
            this.radMaloprodaja = new System.Windows.Forms.RadioButton();
            this.grpMaloprodaja = new System.Windows.Forms.GroupBox();
            this.radMaloprodajniRacun = new System.Windows.Forms.RadioButton();
            this.radPRevagar = new System.Windows.Forms.RadioButton();
            this.grpVele = new System.Windows.Forms.GroupBox();
            this.txtIzlazPrimatelj = new System.Windows.Forms.ComboBox();
            this.btnOdabirPrimatelja = new System.Windows.Forms.Button();
            this.txtIzlazPrijevoznik = new System.Windows.Forms.ComboBox();
            this.btnPrijevoznik = new System.Windows.Forms.Button();
            this.grpVeleprodaja = new System.Windows.Forms.GroupBox();
            this.radOtpremnica = new System.Windows.Forms.RadioButton();
            this.radPrimka = new System.Windows.Forms.RadioButton();
            this.radIzdatnica = new System.Windows.Forms.RadioButton();
            this.txtSkladiste = new System.Windows.Forms.ComboBox();
            this.txtVrstaDokumenta = new System.Windows.Forms.ComboBox();
            this.txtMjestoOtpreme = new System.Windows.Forms.ComboBox();
            this.btnOdabirMjestoOtpreme = new System.Windows.Forms.Button();
            this.txtBrojNarudzbeUgovora = new System.Windows.Forms.TextBox();
            this.lblJmjVelOtpremnice = new System.Windows.Forms.Label();
            this.cboJMJVelOtpremnice = new System.Windows.Forms.ComboBox();
            this.groupVeleMalo = new System.Windows.Forms.GroupBox();
            this.txtSifraArtikla = new System.Windows.Forms.TextBox();
            this.txtArtikli = new System.Windows.Forms.ComboBox();
            this.txtUslugaVeleprodaja = new System.Windows.Forms.ComboBox();
            this.txtKolicina = new PrinoMex.HelpClasses.NumericTextBox();
            this.cboJmj = new System.Windows.Forms.ComboBox();
            this.btnPrenesiIznos = new System.Windows.Forms.Button();
            this.btnDodaj = new System.Windows.Forms.Button();
            this.btnIzbrisi = new System.Windows.Forms.Button();
            this.btnBrisiSve = new System.Windows.Forms.Button();
            this.dgvUsluge = new PrinoMex.Moduli.Vaga.VDGView();
            this.txtUkupnoKolicina = new PrinoMex.HelpClasses.NumericTextBox();
            this.grpPrevaga = new System.Windows.Forms.GroupBox();
            this.txtUslugaSifra = new System.Windows.Forms.TextBox();
            this.txtPrevagaUsluga = new System.Windows.Forms.ComboBox();
            this.txtKolicinaUslugee = new PrinoMex.HelpClasses.NumericTextBox();
            this.btnDodajUslugu = new System.Windows.Forms.Button();
            this.btnIzbrisiUslugui = new System.Windows.Forms.Button();
            this.dgvUslugePrevaga = new PrinoMex.Moduli.Vaga.VDGView();
            this.txtIspisiTeretniList = new System.Windows.Forms.CheckBox();
            this.txtPreviewTeretniList = new System.Windows.Forms.CheckBox();
            this.btnVeleprodajnaOtpr = new System.Windows.Forms.Button();
            this.btnMaloprodajniRacun = new System.Windows.Forms.Button();
            this.colUlazDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVoziloExp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVozacExp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUlazTezina = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUlazOperater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUlazNapomena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.vagaDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vagaUlazBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.artikliVageBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uslugeVageBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUlaz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsluge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUslugePrevaga)).BeginInit();
            this.SuspendLayout();
            this.vagaDS.DataSetName = "VagaDataSet";
            this.vagaUlazBS.DataMember = "VAGA_ULAZ";
            this.vagaUlazBS.DataSource = this.vagaDS;
            this.artikliVageBS.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.artikliVageBS_ListChanged);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageUlaz);
            this.tabControl.Controls.Add(this.tabPageIzlaz);
            this.tabControl.SetBounds(0, 0, 960, 600);
            this.tabControl.Name = "tabControl";
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_Selecting);
            // 
            // tabPageUlaz
            // 
            this.tabPageUlaz.Controls.Add(this.txtRegOznaka);
            this.tabPageUlaz.Controls.Add(this.btnIskoristiTaruVozila);
            this.tabPageUlaz.Controls.Add(this.txtUlazVozac);
            this.tabPageUlaz.Controls.Add(this.txtRezVaganja);
            this.tabPageUlaz.Controls.Add(this.btnVaganje);
            this.tabPageUlaz.Controls.Add(this.btnPonovi);
            this.tabPageUlaz.Controls.Add(this.txtDatum);
            this.tabPageUlaz.Controls.Add(this.chkVoziloPrazno);
            this.tabPageUlaz.Controls.Add(this.txtNapomena);
            this.tabPageUlaz.Controls.Add(this.btnSpremiUlaz);
            this.tabPageUlaz.Controls.Add(this.txtFilterOperater);
            this.tabPageUlaz.Controls.Add(this.txtFilterVozac);
            this.tabPageUlaz.Controls.Add(this.txtFilterVozilo);
            this.tabPageUlaz.Controls.Add(this.btnResetFilter);
            this.tabPageUlaz.Controls.Add(this.btnPrebaciUIzlaz);
            this.tabPageUlaz.Controls.Add(this.dgvUlaz);
            this.tabPageUlaz.Name = "tabPageUlaz";
            this.tabPageUlaz.Text = "ULAZ";
            // 
            // tabPageIzlaz
            // 
            this.tabPageIzlaz.Controls.Add(this.lblUlazPodaci);
            this.tabPageIzlaz.Controls.Add(this.txtIzlazRezVaganja);
            this.tabPageIzlaz.Controls.Add(this.btnVaganjeIzlaz);
            this.tabPageIzlaz.Controls.Add(this.btnPonovi2);
            this.tabPageIzlaz.Controls.Add(this.txtIzlazDatum);
            this.tabPageIzlaz.Controls.Add(this.txtIzlazVozac);
            this.tabPageIzlaz.Controls.Add(this.txtNetoTezina);
            this.tabPageIzlaz.Controls.Add(this.pnlVrstaIzlaza);
            this.tabPageIzlaz.Controls.Add(this.grpMaloprodaja);
            this.tabPageIzlaz.Controls.Add(this.grpVele);
            this.tabPageIzlaz.Controls.Add(this.grpVeleprodaja);
            this.tabPageIzlaz.Controls.Add(this.groupVeleMalo);
            this.tabPageIzlaz.Controls.Add(this.grpPrevaga);
            this.tabPageIzlaz.Controls.Add(this.txtIspisiTeretniList);
            this.tabPageIzlaz.Controls.Add(this.txtPreviewTeretniList);
            this.tabPageIzlaz.Controls.Add(this.btnVeleprodajnaOtpr);
            this.tabPageIzlaz.Controls.Add(this.btnMaloprodajniRacun);
            this.tabPageIzlaz.Name = "tabPageIzlaz";
            this.tabPageIzlaz.Text = "IZLAZ";
            // 
            // txtRegOznaka
            // 
            this.txtRegOznaka.SetBounds(100, 12, 200, 21);
            this.txtRegOznaka.Name = "txtRegOznaka";
            this.txtRegOznaka.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnIskoristiTaruVozila
            // 
            this.btnIskoristiTaruVozila.SetBounds(310, 10, 100, 25);
            this.btnIskoristiTaruVozila.Name = "btnIskoristiTaruVozila";
            this.btnIskoristiTaruVozila.Text = "Tara vozila";
            this.btnIskoristiTaruVozila.Click += new System.EventHandler(this.btnIskoristiTaruVozila_Click);
            // 
            // txtUlazVozac
            // 
            this.txtUlazVozac.SetBounds(100, 42, 200, 21);
            this.txtUlazVozac.Name = "txtUlazVozac";
            this.txtUlazVozac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // txtRezVaganja
            // 
            this.txtRezVaganja.SetBounds(100, 72, 120, 20);
            this.txtRezVaganja.Name = "txtRezVaganja";
            this.txtRezVaganja.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSendTab_KeyDown);
            // 
            // btnVaganje
            // 
            this.btnVaganje.SetBounds(230, 70, 80, 25);
            this.btnVaganje.Name = "btnVaganje";
            this.btnVaganje.Text = "VAGANJE";
            this.btnVaganje.Click += new System.EventHandler(this.btnVaganje_Click);
            // 
            // btnPonovi
            // 
            this.btnPonovi.SetBounds(320, 70, 90, 25);
            this.btnPonovi.Name = "btnPonovi";
            this.btnPonovi.Text = "Ponovi";
            this.btnPonovi.Click += new System.EventHandler(this.btnPonovi_Click);
            // 
            // txtDatum
            // 
            this.txtDatum.SetBounds(100, 102, 200, 20);
            this.txtDatum.Name = "txtDatum";
            // 
            // chkVoziloPrazno
            // 
            this.chkVoziloPrazno.SetBounds(100, 130, 200, 20);
            this.chkVoziloPrazno.Name = "chkVoziloPrazno";
            this.chkVoziloPrazno.Text = "Vozilo ulazi prazno";
            // 
            // txtNapomena
            // 
            this.txtNapomena.SetBounds(100, 157, 310, 20);
            this.txtNapomena.Name = "txtNapomena";
            this.txtNapomena.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSendTab_KeyDown);
            // 
            // btnSpremiUlaz
            // 
            this.btnSpremiUlaz.SetBounds(100, 185, 150, 35);
            this.btnSpremiUlaz.Name = "btnSpremiUlaz";
            this.btnSpremiUlaz.Text = "SPREMI ULAZ";
            this.btnSpremiUlaz.Click += new System.EventHandler(this.btnSpremiUlaz_Click);
            // 
            // txtFilterOperater
            // 
            this.txtFilterOperater.SetBounds(200, 237, 100, 20);
            this.txtFilterOperater.Name = "txtFilterOperater";
            this.txtFilterOperater.TextChanged += new System.EventHandler(this.txtFilterOperater_TextChanged);
            // 
            // txtFilterVozac
            // 
            this.txtFilterVozac.SetBounds(305, 237, 100, 20);
            this.txtFilterVozac.Name = "txtFilterVozac";
            this.txtFilterVozac.TextChanged += new System.EventHandler(this.txtFilterOperater_TextChanged);
            // 
            // txtFilterVozilo
            // 
            this.txtFilterVozilo.SetBounds(410, 237, 100, 20);
            this.txtFilterVozilo.Name = "txtFilterVozilo";
            this.txtFilterVozilo.TextChanged += new System.EventHandler(this.txtFilterOperater_TextChanged);
            // 
            // btnResetFilter
            // 
            this.btnResetFilter.SetBounds(515, 235, 60, 25);
            this.btnResetFilter.Name = "btnResetFilter";
            this.btnResetFilter.Text = "Reset";
            this.btnResetFilter.Click += new System.EventHandler(this.btnResetFilter_Click);
            // 
            // btnPrebaciUIzlaz
            // 
            this.btnPrebaciUIzlaz.SetBounds(780, 230, 160, 35);
            this.btnPrebaciUIzlaz.Name = "btnPrebaciUIzlaz";
            this.btnPrebaciUIzlaz.Text = "IZLAZ VOZILA >";
            this.btnPrebaciUIzlaz.Click += new System.EventHandler(this.btnPrebaciUIzlaz_Click);
            // 
            // dgvUlaz
            // 
            this.dgvUlaz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colUlazDatum, this.colVoziloExp, this.colVozacExp, this.colUlazTezina, this.colUlazOperater, this.colUlazNapomena });
            this.dgvUlaz.SetBounds(10, 270, 930, 290);
            this.dgvUlaz.Name = "dgvUlaz";
            this.dgvUlaz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvUlaz.AutoGenerateColumns = false;
            this.dgvUlaz.DataSource = this.vagaUlazBS;
            // 
            // lblUlazPodaci
            // 
            this.lblUlazPodaci.SetBounds(10, 10, 900, 15);
            this.lblUlazPodaci.Name = "lblUlazPodaci";
            this.lblUlazPodaci.Text = "-";
            this.lblUlazPodaci.AutoSize = true;
            // 
            // txtIzlazRezVaganja
            // 
            this.txtIzlazRezVaganja.SetBounds(130, 37, 120, 20);
            this.txtIzlazRezVaganja.Name = "txtIzlazRezVaganja";
            this.txtIzlazRezVaganja.TextChanged += new System.EventHandler(this.txtIzlazRezVaganja_TextChanged);
            this.txtIzlazRezVaganja.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSendTab_KeyDown);
            // 
            // btnVaganjeIzlaz
            // 
            this.btnVaganjeIzlaz.SetBounds(260, 35, 80, 25);
            this.btnVaganjeIzlaz.Name = "btnVaganjeIzlaz";
            this.btnVaganjeIzlaz.Text = "VAGANJE";
            this.btnVaganjeIzlaz.Click += new System.EventHandler(this.btnVaganjeIzlaz_Click);
            // 
            // btnPonovi2
            // 
            this.btnPonovi2.SetBounds(350, 35, 90, 25);
            this.btnPonovi2.Name = "btnPonovi2";
            this.btnPonovi2.Text = "Ponovi";
            this.btnPonovi2.Click += new System.EventHandler(this.btnPonovi2_Click);
            // 
            // txtIzlazDatum
            // 
            this.txtIzlazDatum.SetBounds(130, 67, 200, 20);
            this.txtIzlazDatum.Name = "txtIzlazDatum";
            // 
            // txtIzlazVozac
            // 
            this.txtIzlazVozac.SetBounds(130, 97, 200, 21);
            this.txtIzlazVozac.Name = "txtIzlazVozac";
            this.txtIzlazVozac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // txtNetoTezina
            // 
            this.txtNetoTezina.SetBounds(580, 37, 120, 20);
            this.txtNetoTezina.Name = "txtNetoTezina";
            this.txtNetoTezina.ReadOnly = true;
            this.txtNetoTezina.Decimals = 3;
            // 
            // pnlVrstaIzlaza
            // 
            this.pnlVrstaIzlaza.Controls.Add(this.radVeleprodaja);
            this.pnlVrstaIzlaza.Controls.Add(this.radMaloprodaja);
            this.pnlVrstaIzlaza.SetBounds(460, 65, 220, 30);
            this.pnlVrstaIzlaza.Name = "pnlVrstaIzlaza";
            // 
            // radVeleprodaja
            // 
            this.radVeleprodaja.SetBounds(5, 5, 100, 20);
            this.radVeleprodaja.Name = "radVeleprodaja";
            this.radVeleprodaja.Text = "Veleprodaja";
            this.radVeleprodaja.Checked = true;
            this.radVeleprodaja.CheckedChanged += new System.EventHandler(this.radVeleprodaja_CheckedChanged);
            // 
            // radMaloprodaja
            // 
            this.radMaloprodaja.SetBounds(110, 5, 100, 20);
            this.radMaloprodaja.Name = "radMaloprodaja";
            this.radMaloprodaja.Text = "Maloprodaja";
            this.radMaloprodaja.CheckedChanged += new System.EventHandler(this.radVeleprodaja_CheckedChanged);
            // 
            // grpMaloprodaja
            // 
            this.grpMaloprodaja.Controls.Add(this.radMaloprodajniRacun);
            this.grpMaloprodaja.Controls.Add(this.radPRevagar);
            this.grpMaloprodaja.SetBounds(690, 55, 250, 45);
            this.grpMaloprodaja.Name = "grpMaloprodaja";
            this.grpMaloprodaja.Enabled = false;
            // 
            // radMaloprodajniRacun
            // 
            this.radMaloprodajniRacun.SetBounds(10, 18, 130, 20);
            this.radMaloprodajniRacun.Name = "radMaloprodajniRacun";
            this.radMaloprodajniRacun.Text = "Maloprodajni račun";
            this.radMaloprodajniRacun.Checked = true;
            this.radMaloprodajniRacun.CheckedChanged += new System.EventHandler(this.radMaloprodajniRacun_CheckedChanged);
            // 
            // radPRevagar
            // 
            this.radPRevagar.SetBounds(150, 18, 90, 20);
            this.radPRevagar.Name = "radPRevagar";
            this.radPRevagar.Text = "Prevaga";
            this.radPRevagar.CheckedChanged += new System.EventHandler(this.radMaloprodajniRacun_CheckedChanged);
            // 
            // grpVele
            // 
            this.grpVele.Controls.Add(this.txtIzlazPrimatelj);
            this.grpVele.Controls.Add(this.btnOdabirPrimatelja);
            this.grpVele.Controls.Add(this.txtIzlazPrijevoznik);
            this.grpVele.Controls.Add(this.btnPrijevoznik);
            this.grpVele.SetBounds(10, 130, 460, 80);
            this.grpVele.Name = "grpVele";
            this.grpVele.Text = "Partneri";
            // 
            // txtIzlazPrimatelj
            // 
            this.txtIzlazPrimatelj.SetBounds(90, 19, 320, 21);
            this.txtIzlazPrimatelj.Name = "txtIzlazPrimatelj";
            this.txtIzlazPrimatelj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnOdabirPrimatelja
            // 
            this.btnOdabirPrimatelja.SetBounds(415, 18, 35, 23);
            this.btnOdabirPrimatelja.Name = "btnOdabirPrimatelja";
            this.btnOdabirPrimatelja.Text = "...";
            this.btnOdabirPrimatelja.Click += new System.EventHandler(this.btnOdabirPrimatelja_Click);
            // 
            // txtIzlazPrijevoznik
            // 
            this.txtIzlazPrijevoznik.SetBounds(90, 47, 320, 21);
            this.txtIzlazPrijevoznik.Name = "txtIzlazPrijevoznik";
            this.txtIzlazPrijevoznik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnPrijevoznik
            // 
            this.btnPrijevoznik.SetBounds(415, 46, 35, 23);
            this.btnPrijevoznik.Name = "btnPrijevoznik";
            this.btnPrijevoznik.Text = "...";
            this.btnPrijevoznik.Click += new System.EventHandler(this.btnPrijevoznik_Click);
            // 
            // grpVeleprodaja
            // 
            this.grpVeleprodaja.Controls.Add(this.radOtpremnica);
            this.grpVeleprodaja.Controls.Add(this.radPrimka);
            this.grpVeleprodaja.Controls.Add(this.radIzdatnica);
            this.grpVeleprodaja.Controls.Add(this.txtSkladiste);
            this.grpVeleprodaja.Controls.Add(this.txtVrstaDokumenta);
            this.grpVeleprodaja.Controls.Add(this.txtMjestoOtpreme);
            this.grpVeleprodaja.Controls.Add(this.btnOdabirMjestoOtpreme);
            this.grpVeleprodaja.Controls.Add(this.txtBrojNarudzbeUgovora);
            this.grpVeleprodaja.Controls.Add(this.lblJmjVelOtpremnice);
            this.grpVeleprodaja.Controls.Add(this.cboJMJVelOtpremnice);
            this.grpVeleprodaja.SetBounds(10, 215, 460, 250);
            this.grpVeleprodaja.Name = "grpVeleprodaja";
            this.grpVeleprodaja.Text = "Veleprodaja";
            // 
            // radOtpremnica
            // 
            this.radOtpremnica.SetBounds(10, 20, 100, 20);
            this.radOtpremnica.Name = "radOtpremnica";
            this.radOtpremnica.Text = "Otpremnica";
            this.radOtpremnica.Checked = true;
            this.radOtpremnica.CheckedChanged += new System.EventHandler(this.radOtpremnica_CheckedChanged);
            // 
            // radPrimka
            // 
            this.radPrimka.SetBounds(120, 20, 100, 20);
            this.radPrimka.Name = "radPrimka";
            this.radPrimka.Text = "Primka";
            this.radPrimka.CheckedChanged += new System.EventHandler(this.radOtpremnica_CheckedChanged);
            // 
            // radIzdatnica
            // 
            this.radIzdatnica.SetBounds(230, 20, 100, 20);
            this.radIzdatnica.Name = "radIzdatnica";
            this.radIzdatnica.Text = "Izdatnica";
            this.radIzdatnica.CheckedChanged += new System.EventHandler(this.radOtpremnica_CheckedChanged);
            // 
            // txtSkladiste
            // 
            this.txtSkladiste.SetBounds(140, 50, 300, 21);
            this.txtSkladiste.Name = "txtSkladiste";
            this.txtSkladiste.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtSkladiste.SelectedIndexChanged += new System.EventHandler(this.txtSkladiste_SelectedIndexChanged);
            // 
            // txtVrstaDokumenta
            // 
            this.txtVrstaDokumenta.SetBounds(140, 80, 300, 21);
            this.txtVrstaDokumenta.Name = "txtVrstaDokumenta";
            this.txtVrstaDokumenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // txtMjestoOtpreme
            // 
            this.txtMjestoOtpreme.SetBounds(140, 110, 260, 21);
            this.txtMjestoOtpreme.Name = "txtMjestoOtpreme";
            this.txtMjestoOtpreme.SelectedIndexChanged += new System.EventHandler(this.txtMjestoOtpreme_SelectedIndexChanged);
            this.txtMjestoOtpreme.TextChanged += new System.EventHandler(this.txtMjestoOtpreme_TextChanged);
            // 
            // btnOdabirMjestoOtpreme
            // 
            this.btnOdabirMjestoOtpreme.SetBounds(405, 109, 35, 23);
            this.btnOdabirMjestoOtpreme.Name = "btnOdabirMjestoOtpreme";
            this.btnOdabirMjestoOtpreme.Text = "...";
            this.btnOdabirMjestoOtpreme.Click += new System.EventHandler(this.btnOdabirMjestoOtpreme_Click);
            // 
            // txtBrojNarudzbeUgovora
            // 
            this.txtBrojNarudzbeUgovora.SetBounds(140, 140, 300, 20);
            this.txtBrojNarudzbeUgovora.Name = "txtBrojNarudzbeUgovora";
            // 
            // lblJmjVelOtpremnice
            // 
            this.lblJmjVelOtpremnice.SetBounds(10, 173, 120, 15);
            this.lblJmjVelOtpremnice.Name = "lblJmjVelOtpremnice";
            this.lblJmjVelOtpremnice.Text = "JMJ otpremnice:";
            this.lblJmjVelOtpremnice.AutoSize = true;
            // 
            // cboJMJVelOtpremnice
            // 
            this.cboJMJVelOtpremnice.SetBounds(140, 170, 150, 21);
            this.cboJMJVelOtpremnice.Name = "cboJMJVelOtpremnice";
            this.cboJMJVelOtpremnice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // groupVeleMalo
            // 
            this.groupVeleMalo.Controls.Add(this.txtSifraArtikla);
            this.groupVeleMalo.Controls.Add(this.txtArtikli);
            this.groupVeleMalo.Controls.Add(this.txtUslugaVeleprodaja);
            this.groupVeleMalo.Controls.Add(this.txtKolicina);
            this.groupVeleMalo.Controls.Add(this.cboJmj);
            this.groupVeleMalo.Controls.Add(this.btnPrenesiIznos);
            this.groupVeleMalo.Controls.Add(this.btnDodaj);
            this.groupVeleMalo.Controls.Add(this.btnIzbrisi);
            this.groupVeleMalo.Controls.Add(this.btnBrisiSve);
            this.groupVeleMalo.Controls.Add(this.dgvUsluge);
            this.groupVeleMalo.Controls.Add(this.txtUkupnoKolicina);
            this.groupVeleMalo.SetBounds(480, 130, 460, 335);
            this.groupVeleMalo.Name = "groupVeleMalo";
            this.groupVeleMalo.Text = "Stavke";
            // 
            // txtSifraArtikla
            // 
            this.txtSifraArtikla.SetBounds(70, 19, 90, 20);
            this.txtSifraArtikla.Name = "txtSifraArtikla";
            // 
            // txtArtikli
            // 
            this.txtArtikli.SetBounds(70, 47, 380, 21);
            this.txtArtikli.Name = "txtArtikli";
            this.txtArtikli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtArtikli.SelectedIndexChanged += new System.EventHandler(this.txtArtikli_SelectedIndexChanged);
            // 
            // txtUslugaVeleprodaja
            // 
            this.txtUslugaVeleprodaja.SetBounds(70, 75, 380, 21);
            this.txtUslugaVeleprodaja.Name = "txtUslugaVeleprodaja";
            this.txtUslugaVeleprodaja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtUslugaVeleprodaja.SelectedIndexChanged += new System.EventHandler(this.txtUslugaVeleprodaja_SelectedIndexChanged);
            // 
            // txtKolicina
            // 
            this.txtKolicina.SetBounds(70, 103, 100, 20);
            this.txtKolicina.Name = "txtKolicina";
            this.txtKolicina.Decimals = 3;
            this.txtKolicina.TextChanged += new System.EventHandler(this.txtKolicina_TextChanged);
            this.txtKolicina.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSendTab_KeyDown);
            // 
            // cboJmj
            // 
            this.cboJmj.SetBounds(175, 103, 60, 21);
            this.cboJmj.Name = "cboJmj";
            this.cboJmj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboJmj.Items.AddRange(new object[] { "T", "KOM" });
            this.cboJmj.SelectedIndexChanged += new System.EventHandler(this.cboJmj_SelectedIndexChanged);
            // 
            // btnPrenesiIznos
            // 
            this.btnPrenesiIznos.SetBounds(240, 101, 50, 25);
            this.btnPrenesiIznos.Name = "btnPrenesiIznos";
            this.btnPrenesiIznos.Text = "Sve";
            this.btnPrenesiIznos.Click += new System.EventHandler(this.btnPrenesiIznos_Click);
            // 
            // btnDodaj
            // 
            this.btnDodaj.SetBounds(295, 101, 50, 25);
            this.btnDodaj.Name = "btnDodaj";
            this.btnDodaj.Text = "Dodaj";
            this.btnDodaj.Click += new System.EventHandler(this.btnDodaj_Click);
            // 
            // btnIzbrisi
            // 
            this.btnIzbrisi.SetBounds(350, 101, 50, 25);
            this.btnIzbrisi.Name = "btnIzbrisi";
            this.btnIzbrisi.Text = "Briši";
            this.btnIzbrisi.Click += new System.EventHandler(this.btnIzbrisi_Click);
            // 
            // btnBrisiSve
            // 
            this.btnBrisiSve.SetBounds(405, 101, 45, 25);
            this.btnBrisiSve.Name = "btnBrisiSve";
            this.btnBrisiSve.Text = "Sve X";
            this.btnBrisiSve.Click += new System.EventHandler(this.btnBrisiSve_Click);
            // 
            // dgvUsluge
            // 
            this.dgvUsluge.SetBounds(10, 132, 440, 165);
            this.dgvUsluge.Name = "dgvUsluge";
            this.dgvUsluge.DataSource = this.artikliVageBS;
            // 
            // txtUkupnoKolicina
            // 
            this.txtUkupnoKolicina.SetBounds(310, 305, 140, 20);
            this.txtUkupnoKolicina.Name = "txtUkupnoKolicina";
            this.txtUkupnoKolicina.ReadOnly = true;
            this.txtUkupnoKolicina.Decimals = 3;
            // 
            // grpPrevaga
            // 
            this.grpPrevaga.Controls.Add(this.txtUslugaSifra);
            this.grpPrevaga.Controls.Add(this.txtPrevagaUsluga);
            this.grpPrevaga.Controls.Add(this.txtKolicinaUslugee);
            this.grpPrevaga.Controls.Add(this.btnDodajUslugu);
            this.grpPrevaga.Controls.Add(this.btnIzbrisiUslugui);
            this.grpPrevaga.Controls.Add(this.dgvUslugePrevaga);
            this.grpPrevaga.SetBounds(10, 130, 930, 335);
            this.grpPrevaga.Name = "grpPrevaga";
            this.grpPrevaga.Text = "Prevaga";
            this.grpPrevaga.Visible = false;
            // 
            // txtUslugaSifra
            // 
            this.txtUslugaSifra.SetBounds(70, 19, 90, 20);
            this.txtUslugaSifra.Name = "txtUslugaSifra";
            this.txtUslugaSifra.TextChanged += new System.EventHandler(this.txtUslugaSifra_TextChanged);
            // 
            // txtPrevagaUsluga
            // 
            this.txtPrevagaUsluga.SetBounds(220, 19, 380, 21);
            this.txtPrevagaUsluga.Name = "txtPrevagaUsluga";
            this.txtPrevagaUsluga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtPrevagaUsluga.SelectedIndexChanged += new System.EventHandler(this.txtPrevagaUsluga_SelectedIndexChanged);
            // 
            // txtKolicinaUslugee
            // 
            this.txtKolicinaUslugee.SetBounds(670, 19, 80, 20);
            this.txtKolicinaUslugee.Name = "txtKolicinaUslugee";
            // 
            // btnDodajUslugu
            // 
            this.btnDodajUslugu.SetBounds(760, 17, 70, 25);
            this.btnDodajUslugu.Name = "btnDodajUslugu";
            this.btnDodajUslugu.Text = "Dodaj";
            this.btnDodajUslugu.Click += new System.EventHandler(this.btnDodajUslugu_Click);
            // 
            // btnIzbrisiUslugui
            // 
            this.btnIzbrisiUslugui.SetBounds(835, 17, 70, 25);
            this.btnIzbrisiUslugui.Name = "btnIzbrisiUslugui";
            this.btnIzbrisiUslugui.Text = "Briši";
            this.btnIzbrisiUslugui.Click += new System.EventHandler(this.btnIzbrisiUslugui_Click);
            // 
            // dgvUslugePrevaga
            // 
            this.dgvUslugePrevaga.SetBounds(10, 50, 910, 275);
            this.dgvUslugePrevaga.Name = "dgvUslugePrevaga";
            this.dgvUslugePrevaga.DataSource = this.uslugeVageBS;
            // 
            // txtIspisiTeretniList
            // 
            this.txtIspisiTeretniList.SetBounds(10, 478, 80, 20);
            this.txtIspisiTeretniList.Name = "txtIspisiTeretniList";
            this.txtIspisiTeretniList.Text = "Ispis";
            this.txtIspisiTeretniList.Checked = true;
            this.txtIspisiTeretniList.CheckedChanged += new System.EventHandler(this.txtIspisiTeretniList_CheckedChanged);
            // 
            // txtPreviewTeretniList
            // 
            this.txtPreviewTeretniList.SetBounds(90, 478, 80, 20);
            this.txtPreviewTeretniList.Name = "txtPreviewTeretniList";
            this.txtPreviewTeretniList.Text = "Pregled";
            this.txtPreviewTeretniList.CheckedChanged += new System.EventHandler(this.txtPreviewTeretniList_CheckedChanged);
            // 
            // btnVeleprodajnaOtpr
            // 
            this.btnVeleprodajnaOtpr.SetBounds(480, 470, 220, 40);
            this.btnVeleprodajnaOtpr.Name = "btnVeleprodajnaOtpr";
            this.btnVeleprodajnaOtpr.Text = "SPREMI VELEPRODAJNI DOKUMENT";
            this.btnVeleprodajnaOtpr.Click += new System.EventHandler(this.btnVeleprodajnaOtpr_Click);
            // 
            // btnMaloprodajniRacun
            // 
            this.btnMaloprodajniRacun.SetBounds(710, 470, 230, 40);
            this.btnMaloprodajniRacun.Name = "btnMaloprodajniRacun";
            this.btnMaloprodajniRacun.Text = "PRIPREMI MALOPRODAJNI RAČUN";
            this.btnMaloprodajniRacun.Enabled = false;
            this.btnMaloprodajniRacun.Click += new System.EventHandler(this.btnMaloprodajniRacun_Click);
            this.colUlazDatum.DataPropertyName = "UlazDatum";
            this.colUlazDatum.HeaderText = "Datum";
            this.colVoziloExp.DataPropertyName = "VoziloExp";
            this.colVoziloExp.HeaderText = "Vozilo";
            this.colVozacExp.DataPropertyName = "VozacExp";
            this.colVozacExp.HeaderText = "Vozač";
            this.colUlazTezina.DataPropertyName = "UlazTezina";
            this.colUlazTezina.HeaderText = "Težina (t)";
            this.colUlazOperater.DataPropertyName = "UlazOperater";
            this.colUlazOperater.HeaderText = "Operater";
            this.colUlazNapomena.DataPropertyName = "UlazNapomena";
            this.colUlazNapomena.HeaderText = "Napomena";
            // 
            // labels
            // 
            this.AddLabel(this.tabPageUlaz, "Vozilo:", 10, 15);
            this.AddLabel(this.tabPageUlaz, "Vozač:", 10, 45);
            this.AddLabel(this.tabPageUlaz, "Težina (kg):", 10, 75);
            this.AddLabel(this.tabPageUlaz, "Datum:", 10, 105);
            this.AddLabel(this.tabPageUlaz, "Napomena:", 10, 160);
            this.AddLabel(this.tabPageUlaz, "Filter operater / vozač / vozilo:", 10, 240);
            this.AddLabel(this.tabPageIzlaz, "Izlazna težina (kg):", 10, 40);
            this.AddLabel(this.tabPageIzlaz, "Datum izlaza:", 10, 70);
            this.AddLabel(this.tabPageIzlaz, "Vozač:", 10, 100);
            this.AddLabel(this.tabPageIzlaz, "Neto raspoloživo (t):", 460, 40);
            this.AddLabel(this.grpVele, "Primatelj:", 10, 22);
            this.AddLabel(this.grpVele, "Prijevoznik:", 10, 50);
            this.AddLabel(this.grpVeleprodaja, "Skladište:", 10, 53);
            this.AddLabel(this.grpVeleprodaja, "Vrsta dokumenta:", 10, 83);
            this.AddLabel(this.grpVeleprodaja, "Mjesto otpreme:", 10, 113);
            this.AddLabel(this.grpVeleprodaja, "Broj narudžbe/ugovora:", 10, 143);
            this.AddLabel(this.groupVeleMalo, "Šifra:", 10, 22);
            this.AddLabel(this.groupVeleMalo, "Artikl:", 10, 50);
            this.AddLabel(this.groupVeleMalo, "Usluga:", 10, 78);
            this.AddLabel(this.groupVeleMalo, "Količina:", 10, 106);
            this.AddLabel(this.groupVeleMalo, "Ukupno:", 250, 308);
            this.AddLabel(this.grpPrevaga, "Šifra:", 10, 22);
            this.AddLabel(this.grpPrevaga, "Usluga:", 170, 22);
            this.AddLabel(this.grpPrevaga, "Količina:", 610, 22);
            // 
            // VaganjeUlaz
            // 
            this.Controls.Add(this.tabControl);
            this.Name = "VaganjeUlaz";
            this.Size = new System.Drawing.Size(960, 600);
            ((System.ComponentModel.ISupportInitialize)(this.vagaDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vagaUlazBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.artikliVageBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uslugeVageBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUlaz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsluge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUslugePrevaga)).EndInit();
            this.ResumeLayout(false);
        }

        private void AddLabel(System.Windows.Forms.Control parent, string text, int x, int y)
        {
            parent.Controls.Add(new System.Windows.Forms.Label { Text = text, Location = new System.Drawing.Point(x, y), AutoSize = true });
        }

        #endregion

        private PrinoMex.Moduli.Vaga.VagaDataSet vagaDS;
        private PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VAGA_ULAZTableAdapter vagaUlazTA;
        private PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VAGA_IZLAZTableAdapter vagaIzlazTA;
        private PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VAGA_ARTIKALTableAdapter vagaArtikalTA;
        private PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VAGA_VOZACTableAdapter vagaVozacTA;
        private PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VAGA_VOZILOTableAdapter vagaVoziloTA;
        private PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VagaAVEPARTableAdapter vagaAveparTA;
        private PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VagaAVEZAGTableAdapter vagaAvezagTA;
        private PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VagaAVEPROTableAdapter vagaAveproTA;
        private PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.RO_MJESTO_OTPREMETableAdapter roMjestoOtpremeTA;
        private PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.TB_ARTIKLITableAdapter artikliPosTA;
        private PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.TB_ARTIKLI_POREZITableAdapter tbPorezPosTA;
        private PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.TB_ARTIKLI_JMJTableAdapter tbjediniceMjere;
        private PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.TB_PRIPREMA_STAVKETableAdapter pripremaPOSStavkeTA;
        private System.Windows.Forms.BindingSource vagaUlazBS;
        private System.Windows.Forms.BindingSource artikliVageBS;
        private System.Windows.Forms.BindingSource uslugeVageBS;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageUlaz;
        private System.Windows.Forms.TabPage tabPageIzlaz;
        private System.Windows.Forms.ComboBox txtRegOznaka;
        private System.Windows.Forms.Button btnIskoristiTaruVozila;
        private System.Windows.Forms.ComboBox txtUlazVozac;
        private PrinoMex.HelpClasses.NumericTextBox txtRezVaganja;
        private System.Windows.Forms.Button btnVaganje;
        private System.Windows.Forms.Button btnPonovi;
        private System.Windows.Forms.DateTimePicker txtDatum;
        private System.Windows.Forms.CheckBox chkVoziloPrazno;
        private System.Windows.Forms.TextBox txtNapomena;
        private System.Windows.Forms.Button btnSpremiUlaz;
        private System.Windows.Forms.TextBox txtFilterOperater;
        private System.Windows.Forms.TextBox txtFilterVozac;
        private System.Windows.Forms.TextBox txtFilterVozilo;
        private System.Windows.Forms.Button btnResetFilter;
        private System.Windows.Forms.Button btnPrebaciUIzlaz;
        private PrinoMex.Moduli.Vaga.VDGView dgvUlaz;
        private System.Windows.Forms.Label lblUlazPodaci;
        private PrinoMex.HelpClasses.NumericTextBox txtIzlazRezVaganja;
        private System.Windows.Forms.Button btnVaganjeIzlaz;
        private System.Windows.Forms.Button btnPonovi2;
        private System.Windows.Forms.DateTimePicker txtIzlazDatum;
        private System.Windows.Forms.ComboBox txtIzlazVozac;
        private PrinoMex.HelpClasses.NumericTextBox txtNetoTezina;
        private System.Windows.Forms.Panel pnlVrstaIzlaza;
        private System.Windows.Forms.RadioButton radVeleprodaja;
        private System.Windows.Forms.RadioButton radMaloprodaja;
        private System.Windows.Forms.GroupBox grpMaloprodaja;
        private System.Windows.Forms.RadioButton radMaloprodajniRacun;
        private System.Windows.Forms.RadioButton radPRevagar;
        private System.Windows.Forms.GroupBox grpVele;
        private System.Windows.Forms.ComboBox txtIzlazPrimatelj;
        private System.Windows.Forms.Button btnOdabirPrimatelja;
        private System.Windows.Forms.ComboBox txtIzlazPrijevoznik;
        private System.Windows.Forms.Button btnPrijevoznik;
        private System.Windows.Forms.GroupBox grpVeleprodaja;
        private System.Windows.Forms.RadioButton radOtpremnica;
        private System.Windows.Forms.RadioButton radPrimka;
        private System.Windows.Forms.RadioButton radIzdatnica;
        private System.Windows.Forms.ComboBox txtSkladiste;
        private System.Windows.Forms.ComboBox txtVrstaDokumenta;
        private System.Windows.Forms.ComboBox txtMjestoOtpreme;
        private System.Windows.Forms.Button btnOdabirMjestoOtpreme;
        private System.Windows.Forms.TextBox txtBrojNarudzbeUgovora;
        private System.Windows.Forms.Label lblJmjVelOtpremnice;
        private System.Windows.Forms.ComboBox cboJMJVelOtpremnice;
        private System.Windows.Forms.GroupBox groupVeleMalo;
        private System.Windows.Forms.TextBox txtSifraArtikla;
        private System.Windows.Forms.ComboBox txtArtikli;
        private System.Windows.Forms.ComboBox txtUslugaVeleprodaja;
        private PrinoMex.HelpClasses.NumericTextBox txtKolicina;
        private System.Windows.Forms.ComboBox cboJmj;
        private System.Windows.Forms.Button btnPrenesiIznos;
        private System.Windows.Forms.Button btnDodaj;
        private System.Windows.Forms.Button btnIzbrisi;
        private System.Windows.Forms.Button btnBrisiSve;
        private PrinoMex.Moduli.Vaga.VDGView dgvUsluge;
        private PrinoMex.HelpClasses.NumericTextBox txtUkupnoKolicina;
        private System.Windows.Forms.GroupBox grpPrevaga;
        private System.Windows.Forms.TextBox txtUslugaSifra;
        private System.Windows.Forms.ComboBox txtPrevagaUsluga;
        private PrinoMex.HelpClasses.NumericTextBox txtKolicinaUslugee;
        private System.Windows.Forms.Button btnDodajUslugu;
        private System.Windows.Forms.Button btnIzbrisiUslugui;
        private PrinoMex.Moduli.Vaga.VDGView dgvUslugePrevaga;
        private System.Windows.Forms.CheckBox txtIspisiTeretniList;
        private System.Windows.Forms.CheckBox txtPreviewTeretniList;
        private System.Windows.Forms.Button btnVeleprodajnaOtpr;
        private System.Windows.Forms.Button btnMaloprodajniRacun;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUlazDatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVoziloExp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVozacExp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUlazTezina;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUlazOperater;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUlazNapomena;
    }
}
