/*
 * Upgrade dialog that shows the online version. NADOGRADI downloads the upgrade archive into
 * PrinoMexTemp beside the executable, starts Updater.exe with the quoted program path and exits.
 * Any exception along the way shows its message in the label and leaves the program running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace PrinoMex
{
    /// <summary>
    /// Program upgrade: downloads the new version (RegistrationMain.GetUpgradePath) to PrinoMexTemp\PrinoMexUpg.zip
    /// beside the program, starts Updater.exe with the program's path and closes the program.
    /// </summary>
    public class UpdateForm : Form
    {
        private readonly Label lblStatus = new Label { Dock = DockStyle.Top, Height = 40 };

        public UpdateForm()
        {
            Text = "Nadogradnja programa";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 100);
            var btnNadogradi = new Button { Text = "NADOGRADI", Dock = DockStyle.Bottom };
            btnNadogradi.Click += (s, e) => Nadogradi();
            Controls.Add(btnNadogradi);
            Controls.Add(lblStatus);
            // Calls RegistrationInfo during construction, so a null RegistrationInfo makes
            // creating this form throw.
            lblStatus.Text = "Nova verzija: " + PrinoMexStatic.RegistrationInfo.GetActualVersionOnline();
        }

        private void Nadogradi()
        {
            try
            {
                string tempFolder = Path.Combine(Application.StartupPath, "PrinoMexTemp");
                // CreateDirectory does nothing when the folder already exists, and DownloadFile
                // overwrites an earlier PrinoMexUpg.zip.
                Directory.CreateDirectory(tempFolder);
                using (var client = new WebClient())
                    client.DownloadFile(PrinoMexStatic.RegistrationInfo.GetUpgradePath(), Path.Combine(tempFolder, "PrinoMexUpg.zip"));
                // The path is quoted so that spaces in it stay one argument; Exit is reached only
                // when both download and start succeed.
                Process.Start(Path.Combine(Application.StartupPath, "Updater.exe"), "\"" + Application.ExecutablePath + "\"");
                Application.Exit();
            }
            catch (Exception ex)
            {
                lblStatus.Text = "Nadogradnja nije uspjela: " + ex.Message;
            }
        }
    }
}
