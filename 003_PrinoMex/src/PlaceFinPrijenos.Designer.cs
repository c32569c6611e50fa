namespace PrinoMex
{
    partial class PlaceFinPrijenos
    {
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
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnUpute = new System.Windows.Forms.Button();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblLicenceName = new System.Windows.Forms.Label();
            this.pnlStage = new System.Windows.Forms.Panel();
            this.btnZavrsi = new System.Windows.Forms.Button();
            this.btnDalje = new System.Windows.Forms.Button();
            this.btnNatrag = new System.Windows.Forms.Button();
            this.temeljniceTA = new PrinoMex.PrinoMexDataSetTableAdapters.TEMELJNICETableAdapter();
            this.TAAvevfk = new PrinoMex.PrinoMexDataSetTableAdapters.AVEVFKTableAdapter();
            this.TADnevnik = new PrinoMex.PrinoMexDataSetTableAdapters.DNEVNIKTableAdapter();
            this.panelZamracenje = new System.Windows.Forms.Panel();
            this.txtDogadjanja = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlProgress = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelZamracenje.SuspendLayout();
            this.pnlProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHeader.BackColor = System.Drawing.Color.IndianRed;
            this.pnlHeader.Controls.Add(this.pictureBox1);
            this.pnlHeader.Controls.Add(this.btnUpute);
            this.pnlHeader.Controls.Add(this.lblUser);
            this.pnlHeader.Controls.Add(this.lblLicenceName);
            this.pnlHeader.Location = new System.Drawing.Point(22, 5);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(916, 40);
            this.pnlHeader.TabIndex = 57;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::PrinoMex.Properties.Resources.wizard;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(6, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(46, 40);
            this.pictureBox1.TabIndex = 80;
            this.pictureBox1.TabStop = false;
            // 
            // btnUpute
            // 
            this.btnUpute.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnUpute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpute.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnUpute.ForeColor = System.Drawing.Color.White;
            this.btnUpute.Image = global::PrinoMex.Properties.Resources.help;
            this.btnUpute.Location = new System.Drawing.Point(511, 8);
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
            this.lblUser.Location = new System.Drawing.Point(756, 12);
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
            this.lblLicenceName.Location = new System.Drawing.Point(58, 12);
            this.lblLicenceName.Name = "lblLicenceName";
            this.lblLicenceName.Size = new System.Drawing.Size(447, 16);
            this.lblLicenceName.TabIndex = 0;
            this.lblLicenceName.Text = "Dobrodošli u čarobnjak prebacivanja podataka Evvaren plaće u financijsko";
            // 
            // pnlStage
            // 
            this.pnlStage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlStage.AutoScroll = true;
            this.pnlStage.BackColor = System.Drawing.Color.LightGray;
            this.pnlStage.Location = new System.Drawing.Point(22, 51);
            this.pnlStage.Name = "pnlStage";
            this.pnlStage.Size = new System.Drawing.Size(904, 517);
            this.pnlStage.TabIndex = 58;
            // 
            // btnZavrsi
            // 
            this.btnZavrsi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZavrsi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnZavrsi.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnZavrsi.FlatAppearance.BorderSize = 0;
            this.btnZavrsi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZavrsi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnZavrsi.ForeColor = System.Drawing.Color.White;
            this.btnZavrsi.Location = new System.Drawing.Point(795, 581);
            this.btnZavrsi.Name = "btnZavrsi";
            this.btnZavrsi.Size = new System.Drawing.Size(131, 31);
            this.btnZavrsi.TabIndex = 67;
            this.btnZavrsi.Text = "Završi";
            this.btnZavrsi.UseVisualStyleBackColor = false;
            this.btnZavrsi.Click += new System.EventHandler(this.btnZavrsi_Click);
            // 
            // btnDalje
            // 
            this.btnDalje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDalje.BackColor = System.Drawing.Color.Gray;
            this.btnDalje.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDalje.FlatAppearance.BorderSize = 0;
            this.btnDalje.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDalje.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnDalje.ForeColor = System.Drawing.Color.White;
            this.btnDalje.Location = new System.Drawing.Point(661, 581);
            this.btnDalje.Name = "btnDalje";
            this.btnDalje.Size = new System.Drawing.Size(131, 31);
            this.btnDalje.TabIndex = 68;
            this.btnDalje.Text = "Dalje";
            this.btnDalje.UseVisualStyleBackColor = false;
            this.btnDalje.Click += new System.EventHandler(this.btnDalje_Click);
            // 
            // btnNatrag
            // 
            this.btnNatrag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNatrag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnNatrag.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnNatrag.FlatAppearance.BorderSize = 0;
            this.btnNatrag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNatrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnNatrag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnNatrag.Location = new System.Drawing.Point(524, 581);
            this.btnNatrag.Name = "btnNatrag";
            this.btnNatrag.Size = new System.Drawing.Size(131, 31);
            this.btnNatrag.TabIndex = 69;
            this.btnNatrag.Text = "Natrag";
            this.btnNatrag.UseVisualStyleBackColor = false;
            this.btnNatrag.Click += new System.EventHandler(this.btnNatrag_Click);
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
            // panelZamracenje
            // 
            this.panelZamracenje.Controls.Add(this.txtDogadjanja);
            this.panelZamracenje.Controls.Add(this.label9);
            this.panelZamracenje.Controls.Add(this.pnlProgress);
            this.panelZamracenje.Location = new System.Drawing.Point(12, 51);
            this.panelZamracenje.Name = "panelZamracenje";
            this.panelZamracenje.Size = new System.Drawing.Size(306, 152);
            this.panelZamracenje.TabIndex = 87;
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
            // PlaceFinPrijenos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelZamracenje);
            this.Controls.Add(this.pnlStage);
            this.Controls.Add(this.btnNatrag);
            this.Controls.Add(this.btnDalje);
            this.Controls.Add(this.btnZavrsi);
            this.Controls.Add(this.pnlHeader);
            this.Name = "PlaceFinPrijenos";
            this.Size = new System.Drawing.Size(941, 622);
            this.Load += new System.EventHandler(this.SepaXMLGen_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelZamracenje.ResumeLayout(false);
            this.panelZamracenje.PerformLayout();
            this.pnlProgress.ResumeLayout(false);
            this.pnlProgress.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
