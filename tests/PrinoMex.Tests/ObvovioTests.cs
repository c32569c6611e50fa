/*
 * Drives the invoice import control through its real UI and checks the database it posts to. Each
 * test writes a colon-separated text file and seeds a finance database named after the current
 * year. It then opens the control either from the main window after a login or hosted in a plain
 * form. Private click handlers are invoked and private fields read by reflection. UcitajIKnjizi is
 * the shared path: answer the file dialog, load the groups, run a callback that can change
 * settings, start the posting, then pump messages until a message box text arrives. Baza resets
 * the registry and reloads the statics, so it runs before URadnojMapi, which swaps the working
 * folder and default culture for one STA run and restores them afterwards.
 */
using Microsoft.Win32;
using PrinoMex.HelpClasses;
using PrinoMex.LoginAndStuff;
using PrinoMex.Moduli.Obvovio;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PrinoMex.Tests
{
    /// <summary>Obvovio (Eskulkap) invoice file: its two groups, the settings dialog and the posting into TEMELJNICE/DNEVNIK.</summary>
    [Collection("UI")]
    public class ObvovioTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own freshly created
        /// temp folder; the settings XML and the input files are written there.
        /// </summary>
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "obvovio_" + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>
        /// Reads a private instance field by its exact name; a wrong name makes GetField return
        /// null and the call throw.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Call(object o, string handler)
        {
            // Invokes a private event handler with a null sender and EventArgs.Empty, matching the
            // (object, EventArgs) signature, so the handler runs exactly as a click would, minus
            // the sender.
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Mono's WindowsFormsSynchronizationContext posts to the first UI thread of the process, so the worker's
        /// completion is brought back to this test's thread through the hosting control.</summary>
        private sealed class KontekstNiti : SynchronizationContext
        {
            private readonly Control control;
            public KontekstNiti(Control control) { this.control = control; }
            /// <summary>
            /// Only Post is redirected: BeginInvoke queues the callback on the control's thread,
            /// where the Application.DoEvents loop in UcitajIKnjizi runs it. Send keeps the base
            /// behaviour of running on the calling thread.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) { control.BeginInvoke(d, new object[] { state }); }
        }

        private static string Ira(string kupac, string iznos, string oib, string broj)
        {
            // Starts from 32 fields all "0" and fills only the positions the test needs; field 29
            // comes back as FiskalniBrojRacuna. The amount string is passed through unchanged, so
            // "100.00" and "250,50" test both separators.
            string[] f = Enumerable.Repeat("0", 32).ToArray();
            f[0] = "12"; f[2] = "15.01.2026"; f[3] = kupac; f[4] = iznos; f[15] = oib; f[18] = "30.01.2026"; f[29] = broj;
            return string.Join(":", f);
        }

        private static string Ura(string partner, string iznos, string oib, string dokument)
        {
            // Same scheme with 39 fields and record code "13"; field 4 comes back as DostDok and
            // field 35 carries the OIB used to match a partner.
            string[] f = Enumerable.Repeat("0", 39).ToArray();
            f[0] = "13"; f[2] = "16.01.2026"; f[4] = dokument; f[7] = iznos; f[16] = "31.01.2026"; f[20] = partner; f[35] = oib;
            return string.Join(":", f);
        }

        /// <summary>A finance database named as the working year, with an accounting user, accounts, voucher type UR (last 0041), cost centres and partners.</summary>
        private string Baza()
        {
            // The year string is both the database name and the argument later given to
            // ImportEskEvvaren, so the control and the registry point at this database.
            string godina = DateTime.Today.Year.ToString();
            string conn = TestDb.Create(godina, "finance", "terminal");
            // The password is stored through Hashing.HashPassword so that typing "tajna" in the
            // login form matches. UR's counter '0041' with length 4 is what makes the next voucher
            // UR/0042. PZ has no OIB and serves as the fallback partner.
            TestDb.Execute(conn, "INSERT INTO KORISNICI (KORISNIK, LOZINKA) VALUES ('ana', '" + Hashing.HashPassword("tajna") + "');" +
                "INSERT INTO AVEKON (PPKKON, POPKON) VALUES ('1200', 'Kupci'), ('1210', 'Kupci u zemlji'), ('2200', 'Dobavljači'), ('2210', 'Dobavljači u zemlji');" +
                "INSERT INTO AVEPOD (PPKPOD, POPPOD) VALUES ('01', 'Sjedište');" +
                "INSERT INTO MJESTA_TROSKA (SIFRA_MJESTA_TROSKA, NAZIV_MJESTA_TROSKA) VALUES ('01', 'Uprava'), ('02', 'Skladište');" +
                "INSERT INTO AVEVFK (PPKVRK, VRSTA_UNOSA, POPVRK, DUZINA_BROJA, ZADNJI_BROJ, DODATAK_BROJU, ZADNJI_BROJ_2, DODATAK_BROJU_2) VALUES ('UR', 'F', 'Ulazni/izlazni računi', '4', '0041', '', '0007', '');" +
                "INSERT INTO AVEPAR (PPKPAR, POPPAR, OIB) VALUES ('P1', 'Alfa d.o.o.', '11111111111'), ('P2', 'Beta d.o.o.', '22222222222'), ('PZ', 'Ostali kupci', NULL)");
            // The registry is cleared first so keys from earlier tests do not leak in;
            // PrinoMexStatic.Load is called only after all four keys are written.
            UiHelper.ResetRegistry();
            foreach (string key in new[] { "PlaceUFinServer", "ObvovioEvvarenServer" })
                HelpMethods.SetKey(key, "127.0.0.1,1433", RegistryValueKind.String, "");
            foreach (string key in new[] { "PlaceUFinBaza", "ObvovioEvvarenNazivBaze" })
                HelpMethods.SetKey(key, godina, RegistryValueKind.String, "");
            PrinoMexStatic.Load();
            return conn;
        }

        /// <summary>Runs the test in the working folder (the settings XML lives there) under the program's culture (decimal comma).</summary>
        private void URadnojMapi(Action action)
        {
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            // DefaultThreadCurrentCulture applies to threads without an explicitly set culture, so
            // both the STA thread started by RunSta and any worker it starts see de-DE.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.GetCultureInfo("de-DE");
            try { UiHelper.RunSta(action); }
            finally
            {
                // Restored in finally, so a failed assertion inside the action does not leave the
                // culture or working folder changed for the next test.
                CultureInfo.DefaultThreadCurrentCulture = null;
                Environment.CurrentDirectory = cwd;
            }
        }

        /// <summary>Chooses the file in the open dialog, then posts both groups into one voucher; returns the final message.</summary>
        private static string UcitajIKnjizi(ImportEskEvvaren uvoz, string datoteka, Action nakonUcitavanja)
        {
            // The file dialog is modal, so this handler is registered before the click that opens
            // it. Forms other than DialogForm return false and are left alone. The file-name box
            // is the one plain ComboBox with DropDown style.
            UiHelper.OnForm<Form>(f =>
            {
                if (f.GetType().Name != "DialogForm")
                    return false;
                f.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = datoteka;
                f.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                return true;
            });
            // Loading the groups opens the dialog answered above; the callback runs after the
            // lists are filled.
            Call(uvoz, "btnOdaberiGrupe_Click");
            nakonUcitavanja();

            // Index 0 voucher type with single import unchecked puts both groups into one voucher.
            Field<ComboBox>(uvoz, "cboVrstaTemeljnice").SelectedIndex = 0;
            Field<CheckBox>(uvoz, "chkPojedinacanUvoz").Checked = false;
            string poruka = null;
            // The hook is in place before posting starts; poruka stays null until a box is shown,
            // which ends the wait loop below.
            UiHelper.OnMessageBox(text => poruka = text);
            // Posting completes on a worker, so its completion is routed back to this thread
            // through the hosting control.
            SynchronizationContext.SetSynchronizationContext(new KontekstNiti(uvoz));
            Call(uvoz, "btnUveziGrupeUBazu_Click");
            // Pumps messages every 20 ms for up to 30 s. If no box appears the method returns null
            // and the caller's Contains assertion fails.
            for (DateTime kraj = DateTime.Now.AddSeconds(30); poruka == null && DateTime.Now < kraj; Thread.Sleep(20))
                Application.DoEvents();
            return poruka;
        }

        [Fact]
        public void Uvoz_IzGlavnogProzora_KnjiziJednuTemeljnicuSaPartnerimaPoOIB()
        {
            // Amounts ".00" and ",50" are mixed on purpose. Delta's OIB is excluded in the
            // settings. Gama's OIB matches no partner, so it falls back to PZ. Beta's input
            // invoice matches P2 by OIB.
            string conn = Baza();
            string datoteka = Path.Combine(dir, "obvovio.txt");
            File.WriteAllLines(datoteka, new[]
            {
                "10:zaglavlje",
                Ira("Alfa d.o.o.", "100.00", "11111111111", "1-P1-1"),
                Ura("Beta d.o.o.", "350.50", "22222222222", "U-77"),
                Ira("Gama obrt", "250,50", "33333333333", "2-P1-1"),
                Ira("Delta d.d.", "999.00", "44444444444", "3-P1-1"),
            });
            List<ObvovioIRA> izlazni = null;
            List<ObvovioURA> ulazni = null;
            string poruka = null;

            URadnojMapi(() =>
            {
                // A null argument shows the login form, answered below, before the menu is used.
                var glavna = new Glavna(null);
                glavna.Show();
                UiHelper.OnForm<EvvarenLogin>(login =>
                {
                    Field<TextBox>(login, "txtKorisnik").Text = "ana";
                    Field<TextBox>(login, "txtLozinka").Text = "tajna";
                    Field<Button>(login, "btnPrijava").PerformClick();
                    return true;
                });
                var moduli = (ToolStripMenuItem)glavna.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Moduli");
                moduli.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Uvoz Eskulkap -> Evvaren").PerformClick();
                // The module opens inside the main window's single Panel; the import control is
                // looked up there.
                var uvoz = glavna.Controls.OfType<Panel>().Single().Controls.OfType<ImportEskEvvaren>().Single();

                poruka = UcitajIKnjizi(uvoz, datoteka, () =>
                {
                    bool spremljeno = false;
                    UiHelper.OnForm<PostavkeObvovio>(postavke =>
                    {
                        // The timer ticks again inside the save message box: answer once.
                        if (spremljeno)
                            return false;
                        spremljeno = true;
                        // Settings: output account 1210, fallback partner PZ, input account 2210,
                        // and OIB 44444444444 added to the output exclusion list with chkIzuzmiIzl
                        // ticked.
                        Field<ComboBox>(postavke, "cboKontaIzl").SelectedValue = "1210";
                        Field<ComboBox>(postavke, "cboPartnIzlaz").SelectedValue = "PZ";
                        Field<ComboBox>(postavke, "cboKontaUlazni").SelectedValue = "2210";
                        Field<TextBox>(postavke, "txtOibIzlz").Text = "44444444444";
                        Field<CheckBox>(postavke, "chkIzuzmiIzl").Checked = true;
                        Field<Button>(postavke, "btnDodajIzl").PerformClick();
                        // The save confirmation is answered by a hook registered just before
                        // Spremi is clicked.
                        UiHelper.OnMessageBox(text => { });
                        Field<Button>(postavke, "btnSpremi").PerformClick();
                        return true;
                    });
                    // Opens the settings dialog handled above. The lists are read afterwards so
                    // they reflect the saved exclusion.
                    Call(uvoz, "btnSettings_Click");
                    izlazni = Field<List<ObvovioIRA>>(uvoz, "IzlazniRacuni");
                    ulazni = Field<List<ObvovioURA>>(uvoz, "UlazniRacuni");
                });
                glavna.Close();
            });

            // File order is kept and the header line is ignored; Delta stays in the list but with
            // Selected false, so it is not posted.
            Assert.Equal(new[] { "1-P1-1", "2-P1-1", "3-P1-1" }, izlazni.Select(r => r.FiskalniBrojRacuna));
            Assert.Equal(new[] { true, true, false }, izlazni.Select(r => r.Selected));
            Assert.Equal("U-77", ulazni.Single().DostDok);
            Assert.Contains("Knjiženje je dovršeno", poruka);
            Assert.True(File.Exists(Path.Combine(dir, "ObvovioEvvarenPostavke", "postavkeObvovioEvvaren.xml")));

            // "UR/" plus the counter 0041 + 1, padded to length 4.
            string temeljnica = "UR/0042";
            var redovi = new List<string>();
            using (var c = new SqlConnection(conn))
            {
                c.Open();
                // Amounts are formatted with InvariantCulture so the expected strings use a point
                // whatever the thread's culture.
                using (var r = new SqlCommand("SELECT TEMELJNICA, RBR, KONTO, DUGUJE, POTRAZUJE, SIFRA_PARTNERA FROM DNEVNIK ORDER BY RBR", c).ExecuteReader())
                    while (r.Read())
                        redovi.Add(string.Join("|", r.GetString(0), r.GetInt32(1), r.GetString(2), r.GetDecimal(3).ToString("0.00", CultureInfo.InvariantCulture),
                            r.GetDecimal(4).ToString("0.00", CultureInfo.InvariantCulture), r.GetString(5)));
                Assert.Equal("0042", new SqlCommand("SELECT ZADNJI_BROJ FROM AVEVFK", c).ExecuteScalar());
                using (var r = new SqlCommand("SELECT TEMELJNICA, DUGUJE, POTRAZUJE, ZADNJI_RBR FROM TEMELJNICE", c).ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal(temeljnica, r.GetString(0));
                    // Debits 100.00 + 250.50 = 350.50 equal the single credit of 350.50, and three
                    // lines give ZADNJI_RBR 3.
                    Assert.Equal(350.50m, r.GetDecimal(1));
                    Assert.Equal(350.50m, r.GetDecimal(2));
                    Assert.Equal(3, r.GetInt32(3));
                    Assert.False(r.Read());
                }
            }
            Assert.Equal(new[]
            {
                temeljnica + "|1|1210|100.00|0.00|P1",
                temeljnica + "|2|1210|250.50|0.00|PZ",
                temeljnica + "|3|2210|0.00|350.50|P2",
            }, redovi);
        }

        [Fact]
        public void KratkiRed_PreskaceSeBezGubitkaOstatkaGrupe()
        {
            // A 20-field output record and a 30-field input record sit between full records. Each
            // short one is dropped while the valid records before and after it are kept. The
            // deserializer is used directly, with no database.
            string datoteka = Path.Combine(dir, "kratki.txt");
            File.WriteAllLines(datoteka, new[]
            {
                Ira("Alfa", "1", "", "A"), string.Join(":", Ira("Kratki", "5", "", "K").Split(':').Take(20)), Ira("Beta", "2", "", "B"),
                string.Join(":", Ura("Kratki", "5", "", "U-1").Split(':').Take(30)), Ura("Gama", "3", "", "U-2"),
            });

            var citac = new ObvovioDeserializer(datoteka);
            citac.DeserializeObvovioFile();

            Assert.Equal(new[] { "A", "B" }, citac.IzlazniRacuni.Select(r => r.FiskalniBrojRacuna));
            Assert.Equal(new[] { "U-2" }, citac.UlazniRacuni.Select(r => r.DostDok));
        }

        [Fact]
        public void NebrojcaniIznos_JavljaSeINeKnjiziStavke()
        {
            string conn = Baza();
            string datoteka = Path.Combine(dir, "los.txt");
            // "12a" cannot be read as an amount; the first, valid invoice must not be posted
            // either.
            File.WriteAllLines(datoteka, new[] { Ira("Alfa d.o.o.", "100.00", "11111111111", "1-P1-1"), Ira("Beta d.o.o.", "12a", "22222222222", "2-P1-1") });
            string poruka = null;

            URadnojMapi(() =>
            {
                using (var forma = new Form())
                {
                    // Hosted in a plain Form with no login; the callback changes no settings.
                    var uvoz = new ImportEskEvvaren(DateTime.Today.Year.ToString());
                    forma.Controls.Add(uvoz);
                    forma.Show();
                    poruka = UcitajIKnjizi(uvoz, datoteka, () => { });
                }
            });

            Assert.Contains("Knjiženje nije uspjelo", poruka);
            using (var c = new SqlConnection(conn))
            {
                c.Open();
                // Nothing is written to DNEVNIK even though the first invoice was valid.
                Assert.Equal(0, new SqlCommand("SELECT COUNT(*) FROM DNEVNIK", c).ExecuteScalar());
                // neither the voucher header nor the counter is left behind: the number is not used up
                Assert.Equal(0, new SqlCommand("SELECT COUNT(*) FROM TEMELJNICE", c).ExecuteScalar());
                Assert.Equal("0041", new SqlCommand("SELECT ZADNJI_BROJ FROM AVEVFK", c).ExecuteScalar());
            }
        }
    }
}
