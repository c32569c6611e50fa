using Microsoft.Win32;
using PrinoMex.HelpClasses;
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PrinoMex.Tests
{
    /// <summary>POS daily reports over the shops listed in EvvarenPOS_Master.</summary>
    [Collection("UI")]
    public class PosReportsTests
    {
        /// <summary>
        /// Runs once before the first test. Both shop databases exist before any Run queries the
        /// master, which also lists a third, inactive shop whose database is never created.
        /// </summary>
        static PosReportsTests()
        {
            string master = TestDb.Create("EvvarenPOS_Master", "pos_master");
            TestDb.Execute(master, @"INSERT INTO PoslovniSubjekt (OibPoslovnogSubjekta) VALUES ('69435151530');
                INSERT INTO PoslovniSubjektPostavke (IdVezaNaPoslovniSubjekt, IdentifikatorPoslovnogProstora, NazivPoslovnogProstora, SqlBaza, Aktivan)
                VALUES (1, 'PP1', 'Centar', 'PosTestCentar', 1), (1, 'PP2', 'Luka', 'PosTestLuka', 1), (1, 'PP3', 'Zatvoreno', 'PosTestZatvoreno', 0)");
            // On the report day Centar has receipt 1 worth 2 × 10.00 = 20.00 and receipt 2, whose
            // +1 and −1 lines of 5.00 cancel to 0, so its day total is 20.00. Receipt 3 falls on
            // the next day and stays out.
            Shop("PosTestCentar", "Centar", "(1, 1, '2026-12-10 09:15', 2, 10.00), (2, 2, '2026-12-10 11:00', 1, 5.00), (2, 2, '2026-12-10 11:00', -1, 5.00), (3, 3, '2026-12-11 08:00', 10, 10.00)");
            // Luka's one line gives 3 × 2.50 = 7.50, so the grand total for the day is 20.00 +
            // 7.50 = 27.50.
            Shop("PosTestLuka", "Luka", "(1, 1, '2026-12-10 10:00', 3, 2.50)");
        }

        /// <summary>A shop database with receipts (id, number, time, quantity, price) and their items and cash payments.</summary>
        private static void Shop(string database, string name, string items)
        {
            // The name is spliced straight into the SQL text below, so it must not contain a
            // single quote.
            string conn = TestDb.Create(database, "pos");
            TestDb.Execute(conn, @"INSERT INTO TB_FIRME (CH_NAZIV_FIRME, CH_POREZNI_BROJ, CH_ADRESA, CH_POSTANSKI_BROJ, CH_MJESTO) VALUES ('Trgovina d.o.o.', '69435151530', 'Obala 1', '21000', 'Split');
                INSERT INTO TB_FIRME_OBJEKTI (CH_NAZIV_OBJEKTA, CH_ADRESA, CH_BROJPOSTE, CH_MJESTO, CH_TELEFON) VALUES ('" + name + @"', 'Obala 1', '21000', 'Split', '021');
                INSERT INTO TB_KORISNICI (CH_IME_KORISNIKA, CH_PREZIME_KORISNIKA) VALUES ('Ana', 'Anić');
                INSERT INTO TB_ARTIKLI_GRUPE DEFAULT VALUES;
                INSERT INTO TB_ARTIKLI (ID_ARTIKLI_GRUPE) VALUES (1);
                INSERT INTO TB_VRSTE_PLACANJA (CH_NAZIV_VRSTE_PLACANJA) VALUES ('Gotovina');
                CREATE TABLE STAVKE_ULAZ (RACUN int, BROJ int, VRIJEME datetime, KOLICINA decimal(18,3), CIJENA decimal(18,2))");
            // The items argument is the VALUES list itself, and each tuple must follow
            // STAVKE_ULAZ's column order.
            TestDb.Execute(conn, "INSERT INTO STAVKE_ULAZ VALUES " + items);
            // DISTINCT on number and time turns the two rows of receipt 2 into one receipt. Items
            // join back on the receipt number and split each amount 80 % net and 20 % tax. Each
            // receipt gets one cash payment equal to the sum of its items, so receipt 2 pays 0.
            TestDb.Execute(conn, @"INSERT INTO TB_RACUNI (IN_BROJ_RACUNA, DT_DATUM, ID_KORISNICI, ID_FIRME_OBJEKTI_KASE) SELECT DISTINCT BROJ, VRIJEME, 1, 1 FROM STAVKE_ULAZ;
                INSERT INTO TB_RACUNI_STAVKE (ID_RACUNI, ID_ARTIKLI, CH_SIFRA_ARTIKLA, CH_NAZIV_ARTIKLA, CH_PRODAJNO_MJESTO, DE_KOLICINA, DE_CIJENA, DE_IZNOS, DE_IZNOS_BEZ_POREZA, DE_POREZ_IZNOS, DE_IZNOS_ZA_PLATITI)
                SELECT R._ID_RACUNI, 1, 'A1', 'Kruh', 'PP', S.KOLICINA, S.CIJENA, S.KOLICINA * S.CIJENA, S.KOLICINA * S.CIJENA * 0.8, S.KOLICINA * S.CIJENA * 0.2, S.KOLICINA * S.CIJENA
                FROM STAVKE_ULAZ S INNER JOIN TB_RACUNI R ON R.IN_BROJ_RACUNA = S.BROJ;
                INSERT INTO TB_RACUNI_PLACANJA (ID_RACUNI, ID_VRSTE_PLACANJA, DE_IZNOS_PLACANJA)
                SELECT ID_RACUNI, 1, SUM(DE_IZNOS_ZA_PLATITI) FROM TB_RACUNI_STAVKE GROUP BY ID_RACUNI");
        }

        /// <summary>
        /// Returns the report text. The report argument is the combo box index for one of the three
        /// reports, messages receives the text of a message box, and then gets the control finder
        /// after the text is read but before the form closes.
        /// </summary>
        private static string Run(int report, DateTime day, Action<string> messages = null, Action<Func<string, Control>> then = null)
        {
            // Assigned inside the STA delegate and read only after RunSta has returned.
            string text = null;
            UiHelper.RunSta(() =>
            {
                // de-DE formats amounts as 20,00, which is what the assertions match.
                Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("de-DE");
                var form = new EvvarenPOS_Izvjestaj("Tester");
                form.Show();
                // Single makes a missing or duplicated control name fail the test at once.
                Control Find(string name) => form.Controls.Find(name, true).Single();
                ((DateTimePicker)Find("dateTimePicker1")).Value = day;
                ((ComboBox)Find("comboBox1")).SelectedIndex = report;
                // Registered before the click, so a box shown while the report loads is caught.
                if (messages != null)
                    UiHelper.OnMessageBox(messages);
                ((Button)Find("btnOsvjeziPodatke")).PerformClick();
                // The refresh button stays disabled while the report loads. Pumping messages lets
                // the load finish and re-enable it, and after 30 seconds the text is read as it
                // stands.
                var end = DateTime.Now.AddSeconds(30);
                while (Find("btnOsvjeziPodatke").Enabled == false && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                text = Find("textBoxReport").Text;
                // Callers act on the loaded form here, before it is closed.
                then?.Invoke(Find);
                form.Close();
            });
            return text;
        }

        /// <summary>
        /// The keys are written before PrinoMexStatic.Load, so Load picks up this master server and
        /// OIB.
        /// </summary>
        private static void Setup(string masterServer)
        {
            UiHelper.ResetRegistry();
            HelpMethods.SetKey("TransfKasaServer", masterServer, RegistryValueKind.String, "");
            HelpMethods.SetKey("TransfPoslOIB", "69435151530", RegistryValueKind.String, "");
            PrinoMexStatic.Load();
        }

        [Fact]
        public void Reports_ShowEachActiveShopsTotalsForTheDay()
        {
            Setup(TestDb.Server);
            var day = new DateTime(2026, 12, 10);

            // The inactive shop must not appear in the summary.
            string zbirni = Run(0, day);
            Assert.Matches(@"Centar\s+Ana Anić\s+1\s+20,00\s+Ukupno\s+20,00", zbirni);
            Assert.Matches(@"Luka\s+Ana Anić\s+1\s+7,50\s+Ukupno\s+7,50", zbirni);
            Assert.Matches(@"SVEUKUPNO:\s+27,50", zbirni);
            Assert.DoesNotContain("Zatvoreno", zbirni);

            // The analytic report lists Centar's item line (2,000 × 10,00 = 20,00) and each shop's
            // cash total.
            string analiticki = Run(1, day);
            Assert.Matches(@"Centar[\s\S]+A1 Kruh\s+2,000\s+20,00[\s\S]+Gotovina\s+20,00[\s\S]+Luka[\s\S]+Gotovina\s+7,50", analiticki);

            string storno = Run(2, day);
            // Only Centar's −1 × 5.00 line has a negative quantity, so the storno total is −5,00
            // and Luka is absent.
            Assert.Matches(@"Centar[\s\S]+-1,000\s+5,00\s+-5,00[\s\S]+SVEUKUPNO:\s+-5,00", storno);
            Assert.DoesNotContain("Luka", storno);
        }

        [Fact]
        public void Reports_DayWithoutReceipts_IsEmptyNotAnError()
        {
            Setup(TestDb.Server);
            string message = null;
            // No shop has receipts on this day.
            string zbirni = Run(0, new DateTime(2026, 12, 20), m => message = m);
            // A null message means no message box was shown.
            Assert.Null(message);
            Assert.Matches(@"SVEUKUPNO:\s+0\s", zbirni);
        }

        [Fact]
        public void Print_WritesTheReportAsPdf()
        {
            Setup(TestDb.Server);
            var start = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(TestDb.Root, "stubs", "Printer", "start.sh") + "\"") { UseShellExecute = false });
            start.WaitForExit();
            Assert.Equal(0, start.ExitCode);
            string pdfDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // Going one second back allows for timestamp granularity, so a PDF written just after
            // this still counts and older PDFs do not.
            DateTime since = DateTime.UtcNow.AddSeconds(-1);

            // The print dialog is modal, so its handler is registered before Print is clicked.
            Run(0, new DateTime(2026, 12, 10), then: find =>
            {
                // Mono's PrintDialog: a CommonDialog form titled "Print" whose AcceptButton is OK.
                UiHelper.OnForm<Form>(dialog =>
                {
                    // Any other form is left alone by this handler.
                    if (dialog.Text != "Print" || dialog.AcceptButton == null)
                        return false;
                    dialog.AcceptButton.PerformClick();
                    return true;
                });
                ((Button)find("btnPrint")).PerformClick();
            });

            string text = "";
            var end = DateTime.Now.AddSeconds(30);
            // The loop keeps reading until the grand total is present, because the PDF may exist
            // before it is complete; it gives up after 30 seconds.
            while (!text.Contains("SVEUKUPNO") && DateTime.Now < end)
            {
                Thread.Sleep(200);
                // Takes the first PDF in the folder written since the print started.
                string pdf = Directory.Exists(pdfDir) ? Directory.GetFiles(pdfDir, "*.pdf").FirstOrDefault(f => File.GetLastWriteTimeUtc(f) >= since) : null;
                if (pdf != null)
                    using (var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true }))
                    {
                        text = pdftotext.StandardOutput.ReadToEnd();
                        pdftotext.WaitForExit();
                    }
            }
            Assert.Matches(@"Centar\s+Ana Anić\s+1\s+20,00", text);
            Assert.Matches(@"SVEUKUPNO:\s+27,50", text);
        }
    }
}
