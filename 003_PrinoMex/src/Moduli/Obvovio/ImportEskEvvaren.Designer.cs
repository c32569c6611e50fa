namespace PrinoMex.Moduli.Obvovio
{
    partial class ImportEskEvvaren
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.dataSet = new PrinoMex.PrinoMexDataSet();
            this.lblNumOfRows = new System.Windows.Forms.Label();
            this.dgvGrupe = new System.Windows.Forms.DataGridView();
            this.Sifra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Naziv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageOVSGrupe = new System.Windows.Forms.TabPage();
            this.label12 = new System.Windows.Forms.Label();
            this.btnSettings = new System.Windows.Forms.Button();
            this.panelZamracenje = new System.Windows.Forms.Panel();
            this.txtDogadjanja = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pnlProgress = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnPostaviNaPotraznu = new System.Windows.Forms.Button();
            this.btnPostaviNaDugovnu = new System.Windows.Forms.Button();
            this.btnPrimijeniNaGrupu = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cboKonta = new System.Windows.Forms.ComboBox();
            this.chkOznaciSve = new System.Windows.Forms.CheckBox();
            this.grpParTemeljnice = new System.Windows.Forms.GroupBox();
            this.chkPojedinacanUvoz = new System.Windows.Forms.CheckBox();
            this.lblOsnovnoMjesto = new System.Windows.Forms.Label();
            this.chkPromijeniMjestoTroska = new System.Windows.Forms.CheckBox();
            this.cboMjestaTroska = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cboVrstaTemeljnice = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dtDatumTemeljnice = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.Selected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnUveziGrupeUBazu = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOdaberiGrupe = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.kontaTA = new PrinoMex.PrinoMexDataSetTableAdapters.AVEKONTableAdapter();
            this.BSVrsteTemeljnice = new System.Windows.Forms.BindingSource(this.components);
            this.BSmjestaTroska = new System.Windows.Forms.BindingSource(this.components);
            this.TAVrsteTemeljnice = new PrinoMex.PrinoMexDataSetTableAdapters.AVEVFKTableAdapter();
            this.TAmjestaTroska = new PrinoMex.PrinoMexDataSetTableAdapters.MJESTA_TROSKATableAdapter();
            this.TAavepod = new PrinoMex.PrinoMexDataSetTableAdapters.AVEPODTableAdapter();
            this.temeljniceTA = new PrinoMex.PrinoMexDataSetTableAdapters.TEMELJNICETableAdapter();
            this.TAAvevfk = new PrinoMex.PrinoMexDataSetTableAdapters.AVEVFKTableAdapter();
            this.TADnevnik = new PrinoMex.PrinoMexDataSetTableAdapters.DNEVNIKTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrupe)).BeginInit();
            this.tabPageOVSGrupe.SuspendLayout();
            this.panelZamracenje.SuspendLayout();
            this.pnlProgress.SuspendLayout();
            this.grpParTemeljnice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BSVrsteTemeljnice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSmjestaTroska)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "PrinoMexDataSet";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblNumOfRows
            // 
            this.lblNumOfRows.AutoSize = true;
            this.lblNumOfRows.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNumOfRows.ForeColor = System.Drawing.Color.Gray;
            this.lblNumOfRows.Location = new System.Drawing.Point(253, 201);
            this.lblNumOfRows.Name = "lblNumOfRows";
            this.lblNumOfRows.Size = new System.Drawing.Size(15, 18);
            this.lblNumOfRows.TabIndex = 5;
            this.lblNumOfRows.Text = "0";
            // 
            // dgvGrupe
            // 
            this.dgvGrupe.AllowUserToAddRows = false;
            this.dgvGrupe.AllowUserToDeleteRows = false;
            this.dgvGrupe.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Cornsilk;
            this.dgvGrupe.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGrupe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvGrupe.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvGrupe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvGrupe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGrupe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Sifra,
            this.Naziv});
            this.dgvGrupe.Location = new System.Drawing.Point(6, 226);
            this.dgvGrupe.MultiSelect = false;
            this.dgvGrupe.Name = "dgvGrupe";
            this.dgvGrupe.ReadOnly = true;
            this.dgvGrupe.RowHeadersVisible = false;
            this.dgvGrupe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGrupe.Size = new System.Drawing.Size(300, 274);
            this.dgvGrupe.TabIndex = 3;
            this.dgvGrupe.SelectionChanged += new System.EventHandler(this.dgvGrupe_SelectionChanged);
            // 
            // Sifra
            // 
            this.Sifra.DataPropertyName = "DeskriptorSifra";
            this.Sifra.HeaderText = "Sifra";
            this.Sifra.Name = "Sifra";
            this.Sifra.ReadOnly = true;
            this.Sifra.Width = 50;
            // 
            // Naziv
            // 
            this.Naziv.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Naziv.DataPropertyName = "Naziv";
            this.Naziv.HeaderText = "Naziv";
            this.Naziv.Name = "Naziv";
            this.Naziv.ReadOnly = true;
            // 
            // tabPageOVSGrupe
            // 
            this.tabPageOVSGrupe.AutoScroll = true;
            this.tabPageOVSGrupe.BackColor = System.Drawing.Color.White;
            this.tabPageOVSGrupe.Controls.Add(this.label12);
            this.tabPageOVSGrupe.Controls.Add(this.btnSettings);
            this.tabPageOVSGrupe.Controls.Add(this.panelZamracenje);
            this.tabPageOVSGrupe.Controls.Add(this.label6);
            this.tabPageOVSGrupe.Controls.Add(this.btnPostaviNaPotraznu);
            this.tabPageOVSGrupe.Controls.Add(this.btnPostaviNaDugovnu);
            this.tabPageOVSGrupe.Controls.Add(this.btnPrimijeniNaGrupu);
            this.tabPageOVSGrupe.Controls.Add(this.label5);
            this.tabPageOVSGrupe.Controls.Add(this.cboKonta);
            this.tabPageOVSGrupe.Controls.Add(this.chkOznaciSve);
            this.tabPageOVSGrupe.Controls.Add(this.grpParTemeljnice);
            this.tabPageOVSGrupe.Controls.Add(this.label3);
            this.tabPageOVSGrupe.Controls.Add(this.label4);
            this.tabPageOVSGrupe.Controls.Add(this.dgvData);
            this.tabPageOVSGrupe.Controls.Add(this.btnUveziGrupeUBazu);
            this.tabPageOVSGrupe.Controls.Add(this.lblNumOfRows);
            this.tabPageOVSGrupe.Controls.Add(this.label2);
            this.tabPageOVSGrupe.Controls.Add(this.dgvGrupe);
            this.tabPageOVSGrupe.Controls.Add(this.label1);
            this.tabPageOVSGrupe.Controls.Add(this.btnOdaberiGrupe);
            this.tabPageOVSGrupe.Location = new System.Drawing.Point(4, 22);
            this.tabPageOVSGrupe.Name = "tabPageOVSGrupe";
            this.tabPageOVSGrupe.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOVSGrupe.Size = new System.Drawing.Size(977, 581);
            this.tabPageOVSGrupe.TabIndex = 0;
            this.tabPageOVSGrupe.Text = "Obvovio -> Evvaren";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Gray;
            this.label12.Location = new System.Drawing.Point(914, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 13);
            this.label12.TabIndex = 96;
            this.label12.Text = "Postavke";
            // 
            // btnSettings
            // 
            this.btnSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSettings.BackgroundImage = global::PrinoMex.Properties.Resources.Settings_L_icon;
            this.btnSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettings.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnSettings.FlatAppearance.BorderSize = 0;
            this.btnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettings.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSettings.ForeColor = System.Drawing.Color.Black;
            this.btnSettings.Location = new System.Drawing.Point(917, 25);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(48, 45);
            this.btnSettings.TabIndex = 95;
            this.btnSettings.UseVisualStyleBackColor = false;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // panelZamracenje
            // 
            this.panelZamracenje.Controls.Add(this.txtDogadjanja);
            this.panelZamracenje.Controls.Add(this.label8);
            this.panelZamracenje.Controls.Add(this.pnlProgress);
            this.panelZamracenje.Location = new System.Drawing.Point(263, 19);
            this.panelZamracenje.Name = "panelZamracenje";
            this.panelZamracenje.Size = new System.Drawing.Size(306, 152);
            this.panelZamracenje.TabIndex = 94;
            this.panelZamracenje.Visible = false;
            // 
            // txtDogadjanja
            // 
            this.txtDogadjanja.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDogadjanja.BackColor = System.Drawing.Color.White;
            this.txtDogadjanja.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtDogadjanja.Location = new System.Drawing.Point(3, 71);
            this.txtDogadjanja.Multiline = true;
            this.txtDogadjanja.Name = "txtDogadjanja";
            this.txtDogadjanja.Size = new System.Drawing.Size(297, 78);
            this.txtDogadjanja.TabIndex = 80;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 79;
            this.label8.Text = "Događanja:";
            // 
            // pnlProgress
            // 
            this.pnlProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.label11.Size = new System.Drawing.Size(288, 16);
            this.label11.TabIndex = 1;
            this.label11.Text = "Priprema podataka u tijeku... Pričekajte molim...";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 131);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Odabir datoteke..";
            // 
            // btnPostaviNaPotraznu
            // 
            this.btnPostaviNaPotraznu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnPostaviNaPotraznu.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPostaviNaPotraznu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPostaviNaPotraznu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPostaviNaPotraznu.ForeColor = System.Drawing.Color.White;
            this.btnPostaviNaPotraznu.Location = new System.Drawing.Point(751, 113);
            this.btnPostaviNaPotraznu.Name = "btnPostaviNaPotraznu";
            this.btnPostaviNaPotraznu.Size = new System.Drawing.Size(160, 29);
            this.btnPostaviNaPotraznu.TabIndex = 93;
            this.btnPostaviNaPotraznu.Text = "Postavi na potražnu";
            this.btnPostaviNaPotraznu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPostaviNaPotraznu.UseVisualStyleBackColor = false;
            this.btnPostaviNaPotraznu.Click += new System.EventHandler(this.btnPostaviNaPotraznu_Click);
            // 
            // btnPostaviNaDugovnu
            // 
            this.btnPostaviNaDugovnu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnPostaviNaDugovnu.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPostaviNaDugovnu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPostaviNaDugovnu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPostaviNaDugovnu.ForeColor = System.Drawing.Color.White;
            this.btnPostaviNaDugovnu.Location = new System.Drawing.Point(589, 113);
            this.btnPostaviNaDugovnu.Name = "btnPostaviNaDugovnu";
            this.btnPostaviNaDugovnu.Size = new System.Drawing.Size(156, 29);
            this.btnPostaviNaDugovnu.TabIndex = 92;
            this.btnPostaviNaDugovnu.Text = "Postavi na dugovnu";
            this.btnPostaviNaDugovnu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPostaviNaDugovnu.UseVisualStyleBackColor = false;
            this.btnPostaviNaDugovnu.Click += new System.EventHandler(this.btnPostaviNaDugovnu_Click);
            // 
            // btnPrimijeniNaGrupu
            // 
            this.btnPrimijeniNaGrupu.BackColor = System.Drawing.Color.Gray;
            this.btnPrimijeniNaGrupu.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPrimijeniNaGrupu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrimijeniNaGrupu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPrimijeniNaGrupu.ForeColor = System.Drawing.Color.White;
            this.btnPrimijeniNaGrupu.Location = new System.Drawing.Point(589, 78);
            this.btnPrimijeniNaGrupu.Name = "btnPrimijeniNaGrupu";
            this.btnPrimijeniNaGrupu.Size = new System.Drawing.Size(322, 29);
            this.btnPrimijeniNaGrupu.TabIndex = 91;
            this.btnPrimijeniNaGrupu.Text = "Primijeni na sve odabrane stavke";
            this.btnPrimijeniNaGrupu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrimijeniNaGrupu.UseVisualStyleBackColor = false;
            this.btnPrimijeniNaGrupu.Click += new System.EventHandler(this.btnPrimijeniNaGrupu_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(586, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 90;
            this.label5.Text = "Odabir konta";
            // 
            // cboKonta
            // 
            this.cboKonta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboKonta.FormattingEnabled = true;
            this.cboKonta.Location = new System.Drawing.Point(589, 51);
            this.cboKonta.Name = "cboKonta";
            this.cboKonta.Size = new System.Drawing.Size(322, 21);
            this.cboKonta.TabIndex = 89;
            // 
            // chkOznaciSve
            // 
            this.chkOznaciSve.AutoSize = true;
            this.chkOznaciSve.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.chkOznaciSve.ForeColor = System.Drawing.Color.Gray;
            this.chkOznaciSve.Location = new System.Drawing.Point(312, 198);
            this.chkOznaciSve.Name = "chkOznaciSve";
            this.chkOznaciSve.Size = new System.Drawing.Size(170, 22);
            this.chkOznaciSve.TabIndex = 88;
            this.chkOznaciSve.Text = "Označi sve / Poništi sve";
            this.chkOznaciSve.UseVisualStyleBackColor = true;
            this.chkOznaciSve.CheckedChanged += new System.EventHandler(this.chkOznaciSve_CheckedChanged);
            // 
            // grpParTemeljnice
            // 
            this.grpParTemeljnice.BackColor = System.Drawing.Color.White;
            this.grpParTemeljnice.Controls.Add(this.chkPojedinacanUvoz);
            this.grpParTemeljnice.Controls.Add(this.lblOsnovnoMjesto);
            this.grpParTemeljnice.Controls.Add(this.chkPromijeniMjestoTroska);
            this.grpParTemeljnice.Controls.Add(this.cboMjestaTroska);
            this.grpParTemeljnice.Controls.Add(this.label10);
            this.grpParTemeljnice.Controls.Add(this.cboVrstaTemeljnice);
            this.grpParTemeljnice.Controls.Add(this.label9);
            this.grpParTemeljnice.Controls.Add(this.dtDatumTemeljnice);
            this.grpParTemeljnice.Controls.Add(this.label7);
            this.grpParTemeljnice.Location = new System.Drawing.Point(128, 22);
            this.grpParTemeljnice.Name = "grpParTemeljnice";
            this.grpParTemeljnice.Size = new System.Drawing.Size(441, 155);
            this.grpParTemeljnice.TabIndex = 87;
            this.grpParTemeljnice.TabStop = false;
            this.grpParTemeljnice.Text = "Parametri temeljnice";
            // 
            // chkPojedinacanUvoz
            // 
            this.chkPojedinacanUvoz.AutoSize = true;
            this.chkPojedinacanUvoz.Checked = true;
            this.chkPojedinacanUvoz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPojedinacanUvoz.Location = new System.Drawing.Point(18, 132);
            this.chkPojedinacanUvoz.Name = "chkPojedinacanUvoz";
            this.chkPojedinacanUvoz.Size = new System.Drawing.Size(170, 17);
            this.chkPojedinacanUvoz.TabIndex = 97;
            this.chkPojedinacanUvoz.Text = "Pojedinačan uvoz po grupama";
            this.chkPojedinacanUvoz.UseVisualStyleBackColor = true;
            // 
            // lblOsnovnoMjesto
            // 
            this.lblOsnovnoMjesto.AutoSize = true;
            this.lblOsnovnoMjesto.Location = new System.Drawing.Point(174, 110);
            this.lblOsnovnoMjesto.Name = "lblOsnovnoMjesto";
            this.lblOsnovnoMjesto.Size = new System.Drawing.Size(10, 13);
            this.lblOsnovnoMjesto.TabIndex = 7;
            this.lblOsnovnoMjesto.Text = "-";
            // 
            // chkPromijeniMjestoTroska
            // 
            this.chkPromijeniMjestoTroska.AutoSize = true;
            this.chkPromijeniMjestoTroska.Location = new System.Drawing.Point(18, 83);
            this.chkPromijeniMjestoTroska.Name = "chkPromijeniMjestoTroska";
            this.chkPromijeniMjestoTroska.Size = new System.Drawing.Size(177, 17);
            this.chkPromijeniMjestoTroska.TabIndex = 6;
            this.chkPromijeniMjestoTroska.Text = "Promijeni osnovno mjesto troška";
            this.chkPromijeniMjestoTroska.UseVisualStyleBackColor = true;
            this.chkPromijeniMjestoTroska.CheckedChanged += new System.EventHandler(this.chkPromijeniMjestoTroska_CheckedChanged);
            // 
            // cboMjestaTroska
            // 
            this.cboMjestaTroska.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboMjestaTroska.Enabled = false;
            this.cboMjestaTroska.FormattingEnabled = true;
            this.cboMjestaTroska.Location = new System.Drawing.Point(184, 106);
            this.cboMjestaTroska.Name = "cboMjestaTroska";
            this.cboMjestaTroska.Size = new System.Drawing.Size(251, 21);
            this.cboMjestaTroska.TabIndex = 5;
            this.cboMjestaTroska.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Enabled = false;
            this.label10.Location = new System.Drawing.Point(22, 109);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(118, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "Osnovno mjesto troška:";
            // 
            // cboVrstaTemeljnice
            // 
            this.cboVrstaTemeljnice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboVrstaTemeljnice.FormattingEnabled = true;
            this.cboVrstaTemeljnice.Location = new System.Drawing.Point(184, 50);
            this.cboVrstaTemeljnice.Name = "cboVrstaTemeljnice";
            this.cboVrstaTemeljnice.Size = new System.Drawing.Size(251, 21);
            this.cboVrstaTemeljnice.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(22, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Vrsta temeljnice:";
            // 
            // dtDatumTemeljnice
            // 
            this.dtDatumTemeljnice.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDatumTemeljnice.Location = new System.Drawing.Point(184, 24);
            this.dtDatumTemeljnice.Name = "dtDatumTemeljnice";
            this.dtDatumTemeljnice.Size = new System.Drawing.Size(150, 20);
            this.dtDatumTemeljnice.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(22, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Datum:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(926, 198);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 18);
            this.label3.TabIndex = 86;
            this.label3.Text = "0";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(833, 198);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 18);
            this.label4.TabIndex = 85;
            this.label4.Text = "Broj zapisa:";
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Cornsilk;
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Selected});
            this.dgvData.Location = new System.Drawing.Point(312, 226);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(659, 274);
            this.dgvData.TabIndex = 84;
            // 
            // Selected
            // 
            this.Selected.DataPropertyName = "Selected";
            this.Selected.HeaderText = "Ozn";
            this.Selected.Name = "Selected";
            this.Selected.Width = 50;
            // 
            // btnUveziGrupeUBazu
            // 
            this.btnUveziGrupeUBazu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUveziGrupeUBazu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnUveziGrupeUBazu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUveziGrupeUBazu.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnUveziGrupeUBazu.ForeColor = System.Drawing.Color.White;
            this.btnUveziGrupeUBazu.Image = global::PrinoMex.Properties.Resources.importToDB;
            this.btnUveziGrupeUBazu.Location = new System.Drawing.Point(6, 506);
            this.btnUveziGrupeUBazu.Name = "btnUveziGrupeUBazu";
            this.btnUveziGrupeUBazu.Size = new System.Drawing.Size(965, 69);
            this.btnUveziGrupeUBazu.TabIndex = 6;
            this.btnUveziGrupeUBazu.Text = "     Pokreni uvoz u bazu podataka";
            this.btnUveziGrupeUBazu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUveziGrupeUBazu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUveziGrupeUBazu.UseVisualStyleBackColor = false;
            this.btnUveziGrupeUBazu.Click += new System.EventHandler(this.btnUveziGrupeUBazu_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(175, 201);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 18);
            this.label2.TabIndex = 4;
            this.label2.Text = "Broj zapisa:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Uvoz Eskulkap -> Evvaren";
            // 
            // btnOdaberiGrupe
            // 
            this.btnOdaberiGrupe.BackgroundImage = global::PrinoMex.Properties.Resources.folder_open_flat;
            this.btnOdaberiGrupe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOdaberiGrupe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOdaberiGrupe.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnOdaberiGrupe.FlatAppearance.BorderSize = 0;
            this.btnOdaberiGrupe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOdaberiGrupe.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOdaberiGrupe.ForeColor = System.Drawing.Color.Black;
            this.btnOdaberiGrupe.Location = new System.Drawing.Point(6, 22);
            this.btnOdaberiGrupe.Name = "btnOdaberiGrupe";
            this.btnOdaberiGrupe.Size = new System.Drawing.Size(110, 101);
            this.btnOdaberiGrupe.TabIndex = 0;
            this.btnOdaberiGrupe.UseVisualStyleBackColor = false;
            this.btnOdaberiGrupe.Click += new System.EventHandler(this.btnOdaberiGrupe_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageOVSGrupe);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(985, 607);
            this.tabControl.TabIndex = 1;
            // 
            // kontaTA
            // 
            this.kontaTA.ClearBeforeFill = true;
            // 
            // TAVrsteTemeljnice
            // 
            this.TAVrsteTemeljnice.ClearBeforeFill = true;
            // 
            // TAmjestaTroska
            // 
            this.TAmjestaTroska.ClearBeforeFill = true;
            // 
            // TAavepod
            // 
            this.TAavepod.ClearBeforeFill = true;
            // 
            // temeljniceTA
            // 
            this.temeljniceTA.ClearBeforeFill = true;
            // 
            // TAAvevfk
            // 
            this.TAAvevfk.ClearBeforeFill = true;
            // 
            // TADnevnik
            // 
            this.TADnevnik.ClearBeforeFill = true;
            // 
            // ImportEskEvvaren
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "ImportEskEvvaren";
            this.Size = new System.Drawing.Size(985, 607);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrupe)).EndInit();
            this.tabPageOVSGrupe.ResumeLayout(false);
            this.tabPageOVSGrupe.PerformLayout();
            this.panelZamracenje.ResumeLayout(false);
            this.panelZamracenje.PerformLayout();
            this.pnlProgress.ResumeLayout(false);
            this.pnlProgress.PerformLayout();
            this.grpParTemeljnice.ResumeLayout(false);
            this.grpParTemeljnice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BSVrsteTemeljnice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSmjestaTroska)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ToolTip toolTip;
        private PrinoMexDataSet dataSet;
        private System.Windows.Forms.Label lblNumOfRows;
        private System.Windows.Forms.DataGridView dgvGrupe;
        private System.Windows.Forms.TabPage tabPageOVSGrupe;
        private System.Windows.Forms.Button btnUveziGrupeUBazu;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOdaberiGrupe;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sifra;
        private System.Windows.Forms.DataGridViewTextBoxColumn Naziv;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox grpParTemeljnice;
        private System.Windows.Forms.Label lblOsnovnoMjesto;
        private System.Windows.Forms.CheckBox chkPromijeniMjestoTroska;
        private System.Windows.Forms.ComboBox cboMjestaTroska;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboVrstaTemeljnice;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dtDatumTemeljnice;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkOznaciSve;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Selected;
        private System.Windows.Forms.Button btnPrimijeniNaGrupu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboKonta;
        private PrinoMex.PrinoMexDataSetTableAdapters.AVEKONTableAdapter kontaTA;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnPostaviNaPotraznu;
        private System.Windows.Forms.Button btnPostaviNaDugovnu;
        private System.Windows.Forms.BindingSource BSVrsteTemeljnice;
        private System.Windows.Forms.BindingSource BSmjestaTroska;
        private PrinoMex.PrinoMexDataSetTableAdapters.AVEVFKTableAdapter TAVrsteTemeljnice;
        private PrinoMex.PrinoMexDataSetTableAdapters.MJESTA_TROSKATableAdapter TAmjestaTroska;
        private PrinoMex.PrinoMexDataSetTableAdapters.AVEPODTableAdapter TAavepod;
        private PrinoMex.PrinoMexDataSetTableAdapters.TEMELJNICETableAdapter temeljniceTA;
        private PrinoMex.PrinoMexDataSetTableAdapters.AVEVFKTableAdapter TAAvevfk;
        private PrinoMex.PrinoMexDataSetTableAdapters.DNEVNIKTableAdapter TADnevnik;
        private System.Windows.Forms.Panel panelZamracenje;
        private System.Windows.Forms.TextBox txtDogadjanja;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel pnlProgress;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.CheckBox chkPojedinacanUvoz;
    }
}
