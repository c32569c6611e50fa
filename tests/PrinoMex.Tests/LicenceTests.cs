/*
 * Writes a machine identifier and a licence key into a test-only registry area, builds a
 * RegistrationMain from them, and checks that the key gives a serial number but registers nothing
 * and unlocks none of bits 0 to 59.
 */
using LanroRix;
using Microsoft.Win32;
using Xunit;

namespace PrinoMex.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void KeyNotValidForThisMachine_LeavesEveryModuleLocked()
        {
            const string app = "PrinoMexTests";
            // Deleting the tree first keeps values from earlier runs out; passing false means a
            // missing key does not throw.
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\INFOS\" + app, false);
            RegistryHandler.regSubAppName = app;
            RegistryHandler.SetKey("Identifier", "69435151530", RegistryValueKind.String);
            GetSetRegistryValues.SetLicenceKey("1A2B3-C4D5E-6F7A8-2B9C0-D1E2F");

            var registration = new RegistrationMain("PrinoMex", "PrinoMex", app);

            Assert.NotEqual("", registration.SerialNumber);
            Assert.False(registration.IsRegistered);
            for (int bit = 0; bit < 60; bit++)
                Assert.False(registration.CheckBit(bit), "bit " + bit);
        }
    }
}
