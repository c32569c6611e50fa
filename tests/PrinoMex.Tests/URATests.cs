/*
 * Checks the incoming-invoice XML export. Database builds a database per partner OIB with two
 * partners, four invoices and their payments. It also sets the registry keys naming the server,
 * the database and a new output folder, so it must run before Izvoz. Izvoz fills the export
 * screen's private fields for March, clicks export by reflection and returns the message box text.
 * One test exports paid and then unpaid invoices and checks rows and totals. The other expects an
 * invalid partner OIB to stop the export with a message and no file.
 */
using Microsoft.Win32;
using PrinoMex.HelpClasses;
using PrinoMex.Moduli.URAObrazac;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace PrinoMex.Tests
{
    [Collection("UI")]
    public class URATests
    {
        /// <summary>
        /// Every element lookup below needs this namespace, because the export's elements are
        /// qualified by it.
        /// </summary>
        private static readonly XNamespace Ns = "http://e-porezna.porezna-uprava.hr/sheme/zahtjevi/ObrazacURA/v1-0";

        /// <summary>Incoming invoices of March 2024: R-1 (25 %) and R-3 (5 %) paid, R-2 (13 %) half paid; R-4 in April.
        /// partner2Oib is the OIB of R-2's supplier.</summary>
        private static string Database(string partner2Oib)
        {
            UiHelper.ResetRegistry();
            // The database name carries the OIB, so each test gets its own database.
            string conn = TestDb.Create("Ura" + partner2Oib, "finance", "ura");
            // Only the second partner's OIB varies between tests; that partner has no street, just
            // a city.
            TestDb.Execute(conn, "INSERT INTO AVEPAR (PPKPAR, POPPAR, OIB, POPAD1, POPAD3) VALUES ('P1', 'Alfa d.o.o.', '12345678903', 'Ilica 1', 'Zagreb'), ('P2', 'Beta d.o.o.', '" + partner2Oib + "', NULL, 'Split')");
            // Batch T1 books the four invoices with their tax bases and amounts. Batch T2 debits
            // the payments: in full for R-1, R-3 and R-4, but only 100 of 226 for R-2, which
            // therefore stays partly open.
            TestDb.Execute(conn, "INSERT INTO DNEVNIK (GODINA, TEMELJNICA, RBR, KONTO, SIFRA_PARTNERA, VEZNI_BROJ, BROJ_DOKUMENTA, DATUM_DOKUMENTA, DUGUJE, POTRAZUJE, URA_IRA, OSNOVICA_22, IZNOS_PDV22, OSNOVICA_10, IZNOS_PDV10, IZNOS_NE_ODBITI10, OSNOVICA_5, IZNOS_PDV5) VALUES " +
                "('2024', 'T1', 1, '2200', 'P1', 'R-1', 'R-1', '2024-03-05', 0, 125, 'U', 100, 25, 0, 0, 0, 0, 0), " +
                "('2024', 'T1', 2, '2200', 'P2', 'R-2', 'R-2', '2024-03-10', 0, 226, 'U', 0, 0, 200, 20, 6, 0, 0), " +
                "('2024', 'T1', 3, '2200', 'P1', 'R-3', 'R-3', '2024-03-20', 0, 42, 'U', 0, 0, 0, 0, 0, 40, 2), " +
                "('2024', 'T1', 4, '2200', 'P1', 'R-4', 'R-4', '2024-04-02', 0, 50, 'U', 40, 10, 0, 0, 0, 0, 0), " +
                "('2024', 'T2', 1, '2200', 'P1', 'R-1', 'R-1', '2024-04-10', 125, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL), " +
                "('2024', 'T2', 2, '2200', 'P2', 'R-2', 'R-2', '2024-04-10', 100, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL), " +
                "('2024', 'T2', 3, '2200', 'P1', 'R-3', 'R-3', '2024-04-10', 42, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL), " +
                "('2024', 'T2', 4, '2200', 'P1', 'R-4', 'R-4', '2024-04-10', 50, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL)");
            // A fresh folder per run lets the invalid-OIB test assert that nothing was written.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ura_" + Guid.NewGuid().ToString("N"))).FullName;
            HelpMethods.SetKey("EvvarenURAServer", "127.0.0.1,1433", RegistryValueKind.String, "");
            HelpMethods.SetKey("EvvarenURABaza", "Ura" + partner2Oib, RegistryValueKind.String, "");
            HelpMethods.SetKey("EvvarenURALokacijaIzvoza", folder, RegistryValueKind.String, "");
            return folder;
        }

        /// <summary>Runs the export screen for March 2024 and returns the message it shows.</summary>
        private static string Izvoz(bool naplacena)
        {
            string message = null;
            UiHelper.RunSta(() =>
            {
                var screen = new URAObrazacIzvoz();
                // Reflection reaches the screen's private fields and handler, so the test depends
                // on their names.
                T Field<T>(string name) => (T)typeof(URAObrazacIzvoz).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
                var podaci = Field<URAPodaciZaglavlja>("podaci");
                podaci.OIB = "98765432106";
                podaci.NazivTvrtke = "Obveznik d.o.o.";
                Field<DateTimePicker>("dtpOd").Value = new DateTime(2024, 3, 1);
                Field<DateTimePicker>("dtpDo").Value = new DateTime(2024, 3, 31);
                Field<CheckBox>("chkNaplacena").Checked = naplacena;
                // The watcher is queued before the click, so a message box shown during the export
                // is captured. message stays null if no box appears.
                UiHelper.OnMessageBox(text => message = text);
                typeof(URAObrazacIzvoz).GetMethod("btnIzvoz_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { null, EventArgs.Empty });
            });
            return message;
        }

        [Fact]
        public void Izvoz_NaplaceniINenaplaceniRacuniURazdoblju()
        {
            // The file name follows the exported period. Both exports below write this same file,
            // so it is reloaded after each one.
            string file = Path.Combine(Database("11111111119"), "URA_20240301_20240331.xml");

            Assert.Contains("uspješno", Izvoz(true));
            var tijelo = XDocument.Load(file).Root.Element(Ns + "Tijelo");
            Assert.Equal(new[] { "R-1", "R-3" }, tijelo.Descendants(Ns + "R2").Select(e => e.Value));
            // Paid totals: 125 + 42 = 167, and tax 25 + 2 = 27. R-2 is left out as not fully paid,
            // and R-4 as outside the period.
            Assert.Equal(new[] { 125m, 42m }, tijelo.Descendants(Ns + "R11").Select(e => decimal.Parse(e.Value)));
            Assert.Equal(167m, decimal.Parse(tijelo.Element(Ns + "Ukupno").Element(Ns + "U11").Value));
            Assert.Equal(27m, decimal.Parse(tijelo.Element(Ns + "Ukupno").Element(Ns + "U12").Value));

            Assert.Contains("uspješno", Izvoz(false));
            tijelo = XDocument.Load(file).Root.Element(Ns + "Tijelo");
            var r = tijelo.Descendants(Ns + "R").Single();
            // R-2's expected 226 is its 200 base plus 20 and 6 from the two tax columns, and 26 is
            // its tax. Stripping ".00" lets amounts written with two decimals compare equal to the
            // whole numbers.
            Assert.Equal(new[] { "R-2", "Beta d.o.o.", "Split", "11111111119", "226", "26" },
                new[] { "R2", "R4", "R5", "R7", "R11", "R12" }.Select(n => r.Element(Ns + n).Value.Replace(".00", "")));
            Assert.Equal(26m, decimal.Parse(tijelo.Element(Ns + "Ukupno").Element(Ns + "U12").Value));
        }

        [Fact]
        public void Izvoz_NevaljaniOIB_PorukaIBezDatoteke()
        {
            string folder = Database("12345678901");

            string message = Izvoz(false);

            // The message must name both the rejected OIB and the partner it belongs to.
            Assert.Contains("OIB (12345678901) Partnera: Beta d.o.o. nije valjan!", message);
            Assert.Empty(Directory.GetFiles(folder));
        }
    }
}
