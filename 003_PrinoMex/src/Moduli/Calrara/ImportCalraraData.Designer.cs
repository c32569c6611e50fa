using System.Drawing;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Calrara
{
    partial class ImportCalraraData
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.avegruTA = new PrinoMex.PrinoMexDataSetTableAdapters.AVEGRUTableAdapter();
            this.avekatTA = new PrinoMex.PrinoMexDataSetTableAdapters.AVEKATTableAdapter();
            this.atributiTA = new PrinoMex.PrinoMexDataSetTableAdapters.ARTIKLI_ATRIBTableAdapter();
            this.aveproTA = new PrinoMex.PrinoMexDataSetTableAdapters.AVEPROTableAdapter();
            this.avepor_atribTA = new PrinoMex.PrinoMexDataSetTableAdapters.AVEPRO_ATRIBTableAdapter();
            this.avezagTA = new PrinoMex.PrinoMexDataSetTableAdapters.AVEZAGTableAdapter();

            this.bw = new System.ComponentModel.BackgroundWorker();
            this.bwUvozGrupaDat = new System.ComponentModel.BackgroundWorker();
            this.bwUvozArtiklaDat = new System.ComponentModel.BackgroundWorker();
            this.bwUvozAtributaDat = new System.ComponentModel.BackgroundWorker();
            this.bwUvozPackListeDat = new System.ComponentModel.BackgroundWorker();
            this.bwUvozMERDat = new System.ComponentModel.BackgroundWorker();
            this.bw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bw_DoWork);
            this.bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bw_RunWorkerCompleted);
            this.bwUvozGrupaDat.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BwUvozGrupaDat_DoWork);
            this.bwUvozGrupaDat.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BwUvozGrupaDat_RunWorkerCompleted);
            this.bwUvozArtiklaDat.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BwUvozArtiklaDat_DoWork);
            this.bwUvozArtiklaDat.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BwUvozArtiklaDat_RunWorkerCompleted);
            this.bwUvozAtributaDat.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BwUvozAtributaDat_DoWork);
            this.bwUvozAtributaDat.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BwUvozAtributaDat_RunWorkerCompleted);
            this.bwUvozPackListeDat.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BwUvozPackListeDat_DoWork);
            this.bwUvozPackListeDat.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BwUvozPackListeDat_RunWorkerCompleted);
            this.bwUvozMERDat.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BwUvozMERDat_DoWork);
            this.bwUvozMERDat.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BwUvozMERDat_RunWorkerCompleted);

            // 
            // panelNaslov
            // 
            this.panelNaslov = new Panel { Dock = DockStyle.Top, Height = 40 };
            this.lblNaslov = new Label { Text = "CALRARA d.o.o. - uvoz OVS podataka", Location = new Point(10, 10), AutoSize = true, Font = new Font("Century Gothic", 12F), ForeColor = Color.DimGray };
            this.btnRefreshData = new Button { Text = "Osvježi podatke", Location = new Point(600, 7), Size = new Size(120, 25) };
            this.btnRefreshData.Click += new System.EventHandler(this.btnRefreshData_Click);
            this.btnUpute = new Button { Text = "Upute", Location = new Point(730, 7), Size = new Size(120, 25) };
            this.btnUpute.Click += new System.EventHandler(this.btnUpute_Click);
            this.panelNaslov.Controls.AddRange(new Control[] { this.lblNaslov, this.btnRefreshData, this.btnUpute });

            // 
            // tabPageOVSGrupe
            // 
            this.tabPageOVSGrupe = new TabPage { Text = "OVS grupe" };
            this.dgvGrupe = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            this.panelGrupe = new Panel { Dock = DockStyle.Top, Height = 70 };
            this.button1 = new Button { Text = "Odaberi GDTY datoteke", Location = new Point(10, 10), Size = new Size(170, 25) };
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.txtPathGrupe = new ComboBox { Location = new Point(190, 12), Width = 400, DropDownStyle = ComboBoxStyle.DropDownList };
            this.btnUveziGrupe = new Button { Text = "Uvezi grupe", Location = new Point(600, 10), Size = new Size(120, 25), Enabled = false };
            this.btnUveziGrupe.Click += new System.EventHandler(this.btnUveziGrupe_Click);
            this.btnVratiDatGrupe = new Button { Text = "Arhiva datoteka", Location = new Point(730, 10), Size = new Size(120, 25) };
            this.btnVratiDatGrupe.Click += new System.EventHandler(this.btnVratiDatGrupe_Click);
            this.lblBrojDuplikataGrupa = new Label { Text = "-", Location = new Point(90, 45), AutoSize = true };
            this.panelGrupe.Controls.AddRange(new Control[] { this.button1, this.txtPathGrupe, this.btnUveziGrupe, this.btnVratiDatGrupe,
                new Label { Text = "Duplikata:", Location = new Point(10, 45), AutoSize = true }, this.lblBrojDuplikataGrupa });
            this.tabPageOVSGrupe.Controls.Add(this.dgvGrupe);
            this.tabPageOVSGrupe.Controls.Add(this.panelGrupe);

            // 
            // tabPageOVSArtikli
            // 
            this.tabPageOVSArtikli = new TabPage { Text = "OVS artikli" };
            this.dgvArtikli = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
            this.panelArtikli = new Panel { Dock = DockStyle.Top, Height = 105 };
            this.btnOdaberiArtikle = new Button { Text = "Odaberi datoteke artikala", Location = new Point(10, 10), Size = new Size(170, 25) };
            this.btnOdaberiArtikle.Click += new System.EventHandler(this.btnOdaberiArtikle_Click);
            this.txtPathArtikli = new ComboBox { Location = new Point(190, 12), Width = 400, DropDownStyle = ComboBoxStyle.DropDownList };
            this.btnUveziArtikle = new Button { Text = "Uvezi artikle", Location = new Point(600, 10), Size = new Size(120, 25), Enabled = false };
            this.btnUveziArtikle.Click += new System.EventHandler(this.btnUveziArtikle_Click);
            this.btnVratiArtikleDat = new Button { Text = "Arhiva datoteka", Location = new Point(730, 10), Size = new Size(120, 25) };
            this.btnVratiArtikleDat.Click += new System.EventHandler(this.btnVratiArtikleDat_Click);
            this.chkPreskociDuplikateArtikli = new CheckBox { Text = "Preskoči duplikate", Location = new Point(10, 42), AutoSize = true };
            this.chkOznaciSveArtikle = new CheckBox { Text = "Označi sve", Location = new Point(160, 42), AutoSize = true };
            this.chkOznaciSveArtikle.CheckedChanged += new System.EventHandler(this.chkOznaciSveArtikle_CheckedChanged);
            this.lblArtiklliCount = new Label { Text = "-", Location = new Point(360, 45), AutoSize = true };
            this.lblBrojDuplikataArtikli = new Label { Text = "-", Location = new Point(500, 45), AutoSize = true };
            this.txtSifraGrupe = new TextBox { Location = new Point(60, 72), Width = 80 };
            this.txtSifraGrupe.TextChanged += new System.EventHandler(this.txtSifraGrupe_TextChanged);
            this.cboGrupe = new ComboBox { Location = new Point(150, 72), Width = 250, DropDownStyle = ComboBoxStyle.DropDownList };
            this.cboGrupe.SelectedIndexChanged += new System.EventHandler(this.cboGrupe_SelectedIndexChanged);
            this.btnOdabirGrupe = new Button { Text = "...", Location = new Point(410, 71), Size = new Size(30, 23) };
            this.btnOdabirGrupe.Click += new System.EventHandler(this.btnOdabirGrupe_Click);
            this.btnPrimijeniGrupeNaOdArtikle = new Button { Text = "Primijeni grupu na označene", Location = new Point(450, 70), Size = new Size(200, 25) };
            this.btnPrimijeniGrupeNaOdArtikle.Click += new System.EventHandler(this.btnPrimijeniGrupeNaOdArtikle_Click);
            this.panelArtikli.Controls.AddRange(new Control[] { this.btnOdaberiArtikle, this.txtPathArtikli, this.btnUveziArtikle, this.btnVratiArtikleDat,
                this.chkPreskociDuplikateArtikli, this.chkOznaciSveArtikle, new Label { Text = "Artikala:", Location = new Point(300, 45), AutoSize = true },
                this.lblArtiklliCount, new Label { Text = "Duplikata:", Location = new Point(430, 45), AutoSize = true }, this.lblBrojDuplikataArtikli,
                new Label { Text = "Grupa:", Location = new Point(10, 75), AutoSize = true }, this.txtSifraGrupe, this.cboGrupe, this.btnOdabirGrupe, this.btnPrimijeniGrupeNaOdArtikle });
            this.tabPageOVSArtikli.Controls.Add(this.dgvArtikli);
            this.tabPageOVSArtikli.Controls.Add(this.panelArtikli);

            // 
            // tabPageOVSAtributi
            // 
            this.tabPageOVSAtributi = new TabPage { Text = "OVS atributi (EAN)" };
            this.Duplikat = new DataGridViewTextBoxColumn { DataPropertyName = "Duplikat", HeaderText = "Duplikat", Name = "Duplikat" };
            this.dgvAtributi = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            this.dgvAtributi.Columns.Add(this.Duplikat);
            this.panelAtributi = new Panel { Dock = DockStyle.Top, Height = 70 };
            this.btnOdaberiAtribute = new Button { Text = "Odaberi EAN datoteke", Location = new Point(10, 10), Size = new Size(170, 25) };
            this.btnOdaberiAtribute.Click += new System.EventHandler(this.btnOdaberiAtribute_Click);
            this.txtPathAtributi = new ComboBox { Location = new Point(190, 12), Width = 400, DropDownStyle = ComboBoxStyle.DropDownList };
            this.btnUvozAtributa = new Button { Text = "Uvezi atribute", Location = new Point(600, 10), Size = new Size(120, 25), Enabled = false };
            this.btnUvozAtributa.Click += new System.EventHandler(this.btnUvozAtributa_Click);
            this.btnVratiDatAtributa = new Button { Text = "Arhiva datoteka", Location = new Point(730, 10), Size = new Size(120, 25) };
            this.btnVratiDatAtributa.Click += new System.EventHandler(this.btnVratiDatAtributa_Click);
            this.chkPreskociDuplikateAtributa = new CheckBox { Text = "Preskoči duplikate", Location = new Point(10, 42), AutoSize = true };
            this.lblBrojAtributa = new Label { Text = "-", Location = new Point(360, 45), AutoSize = true };
            this.lblBrojDuplikataAtributi = new Label { Text = "-", Location = new Point(500, 45), AutoSize = true };
            this.panelAtributi.Controls.AddRange(new Control[] { this.btnOdaberiAtribute, this.txtPathAtributi, this.btnUvozAtributa, this.btnVratiDatAtributa,
                this.chkPreskociDuplikateAtributa, new Label { Text = "Atributa:", Location = new Point(300, 45), AutoSize = true }, this.lblBrojAtributa,
                new Label { Text = "Duplikata:", Location = new Point(430, 45), AutoSize = true }, this.lblBrojDuplikataAtributi });
            this.tabPageOVSAtributi.Controls.Add(this.dgvAtributi);
            this.tabPageOVSAtributi.Controls.Add(this.panelAtributi);

            // 
            // tabPageOVSPackingList
            // 
            this.tabPageOVSPackingList = new TabPage { Text = "Packing lista" };
            this.dgvPackingList = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            this.panelPacking = new Panel { Dock = DockStyle.Top, Height = 105 };
            this.btnOdaberiPackingListu = new Button { Text = "Odaberi packing listu", Location = new Point(10, 10), Size = new Size(170, 25) };
            this.btnOdaberiPackingListu.Click += new System.EventHandler(this.btnOdaberiPackingListu_Click);
            this.txtPathPacking = new TextBox { Location = new Point(190, 12), Width = 400, ReadOnly = true };
            this.btnPokreniUvozPackListe = new Button { Text = "Uvezi packing listu", Location = new Point(600, 10), Size = new Size(120, 25), Enabled = false };
            this.btnPokreniUvozPackListe.Click += new System.EventHandler(this.btnPokreniUvozPackListe_Click);
            this.btnVratiDatPackingList = new Button { Text = "Arhiva datoteka", Location = new Point(730, 10), Size = new Size(120, 25) };
            this.btnVratiDatPackingList.Click += new System.EventHandler(this.btnVratiDatPackingList_Click);
            this.btnOdabirKalkulacije = new Button { Text = "Odaberi kalkulaciju", Location = new Point(10, 40), Size = new Size(170, 25) };
            this.btnOdabirKalkulacije.Click += new System.EventHandler(this.btnOdabirKalkulacije_Click);
            this.lblBrojKalkulacije = new Label { Text = "-", Location = new Point(190, 45), AutoSize = true };
            this.lblPartnerKalkulacije = new Label { Text = "-", Location = new Point(290, 45), AutoSize = true };
            this.lblDatumKalkulacije = new Label { Text = "-", Location = new Point(430, 45), AutoSize = true };
            this.lblVrstaKalkulacijeDokumenta = new Label { Text = "-", Location = new Point(530, 45), AutoSize = true };
            this.lblSkladisteKalkulacija = new Label { Text = "-", Location = new Point(600, 45), AutoSize = true };
            this.lblPacking = new Label { Text = "-", Location = new Point(70, 78), AutoSize = true };
            this.panelPacking.Controls.AddRange(new Control[] { this.btnOdaberiPackingListu, this.txtPathPacking, this.btnPokreniUvozPackListe, this.btnVratiDatPackingList,
                this.btnOdabirKalkulacije, this.lblBrojKalkulacije, this.lblPartnerKalkulacije, this.lblDatumKalkulacije, this.lblVrstaKalkulacijeDokumenta,
                this.lblSkladisteKalkulacija, new Label { Text = "Stavki:", Location = new Point(10, 78), AutoSize = true }, this.lblPacking });
            this.tabPageOVSPackingList.Controls.Add(this.dgvPackingList);
            this.tabPageOVSPackingList.Controls.Add(this.panelPacking);

            // 
            // tabPageOVSMER
            // 
            this.tabPageOVSMER = new TabPage { Text = "MER" };
            this.dgvMER = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            this.panelMER = new Panel { Dock = DockStyle.Top, Height = 105 };
            this.btnOdabirMERDatoteke = new Button { Text = "Odaberi MER datoteku", Location = new Point(10, 10), Size = new Size(170, 25) };
            this.btnOdabirMERDatoteke.Click += new System.EventHandler(this.btnOdabirMERDatoteke_Click);
            this.txtMerPath = new TextBox { Location = new Point(190, 12), Width = 400, ReadOnly = true };
            this.btnPokreniUvozMER = new Button { Text = "Uvezi MER", Location = new Point(600, 10), Size = new Size(120, 25) };
            this.btnPokreniUvozMER.Click += new System.EventHandler(this.btnPokreniUvozMER_Click);
            this.btnMer = new Button { Text = "Arhiva datoteka", Location = new Point(730, 10), Size = new Size(120, 25) };
            this.btnMer.Click += new System.EventHandler(this.btnMer_Click);
            this.btnOdabirDokumenta = new Button { Text = "Odaberi dokument", Location = new Point(10, 40), Size = new Size(170, 25) };
            this.btnOdabirDokumenta.Click += new System.EventHandler(this.btnOdabirDokumenta_Click);
            this.lblMerBroj = new Label { Text = "-", Location = new Point(190, 45), AutoSize = true };
            this.lblMerPartner = new Label { Text = "-", Location = new Point(290, 45), AutoSize = true };
            this.lblMerDatum = new Label { Text = "-", Location = new Point(430, 45), AutoSize = true };
            this.lblMerVrstaDok = new Label { Text = "-", Location = new Point(530, 45), AutoSize = true };
            this.lblMerSkladiste = new Label { Text = "-", Location = new Point(600, 45), AutoSize = true };
            this.lblBrojMERZapisa = new Label { Text = "-", Location = new Point(70, 78), AutoSize = true };
            this.panelMER.Controls.AddRange(new Control[] { this.btnOdabirMERDatoteke, this.txtMerPath, this.btnPokreniUvozMER, this.btnMer,
                this.btnOdabirDokumenta, this.lblMerBroj, this.lblMerPartner, this.lblMerDatum, this.lblMerVrstaDok, this.lblMerSkladiste,
                new Label { Text = "Zapisa:", Location = new Point(10, 78), AutoSize = true }, this.lblBrojMERZapisa });
            this.tabPageOVSMER.Controls.Add(this.dgvMER);
            this.tabPageOVSMER.Controls.Add(this.panelMER);

            // 
            // tabControl
            // 
            this.tabControl = new TabControl { Dock = DockStyle.Fill };
            this.tabControl.TabPages.AddRange(new TabPage[] { this.tabPageOVSGrupe, this.tabPageOVSArtikli, this.tabPageOVSAtributi, this.tabPageOVSPackingList, this.tabPageOVSMER });
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);

            // 
            // panelZamracenje
            // 
            this.panelZamracenje = new Panel { Dock = DockStyle.Fill, BackColor = Color.FromArgb(67, 75, 86), Visible = false };
            this.lblStatusUvoza = new Label { Text = "-", Location = new Point(20, 20), AutoSize = true, ForeColor = Color.White };
            this.progressBar = new ProgressBar { Location = new Point(20, 45), Size = new Size(600, 23) };
            this.lblStatusUvoza2 = new Label { Text = "-", Location = new Point(20, 80), AutoSize = true, ForeColor = Color.White };
            this.progressBar2 = new ProgressBar { Location = new Point(20, 105), Size = new Size(600, 23) };
            this.txtDogadjanja = new TextBox { Location = new Point(20, 140), Size = new Size(600, 300), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            this.panelZamracenje.Controls.AddRange(new Control[] { this.lblStatusUvoza, this.progressBar, this.lblStatusUvoza2, this.progressBar2, this.txtDogadjanja });

            // 
            // ImportCalraraData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelZamracenje);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panelNaslov);
            this.Name = "ImportCalraraData";
            this.Size = new System.Drawing.Size(1000, 650);
            this.Load += new System.EventHandler(this.ImportCalraraData_Load);
        }

        #endregion

        private PrinoMex.PrinoMexDataSetTableAdapters.AVEGRUTableAdapter avegruTA;
        private PrinoMex.PrinoMexDataSetTableAdapters.AVEKATTableAdapter avekatTA;
        private PrinoMex.PrinoMexDataSetTableAdapters.AVEPROTableAdapter aveproTA;
        private PrinoMex.PrinoMexDataSetTableAdapters.AVEPRO_ATRIBTableAdapter avepor_atribTA;
        private PrinoMex.PrinoMexDataSetTableAdapters.AVEZAGTableAdapter avezagTA;
        private System.ComponentModel.BackgroundWorker bwUvozGrupaDat;
        private System.ComponentModel.BackgroundWorker bwUvozArtiklaDat;
        private System.ComponentModel.BackgroundWorker bwUvozAtributaDat;
        private System.ComponentModel.BackgroundWorker bwUvozPackListeDat;
        private System.ComponentModel.BackgroundWorker bwUvozMERDat;
        private Panel panelNaslov;
        private Label lblNaslov;
        private Button btnRefreshData;
        private Button btnUpute;
        private TabControl tabControl;
        private TabPage tabPageOVSGrupe;
        private TabPage tabPageOVSArtikli;
        private TabPage tabPageOVSAtributi;
        private TabPage tabPageOVSPackingList;
        private TabPage tabPageOVSMER;
        private Panel panelGrupe;
        private Button button1;
        private ComboBox txtPathGrupe;
        private Button btnUveziGrupe;
        private Button btnVratiDatGrupe;
        private Label lblBrojDuplikataGrupa;
        private DataGridView dgvGrupe;
        private Panel panelArtikli;
        private Button btnOdaberiArtikle;
        private ComboBox txtPathArtikli;
        private Button btnUveziArtikle;
        private Button btnVratiArtikleDat;
        private CheckBox chkPreskociDuplikateArtikli;
        private CheckBox chkOznaciSveArtikle;
        private Label lblArtiklliCount;
        private Label lblBrojDuplikataArtikli;
        private TextBox txtSifraGrupe;
        private ComboBox cboGrupe;
        private Button btnOdabirGrupe;
        private Button btnPrimijeniGrupeNaOdArtikle;
        private DataGridView dgvArtikli;
        private Panel panelAtributi;
        private Button btnOdaberiAtribute;
        private ComboBox txtPathAtributi;
        private Button btnVratiDatAtributa;
        private Panel panelPacking;
        private Button btnOdaberiPackingListu;
        private TextBox txtPathPacking;
        private Button btnPokreniUvozPackListe;
        private Button btnVratiDatPackingList;
        private Button btnOdabirKalkulacije;
        private Label lblBrojKalkulacije;
        private Label lblPartnerKalkulacije;
        private Label lblDatumKalkulacije;
        private Label lblVrstaKalkulacijeDokumenta;
        private Label lblSkladisteKalkulacija;
        private Label lblPacking;
        private DataGridView dgvPackingList;
        private Panel panelMER;
        private Button btnOdabirMERDatoteke;
        private TextBox txtMerPath;
        private Button btnPokreniUvozMER;
        private Button btnMer;
        private Button btnOdabirDokumenta;
        private Label lblMerBroj;
        private Label lblMerPartner;
        private Label lblMerDatum;
        private Label lblMerVrstaDok;
        private Label lblMerSkladiste;
        private Label lblBrojMERZapisa;
        private DataGridView dgvMER;
    }
}
