/*
 * Modal dialog that asks for the name and a note of a posting preset. The caller reads Naziv and
 * Napomena after ShowDialog returns OK. Spremi and Odustani close the dialog by setting
 * DialogResult, and AcceptButton and CancelButton tie the Enter and Escape keys to them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PrinoMex
{
    /// <summary>Asks for the name and a note of a posting preset before it is saved.</summary>
    public class SavePostavke : Form
    {
        internal readonly TextBox txtNaziv = new TextBox { Location = new Point(90, 15), Width = 280 };
        internal readonly TextBox txtNapomena = new TextBox { Location = new Point(90, 45), Size = new Size(280, 80), Multiline = true };

        /// <summary>
        /// Both properties return the box text live, untrimmed and unchecked, so an empty name
        /// comes back as an empty string.
        /// </summary>
        public string Naziv => txtNaziv.Text;
        public string Napomena => txtNapomena.Text;

        public SavePostavke()
        {
            Text = "Spremanje postavki kontiranja";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(385, 175);
            var btnSpremi = new Button { Text = "Spremi", DialogResult = DialogResult.OK, Location = new Point(214, 138) };
            var btnOdustani = new Button { Text = "Odustani", DialogResult = DialogResult.Cancel, Location = new Point(295, 138) };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Naziv:", Location = new Point(15, 18), AutoSize = true }, txtNaziv,
                new Label { Text = "Napomena:", Location = new Point(15, 48), AutoSize = true }, txtNapomena,
                btnSpremi, btnOdustani
            });
            AcceptButton = btnSpremi;
            CancelButton = btnOdustani;
        }
    }
}
