/*
 * Checks startup and the licence gate of the main window Glavna. Shown returns the one control
 * hosted in the main window's panel, or null when the panel is empty. The start test runs the
 * program's entry point; the licence test builds Glavna directly with an unregistered licence.
 */
using Microsoft.Win32;
using PrinoMex.HelpClasses;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PrinoMex.Tests
{
    [Collection("UI")]
    public class StartTests
    {
        private static Control Shown(Glavna glavna)
        {
            // SingleOrDefault gives null for an empty panel and throws if more than one control is
            // hosted.
            return glavna.Controls.OfType<Panel>().Single().Controls.Cast<Control>().SingleOrDefault();
        }

        [Fact]
        public void Start_SplashThenMainWindowWithTheStartModule()
        {
            UiHelper.ResetRegistry();
            // The start module key selects the module Glavna must host on start.
            HelpMethods.SetKey("ModulPokretanja", "4", RegistryValueKind.String, "");
            Control hosted = null;
            bool first = false;
            UiHelper.RunSta(() =>
            {
                // Registered before the entry point runs, because Main blocks in its message loop.
                // Closing Glavna from the handler lets Main return.
                UiHelper.OnForm<Glavna>(glavna =>
                {
                    // Glavna being the first open form shows the splash has already closed.
                    first = Application.OpenForms[0] == glavna;
                    hosted = Shown(glavna);
                    glavna.Close();
                    return true;
                });
                typeof(Glavna).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            });

            Assert.True(first);
            Assert.IsType<EvvarenRobnoTerminalDashboard>(hosted);
            Assert.NotNull(PrinoMexStatic.RegistrationInfo);
            Assert.False(PrinoMexStatic.RegistrationInfo.IsRegistered);
        }

        [Fact]
        public void LicensedMenuEntry_WithoutLicence_Refuses()
        {
            UiHelper.ResetRegistry();
            string message = null;
            Control hosted = null;
            UiHelper.RunSta(() =>
            {
                // Main is not run here, so the unregistered licence info is set directly.
                PrinoMexStatic.RegistrationInfo = new LanroRix.RegistrationMain(HelpMethods.AppName, SplashTools.SoftwareID, HelpMethods.AppName);
                var glavna = new Glavna(null);
                glavna.Show();
                // Registered before the menu click, so the refusal box is caught.
                UiHelper.OnMessageBox(text => message = text);
                var moduli = (ToolStripMenuItem)glavna.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Moduli");
                moduli.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Terminal evvaren robno").PerformClick();
                hosted = Shown(glavna);
                glavna.Close();
            });

            Assert.Contains("Nemate ovlasti", message);
            Assert.Null(hosted);
        }
    }
}
