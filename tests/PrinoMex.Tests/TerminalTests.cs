using Microsoft.Win32;
using PrinoMex.HelpClasses;
using PrinoMex.LoginAndStuff;
using PrinoMex.Moduli.EvvarenRobnoTerminal.REST;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PrinoMex.Tests
{
    /// <summary>The terminal dashboard: the module login and the catalogue sync with the REST stand-in.</summary>
    [Collection("UI")]
    public class TerminalTests
    {
        public TerminalTests()
        {
            UiHelper.ResetRegistry();
            // The terminal's APIRoutesAndStuff reads this once, when it is first used in the test run; the port is start.sh's.
            HelpMethods.SetKey("TransferiRESTServer", "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("RESTSTANDIN_PORT") ?? "5080"), RegistryValueKind.String, "");
        }

        [Fact]
        public void Login_WrongPassword_RefusedAndRightOneAccepted()
        {
            string robno = Robno("TerminalLogin");
            // The password is stored through Hashing.HashPassword, as the login expects.
            TestDb.Execute(robno, "INSERT INTO KORISNICI (KORISNIK, LOZINKA) VALUES ('marko', '" + Hashing.HashPassword("tajna") + "')");
            DialogResult kriva = DialogResult.None, prava = DialogResult.None;
            string poruka = null;
            UiHelper.RunSta(() =>
            {
                using (var login = new EvvarenLogin(ModulesEnum.EvvarenRobnoTerminal, false))
                {
                    login.Show();
                    Field<TextBox>(login, "txtKorisnik").Text = "marko";
                    Field<TextBox>(login, "txtLozinka").Text = "kriva";
                    Field<Button>(login, "btnPrijava").PerformClick();
                    // After the wrong password the dialog result stays None and the login form
                    // stays open.
                    kriva = login.DialogResult;
                    poruka = Field<Label>(login, "lblPoruka").Text;
                    Field<TextBox>(login, "txtLozinka").Text = "tajna";
                    Field<Button>(login, "btnPrijava").PerformClick();
                    prava = login.DialogResult;
                }
            });

            Assert.Equal(DialogResult.None, kriva);
            Assert.Equal("Pogrešno korisničko ime ili lozinka!", poruka);
            Assert.Equal(DialogResult.OK, prava);
        }

        [Fact]
        public void Sync_AddsNewUpdatesChangedDeletesRemoved_ListsInvalidEan()
        {
            var start = Process.Start(new ProcessStartInfo("bash", Path.Combine(TestDb.Root, "stubs", "RestServices", "start.sh")) { UseShellExecute = false });
            start.WaitForExit();
            Assert.Equal(0, start.ExitCode);
            // The stand-in keeps what earlier runs sent, so this run's codes are its own.
            string k = Guid.NewGuid().ToString("N").Substring(0, 6);
            // Local rows: k1 is new, k2 carries a changed name, and k3 has an EAN the sync
            // rejects. The package P{k} has its EAN stored with a trailing space in
            // ARTIKLI_PAKIRANJA.
            string robno = Robno("TerminalSync");
            TestDb.Execute(robno, $@"INSERT INTO AVEKAT (PPKKAT, POPKAT, POPEAN, PSKJEM, PINNIV, POPKBR) VALUES
                    ('{k}1', 'NOVI', '3850000000015', 'KOM', '0', '0'), ('{k}2', 'NOVI NAZIV', '3850000000022', 'KOM', '0', '0'),
                    ('{k}3', 'KRIVI EAN', '3850000000010', 'KOM', '0', '0');
                INSERT INTO AVEPAR (PPKPAR, POPPAR) VALUES ('{k}1', 'PARTNER 1'), ('{k}2', 'PARTNER 2');
                INSERT INTO AVERAD (PPKRAD, POPRAD, POPLOZ, USERNAME) VALUES ('{k}1', 'OPERATER 1', 'l1', 'op1'), ('{k}2', 'OPERATER 2', 'l2', 'op2');
                INSERT INTO RO_MJESTO_OTPREME (Sifra, Naziv, Partner) VALUES ('{k}1', 'OTPREMA 1', '{k}1'), ('{k}2', 'OTPREMA 2', '{k}2');
                INSERT INTO AVEKAT (PPKKAT, POPKAT, POPEAN, PSKJEM, PINNIV, POPKBR) VALUES ('P{k}', 'KUTIJA', '', 'KOM', '0', '0');
                INSERT INTO ARTIKLI_PAKIRANJA (ARTIKAL_SIFRA, PAKIRANJE_EANCODE, KOLICINA_ARTIKLA) VALUES ('P{k}', '3850000000039 ', 6)");
            string msg = "";
            Assert.True(TerminalComunicatorAPI.AddNewArtikal(new Artikal { Sifra = k + "2", Naziv = "STARI NAZIV", EAN = "3850000000022", Kolicina = 1, Aktivan = 1 }, ref msg));
            Assert.True(TerminalComunicatorAPI.AddNewArtikal(new Artikal { Sifra = k + "9", Naziv = "OBRISAN LOKALNO", EAN = "", Kolicina = 1, Aktivan = 1 }, ref msg));
            Assert.True(TerminalComunicatorAPI.AddNewArtikal(new Artikal { Sifra = "P" + k, Naziv = "KUTIJA", EAN = "3850000000039", Kolicina = 6, Aktivan = 1, Pakiranje = 1 }, ref msg));
            // The ids are kept to prove later that k2 and the package are changed in place, not
            // replaced.
            int id2 = TerminalComunicatorAPI.GetAllArtikli().Single(a => a.Sifra == k + "2").Id;
            int idKutije = TerminalComunicatorAPI.GetAllArtikli().Single(a => a.Sifra == "P" + k).Id;

            // One second back allows for timestamp granularity when looking for the errors file.
            DateTime started = DateTime.Now.AddSeconds(-1);
            string greske = null, pitanje = null;
            UiHelper.RunSta(() =>
            {
                PrinoMexStatic.RegistrationInfo = new LanroRix.RegistrationMain(HelpMethods.AppName, SplashTools.SoftwareID, HelpMethods.AppName);
                var dashboard = new EvvarenRobnoTerminalDashboard();
                using (var form = new Form())
                {
                    form.Controls.Add(dashboard);
                    form.Show();
                    // Catches the message box by its type name, records its title and answers Yes.
                    UiHelper.OnForm<Form>(f =>
                    {
                        if (f.GetType().Name != "MessageBoxForm")
                            return false;
                        pitanje = f.Text;
                        f.Controls.OfType<Button>().Single(b => b.Text.Contains("Yes")).PerformClick();
                        return true;
                    });
                    Field<Button>(dashboard, "btnSinkronizacija").PerformClick();
                    // A Greske*.txt written since the start marks the end of the sync; the wait
                    // gives up after 50 seconds.
                    for (var kraj = DateTime.Now.AddSeconds(50); greske == null && DateTime.Now < kraj; System.Threading.Thread.Sleep(20))
                    {
                        Application.DoEvents();
                        greske = Directory.GetFiles(Path.GetTempPath(), "Greske*.txt").FirstOrDefault(f => File.GetLastWriteTime(f) >= started);
                    }
                }
            });

            Assert.Equal("Greške!", pitanje);
            Assert.Contains("ARTIKAL (" + k + "3): EAN: 3850000000010 nije valjan!", File.ReadAllText(greske));
            var artikli = TerminalComunicatorAPI.GetAllArtikli().Where(a => a.Sifra.StartsWith(k)).ToList();
            // k1 was added and k2 kept, k3 was never sent, and k9 was deleted.
            Assert.Equal(new[] { k + "1", k + "2" }, artikli.Select(a => a.Sifra).OrderBy(s => s));
            Assert.Equal("NOVI", artikli.Single(a => a.Sifra == k + "1").Naziv);
            // The same id now carries the new name, so k2 was updated rather than recreated.
            Assert.Equal("NOVI NAZIV", artikli.Single(a => a.Id == id2).Naziv);
            // the package whose EAN the database holds padded stays in the cloud as it was
            Assert.Equal("3850000000039", TerminalComunicatorAPI.GetAllArtikli().Single(a => a.Id == idKutije).EAN);
            Assert.Equal(2, TerminalComunicatorAPI.GetAllPartneri().Count(p => p.Sifra.StartsWith(k)));
            Assert.Equal(2, TerminalComunicatorAPI.GetAllOperateri().Count(o => o.Sifra.StartsWith(k) && o.Username.StartsWith("op")));
            Assert.Equal(2, TerminalComunicatorAPI.GetAllMjestaOtpreme().Count(m => m.Sifra.StartsWith(k) && m.Partner.StartsWith(k)));
        }

        /// <summary>A robno database from the scripts, set as the terminal's database.</summary>
        private static string Robno(string database)
        {
            string connString = TestDb.Create(database, "finance", "payroll", "terminal");
            // Load runs after these keys, so the terminal uses the database just created.
            HelpMethods.SetKey("TerminalServer", TestDb.Server, RegistryValueKind.String, "");
            HelpMethods.SetKey("TerminalBaza", database, RegistryValueKind.String, "");
            PrinoMexStatic.Load();
            return connString;
        }

        private static T Field<T>(object owner, string name)
        {
            // Finds only fields declared on the object's own type. A missing name makes GetField
            // return null and GetValue throw.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
