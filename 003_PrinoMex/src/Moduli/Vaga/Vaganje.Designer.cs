using PrinoMex.HelpClasses;
namespace PrinoMex.Moduli.Vaga
{
    partial class Vaganje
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
        private void InitializeComponent() {
            lblVaganje = new System.Windows.Forms.Label();
            txtRezVage = new PrinoMex.HelpClasses.NumericTextBox();
            btnPrihvatiRezultat = new System.Windows.Forms.Button();
            btnPonovi = new System.Windows.Forms.Button();
            progressBar = new System.Windows.Forms.ProgressBar();
            SuspendLayout();
            // 
            // lblVaganje
            // 
            lblVaganje.AutoSize = true;
            lblVaganje.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblVaganje.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            lblVaganje.Location = new System.Drawing.Point(40, 85);
            lblVaganje.Name = "lblVaganje";
            lblVaganje.Size = new System.Drawing.Size(248, 18);
            lblVaganje.TabIndex = 0;
            lblVaganje.Text = "Vaganje u tijeku... Pričekajte molim...";
            // 
            // txtRezVage
            // 
            txtRezVage.AllowNegative = false;
            txtRezVage.Decimals = 2;
            txtRezVage.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            txtRezVage.Location = new System.Drawing.Point(52, 123);
            txtRezVage.Name = "txtRezVage";
            txtRezVage.Size = new System.Drawing.Size(228, 35);
            txtRezVage.TabIndex = 1;
            txtRezVage.Text = "0,00";
            // 
            // btnPrihvatiRezultat
            // 
            btnPrihvatiRezultat.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btnPrihvatiRezultat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPrihvatiRezultat.Location = new System.Drawing.Point(173, 178);
            btnPrihvatiRezultat.Name = "btnPrihvatiRezultat";
            btnPrihvatiRezultat.Size = new System.Drawing.Size(124, 40);
            btnPrihvatiRezultat.TabIndex = 3;
            btnPrihvatiRezultat.Text = "Prihvati";
            btnPrihvatiRezultat.UseVisualStyleBackColor = false;
            btnPrihvatiRezultat.Click += btnPrihvatiRezultat_Click;
            // 
            // btnPonovi
            // 
            btnPonovi.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btnPonovi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPonovi.Location = new System.Drawing.Point(43, 178);
            btnPonovi.Name = "btnPonovi";
            btnPonovi.Size = new System.Drawing.Size(124, 40);
            btnPonovi.TabIndex = 4;
            btnPonovi.Text = "Ponovi vaganje";
            btnPonovi.UseVisualStyleBackColor = false;
            btnPonovi.Click += btnPonovi_Click;
            // 
            // progressBar
            // 
            progressBar.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            progressBar.Location = new System.Drawing.Point(52, 48);
            progressBar.MarqueeAnimationSpeed = 50;
            progressBar.Name = "progressBar";
            progressBar.Size = new System.Drawing.Size(228, 23);
            progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            progressBar.TabIndex = 5;
            // 
            // Vaganje
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(342, 270);
            Controls.Add(progressBar);
            Controls.Add(btnPonovi);
            Controls.Add(btnPrihvatiRezultat);
            Controls.Add(txtRezVage);
            Controls.Add(lblVaganje);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Name = "Vaganje";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "VAGANJE";
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label lblVaganje;
        private System.Windows.Forms.Button btnPrihvatiRezultat;
        private System.Windows.Forms.Button btnPonovi;
        private System.Windows.Forms.ProgressBar progressBar;
        private NumericTextBox txtRezVage;
    }
}
