namespace PrinoMex.PlaceUZalnotecFinancijsko
{
    partial class StageParametri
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpParObracuna = new System.Windows.Forms.GroupBox();
            this.btnPonisti = new System.Windows.Forms.Button();
            this.btnOdabirParametara = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.lblMjesec = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblGodina = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDatumIsplate = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDatumObracuna = new System.Windows.Forms.Label();
            this.grpVrstaObračuna = new System.Windows.Forms.GroupBox();
            this.rad2Doh = new System.Windows.Forms.RadioButton();
            this.radPlace = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlKorak1 = new System.Windows.Forms.Panel();
            this.pnlKorak2 = new System.Windows.Forms.Panel();
            this.pnlKorak3 = new System.Windows.Forms.Panel();
            this.grpParTemeljnice = new System.Windows.Forms.GroupBox();
            this.lblOsnovnoMjesto = new System.Windows.Forms.Label();
            this.chkPromijeniMjestoTroska = new System.Windows.Forms.CheckBox();
            this.cboMjestaTroska = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cboVrstaTemeljnice = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dtDatumTemeljnice = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.BSVrsteTemeljnice = new System.Windows.Forms.BindingSource(this.components);
            this.BSmjestaTroska = new System.Windows.Forms.BindingSource(this.components);
            this.btnResetPodataka = new System.Windows.Forms.Button();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.TAmjestaTroska = new PrinoMex.PrinoMexDataSetTableAdapters.MJESTA_TROSKATableAdapter();
            this.TAavepod = new PrinoMex.PrinoMexDataSetTableAdapters.AVEPODTableAdapter();
            this.nalogVrstaTA = new PrinoMex.ZalnotecTableAdapters.NalogVrstaTableAdapter();
            this.grpParObracuna.SuspendLayout();
            this.grpVrstaObračuna.SuspendLayout();
            this.grpParTemeljnice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BSVrsteTemeljnice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSmjestaTroska)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpParObracuna
            // 
            this.grpParObracuna.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpParObracuna.BackColor = System.Drawing.Color.White;
            this.grpParObracuna.Controls.Add(this.btnPonisti);
            this.grpParObracuna.Controls.Add(this.btnOdabirParametara);
            this.grpParObracuna.Controls.Add(this.label8);
            this.grpParObracuna.Controls.Add(this.lblMjesec);
            this.grpParObracuna.Controls.Add(this.label6);
            this.grpParObracuna.Controls.Add(this.lblGodina);
            this.grpParObracuna.Controls.Add(this.label3);
            this.grpParObracuna.Controls.Add(this.lblDatumIsplate);
            this.grpParObracuna.Controls.Add(this.label2);
            this.grpParObracuna.Controls.Add(this.lblID);
            this.grpParObracuna.Controls.Add(this.label1);
            this.grpParObracuna.Controls.Add(this.lblDatumObracuna);
            this.grpParObracuna.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpParObracuna.Location = new System.Drawing.Point(16, 145);
            this.grpParObracuna.Name = "grpParObracuna";
            this.grpParObracuna.Size = new System.Drawing.Size(699, 190);
            this.grpParObracuna.TabIndex = 0;
            this.grpParObracuna.TabStop = false;
            this.grpParObracuna.Text = "Parametri obračuna";
            // 
            // btnPonisti
            // 
            this.btnPonisti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPonisti.BackColor = System.Drawing.Color.Gray;
            this.btnPonisti.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPonisti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPonisti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPonisti.ForeColor = System.Drawing.Color.White;
            this.btnPonisti.Location = new System.Drawing.Point(22, 135);
            this.btnPonisti.Name = "btnPonisti";
            this.btnPonisti.Size = new System.Drawing.Size(155, 39);
            this.btnPonisti.TabIndex = 70;
            this.btnPonisti.Text = "Poništi odabir";
            this.btnPonisti.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPonisti.UseVisualStyleBackColor = false;
            this.btnPonisti.Click += new System.EventHandler(this.btnPonisti_Click);
            // 
            // btnOdabirParametara
            // 
            this.btnOdabirParametara.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnOdabirParametara.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnOdabirParametara.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOdabirParametara.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOdabirParametara.ForeColor = System.Drawing.Color.White;
            this.btnOdabirParametara.Image = global::PrinoMex.Properties.Resources.list;
            this.btnOdabirParametara.Location = new System.Drawing.Point(22, 27);
            this.btnOdabirParametara.Name = "btnOdabirParametara";
            this.btnOdabirParametara.Size = new System.Drawing.Size(155, 103);
            this.btnOdabirParametara.TabIndex = 69;
            this.btnOdabirParametara.Text = "Odabir parametara obračuna";
            this.btnOdabirParametara.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnOdabirParametara.UseVisualStyleBackColor = false;
            this.btnOdabirParametara.Click += new System.EventHandler(this.btnOdabirParametara_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Gray;
            this.label8.Location = new System.Drawing.Point(203, 91);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "Mjesec:";
            // 
            // lblMjesec
            // 
            this.lblMjesec.AutoSize = true;
            this.lblMjesec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMjesec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(99)))), ((int)(((byte)(139)))));
            this.lblMjesec.Location = new System.Drawing.Point(330, 87);
            this.lblMjesec.Name = "lblMjesec";
            this.lblMjesec.Size = new System.Drawing.Size(12, 16);
            this.lblMjesec.TabIndex = 10;
            this.lblMjesec.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(203, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Godina:";
            // 
            // lblGodina
            // 
            this.lblGodina.AutoSize = true;
            this.lblGodina.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGodina.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(99)))), ((int)(((byte)(139)))));
            this.lblGodina.Location = new System.Drawing.Point(330, 62);
            this.lblGodina.Name = "lblGodina";
            this.lblGodina.Size = new System.Drawing.Size(12, 16);
            this.lblGodina.TabIndex = 8;
            this.lblGodina.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(203, 141);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Datum isplate:";
            // 
            // lblDatumIsplate
            // 
            this.lblDatumIsplate.AutoSize = true;
            this.lblDatumIsplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDatumIsplate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(99)))), ((int)(((byte)(139)))));
            this.lblDatumIsplate.Location = new System.Drawing.Point(330, 137);
            this.lblDatumIsplate.Name = "lblDatumIsplate";
            this.lblDatumIsplate.Size = new System.Drawing.Size(12, 16);
            this.lblDatumIsplate.TabIndex = 4;
            this.lblDatumIsplate.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(203, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "ID :";
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(99)))), ((int)(((byte)(139)))));
            this.lblID.Location = new System.Drawing.Point(330, 40);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(12, 16);
            this.lblID.TabIndex = 2;
            this.lblID.Text = "-";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(203, 117);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Datum obračuna:";
            // 
            // lblDatumObracuna
            // 
            this.lblDatumObracuna.AutoSize = true;
            this.lblDatumObracuna.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDatumObracuna.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(99)))), ((int)(((byte)(139)))));
            this.lblDatumObracuna.Location = new System.Drawing.Point(330, 113);
            this.lblDatumObracuna.Name = "lblDatumObracuna";
            this.lblDatumObracuna.Size = new System.Drawing.Size(12, 16);
            this.lblDatumObracuna.TabIndex = 0;
            this.lblDatumObracuna.Text = "-";
            // 
            // grpVrstaObračuna
            // 
            this.grpVrstaObračuna.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVrstaObračuna.BackColor = System.Drawing.Color.White;
            this.grpVrstaObračuna.Controls.Add(this.rad2Doh);
            this.grpVrstaObračuna.Controls.Add(this.radPlace);
            this.grpVrstaObračuna.Controls.Add(this.label4);
            this.grpVrstaObračuna.Location = new System.Drawing.Point(16, 42);
            this.grpVrstaObračuna.Name = "grpVrstaObračuna";
            this.grpVrstaObračuna.Size = new System.Drawing.Size(699, 100);
            this.grpVrstaObračuna.TabIndex = 1;
            this.grpVrstaObračuna.TabStop = false;
            this.grpVrstaObračuna.Text = "Odabir vrste obračuna";
            // 
            // rad2Doh
            // 
            this.rad2Doh.AutoSize = true;
            this.rad2Doh.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rad2Doh.ForeColor = System.Drawing.Color.DimGray;
            this.rad2Doh.Location = new System.Drawing.Point(206, 50);
            this.rad2Doh.Name = "rad2Doh";
            this.rad2Doh.Size = new System.Drawing.Size(268, 29);
            this.rad2Doh.TabIndex = 2;
            this.rad2Doh.Text = "Obračun drugog dohotka";
            this.rad2Doh.UseVisualStyleBackColor = true;
            // 
            // radPlace
            // 
            this.radPlace.AutoSize = true;
            this.radPlace.Checked = true;
            this.radPlace.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radPlace.ForeColor = System.Drawing.Color.DimGray;
            this.radPlace.Location = new System.Drawing.Point(25, 50);
            this.radPlace.Name = "radPlace";
            this.radPlace.Size = new System.Drawing.Size(170, 29);
            this.radPlace.TabIndex = 1;
            this.radPlace.TabStop = true;
            this.radPlace.Text = "Obračun plaća";
            this.radPlace.UseVisualStyleBackColor = true;
            this.radPlace.CheckedChanged += new System.EventHandler(this.radPlace_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(9, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(439, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Molimo odaberite vrstu obračuna prema kojoj želite da čarobnjak prikazuje daljnje podatke...";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.ForeColor = System.Drawing.Color.Silver;
            this.label5.Location = new System.Drawing.Point(627, 490);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 20);
            this.label5.TabIndex = 2;
            this.label5.Text = "Korak 1 / 3";
            // 
            // pnlKorak1
            // 
            this.pnlKorak1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlKorak1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.pnlKorak1.ForeColor = System.Drawing.Color.DarkGray;
            this.pnlKorak1.Location = new System.Drawing.Point(21, 495);
            this.pnlKorak1.Name = "pnlKorak1";
            this.pnlKorak1.Size = new System.Drawing.Size(330, 15);
            this.pnlKorak1.TabIndex = 3;
            // 
            // pnlKorak2
            // 
            this.pnlKorak2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlKorak2.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlKorak2.ForeColor = System.Drawing.Color.DarkGray;
            this.pnlKorak2.Location = new System.Drawing.Point(357, 495);
            this.pnlKorak2.Name = "pnlKorak2";
            this.pnlKorak2.Size = new System.Drawing.Size(74, 15);
            this.pnlKorak2.TabIndex = 4;
            // 
            // pnlKorak3
            // 
            this.pnlKorak3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlKorak3.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlKorak3.ForeColor = System.Drawing.Color.DarkGray;
            this.pnlKorak3.Location = new System.Drawing.Point(437, 495);
            this.pnlKorak3.Name = "pnlKorak3";
            this.pnlKorak3.Size = new System.Drawing.Size(184, 16);
            this.pnlKorak3.TabIndex = 5;
            // 
            // grpParTemeljnice
            // 
            this.grpParTemeljnice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpParTemeljnice.BackColor = System.Drawing.Color.White;
            this.grpParTemeljnice.Controls.Add(this.lblOsnovnoMjesto);
            this.grpParTemeljnice.Controls.Add(this.chkPromijeniMjestoTroska);
            this.grpParTemeljnice.Controls.Add(this.cboMjestaTroska);
            this.grpParTemeljnice.Controls.Add(this.label10);
            this.grpParTemeljnice.Controls.Add(this.cboVrstaTemeljnice);
            this.grpParTemeljnice.Controls.Add(this.label9);
            this.grpParTemeljnice.Controls.Add(this.dtDatumTemeljnice);
            this.grpParTemeljnice.Controls.Add(this.label7);
            this.grpParTemeljnice.Location = new System.Drawing.Point(16, 337);
            this.grpParTemeljnice.Name = "grpParTemeljnice";
            this.grpParTemeljnice.Size = new System.Drawing.Size(699, 141);
            this.grpParTemeljnice.TabIndex = 3;
            this.grpParTemeljnice.TabStop = false;
            this.grpParTemeljnice.Text = "Parametri temeljnice";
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
            this.cboMjestaTroska.Size = new System.Drawing.Size(509, 21);
            this.cboMjestaTroska.TabIndex = 5;
            this.cboMjestaTroska.Visible = false;
            this.cboMjestaTroska.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.cboMjestaTroska.SelectedIndexChanged += new System.EventHandler(this.cboMjestaTroska_SelectedIndexChanged);
            this.cboMjestaTroska.TextChanged += new System.EventHandler(this.cboMjestaTroska_TextChanged);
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
            this.cboVrstaTemeljnice.Size = new System.Drawing.Size(509, 21);
            this.cboVrstaTemeljnice.TabIndex = 3;
            this.cboVrstaTemeljnice.DropDown += new System.EventHandler(this.comboBox_DropDown);
            this.cboVrstaTemeljnice.SelectedIndexChanged += new System.EventHandler(this.cboVrstaTemeljnice_SelectedIndexChanged);
            this.cboVrstaTemeljnice.SelectedValueChanged += new System.EventHandler(this.cboVrstaTemeljnice_SelectedValueChanged);
            this.cboVrstaTemeljnice.TextChanged += new System.EventHandler(this.cboVrstaTemeljnice_TextChanged);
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
            this.dtDatumTemeljnice.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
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
            // btnResetPodataka
            // 
            this.btnResetPodataka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResetPodataka.BackColor = System.Drawing.Color.DimGray;
            this.btnResetPodataka.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnResetPodataka.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetPodataka.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnResetPodataka.ForeColor = System.Drawing.Color.White;
            this.btnResetPodataka.Location = new System.Drawing.Point(16, 3);
            this.btnResetPodataka.Name = "btnResetPodataka";
            this.btnResetPodataka.Size = new System.Drawing.Size(699, 33);
            this.btnResetPodataka.TabIndex = 71;
            this.btnResetPodataka.Text = "Resetiranje svih podataka na početne vrijednosti";
            this.btnResetPodataka.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnResetPodataka.UseVisualStyleBackColor = false;
            this.btnResetPodataka.Visible = false;
            this.btnResetPodataka.Click += new System.EventHandler(this.btnResetPodataka_Click);
            // 
            // TAmjestaTroska
            // 
            this.TAmjestaTroska.ClearBeforeFill = true;
            // 
            // TAavepod
            // 
            this.TAavepod.ClearBeforeFill = true;
            // 
            // nalogVrstaTA
            // 
            this.nalogVrstaTA.ClearBeforeFill = true;
            // 
            // StageParametri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(243)))), ((int)(((byte)(228)))));
            this.Controls.Add(this.btnResetPodataka);
            this.Controls.Add(this.grpParTemeljnice);
            this.Controls.Add(this.pnlKorak3);
            this.Controls.Add(this.pnlKorak2);
            this.Controls.Add(this.pnlKorak1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.grpVrstaObračuna);
            this.Controls.Add(this.grpParObracuna);
            this.Name = "StageParametri";
            this.Size = new System.Drawing.Size(730, 514);
            this.Load += new System.EventHandler(this.StageParametri_Load);
            this.grpParObracuna.ResumeLayout(false);
            this.grpParObracuna.PerformLayout();
            this.grpVrstaObračuna.ResumeLayout(false);
            this.grpVrstaObračuna.PerformLayout();
            this.grpParTemeljnice.ResumeLayout(false);
            this.grpParTemeljnice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BSVrsteTemeljnice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSmjestaTroska)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox grpParObracuna;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblMjesec;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblGodina;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblDatumIsplate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDatumObracuna;
        private System.Windows.Forms.Button btnOdabirParametara;
        private System.Windows.Forms.Button btnPonisti;
        private System.Windows.Forms.GroupBox grpVrstaObračuna;
        private System.Windows.Forms.RadioButton rad2Doh;
        private System.Windows.Forms.RadioButton radPlace;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pnlKorak1;
        private System.Windows.Forms.Panel pnlKorak2;
        private System.Windows.Forms.Panel pnlKorak3;
        private System.Windows.Forms.GroupBox grpParTemeljnice;
        private System.Windows.Forms.ComboBox cboVrstaTemeljnice;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dtDatumTemeljnice;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.BindingSource BSVrsteTemeljnice;
        private System.Windows.Forms.ComboBox cboMjestaTroska;
        private System.Windows.Forms.Label label10;
        private PrinoMex.PrinoMexDataSetTableAdapters.MJESTA_TROSKATableAdapter TAmjestaTroska;
        private System.Windows.Forms.BindingSource BSmjestaTroska;
        private PrinoMex.PrinoMexDataSetTableAdapters.AVEPODTableAdapter TAavepod;
        private System.Windows.Forms.CheckBox chkPromijeniMjestoTroska;
        private System.Windows.Forms.Label lblOsnovnoMjesto;
        private System.Windows.Forms.Button btnResetPodataka;
        private System.Windows.Forms.BindingSource bindingSource1;
        private PrinoMex.ZalnotecTableAdapters.NalogVrstaTableAdapter nalogVrstaTA;
    }
}
