/*
 * Defines three small windows for the transfers module. The first is a borderless, topmost wait
 * window; its message label and picture box are public so other code can fill them. The second is
 * an empty wait form. The third is a password dialog. The dialog reads the expected password from
 * the registry each time PRIJAVA is pressed. It closes with DialogResult.OK only on an exact match
 * with a non-empty stored value; otherwise it shows a warning and stays open.
 */
using PrinoMex.HelpClasses;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Transferi
{
    /// <summary>The "please wait" window of the POS export; the export writes its progress into labelPoruka.</summary>
    public class SplashElverix : Form
    {
        public Label labelPoruka = new Label { Dock = DockStyle.Bottom, Height = 40, TextAlign = ContentAlignment.MiddleCenter };
        public PictureBox pictureBox = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.CenterImage };

        public SplashElverix()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(360, 140);
            Controls.Add(pictureBox);
            // Docking handles the last-added control first, so the label claims the bottom 40
            // pixels and the Fill picture box takes the rest of the 360 by 140 client area.
            Controls.Add(labelPoruka);
        }
    }

    /// <summary>The transfers' wait window; IzvozPOSXml creates it but never shows it.</summary>
    public class SplashTransferi : Form
    {
    }

    /// <summary>Asks for the administrator password (registry value RegistryNames.AdminPass); OK only when it matches.</summary>
    public class AdminLogin : Form
    {
        private readonly TextBox txtLozinka = new TextBox { UseSystemPasswordChar = true, Location = new Point(15, 35), Width = 250 };

        public AdminLogin()
        {
            Text = "Administrator";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(280, 110);
            var btnPrijava = new Button { Text = "PRIJAVA", Location = new Point(100, 70) };
            var btnOdustani = new Button { Text = "Odustani", DialogResult = DialogResult.Cancel, Location = new Point(190, 70) };
            btnPrijava.Click += (s, e) =>
            {
                // Read on every click rather than once in the constructor, so the comparison
                // always uses the current registry value.
                string lozinka = HelpMethods.GetKey(RegistryNames.AdminPass, Microsoft.Win32.RegistryValueKind.String, "", "");
                // Assigning DialogResult closes a modal form; the warning branch leaves it open
                // for another try.
                if (lozinka != "" && txtLozinka.Text == lozinka)
                    DialogResult = DialogResult.OK;
                else
                    MessageBox.Show("Pogrešna lozinka!", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            };
            Controls.Add(new Label { Text = "Lozinka:", Location = new Point(15, 15), AutoSize = true });
            Controls.Add(txtLozinka);
            Controls.Add(btnPrijava);
            Controls.Add(btnOdustani);
            // Enter triggers PRIJAVA and Escape triggers Odustani, whose DialogResult.Cancel
            // closes the dialog without any check.
            AcceptButton = btnPrijava;
            CancelButton = btnOdustani;
        }
    }
}
