namespace PrinoMex.Moduli.Calrara
{
    partial class CalraraDashboard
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
            this.lblNaziv = new System.Windows.Forms.Label();
            this.panelNadogradnja = new System.Windows.Forms.Panel();
            this.btnCloseUpgPanel = new System.Windows.Forms.Button();
            this.btnNadogradi = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOVSIzvjesceOProdaji = new System.Windows.Forms.Button();
            this.btnMarinaRinaldi = new System.Windows.Forms.Button();
            this.btnElverix = new System.Windows.Forms.Button();
            this.btnOVS = new System.Windows.Forms.Button();
            this.btnSepaXML = new System.Windows.Forms.Button();
            this.btnFiskCertFix = new System.Windows.Forms.Button();
            this.btnPlaceUFinancijsko = new System.Windows.Forms.Button();
            this.panelNadogradnja.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNaziv
            // 
            this.lblNaziv.AutoSize = true;
            this.lblNaziv.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNaziv.ForeColor = System.Drawing.Color.DimGray;
            this.lblNaziv.Location = new System.Drawing.Point(23, 21);
            this.lblNaziv.Name = "lblNaziv";
            this.lblNaziv.Size = new System.Drawing.Size(231, 22);
            this.lblNaziv.TabIndex = 3;
            this.lblNaziv.Text = "CALRARA d.o.o. - uvoz / izvoz";
            // 
            // panelNadogradnja
            // 
            this.panelNadogradnja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelNadogradnja.BackColor = System.Drawing.Color.FromArgb(67, 75, 86);
            this.panelNadogradnja.Controls.Add(this.btnCloseUpgPanel);
            this.panelNadogradnja.Controls.Add(this.btnNadogradi);
            this.panelNadogradnja.Controls.Add(this.label1);
            this.panelNadogradnja.Location = new System.Drawing.Point(572, 1048);
            this.panelNadogradnja.Name = "panelNadogradnja";
            this.panelNadogradnja.Size = new System.Drawing.Size(230, 100);
            this.panelNadogradnja.TabIndex = 14;
            this.panelNadogradnja.Tag = "1";
            this.panelNadogradnja.Visible = false;
            // 
            // btnCloseUpgPanel
            // 
            this.btnCloseUpgPanel.FlatAppearance.BorderSize = 0;
            this.btnCloseUpgPanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseUpgPanel.Image = global::PrinoMex.Properties.Resources.stop;
            this.btnCloseUpgPanel.Location = new System.Drawing.Point(208, 6);
            this.btnCloseUpgPanel.Name = "btnCloseUpgPanel";
            this.btnCloseUpgPanel.Size = new System.Drawing.Size(15, 15);
            this.btnCloseUpgPanel.TabIndex = 2;
            this.btnCloseUpgPanel.UseVisualStyleBackColor = true;
            this.btnCloseUpgPanel.Click += new System.EventHandler(this.btnCloseUpgPanel_Click);
            // 
            // btnNadogradi
            // 
            this.btnNadogradi.BackColor = System.Drawing.Color.White;
            this.btnNadogradi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNadogradi.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnNadogradi.Location = new System.Drawing.Point(15, 47);
            this.btnNadogradi.Name = "btnNadogradi";
            this.btnNadogradi.Size = new System.Drawing.Size(203, 29);
            this.btnNadogradi.TabIndex = 1;
            this.btnNadogradi.Text = "NADOGRADI PROGRAM";
            this.btnNadogradi.UseVisualStyleBackColor = false;
            this.btnNadogradi.Click += new System.EventHandler(this.btnNadogradi_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(15, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dostupna je nadogradnja \r\nprograma..\r\n";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Silver;
            this.label3.Location = new System.Drawing.Point(24, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(715, 13);
            this.label3.TabIndex = 42;
            this.label3.Text = "______________________________________________________________________________________________________________________";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Silver;
            this.label2.Location = new System.Drawing.Point(24, 187);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(715, 13);
            this.label2.TabIndex = 41;
            this.label2.Text = "______________________________________________________________________________________________________________________";
            // 
            // btnOVSIzvjesceOProdaji
            // 
            this.btnOVSIzvjesceOProdaji.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btnOVSIzvjesceOProdaji.BackgroundImage = global::PrinoMex.Properties.Resources.ovs_small;
            this.btnOVSIzvjesceOProdaji.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnOVSIzvjesceOProdaji.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnOVSIzvjesceOProdaji.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOVSIzvjesceOProdaji.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOVSIzvjesceOProdaji.ForeColor = System.Drawing.Color.Gray;
            this.btnOVSIzvjesceOProdaji.Location = new System.Drawing.Point(200, 65);
            this.btnOVSIzvjesceOProdaji.Name = "btnOVSIzvjesceOProdaji";
            this.btnOVSIzvjesceOProdaji.Size = new System.Drawing.Size(167, 120);
            this.btnOVSIzvjesceOProdaji.TabIndex = 43;
            this.btnOVSIzvjesceOProdaji.Text = "Izvješće o prodaji";
            this.btnOVSIzvjesceOProdaji.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOVSIzvjesceOProdaji.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOVSIzvjesceOProdaji.UseVisualStyleBackColor = false;
            this.btnOVSIzvjesceOProdaji.Click += new System.EventHandler(this.btnOVSIzvjesceOProdaji_Click);
            // 
            // btnMarinaRinaldi
            // 
            this.btnMarinaRinaldi.BackColor = System.Drawing.Color.White;
            this.btnMarinaRinaldi.BackgroundImage = global::PrinoMex.Properties.Resources.marinaBratelix;
            this.btnMarinaRinaldi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMarinaRinaldi.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnMarinaRinaldi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMarinaRinaldi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnMarinaRinaldi.ForeColor = System.Drawing.Color.White;
            this.btnMarinaRinaldi.Location = new System.Drawing.Point(548, 65);
            this.btnMarinaRinaldi.Name = "btnMarinaRinaldi";
            this.btnMarinaRinaldi.Size = new System.Drawing.Size(178, 120);
            this.btnMarinaRinaldi.TabIndex = 40;
            this.btnMarinaRinaldi.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnMarinaRinaldi.UseVisualStyleBackColor = false;
            // 
            // btnElverix
            // 
            this.btnElverix.BackColor = System.Drawing.Color.FromArgb(0, 144, 54);
            this.btnElverix.BackgroundImage = global::PrinoMex.Properties.Resources.Logo_Elverixsmall;
            this.btnElverix.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnElverix.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnElverix.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnElverix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnElverix.ForeColor = System.Drawing.Color.White;
            this.btnElverix.Location = new System.Drawing.Point(373, 65);
            this.btnElverix.Name = "btnElverix";
            this.btnElverix.Size = new System.Drawing.Size(169, 120);
            this.btnElverix.TabIndex = 39;
            this.btnElverix.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnElverix.UseVisualStyleBackColor = false;
            // 
            // btnOVS
            // 
            this.btnOVS.BackColor = System.Drawing.Color.Khaki;
            this.btnOVS.BackgroundImage = global::PrinoMex.Properties.Resources.ovs_small;
            this.btnOVS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnOVS.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnOVS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOVS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOVS.ForeColor = System.Drawing.Color.DimGray;
            this.btnOVS.Location = new System.Drawing.Point(27, 65);
            this.btnOVS.Name = "btnOVS";
            this.btnOVS.Size = new System.Drawing.Size(167, 120);
            this.btnOVS.TabIndex = 2;
            this.btnOVS.Text = "Uvoz";
            this.btnOVS.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOVS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOVS.UseVisualStyleBackColor = false;
            this.btnOVS.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btnSepaXML
            // 
            this.btnSepaXML.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSepaXML.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSepaXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSepaXML.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSepaXML.ForeColor = System.Drawing.Color.DimGray;
            this.btnSepaXML.Location = new System.Drawing.Point(27, 205);
            this.btnSepaXML.Name = "btnSepaXML";
            this.btnSepaXML.Size = new System.Drawing.Size(167, 120);
            this.btnSepaXML.Text = "SEPA XML";
            this.btnSepaXML.UseVisualStyleBackColor = false;
            this.btnSepaXML.Click += new System.EventHandler(this.btn2_Click);
            // 
            // btnFiskCertFix
            // 
            this.btnFiskCertFix.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnFiskCertFix.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnFiskCertFix.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFiskCertFix.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnFiskCertFix.ForeColor = System.Drawing.Color.DimGray;
            this.btnFiskCertFix.Location = new System.Drawing.Point(200, 205);
            this.btnFiskCertFix.Name = "btnFiskCertFix";
            this.btnFiskCertFix.Size = new System.Drawing.Size(167, 120);
            this.btnFiskCertFix.Text = "Fiskalni certifikat";
            this.btnFiskCertFix.UseVisualStyleBackColor = false;
            this.btnFiskCertFix.Click += new System.EventHandler(this.btn3_Click);
            // 
            // btnPlaceUFinancijsko
            // 
            this.btnPlaceUFinancijsko.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPlaceUFinancijsko.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPlaceUFinancijsko.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlaceUFinancijsko.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPlaceUFinancijsko.ForeColor = System.Drawing.Color.DimGray;
            this.btnPlaceUFinancijsko.Location = new System.Drawing.Point(373, 205);
            this.btnPlaceUFinancijsko.Name = "btnPlaceUFinancijsko";
            this.btnPlaceUFinancijsko.Size = new System.Drawing.Size(167, 120);
            this.btnPlaceUFinancijsko.Text = "Plaće u financijsko";
            this.btnPlaceUFinancijsko.UseVisualStyleBackColor = false;
            this.btnPlaceUFinancijsko.Click += new System.EventHandler(this.btn4_Click);
            // 
            // CalraraDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.btnOVSIzvjesceOProdaji);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnMarinaRinaldi);
            this.Controls.Add(this.btnElverix);
            this.Controls.Add(this.panelNadogradnja);
            this.Controls.Add(this.lblNaziv);
            this.Controls.Add(this.btnOVS);
            this.Controls.Add(this.btnSepaXML);
            this.Controls.Add(this.btnFiskCertFix);
            this.Controls.Add(this.btnPlaceUFinancijsko);
            this.DoubleBuffered = true;
            this.Name = "CalraraDashboard";
            this.Size = new System.Drawing.Size(826, 610);
            this.Load += new System.EventHandler(this.DashboardUser_Load);
            this.panelNadogradnja.ResumeLayout(false);
            this.panelNadogradnja.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNaziv;
        private System.Windows.Forms.Panel panelNadogradnja;
        private System.Windows.Forms.Button btnCloseUpgPanel;
        private System.Windows.Forms.Button btnNadogradi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnElverix;
        private System.Windows.Forms.Button btnMarinaRinaldi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnOVS;
        private System.Windows.Forms.Button btnOVSIzvjesceOProdaji;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSepaXML;
        private System.Windows.Forms.Button btnFiskCertFix;
        private System.Windows.Forms.Button btnPlaceUFinancijsko;
    }
}
