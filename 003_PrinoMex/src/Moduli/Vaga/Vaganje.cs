using System;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Vaga
{
    public partial class Vaganje : Form
    {
        #region IZNOSVAGANJA
        /// <summary>
        /// Stored only in txtRezVage, so reads return any user edit.
        /// </summary>
        public decimal IznosVaganja 
        {
            set 
            { 
                this.txtRezVage.ValueAsDcm = value; 
            }
            
            get 
            { 
                return this.txtRezVage.ValueAsDcm; 
            }
        }
        #endregion

        /// <summary>
        /// The scale's reader whose reading fills this dialog; null when no scale is read.
        /// </summary>
        public VagaSerialPortSniffer Sniffer { get; set; }

        #region KONSTRUKTORI
        public Vaganje()
        {
            this.InitializeComponent();
        }
        #endregion

        #region DOGADJAJI
        #region BTNPRIHVATIREZULTAT_CLICK
        private void btnPrihvatiRezultat_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal form, so ShowDialog returns OK.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region BTNPONOVI_CLICK
        /// <summary>
        /// Starts the weighing again: the result is cleared and, since the reader closes its port
        /// after each reading, the port is closed if still open and opened again for the next
        /// one. The weight can still be typed.
        /// </summary>
        private void btnPonovi_Click(object sender, EventArgs e)
        {
            this.IznosVaganja = 0;
            this.VagaStart();
            this.EnableDisableControls(true);
            this.Sniffer?.ClosePort();
            this.Sniffer?.ReopenPort();
            this.txtRezVage.Focus();
        }
        #endregion
        #endregion

        #region METODE
        #region ENABLEDISABLECONTROLA
        public void EnableDisableControls(bool value)
        {
            try
            {
                this.txtRezVage.Enabled = value;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region VAGASTART
        /// <summary>
        /// Disables the amount field so it cannot be edited while weighing.
        /// </summary>
        public void VagaStart()
        {
            this.lblVaganje.Text = "Vaganje u tijeku... Pričekajte molim...";
            this.progressBar.Visible = true;
            this.EnableDisableControls(false);
        }
        #endregion

        #region VAGAEND
        /// <summary>
        /// Hides the progress bar but leaves the amount field disabled; call
        /// EnableDisableControls(true) if the user should edit the result.
        /// </summary>
        public void VagaEnd()
        {
            this.progressBar.Visible = false;
            this.lblVaganje.Text = "Vaganje završeno..";
        }
        #endregion
        #endregion
    }
}
