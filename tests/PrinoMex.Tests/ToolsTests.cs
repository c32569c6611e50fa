/*
 * Drives the encryption tool as a user would. It opens the main window on an STA thread and picks
 * the tool from the menu. It then presses buttons and reads labels and text boxes by control name,
 * and checks the collected results only after the UI thread has ended.
 */
using System.Linq;
using System.Windows.Forms;
using PrinoMex.HelpClasses;
using PrinoMex.UserControls;
using Xunit;

namespace PrinoMex.Tests
{
    /// <summary>The encryption tools, opened from the main window's menu "Alati".</summary>
    [Collection("UI")]
    public class ToolsTests
    {
        /// <summary>
        /// Searches all nested controls. Single throws when the name is missing or occurs twice, so
        /// a renamed control fails the test at once.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void PasswordHash_VerifiesOnlyTheSamePassword_AndBase64RoundTrips()
        {
            UiHelper.ResetRegistry();
            string tocna = null, netocna = null, kod = null, vraceno = null;
            UiHelper.RunSta(() =>
            {
                PrinoMexStatic.RegistrationInfo = new LanroRix.RegistrationMain(HelpMethods.AppName, SplashTools.SoftwareID, HelpMethods.AppName);
                var glavna = new Glavna(null);
                glavna.Show();
                var alati = (ToolStripMenuItem)glavna.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Alati");
                alati.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Alati za enkripciju").PerformClick();
                var alat = (UCPasswordGenerator)glavna.Controls.OfType<Panel>().Single().Controls[0];

                Find<TextBox>(alat, "txtLozinka").Text = "Tajna#2026";
                Find<Button>(alat, "btnGeneriraj").PerformClick();
                // Comparing right after generating checks the typed password against its own hash,
                // so the status should read correct.
                Find<Button>(alat, "btnCompare").PerformClick();
                tocna = Find<Label>(alat, "lblStatusLozinke").Text;
                // Only the first letter's case differs, so the comparison must be case-sensitive
                // for the status to read "NETOČNA".
                Find<TextBox>(alat, "txtLozinka").Text = "tajna#2026";
                Find<Button>(alat, "btnCompare").PerformClick();
                netocna = Find<Label>(alat, "lblStatusLozinke").Text;

                var razno = (TabPage)Find<Button>(alat, "btnBase64GenerateCode").Parent;
                ((TabControl)razno.Parent).SelectedTab = razno;
                Find<TextBox>(alat, "txtValueForbase64Code").Text = "Šifra: čćž";
                Find<Button>(alat, "btnBase64GenerateCode").PerformClick();
                kod = Find<TextBox>(alat, "txtBase64ValueCoded").Text;
                // The input is cleared so that any text found there afterwards can only have come
                // from decoding the code.
                Find<TextBox>(alat, "txtValueForbase64Code").Text = "";
                Find<Button>(alat, "btnBase64Decode").PerformClick();
                vraceno = Find<TextBox>(alat, "txtValueForbase64Code").Text;
            });

            Assert.Equal("LOZINKA TOČNA", tocna);
            Assert.Equal("LOZINKA NETOČNA", netocna);
            Assert.Equal("xaBpZnJhOiDEjcSHxb4=", kod);
            Assert.Equal("Šifra: čćž", vraceno);
        }
    }
}
