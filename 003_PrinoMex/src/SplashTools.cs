/*
 * Startup splash form: once shown, it creates the licence object, loads the settings through
 * PrinoMexStatic.Load and sets Glavna.UpgradeAvailable by comparing the online version with the
 * running one, then closes with OK.
 */
using PrinoMex.HelpClasses;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoMex
{
    /// <summary>
    /// The start dialog: while it shows, the licence is read (LanroRix), the settings are loaded into
    /// PrinoMexStatic and the upgrade check is made; then it closes with OK.
    /// </summary>
    public class SplashTools : Form
    {
        /// <summary>
        /// The tests pass the same ID to LanroRix.RegistrationMain, so both build the licence
        /// object the same way.
        /// </summary>
        public const string SoftwareID = "PrinoMex";

        public SplashTools()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(500, 300);
            BackgroundImage = Properties.Resources.splash;
            BackgroundImageLayout = ImageLayout.Stretch;
            Controls.Add(new Label { Text = "PrinoMex", Dock = DockStyle.Bottom, TextAlign = ContentAlignment.MiddleCenter });
            Shown += SplashTools_Shown;
        }

        private void SplashTools_Shown(object sender, EventArgs e)
        {
            // The calls below run on the UI thread, so pending paint messages are handled first
            // and the splash appears drawn.
            Application.DoEvents();
            // Must come first: the upgrade check two lines down reads the online version through
            // this object.
            PrinoMexStatic.RegistrationInfo = new LanroRix.RegistrationMain(HelpMethods.AppName, SoftwareID, HelpMethods.AppName);
            PrinoMexStatic.Load();
            Glavna.UpgradeAvailable = IsNewer(PrinoMexStatic.RegistrationInfo.GetActualVersionOnline(), Application.ProductVersion);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// True only when both strings parse and online is greater; Version compares each part as a
        /// number, so "1.2.10" beats "1.2.9". A null or unparsable value gives false, so no upgrade
        /// is flagged.
        /// </summary>
        private static bool IsNewer(string online, string local)
        {
            Version onlineVersion, localVersion;
            return Version.TryParse(online, out onlineVersion) && Version.TryParse(local, out localVersion) && onlineVersion > localVersion;
        }
    }
}
