namespace PrinoMex.Moduli.Transferi
{
    partial class PoslanaRobaOtkaz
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvDostupniTransferi = new System.Windows.Forms.DataGridView();
            this.btnIzlaz = new System.Windows.Forms.Button();
            this.btnOtkazi = new System.Windows.Forms.Button();
            this.DateCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZaPoslovnu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperaterCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.none = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDostupniTransferi)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDostupniTransferi
            // 
            this.dgvDostupniTransferi.AllowUserToAddRows = false;
            this.dgvDostupniTransferi.AllowUserToDeleteRows = false;
            this.dgvDostupniTransferi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDostupniTransferi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDostupniTransferi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DateCreated,
            this.ZaPoslovnu,
            this.OperaterCreated,
            this.none});
            this.dgvDostupniTransferi.Location = new System.Drawing.Point(12, 55);
            this.dgvDostupniTransferi.Name = "dgvDostupniTransferi";
            this.dgvDostupniTransferi.ReadOnly = true;
            this.dgvDostupniTransferi.Size = new System.Drawing.Size(619, 315);
            this.dgvDostupniTransferi.TabIndex = 45;
            // 
            // btnIzlaz
            // 
            this.btnIzlaz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIzlaz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnIzlaz.FlatAppearance.BorderSize = 0;
            this.btnIzlaz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIzlaz.ForeColor = System.Drawing.Color.White;
            this.btnIzlaz.Location = new System.Drawing.Point(499, 376);
            this.btnIzlaz.Name = "btnIzlaz";
            this.btnIzlaz.Size = new System.Drawing.Size(132, 35);
            this.btnIzlaz.TabIndex = 127;
            this.btnIzlaz.Text = "IZLAZ";
            this.btnIzlaz.UseVisualStyleBackColor = false;
            this.btnIzlaz.Click += new System.EventHandler(this.btnIzlaz_Click);
            // 
            // btnOtkazi
            // 
            this.btnOtkazi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnOtkazi.FlatAppearance.BorderSize = 0;
            this.btnOtkazi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOtkazi.ForeColor = System.Drawing.Color.White;
            this.btnOtkazi.Location = new System.Drawing.Point(12, 12);
            this.btnOtkazi.Name = "btnOtkazi";
            this.btnOtkazi.Size = new System.Drawing.Size(178, 37);
            this.btnOtkazi.TabIndex = 128;
            this.btnOtkazi.Text = "OTKAZ ODABRANE STAVKE";
            this.btnOtkazi.UseVisualStyleBackColor = false;
            this.btnOtkazi.Click += new System.EventHandler(this.btnOtkazi_Click);
            // 
            // DateCreated
            // 
            this.DateCreated.DataPropertyName = "DateCreated";
            this.DateCreated.HeaderText = "Datum";
            this.DateCreated.Name = "DateCreated";
            this.DateCreated.ReadOnly = true;
            // 
            // ZaPoslovnu
            // 
            this.ZaPoslovnu.DataPropertyName = "DestinationWUTitle";
            this.ZaPoslovnu.HeaderText = "Za poslovnu jedinicu";
            this.ZaPoslovnu.Name = "ZaPoslovnu";
            this.ZaPoslovnu.ReadOnly = true;
            // 
            // OperaterCreated
            // 
            this.OperaterCreated.DataPropertyName = "OperatorCreated";
            this.OperaterCreated.HeaderText = "Operater";
            this.OperaterCreated.Name = "OperaterCreated";
            this.OperaterCreated.ReadOnly = true;
            // 
            // none
            // 
            this.none.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.none.HeaderText = "";
            this.none.Name = "none";
            this.none.ReadOnly = true;
            // 
            // PoslanaRobaOtkaz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(643, 428);
            this.Controls.Add(this.btnOtkazi);
            this.Controls.Add(this.btnIzlaz);
            this.Controls.Add(this.dgvDostupniTransferi);
            this.Name = "PoslanaRobaOtkaz";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Otkazivanje poslane robe";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDostupniTransferi)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.DataGridView dgvDostupniTransferi;
        private System.Windows.Forms.Button btnIzlaz;
        private System.Windows.Forms.Button btnOtkazi;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZaPoslovnu;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperaterCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn none;
    }
}
