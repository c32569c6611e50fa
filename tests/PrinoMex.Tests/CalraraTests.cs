/*
 * UI tests that drive the import screen ImportCalraraData and the dashboard inside
 * UiHelper.RunSta, each on a database made fresh by Baza, then check the stored rows with plain
 * SQL. Reflection reaches the screen's private controls, workers and click handlers. Each import
 * takes two steps: a worker that reads the file, then the shared worker "bw", started by the click
 * handler, that writes to the database. After each step the test pumps messages until that
 * worker's completion handler has run. Input files are fixed-width records built from offset and
 * text pairs.
 */
using Microsoft.Win32;
using PrinoMex.HelpClasses;
using PrinoMex.LoginAndStuff;
using PrinoMex.Moduli.Calrara;
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
    /// <summary>Calrara OVS imports (groups, articles, EAN, packing list, MER) through ImportCalraraData, and the dashboard.</summary>
    [Collection("UI")]
    public class CalraraTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test writes its files into its own
        /// temp folder.
        /// </summary>
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "calrara_" + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>
        /// Reads a private instance field by name. If the field is renamed, GetField returns null
        /// and the test fails with a NullReferenceException.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Call(object o, string handler)
        {
            // Calls a private event handler the way a click would, with a null sender. The handler
            // must take exactly (object, EventArgs).
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>A fixed-width record: the values at their offsets (start, text, start, text, ...).</summary>
        private static string Zapis(params object[] polja)
        {
            // Arguments alternate between int offset and string. Zapis(0, "HD", 2, "0001", 6,
            // "0042") gives "HD00010042". A later pair overwrites an overlapping earlier one, and
            // text reaching past 600 characters makes CopyTo throw.
            var znakovi = new string(' ', 600).ToCharArray();
            for (int i = 0; i < polja.Length; i += 2)
                ((string)polja[i + 1]).CopyTo(0, znakovi, (int)polja[i], ((string)polja[i + 1]).Length);
            // Trailing blanks are dropped. A caller that needs a marker at a fixed column pads
            // with PadRight first.
            return new string(znakovi).TrimEnd();
        }

        private string Datoteka(string ime, params string[] linije)
        {
            string path = Path.Combine(dir, ime);
            File.WriteAllLines(path, linije);
            return path;
        }

        /// <summary>
        /// Each row is an object[] of the selected columns in order; a NULL comes back as DBNull.
        /// </summary>
        private static List<object[]> Upit(string conn, string sql)
        {
            var redovi = new List<object[]>();
            using (var con = new SqlConnection(conn))
            using (var cmd = new SqlCommand(sql, con))
            {
                con.Open();
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        var v = new object[r.FieldCount];
                        r.GetValues(v);
                        redovi.Add(v);
                    }
            }
            return redovi;
        }

        private static void Cekaj(Func<bool> gotovo)
        {
            // Polls every 20 ms for up to 40 s. DoEvents lets the UI thread run the workers'
            // completion callbacks and any dialog the screen opens. The timeout message lists the
            // titles of open forms, which shows a dialog left unanswered.
            for (DateTime kraj = DateTime.Now.AddSeconds(40); !gotovo(); Thread.Sleep(20))
            {
                if (DateTime.Now > kraj)
                    throw new TimeoutException("open: " + string.Join("; ", Application.OpenForms.Cast<Form>().Select(f => f.Text)));
                Application.DoEvents();
            }
        }

        /// <summary>Starts a worker of the screen and pumps messages until its completion handler has run.</summary>
        private static void Pokreni(ImportCalraraData uvoz, string worker, Action<BackgroundWorker> start)
        {
            // The handler is attached before the worker starts so a fast completion is not missed.
            // It is detached afterwards because "bw" is reused for every import.
            var w = Field<BackgroundWorker>(uvoz, worker);
            bool gotovo = false;
            RunWorkerCompletedEventHandler kraj = (s, e) => gotovo = true;
            w.RunWorkerCompleted += kraj;
            start(w);
            Cekaj(() => gotovo);
            w.RunWorkerCompleted -= kraj;
        }

        private static void Ucitano(ImportCalraraData uvoz)
        {
            // Waits until the screen's artikliUcitani flag is true and its tipUvoza value reads
            // "None".
            Cekaj(() => Field<bool>(uvoz, "artikliUcitani") && Field<object>(uvoz, "tipUvoza").ToString() == "None");
        }

        /// <summary>A Calrara database with group O1234, article 000000001 (100.00, CRVENA) and user ana/tajna, set in the settings.</summary>
        private static string Baza(string ime, string podaci)
        {
            // The password is stored hashed with Hashing.HashPassword, so the login form accepts
            // "tajna". Group codes carry a trailing blank, which is why the assertions trim.
            // podaci is appended to the same batch for each test's extra rows.
            string conn = TestDb.Create(ime, "finance", "terminal", "calrara");
            TestDb.Execute(conn, "INSERT INTO KORISNICI (KORISNIK, LOZINKA) VALUES ('ana', '" + Hashing.HashPassword("tajna") + "');" +
                "INSERT INTO AVEGRU (PPKGRU, POPGRU) VALUES ('O1234 ', 'MAJICE');" +
                "INSERT INTO AVEKAT (PPKKAT, PSKGRU, POPKAT, PSKJEM, PINNIV, POPKBR, CIJENA, ATRIBUTI) VALUES ('000000001', 'O1234 ', 'MAJICA', 'kom', 'A', '-', 100, 'CRVENA');" + podaci);
            // After the reset, the server and database name under the \Calrara key point the
            // screen at this test's database.
            UiHelper.ResetRegistry();
            HelpMethods.SetKey("CalraraServer", TestDb.Server, RegistryValueKind.String, "\\Calrara");
            HelpMethods.SetKey("CalraraNazivBAZE", ime, RegistryValueKind.String, "\\Calrara");
            return conn;
        }

        /// <summary>ImportCalraraData as the "Uvoz" tile opens it after login, once its data is loaded.</summary>
        private static void NaEkranu(Action<ImportCalraraData> rad)
        {
            // The control is hosted in a plain form and shown so its handles exist. The form is
            // disposed when the action returns.
            UiHelper.RunSta(() =>
            {
                using (var form = new Form())
                {
                    var uvoz = new ImportCalraraData("ana");
                    form.Controls.Add(uvoz);
                    form.Show();
                    Ucitano(uvoz);
                    rad(uvoz);
                }
            });
        }

        private static string Artikl(string broj, string grupa, string spol, string opis = "MAJICA")
        {
            // Description at 18, group number at 43, spol at 269, and "00000012990" at 301. The
            // first test expects that price field as 129.90 in CIJENA, and the text at 159 as
            // POPKAT.
            return Zapis(0, "ITEMLIST", 8, "I", 9, broj, 18, opis, 43, grupa, 52, "CRVENA", 159, "MAJICA " + broj, 184, "0011", 213, "0001", 269, spol, 287, "ITA", 301, "00000012990");
        }

        /// <summary>A packing-list line of store 0042 (article, quantity, EAN) at 125.00 EUR.</summary>
        private static string PackingRed(string artikl, string kolicina, string kod)
        {
            // Quantity at 242, EAN at 326, and the article at 72. The price field at 273 is
            // expected as 125.00.
            return Zapis(0, "DT", 2, "0001", 6, "0042", 10, "000000777", 72, artikl, 81, "MAJICA", 242, kolicina, 273, "00012500000", 305, "EUR", 326, kod);
        }

        [Fact]
        public void Dashboard_LoginThenGroupsAndArticles_OnlyArticlesWithExistingGroup()
        {
            string conn = Baza("CalraraArtikli", "");
            // The group description "HLACE FINE", and the article description "FINE KNIT" below,
            // check that FINE inside a record does not end the file; only the trailer line does.
            string grupe = Datoteka("GDTY_1.txt", "INIT GDTY", Zapis(0, "GDTYLIST", 8, "I", 9, "000009999", 18, "HLACE FINE"),
                Zapis(0, "GDTYLIST", 8, "I", 9, "000001234", 18, "MAJICE"), "FINE GDTY");
            string artikli = Datoteka("ITEMLIST_1.txt", "INIT ITEMLIST",
                Artikl("000000001", "000001234", "U"),
                Artikl("000000002", "000001234", "D"),
                Artikl("000000007", "000005678", "D"),
                Artikl("000000004", "000001234", "D", "FINE KNIT"),
                Artikl("000000005", "000001234", "D").PadRight(547) + "X",
                Artikl("000000006", "000009999", "X"),
                "FINE ITEMLIST");
            // Set here the same way SplashTools does at startup, because the splash form is not
            // run.
            PrinoMexStatic.RegistrationInfo = new LanroRix.RegistrationMain(HelpMethods.AppName, SplashTools.SoftwareID, HelpMethods.AppName);

            UiHelper.RunSta(() =>
            {
                var dashboard = new CalraraDashboard();
                var glavna = new Glavna(dashboard);
                glavna.Show();
                // Fills in and submits the login form that appears after Glavna is shown.
                UiHelper.OnForm<EvvarenLogin>(login =>
                {
                    Field<TextBox>(login, "txtKorisnik").Text = "ana";
                    Field<TextBox>(login, "txtLozinka").Text = "tajna";
                    Field<Button>(login, "btnPrijava").PerformClick();
                    return true;
                });
                Field<Button>(dashboard, "btnOVS").PerformClick();
                // Single fails the test unless the tile put exactly one import screen into
                // Glavna's one panel.
                var uvoz = glavna.Controls.OfType<Panel>().Single().Controls.OfType<ImportCalraraData>().Single();
                Ucitano(uvoz);

                // The click handler reads the path from this combo box. The read worker gets the
                // same path as its argument.
                Field<ComboBox>(uvoz, "txtPathGrupe").DataSource = new[] { grupe };
                Pokreni(uvoz, "bwUvozGrupaDat", w => w.RunWorkerAsync(new[] { grupe }));
                Pokreni(uvoz, "bw", w => Call(uvoz, "btnUveziGrupe_Click"));

                Field<ComboBox>(uvoz, "txtPathArtikli").DataSource = new[] { artikli };
                Pokreni(uvoz, "bwUvozArtiklaDat", w => w.RunWorkerAsync(new[] { artikli }));
                Pokreni(uvoz, "bw", w => Call(uvoz, "btnUveziArtikle_Click"));
                glavna.Close();
            });

            // The six-digit group numbers such as 000001234 are expected as "O" plus their last
            // four digits, O1234. The existing O1234 keeps one row.
            Assert.Equal(new[] { "O1234|MAJICE", "O9999|HLACE FINE" }, Upit(conn, "SELECT PPKGRU, POPGRU FROM AVEGRU ORDER BY PPKGRU").Select(r => r[0].ToString().Trim() + "|" + r[1]));
            var kat = Upit(conn, "SELECT PPKKAT, PSKGRU, POPKAT, SKLADISNA_POZICIJA, CIJENA, CIJENA_MP, DODATNA_PRISTOJBA FROM AVEKAT ORDER BY PPKKAT");
            Assert.Equal(new[] { "000000001", "000000002", "000000004", "000000006" }, kat.Select(r => r[0].ToString()));
            Assert.Equal(new object[] { "MAJICA 000000001", "M", 100m }, new[] { kat[0][2].ToString().Trim(), kat[0][3], kat[0][6] });
            Assert.Equal(new object[] { "000000002", "O1234", "MAJICA 000000002", "F", 129.90m, 129.90m, 0m }, kat[1].Select(v => v is string s ? s.Trim() : v));
            Assert.Equal("O9999", kat[3][1].ToString().Trim());
            // One archive row per imported file, holding the file name without its folder and the
            // logged-in user.
            Assert.Equal(new[] { "OVS_ARTIKLI|ITEMLIST_1.txt|ana", "OVS_GRUPE|GDTY_1.txt|ana" },
                Upit(conn, "SELECT MODULE_CODE, NAZIV, KORISNIK FROM ARHIVA_DATOTEKA ORDER BY MODULE_CODE").Select(r => string.Join("|", r)));
        }

        [Fact]
        public void Ean_NewAddedDuplicateUpdated_UnknownArticleSkipped()
        {
            string conn = Baza("CalraraEan", "INSERT INTO ARTIKLI_ATRIB (SIFRA_ARTIKLA, EAN_CODE, ATRIBUT1, ATRIBUT2, ATRIBUT3) VALUES ('000000001', '3800000000011', 'S', 'CRVENA', '001111111'), ('K7', '3800000000059', 'S', 'PLAVA', '005555555');" +
                "INSERT INTO AVEKAT (PPKKAT, PSKGRU, POPKAT, PSKJEM, PINNIV, POPKBR, CIJENA, ATRIBUTI) VALUES ('K7', 'O1234 ', 'HLACE', 'kom', 'A', '-', 50, 'PLAVA')");
            // Store "042" at 18, size at 21, seven-character SKU at 26, EAN at 33. The expected
            // ATRIBUT3 is the SKU with "00" in front: 1111111 becomes 001111111.
            Func<string, string, string, string, string> ean = (artikl, velicina, sku, kod) => Zapis(0, "EANLIST ", 8, "I", 9, artikl, 18, "042", 21, velicina, 26, sku, 33, kod);
            string datoteka = Datoteka("ean_1.txt", "INIT EANLIST",
                ean("000000001", "L", "1111111", "3800000000011"),
                ean("000000001", "M", "2222222", "3800000000028"),
                ean("000000009", "M", "3333333", "3800000000035"),
                ean("000000001", "XL", "4444444", "3800000000042") + " FINE",
                // a short item number, padded with blanks in the file
                ean("K7", "M", "5555555", "3800000000059"),
                "FINE EANLIST");

            NaEkranu(uvoz =>
            {
                Field<ComboBox>(uvoz, "txtPathAtributi").DataSource = new[] { datoteka };
                Pokreni(uvoz, "bwUvozAtributaDat", w => w.RunWorkerAsync(new[] { datoteka }));
                Pokreni(uvoz, "bw", w => Call(uvoz, "btnUvozAtributa_Click"));
            });

            // Row ...011 already existed and is updated to size L. Article 000000009 is not in
            // AVEKAT and is expected to be skipped. The line ending in " FINE" is still imported,
            // and the blank-padded "K7" matches the trimmed article code.
            Assert.Equal(new[] { "000000001|3800000000011|L|001111111", "000000001|3800000000028|M|002222222", "000000001|3800000000042|XL|004444444", "K7|3800000000059|M|005555555" },
                Upit(conn, "SELECT SIFRA_ARTIKLA, EAN_CODE, ATRIBUT1, ATRIBUT3 FROM ARTIKLI_ATRIB ORDER BY EAN_CODE").Select(r => string.Join("|", r.Select(v => v.ToString().Trim()))));
            // The new EAN row is expected to take ATRIBUT2 from the article's ATRIBUTI value,
            // CRVENA.
            Assert.Equal("CRVENA", Upit(conn, "SELECT ATRIBUT2 FROM ARTIKLI_ATRIB WHERE EAN_CODE = '3800000000028'").Single()[0]);
            // The whole file gives exactly one archive row.
            Assert.Single(Upit(conn, "SELECT ID FROM ARHIVA_DATOTEKA WHERE MODULE_CODE = 'OVS_EAN'"));
        }

        [Fact]
        public void PackingList_OneLinePerArticle_HeaderWithEmptyTotalsUpdated()
        {
            // Document 1 of type KA for store 0042 has PIZZT3 50 and PIZTOT 1000. The test expects
            // the costs spread over it: 125 × 50 / 1000 = 6.25.
            string conn = Baza("CalraraPacking", "INSERT INTO AVEZAG (PPKBRD, PPSVRK, PPSSKL, PSKVAL, PSKRAD, PSKPAR, PDADOK, PIZZT3, PIZTOT, OBRACUNSKI_TECAJX100) " +
                "VALUES ('1', 'KA', '0042', 'EUR', '001', 'P1', '2026-01-15', 50, 1000, 100)");
            string datoteka = Datoteka("DDT_0042.txt", Zapis(0, "HD", 2, "0001", 6, "0042"),
                PackingRed("000000001", "000000004", "3800000000011"),
                PackingRed("000000001", "000000006", "3800000000028"),
                PackingRed("000000001", "000000100", "3800000000035").PadRight(352) + "X",
                PackingRed("000000009", "000000001", "3800000000042"));
            // a file loaded first, by mistake, leaves nothing behind once the right one is loaded
            string prvi = Datoteka("DDT_0042_prvi.txt", Zapis(0, "HD", 2, "0001", 6, "0042"), PackingRed("000000001", "000000009", "3800000000011"));

            NaEkranu(uvoz =>
            {
                foreach (string paket in new[] { prvi, datoteka })
                {
                    Field<TextBox>(uvoz, "txtPathPacking").Text = paket;
                    Pokreni(uvoz, "bwUvozPackListeDat", w => w.RunWorkerAsync(paket));
                }
                // The answer is registered before the click that opens the document dialog. It
                // takes the dialog's current row.
                UiHelper.OnForm<OdabirKalkulacije>(d => { Field<Button>(d, "btnOdaberi").PerformClick(); return true; });
                Call(uvoz, "btnOdabirKalkulacije_Click");
                Pokreni(uvoz, "bw", w => Call(uvoz, "btnPokreniUvozPackListe_Click"));
            });

            var stavka = Upit(conn, "SELECT PSKKAT, PPKBRS, PIZKOU, FAKTURNA_VRIJEDNOST_UKUPNO, TROSAK_PRIJEVOZ FROM AVEPRO WHERE PPSSKL = '0042' AND PPSVRK = 'KA' AND PPSBRD = '1'").Single();
            // 4 + 6 = 10 pieces of article 1 are expected on one line. The X-marked line of 100
            // pieces and the unknown article 000000009 add nothing.
            Assert.Equal(new object[] { "000000001", (short)1, 10m, 125m, 6.25m }, stavka);
            Assert.Equal(new[] { "3800000000011|4", "3800000000028|6" }, Upit(conn, "SELECT EAN_CODE, ULAZ FROM AVEPRO_ATRIB ORDER BY EAN_CODE").Select(r => r[0] + "|" + ((decimal)r[1]).ToString("0.##", CultureInfo.InvariantCulture)));
            // The header totals are expected to take the same 125 and 6.25 as the line.
            Assert.Equal(new object[] { 125m, 6.25m }, Upit(conn, "SELECT PIZTOT_UNOS, TROSAK3_UNOS FROM AVEZAG WHERE PPKBRD = '1'").Single());
        }

        /// <summary>Answers the next document dialog with the document of that number.</summary>
        private static void OdaberiDokument(string broj)
        {
            UiHelper.OnForm<OdabirKalkulacije>(d =>
            {
                var grid = Field<DataGridView>(d, "dgvDokumenti");
                // Makes the row whose first cell, trimmed, equals broj the current row, so
                // btnOdaberi picks that document.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString().Trim() == broj).Cells[0];
                Field<Button>(d, "btnOdaberi").PerformClick();
                return true;
            });
        }

        [Fact]
        public void PackingListThenTwoMer_SignedQuantitiesFromStock_EachDocumentItsOwnRows()
        {
            // Stock for article 1 in store 0042 is 20 at a cost of 7.5. Document 1 has no exchange
            // rate. Documents 5 and 6 are the two MP documents the MER files go into.
            string conn = Baza("CalraraMer", "INSERT INTO ARTIKLI_ATRIB (SIFRA_ARTIKLA, EAN_CODE) VALUES ('000000001', '3800000000011'), ('000000001', '3800000000028');" +
                "INSERT INTO AVESTA (PPSSKL, PPSKAT, PIZKOL, PIZNCJ, PIZCJPVP, PIZCJPMP) VALUES ('0042', '000000001', 20, 7.5, 10, 12.5);" +
                "INSERT INTO AVEZAG (PPKBRD, PPSVRK, PPSSKL, PSKVAL, PSKRAD, PSKPAR, PDADOK, PIZZT3, PIZTOT, OBRACUNSKI_TECAJX100) VALUES ('1', 'KA', '0042', 'EUR', '001', 'P1', '2026-01-15', 50, 1000, NULL);" +
                "INSERT INTO AVEZAG (PPKBRD, PPSVRK, PPSSKL, PSKVAL, PSKRAD, PSKPAR, PDADOK) VALUES ('5', 'MP', '0042', 'EUR', '001', 'P1', '2026-01-20'), ('6', 'MP', '0042', 'EUR', '001', 'P1', '2026-01-21')");
            string packing = Datoteka("DDT_0042.txt", Zapis(0, "HD", 2, "0001", 6, "0042"), PackingRed("000000001", "000000004", "3800000000011"), PackingRed("000000001", "000000006", "3800000000028"));
            // The sign goes at offset 44: a blank is positive and "-" is negative. A fixed amount
            // field starts at 121.
            Func<string, string, string, string> mer = (kod, kolicina, predznak) => Zapis(0, "MERCTRAN", 8, "0042", 12, "20260120", 20, "0001", 24, kod, 37, kolicina, 44, predznak, 118, "EUR", 121, "000000012500000");
            // File one nets 5 − 3 = 2 for article 1. EAN ...099 is unknown, and the X at 165 is
            // expected to exclude the 100-piece line.
            string prvi = Datoteka("MER_0042.txt", "INIT MER 20260120 0042",
                mer("3800000000011", "0000005", " "),
                mer("3800000000028", "0000003", "-"),
                mer("3800000000099", "0000001", " "),
                mer("3800000000011", "0000100", " ").PadRight(165) + "X",
                "FINE MER");
            // File two nets 1 + 2 = 3. "FINE KNIT" at offset 140 must not end the file.
            string drugi = Datoteka("MER_0042_2.txt", "INIT MER 20260121 0042", mer("3800000000011", "0000001", " "),
                mer("3800000000028", "0000002", " ").PadRight(140) + "FINE KNIT", "FINE MER");

            NaEkranu(uvoz =>
            {
                Field<TextBox>(uvoz, "txtPathPacking").Text = packing;
                Pokreni(uvoz, "bwUvozPackListeDat", w => w.RunWorkerAsync(packing));
                OdaberiDokument("1");
                Call(uvoz, "btnOdabirKalkulacije_Click");
                Pokreni(uvoz, "bw", w => Call(uvoz, "btnPokreniUvozPackListe_Click"));
                // Each MER file is paired with the document number the dialog must pick for it.
                foreach (var datoteka in new[] { new[] { prvi, "5" }, new[] { drugi, "6" } })
                {
                    Field<TextBox>(uvoz, "txtMerPath").Text = datoteka[0];
                    Pokreni(uvoz, "bwUvozMERDat", w => w.RunWorkerAsync(datoteka[0]));
                    OdaberiDokument(datoteka[1]);
                    Call(uvoz, "btnOdabirDokumenta_Click");
                    Pokreni(uvoz, "bw", w => Call(uvoz, "btnPokreniUvozMER_Click"));
                }
            });

            Assert.Equal(new[] { "KA|1|10", "MP|5|2", "MP|6|3" }, Upit(conn, "SELECT PPSVRK, PPSBRD, PIZKOU FROM AVEPRO WHERE PSKKAT = '000000001' ORDER BY PPSVRK, PPSBRD")
                .Select(r => r[0].ToString().Trim() + "|" + r[1].ToString().Trim() + "|" + ((decimal)r[2]).ToString("0.##", CultureInfo.InvariantCulture)));
            // Document 5's cost price is expected to be the 7.5 from stock.
            Assert.Equal(7.5m, Upit(conn, "SELECT PIZCJN FROM AVEPRO WHERE PPSBRD = '5'").Single()[0]);
            // the packing list's document has no exchange rate: the invoice price is the foreign price
            Assert.Equal(125m, Upit(conn, "SELECT FAKTURNA_VRIJEDNOST_UKUPNO FROM AVEPRO WHERE PPSVRK = 'KA'").Single()[0]);
            // Each document is expected to keep its own signed rows per EAN. −3 stays negative on
            // document 5, and loading document 6 leaves document 5 untouched.
            Assert.Equal(new[] { "KA|1|3800000000011|4", "KA|1|3800000000028|6", "MP|5|3800000000011|5", "MP|5|3800000000028|-3", "MP|6|3800000000011|1", "MP|6|3800000000028|2" },
                Upit(conn, "SELECT PPSVRK, PPKBRD, EAN_CODE, ULAZ FROM AVEPRO_ATRIB ORDER BY PPSVRK, PPKBRD, EAN_CODE")
                .Select(r => r[0].ToString().Trim() + "|" + r[1].ToString().Trim() + "|" + r[2] + "|" + ((decimal)r[3]).ToString("0.##", CultureInfo.InvariantCulture)));
            // The expected values are 2 × 7.5 = 15 for both PIZTOT fields and 2 × 12.5 = 25 for
            // DEVIZNI_IZNOS.
            Assert.Equal(new object[] { 15m, 15m, 25m }, Upit(conn, "SELECT PIZTOT, PIZTOT_UNOS, DEVIZNI_IZNOS FROM AVEZAG WHERE PPKBRD = '5'").Single());
        }

        [Fact]
        public void Dashboard_LicensedTilesRefusedWithoutLicence()
        {
            // The registry reset leaves no licence, so the licensed tiles must refuse.
            UiHelper.ResetRegistry();
            PrinoMexStatic.RegistrationInfo = new LanroRix.RegistrationMain(HelpMethods.AppName, SplashTools.SoftwareID, HelpMethods.AppName);
            var poruke = new List<string>();
            UiHelper.RunSta(() =>
            {
                var glavna = new Glavna(null);
                glavna.Show();
                // This time the module is opened through the Moduli menu instead of a dashboard
                // passed to Glavna.
                var moduli = (ToolStripMenuItem)glavna.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Moduli");
                moduli.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Calrara uvoz / izvoz").PerformClick();
                var dashboard = (CalraraDashboard)glavna.Controls.OfType<Panel>().Single().Controls[0];
                foreach (string tile in new[] { "btnSepaXML", "btnFiskCertFix", "btnPlaceUFinancijsko" })
                {
                    // The message box handler is registered again before each click, and each
                    // message is collected.
                    UiHelper.OnMessageBox(poruke.Add);
                    Field<Button>(dashboard, tile).PerformClick();
                }
                // A refused tile must leave the dashboard in place. Overlaps must find no
                // overlapping controls on it.
                Assert.Same(dashboard, glavna.Controls.OfType<Panel>().Single().Controls[0]);
                Assert.Empty(UiHelper.Overlaps(dashboard));
                glavna.Close();
            });
            // Each of the three tiles is expected to refuse with a message containing "Nemate
            // ovlasti".
            Assert.Equal(3, poruke.Count(p => p.Contains("Nemate ovlasti")));
        }
    }
}
