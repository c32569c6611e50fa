namespace PrinoMex.UserControls
{
    using PrinoMex.HelpClasses;
    using System;
    using System.Drawing;
    using System.Management;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Class implementing UserControl for password generating and checking functionality.
    /// </summary>
    public partial class UCPasswordGenerator : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UCPasswordGenerator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Executed on the load of the user control.
        /// Method for initializing some user control properties.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">.NET event arguments.</param>
        private void UCPasswordGenerator_Load(object sender, EventArgs e)
        {
            // Setting the index fires SelectedIndexChanged, which disables the salt and vector
            // fields for BCrypt.
            this.cboVrstaEnkripcije.SelectedIndex = 0;
            // This clears the designer's "-" placeholder so the hidden mirror label starts empty.
            this.lblLozinka.Text = string.Empty;
        }

        /// <summary>
        /// Event executed for system password char showing checkbox.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">.NET event arguments.</param>
        private void chkPrikazi_CheckedChanged(object sender, EventArgs e)
        {
            this.lblLozinka.Visible = this.chkPrikazi.Checked;
        }

        /// <summary>
        /// Event executed when password string is changed in textbox control.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">.NET event arguments.</param>
        private void txtLozinka_TextChanged(object sender, EventArgs e)
        {
            // The label is updated on every keystroke, even while hidden, so checking chkPrikazi
            // shows the current password right away.
            this.lblLozinka.Text = this.txtLozinka.Text;
        }

        /// <summary>
        /// Event for BCrypt password hash generation.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">.NET event arguments.</param>
        private void btnGeneriraj_Click(object sender, EventArgs e)
        {
            // Only index 0 (BCrypt) produces a hash. The salt and vector fields are never written
            // here.
            if (this.cboVrstaEnkripcije.SelectedIndex == 0)
            {
                this.txtHash.Text = Hashing.HashPassword(this.txtLozinka.Text);
            }
        }

        /// <summary>
        /// Copy to clipboard salt value.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">.NET event arguments.</param>
        private void btnCopySalt_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws ArgumentNullException when the text is empty, so empty
            // text is not copied. The same holds for the hash and vector copies.
            if (!string.IsNullOrEmpty(this.txtSalt.Text))
            {
                Clipboard.SetText(this.txtSalt.Text);
            }
        }

        /// <summary>
        /// Copy to clipboard hash value.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">.NET event arguments.</param>
        private void btnCopyHash_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtHash.Text))
            {
                Clipboard.SetText(this.txtHash.Text);
            }
        }

        /// <summary>
        /// Copy to clipboard vector value.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">.NET event arguments.</param>
        private void btnCopyVector_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtVector.Text))
            {
                Clipboard.SetText(this.txtVector.Text);
            }
        }

        /// <summary>
        /// BCrypt password checking method.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">.NET event arguments.</param>
        private void btnCompare_Click(object sender, EventArgs e)
        {
            try
            {
                Color colorGreen = Color.Green;
                Color colorRed = Color.Red;
                string txtLozinkaTocna = "LOZINKA TOČNA";
                string txtLozinkaNetocna = "LOZINKA NETOČNA";
                this.Cursor = Cursors.WaitCursor;
                // Any index other than 0 leaves the status label unchanged.
                if (this.cboVrstaEnkripcije.SelectedIndex == 0)
                {
                    // Only an exactly empty hash is refused; whitespace is passed on to
                    // validation.
                    if (this.txtHash.Text == string.Empty)
                    {
                        MessageBox.Show(
                            "HASH ključ nije naveden!",
                            "HASH",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);

                        // The cursor is reset here because the reset at the end of the block is
                        // skipped by this return.
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    // Any exception thrown here is shown as a message box by the catch below.
                    if (Hashing.ValidatePassword(this.txtLozinka.Text, this.txtHash.Text))
                    {
                        this.lblStatusLozinke.Text = txtLozinkaTocna;
                        this.ChangeLabelForeColor(this.lblStatusLozinke, colorGreen);
                    }
                    else
                    {
                        this.lblStatusLozinke.Text = txtLozinkaNetocna;
                        this.ChangeLabelForeColor(this.lblStatusLozinke, colorRed);
                    }
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Label forecolor changing method.
        /// </summary>
        /// <param name="lbl">Label control.</param>
        /// <param name="col">Color for assigning.</param>
        private void ChangeLabelForeColor(Label lbl, Color col)
        {
            lbl.ForeColor = col;
        }

        /// <summary>
        /// Salt textbox resetting text.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">.NET event arguments.</param>
        private void btnSaltReset_Click(object sender, EventArgs e)
        {
            this.txtSalt.ResetText();
        }

        /// <summary>
        /// Hash textbox resetting text.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">.NET event arguments.</param>
        private void btnHashReset_Click(object sender, EventArgs e)
        {
            this.txtHash.ResetText();
        }

        /// <summary>
        /// Vector textbox resetting text.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">.NET event arguments.</param>
        private void btnVectorReset_Click(object sender, EventArgs e)
        {
            this.txtVector.ResetText();
        }

        /// <summary>
        /// Encryption combobox value changing event.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">.NET event arguments.</param>
        private void cboVrstaEnkripcije_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Other indices leave the enabled state of the salt and vector fields as it is.
            if (this.cboVrstaEnkripcije.SelectedIndex == 0)// BCrypt
            {
                this.txtSalt.Enabled = false;
                this.txtVector.Enabled = false;
            }
        }

        /// <summary>
        /// Executed event for generating Base64 string from some string value.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">.NET event arguments.</param>
        private void btnBase64GenerateCode_Click(object sender, EventArgs e)
        {
            this.txtBase64ValueCoded.Text = HelpMethods.CodeToBase64String(this.txtValueForbase64Code.Text);
        }

        /// <summary>
        /// Testing button for serial key generation.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">.NET event arguments.</param>
        private void btnTest_Click(object sender, EventArgs e)
        {
            string serial = string.Empty;
            ManagementObjectSearcher mos = new ManagementObjectSearcher("Select ProcessorID From Win32_processor");
            // If several processors are returned, the last one's ID is used. If none are returned,
            // serial stays empty.
            foreach (ManagementObject mo in mos.Get())
            {
                serial = mo["ProcessorID"].ToString();
            }

            StringBuilder sb = new StringBuilder();
            // Taking the first 4 characters and the last 4 characters needs an ID of at least 12
            // characters; shorter or empty input makes Substring throw
            // ArgumentOutOfRangeException. For "0123456789ABCDEF" the slices are "0123", "CDEF",
            // "4567" and "89AB".
            string hexProcessor1 = serial.Substring(0, 4);
            string hexProcessor2 = serial.Substring(serial.Length - 4, 4);
            string hexProcessor3 = serial.Substring(4, 4);
            string hexProcessor4 = serial.Substring(8, 4);
            string hexProcesor = hexProcessor1 + hexProcessor2;
            string hexProcesor2 = hexProcessor3 + hexProcessor4;
            // With HexNumber, eight hex digits parse as two's complement, so "FFFFFFFF" gives -1
            // instead of an overflow. Example: "0123CDEF" gives 19123695 and "456789AB" gives
            // 1164413355.
            int intProcessor = int.Parse(hexProcesor, System.Globalization.NumberStyles.HexNumber);
            int intProcessor2 = int.Parse(hexProcesor2, System.Globalization.NumberStyles.HexNumber);
            // The full eleven-digit string is too large for an int, so only its first seven
            // digits, 4216131, are converted.
            int timeCorrection = Convert.ToInt32("42161312093".Substring(0, 7));
            int individualDayTimeFactor = 85698;
            // Example: 19123695 + 1164413355 + 4216131 + 85698 = 1187838879. A sum that wraps to
            // exactly int.MinValue makes Math.Abs throw OverflowException.
            int serialNumberCalcntDecimal = Math.Abs(intProcessor + intProcessor2 + timeCorrection + individualDayTimeFactor);
            sb.AppendLine($"Serial num: {serialNumberCalcntDecimal}");
            // The "X" format gives uppercase hex with no prefix and no padding.
            sb.AppendLine($"SERIAL TO HEX: {serialNumberCalcntDecimal.ToString("X")}");
            this.txtTest.Text = sb.ToString();
        }

        private void GenerateRegNumber(decimal serial)
        {
            this.txtTest.Text = serial.ToString();
        }

        /// <summary>
        /// Click event of the registration key button.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">.NET event arguments.</param>
        private void btnGenRegistracijski_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Decode Base64 string to string value.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">.NET event arguments.</param>
        private void btnBase64Decode_Click(object sender, EventArgs e)
        {
            // The decoded text overwrites the input field that the encoder reads.
            this.txtValueForbase64Code.Text = HelpMethods.DecodeFromBase64ToString(this.txtBase64ValueCoded.Text);
        }
    }
}
