namespace PrinoMex.UserControls
{
    partial class UCPasswordGenerator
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblLicenceName = new System.Windows.Forms.Label();
            this.tabPagePasswords = new System.Windows.Forms.TabPage();
            this.btnVectorReset = new System.Windows.Forms.Button();
            this.btnHashReset = new System.Windows.Forms.Button();
            this.btnSaltReset = new System.Windows.Forms.Button();
            this.lblStatusLozinke = new System.Windows.Forms.Label();
            this.btnCompare = new System.Windows.Forms.Button();
            this.btnCopyVector = new System.Windows.Forms.Button();
            this.btnCopyHash = new System.Windows.Forms.Button();
            this.btnCopySalt = new System.Windows.Forms.Button();
            this.lblLozinka = new System.Windows.Forms.Label();
            this.chkPrikazi = new System.Windows.Forms.CheckBox();
            this.btnProcitaj = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtVector = new System.Windows.Forms.TextBox();
            this.txtHash = new System.Windows.Forms.TextBox();
            this.txtSalt = new System.Windows.Forms.TextBox();
            this.txtLozinka = new System.Windows.Forms.TextBox();
            this.btnGeneriraj = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboVrstaEnkripcije = new System.Windows.Forms.ComboBox();
            this.tabControlEnkripcija = new System.Windows.Forms.TabControl();
            this.tabPageProvjere = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.txtValueForbase64Code = new System.Windows.Forms.TextBox();
            this.btnBase64Reset = new System.Windows.Forms.Button();
            this.btnbase64Copy = new System.Windows.Forms.Button();
            this.btnBase64Decode = new System.Windows.Forms.Button();
            this.txtBase64ValueCoded = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnBase64GenerateCode = new System.Windows.Forms.Button();
            this.tabTesting = new System.Windows.Forms.TabPage();
            this.txtRegKljuc = new System.Windows.Forms.TextBox();
            this.txtSerijskiKljuc = new System.Windows.Forms.TextBox();
            this.btnGenRegistracijski = new System.Windows.Forms.Button();
            this.txtTest = new System.Windows.Forms.TextBox();
            this.btnTest = new System.Windows.Forms.Button();
            this.pnlHeader.SuspendLayout();
            this.tabPagePasswords.SuspendLayout();
            this.tabControlEnkripcija.SuspendLayout();
            this.tabPageProvjere.SuspendLayout();
            this.tabTesting.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.pnlHeader.Controls.Add(this.lblLicenceName);
            this.pnlHeader.Location = new System.Drawing.Point(20, 3);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1004, 38);
            this.pnlHeader.TabIndex = 2;
            // 
            // lblLicenceName
            // 
            this.lblLicenceName.AutoSize = true;
            this.lblLicenceName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLicenceName.ForeColor = System.Drawing.Color.White;
            this.lblLicenceName.Location = new System.Drawing.Point(13, 9);
            this.lblLicenceName.Name = "lblLicenceName";
            this.lblLicenceName.Size = new System.Drawing.Size(121, 18);
            this.lblLicenceName.TabIndex = 0;
            this.lblLicenceName.Text = "Alati za enkripciju";
            // 
            // tabPagePasswords
            // 
            this.tabPagePasswords.BackColor = System.Drawing.Color.White;
            this.tabPagePasswords.Controls.Add(this.btnVectorReset);
            this.tabPagePasswords.Controls.Add(this.btnHashReset);
            this.tabPagePasswords.Controls.Add(this.btnSaltReset);
            this.tabPagePasswords.Controls.Add(this.lblStatusLozinke);
            this.tabPagePasswords.Controls.Add(this.btnCompare);
            this.tabPagePasswords.Controls.Add(this.btnCopyVector);
            this.tabPagePasswords.Controls.Add(this.btnCopyHash);
            this.tabPagePasswords.Controls.Add(this.btnCopySalt);
            this.tabPagePasswords.Controls.Add(this.lblLozinka);
            this.tabPagePasswords.Controls.Add(this.chkPrikazi);
            this.tabPagePasswords.Controls.Add(this.btnProcitaj);
            this.tabPagePasswords.Controls.Add(this.label5);
            this.tabPagePasswords.Controls.Add(this.label4);
            this.tabPagePasswords.Controls.Add(this.label3);
            this.tabPagePasswords.Controls.Add(this.txtVector);
            this.tabPagePasswords.Controls.Add(this.txtHash);
            this.tabPagePasswords.Controls.Add(this.txtSalt);
            this.tabPagePasswords.Controls.Add(this.txtLozinka);
            this.tabPagePasswords.Controls.Add(this.btnGeneriraj);
            this.tabPagePasswords.Controls.Add(this.label2);
            this.tabPagePasswords.Controls.Add(this.label1);
            this.tabPagePasswords.Controls.Add(this.cboVrstaEnkripcije);
            this.tabPagePasswords.Location = new System.Drawing.Point(4, 22);
            this.tabPagePasswords.Name = "tabPagePasswords";
            this.tabPagePasswords.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePasswords.Size = new System.Drawing.Size(978, 506);
            this.tabPagePasswords.TabIndex = 0;
            this.tabPagePasswords.Text = "Generator lozinki";
            // 
            // btnVectorReset
            // 
            this.btnVectorReset.BackColor = System.Drawing.Color.Maroon;
            this.btnVectorReset.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnVectorReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVectorReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnVectorReset.ForeColor = System.Drawing.Color.White;
            this.btnVectorReset.Location = new System.Drawing.Point(460, 253);
            this.btnVectorReset.Name = "btnVectorReset";
            this.btnVectorReset.Size = new System.Drawing.Size(42, 39);
            this.btnVectorReset.TabIndex = 79;
            this.btnVectorReset.Text = "reset";
            this.btnVectorReset.UseVisualStyleBackColor = false;
            this.btnVectorReset.Click += new System.EventHandler(this.btnVectorReset_Click);
            // 
            // btnHashReset
            // 
            this.btnHashReset.BackColor = System.Drawing.Color.Maroon;
            this.btnHashReset.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnHashReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHashReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnHashReset.ForeColor = System.Drawing.Color.White;
            this.btnHashReset.Location = new System.Drawing.Point(460, 206);
            this.btnHashReset.Name = "btnHashReset";
            this.btnHashReset.Size = new System.Drawing.Size(42, 39);
            this.btnHashReset.TabIndex = 78;
            this.btnHashReset.Text = "reset";
            this.btnHashReset.UseVisualStyleBackColor = false;
            this.btnHashReset.Click += new System.EventHandler(this.btnHashReset_Click);
            // 
            // btnSaltReset
            // 
            this.btnSaltReset.BackColor = System.Drawing.Color.Maroon;
            this.btnSaltReset.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSaltReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaltReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSaltReset.ForeColor = System.Drawing.Color.White;
            this.btnSaltReset.Location = new System.Drawing.Point(460, 160);
            this.btnSaltReset.Name = "btnSaltReset";
            this.btnSaltReset.Size = new System.Drawing.Size(42, 39);
            this.btnSaltReset.TabIndex = 77;
            this.btnSaltReset.Text = "reset";
            this.btnSaltReset.UseVisualStyleBackColor = false;
            this.btnSaltReset.Click += new System.EventHandler(this.btnSaltReset_Click);
            // 
            // lblStatusLozinke
            // 
            this.lblStatusLozinke.AutoSize = true;
            this.lblStatusLozinke.ForeColor = System.Drawing.Color.Gray;
            this.lblStatusLozinke.Location = new System.Drawing.Point(418, 355);
            this.lblStatusLozinke.Name = "lblStatusLozinke";
            this.lblStatusLozinke.Size = new System.Drawing.Size(10, 13);
            this.lblStatusLozinke.TabIndex = 76;
            this.lblStatusLozinke.Text = "-";
            // 
            // btnCompare
            // 
            this.btnCompare.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnCompare.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCompare.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCompare.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnCompare.ForeColor = System.Drawing.Color.White;
            this.btnCompare.Location = new System.Drawing.Point(105, 339);
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new System.Drawing.Size(305, 38);
            this.btnCompare.TabIndex = 75;
            this.btnCompare.Text = "Usporedi lozinku s podacima";
            this.btnCompare.UseVisualStyleBackColor = false;
            this.btnCompare.Click += new System.EventHandler(this.btnCompare_Click);
            // 
            // btnCopyVector
            // 
            this.btnCopyVector.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnCopyVector.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCopyVector.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopyVector.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnCopyVector.ForeColor = System.Drawing.Color.White;
            this.btnCopyVector.Location = new System.Drawing.Point(416, 252);
            this.btnCopyVector.Name = "btnCopyVector";
            this.btnCopyVector.Size = new System.Drawing.Size(42, 41);
            this.btnCopyVector.TabIndex = 74;
            this.btnCopyVector.Text = "copy";
            this.btnCopyVector.UseVisualStyleBackColor = false;
            this.btnCopyVector.Click += new System.EventHandler(this.btnCopyVector_Click);
            // 
            // btnCopyHash
            // 
            this.btnCopyHash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnCopyHash.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCopyHash.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopyHash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnCopyHash.ForeColor = System.Drawing.Color.White;
            this.btnCopyHash.Location = new System.Drawing.Point(416, 205);
            this.btnCopyHash.Name = "btnCopyHash";
            this.btnCopyHash.Size = new System.Drawing.Size(42, 41);
            this.btnCopyHash.TabIndex = 73;
            this.btnCopyHash.Text = "copy";
            this.btnCopyHash.UseVisualStyleBackColor = false;
            this.btnCopyHash.Click += new System.EventHandler(this.btnCopyHash_Click);
            // 
            // btnCopySalt
            // 
            this.btnCopySalt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnCopySalt.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCopySalt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopySalt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnCopySalt.ForeColor = System.Drawing.Color.White;
            this.btnCopySalt.Location = new System.Drawing.Point(416, 160);
            this.btnCopySalt.Name = "btnCopySalt";
            this.btnCopySalt.Size = new System.Drawing.Size(42, 39);
            this.btnCopySalt.TabIndex = 72;
            this.btnCopySalt.Text = "copy";
            this.btnCopySalt.UseVisualStyleBackColor = false;
            this.btnCopySalt.Click += new System.EventHandler(this.btnCopySalt_Click);
            // 
            // lblLozinka
            // 
            this.lblLozinka.AutoSize = true;
            this.lblLozinka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLozinka.ForeColor = System.Drawing.Color.Silver;
            this.lblLozinka.Location = new System.Drawing.Point(105, 70);
            this.lblLozinka.Name = "lblLozinka";
            this.lblLozinka.Size = new System.Drawing.Size(10, 13);
            this.lblLozinka.TabIndex = 71;
            this.lblLozinka.Text = "-";
            this.lblLozinka.Visible = false;
            // 
            // chkPrikazi
            // 
            this.chkPrikazi.AutoSize = true;
            this.chkPrikazi.Location = new System.Drawing.Point(348, 90);
            this.chkPrikazi.Name = "chkPrikazi";
            this.chkPrikazi.Size = new System.Drawing.Size(57, 17);
            this.chkPrikazi.TabIndex = 70;
            this.chkPrikazi.Text = "Prikaži";
            this.chkPrikazi.UseVisualStyleBackColor = true;
            this.chkPrikazi.CheckedChanged += new System.EventHandler(this.chkPrikazi_CheckedChanged);
            // 
            // btnProcitaj
            // 
            this.btnProcitaj.BackColor = System.Drawing.Color.Teal;
            this.btnProcitaj.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnProcitaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProcitaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnProcitaj.ForeColor = System.Drawing.Color.White;
            this.btnProcitaj.Location = new System.Drawing.Point(105, 299);
            this.btnProcitaj.Name = "btnProcitaj";
            this.btnProcitaj.Size = new System.Drawing.Size(305, 38);
            this.btnProcitaj.TabIndex = 69;
            this.btnProcitaj.Text = "Pročitaj lozinku";
            this.btnProcitaj.UseVisualStyleBackColor = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(58, 255);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 68;
            this.label5.Text = "Vector:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(64, 208);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 67;
            this.label4.Text = "Hash:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(71, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 66;
            this.label3.Text = "Salt:";
            // 
            // txtVector
            // 
            this.txtVector.Location = new System.Drawing.Point(105, 252);
            this.txtVector.Multiline = true;
            this.txtVector.Name = "txtVector";
            this.txtVector.Size = new System.Drawing.Size(305, 41);
            this.txtVector.TabIndex = 65;
            // 
            // txtHash
            // 
            this.txtHash.Location = new System.Drawing.Point(105, 205);
            this.txtHash.Multiline = true;
            this.txtHash.Name = "txtHash";
            this.txtHash.Size = new System.Drawing.Size(305, 41);
            this.txtHash.TabIndex = 64;
            // 
            // txtSalt
            // 
            this.txtSalt.Location = new System.Drawing.Point(105, 160);
            this.txtSalt.Multiline = true;
            this.txtSalt.Name = "txtSalt";
            this.txtSalt.Size = new System.Drawing.Size(305, 39);
            this.txtSalt.TabIndex = 63;
            // 
            // txtLozinka
            // 
            this.txtLozinka.Location = new System.Drawing.Point(105, 87);
            this.txtLozinka.Name = "txtLozinka";
            this.txtLozinka.Size = new System.Drawing.Size(237, 20);
            this.txtLozinka.TabIndex = 60;
            this.txtLozinka.UseSystemPasswordChar = true;
            this.txtLozinka.TextChanged += new System.EventHandler(this.txtLozinka_TextChanged);
            // 
            // btnGeneriraj
            // 
            this.btnGeneriraj.BackColor = System.Drawing.SystemColors.Desktop;
            this.btnGeneriraj.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGeneriraj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGeneriraj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnGeneriraj.ForeColor = System.Drawing.Color.White;
            this.btnGeneriraj.Location = new System.Drawing.Point(105, 113);
            this.btnGeneriraj.Name = "btnGeneriraj";
            this.btnGeneriraj.Size = new System.Drawing.Size(305, 38);
            this.btnGeneriraj.TabIndex = 62;
            this.btnGeneriraj.Text = "Generiraj";
            this.btnGeneriraj.UseVisualStyleBackColor = false;
            this.btnGeneriraj.Click += new System.EventHandler(this.btnGeneriraj_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(52, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Lozinka:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 59;
            this.label1.Text = "Vrsta enkripcije";
            // 
            // cboVrstaEnkripcije
            // 
            this.cboVrstaEnkripcije.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVrstaEnkripcije.FormattingEnabled = true;
            this.cboVrstaEnkripcije.Items.AddRange(new object[] {
            "BCrypt - jednostrana lozinka (ne može se pročitati)"});
            this.cboVrstaEnkripcije.Location = new System.Drawing.Point(105, 32);
            this.cboVrstaEnkripcije.Name = "cboVrstaEnkripcije";
            this.cboVrstaEnkripcije.Size = new System.Drawing.Size(305, 21);
            this.cboVrstaEnkripcije.TabIndex = 58;
            this.cboVrstaEnkripcije.SelectedIndexChanged += new System.EventHandler(this.cboVrstaEnkripcije_SelectedIndexChanged);
            // 
            // tabControlEnkripcija
            // 
            this.tabControlEnkripcija.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlEnkripcija.Controls.Add(this.tabPagePasswords);
            this.tabControlEnkripcija.Controls.Add(this.tabPageProvjere);
            this.tabControlEnkripcija.Controls.Add(this.tabTesting);
            this.tabControlEnkripcija.Location = new System.Drawing.Point(20, 47);
            this.tabControlEnkripcija.Name = "tabControlEnkripcija";
            this.tabControlEnkripcija.SelectedIndex = 0;
            this.tabControlEnkripcija.Size = new System.Drawing.Size(986, 532);
            this.tabControlEnkripcija.TabIndex = 3;
            // 
            // tabPageProvjere
            // 
            this.tabPageProvjere.Controls.Add(this.label10);
            this.tabPageProvjere.Controls.Add(this.txtValueForbase64Code);
            this.tabPageProvjere.Controls.Add(this.btnBase64Reset);
            this.tabPageProvjere.Controls.Add(this.btnbase64Copy);
            this.tabPageProvjere.Controls.Add(this.btnBase64Decode);
            this.tabPageProvjere.Controls.Add(this.txtBase64ValueCoded);
            this.tabPageProvjere.Controls.Add(this.label8);
            this.tabPageProvjere.Controls.Add(this.label9);
            this.tabPageProvjere.Controls.Add(this.btnBase64GenerateCode);
            this.tabPageProvjere.Location = new System.Drawing.Point(4, 22);
            this.tabPageProvjere.Name = "tabPageProvjere";
            this.tabPageProvjere.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProvjere.Size = new System.Drawing.Size(978, 506);
            this.tabPageProvjere.TabIndex = 1;
            this.tabPageProvjere.Text = "Razno";
            this.tabPageProvjere.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(116, 13);
            this.label10.TabIndex = 93;
            this.label10.Text = "Vrijednost za kodiranje:";
            // 
            // txtValueForbase64Code
            // 
            this.txtValueForbase64Code.Location = new System.Drawing.Point(133, 43);
            this.txtValueForbase64Code.Multiline = true;
            this.txtValueForbase64Code.Name = "txtValueForbase64Code";
            this.txtValueForbase64Code.Size = new System.Drawing.Size(227, 40);
            this.txtValueForbase64Code.TabIndex = 92;
            // 
            // btnBase64Reset
            // 
            this.btnBase64Reset.BackColor = System.Drawing.Color.Maroon;
            this.btnBase64Reset.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBase64Reset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBase64Reset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnBase64Reset.ForeColor = System.Drawing.Color.White;
            this.btnBase64Reset.Location = new System.Drawing.Point(313, 161);
            this.btnBase64Reset.Name = "btnBase64Reset";
            this.btnBase64Reset.Size = new System.Drawing.Size(48, 45);
            this.btnBase64Reset.TabIndex = 90;
            this.btnBase64Reset.Text = "reset";
            this.btnBase64Reset.UseVisualStyleBackColor = false;
            // 
            // btnbase64Copy
            // 
            this.btnbase64Copy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnbase64Copy.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnbase64Copy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnbase64Copy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnbase64Copy.ForeColor = System.Drawing.Color.White;
            this.btnbase64Copy.Location = new System.Drawing.Point(266, 161);
            this.btnbase64Copy.Name = "btnbase64Copy";
            this.btnbase64Copy.Size = new System.Drawing.Size(45, 45);
            this.btnbase64Copy.TabIndex = 89;
            this.btnbase64Copy.Text = "copy";
            this.btnbase64Copy.UseVisualStyleBackColor = false;
            // 
            // btnBase64Decode
            // 
            this.btnBase64Decode.BackColor = System.Drawing.Color.Green;
            this.btnBase64Decode.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBase64Decode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBase64Decode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnBase64Decode.ForeColor = System.Drawing.Color.White;
            this.btnBase64Decode.Location = new System.Drawing.Point(202, 161);
            this.btnBase64Decode.Name = "btnBase64Decode";
            this.btnBase64Decode.Size = new System.Drawing.Size(62, 45);
            this.btnBase64Decode.TabIndex = 88;
            this.btnBase64Decode.Text = "Dekodiraj";
            this.btnBase64Decode.UseVisualStyleBackColor = false;
            this.btnBase64Decode.Click += new System.EventHandler(this.btnBase64Decode_Click);
            // 
            // txtBase64ValueCoded
            // 
            this.txtBase64ValueCoded.Location = new System.Drawing.Point(39, 161);
            this.txtBase64ValueCoded.Multiline = true;
            this.txtBase64ValueCoded.Name = "txtBase64ValueCoded";
            this.txtBase64ValueCoded.Size = new System.Drawing.Size(157, 45);
            this.txtBase64ValueCoded.TabIndex = 86;
            this.txtBase64ValueCoded.UseSystemPasswordChar = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(39, 143);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 87;
            this.label8.Text = "Kodirani rezultat:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(130, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 13);
            this.label9.TabIndex = 84;
            this.label9.Text = "Base64 kodiranje";
            // 
            // btnBase64GenerateCode
            // 
            this.btnBase64GenerateCode.BackColor = System.Drawing.SystemColors.Desktop;
            this.btnBase64GenerateCode.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBase64GenerateCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBase64GenerateCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnBase64GenerateCode.ForeColor = System.Drawing.Color.White;
            this.btnBase64GenerateCode.Location = new System.Drawing.Point(39, 89);
            this.btnBase64GenerateCode.Name = "btnBase64GenerateCode";
            this.btnBase64GenerateCode.Size = new System.Drawing.Size(321, 38);
            this.btnBase64GenerateCode.TabIndex = 83;
            this.btnBase64GenerateCode.Text = "Generiraj";
            this.btnBase64GenerateCode.UseVisualStyleBackColor = false;
            this.btnBase64GenerateCode.Click += new System.EventHandler(this.btnBase64GenerateCode_Click);
            // 
            // tabTesting
            // 
            this.tabTesting.Controls.Add(this.txtRegKljuc);
            this.tabTesting.Controls.Add(this.txtSerijskiKljuc);
            this.tabTesting.Controls.Add(this.btnGenRegistracijski);
            this.tabTesting.Controls.Add(this.txtTest);
            this.tabTesting.Controls.Add(this.btnTest);
            this.tabTesting.Location = new System.Drawing.Point(4, 22);
            this.tabTesting.Name = "tabTesting";
            this.tabTesting.Padding = new System.Windows.Forms.Padding(3);
            this.tabTesting.Size = new System.Drawing.Size(978, 506);
            this.tabTesting.TabIndex = 2;
            this.tabTesting.Text = "Testiranje";
            this.tabTesting.UseVisualStyleBackColor = true;
            // 
            // txtRegKljuc
            // 
            this.txtRegKljuc.Location = new System.Drawing.Point(33, 333);
            this.txtRegKljuc.Multiline = true;
            this.txtRegKljuc.Name = "txtRegKljuc";
            this.txtRegKljuc.Size = new System.Drawing.Size(330, 50);
            this.txtRegKljuc.TabIndex = 4;
            // 
            // txtSerijskiKljuc
            // 
            this.txtSerijskiKljuc.Location = new System.Drawing.Point(33, 307);
            this.txtSerijskiKljuc.Name = "txtSerijskiKljuc";
            this.txtSerijskiKljuc.Size = new System.Drawing.Size(225, 20);
            this.txtSerijskiKljuc.TabIndex = 3;
            // 
            // btnGenRegistracijski
            // 
            this.btnGenRegistracijski.Location = new System.Drawing.Point(33, 259);
            this.btnGenRegistracijski.Name = "btnGenRegistracijski";
            this.btnGenRegistracijski.Size = new System.Drawing.Size(225, 42);
            this.btnGenRegistracijski.TabIndex = 2;
            this.btnGenRegistracijski.Text = "G E N E R I R A J";
            this.btnGenRegistracijski.UseVisualStyleBackColor = true;
            this.btnGenRegistracijski.Click += new System.EventHandler(this.btnGenRegistracijski_Click);
            // 
            // txtTest
            // 
            this.txtTest.Location = new System.Drawing.Point(33, 73);
            this.txtTest.Multiline = true;
            this.txtTest.Name = "txtTest";
            this.txtTest.Size = new System.Drawing.Size(923, 158);
            this.txtTest.TabIndex = 1;
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(33, 25);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(225, 42);
            this.btnTest.TabIndex = 0;
            this.btnTest.Text = "T E S T   B U T T O N";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // UCPasswordGenerator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlEnkripcija);
            this.Controls.Add(this.pnlHeader);
            this.Name = "UCPasswordGenerator";
            this.Size = new System.Drawing.Size(1027, 614);
            this.Load += new System.EventHandler(this.UCPasswordGenerator_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.tabPagePasswords.ResumeLayout(false);
            this.tabPagePasswords.PerformLayout();
            this.tabControlEnkripcija.ResumeLayout(false);
            this.tabPageProvjere.ResumeLayout(false);
            this.tabPageProvjere.PerformLayout();
            this.tabTesting.ResumeLayout(false);
            this.tabTesting.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblLicenceName;
        private System.Windows.Forms.TabPage tabPagePasswords;
        private System.Windows.Forms.Button btnProcitaj;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtVector;
        private System.Windows.Forms.TextBox txtHash;
        private System.Windows.Forms.TextBox txtSalt;
        private System.Windows.Forms.TextBox txtLozinka;
        private System.Windows.Forms.Button btnGeneriraj;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboVrstaEnkripcije;
        private System.Windows.Forms.TabControl tabControlEnkripcija;
        private System.Windows.Forms.Label lblLozinka;
        private System.Windows.Forms.CheckBox chkPrikazi;
        private System.Windows.Forms.Button btnCopyVector;
        private System.Windows.Forms.Button btnCopyHash;
        private System.Windows.Forms.Button btnCopySalt;
        private System.Windows.Forms.Button btnCompare;
        private System.Windows.Forms.Label lblStatusLozinke;
        private System.Windows.Forms.Button btnVectorReset;
        private System.Windows.Forms.Button btnHashReset;
        private System.Windows.Forms.Button btnSaltReset;
        private System.Windows.Forms.TabPage tabPageProvjere;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtValueForbase64Code;
        private System.Windows.Forms.Button btnBase64Reset;
        private System.Windows.Forms.Button btnbase64Copy;
        private System.Windows.Forms.Button btnBase64Decode;
        private System.Windows.Forms.TextBox txtBase64ValueCoded;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnBase64GenerateCode;
        private System.Windows.Forms.TabPage tabTesting;
        private System.Windows.Forms.TextBox txtTest;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.TextBox txtRegKljuc;
        private System.Windows.Forms.TextBox txtSerijskiKljuc;
        private System.Windows.Forms.Button btnGenRegistracijski;
    }
}
