/*
 * Checks the settings form. Prihvati writes values to the registry keys the modules read, and a
 * new form reads them back. An invalid OIB is refused and nothing is saved. Each test resets the
 * registry and opens the form through OpenSettings inside an STA thread.
 */
using System.Reflection;
using System.Windows.Forms;
using LanroRix;
using Microsoft.Win32;
using PrinoMex.HelpClasses;
using Xunit;

// Every test class moves the shared RegistryHandler.regSubAppName, so they must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrinoMex.Tests
{
    [Collection("UI")]
    public class SettingsTests
    {
        private static Settings OpenSettings()
        {
            // Set before the form is created and shown, so it reads its values under the program's
            // own name even after another class has moved this shared field.
            RegistryHandler.regSubAppName = HelpMethods.AppName;
            Settings form = new Settings();
            form.Show();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Takes the first match, searching child controls too; no match throws.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void Prihvati_SavesValues_AndNewFormReadsThemBack()
        {
            UiHelper.ResetRegistry();
            // Preset under the \Calrara subkey, so the form must show it when it opens.
            HelpMethods.SetKey("CalraraOVSIzvozLokacijaDatoteke", "/tmp/ovs", RegistryValueKind.String, "\\Calrara");
            UiHelper.RunSta(() =>
            {
            Settings form = OpenSettings();
            Assert.Equal("/tmp/ovs", Find<TextBox>(form, "txtCalraraOVSIzvozLokacija").Text);
            TreeView tree = Find<TreeView>(form, "treeView");
            // The OVS node is selected before the reset button is clicked, which empties that
            // location.
            tree.SelectedNode = tree.Nodes.Find("CalraraOVSIzvoz", true)[0];
            Find<Button>(form, "btnPonitiOVSExportLokaciju").PerformClick();
            Find<TextBox>(form, "txtOib").Text = "69435151530";
            Find<TextBox>(form, "txtNazivFirme").Text = "Firma d.o.o.";
            Find<TextBox>(form, "txtSepaXMLLocation").Text = "/tmp/sepa";
            Find<TextBox>(form, "txtVagaEvvarenPosBAZANaziv").Text = "VagaPOS";
            Find<TextBox>(form, "txtTransferKasaServer").Text = "kasa-srv";
            Find<TextBox>(form, "txtAtlanticUsernameDnevniPrometi").Text = "atlantic";
            Find<Button>(form, "btnPrihvati").PerformClick();

            // Stored where the modules read them.
            Assert.Equal("Njk0MzUxNTE1MzA=", HelpMethods.GetKey("Identifier", RegistryValueKind.String, "", ""));
            Assert.Equal("/tmp/sepa", HelpMethods.GetKey("XMLSepaExportLocFolder", RegistryValueKind.String, "", ""));
            Assert.Equal("VagaPOS", HelpMethods.GetKey("VagaPOSNazivBaze", RegistryValueKind.String, "", ""));
            // The username is not stored as the typed text, yet the new form still shows it as
            // typed.
            Assert.NotEqual("atlantic", HelpMethods.GetKey("AtlanticUsername", RegistryValueKind.String, "", ""));
            Assert.Equal("kasa-srv", PrinoMexStatic.TransferiKasaNazivServera);
            // The default "x" tells a value saved as empty apart from a missing one.
            Assert.Equal("", HelpMethods.GetKey("CalraraOVSIzvozLokacijaDatoteke", RegistryValueKind.String, "x", "\\Calrara"));

            // A second form proves that the saved values round-trip.
            Settings again = OpenSettings();
            Assert.Equal("69435151530", Find<TextBox>(again, "txtOib").Text);
            Assert.Equal("Firma d.o.o.", Find<TextBox>(again, "txtNazivFirme").Text);
            Assert.Equal("/tmp/sepa", Find<TextBox>(again, "txtSepaXMLLocation").Text);
            Assert.Equal("VagaPOS", Find<TextBox>(again, "txtVagaEvvarenPosBAZANaziv").Text);
            Assert.Equal("kasa-srv", Find<TextBox>(again, "txtTransferKasaServer").Text);
            Assert.Equal("atlantic", Find<TextBox>(again, "txtAtlanticUsernameDnevniPrometi").Text);
            Assert.Equal("", Find<TextBox>(again, "txtCalraraOVSIzvozLokacija").Text);
            again.Close();
            });
        }

        [Fact]
        public void Prihvati_WrongOib_IsRefused_AndNothingSaved()
        {
            UiHelper.ResetRegistry();
            UiHelper.RunSta(() =>
            {
            Settings form = OpenSettings();
            TextBox oib = Find<TextBox>(form, "txtOib");
            oib.Text = "12345678901";
            Find<TextBox>(form, "txtNazivFirme").Text = "Firma d.o.o.";
            Find<Button>(form, "btnPrihvati").PerformClick();

            ErrorProvider errorProvider = (ErrorProvider)typeof(Settings)
                .GetField("errorProvider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            // The error is set on the OIB box itself.
            Assert.NotEqual("", errorProvider.GetError(oib));
            // The form stays open after the refused save.
            Assert.True(form.Visible);
            Assert.Equal("", HelpMethods.GetKey("Identifier", RegistryValueKind.String, "", ""));
            // The Name key keeps the value it had before the click, and the Identifier key stays
            // empty.
            Assert.Equal("test d.o.o.", HelpMethods.GetKey("Name", RegistryValueKind.String, "", ""));
            form.Close();
            });
        }
    }
}
