/*
 * A WinForms user control offers two large buttons: one opens the UgovoriFiles dialog and the
 * other opens the GeneriranjeUgovora dialog. It also holds a dismissible upgrade notice panel. On
 * Load it calls RefreshControls and sets the panel's visibility from Glavna.UpgradeAvailable.
 * ArrangeGUIButtons can lay the buttons held in listaModula out in rows sized to the control's
 * current width.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using Newtonsoft.Json;
using LanroRix;
using ZXing;
using static System.Collections.Specialized.BitVector32;
using Image = System.Drawing.Image;

namespace PrinoMex.Moduli
{
    public class UgovoriIzFin : UserControl
    {
        /// <summary>
        /// Buttons that ArrangeGUIButtons positions, in list order; filled once in the constructor.
        /// </summary>
        List<Button> listaModula = new List<Button>();
        public UgovoriIzFin()
        {
            InitializeComponent();


            // Must follow InitializeComponent, because the button fields are null until it creates
            // them.
            this.listaModula.Add(this.btnUnosPredloska);
            this.listaModula.Add(this.btnPripremiIzPredloska);
        }


        /// <summary>
        /// Opens UgovoriFiles modally with false; any exception from building or showing it is
        /// caught and dropped, so the control stays usable.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            try
            {
                UgovoriFiles test = new UgovoriFiles(false);
                test.ShowDialog();
            }
            catch (Exception)
            {


            }
        }
        /// <summary>
        /// Every branch sets the panel from Glavna.UpgradeAvailable, so the panel appears whenever
        /// an upgrade is flagged, whatever the admin or registration state.
        /// </summary>
        private void DashboardUser_Load(object sender, EventArgs e)
        {

            if (Glavna.Admin)
            {
                this.RefreshControls(true);
            }
            else
            {
                this.RefreshControls(false);

            }

            if (!Glavna.Admin)
            {
                if (PrinoMexStatic.RegistrationInfo.Args != null && PrinoMexStatic.RegistrationInfo.Args.NotifyForUpgrade)
                {
                    this.panelNadogradnja.Visible = Glavna.UpgradeAvailable;
                }
                else
                {
                    this.panelNadogradnja.Visible = Glavna.UpgradeAvailable;
                }
            }
            else
            {

                this.panelNadogradnja.Visible = Glavna.UpgradeAvailable;
            }

        }
        /// <summary>
        /// With the designer sizes (control 826 wide, buttons 195x140), 826 / (195 + 20) gives 3
        /// buttons per row. Buttons land at x = 25 + column * 205 and y = 60 + row * 150, so the
        /// two buttons go to (25,60) and (230,60).
        /// </summary>
        public void ArrangeGUIButtons()
        {
            int buttonWidth = this.btnUnosPredloska.Width;
            int buttonHeight = this.btnUnosPredloska.Height;

            int gapFromSide = 25;
            int offsetFromTop = 60;

            int bufferBetweenButtonsCalc = 10;
            int buttonWidthCalc = btnUnosPredloska.Width;
            int buttonHeightCalc = btnUnosPredloska.Height;

            int availableControlWidth = this.Width;

            int availableControlHeight = this.Height;

            int buttonCountPerRow = availableControlWidth / (buttonWidthCalc + (2 * bufferBetweenButtonsCalc));

            int currentInRow = 0;
            int currentY = offsetFromTop;
            int rectRow = 0;

            int currentXdefult = 0;
            bool first = true;
            for (int i = 0; i < listaModula.Count; i++)
            {
                Button btn = this.listaModula[i];
                btn.Width = buttonWidth;
                btn.Height = buttonHeight;

                // The row wraps only when the visible-button count reaches the per-row limit;
                // hidden buttons are skipped and take no slot.
                if (currentInRow == buttonCountPerRow)
                {
                    currentInRow = 0;
                    currentXdefult = 0;
                    first = true;
                    rectRow += 1;
                }

                currentY = offsetFromTop + (rectRow * (buttonHeightCalc + bufferBetweenButtonsCalc));

                if (btn.Visible == true)
                {
                    if (first)
                    {
                        btn.Location = new System.Drawing.Point(gapFromSide, currentY);
                        first = false;
                        currentInRow += 1;
                        currentXdefult += 1;
                    }
                    else
                    {
                        btn.Location = new System.Drawing.Point(gapFromSide + (currentXdefult * (buttonWidth + bufferBetweenButtonsCalc)), currentY);
                        currentInRow += 1;
                        currentXdefult += 1;
                    }
                }
            }



        }
        private void RefreshControls(bool admin = false)
        {


        }
        /// <summary>
        /// Hides the notice only for now; the next Load sets it again from Glavna.UpgradeAvailable.
        /// </summary>
        private void btnCloseUpgPanel_Click(object sender, EventArgs e)
        {
            this.panelNadogradnja.Visible = false;
        }
        /// <summary>
        /// ShowDialog blocks until the generation dialog closes.
        /// </summary>
        private void btnPripremiIzPredloska_Click(object sender, EventArgs e)
        {
            GeneriranjeUgovora GU = new GeneriranjeUgovora();
            GU.ShowDialog();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only when called from Dispose(); finalizer calls skip
        /// managed cleanup.
        /// </summary>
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
            this.lblNaziv = new System.Windows.Forms.Label();
            this.panelNadogradnja = new System.Windows.Forms.Panel();
            this.btnCloseUpgPanel = new System.Windows.Forms.Button();
            this.btnNadogradi = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.btnPripremiIzPredloska = new System.Windows.Forms.Button();
            this.btnUnosPredloska = new System.Windows.Forms.Button();
            this.panelNadogradnja.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNaziv
            // 
            this.lblNaziv.AutoSize = true;
            this.lblNaziv.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNaziv.ForeColor = System.Drawing.Color.DimGray;
            this.lblNaziv.Location = new System.Drawing.Point(23, 21);
            this.lblNaziv.Name = "lblNaziv";
            this.lblNaziv.Size = new System.Drawing.Size(177, 22);
            this.lblNaziv.TabIndex = 3;
            this.lblNaziv.Text = "Priprema ugovora";
            // 
            // panelNadogradnja
            // 
            this.panelNadogradnja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelNadogradnja.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(75)))), ((int)(((byte)(86)))));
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
            // pictureBox
            // 
            this.pictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox.BackgroundImage = global::PrinoMex.Properties.Resources.rental_contracts_and_paperwork_7rRhDX_clipart;
            this.pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox.Location = new System.Drawing.Point(442, 267);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(381, 340);
            this.pictureBox.TabIndex = 44;
            this.pictureBox.TabStop = false;
            // 
            // btnPripremiIzPredloska
            // 
            this.btnPripremiIzPredloska.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnPripremiIzPredloska.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPripremiIzPredloska.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPripremiIzPredloska.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPripremiIzPredloska.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPripremiIzPredloska.ForeColor = System.Drawing.Color.White;
            this.btnPripremiIzPredloska.Image = global::PrinoMex.Properties.Resources.contract_icon_28_copy;
            this.btnPripremiIzPredloska.Location = new System.Drawing.Point(229, 57);
            this.btnPripremiIzPredloska.Name = "btnPripremiIzPredloska";
            this.btnPripremiIzPredloska.Size = new System.Drawing.Size(195, 140);
            this.btnPripremiIzPredloska.TabIndex = 43;
            this.btnPripremiIzPredloska.Text = "Stvori ugovor iz predloška";
            this.btnPripremiIzPredloska.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPripremiIzPredloska.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPripremiIzPredloska.UseVisualStyleBackColor = false;
            this.btnPripremiIzPredloska.Click += new System.EventHandler(this.btnPripremiIzPredloska_Click);
            // 
            // btnUnosPredloska
            // 
            this.btnUnosPredloska.BackColor = System.Drawing.Color.SteelBlue;
            this.btnUnosPredloska.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUnosPredloska.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnUnosPredloska.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUnosPredloska.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnUnosPredloska.ForeColor = System.Drawing.Color.White;
            this.btnUnosPredloska.Image = global::PrinoMex.Properties.Resources.contract_icon_28_copy;
            this.btnUnosPredloska.Location = new System.Drawing.Point(27, 57);
            this.btnUnosPredloska.Name = "btnUnosPredloska";
            this.btnUnosPredloska.Size = new System.Drawing.Size(195, 140);
            this.btnUnosPredloska.TabIndex = 2;
            this.btnUnosPredloska.Text = "Pregled i unos predloška ugovora u bazu";
            this.btnUnosPredloska.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnUnosPredloska.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUnosPredloska.UseVisualStyleBackColor = false;
            this.btnUnosPredloska.Click += new System.EventHandler(this.btn1_Click);
            // 
            // UgovoriIzFin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.btnPripremiIzPredloska);
            this.Controls.Add(this.panelNadogradnja);
            this.Controls.Add(this.lblNaziv);
            this.Controls.Add(this.btnUnosPredloska);
            this.DoubleBuffered = true;
            this.Name = "UgovoriIzFin";
            this.Size = new System.Drawing.Size(826, 610);
            this.Load += new System.EventHandler(this.DashboardUser_Load);
            this.panelNadogradnja.ResumeLayout(false);
            this.panelNadogradnja.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblNaziv;
        private System.Windows.Forms.Panel panelNadogradnja;
        private System.Windows.Forms.Button btnCloseUpgPanel;
        private System.Windows.Forms.Button btnNadogradi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnUnosPredloska;
        private System.Windows.Forms.Button btnPripremiIzPredloska;
        private System.Windows.Forms.PictureBox pictureBox;
    }
}
