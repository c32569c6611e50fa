namespace PrinoMex.PlaceUZalnotecFinancijsko.SepaXML
{
    partial class SepaXMLGen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.btnImportLogs = new System.Windows.Forms.Button();
            this.btnUpute = new System.Windows.Forms.Button();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblLicenceName = new System.Windows.Forms.Label();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.VrstaOsobPrimanja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VrPlacanja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Primatelj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Iznos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Za = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RacunPrimatelja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModelPlat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PozivNaBroj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Model = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PozNaBrOdob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRIMAOC_1_RED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DatumIzvr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DatumPod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRIMAOC_3_RED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblUkupnoZapisa = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.virmaniBS = new System.Windows.Forms.BindingSource(this.components);
            this.btnOsvjezi = new System.Windows.Forms.Button();
            this.lblXMLFilePath = new System.Windows.Forms.Label();
            this.lblLokacijaDatotekaXML = new System.Windows.Forms.Label();
            this.btnLokacija = new System.Windows.Forms.Button();
            this.btnCreateSEPAXml = new System.Windows.Forms.Button();
            this.groupRazrada = new System.Windows.Forms.GroupBox();
            this.cboIzvorDokumenta = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtRacunPosiljatelja = new System.Windows.Forms.Label();
            this.btnConvertFromCsv = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTvrtka = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.radPrikaziPoGrupama = new System.Windows.Forms.RadioButton();
            this.radPrikaziSvePodatke = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.numRBrNalogaUdanu = new System.Windows.Forms.NumericUpDown();
            this.lblUkupanIznos = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblServerInfo = new System.Windows.Forms.Label();
            this.dgvGrupeVirmana = new System.Windows.Forms.DataGridView();
            this.NazivGrupe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtchBookg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vrstaPrimanja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VrstaPlGr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.lblBrojGrupa = new System.Windows.Forms.Label();
            this.VirmaniGrupeBS = new System.Windows.Forms.BindingSource(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.txtUkupno = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNazivGrupe = new System.Windows.Forms.TextBox();
            this.chkBtchBookg = new System.Windows.Forms.CheckBox();
            this.btnSpremiPromjeneGrupe = new System.Windows.Forms.Button();
            this.grpUredjivanjeGrupe = new System.Windows.Forms.GroupBox();
            this.txtBrisiVrstuPlacanja = new System.Windows.Forms.CheckBox();
            this.txtBrisiVrstuPrimanja = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.txtPaymentTypeInfoGrupa = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btnClearVrstaOsobPrim = new System.Windows.Forms.Button();
            this.lblPodaciAzurirani = new System.Windows.Forms.Label();
            this.cboVrstaOsobPrimanja = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.panelZamracenje = new System.Windows.Forms.Panel();
            this.txtDogadjanja = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlProgress = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.cboVrstaOsobPrimanja2 = new System.Windows.Forms.ComboBox();
            this.btnVirmaniSpremi = new System.Windows.Forms.Button();
            this.btnClearCombo = new System.Windows.Forms.Button();
            this.lblPodaciAzurirani2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.txtPaymentTypeInfoStavka = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lblPodaciAzurirani3 = new System.Windows.Forms.Label();
            this.btnVrstaPlacanjaSpremi = new System.Windows.Forms.Button();
            this.virmaniTA = new PrinoMex.PrinoMexDataSetTableAdapters.VIRMANITableAdapter();
            this.avepodTA = new PrinoMex.PrinoMexDataSetTableAdapters.AVEPODTableAdapter();
            this.btnCreateSEPAXml_2023_09_Click = new System.Windows.Forms.Button();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.virmaniBS)).BeginInit();
            this.groupRazrada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRBrNalogaUdanu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrupeVirmana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VirmaniGrupeBS)).BeginInit();
            this.grpUredjivanjeGrupe.SuspendLayout();
            this.panelZamracenje.SuspendLayout();
            this.pnlProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHeader.BackColor = System.Drawing.Color.Teal;
            this.pnlHeader.Controls.Add(this.btnImportLogs);
            this.pnlHeader.Controls.Add(this.btnUpute);
            this.pnlHeader.Controls.Add(this.lblUser);
            this.pnlHeader.Controls.Add(this.lblLicenceName);
            this.pnlHeader.Location = new System.Drawing.Point(22, 5);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1237, 37);
            this.pnlHeader.TabIndex = 57;
            // 
            // btnImportLogs
            // 
            this.btnImportLogs.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnImportLogs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImportLogs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnImportLogs.ForeColor = System.Drawing.Color.White;
            this.btnImportLogs.Image = global::PrinoMex.Properties.Resources.log_icon;
            this.btnImportLogs.Location = new System.Drawing.Point(391, 5);
            this.btnImportLogs.Name = "btnImportLogs";
            this.btnImportLogs.Size = new System.Drawing.Size(111, 25);
            this.btnImportLogs.TabIndex = 80;
            this.btnImportLogs.Text = "Logovi uvoza";
            this.btnImportLogs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImportLogs.UseVisualStyleBackColor = false;
            this.btnImportLogs.Visible = false;
            // 
            // btnUpute
            // 
            this.btnUpute.BackColor = System.Drawing.Color.DarkCyan;
            this.btnUpute.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnUpute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpute.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnUpute.ForeColor = System.Drawing.Color.White;
            this.btnUpute.Image = global::PrinoMex.Properties.Resources.help;
            this.btnUpute.Location = new System.Drawing.Point(274, 5);
            this.btnUpute.Name = "btnUpute";
            this.btnUpute.Size = new System.Drawing.Size(111, 25);
            this.btnUpute.TabIndex = 79;
            this.btnUpute.Text = "Upute korištenja";
            this.btnUpute.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpute.UseVisualStyleBackColor = false;
            this.btnUpute.Click += new System.EventHandler(this.btnUpute_Click);
            // 
            // lblUser
            // 
            this.lblUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUser.ForeColor = System.Drawing.Color.White;
            this.lblUser.Location = new System.Drawing.Point(1053, 9);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(157, 16);
            this.lblUser.TabIndex = 1;
            this.lblUser.Text = "-";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLicenceName
            // 
            this.lblLicenceName.AutoSize = true;
            this.lblLicenceName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLicenceName.ForeColor = System.Drawing.Color.White;
            this.lblLicenceName.Location = new System.Drawing.Point(13, 9);
            this.lblLicenceName.Name = "lblLicenceName";
            this.lblLicenceName.Size = new System.Drawing.Size(256, 16);
            this.lblLicenceName.TabIndex = 0;
            this.lblLicenceName.Text = "Generiranje SEPA XML datoteke iz Evvaren";
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VrstaOsobPrimanja,
            this.VrPlacanja,
            this.Primatelj,
            this.Iznos,
            this.Za,
            this.RacunPrimatelja,
            this.ModelPlat,
            this.PozivNaBroj,
            this.Model,
            this.PozNaBrOdob,
            this.PRIMAOC_1_RED,
            this.DatumIzvr,
            this.DatumPod,
            this.PRIMAOC_3_RED});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.Location = new System.Drawing.Point(361, 264);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(889, 299);
            this.dgvData.TabIndex = 1;
            this.dgvData.SelectionChanged += new System.EventHandler(this.dgvData_SelectionChanged);
            // 
            // VrstaOsobPrimanja
            // 
            this.VrstaOsobPrimanja.DataPropertyName = "VrstaOsobnogPrimanja";
            this.VrstaOsobPrimanja.HeaderText = "Vr.osob.pr";
            this.VrstaOsobPrimanja.Name = "VrstaOsobPrimanja";
            this.VrstaOsobPrimanja.ReadOnly = true;
            this.VrstaOsobPrimanja.Width = 60;
            // 
            // VrPlacanja
            // 
            this.VrPlacanja.DataPropertyName = "VrstaPlacanja";
            this.VrPlacanja.HeaderText = "Vrsta plaćanja";
            this.VrPlacanja.Name = "VrPlacanja";
            this.VrPlacanja.ReadOnly = true;
            this.VrPlacanja.Width = 60;
            // 
            // Primatelj
            // 
            this.Primatelj.DataPropertyName = "PrimateljExp";
            this.Primatelj.HeaderText = "Primatelj";
            this.Primatelj.Name = "Primatelj";
            this.Primatelj.ReadOnly = true;
            this.Primatelj.Width = 350;
            // 
            // Iznos
            // 
            this.Iznos.DataPropertyName = "IZNOS";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.Format = "N2";
            this.Iznos.DefaultCellStyle = dataGridViewCellStyle2;
            this.Iznos.HeaderText = "Iznos";
            this.Iznos.Name = "Iznos";
            this.Iznos.ReadOnly = true;
            this.Iznos.Width = 80;
            // 
            // Za
            // 
            this.Za.DataPropertyName = "ZaExp";
            this.Za.HeaderText = "Za";
            this.Za.Name = "Za";
            this.Za.ReadOnly = true;
            this.Za.Width = 350;
            // 
            // RacunPrimatelja
            // 
            this.RacunPrimatelja.DataPropertyName = "BROJ_RACUNA_PRIMAOCA";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.RacunPrimatelja.DefaultCellStyle = dataGridViewCellStyle3;
            this.RacunPrimatelja.HeaderText = "Račun prim.";
            this.RacunPrimatelja.Name = "RacunPrimatelja";
            this.RacunPrimatelja.ReadOnly = true;
            this.RacunPrimatelja.Width = 150;
            // 
            // ModelPlat
            // 
            this.ModelPlat.DataPropertyName = "Model";
            this.ModelPlat.HeaderText = "Model plat.";
            this.ModelPlat.Name = "ModelPlat";
            this.ModelPlat.ReadOnly = true;
            // 
            // PozivNaBroj
            // 
            this.PozivNaBroj.DataPropertyName = "POZIV_NA_BROJ";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AntiqueWhite;
            this.PozivNaBroj.DefaultCellStyle = dataGridViewCellStyle4;
            this.PozivNaBroj.HeaderText = "Poziv na broj plat.";
            this.PozivNaBroj.Name = "PozivNaBroj";
            this.PozivNaBroj.ReadOnly = true;
            this.PozivNaBroj.Width = 150;
            // 
            // Model
            // 
            this.Model.DataPropertyName = "Model_ODB";
            this.Model.HeaderText = "Model prim.";
            this.Model.Name = "Model";
            this.Model.ReadOnly = true;
            // 
            // PozNaBrOdob
            // 
            this.PozNaBrOdob.DataPropertyName = "POZ_NA_BR_ODOB";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AntiqueWhite;
            this.PozNaBrOdob.DefaultCellStyle = dataGridViewCellStyle5;
            this.PozNaBrOdob.HeaderText = "Poziv na br.primatelja";
            this.PozNaBrOdob.Name = "PozNaBrOdob";
            this.PozNaBrOdob.ReadOnly = true;
            // 
            // PRIMAOC_1_RED
            // 
            this.PRIMAOC_1_RED.DataPropertyName = "PRIMAOC_1_RED";
            this.PRIMAOC_1_RED.HeaderText = "Naziv primatelja";
            this.PRIMAOC_1_RED.Name = "PRIMAOC_1_RED";
            this.PRIMAOC_1_RED.ReadOnly = true;
            this.PRIMAOC_1_RED.Width = 200;
            // 
            // DatumIzvr
            // 
            this.DatumIzvr.DataPropertyName = "Datum_val";
            this.DatumIzvr.HeaderText = "Datum izvršenja";
            this.DatumIzvr.Name = "DatumIzvr";
            this.DatumIzvr.ReadOnly = true;
            // 
            // DatumPod
            // 
            this.DatumPod.DataPropertyName = "DATUM_POD";
            this.DatumPod.HeaderText = "Datum pod.";
            this.DatumPod.Name = "DatumPod";
            this.DatumPod.ReadOnly = true;
            // 
            // PRIMAOC_3_RED
            // 
            this.PRIMAOC_3_RED.DataPropertyName = "PRIMAOC_3_RED";
            this.PRIMAOC_3_RED.HeaderText = "Mjesto prim.";
            this.PRIMAOC_3_RED.Name = "PRIMAOC_3_RED";
            this.PRIMAOC_3_RED.ReadOnly = true;
            this.PRIMAOC_3_RED.Width = 150;
            // 
            // lblUkupnoZapisa
            // 
            this.lblUkupnoZapisa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUkupnoZapisa.AutoSize = true;
            this.lblUkupnoZapisa.Location = new System.Drawing.Point(1210, 240);
            this.lblUkupnoZapisa.Name = "lblUkupnoZapisa";
            this.lblUkupnoZapisa.Size = new System.Drawing.Size(10, 13);
            this.lblUkupnoZapisa.TabIndex = 61;
            this.lblUkupnoZapisa.Text = "-";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(1129, 240);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Br.zapisa:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // virmaniBS
            // 
            this.virmaniBS.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.virmaniBS_ListChanged);
            // 
            // btnOsvjezi
            // 
            this.btnOsvjezi.BackColor = System.Drawing.Color.Green;
            this.btnOsvjezi.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnOsvjezi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOsvjezi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOsvjezi.ForeColor = System.Drawing.Color.White;
            this.btnOsvjezi.Location = new System.Drawing.Point(22, 55);
            this.btnOsvjezi.Name = "btnOsvjezi";
            this.btnOsvjezi.Size = new System.Drawing.Size(131, 80);
            this.btnOsvjezi.TabIndex = 64;
            this.btnOsvjezi.Text = "Osvježi podatke...";
            this.btnOsvjezi.UseVisualStyleBackColor = false;
            this.btnOsvjezi.Click += new System.EventHandler(this.btnOsvjezi_Click);
            // 
            // lblXMLFilePath
            // 
            this.lblXMLFilePath.AutoSize = true;
            this.lblXMLFilePath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblXMLFilePath.Location = new System.Drawing.Point(154, 192);
            this.lblXMLFilePath.Name = "lblXMLFilePath";
            this.lblXMLFilePath.Size = new System.Drawing.Size(10, 13);
            this.lblXMLFilePath.TabIndex = 66;
            this.lblXMLFilePath.Text = "-";
            // 
            // lblLokacijaDatotekaXML
            // 
            this.lblLokacijaDatotekaXML.AutoSize = true;
            this.lblLokacijaDatotekaXML.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLokacijaDatotekaXML.Location = new System.Drawing.Point(14, 191);
            this.lblLokacijaDatotekaXML.Name = "lblLokacijaDatotekaXML";
            this.lblLokacijaDatotekaXML.Size = new System.Drawing.Size(139, 13);
            this.lblLokacijaDatotekaXML.TabIndex = 65;
            this.lblLokacijaDatotekaXML.Text = "Lokacija XML SEPA izvoza:";
            // 
            // btnLokacija
            // 
            this.btnLokacija.BackColor = System.Drawing.Color.DimGray;
            this.btnLokacija.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnLokacija.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLokacija.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnLokacija.ForeColor = System.Drawing.Color.White;
            this.btnLokacija.Location = new System.Drawing.Point(22, 141);
            this.btnLokacija.Name = "btnLokacija";
            this.btnLokacija.Size = new System.Drawing.Size(131, 43);
            this.btnLokacija.TabIndex = 67;
            this.btnLokacija.Text = "...Promjena lokacije";
            this.btnLokacija.UseVisualStyleBackColor = false;
            this.btnLokacija.Click += new System.EventHandler(this.btnLokacija_Click);
            // 
            // btnCreateSEPAXml
            // 
            this.btnCreateSEPAXml.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnCreateSEPAXml.Enabled = false;
            this.btnCreateSEPAXml.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCreateSEPAXml.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreateSEPAXml.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnCreateSEPAXml.ForeColor = System.Drawing.Color.White;
            this.btnCreateSEPAXml.Image = global::PrinoMex.Properties.Resources.import;
            this.btnCreateSEPAXml.Location = new System.Drawing.Point(657, 13);
            this.btnCreateSEPAXml.Name = "btnCreateSEPAXml";
            this.btnCreateSEPAXml.Size = new System.Drawing.Size(226, 45);
            this.btnCreateSEPAXml.TabIndex = 68;
            this.btnCreateSEPAXml.Text = " Pokreni IZVOZ SEPA XML dokumenta (stari format)";
            this.btnCreateSEPAXml.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCreateSEPAXml.UseVisualStyleBackColor = false;
            this.btnCreateSEPAXml.Visible = false;
            this.btnCreateSEPAXml.Click += new System.EventHandler(this.btnCreateSEPAXml_Click);
            // 
            // groupRazrada
            // 
            this.groupRazrada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupRazrada.Controls.Add(this.cboIzvorDokumenta);
            this.groupRazrada.Controls.Add(this.label10);
            this.groupRazrada.Controls.Add(this.txtRacunPosiljatelja);
            this.groupRazrada.Controls.Add(this.btnConvertFromCsv);
            this.groupRazrada.Controls.Add(this.label12);
            this.groupRazrada.Controls.Add(this.txtTvrtka);
            this.groupRazrada.Controls.Add(this.label6);
            this.groupRazrada.Controls.Add(this.radPrikaziPoGrupama);
            this.groupRazrada.Controls.Add(this.radPrikaziSvePodatke);
            this.groupRazrada.Controls.Add(this.label4);
            this.groupRazrada.Controls.Add(this.numRBrNalogaUdanu);
            this.groupRazrada.Controls.Add(this.lblUkupanIznos);
            this.groupRazrada.Controls.Add(this.label3);
            this.groupRazrada.Controls.Add(this.label2);
            this.groupRazrada.Controls.Add(this.btnCreateSEPAXml);
            this.groupRazrada.ForeColor = System.Drawing.Color.Gray;
            this.groupRazrada.Location = new System.Drawing.Point(361, 52);
            this.groupRazrada.Name = "groupRazrada";
            this.groupRazrada.Size = new System.Drawing.Size(889, 132);
            this.groupRazrada.TabIndex = 69;
            this.groupRazrada.TabStop = false;
            this.groupRazrada.Text = "Priprema podataka";
            // 
            // cboIzvorDokumenta
            // 
            this.cboIzvorDokumenta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboIzvorDokumenta.FormattingEnabled = true;
            this.cboIzvorDokumenta.Location = new System.Drawing.Point(310, 86);
            this.cboIzvorDokumenta.Name = "cboIzvorDokumenta";
            this.cboIzvorDokumenta.Size = new System.Drawing.Size(523, 21);
            this.cboIzvorDokumenta.TabIndex = 87;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(215, 89);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 13);
            this.label10.TabIndex = 86;
            this.label10.Text = "Izvor dokumenta:";
            // 
            // txtRacunPosiljatelja
            // 
            this.txtRacunPosiljatelja.AutoSize = true;
            this.txtRacunPosiljatelja.ForeColor = System.Drawing.Color.Black;
            this.txtRacunPosiljatelja.Location = new System.Drawing.Point(130, 65);
            this.txtRacunPosiljatelja.Name = "txtRacunPosiljatelja";
            this.txtRacunPosiljatelja.Size = new System.Drawing.Size(10, 13);
            this.txtRacunPosiljatelja.TabIndex = 12;
            this.txtRacunPosiljatelja.Text = "-";
            // 
            // btnConvertFromCsv
            // 
            this.btnConvertFromCsv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnConvertFromCsv.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnConvertFromCsv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConvertFromCsv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnConvertFromCsv.ForeColor = System.Drawing.Color.White;
            this.btnConvertFromCsv.Location = new System.Drawing.Point(534, 102);
            this.btnConvertFromCsv.Name = "btnConvertFromCsv";
            this.btnConvertFromCsv.Size = new System.Drawing.Size(34, 27);
            this.btnConvertFromCsv.TabIndex = 85;
            this.btnConvertFromCsv.Text = "Dohvati CSV dokument i pripremi za SEPU";
            this.btnConvertFromCsv.UseVisualStyleBackColor = false;
            this.btnConvertFromCsv.Visible = false;
            this.btnConvertFromCsv.Click += new System.EventHandler(this.btnConvertFromCsv_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(5, 65);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(98, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "Broj računa (IBAN):";
            // 
            // txtTvrtka
            // 
            this.txtTvrtka.AutoSize = true;
            this.txtTvrtka.ForeColor = System.Drawing.Color.Black;
            this.txtTvrtka.Location = new System.Drawing.Point(131, 22);
            this.txtTvrtka.Name = "txtTvrtka";
            this.txtTvrtka.Size = new System.Drawing.Size(10, 13);
            this.txtTvrtka.TabIndex = 10;
            this.txtTvrtka.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(6, 109);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Prikaži podatke:";
            // 
            // radPrikaziPoGrupama
            // 
            this.radPrikaziPoGrupama.AutoSize = true;
            this.radPrikaziPoGrupama.Checked = true;
            this.radPrikaziPoGrupama.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.radPrikaziPoGrupama.Location = new System.Drawing.Point(144, 108);
            this.radPrikaziPoGrupama.Name = "radPrikaziPoGrupama";
            this.radPrikaziPoGrupama.Size = new System.Drawing.Size(81, 17);
            this.radPrikaziPoGrupama.TabIndex = 8;
            this.radPrikaziPoGrupama.TabStop = true;
            this.radPrikaziPoGrupama.Text = "po grupama";
            this.radPrikaziPoGrupama.UseVisualStyleBackColor = true;
            this.radPrikaziPoGrupama.CheckedChanged += new System.EventHandler(this.radPrikaziSvePodatke_CheckedChanged);
            // 
            // radPrikaziSvePodatke
            // 
            this.radPrikaziSvePodatke.AutoSize = true;
            this.radPrikaziSvePodatke.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.radPrikaziSvePodatke.Location = new System.Drawing.Point(96, 108);
            this.radPrikaziSvePodatke.Name = "radPrikaziSvePodatke";
            this.radPrikaziSvePodatke.Size = new System.Drawing.Size(42, 17);
            this.radPrikaziSvePodatke.TabIndex = 7;
            this.radPrikaziSvePodatke.Text = "sve";
            this.radPrikaziSvePodatke.UseVisualStyleBackColor = true;
            this.radPrikaziSvePodatke.CheckedChanged += new System.EventHandler(this.radPrikaziSvePodatke_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(6, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Redni broj SEPA naloga u danu:";
            // 
            // numRBrNalogaUdanu
            // 
            this.numRBrNalogaUdanu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numRBrNalogaUdanu.Location = new System.Drawing.Point(172, 84);
            this.numRBrNalogaUdanu.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numRBrNalogaUdanu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRBrNalogaUdanu.Name = "numRBrNalogaUdanu";
            this.numRBrNalogaUdanu.Size = new System.Drawing.Size(37, 20);
            this.numRBrNalogaUdanu.TabIndex = 5;
            this.numRBrNalogaUdanu.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRBrNalogaUdanu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numRBrNalogaUdanu_KeyPress);
            // 
            // lblUkupanIznos
            // 
            this.lblUkupanIznos.AutoSize = true;
            this.lblUkupanIznos.ForeColor = System.Drawing.Color.Green;
            this.lblUkupanIznos.Location = new System.Drawing.Point(131, 46);
            this.lblUkupanIznos.Name = "lblUkupanIznos";
            this.lblUkupanIznos.Size = new System.Drawing.Size(10, 13);
            this.lblUkupanIznos.TabIndex = 4;
            this.lblUkupanIznos.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(6, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Ukupan iznos za uplatu:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Tvrtka za SEPU:";
            // 
            // lblServerInfo
            // 
            this.lblServerInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblServerInfo.AutoSize = true;
            this.lblServerInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblServerInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblServerInfo.Location = new System.Drawing.Point(7, 602);
            this.lblServerInfo.Name = "lblServerInfo";
            this.lblServerInfo.Size = new System.Drawing.Size(19, 15);
            this.lblServerInfo.TabIndex = 71;
            this.lblServerInfo.Text = "---";
            // 
            // dgvGrupeVirmana
            // 
            this.dgvGrupeVirmana.AllowUserToAddRows = false;
            this.dgvGrupeVirmana.AllowUserToDeleteRows = false;
            this.dgvGrupeVirmana.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.PowderBlue;
            this.dgvGrupeVirmana.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvGrupeVirmana.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvGrupeVirmana.BackgroundColor = System.Drawing.Color.White;
            this.dgvGrupeVirmana.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGrupeVirmana.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NazivGrupe,
            this.BtchBookg,
            this.vrstaPrimanja,
            this.VrstaPlGr});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGrupeVirmana.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvGrupeVirmana.Location = new System.Drawing.Point(10, 235);
            this.dgvGrupeVirmana.MultiSelect = false;
            this.dgvGrupeVirmana.Name = "dgvGrupeVirmana";
            this.dgvGrupeVirmana.ReadOnly = true;
            this.dgvGrupeVirmana.RowHeadersVisible = false;
            this.dgvGrupeVirmana.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGrupeVirmana.Size = new System.Drawing.Size(344, 121);
            this.dgvGrupeVirmana.TabIndex = 72;
            this.dgvGrupeVirmana.SelectionChanged += new System.EventHandler(this.dgvGrupeVirmana_SelectionChanged);
            // 
            // NazivGrupe
            // 
            this.NazivGrupe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NazivGrupe.DataPropertyName = "NazivGrupe";
            this.NazivGrupe.HeaderText = "Naziv grupe";
            this.NazivGrupe.Name = "NazivGrupe";
            this.NazivGrupe.ReadOnly = true;
            // 
            // BtchBookg
            // 
            this.BtchBookg.DataPropertyName = "BtchBookgExp";
            this.BtchBookg.HeaderText = "BtchBookg";
            this.BtchBookg.Name = "BtchBookg";
            this.BtchBookg.ReadOnly = true;
            this.BtchBookg.Width = 55;
            // 
            // vrstaPrimanja
            // 
            this.vrstaPrimanja.DataPropertyName = "VrstaOsobPrimanja";
            this.vrstaPrimanja.HeaderText = "Vrsta os.pr";
            this.vrstaPrimanja.Name = "vrstaPrimanja";
            this.vrstaPrimanja.ReadOnly = true;
            this.vrstaPrimanja.Width = 40;
            // 
            // VrstaPlGr
            // 
            this.VrstaPlGr.DataPropertyName = "VrstaPlacanja";
            this.VrstaPlGr.HeaderText = "Vrsta placanja";
            this.VrstaPlGr.Name = "VrstaPlGr";
            this.VrstaPlGr.ReadOnly = true;
            this.VrstaPlGr.Width = 40;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(169, 219);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 13);
            this.label5.TabIndex = 74;
            this.label5.Text = "Br.zapisa:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBrojGrupa
            // 
            this.lblBrojGrupa.AutoSize = true;
            this.lblBrojGrupa.Location = new System.Drawing.Point(244, 219);
            this.lblBrojGrupa.Name = "lblBrojGrupa";
            this.lblBrojGrupa.Size = new System.Drawing.Size(10, 13);
            this.lblBrojGrupa.TabIndex = 73;
            this.lblBrojGrupa.Text = "-";
            // 
            // VirmaniGrupeBS
            // 
            this.VirmaniGrupeBS.CurrentChanged += new System.EventHandler(this.VirmaniGrupeBS_CurrentChanged);
            this.VirmaniGrupeBS.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.VirmaniGrupeBS_ListChanged);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(308, 572);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(298, 13);
            this.label7.TabIndex = 76;
            this.label7.Text = "Ukupna suma svih iznosa (odnosi se na stavke koje su u listi):";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtUkupno
            // 
            this.txtUkupno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtUkupno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtUkupno.Location = new System.Drawing.Point(609, 568);
            this.txtUkupno.Name = "txtUkupno";
            this.txtUkupno.ReadOnly = true;
            this.txtUkupno.Size = new System.Drawing.Size(139, 20);
            this.txtUkupno.TabIndex = 75;
            this.txtUkupno.Text = "0,00";
            this.txtUkupno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(13, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 78;
            this.label8.Text = "Naziv grupe:";
            // 
            // txtNazivGrupe
            // 
            this.txtNazivGrupe.Location = new System.Drawing.Point(101, 26);
            this.txtNazivGrupe.Name = "txtNazivGrupe";
            this.txtNazivGrupe.Size = new System.Drawing.Size(156, 20);
            this.txtNazivGrupe.TabIndex = 77;
            // 
            // chkBtchBookg
            // 
            this.chkBtchBookg.AutoSize = true;
            this.chkBtchBookg.Location = new System.Drawing.Point(101, 52);
            this.chkBtchBookg.Name = "chkBtchBookg";
            this.chkBtchBookg.Size = new System.Drawing.Size(96, 17);
            this.chkBtchBookg.TabIndex = 82;
            this.chkBtchBookg.Text = "Batch Booking";
            this.chkBtchBookg.UseVisualStyleBackColor = true;
            // 
            // btnSpremiPromjeneGrupe
            // 
            this.btnSpremiPromjeneGrupe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnSpremiPromjeneGrupe.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSpremiPromjeneGrupe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpremiPromjeneGrupe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSpremiPromjeneGrupe.Location = new System.Drawing.Point(263, 18);
            this.btnSpremiPromjeneGrupe.Name = "btnSpremiPromjeneGrupe";
            this.btnSpremiPromjeneGrupe.Size = new System.Drawing.Size(69, 35);
            this.btnSpremiPromjeneGrupe.TabIndex = 83;
            this.btnSpremiPromjeneGrupe.Text = "Spremi";
            this.btnSpremiPromjeneGrupe.UseVisualStyleBackColor = false;
            this.btnSpremiPromjeneGrupe.Click += new System.EventHandler(this.btnSpremiPromjeneGrupe_Click);
            // 
            // grpUredjivanjeGrupe
            // 
            this.grpUredjivanjeGrupe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpUredjivanjeGrupe.BackColor = System.Drawing.Color.Azure;
            this.grpUredjivanjeGrupe.Controls.Add(this.txtBrisiVrstuPlacanja);
            this.grpUredjivanjeGrupe.Controls.Add(this.txtBrisiVrstuPrimanja);
            this.grpUredjivanjeGrupe.Controls.Add(this.button1);
            this.grpUredjivanjeGrupe.Controls.Add(this.txtPaymentTypeInfoGrupa);
            this.grpUredjivanjeGrupe.Controls.Add(this.label15);
            this.grpUredjivanjeGrupe.Controls.Add(this.btnClearVrstaOsobPrim);
            this.grpUredjivanjeGrupe.Controls.Add(this.lblPodaciAzurirani);
            this.grpUredjivanjeGrupe.Controls.Add(this.cboVrstaOsobPrimanja);
            this.grpUredjivanjeGrupe.Controls.Add(this.label13);
            this.grpUredjivanjeGrupe.Controls.Add(this.btnSpremiPromjeneGrupe);
            this.grpUredjivanjeGrupe.Controls.Add(this.txtNazivGrupe);
            this.grpUredjivanjeGrupe.Controls.Add(this.chkBtchBookg);
            this.grpUredjivanjeGrupe.Controls.Add(this.label8);
            this.grpUredjivanjeGrupe.Location = new System.Drawing.Point(10, 362);
            this.grpUredjivanjeGrupe.Name = "grpUredjivanjeGrupe";
            this.grpUredjivanjeGrupe.Size = new System.Drawing.Size(344, 210);
            this.grpUredjivanjeGrupe.TabIndex = 84;
            this.grpUredjivanjeGrupe.TabStop = false;
            this.grpUredjivanjeGrupe.Text = "Uređivanje grupe";
            // 
            // txtBrisiVrstuPlacanja
            // 
            this.txtBrisiVrstuPlacanja.AutoSize = true;
            this.txtBrisiVrstuPlacanja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBrisiVrstuPlacanja.ForeColor = System.Drawing.Color.Red;
            this.txtBrisiVrstuPlacanja.Location = new System.Drawing.Point(14, 158);
            this.txtBrisiVrstuPlacanja.Name = "txtBrisiVrstuPlacanja";
            this.txtBrisiVrstuPlacanja.Size = new System.Drawing.Size(314, 17);
            this.txtBrisiVrstuPlacanja.TabIndex = 96;
            this.txtBrisiVrstuPlacanja.Text = "Označite ovo ako za cijelu grupu želite izbrisati vrstu plaćanja";
            this.txtBrisiVrstuPlacanja.UseVisualStyleBackColor = true;
            // 
            // txtBrisiVrstuPrimanja
            // 
            this.txtBrisiVrstuPrimanja.AutoSize = true;
            this.txtBrisiVrstuPrimanja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBrisiVrstuPrimanja.ForeColor = System.Drawing.Color.Red;
            this.txtBrisiVrstuPrimanja.Location = new System.Drawing.Point(13, 90);
            this.txtBrisiVrstuPrimanja.Name = "txtBrisiVrstuPrimanja";
            this.txtBrisiVrstuPrimanja.Size = new System.Drawing.Size(325, 17);
            this.txtBrisiVrstuPrimanja.TabIndex = 95;
            this.txtBrisiVrstuPrimanja.Text = "Označite ovo ako za cijelu grupu želite izbrisati vr.osob.primanja";
            this.txtBrisiVrstuPrimanja.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button1.Location = new System.Drawing.Point(14, 178);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(32, 21);
            this.button1.TabIndex = 94;
            this.button1.Text = "x";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtPaymentTypeInfoGrupa
            // 
            this.txtPaymentTypeInfoGrupa.FormattingEnabled = true;
            this.txtPaymentTypeInfoGrupa.Location = new System.Drawing.Point(50, 178);
            this.txtPaymentTypeInfoGrupa.Name = "txtPaymentTypeInfoGrupa";
            this.txtPaymentTypeInfoGrupa.Size = new System.Drawing.Size(288, 21);
            this.txtPaymentTypeInfoGrupa.TabIndex = 93;
            this.txtPaymentTypeInfoGrupa.SelectedIndexChanged += new System.EventHandler(this.txtPaymentTypeInfoGrupa_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(29, 142);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(227, 13);
            this.label15.TabIndex = 92;
            this.label15.Text = "Postavke za grupu: Informacija o vrsti plaćanja";
            // 
            // btnClearVrstaOsobPrim
            // 
            this.btnClearVrstaOsobPrim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnClearVrstaOsobPrim.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClearVrstaOsobPrim.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearVrstaOsobPrim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClearVrstaOsobPrim.Location = new System.Drawing.Point(18, 108);
            this.btnClearVrstaOsobPrim.Name = "btnClearVrstaOsobPrim";
            this.btnClearVrstaOsobPrim.Size = new System.Drawing.Size(32, 21);
            this.btnClearVrstaOsobPrim.TabIndex = 91;
            this.btnClearVrstaOsobPrim.Text = "x";
            this.btnClearVrstaOsobPrim.UseVisualStyleBackColor = false;
            this.btnClearVrstaOsobPrim.Click += new System.EventHandler(this.btnClearVrstaOsobPrim_Click);
            // 
            // lblPodaciAzurirani
            // 
            this.lblPodaciAzurirani.AutoSize = true;
            this.lblPodaciAzurirani.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblPodaciAzurirani.Location = new System.Drawing.Point(166, 10);
            this.lblPodaciAzurirani.Name = "lblPodaciAzurirani";
            this.lblPodaciAzurirani.Size = new System.Drawing.Size(91, 13);
            this.lblPodaciAzurirani.TabIndex = 89;
            this.lblPodaciAzurirani.Text = "Podaci ažurirani...";
            this.lblPodaciAzurirani.Visible = false;
            // 
            // cboVrstaOsobPrimanja
            // 
            this.cboVrstaOsobPrimanja.FormattingEnabled = true;
            this.cboVrstaOsobPrimanja.Location = new System.Drawing.Point(56, 108);
            this.cboVrstaOsobPrimanja.Name = "cboVrstaOsobPrimanja";
            this.cboVrstaOsobPrimanja.Size = new System.Drawing.Size(282, 21);
            this.cboVrstaOsobPrimanja.TabIndex = 85;
            this.cboVrstaOsobPrimanja.SelectedIndexChanged += new System.EventHandler(this.cboVrstaOsobPrimanja_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(35, 74);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(215, 13);
            this.label13.TabIndex = 84;
            this.label13.Text = "Postavke za grupu: Vrsta osobnog primanja:";
            // 
            // panelZamracenje
            // 
            this.panelZamracenje.Controls.Add(this.txtDogadjanja);
            this.panelZamracenje.Controls.Add(this.label9);
            this.panelZamracenje.Controls.Add(this.pnlProgress);
            this.panelZamracenje.Location = new System.Drawing.Point(609, 419);
            this.panelZamracenje.Name = "panelZamracenje";
            this.panelZamracenje.Size = new System.Drawing.Size(306, 152);
            this.panelZamracenje.TabIndex = 86;
            // 
            // txtDogadjanja
            // 
            this.txtDogadjanja.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDogadjanja.BackColor = System.Drawing.Color.White;
            this.txtDogadjanja.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtDogadjanja.Location = new System.Drawing.Point(3, 71);
            this.txtDogadjanja.Multiline = true;
            this.txtDogadjanja.Name = "txtDogadjanja";
            this.txtDogadjanja.Size = new System.Drawing.Size(297, 78);
            this.txtDogadjanja.TabIndex = 80;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 51);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 79;
            this.label9.Text = "Događanja:";
            // 
            // pnlProgress
            // 
            this.pnlProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlProgress.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pnlProgress.Controls.Add(this.label11);
            this.pnlProgress.Location = new System.Drawing.Point(3, 5);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(300, 40);
            this.pnlProgress.TabIndex = 78;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(8, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(287, 16);
            this.label11.TabIndex = 1;
            this.label11.Text = "Priprema podataka u tijeku... Pričekajte molim...";
            // 
            // cboVrstaOsobPrimanja2
            // 
            this.cboVrstaOsobPrimanja2.FormattingEnabled = true;
            this.cboVrstaOsobPrimanja2.Location = new System.Drawing.Point(394, 235);
            this.cboVrstaOsobPrimanja2.Name = "cboVrstaOsobPrimanja2";
            this.cboVrstaOsobPrimanja2.Size = new System.Drawing.Size(212, 21);
            this.cboVrstaOsobPrimanja2.TabIndex = 87;
            // 
            // btnVirmaniSpremi
            // 
            this.btnVirmaniSpremi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnVirmaniSpremi.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnVirmaniSpremi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVirmaniSpremi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnVirmaniSpremi.Location = new System.Drawing.Point(609, 235);
            this.btnVirmaniSpremi.Name = "btnVirmaniSpremi";
            this.btnVirmaniSpremi.Size = new System.Drawing.Size(69, 23);
            this.btnVirmaniSpremi.TabIndex = 86;
            this.btnVirmaniSpremi.Text = "Primijeni";
            this.btnVirmaniSpremi.UseVisualStyleBackColor = false;
            this.btnVirmaniSpremi.Click += new System.EventHandler(this.btnVirmaniSpremi_Click);
            // 
            // btnClearCombo
            // 
            this.btnClearCombo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnClearCombo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClearCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClearCombo.Location = new System.Drawing.Point(360, 233);
            this.btnClearCombo.Name = "btnClearCombo";
            this.btnClearCombo.Size = new System.Drawing.Size(28, 23);
            this.btnClearCombo.TabIndex = 88;
            this.btnClearCombo.Text = "x";
            this.btnClearCombo.UseVisualStyleBackColor = false;
            this.btnClearCombo.Click += new System.EventHandler(this.btnClearCombo_Click);
            // 
            // lblPodaciAzurirani2
            // 
            this.lblPodaciAzurirani2.AutoSize = true;
            this.lblPodaciAzurirani2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblPodaciAzurirani2.Location = new System.Drawing.Point(604, 219);
            this.lblPodaciAzurirani2.Name = "lblPodaciAzurirani2";
            this.lblPodaciAzurirani2.Size = new System.Drawing.Size(91, 13);
            this.lblPodaciAzurirani2.TabIndex = 90;
            this.lblPodaciAzurirani2.Text = "Podaci ažurirani...";
            this.lblPodaciAzurirani2.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(308, 219);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(220, 13);
            this.label14.TabIndex = 91;
            this.label14.Text = "Postavke za stavku: Vrsta osobnog primanja:";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button2.Location = new System.Drawing.Point(691, 235);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(28, 23);
            this.button2.TabIndex = 93;
            this.button2.Text = "x";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // txtPaymentTypeInfoStavka
            // 
            this.txtPaymentTypeInfoStavka.FormattingEnabled = true;
            this.txtPaymentTypeInfoStavka.Location = new System.Drawing.Point(725, 235);
            this.txtPaymentTypeInfoStavka.Name = "txtPaymentTypeInfoStavka";
            this.txtPaymentTypeInfoStavka.Size = new System.Drawing.Size(276, 21);
            this.txtPaymentTypeInfoStavka.TabIndex = 92;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(722, 219);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(232, 13);
            this.label16.TabIndex = 94;
            this.label16.Text = "Postavke za stavku: Informacija o vrsti plaćanja";
            // 
            // lblPodaciAzurirani3
            // 
            this.lblPodaciAzurirani3.AutoSize = true;
            this.lblPodaciAzurirani3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblPodaciAzurirani3.Location = new System.Drawing.Point(1002, 217);
            this.lblPodaciAzurirani3.Name = "lblPodaciAzurirani3";
            this.lblPodaciAzurirani3.Size = new System.Drawing.Size(91, 13);
            this.lblPodaciAzurirani3.TabIndex = 96;
            this.lblPodaciAzurirani3.Text = "Podaci ažurirani...";
            this.lblPodaciAzurirani3.Visible = false;
            // 
            // btnVrstaPlacanjaSpremi
            // 
            this.btnVrstaPlacanjaSpremi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnVrstaPlacanjaSpremi.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnVrstaPlacanjaSpremi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVrstaPlacanjaSpremi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnVrstaPlacanjaSpremi.Location = new System.Drawing.Point(1007, 233);
            this.btnVrstaPlacanjaSpremi.Name = "btnVrstaPlacanjaSpremi";
            this.btnVrstaPlacanjaSpremi.Size = new System.Drawing.Size(69, 23);
            this.btnVrstaPlacanjaSpremi.TabIndex = 95;
            this.btnVrstaPlacanjaSpremi.Text = "Primijeni";
            this.btnVrstaPlacanjaSpremi.UseVisualStyleBackColor = false;
            this.btnVrstaPlacanjaSpremi.Click += new System.EventHandler(this.btnVrstaPlacanjaSpremi_Click);
            // 
            // virmaniTA
            // 
            this.virmaniTA.ClearBeforeFill = true;
            // 
            // avepodTA
            // 
            this.avepodTA.ClearBeforeFill = true;
            // 
            // btnCreateSEPAXml_2023_09_Click
            // 
            this.btnCreateSEPAXml_2023_09_Click.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnCreateSEPAXml_2023_09_Click.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCreateSEPAXml_2023_09_Click.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreateSEPAXml_2023_09_Click.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnCreateSEPAXml_2023_09_Click.ForeColor = System.Drawing.Color.White;
            this.btnCreateSEPAXml_2023_09_Click.Image = global::PrinoMex.Properties.Resources.import;
            this.btnCreateSEPAXml_2023_09_Click.Location = new System.Drawing.Point(158, 55);
            this.btnCreateSEPAXml_2023_09_Click.Name = "btnCreateSEPAXml_2023_09_Click";
            this.btnCreateSEPAXml_2023_09_Click.Size = new System.Drawing.Size(198, 129);
            this.btnCreateSEPAXml_2023_09_Click.TabIndex = 97;
            this.btnCreateSEPAXml_2023_09_Click.Text = " Pokreni IZVOZ SEPA XML dokumenta";
            this.btnCreateSEPAXml_2023_09_Click.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCreateSEPAXml_2023_09_Click.UseVisualStyleBackColor = false;
            this.btnCreateSEPAXml_2023_09_Click.Click += new System.EventHandler(this.btnCreateSEPAXml_2023_09_Click_Click);
            // 
            // SepaXMLGen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnCreateSEPAXml_2023_09_Click);
            this.Controls.Add(this.lblPodaciAzurirani3);
            this.Controls.Add(this.btnVrstaPlacanjaSpremi);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.txtPaymentTypeInfoStavka);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lblPodaciAzurirani2);
            this.Controls.Add(this.btnClearCombo);
            this.Controls.Add(this.btnVirmaniSpremi);
            this.Controls.Add(this.cboVrstaOsobPrimanja2);
            this.Controls.Add(this.panelZamracenje);
            this.Controls.Add(this.grpUredjivanjeGrupe);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtUkupno);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblBrojGrupa);
            this.Controls.Add(this.dgvGrupeVirmana);
            this.Controls.Add(this.lblServerInfo);
            this.Controls.Add(this.groupRazrada);
            this.Controls.Add(this.btnLokacija);
            this.Controls.Add(this.lblXMLFilePath);
            this.Controls.Add(this.lblLokacijaDatotekaXML);
            this.Controls.Add(this.btnOsvjezi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblUkupnoZapisa);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.dgvData);
            this.Name = "SepaXMLGen";
            this.Size = new System.Drawing.Size(1262, 622);
            this.Load += new System.EventHandler(this.SepaXMLGen_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.virmaniBS)).EndInit();
            this.groupRazrada.ResumeLayout(false);
            this.groupRazrada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRBrNalogaUdanu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrupeVirmana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VirmaniGrupeBS)).EndInit();
            this.grpUredjivanjeGrupe.ResumeLayout(false);
            this.grpUredjivanjeGrupe.PerformLayout();
            this.panelZamracenje.ResumeLayout(false);
            this.panelZamracenje.PerformLayout();
            this.pnlProgress.ResumeLayout(false);
            this.pnlProgress.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblLicenceName;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Button btnUpute;
        private System.Windows.Forms.Button btnImportLogs;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.Label lblUkupnoZapisa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource virmaniBS;
        private PrinoMex.PrinoMexDataSetTableAdapters.VIRMANITableAdapter virmaniTA;
        private System.Windows.Forms.Button btnOsvjezi;
        private System.Windows.Forms.Label lblXMLFilePath;
        private System.Windows.Forms.Label lblLokacijaDatotekaXML;
        private System.Windows.Forms.Button btnLokacija;
        private System.Windows.Forms.Button btnCreateSEPAXml;
        private System.Windows.Forms.GroupBox groupRazrada;
        private System.Windows.Forms.Label lblUkupanIznos;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numRBrNalogaUdanu;
        private System.Windows.Forms.Label lblServerInfo;
        private PrinoMex.PrinoMexDataSetTableAdapters.AVEPODTableAdapter avepodTA;
        private System.Windows.Forms.DataGridView dgvGrupeVirmana;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblBrojGrupa;
        private System.Windows.Forms.BindingSource VirmaniGrupeBS;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton radPrikaziPoGrupama;
        private System.Windows.Forms.RadioButton radPrikaziSvePodatke;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtUkupno;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtNazivGrupe;
        private System.Windows.Forms.CheckBox chkBtchBookg;
        private System.Windows.Forms.Button btnSpremiPromjeneGrupe;
        private System.Windows.Forms.GroupBox grpUredjivanjeGrupe;
        private System.Windows.Forms.Button btnConvertFromCsv;
        private System.Windows.Forms.Panel panelZamracenje;
        private System.Windows.Forms.TextBox txtDogadjanja;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnlProgress;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label txtTvrtka;
        private System.Windows.Forms.Label txtRacunPosiljatelja;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboIzvorDokumenta;
        private System.Windows.Forms.ComboBox cboVrstaOsobPrimanja;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboVrstaOsobPrimanja2;
        private System.Windows.Forms.Button btnVirmaniSpremi;
        private System.Windows.Forms.Button btnClearCombo;
        private System.Windows.Forms.Label lblPodaciAzurirani;
        private System.Windows.Forms.Label lblPodaciAzurirani2;
        private System.Windows.Forms.Button btnClearVrstaOsobPrim;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox txtPaymentTypeInfoGrupa;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox txtPaymentTypeInfoStavka;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblPodaciAzurirani3;
        private System.Windows.Forms.Button btnVrstaPlacanjaSpremi;
        private System.Windows.Forms.DataGridViewTextBoxColumn NazivGrupe;
        private System.Windows.Forms.DataGridViewTextBoxColumn BtchBookg;
        private System.Windows.Forms.DataGridViewTextBoxColumn vrstaPrimanja;
        private System.Windows.Forms.DataGridViewTextBoxColumn VrstaPlGr;
        private System.Windows.Forms.DataGridViewTextBoxColumn VrstaOsobPrimanja;
        private System.Windows.Forms.DataGridViewTextBoxColumn VrPlacanja;
        private System.Windows.Forms.DataGridViewTextBoxColumn Primatelj;
        private System.Windows.Forms.DataGridViewTextBoxColumn Iznos;
        private System.Windows.Forms.DataGridViewTextBoxColumn Za;
        private System.Windows.Forms.DataGridViewTextBoxColumn RacunPrimatelja;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModelPlat;
        private System.Windows.Forms.DataGridViewTextBoxColumn PozivNaBroj;
        private System.Windows.Forms.DataGridViewTextBoxColumn Model;
        private System.Windows.Forms.DataGridViewTextBoxColumn PozNaBrOdob;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRIMAOC_1_RED;
        private System.Windows.Forms.DataGridViewTextBoxColumn DatumIzvr;
        private System.Windows.Forms.DataGridViewTextBoxColumn DatumPod;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRIMAOC_3_RED;
        private System.Windows.Forms.CheckBox txtBrisiVrstuPlacanja;
        private System.Windows.Forms.CheckBox txtBrisiVrstuPrimanja;
        private System.Windows.Forms.Button btnCreateSEPAXml_2023_09_Click;
    }
}
