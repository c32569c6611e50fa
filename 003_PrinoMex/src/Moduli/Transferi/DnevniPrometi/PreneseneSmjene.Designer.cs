namespace PrinoMex.Moduli.Transferi.DnevniPrometi
{
    partial class PreneseneSmjene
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
            lblHeader = new System.Windows.Forms.Label();
            pnlTop = new System.Windows.Forms.Panel();
            btnOsvjezi = new System.Windows.Forms.Button();
            lblBrojZapisaPoslane = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            btnPregledPrenesenihSmjena = new System.Windows.Forms.Button();
            dgvPoslaneSmjene = new System.Windows.Forms.DataGridView();
            Godina2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Otvorio2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zatvorio2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DatumPrijenosa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Operaterprijenosa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvPoslaneSmjene).BeginInit();
            SuspendLayout();
            // 
            // lblHeader
            // 
            lblHeader.AutoSize = true;
            lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblHeader.ForeColor = System.Drawing.Color.White;
            lblHeader.Location = new System.Drawing.Point(12, 7);
            lblHeader.Name = "lblHeader";
            lblHeader.Size = new System.Drawing.Size(203, 18);
            lblHeader.TabIndex = 1;
            lblHeader.Text = "PREGLED SMJENA - INFOS";
            // 
            // pnlTop
            // 
            pnlTop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlTop.BackColor = System.Drawing.Color.Gray;
            pnlTop.Controls.Add(btnOsvjezi);
            pnlTop.Controls.Add(lblHeader);
            pnlTop.Location = new System.Drawing.Point(9, 5);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new System.Drawing.Size(955, 31);
            pnlTop.TabIndex = 45;
            // 
            // btnOsvjezi
            // 
            btnOsvjezi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnOsvjezi.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnOsvjezi.FlatAppearance.BorderSize = 0;
            btnOsvjezi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOsvjezi.ForeColor = System.Drawing.Color.White;
            btnOsvjezi.Location = new System.Drawing.Point(789, 3);
            btnOsvjezi.Name = "btnOsvjezi";
            btnOsvjezi.Size = new System.Drawing.Size(163, 25);
            btnOsvjezi.TabIndex = 132;
            btnOsvjezi.Text = "OSVJEŽI";
            btnOsvjezi.UseVisualStyleBackColor = false;
            btnOsvjezi.Click += btnOsvjezi_Click;
            // 
            // lblBrojZapisaPoslane
            // 
            lblBrojZapisaPoslane.AutoSize = true;
            lblBrojZapisaPoslane.Location = new System.Drawing.Point(80, 57);
            lblBrojZapisaPoslane.Name = "lblBrojZapisaPoslane";
            lblBrojZapisaPoslane.Size = new System.Drawing.Size(10, 13);
            lblBrojZapisaPoslane.TabIndex = 130;
            lblBrojZapisaPoslane.Text = "-";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(13, 57);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(61, 13);
            label4.TabIndex = 129;
            label4.Text = "Broj zapisa:";
            // 
            // btnPregledPrenesenihSmjena
            // 
            btnPregledPrenesenihSmjena.BackColor = System.Drawing.Color.SteelBlue;
            btnPregledPrenesenihSmjena.FlatAppearance.BorderSize = 0;
            btnPregledPrenesenihSmjena.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPregledPrenesenihSmjena.ForeColor = System.Drawing.Color.White;
            btnPregledPrenesenihSmjena.Location = new System.Drawing.Point(126, 46);
            btnPregledPrenesenihSmjena.Name = "btnPregledPrenesenihSmjena";
            btnPregledPrenesenihSmjena.Size = new System.Drawing.Size(266, 35);
            btnPregledPrenesenihSmjena.TabIndex = 131;
            btnPregledPrenesenihSmjena.Text = "VRATI SMJENU U NEPRENEŠENI STATUS";
            btnPregledPrenesenihSmjena.UseVisualStyleBackColor = false;
            btnPregledPrenesenihSmjena.Click += btnPregledPrenesenihSmjena_Click;
            // 
            // dgvPoslaneSmjene
            // 
            dgvPoslaneSmjene.AllowUserToAddRows = false;
            dgvPoslaneSmjene.AllowUserToDeleteRows = false;
            dgvPoslaneSmjene.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvPoslaneSmjene.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPoslaneSmjene.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Godina2, dataGridViewTextBoxColumn1, dataGridViewTextBoxColumn2, dataGridViewTextBoxColumn3, Otvorio2, zatvorio2, DatumPrijenosa, Operaterprijenosa, dataGridViewTextBoxColumn5 });
            dgvPoslaneSmjene.Location = new System.Drawing.Point(9, 102);
            dgvPoslaneSmjene.Name = "dgvPoslaneSmjene";
            dgvPoslaneSmjene.ReadOnly = true;
            dgvPoslaneSmjene.Size = new System.Drawing.Size(955, 344);
            dgvPoslaneSmjene.TabIndex = 132;
            // 
            // Godina2
            // 
            Godina2.DataPropertyName = "GodinaExp";
            Godina2.HeaderText = "Godina";
            Godina2.Name = "Godina2";
            Godina2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.DataPropertyName = "IN_SMJENA";
            dataGridViewTextBoxColumn1.HeaderText = "Smjena broj";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.DataPropertyName = "DT_POCETAK_SMJENE";
            dataGridViewTextBoxColumn2.HeaderText = "Početak smjene";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.DataPropertyName = "DT_KRAJ_SMJENE";
            dataGridViewTextBoxColumn3.HeaderText = "Kraj smjene";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // Otvorio2
            // 
            Otvorio2.DataPropertyName = "KorisnikOtvorioExp";
            Otvorio2.HeaderText = "Otvorio";
            Otvorio2.Name = "Otvorio2";
            Otvorio2.ReadOnly = true;
            // 
            // zatvorio2
            // 
            zatvorio2.DataPropertyName = "KorisnikZatvorioExp";
            zatvorio2.HeaderText = "Zatvorio";
            zatvorio2.Name = "zatvorio2";
            zatvorio2.ReadOnly = true;
            // 
            // DatumPrijenosa
            // 
            DatumPrijenosa.DataPropertyName = "EXPORT_DATE";
            DatumPrijenosa.HeaderText = "Datum prijenosa";
            DatumPrijenosa.Name = "DatumPrijenosa";
            DatumPrijenosa.ReadOnly = true;
            // 
            // Operaterprijenosa
            // 
            Operaterprijenosa.DataPropertyName = "EXPORT_OPERATOR";
            Operaterprijenosa.HeaderText = "Operater prijenosa";
            Operaterprijenosa.Name = "Operaterprijenosa";
            Operaterprijenosa.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn5.HeaderText = "";
            dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // PreneseneSmjene
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(970, 458);
            Controls.Add(dgvPoslaneSmjene);
            Controls.Add(btnPregledPrenesenihSmjena);
            Controls.Add(lblBrojZapisaPoslane);
            Controls.Add(label4);
            Controls.Add(pnlTop);
            Name = "PreneseneSmjene";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Prenešene smjene";
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvPoslaneSmjene).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblBrojZapisaPoslane;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnPregledPrenesenihSmjena;
        private System.Windows.Forms.Button btnOsvjezi;
        private System.Windows.Forms.DataGridView dgvPoslaneSmjene;
        private System.Windows.Forms.DataGridViewTextBoxColumn Godina2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Otvorio2;
        private System.Windows.Forms.DataGridViewTextBoxColumn zatvorio2;
        private System.Windows.Forms.DataGridViewTextBoxColumn DatumPrijenosa;
        private System.Windows.Forms.DataGridViewTextBoxColumn Operaterprijenosa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
    }
}
